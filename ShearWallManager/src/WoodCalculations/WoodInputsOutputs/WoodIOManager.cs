/*
 * Groups the input objects for one wood design with a results object, and has no logic of its own.
 */
using ShearWallManager.Models;
using ShearWallManager.WoodCalculations.WoodInputsOutputs;
using System;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.WoodInputsOutputs.MaterialTypes;
using WoodCalculations.WoodInputsOutputs.SectionTypes;

namespace WoodCalculations.WoodInputsOutputs
{
    /// <summary>
    /// Builds every input group from one shear wall model.
    /// </summary>
    public class WoodIOManager
    {
        /// <summary>
        /// Only the outputs are created with the manager; every input group below stays null until
        /// a caller assigns it, so read them only after they are set.
        /// </summary>
        public WoodDesignOutputs woodOutputs { get; set; } = new WoodDesignOutputs();
        public Geometry geometry { get; set; }
        public Section section { get; set; }
        public Material material { get; set; }
        public CombinationVariables combinationVariables { get; set; }
        public Loads loads { get; set; }
        public OutputVariables outputVariables { get; set; }
        public UnitVariables unitVariables { get; set; }
    }
}
