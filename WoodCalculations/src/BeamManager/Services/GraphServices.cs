/*
 * Renders fixed-size schematic bitmaps with System.Drawing: a beam cross-section with width and
 * height dimension marks, a small copy of the same section with no marks, and two long elevations
 * of a member on supports, one with five spans and one with four, each with span dimensions, span
 * labels and numbered nodes. The methods take no parameters and read no fields. Each one creates a
 * 24-bit bitmap, clears it, draws at hard-coded pixel positions derived from a few local constants
 * and the rectangles built from them, disposes its Graphics and returns the image, which the
 * caller then owns.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Draws the 160 x 120 section diagram: a filled slab-and-beam outline, a width dimension
        /// above it labelled "b" and a height dimension on its left labelled "h".
        /// </summary>
        public Image Graph2()
        {
            // Because e equals b, the slab's side vertices lie on the beam's sides, so the outline
            // draws as a plain 55 x 80 rectangle. A larger e would add flanges d pixels deep.
            int b = 55, c = 80, d = 20, //b=beamwidth h=beamdepth d=slabdepth
            e = 55;
            // Format24bppRgb has no alpha channel, so Clear gives an opaque WhiteSmoke background.
            Image image = new Bitmap(160, 120, PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(image);
            graphics.Clear(Color.WhiteSmoke);
            // Despite its name, greenPen is a 1-px black pen, and it draws every stroke in this
            // method.
            Pen greenPen = new Pen(Color.Black, 1);
            Pen bluePen2 = new Pen(Color.Blue, 2);
            Pen blackPen3 = new Pen(Color.Black, 3);
            Pen bluePen3 = new Pen(Color.Blue, 3);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            StringFormat drawFormat = new StringFormat();
            SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush lightKhakiBrush = new SolidBrush(Color.Khaki);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush sienaBrush = new SolidBrush(Color.SandyBrown);
            // Integer division centres the section on (85, 70): 85 - 55/2 = 85 - 27 = 58 and 70 -
            // 80/2 = 30, so the beam spans x 58..113 and y 30..110. The slab shares the same
            // top-left corner.
            Rectangle beam = new Rectangle(85 - b / 2, 70 - c / 2, b, c);
            Rectangle slab = new Rectangle(85 - e / 2, 70 - c / 2, e, d);
            // The vertices run clockwise: along the slab top, down the slab's right side, in to
            // the beam's right side, down, across the bottom, up the beam's left side and out to
            // the slab's left side. Type 0 starts the figure and 1 marks lines, and the last point
            // repeats the first so the outline closes.
            GraphicsPath graphicsPathSlabBeam = new GraphicsPath(new Point[] { new Point(slab.Left, slab.Top), new Point(slab.Right, slab.Top), new Point(slab.Right, slab.Bottom), new Point(beam.Right, slab.Bottom), new Point(beam.Right, beam.Bottom), new Point(beam.Left, beam.Bottom), new Point(beam.Left, slab.Bottom), new Point(slab.Left, slab.Bottom), new Point(slab.Left, slab.Top) }, new byte[] { 0, 1, 1, 1, 1, 1, 1, 1, 1 });
            // Filling before stroking keeps the black outline visible on top of the SandyBrown
            // fill.
            graphics.FillPath(sienaBrush, graphicsPathSlabBeam);
            graphics.DrawPath(greenPen, graphicsPathSlabBeam);

            // The width dimension line sits 15 px above the section at y 15 and runs from x 54 to
            // 117, overshooting each end by 4 px.
            graphics.DrawLine(greenPen, slab.Left - 4, slab.Top - 15, slab.Right + 4, slab.Top - 15);
            // Extension lines rise from 5 to 20 px above the section top (y 25 to 10). With equal
            // widths, the slab and beam lines fall on the same two x values.
            graphics.DrawLine(greenPen, slab.Left, slab.Top - 5, slab.Left, slab.Top - 20);
            graphics.DrawLine(greenPen, beam.Left, slab.Top - 5, beam.Left, slab.Top - 20);
            graphics.DrawLine(greenPen, beam.Right, slab.Top - 5, beam.Right, slab.Top - 20);
            graphics.DrawLine(greenPen, slab.Right, slab.Top - 5, slab.Right, slab.Top - 20);
            // Each tick is a 6 x 6 diagonal centred where an extension line crosses the dimension
            // line. For slab.Left 58 it runs from (55, 18) to (61, 12).
            graphics.DrawLine(greenPen, slab.Left - 3, slab.Top - 15 + 3, slab.Left + 3, slab.Top - 15 - 3);
            graphics.DrawLine(greenPen, beam.Left - 3, slab.Top - 15 + 3, beam.Left + 3, slab.Top - 15 - 3);
            graphics.DrawLine(greenPen, beam.Right - 3, slab.Top - 15 + 3, beam.Right + 3, slab.Top - 15 - 3);
            graphics.DrawLine(greenPen, slab.Right - 3, slab.Top - 15 + 3, slab.Right + 3, slab.Top - 15 - 3);


            // The height dimension sits 20 px left of the section at x 38 and runs from y 26 to
            // 114.
            graphics.DrawLine(greenPen, slab.Left - 20, slab.Top - 4, slab.Left - 20, beam.Bottom + 4);//bHeight
            // Horizontal extension lines at the section's top (y 30) and bottom (y 110) run from x
            // 34 to 53, stopping 5 px short of the outline.
            graphics.DrawLine(greenPen, slab.Left - 20 - 4, slab.Top, slab.Left - 5, slab.Top);
            graphics.DrawLine(greenPen, slab.Left - 20 - 4, beam.Bottom, slab.Left - 5, beam.Bottom);
            graphics.DrawLine(greenPen, slab.Left - 20 - 3, slab.Top + 3, slab.Left - 20 + 3, slab.Top - 3);
            graphics.DrawLine(greenPen, slab.Left - 20 - 3, beam.Bottom + 3, slab.Left - 20 + 3, beam.Bottom - 3);


            // Puts "b" at (80, 0), above the width dimension line at y 15.
            graphics.DrawString("b", drawFont, Brushes.Black, beam.Left + 22, slab.Top - 30);
            // A -90 degree rotation maps a drawing point (x, y) to device (y, -x). So (-75, 25)
            // lands at (25, 75), left of the height line at x 38, and the text reads upward.
            // Resetting restores the identity so anything drawn after it is not rotated.
            graphics.RotateTransform(-90);
            graphics.DrawString("h", drawFont, Brushes.Black, -75, beam.Left - 33);
            graphics.ResetTransform();


            // Disposing the Graphics releases only the drawing surface; the bitmap stays valid for
            // the caller.
            graphics.Dispose();
            greenPen.Dispose();
            bluePen2.Dispose();
            blackPen3.Dispose();
            bluePen3.Dispose();
            drawFont.Dispose();
            lightBlueBrush.Dispose();
            lightGreenBrush.Dispose();
            lightKhakiBrush.Dispose();
            redBrush.Dispose();
            return image;
        }
        /// <summary>
        /// Draws the same slab-and-beam outline as Graph2 on a 50 x 45 bitmap, at roughly 30
        /// percent scale, with no dimensions or labels.
        /// </summary>
        public Image Graph2a()
        {
            // Centring on (25, 22) gives the beam x 25 - 17/2 = 17 to 34 and y 22 - 12 = 10 to 34,
            // with a 6-px slab at the top. Since e equals b, it again draws as a rectangle.
            int b = 17, c = 24, d = 6,
            e = 17;
            Image image = new Bitmap(50, 45, PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(image);
            graphics.Clear(Color.WhiteSmoke);
            Pen greenPen = new Pen(Color.Black, 1);
            Pen bluePen2 = new Pen(Color.Blue, 2);
            Pen blackPen3 = new Pen(Color.Black, 3);
            Pen bluePen3 = new Pen(Color.Blue, 3);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            StringFormat drawFormat = new StringFormat();
            SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush lightKhakiBrush = new SolidBrush(Color.Khaki);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush sienaBrush = new SolidBrush(Color.SandyBrown);
            Rectangle beam = new Rectangle(25 - b / 2, 22 - c / 2, b, c);
            Rectangle slab = new Rectangle(25 - e / 2, 22 - c / 2, e, d);
            GraphicsPath graphicsPathSlabBeam = new GraphicsPath(new Point[] { new Point(slab.Left, slab.Top), new Point(slab.Right, slab.Top), new Point(slab.Right, slab.Bottom), new Point(beam.Right, slab.Bottom), new Point(beam.Right, beam.Bottom), new Point(beam.Left, beam.Bottom), new Point(beam.Left, slab.Bottom), new Point(slab.Left, slab.Bottom), new Point(slab.Left, slab.Top) }, new byte[] { 0, 1, 1, 1, 1, 1, 1, 1, 1 });
            graphics.FillPath(sienaBrush, graphicsPathSlabBeam);
            graphics.DrawPath(greenPen, graphicsPathSlabBeam);
            graphics.Dispose();
            greenPen.Dispose();
            bluePen2.Dispose();
            blackPen3.Dispose();
            bluePen3.Dispose();
            drawFont.Dispose();
            lightBlueBrush.Dispose();
            lightGreenBrush.Dispose();
            lightKhakiBrush.Dispose();
            redBrush.Dispose();
            return image;
        }
        /// <summary>
        /// Draws a 430 x 75 elevation: a member with a left overhang, five spans and a right
        /// overhang, six support triangles, span dimension ticks, text labels with circles, and
        /// node numbers 1 to 6 inside hexagons.
        /// </summary>
        public Image Graph6()
        {
            // b is the y of the member's top edge, and the support triangle's points are built
            // from it too.
            int b = 42; //base
            // The 420-px member starts at x 5, leaving a 5-px margin at each end of the 430-px
            // bitmap.
            Image image = new Bitmap(430, 75, PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(image);
            graphics.Clear(Color.WhiteSmoke);
            Pen greenPen = new Pen(Color.Black, 1);
            Pen greenPen2 = new Pen(Color.Black, 2);
            Pen greenPen3 = new Pen(Color.Black, 3);
            Pen bluePen3 = new Pen(Color.Blue, 3);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush sienaBrush = new SolidBrush(Color.SandyBrown);
            // The layout adds up as 40 px left overhang + 5 spans x 68 px + 40 px right overhang =
            // 420, so the member fills x 5..425 and y 42..50.
            Rectangle columnWidth = new Rectangle(5, b, 420, 8);//width
            // Each circle is drawn from this origin-based 14 x 14 rectangle and moved into place
            // by the transforms below.
            Rectangle ellipse = new Rectangle(0, 0, 14, 14);
            graphics.FillRectangle(sienaBrush, columnWidth);
            graphics.DrawRectangle(greenPen, columnWidth);
            // As defined, the triangle points down with its apex at (35, b), and the fourth point
            // repeats the first to close it.
            GraphicsPath pathTriangle = new GraphicsPath(new Point[]{new Point(29, b -7), new Point(35, b),
            new Point(41, b -7),new Point(29, b -7)}, new byte[] { 0, 1, 1, 1 });
            // Both transforms prepend, so each point is rotated 180 degrees first and then
            // shifted: (x, y) becomes (81 - x, 92 - y). The apex (35, 42) lands at (46, 50) on the
            // member's bottom edge, and the base lies at y 57 from x 40 to 52, giving an upright
            // support.
            graphics.TranslateTransform(81, b + 50);
            graphics.RotateTransform(180f);
            graphics.DrawPath(greenPen, pathTriangle);
            // This shift is applied before the rotation, which flips its sign, so each support
            // moves 68 px right. The six apexes fall at x 46, 114, 182, 250, 318 and 386.
            graphics.TranslateTransform(-68, 0);
            graphics.DrawPath(greenPen, pathTriangle);
            graphics.TranslateTransform(-68, 0);
            graphics.DrawPath(greenPen, pathTriangle);
            graphics.TranslateTransform(-68, 0);
            graphics.DrawPath(greenPen, pathTriangle);
            graphics.TranslateTransform(-68, 0);
            graphics.DrawPath(greenPen, pathTriangle);
            graphics.TranslateTransform(-68, 0);
            graphics.DrawPath(greenPen, pathTriangle);
            // Resetting is required because the following lines use absolute device coordinates.
            graphics.ResetTransform();
            // Extension lines at the member ends and at 40 + 68k from the left edge sit at x 5,
            // 45, 113, 181, 249, 317, 385 and 425. Each runs from y 32 to 12, above the member.
            graphics.DrawLine(greenPen, columnWidth.Left, columnWidth.Top - 10, columnWidth.Left, columnWidth.Top - 30);
            graphics.DrawLine(greenPen, columnWidth.Left + 40, columnWidth.Top - 10, columnWidth.Left + 40, columnWidth.Top - 30);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 + 68, columnWidth.Top - 10, columnWidth.Left + 40 + 68, columnWidth.Top - 30);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 + 68 + 68, columnWidth.Top - 10, columnWidth.Left + 40 + 68 + 68, columnWidth.Top - 30);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 + 68 + 68 + 68, columnWidth.Top - 10, columnWidth.Left + 40 + 68 + 68 + 68, columnWidth.Top - 30);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 + 68 + 68 + 68 + 68, columnWidth.Top - 10, columnWidth.Left + 40 + 68 + 68 + 68 + 68, columnWidth.Top - 30);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 + 68 + 68 + 68 + 68 + 68, columnWidth.Top - 10, columnWidth.Left + 40 + 68 + 68 + 68 + 68 + 68, columnWidth.Top - 30);
            graphics.DrawLine(greenPen, columnWidth.Right, columnWidth.Top - 10, columnWidth.Right, columnWidth.Top - 30);
            // The dimension line runs at y 17 from x 0 to 430, 5 px past each end of the member.
            graphics.DrawLine(greenPen, columnWidth.Left - 5, columnWidth.Top - 25, columnWidth.Right + 5, columnWidth.Top - 25);
            // Each tick is a 6 x 6 diagonal centred where an extension line crosses the dimension
            // line at y 17.
            graphics.DrawLine(greenPen, columnWidth.Left - 3, columnWidth.Top - 25 + 3, columnWidth.Left + 3, columnWidth.Top - 25 - 3);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 - 3, columnWidth.Top - 25 + 3, columnWidth.Left + 40 + 3, columnWidth.Top - 25 - 3);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 + 68 - 3, columnWidth.Top - 25 + 3, columnWidth.Left + 40 + 68 + 3, columnWidth.Top - 25 - 3);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 + 68 + 68 - 3, columnWidth.Top - 25 + 3, columnWidth.Left + 40 + 68 + 68 + 3, columnWidth.Top - 25 - 3);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 + 68 + 68 + 68 - 3, columnWidth.Top - 25 + 3, columnWidth.Left + 40 + 68 + 68 + 68 + 3, columnWidth.Top - 25 - 3);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 + 68 + 68 + 68 + 68 - 3, columnWidth.Top - 25 + 3, columnWidth.Left + 40 + 68 + 68 + 68 + 68 + 3, columnWidth.Top - 25 - 3);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 + 68 + 68 + 68 + 68 + 68 - 3, columnWidth.Top - 25 + 3, columnWidth.Left + 40 + 68 + 68 + 68 + 68 + 68 + 3, columnWidth.Top - 25 - 3);
            graphics.DrawLine(greenPen, columnWidth.Right - 3, columnWidth.Top - 25 + 3, columnWidth.Right + 3, columnWidth.Top - 25 - 3);
            // drawFormat centres each label on its x at y 2. "L Cant" sits at 25, the middle of
            // 5..45, and span labels start at 45 + 33 = 78 and step 68.
            graphics.DrawString("L Cant", drawFont, Brushes.Black, columnWidth.Left + 20, 2, drawFormat);
            graphics.DrawString("Span  1", drawFont, Brushes.Black, columnWidth.Left + 40 + 33, 2, drawFormat);
            graphics.DrawString("Span  2", drawFont, Brushes.Black, columnWidth.Left + 40 + 33 + 68, 2, drawFormat);
            graphics.DrawString("Span  3", drawFont, Brushes.Black, columnWidth.Left + 40 + 33 + 68 + 68, 2, drawFormat);
            graphics.DrawString("Span  4", drawFont, Brushes.Black, columnWidth.Left + 40 + 33 + 68 + 68 + 68, 2, drawFormat);
            graphics.DrawString("Span  5", drawFont, Brushes.Black, columnWidth.Left + 40 + 33 + 68 + 68 + 68 + 68, 2, drawFormat);
            graphics.DrawString("R Cant", drawFont, Brushes.Black, columnWidth.Right - 20, 2, drawFormat);
            // Five 14-px circles, one per span label, start at x 87..101 and y 1..15, and each
            // translation moves the next one 68 px right.
            graphics.TranslateTransform(87, 1);
            graphics.DrawEllipse(greenPen, ellipse);
            graphics.TranslateTransform(68, 0);
            graphics.DrawEllipse(greenPen, ellipse);
            graphics.TranslateTransform(68, 0);
            graphics.DrawEllipse(greenPen, ellipse);
            graphics.TranslateTransform(68, 0);
            graphics.DrawEllipse(greenPen, ellipse);
            graphics.TranslateTransform(68, 0);
            graphics.DrawEllipse(greenPen, ellipse);
            graphics.ResetTransform();
            // Node numbers are centred at x 57 + 68k, with their tops at y 60, 10 px below the
            // member's bottom edge.
            graphics.DrawString("1", drawFont, Brushes.Black, columnWidth.Left + 52, columnWidth.Bottom + 10, drawFormat);
            graphics.DrawString("2", drawFont, Brushes.Black, columnWidth.Left + 52 + 68, columnWidth.Bottom + 10, drawFormat);
            graphics.DrawString("3", drawFont, Brushes.Black, columnWidth.Left + 52 + 68 + 68, columnWidth.Bottom + 10, drawFormat);
            graphics.DrawString("4", drawFont, Brushes.Black, columnWidth.Left + 52 + 68 + 68 + 68, columnWidth.Bottom + 10, drawFormat);
            graphics.DrawString("5", drawFont, Brushes.Black, columnWidth.Left + 52 + 68 + 68 + 68 + 68, columnWidth.Bottom + 10, drawFormat);
            graphics.DrawString("6", drawFont, Brushes.Black, columnWidth.Left + 52 + 68 + 68 + 68 + 68 + 68, columnWidth.Bottom + 10, drawFormat);
            // With 3.14 as the angle factor, cos is about 0.5008 and sin about 0.8658.
            // Convert.ToInt16 rounds to the nearest integer, so the vertices become (-8,0),
            // (-4,-7), (4,-7), (8,0), (4,7), (-4,7), closed back at (-8,0): a hexagon of radius 8
            // around the origin.
            double q = 8;
            GraphicsPath graphicsPath = new GraphicsPath(new Point[] { new Point(Convert.ToInt16(-q), 0),new Point(Convert.ToInt16(-q * Math.Cos(60 * 3.14 / 180)), Convert.ToInt16(-q * Math.Sin(60 * 3.14 / 180))),
            new Point(Convert.ToInt16(q* Math.Cos(60 * 3.14 / 180)),Convert.ToInt16( -q* Math.Sin(60 * 3.14 / 180))),new Point(Convert.ToInt16(q), 0),
            new Point(Convert.ToInt16(q * Math.Cos(60 * 3.14 / 180)), Convert.ToInt16(q * Math.Sin(60 * 3.14 / 180))),new Point(Convert.ToInt16(-q * Math.Cos(60 * 3.14 / 180)), Convert.ToInt16( q * Math.Sin(60 * 3.14 / 180))), new Point(Convert.ToInt16(-q), 0) }, new byte[] { 0, 1, 1, 1, 1, 1, 1 });

            // The first hexagon is centred at (57, 66), around the node number "1" drawn from y
            // 60. Each 68-px step reaches the next number, giving six hexagons.
            graphics.TranslateTransform(57, 66);
            graphics.DrawPath(greenPen, graphicsPath);
            graphics.TranslateTransform(68, 0);
            graphics.DrawPath(greenPen, graphicsPath);
            graphics.TranslateTransform(68, 0);
            graphics.DrawPath(greenPen, graphicsPath);
            graphics.TranslateTransform(68, 0);
            graphics.DrawPath(greenPen, graphicsPath);
            graphics.TranslateTransform(68, 0);
            graphics.DrawPath(greenPen, graphicsPath);
            graphics.TranslateTransform(68, 0);
            graphics.DrawPath(greenPen, graphicsPath);
            // The bitmap outlives the disposed Graphics and is handed to the caller.
            graphics.Dispose();
            greenPen.Dispose();
            greenPen2.Dispose();
            greenPen3.Dispose();
            bluePen3.Dispose();
            drawFont.Dispose();
            lightBlueBrush.Dispose();
            lightGreenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();
            blackBrush.Dispose();
            return image;
        }
        /// <summary>
        /// Draws the same elevation as Graph6 with four spans of 85 px: 40 + 4 x 85 + 40 = 420. It
        /// has five supports, four span labels with circles and node numbers 1 to 5.
        /// </summary>
        public Image Graph6_5()
        {
            int b = 42; //base
            Image image = new Bitmap(430, 75, PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(image);
            graphics.Clear(Color.WhiteSmoke);
            Pen greenPen = new Pen(Color.Black, 1);
            Pen greenPen2 = new Pen(Color.Black, 2);
            Pen greenPen3 = new Pen(Color.Black, 3);
            Pen bluePen3 = new Pen(Color.Blue, 3);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush sienaBrush = new SolidBrush(Color.SandyBrown);
            Rectangle columnWidth = new Rectangle(5, b, 420, 8);//width
            Rectangle ellipse = new Rectangle(0, 0, 14, 14);
            graphics.FillRectangle(sienaBrush, columnWidth);
            graphics.DrawRectangle(greenPen, columnWidth);
            GraphicsPath pathTriangle = new GraphicsPath(new Point[]{new Point(29, b -7), new Point(35, b),
            new Point(41, b -7),new Point(29, b -7)}, new byte[] { 0, 1, 1, 1 });
            // This uses the same rotate-then-shift mapping as Graph6, (x, y) to (81 - x, 92 - y).
            // Each later -85 shift moves a support 85 px right, so the apexes fall at x 46, 131,
            // 216, 301 and 386.
            graphics.TranslateTransform(81, b + 50);
            graphics.RotateTransform(180f);
            graphics.DrawPath(greenPen, pathTriangle);
            graphics.TranslateTransform(-85, 0);
            graphics.DrawPath(greenPen, pathTriangle);
            graphics.TranslateTransform(-85, 0);
            graphics.DrawPath(greenPen, pathTriangle);
            graphics.TranslateTransform(-85, 0);
            graphics.DrawPath(greenPen, pathTriangle);
            graphics.TranslateTransform(-85, 0);
            graphics.DrawPath(greenPen, pathTriangle);
            graphics.ResetTransform();
            // Extension lines sit at the member ends and at 40 + 85k: x 5, 45, 130, 215, 300, 385
            // and 425.
            graphics.DrawLine(greenPen, columnWidth.Left, columnWidth.Top - 10, columnWidth.Left, columnWidth.Top - 30);
            graphics.DrawLine(greenPen, columnWidth.Left + 40, columnWidth.Top - 10, columnWidth.Left + 40, columnWidth.Top - 30);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 + 85, columnWidth.Top - 10, columnWidth.Left + 40 + 85, columnWidth.Top - 30);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 + 85 + 85, columnWidth.Top - 10, columnWidth.Left + 40 + 85 + 85, columnWidth.Top - 30);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 + 85 + 85 + 85, columnWidth.Top - 10, columnWidth.Left + 40 + 85 + 85 + 85, columnWidth.Top - 30);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 + 85 + 85 + 85 + 85, columnWidth.Top - 10, columnWidth.Left + 40 + 85 + 85 + 85 + 85, columnWidth.Top - 30);
            graphics.DrawLine(greenPen, columnWidth.Right, columnWidth.Top - 10, columnWidth.Right, columnWidth.Top - 30);
            graphics.DrawLine(greenPen, columnWidth.Left - 5, columnWidth.Top - 25, columnWidth.Right + 5, columnWidth.Top - 25);
            graphics.DrawLine(greenPen, columnWidth.Left - 3, columnWidth.Top - 25 + 3, columnWidth.Left + 3, columnWidth.Top - 25 - 3);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 - 3, columnWidth.Top - 25 + 3, columnWidth.Left + 40 + 3, columnWidth.Top - 25 - 3);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 + 85 - 3, columnWidth.Top - 25 + 3, columnWidth.Left + 40 + 85 + 3, columnWidth.Top - 25 - 3);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 + 85 + 85 - 3, columnWidth.Top - 25 + 3, columnWidth.Left + 40 + 85 + 85 + 3, columnWidth.Top - 25 - 3);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 + 85 + 85 + 85 - 3, columnWidth.Top - 25 + 3, columnWidth.Left + 40 + 85 + 85 + 85 + 3, columnWidth.Top - 25 - 3);
            graphics.DrawLine(greenPen, columnWidth.Left + 40 + 85 + 85 + 85 + 85 - 3, columnWidth.Top - 25 + 3, columnWidth.Left + 40 + 85 + 85 + 85 + 85 + 3, columnWidth.Top - 25 - 3);
            graphics.DrawLine(greenPen, columnWidth.Right - 3, columnWidth.Top - 25 + 3, columnWidth.Right + 3, columnWidth.Top - 25 - 3);
            // Span labels are centred at 45 + 41 = 86 and step 85, while the overhang labels stay
            // 20 px inside each end.
            graphics.DrawString("L Cant", drawFont, Brushes.Black, columnWidth.Left + 20, 2, drawFormat);
            graphics.DrawString("Span  1", drawFont, Brushes.Black, columnWidth.Left + 40 + 41, 2, drawFormat);
            graphics.DrawString("Span  2", drawFont, Brushes.Black, columnWidth.Left + 40 + 41 + 85, 2, drawFormat);
            graphics.DrawString("Span  3", drawFont, Brushes.Black, columnWidth.Left + 40 + 41 + 85 + 85, 2, drawFormat);
            graphics.DrawString("Span  4", drawFont, Brushes.Black, columnWidth.Left + 40 + 41 + 85 + 85 + 85, 2, drawFormat);
            graphics.DrawString("R Cant", drawFont, Brushes.Black, columnWidth.Right - 20, 2, drawFormat);
            // Four circles start at x 95..109 and step 85, one beside each span label.
            graphics.TranslateTransform(95, 1);
            graphics.DrawEllipse(greenPen, ellipse);
            graphics.TranslateTransform(85, 0);
            graphics.DrawEllipse(greenPen, ellipse);
            graphics.TranslateTransform(85, 0);
            graphics.DrawEllipse(greenPen, ellipse);
            graphics.TranslateTransform(85, 0);
            graphics.DrawEllipse(greenPen, ellipse);
            graphics.ResetTransform();
            // Node numbers are centred at x 57, 142, 227, 312 and 397, 10 px below the member.
            graphics.DrawString("1", drawFont, Brushes.Black, columnWidth.Left + 52, columnWidth.Bottom + 10, drawFormat);
            graphics.DrawString("2", drawFont, Brushes.Black, columnWidth.Left + 52 + 85, columnWidth.Bottom + 10, drawFormat);
            graphics.DrawString("3", drawFont, Brushes.Black, columnWidth.Left + 52 + 85 + 85, columnWidth.Bottom + 10, drawFormat);
            graphics.DrawString("4", drawFont, Brushes.Black, columnWidth.Left + 52 + 85 + 85 + 85, columnWidth.Bottom + 10, drawFormat);
            graphics.DrawString("5", drawFont, Brushes.Black, columnWidth.Left + 52 + 85 + 85 + 85 + 85, columnWidth.Bottom + 10, drawFormat);
            // Gives the same rounded radius-8 hexagon as Graph6, with vertices (-8,0), (-4,-7),
            // (4,-7), (8,0), (4,7), (-4,7).
            double q = 8;
            GraphicsPath graphicsPath = new GraphicsPath(new Point[] { new Point(Convert.ToInt16(-q), 0),new Point(Convert.ToInt16(-q * Math.Cos(60 * 3.14 / 180)), Convert.ToInt16(-q * Math.Sin(60 * 3.14 / 180))),
            new Point(Convert.ToInt16(q* Math.Cos(60 * 3.14 / 180)),Convert.ToInt16( -q* Math.Sin(60 * 3.14 / 180))),new Point(Convert.ToInt16(q), 0),
            new Point(Convert.ToInt16(q * Math.Cos(60 * 3.14 / 180)), Convert.ToInt16(q * Math.Sin(60 * 3.14 / 180))),new Point(Convert.ToInt16(-q * Math.Cos(60 * 3.14 / 180)), Convert.ToInt16( q * Math.Sin(60 * 3.14 / 180))), new Point(Convert.ToInt16(-q), 0) }, new byte[] { 0, 1, 1, 1, 1, 1, 1 });
            // Five hexagons centred on y 66 step 85 px from x 57, each enclosing one node number.
            graphics.TranslateTransform(57, 66);
            graphics.DrawPath(greenPen, graphicsPath);
            graphics.TranslateTransform(85, 0);
            graphics.DrawPath(greenPen, graphicsPath);
            graphics.TranslateTransform(85, 0);
            graphics.DrawPath(greenPen, graphicsPath);
            graphics.TranslateTransform(85, 0);
            graphics.DrawPath(greenPen, graphicsPath);
            graphics.TranslateTransform(85, 0);
            graphics.DrawPath(greenPen, graphicsPath);
            // Resetting returns the Graphics to identity before it is disposed.
            graphics.ResetTransform();
            graphics.Dispose();
            greenPen.Dispose();
            greenPen2.Dispose();
            greenPen3.Dispose();
            bluePen3.Dispose();
            drawFont.Dispose();
            lightBlueBrush.Dispose();
            lightGreenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();
            blackBrush.Dispose();
            return image;
        }
    }
}
