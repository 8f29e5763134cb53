/*
 * Converts the loads of a BeamManager beam model into the form the wood calculations read. The
 * constructor scans the model's three-dimensional concentrated and uniform load arrays. Each
 * nonzero entry becomes a tuple holding a unit-wrapped magnitude, a load-case letter and a pattern
 * number, and concentrated loads also get a location. All other load arrays and settings are then
 * assigned straight from the model, replacing the initial values declared here.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using WoodCalculations.Calculations.UnitVariables;


namespace WoodCalculations.WoodInputsOutputs
{
    public partial class Loads
    {
        //////////////////  Loads ///////////////////
        //Parameters Defined in file 'Loads.cs'
        //Element 'Concentrated' no Code files reference it >.<
        public string PreCombined { get; set; } = "y"; // hard code setting to 'y' since the other options are not avaialbe in project 1
        /// <summary>
        /// The only constructor overwrites this initial value and those of PreCombined,
        /// SelfWeightCalc, DeadPercent, LivePercent and DesignMethod with the model's values.
        /// </summary>
        public string SegmentInLoads { get; set; } = "Span 1";
        //Element 'SelfWeightCalc' no Code files reference it >.<
        public string SelfWeightCalc { get; set; } = "y";
        public int DeadPercent { get; set; } = 65;
        public int LivePercent { get; set; } = 35;
        /// <summary>
        /// The constructor does not set DeflectionFactor or LiveContinuousPercent, so both stay 0.
        /// </summary>
        public double DeflectionFactor { get; set; }
        public int LiveContinuousPercent { get; set; }
        /// <summary>
        /// The constructor fills this list in scan order: load number, then load case, then
        /// pattern. The load number itself is not kept, so nonzero entries for different load
        /// numbers with the same case and pattern become separate items that look alike.
        /// </summary>
        public List<(ForcePerLength magnitude, string direction, int pattern)> Uniform { get; set; } = new List<(ForcePerLength, string, int)>();

        /// <summary>
        /// The constructor replaces each of these preallocated arrays with the model's array by
        /// reference, so the sizes given here do not limit what is held after construction.
        /// </summary>
        public double[,,] StartEnd { get; set; } = new double[7, 3, 8];
        // [load number 1-6][0 = magnitude, 1 = tributary width]
        public double[,] TribWidth { get; set; } = new double[7, 8];
        public double[,,,] Variable { get; set; } = new double[7, 3, 7, 8];
        public double[,,] StartEndVariable { get; set; } = new double[7, 3, 8];
        public double[,] TribWidthVariable { get; set; } = new double[7, 8];
        public List<(Force magnitude, string direction, int pattern, Length location)> Concentrated = new List<(Force, string, int, Length)>();

        public double[,] Dist { get; set; } = new double[7, 8];
        public double[,,] Moment { get; set; } = new double[7, 7, 8];
        public double[,] DistMoment { get; set; } = new double[7, 8];
        public double[,] Uniform_Precomb { get; set; } = new double[7, 8];
        public double[,,] StartEnd_Precomb { get; set; } = new double[7, 3, 8];
        public double[,] TribWidth_Precomb { get; set; } = new double[7, 8];
        public double[,,] Variable_Precomb { get; set; } = new double[7, 3, 8];
        public double[,,] StartEndVariable_Precomb { get; set; } = new double[7, 3, 8];
        public double[,] TribWidthVariable_Precomb { get; set; } = new double[7, 8];
        // [row 1 = load magnitude (0, 2), row 2 = load direction (x, z), row 3 = pattern (1, 2), [row 4 = load location (from support) = length (7-13)][column index 1-6 (element numbers??)]
        public double[,] Concentrated_Precomb { get; set; } = new double[7, 8];

        public double[,] Dist_Precomb { get; set; } = new double[7, 8];
        public double[,] Moment_Precomb { get; set; } = new double[7, 8];
        public double[,] DistMoment_Precomb { get; set; } = new double[7, 8];
        public string DesignMethod { get; set; } = "ASD";

        /// <summary>
        /// The middle index j of the model's load arrays picks a case letter through loadCase[j -
        /// 1]: j = 1 gives "D", j = 3 gives "Lr" and j = 6 gives "E".
        /// </summary>
        private string[] loadCase = { "D", "L", "Lr", "S", "W", "E" };

        // Constructor
        public Loads(BeamManager.Models.BeamModel _beamModel)
        {
             BeamManager.Models.Loads loadsTemp = _beamModel.Loads;
             WoodCalculations.Calculations.UnitVariables.UnitVariables unitVariablesTemp =
                 new UnitVariables(_beamModel, false);

            //Example of how to iterate thorough all the load arrays.  Here we're putting the non-zero ones into the list
            for (int i = 1; i < 7; i++)
            {
                // Index 0 of every dimension is skipped. The model's Concentrated and Uniform
                // arrays must reach indices 6, 6 and 7, and Dist must reach 6 and 7, or the loop
                // throws IndexOutOfRangeException.
                for (int j = 1; j < 7; j++)
                {
                    for (int k = 1; k < 8; k++)
                    {

                        //Concentrated 
                        if (_beamModel.Loads.Concentrated[i, j, k] != 0)
                        {
                            // The location comes from Dist[i, k], indexed by load number and pattern.
                            Concentrated.Add((new Force(_beamModel.Loads.Concentrated[i, j, k],
                                unitVariablesTemp.forceUnit),
                                               loadCase[j-1],
                                               k,
                                               new Length(_beamModel.Loads.Dist[i, k], unitVariablesTemp.lengthUnit)));

                        }

                        // Only exact zeros are skipped, so negative magnitudes are kept. For
                        // example, Uniform[2, 3, 1] = 0.5 adds (0.5 in the force-per-length unit,
                        // "Lr", 1).
                        if (_beamModel.Loads.Uniform[i, j, k] != 0)
                        {
                            Uniform.Add((new ForcePerLength(_beamModel.Loads.Uniform[i, j, k], 
                                                                            unitVariablesTemp.forcePerLengthUnit),
                                                        loadCase[j - 1],
                                                        k));
                        }
                    }
                }
            }

            // From here on the model's arrays are shared by reference rather than copied, so
            // changes made through this object reach the model.
            this.Concentrated_Precomb = loadsTemp.Concentrated_Precomb;
            this.DeadPercent = loadsTemp.DeadPercent;
            this.Dist = loadsTemp.Dist;
            this.DistMoment = loadsTemp.DistMoment;
            this.DistMoment_Precomb = loadsTemp.DistMoment_Precomb;
            this.Dist_Precomb = loadsTemp.Dist_Precomb;
            this.LivePercent = loadsTemp.LivePercent;
            this.Moment = loadsTemp.Moment;
            this.Moment_Precomb = loadsTemp.Moment_Precomb;
            this.PreCombined = loadsTemp.PreCombined;
            this.SegmentInLoads = loadsTemp.SegmentInLoads;
            this.SelfWeightCalc = loadsTemp.SelfWeightCalc;
            this.StartEnd = loadsTemp.StartEnd;
            this.StartEnd_Precomb = loadsTemp.StartEnd_Precomb;
            this.StartEndVariable = loadsTemp.StartEndVariable;
            this.StartEndVariable_Precomb = loadsTemp.StartEndVariable_Precomb;
            this.TribWidth = loadsTemp.TribWidth;
            this.TribWidth_Precomb = loadsTemp.TribWidth_Precomb;
            this.TribWidthVariable = loadsTemp.TribWidthVariable;
            this.TribWidthVariable_Precomb = loadsTemp.TribWidthVariable_Precomb;
            this.Uniform_Precomb = loadsTemp.Uniform_Precomb;
            this.Variable = loadsTemp.Variable;
            this.Variable_Precomb = loadsTemp.Variable_Precomb;
            this.DesignMethod = loadsTemp.DesignMethod;

        }
    }
}
