/*
 * Holds design results: slenderness values, force, moment, shear and stress tables, strengths,
 * combined-ratio tables, Gyration values and the page count that the report footer prints.
 * Two-dimensional tables are 14 by 12 and one-dimensional ones 14 long, so code filling them must
 * keep indexes within 0–13 and 0–11. Scalars start at zero, except SlendernessLimit at 50 and
 * CombinedRatio_combIndex at 1.
 */
namespace ColumnManager.Models
{
    public class OutputVariables
    {
        public double SlendernessRatio_X { get; set; }

        /// <summary>
        /// SlendernessLimit is the only preset value here; the three ratio values beside it stay 0
        /// until computed.
        /// </summary>
        public double SlendernessLimit { get; set; } = 50;

        public double SlendernessRatio_Y { get; set; }

        public double SlendernessRatio { get; set; }

        public double[,] Pu { get; set; } = new double[14, 12];

        public double FcE1 { get; set; }

        public double FcE2 { get; set; }

        public double[,] Wux { get; set; } = new double[14, 12];

        public double[,] Wuy { get; set; } = new double[14, 12];

        public double[,] Pux { get; set; } = new double[14, 12];

        public double[,] Puy { get; set; } = new double[14, 12];

        public double FbE { get; set; }

        public double[,] Mux { get; set; } = new double[14, 12];

        public double[,] Muy { get; set; } = new double[14, 12];

        public double[,] Vux { get; set; } = new double[14, 12];

        public double[,] Vuy { get; set; } = new double[14, 12];

        /// <summary>
        /// CombinedRatio_stepIndex and CombinedRatio_combIndex are plain integers; used to read the
        /// tables, any value beyond their bounds throws IndexOutOfRangeException.
        /// </summary>
        public int CombinedRatio_stepIndex { get; set; }

        public int RotationAngle { get; set; }

        public double[,] ft { get; set; } = new double[14, 12];

        public double[,] fc { get; set; } = new double[14, 12];

        public double[,] fbx { get; set; } = new double[14, 12];

        public double[,] fby { get; set; } = new double[14, 12];

        public double[,] fvx { get; set; } = new double[14, 12];

        public double[,] fvy { get; set; } = new double[14, 12];

        public double[] TensionStrength { get; set; } = new double[14];

        public double[] CompressionStrength { get; set; } = new double[14];

        public double[] BendingStrength_X { get; set; } = new double[14];

        public double[] BendingStrength_Y { get; set; } = new double[14];

        public double[] ShearStrength_X { get; set; } = new double[14];

        public double[] ShearStrength_Y { get; set; } = new double[14];

        public double[] FbxAsterisk { get; set; } = new double[14];

        public double[] FbyAsterisk { get; set; } = new double[14];

        public double[,] CombinedRatio_3_9_1 { get; set; } = new double[14, 12];

        public double[,] CombinedRatio_3_9_2 { get; set; } = new double[14, 12];

        public double[,] CombinedRatio_3_9_3 { get; set; } = new double[14, 12];

        public double[,] CombinedRatio_3_9_4 { get; set; } = new double[14, 12];

        public double[,] CombinedRatio_3_9_4a { get; set; } = new double[14, 12];

        public double[,] CombinedRatio_3_9_4b { get; set; } = new double[14, 12];

        public double[,] CombinedRatio_3_9_4c { get; set; } = new double[14, 12];

        public double Gyration_X { get; set; }

        public double Gyration_Y { get; set; }

        public int CombinedRatio_combIndex { get; set; } = 1;

        // Pages
        public int TotalPages { get; set; }
    }
}
