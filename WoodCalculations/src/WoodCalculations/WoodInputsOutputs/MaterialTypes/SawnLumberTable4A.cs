/*
 * Holds a sawn lumber member's design values (Fb, Ft, Fv, FcPerpen, FcParallel, E, Emin and
 * SpGravity) and supplies three adjustment factors: size (Cf), flat use (Cfu) and moisture (Cm).
 * Two constructors copy the material inputs from a beam model or a column model. Every stress and
 * modulus is built from one shared UnitVariables instance, so all of them carry the same unit and
 * display label. GetCf and GetCfu first snap the given dimensions, in inches, to the nearest entry
 * of a fixed size list. They then search a table rebuilt on each call for that exact pair and
 * return the stored WoodCodeReturn, or the type's default when no row matches. GetCm uses no
 * table: it switches on the condition and stress item passed in, and none of the three lookups
 * reads the instance's fields.
 */
using BeamManager.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    public partial class SawnLumberTable4A: SawnLumber
    {
        /// <summary>
        /// A public field, unlike the design values further down, which are properties; both
        /// constructors fill it last, as a UnitLess built from Materials.SpGravity.
        /// </summary>
        public UnitLess SpGravity;
        #region Constructor

        /// <summary>
        /// Copies the beam's material choices and design values field by field; each number is
        /// tagged with the unit chosen by UnitVariables rather than a fixed unit.
        /// </summary>
        public SawnLumberTable4A(BeamModel _beamModel)
        {
            //default easy to make changes....
            species = _beamModel.Materials.Species;
            // Fixed to the Table 4A kind whatever the model holds, so any code that branches on
            // sawnLumberType treats this instance that way.
            sawnLumberType = SawnLumberType.SawnLumberTable4A;
            CommercialGrade = _beamModel.Materials.Grade;
            ValuesUserDefined = _beamModel.Materials.ValuesUserDefined;
            PressureTreated = _beamModel.Materials.PressureTreated;
            Temperature = _beamModel.Materials.Temperature;
            // Wrapped as a dimensionless number; this constructor does not turn it into the
            // CmConditions value that GetCm expects.
            MoistureContent = new UnitLess(_beamModel.Materials.MoistureContent);
            Repetitive = _beamModel.Materials.Repetitive;
            Flat = _beamModel.Materials.Flat;
            // A single UnitVariables instance feeds every unit below, so all five stresses and
            // both moduli share one unit and label; both constructors pass false as the second
            // argument.
            UnitVariables selectedUnits = new UnitVariables(_beamModel, false);
            // The unit is given to the Stress constructor, then assigned again together with its
            // display string; Ft, Fv, FcPerpen and FcParallel repeat the same three steps.
            Fb = new Stress(_beamModel.Materials.Fb, selectedUnits.stressUnit);
            Fb.stressUnitString = selectedUnits.stressUnitString;
            Fb.stressUnit = selectedUnits.stressUnit;
            // Ft is built from Materials.Ft.
            Ft = new Stress(_beamModel.Materials.Ft, selectedUnits.stressUnit);
            Ft.stressUnitString = selectedUnits.stressUnitString;
            Ft.stressUnit = selectedUnits.stressUnit;
            Fv = new Stress(_beamModel.Materials.Fv, selectedUnits.stressUnit);
            Fv.stressUnitString = selectedUnits.stressUnitString;
            Fv.stressUnit = selectedUnits.stressUnit;
            FcPerpen = new Stress(_beamModel.Materials.FcPerpen, selectedUnits.stressUnit);
            FcPerpen.stressUnitString = selectedUnits.stressUnitString;
            FcPerpen.stressUnit = selectedUnits.stressUnit;
            FcParallel = new Stress(_beamModel.Materials.FcParallel, selectedUnits.stressUnit);
            FcParallel.stressUnitString = selectedUnits.stressUnitString;
            FcParallel.stressUnit = selectedUnits.stressUnit;
            // Moduli take the separate modulus unit and its label first, then the stress pair a
            // few lines down, so E ends up with four unit fields set.
            E = new ModulusOfElasticity(_beamModel.Materials.E, selectedUnits.modulusOfElasticityUnit);
            E.modulusOfElasticityUnitString = selectedUnits.modulusOfElasticityUnitString;
            E.modulusOfElasticityUnit = selectedUnits.modulusOfElasticityUnit;
            //at the moment here are no units for modulusOfElasticity time psi or ksi all at inches.
            //for that reason use stress unit string for the moment.
            E.stressUnit = selectedUnits.stressUnit;
            E.stressUnitString = selectedUnits.stressUnitString;
            // Emin receives the same four unit fields as E, in the same order, stress pair
            // included.
            Emin = new ModulusOfElasticity(_beamModel.Materials.Emin, selectedUnits.modulusOfElasticityUnit);
            Emin.modulusOfElasticityUnitString = selectedUnits.modulusOfElasticityUnitString;
            Emin.modulusOfElasticityUnit = selectedUnits.modulusOfElasticityUnit;
            Emin.stressUnit = selectedUnits.stressUnit;
            Emin.stressUnitString = selectedUnits.stressUnitString;
            SpGravity = new UnitLess(_beamModel.Materials.SpGravity);
        }

        /// <summary>
        /// The column model's Table 4A values, read as for the beam model.
        /// </summary>
        public SawnLumberTable4A(ColumnManager.Models.ColumnModel _columnModel)
        {
            // Same steps in the same order as the beam constructor, reading the column model's
            // Materials instead, so a change to one constructor needs the same change in the
            // other.
            species = _columnModel.Materials.Species;
            sawnLumberType = SawnLumberType.SawnLumberTable4A;
            CommercialGrade = _columnModel.Materials.Grade;
            ValuesUserDefined = _columnModel.Materials.ValuesUserDefined;
            PressureTreated = _columnModel.Materials.PressureTreated;
            Temperature = _columnModel.Materials.Temperature;
            MoistureContent = new UnitLess(_columnModel.Materials.MoistureContent);
            Repetitive = _columnModel.Materials.Repetitive;
            Flat = _columnModel.Materials.Flat;
            // Units here come from the column model's settings, so a beam and a column with
            // different unit choices produce differently tagged values.
            UnitVariables selectedUnits = new UnitVariables(_columnModel, false);
            Fb = new Stress(_columnModel.Materials.Fb, selectedUnits.stressUnit);
            Fb.stressUnitString = selectedUnits.stressUnitString;
            Fb.stressUnit = selectedUnits.stressUnit;
            Ft = new Stress(_columnModel.Materials.Ft, selectedUnits.stressUnit);
            Ft.stressUnitString = selectedUnits.stressUnitString;
            Ft.stressUnit = selectedUnits.stressUnit;
            Fv = new Stress(_columnModel.Materials.Fv, selectedUnits.stressUnit);
            Fv.stressUnitString = selectedUnits.stressUnitString;
            Fv.stressUnit = selectedUnits.stressUnit;
            FcPerpen = new Stress(_columnModel.Materials.FcPerpen, selectedUnits.stressUnit);
            FcPerpen.stressUnitString = selectedUnits.stressUnitString;
            FcPerpen.stressUnit = selectedUnits.stressUnit;
            FcParallel = new Stress(_columnModel.Materials.FcParallel, selectedUnits.stressUnit);
            FcParallel.stressUnitString = selectedUnits.stressUnitString;
            FcParallel.stressUnit = selectedUnits.stressUnit;
            E = new ModulusOfElasticity(_columnModel.Materials.E, selectedUnits.modulusOfElasticityUnit);
            E.modulusOfElasticityUnitString = selectedUnits.modulusOfElasticityUnitString;
            E.modulusOfElasticityUnit = selectedUnits.modulusOfElasticityUnit;
            //at the moment here are no units for modulusOfElasticity time psi or ksi all at inches.
            //for that reason use stress unit string for the moment.
            E.stressUnit = selectedUnits.stressUnit;
            E.stressUnitString = selectedUnits.stressUnitString;
            Emin = new ModulusOfElasticity(_columnModel.Materials.Emin, selectedUnits.modulusOfElasticityUnit);
            Emin.modulusOfElasticityUnitString = selectedUnits.modulusOfElasticityUnitString;
            Emin.modulusOfElasticityUnit = selectedUnits.modulusOfElasticityUnit;
            Emin.stressUnit = selectedUnits.stressUnit;
            Emin.stressUnitString = selectedUnits.stressUnitString;
            SpGravity = new UnitLess(_columnModel.Materials.SpGravity);
        }

        /// <summary>
        /// Assigns nothing, so every design value and flag keeps its default; the factor lookups
        /// still work because they use only their arguments.
        /// </summary>
        public SawnLumberTable4A()
        {

        }

        #endregion
        /// <summary>
        /// Neither TableNumber nor Description is assigned by any constructor in this class.
        /// </summary>
        public string TableNumber { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Filled by the two model constructors, each tagged with the stress unit and label from
        /// UnitVariables.
        /// </summary>
        public Stress Fb { get; set; }
        public Stress Ft { get; set; }
        public Stress Fv { get; set; }
        public Stress FcPerpen { get; set; }
        public Stress FcParallel { get; set; }
        public ModulusOfElasticity E { get; set; }
        public ModulusOfElasticity Emin { get; set; }
        /// <summary>
        /// The constructors here do not set these three properties; GetCm's parameters share the
        /// names cmConditions and cmItems and hide these properties inside that method.
        /// </summary>
        public CmConditions cmConditions { get; set; }
        public CmItems cmItems { get; set; }
        public CrConditions crConditions { get; set; }
        #region Cf_Methods - uses codes from https://awc.org/codes-and-standards/
        /// <summary>
        /// Cf - subroutine of 4.3.6.
        ///  4.3.6.- Size factor of the AWC national design specification
        /// </summary>
        virtual public WoodCodeReturn GetCf(CfGrades cfGrades, Length width, Length thickness)
        {
            // Rebuilt on every call; each row is (grade, first size, second size, result).
            List<(CfGrades, Length, Length, WoodCodeReturn)> cfTable = this.GetCfTable();
            // Candidate nominal sizes in inches. Stud snaps to dNo1AndBtrHigherGrade,
            // ConstructionStandard to dNo2AndNo3 and Utility to dNoStud.
            List<double> dSelectStructural = new List<double> { 2, 3, 4, 5, 6, 8, 10, 12, 14 };
            List<double> dNo1AndBtrHigherGrade = new List<double> { 2, 3, 4, 5, 6, 8 };
            List<double> dNo2AndNo3 = new List<double> { 2, 3, 4 };
            List<double> dNoStud = new List<double> { 2, 3, 4 };
            List<double> dConstructionStandard = new List<double> { 2, 3, 4 };
            // Both start at 0 inches. A grade outside the four branches below leaves them at 0, no
            // table row has a 0 size, and the method then returns the default WoodCodeReturn.
            Length closestW = new Length(0, LengthUnit.inch);
            Length closestThk = new Length(0, LengthUnit.inch);


            // The branch only decides which size list both dimensions are snapped to; the table
            // search after it is the same for every grade.
            if (cfGrades == CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3)
            {
                // The width is snapped into closestThk and the thickness into closestW. OrderBy is
                // stable, so on a tie the earlier, smaller size wins: 9 in. becomes 8, not 10.
                // Example: width 1.5 and thickness 9.25 give closestThk 2 (nearest to 1.5) and
                // closestW 10 (0.75 away, against 1.25 for 8).
                closestThk = new Length(dSelectStructural.OrderBy(item => Math.Abs(width.inch - item)).First(), LengthUnit.inch);
                closestW = new Length(dSelectStructural.OrderBy(item => Math.Abs(thickness.inch - item)).First(), LengthUnit.inch);
            }
            else if (cfGrades == CfGrades.Stud)
            {
                // Both dimensions snap to the 2 to 8 list. A width that snaps to 5, 6 or 8 finds
                // no row, because it is compared with the table's second size, which is only 2, 3
                // or 4.
                closestThk = new Length(dNo1AndBtrHigherGrade.OrderBy(item => Math.Abs(width.inch - item)).First(), LengthUnit.inch);
                closestW = new Length(dNo1AndBtrHigherGrade.OrderBy(item => Math.Abs(thickness.inch - item)).First(), LengthUnit.inch);
            }
            else if (cfGrades == CfGrades.ConstructionStandard)
            {
                // Both dimensions snap to 2, 3 or 4, and every such pair has a
                // ConstructionStandard row.
                closestThk = new Length(dNo2AndNo3.OrderBy(item => Math.Abs(width.inch - item)).First(), LengthUnit.inch);
                closestW = new Length(dNo2AndNo3.OrderBy(item => Math.Abs(thickness.inch - item)).First(), LengthUnit.inch);
            }
            else if (cfGrades == CfGrades.Utility)
            {
                // Same 2, 3, 4 snapping; all nine pairs also exist among the Utility rows.
                closestThk = new Length(dNoStud.OrderBy(item => Math.Abs(width.inch - item)).First(), LengthUnit.inch);
                closestW = new Length(dNoStud.OrderBy(item => Math.Abs(thickness.inch - item)).First(), LengthUnit.inch);
            }
            // closestW is matched against the table's first size and closestThk against its
            // second. The doubles compare exactly because both sides come from the same literal
            // sizes. Continuing the example for SelectStructural, the pair (10, 2) gives 1.1. When
            // nothing matches, FirstOrDefault returns the default of WoodCodeReturn instead of
            // throwing.
            var returnCf = cfTable.Where(x => x.Item1 == cfGrades && x.Item2.inch == closestW.inch && x.Item3.inch == closestThk.inch).Select(x => x.Item4).FirstOrDefault();

            return returnCf;
        }
        #endregion
        #region Cfu_Methods - uses codes from https://awc.org/codes-and-standards/
        /// <summary>
        /// Flat Use Factor - NDS 2018 Table 4A "Cfu"
        /// </summary>
        /// <param name="width">Width (b) of the Cross Section</param>
        /// <param name="thickness">Thickness (d) of the Cross Section</param>
        /// <param name="flatUse">d</param>
        public override WoodCodeReturn GetCfu(Length width, Length thickness, bool flatUse)
        {
            // Rows are (first size, second size, factor), rebuilt on each call.
            List<(Length, Length, WoodCodeReturn)> cfuTable = GetCfuTable();
            List<double> dFlatUse = new List<double> { 2, 3, 4, 5, 6, 8, 10 };
            List<double> dEdgeUse = new List<double> { 2, 3, 4 };
            // The width snaps to 2, 3 or 4 into closestThk, and the thickness snaps to 2 through
            // 10 into closestW. Both are computed even when flatUse is false. Example: width 1.5
            // and thickness 7.25 give closestThk 2 and closestW 8, since 7.25 is 0.75 from 8 and
            // 1.25 from 6.
            Length closestThk = new Length(dEdgeUse.OrderBy(item => Math.Abs(width.inch - item)).First(), LengthUnit.inch);
            Length closestW = new Length(dFlatUse.OrderBy(item => Math.Abs(thickness.inch - item)).First(), LengthUnit.inch);

            // Only flat use consults the table; edge use returns 1.0 under 4.3.7 whatever the
            // sizes.
            if (flatUse == true)
            {
                // The first size is matched to closestW and the second to closestThk; in the
                // example, (8, 2) gives 1.15. A width snapping to 4 with a thickness snapping to 2
                // or 3 has no row, because the second-size-4 rows start at first size 4, so the
                // default WoodCodeReturn comes back.
                var resultReturn = cfuTable.Where(x => x.Item1.inch == closestW.inch && x.Item2.inch == closestThk.inch).Select(x => x.Item3).FirstOrDefault();
                return resultReturn;
            }
            else
                return new WoodCodeReturn("4.3.7", new UnitLess(1.0), "No flat use.");

        }

        #endregion
        /// <summary>
        /// NDS 4.3.3 Moisture Content Adjustment Factor - subroutine
        /// </summary>
        /// <param name="cmConditions"></param>
        /// <param name="cmItems"></param>
        /// <returns></returns>
        public override WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems)
        {
            // Every value other than MoreThan19pMoistureContent is treated as dry and gets 1.0 for
            // every stress item, even when cmItems is not one of the listed cases.
            if (cmConditions == CmConditions.MoreThan19pMoistureContent)
            {
                // Each stress item maps to a fixed factor for moisture content above 19%. An item
                // without a case throws a plain Exception with an empty message, so any new
                // CmItems value must get a case here.
                switch (cmItems)
                {
                    case (CmItems.Fb):
                        return new WoodCodeReturn("4.3.3", new UnitLess(0.85), "Moisture content > 19%.");
                    case (CmItems.Ft):
                        return new WoodCodeReturn("4.3.3", new UnitLess(1.0), "Moisture content > 19%.");
                    case (CmItems.Fv):
                        return new WoodCodeReturn("4.3.3", new UnitLess(0.97), "Moisture content > 19%.");
                    case (CmItems.Fcp):
                        return new WoodCodeReturn("4.3.3", new UnitLess(0.67), "Moisture content > 19%.");
                    case (CmItems.Fc):
                        return new WoodCodeReturn("4.3.3", new UnitLess(0.8), "Moisture content > 19%.");
                    // E and Emin share one entry and one factor, 0.9.
                    case (CmItems.E_Emin):
                        return new WoodCodeReturn("4.3.3", new UnitLess(0.9), "Moisture content > 19%.");
                    default:
                        throw new System.Exception("");
                }
            }
            else
            {
                return new WoodCodeReturn("4.3.3", new UnitLess(1.0), "Moisture content < 19%");
            }
        }




        #region 4.3.7 private Methods

        /// <summary>
        /// For second sizes 2 and 3 there are rows for every first size from 2 through 10, while
        /// second size 4 has rows only from first size 4 upward. Every row uses section 4.3.7 and
        /// the two-argument WoodCodeReturn constructor, unlike the "No flat use." result.
        /// </summary>
        private List<(Length, Length, WoodCodeReturn)> GetCfuTable()
        {

            List<(Length, Length, WoodCodeReturn)> cfuTable = new List<(Length, Length, WoodCodeReturn)>();

            cfuTable.Add((new Length(2, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.0))));
            cfuTable.Add((new Length(3, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.0))));
            cfuTable.Add((new Length(4, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.1))));
            cfuTable.Add((new Length(5, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.1))));
            cfuTable.Add((new Length(6, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.15))));
            cfuTable.Add((new Length(8, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.15))));
            cfuTable.Add((new Length(10, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.2))));
            cfuTable.Add((new Length(2, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.0))));
            cfuTable.Add((new Length(3, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.0))));
            cfuTable.Add((new Length(4, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.1))));
            cfuTable.Add((new Length(5, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.1))));
            cfuTable.Add((new Length(6, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.15))));
            cfuTable.Add((new Length(8, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.15))));
            cfuTable.Add((new Length(10, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.2))));
            // The second-size-4 factors differ from the blocks above: 1.0 at 4, 1.05 through 8 and
            // 1.1 at 10.
            cfuTable.Add((new Length(4, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.0))));
            cfuTable.Add((new Length(5, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.05))));
            cfuTable.Add((new Length(6, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.05))));
            cfuTable.Add((new Length(8, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.05))));
            cfuTable.Add((new Length(10, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.1))));

            return cfuTable;
        }
        /// <summary>
        /// Size-factor rows are grouped by grade. SelectStructural has 27 (first sizes 2 to 14
        /// against second sizes 2, 3 and 4), Stud has 18 (first sizes 2 to 8), and
        /// ConstructionStandard and Utility have 9 each. GetCf finds rows by exact value, so their
        /// order within a grade matters only if a pair were repeated.
        /// </summary>
        private List<(CfGrades, Length, Length, WoodCodeReturn)> GetCfTable()
        {

            //Table 4A "CF and CM for Visually Graded Dimension Lumber 2" and Wider
            List<(CfGrades, Length, Length, WoodCodeReturn)> cfTable = new List<(CfGrades, Length, Length, WoodCodeReturn)>();

            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(2, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.5))));
            // A 3.5-in. thickness is equidistant from 3 and 4, snaps to 3 and, with a width near
            // 2, lands on this row; the 4-in. row holds the same 1.5.
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(3, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.5))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(4, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.5))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(5, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.4))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(6, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.3))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(8, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.2))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(10, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.1))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(12, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(14, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(0.9))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(2, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.5))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(3, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.5))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(4, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.5))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(5, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.4))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(6, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.3))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(8, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.2))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(10, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.1))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(12, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(14, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(0.9))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(2, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.5))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(3, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.5))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(4, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.5))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(5, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.4))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(6, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.3))));
            // From this row on, the second-size-4 block parts from the other two: 1.3 at first
            // size 8 against 1.2 there, and one step higher through 14.
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(8, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.3))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(10, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.2))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(12, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.1))));
            cfTable.Add((CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, new Length(14, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));

            //TABLE 4D
            cfTable.Add((CfGrades.Stud, new Length(2, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.1))));
            // Stud factors are 1.1 for first sizes 2 to 4 and 1.0 for 5 to 8, the same in all
            // three second-size blocks.
            cfTable.Add((CfGrades.Stud, new Length(3, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.1))));
            cfTable.Add((CfGrades.Stud, new Length(4, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.1))));
            cfTable.Add((CfGrades.Stud, new Length(5, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            cfTable.Add((CfGrades.Stud, new Length(6, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            // The first-size-8 rows are the only Stud rows built with an extra description string.
            cfTable.Add((CfGrades.Stud, new Length(8, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0), "No.3 Grade tabulated values and size factors")));
            cfTable.Add((CfGrades.Stud, new Length(2, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.1))));
            cfTable.Add((CfGrades.Stud, new Length(3, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.1))));
            cfTable.Add((CfGrades.Stud, new Length(4, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.1))));
            cfTable.Add((CfGrades.Stud, new Length(5, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            cfTable.Add((CfGrades.Stud, new Length(6, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            cfTable.Add((CfGrades.Stud, new Length(8, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0), "No.3 Grade tabulated values and size factors")));
            cfTable.Add((CfGrades.Stud, new Length(2, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.1))));
            cfTable.Add((CfGrades.Stud, new Length(3, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.1))));
            cfTable.Add((CfGrades.Stud, new Length(4, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.1))));
            cfTable.Add((CfGrades.Stud, new Length(5, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            cfTable.Add((CfGrades.Stud, new Length(6, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            cfTable.Add((CfGrades.Stud, new Length(8, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0), "No.3 Grade tabulated values and size factors")));

            //TABLE 4C
            cfTable.Add((CfGrades.ConstructionStandard, new Length(2, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            // Every ConstructionStandard row stores 1.0, so any size that snaps into 2 to 4 gets
            // the same factor.
            cfTable.Add((CfGrades.ConstructionStandard, new Length(3, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            cfTable.Add((CfGrades.ConstructionStandard, new Length(4, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            cfTable.Add((CfGrades.ConstructionStandard, new Length(2, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            cfTable.Add((CfGrades.ConstructionStandard, new Length(3, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            cfTable.Add((CfGrades.ConstructionStandard, new Length(4, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            cfTable.Add((CfGrades.ConstructionStandard, new Length(2, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            cfTable.Add((CfGrades.ConstructionStandard, new Length(3, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            cfTable.Add((CfGrades.ConstructionStandard, new Length(4, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));

            //TABLE 4E
            cfTable.Add((CfGrades.Utility, new Length(4, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            // Within each Utility block the first-size-4 row comes first, which does not matter
            // because GetCf matches by value. First sizes 2 and 3 store 0.4 with second sizes 2
            // and 3, and first size 4 stores 1.0.
            cfTable.Add((CfGrades.Utility, new Length(2, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(0.4))));
            cfTable.Add((CfGrades.Utility, new Length(3, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(0.4))));
            cfTable.Add((CfGrades.Utility, new Length(4, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            cfTable.Add((CfGrades.Utility, new Length(2, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(0.4))));
            cfTable.Add((CfGrades.Utility, new Length(3, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(0.4))));
            cfTable.Add((CfGrades.Utility, new Length(4, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(1.0))));
            // With second size 4, first sizes 2 and 3 store a factor of 0.0, which GetCf returns
            // unchanged.
            cfTable.Add((CfGrades.Utility, new Length(2, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(0.0))));
            cfTable.Add((CfGrades.Utility, new Length(3, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.6", new UnitLess(0.0))));
            return cfTable;

        }

        #endregion
    }
}
