/*
 * Constructor takes a column model but sets no state from it.
 */
using ColumnManager.Models;
using System.Collections;

namespace WoodCalculations.WoodInputsOutputs
{
    public partial class WoodAnalysis
    {
        public WoodAnalysis(ColumnModel _columnModel)
        {
        }
    }
}
