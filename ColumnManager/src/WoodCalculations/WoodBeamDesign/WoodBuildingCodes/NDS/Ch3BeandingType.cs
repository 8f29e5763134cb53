/*
 * Bending cases with fixed values 0 to 5, so stored or cast numbers keep their meaning if the
 * members are reordered.
 */
namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    public enum Ch3BeandingType
    {
        UniAxialEdgeWiseBending = 0,
        UniAxialFlatWiseBending = 1,
        BiaxialBending = 2,
        bendingTensionExceptCl = 3,
        bendingTensionExceptCv = 4,
        BiaxialFlatWiseBending = 5,
    }
}
