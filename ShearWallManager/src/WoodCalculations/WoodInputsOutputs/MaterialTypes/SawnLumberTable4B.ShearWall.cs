/*
 * Builds the sawn-lumber Table 4B material from a shear wall model. It fills the same fields with
 * the same unit handling as the Table 4A constructor, but written as object initializers.
 * WoodIOManager.SetMaterial picks it for sawn studs under 5 on either nominal side whose species
 * region is exactly "Southern Pine".
 */
using ShearWallManager.Models;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    // The shear wall model's constructor, moved here from SawnLumberTable4B.cs so that it joins the
    // one SawnLumberTable4B.
    public partial class SawnLumberTable4B
    {
        public SawnLumberTable4B(ShearWallModel _shearWallModel)
        {
            this.species = _shearWallModel.Materials.Species;
            this.sawnLumberType = SawnLumberType.SawnLumberTable4B;

            this.CommercialGrade = _shearWallModel.Materials.Grade;
            this.ValuesUserDefined = _shearWallModel.Materials.ValuesUserDefined;
            this.PressureTreated = _shearWallModel.Materials.PressureTreated;
            this.Temperature = _shearWallModel.Materials.Temperature;
            this.MoistureContent = new UnitLess(_shearWallModel.Materials.MoistureContent);
            this.Repetitive = _shearWallModel.Materials.Repetitive;
            this.Flat = _shearWallModel.Materials.Flat;

            UnitVariables uv = new UnitVariables(_shearWallModel, false);
            // Each initializer sets stressUnitString and stressUnit after the constructor has
            // taken the same stressUnit. The value, unit and unit text therefore all come from
            // this one UnitVariables, built with isSection false.
            Fb = new Stress(_shearWallModel.Materials.Fb, uv.stressUnit) { stressUnitString = uv.stressUnitString, stressUnit = uv.stressUnit };
            Ft = new Stress(_shearWallModel.Materials.Ft, uv.stressUnit) { stressUnitString = uv.stressUnitString, stressUnit = uv.stressUnit };
            Fv = new Stress(_shearWallModel.Materials.Fv, uv.stressUnit) { stressUnitString = uv.stressUnitString, stressUnit = uv.stressUnit };
            FcPerpen = new Stress(_shearWallModel.Materials.FcPerpen, uv.stressUnit) { stressUnitString = uv.stressUnitString, stressUnit = uv.stressUnit };
            FcParallel = new Stress(_shearWallModel.Materials.FcParallel, uv.stressUnit) { stressUnitString = uv.stressUnitString, stressUnit = uv.stressUnit };
            // Both moduli take the modulus unit for the value and also get the stress unit and its
            // text.
            E = new ModulusOfElasticity(_shearWallModel.Materials.E, uv.modulusOfElasticityUnit)
            {
                modulusOfElasticityUnitString = uv.modulusOfElasticityUnitString,
                modulusOfElasticityUnit = uv.modulusOfElasticityUnit,
                stressUnit = uv.stressUnit,
                stressUnitString = uv.stressUnitString
            };
            Emin = new ModulusOfElasticity(_shearWallModel.Materials.Emin, uv.modulusOfElasticityUnit)
            {
                modulusOfElasticityUnitString = uv.modulusOfElasticityUnitString,
                modulusOfElasticityUnit = uv.modulusOfElasticityUnit,
                stressUnit = uv.stressUnit,
                stressUnitString = uv.stressUnitString
            };
            SpGravity = new UnitLess(_shearWallModel.Materials.SpGravity);

            // The lumber type is assigned again as the last step, with the same Table 4B value set
            // at the start.
            this.sawnLumberType = SawnLumberType.SawnLumberTable4B;
        }
    }
}
