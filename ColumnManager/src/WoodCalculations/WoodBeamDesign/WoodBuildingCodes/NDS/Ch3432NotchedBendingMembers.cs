/*
 * Lists the notched bending member cases: cross-section shapes, notch types and split-ring
 * connector connections.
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
