/*
 * Keeps one beam calculation's values as a serializable object, each starting from a default:
 * section and material numbers, support and span data, load tables in fixed-size multidimensional
 * arrays, limit and code settings, and report header text. Clone makes an independent copy by
 * taking a memberwise copy and then replacing every array and the logo image with copies of their
 * own, so edits to the copy's tables don't reach the original. Location pairs a text label with a
 * numeric position and sorts by that position.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Beam
{
    /// <summary>
    /// The attribute lets the object go through .NET serialization and is what Clone's
    /// IsSerializable check looks for; it isn't inherited, so a subclass needs its own.
    /// </summary>
    [System.Serializable]
    public class CalculationResult : System.ICloneable
    {
        
        /// <summary>
        /// Besides ToString, no member here reads Amount; it is set by the one-argument constructor
        /// or the property.
        /// </summary>
        private decimal amount;

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        /// Field initializers run first, so spanLength is already a length-8 array; spans 1 and 2
        /// get 10.0, while index 0 and spans 3 to 7 stay 0.
        /// </summary>
        public CalculationResult()
        {
            spanLength[1] = spanLength[2] = 10.0;
        }

        /// <summary>
        /// Field initializers still run, so every array and default is set as in the parameterless
        /// constructor, but this path skips the 10.0 span lengths and leaves all of spanLength at
        /// 0.
        /// </summary>
        public CalculationResult(decimal amount)
        {
            this.amount = amount;
        }

        /// <summary>
        /// Strings need no copying because they are immutable, and double elements are values, so
        /// one array-level Clone per field gives a full copy of the numeric data; callers cast the
        /// returned object back to CalculationResult.
        /// </summary>
        public object Clone()
        {
            // The check reads the runtime type, so it passes for CalculationResult itself and
            // returns null only for a subclass without its own Serializable attribute.
            if (!this.GetType().IsSerializable)
            {
                return null;
            }

            // MemberwiseClone copies every field, including Amount, the strings and the bools, but
            // leaves array and image fields pointing at the original's objects, which the lines
            // below replace.
            var copy = (CalculationResult)this.MemberwiseClone();
            // Each array field is swapped for its own copy of the same shape, so writing
            // copy.Uniform[0, 0, 0] leaves this object's Uniform unchanged; a null array stays
            // null.
            copy.spanLength = CopyArray(spanLength);
            copy.uniform = CopyArray(uniform);
            copy.startEnd = CopyArray(startEnd);
            copy.tribWidth = CopyArray(tribWidth);
            copy.variable = CopyArray(variable);
            copy.startEndVariable = CopyArray(startEndVariable);
            copy.tribWidthVariable = CopyArray(tribWidthVariable);
            copy.concentrated = CopyArray(concentrated);
            copy.dist = CopyArray(dist);
            copy.moment = CopyArray(moment);
            copy.distMoment = CopyArray(distMoment);
            copy.uniformPre = CopyArray(uniformPre);
            copy.startEndPre = CopyArray(startEndPre);
            copy.tribWidthPre = CopyArray(tribWidthPre);
            copy.variablePre = CopyArray(variablePre);
            copy.startEndVariablePre = CopyArray(startEndVariablePre);
            copy.tribWidthVariablePre = CopyArray(tribWidthVariablePre);
            copy.concentratedPre = CopyArray(concentratedPre);
            copy.distPre = CopyArray(distPre);
            copy.momentPre = CopyArray(momentPre);
            copy.distMomentPre = CopyArray(distMomentPre);
            copy.serviceFactors_UserDefined = CopyArray(serviceFactors_UserDefined);
            copy.factoredFactors_UserDefined = CopyArray(factoredFactors_UserDefined);
            // The null-conditional keeps a null logo null; otherwise Image.Clone makes a separate
            // image object, so disposing one side doesn't dispose the other.
            copy.logo = (Image)logo?.Clone();
            return copy;
        }

        /// <summary>
        /// Generic over the field's declared type so each caller gets a typed result without its
        /// own cast; it returns null when the input is null or isn't an Array, and otherwise an
        /// Array.Clone with the same rank and lengths.
        /// </summary>
        private static T CopyArray<T>(T array) where T : class
        {
            return (T)(array as System.Array)?.Clone();
        }

        /// <summary>
        /// For example, Amount 12.5 gives "Amount: 12.5"; the decimal is formatted with the current
        /// culture.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Amount: {0}", amount);
        }

        public string BeamType { get; set; } = "Sawn"; //CombinationBeam Sawn, Glulam, User
        public string SizeUserDefined { get; set; } = "n";  //AddMemberWindow
        public string SpeciesRegion { get; set; } = "Southern Pine"; //AddMemberWindow - Sawn, Glulam

        public string CompositeType { get; set; } = "LP SolidStart LVL"; //AsmemberWindow - Composite
        public string NominalSize { get; set; } = "2x4"; //AsmemberWindow - Sawn
        public double BeamHeight { get; set; } = 7.25; //AsmemberWindow - Sawn
        public double BeamWidth { get; set; } = 3.5; //AsmemberWindow - Sawn
        /// <summary>
        /// These are independent auto-properties, so changing BeamHeight or BeamWidth doesn't
        /// update them. The defaults agree with a 3.5 by 7.25 rectangle: 3.5 × 7.25 = 25.375,
        /// stored as 25.38; 3.5 × 7.25³ / 12 ≈ 111.1 and 3.5 × 7.25² / 6 ≈ 30.66; with the sides
        /// swapped, 7.25 × 3.5³ / 12 ≈ 25.9 and 7.25 × 3.5² / 6 ≈ 14.8.
        /// </summary>
        public double Area { get; set; } = 25.38; //AsmemberWindow - Sawn
        public double Ix { get; set; } = 111.1; //AsmemberWindow - Sawn
        public double Sx { get; set; } = 30.66; //AsmemberWindow - Sawn
        public double Iy { get; set; } = 25.9; //AsmemberWindow - Sawn
        public double Sy { get; set; } = 14.8;  //AsmemberWindow - Sawn
        public int NumberOfSupports { get; set; } = 3; // StructuralInput
        /// <summary>
        /// Eight slots with index 0 unused, so spans run 1 to 7. The property hands out and accepts
        /// the array itself, so callers that write into it change this object.
        /// </summary>
        private double[] spanLength = new double[8]; // StructuralInput

        public double[] SpanLength
        {
            //1=S1.  won't have S0
            get { return spanLength; }
            set { spanLength = value; }
        }

        public string LeftCantExists { get; set; } = "n"; // StructuralInput
        public string RightCantExists { get; set; } = "n"; // StructuralInput
        public string LeftSupport { get; set; } = "Pinned"; // StructuralInput
        public string RightSupport { get; set; } = "Pinned"; //StructuralInput
        public double SupportLength { get; set; } = 8.0; // StructuralInput
        public string BracingStatus { get; set; } = "Continuous"; //StructuralInput
        public double BracingSpacing { get; set; } = 1.0; //StructuralInput
        /// <summary>
        /// new int() and new bool() give 0 and false, the same as no initializer.
        /// </summary>
        public int MoistureContent { get; set; } = new int();
        public bool Flat { get; set; } = new bool();
        public bool Repetitive { get; set; } = new bool();
        public bool PressureTreated { get; set; } = new bool();
        public string ValuesUserDefined { get; set; } = "n"; //StructuralInput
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
        public string CombinationSymbol { get; set; } = "16F-V3";  //Glulam
        public string SpeciesOuterCore { get; set; } = "DF-DF"; //Glulam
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
        public string Grade_Composite { get; set; } = "2900 Fb - 2.0E";   //strProLamGrade
        public double Fbx_Composite { get; set; } = 2900;  //dbProLamAx
        public double Fvx_Composite { get; set; } = 285;   //dbProLamVx
        public double FcxPerpen_Composite { get; set; } = 750;  //dbProLamCPx
        public double Fby_Composite { get; set; } = 2950;  //dbProLamBy
        public double Fvy_Composite { get; set; } = 140;  //dbProLamVy
        public double FcyPerpen_Composite { get; set; } = 550;  //dbProLamCPy
        public double Ft_Composite { get; set; } = 1800;  //dbProLamTax
        public double Fc_Composite { get; set; } = 3200;  //dbProLamC
        public double E_Composite { get; set; } = 2000;  //dbProLamEx
        public double Emin_Composite { get; set; } = 1016; //dbProLamEmin
        public double SpGravity_Composite { get; set; } = 0.55; //dbProLamSG
        public string Temperature { get; set; } = "Less than 100 F"; //strTemperature
        public bool IncisedLumber { get; set; } = true; //chkIncised
        private string preCombined = "n";
        public string PreCombined { get { return preCombined; } set { preCombined = value; } }
        private string segmentInLoads = "Span 1";
        public string SegmentInLoads { get { return segmentInLoads; } set { segmentInLoads = value; } }
        private string selfWeightCalc = "y";
        public string SelfWeightCalc { get { return selfWeightCalc; } set { selfWeightCalc = value; } }
        /// <summary>
        /// The load tables start zero-filled, and each one's last dimension is 8, the same length
        /// as spanLength. The properties pass the arrays by reference, and a setter can store one
        /// of a different shape or null, which Clone then copies as it is.
        /// </summary>
        private double[,,] uniform = new double[7, 7, 8];
        private double[,,] startEnd = new double[7, 3, 8];
        private double[,] tribWidth = new double[7, 8];
        private double[,,,] variable = new double[7, 3, 7, 8];
        private double[,,] startEndVariable = new double[7, 3, 8];
        private double[,] tribWidthVariable = new double[7, 8];
        private double[,,] concentrated = new double[7, 7, 8];
        private double[,] dist = new double[7, 8];
        private double[,,] moment = new double[7, 7, 8];
        private double[,] distMoment = new double[7, 8];

        public double[,,] Uniform { get { return uniform; } set { uniform = value; } }
        public double[,,] StartEnd { get { return startEnd; } set { startEnd = value; } }
        public double[,] TribWidth { get { return tribWidth; } set { tribWidth = value; } }
        public double[,,,] Variable { get { return variable; } set { variable = value; } }
        public double[,,] StartEndVariable { get { return startEndVariable; } set { startEndVariable = value; } }
        public double[,] TribWidthVariable { get { return tribWidthVariable; } set { tribWidthVariable = value; } }
        public double[,,] Concentrated { get { return concentrated; } set { concentrated = value; } }
        public double[,] Dist { get { return dist; } set { dist = value; } }
        public double[,,] Moment { get { return moment; } set { moment = value; } }
        public double[,] DistMoment { get { return distMoment; } set { distMoment = value; } }

        /// <summary>
        /// Four of these tables drop a dimension against their counterparts above: uniformPre,
        /// concentratedPre and momentPre are [7, 8] against [7, 7, 8], and variablePre is [7, 7, 8]
        /// against [7, 3, 7, 8]; the other six keep the same shape.
        /// </summary>
        private double[,] uniformPre = new double[7, 8];
        private double[,,] startEndPre = new double[7, 3, 8];
        private double[,] tribWidthPre = new double[7, 8];
        private double[,,] variablePre = new double[7, 7, 8];
        private double[,,] startEndVariablePre = new double[7, 3, 8];
        private double[,] tribWidthVariablePre = new double[7, 8];
        private double[,] concentratedPre = new double[7, 8];
        private double[,] distPre = new double[7, 8];
        private double[,] momentPre = new double[7, 8];
        private double[,] distMomentPre = new double[7, 8];

        public double[,] UniformPre { get { return uniformPre; } set { uniformPre = value; } }
        public double[,,] StartEndPre { get { return startEndPre; } set { startEndPre = value; } }
        public double[,] TribWidthPre { get { return tribWidthPre; } set { tribWidthPre = value; } }
        public double[,,] VariablePre { get { return variablePre; } set { variablePre = value; } }
        public double[,,] StartEndVariablePre { get { return startEndVariablePre; } set { startEndVariablePre = value; } }
        public double[,] TribWidthVariablePre { get { return tribWidthVariablePre; } set { tribWidthVariablePre = value; } }
        public double[,] ConcentratedPre { get { return concentratedPre; } set { concentratedPre = value; } }
        public double[,] DistPre { get { return distPre; } set { distPre = value; } }
        public double[,] MomentPre { get { return momentPre; } set { momentPre = value; } }
        public double[,] DistMomentPre { get { return distMomentPre; } set { distMomentPre = value; } }

        /// <summary>
        /// The defaults 65 and 35 add up to 100, but the setters accept any int, so nothing here
        /// keeps that sum.
        /// </summary>
        private int deadPercent = 65;
        public int DeadPercent { get { return deadPercent; } set { deadPercent = value; } }
        private int livePercent = 35;
        public int LivePercent { get { return livePercent; } set { livePercent = value; } }
        public string DesignMethod { get; set; } = "ASD";
        internal string distributed_PSF = "y";

        private string segmentInGraph = "Span 1";
        public string SegmentInGraph { get { return segmentInGraph; } set { segmentInGraph = value; } }

        private string combInGraph = "Comb 1";
        public string CombInGraph { get { return combInGraph; } set { combInGraph = value; } }

        /// <summary>
        /// Ratios come in groups A to D: A and B default to 360, C and D to 240. Default declares
        /// fields with these same names.
        /// </summary>
        internal int allow_LDelta_A = 360;
        internal int allow_LDelta_B = 360;
        internal int allow_LDelta_C = 240;
        internal int allow_LDelta_D = 240;

        internal double allow_delta_A = 0.5;
        internal double allow_delta_B = 0.5;
        internal double allow_delta_C = 0.75;
        internal double allow_delta_D = 0.75;

        /// <summary>
        /// Cantilever ratios default to half the interior ones: 360 / 2 = 180 for A and B, 240 / 2
        /// = 120 for C and D.
        /// </summary>
        internal int allowCantilever_LDelta_A = 180;
        internal int allowCantilever_LDelta_B = 180;
        internal int allowCantilever_LDelta_C = 120;
        internal int allowCantilever_LDelta_D = 120;

        /// <summary>
        /// Cantilever values default to double the interior ones: 0.5 × 2 = 1.0 for A and B, 0.75 ×
        /// 2 = 1.5 for C and D.
        /// </summary>
        internal double allowCantilever_delta_A = 1.0;
        internal double allowCantilever_delta_B = 1.0;
        internal double allowCantilever_delta_C = 1.5;
        internal double allowCantilever_delta_D = 1.5;

        internal string interior_LDelta = "y";
        internal string interior_delta = "n";
        internal string cantilever_LDelta = "y";
        internal string cantilever_delta = "n";
        internal string WoodCode = "NDS 2018";
        internal string combinationsCode = "ASCE 7-10/16";
        internal string f1 = "0.5";

        /// <summary>
        /// Tables of 13 by 6 and 12 by 6 values, zero-filled until set; as internal fields they are
        /// reachable only within this assembly.
        /// </summary>
        internal double[,] serviceFactors_UserDefined = new double[13, 6];
        internal double[,] factoredFactors_UserDefined = new double[12, 6];
        private string units = "us";
        public string Units { get { return units; } set { units = value; } }

        //Added 5-12-2020

        public string project { get; set; }
        /// <summary>
        /// These header strings, like project, start null; only demo and first, at "y", and
        /// unitsGlobal, at "us" like units, have defaults. logo also starts null, and Clone keeps
        /// it null.
        /// </summary>
        public string engineer { get; set; }
        public string description { get; set; }
        public string Notes { get; set; }
        public string calcName { get; set; }
        public Image logo { get; set; }
        public string includeLogo { get; set; }
        public string includeCompanyName { get; set; }
        public string companyName { get; set; }
        public string key { get; set; }
        public string demo { get; set; } = "y";
        public string address { get; set; }
        public string city { get; set; }
        public string wideScreen { get; set; }
        public string first { get; set; } = "y";
        public string unitsGlobal { get; set; } = "us";
        public string version { get; set; }


    }

    //For < 2.4. Leave it here for the sake of version
    internal class Location : System.IComparable
    {
        /// <summary>
        /// Sorting Locations with List.Sort or Array.Sort orders them by ascending Loc; Load is
        /// carried along but never compared.
        /// </summary>
        public string Load;
        public double Loc;

        public Location(string load, double loc)
        {
            Load = load;
            Loc = loc;
        }

        //CompareTo() Method
        public int CompareTo(object obj)
        {
            // Works only with another Location: a null or differently typed argument makes
            // otherLoc null, and reading its Loc then throws NullReferenceException. For example,
            // Loc 2.0 against 5.5 gives -1, and equal positions give 0, so the sort leaves their
            // relative order unfixed.
            Location otherLoc = obj as Location;
            return this.Loc.CompareTo(otherLoc.Loc);
        }
    }
}
