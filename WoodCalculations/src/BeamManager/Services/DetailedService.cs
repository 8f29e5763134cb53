using System;
using System.Drawing;
using System.Drawing.Printing;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class DetailedService
    {
        private readonly DetailedReportService _detailedReportService = new DetailedReportService();

        public DetailedService()
        {
        }

        /// <summary>
        /// Shows the detailed calculation on screen: the six pages of the detailed report, each
        /// drawn as the printer gets it (a Letter sheet, 850 by 1100) and shown one under the
        /// other from the scroll position, scaled to the 590 wide panel. The caller sizes the panel
        /// as 4800 + 100 × spaceCount when deflectionPoints is 3 or more, so both are set to hold
        /// the pages drawn. endCoord is handed on to the pages, which set their own right edge.
        /// </summary>
        public void Detailed(BeamModel _beamModel, Graphics detail, ref int endCoord, ref int deflectionPoints, ref int spaceCount, float autoScrollPositionX, float autoScrollPositionY, int currentDPI, string[] segment)
        {
            StringFormat sf = new StringFormat { Alignment = StringAlignment.Far };
            float scale = 590f / 850f;
            int page = 1;
            _beamModel.OutputVariables.TotalPages = 6;
            detail.Clear(Color.White);
            // Page 6 shows the shear, moment and deflection diagrams; on the form's first Load
            // they are drawn here, as Render has not made them yet.
            if (_beamModel.GraphImage.GraphImage14 == null)
            {
                GraphServices graphServices = new GraphServices();
                _beamModel.GraphImage.GraphImage12 = graphServices.Graph12(_beamModel, currentDPI);
                _beamModel.GraphImage.GraphImage13 = graphServices.Graph13(_beamModel, currentDPI);
                _beamModel.GraphImage.GraphImage14 = graphServices.Graph14(_beamModel, currentDPI);
            }
            for (int sheetIndex = 0; sheetIndex < 6; sheetIndex++)
            {
                using (Bitmap sheet = new Bitmap(850, 1100))
                using (Graphics g = Graphics.FromImage(sheet))
                {
                    g.Clear(Color.White);
                    PrintPageEventArgs e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    _detailedReportService.Header(e, _beamModel);
                    if (page == 1)
                        _detailedReportService.Page10(e, _beamModel, ref endCoord, ref page, sf);
                    else if (page == 2)
                        _detailedReportService.Page20(e, _beamModel, ref endCoord, ref page, sf);
                    else if (page == 3)
                        _detailedReportService.Page30(e, _beamModel, ref endCoord, ref page, sf);
                    else if (page == 4)
                        _detailedReportService.Page40(e, _beamModel, ref endCoord, ref page, sf, segment);
                    else if (page == 5)
                        _detailedReportService.Page45(e, _beamModel, ref endCoord, ref page, sf, segment);
                    else
                        _detailedReportService.Page50(e, _beamModel, ref endCoord, ref page, sf);
                    detail.DrawImage(sheet, autoScrollPositionX, autoScrollPositionY + sheetIndex * 1100 * scale, 850 * scale, 1100 * scale);
                }
            }
            deflectionPoints = 3;
            spaceCount = Math.Max(0, (int)Math.Ceiling((6 * 1100 * scale - 4800) / 100));
        }
    }
}
