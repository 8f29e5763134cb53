using ShearWallManager.Models;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// Has the same lamination-count layout as Table 5B, plus a y-y negative bending value and a
    /// second axial modulus. It has no constructor, so the get-only properties stay null.
    /// </summary>
    public class StructuralGluedLaminatedTimberTable5D : StructuralGluedLaminatedTimber
    {
        // NDS Supplement, Table 5D: Beam and Stringer Stress Ratings - 24 Combination - U
        // Fbx, Fby, Ft, Fvx, Fvy, Fcp, Fc, Eaxial, Emin, G
        // CL A for 2 laminations, each 1-1/2 inches wide
        // Fbx - depth not more that 15 in. - Fbx
        // CL B or C for 5 or 7 laminations, each 1-3/4 to 5-1/2 inches wide
        // Fbx - Unlimted depth - Fby
        // CL B or C for 9 or more laminations, each 1-3/4 to 15 inches wide
        // Unlimted depth - Fby

        public string TableNumber { get; }
        /// <summary>
        /// This name is used as spelled. Any code that reads it must use this exact spelling.
        /// </summary>
        public string Ddescription { get; }

        // Combination
        public string CombinationSymbol { get; } // e.g. SCL-24F-1.6E Unbalanced

        // Reference design values
        public Stress FbxTwoLamsTo15InchDeep; // bending stress about x-x; 2 laminations; #2 laminations for bottom, #1 for top; (12 in) < depth < (15 in)

        public Stress FbyFourOrMoreLams; // bending stress about y-y; 4 or more laminations; P2 laminations
        public Stress FbyThreeLams;      // bending stress about y-y; 3 laminations; P2 laminations
        public Stress FbyTwoLams;        // bending stress about y-y; 2 laminations; P2 laminations
        /// <summary>
        /// This value sits alongside the lamination-count Fby fields. The lamination count does not
        /// select it.
        /// </summary>
        public Stress FbyNegative;

        public Stress FtTwoOrMoreLams { get; } // tension stress; 2 or more laminations

        public Stress Fvx { get; } // shear stress x-x
        public Stress Fvy { get; } // shear stress y-y

        public Stress FcxPerpToGrain { get; } // bearing strength; majority of loaded surface across the grain for entire piece

        public Stress FcFourOrMoreLams { get; } // compression strength parallel to grain; majority of loaded surface across the grain for entire piece; 4 or more laminations
        public Stress FcTwoOrThreeLams { get; } // compression strength parallel to grain; majority of loaded surface across the grain for entire piece; 2 or 3 laminations

        public ModulusOfElasticity EAxial { get; } // Modulus of elasticity
        /// <summary>
        /// EAxial95 is a separate stored modulus, alongside EAxial and EAxialMin.
        /// </summary>
        public ModulusOfElasticity EAxial95 { get; }
        public ModulusOfElasticity EAxialMin { get; }
        public Density gSpecificGravity;
    }
}
