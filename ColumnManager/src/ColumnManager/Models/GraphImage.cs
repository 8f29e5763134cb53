/*
 * Holds four graph images, each null until assigned; nothing here creates or disposes them.
 */
using System.Drawing;

namespace ColumnManager.Models
{
    public class GraphImage
    {
        public Image GraphImage2 { get; set; }

        public Image GraphImage3 { get; set; }

        public Image GraphImage3a { get; set; }

        public Image GraphImage4 { get; set; }
    }
}
