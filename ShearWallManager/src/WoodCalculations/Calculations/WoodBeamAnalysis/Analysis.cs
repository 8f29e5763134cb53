/*
 * Declares Analysis, whose runAnalysis method has an empty body and returns immediately.
 */
using System.Windows.Forms;

namespace WoodCalculations.Calculations.WoodBeamAnalysis
{
   public class Analysis
    {
        public void runAnalysis()
        {



        }
    }
}
