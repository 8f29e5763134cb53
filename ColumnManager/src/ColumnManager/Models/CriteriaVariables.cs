/*
 * Stores the chosen wood and combination design codes as strings with defaults.
 */
namespace ColumnManager.Models
{
    public class CriteriaVariables
    {
        public string WoodCode { get; set; } = "NDS 2018";

        public string CombinationsCode { get; set; } = "ASCE 7-10/16";
    }
}
