/*
 * Prints one report page for the governing load combination: the stud bearing checks, a block
 * naming the design codes, three graph images and a footer, after which printing stops. A
 * combination index and a step index taken from OutputVariables pick the combination name and the
 * values in the Pu_Stud and fc arrays. The same name is also written into the sawn, glulam and LVL
 * factor objects for the active design method, which changes shared model state. Drawing positions
 * depend on Graphics translations that add up until ResetTransform, so the order of the steps sets
 * where each line lands.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using ReportService = ShearWallManager.Services.ReportService;
using BearingWallModel = ShearWallManager.Models.ShearWallModel;

namespace BearingWallManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// endCoord is the right-hand x used for the rules and for the reference labels, which are
        /// drawn with the caller's sf format; page is passed on to Footer, which may change it.
        /// </summary>
        public void Page50(PrintPageEventArgs e, BearingWallModel _bearingWallModel, ref int endCoord, ref int page, StringFormat sf, ref int McStep)
        {
            StringFormat sfCenter = new StringFormat();
            sfCenter.Alignment = StringAlignment.Center;

            Font font1 = new Font("Microsoft Sans Serif", 8.25f);
            Font font2 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font font4 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font WingDings10 = new Font("Wingdings", 12);
            Font MicrosoftSansSerif = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font MicrosoftSansSerif5 = new Font("Microsoft Sans Serif", 7);
            Font MicrosoftSansSerif6 = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);

            Pen blackPen = new Pen(Color.Black);

            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            string maxComb;
            // The match with "ASD" is exact and case-sensitive, so any other value, including
            // null, takes the LRFD branch.
            if (_bearingWallModel.Loads.DesignMethod == "ASD")
            {
                // CombinedRatio_combIndex must be a valid index into ComboService, or this throws
                // before anything is drawn.
                maxComb = _bearingWallModel.CombinationsVariables.ComboService[_bearingWallModel.OutputVariables.CombinedRatio_combIndex];

                _bearingWallModel.SawnASDfactors.Combo = maxComb;
                _bearingWallModel.GlulamASDfactors.Combo = maxComb;
                _bearingWallModel.LvlASDfactors.Combo = maxComb;
            }
            else
            {
                maxComb = _bearingWallModel.CombinationsVariables.Combo[_bearingWallModel.OutputVariables.CombinedRatio_combIndex];

                _bearingWallModel.SawnLRFDfactors.Combo = maxComb;
                _bearingWallModel.GlulamLRFDfactors.Combo = maxComb;
                _bearingWallModel.LvlLRFDfactors.Combo = maxComb;
            }

            // Every later coordinate before ResetTransform is offset by (80, 180) plus the
            // translations that follow.
            e.Graphics.TranslateTransform(80, 180);

            // The sum is divided as integers before it becomes a float: for endCoord 701, 721 / 2
            // gives 360, not 360.5.
            float centerX = (20 + endCoord) / 2;
            e.Graphics.DrawString("BEARING CALCULATIONS" + "  (Comb. " + maxComb + ")", font2, Brushes.Green, centerX, 20, sfCenter);

            e.Graphics.DrawLine(Pens.Black, new System.Drawing.Point(20, 35), new System.Drawing.Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new System.Drawing.Point(20, 37), new System.Drawing.Point(endCoord, 37));

            // With an empty or null combination name the bearing block is skipped, and so are its
            // two 20-unit translations. The design-code block then sits 40 units higher.
            if (!string.IsNullOrEmpty(maxComb))
            {
                // Negative loads are clamped to zero for display, so -150.3 prints as 0.0.
                e.Graphics.DrawString("Max. bearing load  Pu = " + Math.Max(0, _bearingWallModel.OutputVariables.Pu_Stud
                        [_bearingWallModel.OutputVariables.CombinedRatio_combIndex,
                        _bearingWallModel.OutputVariables.CombinedRatio_stepIndex]).ToString("F1") + " " + _bearingWallModel.UnitsVariables.Lb, 
                        font1, Brushes.Black, 20, 40);

                e.Graphics.DrawString("Stud bearing stress ", font1, Brushes.Black, 20, 60);
                e.Graphics.DrawString("fc = Pu / A = ", font4, Brushes.Black, 120, 60);
                // Only Pu is clamped here; fc is printed as stored, with one decimal.
                e.Graphics.DrawString(
                    Math.Max(0, _bearingWallModel.OutputVariables.Pu_Stud[
                        _bearingWallModel.OutputVariables.CombinedRatio_combIndex, 
                        _bearingWallModel.OutputVariables.CombinedRatio_stepIndex]).ToString("F1") + " / " + 
                        _bearingWallModel.Geometry.Area.ToString("F1") + " = " + 
                        _bearingWallModel.OutputVariables.fc[
                        _bearingWallModel.OutputVariables.CombinedRatio_combIndex, 
                        _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + 
                        " " + _bearingWallModel.UnitsVariables.Psi, font1, Brushes.Black, 190, 60);
                // Each reference label is drawn at x = endCoord on the row of the check it belongs
                // to.
                e.Graphics.DrawString("3.10.1.2", font1, Brushes.DarkRed, endCoord, 60, sf);

                // The test is strictly greater-than, so fc equal to FcAsterisk takes the OK
                // branch.
                if (_bearingWallModel.OutputVariables.fc[
                    _bearingWallModel.OutputVariables.CombinedRatio_combIndex, 
                    _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > FcAsterisk)
                {
                    e.Graphics.DrawString(" >   Fc* = " + FcAsterisk.ToString("F1") + " " + 
                        _bearingWallModel.UnitsVariables.Psi + "    NG", font1, Brushes.Red, 340, 60);
                }
                else
                {
                    e.Graphics.DrawString(" <   Fc* = " + FcAsterisk.ToString("F1") + " " + 
                        _bearingWallModel.UnitsVariables.Psi + "    OK", font1, Brushes.Green, 340, 60);
                }

                // Moves the next check down one row while keeping the local y of 60 for its text.
                e.Graphics.TranslateTransform(0, 20);

                // The threshold is three quarters of FcAsterisk. For example, with FcAsterisk =
                // 1000 a bearing plate is reported as required once fc exceeds 750.0.
                if (_bearingWallModel.OutputVariables.fc[
                    _bearingWallModel.OutputVariables.CombinedRatio_combIndex, 
                    _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0.75 * FcAsterisk)
                {
                    e.Graphics.DrawString("Bearing fc  >   0.75 * Fc* = " + (0.75 * FcAsterisk).ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi, 
                        font1, Brushes.Black, 20, 60);
                    e.Graphics.DrawString("A 20-gage bearing plate is required", font1, Brushes.Red, 260, 60);
                }
                else
                {
                    e.Graphics.DrawString("Bearing fc  <   0.75 * Fc* = " + (0.75 * FcAsterisk).ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi, 
                        font1, Brushes.Black, 20, 60);
                    e.Graphics.DrawString("No bearing plate is required", font1, Brushes.Green, 260, 60);
                }
                e.Graphics.DrawString("3.10.1.3", font1, Brushes.DarkRed, endCoord, 60, sf);

                e.Graphics.TranslateTransform(0, 20);

                // This is the same greater-than test as above, but against FcPerpen; equal values
                // print OK.
                if (_bearingWallModel.OutputVariables.fc[
                    _bearingWallModel.OutputVariables.CombinedRatio_combIndex, 
                    _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > FcPerpen)
                {
                    e.Graphics.DrawString("Bearing fc  >   Plate F'c⊥ = " + FcPerpen.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi, 
                        font1, Brushes.Black, 20, 60);
                    e.Graphics.DrawString("NG", font1, Brushes.Red, 260, 60);
                }
                else
                {
                    e.Graphics.DrawString("Bearing fc  <   Plate F'c⊥ = " + FcPerpen.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi, 
                        font1, Brushes.Black, 20, 60);
                    e.Graphics.DrawString("OK", font1, Brushes.Green, 260, 60);
                }

                e.Graphics.DrawString("3.10.2", font1, Brushes.DarkRed, endCoord, 60, sf);
            }

            // This translation is added to the earlier ones. After (80,180), (0,20) and (0,20) the
            // offset becomes (-200, 300), so "DESIGN CODES" at x 420 lands at page x 220, y 320.
            e.Graphics.TranslateTransform(-280, 80);

            e.Graphics.DrawString("DESIGN CODES", font2, Brushes.Green, 420, 20, sfCenter);

            e.Graphics.DrawLine(Pens.Black, new System.Drawing.Point(300, 35), new System.Drawing.Point(540, 35));
            e.Graphics.DrawLine(Pens.Black, new System.Drawing.Point(300, 37), new System.Drawing.Point(540, 37));

            e.Graphics.DrawString("Wood Design  ........................", font1, Brushes.Black, 300, 40);
            e.Graphics.DrawString("Load Combinations  ..............", font1, Brushes.Black, 300, 60);

            e.Graphics.DrawString(_bearingWallModel.CriteriaVariables.WoodCode, font1, Brushes.Blue, 470, 40);
            // Only the exact value "n" shows CombinationsCode; any other value, including null,
            // prints "Pre-combined".
            if (_bearingWallModel.Loads.PreCombined == "n")
            {
                e.Graphics.DrawString(_bearingWallModel.CriteriaVariables.CombinationsCode, font1, Brushes.Blue, 470, 60);
            }
            else
            {
                e.Graphics.DrawString("Pre-combined", font1, Brushes.Blue, 470, 60);
            }

            // Clears the accumulated offsets so that the images below use absolute page
            // coordinates.
            e.Graphics.ResetTransform();
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // Each size is kept at no less than 1 pixel. Both graphs are drawn at GraphImage2's
            // size, so GraphImage3 is scaled to fit it.
            int imageWidth = (int)(Math.Max(_bearingWallModel.GraphImage.GraphImage2.Width * 1.0, 1));
            int imageHeight = (int)(Math.Max(_bearingWallModel.GraphImage.GraphImage2.Height * 1.0, 1));

            // The source rectangle covers the whole image and is scaled into the destination
            // rectangle.
            e.Graphics.DrawImage(_bearingWallModel.GraphImage.GraphImage2,
                        new Rectangle(90, 400, imageWidth, imageHeight),
                        new Rectangle(0, 0, _bearingWallModel.GraphImage.GraphImage2.Width, _bearingWallModel.GraphImage.GraphImage2.Height),
                        GraphicsUnit.Pixel);

            // This sits 310 units below the first graph, which matches that graph's height only if
            // it is no more than 310 pixels tall.
            e.Graphics.DrawImage(_bearingWallModel.GraphImage.GraphImage3,
                        new Rectangle(90, 710, imageWidth, imageHeight),
                        new Rectangle(0, 0, _bearingWallModel.GraphImage.GraphImage3.Width, _bearingWallModel.GraphImage.GraphImage3.Height),
                        GraphicsUnit.Pixel);

            // Copies the top-left 170 by 160 pixel region of GraphImage4 at its own size, without
            // scaling.
            e.Graphics.DrawImage(_bearingWallModel.GraphImage.GraphImage4, new Rectangle(470, 440, 170, 160),
                                           new Rectangle(0, 0, 170, 160), GraphicsUnit.Pixel);

            e.Graphics.ResetTransform();

            Footer(e, _bearingWallModel, ref page, sf);
            // Setting HasMorePages to false ends the print job after this page.
            e.HasMorePages = false;
            // The Graphics object is disposed here, so nothing may draw on e.Graphics after this
            // call.
            e.Graphics.Dispose();
        }

    }
}
