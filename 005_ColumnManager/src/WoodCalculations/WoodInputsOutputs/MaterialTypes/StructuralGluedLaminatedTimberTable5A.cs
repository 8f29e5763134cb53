using System;
using System.Collections.Generic;
using ColumnManager.Models;
using Combinations;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    public class StructuralGluedLaminatedTimberTable5A : StructuralGluedLaminatedTimber
    {
        public string TableNumber { get; }
        public string CombinationSymbol;
        public string SpeciesOuterCore;
        public Stress FbxPos, FbxNeg, FcxPerpenTension, FcxPerpenCompression, Fvx;
        public ModulusOfElasticity ExTrue, ExApp, ExMin;
        public Stress Fby, FcyPerpen, Fvy;
        public ModulusOfElasticity EyTrue, EyApp, EyMin;
        public Stress Ft_5A, Fc;
        public UnitLess SpGravityTopBot, SpGravitySide;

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

        public override WoodCodeReturn GetCv()
        {
            // The wet-service factor returned here is always 1, with empty reference and note
            // strings.
            return new WoodCodeReturn("", new UnitLess(1), "");
        }

        public override WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems)
        {
            // The factor is chosen only by cmConditions. The MoistureContent stored by the
            // constructor is not read here, so the "> 16%" text describes the caller's
            // classification rather than a check made in this method.
            if (cmConditions == CmConditions.Wet)
            {
                switch (cmItems)
                {
                    case CmItems.Fb:
                        return new WoodCodeReturn("5.3.3", new UnitLess(0.8), "Moisture content > 16%.");
                    case CmItems.Ft:
                        return new WoodCodeReturn("5.3.3", new UnitLess(0.8), "Moisture content > 16%.");
                    case CmItems.Fv:
                        return new WoodCodeReturn("5.3.3", new UnitLess(0.875), "Moisture content > 16%.");
                    case CmItems.Fcp:
                        // Compression perpendicular to grain takes the largest wet-service
                        // reduction: 0.53 means a 400 design value becomes 212.
                        return new WoodCodeReturn("5.3.3", new UnitLess(0.53), "Moisture content > 16%.");
                    case CmItems.Fc:
                        return new WoodCodeReturn("5.3.3", new UnitLess(0.73), "Moisture content > 16%.");
                    case CmItems.E_Emin:
                        return new WoodCodeReturn("5.3.3", new UnitLess(0.833), "Moisture content > 16%.");
                    // In wet service, any item without a listed factor throws, so a new CmItems
                    // value needs its own case here.
                    default:
                        throw new System.Exception("");
                }
            }
            // Outside wet service every item, including ones the switch does not list, gets 1.0
            // and never throws.
            return new WoodCodeReturn("5.3.3", new UnitLess(1), "Moisture content < 16%");
        }

        public override WoodCodeReturn GetCfu(Length b, bool flat)
        {
            // The table is built on every call, but the returned factor comes only from the
            // formula below.
            GetCfuTable5A();
            if (flat)
            {
                // Flat-use factor is (12 / b)^(1/9) with b in inches, so b = 5.125 gives
                // 2.341^(1/9) ≈ 1.10 and b = 3 gives 4^(1/9) ≈ 1.17. b = 12 gives exactly 1, wider
                // members give less than 1, and b must be positive or the result is infinite or
                // undefined.
                return new WoodCodeReturn("5.3.7", new UnitLess(Math.Pow(12.0/b.inch, 1.0/9)));
            }
            else
            {
                // When not used flat, the factor is 1 whatever the width, so b may be any value.
                return new WoodCodeReturn("5.3.7", new UnitLess(1), "No flat use");
            }
        }

        /// <summary>
        /// Listed widths run from widest to narrowest, each paired with its flat-use factor rounded
        /// to two decimals. These agree with the formula in GetCfu, e.g. 5.125 in gives 1.10.
        /// </summary>
        List<(Length, WoodCodeReturn)> GetCfuTable5A()
        {
            return new List<(Length, WoodCodeReturn)> {
                (new Length(10.75, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.01))),
                (new Length(10.5, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.01))),
                (new Length(8.75, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.04))),
                (new Length(8.5, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.04))),
                (new Length(6.75, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.07))),
                (new Length(5.125, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.10))),
                (new Length(5, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.10))),
                (new Length(3.125, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.16))),
                (new Length(3, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.16))),
                (new Length(2.5, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.19))),
            };
        }
    }


}
