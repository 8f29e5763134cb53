/*
 * Builds small fixed-size diagrams as bitmaps with System.Drawing: three beam elevations with two,
 * three or four triangular supports under a sandy-brown beam, one beam with a shaded block resting
 * on it, and three tiny marker icons (one circle and two hexagons). Each public method stands
 * alone and shares no state with the others. It creates its own bitmap, Graphics, pens, brushes
 * and font, draws in absolute pixel coordinates, disposes the Graphics and pens, and returns the
 * bitmap, which the caller then owns. Repeated shapes are drawn by defining one path near the
 * origin and shifting the Graphics transform between draws, so each such group must end with
 * ResetTransform before absolute coordinates are used again. In the beam elevations, circles sit
 * at the right end of the span labels and hexagons frame the numbers printed under the supports,
 * using the same shapes as the stand-alone icons.
 */
using System;
using System.Drawing;

namespace BeamManager.Services {
    public partial class GraphServices {
        /// <summary>
        /// Draws a 430×75 elevation with four supports at x 46, 159, 272 and 385, evenly spaced 113
        /// px apart. Between them are an end zone on each side and three equal spans. A dimension
        /// line across the top has a tick at each support and beam end, and the supports are
        /// numbered 1–4 below the beam inside hexagons.
        /// </summary>
        public Image Graph6_4() {
            // Y of the beam's top edge. The triangle apexes and the dimension line are placed
            // relative to it, while the text, circle and hexagon positions use fixed numbers or
            // Rect1 edges.
            int _base = 42;
            // A 24-bit format has no alpha channel, so Clear paints every pixel opaque WhiteSmoke
            // and the result looks the same on any background.
            Image i1 = new Bitmap(430, 75, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(i1);
            graph.Clear(Color.WhiteSmoke);
            Pen blackPen = new Pen(Color.Black, 1);
            Pen blackPenW2 = new Pen(Color.Black, 2);
            Pen blackPenW3 = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            SolidBrush lightblue = new SolidBrush(Color.LightBlue);
            SolidBrush lightgreen = new SolidBrush(Color.LightGreen);
            SolidBrush solidWhite = new SolidBrush(Color.White);
            SolidBrush solidBlack = new SolidBrush(Color.Black);
            SolidBrush solidRed = new SolidBrush(Color.Red);
            SolidBrush beam = new SolidBrush(Color.SandyBrown);
            // The beam bar covers x 5 to 425 and y 42 to 50. Its Left, Right, Top and Bottom are
            // used below to anchor the ticks and labels.
            Rectangle Rect1 = new Rectangle(5, _base, 420, 8);
            // The 14×14 bounds for each span circle are set at the origin; the transform moves
            // them into place. With a 1 px pen, each circle covers 15 px.
            Rectangle rect = new Rectangle(0, 0, 14, 14);

            graph.FillRectangle(beam, Rect1);
            graph.DrawRectangle(blackPen, Rect1);

            // The triangle is defined above the beam, pointing down, with its apex at (35, 42).
            // The 180° rotation below turns it into an upward-pointing support under the beam. The
            // fourth point repeats the first so the outline closes.
            var point1 = new Point[4];
            point1[0] = new Point(28 + 1, _base - 7);
            point1[1] = new Point(34 + 1, _base);
            point1[2] = new Point(40 + 1, _base - 7);
            point1[3] = new Point(28 + 1, _base - 7);

            // One Start followed by Line entries makes a single open figure of straight segments.
            // Because the last point equals the first, it still draws as a closed triangle.
            byte[] types = new byte[4];
            types[0] = (byte)System.Drawing.Drawing2D.PathPointType.Start;
            types[1] = (byte)System.Drawing.Drawing2D.PathPointType.Line;
            types[2] = (byte)System.Drawing.Drawing2D.PathPointType.Line;
            types[3] = (byte)System.Drawing.Drawing2D.PathPointType.Line;
            // Create a GraphicsPath object.
            var path = new System.Drawing.Drawing2D.GraphicsPath(point1, types);

            // Each point (x, y) maps to (81 − x, 92 − y). For example, the apex (35, 42) lands at
            // (46, 50), the bottom of the beam, and the base corners land at y 57. This puts the
            // first support under the tick at x 45.
            graph.TranslateTransform(5 + 75 + 1, _base + 50);
            graph.RotateTransform((float)180);
            graph.DrawPath(blackPen, path);
            // Translations are applied in the already rotated frame, so −113 moves the next
            // triangle 113 px to the right on the bitmap. This puts the apexes at 159, 272 and
            // 385, matching the tick spacing below.
            graph.TranslateTransform(-113, 0);
            graph.DrawPath(blackPen, path);
            graph.TranslateTransform(-113, 0);
            graph.DrawPath(blackPen, path);
            graph.TranslateTransform(-113, 0);
            graph.DrawPath(blackPen, path);
            // Resets the transform; otherwise the rotation would still be active and the
            // absolute-coordinate ticks and text below would be drawn upside down and off the
            // bitmap.
            graph.ResetTransform();


            // Vertical ticks run from y 32 up to 12 at x 5, 45, 158, 271, 384 and 425. That is
            // both beam ends plus the four support positions, each 1 px left of the apexes drawn
            // above.
            graph.DrawLine(blackPen, Rect1.Left, Rect1.Top - 10, Rect1.Left, Rect1.Top - 30);
            graph.DrawLine(blackPen, Rect1.Left + 40, Rect1.Top - 10, Rect1.Left + 40, Rect1.Top - 30);
            graph.DrawLine(blackPen, Rect1.Left + 40 + 113, Rect1.Top - 10, Rect1.Left + 40 + 113, Rect1.Top - 30);
            graph.DrawLine(blackPen, Rect1.Left + 40 + 113 + 113, Rect1.Top - 10, Rect1.Left + 40 + 113 + 113, Rect1.Top - 30);
            graph.DrawLine(blackPen, Rect1.Left + 40 + 113 + 113 + 113, Rect1.Top - 10, Rect1.Left + 40 + 113 + 113 + 113, Rect1.Top - 30);
            graph.DrawLine(blackPen, Rect1.Right, Rect1.Top - 10, Rect1.Right, Rect1.Top - 30);

            // The horizontal dimension line at y 17 extends 5 px past each beam end, from x 0 to
            // 430, so the end ticks cross it.
            graph.DrawLine(blackPen, Rect1.Left - 5, Rect1.Top - 25, Rect1.Right + 5, Rect1.Top - 25);

            // A short 45° slash, 6 px wide and centred on each tick where it crosses the line at y
            // 17, runs from lower left to upper right.
            graph.DrawLine(blackPen, Rect1.Left - 3, Rect1.Top - 25 + 3, Rect1.Left + 3, Rect1.Top - 25 - 3);
            graph.DrawLine(blackPen, Rect1.Left + 40 - 3, Rect1.Top - 25 + 3, Rect1.Left + 40 + 3, Rect1.Top - 25 - 3);
            graph.DrawLine(blackPen, Rect1.Left + 40 + 113 - 3, Rect1.Top - 25 + 3, Rect1.Left + 40 + 113 + 3, Rect1.Top - 25 - 3);
            graph.DrawLine(blackPen, Rect1.Left + 40 + 113 + 113 - 3, Rect1.Top - 25 + 3, Rect1.Left + 40 + 113 + 113 + 3, Rect1.Top - 25 - 3);
            graph.DrawLine(blackPen, Rect1.Left + 40 + 113 + 113 + 113 - 3, Rect1.Top - 25 + 3, Rect1.Left + 40 + 113 + 113 + 113 + 3, Rect1.Top - 25 - 3);
            graph.DrawLine(blackPen, Rect1.Right - 3, Rect1.Top - 25 + 3, Rect1.Right + 3, Rect1.Top - 25 - 3);



            // With centred alignment, the X is the text's midpoint. Each span label sits at its
            // span's left tick plus 52 (97, 210, 323), and each end label sits 20 px inside its
            // beam end.
            graph.DrawString("L Cant", drawFont, Brushes.Black, Rect1.Left + 20, 2, strFormat);
            graph.DrawString("Span  1", drawFont, Brushes.Black, Rect1.Left + 40 + 52, 2, strFormat);
            graph.DrawString("Span  2", drawFont, Brushes.Black, Rect1.Left + 40 + 52 + 113, 2, strFormat);
            graph.DrawString("Span  3", drawFont, Brushes.Black, Rect1.Left + 40 + 52 + 113 + 113, 2, strFormat);
            graph.DrawString("R Cant", drawFont, Brushes.Black, Rect1.Right - 20, 2, strFormat);

            // Circles are placed at x 106–120, 219–233 and 332–346, y 1–15. Each is 113 px from
            // the last, and each sits at the right end of its centred span label.
            graph.TranslateTransform(40 + 52 + 9 + 5, 1);
            graph.DrawEllipse(blackPen, rect);
            graph.TranslateTransform(113, 0);
            graph.DrawEllipse(blackPen, rect);
            graph.TranslateTransform(113, 0);
            graph.DrawEllipse(blackPen, rect);
            graph.ResetTransform();

            // Support numbers are centred at x 57, 170, 283 and 396, 11 px right of each apex,
            // with their tops at y 60, just below the triangles.
            graph.DrawString("1", drawFont, Brushes.Black, Rect1.Left + 40 + 12, Rect1.Bottom + 10, strFormat);
            graph.DrawString("2", drawFont, Brushes.Black, Rect1.Left + 40 + 12 + 113, Rect1.Bottom + 10, strFormat);
            graph.DrawString("3", drawFont, Brushes.Black, Rect1.Left + 40 + 12 + 113 + 113, Rect1.Bottom + 10, strFormat);
            graph.DrawString("4", drawFont, Brushes.Black, Rect1.Left + 40 + 12 + 113 + 113 + 113, Rect1.Bottom + 10, strFormat);



            // The six vertices of a hexagon with radius 8 lie 60° apart around the origin. The
            // ratio 3.14/180 turns the angle into radians. Cos gives about 0.5005 → 4 after
            // Convert.ToInt16 rounds, and sin gives about 0.866 → 6.93 → 7. The outline is (−8,0),
            // (−4,−7), (4,−7), (8,0), (4,7), (−4,7), 16 px wide and 14 px tall, and it closes back
            // on the first point.
            Double r = 8;
            var roller1 = new Point[7];
            roller1[0] = new Point(Convert.ToInt16(-r), 0);
            roller1[1] = new Point(Convert.ToInt16(-r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(-r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[2] = new Point(Convert.ToInt16(r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(-r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[3] = new Point(Convert.ToInt16(r), 0);
            roller1[4] = new Point(Convert.ToInt16(r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[5] = new Point(Convert.ToInt16(-r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[6] = new Point(Convert.ToInt16(-r), 0);

            // As with the triangle, one Start followed by six Lines yields a single figure. The
            // repeated seventh point closes the outline.
            byte[] types2 = new byte[7];
            types2[0] = (byte)System.Drawing.Drawing2D.PathPointType.Start;
            for (int i = 1; i < 7; i++) { types2[i] = (byte)System.Drawing.Drawing2D.PathPointType.Line; }

            // Create a GraphicsPath object.
            var path2 = new System.Drawing.Drawing2D.GraphicsPath(roller1, types2);

            // The first hexagon is centred at (57, 66) and the next at 170, 283 and 396. Each
            // covers y 59 to 73, so it frames the support number drawn above with its top at y 60.
            graph.TranslateTransform(40 + 12 + 5, 50 + 16);
            graph.DrawPath(blackPen, path2);
            graph.TranslateTransform(113, 0);
            graph.DrawPath(blackPen, path2);
            graph.TranslateTransform(113, 0);
            graph.DrawPath(blackPen, path2);
            graph.TranslateTransform(113, 0);
            graph.DrawPath(blackPen, path2);
            graph.ResetTransform();

            // Call Dispose on your pen.
            graph.Dispose();
            // The Graphics is disposed first, then the pens and font. The bitmap itself is left
            // open because it is returned, so disposing of it is up to the caller.
            blackPen.Dispose();
            blackPenW2.Dispose();
            blackPenW3.Dispose();
            bluePen.Dispose();
            drawFont.Dispose();
            lightblue.Dispose();
            lightgreen.Dispose();
            solidWhite.Dispose();
            solidRed.Dispose();
            solidBlack.Dispose();

            // The returned image holds the finished drawing; nothing is drawn on it after this
            // point.
            return i1;
        }
        /// <summary>
        /// Same layout as the four-support version, but with three supports 160 px apart at x 55,
        /// 215 and 375. This gives two equal spans between the end zones, and the supports are
        /// numbered 1–3.
        /// </summary>
        public Image Graph6_3() {
            int _base = 42;
            Image i1 = new Bitmap(430, 75, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(i1);
            graph.Clear(Color.WhiteSmoke);
            Pen blackPen = new Pen(Color.Black, 1);
            Pen blackPenW2 = new Pen(Color.Black, 2);
            Pen blackPenW3 = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            SolidBrush lightblue = new SolidBrush(Color.LightBlue);
            SolidBrush lightgreen = new SolidBrush(Color.LightGreen);
            SolidBrush solidWhite = new SolidBrush(Color.White);
            SolidBrush solidBlack = new SolidBrush(Color.Black);
            SolidBrush solidRed = new SolidBrush(Color.Red);
            SolidBrush beam = new SolidBrush(Color.SandyBrown);
            Rectangle Rect1 = new Rectangle(5, _base, 420, 8);
            Rectangle rect = new Rectangle(0, 0, 14, 14);

            graph.FillRectangle(beam, Rect1);
            graph.DrawRectangle(blackPen, Rect1);

            var point1 = new Point[4];
            point1[0] = new Point(28 + 1, _base - 7);
            point1[1] = new Point(34 + 1, _base);
            point1[2] = new Point(40 + 1, _base - 7);
            point1[3] = new Point(28 + 1, _base - 7);

            byte[] types = new byte[4];
            types[0] = (byte)System.Drawing.Drawing2D.PathPointType.Start;
            types[1] = (byte)System.Drawing.Drawing2D.PathPointType.Line;
            types[2] = (byte)System.Drawing.Drawing2D.PathPointType.Line;
            types[3] = (byte)System.Drawing.Drawing2D.PathPointType.Line;
            // Create a GraphicsPath object.
            var path = new System.Drawing.Drawing2D.GraphicsPath(point1, types);

            // Maps (x, y) to (90 − x, 92 − y), so the first apex (35, 42) lands at (55, 50), under
            // the tick at Left + 50.
            graph.TranslateTransform(5 + 84 + 1, _base + 50);
            graph.RotateTransform((float)180);
            graph.DrawPath(blackPen, path);
            // In the rotated frame −160 moves right on the bitmap, putting the next apexes at 215
            // and 375.
            graph.TranslateTransform(-160, 0);
            graph.DrawPath(blackPen, path);
            graph.TranslateTransform(-160, 0);
            graph.DrawPath(blackPen, path);
            graph.ResetTransform();


            // Ticks at x 5, 55, 215, 375 and 425 mark the beam ends and the three supports. The
            // slashes below repeat these positions.
            graph.DrawLine(blackPen, Rect1.Left, Rect1.Top - 10, Rect1.Left, Rect1.Top - 30);
            graph.DrawLine(blackPen, Rect1.Left + 50, Rect1.Top - 10, Rect1.Left + 50, Rect1.Top - 30);
            graph.DrawLine(blackPen, Rect1.Left + 50 + 160, Rect1.Top - 10, Rect1.Left + 50 + 160, Rect1.Top - 30);
            graph.DrawLine(blackPen, Rect1.Left + 50 + 160 + 160, Rect1.Top - 10, Rect1.Left + 50 + 160 + 160, Rect1.Top - 30);
            graph.DrawLine(blackPen, Rect1.Right, Rect1.Top - 10, Rect1.Right, Rect1.Top - 30);

            graph.DrawLine(blackPen, Rect1.Left - 5, Rect1.Top - 25, Rect1.Right + 5, Rect1.Top - 25);

            graph.DrawLine(blackPen, Rect1.Left - 3, Rect1.Top - 25 + 3, Rect1.Left + 3, Rect1.Top - 25 - 3);
            graph.DrawLine(blackPen, Rect1.Left + 50 - 3, Rect1.Top - 25 + 3, Rect1.Left + 50 + 3, Rect1.Top - 25 - 3);
            graph.DrawLine(blackPen, Rect1.Left + 50 + 160 - 3, Rect1.Top - 25 + 3, Rect1.Left + 50 + 160 + 3, Rect1.Top - 25 - 3);
            graph.DrawLine(blackPen, Rect1.Left + 50 + 160 + 160 - 3, Rect1.Top - 25 + 3, Rect1.Left + 50 + 160 + 160 + 3, Rect1.Top - 25 - 3);
            graph.DrawLine(blackPen, Rect1.Right - 3, Rect1.Top - 25 + 3, Rect1.Right + 3, Rect1.Top - 25 - 3);



            // Centred labels: the end labels sit 25 px inside each beam end (30 and 400), and the
            // span labels at 131 and 291 sit just left of each span's midpoint (135 and 295).
            graph.DrawString("L Cant", drawFont, Brushes.Black, Rect1.Left +25, 2, strFormat);
            graph.DrawString("Span  1", drawFont, Brushes.Black, Rect1.Left + 60 + 66, 2, strFormat);
            graph.DrawString("Span  2", drawFont, Brushes.Black, Rect1.Left + 60 + 66 + 160, 2, strFormat);
            graph.DrawString("R Cant", drawFont, Brushes.Black, Rect1.Right - 25, 2, strFormat);

            // The circles cover x 140–154 and 300–314, at the right end of each span label.
            graph.TranslateTransform(60 + 80, 1);
            graph.DrawEllipse(blackPen, rect);
            graph.TranslateTransform(160, 0);
            graph.DrawEllipse(blackPen, rect);
            graph.ResetTransform();

            // Support numbers are centred at x 67, 227 and 387, 12 px right of each apex, matching
            // the hexagon centres below.
            graph.DrawString("1", drawFont, Brushes.Black, Rect1.Left + 62, Rect1.Bottom + 10, strFormat);
            graph.DrawString("2", drawFont, Brushes.Black, Rect1.Left + 62 + 160, Rect1.Bottom + 10, strFormat);
            graph.DrawString("3", drawFont, Brushes.Black, Rect1.Left + 62 + 160 + 160, Rect1.Bottom + 10, strFormat);



            Double r = 8;
            var roller1 = new Point[7];
            roller1[0] = new Point(Convert.ToInt16(-r), 0);
            roller1[1] = new Point(Convert.ToInt16(-r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(-r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[2] = new Point(Convert.ToInt16(r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(-r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[3] = new Point(Convert.ToInt16(r), 0);
            roller1[4] = new Point(Convert.ToInt16(r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[5] = new Point(Convert.ToInt16(-r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[6] = new Point(Convert.ToInt16(-r), 0);

            byte[] types2 = new byte[7];
            types2[0] = (byte)System.Drawing.Drawing2D.PathPointType.Start;
            for (int i = 1; i < 7; i++) { types2[i] = (byte)System.Drawing.Drawing2D.PathPointType.Line; }

            // Create a GraphicsPath object.
            var path2 = new System.Drawing.Drawing2D.GraphicsPath(roller1, types2);

            // Hexagons are centred at (67, 66), (227, 66) and (387, 66), each framing one support
            // number.
            graph.TranslateTransform(50 + 12 + 5, 50 + 16);
            graph.DrawPath(blackPen, path2);
            graph.TranslateTransform(160, 0);
            graph.DrawPath(blackPen, path2);
            graph.TranslateTransform(160, 0);
            graph.DrawPath(blackPen, path2);
            graph.ResetTransform();

            // Call Dispose on your pen.
            graph.Dispose();
            blackPen.Dispose();
            blackPenW2.Dispose();
            blackPenW3.Dispose();
            bluePen.Dispose();
            drawFont.Dispose();
            lightblue.Dispose();
            lightgreen.Dispose();
            solidWhite.Dispose();
            solidRed.Dispose();
            solidBlack.Dispose();
            return i1;
        }
        /// <summary>
        /// Two supports, at x 65 and 365, leave a single 300 px span between the two end zones. The
        /// supports are numbered 1 and 2, and one circle marks the span label.
        /// </summary>
        public Image Graph6_2() {
            int _base = 42;
            Image i1 = new Bitmap(430, 75, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(i1);
            graph.Clear(Color.WhiteSmoke);
            Pen blackPen = new Pen(Color.Black, 1);
            Pen blackPenW2 = new Pen(Color.Black, 2);
            Pen blackPenW3 = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;
            SolidBrush lightblue = new SolidBrush(Color.LightBlue);
            SolidBrush lightgreen = new SolidBrush(Color.LightGreen);
            SolidBrush solidWhite = new SolidBrush(Color.White);
            SolidBrush solidBlack = new SolidBrush(Color.Black);
            SolidBrush solidRed = new SolidBrush(Color.Red);
            SolidBrush beam = new SolidBrush(Color.SandyBrown);
            Rectangle Rect1 = new Rectangle(5, _base, 420, 8);
            Rectangle rect = new Rectangle(0, 0, 14, 14);

            graph.FillRectangle(beam, Rect1);
            graph.DrawRectangle(blackPen, Rect1);

            var point1 = new Point[4];
            point1[0] = new Point(28 + 1, _base - 7);
            point1[1] = new Point(34 + 1, _base);
            point1[2] = new Point(40 + 1, _base - 7);
            point1[3] = new Point(28 + 1, _base - 7);

            byte[] types = new byte[4];
            types[0] = (byte)System.Drawing.Drawing2D.PathPointType.Start;
            types[1] = (byte)System.Drawing.Drawing2D.PathPointType.Line;
            types[2] = (byte)System.Drawing.Drawing2D.PathPointType.Line;
            types[3] = (byte)System.Drawing.Drawing2D.PathPointType.Line;
            // Create a GraphicsPath object.
            var path = new System.Drawing.Drawing2D.GraphicsPath(point1, types);

            // Maps (x, y) to (100 − x, 92 − y), placing the first apex at (65, 50) under the tick
            // at Left + 60. The next shift of −300 in the rotated frame moves the second apex to
            // 365.
            graph.TranslateTransform(5 + 94 + 1, _base + 50);
            graph.RotateTransform((float)180);
            graph.DrawPath(blackPen, path);
            graph.TranslateTransform(-300, 0);
            graph.DrawPath(blackPen, path);
            graph.ResetTransform();


            // Four ticks at x 5, 65, 365 and 425 mark the beam ends and the two supports.
            graph.DrawLine(blackPen, Rect1.Left, Rect1.Top - 10, Rect1.Left, Rect1.Top - 30);
            graph.DrawLine(blackPen, Rect1.Left + 60, Rect1.Top - 10, Rect1.Left + 60, Rect1.Top - 30);
            graph.DrawLine(blackPen, Rect1.Left + 60 + 300, Rect1.Top - 10, Rect1.Left + 60 + 300, Rect1.Top - 30);
            graph.DrawLine(blackPen, Rect1.Right, Rect1.Top - 10, Rect1.Right, Rect1.Top - 30);

            graph.DrawLine(blackPen, Rect1.Left - 5, Rect1.Top - 25, Rect1.Right + 5, Rect1.Top - 25);

            graph.DrawLine(blackPen, Rect1.Left - 3, Rect1.Top - 25 + 3, Rect1.Left + 3, Rect1.Top - 25 - 3);
            graph.DrawLine(blackPen, Rect1.Left + 60 - 3, Rect1.Top - 25 + 3, Rect1.Left + 60 + 3, Rect1.Top - 25 - 3);
            graph.DrawLine(blackPen, Rect1.Left + 60 + 300 - 3, Rect1.Top - 25 + 3, Rect1.Left + 60 + 300 + 3, Rect1.Top - 25 - 3);
            graph.DrawLine(blackPen, Rect1.Right - 3, Rect1.Top - 25 + 3, Rect1.Right + 3, Rect1.Top - 25 - 3);

            // The end labels are centred 30 px inside the beam ends, and "Span  1" is centred at x
            // 215, the midpoint of the 65–365 span.
            graph.DrawString("L Cant", drawFont, Brushes.Black, Rect1.Left + 30, 2, strFormat);
            graph.DrawString("Span  1", drawFont, Brushes.Black, Rect1.Left + 70 + 140, 2, strFormat);
            graph.DrawString("R Cant", drawFont, Brushes.Black, Rect1.Right - 30, 2, strFormat);

            // The translation works out to 224, so the single circle covers x 224–238, at the
            // right end of the centred span label.
            graph.TranslateTransform(60 +84 + 80, 1);
            graph.DrawEllipse(blackPen, rect);
            graph.ResetTransform();

            // The numbers are centred at x 77 and 377, 12 px right of each apex, where the
            // hexagons below are centred.
            graph.DrawString("1", drawFont, Brushes.Black, Rect1.Left + 72, Rect1.Bottom + 10, strFormat);
            graph.DrawString("2", drawFont, Brushes.Black, Rect1.Left + 72 + 300, Rect1.Bottom + 10, strFormat);

            Double r = 8;
            var roller1 = new Point[7];
            roller1[0] = new Point(Convert.ToInt16(-r),0);
            roller1[1] = new Point(Convert.ToInt16(-r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(-r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[2] = new Point(Convert.ToInt16(r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(-r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[3] = new Point(Convert.ToInt16(r), 0);
            roller1[4] = new Point(Convert.ToInt16(r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[5] = new Point(Convert.ToInt16(-r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[6] = new Point(Convert.ToInt16(-r), 0);

            byte[] types2 = new byte[7];
            types2[0] = (byte)System.Drawing.Drawing2D.PathPointType.Start;
            for (int i = 1; i < 7; i++) { types2[i] = (byte)System.Drawing.Drawing2D.PathPointType.Line; }

            // Create a GraphicsPath object.
            var path2 = new System.Drawing.Drawing2D.GraphicsPath(roller1, types2);

            // Centres the hexagons at (77, 66) and (377, 66) around the two support numbers.
            graph.TranslateTransform(12 + 65, 50 + 16);
            graph.DrawPath(blackPen, path2);
            graph.TranslateTransform(300, 0);
            graph.DrawPath(blackPen, path2);
            graph.ResetTransform();

            // Call Dispose on your pen.
            graph.Dispose();
            blackPen.Dispose();
            blackPenW2.Dispose();
            blackPenW3.Dispose();
            bluePen.Dispose();
            drawFont.Dispose();
            lightblue.Dispose();
            lightgreen.Dispose();
            solidWhite.Dispose();
            solidRed.Dispose();
            solidBlack.Dispose();
            return i1;
        }
        /// <summary>
        /// Returns a 15×15 white icon holding the same 14×14 circle outline used for the span
        /// markers.
        /// </summary>
        public Image Graph6a() {
            Image i1 = new Bitmap(15, 15, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(i1);
            graph.Clear(Color.White);

            Pen blackPen = new Pen(Color.Black, 1);
            Pen blackPenW2 = new Pen(Color.Black, 2);
            Pen blackPenW3 = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            // A 1 px pen on 14×14 bounds touches pixels 0 through 14, which exactly fills the 15
            // px bitmap.
            Rectangle rect = new Rectangle(0, 0, 14, 14);

            graph.TranslateTransform(0,0);
            graph.DrawEllipse(blackPen, rect);
            graph.ResetTransform();
            // Call Dispose on your pen.
            graph.Dispose();
            blackPen.Dispose();
            blackPenW2.Dispose();
            blackPenW3.Dispose();
            bluePen.Dispose();
            drawFont.Dispose();
            return i1;
        }
        /// <summary>
        /// Returns a 17×17 white icon holding the hexagon outline used around support numbers,
        /// drawn with anti-aliasing.
        /// </summary>
        public Image Graph6b() {
            Image i1 = new Bitmap(17, 17, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(i1);
            graph.Clear(Color.White);
            Pen blackPen = new Pen(Color.Black, 1);
            Pen blackPenW2 = new Pen(Color.Black, 2);
            Pen blackPenW3 = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);
            Font drawFont = new Font("Microsoft Sans Serif", 8);

            // Anti-aliased edges make the slanted sides of the hexagon look smooth at this small
            // size. The other diagrams use the default settings.
            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            graph.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            Double r = 8;
            var roller1 = new Point[7];
            roller1[0] = new Point(Convert.ToInt16(-r), 0);
            roller1[1] = new Point(Convert.ToInt16(-r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(-r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[2] = new Point(Convert.ToInt16(r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(-r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[3] = new Point(Convert.ToInt16(r), 0);
            roller1[4] = new Point(Convert.ToInt16(r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[5] = new Point(Convert.ToInt16(-r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[6] = new Point(Convert.ToInt16(-r), 0);

            byte[] types2 = new byte[7];
            types2[0] = (byte)System.Drawing.Drawing2D.PathPointType.Start;
            for (int i = 1; i < 7; i++) { types2[i] = (byte)System.Drawing.Drawing2D.PathPointType.Line; }

            // Create a GraphicsPath object.
            var path2 = new System.Drawing.Drawing2D.GraphicsPath(roller1, types2);


            // The translation to (8, 8) comes from 8 and Convert.ToInt16(6.93 + 1), which rounds
            // 7.93 to 8. It places the hexagon at x 0–16 and y 1–15, inside the 17 px bitmap.
            graph.TranslateTransform(Convert.ToInt16(r), Convert.ToInt16(r * Math.Sin(60.0 * 3.14 / 180.0) + 1));
            graph.DrawPath(blackPen, path2);
            graph.ResetTransform();

            // Call Dispose on your pen.
            graph.Dispose();
            blackPen.Dispose();
            blackPenW2.Dispose();
            blackPenW3.Dispose();
            bluePen.Dispose();
            drawFont.Dispose();
            return i1;
        }
        /// <summary>
        /// Same 17×17 hexagon icon as the previous method, except the outline pen is dark red
        /// despite being named blackPen. Anti-aliasing is not enabled, so the edges are drawn
        /// without smoothing.
        /// </summary>
        public Image Graph6c() {
            Image i1 = new Bitmap(17, 17, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(i1);
            graph.Clear(Color.White);
            Pen blackPen = new Pen(Color.DarkRed, 1);
            Pen blackPenW2 = new Pen(Color.Black, 2);
            Pen blackPenW3 = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);
            Font drawFont = new Font("Microsoft Sans Serif", 8);

            Double r = 8;
            var roller1 = new Point[7];
            roller1[0] = new Point(Convert.ToInt16(-r), 0);
            roller1[1] = new Point(Convert.ToInt16(-r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(-r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[2] = new Point(Convert.ToInt16(r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(-r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[3] = new Point(Convert.ToInt16(r), 0);
            roller1[4] = new Point(Convert.ToInt16(r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[5] = new Point(Convert.ToInt16(-r * Math.Cos(60.0 * 3.14 / 180.0)), Convert.ToInt16(r * Math.Sin(60.0 * 3.14 / 180.0)));
            roller1[6] = new Point(Convert.ToInt16(-r), 0);

            byte[] types2 = new byte[7];
            types2[0] = (byte)System.Drawing.Drawing2D.PathPointType.Start;
            for (int i = 1; i < 7; i++) { types2[i] = (byte)System.Drawing.Drawing2D.PathPointType.Line; }

            // Create a GraphicsPath object.
            var path2 = new System.Drawing.Drawing2D.GraphicsPath(roller1, types2);


            // Moves the centre to (8, 8), exactly as in the black version, so the two icons line
            // up if they are swapped.
            graph.TranslateTransform(Convert.ToInt16(r), Convert.ToInt16(r * Math.Sin(60.0 * 3.14 / 180.0) + 1));
            graph.DrawPath(blackPen, path2);
            graph.ResetTransform();

            // Call Dispose on your pen.
            graph.Dispose();
            blackPen.Dispose();
            blackPenW2.Dispose();
            blackPenW3.Dispose();
            bluePen.Dispose();
            drawFont.Dispose();
            return i1;
        }
        /// <summary>
        /// Draws a 360×74 beam resting on one triangle at each end, with a light-blue block 150 px
        /// wide on top of it. Two stacked dimension lines measure from the left end to the block's
        /// start and to its end, and a "w" is written over the block.
        /// </summary>
        public Image Graph9() {
            Image i1 = new Bitmap(360, 74, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(i1);
            graph.Clear(Color.WhiteSmoke);
            Pen blackPen = new Pen(Color.Black, 1);
            Pen blackPenW2 = new Pen(Color.Black, 2);
            Pen blackPenW3 = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            SolidBrush lightblue = new SolidBrush(Color.LightBlue);
            SolidBrush lightgreen = new SolidBrush(Color.LightGreen);
            SolidBrush solidWhite = new SolidBrush(Color.White);
            SolidBrush solidRed = new SolidBrush(Color.Red);
            SolidBrush solidBlack = new SolidBrush(Color.Black);
            SolidBrush beam = new SolidBrush(Color.SandyBrown);

            // The beam covers x 5 to 355 and y 55 to 63.
            Rectangle Rect1 = new Rectangle(5, 55, 350, 8);
            graph.FillRectangle(beam, Rect1);
            graph.DrawRectangle(blackPen, Rect1);

            // This triangle is defined directly under the beam's bottom-left corner. The apex is
            // at (5, 63) and the base corners are at x −1 and 11 at y 70, so no rotation is
            // needed.
            var point1 = new Point[4];
            point1[0] = new Point(Rect1.Left, Rect1.Bottom);
            point1[1] = new Point(Rect1.Left - 6, Rect1.Bottom + 7);
            point1[2] = new Point(Rect1.Left + 6, Rect1.Bottom + 7);
            point1[3] = new Point(Rect1.Left, Rect1.Bottom);

            byte[] types = new byte[4];
            types[0] = (byte)System.Drawing.Drawing2D.PathPointType.Start;
            types[1] = (byte)System.Drawing.Drawing2D.PathPointType.Line;
            types[2] = (byte)System.Drawing.Drawing2D.PathPointType.Line;
            types[3] = (byte)System.Drawing.Drawing2D.PathPointType.Line;
            // Create a GraphicsPath object.
            var path = new System.Drawing.Drawing2D.GraphicsPath(point1, types);

            // Shifting by 1 puts the left apex at x 6. After the reset, shifting by Right − 6 =
            // 349 puts the right apex at 354, so both triangles sit 1 px inside the beam ends.
            graph.TranslateTransform(1, 0);
            graph.DrawPath(blackPen, path);
            graph.ResetTransform();
            graph.TranslateTransform(Rect1.Right - 6, 0);
            graph.DrawPath(blackPen, path);
            graph.ResetTransform();

            // The block covers x 75 to 225 and sits directly on the beam top, from y 41 to 55.
            Rectangle Rect5 = new Rectangle(Rect1.Left + 70, Rect1.Top - 14, 150, 14);
            graph.FillRectangle(lightblue, Rect5);
            graph.DrawRectangle(blackPen, Rect5);

            // Ticks: x 5 runs from y 45 up to 10, crossing both dimension lines. x 75 runs only
            // from 35 to 25, crossing the lower line. x 225 runs from 35 to 10, reaching the upper
            // line.
            graph.DrawLine(blackPen, Rect1.Left, Rect1.Top - 10, Rect1.Left, Rect1.Top - 45);
            graph.DrawLine(blackPen, Rect1.Left + 70, Rect1.Top - 20, Rect1.Left + 70, Rect1.Top - 30);
            graph.DrawLine(blackPen, Rect1.Left + 220, Rect1.Top - 20, Rect1.Left + 220, Rect1.Top - 45);

            // The upper line at y 15 spans from the beam's left end to the block's far edge, and
            // the lower line at y 30 spans to the block's near edge. Each extends 5 px past its
            // end ticks. The slashes below mark the four crossings.
            graph.DrawLine(blackPen, Rect1.Left - 5, Rect1.Top - 40, Rect1.Left + 220 + 5, Rect1.Top - 40);
            graph.DrawLine(blackPen, Rect1.Left - 5, Rect1.Top - 25, Rect1.Left + 70 + 5, Rect1.Top - 25);

            graph.DrawLine(blackPen, Rect1.Left - 3, Rect1.Top - 40 + 3, Rect1.Left + 3, Rect1.Top - 40 - 3);
            graph.DrawLine(blackPen, Rect1.Left - 3, Rect1.Top - 25 + 3, Rect1.Left + 3, Rect1.Top - 25 - 3);
            graph.DrawLine(blackPen, Rect1.Left + 70 - 3, Rect1.Top - 25 + 3, Rect1.Left + 70 + 3, Rect1.Top - 25 - 3);
            graph.DrawLine(blackPen, Rect1.Left + 220 - 3, Rect1.Top - 40 + 3, Rect1.Left + 220 + 3, Rect1.Top - 40 - 3);

            // No StringFormat is passed, so these X values are left edges. "Start" sits above the
            // lower line, "End" sits above the upper line, and "w" ends just above the block's top
            // at y 41.
            graph.DrawString("Start", drawFont, Brushes.Black, Rect1.Left + 20, Rect1.Top - 38);
            graph.DrawString("End", drawFont, Brushes.Black, Rect1.Left + 100, Rect1.Top - 53);
            graph.DrawString("w", drawFont, Brushes.Black, Rect1.Left + 135, Rect1.Top - 28);

            // Call Dispose on your pen.
            graph.Dispose();
            blackPen.Dispose();
            blackPenW2.Dispose();
            blackPenW3.Dispose();
            bluePen.Dispose();
            drawFont.Dispose();
            solidWhite.Dispose();
            lightgreen.Dispose();
            lightblue.Dispose();
            solidRed.Dispose();
            solidBlack.Dispose();
            return i1;
        }
    }
}
