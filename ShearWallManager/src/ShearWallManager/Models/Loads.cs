/*
 * Holds the design options and the input loads for the wall. Gravity loads for dead, live, roof
 * live and snow come as P_ and W_ pairs of five-slot arrays. Wind and seismic loads use 12-by-5
 * grids with a 12-slot pressure array each. Shear inputs V_Wind and V_Seismic share that grid
 * shape. Yes/no options are "y"/"n" strings, and PSpacing reads and writes the same storage as
 * P_Spacing.
 */
namespace ShearWallManager.Models
{
    public class Loads
    {
        public string DesignMethod { get; set; } = "ASD";
        public string BiaxialColumn { get; set; } = "n";
        public string SecondOrder { get; set; } = "n";
        public string PreCombined { get; set; } = "n";

        //SHEAR WALL DESIGN
        //Axial
        public double[] P_Dead { get; set; } = new double[5];
        /// <summary>
        /// Every gravity array has five slots, the same as the second dimension of the wind and
        /// seismic grids.
        /// </summary>
        public double[] W_Dead { get; set; } = new double[5];
        public double[] P_Live { get; set; } = new double[5];
        public double[] W_Live { get; set; } = new double[5];
        public double[] P_RoofLive { get; set; } = new double[5];
        public double[] W_RoofLive { get; set; } = new double[5];
        public double[] P_Snow { get; set; } = new double[5];
        public double[] W_Snow { get; set; } = new double[5];
        /// <summary>
        /// Its first index has 12 slots, the same count as Pressure_Wind, so one index value lines
        /// up across the two.
        /// </summary>
        public double[,] P_Wind { get; set; } = new double[12, 5];
        public double[,] W_Wind { get; set; } = new double[12, 5];
        /// <summary>
        /// One value per first-index slot of P_Wind and W_Wind, with no five-slot dimension.
        /// </summary>
        public double[] Pressure_Wind { get; set; } = new double[12];
        public double[,] P_Seismic { get; set; } = new double[12, 5];
        public double[,] W_Seismic { get; set; } = new double[12, 5];
        public double[] Pressure_Seismic { get; set; } = new double[12];
        /// <summary>
        /// Defaults to 48.0; PSpacing returns this same value.
        /// </summary>
        public double P_Spacing { get; set; } = 48.0;
        /// <summary>
        /// The bearing wall's name for P_Spacing: one value under both names.
        /// </summary>
        public double PSpacing { get => P_Spacing; set => P_Spacing = value; }

        //Shear
        public double[,] V_Wind { get; set; } = new double[12, 5];       //SHEAR WALL DESIGN; 
        /// <summary>
        /// The seismic shear grid matches V_Wind's 12-by-5 shape, so both can be walked with the
        /// same loops.
        /// </summary>
        public double[,] V_Seismic { get; set; } = new double[12, 5];    //SHEAR WALL DESIGN; 
        public string SeismicProvisions { get; set; } = "y";
        public double RedundancyFactor { get; set; } = 1.0;
        public double Sds { get; set; } = 0.45;
        /// <summary>
        /// Stored as display text such as "Story 1", not as a number.
        /// </summary>
        public string StoryInLoads { get; set; } = "Story 1";
    }
}
