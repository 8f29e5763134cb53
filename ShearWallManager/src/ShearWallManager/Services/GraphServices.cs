/*
 * Draws the shear wall charts as in-memory GDI+ bitmaps and hands each one back as an Image that
 * the caller then owns. Two interaction charts place a small square for every story and segment
 * stress ratio read from ShearWallModel.OutputVariables on a fixed 0 to 1.0 grid. One of them
 * draws a straight dashed limit line; the other draws a curved limit whose width changes with the
 * rotation angle. Graph_Section draws a scaled stud cross-section with dimension lines and an
 * angle marker, Graph_Geometry and Graph_ProjectManager draw fixed sample elevations that read no
 * model data, and Graph_Construction draws a scaled elevation of up to five stories and five
 * segments from the model geometry. Each method builds its own bitmap and Graphics, and methods
 * that take currentDPI size their fonts from it, so no state passes between calls.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ShearWallManager.Models;
using System;

namespace ShearWallManager.Services
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of requests and its methods can be
    /// called in any order.
    /// </summary>
    public class GraphServices
    {
        /// <summary>
        /// Builds a 320x300 chart. The horizontal axis runs 0 to 1.0 and is labelled fb/Fb*, the
        /// vertical axis runs 0 to 1.0 and is labelled ft/F't, and a dashed diagonal joins 1.0 on
        /// each axis. It then marks every ft_Ratio[story, segment] entry on the vertical axis, for
        /// NumberOfStories by NumberOfSegments entries. The Graphics is disposed before return, and
        /// the bitmap belongs to the caller.
        /// </summary>
        public Image Graph_InteractionTension(ShearWallModel _shearWallModel,int currentDPI)
        {

            // Pixels per percent of ratio. A ratio r is drawn r*100*2.2 pixels from the origin, so
            // 1.0 lands 220 px out and each 0.2 grid step is 44 px.
            double factor = 2.2;
            // Pixel position of ratio (0, 0). GDI+ y grows downward, so larger ratios are drawn by
            // subtracting from y_origin: ratio 1.0 sits at y 255-220 = 35 and x 40+220 = 260. This
            // leaves about 45 px below the axis for the tick labels and the title.
            int x_origin = 40;
            int y_origin = 255;

            // The 24-bit RGB bitmap has no alpha channel. It is the object returned to the caller,
            // so disposing it is the caller's job.
            Image image = new Bitmap(320, 300, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics surface = Graphics.FromImage(image);
            // Paints the whole bitmap white first; everything drawn afterwards goes on top of this
            // background.
            surface.Clear(Color.White);

            Pen penBlack1 = new Pen(Color.Black, 1);
            Pen penBlack2 = new Pen(Color.Black, 2);
            Pen penBlack3 = new Pen(Color.Black, 3);
            Pen penGreen1 = new Pen(Color.Green, 1);
            Pen penSlateGray = new Pen(Color.LightGray, 1);
            Pen penDarkGreenDash = new Pen(Color.Green, 1) { DashStyle = DashStyle.Dash };

            // Point size shrinks as DPI rises: 792.0/96 gives 8.25 pt and 792.0/120 gives 6.6 pt.
            // Floating division keeps the fraction.
            Font Arial_7 = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            // 864 / currentDPI is integer division, so the size is truncated before the cast. At
            // 96 DPI it is 9 pt, and at 120 DPI 7.2 is cut to 7 pt.
            Font Arial_15B = new Font("Arial", (float)(864 / currentDPI), FontStyle.Bold);
            SolidBrush solidMediumBlue = new SolidBrush(Color.MediumBlue);
            SolidBrush solidGreen = new SolidBrush(Color.Green);
            SolidBrush solidBlack = new SolidBrush(Color.Black);
            SolidBrush solidRed = new SolidBrush(Color.Red);

            SolidBrush solidCoral = new SolidBrush(Color.Coral);
            SolidBrush solidCyan = new SolidBrush(Color.Cyan);
            SolidBrush solidPink = new SolidBrush(Color.Pink);
            SolidBrush solidSalmon = new SolidBrush(Color.Salmon);
            SolidBrush solidYellow = new SolidBrush(Color.Yellow);
            SolidBrush solidSlateGray = new SolidBrush(Color.LightSlateGray);
            SolidBrush solidMagenta = new SolidBrush(Color.Magenta);
            SolidBrush solidMediumTurquoise = new SolidBrush(Color.MediumTurquoise);
            SolidBrush solidOrange = new SolidBrush(Color.Orange);

            // Far alignment right-aligns text so it ends at the given x. The vertical-axis labels
            // use it to sit just left of the axis.
            StringFormat strFormat1 = new StringFormat();
            strFormat1.Alignment = StringAlignment.Far;

            // Center alignment centres each horizontal-axis label under its tick mark.
            StringFormat strFormat2 = new StringFormat();
            strFormat2.Alignment = StringAlignment.Center;

            // Both axes overshoot the 1.0 grid. The vertical axis runs from 5 px below the origin
            // up to 114% (y 255-251 = 4). The horizontal axis runs from 5 px left of the origin
            // out to 120% (x 40+264 = 304). This leaves room for the arrowheads drawn at those
            // ends.
            surface.DrawLine(penBlack1, x_origin, y_origin + 5, x_origin, y_origin - Convert.ToInt32(114 * factor));
            surface.DrawLine(penBlack1, x_origin - 5, y_origin, x_origin + Convert.ToInt32(120 * factor), y_origin);

            // Six 6-px ticks across the vertical axis, at ratios 0, 0.2, 0.4, 0.6, 0.8 and 1.0.
            // Convert.ToInt32 rounds each offset, for example 20*2.2 = 44.
            surface.DrawLine(penBlack1, x_origin - 3, y_origin, x_origin + 3, y_origin);
            surface.DrawLine(penBlack1, x_origin - 3, y_origin - Convert.ToInt32(20 * factor), x_origin + 3, y_origin - Convert.ToInt32(20 * factor));
            surface.DrawLine(penBlack1, x_origin - 3, y_origin - Convert.ToInt32(40 * factor), x_origin + 3, y_origin - Convert.ToInt32(40 * factor));
            surface.DrawLine(penBlack1, x_origin - 3, y_origin - Convert.ToInt32(60 * factor), x_origin + 3, y_origin - Convert.ToInt32(60 * factor));
            surface.DrawLine(penBlack1, x_origin - 3, y_origin - Convert.ToInt32(80 * factor), x_origin + 3, y_origin - Convert.ToInt32(80 * factor));
            surface.DrawLine(penBlack1, x_origin - 3, y_origin - Convert.ToInt32(100 * factor), x_origin + 3, y_origin - Convert.ToInt32(100 * factor));

            // Five 6-px ticks across the horizontal axis, from 0.2 to 1.0. The axis crossing
            // itself serves as the 0 mark.
            surface.DrawLine(penBlack1, x_origin + Convert.ToInt32(20 * factor), y_origin - 3, x_origin + Convert.ToInt32(20 * factor), y_origin + 3);
            surface.DrawLine(penBlack1, x_origin + Convert.ToInt32(40 * factor), y_origin - 3, x_origin + Convert.ToInt32(40 * factor), y_origin + 3);
            surface.DrawLine(penBlack1, x_origin + Convert.ToInt32(60 * factor), y_origin - 3, x_origin + Convert.ToInt32(60 * factor), y_origin + 3);
            surface.DrawLine(penBlack1, x_origin + Convert.ToInt32(80 * factor), y_origin - 3, x_origin + Convert.ToInt32(80 * factor), y_origin + 3);
            surface.DrawLine(penBlack1, x_origin + Convert.ToInt32(100 * factor), y_origin - 3, x_origin + Convert.ToInt32(100 * factor), y_origin + 3);

            // A filled triangle whose tip is at the local origin and whose 8-px-wide base is 10 px
            // below it, so it points up. The closing point repeats the start. The transforms below
            // place the same path at both axis ends.
            GraphicsPath gpArrowUp = new GraphicsPath(new Point[] { new Point(0, 0), new Point(-4, 10), new Point(4, 10), new Point(0, 0) }, new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });

            // Moves the local origin to 115% up the vertical axis (x 40, y 255-253 = 2). The
            // upward tip lands there, just past the axis end at y 4.
            surface.TranslateTransform(x_origin, y_origin - Convert.ToInt32(115 * factor));
            surface.FillPath(solidBlack, gpArrowUp);
            // Clears the translation so the next arrow is positioned from the plain bitmap
            // coordinates and not on top of this offset.
            surface.ResetTransform();

            // The axis end is at x 304, and the arrow tip is placed 264 px right of the origin.
            surface.TranslateTransform(x_origin + Convert.ToInt32(120 * factor), y_origin);
            // In GDI+ a positive angle turns clockwise. At 90 degrees (x, y) becomes (-y, x), so
            // the base corners (-4, 10) and (4, 10) move to (-10, -4) and (-10, 4), and the
            // triangle points right.
            surface.RotateTransform(90);
            surface.FillPath(solidBlack, gpArrowUp);
            surface.ResetTransform();

            // Light grey horizontal grid lines at 0.2 to 1.0, spanning the 220-px ratio square.
            // They are drawn after the axes and ticks, so they sit on top of any tick pixels they
            // share.
            surface.DrawLine(penSlateGray, x_origin, y_origin - Convert.ToInt32(20 * factor), x_origin + Convert.ToInt32(100 * factor), y_origin - Convert.ToInt32(20 * factor));
            surface.DrawLine(penSlateGray, x_origin, y_origin - Convert.ToInt32(40 * factor), x_origin + Convert.ToInt32(100 * factor), y_origin - Convert.ToInt32(40 * factor));
            surface.DrawLine(penSlateGray, x_origin, y_origin - Convert.ToInt32(60 * factor), x_origin + Convert.ToInt32(100 * factor), y_origin - Convert.ToInt32(60 * factor));
            surface.DrawLine(penSlateGray, x_origin, y_origin - Convert.ToInt32(80 * factor), x_origin + Convert.ToInt32(100 * factor), y_origin - Convert.ToInt32(80 * factor));
            surface.DrawLine(penSlateGray, x_origin, y_origin - Convert.ToInt32(100 * factor), x_origin + Convert.ToInt32(100 * factor), y_origin - Convert.ToInt32(100 * factor));

            // Light grey vertical grid lines at 0.2 to 1.0, running from the top of the ratio
            // square down to the horizontal axis.
            surface.DrawLine(penSlateGray, x_origin + Convert.ToInt32(20 * factor), y_origin - Convert.ToInt32(100 * factor), x_origin + Convert.ToInt32(20 * factor), y_origin);
            surface.DrawLine(penSlateGray, x_origin + Convert.ToInt32(40 * factor), y_origin - Convert.ToInt32(100 * factor), x_origin + Convert.ToInt32(40 * factor), y_origin);
            surface.DrawLine(penSlateGray, x_origin + Convert.ToInt32(60 * factor), y_origin - Convert.ToInt32(100 * factor), x_origin + Convert.ToInt32(60 * factor), y_origin);
            surface.DrawLine(penSlateGray, x_origin + Convert.ToInt32(80 * factor), y_origin - Convert.ToInt32(100 * factor), x_origin + Convert.ToInt32(80 * factor), y_origin);
            surface.DrawLine(penSlateGray, x_origin + Convert.ToInt32(100 * factor), y_origin - Convert.ToInt32(100 * factor), x_origin + Convert.ToInt32(100 * factor), y_origin);

            // Dashed green line from (1.0, 0) to (0, 1.0): every point on it has horizontal ratio
            // plus vertical ratio equal to 1.
            surface.DrawLine(penDarkGreenDash, x_origin + Convert.ToInt32(100 * factor), y_origin, x_origin, y_origin - Convert.ToInt32(100 * factor));

            // Horizontal tick labels are centred 5 px below the axis. F1 formatting gives one
            // decimal place, using the current culture's decimal separator.
            surface.DrawString("0", Arial_7, Brushes.Black, x_origin, y_origin + 5, strFormat2);
            surface.DrawString((0.2).ToString("F1"), Arial_7, Brushes.Black, x_origin + Convert.ToInt32(20 * factor), y_origin + 5, strFormat2);
            surface.DrawString((0.4).ToString("F1"), Arial_7, Brushes.Black, x_origin + Convert.ToInt32(40 * factor), y_origin + 5, strFormat2);
            surface.DrawString((0.6).ToString("F1"), Arial_7, Brushes.Black, x_origin + Convert.ToInt32(60 * factor), y_origin + 5, strFormat2);
            surface.DrawString((0.8).ToString("F1"), Arial_7, Brushes.Black, x_origin + Convert.ToInt32(80 * factor), y_origin + 5, strFormat2);
            surface.DrawString((1.0).ToString("F1"), Arial_7, Brushes.Black, x_origin + Convert.ToInt32(100 * factor), y_origin + 5, strFormat2);

            // Axis titles. The vertical one sits beside the arrow near 110% height, and the
            // horizontal one sits 18 px above the axis at 105% width.
            surface.DrawString("ft/F't (Tension)", Arial_7, Brushes.Black, x_origin + 7, y_origin - Convert.ToInt32(110 * factor));
            surface.DrawString("fb/Fb*", Arial_7, Brushes.Black, x_origin + Convert.ToInt32(105 * factor), y_origin - 18);

            // Vertical tick labels are right-aligned 5 px left of the axis (7 px for the zero).
            // They are lifted 5 px so the text roughly centres on each tick.
            surface.DrawString("0", Arial_7, Brushes.Black, x_origin - 7, y_origin - 5, strFormat1);
            surface.DrawString((0.2).ToString("F1"), Arial_7, Brushes.Black, x_origin - 5, y_origin - Convert.ToInt32(20 * factor) - 5, strFormat1);
            surface.DrawString((0.4).ToString("F1"), Arial_7, Brushes.Black, x_origin - 5, y_origin - Convert.ToInt32(40 * factor) - 5, strFormat1);
            surface.DrawString((0.6).ToString("F1"), Arial_7, Brushes.Black, x_origin - 5, y_origin - Convert.ToInt32(60 * factor) - 5, strFormat1);
            surface.DrawString((0.8).ToString("F1"), Arial_7, Brushes.Black, x_origin - 5, y_origin - Convert.ToInt32(80 * factor) - 5, strFormat1);
            surface.DrawString((1.0).ToString("F1"), Arial_7, Brushes.Black, x_origin - 5, y_origin - Convert.ToInt32(100 * factor) - 5, strFormat1);
            // The title prints RotationAngle with its default ToString, so its digits and
            // separator follow the current culture. It is centred neither horizontally nor
            // relative to the grid, just offset from the origin.
            surface.DrawString("INTERACTION DIAGRAM AT θ =  " + _shearWallModel.OutputVariables.RotationAngle.ToString() + " deg", Arial_15B, Brushes.Black, x_origin + 12, y_origin + 25);

            // Rows of the ratio array are stories and columns are segments. The bounds come from
            // Geometry, so ft_Ratio must be at least NumberOfStories by NumberOfSegments.
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfStories; i++)
            {
                for (int j = 0; j < _shearWallModel.Geometry.NumberOfSegments; j++)
                {
                    // Draws a 4x4 cyan square at horizontal ratio 0, centred vertically on the
                    // ratio. For ft_Ratio 0.5 the top is 255-110-2 = 143, and the square spans y
                    // 143 to 147 around the 145 mark. Ratios above 1.0 are drawn above the grid,
                    // for example 1.2 reaches y 25.
                    surface.FillRectangle(solidCyan, x_origin, y_origin - Convert.ToInt32(_shearWallModel.OutputVariables.ft_Ratio[i,j] * 100 * factor) - 2, 4, 4);
                    // Outlines the same square in black so cyan markers stay visible against the
                    // white background and grey grid.
                    surface.DrawRectangle(penBlack1, x_origin, y_origin - Convert.ToInt32(_shearWallModel.OutputVariables.ft_Ratio[i,j] * 100 * factor) - 2, 4, 4);
                }
            }

            // Releases the drawing surface before return. The bitmap stays valid because only the
            // Graphics wrapper is disposed.
            surface.Dispose();
            penBlack1.Dispose(); penBlack2.Dispose(); penBlack3.Dispose(); penGreen1.Dispose();
            Arial_7.Dispose();
            solidMediumBlue.Dispose(); solidGreen.Dispose(); solidBlack.Dispose(); solidRed.Dispose();
            return image;

        }
        /// <summary>
        /// Same layout, ticks, labels and 220-px ratio scale as the tension chart. The dashed limit
        /// is a curve built from 16 sampled points, and its horizontal reach depends on
        /// RotationAngle. The markers show fc_Ratio[story, segment] on the vertical axis. The
        /// Graphics is disposed and the bitmap returned to the caller.
        /// </summary>
        public Image Graph_InteractionCompression(ShearWallModel _shearWallModel,int currentDPI)
        {
            double factor = 2.2;
            int x_origin = 40;
            int y_origin = 255;

            Image image = new Bitmap(320, 300, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics surface = Graphics.FromImage(image);
            surface.Clear(Color.White);

            Pen penBlack1 = new Pen(Color.Black, 1);
            Pen penBlack2 = new Pen(Color.Black, 2);
            Pen penBlack3 = new Pen(Color.Black, 3);
            Pen penGreen1 = new Pen(Color.Green, 1);
            Pen penSlateGray = new Pen(Color.LightGray, 1);
            Pen penDarkGreenDash = new Pen(Color.Green, 1) { DashStyle = DashStyle.Dash };

            Font Arial_7 = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            Font Arial_15B = new Font("Arial", (float)(864 / currentDPI), FontStyle.Bold);
            SolidBrush solidMediumBlue = new SolidBrush(Color.MediumBlue);
            SolidBrush solidGreen = new SolidBrush(Color.Green);
            SolidBrush solidBlack = new SolidBrush(Color.Black);
            SolidBrush solidRed = new SolidBrush(Color.Red);

            SolidBrush solidCoral = new SolidBrush(Color.Coral);
            SolidBrush solidCyan = new SolidBrush(Color.Cyan);
            SolidBrush solidPink = new SolidBrush(Color.Pink);
            SolidBrush solidSalmon = new SolidBrush(Color.Salmon);
            SolidBrush solidYellow = new SolidBrush(Color.Yellow);
            SolidBrush solidSlateGray = new SolidBrush(Color.LightSlateGray);
            SolidBrush solidMagenta = new SolidBrush(Color.Magenta);
            SolidBrush solidMediumTurquoise = new SolidBrush(Color.MediumTurquoise);
            SolidBrush solidOrange = new SolidBrush(Color.Orange);

            StringFormat strFormat1 = new StringFormat();
            strFormat1.Alignment = StringAlignment.Far;

            StringFormat strFormat2 = new StringFormat();
            strFormat2.Alignment = StringAlignment.Center;
            surface.DrawLine(penBlack1, x_origin, y_origin + 5, x_origin, y_origin - Convert.ToInt32(114 * factor));
            surface.DrawLine(penBlack1, x_origin - 5, y_origin, x_origin + Convert.ToInt32(120 * factor), y_origin);

            surface.DrawLine(penBlack1, x_origin - 3, y_origin, x_origin + 3, y_origin);
            surface.DrawLine(penBlack1, x_origin - 3, y_origin - Convert.ToInt32(20 * factor), x_origin + 3, y_origin - Convert.ToInt32(20 * factor));
            surface.DrawLine(penBlack1, x_origin - 3, y_origin - Convert.ToInt32(40 * factor), x_origin + 3, y_origin - Convert.ToInt32(40 * factor));
            surface.DrawLine(penBlack1, x_origin - 3, y_origin - Convert.ToInt32(60 * factor), x_origin + 3, y_origin - Convert.ToInt32(60 * factor));
            surface.DrawLine(penBlack1, x_origin - 3, y_origin - Convert.ToInt32(80 * factor), x_origin + 3, y_origin - Convert.ToInt32(80 * factor));
            surface.DrawLine(penBlack1, x_origin - 3, y_origin - Convert.ToInt32(100 * factor), x_origin + 3, y_origin - Convert.ToInt32(100 * factor));

            surface.DrawLine(penBlack1, x_origin + Convert.ToInt32(20 * factor), y_origin - 3, x_origin + Convert.ToInt32(20 * factor), y_origin + 3);
            surface.DrawLine(penBlack1, x_origin + Convert.ToInt32(40 * factor), y_origin - 3, x_origin + Convert.ToInt32(40 * factor), y_origin + 3);
            surface.DrawLine(penBlack1, x_origin + Convert.ToInt32(60 * factor), y_origin - 3, x_origin + Convert.ToInt32(60 * factor), y_origin + 3);
            surface.DrawLine(penBlack1, x_origin + Convert.ToInt32(80 * factor), y_origin - 3, x_origin + Convert.ToInt32(80 * factor), y_origin + 3);
            surface.DrawLine(penBlack1, x_origin + Convert.ToInt32(100 * factor), y_origin - 3, x_origin + Convert.ToInt32(100 * factor), y_origin + 3);

            GraphicsPath gpArrowUp = new GraphicsPath(new Point[] { new Point(0, 0), new Point(-4, 10), new Point(4, 10), new Point(0, 0) }, new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });

            surface.TranslateTransform(x_origin, y_origin - Convert.ToInt32(115 * factor));
            surface.FillPath(solidBlack, gpArrowUp);
            surface.ResetTransform();

            surface.TranslateTransform(x_origin + Convert.ToInt32(120 * factor), y_origin);
            surface.RotateTransform(90);
            surface.FillPath(solidBlack, gpArrowUp);
            surface.ResetTransform();

            surface.DrawLine(penSlateGray, x_origin, y_origin - Convert.ToInt32(20 * factor), x_origin + Convert.ToInt32(100 * factor), y_origin - Convert.ToInt32(20 * factor));
            surface.DrawLine(penSlateGray, x_origin, y_origin - Convert.ToInt32(40 * factor), x_origin + Convert.ToInt32(100 * factor), y_origin - Convert.ToInt32(40 * factor));
            surface.DrawLine(penSlateGray, x_origin, y_origin - Convert.ToInt32(60 * factor), x_origin + Convert.ToInt32(100 * factor), y_origin - Convert.ToInt32(60 * factor));
            surface.DrawLine(penSlateGray, x_origin, y_origin - Convert.ToInt32(80 * factor), x_origin + Convert.ToInt32(100 * factor), y_origin - Convert.ToInt32(80 * factor));
            surface.DrawLine(penSlateGray, x_origin, y_origin - Convert.ToInt32(100 * factor), x_origin + Convert.ToInt32(100 * factor), y_origin - Convert.ToInt32(100 * factor));

            surface.DrawLine(penSlateGray, x_origin + Convert.ToInt32(20 * factor), y_origin - Convert.ToInt32(100 * factor), x_origin + Convert.ToInt32(20 * factor), y_origin);
            surface.DrawLine(penSlateGray, x_origin + Convert.ToInt32(40 * factor), y_origin - Convert.ToInt32(100 * factor), x_origin + Convert.ToInt32(40 * factor), y_origin);
            surface.DrawLine(penSlateGray, x_origin + Convert.ToInt32(60 * factor), y_origin - Convert.ToInt32(100 * factor), x_origin + Convert.ToInt32(60 * factor), y_origin);
            surface.DrawLine(penSlateGray, x_origin + Convert.ToInt32(80 * factor), y_origin - Convert.ToInt32(100 * factor), x_origin + Convert.ToInt32(80 * factor), y_origin);
            surface.DrawLine(penSlateGray, x_origin + Convert.ToInt32(100 * factor), y_origin - Convert.ToInt32(100 * factor), x_origin + Convert.ToInt32(100 * factor), y_origin);

            // Despite the names, x_scale holds each sample's vertical coordinate (the fc ratio)
            // and x_height its horizontal coordinate (the fb ratio). Both are filled index by
            // index in the loops below.
            double[] x_scale = new double[16];
            double[] x_height = new double[16];

            // Sixteen evenly spaced vertical samples in steps of 1/16, from 0 up to 0.9375. The
            // value 1.0 is not included; the line after the second loop adds that endpoint.
            x_scale[0] = 0;
            x_scale[1] = 0.0625;
            x_scale[2] = 0.1250;
            x_scale[3] = 0.1875;
            x_scale[4] = 0.2500;
            x_scale[5] = 0.3125;
            x_scale[6] = 0.3750;
            x_scale[7] = 0.4375;
            x_scale[8] = 0.5000;
            x_scale[9] = 0.5625;
            x_scale[10] = 0.6250;
            x_scale[11] = 0.6875;
            x_scale[12] = 0.7500;
            x_scale[13] = 0.8125;
            x_scale[14] = 0.8750;
            x_scale[15] = 0.9375;


            // For each vertical sample v this computes the horizontal position m*(1 - v²). The
            // multiplier m depends only on RotationAngle.
            for (int j = 0; j < 16; j++)
            {
                // Parabolic base shape: 1 at v = 0, falling to 1 - 0.9375² ≈ 0.121 at the last
                // sample.
                x_height[j] = 1 - Math.Pow(x_scale[j], 2);
                // The multiplier is linear in the angle and symmetric about 45. At 0 or 90 degrees
                // it is 0.00651*45 + 0.7071 ≈ 1.00005, and at 45 it is 0.7071. For example, θ = 30
                // gives 0.0977 + 0.7071 ≈ 0.805, so the curve meets the horizontal axis near
                // 0.805.
                if (_shearWallModel.OutputVariables.RotationAngle <= 45)
                    x_height[j] = x_height[j] * (-0.006510 * (_shearWallModel.OutputVariables.RotationAngle - 45) + 0.7071);
                else
                    x_height[j] = x_height[j] * (+0.006510 * (_shearWallModel.OutputVariables.RotationAngle - 45) + 0.7071);

            }


            // Joins the 16 samples with 15 dashed segments, from point j to point j+1. At θ = 45
            // the first point is x 40+round(155.6) = 196 on the axis.
            for (int j = 0; j < 15; j++)
            {
                surface.DrawLine(penDarkGreenDash, x_origin + Convert.ToInt32(x_height[j] * 100 * factor), y_origin - Convert.ToInt32(x_scale[j] * 100 * factor), x_origin + Convert.ToInt32(x_height[j + 1] * 100 * factor), y_origin - Convert.ToInt32(x_scale[j + 1] * 100 * factor));
            }
            // The closing segment runs from the last sample to (0, 1.0), pixel (40, 35), so the
            // curve ends where the vertical axis meets the top grid line.
            surface.DrawLine(penDarkGreenDash, x_origin + Convert.ToInt32(x_height[15] * 100 * factor), y_origin - Convert.ToInt32(x_scale[15] * 100 * factor), x_origin, y_origin - Convert.ToInt32(100 * factor));

            surface.DrawString("0", Arial_7, Brushes.Black, x_origin, y_origin + 5, strFormat2);
            surface.DrawString((0.2).ToString("F1"), Arial_7, Brushes.Black, x_origin + Convert.ToInt32(20 * factor), y_origin + 5, strFormat2);
            surface.DrawString((0.4).ToString("F1"), Arial_7, Brushes.Black, x_origin + Convert.ToInt32(40 * factor), y_origin + 5, strFormat2);
            surface.DrawString((0.6).ToString("F1"), Arial_7, Brushes.Black, x_origin + Convert.ToInt32(60 * factor), y_origin + 5, strFormat2);
            surface.DrawString((0.8).ToString("F1"), Arial_7, Brushes.Black, x_origin + Convert.ToInt32(80 * factor), y_origin + 5, strFormat2);
            surface.DrawString((1.0).ToString("F1"), Arial_7, Brushes.Black, x_origin + Convert.ToInt32(100 * factor), y_origin + 5, strFormat2);

            surface.DrawString("fc/F'c (Compression)", Arial_7, Brushes.Black, x_origin + 7, y_origin - Convert.ToInt32(110 * factor));
            // The horizontal-axis label text here differs from the tension chart's.
            surface.DrawString("fb/F'b", Arial_7, Brushes.Black, x_origin + Convert.ToInt32(105 * factor), y_origin - 18);

            surface.DrawString("0", Arial_7, Brushes.Black, x_origin - 7, y_origin - 5, strFormat1);
            surface.DrawString((0.2).ToString("F1"), Arial_7, Brushes.Black, x_origin - 5, y_origin - Convert.ToInt32(20 * factor) - 5, strFormat1);
            surface.DrawString((0.4).ToString("F1"), Arial_7, Brushes.Black, x_origin - 5, y_origin - Convert.ToInt32(40 * factor) - 5, strFormat1);
            surface.DrawString((0.6).ToString("F1"), Arial_7, Brushes.Black, x_origin - 5, y_origin - Convert.ToInt32(60 * factor) - 5, strFormat1);
            surface.DrawString((0.8).ToString("F1"), Arial_7, Brushes.Black, x_origin - 5, y_origin - Convert.ToInt32(80 * factor) - 5, strFormat1);
            surface.DrawString((1.0).ToString("F1"), Arial_7, Brushes.Black, x_origin - 5, y_origin - Convert.ToInt32(100 * factor) - 5, strFormat1);
            surface.DrawString("INTERACTION DIAGRAM AT θ =  " + _shearWallModel.OutputVariables.RotationAngle.ToString() + " deg", Arial_15B, Brushes.Black, x_origin + 12, y_origin + 25);

            // The two loops walk fc_Ratio the same way as the tension chart. fc_Ratio must be at
            // least NumberOfStories by NumberOfSegments in size.
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfStories; i++)
            {
                for (int j = 0; j < _shearWallModel.Geometry.NumberOfSegments; j++)
                {
                    // Same marker placement as the tension chart: x is fixed at the axis, and y is
                    // 255 - round(ratio*220) - 2 for a 4-px square centred on the ratio.
                    surface.FillRectangle(solidCyan, x_origin, y_origin - Convert.ToInt32(_shearWallModel.OutputVariables.fc_Ratio[i,j] * 100 * factor) - 2, 4, 4);
                    surface.DrawRectangle(penBlack1, x_origin, y_origin - Convert.ToInt32(_shearWallModel.OutputVariables.fc_Ratio[i,j] * 100 * factor) - 2, 4, 4);
                }
            }

            // Frees the surface and part of the pens and brushes created above, then hands the
            // bitmap to the caller.
            surface.Dispose();
            penBlack1.Dispose(); penBlack2.Dispose(); penBlack3.Dispose(); penGreen1.Dispose();
            Arial_7.Dispose();
            solidMediumBlue.Dispose(); solidGreen.Dispose(); solidBlack.Dispose(); solidRed.Dispose();
            return image;

        }

        /// <summary>
        /// Draws a 170x160 cross-section of a stud scaled from Geometry.StudWidth and StudHeight.
        /// Around it go a khaki rectangle, dimension lines with slash ticks, dashed centre lines, a
        /// 15-degree line with an arc and a θ label, and both sizes printed with one decimal plus
        /// UnitsVariables.Inches. The Graphics is disposed before the bitmap is returned.
        /// </summary>
        public Image Graph_Section(ShearWallModel _shearWallModel, int currentDPI)
        {
            Bitmap image1 = new Bitmap(170, 160, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics surface = Graphics.FromImage(image1);
            surface.Clear(Color.White);

            Pen penBlack1 = new Pen(Color.Black, 1);
            Pen penBlack2 = new Pen(Color.Black, 2);
            Pen penBlack3 = new Pen(Color.Black, 3);
            Pen penBlue3 = new Pen(Color.Blue, 3);
            Pen pen1 = new Pen(Color.Black, 1) { DashStyle = DashStyle.Dash };

            StringFormat strFormat1 = new StringFormat();
            strFormat1.Alignment = StringAlignment.Center;

            StringFormat strFormat2 = new StringFormat();
            strFormat2.Alignment = StringAlignment.Far;

            Font Arial_7 = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            // 672 / currentDPI is integer division, so the size is truncated: 7 pt at 96 DPI and 5
            // pt at 120 DPI.
            Font Arial_6 = new Font("Microsoft Sans Serif", (float)(672 / currentDPI));
            SolidBrush solidYellow = new SolidBrush(Color.Khaki);
            SolidBrush solidGreenSpring = new SolidBrush(Color.LightGreen);
            SolidBrush solidWhiteSmoke = new SolidBrush(Color.White);
            SolidBrush solidRedBrick = new SolidBrush(Color.Red);
            SolidBrush solidDarkSlateBlue = new SolidBrush(Color.SandyBrown);
            SolidBrush solidBlack = new SolidBrush(Color.Black);

            // Uses the smaller of the two scales so the longer side is exactly 90 px. For a 1.5 by
            // 5.5 stud, 90/5.5 ≈ 16.36 beats 90/1.5 = 60, giving a height of 90 px and a width of
            // round(24.5) ≈ 25 px.
            double factor = Math.Min(90 / _shearWallModel.Geometry.StudHeight, 90 / _shearWallModel.Geometry.StudWidth);

            // The section's left edge is at x 40 and its bottom is 40 px above the image bottom.
            // With a 90-px height the box spans y 30 to 120, which leaves room to the left and
            // below for dimensions and labels.
            Rectangle rectangleSection = new Rectangle(40, 160 - Convert.ToInt32(_shearWallModel.Geometry.StudHeight * factor) - 40, Convert.ToInt32(_shearWallModel.Geometry.StudWidth * factor), Convert.ToInt32(_shearWallModel.Geometry.StudHeight * factor));
            // Arc bounding box. It starts 5 px left of the section and is as tall as the longer
            // side, centred on the section's mid-height. Its width is the section width plus 30
            // px. The integer halving can shift it by a pixel for odd sizes.
            Rectangle rectanle1 = new Rectangle(rectangleSection.Left - 5, rectangleSection.Top + rectangleSection.Height / 2 - Math.Max(rectangleSection.Width / 2, rectangleSection.Height / 2), rectangleSection.Width + 30, Math.Max(rectangleSection.Width, rectangleSection.Height));

            // The khaki fill goes first and the black outline second, so the outline stays visible
            // on the fill's edge.
            surface.FillRectangle(solidYellow, rectangleSection);
            surface.DrawRectangle(penBlack1, rectangleSection);

            // Height dimension 26 px left of the section. It has a vertical line overshooting both
            // ends by 5 px, extension lines from x-31 to x-5 at the top and bottom edges, and 6-px
            // diagonal slashes where the two meet.
            surface.DrawLine(penBlack1, rectangleSection.Left - 26, rectangleSection.Bottom + 5, rectangleSection.Left - 26, rectangleSection.Top - 5);
            surface.DrawLine(penBlack1, rectangleSection.Left - 26 - 5, rectangleSection.Top, rectangleSection.Left - 5, rectangleSection.Top);
            surface.DrawLine(penBlack1, rectangleSection.Left - 26 - 5, rectangleSection.Bottom, rectangleSection.Left - 5, rectangleSection.Bottom);
            surface.DrawLine(penBlack1, rectangleSection.Left - 26 - 3, rectangleSection.Top + 3, rectangleSection.Left - 26 + 3, rectangleSection.Top - 3);
            surface.DrawLine(penBlack1, rectangleSection.Left - 26 - 3, rectangleSection.Bottom + 3, rectangleSection.Left - 26 + 3, rectangleSection.Bottom - 3);

            // Width dimension 23 px below the section. It has a horizontal line overshooting by 5
            // px, extension lines at both side edges reaching 5 px past it, and slashes at the
            // crossings.
            surface.DrawLine(penBlack1, rectangleSection.Left - 5, rectangleSection.Bottom + 23, rectangleSection.Right + 5, rectangleSection.Bottom + 23);
            surface.DrawLine(penBlack1, rectangleSection.Left, rectangleSection.Bottom + 5, rectangleSection.Left, rectangleSection.Bottom + 23 + 5);
            surface.DrawLine(penBlack1, rectangleSection.Right, rectangleSection.Bottom + 5, rectangleSection.Right, rectangleSection.Bottom + 23 + 5);
            surface.DrawLine(penBlack1, rectangleSection.Left - 3, rectangleSection.Bottom + 23 + 3, rectangleSection.Left + 4, rectangleSection.Bottom + 23 - 3);
            surface.DrawLine(penBlack1, rectangleSection.Right - 3, rectangleSection.Bottom + 23 + 3, rectangleSection.Right + 4, rectangleSection.Bottom + 23 - 3);

            // Dashed vertical and horizontal centre lines through the section's middle. The
            // horizontal one runs out to 35 px past the right edge toward the θ label.
            surface.DrawLine(pen1, rectangleSection.Left + rectangleSection.Width / 2, rectangleSection.Top - 8, rectangleSection.Left + rectangleSection.Width / 2, rectangleSection.Bottom + 10);
            surface.DrawLine(pen1, rectangleSection.Left - 10, rectangleSection.Top + rectangleSection.Height / 2, rectangleSection.Right + 35, rectangleSection.Top + rectangleSection.Height / 2);
            // Dashed line through the section centre, falling to the right. Each end is offset
            // vertically by its horizontal distance from the centre (w/2+10 on the left, w/2+35 on
            // the right) times sin 15°. Together with the horizontal centre line it frames the
            // angle marked θ.
            surface.DrawLine(pen1, rectangleSection.Left - 10, Convert.ToInt32(rectangleSection.Top + rectangleSection.Height / 2 - (rectangleSection.Width / 2 + 10) * Math.Sin(15.0 / 180 * Math.PI)), rectangleSection.Right + 35, Convert.ToInt32(rectangleSection.Top + rectangleSection.Height / 2 + (rectangleSection.Width / 2 + 35) * Math.Sin(15.0 / 180 * Math.PI)));
            // The arc starts at -5 degrees and sweeps 30 degrees clockwise. It crosses both the
            // horizontal centre line at 0 degrees and the 15-degree line.
            surface.DrawArc(pen1, rectanle1, -5, 30);

            // The θ label is right-aligned 20 px past the section's right edge and 12 px above its
            // centre line, between the two lines the arc spans.
            surface.DrawString("θ", Arial_7, Brushes.Black, rectangleSection.Right + 20, rectangleSection.Top + rectangleSection.Height / 2 - 12, strFormat2);

            // Moves the origin 40 px left of the section at its mid-height, then turns the axes
            // -90 degrees so text reads bottom to top. Centre alignment then centres the height
            // label on the section's mid-height, and the text body extends to the right toward the
            // dimension line.
            surface.TranslateTransform(rectangleSection.Left - 40, rectangleSection.Top + rectangleSection.Height / 2);
            surface.RotateTransform(-90);
            surface.DrawString(_shearWallModel.Geometry.StudHeight.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, Arial_6, Brushes.Black, 0, 0, strFormat1);
            // Undoes the translation and rotation so the width label below is placed in plain
            // bitmap coordinates.
            surface.ResetTransform();

            // Width label centred under the section, 3 px below the width dimension line.
            surface.DrawString(_shearWallModel.Geometry.StudWidth.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, Arial_6, Brushes.Black, rectangleSection.Left + rectangleSection.Width / 2, rectangleSection.Bottom + 26, strFormat1);
            // The surface is released before the pens and brushes that follow. Those objects do
            // not depend on it.
            surface.Dispose();

            penBlack1.Dispose(); penBlack2.Dispose(); penBlack3.Dispose(); penBlue3.Dispose();
            Arial_7.Dispose();
            solidYellow.Dispose(); solidGreenSpring.Dispose(); solidWhiteSmoke.Dispose(); solidRedBrick.Dispose();

            return image1;
        }
        /// <summary>
        /// Draws a fixed sample elevation that reads no model data: two identical stories, each
        /// with four khaki wall strips and three openings (one full-story opening and two shorter
        /// ones hung from the story-height line). Opening areas are crossed with diagonals.
        /// Dimension lines label Wall Width, Opening Width, Story Height and Opening Height.
        /// </summary>
        public Image Graph_Geometry()
        {
            // Sample sizes in arbitrary units. Seven strips alternate wall and opening, summing to
            // a full width of 760.
            double wallWidth1 = 120;
            double openingWidth1 = 80;
            double wallWidth2 = 120;
            double openingWidth2 = 100;
            double wallWidth3 = 120;
            double openingWidth3 = 80;
            double wallWidth4 = 140;
            double storyHeight = 170;
            double doorHeight = 70;

            // Each story is 260 units tall. factor = 100/260 ≈ 0.385 makes one story 100 px, and
            // storyHeight 170 becomes about 65 px, doorHeight 70 about 27 px.
            double fullHeight = 260;
            double fullwidth = wallWidth1 + openingWidth1 + wallWidth2 + openingWidth2 + wallWidth3 + openingWidth3 + wallWidth4;
            double factor = 100 / fullHeight;

            // 380x260 bitmap with a WhiteSmoke background. Opening strips filled WhiteSmoke
            // therefore blend into the background, and only the white opening rectangles stand
            // out.
            Image image1 = new Bitmap(380, 260, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics surface = Graphics.FromImage(image1);
            surface.Clear(Color.WhiteSmoke);


            Pen penBlack1 = new Pen(Color.Black, 1);
            Pen penBlack2 = new Pen(Color.Black, 2);
            Pen penRed2 = new Pen(Color.Red, 2);
            Pen penBlue3 = new Pen(Color.Blue, 3);
            Font Arial_7 = new Font("Microsoft Sans Serif", (float)(7));
            StringFormat strFormat1 = new StringFormat();
            strFormat1.Alignment = StringAlignment.Center;


            SolidBrush solidYellow = new SolidBrush(Color.Khaki);
            SolidBrush solidGreenSpring = new SolidBrush(Color.FromArgb(255, 0, 231, 127));
            SolidBrush solidSpringGreen = new SolidBrush(Color.SpringGreen);
            SolidBrush solidDarkTurquoise = new SolidBrush(Color.DarkTurquoise);
            SolidBrush solidTurquoise = new SolidBrush(Color.Turquoise);
            SolidBrush solidRedBrick = new SolidBrush(Color.Red);
            SolidBrush solidWhiteSmoke = new SolidBrush(Color.WhiteSmoke);
            SolidBrush solidWhite = new SolidBrush(Color.White);
            SolidBrush solidDarkSlateBlue = new SolidBrush(Color.DarkOrange);

            // The wall is centred horizontally on ox, and oy is the ground line of the lower
            // story.
            int ox = 200;
            int oy = 220;
            // Strips are laid left to right, each starting at the previous Right. Convert.ToInt16
            // rounds: 760*0.385/2 ≈ 146.2, so the first strip starts at x 54 with width
            // round(46.2) = 46, spanning y 120 to 220. The remaining strips start at 100, 131,
            // 177, 215, 261 and 292, ending at x 346.
            Rectangle Rectangle1 = new Rectangle(Convert.ToInt16(ox - fullwidth * factor / 2), Convert.ToInt16(oy - fullHeight * factor), Convert.ToInt16(wallWidth1 * factor), Convert.ToInt16(fullHeight * factor));
            Rectangle Rectangle2 = new Rectangle(Convert.ToInt16(Rectangle1.Right), Convert.ToInt16(oy - fullHeight * factor), Convert.ToInt16(openingWidth1 * factor), Convert.ToInt16(fullHeight * factor));
            Rectangle Rectangle3 = new Rectangle(Convert.ToInt16(Rectangle2.Right), Convert.ToInt16(oy - fullHeight * factor), Convert.ToInt16(wallWidth2 * factor), Convert.ToInt16(fullHeight * factor));
            Rectangle Rectangle4 = new Rectangle(Convert.ToInt16(Rectangle3.Right), Convert.ToInt16(oy - fullHeight * factor), Convert.ToInt16(openingWidth2 * factor), Convert.ToInt16(fullHeight * factor));
            Rectangle Rectangle5 = new Rectangle(Convert.ToInt16(Rectangle4.Right), Convert.ToInt16(oy - fullHeight * factor), Convert.ToInt16(wallWidth3 * factor), Convert.ToInt16(fullHeight * factor));
            Rectangle Rectangle6 = new Rectangle(Convert.ToInt16(Rectangle5.Right), Convert.ToInt16(oy - fullHeight * factor), Convert.ToInt16(openingWidth3 * factor), Convert.ToInt16(fullHeight * factor));
            Rectangle Rectangle7 = new Rectangle(Convert.ToInt16(Rectangle6.Right), Convert.ToInt16(oy - fullHeight * factor), Convert.ToInt16(wallWidth4 * factor), Convert.ToInt16(fullHeight * factor));
            // Rectangle8 fills the first opening strip from the ground line up to storyHeight
            // (about 65 px, y 155 to 220).
            Rectangle Rectangle8 = new Rectangle(Convert.ToInt16(Rectangle1.Right), Convert.ToInt16(oy - storyHeight * factor), Convert.ToInt16(openingWidth1 * factor), Convert.ToInt16(storyHeight * factor));
            // Rectangle9 and Rectangle10 share the top of Rectangle8 at the storyHeight line.
            // Their height is only doorHeight (about 27 px), so they hang from that line instead
            // of reaching the ground.
            Rectangle Rectangle9 = new Rectangle(Convert.ToInt16(Rectangle3.Right), Convert.ToInt16(oy - storyHeight * factor), Convert.ToInt16(openingWidth2 * factor), Convert.ToInt16(doorHeight * factor));
            Rectangle Rectangle10 = new Rectangle(Convert.ToInt16(Rectangle5.Right), Convert.ToInt16(oy - storyHeight * factor), Convert.ToInt16(openingWidth3 * factor), Convert.ToInt16(doorHeight * factor));

            // Local function that paints one story from the shared rectangles using the current
            // transform. Calling it under a translation is how the upper story is drawn without
            // building new rectangles.
            void Wall()
            {
                // Fill order: wall strips khaki and opening strips WhiteSmoke first, then the
                // three white openings over their strips, so each opening shows as a white panel
                // inside its strip.
                surface.FillRectangle(solidYellow, Rectangle1);
                surface.FillRectangle(solidWhiteSmoke, Rectangle2);
                surface.FillRectangle(solidYellow, Rectangle3);
                surface.FillRectangle(solidWhiteSmoke, Rectangle4);
                surface.FillRectangle(solidYellow, Rectangle5);
                surface.FillRectangle(solidWhiteSmoke, Rectangle6);
                surface.FillRectangle(solidYellow, Rectangle7);
                surface.FillRectangle(solidWhite, Rectangle8);
                surface.FillRectangle(solidWhite, Rectangle9);
                surface.FillRectangle(solidWhite, Rectangle10);

                // Outlines are drawn after all fills so no fill covers a border.
                surface.DrawRectangle(penBlack1, Rectangle1);
                surface.DrawRectangle(penBlack1, Rectangle2);
                surface.DrawRectangle(penBlack1, Rectangle3);
                surface.DrawRectangle(penBlack1, Rectangle4);
                surface.DrawRectangle(penBlack1, Rectangle5);
                surface.DrawRectangle(penBlack1, Rectangle6);
                surface.DrawRectangle(penBlack1, Rectangle7);
                surface.DrawRectangle(penBlack1, Rectangle8);
                surface.DrawRectangle(penBlack1, Rectangle9);
                surface.DrawRectangle(penBlack1, Rectangle10);

                // Two diagonals across each white opening mark it as open space.
                surface.DrawLine(penBlack1, Rectangle8.Left, Rectangle8.Top, Rectangle8.Right, Rectangle8.Bottom);
                surface.DrawLine(penBlack1, Rectangle8.Right, Rectangle8.Top, Rectangle8.Left, Rectangle8.Bottom);
                surface.DrawLine(penBlack1, Rectangle9.Left, Rectangle9.Top, Rectangle9.Right, Rectangle9.Bottom);
                surface.DrawLine(penBlack1, Rectangle9.Right, Rectangle9.Top, Rectangle9.Left, Rectangle9.Bottom);
                surface.DrawLine(penBlack1, Rectangle10.Left, Rectangle10.Top, Rectangle10.Right, Rectangle10.Bottom);
                surface.DrawLine(penBlack1, Rectangle10.Right, Rectangle10.Top, Rectangle10.Left, Rectangle10.Bottom);
            }

            Wall();

            // Shifts everything up by one story height (100 px) and repeats the paint, giving an
            // upper story spanning y 20 to 120 directly above the first.
            surface.TranslateTransform(0, -Rectangle1.Height);
            Wall();
            // Back to plain coordinates. All dimension lines below are drawn relative to the lower
            // story's rectangles.
            surface.ResetTransform();

            // Width dimension under the first wall strip, 15 px below the ground line. It has
            // extension lines from 4 to 20 px below the ground, slash ticks, and the label centred
            // under it.
            surface.DrawLine(penBlack1, Rectangle1.Left - 5, Rectangle1.Bottom + 15, Rectangle1.Right + 5, Rectangle1.Bottom + 15);
            surface.DrawLine(penBlack1, Rectangle1.Left, Rectangle1.Bottom + 4, Rectangle1.Left, Rectangle1.Bottom + 20);
            surface.DrawLine(penBlack1, Rectangle1.Left - 3, Rectangle1.Bottom + 15 + 3, Rectangle1.Left + 3, Rectangle1.Bottom + 15 - 3);
            surface.DrawLine(penBlack1, Rectangle1.Right, Rectangle1.Bottom + 4, Rectangle1.Right, Rectangle1.Bottom + 20);
            surface.DrawLine(penBlack1, Rectangle1.Right - 3, Rectangle1.Bottom + 15 + 3, Rectangle1.Right + 3, Rectangle1.Bottom + 15 - 3);
            surface.DrawString("Wall Width", Arial_7, Brushes.Black, Rectangle1.Left + Rectangle1.Width / 2, Rectangle1.Bottom + 15 + 5, strFormat1);

            // The same pattern under the second opening strip (Rectangle4), labelled Opening
            // Width.
            surface.DrawLine(penBlack1, Rectangle4.Left - 5, Rectangle1.Bottom + 15, Rectangle4.Right + 5, Rectangle1.Bottom + 15);
            surface.DrawLine(penBlack1, Rectangle4.Left, Rectangle1.Bottom + 4, Rectangle4.Left, Rectangle1.Bottom + 20);
            surface.DrawLine(penBlack1, Rectangle4.Left - 3, Rectangle1.Bottom + 15 + 3, Rectangle4.Left + 3, Rectangle1.Bottom + 15 - 3);
            surface.DrawLine(penBlack1, Rectangle4.Right, Rectangle1.Bottom + 4, Rectangle4.Right, Rectangle1.Bottom + 20);
            surface.DrawLine(penBlack1, Rectangle4.Right - 3, Rectangle1.Bottom + 15 + 3, Rectangle4.Right + 3, Rectangle1.Bottom + 15 - 3);

            surface.DrawString("Opening Width", Arial_7, Brushes.Black, Rectangle4.Left + Rectangle4.Width / 2, Rectangle1.Bottom + 15 + 5, strFormat1);

            // Story height dimension 20 px left of the wall, from the ground line to the top of
            // the lower story, with extension lines and slash ticks at both ends.
            surface.DrawLine(penBlack1, Rectangle1.Left - 20, Rectangle1.Bottom + 5, Rectangle1.Left - 20, Rectangle1.Top - 5);
            surface.DrawLine(penBlack1, Rectangle1.Left - 5, Rectangle1.Top, Rectangle1.Left - 24, Rectangle1.Top);
            surface.DrawLine(penBlack1, Rectangle1.Left - 20 - 3, Rectangle1.Top + 3, Rectangle1.Left - 20 + 3, Rectangle1.Top - 3);

            surface.DrawLine(penBlack1, Rectangle1.Left - 5, Rectangle1.Bottom, Rectangle1.Left - 24, Rectangle1.Bottom);
            surface.DrawLine(penBlack1, Rectangle1.Left - 20 - 3, Rectangle1.Bottom + 3, Rectangle1.Left - 20 + 3, Rectangle1.Bottom - 3);
            // Continues the dimension line upward by Rectangle8.Height. That span matches the
            // upper story's full-height opening, which after the 100-px shift occupies y 55 to
            // 120.
            surface.DrawLine(penBlack1, Rectangle1.Left - 20, Rectangle1.Top + 5, Rectangle1.Left - 20, Rectangle1.Top - Rectangle8.Height - 5);
            surface.DrawLine(penBlack1, Rectangle1.Left - 5, Rectangle1.Top - Rectangle8.Height, Rectangle1.Left - 24, Rectangle1.Top - Rectangle8.Height);
            surface.DrawLine(penBlack1, Rectangle1.Left - 20 - 3, Rectangle1.Top - Rectangle8.Height + 3, Rectangle1.Left - 20 + 3, Rectangle1.Top - Rectangle8.Height - 3);

            // Rotated labels are placed 36 px left of the wall. Story Height is centred on the
            // lower story; Opening Height is centred on the upper opening span measured just
            // above.
            surface.TranslateTransform(Rectangle1.Left - 20 - 16, Rectangle1.Bottom - Rectangle1.Height / 2);
            surface.RotateTransform(-90);
            surface.DrawString("Story Height", Arial_7, Brushes.Black, 0, 0, strFormat1);
            surface.ResetTransform();

            surface.TranslateTransform(Rectangle1.Left - 20 - 16, Rectangle1.Top - Rectangle8.Height / 2);
            surface.RotateTransform(-90);
            surface.DrawString("Opening Height", Arial_7, Brushes.Black, 0, 0, strFormat1);
            surface.ResetTransform();
            return image1;
        }

        /// <summary>
        /// Draws a fixed 60x60 thumbnail: three strips (wall, opening, wall) one story tall, with a
        /// crossed opening rising from the ground to the storyHeight level. It reads no model data
        /// and returns the bitmap to the caller.
        /// </summary>
        public Image Graph_ProjectManager()
        {
            double wallWidth1 = 100;
            double openingWidth1 = 80;
            double wallWidth2 = 120;

            double storyHeight = 170;
            double doorHeight = 140;

            double fullHeight = 260;
            double fullwidth = wallWidth1 + openingWidth1 + wallWidth2;
            // A 260-unit height becomes 46 px, about 0.177 px per unit, so the strips total
            // 300*0.177 ≈ 53 px wide inside the 60-px image.
            double factor = 46 / fullHeight;

            Image image1 = new Bitmap(60, 60, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics surface = Graphics.FromImage(image1);
            surface.Clear(Color.White);

            Pen penBlack1 = new Pen(Color.Black, 1);
            Pen penBlack2 = new Pen(Color.Black, 2);
            Pen penRed2 = new Pen(Color.Red, 2);
            Pen penBlue3 = new Pen(Color.Blue, 3);
            Font Arial_7 = new Font("Microsoft Sans Serif", (float)(8));
            StringFormat strFormat1 = new StringFormat();
            strFormat1.Alignment = StringAlignment.Center;


            SolidBrush solidYellow = new SolidBrush(Color.Khaki);
            SolidBrush solidGreenSpring = new SolidBrush(Color.FromArgb(255, 0, 231, 127));
            SolidBrush solidSpringGreen = new SolidBrush(Color.SpringGreen);
            SolidBrush solidDarkTurquoise = new SolidBrush(Color.DarkTurquoise);
            SolidBrush solidTurquoise = new SolidBrush(Color.Turquoise);
            SolidBrush solidRedBrick = new SolidBrush(Color.Red);
            SolidBrush solidWhiteSmoke = new SolidBrush(Color.WhiteSmoke);
            SolidBrush solidWhite = new SolidBrush(Color.White);
            SolidBrush solidDarkSlateBlue = new SolidBrush(Color.DarkOrange);

            // Centre x 30 and ground line y 52 keep the drawing inside the 60x60 bitmap with a few
            // pixels of margin.
            int ox = 30;
            int oy = 52;
            // Rounded layout: the first strip starts at x round(30-26.5) = 3, top y 6, 18 px wide
            // and 46 px tall. The opening strip starts at x 21 (14 px wide) and the last wall at x
            // 35 (21 px wide).
            Rectangle Rectangle1 = new Rectangle(Convert.ToInt16(ox - fullwidth * factor / 2), Convert.ToInt16(oy - fullHeight * factor), Convert.ToInt16(wallWidth1 * factor), Convert.ToInt16(fullHeight * factor));
            Rectangle Rectangle2 = new Rectangle(Convert.ToInt16(Rectangle1.Right), Convert.ToInt16(oy - fullHeight * factor), Convert.ToInt16(openingWidth1 * factor), Convert.ToInt16(fullHeight * factor));
            Rectangle Rectangle3 = new Rectangle(Convert.ToInt16(Rectangle2.Right), Convert.ToInt16(oy - fullHeight * factor), Convert.ToInt16(wallWidth2 * factor), Convert.ToInt16(fullHeight * factor));
            // The opening spans the middle strip from the ground line up to storyHeight,
            // round(30.1) = 30 px, so y 22 to 52.
            Rectangle Rectangle4 = new Rectangle(Convert.ToInt16(Rectangle1.Right), Convert.ToInt16(oy - storyHeight * factor), Convert.ToInt16(openingWidth1 * factor), Convert.ToInt16(storyHeight * factor));

            // Opening strip in WhiteSmoke, then the white opening on top, then outlines, so the
            // opening shows as a white panel with a border.
            surface.FillRectangle(solidYellow, Rectangle1);
            surface.FillRectangle(solidWhiteSmoke, Rectangle2);
            surface.FillRectangle(solidYellow, Rectangle3);
            surface.FillRectangle(solidWhite, Rectangle4);

            surface.DrawRectangle(penBlack1, Rectangle1);
            surface.DrawRectangle(penBlack1, Rectangle2);
            surface.DrawRectangle(penBlack1, Rectangle3);
            surface.DrawRectangle(penBlack1, Rectangle4);

            // Diagonals cross the opening, the same convention the larger elevation drawings use.
            surface.DrawLine(penBlack1, Rectangle4.Left, Rectangle4.Top, Rectangle4.Right, Rectangle4.Bottom);
            surface.DrawLine(penBlack1, Rectangle4.Right, Rectangle4.Top, Rectangle4.Left, Rectangle4.Bottom);

            return image1;
        }

        /// <summary>
        /// Draws a 560x400 elevation from Geometry: five segment widths and four opening widths
        /// side by side, stacked for up to five stories. Openings are placed by height, widths are
        /// dimensioned below, story heights are marked on the left, and a title carrying
        /// UnitsVariables.Feet goes underneath. Only NumberOfStories stories are drawn and only
        /// NumberOfSegments widths are labelled, but all nine widths and five heights are always
        /// read.
        /// </summary>
        public Image Graph_Construction(ShearWallModel _shearWallModel,int currentDPI)

        {
            Image image1 = new Bitmap(560, 400, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

            Graphics surface = Graphics.FromImage(image1);
            surface.Clear(Color.White);

            Pen penBlack1 = new Pen(Color.Black, 1);
            Pen penDashStyle1 = new Pen(Color.Black, 1) { DashStyle = DashStyle.Dash };
            Pen penRed2 = new Pen(Color.Red, 2);
            Pen penBlue3 = new Pen(Color.Blue, 3);
            Font Arial_7 = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            Font Arial_6 = new Font("Microsoft Sans Serif", (float)(672 / currentDPI));
            Font Arial_15B = new Font("Arial", (float)(864 / currentDPI), FontStyle.Bold);
            StringFormat strFormat1 = new StringFormat();
            strFormat1.Alignment = StringAlignment.Center;

            SolidBrush solidYellow = new SolidBrush(Color.Khaki);
            SolidBrush solidGreenSpring = new SolidBrush(Color.FromArgb(255, 0, 231, 127));
            SolidBrush solidSpringGreen = new SolidBrush(Color.SpringGreen);
            SolidBrush solidDarkTurquoise = new SolidBrush(Color.DarkTurquoise);
            SolidBrush solidTurquoise = new SolidBrush(Color.Turquoise);
            SolidBrush solidRedBrick = new SolidBrush(Color.Red);
            SolidBrush solidWhiteSmoke = new SolidBrush(Color.WhiteSmoke);
            SolidBrush solidWhite = new SolidBrush(Color.White);
            SolidBrush solidDarkSlateBlue = new SolidBrush(Color.DarkOrange);

            // Reads indexes 0 to 4 of SegmentWidth and StoryHeight and 0 to 3 of OpeningWidth
            // whatever the segment and story counts. Those arrays must hold at least that many
            // entries, and entries past the counts still set the layout.
            double wallWidth1 = _shearWallModel.Geometry.SegmentWidth[0];
            double openingWidth1 = _shearWallModel.Geometry.OpeningWidth[0];
            double wallWidth2 = _shearWallModel.Geometry.SegmentWidth[1];
            double openingWidth2 = _shearWallModel.Geometry.OpeningWidth[1];
            double wallWidth3 = _shearWallModel.Geometry.SegmentWidth[2];
            double openingWidth3 = _shearWallModel.Geometry.OpeningWidth[2];
            double wallWidth4 = _shearWallModel.Geometry.SegmentWidth[3];
            double openingWidth4 = _shearWallModel.Geometry.OpeningWidth[3];
            double wallWidth5 = _shearWallModel.Geometry.SegmentWidth[4];
            double floor_height1 = _shearWallModel.Geometry.StoryHeight[0];
            double floor_height2 = _shearWallModel.Geometry.StoryHeight[1];
            double floor_height3 = _shearWallModel.Geometry.StoryHeight[2];
            double floor_height4 = _shearWallModel.Geometry.StoryHeight[3];
            double floor_height5 = _shearWallModel.Geometry.StoryHeight[4];
            // The height of the story being drawn. Wall() reads it through the closure, so it must
            // be set before each call; 1 is only an initial value.
            double storyHeight = 1;
            // Sums all five heights, including stories beyond NumberOfStories. Non-zero values
            // there enlarge the scale and the FullWall box without anything being drawn for them.
            double fullHeight = floor_height1 + floor_height2 + floor_height3 + floor_height4 + floor_height5;
            double fullwidth = wallWidth1 + openingWidth1 + wallWidth2 + openingWidth2 + wallWidth3 + openingWidth3 + wallWidth4 + openingWidth4 + wallWidth5;
            // Uniform scale fitting the wall into 500x320 px. Example: widths 4+6+3 = 13 and
            // heights 10+10 = 20 give min(500/13 ≈ 38.5, 320/20 = 16) = 16 px per unit.
            double factor = Math.Min(500 / fullwidth, 320 / fullHeight);
            // Horizontal centre of the wall in pixels. It is right of the bitmap middle (280),
            // which leaves more width on the left for the story dimension.
            int center_x = 300;
            // Ground line of the lowest story, 10 px of top margin plus the full scaled height. In
            // the example it is 10+320 = 330, and the title below it still fits within 400 px.
            int base_y = 10 + Convert.ToInt16(fullHeight * factor);

            // Declared outside Wall() so the rectangles assigned during the last call stay
            // readable afterwards for the dimension lines. Their x positions are the same for
            // every story.
            Rectangle Wall1, WallOpening1, Wall2, WallOpening2, Wall3, WallOpening3, Wall4, WallOpening4, Wall5, FullWall;
            Rectangle Opening1, Opening2, Opening3, Opening4;

            // Rebuilds every rectangle for the current storyHeight, then paints one story with its
            // bottom on base_y. Callers raise each story to its place with a translation.
            void Wall()
            {
                // The segment row starts at center_x minus half the scaled full width, and each
                // strip starts at the previous Right. In the example the first wall starts at x
                // 300-104 = 196 and is 64 px wide, the first opening starts at 260 and is 96 px
                // wide, and the second wall starts at 356 and is 48 px wide. Zero widths give
                // zero-width strips at the same x.
                Wall1 = new Rectangle(Convert.ToInt16(center_x - fullwidth * factor / 2), Convert.ToInt16(base_y - storyHeight * factor), Convert.ToInt16(wallWidth1 * factor), Convert.ToInt16(storyHeight * factor));
                WallOpening1 = new Rectangle(Convert.ToInt16(Wall1.Right), Convert.ToInt16(base_y - storyHeight * factor), Convert.ToInt16(openingWidth1 * factor), Convert.ToInt16(storyHeight * factor));
                Wall2 = new Rectangle(Convert.ToInt16(WallOpening1.Right), Convert.ToInt16(base_y - storyHeight * factor), Convert.ToInt16(wallWidth2 * factor), Convert.ToInt16(storyHeight * factor));
                WallOpening2 = new Rectangle(Convert.ToInt16(Wall2.Right), Convert.ToInt16(base_y - storyHeight * factor), Convert.ToInt16(openingWidth2 * factor), Convert.ToInt16(storyHeight * factor));
                Wall3 = new Rectangle(Convert.ToInt16(WallOpening2.Right), Convert.ToInt16(base_y - storyHeight * factor), Convert.ToInt16(wallWidth3 * factor), Convert.ToInt16(storyHeight * factor));
                WallOpening3 = new Rectangle(Convert.ToInt16(Wall3.Right), Convert.ToInt16(base_y - storyHeight * factor), Convert.ToInt16(openingWidth3 * factor), Convert.ToInt16(storyHeight * factor));
                Wall4 = new Rectangle(Convert.ToInt16(WallOpening3.Right), Convert.ToInt16(base_y - storyHeight * factor), Convert.ToInt16(wallWidth4 * factor), Convert.ToInt16(storyHeight * factor));
                WallOpening4 = new Rectangle(Convert.ToInt16(Wall4.Right), Convert.ToInt16(base_y - storyHeight * factor), Convert.ToInt16(openingWidth4 * factor), Convert.ToInt16(storyHeight * factor));
                Wall5 = new Rectangle(Convert.ToInt16(WallOpening4.Right), Convert.ToInt16(base_y - storyHeight * factor), Convert.ToInt16(wallWidth5 * factor), Convert.ToInt16(storyHeight * factor));
                // The box around all stories, from base_y - fullHeight*factor (y 10 in the
                // example) down to the ground line, as wide as the whole row.
                FullWall = new Rectangle(Convert.ToInt16(Wall1.Left), Convert.ToInt16(base_y - fullHeight * factor), Convert.ToInt16(fullwidth * factor), Convert.ToInt16(fullHeight * factor));
               

                // Opening placement depends on OpeningHeight/FeetDivider. Above 6, the opening
                // sits on the floor. Otherwise it is centred vertically in the story. Either way
                // its height is capped at the story height. Example with 160-px stories and factor
                // 16: height 4 gives 64 px, top 330 - min(160, 80+32) = 218, centred at 250.
                // Height 7 gives 112 px with its bottom at 330.
                if (_shearWallModel.Geometry.OpeningHeight[0]/_shearWallModel.UnitsVariables.FeetDivider > 6)
                    Opening1 = new Rectangle(WallOpening1.Left, Convert.ToInt16(Wall1.Bottom - Math.Min(WallOpening1.Height, (_shearWallModel.Geometry.OpeningHeight[0] * factor))), WallOpening1.Width, Convert.ToInt16(Math.Min(WallOpening1.Height, (_shearWallModel.Geometry.OpeningHeight[0] * factor))));
                else
                    Opening1 = new Rectangle(WallOpening1.Left, Convert.ToInt16(Wall1.Bottom - Math.Min(WallOpening1.Height, (WallOpening1.Height / 2 + _shearWallModel.Geometry.OpeningHeight[0] / 2 * factor))), WallOpening1.Width, Convert.ToInt16(Math.Min(WallOpening1.Height, (_shearWallModel.Geometry.OpeningHeight[0] * factor))));

                if (_shearWallModel.Geometry.OpeningHeight[1] / _shearWallModel.UnitsVariables.FeetDivider > 6)
                    Opening2 = new Rectangle(WallOpening2.Left, Convert.ToInt16(Wall1.Bottom - Math.Min(WallOpening2.Height, (_shearWallModel.Geometry.OpeningHeight[1] * factor))), WallOpening2.Width, Convert.ToInt16(Math.Min(WallOpening2.Height, (_shearWallModel.Geometry.OpeningHeight[1] * factor))));
                else
                    Opening2 = new Rectangle(WallOpening2.Left, Convert.ToInt16(Wall1.Bottom - Math.Min(WallOpening2.Height, (WallOpening2.Height / 2 + _shearWallModel.Geometry.OpeningHeight[1] / 2 * factor))), WallOpening2.Width, Convert.ToInt16(Math.Min(WallOpening2.Height, (_shearWallModel.Geometry.OpeningHeight[1] * factor))));

                if (_shearWallModel.Geometry.OpeningHeight[2] / _shearWallModel.UnitsVariables.FeetDivider > 6)
                    Opening3 = new Rectangle(WallOpening3.Left, Convert.ToInt16(Wall1.Bottom - Math.Min(WallOpening3.Height, (_shearWallModel.Geometry.OpeningHeight[2] * factor))), WallOpening3.Width, Convert.ToInt16(Math.Min(WallOpening3.Height, (_shearWallModel.Geometry.OpeningHeight[2] * factor))));
                else
                    Opening3 = new Rectangle(WallOpening3.Left, Convert.ToInt16(Wall1.Bottom - Math.Min(WallOpening3.Height, (WallOpening3.Height / 2 + _shearWallModel.Geometry.OpeningHeight[2] / 2 * factor))), WallOpening3.Width, Convert.ToInt16(Math.Min(WallOpening3.Height, (_shearWallModel.Geometry.OpeningHeight[2] * factor))));

                if (_shearWallModel.Geometry.OpeningHeight[3] / _shearWallModel.UnitsVariables.FeetDivider > 6)
                    Opening4 = new Rectangle(WallOpening4.Left, Convert.ToInt16(Wall1.Bottom - Math.Min(WallOpening4.Height, (_shearWallModel.Geometry.OpeningHeight[3] * factor))), WallOpening4.Width, Convert.ToInt16(Math.Min(WallOpening4.Height, (_shearWallModel.Geometry.OpeningHeight[3] * factor))));
                else
                    Opening4 = new Rectangle(WallOpening4.Left, Convert.ToInt16(Wall1.Bottom - Math.Min(WallOpening4.Height, (WallOpening4.Height / 2 + _shearWallModel.Geometry.OpeningHeight[3] / 2 * factor))), WallOpening4.Width, Convert.ToInt16(Math.Min(WallOpening4.Height, (_shearWallModel.Geometry.OpeningHeight[3] * factor))));

                // Wall strips and opening strips are filled first; the white openings are painted
                // after and cover part of their strip.
                surface.FillRectangle(solidYellow, Wall1);
                surface.FillRectangle(solidWhiteSmoke, WallOpening1);
                surface.FillRectangle(solidYellow, Wall2);
                surface.FillRectangle(solidWhiteSmoke, WallOpening2);
                surface.FillRectangle(solidYellow, Wall3);
                surface.FillRectangle(solidWhiteSmoke, WallOpening3);
                surface.FillRectangle(solidYellow, Wall4);
                surface.FillRectangle(solidWhiteSmoke, WallOpening4);
                surface.FillRectangle(solidYellow, Wall5);
                surface.FillRectangle(solidWhite, Opening1);
                surface.FillRectangle(solidWhite, Opening2);
                surface.FillRectangle(solidWhite, Opening3);
                surface.FillRectangle(solidWhite, Opening4);

                // Outlines come after all fills of this story so no fill hides a border.
                surface.DrawRectangle(penBlack1, Wall1);
                surface.DrawRectangle(penBlack1, WallOpening1);
                surface.DrawRectangle(penBlack1, Wall2);
                surface.DrawRectangle(penBlack1, WallOpening2);
                surface.DrawRectangle(penBlack1, Wall3);
                surface.DrawRectangle(penBlack1, WallOpening3);
                surface.DrawRectangle(penBlack1, Wall4);
                surface.DrawRectangle(penBlack1, WallOpening4);
                surface.DrawRectangle(penBlack1, Wall5);
                surface.DrawRectangle(penBlack1, Opening1);
                surface.DrawRectangle(penBlack1, Opening2);
                surface.DrawRectangle(penBlack1, Opening3);
                surface.DrawRectangle(penBlack1, Opening4);

                // Dashed diagonals cross each opening. A zero-size opening reduces to a point.
                surface.DrawLine(penDashStyle1, Opening1.Left, Opening1.Top, Opening1.Right, Opening1.Bottom);
                surface.DrawLine(penDashStyle1, Opening1.Right, Opening1.Top, Opening1.Left, Opening1.Bottom);
                surface.DrawLine(penDashStyle1, Opening2.Left, Opening2.Top, Opening2.Right, Opening2.Bottom);
                surface.DrawLine(penDashStyle1, Opening2.Right, Opening2.Top, Opening2.Left, Opening2.Bottom);
                surface.DrawLine(penDashStyle1, Opening3.Left, Opening3.Top, Opening3.Right, Opening3.Bottom);
                surface.DrawLine(penDashStyle1, Opening3.Right, Opening3.Top, Opening3.Left, Opening3.Bottom);
                surface.DrawLine(penDashStyle1, Opening4.Left, Opening4.Top, Opening4.Right, Opening4.Bottom);
                surface.DrawLine(penDashStyle1, Opening4.Right, Opening4.Top, Opening4.Left, Opening4.Bottom);

            }
            
            // The first story is drawn untransformed, so its bottom sits on base_y.
            storyHeight = floor_height1;
            Wall();

            // The left dimension line spans the whole FullWall height, 20 px left of the wall,
            // with extension lines and slashes at the ground and at the first story's top.
            surface.DrawLine(penBlack1, (FullWall.Left - 20), FullWall.Bottom + 5, FullWall.Left - 20, FullWall.Top - 5);
            surface.DrawLine(penBlack1, FullWall.Left - 5, Wall1.Bottom, FullWall.Left - 24, Wall1.Bottom);
            surface.DrawLine(penBlack1, FullWall.Left - 5, Wall1.Top, FullWall.Left - 24, Wall1.Top);
            surface.DrawLine(penBlack1, FullWall.Left - 20 - 3, Wall1.Bottom + 3, FullWall.Left - 20 + 3, Wall1.Bottom - 3);
            surface.DrawLine(penBlack1, FullWall.Left - 20 - 3, Wall1.Top + 3, FullWall.Left - 20 + 3, Wall1.Top - 3);
            // Each extra story adds another upward TranslateTransform. GDI+ accumulates them, so
            // story k is raised by the sum of the heights below it. Wall() is then called after
            // setting that story's height, and an extension line with a slash is added at its top.
            if (_shearWallModel.Geometry.NumberOfStories > 1)
            {
                surface.TranslateTransform(0, -Convert.ToInt16(floor_height1 * factor));
                storyHeight = floor_height2;
                Wall();
                surface.DrawLine(penBlack1, FullWall.Left - 5, Wall1.Top, FullWall.Left - 24, Wall1.Top);
                surface.DrawLine(penBlack1, FullWall.Left - 20 - 3, Wall1.Top + 3, FullWall.Left - 20 + 3, Wall1.Top - 3);
            }
            if (_shearWallModel.Geometry.NumberOfStories > 2)
            {

                surface.TranslateTransform(0, -Convert.ToInt16(floor_height2 * factor));
                storyHeight = floor_height3;
                Wall();
                surface.DrawLine(penBlack1, FullWall.Left - 5, Wall1.Top, FullWall.Left - 24, Wall1.Top);
                surface.DrawLine(penBlack1, FullWall.Left - 20 - 3, Wall1.Top + 3, FullWall.Left - 20 + 3, Wall1.Top - 3);
            }
            if (_shearWallModel.Geometry.NumberOfStories > 3)
            {

                surface.TranslateTransform(0, -Convert.ToInt16(floor_height3 * factor));
                storyHeight = floor_height4;
                Wall();
                surface.DrawLine(penBlack1, FullWall.Left - 5, Wall1.Top, FullWall.Left - 24, Wall1.Top);
                surface.DrawLine(penBlack1, FullWall.Left - 20 - 3, Wall1.Top + 3, FullWall.Left - 20 + 3, Wall1.Top - 3);
            }
            if (_shearWallModel.Geometry.NumberOfStories > 4)
            {
                surface.TranslateTransform(0, -Convert.ToInt16(floor_height4 * factor));
                storyHeight = floor_height5;
                Wall();
                surface.DrawLine(penBlack1, FullWall.Left - 5, Wall1.Top, FullWall.Left - 24, Wall1.Top);
                surface.DrawLine(penBlack1, FullWall.Left - 20 - 3, Wall1.Top + 3, FullWall.Left - 20 + 3, Wall1.Top - 3);
            }

            // Back to plain coordinates. Wall1 and the other rectangles now hold the last story's
            // values, whose bottoms lie on base_y to within a rounding pixel.
            surface.ResetTransform();
            surface.DrawLine(penBlack1, Wall1.Left - 5, Wall1.Bottom + 20, FullWall.Right + 5, Wall1.Bottom + 20);
            surface.DrawLine(penBlack1, Wall1.Left, Wall1.Bottom + 5, Wall1.Left, Wall1.Bottom + 24);
            surface.DrawLine(penBlack1, Wall1.Right, Wall1.Bottom + 5, Wall1.Right, Wall1.Bottom + 24);
            surface.DrawLine(penBlack1, Wall2.Left, Wall1.Bottom + 5, Wall2.Left, Wall1.Bottom + 24);
            surface.DrawLine(penBlack1, Wall2.Right, Wall1.Bottom + 5, Wall2.Right, Wall1.Bottom + 24);
            surface.DrawLine(penBlack1, Wall3.Left, Wall1.Bottom + 5, Wall3.Left, Wall1.Bottom + 24);
            surface.DrawLine(penBlack1, Wall3.Right, Wall1.Bottom + 5, Wall3.Right, Wall1.Bottom + 24);
            surface.DrawLine(penBlack1, Wall4.Left, Wall1.Bottom + 5, Wall4.Left, Wall1.Bottom + 24);
            surface.DrawLine(penBlack1, Wall4.Right, Wall1.Bottom + 5, Wall4.Right, Wall1.Bottom + 24);
            surface.DrawLine(penBlack1, Wall5.Left, Wall1.Bottom + 5, Wall5.Left, Wall1.Bottom + 24);
            surface.DrawLine(penBlack1, Wall5.Right, Wall1.Bottom + 5, Wall5.Right, Wall1.Bottom + 24);

            surface.DrawLine(penBlack1, Wall1.Left - 3, Wall1.Bottom + 20 + 3, Wall1.Left + 3, Wall1.Bottom + 20 - 3);
            surface.DrawLine(penBlack1, Wall1.Right - 3, Wall1.Bottom + 20 + 3, Wall1.Right + 3, Wall1.Bottom + 20 - 3);
            surface.DrawLine(penBlack1, Wall2.Left - 3, Wall1.Bottom + 20 + 3, Wall2.Left + 3, Wall1.Bottom + 20 - 3);
            surface.DrawLine(penBlack1, Wall2.Right - 3, Wall1.Bottom + 20 + 3, Wall2.Right + 3, Wall1.Bottom + 20 - 3);
            surface.DrawLine(penBlack1, Wall3.Left - 3, Wall1.Bottom + 20 + 3, Wall3.Left + 3, Wall1.Bottom + 20 - 3);
            surface.DrawLine(penBlack1, Wall3.Right - 3, Wall1.Bottom + 20 + 3, Wall3.Right + 3, Wall1.Bottom + 20 - 3);
            surface.DrawLine(penBlack1, Wall4.Left - 3, Wall1.Bottom + 20 + 3, Wall4.Left + 3, Wall1.Bottom + 20 - 3);
            surface.DrawLine(penBlack1, Wall4.Right - 3, Wall1.Bottom + 20 + 3, Wall4.Right + 3, Wall1.Bottom + 20 - 3);
            surface.DrawLine(penBlack1, Wall5.Left - 3, Wall1.Bottom + 20 + 3, Wall5.Left + 3, Wall1.Bottom + 20 - 3);
            surface.DrawLine(penBlack1, Wall5.Right - 3, Wall1.Bottom + 20 + 3, Wall5.Right + 3, Wall1.Bottom + 20 - 3);

            // Each label shows the model width itself to two decimals, centred on its strip, not a
            // pixel count.
            surface.DrawString(wallWidth1.ToString("F2"), Arial_6, Brushes.Black, Wall1.Left + Wall1.Width / 2, Wall1.Bottom + 20 + 3, strFormat1);

            // Opening and wall widths after the first are labelled only when the segment count
            // reaches them. One segment labels the first wall width alone; five labels all nine
            // widths.
            if (_shearWallModel.Geometry.NumberOfSegments > 1)
            {
                surface.DrawString(openingWidth1.ToString("F2"), Arial_6, Brushes.Black, WallOpening1.Left + WallOpening1.Width / 2, Wall1.Bottom + 20 + 3, strFormat1);
                surface.DrawString(wallWidth2.ToString("F2"), Arial_6, Brushes.Black, Wall2.Left + Wall2.Width / 2, Wall1.Bottom + 20 + 3, strFormat1);
            }

            if (_shearWallModel.Geometry.NumberOfSegments > 2)
            {
                surface.DrawString(openingWidth2.ToString("F2"), Arial_6, Brushes.Black, WallOpening2.Left + WallOpening2.Width / 2, Wall1.Bottom + 20 + 3, strFormat1);
                surface.DrawString(wallWidth3.ToString("F2"), Arial_6, Brushes.Black, Wall3.Left + Wall3.Width / 2, Wall1.Bottom + 20 + 3, strFormat1);
            }
       
            if (_shearWallModel.Geometry.NumberOfSegments > 3)
            {
                surface.DrawString(openingWidth3.ToString("F2"), Arial_6, Brushes.Black, WallOpening3.Left + WallOpening3.Width / 2, Wall1.Bottom + 20 + 3, strFormat1);
                surface.DrawString(wallWidth4.ToString("F2"), Arial_6, Brushes.Black, Wall4.Left + Wall4.Width / 2, Wall1.Bottom + 20 + 3, strFormat1);
            }
            if (_shearWallModel.Geometry.NumberOfSegments > 4)
            {
                surface.DrawString(openingWidth4.ToString("F2"), Arial_6, Brushes.Black, WallOpening4.Left + WallOpening4.Width / 2, Wall1.Bottom + 20 + 3, strFormat1);
                surface.DrawString(wallWidth5.ToString("F2"), Arial_6, Brushes.Black, Wall5.Left + Wall5.Width / 2, Wall1.Bottom + 20 + 3, strFormat1);
            }

            // Moves the origin 34 px left of the wall at the first story's label height, then
            // rotates -90 degrees so the height reads bottom to top.
            surface.TranslateTransform(FullWall.Left - 20 - 14, Wall1.Bottom - Wall1.Height / 2);
            surface.RotateTransform(-90);
            surface.DrawString(floor_height1.ToString("F2"), Arial_6, Brushes.Black, 0, 0, strFormat1);
            // Undoes only the rotation and keeps the translation. The next TranslateTransform(0,
            // -height) then moves straight up the image instead of sideways in rotated axes.
            surface.RotateTransform(90);

            // Each further story shifts the origin up by the previous story's scaled height before
            // writing that story's height. The labels step upward in the same pattern as the walls
            // were stacked.
            if (_shearWallModel.Geometry.NumberOfStories > 1)
            {
                surface.TranslateTransform(0, -Convert.ToInt16(floor_height1 * factor));
                surface.RotateTransform(-90);
                surface.DrawString(floor_height2.ToString("F2"), Arial_6, Brushes.Black, 0, 0, strFormat1);
                surface.RotateTransform(90);
            }
            if (_shearWallModel.Geometry.NumberOfStories > 2)
            {
                surface.TranslateTransform(0, -Convert.ToInt16(floor_height2 * factor));
                surface.RotateTransform(-90);
                surface.DrawString(floor_height3.ToString("F2"), Arial_6, Brushes.Black, 0, 0, strFormat1);
                surface.RotateTransform(90);
            }      
            if (_shearWallModel.Geometry.NumberOfStories > 3)
            {
                surface.TranslateTransform(0, -Convert.ToInt16(floor_height3 * factor));
                surface.RotateTransform(-90);
                surface.DrawString(floor_height4.ToString("F2"), Arial_6, Brushes.Black, 0, 0, strFormat1);
                surface.RotateTransform(90);
            }
            if (_shearWallModel.Geometry.NumberOfStories > 4)
            {
                surface.TranslateTransform(0, -Convert.ToInt16(floor_height4 * factor));
                surface.RotateTransform(-90);
                surface.DrawString(floor_height5.ToString("F2"), Arial_6, Brushes.Black, 0, 0, strFormat1);
                surface.RotateTransform(90);
            }

            surface.ResetTransform();
            // Clears the accumulated transforms, then centres the bold title on center_x 45 px
            // below the ground line, with the unit text from UnitsVariables.Feet.
            surface.DrawString("SHEAR WALL ELEVATION (" + _shearWallModel.UnitsVariables.Feet + ")", Arial_15B, Brushes.Black, center_x, Wall1.Bottom + 20 + 25, strFormat1);

            return image1;

        }
    }
}
