/*
 * Holds the complete state of one wood beam design as mutable property bags. BeamModel groups
 * geometry, materials, loads, combination settings, deflection criteria, report and graph
 * settings, calculation arrays and design outputs. Every section except LvlASDfactors and
 * LvlLRFDfactors is created eagerly with defaults, so a new BeamModel can be read without null
 * checks on those sections. Many options are stored as the strings "y" and "n", and ReportService
 * tests them against "y". Array sizes are fixed by the initializers here, and nothing in these
 * classes resizes them.
 */
using System.Drawing;
using BeamManager.Models.Factors;
using BeamManager.WoodCalculations.WoodInputsOutputs;

namespace BeamManager.Models
{
	/// <summary>
	/// Root object that services such as ReportService.Header and Footer read from; each property
	/// is settable, so a whole section can be swapped out at once.
	/// </summary>
	public class BeamModel
	{
		public Geometry Geometry { get; set; } = new Geometry();
		public Materials Materials { get; set; } = new Materials();
		public Loads Loads { get; set; } = new Loads();
		public General General { get; set; } = new General();
		public Graph Graph { get; set; } = new Graph();
		public GlobalVariables GlobalVariables { get; set; } = new GlobalVariables();
		public CriteriaVariables CriteriaVariables { get; set; } = new CriteriaVariables();
		public CombinationsVariables CombinationsVariables { get; set; } = new CombinationsVariables();
		public OutputVariables OutputVariables { get; set; } = new OutputVariables();
		public UnitsVariables UnitsVariables { get; set; } = new UnitsVariables();
		/// <summary>
		/// These two factor sets have no initializer, unlike their siblings, so both are null on a
		/// new BeamModel until assigned.
		/// </summary>
		public LvlASDfactors LvlASDfactors { get; set; }
		public LvlLRFDfactors LvlLRFDfactors { get; set; }
		public Calculations Calculations { get; set; } = new Calculations();
		public GraphImage GraphImage { get; set; } = new GraphImage();
		public WoodDesignOutputs WoodDesignOutputs { get; set; } = new WoodDesignOutputs();
	}

	/// <summary>
	/// Analysis storage: most per-segment arrays hold 8 entries, DF is a 3 by 8 grid, and W_SW
	/// holds 7, one fewer than its neighbours.
	/// </summary>
	public class Calculations
	{
		/// <summary>
		/// All three counts start at 1, not 0.
		/// </summary>
		public int NumberOfCombs { get; set; } = 1;
		public int NumberOfFactoredCombs { get; set; } = 1;
		public int NumberOfServiceCombs { get; set; } = 1;
		public double[] Stiffness { get; set; } = new double[8];
		public double[,] DF { get; set; } = new double[3, 8];
		public double[] W_SW { get; set; } = new double[7];
		public double[] VuLeft { get; set; } = new double[8];
		public double[] VuRight { get; set; } = new double[8];
		public double EffectiveWidth { get; set; }

		/// <summary>
		/// Eight parallel arrays, each of length 8 and zero-filled when the model is created.
		/// </summary>
		public double[] X_60 { get; set; } = new double[8];
		public double[] X_61 { get; set; } = new double[8];
		public double[] X_62 { get; set; } = new double[8];
		public double[] X_63 { get; set; } = new double[8];
		public double[] X_64 { get; set; } = new double[8];
		public double[] X_65 { get; set; } = new double[8];
		public double[] X_66 { get; set; } = new double[8];
		public double[] X_67 { get; set; } = new double[8];

		public double VuLeftMax { get; set; }
		public double VuRightMax { get; set; }

		public int J_VmaxPos { get; set; }
		public int K_VmaxPos { get; set; }

		public int J_VmaxNeg { get; set; }
		public int K_VmaxNeg { get; set; }

		public string Comb_VmaxPos { get; set; }
		public string Comb_VmaxNeg { get; set; }

		public string Segment_VmaxPos { get; set; }
		public string Segment_VmaxNeg { get; set; }

		public double CBot { get; set; }
		public double CTop { get; set; }

		public double Dv { get; set; }
		public double Beta_CSA { get; set; }
		public double Bt_Pos { get; set; }
		public double Bt_Neg { get; set; }

		/// <summary>
		/// Starts as 8 null strings.
		/// </summary>
		public string[] SupportType { get; set; } = new string[8];
		/// <summary>
		/// Created eagerly through its parameterless constructor, so each Calculations owns its own
		/// instance.
		/// </summary>
		public Combinations.Combinations CombDlg { get; set; } = new Combinations.Combinations();
	}

	public class CombinationsVariables
	{
		public string F1 { get; set; } = "0.5";
		/// <summary>
		/// Both label arrays hold 15 entries, all null until filled.
		/// </summary>
		public string[] Combo { get; set; } = new string[15];
		public string[] ComboService { get; set; } = new string[15];
		/// <summary>
		/// The user-defined factor tables differ in row count, 13 for service and 12 for factored,
		/// with 6 columns each, and both start zero-filled.
		/// </summary>
		public double[,] ServiceFactors_UserDefined { get; set; } = new double[13, 6];
		public double[,] FactoredFactors_UserDefined { get; set; } = new double[12, 6];
	}

	public class CriteriaVariables
	{
		/// <summary>
		/// The four switches are "y"/"n" strings; by default the LDelta switches are on and the
		/// delta switches off, for interior spans and cantilevers alike.
		/// </summary>
		public string Interior_LDelta { get; set; } = "y";
		public string Interior_delta { get; set; } = "n";
		public string Cantilever_LDelta { get; set; } = "y";
		public string Cantilever_delta { get; set; } = "n";
	
		/// <summary>
		/// None of the A–D limits has an initializer, so all sixteen start at 0.
		/// </summary>
		public int Allow_LDelta_A { get; set; }
		public int Allow_LDelta_B { get; set; }
		public int Allow_LDelta_C { get; set; }
		public int Allow_LDelta_D { get; set; }
	
		public double Allow_delta_A { get; set; }
		public double Allow_delta_B { get; set; }
		public double Allow_delta_C { get; set; }
		public double Allow_delta_D { get; set; }
	
		public int AllowCantilever_LDelta_A { get; set; }
		public int AllowCantilever_LDelta_B { get; set; }
		public int AllowCantilever_LDelta_C { get; set; }
		public int AllowCantilever_LDelta_D { get; set; }
	
		public double AllowCantilever_delta_A { get; set; }
		public double AllowCantilever_delta_B { get; set; }
		public double AllowCantilever_delta_C { get; set; }
		public double AllowCantilever_delta_D { get; set; }
	
		/// <summary>
		/// Code selections are kept as display strings rather than enums.
		/// </summary>
		public string WoodCode { get; set; } = "NDS 2018";
		public string CombinationsCode { get; set; } = "ASCE 7-10/16";
	}

	public class General
	{
		public string Project { get; set; }
		public string Engineer { get; set; }
		public string Description { get; set; }
		public string Notes { get; set; }
	}

	public class Geometry
	{
		public string BeamType { get; set; } = "Rect";
		public string SizeUserDefined { get; set; } = "n";
		public string SpeciesRegion { get; set; } = "Southern Pine";
		public string CompositeType { get; set; } = "LP SolidStart LVL";
		public string NominalSize { get; set; } = "2x4";
		/// <summary>
		/// The section properties default to values consistent with width 3.5 and height 7.25: Area
		/// 3.5 × 7.25 = 25.375 ≈ 25.38, Ix = 3.5 × 7.25³ / 12 ≈ 111.1, Sx = 3.5 × 7.25² / 6 ≈
		/// 30.66, Iy = 7.25 × 3.5³ / 12 ≈ 25.9, Sy = 7.25 × 3.5² / 6 ≈ 14.8. They are independent
		/// properties, so changing BeamHeight or BeamWidth does not update them.
		/// </summary>
		public double BeamHeight { get; set; } = 7.25;
		public double BeamWidth { get; set; } = 3.5;
		public double Area { get; set; } = 25.38;
		public double Ix { get; set; } = 111.1;
		public double Sx { get; set; } = 30.66;
		public double Iy { get; set; } = 25.9;
		public double Sy { get; set; } = 14.8;
	
		public int NumberOfSupports { get; set; } = 2;
	
		/// <summary>
		/// Cantilever presence is a "y"/"n" string, "n" on both ends by default.
		/// </summary>
		public string LeftCantExists { get; set; } = "n";
		public string RightCantExists { get; set; } = "n";

		/// <summary>
		/// Eight span lengths, all zero until set.
		/// </summary>
		public double[] SpanLength { get; set; } = new double[8];
	
		public string LeftSupport { get; set; } = "Pinned";
		public string RightSupport { get; set; } = "Pinned";
		public double SupportLength { get; set; } = 12;
	
		public string BracingStatus { get; set; } = "Continuous";
		public double BracingSpacing { get; set; } = 1;
		public bool LoadsAtBracingPoints { get; set; } = true;
		/// <summary>
		/// The three bracing grids share one 7 by 8 shape; BracingTop and BracingBottom start with
		/// null strings.
		/// </summary>
		public double[,] BracingDistance { get; set; } = new double[7, 8];
		public string[,] BracingTop { get; set; } = new string[7, 8];
		public string[,] BracingBottom { get; set; } = new string[7, 8];
	}

	/// <summary>
	/// Report-wide settings with no initializers, so every string and image starts null.
	/// ReportService.Header treats IncludeLogo and IncludeCompanyName as on only when they equal
	/// "y", and Footer draws Watermark only when Demo equals "y".
	/// </summary>
	public class GlobalVariables
	{
		public string CalcName { get; set; }
		public Image Logo { get; set; }
		public string IncludeLogo { get; set; }
		public string IncludeCompanyName { get; set; }
		public string CompanyName { get; set; }
		public string Key { get; set; }
		public string Demo { get; set; }
		public string Address { get; set; }
		public string City { get; set; }
		public string WideScreen { get; set; }
		public string First { get; set; }
		public string UnitsGlobal { get; set; }
		public string Version { get; set; }
		public Image Watermark { get; set; }
		public Image WatermarkEdu { get; set; }
	}

	/// <summary>
	/// Selection labels for the diagrams, defaulting to the first span and first combination.
	/// </summary>
	public class Graph
	{
		public string SegmentInDiagrams { get; set; } = "Span 1";
		public string CombInDiagrams { get; set; } = "Comb 1";
	}

	/// <summary>
	/// Holds rendered diagram images; all are null until assigned.
	/// </summary>
	public class GraphImage
	{
		public Image GraphImage3b { get; set; }
		public Image GraphImage6a { get; set; }
		public Image GraphImage6b { get; set; }
		public Image GraphImage6c { get; set; }
		public Image GraphImage7 { get; set; }
		public Image GraphImage8 { get; set; }
		public Image GraphImage12 { get; set; }
		public Image GraphImage13 { get; set; }
		public Image GraphImage14 { get; set; }
		public Image GraphImage15 { get; set; }
		public Image GraphImage16 { get; set; }
		public Image GraphImage16a { get; set; }
	}

	/// <summary>
	/// Load input tables. Each *_Precomb table drops the middle dimension of 7 from its
	/// counterpart: Uniform, Concentrated and Moment are 7×7×8 while their _Precomb forms are 7×8,
	/// and Variable is 7×3×7×8 against 7×3×8. StartEnd, StartEndVariable and the TribWidth tables
	/// keep the same shape in both forms.
	/// </summary>
	public class Loads
	{
		public string PreCombined { get; set; } = "y";
		public string SegmentInLoads { get; set; } = "Span 1";
		public string SelfWeightCalc { get; set; } = "y";
		public double[,,] Uniform { get; set; } = new double[7, 7, 8];
		public double[,,] StartEnd { get; set; } = new double[7, 3, 8];
		public double[,] TribWidth { get; set; } = new double[7, 8];
	
		public double[,,,] Variable { get; set; } = new double[7, 3, 7, 8];
		public double[,,] StartEndVariable { get; set; } = new double[7, 3, 8];
		public double[,] TribWidthVariable { get; set; } = new double[7, 8];
	
		public double[,,] Concentrated { get; set; } = new double[7, 7, 8];
	
		public double[,] Dist { get; set; } = new double[7, 8];
	
		public double[,,] Moment { get; set; } = new double[7, 7, 8];
		public double[,] DistMoment { get; set; } = new double[7, 8];

		public double[,] Uniform_Precomb { get; set; } = new double[7, 8];
		public double[,,] StartEnd_Precomb { get; set; } = new double[7, 3, 8];
		public double[,] TribWidth_Precomb { get; set; } = new double[7, 8];
	
		public double[,,] Variable_Precomb { get; set; } = new double[7, 3, 8];
		public double[,,] StartEndVariable_Precomb { get; set; } = new double[7, 3, 8];
		public double[,] TribWidthVariable_Precomb { get; set; } = new double[7, 8];
	
		public double[,] Concentrated_Precomb { get; set; } = new double[7, 8];
	
		public double[,] Dist_Precomb { get; set; } = new double[7, 8];
	
		public double[,] Moment_Precomb { get; set; } = new double[7, 8];
		public double[,] DistMoment_Precomb { get; set; } = new double[7, 8];
	
		/// <summary>
		/// The default split sums to 100 (65 + 35), but nothing here keeps that sum when either
		/// value changes.
		/// </summary>
		public int DeadPercent { get; set; } = 65;
		public int LivePercent { get; set; } = 35;
		public string DesignMethod { get; set; } = "ASD";
	}

	/// <summary>
	/// Allowable values for several material families side by side: base values, x- and y-axis
	/// values, and a _Composite group, each with its own defaults and nothing in this class linking
	/// them.
	/// </summary>
	public class Materials
	{
		public string ValuesUserDefined { get; set; } = "n";

		public string Species { get; set; } = "Alaska Cedar";
		public string Grade { get; set; } = "No. 1";
		public double Fb { get; set; } = 1500;
		public double Ft { get; set; } = 1000;
		public double Fv { get; set; } = 175;
		public double FcPerpen { get; set; } = 565;
		public double FcParallel { get; set; } = 1650;
		public double E { get; set; } = 1600;
		public double Emin { get; set; } = 580;
		public double SpGravity { get; set; } = 0.47;
		public string CombinationSymbol { get; set; } = "16F-V3";
	
		/// <summary>
		/// MoistureContent defaults to 0 and these three flags to false, while IncisedLumber
		/// defaults to true.
		/// </summary>
		public int MoistureContent { get; set; }
		public bool Flat { get; set; }
		public bool Repetitive { get; set; }
		public bool PressureTreated { get; set; }
	
		public string SpeciesOuterCore { get; set; } = "DF-DF";
	
		/// <summary>
		/// The axis groups start equal to the base fields: FbxPos, FbxNeg and Fby to Fb, the
		/// perpendicular values to FcPerpen, Fvx and Fvy to Fv, and all six E values to E. They are
		/// separate properties and do not follow later changes to those fields.
		/// </summary>
		public double FbxPos { get; set; } = 1500;
		public double FbxNeg { get; set; } = 1500;
	
		public double FcxPerpenTension { get; set; } = 565;
		public double FcxPerpenCompression { get; set; } = 565;
	
		public double Fvx { get; set; } = 175;
	
		public double ExTrue { get; set; } = 1600;
		public double ExApp { get; set; } = 1600;
		public double ExMin { get; set; } = 1600;
	
		public double Fby { get; set; } = 1500;
		public double FcyPerpen { get; set; } = 565;
		public double Fvy { get; set; } = 175;
	
		public double EyTrue { get; set; } = 1600;
		public double EyApp { get; set; } = 1600;
		public double EyMin { get; set; } = 1600;
	
		public double Ft_5A { get; set; } = 1000;
		public double Fc { get; set; } = 1000;
		public double SpGravityTopBot { get; set; } = 0.47;
		public double SpGravitySide { get; set; } = 0.47;
	
		public string Grade_Composite { get; set; } = "2900 Fb - 2.0E";
		public double Fbx_Composite { get; set; } = 2900;
		public double Fvx_Composite { get; set; } = 285;
		public double FcxPerpen_Composite { get; set; } = 750;
	
		public double Fby_Composite { get; set; } = 2950;
		public double Fvy_Composite { get; set; } = 140;
		public double FcyPerpen_Composite { get; set; } = 550;
	
		public double Ft_Composite { get; set; } = 1800;
		public double Fc_Composite { get; set; } = 3200;
	
		public double E_Composite { get; set; } = 2000;
		public double Emin_Composite { get; set; } = 1016;
	
		public double SpGravity_Composite { get; set; } = 0.55;
	
		public string Temperature { get; set; } = "Less than 100 F";
		public bool IncisedLumber { get; set; } = true;
	}
}
