/*
 * Lists the two layup kinds, symmetrical and asymmetrical, as enum values.
 */
namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    public enum BalancedUnbalancedLayups_5_2_3
    {
        symmetrical,
        asymmetrical
    }
}
