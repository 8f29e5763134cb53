/*
 * Builds the sawn-lumber Table 4D material from a shear wall model. It copies the grade, flags and
 * moisture content, then wraps each design value with units from one UnitVariables.
 * WoodIOManager.SetMaterial picks it for sawn studs that are at least 5 on both nominal sides. For
 * example, "6x6" gives 6 and 6 and lands here, while "4x6" fails on the 4 and goes to Table 4A or
 * 4B instead.
 */
using ShearWallManager.Models;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    // The shear wall model's constructor, moved here from SawnLumberTable4D.cs so that it joins the
    // one SawnLumberTable4D.
    public partial class SawnLumberTable4D
    {
        public SawnLumberTable4D(ShearWallModel _shearWallModel)
        {
            //SAWNLUMBER
            species = _shearWallModel.Materials.Species;
            sawnLumberType = SawnLumberType.SawnLumberTable4D;
            CommercialGrade = _shearWallModel.Materials.Grade;
            ValuesUserDefined = _shearWallModel.Materials.ValuesUserDefined;
            PressureTreated = _shearWallModel.Materials.PressureTreated;
            Temperature = _shearWallModel.Materials.Temperature;
            MoistureContent = new UnitLess(_shearWallModel.Materials.MoistureContent);
            Repetitive = _shearWallModel.Materials.Repetitive;
            Flat = _shearWallModel.Materials.Flat;


            // Built with isSection false, the same setting the other material constructors use.
            // Its stress and modulus units and their text strings tag every value below.
            UnitVariables getUnits = new UnitVariables(_shearWallModel, false);
            Fb = new Stress(_shearWallModel.Materials.Fb, getUnits.stressUnit);
            Fb.stressUnitString = getUnits.stressUnitString;
            Fb.stressUnit = getUnits.stressUnit;
            Ft = new Stress(_shearWallModel.Materials.Ft, getUnits.stressUnit);
            Ft.stressUnitString = getUnits.stressUnitString;
            Ft.stressUnit = getUnits.stressUnit;
            Fv = new Stress(_shearWallModel.Materials.Fv, getUnits.stressUnit);
            Fv.stressUnitString = getUnits.stressUnitString;
            Fv.stressUnit = getUnits.stressUnit;
            FcPerpen = new Stress(_shearWallModel.Materials.FcPerpen, getUnits.stressUnit);
            FcPerpen.stressUnitString = getUnits.stressUnitString;
            FcPerpen.stressUnit = getUnits.stressUnit;
            FcParallel = new Stress(_shearWallModel.Materials.FcParallel, getUnits.stressUnit);
            FcParallel.stressUnitString = getUnits.stressUnitString;
            FcParallel.stressUnit = getUnits.stressUnit;
            // E and Emin take the modulus unit in the constructor and then also get the stress
            // unit and its text, so they carry both.
            E = new ModulusOfElasticity(_shearWallModel.Materials.E, getUnits.modulusOfElasticityUnit);
            E.modulusOfElasticityUnitString = getUnits.modulusOfElasticityUnitString;
            E.modulusOfElasticityUnit = getUnits.modulusOfElasticityUnit;
            E.stressUnit = getUnits.stressUnit;
            E.stressUnitString = getUnits.stressUnitString;
            Emin = new ModulusOfElasticity(_shearWallModel.Materials.Emin, getUnits.modulusOfElasticityUnit);
            Emin.modulusOfElasticityUnitString = getUnits.modulusOfElasticityUnitString;
            Emin.modulusOfElasticityUnit = getUnits.modulusOfElasticityUnit;
            Emin.stressUnit = getUnits.stressUnit;
            Emin.stressUnitString = getUnits.stressUnitString;
            SpGravity = new UnitLess(_shearWallModel.Materials.SpGravity);

            // Sets the lumber type once more at the end, to the same Table 4D value assigned near
            // the top.
            sawnLumberType = SawnLumberType.SawnLumberTable4D;
        }
    }
}
