/*
 * Declares material and cross-section selectors: MaterialType has four zero-based members and
 * BeamSectionType two.
 */
namespace WoodCalculations.WoodInputsOutputs
{
    public enum MaterialType
    {
        SawnLumberType,
        StructuralGluedLaminatedTimberType,
        RoundTimberPilesType,
        StructuralCompositeLumberType
    }

    public enum BeamSectionType
    { 
        Rectangular,
        Circular
    }


}
