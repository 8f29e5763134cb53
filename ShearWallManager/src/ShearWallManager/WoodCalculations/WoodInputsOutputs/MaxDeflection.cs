/*
 * Holds the deflection results of a wood member design: the Ch3 load case and span that govern
 * maximum deflection, a text label for that case, and result tables keyed first by an integer and
 * then by Ch3DesignItems. The ch3ToString helper turns a deflection check item into its short
 * load-combination label.
 */
using System.Collections.Generic;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace ShearWallManager.WoodCalculations.WoodInputsOutputs
{
    public class MaxDeflection
    {
        public Ch3DesignItems loadCaseForMaxDeflection { get; set; } = Ch3DesignItems.MaximumDeflectionLive;
        public int spanNum { get; set; } = 1;
        /// <summary>
        /// This label is set on its own; nothing in this class keeps it in step with
        /// loadCaseForMaxDeflection.
        /// </summary>
        public string loadCaseForMaxDeflectionStr { get; set; } = "L";

        /// <summary>
        /// Maps five deflection check items to labels, e.g. MaximumDeflectionCheck_DeadLive gives
        /// "D+L+Lr"; any other item falls to the default and yields an empty string, never null.
        /// </summary>
        public string ch3ToString(Ch3DesignItems ch3DesignItems)
        {
            switch (ch3DesignItems)
            {
                case Ch3DesignItems.MaximumDeflectionCheckLive:
                    return "L";
                case Ch3DesignItems.MaximumDeflectionCheckLiveR:
                    return "Lr";
                case Ch3DesignItems.MaximumDeflectionCheckSnow:
                    return "S";
                case Ch3DesignItems.MaximumDeflectionCheckWind:
                    return "W";
                case Ch3DesignItems.MaximumDeflectionCheck_DeadLive:
                    return "D+L+Lr";
                default:
                    return "";
            }
        }

        /// <summary>
        /// The outer key is an integer and the inner key a Ch3 item; every map here starts empty
        /// and nothing in this class adds entries.
        /// </summary>
        public Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>> maxSpanDeflection =
            new Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>>();

        public Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>> maxAbsDeflectionCheck =
            new Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>>();
        public Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>> maxAllDeflectionLenCheck =
            new Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>>();
        /// <summary>
        /// Unlike the maps above, this one has no integer outer level, so it holds one result per
        /// Ch3 item.
        /// </summary>
        public Dictionary<Ch3DesignItems, WoodCodeReturn> maxAllSpanDeflection =
            new Dictionary<Ch3DesignItems, WoodCodeReturn>();
    }
}
