/*
 * Builds a glued-laminated timber material with the Table 5B design values from a shear wall
 * model. It marks the material type as glulam and copies the shared grade and condition flags. It
 * then reads the Table 5B fields from the model's Materials, wrapping each stress or modulus with
 * units from one UnitVariables built with isSection false. WoodIOManager.SetMaterial picks this
 * class whenever the stud type is exactly "Glulam", and the section for such a stud is then a
 * RectangularSection.
 */
using ShearWallManager.Models;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    // The shear wall model's constructor, moved here from StructuralGluedLaminatedTimberTable5B.cs
    // so that it joins the one StructuralGluedLaminatedTimberTable5B.
    public partial class StructuralGluedLaminatedTimberTable5B
    {
        public StructuralGluedLaminatedTimberTable5B
            (
            ShearWallModel _shearWallModel
            )
        {
            // Unlike the sawn-lumber shear wall constructors, this one sets materialType itself,
            // so the object reports glulam without help from the caller.
            materialType = MaterialType.StructuralGluedLaminatedTimberType;
            // Two species fields are filled from different model values: SpeciesCombination from
            // Materials.Species here, and Species from Materials.Species_5B below.
            SpeciesCombination = _shearWallModel.Materials.Species;
            structuralGluedLaminatedTimberType = StructuralGluedLaminatedTimberType.StructuralGluedLaminatedTimberTable5A;
            CommercialGrade = _shearWallModel.Materials.Grade;
            ValuesUserDefined = _shearWallModel.Materials.ValuesUserDefined;
            PressureTreated = _shearWallModel.Materials.PressureTreated;
            Temperature = _shearWallModel.Materials.Temperature;
            MoistureContent = new UnitLess(_shearWallModel.Materials.MoistureContent);
            Repetitive = _shearWallModel.Materials.Repetitive;
            Flat = _shearWallModel.Materials.Flat;

            UnitVariables unitVariables = new UnitVariables(_shearWallModel, false);
            TableNumber = "Table 5B";
            CombinationSymbol = _shearWallModel.Materials.CombinationSymbol_5B;
            Species = _shearWallModel.Materials.Species_5B;
            // The model's short names map onto the table's longer ones. Fbx_5B fills the
            // two-lams-to-15-inch-deep bending value, and Fby4Lam, Fby3Lam and Fby2Lam fill the
            // three weak-axis bending values, one per lamination count.
            FbxTwoLamsTo15InchDeep = new Stress(_shearWallModel.Materials.Fbx_5B, unitVariables.stressUnit);
            FbxTwoLamsTo15InchDeep.stressUnitString = unitVariables.stressUnitString;
            FbxTwoLamsTo15InchDeep.stressUnit = unitVariables.stressUnit;
            FbyFourOrMoreLams = new Stress(_shearWallModel.Materials.Fby4Lam, unitVariables.stressUnit);
            FbyFourOrMoreLams.stressUnitString = unitVariables.stressUnitString;
            FbyFourOrMoreLams.stressUnit = unitVariables.stressUnit;
            FbyThreeLams = new Stress(_shearWallModel.Materials.Fby3Lam, unitVariables.stressUnit);
            FbyThreeLams.stressUnitString = unitVariables.stressUnitString;
            FbyThreeLams.stressUnit = unitVariables.stressUnit;
            FbyTwoLams = new Stress(_shearWallModel.Materials.Fby2Lam, unitVariables.stressUnit);
            FbyTwoLams.stressUnitString = unitVariables.stressUnitString;
            FbyTwoLams.stressUnit = unitVariables.stressUnit;
            FtTwoOrMoreLams = new Stress(_shearWallModel.Materials.Ft_5B, unitVariables.stressUnit);
            FtTwoOrMoreLams.stressUnitString = unitVariables.stressUnitString;
            FtTwoOrMoreLams.stressUnit = unitVariables.stressUnit;
            // Shear is kept per axis, Fvx and Fvy, each from its own Table 5B field.
            Fvx = new Stress(_shearWallModel.Materials.Fvx_5B, unitVariables.stressUnit);
            Fvx.stressUnitString = unitVariables.stressUnitString;
            Fvx.stressUnit = unitVariables.stressUnit;
            Fvy = new Stress(_shearWallModel.Materials.Fvy_5B, unitVariables.stressUnit);
            Fvy.stressUnitString = unitVariables.stressUnitString;
            Fvy.stressUnit = unitVariables.stressUnit;
            // Compression perpendicular to grain comes from FcPerpen_5B. The parallel values are
            // split by lamination count: Fc4Lam fills four-or-more, and Fc2Lam fills two-or-three.
            FcxPerpToGrain = new Stress(_shearWallModel.Materials.FcPerpen_5B, unitVariables.stressUnit);
            FcxPerpToGrain.stressUnitString = unitVariables.stressUnitString;
            FcxPerpToGrain.stressUnit = unitVariables.stressUnit;
            FcFourOrMoreLams = new Stress(_shearWallModel.Materials.Fc4Lam, unitVariables.stressUnit);
            FcFourOrMoreLams.stressUnitString = unitVariables.stressUnitString;
            FcFourOrMoreLams.stressUnit = unitVariables.stressUnit;
            FcTwoOrThreeLams = new Stress(_shearWallModel.Materials.Fc2Lam, unitVariables.stressUnit);
            FcTwoOrThreeLams.stressUnitString = unitVariables.stressUnitString;
            FcTwoOrThreeLams.stressUnit = unitVariables.stressUnit;
            // The axial moduli carry both the modulus unit and the stress unit with their text, as
            // the sawn E values do.
            EAxial = new ModulusOfElasticity(_shearWallModel.Materials.Eaxial, unitVariables.modulusOfElasticityUnit);
            EAxial.modulusOfElasticityUnitString = unitVariables.modulusOfElasticityUnitString;
            EAxial.modulusOfElasticityUnit = unitVariables.modulusOfElasticityUnit;
            EAxial.stressUnit = unitVariables.stressUnit;
            EAxial.stressUnitString = unitVariables.stressUnitString;
            EAxialMin = new ModulusOfElasticity(_shearWallModel.Materials.EaxialMin, unitVariables.modulusOfElasticityUnit);
            EAxialMin.modulusOfElasticityUnitString = unitVariables.modulusOfElasticityUnitString;
            EAxialMin.modulusOfElasticityUnit = unitVariables.modulusOfElasticityUnit;
            EAxialMin.stressUnit = unitVariables.stressUnit;
            EAxialMin.stressUnitString = unitVariables.stressUnitString;
            // Specific gravity comes from SpGravity_5B, not the sawn-lumber SpGravity field, and
            // is unitless.
            GSpecificGravity = new UnitLess(_shearWallModel.Materials.SpGravity_5B);
        }
    }
}
