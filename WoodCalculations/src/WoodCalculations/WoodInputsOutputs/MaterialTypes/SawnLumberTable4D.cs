/*
 * Builds a visually graded sawn lumber material of type 4D from the materials block of a beam
 * model or a column model. It copies species, grade, service flags and moisture content, and wraps
 * each design value in a stress or modulus object that carries the model's units. Once it is
 * built, the adjustment methods return code factors as WoodCodeReturn records. GetCf gives a size
 * factor that is below 1 only for bending above 12 inches, GetCfu looks up a flat use factor in a
 * table rebuilt on each call, and GetCm gives wet service factors. Both model constructors take
 * the same steps in the same order, while the parameterless one sets nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BeamManager.Models;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// 4.1.4 Visually Graded
    /// </summary>
    public partial class SawnLumberTable4D : SawnLumber
    {
        /// <summary>
        /// Specific gravity, copied from the model materials as a plain number with no units.
        /// </summary>
        public UnitLess SpGravity;

        /// <summary>
        /// Constructor for BeamModel
        /// </summary>
        /// <param name="_beamModel"></param>
        public SawnLumberTable4D(BeamModel _beamModel)
        {
            // Species and grade come from the beam's materials block, and the type tag marks this
            // object as Table 4D.
            species = _beamModel.Materials.Species;
            sawnLumberType = SawnLumberType.SawnLumberTable4D;
            CommercialGrade = _beamModel.Materials.Grade;

            var mat = _beamModel.Materials;
            ValuesUserDefined = mat.ValuesUserDefined;
            PressureTreated = mat.PressureTreated;
            Temperature = mat.Temperature;
            // The moisture content is only stored here: GetCm decides by the condition it is
            // passed, not by this value.
            MoistureContent = new UnitLess(mat.MoistureContent);
            Repetitive = mat.Repetitive;
            Flat = mat.Flat;

            // Unit settings are read from the beam model, and every stress and modulus below is
            // tagged from this one object, so all seven values share one unit system.
            UnitVariables uv = new UnitVariables(_beamModel, false);

            // These assignments go to the new properties declared in this class, not to any base
            // member of the same name.
            Fb = new Stress(mat.Fb, uv.stressUnit)
            {
                stressUnitString = uv.stressUnitString,
                stressUnit = uv.stressUnit
            };
            Ft = new Stress(mat.Ft, uv.stressUnit)
            {
                stressUnitString = uv.stressUnitString,
                stressUnit = uv.stressUnit
            };
            Fv = new Stress(mat.Fv, uv.stressUnit)
            {
                stressUnitString = uv.stressUnitString,
                stressUnit = uv.stressUnit
            };
            FcPerpen = new Stress(mat.FcPerpen, uv.stressUnit)
            {
                stressUnitString = uv.stressUnitString,
                stressUnit = uv.stressUnit
            };
            FcParallel = new Stress(mat.FcParallel, uv.stressUnit)
            {
                stressUnitString = uv.stressUnitString,
                stressUnit = uv.stressUnit
            };
            // E and Emin set both the modulus unit pair and the stress unit pair, while the
            // stresses above set only the stress pair.
            E = new ModulusOfElasticity(mat.E, uv.modulusOfElasticityUnit)
            {
                modulusOfElasticityUnitString = uv.modulusOfElasticityUnitString,
                modulusOfElasticityUnit = uv.modulusOfElasticityUnit,
                stressUnit = uv.stressUnit,
                stressUnitString = uv.stressUnitString,
            };
            Emin = new ModulusOfElasticity(mat.Emin, uv.modulusOfElasticityUnit)
            {
                modulusOfElasticityUnitString = uv.modulusOfElasticityUnitString,
                modulusOfElasticityUnit = uv.modulusOfElasticityUnit,
                stressUnit = uv.stressUnit,
                stressUnitString = uv.stressUnitString,
            };

            SpGravity = new UnitLess(mat.SpGravity);

            // The type is set to SawnLumberTable4D a second time after the property setup, so it
            // keeps that value on exit.
            sawnLumberType = SawnLumberType.SawnLumberTable4D;
        }

        /// <summary>
        /// Constructor for ColumnModel
        /// </summary>
        /// <param name="_columnModel"></param>
        public SawnLumberTable4D(ColumnManager.Models.ColumnModel _columnModel)
        {
            // The same steps as the beam constructor, in the same order, but with the values taken
            // from the column model's materials.
            species = _columnModel.Materials.Species;
            sawnLumberType = SawnLumberType.SawnLumberTable4D;
            CommercialGrade = _columnModel.Materials.Grade;

            var mat = _columnModel.Materials;
            ValuesUserDefined = mat.ValuesUserDefined;
            PressureTreated = mat.PressureTreated;
            Temperature = mat.Temperature;
            MoistureContent = new UnitLess(mat.MoistureContent);
            Repetitive = mat.Repetitive;
            Flat = mat.Flat;

            // Units come from the column model, so a column keeps its own unit system even when a
            // beam uses another.
            UnitVariables uv = new UnitVariables(_columnModel, false);

            // Every stress takes its value from the column model in the model's stress unit, and the
            // unit and unit string are set again so later output shows the same unit.
            Fb = new Stress(mat.Fb, uv.stressUnit)
            {
                stressUnitString = uv.stressUnitString,
                stressUnit = uv.stressUnit
            };
            Ft = new Stress(mat.Ft, uv.stressUnit)
            {
                stressUnitString = uv.stressUnitString,
                stressUnit = uv.stressUnit
            };
            Fv = new Stress(mat.Fv, uv.stressUnit)
            {
                stressUnitString = uv.stressUnitString,
                stressUnit = uv.stressUnit
            };
            FcPerpen = new Stress(mat.FcPerpen, uv.stressUnit)
            {
                stressUnitString = uv.stressUnitString,
                stressUnit = uv.stressUnit
            };
            FcParallel = new Stress(mat.FcParallel, uv.stressUnit)
            {
                stressUnitString = uv.stressUnitString,
                stressUnit = uv.stressUnit
            };
            E = new ModulusOfElasticity(mat.E, uv.modulusOfElasticityUnit)
            {
                modulusOfElasticityUnitString = uv.modulusOfElasticityUnitString,
                modulusOfElasticityUnit = uv.modulusOfElasticityUnit,
                stressUnit = uv.stressUnit,
                stressUnitString = uv.stressUnitString,
            };
            Emin = new ModulusOfElasticity(mat.Emin, uv.modulusOfElasticityUnit)
            {
                modulusOfElasticityUnitString = uv.modulusOfElasticityUnitString,
                modulusOfElasticityUnit = uv.modulusOfElasticityUnit,
                stressUnit = uv.stressUnit,
                stressUnitString = uv.stressUnitString,
            };

            // Unlike the beam constructor, this one does not set the type tag a second time after
            // the values are set.
            SpGravity = new UnitLess(mat.SpGravity);
        }

        /// <summary>
        /// Leaves every member at its default value, and this class does not set the type tag, so
        /// callers must fill in the values before any use.
        /// </summary>
        public SawnLumberTable4D() { }

        /// <summary>
        /// The table number and the selection scheme pdf page number
        /// </summary>
        public string TableNumber { get; set; }

        /// <summary>
        /// Description of lumber type.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// These new properties hide any base member of the same name, so reading through a
        /// SawnLumber reference does not reach what the constructors set here.
        /// </summary>
        public new Stress Fb { get; set; }

        /// <summary>
        /// Also Fb
        /// </summary>
        public new Stress Ft { get; set; }

        public new Stress Fv { get; set; }

        public new Stress FcPerpen { get; set; }

        public new Stress FcParallel { get; set; }

        public new ModulusOfElasticity E { get; set; }

        public new ModulusOfElasticity Emin { get; set; }

        #region Methods

        /// <summary>
        /// Only the Fb condition above 12 inches gives a factor other than 1; for example, a 16
        /// inch member gives (12/16)^(1/9), about 0.969, so an Fb of 1000 psi becomes about 969
        /// psi.
        /// </summary>
        public WoodCodeReturn GetCf(CfConditions4D cfConditions, Length thickness)
        {
            // 4.3.6 When wood member having these grades is 12 inches or less in nominal thickness, the values tabulated 
            // for Select Structural, No. 1, No. 2 and No. 3 Grades, respectively, shall be multiplied by the size factors for 
            // 8, by 10, by 12, by 14, by 16 inch members shown in the following table: 

            if (cfConditions != CfConditions4D.Fb || thickness.inch <= 12)
            {
                // A thickness of exactly 12 inches still takes this branch, and every condition
                // other than Fb returns 1 whatever the thickness.
                return new WoodCodeReturn("4.3.6", new UnitLess(1), "Size factor");
            }

            // Eq. 4.3-1, (12/d)^(1/9): 14 inches gives about 0.983, and the Min keeps the factor at
            // or below 1.
            double cf = Math.Min(Math.Pow(12 / thickness.inch, 1.0 / 9.0), 1);
            return new WoodCodeReturn("4.3.6", new UnitLess(cf), "Size factor");
        }

        /// <summary>
        /// 4.3.7 - Flat use
        /// </summary>
        /// <param name="flatUse">2" to 4" thick, placed flatwise</param>
        public WoodCodeReturn GetCfu(CfuConditions4D cfuConditions4D, CfuItems4D cfuItems4D, bool flatUse)
        {
            // The table is built again on every call, so a change in GetCfuTable takes effect at
            // once.
            List<(CfuConditions4D, CfuItems4D, WoodCodeReturn)> cfuTable = GetCfuTable();

            // When flatUse is false the table is not searched and the factor is 1 for every grade
            // and item.
            if (flatUse) 
            {
                // Every condition and item pair has a row; only the first match is used.
                return cfuTable
                    .Where(x => x.Item2 == cfuItems4D  && x.Item1 == cfuConditions4D)
                    .Select(x => x.Item3)
                    .FirstOrDefault();
            }

            return new WoodCodeReturn("4.3.7", new UnitLess(1), "No flat use");
        }

        /// <summary>
        /// Wet service factors: only above 19 percent moisture do any differ from 1. At that level
        /// compression perpendicular takes 0.67 and compression parallel takes 0.91; for example,
        /// Fc of 1000 psi becomes 910 psi.
        /// </summary>
        public override WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems)
        {
            if (cmConditions == CmConditions.MoreThan19pMoistureContent)
            {
                switch (cmItems)
                {
                    case CmItems.Fb:
                        return new WoodCodeReturn("4.3.3", new UnitLess(1), "Moisture content > 19%.");
                    case CmItems.Ft:
                        return new WoodCodeReturn("4.3.3", new UnitLess(1), "Moisture content > 19%.");
                    case CmItems.Fv:
                        return new WoodCodeReturn("4.3.3", new UnitLess(1), "Moisture content > 19%.");
                    case CmItems.Fcp:
                        return new WoodCodeReturn("4.3.3", new UnitLess(.67), "Moisture content > 19%.");
                    case CmItems.Fc:
                        return new WoodCodeReturn("4.3.3", new UnitLess(.91), "Moisture content > 19%.");
                    case CmItems.E_Emin:
                        return new WoodCodeReturn("4.3.3", new UnitLess(1), "Moisture content > 19%.");
                    default:
                        // Any CmItems value outside the six listed cases throws an exception with
                        // an empty message, so a new item has to get its own case here.
                        throw new Exception("");
                }
            }

            // Every other condition returns 1 without looking at the item, so no item can throw on
            // this path.
            return new WoodCodeReturn("4.3.3", new UnitLess(1), "Moisture content < 19%.");
        }

        /// <summary>
        /// Rows of grade condition, stress item and factor, searched in order by GetCfu; for
        /// example, No1 with Fb gives 0.74, so 1500 psi becomes 1110 psi.
        /// </summary>
        private List<(CfuConditions4D, CfuItems4D, WoodCodeReturn)> GetCfuTable()
        {
            List<(CfuConditions4D, CfuItems4D, WoodCodeReturn)> cfuTable = new List<(CfuConditions4D, CfuItems4D, WoodCodeReturn)>();

            // Bending factors: Select Structural 0.86, No1 0.74, No2 unchanged at 1.
            cfuTable.Add((CfuConditions4D.SlectStructural, CfuItems4D.Fb, 
                new WoodCodeReturn("4.3.7", new UnitLess(.86), "Flat use")));
            cfuTable.Add((CfuConditions4D.No1, CfuItems4D.Fb, 
                new WoodCodeReturn("4.3.7", new UnitLess(.74), "Flat use")));
            cfuTable.Add((CfuConditions4D.No2, CfuItems4D.Fb, 
                new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")));

            // For E and Emin, only No1 is reduced, to 0.9.
            cfuTable.Add((CfuConditions4D.SlectStructural, CfuItems4D.E_Emin, 
                new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")));
            cfuTable.Add((CfuConditions4D.No1, CfuItems4D.E_Emin, 
                new WoodCodeReturn("4.3.7", new UnitLess(.9), "Flat use")));
            cfuTable.Add((CfuConditions4D.No2, CfuItems4D.E_Emin,
                new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")));

            // Items other than Fb and E_Emin are not reduced for any of the three named grades.
            cfuTable.Add((CfuConditions4D.SlectStructural, CfuItems4D.Others,
                new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")));
            cfuTable.Add((CfuConditions4D.No1, CfuItems4D.Others, 
                new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")));
            cfuTable.Add((CfuConditions4D.No2, CfuItems4D.Others, 
                new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")));
            // The Others grade appears three times each for Fb and E_Emin, all with a factor of 1;
            // because the first match wins, the repeated rows do not change any result.
            cfuTable.Add((CfuConditions4D.Others, CfuItems4D.Fb, 
                new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")));
            cfuTable.Add((CfuConditions4D.Others, CfuItems4D.Fb, 
                new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")));
            cfuTable.Add((CfuConditions4D.Others, CfuItems4D.Fb, 
                new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")));
            cfuTable.Add((CfuConditions4D.Others, CfuItems4D.E_Emin, 
                new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")));
            cfuTable.Add((CfuConditions4D.Others, CfuItems4D.E_Emin, 
                new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")));
            cfuTable.Add((CfuConditions4D.Others, CfuItems4D.E_Emin, 
                new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")));
            cfuTable.Add((CfuConditions4D.Others, CfuItems4D.Others,
                new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")));

            // The list is new on each call, so a caller may change it without affecting later
            // calls.
            return cfuTable;
        }

        #endregion
    }
}
