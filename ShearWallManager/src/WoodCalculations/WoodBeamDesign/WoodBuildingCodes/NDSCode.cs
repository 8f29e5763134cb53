/*
 * Adds an NDS version to the base wood code. The constructor hands the manager to the base and
 * then selects v2018.
 */
using WoodCalculations.WoodBuildingCodes;
using WoodCalculations.WoodInputsOutputs;

namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes
{
    public class NDSCode : WoodBuildingCode
    {
        public NDSVersion nDSVersion { get; set; }

        public NDSCode(WoodIOManager woodIOManager)
            : base(woodIOManager)
        {
            nDSVersion = NDSVersion.v2018;
        }
    }
}
