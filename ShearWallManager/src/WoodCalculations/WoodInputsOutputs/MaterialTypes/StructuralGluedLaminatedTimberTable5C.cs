using ShearWallManager.Models;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using static WoodCalculations.WoodBuildingCodes.Constants;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// Holds the reference values for a balanced layup. It has no constructor, so every get-only
    /// property stays null. The fields stay null until assigned from outside.
    /// </summary>
    public class StructuralGluedLaminatedTimberTable5C : StructuralGluedLaminatedTimber
    {
        // NDS Supplement, Table 5C: Beam and Stringer Stress Ratings - 24 Combination - Balanced 
        // Fb, Ft, Fv, Fc, Fcp, Eaxial, Ebending, Emin, G  

        // Table number
        public string TableNumber { get; }
        /// <summary>
        /// Per its own comment, this property holds the combination symbol. StressClass holds the
        /// stress class label.
        /// </summary>
        public string Description { get; } // Combination Symbol
        public string StressClass { get; } // eg. SCLB-24F-1.2E

        // Reference design values
        public Stress FbxPositive; // bending stress about x-x positive
        /// <summary>
        /// Positive and negative bending are stored separately for each axis. A check must pick the
        /// one that matches the sign of the moment.
        /// </summary>
        public Stress FbxNegative; // bending stress about x-x negative

        public Stress Ft { get; }

        public Stress Fvx { get; }
        public Stress Fvy { get; }

        public Stress FcxPerpToGrain { get; }

        public Stress Fc { get; }

        public Stress FbyPositive; // bending stress about y-y positive
        public Stress FbyNegative; // bending stress about y-y negative

        /// <summary>
        /// The x-axis modulus comes in three forms: true, apparent, and minimum. These are kept
        /// apart from the y-axis set that follows.
        /// </summary>
        public ModulusOfElasticity ExTrue { get; }
        public ModulusOfElasticity ExApp { get; }
        public ModulusOfElasticity ExMin { get; }

        // Modulus of Elasticity
        public ModulusOfElasticity EyTrue { get; }
        public ModulusOfElasticity EyApp { get; }
        public ModulusOfElasticity EyMin { get; }

        // Shear Modulus
        public Density GSpecificGravity;
    }
}
