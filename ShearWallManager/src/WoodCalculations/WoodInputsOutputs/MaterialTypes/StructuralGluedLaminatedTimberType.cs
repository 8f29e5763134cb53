/*
 * Declares the two glulam table selectors, valued 0 and 1.
 */
namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    public enum StructuralGluedLaminatedTimberType
    {
        StructuralGluedLaminatedTimberTable5A,
        StructuralGluedLaminatedTimberTable5B,
    }
}
