/*
 * Holds a segment's gravity loads, header reactions and self weight in arrays shaped like
 * ChordAnalysisSegment's, allocated up front so all elements start at 0.
 */
namespace ShearWallManager.Models
{
    public class GravityLoadInSegment
    {
        public int SegmentNumber { get; set; }
        public double[,] GravityLoadOnSegment { get; set; } = new double[14, 12];
        public double[,] Reaction_HeaderLeft { get; set; } = new double[14, 12];
        public double[,] Reaction_HeaderRight { get; set; } = new double[14, 12];
        public double[] ReactionSW_HeaderLeft { get; set; } = new double[14];
        public double[] ReactionSW_HeaderRight { get; set; } = new double[14];
        public double SelfWeight_WallSegment { get; set; }
    }
}
