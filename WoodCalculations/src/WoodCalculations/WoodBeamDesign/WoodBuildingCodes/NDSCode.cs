/*
 * Fixes the NDS edition when the object is built. The base constructor sets the design code to
 * NDS, then this constructor sets the edition to 2018.
 */
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBuildingCodes;
using WoodCalculations.WoodInputsOutputs;
using WoodCalculations.WoodInputsOutputs.MaterialTypes;

namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes
{
    public class NDSCode : WoodBuildingCode
	{
		public NDSVersion nDSVersion { get; set; }

		public NDSCode(WoodIOManager woodIOManager) : base(woodIOManager)
		{
			nDSVersion = NDSVersion.v2018;
		}
	}
}
