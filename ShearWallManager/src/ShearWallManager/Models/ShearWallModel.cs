/*
 * Keeps the whole state of one shear wall design in a single object, with each concern held as its
 * own model reached through a property, so code that shares design data passes this root around.
 */
using ShearWallManager.Models.Factors;
using BeamManager.WoodCalculations.WoodInputsOutputs;

namespace ShearWallManager.Models
{
    /// <summary>
    /// Root object of a design: geometry, materials, loads, settings and outputs. Every section
    /// except the factor tables starts as a new instance.
    /// </summary>
    public class ShearWallModel
    {
        #region Properties
        /// <summary>
        /// Because of these initializers, a newly built model has non-null sections, so callers can
        /// set nested values at once; a setter can still replace any section, including with null.
        /// </summary>
        public Geometry Geometry { get; set; } = new Geometry();
        public Materials Materials { get; set; } = new Materials();
        public Loads Loads { get; set; } = new Loads();
        public Graph Graph { get; set; } = new Graph();
        public GlobalVariables GlobalVariables { get; set; } = new GlobalVariables();
        public CriteriaVariables CriteriaVariables { get; set; } = new CriteriaVariables();
        public CombinationsVariables CombinationsVariables { get; set; } = new CombinationsVariables();
        public OutputVariables OutputVariables { get; set; } = new OutputVariables();
        public UnitsVariables UnitsVariables { get; set; } = new UnitsVariables();
        public Calculations Calculations { get; set; } = new Calculations();
        public GraphImage GraphImage { get; set; } = new GraphImage();
        /// <summary>
        /// This type comes from BeamManager's wood calculation inputs and outputs, not from this
        /// project's models.
        /// </summary>
        public WoodDesignOutputs WoodDesignOutputs { get; set; } = new WoodDesignOutputs();

        //Factors
        public LvlLRFDfactors LvlLRFDfactors { get; set; } 
        /// <summary>
        /// The six factor tables pair LVL, glulam and sawn lumber with LRFD and ASD forms; readers
        /// must check them for null before use.
        /// </summary>
        public LvlASDfactors LvlASDfactors { get; set; } 
        public GlulamLRFDfactors GlulamLRFDfactors { get; set; }
        public GlulamASDfactors GlulamASDfactors { get; set; }
        public SawnLRFDfactors SawnLRFDfactors { get; set; } 
        public SawnASDfactors SawnASDfactors { get; set; }  
        #endregion

    }
}
