using ShearWallManager.Models;
using System.Collections.Generic;
using System.Linq;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// Reference design values for an unbalanced glulam layup, read once from the shear-wall
    /// model's material inputs. The wet-service and flat-use factors come from fixed lists in this
    /// class rather than from the model.
    /// </summary>
    public class StructuralGluedLaminatedTimberTable5B : StructuralGluedLaminatedTimber
    {
        // NDS Supplement, Table 5B: Beam and Stringer Stress Ratings - 24 Combination - Unbalanced Layup
        // Fbx, Fby, Ft, Fvx, Fvy, Fcp, Fc, Eaxial, Emin, G
        // CL A for 2 laminations, each 1-1/2 inches wide
        // Fbx - depth not more that 15 in. - Fbx
        // CL B or C for 5 or 7 laminations, each 1-3/4 to 5-1/2 inches wide
        // Fbx - Unlimted depth - Fby
        // CL B or C for 9 or more laminations, each 1-3/4 to 15 inches wide
        // Unlimted depth - Fby

        public string TableNumber { get; }
        /// <summary>
        /// Nothing in this class sets this, so it stays null.
        /// </summary>
        public string Description { get; }
        
        // Combination
        public string CombinationSymbol { get; } // e.g. SCL-24F-1.6E Unbalanced

        // Reference design values
        public Stress FbxTwoLamsTo15InchDeep; // bending stress about x-x; 2 laminations; #2 laminations for bottom, #1 for top; (12 in) < depth < (15 in)
        
        /// <summary>
        /// The three y-y bending values are kept apart because the lamination count decides which
        /// one applies. A check must pick 2, 3, or 4-or-more laminations before reading a value.
        /// </summary>
        public Stress FbyFourOrMoreLams; // bending stress about y-y; 4 or more laminations; P2 laminations
        public Stress FbyThreeLams;      // bending stress about y-y; 3 laminations; P2 laminations
        public Stress FbyTwoLams;        // bending stress about y-y; 2 laminations; P2 laminations
        
        /// <summary>
        /// This is one value covering any member of two or more laminations.
        /// </summary>
        public Stress FtTwoOrMoreLams { get; } // tension stress; 2 or more laminations
        
        public Stress Fvx { get; } // shear stress x-x
        public Stress Fvy { get; } // shear stress y-y
        
        /// <summary>
        /// This is the bearing value perpendicular to grain. The wet-service factor for it is the
        /// Fcp entry, 0.53.
        /// </summary>
        public Stress FcxPerpToGrain { get; } // bearing strength; majority of loaded surface across the grain for entire piece
        
        /// <summary>
        /// Compression parallel to grain is split by lamination count, like Fby. Four or more
        /// laminations use this value, and two or three use the next.
        /// </summary>
        public Stress FcFourOrMoreLams { get; } // compression strength parallel to grain; majority of loaded surface across the grain for entire piece; 4 or more laminations
        public Stress FcTwoOrThreeLams { get; } // compression strength parallel to grain; majority of loaded surface across the grain for entire piece; 2 or 3 laminations
        
        /// <summary>
        /// The wet-service factor E_Emin, 0.833, applies to both EAxial and EAxialMin.
        /// </summary>
        public ModulusOfElasticity EAxial { get; } // Modulus of elasticity
        public ModulusOfElasticity EAxialMin { get; }

        // Shear Modulus
        public UnitLess GSpecificGravity;

        #region Adjustment Factors

        /// <summary>
        /// Returns the wet-service factor for one design-value kind. Only the
        /// MoreThan19pMoistureContent condition goes to the Table 5B list. Any other condition
        /// returns 1.0, cited to Table 4A.
        /// </summary>
        public override WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems)
        {
            if (cmConditions == CmConditions.MoreThan19pMoistureContent)
            {
                var cmTable5B = GetCmTable5B();
                // If cmItems has no entry in the list, FirstOrDefault returns null. Callers must
                // handle a null WoodCodeReturn.
                return cmTable5B.Where(x => x.cmItems == cmItems).Select(x => x.m).FirstOrDefault();
            }
            else
            {
                return new WoodCodeReturn("NDS Supplement, Table 4A",
                                          new UnitLess(1),
                                          "Moisture content < 16%");
            }
        }
        /// <summary>
        /// This list is rebuilt on every call. Each design-value kind appears once, so the first
        /// match is the only match. For example, Fv gives 0.875 and Fc gives 0.73.
        /// </summary>
        private List<(CmItems cmItems, WoodCodeReturn m)> GetCmTable5B()
        {
            return new List<(CmItems cmItems, WoodCodeReturn m)>
            {
                { (CmItems.Fb, new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(0.8), "Moisture content is more than 16% for an extended time.")) },
                { (CmItems.Ft, new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(0.8), "Moisture content is more than 16% for an extended time.")) },
                { (CmItems.Fv, new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(0.875), "Moisture content is more than 16% for an extended time.")) },
                { (CmItems.Fcp, new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(0.53), "Moisture content is more than 16% for an extended time.")) },
                { (CmItems.Fc, new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(0.73), "Moisture content is more than 16% for an extended time.")) },
                { (CmItems.E_Emin, new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(0.833), "Moisture content is more than 16% for an extended time.")) },
            };
        }
        /// <summary>
        /// Returns the flat-use factor for a member width b, matched exactly against the listed
        /// widths. The flat argument does not affect the result.
        /// </summary>
        public override WoodCodeReturn GetCfu(Length b, bool flat)
        {
            var cfuTable5A = GetCfuTable5B();
            // There is no interpolation or range lookup. A width that is not listed, such as 4 in,
            // returns null.
            return cfuTable5A.Where(x => x.b == b).Select(x => x.CfuFactor).FirstOrDefault();
        }
        /// <summary>
        /// Maps width to the flat-use factor. Widths come in pairs sharing one factor, such as
        /// 10.75 and 10.5 in giving 1.01, or 8.75 and 8.5 in giving 1.04. The exception is 6.75 in,
        /// alone at 1.07, and 2.5 in, alone at 1.19.
        /// </summary>
        private List<(Length b, WoodCodeReturn CfuFactor)> GetCfuTable5B()
        {
            return new List<(Length b, WoodCodeReturn CfuFactor)>
            {
                { (new Length(10.75, LengthUnit.inch), new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(1.01))) },
                { (new Length(10.5, LengthUnit.inch), new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(1.01))) },
                { (new Length(8.75, LengthUnit.inch), new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(1.04))) },
                { (new Length(8.5, LengthUnit.inch), new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(1.04))) },
                { (new Length(6.75, LengthUnit.inch), new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(1.07))) },
                { (new Length(5.125, LengthUnit.inch), new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(1.1))) },
                { (new Length(5.00, LengthUnit.inch), new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(1.1))) },
                { (new Length(3.125, LengthUnit.inch), new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(1.16))) },
                { (new Length(3.00, LengthUnit.inch), new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(1.16))) },
                { (new Length(2.5, LengthUnit.inch), new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(1.19))) }
            };
        }
        #endregion
    }
}
