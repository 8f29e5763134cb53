/*
 * Draws three report images with GDI+ from a wall model, reached through the BearingWallModel
 * alias for ShearWallModel. Graph2 and Graph3 each build a 320 by 300 chart with the same frame of
 * axes, ticks, grid, labels and angle title. They then plot one 4 px square per load combination,
 * all read at the single step OutputVariables.CombinedRatio_stepIndex. Graph2 sets tension against
 * summed bending ratios beside a straight dashed limit, and Graph3 sets compression against
 * amplified bending ratios beside a parabola sized by the rotation angle. Graph4 draws the stud
 * section fitted into 90 px with dimensions. The methods share no state or call order; each
 * disposes its own Graphics and returns the bitmap.
 */
using BearingWallModel = ShearWallManager.Models.ShearWallModel;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;

namespace BearingWallManager.Services
{
    /// <summary>
    /// The class has no fields, so one instance can serve any number of calls in any order. Every
    /// method allocates its own bitmap, Graphics, pens, fonts and brushes and keeps nothing after
    /// it returns.
    /// </summary>
    public class GraphServices
    {
        /// <summary>
        /// Returns a 320 by 300 chart with the tension ratio going up and the sum of the x and y
        /// bending ratios going right. currentDPI only sizes the fonts. ft, fbx and fby are read as
        /// [combination, step] at CombinedRatio_stepIndex. FbxAsterisk, FbyAsterisk and
        /// TensionStrength are read by combination number 1 to 12, and index 0 is not read here.
        /// When Loads.PreCombined is "n", ft must reach combination 12 even if fewer combinations
        /// exist, because each test below reads ft before it checks NumberOfCombs.
        /// </summary>
        public Image Graph2(BearingWallModel _bearingWallModel, int currentDPI)
        {
            // Chart scale: a ratio of 1.0 spans 100 units times 2.2, which is 220 px. Every
            // position below is a ratio times 100 times this value, rounded by Convert.ToInt32 to
            // the nearest integer with ties to even. A 0.2 step is therefore 44 px, so ticks fall
            // 44, 88, 132, 176 and 220 px from the origin.
            double additionalScale = 2.2;
            // Pixel origin of the chart. Screen y grows downward, so upward values are subtracted
            // from shiftY: ratio 1.0 sits at y = 255 - 220 = 35 and at x = 40 + 220 = 260. That
            // leaves 40 px left of the axis for the y labels and 45 px below it for the x labels
            // and the title.
            int shiftX = 40;
            int shiftY = 255;

            // 24 bits per pixel with no alpha channel, so everything drawn later is opaque. The
            // bitmap itself becomes the return value.
            Image image = new Bitmap(320, 300, PixelFormat.Format24bppRgb);
            // All drawing goes into image through g. g is disposed at the end of the method,
            // before the bitmap is handed back.
            Graphics g = Graphics.FromImage(image);
            // Every pixel starts white, so later steps only draw lines, text and squares and never
            // paint a background.
            g.Clear(Color.White);
            // This pen is black and 1 px wide. It draws the axes, ticks and point
            // outlines.
            Pen blackThinPen = new Pen(Color.Black, 1);
            Pen blackMediumPen = new Pen(Color.Black, 2);
            Pen blackPen = new Pen(Color.Black, 3);
            Pen greenPen = new Pen(Color.Green, 1);
            // Draws the light gray grid. The grid comes before the squares, so any square drawn
            // over a grid line covers it.
            Pen lightGrayPen = new Pen(Color.LightGray, 1);
            // DashStyle is set on the pen itself, so every line drawn with dashedPen is dashed
            // green; here that is only the straight limit line.
            Pen dashedPen = new Pen(Color.Green, 1);
            dashedPen.DashStyle = DashStyle.Dash;
            // Converts 11 pixels to points at currentDPI as pixels * 72 / dpi in double
            // arithmetic, so 96 DPI gives 8.25 pt and 120 DPI gives 6.6 pt. GDI+ turns points back
            // into pixels by the bitmap's own resolution, so the text comes out about 11 px when
            // that resolution equals currentDPI.
            Font sansSerif = new Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI));
            // Here 12 * 72 / currentDPI is integer division done before the cast, so the title
            // font gets a whole number of points. 864 / 96 gives 9 pt, 864 / 120 gives 7 pt rather
            // than 7.2, and 864 / 144 gives 6 pt.
            Font arial = new Font("Arial", (float)(12 * 72 / currentDPI), FontStyle.Bold);
            // The brushes fill the squares, one colour per combination number: 1 cyan, 2 red, 3
            // medium blue, 4 coral, 5 medium turquoise, 6 yellow, 7 light slate gray, 8 green, 9
            // magenta (held in fuchsiaBrush), 10 orange, 11 pink, 12 salmon. Graph3 uses the same
            // mapping.
            SolidBrush mediumBlueBrush = new SolidBrush(Color.MediumBlue);
            SolidBrush greenBrush = new SolidBrush(Color.Green);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush coralBrush = new SolidBrush(Color.Coral);
            SolidBrush cyanBrush = new SolidBrush(Color.Cyan);
            SolidBrush pinkBrush = new SolidBrush(Color.Pink);
            SolidBrush salmonBrush = new SolidBrush(Color.Salmon);
            SolidBrush yellowBrush = new SolidBrush(Color.Yellow);
            SolidBrush lightSlateGrayBrush = new SolidBrush(Color.LightSlateGray);
            SolidBrush fuchsiaBrush = new SolidBrush(Color.Magenta);
            SolidBrush mediumTurquoiseBrush = new SolidBrush(Color.MediumTurquoise);
            SolidBrush orangeBrush = new SolidBrush(Color.Orange);

            // These formats set only horizontal alignment. Far makes the given x the right end of
            // the text and serves the y-axis labels. Center makes x the middle of the text and
            // serves the x-axis labels. The single decimal in the labels comes from
            // ToString("F1"), not from these objects.
            StringFormat sfRight1Decimal = new StringFormat();
            sfRight1Decimal.Alignment = StringAlignment.Far;
            StringFormat sfCenter1Decimal = new StringFormat();
            sfCenter1Decimal.Alignment = StringAlignment.Center;

            // The vertical axis runs from 5 px below the origin (y 260) up to y 4, since 114 * 2.2
            // = 250.8 rounds to 251. The horizontal axis runs from x 35 to x 304, since 120 * 2.2
            // = 264. Both reach past the 1.0 grid edges at y 35 and x 260.
            g.DrawLine(blackThinPen, shiftX + 0, shiftY + 5, shiftX + 0, shiftY - Convert.ToInt32(114.0 * additionalScale));
            g.DrawLine(blackThinPen, shiftX - 5, shiftY + 0, shiftX + Convert.ToInt32(120.0 * additionalScale), shiftY + 0);

            // Y-axis ticks are 6 px wide, 3 px each side of the axis, at ratios 0 to 1.0 in 0.2
            // steps. They fall at y 255, 211, 167, 123, 79 and 35.
            g.DrawLine(blackThinPen, shiftX - 3, shiftY + 0, shiftX + 3, shiftY + 0);
            g.DrawLine(blackThinPen, shiftX - 3, shiftY - Convert.ToInt32(20.0 * additionalScale), shiftX + 3, shiftY - Convert.ToInt32(20.0 * additionalScale));
            g.DrawLine(blackThinPen, shiftX - 3, shiftY - Convert.ToInt32(40.0 * additionalScale), shiftX + 3, shiftY - Convert.ToInt32(40.0 * additionalScale));
            g.DrawLine(blackThinPen, shiftX - 3, shiftY - Convert.ToInt32(60.0 * additionalScale), shiftX + 3, shiftY - Convert.ToInt32(60.0 * additionalScale));
            g.DrawLine(blackThinPen, shiftX - 3, shiftY - Convert.ToInt32(80.0 * additionalScale), shiftX + 3, shiftY - Convert.ToInt32(80.0 * additionalScale));
            g.DrawLine(blackThinPen, shiftX - 3, shiftY - Convert.ToInt32(100.0 * additionalScale), shiftX + 3, shiftY - Convert.ToInt32(100.0 * additionalScale));
            // X-axis ticks stand at x 84, 128, 172, 216 and 260 and reach 3 px above and below the
            // axis.
            g.DrawLine(blackThinPen, shiftX + Convert.ToInt32(20.0 * additionalScale), shiftY - 3, shiftX + Convert.ToInt32(20.0 * additionalScale), shiftY + 3);
            g.DrawLine(blackThinPen, shiftX + Convert.ToInt32(40.0 * additionalScale), shiftY - 3, shiftX + Convert.ToInt32(40.0 * additionalScale), shiftY + 3);
            g.DrawLine(blackThinPen, shiftX + Convert.ToInt32(60.0 * additionalScale), shiftY - 3, shiftX + Convert.ToInt32(60.0 * additionalScale), shiftY + 3);
            g.DrawLine(blackThinPen, shiftX + Convert.ToInt32(80.0 * additionalScale), shiftY - 3, shiftX + Convert.ToInt32(80.0 * additionalScale), shiftY + 3);
            g.DrawLine(blackThinPen, shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY - 3, shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY + 3);

            // Arrowhead shape in its own coordinates: a triangle with its tip at (0,0) and an 8 px
            // base 10 px below, closed by returning to the tip. It points up until a transform
            // turns it, so one path serves both axes.
            GraphicsPath arrow = new GraphicsPath(new Point[] { new Point(0, 0), new Point(-4, 10), new Point(4, 10), new Point(0, 0) }, new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });
            // Moves the path origin to (40, 2), since 115 * 2.2 = 253 and 255 - 253 = 2. The tip
            // then sits 2 px above the axis end at y 4, and the base at y 12 covers the last
            // pixels of the axis line.
            g.TranslateTransform(shiftX + 0, shiftY - Convert.ToInt32(115.0 * additionalScale));
            g.FillPath(blackBrush, arrow);
            // TranslateTransform adds to whatever transform is current, so this reset must come
            // before the second arrow. Without it, the x arrow would land a further 40 px right
            // and 2 px down.
            g.ResetTransform();
            // Puts the second arrow's tip at (304, 255), the right end of the horizontal axis.
            g.TranslateTransform(shiftX + Convert.ToInt32(120.0 * additionalScale), shiftY + 0);
            // With y pointing down, a positive angle turns clockwise. This takes the base point
            // (0,10) to (-10,0), so the tip points right and the base lies at x 294.
            g.RotateTransform(90.0F);
            g.FillPath(blackBrush, arrow);
            // Clears the translation and rotation, so the grid, labels and squares that follow use
            // plain bitmap pixels.
            g.ResetTransform();

            // Horizontal grid lines at ratios 0.2 to 1.0 run from the y axis to x 260. Together
            // with the vertical ones below, they close a 220 px square whose top and right edges
            // are the 1.0 lines.
            g.DrawLine(lightGrayPen, shiftX, shiftY - Convert.ToInt32(20.0 * additionalScale), shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY - Convert.ToInt32(20.0 * additionalScale));
            g.DrawLine(lightGrayPen, shiftX, shiftY - Convert.ToInt32(40.0 * additionalScale), shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY - Convert.ToInt32(40.0 * additionalScale));
            g.DrawLine(lightGrayPen, shiftX, shiftY - Convert.ToInt32(60.0 * additionalScale), shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY - Convert.ToInt32(60.0 * additionalScale));
            g.DrawLine(lightGrayPen, shiftX, shiftY - Convert.ToInt32(80.0 * additionalScale), shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY - Convert.ToInt32(80.0 * additionalScale));
            g.DrawLine(lightGrayPen, shiftX, shiftY - Convert.ToInt32(100.0 * additionalScale), shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY - Convert.ToInt32(100.0 * additionalScale));
            // Vertical grid lines at x 84 to 260 run from y 35 down to the x axis.
            g.DrawLine(lightGrayPen, shiftX + Convert.ToInt32(20.0 * additionalScale), shiftY - Convert.ToInt32(100.0 * additionalScale), shiftX + Convert.ToInt32(20.0 * additionalScale), shiftY + 0);
            g.DrawLine(lightGrayPen, shiftX + Convert.ToInt32(40.0 * additionalScale), shiftY - Convert.ToInt32(100.0 * additionalScale), shiftX + Convert.ToInt32(40.0 * additionalScale), shiftY + 0);
            g.DrawLine(lightGrayPen, shiftX + Convert.ToInt32(60.0 * additionalScale), shiftY - Convert.ToInt32(100.0 * additionalScale), shiftX + Convert.ToInt32(60.0 * additionalScale), shiftY + 0);
            g.DrawLine(lightGrayPen, shiftX + Convert.ToInt32(80.0 * additionalScale), shiftY - Convert.ToInt32(100.0 * additionalScale), shiftX + Convert.ToInt32(80.0 * additionalScale), shiftY + 0);
            g.DrawLine(lightGrayPen, shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY - Convert.ToInt32(100.0 * additionalScale), shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY + 0);
            // The dashed limit joins (1.0, 0) at pixel (260, 255) to (0, 1.0) at pixel (40, 35).
            // Every point on it has a bending sum plus tension ratio of 1.0; for example, (0.4,
            // 0.6) lies on it at pixel (128, 123).
            g.DrawLine(dashedPen, shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY + 0, shiftX + 0, shiftY - Convert.ToInt32(100.0 * additionalScale));

            // X-axis labels are centred under each tick, 5 px below the axis at y 260.
            // ToString("F1") follows the current culture, so a culture with a decimal comma shows
            // "0,2".
            g.DrawString("0", sansSerif, Brushes.Black, shiftX + 0, shiftY + 5, sfCenter1Decimal);
            g.DrawString((0.2).ToString("F1"), sansSerif, Brushes.Black, shiftX + Convert.ToInt32(20.0 * additionalScale), shiftY + 5, sfCenter1Decimal);
            g.DrawString((0.4).ToString("F1"), sansSerif, Brushes.Black, shiftX + Convert.ToInt32(40.0 * additionalScale), shiftY + 5, sfCenter1Decimal);
            g.DrawString((0.6).ToString("F1"), sansSerif, Brushes.Black, shiftX + Convert.ToInt32(60.0 * additionalScale), shiftY + 5, sfCenter1Decimal);
            g.DrawString((0.8).ToString("F1"), sansSerif, Brushes.Black, shiftX + Convert.ToInt32(80.0 * additionalScale), shiftY + 5, sfCenter1Decimal);
            g.DrawString((1.0).ToString("F1"), sansSerif, Brushes.Black, shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY + 5, sfCenter1Decimal);
            // Both axis titles use the default left alignment. The vertical title starts at (47,
            // 13), just right of the upward arrow, because 110 * 2.2 = 242. The horizontal title
            // starts at (271, 237), 18 px above the axis and right of the 1.0 tick, because 105 *
            // 2.2 = 231.
            g.DrawString("ft/F't (Tension)", sansSerif, Brushes.Black, shiftX + 7, shiftY - Convert.ToInt32(110.0 * additionalScale));
            g.DrawString("fb/Fb*", sansSerif, Brushes.Black, shiftX + Convert.ToInt32(105.0 * additionalScale), shiftY - 18);

            // Y-axis labels are right-aligned so they end at x 35, 5 px left of the axis, or at x
            // 33 for "0". Raising them 5 px places the text roughly level with each tick instead
            // of hanging below it.
            g.DrawString("0", sansSerif, Brushes.Black, shiftX - 7, shiftY - 5, sfRight1Decimal);
            g.DrawString((0.2).ToString("F1"), sansSerif, Brushes.Black, shiftX - 5, shiftY - Convert.ToInt32(20.0 * additionalScale) - 5, sfRight1Decimal);
            g.DrawString((0.4).ToString("F1"), sansSerif, Brushes.Black, shiftX - 5, shiftY - Convert.ToInt32(40.0 * additionalScale) - 5, sfRight1Decimal);
            g.DrawString((0.6).ToString("F1"), sansSerif, Brushes.Black, shiftX - 5, shiftY - Convert.ToInt32(60.0 * additionalScale) - 5, sfRight1Decimal);
            g.DrawString((0.8).ToString("F1"), sansSerif, Brushes.Black, shiftX - 5, shiftY - Convert.ToInt32(80.0 * additionalScale) - 5, sfRight1Decimal);
            g.DrawString((1.0).ToString("F1"), sansSerif, Brushes.Black, shiftX - 5, shiftY - Convert.ToInt32(100.0 * additionalScale) - 5, sfRight1Decimal);

            // The title sits below the x labels at (52, 280). RotationAngle is inserted with its
            // default formatting under the current culture.
            g.DrawString(
                $"INTERACTION DIAGRAM AT θ =  {_bearingWallModel.OutputVariables.RotationAngle} deg",
                arial,
                Brushes.Black,
                shiftX + 12,
                shiftY + 25
            );

            // Combination 1 is tested whatever PreCombined and NumberOfCombs hold, but only when
            // its ft is above zero; zero or negative values skip it. The square is centred on x =
            // 40 + round(fbx/FbxAsterisk * 220) + round(fby/FbyAsterisk * 220) and y = 255 -
            // round(ft/TensionStrength * 220). Ratios 0.3, 0.1 and 0.5 give x = 40 + 66 + 22 = 128
            // and y = 255 - 110 = 145, so the fill starts 2 px up and left, at (126, 143).
            if (_bearingWallModel.OutputVariables.ft[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0)
            {
                // Each bending term is rounded on its own, so their pixel sum can differ by 1 px
                // from rounding the sum: 0.0114 and 0.0114 give 3 + 3 = 6 px, where 0.0228 alone
                // gives 5. A zero FbxAsterisk, FbyAsterisk or TensionStrength makes a quotient
                // infinite or NaN, and Convert.ToInt32 then throws OverflowException.
                g.FillRectangle(cyanBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[1] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[1] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[1] * 100.0 * additionalScale)) - 2), 4, 4);
            }

            // The outline repeats the fill's rectangle with the 1 px black pen and is drawn
            // second, so it stays on top of the colour. The repeated test means fill and outline
            // are either both drawn or both skipped.
            if (_bearingWallModel.OutputVariables.ft[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0)
            {
                g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[1] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[1] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[1] * 100.0 * additionalScale)) - 2), 4, 4);
            }

            // Combinations 2 to 12 are plotted only when Loads.PreCombined equals "n" exactly. The
            // string comparison is ordinal and case-sensitive, so "N", null or any other value
            // leaves combination 1 alone on the chart.
            if (_bearingWallModel.Loads.PreCombined == "n")
            {
                // Combination 2, red, needs NumberOfCombs of at least 2. The && evaluates ft[2,
                // step] first, so that element is read, and must exist, even when NumberOfCombs is
                // 1. The strength arrays in the drawing call are read only when both tests pass.
                if (_bearingWallModel.OutputVariables.ft[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 1)
                {
                    g.FillRectangle(redBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[2] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[2] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[2] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Outline for combination 2, guarded by the same two tests so it appears exactly
                // when the red fill does.
                if (_bearingWallModel.OutputVariables.ft[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 1)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[2] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[2] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[2] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 3, medium blue, needs NumberOfCombs of at least 3. Each block for
                // combination k tests NumberOfCombs > k - 1, so a count of 3 admits combinations
                // 1, 2 and 3. A combination whose ft is zero or less is skipped without affecting
                // the ones after it.
                if (_bearingWallModel.OutputVariables.ft[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 2)
                {
                    g.FillRectangle(mediumBlueBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[3] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[3] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[3] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.ft[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 2)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[3] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[3] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[3] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 4, coral, from NumberOfCombs 4. Take a bending sum of 0.2 + 0 and a
                // tension ratio of 0.8: x = 40 + 44 = 84 and y = 255 - 176 = 79. That centre lies
                // on the dashed limit, where the two ratios add to 1.0.
                if (_bearingWallModel.OutputVariables.ft[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 3)
                {
                    g.FillRectangle(coralBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[4] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[4] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[4] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.ft[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 3)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[4] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[4] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[4] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 5, medium turquoise, from NumberOfCombs 5. Because the two bending
                // ratios are added along one axis, x and y ratios of 0.5 and 0.5 plot at the same
                // place as 1.0 and 0.
                if (_bearingWallModel.OutputVariables.ft[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 4)
                {
                    g.FillRectangle(mediumTurquoiseBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[5] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[5] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[5] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.ft[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 4)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[5] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[5] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[5] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 6, yellow, from NumberOfCombs 6. Squares are not clamped to the
                // grid. A bending sum of 1.2 centres a square at x 304, on the arrowhead; sums
                // above 280/220 (about 1.27) or tension ratios above 255/220 (about 1.16) fall
                // outside the bitmap, where GDI+ clips them.
                if (_bearingWallModel.OutputVariables.ft[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 5)
                {
                    g.FillRectangle(yellowBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[6] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[6] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[6] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.ft[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 5)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[6] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[6] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[6] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 7, light slate gray, from NumberOfCombs 7. A negative bending sum
                // moves the square left of the y axis: a sum of -0.1 centres it at x 18, among the
                // y labels.
                if (_bearingWallModel.OutputVariables.ft[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 6)
                {
                    g.FillRectangle(lightSlateGrayBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[7] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[7] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[7] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.ft[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 6)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[7] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[7] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[7] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 8, green, from NumberOfCombs 8. Its fill is the same green as the
                // dashed limit line, and its black outline sets it apart from that line.
                if (_bearingWallModel.OutputVariables.ft[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 7)
                {
                    g.FillRectangle(greenBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[8] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[8] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[8] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.ft[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 7)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[8] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[8] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[8] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 9, filled with Color.Magenta through fuchsiaBrush, from
                // NumberOfCombs 9.
                if (_bearingWallModel.OutputVariables.ft[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 8)
                {
                    g.FillRectangle(fuchsiaBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[9] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[9] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[9] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.ft[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 8)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[9] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[9] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[9] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 10, orange, from NumberOfCombs 10. Every square reads the one column
                // CombinedRatio_stepIndex, so the chart compares combinations at a single step
                // rather than following one combination across steps.
                if (_bearingWallModel.OutputVariables.ft[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 9)
                {
                    g.FillRectangle(orangeBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[10] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[10] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[10] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.ft[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 9)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[10] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[10] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[10] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 11, pink, from NumberOfCombs 11.
                if (_bearingWallModel.OutputVariables.ft[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 10)
                {
                    g.FillRectangle(pinkBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[11] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[11] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[11] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.ft[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 10)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[11] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[11] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[11] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 12, salmon, from NumberOfCombs 12. This is the last block, so a
                // NumberOfCombs above 12 plots nothing more, and 12 is the highest combination
                // index read.
                if (_bearingWallModel.OutputVariables.ft[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 11)
                {
                    g.FillRectangle(salmonBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[12] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[12] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[12] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.ft[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _bearingWallModel.Calculations.NumberOfCombs > 11)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbxAsterisk[12] * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbyAsterisk[12] * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.ft[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.TensionStrength[12] * 100.0 * additionalScale)) - 2), 4, 4);
                }
            }
            // Disposing g ends drawing but leaves the bitmap valid. The bitmap is not disposed
            // because it is the return value, and the caller owns it from here on.
            g.Dispose(); blackThinPen.Dispose(); blackMediumPen.Dispose(); blackPen.Dispose(); greenPen.Dispose();
            sansSerif.Dispose(); mediumBlueBrush.Dispose(); greenBrush.Dispose(); blackBrush.Dispose(); redBrush.Dispose();
            return image;
        }

        /// <summary>
        /// Returns a 320 by 300 chart with the compression ratio going up and the sum of two
        /// amplified bending ratios going right, beside a limit parabola set by RotationAngle.
        /// Frame, fonts, colours and combination gating match Graph2. The differences are the
        /// curve, the fc &gt;= 0 test and the x formula, which also reads the single values FcE1,
        /// FcE2 and FbE. When PreCombined is "n", fc must reach combination 12, since each test
        /// reads fc before checking NumberOfCombs.
        /// </summary>
        public Image Graph3(BearingWallModel _bearingWallModel, int currentDPI)
        {
            // Same scale and origin as Graph2, so ratio 1.0 is again 220 px and the frame lands on
            // the same pixels in both images.
            double additionalScale = 2.2;
            int shiftX = 40;
            int shiftY = 255;

            Image image = new Bitmap(320, 300, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(image);
            g.Clear(Color.White);
            Pen blackThinPen = new Pen(Color.Black, 1);
            Pen blackMediumPen = new Pen(Color.Black, 2);
            Pen blackPen = new Pen(Color.Black, 3);
            Pen greenPen = new Pen(Color.Green, 1);
            Pen lightGrayPen = new Pen(Color.LightGray, 1);
            Pen dashedPen = new Pen(Color.Green, 1);
            dashedPen.DashStyle = DashStyle.Dash;
            // The fonts are sized as in Graph2. The regular font turns 11 px into points in double
            // arithmetic. The bold title font on the next line uses integer arithmetic, so it gets
            // whole points, such as 9 at 96 DPI.
            Font sansSerif = new Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI));
            Font arial = new Font("Arial", (float)(12 * 72 / currentDPI), FontStyle.Bold);
            // Same colour per combination number as Graph2, from cyan for 1 to salmon for 12.
            SolidBrush mediumBlueBrush = new SolidBrush(Color.MediumBlue);
            SolidBrush greenBrush = new SolidBrush(Color.Green);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush coralBrush = new SolidBrush(Color.Coral);
            SolidBrush cyanBrush = new SolidBrush(Color.Cyan);
            SolidBrush pinkBrush = new SolidBrush(Color.Pink);
            SolidBrush salmonBrush = new SolidBrush(Color.Salmon);
            SolidBrush yellowBrush = new SolidBrush(Color.Yellow);
            SolidBrush lightSlateGrayBrush = new SolidBrush(Color.LightSlateGray);
            SolidBrush fuchsiaBrush = new SolidBrush(Color.Magenta);
            SolidBrush mediumTurquoiseBrush = new SolidBrush(Color.MediumTurquoise);
            SolidBrush orangeBrush = new SolidBrush(Color.Orange);

            StringFormat sfRight1Decimal = new StringFormat();
            sfRight1Decimal.Alignment = StringAlignment.Far;
            StringFormat sfCenter1Decimal = new StringFormat();
            sfCenter1Decimal.Alignment = StringAlignment.Center;

            // Axes, ticks, arrowheads and grid repeat Graph2 step for step; only the limit line
            // and the axis titles differ.
            g.DrawLine(blackThinPen, shiftX + 0, shiftY + 5, shiftX + 0, shiftY - Convert.ToInt32(114.0 * additionalScale));
            g.DrawLine(blackThinPen, shiftX - 5, shiftY + 0, shiftX + Convert.ToInt32(120.0 * additionalScale), shiftY + 0);

            g.DrawLine(blackThinPen, shiftX - 3, shiftY + 0, shiftX + 3, shiftY + 0);
            g.DrawLine(blackThinPen, shiftX - 3, shiftY - Convert.ToInt32(20.0 * additionalScale), shiftX + 3, shiftY - Convert.ToInt32(20.0 * additionalScale));
            g.DrawLine(blackThinPen, shiftX - 3, shiftY - Convert.ToInt32(40.0 * additionalScale), shiftX + 3, shiftY - Convert.ToInt32(40.0 * additionalScale));
            g.DrawLine(blackThinPen, shiftX - 3, shiftY - Convert.ToInt32(60.0 * additionalScale), shiftX + 3, shiftY - Convert.ToInt32(60.0 * additionalScale));
            g.DrawLine(blackThinPen, shiftX - 3, shiftY - Convert.ToInt32(80.0 * additionalScale), shiftX + 3, shiftY - Convert.ToInt32(80.0 * additionalScale));
            g.DrawLine(blackThinPen, shiftX - 3, shiftY - Convert.ToInt32(100.0 * additionalScale), shiftX + 3, shiftY - Convert.ToInt32(100.0 * additionalScale));
            g.DrawLine(blackThinPen, shiftX + Convert.ToInt32(20.0 * additionalScale), shiftY - 3, shiftX + Convert.ToInt32(20.0 * additionalScale), shiftY + 3);
            g.DrawLine(blackThinPen, shiftX + Convert.ToInt32(40.0 * additionalScale), shiftY - 3, shiftX + Convert.ToInt32(40.0 * additionalScale), shiftY + 3);
            g.DrawLine(blackThinPen, shiftX + Convert.ToInt32(60.0 * additionalScale), shiftY - 3, shiftX + Convert.ToInt32(60.0 * additionalScale), shiftY + 3);
            g.DrawLine(blackThinPen, shiftX + Convert.ToInt32(80.0 * additionalScale), shiftY - 3, shiftX + Convert.ToInt32(80.0 * additionalScale), shiftY + 3);
            g.DrawLine(blackThinPen, shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY - 3, shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY + 3);

            GraphicsPath arrow = new GraphicsPath(new Point[] { new Point(0, 0), new Point(-4, 10), new Point(4, 10), new Point(0, 0) }, new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });
            g.TranslateTransform(shiftX + 0, shiftY - Convert.ToInt32(115.0 * additionalScale));
            g.FillPath(blackBrush, arrow);
            g.ResetTransform();
            // The second arrowhead is placed at the right end of the x axis and turned 90 degrees
            // clockwise to point right. The reset around it returns later drawing to plain pixels.
            g.TranslateTransform(shiftX + Convert.ToInt32(120.0 * additionalScale), shiftY + 0);
            g.RotateTransform(90.0F);
            g.FillPath(blackBrush, arrow);
            g.ResetTransform();

            g.DrawLine(lightGrayPen, shiftX, shiftY - Convert.ToInt32(20.0 * additionalScale), shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY - Convert.ToInt32(20.0 * additionalScale));
            g.DrawLine(lightGrayPen, shiftX, shiftY - Convert.ToInt32(40.0 * additionalScale), shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY - Convert.ToInt32(40.0 * additionalScale));
            g.DrawLine(lightGrayPen, shiftX, shiftY - Convert.ToInt32(60.0 * additionalScale), shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY - Convert.ToInt32(60.0 * additionalScale));
            g.DrawLine(lightGrayPen, shiftX, shiftY - Convert.ToInt32(80.0 * additionalScale), shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY - Convert.ToInt32(80.0 * additionalScale));
            g.DrawLine(lightGrayPen, shiftX, shiftY - Convert.ToInt32(100.0 * additionalScale), shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY - Convert.ToInt32(100.0 * additionalScale));
            g.DrawLine(lightGrayPen, shiftX + Convert.ToInt32(20.0 * additionalScale), shiftY - Convert.ToInt32(100.0 * additionalScale), shiftX + Convert.ToInt32(20.0 * additionalScale), shiftY + 0);
            g.DrawLine(lightGrayPen, shiftX + Convert.ToInt32(40.0 * additionalScale), shiftY - Convert.ToInt32(100.0 * additionalScale), shiftX + Convert.ToInt32(40.0 * additionalScale), shiftY + 0);
            g.DrawLine(lightGrayPen, shiftX + Convert.ToInt32(60.0 * additionalScale), shiftY - Convert.ToInt32(100.0 * additionalScale), shiftX + Convert.ToInt32(60.0 * additionalScale), shiftY + 0);
            g.DrawLine(lightGrayPen, shiftX + Convert.ToInt32(80.0 * additionalScale), shiftY - Convert.ToInt32(100.0 * additionalScale), shiftX + Convert.ToInt32(80.0 * additionalScale), shiftY + 0);
            g.DrawLine(lightGrayPen, shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY - Convert.ToInt32(100.0 * additionalScale), shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY + 0);

            // Sample points of the limit curve. cu holds the vertical ratio in steps of 1/16
            // from 0 to 0.9375. The end at 1.0 is added by the last line segment, not by this
            // array.
            double[] cu = new double[16];
            // cv receives the horizontal ratio of each curve sample from the loop below, pairing
            // index by index with cu.
            double[] cv = new double[16];
            cu[0] = 0.0;
            cu[1] = 0.0625;
            cu[2] = 0.125;
            cu[3] = 0.1875;
            cu[4] = 0.25;
            cu[5] = 0.3125;
            cu[6] = 0.375;
            cu[7] = 0.4375;
            cu[8] = 0.5;
            cu[9] = 0.5625;
            cu[10] = 0.625;
            cu[11] = 0.6875;
            cu[12] = 0.75;
            cu[13] = 0.8125;
            cu[14] = 0.875;
            // cu ends at 15/16 = 0.9375. Both arrays hold exactly 16 entries, matching the loop
            // bound of 16.
            cu[15] = 0.9375;

            // Each sample's horizontal ratio is 1 - cu², scaled by an angle factor. For example,
            // cu = 0.5 gives 0.75 before scaling; at 0 degrees the factor is 1.00005, giving about
            // 0.75004, or 165 px from the y axis.
            for (int i = 0; i < 16; i++)
            {
                cv[i] = 1.0 - Math.Pow(cu[i], 2.0);
                // The factor is linear on each side of 45 degrees and meets at 0.7071 there, which
                // amounts to 0.7071 + 0.00651 * |θ - 45|. It is 1.00005 at both 0 and 90 degrees
                // and 0.80475 at 30. Nothing limits θ, so 135 gives 1.2930 and -10 gives about
                // 1.0652, pushing the curve's foot past the 1.0 grid line.
                if (_bearingWallModel.OutputVariables.RotationAngle <= 45)
                {
                    // For θ = 20: -0.00651 * (-25) = 0.16275, so the factor is 0.86985. cv[0] is
                    // then 0.86985, and the curve meets the x axis at 40 + 191 = 231 px.
                    cv[i] *= -0.00651 * (_bearingWallModel.OutputVariables.RotationAngle - 45) + 0.7071;
                }
                else
                {
                    // For θ = 60: 0.00651 * 15 = 0.09765, so the factor is 0.80475. That is the
                    // same as at 30 degrees, since the factor is symmetric about 45.
                    cv[i] *= 0.00651 * (_bearingWallModel.OutputVariables.RotationAngle - 45) + 0.7071;
                }
            }

            // The curve is drawn as 16 straight dashed segments. cv is the horizontal pixel offset
            // and cu the vertical one. The first segment starts on the
            // x axis at cv[0], which is the factor itself, about 220 px at 0 degrees and about
            // 156 px at 45 degrees.
            g.DrawLine(dashedPen, shiftX + Convert.ToInt32(cv[0] * 100.0 * additionalScale), shiftY + 0, shiftX + Convert.ToInt32(cv[1] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[1] * 100.0 * additionalScale));
            // Each segment starts where the previous one ended, at (cv[i], cu[i]) times 220 px, so
            // the samples form one connected curve. cu[1] = 0.0625 lies 14 px above the axis,
            // because 13.75 rounds to 14.
            g.DrawLine(dashedPen, shiftX + Convert.ToInt32(cv[1] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[1] * 100.0 * additionalScale), shiftX + Convert.ToInt32(cv[2] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[2] * 100.0 * additionalScale));
            g.DrawLine(dashedPen, shiftX + Convert.ToInt32(cv[2] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[2] * 100.0 * additionalScale), shiftX + Convert.ToInt32(cv[3] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[3] * 100.0 * additionalScale));
            g.DrawLine(dashedPen, shiftX + Convert.ToInt32(cv[3] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[3] * 100.0 * additionalScale), shiftX + Convert.ToInt32(cv[4] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[4] * 100.0 * additionalScale));
            g.DrawLine(dashedPen, shiftX + Convert.ToInt32(cv[4] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[4] * 100.0 * additionalScale), shiftX + Convert.ToInt32(cv[5] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[5] * 100.0 * additionalScale));
            g.DrawLine(dashedPen, shiftX + Convert.ToInt32(cv[5] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[5] * 100.0 * additionalScale), shiftX + Convert.ToInt32(cv[6] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[6] * 100.0 * additionalScale));
            g.DrawLine(dashedPen, shiftX + Convert.ToInt32(cv[6] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[6] * 100.0 * additionalScale), shiftX + Convert.ToInt32(cv[7] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[7] * 100.0 * additionalScale));
            g.DrawLine(dashedPen, shiftX + Convert.ToInt32(cv[7] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[7] * 100.0 * additionalScale), shiftX + Convert.ToInt32(cv[8] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[8] * 100.0 * additionalScale));
            g.DrawLine(dashedPen, shiftX + Convert.ToInt32(cv[8] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[8] * 100.0 * additionalScale), shiftX + Convert.ToInt32(cv[9] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[9] * 100.0 * additionalScale));
            g.DrawLine(dashedPen, shiftX + Convert.ToInt32(cv[9] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[9] * 100.0 * additionalScale), shiftX + Convert.ToInt32(cv[10] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[10] * 100.0 * additionalScale));
            g.DrawLine(dashedPen, shiftX + Convert.ToInt32(cv[10] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[10] * 100.0 * additionalScale), shiftX + Convert.ToInt32(cv[11] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[11] * 100.0 * additionalScale));
            g.DrawLine(dashedPen, shiftX + Convert.ToInt32(cv[11] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[11] * 100.0 * additionalScale), shiftX + Convert.ToInt32(cv[12] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[12] * 100.0 * additionalScale));
            g.DrawLine(dashedPen, shiftX + Convert.ToInt32(cv[12] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[12] * 100.0 * additionalScale), shiftX + Convert.ToInt32(cv[13] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[13] * 100.0 * additionalScale));
            g.DrawLine(dashedPen, shiftX + Convert.ToInt32(cv[13] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[13] * 100.0 * additionalScale), shiftX + Convert.ToInt32(cv[14] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[14] * 100.0 * additionalScale));
            g.DrawLine(dashedPen, shiftX + Convert.ToInt32(cv[14] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[14] * 100.0 * additionalScale), shiftX + Convert.ToInt32(cv[15] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[15] * 100.0 * additionalScale));
            // The last segment runs from sample 15 to (0, 1.0), at pixel (40, 35). Since 1 - cu²
            // is zero there, the curve meets the y axis at 1.0 for every angle, while its foot on
            // the x axis moves with the factor. At θ = 0, sample 15 sits about 0.1211 across, or
            // 27 px.
            g.DrawLine(dashedPen, shiftX + Convert.ToInt32(cv[15] * 100.0 * additionalScale), shiftY - Convert.ToInt32(cu[15] * 100.0 * additionalScale), shiftX + 0, shiftY - Convert.ToInt32(100.0 * additionalScale));

            // Tick labels repeat Graph2's positions and its culture-dependent F1 formatting.
            g.DrawString("0", sansSerif, Brushes.Black, shiftX + 0, shiftY + 5, sfCenter1Decimal);
            g.DrawString((0.2).ToString("F1"), sansSerif, Brushes.Black, shiftX + Convert.ToInt32(20.0 * additionalScale), shiftY + 5, sfCenter1Decimal);
            g.DrawString((0.4).ToString("F1"), sansSerif, Brushes.Black, shiftX + Convert.ToInt32(40.0 * additionalScale), shiftY + 5, sfCenter1Decimal);
            g.DrawString((0.6).ToString("F1"), sansSerif, Brushes.Black, shiftX + Convert.ToInt32(60.0 * additionalScale), shiftY + 5, sfCenter1Decimal);
            g.DrawString((0.8).ToString("F1"), sansSerif, Brushes.Black, shiftX + Convert.ToInt32(80.0 * additionalScale), shiftY + 5, sfCenter1Decimal);
            g.DrawString((1.0).ToString("F1"), sansSerif, Brushes.Black, shiftX + Convert.ToInt32(100.0 * additionalScale), shiftY + 5, sfCenter1Decimal);
            // The axis titles name compression and bending in place of Graph2's tension and
            // bending, at the same positions.
            g.DrawString("fc/F'c (Compression)", sansSerif, Brushes.Black, shiftX + 7, shiftY - Convert.ToInt32(110.0 * additionalScale));
            g.DrawString("fb/F'b", sansSerif, Brushes.Black, shiftX + Convert.ToInt32(105.0 * additionalScale), shiftY - 18);

            g.DrawString("0", sansSerif, Brushes.Black, shiftX - 7, shiftY - 5, sfRight1Decimal);
            g.DrawString((0.2).ToString("F1"), sansSerif, Brushes.Black, shiftX - 5, shiftY - Convert.ToInt32(20.0 * additionalScale) - 5, sfRight1Decimal);
            g.DrawString((0.4).ToString("F1"), sansSerif, Brushes.Black, shiftX - 5, shiftY - Convert.ToInt32(40.0 * additionalScale) - 5, sfRight1Decimal);
            g.DrawString((0.6).ToString("F1"), sansSerif, Brushes.Black, shiftX - 5, shiftY - Convert.ToInt32(60.0 * additionalScale) - 5, sfRight1Decimal);
            g.DrawString((0.8).ToString("F1"), sansSerif, Brushes.Black, shiftX - 5, shiftY - Convert.ToInt32(80.0 * additionalScale) - 5, sfRight1Decimal);
            g.DrawString((1.0).ToString("F1"), sansSerif, Brushes.Black, shiftX - 5, shiftY - Convert.ToInt32(100.0 * additionalScale) - 5, sfRight1Decimal);

            // Same title text and position as Graph2, with RotationAngle in default formatting.
            g.DrawString(
                $"INTERACTION DIAGRAM AT θ =  {_bearingWallModel.OutputVariables.RotationAngle} deg",
                arial,
                Brushes.Black,
                shiftX + 12,
                shiftY + 25
             );

            // Combination 1 needs fc of zero or more, so unlike Graph2's strict tension test, a
            // zero value still plots, on the x axis. y is 255 - round(fc/CompressionStrength *
            // 220). x adds two terms, each times 220 and rounded: fbx/BendingStrength_X divided by
            // (1 - fc/FcE1), and fby/BendingStrength_Y divided by (1 - fc/FcE2 - (fbx/FbE)²).
            if (_bearingWallModel.OutputVariables.fc[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0)
            {
                // Worked case. An fbx ratio of 0.3 with fc/FcE1 of 0.25 gives 0.3 / 0.75 = 0.4, or
                // 88 px. An fby ratio of 0.1 with fc/FcE2 of 0.2 and fbx/FbE of 0.5 gives 0.1 /
                // 0.55 = 0.1818, or 40 px. An fc/CompressionStrength of 0.5 gives 110 px. The
                // centre is (168, 145), and the fill starts at (166, 143).
                g.FillRectangle(cyanBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[1] / (1.0 - _bearingWallModel.OutputVariables.fc[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[1] / (1 - _bearingWallModel.OutputVariables.fc[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[1] * 100.0 * additionalScale)) - 2), 4, 4);
            }

            // The outline uses the fill's rectangle and comes second. A denominator of zero makes
            // a term infinite or NaN, and Convert.ToInt32 then throws OverflowException. A
            // negative denominator flips the term's sign and moves the square left.
            if (_bearingWallModel.OutputVariables.fc[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0)
            {
                g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[1] / (1.0 - _bearingWallModel.OutputVariables.fc[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[1] / (1 - _bearingWallModel.OutputVariables.fc[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[1, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[1] * 100.0 * additionalScale)) - 2), 4, 4);
            }

            // Same gate as Graph2: combinations 2 to 12 appear only when Loads.PreCombined is
            // exactly "n".
            if (_bearingWallModel.Loads.PreCombined == "n")
            {
                // Combination 2, red, from NumberOfCombs 2. As in Graph2, fc[2, step] is read
                // before the count test.
                if (_bearingWallModel.OutputVariables.fc[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 1)
                {
                    g.FillRectangle(redBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[2] / (1.0 - _bearingWallModel.OutputVariables.fc[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[2] / (1 - _bearingWallModel.OutputVariables.fc[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[2] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.fc[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 1)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[2] / (1.0 - _bearingWallModel.OutputVariables.fc[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[2] / (1 - _bearingWallModel.OutputVariables.fc[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[2, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[2] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 3, medium blue, from NumberOfCombs 3. FcE1, FcE2 and FbE are single
                // values, so every combination's amplification uses the same three.
                // BendingStrength_X, BendingStrength_Y and CompressionStrength are taken per
                // combination.
                if (_bearingWallModel.OutputVariables.fc[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 2)
                {
                    g.FillRectangle(mediumBlueBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[3] / (1.0 - _bearingWallModel.OutputVariables.fc[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[3] / (1 - _bearingWallModel.OutputVariables.fc[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[3] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.fc[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 2)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[3] / (1.0 - _bearingWallModel.OutputVariables.fc[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[3] / (1 - _bearingWallModel.OutputVariables.fc[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[3, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[3] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 4, coral, from NumberOfCombs 4. With fc = 0, the first denominator
                // is 1 and the second is 1 - (fbx/FbE)², so a point with no compression still has
                // its y-bending term amplified whenever fbx is nonzero.
                if (_bearingWallModel.OutputVariables.fc[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 3)
                {
                    g.FillRectangle(coralBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[4] / (1.0 - _bearingWallModel.OutputVariables.fc[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[4] / (1 - _bearingWallModel.OutputVariables.fc[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[4] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.fc[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 3)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[4] / (1.0 - _bearingWallModel.OutputVariables.fc[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[4] / (1 - _bearingWallModel.OutputVariables.fc[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[4, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[4] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 5, medium turquoise, from NumberOfCombs 5. The two bending terms are
                // rounded separately, so the total x can differ by 1 px from rounding their sum.
                if (_bearingWallModel.OutputVariables.fc[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 4)
                {
                    g.FillRectangle(mediumTurquoiseBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[5] / (1.0 - _bearingWallModel.OutputVariables.fc[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[5] / (1 - _bearingWallModel.OutputVariables.fc[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[5] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.fc[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 4)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[5] / (1.0 - _bearingWallModel.OutputVariables.fc[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[5] / (1 - _bearingWallModel.OutputVariables.fc[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[5, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[5] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 6, yellow, from NumberOfCombs 6. Amplification can push squares far
                // right: an fbx ratio of 0.5 with fc/FcE1 of 0.6 becomes 1.25, or 275 px, centring
                // the square at x 315 near the right edge of the 320 px bitmap.
                if (_bearingWallModel.OutputVariables.fc[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 5)
                {
                    g.FillRectangle(yellowBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[6] / (1.0 - _bearingWallModel.OutputVariables.fc[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[6] / (1 - _bearingWallModel.OutputVariables.fc[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[6] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.fc[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 5)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[6] / (1.0 - _bearingWallModel.OutputVariables.fc[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[6] / (1 - _bearingWallModel.OutputVariables.fc[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[6, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[6] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 7, light slate gray, from NumberOfCombs 7. Compression ratios above
                // 255/220 (about 1.16) put the square above the top of the bitmap, where GDI+
                // clips it.
                if (_bearingWallModel.OutputVariables.fc[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 6)
                {
                    g.FillRectangle(lightSlateGrayBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[7] / (1.0 - _bearingWallModel.OutputVariables.fc[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[7] / (1 - _bearingWallModel.OutputVariables.fc[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[7] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.fc[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 6)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[7] / (1.0 - _bearingWallModel.OutputVariables.fc[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[7] / (1 - _bearingWallModel.OutputVariables.fc[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[7, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[7] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 8, green, from NumberOfCombs 8. Its fill shares the colour of the
                // dashed limit curve.
                if (_bearingWallModel.OutputVariables.fc[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 7)
                {
                    g.FillRectangle(greenBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[8] / (1.0 - _bearingWallModel.OutputVariables.fc[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[8] / (1 - _bearingWallModel.OutputVariables.fc[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[8] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.fc[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 7)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[8] / (1.0 - _bearingWallModel.OutputVariables.fc[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[8] / (1 - _bearingWallModel.OutputVariables.fc[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[8, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[8] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 9, filled with Color.Magenta through fuchsiaBrush, from
                // NumberOfCombs 9.
                if (_bearingWallModel.OutputVariables.fc[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 8)
                {
                    g.FillRectangle(fuchsiaBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[9] / (1.0 - _bearingWallModel.OutputVariables.fc[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[9] / (1 - _bearingWallModel.OutputVariables.fc[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[9] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.fc[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 8)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[9] / (1.0 - _bearingWallModel.OutputVariables.fc[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[9] / (1 - _bearingWallModel.OutputVariables.fc[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[9, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[9] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 10, orange, from NumberOfCombs 10.
                if (_bearingWallModel.OutputVariables.fc[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 9)
                {
                    g.FillRectangle(orangeBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[10] / (1.0 - _bearingWallModel.OutputVariables.fc[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[10] / (1 - _bearingWallModel.OutputVariables.fc[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[10] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.fc[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 9)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[10] / (1.0 - _bearingWallModel.OutputVariables.fc[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[10] / (1 - _bearingWallModel.OutputVariables.fc[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[10, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[10] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 11, pink, from NumberOfCombs 11.
                if (_bearingWallModel.OutputVariables.fc[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 10)
                {
                    g.FillRectangle(pinkBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[11] / (1.0 - _bearingWallModel.OutputVariables.fc[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[11] / (1 - _bearingWallModel.OutputVariables.fc[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[11] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.fc[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 10)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[11] / (1.0 - _bearingWallModel.OutputVariables.fc[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[11] / (1 - _bearingWallModel.OutputVariables.fc[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[11, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[11] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                // Combination 12, salmon, from NumberOfCombs 12. This is the last block and the
                // highest combination index read.
                if (_bearingWallModel.OutputVariables.fc[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 11)
                {
                    g.FillRectangle(salmonBrush, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[12] / (1.0 - _bearingWallModel.OutputVariables.fc[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[12] / (1 - _bearingWallModel.OutputVariables.fc[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[12] * 100.0 * additionalScale)) - 2), 4, 4);
                }

                if (_bearingWallModel.OutputVariables.fc[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _bearingWallModel.Calculations.NumberOfCombs > 11)
                {
                    g.DrawRectangle(blackThinPen, ((shiftX + Convert.ToInt32(_bearingWallModel.OutputVariables.fbx[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_X[12] / (1.0 - _bearingWallModel.OutputVariables.fc[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE1) * 100.0 * additionalScale)) + Convert.ToInt32(_bearingWallModel.OutputVariables.fby[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.BendingStrength_Y[12] / (1 - _bearingWallModel.OutputVariables.fc[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FcE2 - Math.Pow(_bearingWallModel.OutputVariables.fbx[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.FbE, 2.0)) * 100.0 * additionalScale) - 2), ((shiftY - Convert.ToInt32(_bearingWallModel.OutputVariables.fc[12, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] / _bearingWallModel.OutputVariables.CompressionStrength[12] * 100.0 * additionalScale)) - 2), 4, 4);
                }
            }

            // As in Graph2, g is released and the bitmap stays valid for the caller, who owns it.
            g.Dispose(); blackThinPen.Dispose(); blackMediumPen.Dispose(); blackPen.Dispose(); greenPen.Dispose();
            sansSerif.Dispose(); mediumBlueBrush.Dispose(); greenBrush.Dispose(); blackBrush.Dispose(); redBrush.Dispose();
            return image;
        }
        /// <summary>
        /// Returns a 170 by 160 sketch of the stud section: a khaki rectangle scaled so its longer
        /// side is 90 px. Around it are height and width dimension lines with their values, dashed
        /// centre lines, a sloped dashed line through the centre and an arc marked θ. It reads only
        /// Geometry.StudHeight, Geometry.StudWidth and UnitsVariables.Inches; currentDPI sizes the
        /// fonts.
        /// </summary>
        public Image Graph4(BearingWallModel _bearingWallModel, int currentDPI)
        {
            // Fixed 170 by 160 canvas. The stud's bottom-left corner always lands at (40, 120),
            // leaving 40 px on the left for the height dimension and 40 px below for the width
            // dimension.
            Bitmap graph4image = new Bitmap(170, 160, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(graph4image);
            g.Clear(Color.White);
            // The 1 px black pen draws the stud outline, the dimension lines, the extension lines
            // and the end slashes.
            Pen blackThinPen = new Pen(Color.Black, 1);
            Pen blackMediumPen = new Pen(Color.Black, 2);
            Pen blackPen = new Pen(Color.Black, 3);
            // bluePen is blue and 3 px wide.
            Pen bluePen = new Pen(Color.Blue, 3);
            // A black dashed pen for the two centre lines, the sloped line and the arc.
            Pen dashedPen = new Pen(Color.Black, 1); dashedPen.DashStyle = DashStyle.Dash;
            // sfCenter centres the two dimension texts on their anchor points; sfRight makes θ end
            // at its anchor.
            StringFormat sfCenter = new StringFormat();
            sfCenter.Alignment = StringAlignment.Center;
            StringFormat sfRight = new StringFormat();
            sfRight.Alignment = StringAlignment.Far;
            // Converts 11 px to points in double arithmetic, giving 8.25 pt at 96 DPI. This font
            // is used only for θ.
            Font sansSerif11 = new Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI));
            // 8 * 72 / currentDPI is integer division before the cast: 576 / 96 gives 6 pt, and
            // 576 / 120 gives 4 pt rather than 4.8.
            Font sansSerif8 = new Font("Microsoft Sans Serif", (float)(8 * 72 / currentDPI));
            SolidBrush khakiBrush = new SolidBrush(Color.Khaki);
            SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            // The scale makes the longer side 90 px: a StudWidth of 1.5 and StudHeight of 5.5 give
            // min(16.36, 60) = 16.36 px per unit. A zero dimension yields an infinite ratio, which
            // Math.Min passes over while the other ratio is finite.
            double scale = Math.Min(90.0 / _bearingWallModel.Geometry.StudHeight, 90.0 / _bearingWallModel.Geometry.StudWidth);

            // For 1.5 by 5.5, the rectangle is 25 px wide (24.55 rounded) and 90 px tall, at (40,
            // 30). The top is 160 - height - 40, so the bottom edge is at y 120 for any size.
            Rectangle studRectangle = new Rectangle(40, 160 - Convert.ToInt32(_bearingWallModel.Geometry.StudHeight * scale) - 40, Convert.ToInt32(_bearingWallModel.Geometry.StudWidth * scale), Convert.ToInt32(_bearingWallModel.Geometry.StudHeight * scale));
            // The arc's box starts 5 px left of the stud, is 30 px wider than the stud, and is as
            // tall as the stud's longer side, centred on the stud's mid-height. For a 25 by 90
            // stud it is (35, 30, 55, 90).
            Rectangle arcRectangle = new Rectangle(studRectangle.Left - 5, studRectangle.Top + studRectangle.Height / 2 - Math.Max(studRectangle.Width / 2, studRectangle.Height / 2), studRectangle.Width + 30, Math.Max(studRectangle.Width, studRectangle.Height));
            // The fill comes before the outline, so the black border stays visible over the khaki.
            g.FillRectangle(khakiBrush, studRectangle);
            g.DrawRectangle(blackThinPen, studRectangle);
            // Height dimension line, 26 px left of the stud, running 5 px past its top and bottom:
            // x 14, from y 125 to y 25 for a 90 px stud.
            g.DrawLine(blackThinPen, studRectangle.Left - 26, studRectangle.Bottom + 5, studRectangle.Left - 26, studRectangle.Top - 5);
            // Top extension line, from x 9 to x 35, stopping 5 px short of the stud.
            g.DrawLine(blackThinPen, studRectangle.Left - 26 - 5, studRectangle.Top, studRectangle.Left - 5, studRectangle.Top);

            // Bottom extension line, matching the top one at y 120.
            g.DrawLine(blackThinPen, studRectangle.Left - 26 - 5, studRectangle.Bottom, studRectangle.Left - 5, studRectangle.Bottom);
            // Short 45-degree slashes, 6 px across, mark where the dimension line meets each
            // extension line; the top one runs from (11, 33) to (17, 27).
            g.DrawLine(blackThinPen, studRectangle.Left - 26 - 3, studRectangle.Top + 3, studRectangle.Left - 26 + 3, studRectangle.Top - 3);
            g.DrawLine(blackThinPen, studRectangle.Left - 26 - 3, studRectangle.Bottom + 3, studRectangle.Left - 26 + 3, studRectangle.Bottom - 3);

            // Width dimension line, 23 px below the stud at y 143, running 5 px past each side: x
            // 35 to x 70 for a 25 px stud.
            g.DrawLine(blackThinPen, studRectangle.Left - 5, studRectangle.Bottom + 23, studRectangle.Right + 5, studRectangle.Bottom + 23);
            // Extension lines run from 5 px under the stud down to 5 px past the dimension line, y
            // 125 to y 148, at x 40 and x 65.
            g.DrawLine(blackThinPen, studRectangle.Left, studRectangle.Bottom + 5, studRectangle.Left, studRectangle.Bottom + 23 + 5);
            g.DrawLine(blackThinPen, studRectangle.Right, studRectangle.Bottom + 5, studRectangle.Right, studRectangle.Bottom + 23 + 5);
            // End slashes; the +1 makes each one 7 px across, ending one pixel further right. The
            // left slash runs from (37, 146) to (44, 140).
            g.DrawLine(blackThinPen, studRectangle.Left - 3, studRectangle.Bottom + 23 + 3, studRectangle.Left + 3 + 1, studRectangle.Bottom + 23 - 3);
            g.DrawLine(blackThinPen, studRectangle.Right - 3, studRectangle.Bottom + 23 + 3, studRectangle.Right + 3 + 1, studRectangle.Bottom + 23 - 3);
            // Dashed vertical centre line at x 40 + 25/2 = 52 (integer halving), from 8 px above
            // the stud to 10 px below it.
            g.DrawLine(dashedPen, studRectangle.Left + studRectangle.Width / 2, studRectangle.Top - 8, studRectangle.Left + studRectangle.Width / 2, studRectangle.Bottom + 10);
            // Dashed horizontal centre line at y 75, from 10 px left of the stud to 35 px right of
            // it, where the arc and θ are placed.
            g.DrawLine(dashedPen, studRectangle.Left - 10, studRectangle.Top + studRectangle.Height / 2, studRectangle.Right + 35, studRectangle.Top + studRectangle.Height / 2);
            // Each end is offset from the centre height by its horizontal distance from the centre
            // line times sin 15°. For the 25 by 90 stud, 22 px gives y 69 at x 30, and 47 px gives
            // y 87 at x 100. That is a fall of 18 over 70 px, about 14.4 degrees, passing close to
            // (52, 75).
            g.DrawLine(dashedPen, studRectangle.Left - 10, Convert.ToInt32(studRectangle.Top + studRectangle.Height / 2 - (studRectangle.Width / 2 + 10) * Math.Sin(15.0 * Math.PI / 180.0)), studRectangle.Right + 35, Convert.ToInt32(studRectangle.Top + studRectangle.Height / 2 + (studRectangle.Width / 2 + 35) * Math.Sin(15.0 * Math.PI / 180.0)));
            // GDI+ measures arc angles clockwise from the positive x axis. A start of -5 with a
            // sweep of 30 therefore runs from 5 degrees above the horizontal to 25 degrees below
            // it, on the right side of an ellipse centred at (62.5, 75) for the 25 by 90 stud.
            g.DrawArc(dashedPen, arcRectangle, -5, 30);
            // θ is right-aligned to end at x 85, 20 px right of the stud, with its top 12 px above
            // the horizontal centre line so the symbol sits above that line.
            g.DrawString("θ", sansSerif11, Brushes.Black, studRectangle.Right + 20, studRectangle.Top + studRectangle.Height / 2 - 12, sfRight);
            // Moves the origin to (0, 75), 40 px left of the stud at its mid-height.
            g.TranslateTransform(studRectangle.Left - 40, studRectangle.Top + studRectangle.Height / 2);
            // Turns the axes 90 degrees counter-clockwise, so the height text reads upward and,
            // centred on the origin, is centred on the stud's height.
            g.RotateTransform(-90.0F);
            // The height is shown with one decimal under the current culture, then a space, then
            // UnitsVariables.Inches; 5.5 becomes "5.5 " followed by that text.
            g.DrawString(_bearingWallModel.Geometry.StudHeight.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, 0, 0, sfCenter);
            // Without this reset, the width label would also be rotated and shifted.
            g.ResetTransform();
            // Width text centred under the stud at (52, 146), 3 px below the width dimension line.
            g.DrawString(_bearingWallModel.Geometry.StudWidth.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Inches, sansSerif8, Brushes.Black, studRectangle.Left + studRectangle.Width / 2, studRectangle.Bottom + 26, sfCenter);

            // Releasing g ends drawing. graph4image is returned without being disposed, and the
            // caller owns it.
            g.Dispose(); blackThinPen.Dispose(); blackMediumPen.Dispose(); blackPen.Dispose(); bluePen.Dispose(); sansSerif11.Dispose(); khakiBrush.Dispose(); lightGreenBrush.Dispose(); whiteBrush.Dispose(); redBrush.Dispose();
            return graph4image;
        }
    }
}
