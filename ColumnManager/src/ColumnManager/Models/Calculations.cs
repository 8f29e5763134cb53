/*
 * Holds the combination-dialog object and three combination counts, each starting at 1, for the
 * column model's calculation settings.
 */
using System.Drawing.Drawing2D;
using BeamManager.Models;
using CommonUtilities;
using Combinations;

namespace ColumnManager.Models
{
    public class Calculations
    {
        public Combinations.Combinations CombDlg { get; set; } = new Combinations.Combinations();
        public int NumberOfCombs { get; set; } = 1;
        public int NumberOfFactoredCombs { get; set; } = 1;
        public int NumberOfServiceCombs { get; set; } = 1;
    }
}
