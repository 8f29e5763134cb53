/*
 * Holds load-combination settings: labels for factored and service combinations and user-defined
 * factor tables. Nothing here builds or checks a combination.
 */
using ShearWallManager.Models;

namespace WoodCalculations.WoodInputsOutputs
{
    public class CombinationVariables
    {
        internal string F1 { get; set; }
        internal double[,] serviceFactors_UserDefined { get; set; }
        internal double[,] factoredFactors_UserDefined { get; set; }
        public string[] Combo { get; set; }
        public string[] ComboService { get; set; }
    }
}
