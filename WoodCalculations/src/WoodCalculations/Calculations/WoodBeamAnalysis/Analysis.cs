/*
 * Declares the public Analysis class with a parameterless void runAnalysis entry method.
 */
using WoodCalculations.WoodBeamDesign;


namespace WoodCalculations.Calculations.WoodBeamAnalysis
{
    public class Analysis
    {
        public void runAnalysis()
        {

        }
    }
}
