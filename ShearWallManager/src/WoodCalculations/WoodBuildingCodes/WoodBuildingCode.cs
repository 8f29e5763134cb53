/*
 * Base for wood codes. The constructor takes a WoodIOManager without storing it and sets the
 * design code to NDS.
 */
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
