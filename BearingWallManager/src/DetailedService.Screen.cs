using System.Drawing;
using System.Drawing.Printing;
using BearingWallModel = ShearWallManager.Models.ShearWallModel;

namespace BearingWallManager.Services
{
    public partial class DetailedService
    {
        private readonly DetailedReportService _detailedReportService = new DetailedReportService();
        private readonly GraphServices _graphServices = new GraphServices();

        /// <summary>
        /// Shows the detailed calculation on screen: the pages of the detailed report that exist
        /// (page 4, combined stresses, and page 5, bearing, codes and graphs), each drawn as the
        /// printer gets it (a Letter sheet, 850 by 1100) and shown one under the other from the
        /// scroll position, scaled to the 590 wide panel. The graphs page 5 prints and the design
        /// values both pages print are made first. endCoord is handed on to the pages, which draw their right column there.
        /// </summary>
        public void Detailed(BearingWallModel _bearingWallModel, Graphics detail, ref int endCoord, float autoScrollPositionX, float autoScrollPositionY, int currentDPI, ref int McStep)
        {
            // Each graph is a new bitmap: the one it replaces is disposed.
            _bearingWallModel.GraphImage.GraphImage2?.Dispose();
            _bearingWallModel.GraphImage.GraphImage3?.Dispose();
            _bearingWallModel.GraphImage.GraphImage4?.Dispose();
            _bearingWallModel.GraphImage.GraphImage2 = _graphServices.Graph2(_bearingWallModel, currentDPI);
            _bearingWallModel.GraphImage.GraphImage3 = _graphServices.Graph3(_bearingWallModel, currentDPI);
            _bearingWallModel.GraphImage.GraphImage4 = _graphServices.Graph4(_bearingWallModel, currentDPI);
            StringFormat sf = new StringFormat { Alignment = StringAlignment.Far };
            float scale = 590f / 850f;
            int page = 4;
            _bearingWallModel.OutputVariables.TotalPages = 5;
            _detailedReportService.DesignValues(_bearingWallModel);
            detail.Clear(Color.White);
            for (int sheetIndex = 0; sheetIndex < 2; sheetIndex++)
            {
                using (Bitmap sheet = new Bitmap(850, 1100))
                using (Graphics g = Graphics.FromImage(sheet))
                {
                    g.Clear(Color.White);
                    PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    _detailedReportService.Header(e, _bearingWallModel);
                    if (page == 4)
                        _detailedReportService.Page40(e, _bearingWallModel, ref endCoord, ref page, sf, ref McStep);
                    else
                        _detailedReportService.Page50(e, _bearingWallModel, ref endCoord, ref page, sf, ref McStep);
                    detail.DrawImage(sheet, autoScrollPositionX, autoScrollPositionY + sheetIndex * 1100 * scale, 850 * scale, 1100 * scale);
                }
            }
        }
    }
}
