using System;
using System.Collections.Generic;
using ColumnManager.Models;
using Combinations;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    public partial class StructuralGluedLaminatedTimberTable5A : StructuralGluedLaminatedTimber
    {
        public StructuralGluedLaminatedTimberTable5A(ColumnModel _columnModel)
        {
            // The kind fields are set before the values so the base type already reports this
            // table.
            materialType = MaterialType.StructuralGluedLaminatedTimberType;

            SpeciesCombination = _columnModel.Materials.Species;
            structuralGluedLaminatedTimberType = StructuralGluedLaminatedTimberType.StructuralGluedLaminatedTimberTable5A;

            CommercialGrade = _columnModel.Materials.Grade;
            ValuesUserDefined = _columnModel.Materials.ValuesUserDefined;

            PressureTreated = _columnModel.Materials.PressureTreated;
            Temperature = _columnModel.Materials.Temperature;
            // Moisture content is stored as a plain unitless number, with no conversion applied.
            MoistureContent = new UnitLess(_columnModel.Materials.MoistureContent);
            Repetitive = _columnModel.Materials.Repetitive;
            Flat = _columnModel.Materials.Flat;

            // Every stress and modulus below takes its unit from this one UnitVariables instance.
            // The raw numbers in Materials are therefore read as already being in that unit, and
            // changing the unit here rescales none of them.
            var tempProp = new UnitVariables(_columnModel, false);
            TableNumber = "Table 5A";
            CombinationSymbol = _columnModel.Materials.CombinationSymbol;
            SpeciesOuterCore = _columnModel.Materials.SpeciesOuterCore;
            FbxPos = new Stress(_columnModel.Materials.FbxPos, tempProp.stressUnit){ stressUnitString = tempProp.stressUnitString, stressUnit = tempProp.stressUnit };
            FbxNeg = new Stress(_columnModel.Materials.FbxNeg, tempProp.stressUnit){ stressUnitString = tempProp.stressUnitString, stressUnit = tempProp.stressUnit };
            FcxPerpenTension = new Stress(_columnModel.Materials.FcxPerpenTension, tempProp.stressUnit){ stressUnitString = tempProp.stressUnitString, stressUnit = tempProp.stressUnit };
            FcxPerpenCompression = new Stress(_columnModel.Materials.FcxPerpenCompression, tempProp.stressUnit){ stressUnitString = tempProp.stressUnitString, stressUnit = tempProp.stressUnit };
            Fvx = new Stress(_columnModel.Materials.Fvx, tempProp.stressUnit){ stressUnitString = tempProp.stressUnitString, stressUnit = tempProp.stressUnit };

            // Moduli carry a stress unit as well as their own modulus unit, so both pairs are set.
            ExTrue = new ModulusOfElasticity(_columnModel.Materials.ExTrue, tempProp.modulusOfElasticityUnit){ modulusOfElasticityUnitString = tempProp.modulusOfElasticityUnitString, modulusOfElasticityUnit = tempProp.modulusOfElasticityUnit, stressUnit = tempProp.stressUnit, stressUnitString = tempProp.stressUnitString};
            ExApp = new ModulusOfElasticity(_columnModel.Materials.ExApp, tempProp.modulusOfElasticityUnit){ modulusOfElasticityUnitString = tempProp.modulusOfElasticityUnitString, modulusOfElasticityUnit = tempProp.modulusOfElasticityUnit, stressUnit = tempProp.stressUnit, stressUnitString = tempProp.stressUnitString};
            ExMin = new ModulusOfElasticity(_columnModel.Materials.ExMin, tempProp.modulusOfElasticityUnit){ modulusOfElasticityUnitString = tempProp.modulusOfElasticityUnitString, modulusOfElasticityUnit = tempProp.modulusOfElasticityUnit, stressUnit = tempProp.stressUnit, stressUnitString = tempProp.stressUnitString};
            Fby = new Stress(_columnModel.Materials.Fby, tempProp.stressUnit){ stressUnitString = tempProp.stressUnitString, stressUnit = tempProp.stressUnit };
            FcyPerpen = new Stress(_columnModel.Materials.FcyPerpen, tempProp.stressUnit){ stressUnitString = tempProp.stressUnitString, stressUnit = tempProp.stressUnit };
            Fvy = new Stress(_columnModel.Materials.Fvy, tempProp.stressUnit){ stressUnitString = tempProp.stressUnitString, stressUnit = tempProp.stressUnit };
            
            EyTrue = new ModulusOfElasticity(_columnModel.Materials.EyTrue, tempProp.modulusOfElasticityUnit){ modulusOfElasticityUnitString = tempProp.modulusOfElasticityUnitString, modulusOfElasticityUnit = tempProp.modulusOfElasticityUnit, stressUnit = tempProp.stressUnit, stressUnitString = tempProp.stressUnitString};
            EyApp = new ModulusOfElasticity(_columnModel.Materials.EyApp, tempProp.modulusOfElasticityUnit){ modulusOfElasticityUnitString = tempProp.modulusOfElasticityUnitString, modulusOfElasticityUnit = tempProp.modulusOfElasticityUnit, stressUnit = tempProp.stressUnit, stressUnitString = tempProp.stressUnitString};
            EyMin = new ModulusOfElasticity(_columnModel.Materials.EyMin, tempProp.modulusOfElasticityUnit){ modulusOfElasticityUnitString = tempProp.modulusOfElasticityUnitString, modulusOfElasticityUnit = tempProp.modulusOfElasticityUnit, stressUnit = tempProp.stressUnit, stressUnitString = tempProp.stressUnitString};
            Ft_5A = new Stress(_columnModel.Materials.Ft_5A, tempProp.stressUnit){ stressUnitString = tempProp.stressUnitString, stressUnit = tempProp.stressUnit };
            Fc = new Stress(_columnModel.Materials.Fc, tempProp.stressUnit){ stressUnitString = tempProp.stressUnitString, stressUnit = tempProp.stressUnit };
            SpGravityTopBot = new UnitLess(_columnModel.Materials.SpGravityTopBot);
            SpGravitySide = new UnitLess(_columnModel.Materials.SpGravitySide);
        }
    }


}
