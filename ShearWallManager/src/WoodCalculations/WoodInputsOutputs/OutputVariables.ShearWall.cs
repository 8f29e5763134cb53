using ShearWallManager.Models;

namespace WoodCalculations.WoodInputsOutputs
{
    // The shear wall model's constructor, moved here from OutputVariables.cs so that it joins the
    // one OutputVariables.
    public partial class OutputVariables
    {
        /// <summary>
        /// The model is accepted but not used.
        /// </summary>
        public OutputVariables(ShearWallModel _shearWallModel)
        {
        }
    }
}
