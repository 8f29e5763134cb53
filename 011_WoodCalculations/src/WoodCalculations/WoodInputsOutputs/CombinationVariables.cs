using ShearWallManager.Models;

namespace WoodCalculations.WoodInputsOutputs
{
    /// <summary>
    /// Holds the load-combination inputs copied from the shear wall model's combination settings.
    /// </summary>
    public class CombinationVariables
    {
        internal string F1 { get; set; }
        internal double[,] serviceFactors_UserDefined { get; set; }
        internal double[,] factoredFactors_UserDefined { get; set; }
        public string[] Combo { get; set; }
        public string[] ComboService { get; set; }

        /// <summary>
        /// References are copied, not arrays, so the factor tables stay shared with the model.
        /// </summary>
        public CombinationVariables(ShearWallModel _shearWallModel)
        {
            CombinationsVariables combinationsVariables = _shearWallModel.CombinationsVariables;
            F1 = combinationsVariables.F1;
            serviceFactors_UserDefined = combinationsVariables.ServiceFactors_UserDefined;
            factoredFactors_UserDefined = combinationsVariables.FactoredFactors_UserDefined;
            Combo = combinationsVariables.Combo;
            ComboService = combinationsVariables.ComboService;
        }
    }
}
