/*
 * Holds one glued laminated timber material whose design values come straight from a beam model,
 * and supplies some adjustment factors for it. The constructor copies the general material
 * settings from the model's Materials. It then wraps each numeric design value in a Stress,
 * ModulusOfElasticity or UnitLess object whose units come from a UnitVariables built from the same
 * model. GetCv and GetCm return fixed factors, and GetCfu derives a factor from a member width
 * when flat use is requested. No method here changes the design values after construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BeamManager.Models;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    public partial class StructuralGluedLaminatedTimberTable5A : StructuralGluedLaminatedTimber
    {
        #region Variables
        /// <summary>
        /// Get-only, so the constructor's "Table 5A" text cannot be replaced later; every member
        /// declared below it is a public mutable field instead.
        /// </summary>
        public string TableNumber { get; }
        public string CombinationSymbol;
        public string SpeciesOuterCore;
        public Stress FbxPos;
        public Stress FbxNeg;
        public Stress FcxPerpenTension;
        public Stress FcxPerpenCompression;
        public Stress Fvx;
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
        public UnitLess SpGravityTopBot;
        public UnitLess SpGravitySide;

        #endregion

        #region Constructors
        /// <summary>
        /// Everything is read from _beamModel.Materials, so a null model or a null Materials throws
        /// NullReferenceException at the first read. The inherited settings are assigned only after
        /// the parameterless base constructor has returned.
        /// </summary>
        public StructuralGluedLaminatedTimberTable5A(BeamModel _beamModel):base()
        {
            materialType = MaterialType.StructuralGluedLaminatedTimberType;
            SpeciesCombination = _beamModel.Materials.Species;
            structuralGluedLaminatedTimberType = StructuralGluedLaminatedTimberType.StructuralGluedLaminatedTimberTable5A;
            CommercialGrade = _beamModel.Materials.Grade;
            ValuesUserDefined = _beamModel.Materials.ValuesUserDefined;
            PressureTreated = _beamModel.Materials.PressureTreated;
            Temperature = _beamModel.Materials.Temperature;
            // Moisture content is the one inherited setting wrapped in a UnitLess rather than
            // copied as it is.
            MoistureContent = new UnitLess(_beamModel.Materials.MoistureContent);
            Repetitive = _beamModel.Materials.Repetitive;
            Flat = _beamModel.Materials.Flat;

            // Created before any value object, because each of them reads its unit and unit label
            // from wood.
            var wood = new UnitVariables(_beamModel, false);
            TableNumber = "Table 5A";
            CombinationSymbol = _beamModel.Materials.CombinationSymbol;
            SpeciesOuterCore = _beamModel.Materials.SpeciesOuterCore;

            // Each stress follows the same three steps. It is constructed from the raw number in
            // wood's stress unit, and then its unit label and its unit are both assigned from
            // wood, so every stress field carries identical unit settings.
            FbxPos = new Stress(_beamModel.Materials.FbxPos, wood.stressUnit);
            FbxPos.stressUnitString = wood.stressUnitString;
            FbxPos.stressUnit = wood.stressUnit;

            FbxNeg = new Stress(_beamModel.Materials.FbxNeg, wood.stressUnit);
            FbxNeg.stressUnitString = wood.stressUnitString;
            FbxNeg.stressUnit = wood.stressUnit;

            FcxPerpenTension = new Stress(_beamModel.Materials.FcxPerpenTension, wood.stressUnit);
            FcxPerpenTension.stressUnitString = wood.stressUnitString;
            FcxPerpenTension.stressUnit = wood.stressUnit;

            FcxPerpenCompression = new Stress(_beamModel.Materials.FcxPerpenCompression, wood.stressUnit);
            FcxPerpenCompression.stressUnitString = wood.stressUnitString;
            FcxPerpenCompression.stressUnit = wood.stressUnit;

            Fvx = new Stress(_beamModel.Materials.Fvx, wood.stressUnit);
            Fvx.stressUnitString = wood.stressUnitString;
            Fvx.stressUnit = wood.stressUnit;

            // Modulus values repeat the pattern with wood's modulus unit and label. They also
            // receive wood's stress unit and label, so each modulus object holds both kinds of
            // unit.
            ExTrue = new ModulusOfElasticity(_beamModel.Materials.ExTrue, wood.modulusOfElasticityUnit);
            ExTrue.modulusOfElasticityUnitString = wood.modulusOfElasticityUnitString;
            ExTrue.modulusOfElasticityUnit = wood.modulusOfElasticityUnit;
            ExTrue.stressUnit = wood.stressUnit;
            ExTrue.stressUnitString = wood.stressUnitString;

            ExApp = new ModulusOfElasticity(_beamModel.Materials.ExApp, wood.modulusOfElasticityUnit);
            ExApp.modulusOfElasticityUnitString = wood.modulusOfElasticityUnitString;
            ExApp.modulusOfElasticityUnit = wood.modulusOfElasticityUnit;
            ExApp.stressUnit = wood.stressUnit;
            ExApp.stressUnitString = wood.stressUnitString;

            ExMin = new ModulusOfElasticity(_beamModel.Materials.ExMin, wood.modulusOfElasticityUnit);
            ExMin.modulusOfElasticityUnitString = wood.modulusOfElasticityUnitString;
            ExMin.modulusOfElasticityUnit = wood.modulusOfElasticityUnit;
            ExMin.stressUnit = wood.stressUnit;
            ExMin.stressUnitString = wood.stressUnitString;

            Fby = new Stress(_beamModel.Materials.Fby, wood.stressUnit);
            Fby.stressUnitString = wood.stressUnitString;
            Fby.stressUnit = wood.stressUnit;

            FcyPerpen = new Stress(_beamModel.Materials.FcyPerpen, wood.stressUnit);
            FcyPerpen.stressUnitString = wood.stressUnitString;
            FcyPerpen.stressUnit = wood.stressUnit;

            Fvy = new Stress(_beamModel.Materials.Fvy, wood.stressUnit);
            Fvy.stressUnitString = wood.stressUnitString;
            Fvy.stressUnit = wood.stressUnit;

            EyTrue = new ModulusOfElasticity(_beamModel.Materials.EyTrue, wood.modulusOfElasticityUnit);
            EyTrue.modulusOfElasticityUnitString = wood.modulusOfElasticityUnitString;
            EyTrue.modulusOfElasticityUnit = wood.modulusOfElasticityUnit;
            EyTrue.stressUnit = wood.stressUnit;
            EyTrue.stressUnitString = wood.stressUnitString;

            EyApp = new ModulusOfElasticity(_beamModel.Materials.EyApp, wood.modulusOfElasticityUnit);
            EyApp.modulusOfElasticityUnitString = wood.modulusOfElasticityUnitString;
            EyApp.modulusOfElasticityUnit = wood.modulusOfElasticityUnit;
            EyApp.stressUnit = wood.stressUnit;
            EyApp.stressUnitString = wood.stressUnitString;

            EyMin = new ModulusOfElasticity(_beamModel.Materials.EyMin, wood.modulusOfElasticityUnit);
            EyMin.modulusOfElasticityUnitString = wood.modulusOfElasticityUnitString;
            EyMin.modulusOfElasticityUnit = wood.modulusOfElasticityUnit;
            EyMin.stressUnit = wood.stressUnit;
            EyMin.stressUnitString = wood.stressUnitString;

            Ft_5A = new Stress(_beamModel.Materials.Ft_5A, wood.stressUnit);
            Ft_5A.stressUnitString = wood.stressUnitString;
            Ft_5A.stressUnit = wood.stressUnit;

            Fc = new Stress(_beamModel.Materials.Fc, wood.stressUnit);
            Fc.stressUnitString = wood.stressUnitString;
            Fc.stressUnit = wood.stressUnit;

            // Specific gravities are plain ratios, so they get no unit assignment.
            SpGravityTopBot = new UnitLess(_beamModel.Materials.SpGravityTopBot);

            SpGravitySide = new UnitLess(_beamModel.Materials.SpGravitySide);
        }

        #endregion

        /// <summary>
        /// Returns a factor of 1 with empty reference and note strings, whatever the member size,
        /// so multiplying a value by it leaves that value unchanged.
        /// </summary>
        public override WoodCodeReturn GetCv()
        {
            return new WoodCodeReturn("", new UnitLess(1), "");
        }

        /// <summary>
        /// Wet-service factor. Any condition other than LessThan19pMoistureContent counts as wet,
        /// and the wet value depends on which property is being adjusted. Dry service always
        /// returns 1, whatever cmItems is.
        /// </summary>
        public override WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems)
        {
            // The wet factors run from 0.53 for Fcp up to 0.875 for Fv. For example, a value of
            // 1000 scaled by the Fc factor of 0.73 becomes 730.
            if (cmConditions != CmConditions.LessThan19pMoistureContent)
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
                        return new WoodCodeReturn("5.3.3", new UnitLess(0.53), "Moisture content > 16%.");
                    case CmItems.Fc:
                        return new WoodCodeReturn("5.3.3", new UnitLess(0.73), "Moisture content > 16%.");
                    case CmItems.E_Emin:
                        return new WoodCodeReturn("5.3.3", new UnitLess(0.833), "Moisture content > 16%.");
                    // A CmItems value not listed above throws instead of falling back to 1, so
                    // adding a new item requires a case here.
                    default:
                        throw new Exception("");
                }
            }
            return new WoodCodeReturn("5.3.3", new UnitLess(1), "Moisture content < 16%");
        }

        #region Flat Use
        /// <summary>
        /// The returned factor depends on b only when flat is true; otherwise it is always 1,
        /// whatever the width.
        /// </summary>
        public override WoodCodeReturn GetCfu(Length b, bool flat)
        {
            var table = GetCfuTable5A();
            var species = new List<double> { 2, 3, 4, 5, 6, 8, 10, 12, 14 };
            var speciesClosestDepth = species.
                OrderBy(item => Math.Abs(b.inch - item)).First();
            Length closestDepth = new Length(speciesClosestDepth, LengthUnit.inch);

            var thickness = new List<double> { 2, 3, 4 };

            if (flat)
            {
                // The factor is (12 / width in inches) raised to 1/9. A width of 3 in gives
                // 4^(1/9) ≈ 1.166, and 12 in gives exactly 1. Widths above 12 in give less than 1,
                // such as about 0.926 at 24 in. Unlike the non-flat branch, this branch passes no
                // note text.
                return new WoodCodeReturn("5.3.7", new UnitLess(Math.Pow(12 / b.inch, 1.0 / 9.0)));
            }
            else
            {
                return new WoodCodeReturn("5.3.7", new UnitLess(1), "No flat use");
            }
        }

        /// <summary>
        /// Builds a fresh list on each call, ordered from the widest width to the narrowest, with
        /// neighbouring widths often sharing a factor. The factor rises as width falls, from 1.01
        /// at 10.75 in to 1.19 at 2.5 in.
        /// </summary>
        private List<(Length, WoodCodeReturn)> GetCfuTable5A()
        {
            var table = new List<(Length, WoodCodeReturn)>();

            table.Add((new Length(10.75, LengthUnit.inch),
                new WoodCodeReturn("5.3.7", new UnitLess(1.01))));
            table.Add((new Length(10.5, LengthUnit.inch),
                new WoodCodeReturn("5.3.7", new UnitLess(1.01))));
            table.Add((new Length(8.75, LengthUnit.inch),
                new WoodCodeReturn("5.3.7", new UnitLess(1.04))));
            table.Add((new Length(8.5, LengthUnit.inch),
                new WoodCodeReturn("5.3.7", new UnitLess(1.04))));
            table.Add((new Length(6.75, LengthUnit.inch),
                new WoodCodeReturn("5.3.7", new UnitLess(1.07))));
            table.Add((new Length(5.125, LengthUnit.inch),
                new WoodCodeReturn("5.3.7", new UnitLess(1.1))));
            table.Add((new Length(5, LengthUnit.inch),
                new WoodCodeReturn("5.3.7", new UnitLess(1.1))));
            table.Add((new Length(3.125, LengthUnit.inch),
                new WoodCodeReturn("5.3.7", new UnitLess(1.16))));
            table.Add((new Length(3, LengthUnit.inch),
                new WoodCodeReturn("5.3.7", new UnitLess(1.16))));
            table.Add((new Length(2.5, LengthUnit.inch),
                new WoodCodeReturn("5.3.7", new UnitLess(1.19))));

            return table;
        }
        #endregion
    }
}
