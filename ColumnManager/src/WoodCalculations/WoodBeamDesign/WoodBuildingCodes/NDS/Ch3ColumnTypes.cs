/*
 * Three column types numbered 0 to 2 by declaration order: SimpleSoidWood, Spaced and BuiltUp.
 */
namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    public enum Ch3ColumnTypes
    {
        SimpleSoidWood ,
        Spaced,
        BuiltUp
    }
}
