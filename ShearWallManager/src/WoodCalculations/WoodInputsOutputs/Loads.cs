/*
 * Stores a member's load inputs in two parallel sets, the plain arrays and their _Precomb
 * counterparts, next to the percentage, deflection and design-method settings. Most arrays are
 * sized with 7 slots in the first dimension and 8 in the last, which the existing comments
 * describe as a condition/factor index and a repetition index. Any code filling them must keep
 * those indices within 0–6 and 0–7, or it gets an IndexOutOfRangeException. Unlike the fixed
 * arrays, the two lists grow as entries are added.
 */
using ShearWallManager.Models;
using System;
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs
{
    public class Loads
    {
        public string PreCombined { get; set; } = "y";
        public string SegmentInLoads { get; set; } = "Span 1";
        public string SelfWeightCalc { get;  set; } = "y";
        public double DeflectionFactor { get; set; }
        public int LiveContinuousPercent { get; set; }
        /// <summary>
        /// Each entry pairs a unit-typed value with a repetition label and an index, so the list
        /// length is not capped at 8 the way the arrays are.
        /// </summary>
        public List<(ForcePerLength inputValue, string stringRepetition, int indexRepetitionInClass)> Uniform { get; set; } = new List<(ForcePerLength, string, int)>();
        public double[,,] StartEnd { get; set; } = new double[7, 3, 8]; //[CondtionFactorIndex, typeofinput0=Start,1=End,2=constant, Repetition index]
        public double[,] TribWidth {  get; set; } = new double[7, 8];
        /// <summary>
        /// Variable has four dimensions, [7,3,7,8], while Variable_Precomb has three, [7,3,8], so
        /// values cannot be copied slot for slot between them.
        /// </summary>
        public double[,,,] Variable { get; set; } = new double[7, 3, 7, 8];
        public double[,,] StartEndVariable { get; set; } = new double[7, 3, 8];
        public double[,] TribWidthVariable { get; set; } = new double[7, 8];
        /// <summary>
        /// Concentrated is a public field rather than a property, and it also starts as an empty
        /// list. Each entry adds a Length position to the value, label and index.
        /// </summary>
        public List<(Force inputValue, string stringRepetition, int indexRepetitionInClass, Length locationParallel)> Concentrated = new List<(Force, string, int, Length)>();
        public double[,] Dist { get; set; } = new double[7, 8];
        public double[,,] Moment { get; set; } = new double[7, 7, 8];
        public double[,] DistMoment { get; set; } = new double[7, 8];
        public double[,] Uniform_Precomb { get; set; } = new double[7, 8];
        public double[,,] StartEnd_Precomb { get; set; } = new double[7, 3, 8]; //[CondtionFactorIndex, typeofinput0=Start,1=End,2=constant, Repetition index]
        public double[,] TribWidth_Precomb { get; set; } = new double[7, 8];
        public double[,,] Variable_Precomb { get; set; } = new double[7, 3, 8];
        public double[,,] StartEndVariable_Precomb { get; set; } = new double[7, 3, 8];
        public double[,] TribWidthVariable_Precomb { get; set; } = new double[7, 8];
        public double[,] Concentrated_Precomb { get; set; } = new double[7, 8];
        public double[,] Dist_Precomb { get; set; } = new double[7, 8];
        public double[,] Moment_Precomb { get; set; } = new double[7, 8];
        public double[,] DistMoment_Precomb { get; set; } = new double[7, 8];
        /// <summary>
        /// The defaults split 65 + 35 = 100 percent. Nothing here keeps the two summing to 100 if
        /// one of them is changed.
        /// </summary>
        public int DeadPercent { get; set; } = 65;
        public int LivePercent { get; set; } = 35;
        public  string DesignMethod { get; set; } = "ASD";

        /// <summary>
        /// This private array holds six labels, fewer than the 7 slots in the first array
        /// dimension, so that index is not a direct position in this list.
        /// </summary>
        private string[] loadCase = new string[] { "D", "L", "Lr", "S", "W", "E" };
    }
}
