/*
 * Holds load-combination settings: F1 kept as the string "0.5", two 15-entry string arrays whose
 * entries start null, and two zero-filled factor tables.
 */
namespace ColumnManager.Models
{
    public class CombinationsVariables
    {
        public string F1 { get; set; } = "0.5";
        public string[] Combo { get; set; } = new string[15];
        public string[] ComboService { get; set; } = new string[15];
        public double[,] ServiceFactors_UserDefined { get; set; } = new double[13, 6];
        public double[,] FactoredFactors_UserDefined { get; set; } = new double[12, 6];
    }
}
