/*
 * Switches for graph display, stored as "y" strings, plus a rotation angle that starts at zero.
 */
namespace ShearWallManager.Models
{
    public class Graph
    {
        public string ShowNominal { get; set; } = "y";
        public string ShowRegions { get; set; } = "y";
        public string ShowLoads { get; set; } = "y";
        public int RotationAngleGraph { get; set; }
    }
}
