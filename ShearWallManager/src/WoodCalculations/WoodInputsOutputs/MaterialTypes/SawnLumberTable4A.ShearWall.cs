/*
 * Builds the sawn-lumber Table 4A material from a shear wall model. The grade and condition flags
 * are copied straight from the model's Materials, and the lumber type is fixed to Table 4A. Each
 * design value is wrapped in a Stress or ModulusOfElasticity carrying units from one
 * UnitVariables. WoodIOManager.SetMaterial picks this class for sawn studs that are not at least 5
 * on both nominal sides and whose species region is not "Southern Pine".
 */
using ShearWallManager.Models;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    // The shear wall model's constructor, moved here from SawnLumberTable4A.cs so that it joins the
    // one SawnLumberTable4A.
    public partial class SawnLumberTable4A
    {
        public SawnLumberTable4A(ShearWallModel _shearWallModel)
        {
            species = _shearWallModel.Materials.Species;
            sawnLumberType = SawnLumberType.SawnLumberTable4A;
            this.CommercialGrade = _shearWallModel.Materials.Grade;
            this.ValuesUserDefined = _shearWallModel.Materials.ValuesUserDefined;
            this.PressureTreated = _shearWallModel.Materials.PressureTreated;
            this.Temperature = _shearWallModel.Materials.Temperature;
            this.MoistureContent = new UnitLess(_shearWallModel.Materials.MoistureContent);
            this.Repetitive = _shearWallModel.Materials.Repetitive;
            this.Flat = _shearWallModel.Materials.Flat;
            // All units come from this one instance, built with isSection false, so every value
            // here shares one unit system. The number is passed as given: an Fb of 900 becomes a
            // Stress of 900 in uv.stressUnit.
            UnitVariables uv = new UnitVariables(_shearWallModel, false);
            this.Fb = new Stress(_shearWallModel.Materials.Fb, uv.stressUnit);
            this.Fb.stressUnitString = uv.stressUnitString;
            this.Fb.stressUnit = uv.stressUnit;
            this.Ft = new Stress(_shearWallModel.Materials.Ft, uv.stressUnit);
            this.Ft.stressUnitString = uv.stressUnitString;
            this.Ft.stressUnit = uv.stressUnit;
            this.Fv = new Stress(_shearWallModel.Materials.Fv, uv.stressUnit);
            this.Fv.stressUnitString = uv.stressUnitString;
            this.Fv.stressUnit = uv.stressUnit;

            this.FcPerpen = new Stress(_shearWallModel.Materials.FcPerpen, uv.stressUnit);
            this.FcPerpen.stressUnitString = uv.stressUnitString;
            this.FcPerpen.stressUnit = uv.stressUnit;
            this.FcParallel = new Stress(_shearWallModel.Materials.FcParallel, uv.stressUnit);
            this.FcParallel.stressUnitString = uv.stressUnitString;
            this.FcParallel.stressUnit = uv.stressUnit;
            // The moduli carry a stress unit and its text besides their own modulus unit, all
            // taken from the same instance.
            this.E = new ModulusOfElasticity(_shearWallModel.Materials.E, uv.modulusOfElasticityUnit);
            this.E.modulusOfElasticityUnitString = uv.modulusOfElasticityUnitString;
            this.E.modulusOfElasticityUnit = uv.modulusOfElasticityUnit;
            this.E.stressUnit = uv.stressUnit;
            this.E.stressUnitString = uv.stressUnitString;
            this.Emin = new ModulusOfElasticity(_shearWallModel.Materials.Emin, uv.modulusOfElasticityUnit);
            this.Emin.modulusOfElasticityUnitString = uv.modulusOfElasticityUnitString;
            this.Emin.modulusOfElasticityUnit = uv.modulusOfElasticityUnit;
            this.Emin.stressUnit = uv.stressUnit;
            this.Emin.stressUnitString = uv.stressUnitString;
            // Specific gravity has no unit, so it is only wrapped as UnitLess.
            this.SpGravity = new UnitLess(_shearWallModel.Materials.SpGravity);
            
        }
    }
}
