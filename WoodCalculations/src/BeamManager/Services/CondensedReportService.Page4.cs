/*
 * Prints the fourth page of the condensed beam report, but only for beams with more than three
 * supports: three pre-rendered graph images are drawn stacked at fixed page positions, the shared
 * footer is added, and the print job is ended.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using BeamManager.Models;
using System.Drawing.Drawing2D;

namespace BeamManager.Services
{
    public partial class CondensedReportService : ReportService
    {
        public void Page4(PrintPageEventArgs e, BeamModel _beamModel, ref int page, StringFormat sf)
        {
            // With three or fewer supports nothing is drawn and HasMorePages is left as it was.
            if (_beamModel.Geometry.NumberOfSupports > 3)
            {
                e.Graphics.ResetTransform();
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic; // Setting image quality

                // Clamping to at least 1 keeps destination rectangles non-empty; width14 is the
                // destination width for all three images, so images 12 and 13 are scaled
                // horizontally to match image 14.
                int width14 = (int)Math.Max(_beamModel.GraphImage.GraphImage14.Width * 1d, 1d);
                int height14 = (int)Math.Max(_beamModel.GraphImage.GraphImage14.Height * 1d, 1d);
                int height12 = (int)Math.Max(_beamModel.GraphImage.GraphImage12.Height * 1d, 1d);
                int height13 = (int)Math.Max(_beamModel.GraphImage.GraphImage13.Height * 1d, 1d);

                e.Graphics.DrawImage(_beamModel.GraphImage.GraphImage14, new Rectangle(90, 210, width14, height14), new Rectangle(0, 0, _beamModel.GraphImage.GraphImage14.Width, _beamModel.GraphImage.GraphImage14.Height), GraphicsUnit.Pixel);
                e.Graphics.DrawImage(_beamModel.GraphImage.GraphImage12, new Rectangle(90, 350, width14, height12), new Rectangle(0, 0, _beamModel.GraphImage.GraphImage12.Width, _beamModel.GraphImage.GraphImage12.Height), GraphicsUnit.Pixel);
                e.Graphics.DrawImage(_beamModel.GraphImage.GraphImage13, new Rectangle(90, 560, width14, height13), new Rectangle(0, 0, _beamModel.GraphImage.GraphImage13.Width, _beamModel.GraphImage.GraphImage13.Height), GraphicsUnit.Pixel);

                e.Graphics.ResetTransform();

                Footer(e, _beamModel, ref page, sf);
                // Ends the print job after this page.
                e.HasMorePages = false;
                e.Graphics.Dispose();
            }
        }
    }
}
