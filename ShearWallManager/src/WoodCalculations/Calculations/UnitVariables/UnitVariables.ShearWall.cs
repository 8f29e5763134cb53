using ShearWallManager.Models;

namespace WoodCalculations.Calculations.UnitVariables
{
    // The shear wall model's constructor, moved here from UnitsClass.cs so that it joins the one
    // UnitVariables.
    public partial class UnitVariables
    {
        /// <summary>
        /// The shear wall model's units, chosen from its unit code as for the beam model.
        /// </summary>
        public UnitVariables(ShearWallModel _shearWallModel, bool isSection)
            : this(_shearWallModel.UnitsVariables.Units, isSection)
        {
        }
    }
}
