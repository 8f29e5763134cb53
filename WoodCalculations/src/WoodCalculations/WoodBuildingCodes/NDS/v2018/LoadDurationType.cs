/*
 * Describes a load duration in one of two ways, by duration or by typical design load, each a
 * subclass of an empty base.
 */
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;


namespace WoodCalculations.WoodBuildingCodes.NDS.v2018
{
	public class LoadDurationType
	{
	}

	public class LoadDurationTypeByDuration : LoadDurationType
	{
		public Table232ByLoadDuration loadDuration;
	}

	public class LoadDurationTypeByDesignLoad : LoadDurationType
	{
		public Table232ByTypicalDesignLoad designLoad;
	}
}
