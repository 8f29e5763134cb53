/*
 * Gathers the 2018 NDS chapters behind one object. Chapters 2 and 3 are built by field
 * initializers without the IO manager, while chapters 4 and 5 receive the manager in the
 * constructor.
 */
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.WoodInputsOutputs;


namespace WoodCalculations.WoodBuildingCodes.NDS.v2018
{
    public class NDS2018Code : NDSCode
	{
		public Ch2DesignValuesForStructuralMembers ch2 = new Ch2DesignValuesForStructuralMembers();

		public Ch3DesignProvisionsEquations ch3 = new Ch3DesignProvisionsEquations();

		public Ch4SawnLumber ch4;

		public Ch5StructuralGluedLaminatedTimber ch5;

		/// <summary>
		/// Not set here; it stays null until a caller assigns it.
		/// </summary>
		public NDS2018DesignItems nDS2018DesignItems { get; set; }

		public NDS2018Code(WoodIOManager woodIOManager) : base(woodIOManager)
		{
			ch4 = new Ch4SawnLumber(woodIOManager);
			ch5 = new Ch5StructuralGluedLaminatedTimber(woodIOManager);
		}
	}
}
