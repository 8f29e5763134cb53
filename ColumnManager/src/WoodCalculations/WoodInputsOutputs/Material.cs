/*
 * Constructor takes a column model but reads nothing from it.
 */
using ColumnManager.Models;
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs
{
    public partial class Material
    {
        public Material(ColumnModel _columnModel)
        {
        }
    }
}
