/*
 * Renders a solved column model as images: two 2D interaction charts, a 3D limit surface and a
 * scaled section sketch. Graph2 and Graph3 draw one frame on a new 320×300 bitmap, with the origin
 * at (40, 255) and 220 px per unit ratio. They then place a 4×4 marker per load combination for
 * the step at CombinedRatio_stepIndex. Graph2 plots tension against summed bending under a
 * straight limit, and Graph3 plots compression against amplified bending under a parabola scaled
 * by RotationAngle. Graph3a loads seven parabolic curves into a caller's chart, and Graph4 draws
 * the dimensioned section. No state is shared, so call order does not matter once results are
 * filled.
 */
using ColumnManager.Models;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using Super2d3dGraphLibrary;

namespace ColumnManager.Services
{
    /// <summary>
    /// The class has no fields, so each call works only from its arguments, and every GDI+ object a
    /// method creates is local to that call. The two 2D methods read OutputVariables arrays indexed
    /// first by combination and then by step. Row 0 of those arrays is never read, so combination k
    /// lives at index k.
    /// </summary>
    public class GraphServices
    {
        /// <summary>
        /// Draws the bending-plus-tension interaction chart for the step at
        /// CombinedRatio_stepIndex. Arrays are indexed from 1 to 12 by combination, so they must
        /// hold at least 13 rows.
        /// </summary>
        public Image Graph2(ColumnModel _columnModel, int currentDPI)
        {
            // A scale of 2.2 px per percent puts ratio 1.0 at 220 px. Gridline 1.0 therefore sits
            // at x = 260 and y = 35 in the 320×300 bitmap.
            double scaleFactor = 2.2;
            // The origin is placed so that the axes, their 1.1–1.2 overrun and the labels below
            // the axis all fit inside the bitmap.
            int originX = 40;
            // Screen y grows downward, so a ratio r is plotted at y = originY − round(r × 100 ×
            // scaleFactor). For r = 0.5 that is 255 − 110 = 145, and r = 0 sits on the axis at y =
            // 255. That leaves 45 px below the axis for the value labels at y = 260 and the title
            // at y = 280.
            int originY = 255;

            // A 24bpp bitmap has no alpha and starts black, so the Clear to white is needed as a
            // background.
            Image graph = new Bitmap(320, 300, PixelFormat.Format24bppRgb);
            // The caller owns the returned image and must dispose it. The Graphics object is
            // disposed before returning so that all drawing is committed.
            Graphics g = Graphics.FromImage(graph);
            g.Clear(Color.White);

            // Pens
            Pen blackThin = new Pen(Color.Black, 1);
            Pen blackMed = new Pen(Color.Black, 2);
            Pen blackThick = new Pen(Color.Black, 3);
            Pen greenThin = new Pen(Color.Green, 1);
            // This pen draws only the five horizontal and five vertical gridlines at ratios 0.2 to
            // 1.0. They are drawn after the axes but stop at the axis lines, so the black axes
            // stay visible.
            Pen lightGrayThin = new Pen(Color.LightGray, 1);
            // The dashed green pen draws the limit line, which is the only dashed element on this
            // chart. That keeps it distinct from the solid light grey gridlines it crosses.
            Pen greenDashed = new Pen(Color.Green, 1)
            {
                DashStyle = DashStyle.Dash
            };

            // Fonts
            Font txt12 = new Font("Microsoft Sans Serif", (float)(12.0 * 66 / currentDPI));
            // This expression is integer arithmetic. 864 / 96 = 9, but at 120 DPI it gives 7
            // because 7.2 is truncated. A DPI of zero throws DivideByZeroException.
            Font txt14bold = new Font("Arial", (float)(12 * 72 / currentDPI), FontStyle.Bold);

            // Brushes
            SolidBrush blue = new SolidBrush(Color.MediumBlue);
            // Each combination index has its own fill: 1 cyan, 2 red, 3 MediumBlue, 4 coral, 5
            // MediumTurquoise, 6 yellow, 7 LightSlateGray, 8 green, 9 magenta, 10 orange, 11 pink
            // and 12 salmon. Graph3 uses the same assignment, so a colour stands for the same
            // combination on both charts. The black brush fills the two arrowheads.
            SolidBrush green = new SolidBrush(Color.Green);
            SolidBrush black = new SolidBrush(Color.Black);
            SolidBrush red = new SolidBrush(Color.Red);
            SolidBrush coral = new SolidBrush(Color.Coral);
            SolidBrush cyan = new SolidBrush(Color.Cyan);
            SolidBrush pink = new SolidBrush(Color.Pink);
            SolidBrush salmon = new SolidBrush(Color.Salmon);
            SolidBrush yellow = new SolidBrush(Color.Yellow);
            SolidBrush lightSlate = new SolidBrush(Color.LightSlateGray);
            SolidBrush magenta = new SolidBrush(Color.Magenta);
            SolidBrush mediumTurquoise = new SolidBrush(Color.MediumTurquoise);
            SolidBrush orange = new SolidBrush(Color.Orange);

            // Far alignment makes the x passed to DrawString the right edge of the text. The
            // vertical-axis labels therefore end a fixed distance left of the axis, however wide
            // "0.2" or "1.0" renders in the current font and culture.
            StringFormat sfRight = new StringFormat { Alignment = StringAlignment.Far };
            // Center alignment puts each horizontal-axis label's midpoint at the x of its tick.
            // For example, "0.4" is centred at x = 40 + 88 = 128, directly under the tick and the
            // vertical gridline at that position.
            StringFormat sfCenter = new StringFormat { Alignment = StringAlignment.Center };

            // Axes
            g.DrawLine(blackThin, originX, originY + 5, originX, originY - Convert.ToInt32(114 * scaleFactor));
            // The horizontal axis runs to 120 × 2.2 = 264 px, ending at x = 304, which leaves 16
            // px of margin.
            g.DrawLine(blackThin, originX - 5, originY, originX + Convert.ToInt32(120 * scaleFactor), originY);

            // Y axis ticks
            g.DrawLine(blackThin, originX - 3, originY, originX + 3, originY);
            // Ticks at 20, 40, 60, 80 and 100 per cent sit at y = 211, 167, 123, 79 and 35. Each
            // is 6 px long and centred on the vertical axis at x = 40. The offsets 44, 88, 132,
            // 176 and 220 come from Convert.ToInt32, which rounds the slightly inexact products
            // such as 44.000000000000004 to the nearest integer.
            g.DrawLine(blackThin, originX - 3, originY - Convert.ToInt32(20 * scaleFactor), originX + 3, originY - Convert.ToInt32(20 * scaleFactor));
            g.DrawLine(blackThin, originX - 3, originY - Convert.ToInt32(40 * scaleFactor), originX + 3, originY - Convert.ToInt32(40 * scaleFactor));
            g.DrawLine(blackThin, originX - 3, originY - Convert.ToInt32(60 * scaleFactor), originX + 3, originY - Convert.ToInt32(60 * scaleFactor));
            g.DrawLine(blackThin, originX - 3, originY - Convert.ToInt32(80 * scaleFactor), originX + 3, originY - Convert.ToInt32(80 * scaleFactor));
            g.DrawLine(blackThin, originX - 3, originY - Convert.ToInt32(100 * scaleFactor), originX + 3, originY - Convert.ToInt32(100 * scaleFactor));

            // X axis ticks
            g.DrawLine(blackThin, originX + Convert.ToInt32(20 * scaleFactor), originY - 3, originX + Convert.ToInt32(20 * scaleFactor), originY + 3);
            // The matching x ticks fall at x = 84, 128, 172, 216 and 260. Each runs from y = 252
            // to 258 across the horizontal axis, so a tick and its gridline share an x, and a
            // marker at ratio 0.6 centres on x = 172.
            g.DrawLine(blackThin, originX + Convert.ToInt32(40 * scaleFactor), originY - 3, originX + Convert.ToInt32(40 * scaleFactor), originY + 3);
            g.DrawLine(blackThin, originX + Convert.ToInt32(60 * scaleFactor), originY - 3, originX + Convert.ToInt32(60 * scaleFactor), originY + 3);
            g.DrawLine(blackThin, originX + Convert.ToInt32(80 * scaleFactor), originY - 3, originX + Convert.ToInt32(80 * scaleFactor), originY + 3);
            g.DrawLine(blackThin, originX + Convert.ToInt32(100 * scaleFactor), originY - 3, originX + Convert.ToInt32(100 * scaleFactor), originY + 3);

            // Axis arrowheads
            GraphicsPath arrow = new GraphicsPath(
                new Point[] { new Point(0, 0), new Point(-4, 10), new Point(4, 10), new Point(0, 0) },
                new byte[] { 0, 1, 1, 1 });

            // The up arrow tip lands at y = 255 − 253 = 2.
            g.TranslateTransform(originX, originY - Convert.ToInt32(115 * scaleFactor));
            // The path's tip is at its own origin and its 8 px base lies 10 px below. After the
            // translation, the filled triangle covers y = 2 to 12 over the top of the vertical
            // axis line, which ends at y = 255 − 251 = 4.
            g.FillPath(black, arrow);
            // The transform must be reset, or every later draw call would be offset by the arrow
            // translation.
            g.ResetTransform();

            // The second arrow is anchored at x = 40 + 264 = 304, the exact end of the horizontal
            // axis. After the rotation its tip is at (304, 255) and its base reaches back to x =
            // 294.
            g.TranslateTransform(originX + Convert.ToInt32(120 * scaleFactor), originY);
            // A 90° rotation turns the up-pointing arrow to point right, because GDI+ rotates
            // clockwise in y-down coordinates.
            g.RotateTransform(90);
            g.FillPath(black, arrow);
            // Resetting here matters because everything after this point, including gridlines,
            // labels and markers, is given in plain bitmap pixels. A leftover rotation would turn
            // the whole grid by 90° around the arrow tip.
            g.ResetTransform();

            // Grid lines
            g.DrawLine(lightGrayThin, originX, originY - Convert.ToInt32(20 * scaleFactor), originX + Convert.ToInt32(100 * scaleFactor), originY - Convert.ToInt32(20 * scaleFactor));
            // The horizontal gridlines run from the vertical axis to x = 260, the 1.0 position.
            // Together with the vertical lines they form a 220×220 square whose top-right corner
            // is (260, 35), and the axes overrun that square to reach their arrows.
            g.DrawLine(lightGrayThin, originX, originY - Convert.ToInt32(40 * scaleFactor), originX + Convert.ToInt32(100 * scaleFactor), originY - Convert.ToInt32(40 * scaleFactor));
            g.DrawLine(lightGrayThin, originX, originY - Convert.ToInt32(60 * scaleFactor), originX + Convert.ToInt32(100 * scaleFactor), originY - Convert.ToInt32(60 * scaleFactor));
            g.DrawLine(lightGrayThin, originX, originY - Convert.ToInt32(80 * scaleFactor), originX + Convert.ToInt32(100 * scaleFactor), originY - Convert.ToInt32(80 * scaleFactor));
            g.DrawLine(lightGrayThin, originX, originY - Convert.ToInt32(100 * scaleFactor), originX + Convert.ToInt32(100 * scaleFactor), originY - Convert.ToInt32(100 * scaleFactor));
            // The vertical gridlines run from y = 35 down to the axis at each 0.2 step. The one at
            // x = 260 closes the right side of the square, and the dashed limit line meets it at
            // the axis, at (260, 255).
            g.DrawLine(lightGrayThin, originX + Convert.ToInt32(20 * scaleFactor), originY - Convert.ToInt32(100 * scaleFactor), originX + Convert.ToInt32(20 * scaleFactor), originY);
            g.DrawLine(lightGrayThin, originX + Convert.ToInt32(40 * scaleFactor), originY - Convert.ToInt32(100 * scaleFactor), originX + Convert.ToInt32(40 * scaleFactor), originY);
            g.DrawLine(lightGrayThin, originX + Convert.ToInt32(60 * scaleFactor), originY - Convert.ToInt32(100 * scaleFactor), originX + Convert.ToInt32(60 * scaleFactor), originY);
            g.DrawLine(lightGrayThin, originX + Convert.ToInt32(80 * scaleFactor), originY - Convert.ToInt32(100 * scaleFactor), originX + Convert.ToInt32(80 * scaleFactor), originY);
            g.DrawLine(lightGrayThin, originX + Convert.ToInt32(100 * scaleFactor), originY - Convert.ToInt32(100 * scaleFactor), originX + Convert.ToInt32(100 * scaleFactor), originY);
            // This is the linear limit line from ratio 1.0 on the bending axis to 1.0 on the
            // tension axis. Points beyond it exceed the summed-ratio limit.
            g.DrawLine(greenDashed, originX + Convert.ToInt32(100 * scaleFactor), originY, originX, originY - Convert.ToInt32(100 * scaleFactor));

            // Axis labels
            g.DrawString("0", txt12, Brushes.Black, originX, originY + 5, sfCenter);
            // F1 formatting follows the current culture, so the decimal separator may be a comma.
            g.DrawString(0.2f.ToString("F1"), txt12, Brushes.Black, originX + Convert.ToInt32(20 * scaleFactor), originY + 5, sfCenter);
            // Each value label is drawn 5 px below the axis, at the same x as its tick and
            // gridline. All three are computed from scaleFactor, so changing the scale moves the
            // labels, ticks and grid together, while the bitmap size and origin stay fixed.
            g.DrawString(0.4f.ToString("F1"), txt12, Brushes.Black, originX + Convert.ToInt32(40 * scaleFactor), originY + 5, sfCenter);
            g.DrawString(0.6f.ToString("F1"), txt12, Brushes.Black, originX + Convert.ToInt32(60 * scaleFactor), originY + 5, sfCenter);
            g.DrawString(0.8f.ToString("F1"), txt12, Brushes.Black, originX + Convert.ToInt32(80 * scaleFactor), originY + 5, sfCenter);
            g.DrawString(1f.ToString("F1"), txt12, Brushes.Black, originX + Convert.ToInt32(100 * scaleFactor), originY + 5, sfCenter);
            // The vertical axis title sits just below the arrow at the 1.1 ratio level.
            g.DrawString("ft/F't (Tension)", txt12, Brushes.Black, originX + 7, originY - Convert.ToInt32(110 * scaleFactor));
            // The horizontal axis title is placed past the 1.0 gridline, 18 px above the axis.
            g.DrawString("fb/Fb*", txt12, Brushes.Black, originX + Convert.ToInt32(105 * scaleFactor), originY - 18);
            // The vertical labels are right-aligned to end just left of the axis. The −5 raises
            // them roughly to the tick height.
            g.DrawString("0", txt12, Brushes.Black, originX - 7, originY - 5, sfRight);
            // The zero label uses an offset of −7 while these use −5. The labels 0.2 to 1.0
            // therefore end at x = 35 and start 5 px above their ticks, so "1.0" begins at y = 30,
            // level with the top gridline at y = 35.
            g.DrawString(0.2f.ToString("F1"), txt12, Brushes.Black, originX - 5, originY - Convert.ToInt32(20 * scaleFactor) - 5, sfRight);
            g.DrawString(0.4f.ToString("F1"), txt12, Brushes.Black, originX - 5, originY - Convert.ToInt32(40 * scaleFactor) - 5, sfRight);
            g.DrawString(0.6f.ToString("F1"), txt12, Brushes.Black, originX - 5, originY - Convert.ToInt32(60 * scaleFactor) - 5, sfRight);
            g.DrawString(0.8f.ToString("F1"), txt12, Brushes.Black, originX - 5, originY - Convert.ToInt32(80 * scaleFactor) - 5, sfRight);
            g.DrawString(1f.ToString("F1"), txt12, Brushes.Black, originX - 5, originY - Convert.ToInt32(100 * scaleFactor) - 5, sfRight);

            // Title
            g.DrawString("INTERACTION DIAGRAM AT θ =  " + _columnModel.OutputVariables.RotationAngle + " deg",
                txt14bold, Brushes.Black, originX + 12, originY + 25);

            // Data points
            if (_columnModel.OutputVariables.ft[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] > 0)
            {
                // The x position sums the two bending ratios, each scaled so that 1.0 equals 220
                // px and rounded separately. The −2 centres the 4×4 marker. For example, ratios
                // 0.3 and 0.25 give 66 + 55, so the marker sits at x = 40 + 121 − 2 = 159.
                g.FillRectangle(cyan,
                    originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[1] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[1] * 100 * scaleFactor) - 2,
                    originY - Convert.ToInt32(_columnModel.OutputVariables.ft[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[1] * 100 * scaleFactor) - 2, 4, 4);
                // The outline is drawn after the fill, so its 1 px black border stays visible on
                // light colours such as yellow and cyan.
                g.DrawRectangle(blackThin,
                    originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[1] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[1] * 100 * scaleFactor) - 2,
                    originY - Convert.ToInt32(_columnModel.OutputVariables.ft[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[1] * 100 * scaleFactor) - 2, 4, 4);
            }

            // Combination 1 is always drawn when it qualifies. Combinations 2–12 are drawn only
            // when loads were not pre-combined, and combination k only when NumberOfCombs > k − 1.
            // Each index keeps a fixed colour, so the colours line up with the combinations
            // elsewhere.
            if (_columnModel.Loads.PreCombined == "n")
            {
                // Both conditions must hold: tension for combination 2 must be strictly positive,
                // and NumberOfCombs must be at least 2. Because ft is read first, row 2 must exist
                // even when only one combination is defined, or an IndexOutOfRangeException is
                // thrown before the count is tested. A combination whose ft is zero or negative is
                // left off this chart.
                if (_columnModel.OutputVariables.ft[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _columnModel.Calculations.NumberOfCombs > 1)
                {
                    // Combination 2 uses the red brush. For example, fbx/FbxAsterisk = 0.4,
                    // fby/FbyAsterisk = 0.2 and ft/TensionStrength = 0.3 give x = 40 + 88 + 44 − 2
                    // = 170 and y = 255 − 66 − 2 = 187. The summed ratio 0.6 + 0.3 = 0.9 is below
                    // 1, so the marker falls on the origin side of the dashed line.
                    g.FillRectangle(red,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[2] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[2] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[2] * 100 * scaleFactor) - 2, 4, 4);
                    // The outline repeats the fill's coordinates exactly, so if either expression
                    // is edited the other must change with it, or the border drifts off its
                    // marker. DrawRectangle with a 4×4 size covers one pixel more on the right and
                    // bottom than FillRectangle, so the black border encloses the colour.
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[2] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[2] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[2] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 3 is MediumBlue and needs NumberOfCombs of at least 3. For example,
                // bending ratios 0.5 and 0.4 with a tension ratio of 0.2 give x = 40 + 110 + 88 −
                // 2 = 236 and y = 255 − 44 − 2 = 209. The sum 0.9 + 0.2 = 1.1 exceeds 1, so this
                // marker lands beyond the dashed line.
                if (_columnModel.OutputVariables.ft[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _columnModel.Calculations.NumberOfCombs > 2)
                {
                    g.FillRectangle(blue,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[3] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[3] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[3] * 100 * scaleFactor) - 2, 4, 4);
                    // Each bending term is rounded before the two are added, so the position can
                    // differ by a pixel from rounding their sum. With two ratios of 0.0114, each
                    // 2.508 px rounds to 3, giving 6 px in total, while the unrounded sum 5.016
                    // would round to 5. Convert.ToInt32 also rounds exact halves to the even
                    // integer, so 2.5 px becomes 2.
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[3] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[3] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[3] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 4 is coral and needs NumberOfCombs of at least 4. A
                // TensionStrength[4] of zero makes the y ratio infinite, or NaN when ft is also
                // zero. Convert.ToInt32 then throws OverflowException, and the method returns no
                // image for any combination.
                if (_columnModel.OutputVariables.ft[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _columnModel.Calculations.NumberOfCombs > 3)
                {
                    g.FillRectangle(coral,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[4] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[4] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[4] * 100 * scaleFactor) - 2, 4, 4);
                    // A marker whose summed bending ratio exceeds about 1.28 starts past x = 320,
                    // and one whose tension ratio exceeds 1.15 starts above y = 0. GDI+ clips such
                    // drawing to the bitmap, so the marker is simply not visible and no error is
                    // raised.
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[4] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[4] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[4] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 5 is MediumTurquoise and needs NumberOfCombs of at least 5. A
                // negative bending ratio subtracts from x, so a marker can sit left of the
                // vertical axis. For example, ratios −0.1 and 0.3 give x = 40 − 22 + 66 − 2 = 82.
                if (_columnModel.OutputVariables.ft[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _columnModel.Calculations.NumberOfCombs > 4)
                {
                    g.FillRectangle(mediumTurquoise,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[5] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[5] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[5] * 100 * scaleFactor) - 2, 4, 4);
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[5] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[5] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[5] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 6 is yellow and needs NumberOfCombs of at least 6. For example, zero
                // bending with a tension ratio of exactly 1.0 gives x = 38 and y = 255 − 220 − 2 =
                // 33. That marker is centred on (40, 35), the upper end of the dashed limit line.
                if (_columnModel.OutputVariables.ft[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _columnModel.Calculations.NumberOfCombs > 5)
                {
                    g.FillRectangle(yellow,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[6] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[6] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[6] * 100 * scaleFactor) - 2, 4, 4);
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[6] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[6] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[6] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 7 is LightSlateGray and needs NumberOfCombs of at least 7. Because
                // the two bending ratios are added along one axis, ratios of 0.7 and 0.3 give 154
                // + 66 = 220 px. That is the same x as 1.0 and 0, so the chart shows the total
                // bending and not how it splits between the axes.
                if (_columnModel.OutputVariables.ft[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _columnModel.Calculations.NumberOfCombs > 6)
                {
                    g.FillRectangle(lightSlate,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[7] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[7] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[7] * 100 * scaleFactor) - 2, 4, 4);
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[7] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[7] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[7] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 8 is filled with Color.Green, the same colour as the dashed limit
                // line. A marker lying on the line can only be told apart from it by its black
                // outline. It needs NumberOfCombs of at least 8.
                if (_columnModel.OutputVariables.ft[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _columnModel.Calculations.NumberOfCombs > 7)
                {
                    g.FillRectangle(green,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[8] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[8] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[8] * 100 * scaleFactor) - 2, 4, 4);
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[8] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[8] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[8] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 9 is magenta and needs NumberOfCombs of at least 9. All blocks for
                // combinations 2 to 12 sit inside the PreCombined == "n" branch, which compares
                // exactly and case-sensitively. With any other value, only the cyan marker can
                // appear, however large NumberOfCombs is.
                if (_columnModel.OutputVariables.ft[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _columnModel.Calculations.NumberOfCombs > 8)
                {
                    g.FillRectangle(magenta,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[9] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[9] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[9] * 100 * scaleFactor) - 2, 4, 4);
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[9] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[9] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[9] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 10 is orange and needs NumberOfCombs of at least 10. A very small
                // positive tension still passes the ft > 0 test. For example, a ratio of 0.002 is
                // 0.44 px, which rounds to 0, so the marker is drawn at y = 253, straddling the
                // axis.
                if (_columnModel.OutputVariables.ft[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _columnModel.Calculations.NumberOfCombs > 9)
                {
                    g.FillRectangle(orange,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[10] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[10] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[10] * 100 * scaleFactor) - 2, 4, 4);
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[10] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[10] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[10] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 11 is pink and needs NumberOfCombs of at least 11. Its row in ft,
                // fbx and fby, and entry 11 in the strength arrays, are read whenever the
                // PreCombined branch runs, even if fewer combinations are defined.
                if (_columnModel.OutputVariables.ft[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _columnModel.Calculations.NumberOfCombs > 10)
                {
                    g.FillRectangle(pink,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[11] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[11] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[11] * 100 * scaleFactor) - 2, 4, 4);
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[11] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[11] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[11] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 12 is salmon and is the last block, reached when NumberOfCombs is at
                // least 12. A NumberOfCombs above 12 adds no markers because no block exists
                // beyond index 12. The arrays must still have at least 13 rows for this read.
                if (_columnModel.OutputVariables.ft[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] > 0 && _columnModel.Calculations.NumberOfCombs > 11)
                {
                    g.FillRectangle(salmon,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[12] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[12] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[12] * 100 * scaleFactor) - 2, 4, 4);
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbxAsterisk[12] * 100 * scaleFactor) + Convert.ToInt32(_columnModel.OutputVariables.fby[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbyAsterisk[12] * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.ft[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.TensionStrength[12] * 100 * scaleFactor) - 2, 4, 4);
                }
            }

            // Cleanup
            g.Dispose();
            // Disposal starts only after the last draw call. The bitmap in graph stays alive
            // because it is returned, not disposed. The pens, font and brushes released here are
            // not needed once g is gone.
            blackThin.Dispose();
            blackMed.Dispose();
            blackThick.Dispose();
            greenThin.Dispose();
            txt12.Dispose();
            blue.Dispose();
            green.Dispose();
            black.Dispose();
            red.Dispose();

            return graph;
        }

        /// <summary>
        /// Draws the bending-plus-compression interaction chart. The parabolic limit curve here is
        /// scaled by RotationAngle, and the points include amplification by fc relative to FcE1 and
        /// FcE2.
        /// </summary>
        public Image Graph3(ColumnModel _columnModel, int currentDPI)
        {
            // The scale and origin match Graph2 exactly, so the two charts share pixel positions.
            // Ratio 1.0 maps to 220 px, and the grid square spans x = 40 to 260 and y = 35 to 255.
            // A change to either value must be made in both methods to keep the charts comparable.
            double scaleFactor = 2.2;
            int originX = 40;
            int originY = 255;

            // A new 320×300 bitmap is created on each call and returned to the caller, who
            // disposes it. Repeated calls therefore never share or overwrite an earlier image.
            Image graph = new Bitmap(320, 300, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(graph);
            // The white fill is needed for the same reason as in Graph2, because a new 24bpp
            // bitmap starts black. Every later draw call paints over this background.
            g.Clear(Color.White);

            Pen blackThin = new Pen(Color.Black, 1);
            Pen blackMed = new Pen(Color.Black, 2);
            Pen blackThick = new Pen(Color.Black, 3);
            Pen greenThin = new Pen(Color.Green, 1);
            // This pen draws only the ten gridlines at 0.2 steps. They are drawn before the limit
            // curve, so the dashed green curve stays on top where the two cross.
            Pen lightGrayThin = new Pen(Color.LightGray, 1);
            // Here the dashed pen traces the 16-segment parabola and its closing segment, rather
            // than the straight line used in Graph2.
            Pen greenDashed = new Pen(Color.Green, 1) { DashStyle = DashStyle.Dash };
            // Both fonts follow the same DPI rules as Graph2. txt12 is 8.25 pt at 96 DPI in double
            // arithmetic, while the bold title size uses integer division and is 9 pt at 96 DPI. A
            // currentDPI of zero throws DivideByZeroException in the second expression.
            Font txt12 = new Font("Microsoft Sans Serif", (float)(12.0 * 66 / currentDPI));
            Font txt14bold = new Font("Arial", (float)(12 * 72 / currentDPI), FontStyle.Bold);
            // The brush-to-combination mapping repeats Graph2's: cyan, red, MediumBlue, coral,
            // MediumTurquoise, yellow, LightSlateGray, green, magenta, orange, pink and salmon for
            // combinations 1 to 12. Black fills the arrowheads.
            SolidBrush blue = new SolidBrush(Color.MediumBlue);
            SolidBrush green = new SolidBrush(Color.Green);
            SolidBrush black = new SolidBrush(Color.Black);
            SolidBrush red = new SolidBrush(Color.Red);
            SolidBrush coral = new SolidBrush(Color.Coral);
            SolidBrush cyan = new SolidBrush(Color.Cyan);
            SolidBrush pink = new SolidBrush(Color.Pink);
            SolidBrush salmon = new SolidBrush(Color.Salmon);
            SolidBrush yellow = new SolidBrush(Color.Yellow);
            SolidBrush lightSlate = new SolidBrush(Color.LightSlateGray);
            SolidBrush magenta = new SolidBrush(Color.Magenta);
            SolidBrush mediumTurquoise = new SolidBrush(Color.MediumTurquoise);
            SolidBrush orange = new SolidBrush(Color.Orange);
            // Right alignment is used for the vertical-axis value labels and centre alignment for
            // the horizontal ones, with the same offsets as Graph2. The same text therefore lands
            // on the same pixels in both charts.
            StringFormat sfRightAligned = new StringFormat { Alignment = StringAlignment.Far };
            StringFormat sfCenterAligned = new StringFormat { Alignment = StringAlignment.Center };

            // X and Y axes
            g.DrawLine(blackThin, originX, originY + 5, originX, originY - Convert.ToInt32(114 * scaleFactor));
            // The horizontal axis runs from x = 35 to 304, and the vertical axis from y = 260 up
            // to 4. Both stop a few pixels short of the arrow tips drawn below.
            g.DrawLine(blackThin, originX - 5, originY, originX + Convert.ToInt32(120 * scaleFactor), originY);

            // Y axis ticks
            g.DrawLine(blackThin, originX - 3, originY, originX + 3, originY);
            // The tick positions y = 211, 167, 123, 79 and 35 come from the same rounding as in
            // Graph2, so the compression ratio 0.6 lines up with y = 123 on both charts.
            g.DrawLine(blackThin, originX - 3, originY - Convert.ToInt32(20 * scaleFactor), originX + 3, originY - Convert.ToInt32(20 * scaleFactor));
            g.DrawLine(blackThin, originX - 3, originY - Convert.ToInt32(40 * scaleFactor), originX + 3, originY - Convert.ToInt32(40 * scaleFactor));
            g.DrawLine(blackThin, originX - 3, originY - Convert.ToInt32(60 * scaleFactor), originX + 3, originY - Convert.ToInt32(60 * scaleFactor));
            g.DrawLine(blackThin, originX - 3, originY - Convert.ToInt32(80 * scaleFactor), originX + 3, originY - Convert.ToInt32(80 * scaleFactor));
            g.DrawLine(blackThin, originX - 3, originY - Convert.ToInt32(100 * scaleFactor), originX + 3, originY - Convert.ToInt32(100 * scaleFactor));

            // X axis ticks
            g.DrawLine(blackThin, originX + Convert.ToInt32(20 * scaleFactor), originY - 3, originX + Convert.ToInt32(20 * scaleFactor), originY + 3);
            // The x ticks at 84, 128, 172, 216 and 260 mark bending ratios 0.2 to 1.0. Here the
            // ratio is the amplified value computed for each marker.
            g.DrawLine(blackThin, originX + Convert.ToInt32(40 * scaleFactor), originY - 3, originX + Convert.ToInt32(40 * scaleFactor), originY + 3);
            g.DrawLine(blackThin, originX + Convert.ToInt32(60 * scaleFactor), originY - 3, originX + Convert.ToInt32(60 * scaleFactor), originY + 3);
            g.DrawLine(blackThin, originX + Convert.ToInt32(80 * scaleFactor), originY - 3, originX + Convert.ToInt32(80 * scaleFactor), originY + 3);
            g.DrawLine(blackThin, originX + Convert.ToInt32(100 * scaleFactor), originY - 3, originX + Convert.ToInt32(100 * scaleFactor), originY + 3);

            // X and Y axis Arrowheads
            GraphicsPath arrowHead = new GraphicsPath(
                new Point[] { new Point(0, 0), new Point(-4, 10), new Point(4, 10), new Point(0, 0) },
                new byte[] { 0, 1, 1, 1 });

            // The same arrow path is translated so its tip lands at y = 2, above the vertical axis
            // end at y = 4.
            g.TranslateTransform(originX, originY - Convert.ToInt32(115 * scaleFactor));
            g.FillPath(black, arrowHead);
            g.ResetTransform();

            // This arrow is anchored at x = 304. The 90° rotation turns the path to point right,
            // as in Graph2.
            g.TranslateTransform(originX + Convert.ToInt32(120 * scaleFactor), originY);
            g.RotateTransform(90);
            g.FillPath(black, arrowHead);
            // This reset must come before the gridlines, so that they, the curve and the markers
            // use untransformed pixel coordinates.
            g.ResetTransform();

            // Grid lines
            g.DrawLine(lightGrayThin, originX, originY - Convert.ToInt32(20 * scaleFactor), originX + Convert.ToInt32(100 * scaleFactor), originY - Convert.ToInt32(20 * scaleFactor));
            // These horizontal gridlines at compression ratios 0.4 to 1.0 and the verticals below
            // rebuild the same 220×220 square as Graph2. The parabola drawn later starts and ends
            // on its edges.
            g.DrawLine(lightGrayThin, originX, originY - Convert.ToInt32(40 * scaleFactor), originX + Convert.ToInt32(100 * scaleFactor), originY - Convert.ToInt32(40 * scaleFactor));
            g.DrawLine(lightGrayThin, originX, originY - Convert.ToInt32(60 * scaleFactor), originX + Convert.ToInt32(100 * scaleFactor), originY - Convert.ToInt32(60 * scaleFactor));
            g.DrawLine(lightGrayThin, originX, originY - Convert.ToInt32(80 * scaleFactor), originX + Convert.ToInt32(100 * scaleFactor), originY - Convert.ToInt32(80 * scaleFactor));
            g.DrawLine(lightGrayThin, originX, originY - Convert.ToInt32(100 * scaleFactor), originX + Convert.ToInt32(100 * scaleFactor), originY - Convert.ToInt32(100 * scaleFactor));
            g.DrawLine(lightGrayThin, originX + Convert.ToInt32(20 * scaleFactor), originY - Convert.ToInt32(100 * scaleFactor), originX + Convert.ToInt32(20 * scaleFactor), originY);
            g.DrawLine(lightGrayThin, originX + Convert.ToInt32(40 * scaleFactor), originY - Convert.ToInt32(100 * scaleFactor), originX + Convert.ToInt32(40 * scaleFactor), originY);
            g.DrawLine(lightGrayThin, originX + Convert.ToInt32(60 * scaleFactor), originY - Convert.ToInt32(100 * scaleFactor), originX + Convert.ToInt32(60 * scaleFactor), originY);
            g.DrawLine(lightGrayThin, originX + Convert.ToInt32(80 * scaleFactor), originY - Convert.ToInt32(100 * scaleFactor), originX + Convert.ToInt32(80 * scaleFactor), originY);
            g.DrawLine(lightGrayThin, originX + Convert.ToInt32(100 * scaleFactor), originY - Convert.ToInt32(100 * scaleFactor), originX + Convert.ToInt32(100 * scaleFactor), originY);

            // There are 16 samples at steps of 1/16, from 0 to 15/16. Changing the count means
            // changing every DrawLine below, because each segment indexes the arrays directly.
            double[] cu = new double[16];
            // cv holds the allowed bending ratio for each compression sample in cu. It is filled
            // in the loop below and scaled by the rotation-angle factor there, before any segment
            // is drawn.
            double[] cv = new double[16];

            cu[0] = 0;
            // The 16.0 and 8.0 literals force double division; written as 1 / 16, the value would
            // be the integer 0. Each entry equals its index divided by 16, for example cu[4] = 2/8
            // = 0.25 and cu[12] = 6/8 = 0.75.
            cu[1] = 1 / 16.0;
            cu[2] = 1 / 8.0;
            cu[3] = 3 / 16.0;
            cu[4] = 2 / 8.0;
            cu[5] = 5 / 16.0;
            cu[6] = 3 / 8.0;
            cu[7] = 7 / 16.0;
            cu[8] = 4 / 8.0;
            cu[9] = 9 / 16.0;
            cu[10] = 5 / 8.0;
            cu[11] = 11 / 16.0;
            cu[12] = 6 / 8.0;
            cu[13] = 13 / 16.0;
            cu[14] = 7 / 8.0;
            cu[15] = 15 / 16.0;

            // Each pass computes one sample and applies the angle factor in place. cv is therefore
            // final after the loop, and the drawing below reads it unchanged. At 45° the curve
            // meets the horizontal axis at 0.7071, or x = 40 + round(155.56) = 196.
            for (int i = 0; i < 16; i++)
            {
                // The curve is parabolic: the bending ratio allowed is 1 minus the square of the
                // compression ratio. For example, cu = 0.5 gives cv = 0.75, which becomes 0.530 at
                // 45°. That plots at x = 40 + round(53.03 × 2.2) = 157.
                cv[i] = 1 - Math.Pow(cu[i], 2);
                // An angle of exactly 45° takes this branch, and both formulas give 0.7071 there,
                // so the factor is continuous. At 30° this branch gives 0.00651 × 15 + 0.7071 =
                // 0.80475. cv[0] then becomes 0.80475, and the curve meets the horizontal axis at
                // x = 40 + round(177.045) = 217.
                if (_columnModel.OutputVariables.RotationAngle <= 45)
                {
                    // Below 45° this factor falls linearly from 1.00005 at 0° to 0.7071 at 45°.
                    // The slope 0.00651 × 45 = 0.29295, which is added to 0.7071. So the limit
                    // curve is pulled in most at 45° and is close to full size at 0° and 90°.
                    cv[i] = cv[i] * (-0.00651 * (_columnModel.OutputVariables.RotationAngle - 45) + 0.7071);
                }
                else
                {
                    // Above 45° the same slope rises again, so the factor is 0.7071 at 45° and
                    // 1.00005 at 90°. Angles outside 0–90 give a factor above 1 and push the curve
                    // past the 1.0 gridline.
                    cv[i] = cv[i] * (0.00651 * (_columnModel.OutputVariables.RotationAngle - 45) + 0.7071);
                }
            }

            // The first segment starts from cv[0] on the horizontal axis, which is the angle
            // factor times 1. The polyline then climbs through 16 samples spaced 1/16 apart.
            g.DrawLine(greenDashed, originX + Convert.ToInt32(cv[0] * 100 * scaleFactor), originY, originX + Convert.ToInt32(cv[1] * 100 * scaleFactor), originY - Convert.ToInt32(cu[1] * 100 * scaleFactor));
            // Each segment runs from sample i to i + 1, with x taken from cv and y from cu. At
            // 45°, cv[1] = (1 − 1/256) × 0.7071 ≈ 0.7043, so this segment starts at x = 40 +
            // round(154.95) = 195 and y = 255 − round(13.75) = 241.
            g.DrawLine(greenDashed, originX + Convert.ToInt32(cv[1] * 100 * scaleFactor), originY - Convert.ToInt32(cu[1] * 100 * scaleFactor), originX + Convert.ToInt32(cv[2] * 100 * scaleFactor), originY - Convert.ToInt32(cu[2] * 100 * scaleFactor));
            g.DrawLine(greenDashed, originX + Convert.ToInt32(cv[2] * 100 * scaleFactor), originY - Convert.ToInt32(cu[2] * 100 * scaleFactor), originX + Convert.ToInt32(cv[3] * 100 * scaleFactor), originY - Convert.ToInt32(cu[3] * 100 * scaleFactor));
            g.DrawLine(greenDashed, originX + Convert.ToInt32(cv[3] * 100 * scaleFactor), originY - Convert.ToInt32(cu[3] * 100 * scaleFactor), originX + Convert.ToInt32(cv[4] * 100 * scaleFactor), originY - Convert.ToInt32(cu[4] * 100 * scaleFactor));
            g.DrawLine(greenDashed, originX + Convert.ToInt32(cv[4] * 100 * scaleFactor), originY - Convert.ToInt32(cu[4] * 100 * scaleFactor), originX + Convert.ToInt32(cv[5] * 100 * scaleFactor), originY - Convert.ToInt32(cu[5] * 100 * scaleFactor));
            g.DrawLine(greenDashed, originX + Convert.ToInt32(cv[5] * 100 * scaleFactor), originY - Convert.ToInt32(cu[5] * 100 * scaleFactor), originX + Convert.ToInt32(cv[6] * 100 * scaleFactor), originY - Convert.ToInt32(cu[6] * 100 * scaleFactor));
            g.DrawLine(greenDashed, originX + Convert.ToInt32(cv[6] * 100 * scaleFactor), originY - Convert.ToInt32(cu[6] * 100 * scaleFactor), originX + Convert.ToInt32(cv[7] * 100 * scaleFactor), originY - Convert.ToInt32(cu[7] * 100 * scaleFactor));
            g.DrawLine(greenDashed, originX + Convert.ToInt32(cv[7] * 100 * scaleFactor), originY - Convert.ToInt32(cu[7] * 100 * scaleFactor), originX + Convert.ToInt32(cv[8] * 100 * scaleFactor), originY - Convert.ToInt32(cu[8] * 100 * scaleFactor));
            // This segment starts at cu = 0.5 and ends at cu = 9/16 = 0.5625. There cv before the
            // angle factor is 1 − 0.31640625 = 0.68359375, and y is 255 − round(123.75) = 131.
            g.DrawLine(greenDashed, originX + Convert.ToInt32(cv[8] * 100 * scaleFactor), originY - Convert.ToInt32(cu[8] * 100 * scaleFactor), originX + Convert.ToInt32(cv[9] * 100 * scaleFactor), originY - Convert.ToInt32(cu[9] * 100 * scaleFactor));
            g.DrawLine(greenDashed, originX + Convert.ToInt32(cv[9] * 100 * scaleFactor), originY - Convert.ToInt32(cu[9] * 100 * scaleFactor), originX + Convert.ToInt32(cv[10] * 100 * scaleFactor), originY - Convert.ToInt32(cu[10] * 100 * scaleFactor));
            g.DrawLine(greenDashed, originX + Convert.ToInt32(cv[10] * 100 * scaleFactor), originY - Convert.ToInt32(cu[10] * 100 * scaleFactor), originX + Convert.ToInt32(cv[11] * 100 * scaleFactor), originY - Convert.ToInt32(cu[11] * 100 * scaleFactor));
            g.DrawLine(greenDashed, originX + Convert.ToInt32(cv[11] * 100 * scaleFactor), originY - Convert.ToInt32(cu[11] * 100 * scaleFactor), originX + Convert.ToInt32(cv[12] * 100 * scaleFactor), originY - Convert.ToInt32(cu[12] * 100 * scaleFactor));
            g.DrawLine(greenDashed, originX + Convert.ToInt32(cv[12] * 100 * scaleFactor), originY - Convert.ToInt32(cu[12] * 100 * scaleFactor), originX + Convert.ToInt32(cv[13] * 100 * scaleFactor), originY - Convert.ToInt32(cu[13] * 100 * scaleFactor));
            g.DrawLine(greenDashed, originX + Convert.ToInt32(cv[13] * 100 * scaleFactor), originY - Convert.ToInt32(cu[13] * 100 * scaleFactor), originX + Convert.ToInt32(cv[14] * 100 * scaleFactor), originY - Convert.ToInt32(cu[14] * 100 * scaleFactor));
            // This is the last sampled segment. At 0°, cu[15] = 0.9375 gives cv = (1 − 0.87890625)
            // × 1.00005 ≈ 0.1211, so it ends at x = 40 + round(26.64) = 67 and y = 255 −
            // round(206.25) = 49.
            g.DrawLine(greenDashed, originX + Convert.ToInt32(cv[14] * 100 * scaleFactor), originY - Convert.ToInt32(cu[14] * 100 * scaleFactor), originX + Convert.ToInt32(cv[15] * 100 * scaleFactor), originY - Convert.ToInt32(cu[15] * 100 * scaleFactor));
            // The last segment closes the curve at compression ratio 1.0, where the allowed
            // bending is zero. Sample cu = 1 is not in the array and is drawn explicitly here.
            g.DrawLine(greenDashed, originX + Convert.ToInt32(cv[15] * 100 * scaleFactor), originY - Convert.ToInt32(cu[15] * 100 * scaleFactor), originX, originY - Convert.ToInt32(100 * scaleFactor));

            // Axis labels
            g.DrawString("0", txt12, Brushes.Black, originX, originY + 5, sfCenterAligned);
            // The horizontal value labels are the same strings and positions as Graph2, formatted
            // with F1 in the current culture. They refer to the amplified bending ratio plotted
            // along this axis.
            g.DrawString(0.2f.ToString("F1"), txt12, Brushes.Black, originX + Convert.ToInt32(20 * scaleFactor), originY + 5, sfCenterAligned);
            g.DrawString(0.4f.ToString("F1"), txt12, Brushes.Black, originX + Convert.ToInt32(40 * scaleFactor), originY + 5, sfCenterAligned);
            g.DrawString(0.6f.ToString("F1"), txt12, Brushes.Black, originX + Convert.ToInt32(60 * scaleFactor), originY + 5, sfCenterAligned);
            g.DrawString(0.8f.ToString("F1"), txt12, Brushes.Black, originX + Convert.ToInt32(80 * scaleFactor), originY + 5, sfCenterAligned);
            g.DrawString(1f.ToString("F1"), txt12, Brushes.Black, originX + Convert.ToInt32(100 * scaleFactor), originY + 5, sfCenterAligned);
            // Only the axis titles differ from the tension chart. The limit here is the curve
            // drawn above, not a straight line.
            g.DrawString("fc/F'c (Compression)", txt12, Brushes.Black, originX + 7, originY - Convert.ToInt32(110 * scaleFactor));
            // The horizontal axis title is placed at x = 40 + 231 = 271, past the grid's right
            // edge and 18 px above the axis. The vertical title sits at (47, 13), just right of
            // the arrow.
            g.DrawString("fb/F'b", txt12, Brushes.Black, originX + Convert.ToInt32(105 * scaleFactor), originY - 18);
            // The zero label is right-aligned 7 px left of the axis. The other vertical labels use
            // 5 px, as in Graph2.
            g.DrawString("0", txt12, Brushes.Black, originX - 7, originY - 5, sfRightAligned);
            // The vertical labels 0.2 to 1.0 give the compression ratio fc/CompressionStrength,
            // which the marker y positions use without any amplification.
            g.DrawString(0.2f.ToString("F1"), txt12, Brushes.Black, originX - 5, originY - Convert.ToInt32(20 * scaleFactor) - 5, sfRightAligned);
            g.DrawString(0.4f.ToString("F1"), txt12, Brushes.Black, originX - 5, originY - Convert.ToInt32(40 * scaleFactor) - 5, sfRightAligned);
            g.DrawString(0.6f.ToString("F1"), txt12, Brushes.Black, originX - 5, originY - Convert.ToInt32(60 * scaleFactor) - 5, sfRightAligned);
            g.DrawString(0.8f.ToString("F1"), txt12, Brushes.Black, originX - 5, originY - Convert.ToInt32(80 * scaleFactor) - 5, sfRightAligned);
            g.DrawString(1f.ToString("F1"), txt12, Brushes.Black, originX - 5, originY - Convert.ToInt32(100 * scaleFactor) - 5, sfRightAligned);

            // Title
            g.DrawString("INTERACTION DIAGRAM AT θ =  " + _columnModel.OutputVariables.RotationAngle + " deg",
                txt14bold, Brushes.Black, originX + 12, originY + 25);

            // Data points
            if (_columnModel.OutputVariables.fc[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] >= 0)
            {
                // If either amplification term is zero, the division gives infinity or NaN.
                // Convert.ToInt32 then throws OverflowException and no image is returned. A
                // negative term places the point left of the origin.
                g.FillRectangle(cyan,
                    originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[1] / (1 - _columnModel.OutputVariables.fc[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                    Convert.ToInt32(_columnModel.OutputVariables.fby[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[1] / (1 - _columnModel.OutputVariables.fc[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                    originY - Convert.ToInt32(_columnModel.OutputVariables.fc[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[1] * 100 * scaleFactor) - 2, 4, 4);
                // For example, take fbx/BendingStrength_X = 0.3 with fc/FcE1 = 0.25, which gives
                // 0.3/0.75 = 0.4, or 88 px. Add fby/BendingStrength_Y = 0.2 with fc/FcE2 = 0.2 and
                // fbx/FbE = 0.5, which gives 0.2/0.55 ≈ 0.364, or 80 px. So x = 40 + 88 + 80 − 2 =
                // 206, and an fc/CompressionStrength of 0.4 gives y = 255 − 88 − 2 = 165.
                g.DrawRectangle(blackThin,
                    originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[1] / (1 - _columnModel.OutputVariables.fc[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                    Convert.ToInt32(_columnModel.OutputVariables.fby[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[1] / (1 - _columnModel.OutputVariables.fc[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                    originY - Convert.ToInt32(_columnModel.OutputVariables.fc[1, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[1] * 100 * scaleFactor) - 2, 4, 4);
            }

            // The same gating as the tension chart applies: index 1 always, and indexes 2–12 only
            // for non-pre-combined loads within NumberOfCombs.
            if (_columnModel.Loads.PreCombined == "n")
            {
                // Unlike the tension chart, the test is fc >= 0. A combination with zero axial
                // stress is therefore still plotted here, on the horizontal axis, with
                // amplification factors of 1 apart from the (fbx/FbE)² term. As in Graph2, row 2
                // of fc is read before NumberOfCombs is checked.
                if (_columnModel.OutputVariables.fc[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _columnModel.Calculations.NumberOfCombs > 1)
                {
                    // Combination 2 is red. FcE1, FcE2 and FbE are single values shared by every
                    // combination, while BendingStrength_X, BendingStrength_Y and
                    // CompressionStrength are read per combination, here from index 2.
                    g.FillRectangle(red,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[2] / (1 - _columnModel.OutputVariables.fc[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[2] / (1 - _columnModel.OutputVariables.fc[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[2] * 100 * scaleFactor) - 2, 4, 4);
                    // Only x is amplified; the y position uses fc over CompressionStrength[2]
                    // directly. As in Graph2, the outline must use the same expressions as the
                    // fill, or it will not frame the marker.
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[2] / (1 - _columnModel.OutputVariables.fc[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[2] / (1 - _columnModel.OutputVariables.fc[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[2, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[2] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 3 is MediumBlue and needs NumberOfCombs of at least 3. Amplification
                // can move a marker a long way: fbx/BendingStrength_X = 0.3 with fc/FcE1 = 0.5
                // becomes 0.3/0.5 = 0.6, or 132 px, instead of 66 px. With fby at zero, the marker
                // then sits at x = 170 instead of 104.
                if (_columnModel.OutputVariables.fc[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _columnModel.Calculations.NumberOfCombs > 2)
                {
                    g.FillRectangle(blue,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[3] / (1 - _columnModel.OutputVariables.fc[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[3] / (1 - _columnModel.OutputVariables.fc[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[3] * 100 * scaleFactor) - 2, 4, 4);
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[3] / (1 - _columnModel.OutputVariables.fc[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[3] / (1 - _columnModel.OutputVariables.fc[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[3, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[3] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 4 is coral and needs NumberOfCombs of at least 4. When fc equals
                // FcE1 exactly, the first denominator is zero and the x term becomes infinite or
                // NaN. The conversion then throws, so no image is produced for any combination.
                if (_columnModel.OutputVariables.fc[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _columnModel.Calculations.NumberOfCombs > 3)
                {
                    g.FillRectangle(coral,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[4] / (1 - _columnModel.OutputVariables.fc[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[4] / (1 - _columnModel.OutputVariables.fc[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[4] * 100 * scaleFactor) - 2, 4, 4);
                    // The fby term's denominator also depends on fbx through (fbx/FbE)². A larger
                    // x-bending therefore inflates the y-bending contribution too; fbx/FbE = 0.6
                    // alone removes 0.36 from that denominator before fc/FcE2 is subtracted.
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[4] / (1 - _columnModel.OutputVariables.fc[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[4] / (1 - _columnModel.OutputVariables.fc[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[4, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[4] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 5 is MediumTurquoise and needs NumberOfCombs of at least 5. For
                // example, fc/CompressionStrength = 1.0 places the marker top at y = 33, centred
                // on the 1.0 gridline. The parabola reaches zero allowed bending at that height,
                // so any bending pushes the marker outside it.
                if (_columnModel.OutputVariables.fc[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _columnModel.Calculations.NumberOfCombs > 4)
                {
                    g.FillRectangle(mediumTurquoise,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[5] / (1 - _columnModel.OutputVariables.fc[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[5] / (1 - _columnModel.OutputVariables.fc[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[5] * 100 * scaleFactor) - 2, 4, 4);
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[5] / (1 - _columnModel.OutputVariables.fc[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[5] / (1 - _columnModel.OutputVariables.fc[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[5, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[5] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 6 is yellow and needs NumberOfCombs of at least 6. Its marker is
                // read from row 6 of fc, fbx and fby at the current step, and from entry 6 of each
                // strength array.
                if (_columnModel.OutputVariables.fc[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _columnModel.Calculations.NumberOfCombs > 5)
                {
                    g.FillRectangle(yellow,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[6] / (1 - _columnModel.OutputVariables.fc[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[6] / (1 - _columnModel.OutputVariables.fc[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[6] * 100 * scaleFactor) - 2, 4, 4);
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[6] / (1 - _columnModel.OutputVariables.fc[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[6] / (1 - _columnModel.OutputVariables.fc[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[6, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[6] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 7 is LightSlateGray and needs NumberOfCombs of at least 7. As in the
                // tension chart, the two bending terms are summed on one axis, so only their
                // amplified total is visible.
                if (_columnModel.OutputVariables.fc[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _columnModel.Calculations.NumberOfCombs > 6)
                {
                    g.FillRectangle(lightSlate,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[7] / (1 - _columnModel.OutputVariables.fc[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[7] / (1 - _columnModel.OutputVariables.fc[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[7] * 100 * scaleFactor) - 2, 4, 4);
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[7] / (1 - _columnModel.OutputVariables.fc[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[7] / (1 - _columnModel.OutputVariables.fc[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[7, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[7] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 8 is filled with the same Color.Green as the dashed limit curve, and
                // only its outline separates it from the curve where they overlap. It needs
                // NumberOfCombs of at least 8.
                if (_columnModel.OutputVariables.fc[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _columnModel.Calculations.NumberOfCombs > 7)
                {
                    g.FillRectangle(green,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[8] / (1 - _columnModel.OutputVariables.fc[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[8] / (1 - _columnModel.OutputVariables.fc[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[8] * 100 * scaleFactor) - 2, 4, 4);
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[8] / (1 - _columnModel.OutputVariables.fc[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[8] / (1 - _columnModel.OutputVariables.fc[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[8, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[8] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 9 is magenta and needs NumberOfCombs of at least 9. Like every block
                // from 2 to 12, it is skipped entirely unless PreCombined is exactly "n".
                if (_columnModel.OutputVariables.fc[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _columnModel.Calculations.NumberOfCombs > 8)
                {
                    g.FillRectangle(magenta,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[9] / (1 - _columnModel.OutputVariables.fc[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[9] / (1 - _columnModel.OutputVariables.fc[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[9] * 100 * scaleFactor) - 2, 4, 4);
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[9] / (1 - _columnModel.OutputVariables.fc[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[9] / (1 - _columnModel.OutputVariables.fc[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[9, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[9] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 10 is orange and needs NumberOfCombs of at least 10. A marker right
                // of the curve at its own height exceeds the angle-scaled limit, and one left of
                // it is within the limit.
                if (_columnModel.OutputVariables.fc[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _columnModel.Calculations.NumberOfCombs > 9)
                {
                    g.FillRectangle(orange,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[10] / (1 - _columnModel.OutputVariables.fc[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[10] / (1 - _columnModel.OutputVariables.fc[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[10] * 100 * scaleFactor) - 2, 4, 4);
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[10] / (1 - _columnModel.OutputVariables.fc[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[10] / (1 - _columnModel.OutputVariables.fc[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[10, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[10] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 11 is pink and needs NumberOfCombs of at least 11. Its strength
                // entries at index 11 must be nonzero, or the division produces infinity and the
                // conversion throws.
                if (_columnModel.OutputVariables.fc[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _columnModel.Calculations.NumberOfCombs > 10)
                {
                    g.FillRectangle(pink,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[11] / (1 - _columnModel.OutputVariables.fc[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[11] / (1 - _columnModel.OutputVariables.fc[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[11] * 100 * scaleFactor) - 2, 4, 4);
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[11] / (1 - _columnModel.OutputVariables.fc[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[11] / (1 - _columnModel.OutputVariables.fc[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[11, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[11] * 100 * scaleFactor) - 2, 4, 4);
                }
                // Combination 12 is salmon and is the last block. Counts above 12 draw nothing
                // further, and row 12 must exist in every array read here.
                if (_columnModel.OutputVariables.fc[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] >= 0 && _columnModel.Calculations.NumberOfCombs > 11)
                {
                    g.FillRectangle(salmon,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[12] / (1 - _columnModel.OutputVariables.fc[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[12] / (1 - _columnModel.OutputVariables.fc[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[12] * 100 * scaleFactor) - 2, 4, 4);
                    g.DrawRectangle(blackThin,
                        originX + Convert.ToInt32(_columnModel.OutputVariables.fbx[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_X[12] / (1 - _columnModel.OutputVariables.fc[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE1) * 100 * scaleFactor) +
                        Convert.ToInt32(_columnModel.OutputVariables.fby[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.BendingStrength_Y[12] / (1 - _columnModel.OutputVariables.fc[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FcE2 - Math.Pow(_columnModel.OutputVariables.fbx[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.FbE, 2)) * 100 * scaleFactor) - 2,
                        originY - Convert.ToInt32(_columnModel.OutputVariables.fc[12, _columnModel.OutputVariables.CombinedRatio_stepIndex] / _columnModel.OutputVariables.CompressionStrength[12] * 100 * scaleFactor) - 2, 4, 4);
                }
            }

            // Cleanup
            g.Dispose();
            // Cleanup runs only after all twelve combination blocks. An exception thrown earlier
            // by a coordinate conversion skips it, and the method then returns nothing.
            blackThin.Dispose();
            blackMed.Dispose();
            blackThick.Dispose();
            greenThin.Dispose();
            txt12.Dispose();
            blue.Dispose();
            green.Dispose();
            black.Dispose();
            red.Dispose();

            // The bitmap is returned still undisposed. The caller owns it and sees exactly what
            // was drawn for the step at CombinedRatio_stepIndex when the call ran.
            return graph;
        }

        /// <summary>
        /// Configures the supplied chart and fills it with a 3D limit surface built from seven
        /// curves. It returns the chart's own image.
        /// </summary>
        public Image Graph3a(ColumnModel _columnModel, int currentDPI, Super2d3dGraphLibrary.Super2d3dGraph chart)
        {
            // All chart settings are assigned before the series are applied and the chart is
            // refreshed, so the refresh uses them.
            chart.Style = Super2d3dGraphLibrary.STYLE2D3D.STYLE2D;
            // These settings are written on every call, so any values the caller set earlier on
            // the same chart object are overwritten before the series are applied.
            chart.ShowDataTable = false;
            chart.ShowLegend = false;
            chart.ShowValues = false;

            // The X and Z directions are reversed while Y keeps its direction. The two bending
            // axes then run away from the viewer on either side of the compression axis.
            chart.XAxisDirection = -1;
            // X carries the first bending ratio, which is the first argument of each AddPoint
            // below. The axis titles are fixed literals and are not read from the model.
            chart.XAxisTitle = ("fb1/F'b");
            chart.YAxisDirection = 1;
            // Y carries the compression ratio cu, the second argument of each AddPoint. Its
            // direction is 1, while X and Z are −1.
            chart.YAxisTitle = ("fc/F'c");
            chart.ZAxisDirection = -1;
            // Z carries the second bending ratio, the third argument of each AddPoint. The two
            // bending shares of each point add up to cv at that compression level.
            chart.ZAxisTitle = ("fb2/F'b");

            // Min/max scaling lets each axis fit the data range, which spans 0 to 1 on every axis.
            chart.XAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.SCLMD_MINMAX;
            chart.YAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.SCLMD_MINMAX;
            chart.ZAxisScaleMode = Super2d3dGraphLibrary.SCALEMODE.SCLMD_MINMAX;

            chart.WallsBackStyle = Super2d3dGraphLibrary.STYLEWALLBACKGROUND.STYLEWALLBACKGROUND_SOLIDGRADIENT;
            chart.WallsBackColorPrincipal = Color.LightGray;
            chart.ShowDividersX = true;
            // Each of X, Z and Y gets a count of five, equal to the number of 0.2 steps in the
            // range 0 to 1 that every axis holds in this data.
            chart.XAxisDividersCount = 5;
            chart.ShowDividersZ = true;
            chart.ZAxisDividersCount = 5;
            chart.YAxisShowDividers = true;
            chart.YAxisDividersCount = 5;

            chart.XAxisRotationEnabled = true;
            chart.YAxisRotationEnabled = false;
            chart.XAxisAngle = (float)0.25;
            chart.YAxisAngle = (float)1.0;

            chart.SurfaceGradientType = Super2d3dGraphLibrary.SURFACE_GRADIENT_TYPE.SURF_GRAD_NONE;
            // The surface fill and the series lines use partly transparent green, with alpha 80
            // and 90 of 255, so that curves behind the surface stay visible.
            chart.SurfaceBrushStyle = new SolidBrush(Color.FromArgb(80, Color.Green));
            chart.SetAllSeriesLineStyle(new Pen(new SolidBrush(Color.FromArgb(90, Color.Green))));

            // Points are added to the current series in order. The first series needs no NewSerie
            // call, and each later curve starts with one. Nothing reaches the chart until ApplyTo
            // is called.
            SeriesFactory curve = new SeriesFactory();

            // These are the same 16 samples as in Graph3, from 0 to 15/16. Every curve appends the
            // point for cu = 1 explicitly after them.
            double[] cu = new double[16];
            double[] cv = new double[16];

            cu[0] = 0;
            cu[1] = 1 / 16.0;
            cu[2] = 1 / 8.0;
            cu[3] = 3 / 16.0;
            cu[4] = 2 / 8.0;
            cu[5] = 5 / 16.0;
            cu[6] = 3 / 8.0;
            cu[7] = 7 / 16.0;
            cu[8] = 4 / 8.0;
            cu[9] = 9 / 16.0;
            cu[10] = 5 / 8.0;
            cu[11] = 11 / 16.0;
            cu[12] = 6 / 8.0;
            cu[13] = 13 / 16.0;
            cu[14] = 7 / 8.0;
            cu[15] = 15 / 16.0;

            // This uses the same parabola as the compression chart but without the angle factor.
            // The surface is therefore the unreduced limit, with cv from 1 at cu = 0 down to 0 at
            // cu = 1.
            for (int i = 0; i < 16; i++)
            {
                // The values run from cv = 1 at cu = 0 down to 0.12109375 at cu = 15/16. For
                // example, cu = 0.25 gives 0.9375.
                cv[i] = 1 - Math.Pow(cu[i], 2);
            }

            // The first curve lies entirely in the X–Y plane (z = 0), which is bending about one
            // axis only.
            curve.AddPoint(((float)cv[0]), ((float)cu[0]), 0);
            // The points of this curve are (cv, cu, 0). For example, cu[4] = 0.25 becomes (0.9375,
            // 0.25, 0), and cu[0] gives (1, 0, 0), full bending about the first axis with no
            // compression.
            curve.AddPoint(((float)cv[1]), ((float)cu[1]), 0);
            curve.AddPoint(((float)cv[2]), ((float)cu[2]), 0);
            curve.AddPoint(((float)cv[3]), ((float)cu[3]), 0);
            curve.AddPoint(((float)cv[4]), ((float)cu[4]), 0);
            curve.AddPoint(((float)cv[5]), ((float)cu[5]), 0);
            curve.AddPoint(((float)cv[6]), ((float)cu[6]), 0);
            curve.AddPoint(((float)cv[7]), ((float)cu[7]), 0);
            curve.AddPoint(((float)cv[8]), ((float)cu[8]), 0);
            curve.AddPoint(((float)cv[9]), ((float)cu[9]), 0);
            curve.AddPoint(((float)cv[10]), ((float)cu[10]), 0);
            curve.AddPoint(((float)cv[11]), ((float)cu[11]), 0);
            curve.AddPoint(((float)cv[12]), ((float)cu[12]), 0);
            curve.AddPoint(((float)cv[13]), ((float)cu[13]), 0);
            curve.AddPoint(((float)cv[14]), ((float)cu[14]), 0);
            // This is the last sampled point of the curve, at (0.1211, 0.9375, 0). The fixed point
            // that follows completes the curve at the top of the compression axis.
            curve.AddPoint(((float)cv[15]), ((float)cu[15]), 0);
            // Every curve ends at (0, 1, 0), so all curves meet at full compression with no
            // bending.
            curve.AddPoint(0, 1, 0);

            // Each new series splits cv between the X and Z axes in a different proportion. The
            // two shares always add up to cv, so together the curves sweep a surface between the
            // two bending axes.
            curve.NewSerie();

            // This curve uses a 5/6 : 1/6 split. At cu = 0.5, cv = 0.75 becomes x = 0.625 and z =
            // 0.125.
            curve.AddPoint(((float)(cv[0] * 5 / 6)), ((float)cu[0]), ((float)(cv[0] * 1 / 6)));
            // At cu = 0 this curve starts at (0.8333, 0, 0.1667). The values are cast to float, so
            // the two shares add up to cv only to float precision.
            curve.AddPoint(((float)(cv[1] * 5 / 6)), ((float)cu[1]), ((float)(cv[1] * 1 / 6)));
            curve.AddPoint(((float)(cv[2] * 5 / 6)), ((float)cu[2]), ((float)(cv[2] * 1 / 6)));
            curve.AddPoint(((float)(cv[3] * 5 / 6)), ((float)cu[3]), ((float)(cv[3] * 1 / 6)));
            curve.AddPoint(((float)(cv[4] * 5 / 6)), ((float)cu[4]), ((float)(cv[4] * 1 / 6)));
            curve.AddPoint(((float)(cv[5] * 5 / 6)), ((float)cu[5]), ((float)(cv[5] * 1 / 6)));
            curve.AddPoint(((float)(cv[6] * 5 / 6)), ((float)cu[6]), ((float)(cv[6] * 1 / 6)));
            curve.AddPoint(((float)(cv[7] * 5 / 6)), ((float)cu[7]), ((float)(cv[7] * 1 / 6)));
            curve.AddPoint(((float)(cv[8] * 5 / 6)), ((float)cu[8]), ((float)(cv[8] * 1 / 6)));
            curve.AddPoint(((float)(cv[9] * 5 / 6)), ((float)cu[9]), ((float)(cv[9] * 1 / 6)));
            curve.AddPoint(((float)(cv[10] * 5 / 6)), ((float)cu[10]), ((float)(cv[10] * 1 / 6)));
            curve.AddPoint(((float)(cv[11] * 5 / 6)), ((float)cu[11]), ((float)(cv[11] * 1 / 6)));
            curve.AddPoint(((float)(cv[12] * 5 / 6)), ((float)cu[12]), ((float)(cv[12] * 1 / 6)));
            curve.AddPoint(((float)(cv[13] * 5 / 6)), ((float)cu[13]), ((float)(cv[13] * 1 / 6)));
            curve.AddPoint(((float)(cv[14] * 5 / 6)), ((float)cu[14]), ((float)(cv[14] * 1 / 6)));
            curve.AddPoint(((float)(cv[15] * 5 / 6)), ((float)cu[15]), ((float)(cv[15] * 1 / 6)));
            // The closing point (0, 1, 0) is repeated in every series, which makes all seven
            // curves share their top end.
            curve.AddPoint(0, 1, 0);

            // A new series begins here, so the next 17 points form a separate curve and are not
            // joined to the end of the previous one.
            curve.NewSerie();
            // This curve uses a 4/6 : 2/6 split.
            curve.AddPoint(((float)(cv[0] * 4 / 6)), ((float)cu[0]), ((float)(cv[0] * 2 / 6)));
            // With the 4/6 : 2/6 split, cu = 0.25 and cv = 0.9375 give x = 0.625 and z = 0.3125.
            curve.AddPoint(((float)(cv[1] * 4 / 6)), ((float)cu[1]), ((float)(cv[1] * 2 / 6)));
            curve.AddPoint(((float)(cv[2] * 4 / 6)), ((float)cu[2]), ((float)(cv[2] * 2 / 6)));
            curve.AddPoint(((float)(cv[3] * 4 / 6)), ((float)cu[3]), ((float)(cv[3] * 2 / 6)));
            curve.AddPoint(((float)(cv[4] * 4 / 6)), ((float)cu[4]), ((float)(cv[4] * 2 / 6)));
            curve.AddPoint(((float)(cv[5] * 4 / 6)), ((float)cu[5]), ((float)(cv[5] * 2 / 6)));
            curve.AddPoint(((float)(cv[6] * 4 / 6)), ((float)cu[6]), ((float)(cv[6] * 2 / 6)));
            curve.AddPoint(((float)(cv[7] * 4 / 6)), ((float)cu[7]), ((float)(cv[7] * 2 / 6)));
            curve.AddPoint(((float)(cv[8] * 4 / 6)), ((float)cu[8]), ((float)(cv[8] * 2 / 6)));
            curve.AddPoint(((float)(cv[9] * 4 / 6)), ((float)cu[9]), ((float)(cv[9] * 2 / 6)));
            curve.AddPoint(((float)(cv[10] * 4 / 6)), ((float)cu[10]), ((float)(cv[10] * 2 / 6)));
            curve.AddPoint(((float)(cv[11] * 4 / 6)), ((float)cu[11]), ((float)(cv[11] * 2 / 6)));
            curve.AddPoint(((float)(cv[12] * 4 / 6)), ((float)cu[12]), ((float)(cv[12] * 2 / 6)));
            curve.AddPoint(((float)(cv[13] * 4 / 6)), ((float)cu[13]), ((float)(cv[13] * 2 / 6)));
            curve.AddPoint(((float)(cv[14] * 4 / 6)), ((float)cu[14]), ((float)(cv[14] * 2 / 6)));
            curve.AddPoint(((float)(cv[15] * 4 / 6)), ((float)cu[15]), ((float)(cv[15] * 2 / 6)));
            curve.AddPoint(0, 1, 0);

            // This call starts the fourth curve, the midway one between the two bending axes.
            curve.NewSerie();
            // This is the midway curve, with cv shared equally between X and Z.
            curve.AddPoint(((float)(cv[0] * 1 / 2)), ((float)cu[0]), ((float)(cv[0] * 1 / 2)));
            // With an even split, cu = 0.25 gives x = z = 0.46875, and cu = 0 gives (0.5, 0, 0.5).
            curve.AddPoint(((float)(cv[1] * 1 / 2)), ((float)cu[1]), ((float)(cv[1] * 1 / 2)));
            curve.AddPoint(((float)(cv[2] * 1 / 2)), ((float)cu[2]), ((float)(cv[2] * 1 / 2)));
            curve.AddPoint(((float)(cv[3] * 1 / 2)), ((float)cu[3]), ((float)(cv[3] * 1 / 2)));
            curve.AddPoint(((float)(cv[4] * 1 / 2)), ((float)cu[4]), ((float)(cv[4] * 1 / 2)));
            curve.AddPoint(((float)(cv[5] * 1 / 2)), ((float)cu[5]), ((float)(cv[5] * 1 / 2)));
            curve.AddPoint(((float)(cv[6] * 1 / 2)), ((float)cu[6]), ((float)(cv[6] * 1 / 2)));
            curve.AddPoint(((float)(cv[7] * 1 / 2)), ((float)cu[7]), ((float)(cv[7] * 1 / 2)));
            curve.AddPoint(((float)(cv[8] * 1 / 2)), ((float)cu[8]), ((float)(cv[8] * 1 / 2)));
            curve.AddPoint(((float)(cv[9] * 1 / 2)), ((float)cu[9]), ((float)(cv[9] * 1 / 2)));
            curve.AddPoint(((float)(cv[10] * 1 / 2)), ((float)cu[10]), ((float)(cv[10] * 1 / 2)));
            curve.AddPoint(((float)(cv[11] * 1 / 2)), ((float)cu[11]), ((float)(cv[11] * 1 / 2)));
            curve.AddPoint(((float)(cv[12] * 1 / 2)), ((float)cu[12]), ((float)(cv[12] * 1 / 2)));
            curve.AddPoint(((float)(cv[13] * 1 / 2)), ((float)cu[13]), ((float)(cv[13] * 1 / 2)));
            curve.AddPoint(((float)(cv[14] * 1 / 2)), ((float)cu[14]), ((float)(cv[14] * 1 / 2)));
            curve.AddPoint(((float)(cv[15] * 1 / 2)), ((float)cu[15]), ((float)(cv[15] * 1 / 2)));
            curve.AddPoint(0, 1, 0);

            // This call starts the fifth curve, where the larger share of cv moves to the Z axis.
            curve.NewSerie();
            // This curve uses a 2/6 : 4/6 split, which mirrors the 4/6 curve.
            curve.AddPoint(((float)(cv[0] * 2 / 6)), ((float)cu[0]), ((float)(cv[0] * 4 / 6)));
            // With the 2/6 : 4/6 split, cu = 0.5 and cv = 0.75 give x = 0.25 and z = 0.5, the
            // mirror of the 4/6 curve's (0.5, 0.5, 0.25).
            curve.AddPoint(((float)(cv[1] * 2 / 6)), ((float)cu[1]), ((float)(cv[1] * 4 / 6)));
            curve.AddPoint(((float)(cv[2] * 2 / 6)), ((float)cu[2]), ((float)(cv[2] * 4 / 6)));
            curve.AddPoint(((float)(cv[3] * 2 / 6)), ((float)cu[3]), ((float)(cv[3] * 4 / 6)));
            curve.AddPoint(((float)(cv[4] * 2 / 6)), ((float)cu[4]), ((float)(cv[4] * 4 / 6)));
            curve.AddPoint(((float)(cv[5] * 2 / 6)), ((float)cu[5]), ((float)(cv[5] * 4 / 6)));
            curve.AddPoint(((float)(cv[6] * 2 / 6)), ((float)cu[6]), ((float)(cv[6] * 4 / 6)));
            curve.AddPoint(((float)(cv[7] * 2 / 6)), ((float)cu[7]), ((float)(cv[7] * 4 / 6)));
            curve.AddPoint(((float)(cv[8] * 2 / 6)), ((float)cu[8]), ((float)(cv[8] * 4 / 6)));
            curve.AddPoint(((float)(cv[9] * 2 / 6)), ((float)cu[9]), ((float)(cv[9] * 4 / 6)));
            curve.AddPoint(((float)(cv[10] * 2 / 6)), ((float)cu[10]), ((float)(cv[10] * 4 / 6)));
            curve.AddPoint(((float)(cv[11] * 2 / 6)), ((float)cu[11]), ((float)(cv[11] * 4 / 6)));
            curve.AddPoint(((float)(cv[12] * 2 / 6)), ((float)cu[12]), ((float)(cv[12] * 4 / 6)));
            curve.AddPoint(((float)(cv[13] * 2 / 6)), ((float)cu[13]), ((float)(cv[13] * 4 / 6)));
            curve.AddPoint(((float)(cv[14] * 2 / 6)), ((float)cu[14]), ((float)(cv[14] * 4 / 6)));
            curve.AddPoint(((float)(cv[15] * 2 / 6)), ((float)cu[15]), ((float)(cv[15] * 4 / 6)));
            curve.AddPoint(0, 1, 0);

            // This call starts the sixth curve, one step before the pure Z–Y curve.
            curve.NewSerie();
            // This curve uses a 1/6 : 5/6 split, which mirrors the 5/6 curve.
            curve.AddPoint(((float)(cv[0] * 1 / 6)), ((float)cu[0]), ((float)(cv[0] * 5 / 6)));
            // With the 1/6 : 5/6 split, cu = 0.75 and cv = 0.4375 give x ≈ 0.0729 and z ≈ 0.3646.
            curve.AddPoint(((float)(cv[1] * 1 / 6)), ((float)cu[1]), ((float)(cv[1] * 5 / 6)));
            curve.AddPoint(((float)(cv[2] * 1 / 6)), ((float)cu[2]), ((float)(cv[2] * 5 / 6)));
            curve.AddPoint(((float)(cv[3] * 1 / 6)), ((float)cu[3]), ((float)(cv[3] * 5 / 6)));
            curve.AddPoint(((float)(cv[4] * 1 / 6)), ((float)cu[4]), ((float)(cv[4] * 5 / 6)));
            curve.AddPoint(((float)(cv[5] * 1 / 6)), ((float)cu[5]), ((float)(cv[5] * 5 / 6)));
            curve.AddPoint(((float)(cv[6] * 1 / 6)), ((float)cu[6]), ((float)(cv[6] * 5 / 6)));
            curve.AddPoint(((float)(cv[7] * 1 / 6)), ((float)cu[7]), ((float)(cv[7] * 5 / 6)));
            curve.AddPoint(((float)(cv[8] * 1 / 6)), ((float)cu[8]), ((float)(cv[8] * 5 / 6)));
            curve.AddPoint(((float)(cv[9] * 1 / 6)), ((float)cu[9]), ((float)(cv[9] * 5 / 6)));
            curve.AddPoint(((float)(cv[10] * 1 / 6)), ((float)cu[10]), ((float)(cv[10] * 5 / 6)));
            curve.AddPoint(((float)(cv[11] * 1 / 6)), ((float)cu[11]), ((float)(cv[11] * 5 / 6)));
            curve.AddPoint(((float)(cv[12] * 1 / 6)), ((float)cu[12]), ((float)(cv[12] * 5 / 6)));
            curve.AddPoint(((float)(cv[13] * 1 / 6)), ((float)cu[13]), ((float)(cv[13] * 5 / 6)));
            curve.AddPoint(((float)(cv[14] * 1 / 6)), ((float)cu[14]), ((float)(cv[14] * 5 / 6)));
            curve.AddPoint(((float)(cv[15] * 1 / 6)), ((float)cu[15]), ((float)(cv[15] * 5 / 6)));
            curve.AddPoint(0, 1, 0);

            // This call starts the seventh and final series.
            curve.NewSerie();
            // The final curve lies entirely in the Z–Y plane, which mirrors the first curve.
            curve.AddPoint(0, ((float)cu[0]), ((float)cv[0]));
            // x is 0 for every point of this curve. Its cu = 0 point is (0, 0, 1) and its last
            // sampled point is (0, 0.9375, 0.1211), so it meets the first curve only at (0, 1, 0).
            curve.AddPoint(0, ((float)cu[1]), ((float)cv[1]));
            curve.AddPoint(0, ((float)cu[2]), ((float)cv[2]));
            curve.AddPoint(0, ((float)cu[3]), ((float)cv[3]));
            curve.AddPoint(0, ((float)cu[4]), ((float)cv[4]));
            curve.AddPoint(0, ((float)cu[5]), ((float)cv[5]));
            curve.AddPoint(0, ((float)cu[6]), ((float)cv[6]));
            curve.AddPoint(0, ((float)cu[7]), ((float)cv[7]));
            curve.AddPoint(0, ((float)cu[8]), ((float)cv[8]));
            curve.AddPoint(0, ((float)cu[9]), ((float)cv[9]));
            curve.AddPoint(0, ((float)cu[10]), ((float)cv[10]));
            curve.AddPoint(0, ((float)cu[11]), ((float)cv[11]));
            curve.AddPoint(0, ((float)cu[12]), ((float)cv[12]));
            curve.AddPoint(0, ((float)cu[13]), ((float)cv[13]));
            curve.AddPoint(0, ((float)cu[14]), ((float)cv[14]));
            curve.AddPoint(0, ((float)cu[15]), ((float)cv[15]));
            // The closing point is the same (0, 1, 0) used by every curve.
            curve.AddPoint(0, 1, 0);

            // Series are added to the chart only here, so the chart shows nothing until this call.
            curve.ApplyTo(chart);
            // RefreshChart is called after ApplyTo, so the redraw runs once the seven series and
            // all the settings above are in place.
            chart.RefreshChart();

            // The returned Image is taken from the chart object the caller passed in. This method
            // allocates no bitmap of its own.
            return chart.Image;
        }

        /// <summary>
        /// Sketches the rectangular cross-section to scale in a 170×160 bitmap, with width and
        /// height dimension lines and an angle mark.
        /// </summary>
        public Image Graph4(ColumnModel _columnModel, int currentDPI)
        {
            // The bitmap is 24bpp with no alpha and starts black, which is why it is cleared to
            // white before drawing.
            Bitmap graph = new Bitmap(170, 160, PixelFormat.Format24bppRgb);
            // g draws on the bitmap until it is disposed at the end of the method. The bitmap
            // itself is returned undisposed to the caller.
            Graphics g = Graphics.FromImage(graph);
            g.Clear(Color.White);

            // The thin black pen draws the section outline, both dimension lines, all four
            // extension lines and every tick.
            Pen blackThin = new Pen(Color.Black, 1);
            Pen blackMed = new Pen(Color.Black, 2);
            Pen blackThick = new Pen(Color.Black, 3);
            Pen blueThick = new Pen(Color.Blue, 3);
            // This pen draws every dashed line in the sketch: the centrelines, the tilted line and
            // the arc.
            Pen blackDashed = new Pen(Color.Black, 1) { DashStyle = DashStyle.Dash };
            // Centre alignment is used for the two value labels, and right alignment for the θ
            // mark beside the arc.
            StringFormat sfCenterAligned = new StringFormat { Alignment = StringAlignment.Center };
            StringFormat sfRightAligned = new StringFormat { Alignment = StringAlignment.Far };
            // The 66/DPI factor is applied in double arithmetic, giving 8.25 pt at 96 DPI.
            Font txt12 = new Font("Microsoft Sans Serif", (float)(12.0 * (66.0 / currentDPI)));
            // This is integer division. It gives 7 pt at 96 DPI and 5 pt at 120 DPI, and it throws
            // when currentDPI is zero.
            Font txt10 = new Font("Microsoft Sans Serif", (float)(672 / currentDPI));
            // The khaki brush fills the section rectangle.
            SolidBrush khaki = new SolidBrush(Color.Khaki);
            SolidBrush lightGreen = new SolidBrush(Color.LightGreen);
            SolidBrush white = new SolidBrush(Color.White);
            SolidBrush red = new SolidBrush(Color.Red);

            // The longer side is scaled to 90 px and the other keeps the proportion. For example,
            // a height of 12 and width of 8 give a scale of 7.5 and a 60×90 shape. A zero height
            // or width makes the scale infinite, and Convert.ToInt32 then throws.
            double drawingScale = Math.Min((90.0 / _columnModel.Geometry.ColumnHeight), (90.0 / _columnModel.Geometry.ColumnWidth));
            // The shape's bottom is held 40 px above the bitmap's lower edge, which leaves room
            // for the width dimension. For example, a 90 px tall shape gets top = 30.
            Rectangle shape = new Rectangle(40, 160 - Convert.ToInt32(_columnModel.Geometry.ColumnHeight * drawingScale) - 40,
                Convert.ToInt32(_columnModel.Geometry.ColumnWidth * drawingScale),
                Convert.ToInt32(_columnModel.Geometry.ColumnHeight * drawingScale));
            // The arc box starts 5 px left of the shape and extends 25 px past its right edge. It
            // is as tall as the larger side and centred on the shape's mid-height, so the arc is
            // drawn near the right edge of the shape.
            Rectangle pie = new Rectangle(shape.Left - 5, shape.Top + shape.Height / 2 - Math.Max(shape.Width / 2, shape.Height / 2),
                shape.Width + 30, Math.Max(shape.Width, shape.Height));

            // Shape
            g.FillRectangle(khaki, shape);
            // The outline is drawn after the fill, so its 1 px border sits on top. In the 8×12
            // example the rectangle is (40, 30, 60, 90), with right edge 100 and bottom edge 120.
            g.DrawRectangle(blackThin, shape);

            // Dimensions - Left
            g.DrawLine(blackThin, shape.Left - 26, shape.Bottom + 5, shape.Left - 26, shape.Top - 5);
            // The extension lines stop 5 px short of the shape so they do not touch its outline.
            g.DrawLine(blackThin, shape.Left - 26 - 5, shape.Top, shape.Left - 5, shape.Top);
            // The extension lines run from Left − 31 to Left − 5. In the example they span x = 9
            // to 35 at y = 30 and y = 120, and the dimension line between them is at x = 14, from
            // y = 125 up to 25.
            g.DrawLine(blackThin, shape.Left - 26 - 5, shape.Bottom, shape.Left - 5, shape.Bottom);
            // These short 45° strokes are the dimension ticks where the line meets each extension
            // line.
            g.DrawLine(blackThin, shape.Left - 26 - 3, shape.Top + 3, shape.Left - 26 + 3, shape.Top - 3);
            // Each tick is a 6×6 diagonal drawn from lower left to upper right, centred on (14,
            // 30) and (14, 120) in the example.
            g.DrawLine(blackThin, shape.Left - 26 - 3, shape.Bottom + 3, shape.Left - 26 + 3, shape.Bottom - 3);

            // Dimensions - Bottom
            g.DrawLine(blackThin, shape.Left - 5, shape.Bottom + 23, shape.Right + 5, shape.Bottom + 23);
            // The width dimension line sits 23 px below the shape, at y = 143 in the example. It
            // overruns each side by 5 px, running from x = 35 to 105.
            g.DrawLine(blackThin, shape.Left, shape.Bottom + 5, shape.Left, shape.Bottom + 23 + 5);
            g.DrawLine(blackThin, shape.Right, shape.Bottom + 5, shape.Right, shape.Bottom + 23 + 5);
            // The ticks span 7 px horizontally, not 6, so they are slightly asymmetric.
            g.DrawLine(blackThin, shape.Left - 3, shape.Bottom + 23 + 3, shape.Left + 4, shape.Bottom + 23 - 3);
            // This tick is centred near the right end of the dimension line. In the example it
            // runs from (97, 146) to (104, 140).
            g.DrawLine(blackThin, shape.Right - 3, shape.Bottom + 23 + 3, shape.Right + 4, shape.Bottom + 23 - 3);

            // Dividing lines
            g.DrawLine(blackDashed, shape.Left + shape.Width / 2, shape.Top - 8, shape.Left + shape.Width / 2, shape.Bottom + 10);
            // The horizontal centreline runs from 10 px left of the shape to 35 px past its right
            // edge, at y = 75 in the example. For the tilted line, Width / 2 is integer division,
            // so with a 60 px width the ends are y = 75 − 40 × 0.2588 ≈ 65 and 75 + 65 × 0.2588 ≈
            // 92. The arc box (35, 30, 90, 90) has its centre at (80, 75), so the arc from −5° to
            // 25° crosses the centreline at x = 125.
            g.DrawLine(blackDashed, shape.Left - 10, shape.Top + shape.Height / 2, shape.Right + 35, shape.Top + shape.Height / 2);
            // The tilted line passes through the shape's centre. Its ends are offset vertically by
            // the horizontal run times the sine of 15°, rising to the left and falling to the
            // right.
            g.DrawLine(blackDashed, shape.Left - 10, Convert.ToInt32(shape.Top + shape.Height / 2 - ((shape.Width / 2 + 10) * Math.Sin(15 * Math.PI / 180))),
                shape.Right + 35, Convert.ToInt32(shape.Top + shape.Height / 2 + ((shape.Width / 2 + 35) * Math.Sin(15 * Math.PI / 180))));

            // Angle
            g.DrawArc(blackDashed, pie, -5, 30);
            // The θ label is right-aligned to end 20 px past the shape, 12 px above the mid-line.
            g.DrawString("θ", txt12, Brushes.Black, shape.Right + 20, shape.Top + shape.Height / 2 - 12, sfRightAligned);

            // Dimensions
            g.TranslateTransform(shape.Left - 40, shape.Top + shape.Height / 2);
            // Rotating by −90° makes the text read from bottom to top, centred on the shape's
            // mid-height. Because shape.Left is always 40, the translation x is 0, so the text
            // lies between x = 0 and its line height, left of the dimension line at x = 14.
            g.RotateTransform(-90);
            // DrawString at (0, 0) refers to the translated and rotated origin. Only the height is
            // formatted here, and in the example the text reads "12.0" followed by a space and the
            // Inches text.
            g.DrawString(_columnModel.Geometry.ColumnHeight.ToString("F1") + " " + _columnModel.UnitsVariables.Inches, txt10, Brushes.Black, 0, 0, sfCenterAligned);
            // The transform is reset before the width label so that label is placed in normal
            // coordinates.
            g.ResetTransform();
            // The width label is centred under the shape, 3 px below its dimension line. Both
            // values use F1 with the current culture, followed by the units text.
            g.DrawString(_columnModel.Geometry.ColumnWidth.ToString("F1") + " " + _columnModel.UnitsVariables.Inches, txt10, Brushes.Black, shape.Left + shape.Width / 2, shape.Bottom + 26, sfCenterAligned);

            // Cleanup
            g.Dispose();
            // Disposal starts after both labels are drawn. The bitmap returned below is not
            // disposed and remains valid for the caller.
            blackThin.Dispose();
            blackMed.Dispose();
            blackThick.Dispose();
            blueThick.Dispose();
            txt12.Dispose();
            khaki.Dispose();
            lightGreen.Dispose();
            white.Dispose();
            red.Dispose();

            // The bitmap is returned typed as Image. Each call produces a new sketch whose
            // proportions follow the model's width and height at the moment of the call.
            return graph;
        }
    }
}
