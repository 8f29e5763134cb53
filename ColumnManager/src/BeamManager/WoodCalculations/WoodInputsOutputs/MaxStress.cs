/*
 * Holds the governing results of a wood member design for display. For bending (positive,
 * negative, absolute), shear (positive, negative, absolute) and bearing, it keeps the
 * demand-to-capacity ratio together with the name of the load combination and the span number that
 * produced it, plus one overall maximum. It also holds peak absolute moment and shear as values
 * with units that start at zero, and per-span lists of force peaks. The class has no logic of its
 * own, so whatever code fills it must write each ratio, combo and span as a matched set.
 */
using System.Collections.Generic;
using WoodCalculations.Calculations;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodInputsOutputs;
using static WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.AllNDSDesignItems;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace BeamManager.WoodCalculations.WoodInputsOutputs
{
    public class MaxStress
    {
        #region Maximum Design Results..........Kind interface to user
        //^^DCR/Comb
        //Max Moment
        public double dcr_ForMaxPosBending { get; set; }
        /// <summary>
        /// The Pos, Neg and Abs suffixes pair a ratio with the combo and span of the same name, so
        /// one result is spread over three properties that should change together.
        /// </summary>
        public double dcr_ForMaxNegBending { get; set; }
        public double dcr_ForMaxAbsBending { get; set; }
        public string comboForMaxPosBending { get; set; } = "";
        public string comboForMaxNegBending { get; set; } = "";
        public string comboForMaxAbsBending { get; set; } = "";
        public int spanNumForMaxPosBending { get; set; } = 1;
        public int spanNumForMaxNegBending { get; set; } = 1;
        public int spanNumForMaxAbsBending { get; set; } = 1;
        //Max Shear
        public double dcr_ForMaxPosShear { get; set; }
        public double dcr_ForMaxNegShear { get; set; }
        public double dcr_ForMaxAbsShear { get; set; }
        public string comboForMaxPosShear { get; set; } = "";
        public string comboForMaxNegShear { get; set; } = "";
        public string comboForMaxAbsShear { get; set; } = "";
        public int spanNumForMaxPosShear { get; set; } = 1;
        public int spanNumForMaxNegShear { get; set; } = 1;
        public int spanNumForMaxAbsShear { get; set; } = 1;
        //Bearing
        public double dcr_ForMaxBearing { get; set; }
        public string comboForMaxBearing { get; set; } = "";
        public int spanNumForMaxBearing { get; set; } = 1;
        //Max overall
        public double dcrMax { get; set; }
        /// <summary>
        /// Before any result is written, the overall maximum reports combo "D+L" and span 1, while
        /// every other combo name starts as an empty string.
        /// </summary>
        public string comboMax { get; set; } = "D+L";
        public int spanNumMax { get; set; } = 1;

        //^^//Forces
        public Moment MaximumAbsMoment { get; set; } = new Moment(0, MomentUnit.kip_ft);
        public Force MaximumAbsShear { get; set; } = new Force(0, ForceUnit.kip);
        /// <summary>
        /// The force in each tuple is a bare double, so the unit is fixed only by convention (kip
        /// ft for moments, kip for shear) and is never converted, unlike MaximumAbsMoment and
        /// MaximumAbsShear.
        /// </summary>
        public List<(int,string,double)> MaximumPosMomentPerSpan = new List<(int, string, double)> { };//span#, combo, force in kip ft
        public List<(int, string, double)> MaximumShearPerSpan = new List<(int, string, double)> { };//span#, combo, force in kip
        public List<(int, string, double)> MaximumNegMomentPerSpan = new List<(int, string, double)> { };//span#, combo, force in kip ft
        #endregion
    }
}
