/*
 * Copies the load-combination inputs of a BeamManager beam model into this calculation-side
 * object: the F1 string, the user-defined service and factored factor arrays, and the Combo and
 * ComboService name arrays.
 */
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs
{
    public partial class CombinationVariables
    {
        internal string F1 { get; set; }
        internal double[,] serviceFactors_UserDefined { get; set; }
        internal double[,] factoredFactors_UserDefined { get; set; }
        public string[] Combo { get; set; }
        public string[] ComboService { get; set; }

        // Constructor
        public CombinationVariables(BeamManager.Models.BeamModel _beamModel)
        {
            BeamManager.Models.CombinationsVariables combinationsVariablesTemp = _beamModel.CombinationsVariables;

            this.F1 = combinationsVariablesTemp.F1;
            // Arrays are reference types, so this object and the model share these arrays, and
            // writing an element here changes the model's array too.
            this.serviceFactors_UserDefined = combinationsVariablesTemp.ServiceFactors_UserDefined;
            this.factoredFactors_UserDefined = combinationsVariablesTemp.FactoredFactors_UserDefined;
            this.Combo = combinationsVariablesTemp.Combo;
            this.ComboService = combinationsVariablesTemp.ComboService;
        }
    }
}
