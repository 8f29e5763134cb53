using ShearWallManager.Models;

namespace WoodCalculations.WoodInputsOutputs
{
    // The shear wall model's constructor, moved here from CombinationVariables.cs so that it joins
    // the one CombinationVariables.
    public partial class CombinationVariables
    {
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
