/*
 * Holds the results of maximum-deflection checks and turns selected design items into short
 * load-case labels for display. The deflection results are kept in dictionaries keyed first by an
 * int and then by a Ch3DesignItems value, plus one dictionary that has no int level.
 */
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using System.Collections.Generic;

namespace BeamManager.WoodCalculations.WoodInputsOutputs
{
    public class MaxDeflection
    {

        /// <summary>
        /// Maps five specific design items to their load-case labels; every other item, including
        /// MaximumDeflectionLive, falls to the default and yields an empty string.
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
        /// The default design item and the default label string are set on their own, and
        /// ch3ToString does not keep them in step.
        /// </summary>
        public Ch3DesignItems loadCaseForMaxDeflection { get; set; } = Ch3DesignItems.MaximumDeflectionLive;
        public int spanNum { get; set; } = 1;
        public string loadCaseForMaxDeflectionStr { get; set; } = "L";

        /// <summary>
        /// Each of the three nested dictionaries starts empty, and the outer int key is added only
        /// when a caller adds it.
        /// </summary>
        public Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>> maxSpanDeflection =
            new Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>>();
        public Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>> maxAbsDeflectionCheck =
            new Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>>();
        public Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>> maxAllDeflectionLenCheck =
            new Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>>();
        /// <summary>
        /// Results collected across all spans together, so this dictionary is keyed by design item
        /// only.
        /// </summary>
        public Dictionary<Ch3DesignItems, WoodCodeReturn> maxAllSpanDeflection =
            new Dictionary<Ch3DesignItems, WoodCodeReturn>();
    }
}
