using System;
using System.Collections.Generic;
using WoodCalculations.Calculations;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using static WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.AllNDSDesignItems;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace BeamManager.WoodCalculations.WoodInputsOutputs
{
    public class MaxDeflection
    {
        /// <summary>
        /// Maps a deflection check to the short load label shown to the user; any other item,
        /// including MaximumDeflectionLive, gives an empty string.
        /// </summary>
        public string ch3ToString(Ch3DesignItems ch3DesignItems)
        {
            switch (ch3DesignItems)
            {
                case Ch3DesignItems.MaximumDeflectionCheckLive: return "L";
                case Ch3DesignItems.MaximumDeflectionCheckLiveR: return "Lr";
                case Ch3DesignItems.MaximumDeflectionCheckSnow: return "S";
                case Ch3DesignItems.MaximumDeflectionCheckWind: return "W";
                case Ch3DesignItems.MaximumDeflectionCheck_DeadLive: return "D+L+Lr";
                default: return "";
            }
        }

        #region Max beam Deflections
        /// <summary>
        ///  For each load combination for each load case for each span
        /// </summary>
        public Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>> maxSpanDeflection = new Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>> { }; //For each load combination for each load case for each span (Span #, {case, answer})
        /// <summary>
        /// Keyed by span number, then by deflection check, the same as maxSpanDeflection.
        /// </summary>
        public Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>> maxAbsDeflectionCheck = new Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>> { }; //For each load combination for each load case - Absolute deflection check (Span #, {case, answer})
        public Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>> maxAllDeflectionLenCheck = new Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>> { }; //For each load combination for each load case - All deflection length check deflections due to all load cases for all combos (Span #, {case, answer})
        /// <summary>
        /// Not keyed by span: one governing result per check across all spans.
        /// </summary>
        public Dictionary<Ch3DesignItems, WoodCodeReturn> maxAllSpanDeflection = new Dictionary<Ch3DesignItems, WoodCodeReturn> { }; // max deflection for each load case for any span (Ch3DesignItems)
        #endregion
        /// <summary>
        /// This default is a different enum member from MaximumDeflectionCheckLive, so ch3ToString
        /// returns "" for it while the string default below is "L".
        /// </summary>
        public Ch3DesignItems loadCaseForMaxDeflection { get; set; } = Ch3DesignItems.MaximumDeflectionLive;
        public int spanNum { get; set; } = 1; //Span number for global max deflection
        public string loadCaseForMaxDeflectionStr { get; set; } = "L"; //Load string for global max deflection
    }
}
