/*
 * Holds the combinations object and three counts of load combinations, total, factored and
 * service, each starting at one.
 */
namespace ShearWallManager.Models
{
    public class Calculations
    {
        public Combinations.Combinations CombDlg { get; set; } = new Combinations.Combinations();
        public int NumberOfCombs { get; set; } = 1;
        public int NumberOfFactoredCombs { get; set;} = 1;
        public int NumberOfServiceCombs { get; set; } = 1;
    }
}
