using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using DatabaseManager.Models;
using ShearWallManager.Models;

namespace ShearWallManager.Services
{
    public partial class DetailedService
    {
        /// <summary>
        /// Parameterless constructor that sets nothing; fields keep their default values.
        /// </summary>
        public DetailedService()
        {
        }

        /// <summary>
        /// The detailed calculation for the screen, as the condensed one is: the detailed report's
        /// pages, each drawn as the printer gets it (a Letter sheet, 850 by 1100), placed one under
        /// the other on an image 600 wide. The pages number themselves 1 and 3 to 10; page 2 of
        /// the report is not among them, so the sheet after page 1 is page 3.
        /// </summary>
        public Image Detailed(ShearWallModel _shearWallModel, ref int endCoord, Table4_3A table4_3ASelectedLine)
        {
            DetailedReportService detailedReportService = new DetailedReportService();
            StringFormat sf = new StringFormat { Alignment = StringAlignment.Far };
            List<Bitmap> sheets = new List<Bitmap>();
            int page = 1, mcStep = 0;
            _shearWallModel.OutputVariables.TotalPages = 10;
            PrintPageEventArgs e;
            do
            {
                Bitmap sheet = new Bitmap(850, 1100);
                sheets.Add(sheet);
                using (Graphics g = Graphics.FromImage(sheet))
                {
                    g.Clear(Color.White);
                    e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    detailedReportService.Header(e, _shearWallModel);
                    if (page == 2) page = 3;
                    if (page == 1) detailedReportService.Page10(e, _shearWallModel, ref endCoord, ref page, sf, ref mcStep, table4_3ASelectedLine);
                    else if (page == 3) detailedReportService.Page30(e, _shearWallModel, ref endCoord, ref page, sf, ref mcStep);
                    else if (page == 4) detailedReportService.Page40(e, _shearWallModel, ref endCoord, ref page, sf, ref mcStep);
                    else if (page == 5) detailedReportService.Page50(e, _shearWallModel, ref endCoord, ref page, sf, ref mcStep);
                    else if (page == 6) detailedReportService.Page60(e, _shearWallModel, ref endCoord, ref page, sf, ref mcStep);
                    else if (page == 7) detailedReportService.Page70(e, _shearWallModel, ref endCoord, ref page, sf, ref mcStep);
                    else if (page == 8) detailedReportService.Page80(e, _shearWallModel, ref endCoord, ref page, sf, ref mcStep);
                    else if (page == 9) detailedReportService.Page90(e, _shearWallModel, ref endCoord, ref page, sf, ref mcStep);
                    else detailedReportService.Page100(e, _shearWallModel, ref endCoord, ref page, sf, ref mcStep);
                }
            } while (e.HasMorePages);

            float scale = 600f / 850f;
            Image detailed = new Bitmap(600, (int)(sheets.Count * 1100 * scale));
            using (Graphics g = Graphics.FromImage(detailed))
            {
                g.Clear(Color.White);
                for (int i = 0; i < sheets.Count; i++)
                {
                    g.DrawImage(sheets[i], 0, i * 1100 * scale, 600, 1100 * scale);
                    sheets[i].Dispose();
                }
            }
            return detailed;
        }
    }
}
