/*
 * Holds every input and output object for one wood design run. The column constructor fills all of
 * them except woodOutputs, which starts as a fresh WoodDesignOutputs instance.
 */
using BeamManager.WoodCalculations.WoodInputsOutputs;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodInputsOutputs.SectionTypes;
using WoodCalculations.WoodInputsOutputs.MaterialTypes;

namespace WoodCalculations.WoodInputsOutputs
{
    public partial class WoodIOManager
    {
        public WoodDesignOutputs woodOutputs { get; set; } = new WoodDesignOutputs();

        //ModelInputOutputs
        public Geometry geometry { get; set; } //Geometry
        /// <summary>
        /// This is declared as the base type so that it can hold either the sawn table section or a
        /// RectangularSection, whichever SetBeamSection picks.
        /// </summary>
        public Section section { get; set; } //Section
        public Material material { get; set; }
        public CombinationVariables combinationVariables { get; set; } //Combination Variables
        public Loads loads { get; set; } //Loads
        public OutputVariables outputVariables { get; set; } //OutputVariables

        public UnitVariables unitVariables { get; set; }
    }
}
