using ShearWallManager.Models;

namespace WoodCalculations.WoodInputsOutputs
{
    /// <summary>
    /// The constructor reads nothing from the model.
    /// </summary>
    public class OutputVariables
    {

        /// <summary>
        /// The model is accepted but not used.
        /// </summary>
        public OutputVariables(ShearWallModel _shearWallModel)
        {
        }
    }
}
