/*
 * Builds the loads input from a column model by copying only its design method; no other load
 * value is set here.
 */
using ColumnManager.Models;
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;

/// <summary>
/// Loads--Holds all loads.
/// </summary> 
namespace WoodCalculations.WoodInputsOutputs
{
    public partial class Loads
    {
        public Loads(ColumnModel _columnModel)
        {
            DesignMethod = _columnModel.Loads.DesignMethod;
        }
    }
}
