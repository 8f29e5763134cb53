/*
 * Keeps the two design code names, each with a text default.
 */
namespace ShearWallManager.Models
{
    public class CriteriaVariables
    {
        public string WoodCode { get; set; } = "NDS 2018";
        public string CombinationsCode { get; set; } = "ASCE 7-10/16";
    }
}
