/*
 * Copies the load-combination settings from the column model into this object: the F1 factor, the
 * user-defined service and factored factors, and the combos.
 */
using WoodCalculations.Calculations;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using ColumnManager.Models;

namespace WoodCalculations.WoodInputsOutputs
{
    public partial class CombinationVariables
    {
        public CombinationVariables(ColumnModel _columnModel)
        {
            CombinationsVariables combinationsVariables = _columnModel.CombinationsVariables;

            // Only these five values are taken from the model, and they are read once here at
            // construction.
            F1 = combinationsVariables.F1;
            serviceFactors_UserDefined = combinationsVariables.ServiceFactors_UserDefined;
            factoredFactors_UserDefined = combinationsVariables.FactoredFactors_UserDefined;
            Combo = combinationsVariables.Combo;
            ComboService = combinationsVariables.ComboService;
        }
    }
}
