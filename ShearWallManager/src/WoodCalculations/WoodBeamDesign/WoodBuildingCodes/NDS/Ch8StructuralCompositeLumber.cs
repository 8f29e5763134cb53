/*
 * Declares a class whose constructor accepts a WoodIOManager and has an empty body, so every
 * instance holds no state.
 */
using ShearWallManager;
using System.Security.Policy;
using WoodCalculations.WoodInputsOutputs;

namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    public class Ch8StructuralCompositeLumber
    {
        public Ch8StructuralCompositeLumber(WoodIOManager woodIOManager)
        {
        }
    }
}
