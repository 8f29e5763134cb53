using ShearWallManager.Models;
using LoadsInputs = ShearWallManager.Models.Loads;

namespace WoodCalculations.WoodInputsOutputs
{
    // The shear wall model's constructor, moved here from Loads.cs so that it joins the one Loads.
    public partial class Loads
    {
        public Loads(ShearWallModel _shearWallModel)
        {

            LoadsInputs loadsInputs = _shearWallModel.Loads;
            // Any other value the inputs hold is ignored here; only the design method replaces its
            // default.
            DesignMethod = loadsInputs.DesignMethod;

        }
    }
}
