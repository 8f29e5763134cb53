/*
 * Holds tabulated design values for one sawn lumber entry and returns three NDS adjustment factors
 * for it: size (Cf), flat use (Cfu) and wet service (Cm). Each factor comes back as a
 * WoodCodeReturn that carries the section, the value and a comment. The methods share no state and
 * can be called in any order. GetCfu snaps the given dimensions to the nearest tabulated inch
 * values and looks them up in a table built by GetCfuTable. GetCf and GetCm select fixed values
 * from their enum inputs.
 */
using ShearWallManager.Models;
using System.Collections.Generic;
using System;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using System.Linq;
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    public class SawnLumberTable4B : SawnLumber
    {
        public string TableNumber { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// These stress, modulus and specific gravity members are not read by any method in this
        /// class; the factor methods only return factors and leave applying them to other code.
        /// </summary>
        public Stress Fb { get; set; }
        public Stress Ft { get; set; }
        public Stress Fv { get; set; }
        public Stress FcPerpen { get; set; }
        public Stress FcParallel { get; set; }
        public ModulusOfElasticity E { get; set; }
        public ModulusOfElasticity Emin { get; set; }
        public UnitLess SpGravity;

        public SawnLumberTable4B() { }

        /// <summary>
        /// Section 4.3.6 in NDS 
        /// Special attention is required in NDS
        /// </summary>
        public WoodCodeReturn GetCf(CfConditions4B cfConditions, Length thickness)
        {
            // Computed before the switch but used only by the Others case. The result is capped at
            // 1 so the formula can only reduce a value. For example, d = 16 in gives (12/16)^(1/9) ≈
            // 0.97, while any d of 12 in or less gives 1.
            double CfLocal = Math.Min(Math.Pow(12/thickness.inch, 1.0 / 9.0), 1);

            // Every named condition except Others returns a fixed factor, and thickness plays no
            // part in those cases. Others is the only case that depends on depth.
            switch (cfConditions)
            {
                case CfConditions4B.MixedSouthernPine:
                    // Both southern pine conditions return 1.00, so the tabulated value stays
                    // unchanged for any thickness.
                    return new WoodCodeReturn(section: "4.3.6", value: new UnitLess(1.00), comment: $"{CfConditions4B.MixedSouthernPine}");
                case CfConditions4B.SouthernPine:
                    return new WoodCodeReturn(section: "4.3.6", value: new UnitLess(1.00), comment: $"{CfConditions4B.SouthernPine}");
                case CfConditions4B.AllGrades4To8InchExceptDenseStructural65_72_86Grades:
                    return new WoodCodeReturn(section: "4.3.6", value: new UnitLess(1.10), comment: "All grades 4 To 8 inch except dense structural 65,72 & 86 grades");
                case CfConditions4B.AllGradesWiderThan12InchExceptDenseStructural65_72_86Grades:
                    return new WoodCodeReturn(section: "4.3.6", value: new UnitLess(0.90), comment: "All grades wider than 12 inch except dense structural 65,72 & 86 grades");
                case CfConditions4B.DenseStructural65_72_86GradesWiderThan12Inch:
                    return new WoodCodeReturn(section: "4.3.6", value: new UnitLess(0.90), comment: "Dense structural 65,72 & 86 grades wider than 12 inch");
                case CfConditions4B.Others:
                    return new WoodCodeReturn(section: "4.3.6", value: new UnitLess(CfLocal), comment: "Cf = (12 / d)^(1/9) ");
                default:
                     // Reached only for a CfConditions4B value with no case above, such as an
                     // integer cast to the enum.
                     throw new System.Exception("The input grade is not consistent with Table 4B");
            }
        }

        /// <summary>
        /// Section 4.3.7 in NDS
        /// </summary>
        public override WoodCodeReturn GetCfu(Length width, Length thickness, bool flatUse)
        {

            // The table is rebuilt on every call to GetCfu because GetCfuTable allocates a new
            // list each time.
            List<(Length thk, Length w, WoodCodeReturn cf)> cfuTable = GetCfuTable();

            // These are the candidate inch values that both dimensions are snapped to before the
            // table lookup.
            List<double> allWidths = new List<double>(){2, 3, 4, 5, 6, 8, 10};
            List<double> thicknesses = new List<double>();
            thicknesses.Add(2);
            thicknesses.Add(3);
            thicknesses.Add(4);

            // Picks the candidate nearest to the width. OrderBy is a stable sort, so on a tie the
            // value listed earlier (the smaller one) wins. For example, width 3.5 is 0.5 from both
            // 3 and 4 and snaps to 3; width 7 snaps to 6.
            Length closestW = new Length(allWidths.OrderBy(item => Math.Abs(width.inch - item)).First(), LengthUnit.inch);
            // Thickness is snapped against the same allWidths candidates, so it always lands on
            // one of 2, 3, 4, 5, 6, 8 or 10. For example, 5.5 ties between 5 and 6 and becomes 5.
            Length closestThk = new Length(allWidths.OrderBy(item => Math.Abs(thickness.inch - item)).First(), LengthUnit.inch);

            if (flatUse)
            {
                // The snapped pair must match a row exactly in inches. Example: width 3.5 and
                // thickness 5.5 snap to w 3 and thk 5, and that row gives 1.10. Table rows only
                // have w of 2, 3 or 4, so a width that snaps to 5 or more matches no row, and
                // FirstOrDefault returns the default for WoodCodeReturn.
                return cfuTable.Where(x => x.w.inch == closestW.inch && x.thk.inch == closestThk.inch).Select(x => x.cf).FirstOrDefault();
            }
            else
            {
                // When the member is not in flat use, the factor is 1 whatever the dimensions are.
                return new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1), comment: "No flat use");
            }     
        }

        /// <summary>
        /// Section 4.3.3 in NDS
        /// </summary>
        public override WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems)
        {
            // Only the moisture content above 19% branch varies by stress item. Every other
            // CmConditions value falls to the else branch and gets 1.00 for all items.
            if (cmConditions == CmConditions.MoistureContentGT19)
            {
                switch (cmItems)
                {
                    case CmItems.Fb:
                        return new WoodCodeReturn(section: "4.3.3", value: new UnitLess(0.85), comment: "Moisture content > 19%.");
                    case CmItems.Ft:
                        return new WoodCodeReturn(section: "4.3.3", value: new UnitLess(1.00), comment: "Moisture content > 19%.");
                    case CmItems.Fv:
                        return new WoodCodeReturn(section: "4.3.3", value: new UnitLess(0.97), comment: "Moisture content > 19%.");
                    case CmItems.Fcp:
                        // Compression perpendicular to grain takes the largest reduction in this
                        // set (0.67). Fc takes 0.80 and E/Emin take 0.90.
                        return new WoodCodeReturn(section: "4.3.3", value: new UnitLess(0.67), comment: "Moisture content > 19%.");
                    case CmItems.Fc:
                        return new WoodCodeReturn(section: "4.3.3", value: new UnitLess(0.80), comment: "Moisture content > 19%.");
                    case CmItems.E_Emin:
                        return new WoodCodeReturn(section: "4.3.3", value: new UnitLess(0.90), comment: "Moisture content > 19%.");
                    default:
                        // Thrown with an empty message when a CmItems value has no case above.
                        throw new Exception("");
                }
            }
            else
            {
                // This branch covers every CmConditions value other than MoistureContentGT19, not
                // only the under-19% condition named in its comment.
                return new WoodCodeReturn(section: "4.3.3", value: new UnitLess(1.00), comment: "Moisture content < 19%.");
            }
        }

        /// <summary>
        /// Returns 21 rows in three groups of w = 2, 3 and 4 inches. Each group has thk values of
        /// 2, 3, 4, 5, 6, 8 and 10. Only the w = 2 rows carry the "Flat use" comment text. In the w
        /// = 4 group, thk 2 and 3 hold a factor of 0. GetCfu depends on these exact inch values
        /// because it matches rows by equality after snapping.
        /// </summary>
        private List<(Length thk, Length w, WoodCodeReturn cf)> GetCfuTable()
        {
            return new List<(Length thk, Length w, WoodCodeReturn cf)>()
            {
                (thk: new Length(2, LengthUnit.inch), w: new Length(2, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.00), comment: "Flat use")),
                (thk: new Length(3, LengthUnit.inch), w: new Length(2, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.00), comment: "Flat use")),
                (thk: new Length(4, LengthUnit.inch), w: new Length(2, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.10), comment: "Flat use")),
                (thk: new Length(5, LengthUnit.inch), w: new Length(2, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.10), comment: "Flat use")),
                (thk: new Length(6, LengthUnit.inch), w: new Length(2, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.15), comment: "Flat use")),
                (thk: new Length(8, LengthUnit.inch), w: new Length(2, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.15), comment: "Flat use")),
                (thk: new Length(10, LengthUnit.inch), w: new Length(2, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.20), comment: "Flat use")),

                (thk: new Length(2, LengthUnit.inch), w: new Length(3, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.00))),
                (thk: new Length(3, LengthUnit.inch), w: new Length(3, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.00))),
                (thk: new Length(4, LengthUnit.inch), w: new Length(3, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.10))),
                (thk: new Length(5, LengthUnit.inch), w: new Length(3, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.10))),
                (thk: new Length(6, LengthUnit.inch), w: new Length(3, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.15))),
                (thk: new Length(8, LengthUnit.inch), w: new Length(3, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.15))),
                (thk: new Length(10, LengthUnit.inch), w: new Length(3, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.20))),


                (thk: new Length(2, LengthUnit.inch), w: new Length(4, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(0))),
                (thk: new Length(3, LengthUnit.inch), w: new Length(4, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(0))),
                (thk: new Length(4, LengthUnit.inch), w: new Length(4, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.00))),
                (thk: new Length(5, LengthUnit.inch), w: new Length(4, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.05))),
                (thk: new Length(6, LengthUnit.inch), w: new Length(4, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.05))),
                (thk: new Length(8, LengthUnit.inch), w: new Length(4, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.05))),
                (thk: new Length(10, LengthUnit.inch), w: new Length(4, LengthUnit.inch), cf: new WoodCodeReturn(section: "4.3.7", value: new UnitLess(1.10)))
            };
        }
    }
}
