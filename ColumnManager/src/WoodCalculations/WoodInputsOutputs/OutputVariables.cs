/*
 * Constructor accepts a column model but copies nothing from it.
 */
using ColumnManager.Models;

namespace WoodCalculations.WoodInputsOutputs
{
    public partial class OutputVariables
    {
        public OutputVariables(ColumnModel _columnModel)
        {
        }
    }
}
