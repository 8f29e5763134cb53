/*
 * Holds sawn lumber design values for a single member and supplies three adjustment factors, each
 * returned as a WoodCodeReturn tagged with a code section number. The beam and column constructors
 * copy species, grade, service flags and moisture content from the model's Materials. They also
 * wrap every stress and modulus value in units taken from one UnitVariables object built from that
 * same model. The factor methods do not read the stored values: the caller passes the condition or
 * size, and the method returns a constant, a formula result or a table entry. GetCfu rounds its
 * sizes to a fixed list of inch values and looks them up in the table that GetCfuTable rebuilds on
 * every call.
 */
using System.Collections.Generic;
using System.Linq;
using BeamManager.Models;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// Class for sawn lumber tables that do not have Grades - e.g. Table 4B
    /// </summary>
    public partial class SawnLumberTable4B : SawnLumber
    {
        /// <summary>
        /// Wraps Materials.SpGravity as a unitless value in both model constructors; the
        /// parameterless constructor leaves it null.
        /// </summary>
        public UnitLess SpGravity;

        /// <summary>
        /// Copies all material inputs from the beam model, so a later change to the model does not
        /// update this object unless the constructor runs again. Each Stress is built with the
        /// input stress unit, and then its unit and display string are set explicitly, so every
        /// value carries both. E and Emin also get the modulus unit and string plus the stress unit
        /// and string.
        /// </summary>
        public SawnLumberTable4B(BeamModel _beamModel) : base()
        {
            species = _beamModel.Materials.Species;
            sawnLumberType = SawnLumberType.SawnLumberTable4B;
            CommercialGrade = _beamModel.Materials.Grade;
            ValuesUserDefined = _beamModel.Materials.ValuesUserDefined;
            PressureTreated = _beamModel.Materials.PressureTreated;
            Temperature = _beamModel.Materials.Temperature;
            MoistureContent = new UnitLess(_beamModel.Materials.MoistureContent);
            Repetitive = _beamModel.Materials.Repetitive;
            Flat = _beamModel.Materials.Flat;
            // One UnitVariables instance feeds all seven values, so Fb through Emin share a single
            // unit set taken from the same model.
            var inputUnits = new UnitVariables(_beamModel, false);
            Fb = new Stress(_beamModel.Materials.Fb, inputUnits.stressUnit);
            Fb.stressUnitString = inputUnits.stressUnitString;
            Fb.stressUnit = inputUnits.stressUnit;
            Ft = new Stress(_beamModel.Materials.Ft, inputUnits.stressUnit);
            Ft.stressUnitString = inputUnits.stressUnitString;
            Ft.stressUnit = inputUnits.stressUnit;
            Fv = new Stress(_beamModel.Materials.Fv, inputUnits.stressUnit);
            Fv.stressUnitString = inputUnits.stressUnitString;
            Fv.stressUnit = inputUnits.stressUnit;
            FcPerpen = new Stress(_beamModel.Materials.FcPerpen, inputUnits.stressUnit);
            FcPerpen.stressUnitString = inputUnits.stressUnitString;
            FcPerpen.stressUnit = inputUnits.stressUnit;
            FcParallel = new Stress(_beamModel.Materials.FcParallel, inputUnits.stressUnit);
            FcParallel.stressUnitString = inputUnits.stressUnitString;
            FcParallel.stressUnit = inputUnits.stressUnit;
            E = new ModulusOfElasticity(_beamModel.Materials.E, inputUnits.modulusOfElasticityUnit);
            E.modulusOfElasticityUnitString = inputUnits.modulusOfElasticityUnitString;
            E.modulusOfElasticityUnit = inputUnits.modulusOfElasticityUnit;
            E.stressUnit = inputUnits.stressUnit;
            E.stressUnitString = inputUnits.stressUnitString;
            Emin = new ModulusOfElasticity(_beamModel.Materials.Emin, inputUnits.modulusOfElasticityUnit);
            Emin.modulusOfElasticityUnitString = inputUnits.modulusOfElasticityUnitString;
            Emin.modulusOfElasticityUnit = inputUnits.modulusOfElasticityUnit;
            Emin.stressUnit = inputUnits.stressUnit;
            Emin.stressUnitString = inputUnits.stressUnitString;
            SpGravity = new UnitLess(_beamModel.Materials.SpGravity);
            sawnLumberType = SawnLumberType.SawnLumberTable4B;
        }

        /// <summary>
        /// The column model's Table 4B values, read as for the beam model.
        /// </summary>
        public SawnLumberTable4B(ColumnManager.Models.ColumnModel _columnModel) : base()
        {
            species = _columnModel.Materials.Species;
            sawnLumberType = SawnLumberType.SawnLumberTable4B;
            CommercialGrade = _columnModel.Materials.Grade;
            ValuesUserDefined = _columnModel.Materials.ValuesUserDefined;
            PressureTreated = _columnModel.Materials.PressureTreated;
            Temperature = _columnModel.Materials.Temperature;
            MoistureContent = new UnitLess(_columnModel.Materials.MoistureContent);
            Repetitive = _columnModel.Materials.Repetitive;
            Flat = _columnModel.Materials.Flat;
            // The unit set comes from the column model, so the column's values are labelled with
            // that model's units rather than any beam model's units.
            var inputUnits = new UnitVariables(_columnModel, false);
            Fb = new Stress(_columnModel.Materials.Fb, inputUnits.stressUnit);
            Fb.stressUnitString = inputUnits.stressUnitString;
            Fb.stressUnit = inputUnits.stressUnit;
            Ft = new Stress(_columnModel.Materials.Ft, inputUnits.stressUnit);
            Ft.stressUnitString = inputUnits.stressUnitString;
            Ft.stressUnit = inputUnits.stressUnit;
            Fv = new Stress(_columnModel.Materials.Fv, inputUnits.stressUnit);
            Fv.stressUnitString = inputUnits.stressUnitString;
            Fv.stressUnit = inputUnits.stressUnit;
            FcPerpen = new Stress(_columnModel.Materials.FcPerpen, inputUnits.stressUnit);
            FcPerpen.stressUnitString = inputUnits.stressUnitString;
            FcPerpen.stressUnit = inputUnits.stressUnit;
            FcParallel = new Stress(_columnModel.Materials.FcParallel, inputUnits.stressUnit);
            FcParallel.stressUnitString = inputUnits.stressUnitString;
            FcParallel.stressUnit = inputUnits.stressUnit;
            E = new ModulusOfElasticity(_columnModel.Materials.E, inputUnits.modulusOfElasticityUnit);
            E.modulusOfElasticityUnitString = inputUnits.modulusOfElasticityUnitString;
            E.modulusOfElasticityUnit = inputUnits.modulusOfElasticityUnit;
            E.stressUnit = inputUnits.stressUnit;
            E.stressUnitString = inputUnits.stressUnitString;
            Emin = new ModulusOfElasticity(_columnModel.Materials.Emin, inputUnits.modulusOfElasticityUnit);
            Emin.modulusOfElasticityUnitString = inputUnits.modulusOfElasticityUnitString;
            Emin.modulusOfElasticityUnit = inputUnits.modulusOfElasticityUnit;
            Emin.stressUnit = inputUnits.stressUnit;
            Emin.stressUnitString = inputUnits.stressUnitString;
            SpGravity = new UnitLess(_columnModel.Materials.SpGravity);
            sawnLumberType = SawnLumberType.SawnLumberTable4B;
        }

        /// <summary>
        /// Sets no material values, so Fb, E, SpGravity and the other values stay null until a
        /// caller assigns them.
        /// </summary>
        public SawnLumberTable4B() : base()
        {
        }

        public string TableNumber { get; set; }
        public string Description { get; set; }

        /// <summary>
        /// The model constructors fill Fb, Ft, Fv, FcPerpen, FcParallel, E and Emin in the model's
        /// input units. The factor methods in this class never read them.
        /// </summary>
        public Stress Fb { get; set; }

        public Stress Ft { get; set; }

        public Stress Fv { get; set; }

        public Stress FcPerpen { get; set; }

        public Stress FcParallel { get; set; }

        public ModulusOfElasticity E { get; set; }

        public ModulusOfElasticity Emin { get; set; }

        #region Adjustment Factors

        /// <summary>
        /// Each fixed case returns its constant, 1.0, 1.1 or 0.9, whatever the thickness. Only
        /// Others uses the formula value, and it reads thickness in inches as d.
        /// </summary>
        public WoodCodeReturn GetCf(CfConditions4B cfConditions, Length thickness)
        {
            var cfText = "Cf = (12 / d)^(1/9) ";
            // Computed before the switch but used only by the Others case. It is capped at 1.0, so
            // depths of 12 in or less give 1.0. For d = 24 in: (12/24)^(1/9) = 0.5^(1/9) ≈ 0.926. A
            // zero thickness makes 12/0 infinite, which the cap turns into 1.0.
            var cf = System.Math.Min(System.Math.Pow(12.0 / thickness.inch, 1.0 / 9.0), 1.0);
            switch (cfConditions)
            {
                case CfConditions4B.MixedSouthernPine:
                    return new WoodCodeReturn("4.3.6", new UnitLess(1.0), "MixedSouthernPine");
                case CfConditions4B.SouthernPine:
                    return new WoodCodeReturn("4.3.6", new UnitLess(1.0), "SouthernPine");
                case CfConditions4B.AllGrades4To8InchExceptDenseStructural65_72_86Grades:
                    return new WoodCodeReturn("4.3.6", new UnitLess(1.1), "All grades 4 To 8 inch except dense structural 65,72 & 86 grades");
                case CfConditions4B.AllGradesWiderThan12InchExceptDenseStructural65_72_86Grades:
                    return new WoodCodeReturn("4.3.6", new UnitLess(0.9), "All grades wider than 12 inch except dense structural 65,72 & 86 grades");
                case CfConditions4B.DenseStructural65_72_86GradesWiderThan12Inch:
                    return new WoodCodeReturn("4.3.6", new UnitLess(0.9), "Dense structural 65,72 & 86 grades wider than 12 inch");
                case CfConditions4B.Others:
                    return new WoodCodeReturn("4.3.6", new UnitLess(cf), cfText );
                // Any CfConditions4B value outside the six handled cases throws, including values
                // that a later addition to the enum would create.
                default:
                    throw new System.Exception("The input grade is not consistent with Table 4B");
            }
        }

        /// <summary>
        /// Returns the table factor only when flatUse is true; otherwise it returns 1.0 with the
        /// text "No flat use" for every size.
        /// </summary>
        public override WoodCodeReturn GetCfu(Length width, Length thickness, bool flatUse)
        {
            var cfuTable = GetCfuTable();
            // Both dimensions are rounded to the nearest entry of this list. OrderBy is stable, so
            // a tie keeps the earlier, smaller entry. For example, 7 in becomes 6, not 8, and 3.5
            // in becomes 3. Sizes below 2 or above 10 clamp to 2 or 10.
            var widths = new List<double> { 2, 3, 4, 5, 6, 8, 10 };
            var closestW = new Length(widths.OrderBy(item => System.Math.Abs(width.inch - item)).First(), LengthUnit.inch);
            var closestThk = new Length(widths.OrderBy(item => System.Math.Abs(thickness.inch - item)).First(), LengthUnit.inch);
            if (flatUse)
            {
                // The table's thickness field is compared with the rounded width, and its width
                // field with the rounded thickness. For width 3.5 and thickness 9.25, closestW is
                // 3 and closestThk is 10, which matches the thickness-3, width-10 row and returns
                // 1.2. The table holds thickness values of only 2, 3 and 4. A rounded width of 5
                // or more therefore matches nothing, and FirstOrDefault returns the default
                // WoodCodeReturn.
                return cfuTable
                    .Where(x => x.thickness.inch == closestW.inch && x.width.inch == closestThk.inch)
                    .Select(x => x.code).FirstOrDefault();
            }
            else
                return new WoodCodeReturn("4.3.7", new UnitLess(1), "No flat use");
        }


        /// <summary>
        /// Wet service factor. Only MoreThan19pMoistureContent changes the value. Every
        /// other condition returns 1.0 for all items.
        /// </summary>
        public override WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems)
        {
            // The factor depends on both arguments only for MoreThan19pMoistureContent. For
            // example, Fb returns 0.85 and Fcp returns 0.67, while Ft stays at 1.0 even in this
            // condition.
            if (cmConditions == CmConditions.MoreThan19pMoistureContent)
            {
                switch (cmItems)
                {
                    case CmItems.Fb:
                        return new WoodCodeReturn("4.3.3", new UnitLess(0.85), "Moisture content > 19%.");
                    case CmItems.Ft:
                        return new WoodCodeReturn("4.3.3", new UnitLess(1.0), "Moisture content > 19%.");
                    case CmItems.Fv:
                        return new WoodCodeReturn("4.3.3", new UnitLess(0.97), "Moisture content > 19%.");
                    case CmItems.Fcp:
                        return new WoodCodeReturn("4.3.3", new UnitLess(0.67), "Moisture content > 19%.");
                    case CmItems.Fc:
                        return new WoodCodeReturn("4.3.3", new UnitLess(0.8), "Moisture content > 19%.");
                    case CmItems.E_Emin:
                        return new WoodCodeReturn("4.3.3", new UnitLess(0.9), "Moisture content > 19%.");
                    // A CmItems value outside the six handled ones throws with an empty message,
                    // so the message alone does not show which item failed.
                    default:
                        throw new System.Exception("");
                }
            }
            // Every other CmConditions value reaches this line and gets 1.0 for every item,
            // labelled "Moisture content < 19%." whatever the actual condition was.
            return new WoodCodeReturn("4.3.3", new UnitLess(1.0), "Moisture content < 19%.");
        }
        #endregion Adjustment Factors

        #region Tables  

        #region Table 4B
        /// <summary>
        /// Builds a new 21-row list on each call: seven widths (2, 3, 4, 5, 6, 8 and 10 in) for
        /// each thickness of 2, 3 and 4 in. The factor rises with width within each thickness
        /// group.
        /// </summary>
        private List<(Length width, Length thickness, WoodCodeReturn code)> GetCfuTable()
        {
            // Only the thickness-2 rows carry the "Flat use" text. The rows for thicknesses 3 and
            // 4 use the two-argument WoodCodeReturn constructor. Widths 2 and 3 at thickness 4
            // hold a factor of 0.0, and GetCfu returns it as is.
            var cfuT = new List<(Length width, Length thickness, WoodCodeReturn code)>{
            (new Length(2,LengthUnit.inch), new Length(2,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.0), "Flat use")),
            (new Length(3,LengthUnit.inch), new Length(2,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.0), "Flat use")),
            (new Length(4,LengthUnit.inch), new Length(2,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.1), "Flat use")),
            (new Length(5,LengthUnit.inch), new Length(2,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.1), "Flat use")),
            (new Length(6,LengthUnit.inch), new Length(2,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.15), "Flat use")),
            (new Length(8,LengthUnit.inch), new Length(2,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.15), "Flat use")),
            (new Length(10,LengthUnit.inch), new Length(2,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.2), "Flat use")),
            (new Length(2,LengthUnit.inch), new Length(3,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.0))),
            (new Length(3,LengthUnit.inch), new Length(3,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.0))),
            (new Length(4,LengthUnit.inch), new Length(3,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.1))),
            (new Length(5,LengthUnit.inch), new Length(3,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.1))),
            (new Length(6,LengthUnit.inch), new Length(3,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.15))),
            (new Length(8,LengthUnit.inch), new Length(3,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.15))),
            (new Length(10,LengthUnit.inch), new Length(3,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.2))),
            (new Length(2,LengthUnit.inch), new Length(4,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(0.0))),
            (new Length(3,LengthUnit.inch), new Length(4,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(0.0))),
            (new Length(4,LengthUnit.inch), new Length(4,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.0))),
            (new Length(5,LengthUnit.inch), new Length(4,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.05))),
            (new Length(6,LengthUnit.inch), new Length(4,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.05))),
            (new Length(8,LengthUnit.inch), new Length(4,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.05))),
            (new Length(10,LengthUnit.inch), new Length(4,LengthUnit.inch),
            new WoodCodeReturn("4.3.7",new UnitLess(1.1))),
            }; return cfuT;
        }
        #endregion Table 4B

        #endregion Tables
    }
}
