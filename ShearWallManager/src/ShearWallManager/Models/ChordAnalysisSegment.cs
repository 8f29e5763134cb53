/*
 * Holds one wall segment's chord results in arrays allocated at construction, so every element
 * exists and reads 0 until written. The one-index arrays have 14 entries and the two-index arrays
 * are 14 by 12, the same shapes as the arrays in GravityLoadInSegment.
 */
namespace ShearWallManager.Models
{
    public class ChordAnalysisSegment
    {
        public int SegmentNumber { get; set; }
        public double GoverningCompression { get; set; }
        public double[] WindShearInSegment { get; set; } = new double[14];
        public double[] SeismicShearInSegment { get; set; } = new double[14];
        public double[,] GravityLoadInSegment { get; set; } = new double[14, 12];
        public double[] WindOverturningMoment { get; set; } = new double[14];
        public double[] SeismicOverturningMoment { get; set; } = new double[14];
        public double[,] ResistingMoment { get; set; } = new double[14, 12];
        public double[,] TensionInChord { get; set; } = new double[14, 12];
        public double[,] CompressionInChord { get; set; } = new double[14, 12];
        public double[,] CompressionInChord_Gravity { get; set; } = new double[14, 12];
        public double[] CompressionInChord_W { get; set; } = new double[14];
        public double[] CompressionInChord_E { get; set; } = new double[14];

        /// <summary>
        /// Created along with the segment, so it is non-null unless a caller assigns null.
        /// </summary>
        public GravityLoadInSegment GravityLoadInSegment1 { get; set; } = new GravityLoadInSegment();
    }
}
