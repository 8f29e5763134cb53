/*
 * Declares the design-code selector, whose single member NDS is 0.
 */
namespace WoodCalculations.WoodBuildingCodes
{
    public enum WoodDesignCode
    {
        NDS
    }
}
