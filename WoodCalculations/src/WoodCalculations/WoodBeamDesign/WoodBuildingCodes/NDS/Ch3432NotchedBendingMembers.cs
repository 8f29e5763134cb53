/*
 * Enumerates notched bending member cases by cross-section shape, notch position or form, and
 * connector type.
 */
namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    public enum Ch3432NotchedBendingMembers
    {
        RectangularCrossSection,
        CircularCrossSection,
        NotRectangularNorCircular,
        GradualNothed,
        NothchedOnCompressionSide,
        ConnectionsWithSplitRingConnectors
    }
}
