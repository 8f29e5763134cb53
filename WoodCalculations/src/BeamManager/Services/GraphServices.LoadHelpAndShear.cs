/*
 * Builds the beam program's help sketches and its shear diagram as in-memory GDI+ bitmaps. Three
 * parameterless methods each draw a fixed sketch: a sand-coloured beam on two pin supports, plus a
 * load symbol and dimension lines. Graph12 reads shear peaks and span lengths from a BeamModel and
 * derives horizontal and vertical pixel scales from them. It then draws per-span grid lines and
 * shear shapes left to right by stacking translations, and writes OutputVariables.SpanTest before
 * each helper call. Each method disposes its Graphics context and returns a new Image the caller
 * owns.
 */
using BeamManager.Models;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace BeamManager.Services
{
    public partial class GraphServices
    {

        /// <summary>
        /// Graphic help image for a partial distributed load
        /// </summary>
        public Image Graph9a()
        {

            // Fixed 360×74 canvas. All coordinates below are hard-coded pixels taken from the beam
            // rectangle, so resizing the bitmap means moving every offset by hand.
            Image tmpImage = new Bitmap(360, 74, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(tmpImage);

            // High-quality modes smooth the sloped load edge and the diagonal ticks. The other two
            // sketches skip these settings and draw without antialiasing.
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.Clear(Color.WhiteSmoke);

            Pen Pen1 = new Pen(Color.Black, 1);
            Pen Pen2 = new Pen(Color.Black, 2);
            Pen Pen3 = new Pen(Color.Black, 3);
            Pen PenBlue3 = new Pen(Color.Blue, 3);

            Font arialFont08 = new Font("Microsoft Sans Serif", 8);

            SolidBrush hb1 = new SolidBrush(Color.LightBlue);
            SolidBrush hb2 = new SolidBrush(Color.LightGreen);
            SolidBrush hbw = new SolidBrush(Color.White);
            SolidBrush hbblk = new SolidBrush(Color.Black);
            SolidBrush hredbrush = new SolidBrush(Color.Red);
            SolidBrush hbb5 = new SolidBrush(Color.SandyBrown);

            // Beam strip spans x 5 to 355 and y 55 to 63. Every later shape is placed from its
            // Left, Top, Bottom or Right.
            Rectangle rbeam = new Rectangle(5, 55, 350, 8);
            g.FillRectangle(hbb5, rbeam);
            g.DrawRectangle(Pen1, rbeam);

            // Support triangle with its apex at the beam's lower-left corner (5,63), its base 7 px
            // lower and 12 px wide; the type bytes start a figure and then draw lines. It is drawn
            // twice through translations. Shifting by 1 puts the apex at x 6, and shifting by
            // Right − 6 = 349 puts it at x 354, just inside the beam's right end. ResetTransform
            // between them keeps the second shift from adding onto the first.
            GraphicsPath pin = new GraphicsPath(new[] { new Point(rbeam.Left, rbeam.Bottom), new Point(rbeam.Left - 6, rbeam.Bottom + 7), new Point(rbeam.Left + 6, rbeam.Bottom + 7), new Point(rbeam.Left, rbeam.Bottom) }, new byte[] { 0, 1, 1, 1 });
            g.TranslateTransform(1, 0);
            g.DrawPath(Pen1, pin);
            g.ResetTransform();
            g.TranslateTransform(rbeam.Right - 6, 0);
            g.DrawPath(Pen1, pin);
            g.ResetTransform();

            // Load box spans x 75 to 225 and y 33 to 55. The path rises from 9 px high at its left
            // side to the full 22 px at its right, giving a linearly varying block whose bottom
            // edge sits on the beam top.
            Rectangle rLoad = new Rectangle(rbeam.Left + 70, rbeam.Top - 22, 150, 22);
            GraphicsPath pLoad = new GraphicsPath(new[] { new Point(rLoad.Left, rLoad.Bottom), new Point(rLoad.Left, rLoad.Bottom - 9), new Point(rLoad.Right, rLoad.Top), new Point(rLoad.Right, rLoad.Bottom), new Point(rLoad.Left, rLoad.Bottom) }, new byte[] { 0, 1, 1, 1, 1 });
            g.FillPath(hb1, pLoad);
            g.DrawPath(Pen1, pLoad);

            // Extension lines stand at the beam's left end (y 45 up to 10), at the load start x 75
            // and at the load end x 225. Each stops above the load outline it marks.
            g.DrawLine(Pen1, rbeam.Left, rbeam.Top - 10, rbeam.Left, rbeam.Top - 45);

            g.DrawLine(Pen1, rbeam.Left + 70, rbeam.Top - 17, rbeam.Left + 70, rbeam.Top - 30);
            g.DrawLine(Pen1, rbeam.Left + 220, rbeam.Top - 32, rbeam.Left + 220, rbeam.Top - 45);

            // Upper dimension line at y 15 runs from the beam end to the load end and carries the
            // End label. The lower one at y 30 runs to the load start and carries Start. Both
            // overshoot their end ticks by 5 px.
            g.DrawLine(Pen1, rbeam.Left - 5, rbeam.Top - 40, rbeam.Left + 220 + 5, rbeam.Top - 40);

            g.DrawLine(Pen1, rbeam.Left - 5, rbeam.Top - 25, rbeam.Left + 70 + 5, rbeam.Top - 25);

            // Short 45° slashes, 6 px across, mark where each dimension line crosses an extension
            // line.
            g.DrawLine(Pen1, rbeam.Left - 3, rbeam.Top - 40 + 3, rbeam.Left + 3, rbeam.Top - 40 - 3);
            g.DrawLine(Pen1, rbeam.Left - 3, rbeam.Top - 25 + 3, rbeam.Left + 3, rbeam.Top - 25 - 3);
            g.DrawLine(Pen1, rbeam.Left + 70 - 3, rbeam.Top - 25 + 3, rbeam.Left + 70 + 3, rbeam.Top - 25 - 3);
            g.DrawLine(Pen1, rbeam.Left + 220 - 3, rbeam.Top - 40 + 3, rbeam.Left + 220 + 3, rbeam.Top - 40 - 3);

            // Label rows sit a few pixels above their dimension lines, and s lands inside the load
            // block at x 140.
            g.DrawString("Start", arialFont08, Brushes.Black, rbeam.Left + 20, rbeam.Top - 38);
            g.DrawString("End", arialFont08, Brushes.Black, rbeam.Left + 100, rbeam.Top - 53);
            g.DrawString("s", arialFont08, Brushes.Black, rbeam.Left + 135, rbeam.Top - 28);

            // Only the Graphics and drawing tools are released here; the bitmap is returned
            // undisposed.
            g.Dispose();
            Pen1.Dispose();
            Pen2.Dispose();
            Pen3.Dispose();
            PenBlue3.Dispose();
            arialFont08.Dispose();
            hb1.Dispose();
            hb2.Dispose();
            hbw.Dispose();
            hredbrush.Dispose();
            hbblk.Dispose();

            return tmpImage;
        }

        /// <summary>
        /// Graphic help image for a point load
        /// </summary>
        public Image Graph10()
        {

            // Shorter 360×64 canvas. The beam moves up to y 45–53 so the same support and
            // dimension pattern fits.
            Image tmpImage = new Bitmap(360, 64, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(tmpImage);

            g.Clear(Color.WhiteSmoke);

            Pen Pen1 = new Pen(Color.Black, 1);
            Pen Pen2 = new Pen(Color.Black, 2);
            Pen Pen3 = new Pen(Color.Black, 3);
            Pen PenBlue3 = new Pen(Color.Blue, 3);

            Font arialFont08 = new Font("Microsoft Sans Serif", 8);

            SolidBrush hb1 = new SolidBrush(Color.LightBlue);
            SolidBrush hb2 = new SolidBrush(Color.LightGreen);
            SolidBrush hbw = new SolidBrush(Color.White);
            SolidBrush hbblk = new SolidBrush(Color.Black);
            SolidBrush hredbrush = new SolidBrush(Color.Red);
            SolidBrush hbb5 = new SolidBrush(Color.SandyBrown);

            Rectangle rbeam = new Rectangle(5, 45, 350, 8);
            g.FillRectangle(hbb5, rbeam);
            g.DrawRectangle(Pen1, rbeam);

            // Same support triangle and two-shift placement as in Graph9a, with apexes at x 6 and
            // x 354.
            GraphicsPath pin = new GraphicsPath(new[] { new Point(rbeam.Left, rbeam.Bottom), new Point(rbeam.Left - 6, rbeam.Bottom + 7), new Point(rbeam.Left + 6, rbeam.Bottom + 7), new Point(rbeam.Left, rbeam.Bottom) }, new byte[] { 0, 1, 1, 1 });
            g.TranslateTransform(1, 0);
            g.DrawPath(Pen1, pin);
            g.ResetTransform();
            g.TranslateTransform(rbeam.Right - 6, 0);
            g.DrawPath(Pen1, pin);
            g.ResetTransform();

            // Point load arrow at x 135: a 2 px shaft from y 10 down to the beam top, then two 7
            // px diagonals that meet at the beam top to form the head.
            g.DrawLine(Pen2, rbeam.Left + 130, rbeam.Top - 35, rbeam.Left + 130, rbeam.Top);

            g.DrawLine(Pen2, rbeam.Left + 130 - 7, rbeam.Top - 7, rbeam.Left + 130, rbeam.Top);
            g.DrawLine(Pen2, rbeam.Left + 130, rbeam.Top, rbeam.Left + 130 + 7, rbeam.Top - 7);

            // A single dimension runs from the beam's left end to the load line at y 20, ticked at
            // x 5 and x 135. Dist. is placed above it, and P sits just right of the shaft top.
            g.DrawLine(Pen1, rbeam.Left, rbeam.Top - 10, rbeam.Left, rbeam.Top - 35);

            g.DrawLine(Pen1, rbeam.Left - 5, rbeam.Top - 25, rbeam.Left + 130 + 5, rbeam.Top - 25);

            g.DrawLine(Pen1, rbeam.Left - 3, rbeam.Top - 25 + 3, rbeam.Left + 3, rbeam.Top - 25 - 3);
            g.DrawLine(Pen1, rbeam.Left + 130 - 3, rbeam.Top - 25 + 3, rbeam.Left + 130 + 3, rbeam.Top - 25 - 3);

            g.DrawString("Dist.", arialFont08, Brushes.Black, rbeam.Left + 55, rbeam.Top - 38);
            g.DrawString("P", arialFont08, Brushes.Black, rbeam.Left + 135, rbeam.Top - 40);

            g.Dispose();
            Pen1.Dispose();
            Pen2.Dispose();
            Pen3.Dispose();
            PenBlue3.Dispose();
            arialFont08.Dispose();
            hb1.Dispose();
            hb2.Dispose();
            hbw.Dispose();
            hredbrush.Dispose();
            hbblk.Dispose();

            return tmpImage;
        }

        /// <summary>
        /// Graphic help image for an applied moment
        /// </summary>
        public Image Graph10a()
        {

            // 80 px tall so the moment arc, which reaches below the beam, stays inside the canvas.
            Image tmpImage = new Bitmap(360, 80, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(tmpImage);

            g.Clear(Color.WhiteSmoke);

            Pen Pen1 = new Pen(Color.Black, 1);
            Pen Pen2 = new Pen(Color.Black, 2);
            Pen Pen3 = new Pen(Color.Black, 3);
            Pen PenBlue3 = new Pen(Color.Blue, 3);

            Font arialFont08 = new Font("Microsoft Sans Serif", 8);

            SolidBrush hb1 = new SolidBrush(Color.LightBlue);
            SolidBrush hb2 = new SolidBrush(Color.LightGreen);
            SolidBrush hbw = new SolidBrush(Color.White);
            SolidBrush hbblk = new SolidBrush(Color.Black);
            SolidBrush hredbrush = new SolidBrush(Color.Red);
            SolidBrush hbb5 = new SolidBrush(Color.SandyBrown);

            Rectangle rbeam = new Rectangle(5, 45, 350, 8);
            g.FillRectangle(hbb5, rbeam);
            g.DrawRectangle(Pen1, rbeam);

            GraphicsPath pin = new GraphicsPath(new[] { new Point(rbeam.Left, rbeam.Bottom), new Point(rbeam.Left - 6, rbeam.Bottom + 7), new Point(rbeam.Left + 6, rbeam.Bottom + 7), new Point(rbeam.Left, rbeam.Bottom) }, new byte[] { 0, 1, 1, 1 });
            g.TranslateTransform(1, 0);
            g.DrawPath(Pen1, pin);
            g.ResetTransform();
            g.TranslateTransform(rbeam.Right - 6, 0);
            g.DrawPath(Pen1, pin);
            g.ResetTransform();

            // Open V with its tip at the beam's top-left corner (5,45) and arms 8 px up on each
            // side. It is not drawn in place; it is reused as the arrowhead after a rotation.
            GraphicsPath arrow = new GraphicsPath(new[] { new Point(rbeam.Left - 8, rbeam.Top - 8), new Point(rbeam.Left, rbeam.Top), new Point(rbeam.Left + 8, rbeam.Top - 8) }, new byte[] { 0, 1, 1 });

            // The arc box is 40 px square and centred on (135,48). A start of −90 with a sweep of
            // 180 draws the right half of the circle clockwise, from the top (135,28) through
            // (155,48) to the bottom (135,68).
            Rectangle rEllipse = new Rectangle(rbeam.Left + 110, rbeam.Top - 17, 40, 40);
            g.DrawArc(Pen2, rEllipse, -90, 180);
            // Translate is set first and Rotate is prepended after it, so points are rotated 90°
            // and then shifted by (179,62). The tip (5,45) maps to (−45,5) and then to (134,67),
            // and the arms land at (142,59) and (142,75). The head therefore sits at the arc's
            // lower end pointing left, showing the clockwise sense of the moment.
            g.TranslateTransform(179, 62);
            g.RotateTransform(90);
            g.DrawPath(Pen2, arrow);
            // Reset before the dimension lines, otherwise they would be drawn rotated and shifted.
            g.ResetTransform();
            g.DrawLine(Pen1, rbeam.Left, rbeam.Top - 10, rbeam.Left, rbeam.Top - 35);
            // The extension at the moment's location x 135 is kept short (y 10–20), so it stops
            // above the arc's top at y 28.
            g.DrawLine(Pen1, rbeam.Left + 130, rbeam.Top - 25, rbeam.Left + 130, rbeam.Top - 35);
            g.DrawLine(Pen1, rbeam.Left - 5, rbeam.Top - 30, rbeam.Left + 130 + 5, rbeam.Top - 30);

            g.DrawLine(Pen1, rbeam.Left - 3, rbeam.Top - 30 + 3, rbeam.Left + 3, rbeam.Top - 30 - 3);
            g.DrawLine(Pen1, rbeam.Left + 130 - 3, rbeam.Top - 30 + 3, rbeam.Left + 130 + 3, rbeam.Top - 30 - 3);

            // Dist. lands at y 0 above the dimension line, and M sits right of the arc at
            // (155,25).
            g.DrawString("Dist.", arialFont08, Brushes.Black, rbeam.Left + 55, rbeam.Top - 45);
            g.DrawString("M", arialFont08, Brushes.Black, rbeam.Left + 150, rbeam.Top - 20);

            g.Dispose();
            Pen1.Dispose();
            Pen2.Dispose();
            Pen3.Dispose();
            PenBlue3.Dispose();
            arialFont08.Dispose();
            hb1.Dispose();
            hb2.Dispose();
            hbw.Dispose();
            hredbrush.Dispose();
            hbblk.Dispose();
            return tmpImage;
        }

        /// <summary>
        /// Returns Shear diagram image
        /// </summary>
        public Image Graph12(BeamModel _beamModel, int currentDPI)
        {
            // Horizontal scale in pixels per length unit: the 620 px plot width divided by the
            // length at the selected segment's index, floored at .001 to avoid division by zero.
            // For example, a length of 20 gives 31 px per unit, so a 5-unit span is drawn 155 px
            // wide.
            double widthConstant = 620.0F / Math.Max(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SegmentInDiagramsIndex], .001);
            double heightConstantShear = 1; double maxShear = 1;
            double maxShearPos = 1; double maxShearNeg = 1;
            double maxShearAbsolute = 1;
            double maxShearYScale;

            // Index 0 uses the all-span envelopes for the chosen load combination. Any other index
            // reads that single segment's maxima from the two-dimensional arrays.
            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                maxShearPos = _beamModel.OutputVariables.Vu_MaxPosAllSpans[_beamModel.OutputVariables.CombInDiagramsIndex];
                maxShearNeg = Math.Abs(_beamModel.OutputVariables.Vu_MaxNegAllSpans[_beamModel.OutputVariables.CombInDiagramsIndex]);
            }
            else
            {
                maxShearPos = _beamModel.OutputVariables.Vu_MaxPos[_beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SegmentInDiagramsIndex];
                maxShearNeg = Math.Abs(_beamModel.OutputVariables.Vu_MaxNeg[_beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SegmentInDiagramsIndex]);
            }

            // maxShear holds the positive peak and maxShearAbsolute the size of the negative one;
            // together they bound the vertical range.
            maxShear = maxShearPos;
            maxShearAbsolute = maxShearNeg;
            // The vertical scale fits the full range from +maxShear down to −maxShearAbsolute into
            // 120 px. For example, +10 and −5 give 120/15 = 8 px per unit. The .001 floor only
            // matters when both peaks are zero.
            heightConstantShear = 120.0F / Math.Max((maxShear + maxShearAbsolute), .001);

            Image tmpImage = new Bitmap(690, 185, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(tmpImage);

            g.Clear(Color.White);

            Pen Pen1 = new Pen(Color.Black, 1);
            Pen Pen2 = new Pen(Color.Black, 2);
            Pen Pen3 = new Pen(Color.Black, 3);
            Pen PenBlue3 = new Pen(Color.Blue, 3);

            Pen PenLG = new Pen(Color.LightGray, 1);
            Pen PenGray = new Pen(Color.Gray, 1);

            // Font sizes use integer division, so they drop in whole points as DPI rises: 96 DPI
            // gives 7 and 9 pt, and 120 DPI gives 5 and 7 pt. A DPI of 0 throws
            // DivideByZeroException.
            Font arialFont08 = new Font("Microsoft Sans Serif", 672 / currentDPI);
            Font arialFont12 = new Font("Arial", 864 / currentDPI, FontStyle.Bold); // arial was nicer and is very legible at this resolution

            // format centres the title on its x; format2 right-aligns the scale labels so they end
            // at the given x.
            StringFormat format = new StringFormat(); format.Alignment = StringAlignment.Center;
            StringFormat format2 = new StringFormat(); format2.Alignment = StringAlignment.Far;

            // Alpha values of 160 and 130 make these fills partly transparent.
            var hb1 = Color.FromArgb(160, Color.LightBlue);
            SolidBrush hb1a = new SolidBrush(hb1);
            var hb2 = Color.FromArgb(130, Color.LightGreen);
            SolidBrush hb2a = new SolidBrush(hb2);


            SolidBrush hbw = new SolidBrush(Color.White);
            SolidBrush hbblk = new SolidBrush(Color.Black);
            SolidBrush hredbrush = new SolidBrush(Color.Red);

            // Plot area spans x 40–660 and y 20–140. Its 120 px height matches heightConstantShear
            // and its 620 px width matches widthConstant.
            Rectangle rshearGraphic = new Rectangle(40, 20, 620, 120);

            // Pixel row of zero shear, placed below the plot top by the scaled positive peak. With
            // the +10/−5 example it is 20 + 10·8 = 100, leaving 80 px above for positive and 40 px
            // below for negative shear. Convert.ToInt16 rounds to the nearest whole pixel.
            int shearPosStart = rshearGraphic.Top + System.Convert.ToInt16(maxShear * heightConstantShear);

            // In the whole-beam view, spans are laid out left to right by stacking translations.
            // Each TranslateTransform adds to the previous one, so before span k the origin has
            // moved by the summed scaled widths of the earlier spans, and every helper call draws
            // in the same local coordinates. SpanTest is written on the model just before each
            // call; the calls take no other argument naming the span.
            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                if (_beamModel.Geometry.LeftCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 6;
                    VerticalGridLines(_beamModel, widthConstant, g, PenLG, rshearGraphic);
                }

                _beamModel.OutputVariables.SpanTest = 1;
                // The shift for span 1 uses the length at index 6, the slot drawn first when a
                // left cantilever exists. It is applied whether or not that cantilever is present.
                g.TranslateTransform(System.Convert.ToInt32(_beamModel.Geometry.SpanLength[6] * widthConstant), 0);
                VerticalGridLines(_beamModel, widthConstant, g, PenLG, rshearGraphic);

                // Interior spans 2 to 5 are added only as the support count allows; supports
                // beyond six add no further spans in this layout.
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    _beamModel.OutputVariables.SpanTest = 2;
                    g.TranslateTransform(System.Convert.ToInt32(_beamModel.Geometry.SpanLength[1] * widthConstant), 0);
                    VerticalGridLines(_beamModel, widthConstant, g, PenLG, rshearGraphic);
                }
                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    _beamModel.OutputVariables.SpanTest = 3;
                    g.TranslateTransform(System.Convert.ToInt32(_beamModel.Geometry.SpanLength[2] * widthConstant), 0);
                    VerticalGridLines(_beamModel, widthConstant, g, PenLG, rshearGraphic);
                }
                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    _beamModel.OutputVariables.SpanTest = 4;
                    g.TranslateTransform(System.Convert.ToInt32(_beamModel.Geometry.SpanLength[3] * widthConstant), 0);
                    VerticalGridLines(_beamModel, widthConstant, g, PenLG, rshearGraphic);
                }
                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    _beamModel.OutputVariables.SpanTest = 5;
                    g.TranslateTransform(System.Convert.ToInt32(_beamModel.Geometry.SpanLength[4] * widthConstant), 0);
                    VerticalGridLines(_beamModel, widthConstant, g, PenLG, rshearGraphic);
                }
                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 7;
                    // The right cantilever (slot 7) is shifted by the last interior span at index
                    // NumberOfSupports − 1. With three supports that is SpanLength[2].
                    g.TranslateTransform(System.Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.Geometry.NumberOfSupports - 1] * widthConstant), 0);
                    VerticalGridLines(_beamModel, widthConstant, g, PenLG, rshearGraphic);
                }
                // Reset so the horizontal grid lines and the zero line below are drawn in plot
                // coordinates.
                g.ResetTransform();
            }
            else
            {
                // In the single-segment view there is no translation: the segment starts at the
                // plot's left edge and SpanTest takes the segment index.
                _beamModel.OutputVariables.SpanTest = _beamModel.OutputVariables.SegmentInDiagramsIndex;
                VerticalGridLines(_beamModel, widthConstant, g, PenLG, rshearGraphic);
            }

            // Seven horizontal grid lines every 20 px divide the 120 px range into six equal
            // steps, lining up with the scale labels drawn later. Each line starts 5 px left of
            // the plot as a tick.
            g.DrawLine(PenLG, rshearGraphic.Left - 5, rshearGraphic.Top, rshearGraphic.Right, rshearGraphic.Top);
            g.DrawLine(PenLG, rshearGraphic.Left - 5, rshearGraphic.Top + 20, rshearGraphic.Right, rshearGraphic.Top + 20);
            g.DrawLine(PenLG, rshearGraphic.Left - 5, rshearGraphic.Top + 40, rshearGraphic.Right, rshearGraphic.Top + 40);
            g.DrawLine(PenLG, rshearGraphic.Left - 5, rshearGraphic.Top + 60, rshearGraphic.Right, rshearGraphic.Top + 60);
            g.DrawLine(PenLG, rshearGraphic.Left - 5, rshearGraphic.Top + 80, rshearGraphic.Right, rshearGraphic.Top + 80);
            g.DrawLine(PenLG, rshearGraphic.Left - 5, rshearGraphic.Top + 100, rshearGraphic.Right, rshearGraphic.Top + 100);
            g.DrawLine(PenLG, rshearGraphic.Left - 5, rshearGraphic.Top + 120, rshearGraphic.Right, rshearGraphic.Top + 120);

            // Zero-shear baseline across the full plot width.
            g.DrawLine(Pen1, rshearGraphic.Left, shearPosStart, rshearGraphic.Right, shearPosStart);

            // This second pass repeats the grid-line layout exactly, now filling each span's shear
            // path in red with a black outline. It runs after the grid, so the fills cover the
            // grid lines beneath them. The rectangle is passed by ref, so any change the helper
            // makes to it carries into the label placement below.
            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                if (_beamModel.Geometry.LeftCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 6;
                    GraphicsPath pShear = ShearDiagram(_beamModel, widthConstant, heightConstantShear, ref rshearGraphic, shearPosStart);
                    g.FillPath(hredbrush, pShear); g.DrawPath(Pen1, pShear);
                }
                _beamModel.OutputVariables.SpanTest = 1;
                g.TranslateTransform(System.Convert.ToInt32(_beamModel.Geometry.SpanLength[6] * widthConstant), 0);
                GraphicsPath pShear1 = ShearDiagram(_beamModel, widthConstant, heightConstantShear, ref rshearGraphic, shearPosStart);
                g.FillPath(hredbrush, pShear1); g.DrawPath(Pen1, pShear1);

                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    _beamModel.OutputVariables.SpanTest = 2;
                    g.TranslateTransform(System.Convert.ToInt32(_beamModel.Geometry.SpanLength[1] * widthConstant), 0);
                    GraphicsPath pShear2 = ShearDiagram(_beamModel, widthConstant, heightConstantShear, ref rshearGraphic, shearPosStart);
                    g.FillPath(hredbrush, pShear2); g.DrawPath(Pen1, pShear2);
                }
                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    _beamModel.OutputVariables.SpanTest = 3;
                    g.TranslateTransform(System.Convert.ToInt32(_beamModel.Geometry.SpanLength[2] * widthConstant), 0);
                    GraphicsPath pShear3 = ShearDiagram(_beamModel, widthConstant, heightConstantShear, ref rshearGraphic, shearPosStart);
                    g.FillPath(hredbrush, pShear3); g.DrawPath(Pen1, pShear3);
                }
                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    _beamModel.OutputVariables.SpanTest = 4;
                    g.TranslateTransform(System.Convert.ToInt32(_beamModel.Geometry.SpanLength[3] * widthConstant), 0);
                    GraphicsPath pShear4 = ShearDiagram(_beamModel, widthConstant, heightConstantShear, ref rshearGraphic, shearPosStart);
                    g.FillPath(hredbrush, pShear4); g.DrawPath(Pen1, pShear4);
                }
                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    _beamModel.OutputVariables.SpanTest = 5;
                    g.TranslateTransform(System.Convert.ToInt32(_beamModel.Geometry.SpanLength[4] * widthConstant), 0);
                    GraphicsPath pShear5 = ShearDiagram(_beamModel, widthConstant, heightConstantShear, ref rshearGraphic, shearPosStart);
                    g.FillPath(hredbrush, pShear5); g.DrawPath(Pen1, pShear5);
                }
                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 7;
                    g.TranslateTransform(System.Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.Geometry.NumberOfSupports - 1] * widthConstant), 0);
                    GraphicsPath pShear7 = ShearDiagram(_beamModel, widthConstant, heightConstantShear, ref rshearGraphic, shearPosStart);
                    g.FillPath(hredbrush, pShear7); g.DrawPath(Pen1, pShear7);
                }
                // Transform cleared before masking and labelling.
                g.ResetTransform();
            }
            else
            {
                _beamModel.OutputVariables.SpanTest = _beamModel.OutputVariables.SegmentInDiagramsIndex;
                GraphicsPath pShear = ShearDiagram(_beamModel, widthConstant, heightConstantShear, ref rshearGraphic, shearPosStart);
                g.FillPath(hredbrush, pShear); g.DrawPath(Pen1, pShear);
            }


            // A white band from y −40 to 20 above the plot, and the same band shifted by Height +
            // 61 to y 141–201 below it, blank out anything drawn outside the plot. This must come
            // before the text, which would otherwise be covered too.
            Rectangle rLabel1 = new Rectangle(rshearGraphic.Left, rshearGraphic.Top - 60, rshearGraphic.Width, 60);
            g.FillRectangle(hbw, rLabel1);
            g.TranslateTransform(0, rshearGraphic.Height + 61);
            g.FillRectangle(hbw, rLabel1);
            g.ResetTransform();

            // Scale labels are right-aligned to end 10 px left of the plot and raised 6 px to sit
            // on their grid line. Values step down by one sixth of the full range per row; with
            // +10/−5 they read 10.0, 7.5, 5.0, 2.5, 0.0, −2.5, −5.0.
            g.DrawString(maxShear.ToString("F1"), arialFont08, Brushes.Black, (float)(rshearGraphic.Left - 10), (float)(rshearGraphic.Top - 6), format2);
            maxShearYScale = maxShear - (maxShear + maxShearAbsolute) / 6;
            g.DrawString(maxShearYScale.ToString("F1"), arialFont08, Brushes.Black, (float)(rshearGraphic.Left - 10), (float)(rshearGraphic.Top + 20 - 6), format2);
            maxShearYScale = maxShear - (maxShear + maxShearAbsolute) * 2 / 6;
            g.DrawString(maxShearYScale.ToString("F1"), arialFont08, Brushes.Black, (float)(rshearGraphic.Left - 10), (float)(rshearGraphic.Top + 40 - 6), format2);
            maxShearYScale = maxShear - (maxShear + maxShearAbsolute) * 3 / 6;
            g.DrawString(maxShearYScale.ToString("F1"), arialFont08, Brushes.Black, (float)(rshearGraphic.Left - 10), (float)(rshearGraphic.Top + 60 - 6), format2);
            maxShearYScale = maxShear - (maxShear + maxShearAbsolute) * 4 / 6;
            g.DrawString(maxShearYScale.ToString("F1"), arialFont08, Brushes.Black, (float)(rshearGraphic.Left - 10), (float)(rshearGraphic.Top + 80 - 6), format2);
            maxShearYScale = maxShear - (maxShear + maxShearAbsolute) * 5 / 6;
            g.DrawString(maxShearYScale.ToString("F1"), arialFont08, Brushes.Black, (float)(rshearGraphic.Left - 10), (float)(rshearGraphic.Top + 100 - 6), format2);
            maxShearYScale = -maxShearAbsolute;
            g.DrawString(maxShearYScale.ToString("F1"), arialFont08, Brushes.Black, (float)(rshearGraphic.Left - 10), (float)(rshearGraphic.Top + 120 - 6), format2);

            // Title centred at x 345, 13 px below the plot, with the unit text taken from the
            // model's Kip setting.
            g.DrawString("SHEAR DIAGRAM (" + _beamModel.UnitsVariables.Kip + ")", arialFont12, Brushes.Black, (float)(rshearGraphic.Left + rshearGraphic.Width / 2 - 40 + 35), (float)(rshearGraphic.Bottom + 13), format);

            // The bitmap is returned undisposed, so the caller is responsible for disposing it.
            g.Dispose();
            Pen1.Dispose();
            Pen2.Dispose();
            Pen3.Dispose();
            PenBlue3.Dispose();
            PenLG.Dispose();
            arialFont08.Dispose();
            hb1a.Dispose();
            hb2a.Dispose();
            hbw.Dispose();
            hredbrush.Dispose();
            hbblk.Dispose();
            return tmpImage;
        }
    }
}
