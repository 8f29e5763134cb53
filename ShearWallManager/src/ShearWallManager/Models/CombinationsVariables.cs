/*
 * Stores combination settings: a text value, two 15-slot text arrays, and two six-column grids of
 * user-defined factors with 13 and 12 rows.
 */
namespace ShearWallManager.Models
{
    public class CombinationsVariables
    {
        public string F1 { get; set; } = "0.5";
        public string[] Combo { get; set; } = new string[15];
        public string[] ComboService { get; set; } = new string[15];

        //User defined factors
        public double[,] ServiceFactors_UserDefined { get; set; } = new double[13, 6];
        public double[,] FactoredFactors_UserDefined { get; set; } = new double[12, 6];
    }
}
