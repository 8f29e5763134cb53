/*
 * Declares the selectable NDS edition and the symmetrical or asymmetrical layup choice, in two
 * namespaces.
 */
namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes
{
    public enum NDSVersion
    {
        v2012,
        v2015,
        v2018
    }
}

namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    public enum BalancedUnbalancedLayups_5_2_3
    {
        symmetrical,
        asymmetrical
    }
}
