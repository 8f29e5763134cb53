/*
 * Base of the building-code classes. Its constructor sets the design code to NDS, which NDSCode
 * keeps and extends with an edition.
 */
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodInputsOutputs;

namespace WoodCalculations.WoodBuildingCodes
{
    public class WoodBuildingCode
    {
		public WoodDesignCode woodDesignCode { get; set; }

		public WoodBuildingCode(WoodIOManager woodIOManager)
		{
			woodDesignCode = WoodDesignCode.NDS;
		}
    }
}
