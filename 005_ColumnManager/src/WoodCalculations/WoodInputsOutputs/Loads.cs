using ColumnManager.Models;
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;

/// <summary>
/// Loads--Holds all loads.
/// </summary> 
namespace WoodCalculations.WoodInputsOutputs
{
    /// <summary>
    /// Holds all loads for the column, both per-case arrays and pre-combined arrays.
    /// </summary>
    public class Loads
    {
        public double DeflectionFactor { get; set; }
        public int LiveContinuousPercent { get; set; }

        /// <summary>
        /// Each uniform load carries its own type label and load case number, so entries for the
        /// same case can appear more than once.
        /// </summary>
        public List<(ForcePerLength value, string type, int loadCase)> Uniform { get; set; } = new List<(ForcePerLength value, string type, int loadCase)>();
        public string PreCombined { get; set; } = "y";
        public string SegmentInLoads { get; set; } = "Span 1";
        /// <summary>
        /// Arrays here are sized 7 by 3 by 8; every index used on them must stay below those bounds
        /// or access throws IndexOutOfRangeException.
        /// </summary>
        public double[,,] StartEnd { get; set; } = new double[7, 3, 8];
        public double[,] TribWidth { get; set; } = new double[7, 8];
        public double[,,,] Variable { get; set; } = new double[7, 3, 7, 8];
        public double[,,] StartEndVariable { get; set; } = new double[7, 3, 8];
        public double[,] TribWidthVariable { get; set; } = new double[7, 8];
        public List<(Force value, string type, int loadCase, Length distanceFromLeftSupport)> Concentrated = new List<(Force value, string type, int loadCase, Length distanceFromLeftSupport)>();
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
        /// Defaults split a pre-combined load 65 percent dead and 35 percent live; the two values
        /// are not checked to sum to 100.
        /// </summary>
        public int DeadPercent { get; set; } = 65;
        public int LivePercent { get; set; } = 35;
        public string DesignMethod { get; set; } = "ASD";
        public string SelfWeightCalc { get; set; } = "y";

        private string[] loadCase = new string[] { "D", "L", "Lr", "S", "W", "E" };

        /// <summary>
        /// Only DesignMethod is taken from the model; every other field keeps its initializer
        /// default.
        /// </summary>
        public Loads(ColumnModel _columnModel)
        {
            DesignMethod = _columnModel.Loads.DesignMethod;
        }
    }
}
