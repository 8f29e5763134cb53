/*
 * Collects one wall's calculation results. These are per-combination loads, stresses, capacities
 * and code-check ratios, indices that locate selected cases, and lists of per-story shear and
 * chord results. Most arrays have 14 slots on their first index, one per combination; grids add 12
 * steps, and the three-dimensional load arrays add a further 5 slots. The per-story classes fill
 * their Segments lists in their constructors, one entry per segment passed in. The three result
 * lists start null and must be assigned before they are read. TotalPages supplies the total that
 * ReportService.Footer prints.
 */
using System.Collections.Generic;
using System.Linq;

namespace ShearWallManager.Models
{
    public class OutputVariables
    {
        #region Constant
        /// <summary>
        /// A settable property with a default of 50, so code may change it despite its region name.
        /// </summary>
        public double SlendernessLimit { get; set; } = 50;
        #endregion
        #region DETAILED CODE REPORT
        //SLENDERNESS
        public double SlendernessRatio_X { get; set; }
        /// <summary>
        /// The X and Y ratios are kept separately from the combined ratio below.
        /// </summary>
        public double SlendernessRatio_Y { get; set; }
        public double SlendernessRatio { get; set; }

        //ADJUSTED STRENGTHS
        public double FcE1 { get; set; }
        public double FcE2 { get; set; }
        public double FbE { get; set; }

        //CODE CHECK
        public int CombinedRatio_stepIndex { get; set; }
        public int RotationAngle { get; set; }
        #endregion

        #region MAIN
        //LOADS
        public double[] SWu { get; set; } = new double[14];
        /// <summary>
        /// Indexed [combination, step, slot]; the last index has five slots, like the per-row
        /// arrays in Loads.
        /// </summary>
        public double[,,] Pu { get; set; } = new double[14, 12, 5];
        public double[,,] WuVer { get; set; } = new double[14, 12, 5];
        public double[,,] VuHor { get; set; } = new double[14, 12, 5];
        public double[,,] Vu_Wind { get; set; } = new double[14, 12, 5];
        public double[,,] Vu_Seismic { get; set; } = new double[14, 12, 5];
        public double[,] Mux { get; set; } = new double[14, 12];
        public double[,] Muy { get; set; } = new double[14, 12];
        public double[,] Vux { get; set; } = new double[14, 12];
        public double[,] Vuy { get; set; } = new double[14, 12];
        public double[,] Pu_Stud { get; set; } = new double[14, 12];
        // Bearing wall: vertical line load and horizontal pressure per [comb, step]
        public double[,] WuVert { get; set; } = new double[14, 12];
        /// <summary>
        /// Shares the [combination, step] shape of WuVert, so both can be read with the same
        /// indices.
        /// </summary>
        public double[,] WuHor { get; set; } = new double[14, 12];

        //STRESSES
        public double[,] ft { get; set; } = new double[14, 12];
        /// <summary>
        /// Each stress grid is 14 by 12, matching the load grids, so one [comb, step] pair reads a
        /// stress and its load.
        /// </summary>
        public double[,] fc { get; set; } = new double[14, 12];
        public double[,] fbx { get; set; } = new double[14, 12];
        public double[,] fby { get; set; } = new double[14, 12];
        public double[,] fvx { get; set; } = new double[14, 12];
        public double[,] fvy { get; set; } = new double[14, 12];

        //CAPACITY
        public double[] TensionStrength { get; set; } = new double[14];
        /// <summary>
        /// One capacity per combination: capacities vary by combination but not by step.
        /// </summary>
        public double[] CompressionStrength { get; set; } = new double[14];
        public double[] BendingStrength_X { get; set; } = new double[14];
        public double[] BendingStrength_Y { get; set; } = new double[14];
        public double[] ShearStrength_X { get; set; } = new double[14];
        public double[] ShearStrength_Y { get; set; } = new double[14];
        public double[] FbxAsterisk { get; set; } = new double[14];
        public double[] FbyAsterisk { get; set; } = new double[14];

        //CODE CHECK
        public double[,] CombinedRatio_3_9_1 { get; set; } = new double[14, 12];
        /// <summary>
        /// Each check has its own 14-by-12 grid, so one [comb, step] pair can be compared across
        /// all seven checks.
        /// </summary>
        public double[,] CombinedRatio_3_9_2 { get; set; } = new double[14, 12];
        public double[,] CombinedRatio_3_9_3 { get; set; } = new double[14, 12];
        public double[,] CombinedRatio_3_9_4 { get; set; } = new double[14, 12];
        public double[,] CombinedRatio_3_9_4a { get; set; } = new double[14, 12];
        public double[,] CombinedRatio_3_9_4b { get; set; } = new double[14, 12];
        public double[,] CombinedRatio_3_9_4c { get; set; } = new double[14, 12];
        /// <summary>
        /// Defaults to 1 rather than 0.
        /// </summary>
        public int CombinedRatio_combIndex { get; set; } = 1;


        //UNITY CHECK
        public double[,] ft_Ratio { get; set; } = new double[5, 5]; //SHEAR WALL DESIGN
        /// <summary>
        /// Unlike the 14-by-12 grids, the two unity-check arrays are 5 by 5.
        /// </summary>
        public double[,] fc_Ratio { get; set; } = new double[5, 5]; //SHEAR WALL DESIGN
        #endregion

        #region COMPARISON
        /// <summary>
        /// The index fields here default to 1, while the step and segment fields default to 0.
        /// </summary>
        public int ShearCapacityIndex { get; set; } = 1;
        /// <summary>
        /// The tension and compression chords each keep their own step, index and segment, so their
        /// locations are recorded independently.
        /// </summary>
        public int TensionChordStep { get; set; }
        public int TensionChordIndex { get; set; } = 1;
        public int TensionChordSegment { get; set; }
        public int CompressionChordStep { get; set; }
        public int CompressionChordIndex { get; set; } = 1;
        public int CompressionChordSegment { get; set; }
        #endregion

        #region ADDITIONAL
        /// <summary>
        /// Both factors default to 1, so multiplying by them changes nothing until they are set.
        /// </summary>
        public double UnblockedCapacityAdjustmentFactor { get; set; } = 1;
        public double SpGravityAdjustmentFactor { get; set; } = 1;
        public double Gyration_X { get; set; }
        public double Gyration_Y { get; set; }
        #endregion

        #region SDS DESIGN
        public double Pressure_Seismic_Sds { get; set; }
        #endregion

        #region Calculation
        public double WallSelfweight { get; set; }
        public double Density { get; set; }
        #endregion

        #region Report Variables
        public int TotalPages { get; set; }
        #endregion
        #region DesignCalculationsList
        /// <summary>
        /// No initializer: these lists are null until assigned, and reading them first throws
        /// NullReferenceException.
        /// </summary>
        public List<AllowableUnitShearCapacity> AllowableUnitShearCapacities { get; set; }
        public List<ShearCapacityPerStory> ShearCapacityPerStory { get; set; }
        public List<ChordAnalysis> ChordAnalysis { get; set; }
        #endregion
    }

    public class AllowableUnitShearCapacity
    {
        /// <summary>
        /// Builds the segment list at construction so callers can index Segments straight away.
        /// </summary>
        public AllowableUnitShearCapacity(int numberOfSegments)
        {
            // The lambda runs once per position, so each entry is a distinct object. For example,
            // 3 gives three separate segments and 0 gives an empty list. A negative count makes
            // Enumerable.Range throw ArgumentOutOfRangeException.
            Segments = Enumerable.Range(0, numberOfSegments).Select(_ => new AllowableUnitShearCapacitySegment()).ToList();
        }

        /// <summary>
        /// Set by the caller; the constructor fills only Segments.
        /// </summary>
        public int StoryNumber { get; set; }
        public List<AllowableUnitShearCapacitySegment> Segments { get; set; }
    }

    public class AllowableUnitShearCapacitySegment
    {
        public int SegmentNumber { get; set; }
        public double SegmentWidth { get; set; }
        public double AspectRatio { get; set; }
        /// <summary>
        /// Defaults to false until a calculation sets it.
        /// </summary>
        public bool ValidSegment { get; set; }
        public double AspectRatioFactor { get; set; }
        public double NominalUnitShearCapacity { get; set; }
        /// <summary>
        /// The wind and seismic figures are kept side by side at both unit and segment level.
        /// </summary>
        public double AllowableUnitShearCapacityWind { get; set; }
        public double AllowableUnitShearCapacitySeismic { get; set; }
        public double ShearCapacityOfSegmentWind { get; set; }
        public double ShearCapacityOfSegmentSeismic { get; set; }
    }

    public class ShearCapacityPerStory
    {
        public int StoryNumber { get; set; }
        public double StoryAllowableWindShearLoad { get; set; }
        public double StoryAllowableSeismicShearLoad { get; set; }
        /// <summary>
        /// Each per-combination array has 14 slots, matching the first dimension of the
        /// OutputVariables arrays.
        /// </summary>
        public double[] StoryWindShearLoad { get; set; } = new double[14];
        public double[] StorySeismicShearLoad { get; set; } = new double[14];
        /// <summary>
        /// One ratio per combination, held alongside the two load arrays of the same length.
        /// </summary>
        public double[] UtilizationRatio { get; set; } = new double[14];
    }

    public class ChordAnalysis
    {
        /// <summary>
        /// Follows the same pattern as AllowableUnitShearCapacity: one new segment per count.
        /// </summary>
        public ChordAnalysis(int numberOfSegments)
        {
            // Each position gets its own instance. A count of 0 gives an empty list; a negative
            // count throws from Enumerable.Range.
            Segments = Enumerable.Range(0, numberOfSegments).Select(_ => new ChordAnalysisSegment()).ToList();
        }

        public int StoryNumber { get; set; }
        public List<ChordAnalysisSegment> Segments { get; set; }
    }
}
