/*
 * Builds a glued laminated timber material from a shear wall model's material inputs, then
 * supplies the wet service, Cv and flat use adjustment factors for it. The constructor copies the
 * general settings into inherited members and wraps each design value in a Stress,
 * ModulusOfElasticity or UnitLess. Every stress and modulus takes its unit tags from one
 * UnitVariables built from the same model, so all values share a unit system. The factor methods
 * use only their arguments and none of the stored values, so they can be called in any order once
 * the object exists.
 */
using System;
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// Material record for design values taken from the model; it derives from
    /// StructuralGluedLaminatedTimber and overrides its factor getters.
    /// </summary>
    public class StructuralGluedLaminatedTimberTable5A
        : StructuralGluedLaminatedTimber
    {
        /// <summary>
        /// Get-only, so it is set only in the constructor, always to "Table 5A".
        /// </summary>
        public string TableNumber { get; }
        public string CombinationSymbol;
        public string SpeciesOuterCore;
        /// <summary>
        /// Each Stress field below is filled in the constructor from the model's field of the same
        /// name, in uv.stressUnit.
        /// </summary>
        public Stress FbxPos;
        public Stress FbxNeg;
        public Stress FcxPerpenTension;
        public Stress FcxPerpenCompression;
        public Stress Fvx;
        /// <summary>
        /// Each ModulusOfElasticity field carries both a modulus unit and a stress unit, both set
        /// from uv in the constructor.
        /// </summary>
        public ModulusOfElasticity ExTrue;
        public ModulusOfElasticity ExApp;
        public ModulusOfElasticity ExMin;
        public Stress Fby;
        public Stress FcyPerpen;
        public Stress Fvy;
        public ModulusOfElasticity EyTrue;
        public ModulusOfElasticity EyApp;
        public ModulusOfElasticity EyMin;
        public Stress Ft_5A;
        public Stress Fc;
        /// <summary>
        /// The two specific gravities are plain ratios with no unit tags.
        /// </summary>
        public UnitLess SpGravityTopBot;
        public UnitLess SpGravitySide;

        public StructuralGluedLaminatedTimberTable5A(ShearWallManager.Models.ShearWallModel _shearWallModel
        )
        {
            // The material kind and the glulam subtype are fixed here, whatever the model holds,
            // so code that switches on these inherited members treats this object as this table's
            // material.
            materialType = MaterialType.StructuralGluedLaminatedTimberType;

            SpeciesCombination = _shearWallModel.Materials.Species;
            structuralGluedLaminatedTimberType = StructuralGluedLaminatedTimberType
                .StructuralGluedLaminatedTimberTable5A;
            CommercialGrade = _shearWallModel.Materials.Grade;
            ValuesUserDefined = _shearWallModel.Materials.ValuesUserDefined;

            PressureTreated = _shearWallModel.Materials.PressureTreated;
            Temperature = _shearWallModel.Materials.Temperature;
            // The moisture content is stored as a unitless number, but GetCm reads the condition
            // passed to it and not this value, so the caller must pick the Cm condition to match
            // it.
            MoistureContent =
                new UnitLess(_shearWallModel
                    .Materials.MoistureContent);
            
            Repetitive = _shearWallModel.Materials.Repetitive;
            Flat = _shearWallModel.Materials.Flat;


            // Built once, so every value below gets the same stress and modulus units; adding a
            // value without tagging it from uv would leave it in a different unit state.
            var uv = new UnitVariables(_shearWallModel, isProduct: false);

            this.TableNumber = "Table 5A";
            CombinationSymbol = _shearWallModel.Materials.CombinationSymbol;
            SpeciesOuterCore = _shearWallModel.Materials.SpeciesOuterCore;
            // Each value gets its unit in the constructor and then has the unit and its display
            // string assigned again from uv; keep the enum and string in step when adding a value.
            FbxPos = new Stress(
                _shearWallModel
                    .Materials.FbxPos
                , uv.stressUnit);
            FbxPos.stressUnitString = uv.stressUnitString;
            FbxPos.stressUnit = uv.stressUnit;
            FbxNeg = new Stress(
                _shearWallModel
                    .Materials.FbxNeg
                , uv.stressUnit);
            FbxNeg.stressUnitString = uv.stressUnitString;
            FbxNeg.stressUnit = uv.stressUnit;
            FcxPerpenTension = new Stress(
                _shearWallModel
                    .Materials.FcxPerpenTension
                , uv.stressUnit);
            FcxPerpenTension.stressUnitString = uv.stressUnitString;
            FcxPerpenTension.stressUnit = uv.stressUnit;
            FcxPerpenCompression = new Stress(
                _shearWallModel
                    .Materials.FcxPerpenCompression
                , uv.stressUnit);
            FcxPerpenCompression.stressUnitString = uv.stressUnitString;
            FcxPerpenCompression.stressUnit = uv.stressUnit;
            Fvx = new Stress(
                _shearWallModel
                    .Materials.Fvx
                , uv.stressUnit);
            Fvx.stressUnitString = uv.stressUnitString;
            Fvx.stressUnit = uv.stressUnit;
            ExTrue = new ModulusOfElasticity(
                _shearWallModel
                    .Materials.ExTrue
                , uv.modulusOfElasticityUnit);
            ExTrue.modulusOfElasticityUnitString = uv.modulusOfElasticityUnitString;
            ExTrue.modulusOfElasticityUnit = uv.modulusOfElasticityUnit;
            // Modulus values also get the stress unit pair, so code that reads a modulus through
            // its stress unit finds the same system as the Stress fields.
            ExTrue.stressUnit = uv.stressUnit;
            ExTrue.stressUnitString = uv.stressUnitString;
            ExApp = new ModulusOfElasticity(
                _shearWallModel
                    .Materials.ExApp
                , uv.modulusOfElasticityUnit);
            ExApp.modulusOfElasticityUnitString = uv.modulusOfElasticityUnitString;
            ExApp.modulusOfElasticityUnit = uv.modulusOfElasticityUnit;
            ExApp.stressUnit = uv.stressUnit;
            ExApp.stressUnitString = uv.stressUnitString;

            ExMin = new ModulusOfElasticity(
                _shearWallModel
                    .Materials.ExMin
                , uv.modulusOfElasticityUnit);
            ExMin.modulusOfElasticityUnitString = uv.modulusOfElasticityUnitString;
            ExMin.modulusOfElasticityUnit = uv.modulusOfElasticityUnit;
            ExMin.stressUnit = uv.stressUnit;
            ExMin.stressUnitString = uv.stressUnitString;
            Fby = new Stress(
                _shearWallModel
                    .Materials.Fby
                , uv.stressUnit);
            Fby.stressUnitString = uv.stressUnitString;
            Fby.stressUnit = uv.stressUnit;
            FcyPerpen = new Stress(
                _shearWallModel
                    .Materials.FcyPerpen
                , uv.stressUnit);
            FcyPerpen.stressUnitString = uv.stressUnitString;
            FcyPerpen.stressUnit = uv.stressUnit;
            Fvy = new Stress(
                _shearWallModel
                    .Materials.Fvy
                , uv.stressUnit);
            Fvy.stressUnitString = uv.stressUnitString;
            Fvy.stressUnit = uv.stressUnit;
            EyTrue = new ModulusOfElasticity(
                _shearWallModel
                    .Materials.EyTrue
                , uv.modulusOfElasticityUnit);
            EyTrue.modulusOfElasticityUnitString = uv.modulusOfElasticityUnitString;
            EyTrue.modulusOfElasticityUnit = uv.modulusOfElasticityUnit;
            EyTrue.stressUnit = uv.stressUnit;
            EyTrue.stressUnitString = uv.stressUnitString;
            EyApp = new ModulusOfElasticity(
                _shearWallModel
                    .Materials.EyApp
                , uv.modulusOfElasticityUnit);
            EyApp.modulusOfElasticityUnitString = uv.modulusOfElasticityUnitString;
            EyApp.modulusOfElasticityUnit = uv.modulusOfElasticityUnit;
            EyApp.stressUnit = uv.stressUnit;
            EyApp.stressUnitString = uv.stressUnitString;
            EyMin = new ModulusOfElasticity(
                _shearWallModel
                    .Materials.EyMin
                , uv.modulusOfElasticityUnit);
            EyMin.modulusOfElasticityUnitString = uv.modulusOfElasticityUnitString;
            EyMin.modulusOfElasticityUnit = uv.modulusOfElasticityUnit;
            EyMin.stressUnit = uv.stressUnit;
            EyMin.stressUnitString = uv.stressUnitString;
            // Ft_5A and Fc follow the same pattern as the other stresses: build in uv.stressUnit,
            // then tag with the unit and its string.
            Ft_5A = new Stress(_shearWallModel
                    .Materials.Ft_5A
                , uv.stressUnit);
            Ft_5A.stressUnitString = uv.stressUnitString;
            Ft_5A.stressUnit = uv.stressUnit;
            Fc = new Stress(_shearWallModel
                    .Materials.Fc
                , uv.stressUnit);
            Fc.stressUnitString = uv.stressUnitString;
            Fc.stressUnit = uv.stressUnit;

            // These come straight from the model as unitless numbers with no conversion.
            SpGravityTopBot =
                new UnitLess(_shearWallModel
                    .Materials.SpGravityTopBot);

            SpGravitySide =
                new UnitLess(_shearWallModel
                    .Materials.SpGravitySide);
        }

        /// <summary>
        /// Cv is fixed at 1.0 with an empty reference and note, whatever the size or inputs.
        /// </summary>
        public override WoodCodeReturn GetCv() { return new WoodCodeReturn("", new UnitLess(1.0), ""); }

        /// <summary>
        /// Only CmConditions.GreaterThan_16_Percent reduces a value, by a factor that depends on
        /// the stress type; any other condition returns 1.0 for every item. For example, wet Fv
        /// gives 0.875, so a stress of 200 becomes 175, and wet Fcp gives 0.53.
        /// </summary>
        public override WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems)
        {
            // The if has no braces; its body is the whole switch, so the final return is reached
            // only when the condition is not the wet case.
            if (cmConditions == CmConditions.GreaterThan_16_Percent)
                switch (cmItems)
                {
                    case CmItems.Fb:
                        return new WoodCodeReturn("5.3.3", new UnitLess(0.8), "Moisture content > 16%.");
                    case CmItems.Ft:
                        return new WoodCodeReturn("5.3.3", new UnitLess(0.8), "Moisture content > 16%.");
                    case CmItems.Fv:
                        return new WoodCodeReturn("5.3.3", new UnitLess(0.875), "Moisture content > 16%.");
                    case CmItems.Fcp:
                        return new WoodCodeReturn("5.3.3", new UnitLess(0.53), "Moisture content > 16%.");
                    case CmItems.Fc:
                        return new WoodCodeReturn("5.3.3", new UnitLess(0.73), "Moisture content > 16%.");
                    case CmItems.E_Emin:
                        return new WoodCodeReturn("5.3.3", new UnitLess(0.833), "Moisture content > 16%.");
                    // An item with no case throws, but only in the wet case; the dry path returns
                    // 1.0 for any item.
                    default:
                        throw new Exception("");
                }

            // The note text says "< 16%" even though every condition other than the wet one falls
            // through to here.
            return new WoodCodeReturn("5.3.3", new UnitLess(1.0), "Moisture content < 16%");
        }

        /// <summary>
        /// For flat use the factor is (12 / b)^(1/9), with b read in inches. For example, b = 6.75
        /// in gives 12/6.75 = 1.778, and 1.778^(1/9) is about 1.066; b = 12 gives exactly 1.0, and
        /// widths over 12 in give factors below 1. When flat is false the result is 1.0 and b is
        /// not read.
        /// </summary>
        public override WoodCodeReturn GetCfu(Length b, bool flat)
        {
            if (flat)
                return new WoodCodeReturn("5.3.7", new UnitLess(Math.Pow(12 / b.inch, 1.0 / 9.0)));
            else
                return new WoodCodeReturn("5.3.7", new UnitLess(1.0), "No flat use");
        }

        private List<(Length b, WoodCodeReturn Cfu)> GetCfuTable5A()
        {
            return new List<(Length b, WoodCodeReturn Cfu)>
            {
                (new Length(10.75, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.01))),
                (new Length(10.50, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.01))),
                (new Length(8.75, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.04))),
                (new Length(8.5, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.04))),
                (new Length(6.75, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.07))),
                (new Length(5.125, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.10))),
                (new Length(5.0, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.10))),
                (new Length(3.125, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.16))),
                (new Length(3.0, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.16))),
                (new Length(2.50, LengthUnit.inch), new WoodCodeReturn("5.3.7", new UnitLess(1.19)))
            };
        }
    }
}
