/*
 * Draws the last page of the detailed report. It shows the bearing check for the governing load
 * combination, the design codes used, and the stored graph images, then the footer. Page50 takes
 * the combination label from the ASD or LRFD list at CombinedRatio_combIndex and writes it into
 * the sawn, glulam and LVL factor objects before drawing. Text blocks are placed through translate
 * transforms that add up, so each block's coordinates depend on the shifts before it. The
 * transform is reset before the images are placed, and the page is marked as the last one.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using ColumnManager.Models;

namespace ColumnManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// endCoord is the right edge used for the heading rules and the clause numbers. sf is
        /// applied to the clause numbers drawn at endCoord and is passed to Footer with page.
        /// </summary>
        public void Page50(PrintPageEventArgs e, ColumnModel _columnModel, ref int endCoord, ref int page,
            StringFormat sf, ref int McStep)
        {
            // Headings are centred on their x, so (20 + endCoord) / 2 is the midpoint of the rules
            // below them. For example, an endCoord of 700 centres the heading at 360.
            var format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            var mFont = new Font("Microsoft Sans Serif", 8.25f);
            var mFontBold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            var mFontItalic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            var mFontWingding = new Font("Wingdings", 12);
            var mFontUnderline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            var mFont7Pt = new Font("Microsoft Sans Serif", 7);
            var mFontBoldUnderline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            var blackPen = new Pen(Color.Black);

            var res = new StringBuilder();
            string comb;

            // Only the exact value "ASD" selects ComboService; any other design method reads from
            // Combo. The same label is written to all three material factor sets, whatever the
            // column's material.
            if (_columnModel.Loads.DesignMethod == "ASD")
            {
                comb = _columnModel.CombinationsVariables
                    .ComboService[_columnModel.OutputVariables.CombinedRatio_combIndex];
                _columnModel.SawnASDfactors.Combo = comb;
                _columnModel.GlulamASDfactors.Combo = comb;
                _columnModel.LvlASDfactors.Combo = comb;
            }
            else
            {
                comb = _columnModel.CombinationsVariables.Combo[_columnModel.OutputVariables.CombinedRatio_combIndex];
                _columnModel.SawnLRFDfactors.Combo = comb;
                _columnModel.GlulamLRFDfactors.Combo = comb;
                _columnModel.LvlLRFDfactors.Combo = comb;
            }

            // Until the reset, every coordinate is relative to this shifted origin at (80, 180).
            e.Graphics.TranslateTransform(80, 180);

            #region Bearing Calculations

            // Only PreCombined equal to "n" prints the combination label; any other value prints
            // "Pre-combined".
            if (_columnModel.Loads.PreCombined == "n")
            {
                e.Graphics.DrawString("BEARING CALCULATIONS  (Comb. " + comb + ")", mFontBold, Brushes.Green,
                    (20 + endCoord) / 2, 20, format);
            }
            else
            {
                e.Graphics.DrawString("BEARING CALCULATIONS  (Comb. Pre-combined)", mFontBold, Brushes.Green,
                    (20 + endCoord) / 2, 20, format);
            }

            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(endCoord, 37));

            // When comb is empty, only the heading is drawn. The 20-unit shift inside this block
            // is then skipped, so the design codes section ends up 20 units higher.
            if (!string.IsNullOrEmpty(comb))
            {
                e.Graphics.DrawString(
                    "Max. bearing load  Pu = " +
                    _columnModel.OutputVariables.Pu[_columnModel.OutputVariables.CombinedRatio_combIndex,
                        _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " +
                    _columnModel.UnitsVariables.Lb, mFont, Brushes.Black, 20, 40);

                e.Graphics.DrawString("Bearing stress ", mFont, Brushes.Black, 20, 60);
                e.Graphics.DrawString("fc = Pu / A = ", mFontItalic, Brushes.Black, 100, 60);
                // Pu is clamped at 0 for the displayed numerator, but fc is printed as stored.
                e.Graphics.DrawString(
                    Math.Max(0,
                        _columnModel.OutputVariables.Pu[_columnModel.OutputVariables.CombinedRatio_combIndex,
                            _columnModel.OutputVariables.CombinedRatio_stepIndex]).ToString("F1") + " / " +
                    _columnModel.Geometry.Area.ToString("F1") + " = " +
                    _columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex,
                        _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " +
                    _columnModel.UnitsVariables.Psi, mFont,
                    Brushes.Black, 170, 60);
                e.Graphics.DrawString("3.10.1.2", mFont, Brushes.DarkRed, endCoord, 60, sf);

                // The comparison is strict, so fc exactly equal to Fc* reports OK.
                if (_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex,
                        _columnModel.OutputVariables.CombinedRatio_stepIndex] > FcAsterisk)
                    e.Graphics.DrawString(" >   Fc* = " + FcAsterisk.ToString("F1") + " " + _columnModel.UnitsVariables.Psi + "    NG",
                        mFont, Brushes.Red, 340, 60);
                else
                    e.Graphics.DrawString(" <   Fc* = " + FcAsterisk.ToString("F1") + " " + _columnModel.UnitsVariables.Psi + "    OK",
                        mFont, Brushes.Green, 340, 60);

                // This shift lets the next row reuse y = 60 and still land 20 units lower.
                e.Graphics.TranslateTransform(0, 20);

                // The plate threshold is 75% of Fc*. For example, with Fc* = 1000 the limit is
                // 750, so fc = 800 prints that a plate is required.
                if (_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex,
                        _columnModel.OutputVariables.CombinedRatio_stepIndex] > 0.75 * FcAsterisk)
                {
                    e.Graphics.DrawString("Bearing fc  >   0.75 * Fc* = " + (0.75 * FcAsterisk).ToString("F1") + " " +
                                          _columnModel.UnitsVariables.Psi, mFont, Brushes.Black, 20, 60);
                    e.Graphics.DrawString("A 20-gage bearing plate is required", mFont, Brushes.Red, 260, 60);
                }
                else
                {
                    e.Graphics.DrawString("Bearing fc  <   0.75 * Fc* = " + (0.75 * FcAsterisk).ToString("F1") + " " +
                                          _columnModel.UnitsVariables.Psi, mFont, Brushes.Black, 20, 60);
                    e.Graphics.DrawString("No bearing plate is required", mFont, Brushes.Green, 260, 60);
                }

                e.Graphics.DrawString("3.10.1.3", mFont, Brushes.DarkRed, endCoord, 60, sf);
            }

            #endregion

            #region Graph margin

            // The total shift becomes (80 - 280, 180 + 20 + 80) = (-200, 280), so x = 300 below
            // lands at page x = 100. When comb is empty the y shift is 260 instead.
            e.Graphics.TranslateTransform(-280, 80);

            #endregion

            #region Print Design Codes

            // The centre x of 420 is the midpoint of the 300 to 540 rule.
            e.Graphics.DrawString("DESIGN CODES", mFontBold, Brushes.Green, 420, 20, format);
            e.Graphics.DrawLine(Pens.Black, new Point(300, 35), new Point(540, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(300, 37), new Point(540, 37));

            e.Graphics.DrawString("Wood Design  .......................", mFont, Brushes.Black, 300, 40);
            e.Graphics.DrawString("Load Combinations  ..............", mFont, Brushes.Black, 300, 60);
            e.Graphics.DrawString(_columnModel.CriteriaVariables.WoodCode, mFont, Brushes.Blue, 470, 40);

            if (_columnModel.Loads.PreCombined == "n")
                e.Graphics.DrawString(_columnModel.CriteriaVariables.CombinationsCode, mFont, Brushes.Blue, 470, 60);
            else
                e.Graphics.DrawString("Pre-combined", mFont, Brushes.Blue, 470, 60);

            #endregion

            // After the reset, the images use absolute page coordinates, free of the earlier
            // shifts.
            e.Graphics.ResetTransform();
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // The image sizes are floored at 1 so that a zero-sized image still yields a non-empty
            // rectangle.
            var width2 = (int) Math.Max(_columnModel.GraphImage.GraphImage2.Width * 1d, 1d);
            var height2 = (int) Math.Max(_columnModel.GraphImage.GraphImage2.Height * 1d, 1d);
            var width3a = (int) Math.Max(_columnModel.GraphImage.GraphImage3a.Width * 1d, 1d);
            var height3a = (int) Math.Max(_columnModel.GraphImage.GraphImage3a.Height * 1d, 1d);

            // The whole image is drawn into a rectangle of its own size.
            e.Graphics.DrawImage(_columnModel.GraphImage.GraphImage2, new Rectangle(90, 400, width2, height2),
                new Rectangle(0, 0, _columnModel.GraphImage.GraphImage2.Width,
                    _columnModel.GraphImage.GraphImage2.Height), GraphicsUnit.Pixel);

            // GraphImage3 is drawn at GraphImage2's size, so it is stretched or shrunk whenever
            // the two sizes differ.
            e.Graphics.DrawImage(_columnModel.GraphImage.GraphImage3, new Rectangle(90, 710, width2, height2),
                new Rectangle(0, 0, _columnModel.GraphImage.GraphImage3.Width,
                    _columnModel.GraphImage.GraphImage3.Height), GraphicsUnit.Pixel);

            // Width comes from GraphImage2 and height from GraphImage3a; width3a is computed but
            // this rectangle does not use it.
            e.Graphics.DrawImage(_columnModel.GraphImage.GraphImage3a,
                new Rectangle(450, 600, width2, height3a),
                new Rectangle(0, 0, _columnModel.GraphImage.GraphImage3a.Width,
                    _columnModel.GraphImage.GraphImage3a.Height), GraphicsUnit.Pixel);

            // The caption sits at y = 970, below the images placed at 600 and 710.
            e.Graphics.DrawString("BIAXIAL INTERACTION DIAGRAM", mFontBold, Brushes.Black, 520, 970);

            // Only the top-left 170 x 160 pixel area of GraphImage4 is copied, at that same size.
            e.Graphics.DrawImage(_columnModel.GraphImage.GraphImage4, new Rectangle(470, 440, 170, 160),
                new Rectangle(0, 0, 170, 160),
                GraphicsUnit.Pixel);

            e.Graphics.ResetTransform();

            // Footer starts from an identity transform and receives page by reference.
            Footer(e, _columnModel, ref page, sf);

            // Setting this to false ends the print job after this page.
            e.HasMorePages = false;
            // Nothing may draw on e.Graphics after this call.
            e.Graphics.Dispose();
        }
    }
}
