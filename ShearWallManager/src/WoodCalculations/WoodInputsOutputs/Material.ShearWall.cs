using ShearWallManager.Models;

namespace WoodCalculations.WoodInputsOutputs
{
    // The shear wall model's constructor, moved here from Material.cs so that it joins the one
    // Material.
    public partial class Material
    {
        /// <summary>
        /// Leaves every field at its default; SetMaterial fills them afterwards.
        /// </summary>
        public Material(ShearWallModel _shearWallModel)
        {
            

        }
    }
}
