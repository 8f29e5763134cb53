using ShearWallManager.Models;
using WoodCalculations.Calculations.UnitVariables;
using GeometryInputs = ShearWallManager.Models.Geometry;

namespace WoodCalculations.WoodInputsOutputs
{
    // The shear wall model's constructor, moved here from Geometry.cs so that it joins the one
    // Geometry; the ColumnType the stud design reads is the column piece's (005).
    public partial class Geometry
    {
        public Geometry(ShearWallModel _shearWallModel)
        {
            GeometryInputs geometry_Inputs = _shearWallModel.Geometry;


            UnitVariables unitVariablesEngUnits = new UnitVariables(_shearWallModel, false);
            UnitVariables unitVariablesSIUnits = new UnitVariables(_shearWallModel, true);

            // Stud length from the model is taken as feet, whatever unit system the model uses.
            // The stud is span 1, the one span the stud design runs (slot 0 unused, as for beams).
            SpanLength = new Length[] { null, new Length(_shearWallModel.Geometry.StudLength, LengthUnit.ft) };
            // The stud design reads the stud type as ColumnType, and the species region for glulam.
            ColumnType = geometry_Inputs.StudType;
            SpeciesRegion = geometry_Inputs.SpeciesRegion;
            // Bracing is always continuous for studs here, so BracingSpacing is never set by this
            // constructor.
            BracingStatus = "Continuous";

        }
    }
}
