/*
 * Gathers every input, setting and result of one wood column design into a single object that
 * other code passes around; the report service, for one, reads its GlobalVariables and
 * OutputVariables. The six factor properties have no initializer and stay null until assigned.
 * Every other section is created along with the model, so callers can read its members straight
 * away.
 */
using BeamManager.Models;
using BeamManager.WoodCalculations.WoodInputsOutputs;
using ColumnManager.Models.Factors;

namespace ColumnManager.Models
{
    public class ColumnModel
    {
        /// <summary>
        /// Null until assigned; unlike the sections below, no factor object is created with the
        /// model.
        /// </summary>
        public LvlLRFDfactors LvlLRFDfactors { get; set; }

        public LvlASDfactors LvlASDfactors { get; set; }

        public GlulamLRFDfactors GlulamLRFDfactors { get; set; }

        public GlulamASDfactors GlulamASDfactors { get; set; }

        public SawnLRFDfactors SawnLRFDfactors { get; set; }

        public SawnASDfactors SawnASDfactors { get; set; }

        public Geometry Geometry { get; set; } = new Geometry();

        public Materials Materials { get; set; } = new Materials();

        public Loads Loads { get; set; } = new Loads();

        public Graph Graph { get; set; } = new Graph();

        public General General { get; set; } = new General();

        public GlobalVariables GlobalVariables { get; set; } = new GlobalVariables();

        public CriteriaVariables CriteriaVariables { get; set; } = new CriteriaVariables();

        public CombinationsVariables CombinationsVariables { get; set; } = new CombinationsVariables();

        public OutputVariables OutputVariables { get; set; } = new OutputVariables();

        public UnitsVariables UnitsVariables { get; set; } = new UnitsVariables();

        public Calculations Calculations { get; set; } = new Calculations();

        public GraphImage GraphImage { get; set; } = new GraphImage();

        public WoodDesignOutputs WoodDesignOutputs { get; set; } = new WoodDesignOutputs();
    }
}
