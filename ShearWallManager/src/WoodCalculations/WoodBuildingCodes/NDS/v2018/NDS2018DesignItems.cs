/*
 * Groups four dictionaries, one per chapter, each mapping that chapter's design-item keys to a
 * WoodCodeReturn. Nothing here initializes them, so each stays null until a caller assigns it.
 */
using System.Collections.Generic;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace WoodCalculations.WoodBuildingCodes.NDS.v2018
{
    public class NDS2018DesignItems
    {
        public Dictionary<Ch2DesignItems, WoodCodeReturn> ch2DesignItems { get; set; }
        public Dictionary<Ch3DesignItems, WoodCodeReturn> ch3DesignItems { get; set; }
        public Dictionary<Ch4DesignItems, WoodCodeReturn> ch4DesignItems { get; set; }
        public Dictionary<Ch5DesignItems, WoodCodeReturn> ch5DesignItems { get; set; }
    }
}
