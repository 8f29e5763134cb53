/*
 * Draws one bitmap showing the beam with its supports, its loads, its dimensions and the support
 * reactions for the chosen load combination. It can show the whole beam or a single segment,
 * chosen by SegmentInDiagramsIndex. For the whole beam, segments are placed left to right by
 * stacking graphics translations built from scaled span lengths. The load and dimension helpers
 * take their segment from the shared OutputVariables.SpanTest field, so each call is preceded by
 * setting SpanTest and moving the origin to that segment's left end. The Graphics is disposed
 * before the bitmap is returned to the caller.
 */
using Combinations;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class GraphServices
    {

        /// <summary>
        /// Returns a new 690 x 145 bitmap that the caller owns and must dispose.
        /// SegmentInDiagramsIndex 0 draws every segment; any other value draws that segment alone,
        /// with 6 and 7 handled as end segments that have only one support. The method writes
        /// OutputVariables.SpanTest, so that field holds the last segment drawn after it returns.
        /// The load and dimension helpers read SpanTest and draw relative to the current graphics
        /// transform, so their order of calls here matters.
        /// </summary>
        public Image Graph14(BeamModel _beamModel, int currentDPI)
        {
            // Fits the shown length into the 620 pixel beam bar. For example, a length of 31 gives
            // 20 pixels per unit, so a 10 unit span takes 200 pixels. A zero length makes the
            // scale infinite, and the later Convert.ToInt32 calls on such values throw
            // OverflowException.
            double spanScale = 620d / _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SegmentInDiagramsIndex];

            // A fixed canvas of 690 x 145: the beam bar sits 35 to 40 pixels from each side, which
            // leaves room for support hatching and centred labels.
            Image _image = new Bitmap(690, 145, PixelFormat.Format24bppRgb);
            Graphics graphics = Graphics.FromImage(_image);
            graphics.Clear(Color.White);

            Pen blackPen = new Pen(Color.Black, 1);
            Pen blackPen2 = new Pen(Color.Black, 2);
            Pen blackPen3 = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);

            // Integer division truncates the point size. At 96 DPI the three fonts are 7, 8 and 5
            // points; at 120 DPI they are 5, 6 and 4. A DPI of zero throws DivideByZeroException,
            // and a DPI above 672 gives a size of 0, which the Font constructor rejects.
            Font _font1 = new Font("Microsoft Sans Serif", 672 / currentDPI);
            Font _font2 = new Font("Microsoft Sans Serif", 768 / currentDPI);
            Font _font3 = new Font("Microsoft Sans Serif", 480 / currentDPI);
            // Centre alignment makes each reaction and combination label centre on the x
            // coordinate it is given, so labels sit centred under the support.
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;

            SolidBrush _lightBlue = new SolidBrush(Color.LightBlue);
            SolidBrush _lightGreen = new SolidBrush(Color.LightGreen);
            SolidBrush _white = new SolidBrush(Color.White);
            SolidBrush _black = new SolidBrush(Color.Black);
            SolidBrush _red = new SolidBrush(Color.Red);
            SolidBrush _khaki = new SolidBrush(Color.Khaki);
            SolidBrush _sandyBrown = new SolidBrush(Color.SandyBrown);

            // The beam is always drawn from x 40 to 660 and y 75 to 83. Every support, load offset
            // and label position below is measured from this rectangle.
            Rectangle _rectangle = new Rectangle(40, 75, 620, 8);
            graphics.FillRectangle(_khaki, _rectangle);
            graphics.DrawRectangle(blackPen, _rectangle);
            // The support triangle has its apex at the bar's bottom-left corner (40, 83) and its
            // base from x 34 to 46 at y 90. It is drawn at other supports by translating the
            // graphics rather than rebuilding the path.
            GraphicsPath _support = new GraphicsPath(new Point[] {
                new Point(_rectangle.Left, _rectangle.Bottom), new Point(_rectangle.Left - 6, _rectangle.Bottom + 7), new Point(_rectangle.Left + 6, _rectangle.Bottom + 7), new Point(_rectangle.Left, _rectangle.Bottom) },
                new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });

            // Whole-beam view: supports are placed at running sums of the scaled span lengths.
            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                // With no left cantilever the first support sits at the bar's left end. A fixed
                // end is drawn as a vertical line from 5 pixels above to 5 pixels below the bar,
                // with four short diagonal ticks toward the outside.
                if (_beamModel.Geometry.LeftCantExists == "n")
                {
                    if (_beamModel.Geometry.LeftSupport == "Pinned")
                        graphics.DrawPath(blackPen, _support);
                    else
                    {
                        graphics.DrawLine(blackPen, _rectangle.Left, _rectangle.Top - 5, _rectangle.Left, _rectangle.Bottom + 5);
                        graphics.DrawLine(blackPen, _rectangle.Left, _rectangle.Top - 5, _rectangle.Left - 5, _rectangle.Top);
                        graphics.DrawLine(blackPen, _rectangle.Left, _rectangle.Top, _rectangle.Left - 5, _rectangle.Top + 5);
                        graphics.DrawLine(blackPen, _rectangle.Left, _rectangle.Top + 5, _rectangle.Left - 5, _rectangle.Top + 10);
                        graphics.DrawLine(blackPen, _rectangle.Left, _rectangle.Top + 10, _rectangle.Left - 5, _rectangle.Top + 15);
                    }
                }
                else
                {
                    // With a left cantilever, the first support is moved right by the cantilever
                    // length, which is stored in SpanLength[6].
                    graphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[6] * spanScale), 0);
                    graphics.DrawPath(blackPen, _support);
                }

                // TranslateTransform adds to the current transform, so each call moves the origin
                // further right. Support n therefore ends up at the sum of the scaled spans before
                // it. Each span is rounded to whole pixels on its own.
                graphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[1] * spanScale), 0);
                graphics.DrawPath(blackPen, _support);

                // Each extra interior span is drawn only when NumberOfSupports reaches it. This
                // covers up to six supports, using spans 1 to 5.
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    graphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[2] * spanScale), 0);
                    graphics.DrawPath(blackPen, _support);
                }

                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    graphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[3] * spanScale), 0);
                    graphics.DrawPath(blackPen, _support);
                }

                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    graphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[4] * spanScale), 0);
                    graphics.DrawPath(blackPen, _support);
                }

                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    graphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[5] * spanScale), 0);
                    graphics.DrawPath(blackPen, _support);
                }

                // The right-end hatching below is drawn in absolute coordinates, so the stacked
                // translations must be cleared first.
                graphics.ResetTransform();
                if (_beamModel.Geometry.RightSupport == "Fixed")
                {
                    // The white box spans x 650 to 670 and y 84 to 93. It paints over any support
                    // triangle already drawn at the right end, so that the fixed-end hatching
                    // replaces it.
                    graphics.FillRectangle(_white, _rectangle.Right - 10, _rectangle.Bottom + 1, 20, 10);
                    graphics.DrawLine(blackPen, _rectangle.Right, _rectangle.Top - 5, _rectangle.Right, _rectangle.Bottom + 5);
                    graphics.DrawLine(blackPen, _rectangle.Right, _rectangle.Top - 5, _rectangle.Right + 5, _rectangle.Top);
                    graphics.DrawLine(blackPen, _rectangle.Right, _rectangle.Top, _rectangle.Right + 5, _rectangle.Top + 5);
                    graphics.DrawLine(blackPen, _rectangle.Right, _rectangle.Top + 5, _rectangle.Right + 5, _rectangle.Top + 10);
                    graphics.DrawLine(blackPen, _rectangle.Right, _rectangle.Top + 10, _rectangle.Right + 5, _rectangle.Top + 15);
                }
            }
            else
            {
                // Single-segment view. Segment 6 has no left support drawn. Every other segment
                // gets a triangle at its left end, or fixed hatching when it is segment 1 and the
                // left support is fixed.
                if (_beamModel.OutputVariables.SegmentInDiagramsIndex != 6)
                {
                    if(_beamModel.OutputVariables.SegmentInDiagramsIndex == 1 && _beamModel.Geometry.LeftSupport == "Fixed")
                    {
                        graphics.DrawLine(blackPen, _rectangle.Left, _rectangle.Top - 5, _rectangle.Left, _rectangle.Bottom + 5);
                        graphics.DrawLine(blackPen, _rectangle.Left, _rectangle.Top - 5, _rectangle.Left - 5, _rectangle.Top);
                        graphics.DrawLine(blackPen, _rectangle.Left, _rectangle.Top, _rectangle.Left - 5, _rectangle.Top + 5);
                        graphics.DrawLine(blackPen, _rectangle.Left, _rectangle.Top + 5, _rectangle.Left - 5, _rectangle.Top + 10);
                        graphics.DrawLine(blackPen, _rectangle.Left, _rectangle.Top + 10, _rectangle.Left - 5, _rectangle.Top + 15);
                    }
                    else
                        graphics.DrawPath(blackPen, _support);
                }

                // No translation has been applied on this path yet. The reset makes sure the
                // right-end support is placed from the untranslated origin.
                graphics.ResetTransform();

                // Segment 7 has no right support drawn. A segment ending at the last support
                // (index NumberOfSupports - 1) with a fixed right support gets hatching instead of
                // a triangle.
                if (_beamModel.OutputVariables.SegmentInDiagramsIndex != 7)
                {
                    if(_beamModel.OutputVariables.SegmentInDiagramsIndex == _beamModel.Geometry.NumberOfSupports - 1 && _beamModel.Geometry.RightSupport == "Fixed")
                    {
                        graphics.DrawLine(blackPen, _rectangle.Right, _rectangle.Top - 5, _rectangle.Right, _rectangle.Bottom + 5);
                        graphics.DrawLine(blackPen, _rectangle.Right, _rectangle.Top - 5, _rectangle.Right + 5, _rectangle.Top);
                        graphics.DrawLine(blackPen, _rectangle.Right, _rectangle.Top, _rectangle.Right + 5, _rectangle.Top + 5);
                        graphics.DrawLine(blackPen, _rectangle.Right, _rectangle.Top + 5, _rectangle.Right + 5, _rectangle.Top + 10);
                        graphics.DrawLine(blackPen, _rectangle.Right, _rectangle.Top + 10, _rectangle.Right + 5, _rectangle.Top + 15);
                    }
                    else
                    {
                        // Because spanScale was built from this same span, the offset is always
                        // about 620 pixels. For example, 12 × (620 / 12) = 620, so the triangle
                        // lands on the bar's right end at x 660.
                        graphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SegmentInDiagramsIndex] * spanScale), 0);
                        graphics.DrawPath(blackPen, _support);
                    }
                }

                graphics.ResetTransform();
            }

            // The load helpers draw for the segment named in SpanTest, relative to the current
            // origin. Each block below therefore sets SpanTest and moves the origin first, then
            // calls the helpers.
            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                if (_beamModel.Geometry.LeftCantExists == "y")
                {
                    // The left cantilever's loads are drawn at the untranslated origin, because
                    // that segment starts at the bar's left edge.
                    _beamModel.OutputVariables.SpanTest = 6;
                    UniformLoad(_beamModel, spanScale, graphics, blackPen, _font3, _lightBlue, _rectangle);
                    ConcentratedLoad(_beamModel, spanScale, graphics, blackPen2, _font1, _rectangle);
                    MomentLoad(_beamModel, spanScale, graphics, blackPen2, _font1, _rectangle);
                }
                _beamModel.OutputVariables.SpanTest = 1;
                // This offset by SpanLength[6] is applied even when there is no left cantilever.
                // Span 1's loads then line up with the first support drawn above only when that
                // length is zero.
                graphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[6] * spanScale), 0);
                UniformLoad(_beamModel, spanScale, graphics, blackPen, _font3, _lightBlue, _rectangle);
                ConcentratedLoad(_beamModel, spanScale, graphics, blackPen2, _font1, _rectangle);
                MomentLoad(_beamModel, spanScale, graphics, blackPen2, _font1, _rectangle);

                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    _beamModel.OutputVariables.SpanTest = 2;
                    graphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[1] * spanScale), 0);
                    UniformLoad(_beamModel, spanScale, graphics, blackPen, _font3, _lightBlue, _rectangle);
                    ConcentratedLoad(_beamModel, spanScale, graphics, blackPen2, _font1, _rectangle);
                    MomentLoad(_beamModel, spanScale, graphics, blackPen2, _font1, _rectangle);
                }

                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    _beamModel.OutputVariables.SpanTest = 3;
                    graphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[2] * spanScale), 0);
                    UniformLoad(_beamModel, spanScale, graphics, blackPen, _font3, _lightBlue, _rectangle);
                    ConcentratedLoad(_beamModel, spanScale, graphics, blackPen2, _font1, _rectangle);
                    MomentLoad(_beamModel, spanScale, graphics, blackPen2, _font1, _rectangle);
                }

                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    _beamModel.OutputVariables.SpanTest = 4;
                    graphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[3] * spanScale), 0);
                    UniformLoad(_beamModel, spanScale, graphics, blackPen, _font3, _lightBlue, _rectangle);
                    ConcentratedLoad(_beamModel, spanScale, graphics, blackPen2, _font1, _rectangle);
                    MomentLoad(_beamModel, spanScale, graphics, blackPen2, _font1, _rectangle);
                }

                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    _beamModel.OutputVariables.SpanTest = 5;
                    graphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[4] * spanScale), 0);
                    UniformLoad(_beamModel, spanScale, graphics, blackPen, _font3, _lightBlue, _rectangle);
                    ConcentratedLoad(_beamModel, spanScale, graphics, blackPen2, _font1, _rectangle);
                    MomentLoad(_beamModel, spanScale, graphics, blackPen2, _font1, _rectangle);
                }

                // The origin is reset and rebuilt from the sum of all six lengths, rather than
                // added to the current translation. This places the right cantilever at the end of
                // the last span whatever NumberOfSupports is, provided spans beyond the supports
                // have zero length.
                if(_beamModel.Geometry.RightCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 7;
                    graphics.ResetTransform();
                    graphics.TranslateTransform(Convert.ToInt32((_beamModel.Geometry.SpanLength[6] + _beamModel.Geometry.SpanLength[1] + _beamModel.Geometry.SpanLength[2] + _beamModel.Geometry.SpanLength[3] + _beamModel.Geometry.SpanLength[4] + _beamModel.Geometry.SpanLength[5]) * spanScale), 0);
                    UniformLoad(_beamModel, spanScale, graphics, blackPen, _font3, _lightBlue, _rectangle);
                    ConcentratedLoad(_beamModel, spanScale, graphics, blackPen2, _font1, _rectangle);
                    MomentLoad(_beamModel, spanScale, graphics, blackPen2, _font1, _rectangle);
                }

                // The reset keeps the dimension line and the dimension pass from inheriting any
                // load-pass offset.
                graphics.ResetTransform();
            }
            else
            {
                // Single segment: the origin stays at the bar's left edge, so the chosen segment's
                // loads are drawn directly.
                _beamModel.OutputVariables.SpanTest = _beamModel.OutputVariables.SegmentInDiagramsIndex;
                UniformLoad(_beamModel, spanScale, graphics, blackPen, _font3, _lightBlue, _rectangle);
                ConcentratedLoad(_beamModel, spanScale, graphics, blackPen2, _font1, _rectangle);
                MomentLoad(_beamModel, spanScale, graphics, blackPen2, _font1, _rectangle);
            }

            // This is the common dimension line, 35 pixels below the bar (y 118). It is drawn in
            // absolute coordinates before any dimension-pass translation.
            graphics.DrawLine(blackPen, _rectangle.Left - 5, _rectangle.Bottom + 35, _rectangle.Right + 5, _rectangle.Bottom + 35);

            // The dimension pass repeats the same SpanTest and translation sequence as the load
            // pass. It also labels the reaction at each support's left end.
            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                if (_beamModel.Geometry.LeftCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 6;
                    Dimension(_beamModel, spanScale, graphics, blackPen, _font1, sf, _rectangle);
                }
                _beamModel.OutputVariables.SpanTest = 1;
                graphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[6] * spanScale), 0);
                Dimension(_beamModel, spanScale, graphics, blackPen, _font1, sf, _rectangle);
                // Ru is indexed by support number and then by combination. Support n sits at the
                // left end of span n, so the label uses Ru[SpanTest, CombInDiagramsIndex]. It is
                // written with one decimal place plus the Kip unit text, centred 9 pixels below
                // the bar.
                graphics.DrawString("R = " + _beamModel.OutputVariables.Ru[_beamModel.OutputVariables.SpanTest, _beamModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, _font1, Brushes.Black, _rectangle.Left, _rectangle.Bottom + 9, sf);

                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    _beamModel.OutputVariables.SpanTest = 2;
                    graphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[1] * spanScale), 0);
                    Dimension(_beamModel, spanScale, graphics, blackPen, _font1, sf, _rectangle);
                    graphics.DrawString("R = " + _beamModel.OutputVariables.Ru[_beamModel.OutputVariables.SpanTest, _beamModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, _font1, Brushes.Black, _rectangle.Left, _rectangle.Bottom + 9, sf);
                }

                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    _beamModel.OutputVariables.SpanTest = 3;
                    graphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[2] * spanScale), 0);
                    Dimension(_beamModel, spanScale, graphics, blackPen, _font1, sf, _rectangle);
                    graphics.DrawString("R = " + _beamModel.OutputVariables.Ru[_beamModel.OutputVariables.SpanTest, _beamModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, _font1, Brushes.Black, _rectangle.Left, _rectangle.Bottom + 9, sf);
                }

                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    _beamModel.OutputVariables.SpanTest = 4;
                    graphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[3] * spanScale), 0);
                    Dimension(_beamModel, spanScale, graphics, blackPen, _font1, sf, _rectangle);
                    graphics.DrawString("R = " + _beamModel.OutputVariables.Ru[_beamModel.OutputVariables.SpanTest, _beamModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, _font1, Brushes.Black, _rectangle.Left, _rectangle.Bottom + 9, sf);
                }

                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    _beamModel.OutputVariables.SpanTest = 5;
                    graphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[4] * spanScale), 0);
                    Dimension(_beamModel, spanScale, graphics, blackPen, _font1, sf, _rectangle);
                    graphics.DrawString("R = " + _beamModel.OutputVariables.Ru[_beamModel.OutputVariables.SpanTest, _beamModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, _font1, Brushes.Black, _rectangle.Left, _rectangle.Bottom + 9, sf);
                }

                // With a right cantilever, the last support is at the start of segment 7.
                // Otherwise the last support is the bar's right end, and it is labelled there in
                // absolute coordinates.
                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 7;
                    // Moving by the last interior span, SpanLength[NumberOfSupports - 1], takes
                    // the origin from the last interior support to the final support. That is
                    // where both the cantilever's dimension and the final reaction are drawn.
                    graphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.Geometry.NumberOfSupports - 1] * spanScale), 0);
                    Dimension(_beamModel, spanScale, graphics, blackPen, _font1, sf, _rectangle);
                    // The final support's number equals NumberOfSupports, so its reaction is
                    // Ru[NumberOfSupports]. For example, with 4 supports the label reads Ru[4].
                    graphics.DrawString("R = " + _beamModel.OutputVariables.Ru[_beamModel.Geometry.NumberOfSupports, _beamModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, _font1, Brushes.Black, _rectangle.Left, _rectangle.Bottom + 9, sf);
                }
                else
                {
                    graphics.ResetTransform();
                    // SpanTest still holds the last span drawn, so SpanTest + 1 is the last
                    // support's number. For example, with 3 supports SpanTest is 2 and this reads
                    // Ru[3], placed at x 650, 10 pixels inside the bar's right end.
                    graphics.DrawString("R = " + _beamModel.OutputVariables.Ru[_beamModel.OutputVariables.SpanTest + 1, _beamModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, _font1, Brushes.Black, _rectangle.Right - 10, _rectangle.Bottom + 9, sf);
                }

                graphics.ResetTransform();
            }
            else
            {
                // Single segment: SpanTest is set so that Dimension measures the chosen segment
                // across the full bar.
                _beamModel.OutputVariables.SpanTest = _beamModel.OutputVariables.SegmentInDiagramsIndex;
                Dimension(_beamModel, spanScale, graphics, blackPen, _font1, sf, _rectangle);
                // A left cantilever (6) ends at support 1, so only Ru[1] is shown, at its right
                // end. A right cantilever (7) starts at the last support, so only
                // Ru[NumberOfSupports] is shown, at its left end.
                if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 6)
                    graphics.DrawString("R = " + _beamModel.OutputVariables.Ru[1, _beamModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, _font1, Brushes.Black, _rectangle.Right - 10, _rectangle.Bottom + 9, sf);
                else if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 7)
                    graphics.DrawString("R = " + _beamModel.OutputVariables.Ru[_beamModel.Geometry.NumberOfSupports, _beamModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, _font1, Brushes.Black, _rectangle.Left + 10, _rectangle.Bottom + 9, sf);
                else
                {
                    // An interior span n runs from support n to support n + 1. Its two reactions
                    // are placed 10 pixels inside each end of the bar, at x 50 and x 650.
                    graphics.DrawString("R = " + _beamModel.OutputVariables.Ru[_beamModel.OutputVariables.SpanTest, _beamModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, _font1, Brushes.Black, _rectangle.Left + 10, _rectangle.Bottom + 9, sf);
                    graphics.DrawString("R = " + _beamModel.OutputVariables.Ru[_beamModel.OutputVariables.SpanTest + 1, _beamModel.OutputVariables.CombInDiagramsIndex].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, _font1, Brushes.Black, _rectangle.Right - 10, _rectangle.Bottom + 9, sf);
                }
            }

            // The combination name is shown only when loads are not pre-combined. It is centred at
            // x 350, 45 pixels below the bar, in blue with the larger font.
            if (_beamModel.Loads.PreCombined == "n")
                graphics.DrawString("Comb: " + _beamModel.Graph.CombInDiagrams, _font2, Brushes.Blue, _rectangle.Left + _rectangle.Width / 2, _rectangle.Bottom + 45, sf);

            // Disposing the Graphics releases the drawing surface. The Bitmap stays usable and is
            // handed back to the caller undisposed.
            graphics.Dispose();
            blackPen.Dispose();
            blackPen2.Dispose();
            blackPen3.Dispose();
            bluePen.Dispose();
            _font1.Dispose();
            _lightBlue.Dispose();
            _lightGreen.Dispose();
            _white.Dispose();
            _red.Dispose();
            _black.Dispose();
            _khaki.Dispose();

            return _image;
        }

    }
}
