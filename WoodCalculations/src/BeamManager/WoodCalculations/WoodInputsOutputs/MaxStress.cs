/*
 * Holds the governing bending, shear and bearing results, each as a demand-to-capacity ratio, the
 * load-combination string that produced it and its span number. Overall maximum fields and
 * per-span lists sit alongside these. The class only stores values, which callers fill in.
 */
using WoodCalculations.Calculations.UnitVariables;
using System.Collections.Generic;

namespace BeamManager.WoodCalculations.WoodInputsOutputs
{
    public class MaxStress
    {
        /// <summary>
        /// Ratios start at 0, so a check that is never filled in reads as no demand.
        /// </summary>
        public double dcr_ForMaxPosBending { get; set; } = 0;
        public double dcr_ForMaxNegBending { get; set; } = 0;
        public double dcr_ForMaxAbsBending { get; set; } = 0;
        public double dcr_ForMaxPosShear { get; set; } = 0;
        public double dcr_ForMaxNegShear { get; set; } = 0;
        public double dcr_ForMaxAbsShear { get; set; } = 0;
        public double dcr_ForMaxBearing { get; set; } = 0;

        /// <summary>
        /// Overall governing ratio, kept apart from the per-check ratios above.
        /// </summary>
        public double dcrMax { get; set; } = 0;

        /// <summary>
        /// Combination labels start empty until a result is recorded.
        /// </summary>
        public string comboForMaxPosBending { get; set; }= "";
        public string comboForMaxNegBending { get; set; } = "";
        public string comboForMaxAbsBending { get; set; } = "";
        public string comboForMaxPosShear { get; set; } = "";
        public string comboForMaxNegShear { get; set; } = "";
        public string comboForMaxAbsShear { get; set; } = "";
        public string comboForMaxBearing { get; set; } = "";

        /// <summary>
        /// Span numbers start at 1 rather than 0, so an unfilled entry points at the first span.
        /// </summary>
        public int spanNumForMaxPosBending { get; set; } = 1;
        public int spanNumForMaxNegBending { get; set; } = 1;
        public int spanNumForMaxAbsBending { get; set; } = 1;
        public int spanNumForMaxPosShear { get; set; } = 1;
        public int spanNumForMaxNegShear { get; set; } = 1;
        public int spanNumForMaxAbsShear { get; set; } = 1;
        public int spanNumForMaxBearing { get; set; } = 1;

        /// <summary>
        /// The overall combination defaults to "D+L" even before any result is stored.
        /// </summary>
        public string comboMax { get; set; } = "D+L";
        public int spanNumMax { get; set; } = 1;
        /// <summary>
        /// Zero-valued quantities that carry their own units (kip_ft and kip), unlike the per-span
        /// lists below.
        /// </summary>
        public Moment MaximumAbsMoment { get; set; } = new Moment(0, MomentUnit.kip_ft);
        public Force MaximumAbsShear { get; set; } = new Force(0, ForceUnit.kip);

        /// <summary>
        /// Per-span tuples store moment and shear as plain doubles with no unit attached, so
        /// readers must know the unit the caller used; all three lists start empty.
        /// </summary>
        public List<(int spanNum, string comboStr, double moment)> MaximumPosMomentPerSpan = new List<(int spanNum, string comboStr, double moment)>();
        public List<(int spanNum, string comboStr, double shear)> MaximumShearPerSpan = new List<(int spanNum, string comboStr, double shear)>();
        public List<(int spanNum, string comboStr, double moment)> MaximumNegMomentPerSpan = new List<(int spanNum, string comboStr, double moment)>();

    }
}
