/*
 * Empty class; its instances carry no data.
 */
using ShearWallManager.Models;

namespace WoodCalculations.WoodInputsOutputs
{
    public class OutputVariables
    {
    }
}
