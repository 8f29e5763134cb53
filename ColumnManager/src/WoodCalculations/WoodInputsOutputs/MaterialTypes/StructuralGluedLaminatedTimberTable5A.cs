/*
 * Builds a Table 5A glulam material record from the column model's Materials settings. The
 * constructor first tags the instance with its material kind and table, then copies the
 * identifying strings and the service-condition flags. Last, it wraps each numeric design value in
 * a Stress, ModulusOfElasticity or UnitLess object. All the unit-bearing values share one
 * UnitVariables instance, so every stress carries the same stress unit and every modulus the same
 * modulus unit.
 */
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
        /// <summary>
        /// No base constructor is named, so the base type's parameterless constructor runs before
        /// this body. Everything read here comes from _columnModel.Materials, and a null Materials
        /// throws at the species line.
        /// </summary>
        public StructuralGluedLaminatedTimberTable5A(ColumnModel _columnModel)
        {
            // The kind fields are set before the values so the base type already reports this
            // table.
            materialType = MaterialType.StructuralGluedLaminatedTimberType;

            // The model's Species string is stored as the species combination without any check
            // against a list.
            SpeciesCombination = _columnModel.Materials.Species;
            structuralGluedLaminatedTimberType = StructuralGluedLaminatedTimberType.StructuralGluedLaminatedTimberTable5A;

            CommercialGrade = _columnModel.Materials.Grade;
            ValuesUserDefined = _columnModel.Materials.ValuesUserDefined;

            // Pressure treatment, temperature, moisture, repetitive and flat use are copied as
            // entered; SetMaterial copies the same condition fields by hand for composite columns.
            PressureTreated = _columnModel.Materials.PressureTreated;
            Temperature = _columnModel.Materials.Temperature;
            // Moisture content is stored as a plain unitless number, with no conversion applied.
            MoistureContent = new UnitLess(_columnModel.Materials.MoistureContent);
            Repetitive = _columnModel.Materials.Repetitive;
            Flat = _columnModel.Materials.Flat;

            // Every stress and modulus below takes its unit from this one UnitVariables instance.
            // The raw numbers in Materials are therefore read as already being in that unit, and
            // changing the unit here rescales none of them.
            var inputUnits = new UnitVariables(_columnModel, false);
            // The table label is a fixed string, not read from the model.
            TableNumber = "Table 5A";
            CombinationSymbol = _columnModel.Materials.CombinationSymbol;
            SpeciesOuterCore = _columnModel.Materials.SpeciesOuterCore;
            // Each object initializer runs after the Stress constructor, so the unit and unit
            // string it writes are the ones the stress keeps; the unit is the same one passed to
            // the constructor.
            FbxPos = new Stress(_columnModel.Materials.FbxPos, inputUnits.stressUnit){ stressUnitString = inputUnits.stressUnitString, stressUnit = inputUnits.stressUnit };
            FbxNeg = new Stress(_columnModel.Materials.FbxNeg, inputUnits.stressUnit){ stressUnitString = inputUnits.stressUnitString, stressUnit = inputUnits.stressUnit };
            FcxPerpenTension = new Stress(_columnModel.Materials.FcxPerpenTension, inputUnits.stressUnit){ stressUnitString = inputUnits.stressUnitString, stressUnit = inputUnits.stressUnit };
            FcxPerpenCompression = new Stress(_columnModel.Materials.FcxPerpenCompression, inputUnits.stressUnit){ stressUnitString = inputUnits.stressUnitString, stressUnit = inputUnits.stressUnit };
            Fvx = new Stress(_columnModel.Materials.Fvx, inputUnits.stressUnit){ stressUnitString = inputUnits.stressUnitString, stressUnit = inputUnits.stressUnit };

            // Moduli carry a stress unit as well as their own modulus unit, so both pairs are set.
            ExTrue = new ModulusOfElasticity(_columnModel.Materials.ExTrue, inputUnits.modulusOfElasticityUnit){ modulusOfElasticityUnitString = inputUnits.modulusOfElasticityUnitString, modulusOfElasticityUnit = inputUnits.modulusOfElasticityUnit, stressUnit = inputUnits.stressUnit, stressUnitString = inputUnits.stressUnitString};
            // True, apparent and minimum moduli are each read from their own model field; none is
            // derived from another here.
            ExApp = new ModulusOfElasticity(_columnModel.Materials.ExApp, inputUnits.modulusOfElasticityUnit){ modulusOfElasticityUnitString = inputUnits.modulusOfElasticityUnitString, modulusOfElasticityUnit = inputUnits.modulusOfElasticityUnit, stressUnit = inputUnits.stressUnit, stressUnitString = inputUnits.stressUnitString};
            ExMin = new ModulusOfElasticity(_columnModel.Materials.ExMin, inputUnits.modulusOfElasticityUnit){ modulusOfElasticityUnitString = inputUnits.modulusOfElasticityUnitString, modulusOfElasticityUnit = inputUnits.modulusOfElasticityUnit, stressUnit = inputUnits.stressUnit, stressUnitString = inputUnits.stressUnitString};
            // The y-axis values follow the x-axis pattern, but with one perpendicular compression
            // value and no positive and negative bending pair.
            Fby = new Stress(_columnModel.Materials.Fby, inputUnits.stressUnit){ stressUnitString = inputUnits.stressUnitString, stressUnit = inputUnits.stressUnit };
            FcyPerpen = new Stress(_columnModel.Materials.FcyPerpen, inputUnits.stressUnit){ stressUnitString = inputUnits.stressUnitString, stressUnit = inputUnits.stressUnit };
            Fvy = new Stress(_columnModel.Materials.Fvy, inputUnits.stressUnit){ stressUnitString = inputUnits.stressUnitString, stressUnit = inputUnits.stressUnit };
            
            EyTrue = new ModulusOfElasticity(_columnModel.Materials.EyTrue, inputUnits.modulusOfElasticityUnit){ modulusOfElasticityUnitString = inputUnits.modulusOfElasticityUnitString, modulusOfElasticityUnit = inputUnits.modulusOfElasticityUnit, stressUnit = inputUnits.stressUnit, stressUnitString = inputUnits.stressUnitString};
            EyApp = new ModulusOfElasticity(_columnModel.Materials.EyApp, inputUnits.modulusOfElasticityUnit){ modulusOfElasticityUnitString = inputUnits.modulusOfElasticityUnitString, modulusOfElasticityUnit = inputUnits.modulusOfElasticityUnit, stressUnit = inputUnits.stressUnit, stressUnitString = inputUnits.stressUnitString};
            EyMin = new ModulusOfElasticity(_columnModel.Materials.EyMin, inputUnits.modulusOfElasticityUnit){ modulusOfElasticityUnitString = inputUnits.modulusOfElasticityUnitString, modulusOfElasticityUnit = inputUnits.modulusOfElasticityUnit, stressUnit = inputUnits.stressUnit, stressUnitString = inputUnits.stressUnitString};
            // Ft_5A keeps its table suffix while Fc uses the plain name; both read the model
            // fields of the same name.
            Ft_5A = new Stress(_columnModel.Materials.Ft_5A, inputUnits.stressUnit){ stressUnitString = inputUnits.stressUnitString, stressUnit = inputUnits.stressUnit };
            Fc = new Stress(_columnModel.Materials.Fc, inputUnits.stressUnit){ stressUnitString = inputUnits.stressUnitString, stressUnit = inputUnits.stressUnit };
            // Specific gravities are unitless, so they skip the unit settings and keep the model's
            // numbers exactly.
            SpGravityTopBot = new UnitLess(_columnModel.Materials.SpGravityTopBot);
            SpGravitySide = new UnitLess(_columnModel.Materials.SpGravitySide);
        }
    }


}
