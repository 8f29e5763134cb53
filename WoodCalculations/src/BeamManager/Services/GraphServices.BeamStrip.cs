/*
 * Draws beam diagrams with GDI+. Two methods render a thin strip, 17 pixels high, showing a beam
 * bar with small triangular support markers under it. Two helpers paint a scaled span with end
 * columns, and vertical grid lines, onto a Graphics the caller supplies. Graph16 and Graph16a each
 * make their own bitmap and size the bar from NumberOfSupports. They then place markers by
 * translating once to the first support, rotating 180 degrees, and stepping by negative x in the
 * rotated frame, so each step lands further right on the bitmap.
 * OutputVariables.DeflectionCondensed and the LeftCantExists and RightCantExists flags select the
 * bar shape or the marker spacing. BeamFill and VerticalGridLines share no state with the strip
 * methods: they multiply model lengths by a caller-given factor and index their arrays with
 * OutputVariables.SpanTest.
 */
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
        /// Renders a 510 by 17 pixel strip with the beam bar and up to six support markers, chosen
        /// by NumberOfSupports, DeflectionCondensed and the two cantilever flags. The returned
        /// bitmap is not disposed here, so the caller owns it and must dispose it.
        /// </summary>
        public Image Graph16(BeamModel beamModel, int currentDPI)
        {
            // Used both as the bar's top y and as its height, and as the base offset of the marker
            // triangle's points. Changing it moves the bar and reshapes the markers together.
            var pictureBoxHeight = 3;
            // Multiplies every horizontal step in pixels, and each product is rounded on its own
            // by Convert.ToInt16. For example, 68 * 1.37 = 93.16 becomes 93 and 136 * 1.37 =
            // 186.32 becomes 186, so marker positions are sums of rounded steps.
            var CantOffsetFactor = 1.37;
            // The widest drawing is the bar with both cantilevers and six or more supports, from x
            // 0 to 503, so it fits in 510. The bar covers y 3 to 6 and the markers cover y 7 to
            // 12, which fits the 17 pixel height.
            Image beamArrangement = new Bitmap(510, 17, PixelFormat.Format24bppRgb);
            Graphics surface = Graphics.FromImage(beamArrangement);
            // Gives the strip its white background; everything below is drawn over it.
            surface.Clear(Color.White);
            Pen pen1 = new Pen(Color.Black, (float)1);
            Pen pen2 = new Pen(Color.Black, (float)2);
            Pen pen3 = new Pen(Color.Black, (float)3);
            Pen pen4 = new Pen(Color.Blue, (float)3);
            // 32 * 24 / currentDPI is integer division done before the cast, so 96 DPI gives size
            // 8 and 144 DPI gives 5. A currentDPI of 0 throws DivideByZeroException, and a value
            // above 768 yields size 0, which the Font constructor rejects.
            Font fontArial = new Font("Microsoft Sans Serif", (float)(32 * 24 / currentDPI));
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            SolidBrush solidBlue = new SolidBrush(Color.LightBlue);
            SolidBrush solidGreen = new SolidBrush(Color.LightGreen);
            SolidBrush solidWhite = new SolidBrush(Color.White);
            SolidBrush solidBlack = new SolidBrush(Color.Black);
            SolidBrush solidRed = new SolidBrush(Color.Red);
            SolidBrush solidOrange = new SolidBrush(Color.Khaki);
            SolidBrush solidBrown = new SolidBrush(Color.SandyBrown);
            // The bar width grows with the support count in steps of 68 scaled pixels beyond three
            // supports. The first marker sits at x 19, one pixel right of the bar's left edge at
            // 18.
            Rectangle beam1a;
            // Covers 2 and 3 supports, and also any smaller count. A width of 188 starting at x 18
            // ends at 206, one pixel past the third marker at x 205.
            if (beamModel.Geometry.NumberOfSupports < 4)
            {
                beam1a = new Rectangle(18, pictureBoxHeight, 188, pictureBoxHeight);
            }
            else if (beamModel.Geometry.NumberOfSupports == 4)
            {
                // 188 + 93.16 = 281.16 rounds to 281, so the bar ends at x 299, just past the
                // fourth marker at 298.
                beam1a = new Rectangle(18, pictureBoxHeight, Convert.ToInt16(188 + 68 * CantOffsetFactor), pictureBoxHeight);
            }
            else if (beamModel.Geometry.NumberOfSupports == 5)
            {
                // 188 + 186.32 rounds to 374, so the bar ends at x 392.
                beam1a = new Rectangle(18, pictureBoxHeight, Convert.ToInt16(188 + 136 * CantOffsetFactor), pictureBoxHeight);
            }
            else
            {
                // Every count of 6 or more lands here. 188 + 279.48 rounds to 467, so the bar ends
                // at x 485. No more than six markers are ever drawn below.
                beam1a = new Rectangle(18, pictureBoxHeight, Convert.ToInt16(188 + 204 * CantOffsetFactor), pictureBoxHeight);
            }
            // Drawn before any transform is set, so these coordinates are plain bitmap pixels. The
            // cantilever branches of the next block paint over this bar.
            surface.FillRectangle(solidOrange, beam1a); surface.DrawRectangle(pen1, beam1a);
            // A closed triangle with its apex at (0, 3) and its base from (-4, -2) to (4, -2).
            // After the translate and 180-degree rotation applied below, a local point (x, y)
            // lands at (19 - x, 10 - y). The apex then points up at y 7, just under the bar's
            // bottom edge at y 6, and the base lies at y 12.
            GraphicsPath path = new GraphicsPath(new Point[] {new Point(-4, pictureBoxHeight - 5), new Point(0, pictureBoxHeight),
                                            new Point(4, pictureBoxHeight - 5), new Point(-4, pictureBoxHeight -5) },
                    new byte[] {(byte)PathPointType.Start,(byte)PathPointType.Line,
                                            (byte)PathPointType.Line,(byte)PathPointType.Line});
            // A zero value keeps the markers at the same positions for every flag pair and shows a
            // cantilever only by lengthening the bar. Any other value keeps the khaki bar and
            // shifts the markers instead.
            if (beamModel.OutputVariables.DeflectionCondensed == 0)
            {
                // The flags are compared with the exact lowercase strings, so values such as "Y"
                // match none of the first three tests and fall to the final else.
                if (beamModel.Geometry.LeftCantExists == "n" && beamModel.Geometry.RightCantExists == "n")
                {
                    // GDI+ prepends each new transform by default, so every later translation
                    // happens in the rotated frame. That is why the negative x steps below move
                    // markers rightward on the bitmap.
                    surface.TranslateTransform((float)(beam1a.Left + 1), (float)(beam1a.Top + 7));
                    surface.RotateTransform(180);
                    surface.DrawPath(pen1, path);
                    // With exactly two supports a single double step of 186 puts the second marker
                    // at x 205, the bar's right end. Any other count takes a single step of 93 to
                    // x 112. Counts below 2 therefore still draw two markers.
                    if (beamModel.Geometry.NumberOfSupports == 2)
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-136 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    else
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    // Each step is taken whether or not a marker is drawn, which keeps the later
                    // positions fixed. Three supports give markers at 19, 112 and 205, and each
                    // higher count adds one more at 298, 391 and 484.
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 2)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 3)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 4)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 5)
                    {
                        surface.DrawPath(pen1, path);
                    }
                }
                else if (beamModel.Geometry.LeftCantExists == "y" && beamModel.Geometry.RightCantExists == "n")
                {
                    // For a left cantilever only, a sandy brown bar is redrawn from x 0, 18 pixels
                    // longer on the left and ending at the same right edge. With fewer than 4
                    // supports it spans 0 to 206.
                    if (beamModel.Geometry.NumberOfSupports < 4)
                    {
                        beam1a = new Rectangle(0, pictureBoxHeight, 206, pictureBoxHeight);
                    }
                    else if (beamModel.Geometry.NumberOfSupports == 4)
                    {
                        // 281 + 18 = 299, so the right edge stays at x 299 as in the khaki bar.
                        beam1a = new Rectangle(0, pictureBoxHeight, Convert.ToInt16(188 + 68 * CantOffsetFactor) + 18, pictureBoxHeight);
                    }
                    else if (beamModel.Geometry.NumberOfSupports == 5)
                    {
                        beam1a = new Rectangle(0, pictureBoxHeight, Convert.ToInt16(188 + 136 * CantOffsetFactor) + 18, pictureBoxHeight);
                    }
                    else
                    {
                        beam1a = new Rectangle(0, pictureBoxHeight, Convert.ToInt16(188 + 204 * CantOffsetFactor) + 18, pictureBoxHeight);
                    }

                    // This fill spans the whole khaki bar drawn earlier, so only the brown bar
                    // shows.
                    surface.FillRectangle(solidBrown, beam1a); surface.DrawRectangle(pen1, beam1a);

                    // Left is 0 here, so 0 + 1 + 18 puts the first marker at x 19, the same as
                    // without a cantilever. The extra 18 pixels show as overhang left of the first
                    // support.
                    surface.TranslateTransform((float)(beam1a.Left + 1 + 18), (float)(beam1a.Top + 7));
                    surface.RotateTransform(180);
                    surface.DrawPath(pen1, path);
                    if (beamModel.Geometry.NumberOfSupports == 2)
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-136 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    else
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 2)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 3)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 4)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 5)
                    {
                        surface.DrawPath(pen1, path);
                    }
                }
                else if (beamModel.Geometry.LeftCantExists == "n" && beamModel.Geometry.RightCantExists == "y")
                {
                    // For a right cantilever only, the bar keeps its left edge at 18 and gains 18
                    // pixels on the right. With fewer than 4 supports it spans 18 to 224,
                    // overhanging the last marker at 205.
                    if (beamModel.Geometry.NumberOfSupports < 4)
                    {
                        beam1a = new Rectangle(18, pictureBoxHeight, 206, pictureBoxHeight);
                    }
                    else if (beamModel.Geometry.NumberOfSupports == 4)
                    {
                        beam1a = new Rectangle(18, pictureBoxHeight, Convert.ToInt16(188 + 68 * CantOffsetFactor) + 18, pictureBoxHeight);
                    }
                    else if (beamModel.Geometry.NumberOfSupports == 5)
                    {
                        beam1a = new Rectangle(18, pictureBoxHeight, Convert.ToInt16(188 + 136 * CantOffsetFactor) + 18, pictureBoxHeight);
                    }
                    else
                    {
                        beam1a = new Rectangle(18, pictureBoxHeight, Convert.ToInt16(188 + 204 * CantOffsetFactor) + 18, pictureBoxHeight);
                    }

                    surface.FillRectangle(solidBrown, beam1a); surface.DrawRectangle(pen1, beam1a);
                    // Left is 18 here, so the first marker again lands at x 19.
                    surface.TranslateTransform((float)(beam1a.Left + 1), (float)(beam1a.Top + 7));
                    surface.RotateTransform(180);
                    surface.DrawPath(pen1, path);
                    if (beamModel.Geometry.NumberOfSupports == 2)
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-136 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    else
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 2)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 3)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 4)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 5)
                    {
                        surface.DrawPath(pen1, path);
                    }
                }
                else
                {
                    // Reached for both flags "y" and also for any flag pair not matched above. The
                    // bar starts at 0 and is 36 pixels longer: 224 wide with fewer than 4
                    // supports, and 467 + 36 = 503 wide with six or more.
                    if (beamModel.Geometry.NumberOfSupports < 4)
                    {
                        beam1a = new Rectangle(0, pictureBoxHeight, 224, pictureBoxHeight);
                    }
                    else if (beamModel.Geometry.NumberOfSupports == 4)
                    {
                        beam1a = new Rectangle(0, pictureBoxHeight, Convert.ToInt16(188 + 68 * CantOffsetFactor) + 36, pictureBoxHeight);
                    }
                    else if (beamModel.Geometry.NumberOfSupports == 5)
                    {
                        beam1a = new Rectangle(0, pictureBoxHeight, Convert.ToInt16(188 + 136 * CantOffsetFactor) + 36, pictureBoxHeight);
                    }
                    else
                    {
                        beam1a = new Rectangle(0, pictureBoxHeight, Convert.ToInt16(188 + 204 * CantOffsetFactor) + 36, pictureBoxHeight);
                    }

                    surface.FillRectangle(solidBrown, beam1a); surface.DrawRectangle(pen1, beam1a);

                    // Left is 0, so the first marker is at x 19, leaving 18 pixels of overhang on
                    // each side for three supports.
                    surface.TranslateTransform((float)(beam1a.Left + 1 + 18), (float)(beam1a.Top + 7));
                    surface.RotateTransform(180);
                    surface.DrawPath(pen1, path);
                    if (beamModel.Geometry.NumberOfSupports == 2)
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-136 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    else
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 2)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 3)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 4)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 5)
                    {
                        surface.DrawPath(pen1, path);
                    }
                }
            }
            else
            {
                // In this mode the bar stays the khaki one drawn above. With no cantilever, the
                // markers match the positions of the other mode exactly.
                if (beamModel.Geometry.LeftCantExists == "n" && beamModel.Geometry.RightCantExists == "n") // without cantilever
                {
                    surface.TranslateTransform((float)(beam1a.Left + 1), (float)(beam1a.Top + 7));
                    surface.RotateTransform(180);
                    surface.DrawPath(pen1, path);
                    if (beamModel.Geometry.NumberOfSupports == 2)
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-136 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    else
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 2)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 3)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 4)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 5)
                    {
                        surface.DrawPath(pen1, path);
                    }
                }
                else if (beamModel.Geometry.LeftCantExists == "y" && beamModel.Geometry.RightCantExists == "n") // with left cantilever
                {
                    // The first marker moves to 18 + 1 + 22 = 41, so the khaki bar's left end
                    // shows as a short overhang.
                    surface.TranslateTransform((float)(beam1a.Left + 1 + 22), (float)(beam1a.Top + 7));
                    surface.RotateTransform(180);
                    surface.DrawPath(pen1, path);
                    if (beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // 120 * 1.37 = 164.4 rounds to 164, so two supports give markers at 41 and
                        // 205.
                        surface.TranslateTransform((float)Convert.ToInt16(-120 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    else
                    {
                        // 60 * 1.37 = 82.2 rounds to 82, so three supports give 41, 123 and 205.
                        // The later steps return to 93, which yields 298, 391 and 484, the same as
                        // without a cantilever.
                        surface.TranslateTransform((float)Convert.ToInt16(-60 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-60 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 2)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 3)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 4)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 5)
                    {
                        surface.DrawPath(pen1, path);
                    }
                }
                else if (beamModel.Geometry.LeftCantExists == "n" && beamModel.Geometry.RightCantExists == "y") // with right cantilever
                {
                    // The first marker stays at 19. Two supports step 164 to x 183, leaving 23
                    // pixels of bar past the last marker, which ends at 206.
                    surface.TranslateTransform((float)(beam1a.Left + 1), (float)(beam1a.Top + 7));
                    surface.RotateTransform(180);
                    surface.DrawPath(pen1, path);
                    if (beamModel.Geometry.NumberOfSupports == 2)
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-120 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    else
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-60 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    // Steps of 82 give 19, 101 and 183 for three supports.
                    surface.TranslateTransform((float)Convert.ToInt16(-60 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 2)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    // 64 * 1.37 = 87.68 rounds to 88, so counts 4 to 6 add markers at 271, 359 and
                    // 447, inside bars ending at 299, 392 and 485.
                    surface.TranslateTransform((float)Convert.ToInt16(-64 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 3)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-64 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 4)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-64 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 5)
                    {
                        surface.DrawPath(pen1, path);
                    }
                }
                else if (beamModel.Geometry.LeftCantExists == "y" && beamModel.Geometry.RightCantExists == "y") // with left and right cantilevers
                {
                    // With both cantilevers the first marker is at 41. 104 * 1.37 = 142.48 rounds
                    // to 142, so two supports end at 183. 52 * 1.37 = 71.24 rounds to 71, giving
                    // 41, 112 and 183, and then 93 steps give 276, 369 and 462. This branch tests
                    // both flags explicitly, so in this mode any other flag pair draws the bar
                    // with no markers.
                    surface.TranslateTransform((float)(beam1a.Left + 1 + 22), (float)(beam1a.Top + 7));
                    surface.RotateTransform(180);
                    surface.DrawPath(pen1, path);
                    if (beamModel.Geometry.NumberOfSupports == 2)
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-104 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    else
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-52 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-52 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 2)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 3)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 4)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 5)
                    {
                        surface.DrawPath(pen1, path);
                    }
                }
            }

            // Disposing the Graphics ends drawing into the bitmap; the bitmap itself stays valid
            // for the caller.
            surface.Dispose();
            pen1.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            pen4.Dispose();
            fontArial.Dispose();
            solidBlue.Dispose();
            solidGreen.Dispose();
            solidWhite.Dispose();
            solidRed.Dispose();
            solidBlack.Dispose();
            return beamArrangement;
        }

        /// <summary>
        /// Renders the same kind of strip on a 570 pixel canvas with a factor of 1.50. Unlike
        /// Graph16, a zero DeflectionCondensed ignores the cantilever flags entirely and never
        /// draws a brown bar. The caller owns the returned bitmap.
        /// </summary>
        public Image Graph16a(BeamModel beamModel, int currentDPI)
        {
            int pictureBoxHeight = 3;
            // With 1.50 every step is a whole number: 68 gives 102, 136 gives 204, 60 gives 90, 64
            // gives 96 and 52 gives 78. So unlike Graph16, no rounding enters the marker
            // positions.
            var CantOffsetFactor = 1.50;

            // The widest bar, with six or more supports, ends at 18 + 510 = 528. The furthest
            // marker apex is at 529 and its base reaches x 533, so 570 holds it.
            Image beamArrangement = new Bitmap(570, 17, PixelFormat.Format24bppRgb);
            Graphics surface = Graphics.FromImage(beamArrangement);
            surface.Clear(Color.White);
            Pen pen1 = new Pen(Color.Black, (float)1);
            Pen pen2 = new Pen(Color.Black, (float)2);
            Pen pen3 = new Pen(Color.Black, (float)3);
            Pen pen4 = new Pen(Color.Blue, (float)3);
            Font fontArial = new Font("Microsoft Sans Serif", (float)(32 * 24 / currentDPI));
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            SolidBrush solidBlue = new SolidBrush(Color.LightBlue);
            SolidBrush solidGreen = new SolidBrush(Color.LightGreen);
            SolidBrush solidWhite = new SolidBrush(Color.White);
            SolidBrush solidBlack = new SolidBrush(Color.Black);
            SolidBrush solidRed = new SolidBrush(Color.Red);
            SolidBrush solidOrange = new SolidBrush(Color.Khaki);
            SolidBrush solidBrown = new SolidBrush(Color.SandyBrown);
            Rectangle beam1a;
            if (beamModel.Geometry.NumberOfSupports < 4)
            {
                // 188 + 16 = 204 ends the bar at x 222. With three supports the markers sit at 19,
                // 121 and 223.
                beam1a = new Rectangle(18, pictureBoxHeight, 188 + 16, pictureBoxHeight);
            }
            else if (beamModel.Geometry.NumberOfSupports == 4)
            {
                // 204 + 102 = 306 ends the bar at x 324, just before the fourth marker at 325.
                beam1a = new Rectangle(18, pictureBoxHeight, Convert.ToInt16(188 + 16 + 68 * CantOffsetFactor), pictureBoxHeight);
            }
            else if (beamModel.Geometry.NumberOfSupports == 5)
            {
                // 204 + 204 = 408 ends the bar at x 426.
                beam1a = new Rectangle(18, pictureBoxHeight, Convert.ToInt16(188 + 16 + 136 * CantOffsetFactor), pictureBoxHeight);
            }
            else
            {
                // Reached for 6 or more supports. 204 + 306 = 510 ends the bar at x 528.
                beam1a = new Rectangle(18, pictureBoxHeight, Convert.ToInt16(188 + 16 + 204 * CantOffsetFactor), pictureBoxHeight);
            }
            surface.FillRectangle(solidOrange, beam1a); surface.DrawRectangle(pen1, beam1a);
            GraphicsPath path = new GraphicsPath(new Point[] {new Point(-4, pictureBoxHeight - 5), new Point(0, pictureBoxHeight),
                                            new Point(4, pictureBoxHeight - 5), new Point(-4, pictureBoxHeight -5) },
                    new byte[] {(byte)PathPointType.Start,(byte)PathPointType.Line,
                                            (byte)PathPointType.Line,(byte)PathPointType.Line});
            // A zero value uses one marker layout for every flag combination, spaced 102 pixels
            // apart.
            if (beamModel.OutputVariables.DeflectionCondensed == 0)
            {
                // The same translate-then-rotate set-up as Graph16 puts the first marker's apex at
                // x 19, y 7.
                surface.TranslateTransform((float)(beam1a.Left + 1), (float)(beam1a.Top + 7));
                surface.RotateTransform(180);
                surface.DrawPath(pen1, path);
                // Two supports take one step of 204 to x 223. Other counts, including values below
                // 2, take 102 to x 121, so at least two markers are drawn.
                if (beamModel.Geometry.NumberOfSupports == 2)
                {
                    surface.TranslateTransform((float)Convert.ToInt16(-136 * CantOffsetFactor), (float)0);
                    surface.DrawPath(pen1, path);
                }
                else
                {
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    surface.DrawPath(pen1, path);
                }
                // Later steps of 102 give 223, 325, 427 and 529, each drawn only once the count
                // exceeds 2, 3, 4 and 5.
                surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                if (beamModel.Geometry.NumberOfSupports > 2)
                {
                    surface.DrawPath(pen1, path);
                }
                surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                if (beamModel.Geometry.NumberOfSupports > 3)
                {
                    surface.DrawPath(pen1, path);
                }
                surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                if (beamModel.Geometry.NumberOfSupports > 4)
                {
                    surface.DrawPath(pen1, path);
                }
                surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                if (beamModel.Geometry.NumberOfSupports > 5)
                {
                    surface.DrawPath(pen1, path);
                }
            }
            else
            {
                // This mode repeats Graph16's cantilever layouts with the 1.50 factor. The bar
                // stays the khaki one, and only the markers move.
                if (beamModel.Geometry.LeftCantExists == "n" && beamModel.Geometry.RightCantExists == "n") // without cantilever
                {
                    surface.TranslateTransform((float)(beam1a.Left + 1), (float)(beam1a.Top + 7));
                    surface.RotateTransform(180);
                    surface.DrawPath(pen1, path);
                    if (beamModel.Geometry.NumberOfSupports == 2)
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-136 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    else
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 2)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 3)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 4)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 5)
                    {
                        surface.DrawPath(pen1, path);
                    }
                }
                else if (beamModel.Geometry.LeftCantExists == "y" && beamModel.Geometry.RightCantExists == "n") // with left cantilever
                {
                    // The first marker is at 41. Two supports step 180 to x 221; otherwise steps
                    // of 90 give 131 and 221. Later steps of 102 give 323, 425 and 527.
                    surface.TranslateTransform((float)(beam1a.Left + 1 + 22), (float)(beam1a.Top + 7));
                    surface.RotateTransform(180);
                    surface.DrawPath(pen1, path);
                    if (beamModel.Geometry.NumberOfSupports == 2)
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-120 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    else
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-60 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-60 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 2)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 3)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 4)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 5)
                    {
                        surface.DrawPath(pen1, path);
                    }
                }
                else if (beamModel.Geometry.LeftCantExists == "n" && beamModel.Geometry.RightCantExists == "y") // with right cantilever
                {
                    // The first marker is at 19. Two supports step 180 to x 199; otherwise steps
                    // of 90 give 109 and 199. Later steps of 96 give 295, 391 and 487.
                    surface.TranslateTransform((float)(beam1a.Left + 1), (float)(beam1a.Top + 7));
                    surface.RotateTransform(180);
                    surface.DrawPath(pen1, path);
                    if (beamModel.Geometry.NumberOfSupports == 2)
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-120 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    else
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-60 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-60 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 2)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-64 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 3)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-64 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 4)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-64 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 5)
                    {
                        surface.DrawPath(pen1, path);
                    }
                }
                else if (beamModel.Geometry.LeftCantExists == "y" && beamModel.Geometry.RightCantExists == "y") // with left and right cantilevers
                {
                    // The first marker is at 41. Two supports step 156 to x 197; otherwise steps
                    // of 78 give 119 and 197. Later steps of 102 give 299, 401 and 503. Any flag
                    // pair other than the four tested draws no markers in this mode.
                    surface.TranslateTransform((float)(beam1a.Left + 1 + 22), (float)(beam1a.Top + 7));
                    surface.RotateTransform(180);
                    surface.DrawPath(pen1, path);
                    if (beamModel.Geometry.NumberOfSupports == 2)
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-104 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    else
                    {
                        surface.TranslateTransform((float)Convert.ToInt16(-52 * CantOffsetFactor), (float)0);
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-52 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 2)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 3)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 4)
                    {
                        surface.DrawPath(pen1, path);
                    }
                    surface.TranslateTransform((float)Convert.ToInt16(-68 * CantOffsetFactor), (float)0);
                    if (beamModel.Geometry.NumberOfSupports > 5)
                    {
                        surface.DrawPath(pen1, path);
                    }
                }
            }

            // Clears the accumulated translations and rotation before the Graphics is released.
            surface.ResetTransform();
            surface.Dispose();
            pen1.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            pen4.Dispose();
            fontArial.Dispose();
            solidBlue.Dispose();
            solidGreen.Dispose();
            solidWhite.Dispose();
            solidRed.Dispose();
            solidBlack.Dispose();
            return beamArrangement;
        }

        /// <summary>
        /// Paints one span's beam and its end columns onto the caller's surface. It returns all
        /// three rectangles through out parameters so the caller can position further drawing
        /// against them. factor converts SpanLength units to pixels.
        /// </summary>
        private void BeamFill(BeamModel _beamModel, double factor, Graphics surface, SolidBrush solidBrown, out Rectangle beam, out Rectangle leftCol, out Rectangle rightCol)
        {
            // The beam's width is SpanLength[SpanTest] * factor, rounded by Convert.ToInt32 to the
            // nearest integer, with ties going to the even one. For example, 4.5 * 60 = 270 gives
            // a beam from x 15 to 285 and y 70 to 100. SpanTest must be a valid index into
            // SpanLength, or the array access throws.
            beam = new Rectangle(15, 70, Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor), 30);
            // A nonzero SpanConst gives 20 pixel columns centred on each beam end; zero gives 16
            // pixel columns. In the example the left column spans x 5 to 25 or 7 to 23. Both
            // columns reach 20 pixels above and below the beam, covering y 50 to 120.
            if (_beamModel.OutputVariables.SpanConst != 0)
            {
                leftCol = new Rectangle(beam.Left - 10, beam.Top - 20, 20, beam.Height + 40);
                rightCol = new Rectangle(beam.Right - 10, beam.Top - 20, 20, beam.Height + 40);
            }
            else
            {
                leftCol = new Rectangle(beam.Left - 8, beam.Top - 20, 16, beam.Height + 40);
                rightCol = new Rectangle(beam.Right - 8, beam.Top - 20, 16, beam.Height + 40);
            }
            // The beam and columns use the same brush, so their overlap at the beam ends shows as
            // one shape, and the order of the fills does not change the result.
            surface.FillRectangle(solidBrown, beam);
            // A SpanTest of 6 skips painting the left column and 7 skips the right one. Both
            // rectangles are still computed above, so the out parameters are assigned in every
            // case.
            if (_beamModel.OutputVariables.SpanTest != 6)
            {
                surface.FillRectangle(solidBrown, leftCol);
            }
            if (_beamModel.OutputVariables.SpanTest != 7)
            {
                surface.FillRectangle(solidBrown, rightCol);
            }
        }

        /// <summary>
        /// Draws a vertical line at the box's left edge, then one line for each XPoint row of the
        /// current span. Each line runs the full height of the box.
        /// </summary>
        private void VerticalGridLines(BeamModel _beamModel, double factor, Graphics surface, Pen pen5, Rectangle box)
        {
            surface.DrawLine(pen5, box.Left, box.Bottom, box.Left, box.Top);
            // The loop reads a fixed 58 rows, so XPoint's first dimension must hold at least 58
            // entries and SpanTest must be a valid second index, or an IndexOutOfRangeException is
            // thrown.
            for (int i = 0; i < 58; i++)
            {
                // x = box.Left + round(XPoint[i, SpanTest] * factor). For example, box.Left 15,
                // XPoint 2.5 and factor 60 give a line at x 165. A zero XPoint redraws the edge
                // line, and equal XPoints draw over one another. Nothing here keeps x inside the
                // box, so values beyond its width draw outside it.
                surface.DrawLine(pen5, box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[i, _beamModel.OutputVariables.SpanTest] * factor), box.Bottom, box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[i, _beamModel.OutputVariables.SpanTest] * factor), box.Top);
            }
        }
    }
}
