/*
 * Collects design results per NDS chapter, each dictionary mapping a chapter item to its
 * WoodCodeReturn. None is created here, so each stays null until assigned.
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
