/*
 * Records the governing load combination, demand-to-capacity ratio and span number for each of
 * positive, negative and absolute bending, positive, negative and absolute shear, and bearing,
 * plus an overall governing ratio, combination and span. It also keeps the largest absolute moment
 * and shear as values that carry units, and lists of extreme moments and shears with their
 * combinations.
 */
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;

namespace ShearWallManager.WoodCalculations.WoodInputsOutputs
{
    public class MaxStress
    {
        /// <summary>
        /// Combination names start as empty strings, not null.
        /// </summary>
        public string comboForMaxPosBending { get; set; } = "";
        public string comboForMaxNegBending { get; set; } = "";
        public string comboForMaxAbsBending { get; set; } = "";

        public string comboForMaxPosShear { get; set; } = "";
        public string comboForMaxNegShear { get; set; } = "";
        public string comboForMaxAbsShear { get; set; } = "";

        public string comboForMaxBearing { get; set; } = "";

        public double dcr_ForMaxPosBending { get; set; }
        public double dcr_ForMaxNegBending { get; set; }
        public double dcr_ForMaxAbsBending { get; set; }

        public double dcr_ForMaxPosShear { get; set; }
        public double dcr_ForMaxNegShear { get; set; }
        public double dcr_ForMaxAbsShear { get; set; }

        public double dcr_ForMaxBearing { get; set; }

        /// <summary>
        /// Every ratio defaults to 0 until set; dcrMax is stored on its own and is not computed
        /// here from the seven ratios above.
        /// </summary>
        public double dcrMax { get; set; }

        /// <summary>
        /// Span numbers start at 1, so an unset entry points at the first span rather than at 0.
        /// </summary>
        public int spanNumForMaxPosBending { get; set; } = 1;
        public int spanNumForMaxNegBending { get; set; } = 1;
        public int spanNumForMaxAbsBending { get; set; } = 1;
        public int spanNumForMaxPosShear { get; set; } = 1;
        public int spanNumForMaxNegShear { get; set; } = 1;
        public int spanNumForMaxAbsShear { get; set; } = 1;
        public int spanNumForMaxBearing { get; set; } = 1;
        /// <summary>
        /// The overall governing combination starts as "D+L", unlike the per-check names, which
        /// start empty.
        /// </summary>
        public string comboMax { get; set; } = "D+L";
        public int spanNumMax { get; set; } = 1;

        /// <summary>
        /// Both maxima start at zero (0 kip-ft and 0 kip) rather than null.
        /// </summary>
        public Moment MaximumAbsMoment { get; set; } = new Moment(0 /*kip*/, MomentUnit.kip_ft);
        public Force MaximumAbsShear { get; set; } = new Force(0 /*kip*/, ForceUnit.kip);
        public List<(int, string, double)> MaximumPosMomentPerSpan = new List<(int, string, double)>();//(comboIndex, combo, value)
        public List<(int, string, double)> MaximumShearPerSpan = new List<(int, string, double)>();//(comboIndex, combo, value)
        public List<(int, string, double)> MaximumNegMomentPerSpan = new List<(int, string, double)>();//(comboIndex, combo, value)
    }
}
