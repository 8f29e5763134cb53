namespace BeamManager.Models
{
    /// <summary>
    /// Class to hold the variables needed to write the reports
    /// </summary>

    public class OutputVariables
    {
        /// <summary>
        /// Holder for analysis results used by the reports. Arrays are sized for up to 68 stations,
        /// 7 unfactored or 14 factored combinations, and 8 spans or supports.
        /// </summary>
        public OutputVariables()
        {
        }

        /// <summary>
        /// Const value for the slenderness factor for timber structures in wet application condition; CL (from NDS 15.3.3)
        /// </summary>
        public const double Phi_c = 0.65;

        /// <summary>
        /// Const value for the slenderness factor for timber structures in dry application condition; CL (from NDS 15.3.3)
        /// </summary>
        public const double Phi_s = 0.85;

        /// <summary>
        /// Number of spans (segments) used in analysis
        /// </summary>
        public int NumberOfSegments { get; set; }

        /// <summary>
        /// Maximum values for each of the load diagrams (Shear, Moment, Delta, Reaction)
        /// </summary>
        public double[,,] Sum { get; set; } = new double[3, 7, 8];

        /// <summary>
        /// Bearing Moment of Inertia. The joists actually are considered to always bear on their solid lumber seats
        /// </summary>
        public double[,] Igross { get; set; } = new double[3, 8];

        /// <summary>
        /// Dead Load control of the support reaction
        /// </summary>
        public double[,] M_Support { get; set; } = new double[8, 7];

        /// <summary>
        /// Maximum factored and unfactored Dead + Live load control of the support moment
        /// </summary>
        public double[,] _Mu_Support { get; set; } = new double[8, 14];

        /// <summary>
        /// Threshold capacity for the maximum Loads
        /// </summary>
        public double PhiM { get; set; } = 0.9;

        /// <summary>
        /// Threshold capacity for the maximum Loads
        /// </summary>
        public double PhiV { get; set; } = 0.75;

        /// <summary>
        /// Threshold capacity for the maximum Loads(Not used)
        /// </summary>
        public double[,] _Mu_SupportUse { get; set; } = new double[8, 14];

        /// <summary>
        /// Shear load diagram values
        /// </summary>
        public double[,,] V { get; set; } = new double[68, 7, 8];

        /// <summary>
        /// Moment load diagram values
        /// </summary>
        public double[,,] M { get; set; } = new double[68, 7, 8];

        /// <summary>
        /// Rotation load diagram values
        /// </summary>
        public double[,,] SlopeLeft { get; set; } = new double[68, 7, 8];

        /// <summary>
        /// Rotation load diagram values
        /// </summary>
        public double[,,] SlopeRight { get; set; } = new double[68, 7, 8];

        /// <summary>
        /// Delta load diagram values
        /// </summary>
        public double[,,] Delta { get; set; } = new double[68, 7, 8];

        /// <summary>
        /// Maximum deflection values
        /// </summary>
        public double[,] MaxDelta { get; set; } = new double[7, 8];

        /// <summary>
        /// Factored Shear values per segment
        /// </summary>
        public double[,,] _Vu { get; set; } = new double[68, 14, 8];

        /// <summary>
        /// Factored moment values per segment
        /// </summary>
        public double[,,] _Mu { get; set; } = new double[68, 14, 8];

        /// <summary>
        /// Unfactored Shear values per segment
        /// </summary>
        public double[,,] _Vs { get; set; } = new double[68, 14, 8];

        /// <summary>
        /// Unfactored moment values per segment
        /// </summary>
        public double[,,] _Ms { get; set; } = new double[68, 14, 8];

        /// <summary>
        /// X position of the analysed member
        /// </summary>
        public double[,] XPoint { get; set; } = new double[68, 8];

        /// <summary>
        /// Maximum Vu in absolute value
        /// </summary>
        public double[,] Vu_MaxAbs { get; set; } = new double[14, 8];

        /// <summary>
        /// Maximum Mu in absolute value
        /// </summary>
        public double[,] Mu_MaxAbs { get; set; } = new double[14, 8];

        //POSITIVE AND NEGATIVE LOADS
        //Max positive factored bending moment
        /// <summary>
        /// Factored bending moment (Mu) at max Mu diagram value (positive)
        /// </summary>
        public double[,] Mu_MaxPos { get; set; } = new double[14, 8];
        /// <summary>
        /// Largest positive factored moment across all spans, one entry per factored combination.
        /// </summary>
        public double[] Mu_MaxPosAllSpans { get; set; } = new double[14];

        /// <summary>
        /// Factored shear force (Vu) at max Vu diagram value (positive)
        /// </summary>
        public double[,] Vu_MaxPos { get; set; } = new double[14, 8];
        /// <summary>
        /// Largest positive factored shear across all spans, one entry per factored combination.
        /// </summary>
        public double[] Vu_MaxPosAllSpans { get; set; } = new double[14];

        /// <summary>
        /// Moment service at maximum positive moment
        /// </summary>
        public double[,] MmaxPosService { get; set; } = new double[14, 8];

        /// <summary>
        /// Moment service at maximum unfactored D load (positive)
        /// </summary>
        public double[,] MmaxPosUnfactored { get; set; } = new double[7, 8];

        /// <summary>
        /// Factored bending moment (Mu) at max Mu diagram value (negative)
        /// </summary>
        public double[,] Mu_MaxNeg { get; set; } = new double[14, 8];
        /// <summary>
        /// Negative factored moment at the left end of each span, indexed by combination and span.
        /// </summary>
        public double[,] Mu_MaxNegLeft { get; set; } = new double[14, 8];
        /// <summary>
        /// Negative factored moment at the right end of each span, indexed by combination and span.
        /// </summary>
        public double[,] Mu_MaxNegRight { get; set; } = new double[14, 8];
        /// <summary>
        /// Largest negative factored moment across all spans, one entry per factored combination.
        /// </summary>
        public double[] Mu_MaxNegAllSpans { get; set; } = new double[14];

        /// <summary>
        ///  Factored shear force (Vu) at max Vu diagram value (negative)
        /// </summary>
        public double[,] Vu_MaxNeg { get; set; } = new double[14, 8];
        /// <summary>
        /// Largest negative factored shear across all spans, one entry per factored combination.
        /// </summary>
        public double[] Vu_MaxNegAllSpans { get; set; } = new double[14];

        /// <summary>
        /// Ru_Service, beneath supports service reaction value organized by load combination
        /// </summary>
        public double[,] Ru_Service { get; set; } = new double[8, 14];

        /// <summary>
        /// Ru, beneath supports factored reaction value organized by load combination
        /// </summary>
        public double[,] Ru { get; set; } = new double[8, 14];

        /// <summary>
        /// Reaction at the supports
        /// </summary>
        public double[,] R { get; set; } = new double[8, 7];
        /// <summary>
        /// Position index of the largest negative moment.
        /// </summary>
        public int Location_MmaxNeg { get; set; }

        /// <summary>
        /// Load combination (Filepath) index for determining the CD factor for specific load combination for silhouettes diagrams 
        /// </summary>
        public int SegmentInDiagramsIndex { get; set; } = 1;

        /// <summary>
        /// Load combination (Filepath) index for determining the CD factor for specific load combination for silhouettes values
        /// </summary>
        public int CombInDiagramsIndex { get; set; } = 1;

        /// <summary>
        /// The span indexes below default to 1, so lookups made before a search runs read index 1.
        /// </summary>
        public int SpanConst { get; set; } = 1;

        public int SpanTest { get; set; } = 1;

        /// <summary>
        /// Maximum Moment No. of Segment (index of segment where is maximum absolute moment)
        /// </summary>
        public int J_MmaxAbs { get; set; } = 1;

        /// <summary>
        /// Maximum positive Moment No. of Segment (index of segment where is maximum positive moment)
        /// </summary>
        public int J_MmaxPos { get; set; } = 1;

        /// <summary>
        /// Maximum negative Moment No. of Segment (index of segment where is maximum negative moment)
        /// </summary>
        public int J_MmaxNeg { get; set; } = 1;

        /// <summary>
        /// Maximum positive Shear No. of Segment (index of segment where is maximum positive shear)
        /// </summary>
        public int J_VmaxPos { get; set; } = 1;

        /// <summary>
        /// Maximum negative Shear No. of Segment (index of segment where is maximum negative shear)
        /// </summary>
        public int J_VmaxNeg { get; set; } = 1;

        /// <summary>
        /// Maximum Moment No. of Combination (index of load combination where is maximum absolute moment)
        /// </summary>
        public int K_MmaxAbs { get; set; } = 1;

        /// <summary>
        /// Maximum positive moment No. of Combination (index of load combination where is maximum positive moment)
        /// </summary>
        public int K_MmaxPos { get; set; } = 1;

        /// <summary>
        /// Maximum negative moment No. of Combination(index of load combination where is maximum negative moment)
        /// </summary>
        public int K_MmaxNeg { get; set; } = 1;

        /// <summary>
        /// Maximum positive shear No. of Combination (index of load combination where is maximum positive shear)
        /// </summary>
        public int K_VmaxPos { get; set; } = 1;

        /// <summary>
        /// Station index of the largest negative moment, defaulting to 1.
        /// </summary>
        public int I_MmaxNeg { get; set; } = 1;

        /// <summary>
        /// Maximum negative shear No. of Combination (index of load combination where is maximum negative shear)
        /// </summary>
        public int K_VmaxNeg { get; set; } = 1;

        /// <summary>
        /// Maximum reaction No. of Segment (index of segment where is maximum reaction)
        /// </summary>
        public int J_RmaxPos { get; set; } = 1;

        /// <summary>
        /// Maximum reaction No. of Combination (index of load combination where is maximum reaction)
        /// </summary>
        public int K_RmaxPos { get; set; } = 1;

        /// <summary>
        /// Segment name of the maximum positive moment
        /// </summary>
        public string Segment_MmaxPos { get; set; } = "Span 1";

        /// <summary>
        /// Segment name of the maximum negative moment
        /// </summary>
        public string Segment_MmaxNeg { get; set; } = "Span 1";

        /// <summary>
        /// Segment name of the maximum deflection
        /// </summary>
        public string Segment_MmaxDeflection { get; set; } = "Span 1";

        /// <summary>
        /// Load combination name for maximum factored positive moment
        /// </summary>
        public string Comb_MmaxPos { get; set; }

        /// <summary>
        /// Load combination name for maximum factored negative moment
        /// </summary>
        public string Comb_MmaxNeg { get; set; }

        /// <summary>
        /// Load combination name for maximum factored positive shear
        /// </summary>
        public string Comb_VmaxPos { get; set; }

        /// <summary>
        /// Load combination name for maximum factored negative shear
        /// </summary>
        public string Comb_VmaxNeg { get; set; }

        /// <summary>
        /// Load combination name for maximum factored reaction 
        /// </summary>
        public string Comb_RmaxPos { get; set; }

        /// <summary>
        /// Governing extreme values, kept together with the J_, K_ and Comb_ members that say where
        /// each occurs.
        /// </summary>
        public double MMaxAbs { get; set; }
        public double MMaxPos { get; set; }
        public double MMaxNeg { get; set; }
        public double VMaxPos { get; set; }
        public double VMaxNeg { get; set; }
        public double RMaxPos { get; set; }

        /// <summary>
        /// Nominal Moment at P=0, Multiplied by total joist depth
        /// </summary>
        public double[,] Mn_P0 { get; set; } = new double[7, 8];

        /// <summary>
        /// Array of values (each value is for specific segment) for calculation bearing strength for nominal shear check
        /// </summary>
        public double[] Vn_Left { get; set; } = new double[8];

        /// <summary>
        /// Array of values (each value is for specific segment) for calculation "mid-span" strength for nominal shear check
        /// </summary>
        public double[] Vn_Center { get; set; } = new double[8];

        /// <summary>
        /// Array of values (each value is for specific segment) for calculation bearing strength for nominal shear check
        /// </summary>
        public double[] Vn_Right { get; set; } = new double[8];

        /// <summary>
        /// Array of values (each value is for specific segment) for calculation PhiVn strength for shear check
        /// </summary>
        public double[] PhiVn_Left { get; set; } = new double[8];

        /// <summary>
        /// Array of values (each value is for specific segment) for calculation "mid-span" strength for shear check
        /// </summary>
        public double[] PhiVn_Center { get; set; } = new double[8];

        /// <summary>
        /// Array of values (each value is for specific segment) for calculation bearing strength for shear check
        /// </summary>
        public double[] PhiVn_Right { get; set; } = new double[8];

        /// <summary>
        /// Deflection results, 9 rows by 8 spans.
        /// </summary>
        public double[,] Deflection { get; set; } = new double[9,8];

        /// <summary>
        /// Values of maximum deflection for each load combination
        /// </summary>
        public double MaxDeflectionDead { get; set; }
        /// <summary>
        /// Each maximum is kept with a K_ index that names the combination where it occurs.
        /// </summary>
        public double MaxDeflectionLiveSnowWind { get; set; }
        public double MaxDeflectionLive { get; set; }
        public double MaxDeflectionLT { get; set; }
        public int K_maxDeflectionDead { get; set; }
        public int K_maxDeflectionLiveSnowWind { get; set; }
        public int K_maxDeflectionLive { get; set; }
        public int K_maxDeflectionLT { get; set; }
        public int KSupp_maxDeflectionLT { get; set; }
        /// <summary>
        /// Index of the deflection limit that governs.
        /// </summary>
        public int LDeltaControls { get; set; }

        /// <summary>
        /// Lambda factor array, which depends on joist type (series: SST, Single DLH, LGT, Double DLH)
        /// </summary>
        public double[] Lambda { get; set; } = new double[8];

        /// <summary>
        /// D Load allowable deflection
        /// </summary>
        public double D { get; set; }

        /// <summary>
        /// Allowed deflection for load combination A
        /// </summary>
        public double[] AllowDelta_LDelta_A { get; set; } = new double[8];

        /// <summary>
        /// Allowed deflection for load combination B
        /// </summary>
        public double[] AllowDelta_LDelta_B { get; set; } = new double[8];

        /// <summary>
        /// Allowed deflection for load combination C
        /// </summary>
        public double[] AllowDelta_LDelta_C { get; set; } = new double[8];

        /// <summary>
        /// Allowed deflection for load combination D
        /// </summary>
        public double[] AllowDelta_LDelta_D { get; set; } = new double[8];

        /// <summary>
        /// Deflection ratio for load combination A
        /// </summary>
        public double DeflectionRatio_A { get; set; }

        /// <summary>
        /// Deflection ratio for load combination B
        /// </summary>
        public double DeflectionRatio_B { get; set; }

        /// <summary>
        /// Deflection ratio for load combination C
        /// </summary>
        public double DeflectionRatio_C { get; set; }

        /// <summary>
        /// Deflection ratio for load combination D
        /// </summary>
        public double DeflectionRatio_D { get; set; }

        /// <summary>
        /// Buckling control. Defines the equation selection (Cross Sectional Area under 30 in2 vs. Cross Sectional Area over 30 in2). Always becomes less than 30.
        /// </summary>
        public double Kcr { get; set; } = 1.5;

        /// <summary>
        /// Label which defines the type of joist for the load diagram (Types: Left End, Right End, Interior)
        /// </summary>
        public string DeflectionInteriorControls { get; set; }
        /// <summary>
        /// Deflection display mode flag.
        /// </summary>
        public int DeflectionCondensed { get; set; }

        /// <summary>
        /// The pages of report (PDF) total. Used in the output to keep track of the page number.
        /// </summary>
        public int TotalPages { get; set; }

        /// <summary>
        /// Array of bearing strength values for the results of each segment
        /// </summary>
        public double[] BearingStrength { get; set; } = new double[14];

        /// <summary>
        /// Minimum absolute shear value for chords
        /// </summary>
        public double[] StrengthShearForce { get; set; } = new double[14];

        /// <summary>
        /// Minimum absolute moment value for chords
        /// </summary>
        public double[] StrengthBendingMoment { get; set; } = new double[14];

        /// <summary>
        /// For video presentation for the load diagrams use only
        /// </summary>
        public string ConcDistributionLabel { get; set; }

        /// <summary>
        /// For video presentation for the load diagrams use only
        /// </summary>
        public string SteelDistributionLabel { get; set; }

        /// <summary>
        /// Minimum span length
        /// </summary>
        public double SpanLengthMin { get; set; }

        /// <summary>
        /// Material density
        /// </summary>
        public double Density { get; set; }

    }

    /// <summary>
    /// Empty type with no members.
    /// </summary>
    public class Reinforcement
    {
        public Reinforcement()
        {
        }
    }
}
