/*
 * Round section that adds a diameter. Its constructor passes the shear wall model on to the base
 * constructor.
 */
using ShearWallManager.Models;
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs.SectionTypes
{
    public class RoundSection:Section
    {
        public Length Diameter { get; set; }

        public RoundSection(ShearWallModel _shearWallModel) : base(_shearWallModel)
        {
        }
    }
}
