using ColumnManager.Models;
using System.Collections;

namespace WoodCalculations.WoodInputsOutputs
{
    /// <summary>
    /// FEM, Vi and List stay null after construction.
    /// </summary>
    public class WoodAnalysis
    {
        public double[,,] FEM { get; set; }
        public double[,,] Vi { get; set; }
        public ArrayList List { get; set; }

        public WoodAnalysis(ColumnModel _columnModel)
        {
        }
    }
}
