/*
 * Three display switches for the graph, each held as the string "y" by default.
 */
namespace ColumnManager.Models
{
    public class Graph
    {
        public string ShowNominal { get; set; } = "y";

        public string ShowRegions { get; set; } = "y";

        public string ShowLoads { get; set; } = "y";
    }
}
