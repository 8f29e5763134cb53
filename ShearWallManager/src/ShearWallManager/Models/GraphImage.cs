/*
 * Keeps rendered images for reuse: interaction curves for tension and compression, plus section,
 * geometry, project manager and construction views. It also keeps three numbered images, whose
 * sources the inline comment names.
 */
using System.Drawing;

namespace ShearWallManager.Models
{
    public class GraphImage
    {
        public Image GraphImage_InteractionTension { get; set; }
        public Image GraphImage_InteractionCompression { get; set; }
        public Image GraphImage_Section { get; set; }
        public Image GraphImage_Geometry { get; set; }
        public Image GraphImage_ProjectManager { get; set; }
        public Image GraphImage_Construction { get; set; }
        // Bearing wall: GraphServices.Graph2, Graph3 and Graph4 of BearingWallManager
        public Image GraphImage2 { get; set; }
        public Image GraphImage3 { get; set; }
        public Image GraphImage4 { get; set; }
    }
}
