using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.WoodInputsOutputs;

namespace WoodCalculations.WoodBuildingCodes.NDS.v2018
{
    /// <summary>
    /// Groups the chapter objects for this edition. Chapters 2 and 3 are built at field
    /// initialization, and chapters 4 and 5 in the constructor.
    /// </summary>
    public class NDS2018Code : NDSCode
    {
        public NDS2018DesignItems nDS2018DesignItems { get; set; }

        // Chapter 2 – Design Values for Wood Members
        public Ch2DesignValuesForStructuralMembers ch2 = new Ch2DesignValuesForStructuralMembers();
        // Chapter 3 – Design Provisions and Equations
        public Ch3DesignProvisionsEquations ch3 = new Ch3DesignProvisionsEquations();
        // Chapter 4 – Sawn Lumber
        public Ch4SawnLumber ch4;
        // Chapter 5 – Structural Glued Laminated Timber

        public Ch5StructuralGluedLaminatedTimber ch5;

        /// <summary>
        /// Sawn-lumber and glulam chapters need the IO manager, so they are created after the base
        /// sets the code type and edition.
        /// </summary>
        public NDS2018Code(WoodIOManager woodIOManager)
            : base(woodIOManager)
        {
            ch4 = new Ch4SawnLumber(woodIOManager);
            ch5 = new Ch5StructuralGluedLaminatedTimber(woodIOManager);
        }
    }
}
