/*
 * Two column lateral-support cases with explicit values: supported through its length is 0, Other
 * is 1.
 */
namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    public enum Ch3ColumnLateralSupport
    {
        CompressionMemberSupportedThruLength =0,
        Other =1
    }
}
