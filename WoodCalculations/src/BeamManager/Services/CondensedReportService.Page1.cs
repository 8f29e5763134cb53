/*
 * Draws the first page of the condensed beam report onto the print Graphics from a BeamModel. The
 * page has a geometry block and a supports table, then a reactions table with one row per load
 * combination. Below that comes a bending-moment table that flags each combination OK or NG
 * against capacities read from the wood design outputs. When the beam has fewer than four
 * supports, the page also shows the load-combination list and a shear table with its own OK/NG
 * column. Every section is placed by cumulative TranslateTransform calls, so each block's shifts
 * must cancel before the next block starts. The method also writes to the shared model
 * (GraphImage16, DeflectionCondensed), then calls Footer, sets HasMorePages, moves the page
 * counter to 2 and disposes the Graphics.
 */
using System;
using System.CodeDom;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.Calculations.UnitVariables;
using BeamManager.Models;
using System.Collections.Generic;


namespace BeamManager.Services
{
    public partial class CondensedReportService : ReportService
    {
        /// <summary>
        /// Renders page one and hands control back to the print loop. e supplies the Graphics to
        /// draw on, _beamModel supplies every value shown, and sf is the caller's StringFormat,
        /// used for most numeric cells. On return, page has been set to 2 through ref,
        /// e.HasMorePages is true, and e.Graphics has been disposed, so nothing may draw on
        /// e.Graphics after this call. Coordinates are in the Graphics' current page units and
        /// assume a fixed page layout; nothing here scales to the paper size.
        /// </summary>
        public void Page1(PrintPageEventArgs e, BeamModel _beamModel, ref int page, StringFormat sf)
        {
            // Used for section headings and for the combination numbers in the moment and shear
            // tables, so the x passed with it is the centre of the text rather than its left edge.
            StringFormat drawFormatCenter = new StringFormat();
            drawFormatCenter.Alignment = StringAlignment.Center;

            // Most text uses 8.25-point Microsoft Sans Serif in regular or bold. smallDrawFont, at
            // 7 points, is used for the digits drawn inside the 16-pixel circles and support
            // markers, where a regular-size label would not fit.
            Font drawFont = new Font("Microsoft Sans Serif", 8.25f);
            Font drawFontBold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font drawFontItalic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font CheckFont = new Font("Wingdings", 8.25f);
            Font underlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font smallDrawFont = new Font("Microsoft Sans Serif", 7f);

            // Outline pen for the numbered circles beside spans, load combinations and table rows.
            Pen blackPen = new Pen(Color.Black);

            e.Graphics.TranslateTransform(80, 180);//______________________________________________________

            e.Graphics.DrawString("GEOMETRY", drawFontBold, Brushes.Green, 160, 20, drawFormatCenter);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));

            // Width and height values turn blue only when SizeUserDefined is exactly "y"; any
            // other value, including a different case, leaves them black. The other input values
            // in this block are always blue.
            Brush Brushes_Black_UD = Brushes.Black;
            if (_beamModel.Geometry.SizeUserDefined == "y")
            {
                Brushes_Black_UD = Brushes.Blue;
            }

            e.Graphics.DrawString("Beam Type  ......................", drawFont, Brushes.Black, 20, 40);
            // Maps BeamType to display text. "Sawn" and "Glulam" get their own labels, and every
            // other value, including an unrecognised one, is shown as "Composite Lumber".
            e.Graphics.DrawString(_beamModel.Geometry.BeamType == "Sawn" ? "Sawn Lumber" : _beamModel.Geometry.BeamType == "Glulam" ? "Glued Laminated" : "Composite Lumber", drawFont, Brushes.Blue, 250, 40, drawFormatCenter);
            // The two material rows at y 60 and 80 depend on the exact beam type string. A type
            // other than the three compared here prints no material rows, but the rows below still
            // start at y 100, leaving a gap.
            if (_beamModel.Geometry.BeamType == "Sawn")
            {
                e.Graphics.DrawString("Wood Species  .................", drawFont, Brushes.Black, 20, 60);
                e.Graphics.DrawString(_beamModel.Materials.Species, drawFont, Brushes.Blue, 250, 60, drawFormatCenter);
                e.Graphics.DrawString("Wood Grade  ....................", drawFont, Brushes.Black, 20, 80);
                e.Graphics.DrawString(_beamModel.Materials.Grade, drawFont, Brushes.Blue, 250, 80, drawFormatCenter);
            }
            else if (_beamModel.Geometry.BeamType == "Glulam")
            {
                e.Graphics.DrawString("Combination Symbol  ...............", drawFont, Brushes.Black, 20, 60);
                e.Graphics.DrawString(_beamModel.Materials.CombinationSymbol, drawFont, Brushes.Blue, 250, 60, drawFormatCenter);
                e.Graphics.DrawString("Species Outer/Core  ................", drawFont, Brushes.Black, 20, 80);
                e.Graphics.DrawString(_beamModel.Materials.SpeciesOuterCore, drawFont, Brushes.Blue, 250, 80, drawFormatCenter);
            }
            else if (_beamModel.Geometry.BeamType == "Composite")
            {
                // Composite beams have one material row instead of two, so the origin moves up 20
                // before the dimension rows are drawn. The rows at y 100 through 180 then land 20
                // pixels higher, closing the empty row.
                e.Graphics.DrawString("Composite Type  ...................", drawFont, Brushes.Black, 20, 60);
                e.Graphics.DrawString(_beamModel.Geometry.CompositeType, drawFont, Brushes.Blue, 250, 60, drawFormatCenter);
                e.Graphics.TranslateTransform(0, -20);
            }

            // Dimension values are formatted to two decimals and drawn with sf at x 105 and 270.
            // The unit label starts 5 pixels later, at 110 and 275. For example, a width of 3.5
            // prints as "3.50".
            e.Graphics.DrawString("Width  b = ", drawFont, Brushes.Black, 20, 100);
            e.Graphics.DrawString(_beamModel.Geometry.BeamWidth.ToString("F2"), drawFont, Brushes_Black_UD, 105, 100, sf);
            // Both arms of the conditional pick Inches, so the unit text does not depend on Units
            // here.
            e.Graphics.DrawString(_beamModel.UnitsVariables.Units == "us" ? _beamModel.UnitsVariables.Inches : _beamModel.UnitsVariables.Inches, drawFont, Brushes.Black, 110, 100);
            e.Graphics.DrawString("Height  d = ", drawFont, Brushes.Black, 150, 100);
            e.Graphics.DrawString(_beamModel.Geometry.BeamHeight.ToString("F2"), drawFont, Brushes_Black_UD, 270, 100, sf);
            e.Graphics.DrawString(_beamModel.UnitsVariables.Units == "us" ? _beamModel.UnitsVariables.Inches : _beamModel.UnitsVariables.Inches, drawFont, Brushes.Black, 275, 100);

            // SpanLength index 6 holds the value shown as the left cantilever and index 7 the
            // right cantilever. Indices 1 to 5 are the spans listed in the supports table. The
            // shear tables use span numbers 6 and 7 in the same way.
            e.Graphics.DrawString("Left Cantilever  .....................", drawFont, Brushes.Black, 20, 120);
            e.Graphics.DrawString(_beamModel.Geometry.SpanLength[6].ToString("F2"), drawFont, Brushes.Blue, 250, 120, sf);
            e.Graphics.DrawString(_beamModel.UnitsVariables.Units == "us" ? _beamModel.UnitsVariables.Feet : _beamModel.UnitsVariables.Feet, drawFont, Brushes.Black, 260, 120);

            e.Graphics.DrawString("Right Cantilever  ...................", drawFont, Brushes.Black, 20, 140);
            e.Graphics.DrawString(_beamModel.Geometry.SpanLength[7].ToString("F2"), drawFont, Brushes.Blue, 250, 140, sf);
            e.Graphics.DrawString(_beamModel.UnitsVariables.Units == "us" ? _beamModel.UnitsVariables.Feet : _beamModel.UnitsVariables.Feet, drawFont, Brushes.Black, 260, 140);

            e.Graphics.DrawString("Support Size  Ls  ...................", drawFont, Brushes.Black, 20, 160);
            // Support length is shown with one decimal, unlike the other lengths in this block,
            // which use two.
            e.Graphics.DrawString(_beamModel.Geometry.SupportLength.ToString("F1"), drawFont, Brushes.Blue, 250, 160, sf);
            e.Graphics.DrawString(_beamModel.UnitsVariables.Units == "us" ? _beamModel.UnitsVariables.Inches : _beamModel.UnitsVariables.Inches, drawFont, Brushes.Black, 260, 160);

            // Three exact BracingStatus values each produce one sentence on the row at y 180. Any
            // other value leaves that row blank.
            if (_beamModel.Geometry.BracingStatus == "Continuous")
            {
                e.Graphics.DrawString("Beam is continuously braced laterally at top", drawFont, Brushes.Blue, 20, 180);
            }
            else if (_beamModel.Geometry.BracingStatus == "Spacing")
            {
                // Spacing text is built inline, so the value is shown with two decimals followed
                // by the Feet unit string. For example, 4 with unit "ft" gives "Beam is laterally
                // braced at 4.00 ft spacing".
                e.Graphics.DrawString("Beam is laterally braced at " + _beamModel.Geometry.BracingSpacing.ToString("F2") + " " + _beamModel.UnitsVariables.Feet + " spacing", drawFont, Brushes.Blue, 20, 180);
            }
            else if (_beamModel.Geometry.BracingStatus == "Unbraced")
            {
                e.Graphics.DrawString("Beam is laterally braced at supports only", drawFont, Brushes.Blue, 20, 180);
            }

            if (_beamModel.Geometry.BeamType == "Composite")
            {
                e.Graphics.TranslateTransform(0, 20);
            }


            e.Graphics.TranslateTransform(-80, -180);//_______________________________________________

            // Heading centred at x 600 over the right-hand column. The double rule spans x 450 to
            // 750.
            e.Graphics.DrawString("BEAM SUPPORTS", drawFontBold, Brushes.Green, 600, 200, drawFormatCenter);
            e.Graphics.DrawLine(Pens.Black, new Point(450, 215), new Point(750, 215));
            e.Graphics.DrawLine(Pens.Black, new Point(450, 217), new Point(750, 217));

            e.Graphics.DrawString("Number of Supports  ........................", drawFont, Brushes.Black, 450, 220);
            // Format "F0" prints the support count with no decimals, for example 3 prints as "3".
            e.Graphics.DrawString(_beamModel.Geometry.NumberOfSupports.ToString("F0"), drawFont, Brushes.Blue, 680, 220, sf);

            // Column headings for the two sub-tables. Span lengths sit on the left, with an
            // underline from 450 to 580. Support types sit on the right, with an underline from
            // 615 to 750.
            e.Graphics.DrawString("   Span           Length", drawFont, Brushes.DarkRed, 450, 240);
            e.Graphics.DrawString("Support        Type", drawFont, Brushes.DarkRed, 725, 240, sf);
            e.Graphics.DrawLine(Pens.Black, new Point(450, 255), new Point(580, 255));
            e.Graphics.DrawLine(Pens.Black, new Point(615, 255), new Point(750, 255));
                                                  
            // Each span row has a 16-pixel circle at (467, 260 + 20·k) with its number drawn 4
            // pixels right and 3 down inside it. Span k's value is read from SpanLength[k+1 - 1] =
            // SpanLength[k] in row k, with k counted from 0.
            e.Graphics.DrawEllipse(blackPen, 460 + 7, 250 + 10, 16, 16);
            e.Graphics.DrawString("1", smallDrawFont, Brushes.Black, 460 + 11, 250 + 13);
            // Span 1 is always printed because every beam has at least two supports. Its length is
            // drawn with sf at x 555, and the Feet label starts at x 565.
            e.Graphics.DrawString(_beamModel.Geometry.SpanLength[1].ToString("F2"), drawFont, Brushes.Blue, 460 + 95, 250 + 10, sf);
            e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, drawFont, Brushes.Black, 460 + 105, 250 + 10);
                                                  
            e.Graphics.DrawEllipse(blackPen, 460 + 7, 250 + 10 + 20, 16, 16);
            e.Graphics.DrawString("2", smallDrawFont, Brushes.Black, 460 + 11, 250 + 13 + 20);
            // Span k exists only when there are at least k+1 supports. With two supports, span 2
            // prints "N.A." in black and no unit; with three or more, it prints SpanLength[2] in
            // blue.
            if (_beamModel.Geometry.NumberOfSupports < 3)
            {
                e.Graphics.DrawString("N.A.", drawFont, Brushes.Black, 460 + 95, 250 + 10 + 20, sf);
            }
            else
            {
                e.Graphics.DrawString(_beamModel.Geometry.SpanLength[2].ToString("F2"), drawFont, Brushes.Blue, 460 + 95, 250 + 10 + 20, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, drawFont, Brushes.Black, 460 + 105, 250 + 10 + 20);
            }
                                                  
            e.Graphics.DrawEllipse(blackPen, 460 + 7, 250 + 10 + 40, 16, 16);
            e.Graphics.DrawString("3", smallDrawFont, Brushes.Black, 460 + 11, 250 + 13 + 40);
            // The same rule for spans 3, 4 and 5: the thresholds 4, 5 and 6 are one more than the
            // span number. For example, a four-support beam shows lengths for spans 1 to 3 and
            // "N.A." for spans 4 and 5.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawString("N.A.", drawFont, Brushes.Black, 460 + 95, 250 + 10 + 40, sf);
            }
            else
            {
                e.Graphics.DrawString(_beamModel.Geometry.SpanLength[3].ToString("F2"), drawFont, Brushes.Blue, 460 + 95, 250 + 10 + 40, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, drawFont, Brushes.Black, 460 + 105, 250 + 10 + 40);
            }
                                                  
            e.Graphics.DrawEllipse(blackPen, 460 + 7, 250 + 10 + 60, 16, 16);
            e.Graphics.DrawString("4", smallDrawFont, Brushes.Black, 460 + 11, 250 + 13 + 60);
            if (_beamModel.Geometry.NumberOfSupports < 5)
            {
                e.Graphics.DrawString("N.A.", drawFont, Brushes.Black, 460 + 95, 250 + 10 + 60, sf);
            }
            else
            {
                e.Graphics.DrawString(_beamModel.Geometry.SpanLength[4].ToString("F2"), drawFont, Brushes.Blue, 460 + 95, 250 + 10 + 60, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, drawFont, Brushes.Black, 460 + 105, 250 + 10 + 60);
            }
                                                  
            e.Graphics.DrawEllipse(blackPen, 460 + 7, 250 + 10 + 80, 16, 16);
            e.Graphics.DrawString("5", smallDrawFont, Brushes.Black, 460 + 11, 250 + 13 + 80);
            if (_beamModel.Geometry.NumberOfSupports < 6)
            {
                e.Graphics.DrawString("N.A.", drawFont, Brushes.Black, 460 + 95, 250 + 10 + 80, sf);
            }
            else
            {
                e.Graphics.DrawString(_beamModel.Geometry.SpanLength[5].ToString("F2"), drawFont, Brushes.Blue, 460 + 95, 250 + 10 + 80, sf);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Feet, drawFont, Brushes.Black, 460 + 105, 250 + 10 + 80);
            }

            // Each support row draws the GraphImage6b marker unscaled at (642, 259 + 20·k) and
            // writes the support number over it at (646, 262 + 20·k). GraphImage6b must already be
            // set on the model before this page prints.
            e.Graphics.DrawImageUnscaled(_beamModel.GraphImage.GraphImage6b, 642, 259);
            e.Graphics.DrawString("1", smallDrawFont, Brushes.Black, 646, 262);
            // Support 1 always shows LeftSupport. Each later row shows RightSupport when it is the
            // last support, "N.A." when it lies beyond the last support, and "Pinned" when it is
            // an interior support.
            e.Graphics.DrawString(_beamModel.Geometry.LeftSupport, drawFont, Brushes.Blue, 693, 260);
            e.Graphics.DrawImageUnscaled(_beamModel.GraphImage.GraphImage6b, 642, 259 + 20);
            e.Graphics.DrawString("2", smallDrawFont, Brushes.Black, 646, 262 + 20);
            // Support 2 has no "N.A." case because at least two supports are assumed. It is the
            // right end only for a two-support beam; otherwise it is interior and shown as
            // "Pinned".
            if (_beamModel.Geometry.NumberOfSupports == 2)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, drawFont, Brushes.Blue, 693, 260 + 20);
            }
            else
            {
                e.Graphics.DrawString("Pinned", drawFont, Brushes.Black, 693, 260 + 20);
            }
            e.Graphics.DrawImageUnscaled(_beamModel.GraphImage.GraphImage6b, 642, 259 + 40);
            e.Graphics.DrawString("3", smallDrawFont, Brushes.Black, 646, 262 + 40);
            // Three-way choice used for supports 3 to 6. For example, with NumberOfSupports = 4,
            // support 3 is "Pinned", support 4 is RightSupport, and supports 5 and 6 are "N.A.".
            // The "N.A." text starts at x 700, while support type names start at x 693.
            if (_beamModel.Geometry.NumberOfSupports < 3)
            {
                e.Graphics.DrawString("N.A.", drawFont, Brushes.Black, 700, 260 + 40);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 3)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, drawFont, Brushes.Blue, 693, 260 + 40);
            }
            else
            {
                e.Graphics.DrawString("Pinned", drawFont, Brushes.Black, 693, 260 + 40);
            }
            e.Graphics.DrawImageUnscaled(_beamModel.GraphImage.GraphImage6b, 642, 259 + 60);
            e.Graphics.DrawString("4", smallDrawFont, Brushes.Black, 646, 262 + 60);
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawString("N.A.", drawFont, Brushes.Black, 700, 260 + 60);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, drawFont, Brushes.Blue, 693, 260 + 60);
            }
            else
            {
                e.Graphics.DrawString("Pinned", drawFont, Brushes.Black, 693, 260 + 60);
            }

            e.Graphics.DrawImageUnscaled(_beamModel.GraphImage.GraphImage6b, 642, 259 + 80);
            e.Graphics.DrawString("5", smallDrawFont, Brushes.Black, 646, 262 + 80);
            if (_beamModel.Geometry.NumberOfSupports < 5)
            {
                e.Graphics.DrawString("N.A.", drawFont, Brushes.Black, 700, 260 + 80);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, drawFont, Brushes.Blue, 693, 260 + 80);
            }
            else
            {
                e.Graphics.DrawString("Pinned", drawFont, Brushes.Black, 693, 260 + 80);
            }
            e.Graphics.DrawImageUnscaled(_beamModel.GraphImage.GraphImage6b, 642, 259 + 100);
            e.Graphics.DrawString("6", smallDrawFont, Brushes.Black, 646, 262 + 100);
            if (_beamModel.Geometry.NumberOfSupports < 6)
            {
                e.Graphics.DrawString("N.A.", drawFont, Brushes.Black, 700, 260 + 100);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.DrawString(_beamModel.Geometry.RightSupport, drawFont, Brushes.Blue, 693, 260 + 100);
            }
            else
            {
                e.Graphics.DrawString("Pinned", drawFont, Brushes.Black, 693, 260 + 100);
            }

            // Clears the whole transform, including any transform in effect when Page1 was
            // entered. The sections below are positioned from the page origin plus the
            // translations that follow.
            e.Graphics.ResetTransform();//_______________________________________________

            e.Graphics.TranslateTransform(0, 400);//______________________________________________________

            // Heading centre and rule length grow with the number of reaction columns. The rule is
            // 310, 426, 542 or 658 pixels long for up to 3, 4, 5 or 6 supports, 116 more per extra
            // support. The heading is centred at about 100 plus half the rule, for example 100 +
            // 213 = 313 for four supports.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", drawFontBold, Brushes.Green, 255, 0, drawFormatCenter);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(100 + 310, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(100 + 310, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(100 + 310, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", drawFontBold, Brushes.Green, 313, 0, drawFormatCenter);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(100 + 426, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(100 + 426, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(100 + 426, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", drawFontBold, Brushes.Green, 371, 0, drawFormatCenter);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(100 + 542, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(100 + 542, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(100 + 542, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", drawFontBold, Brushes.Green, 430, 0, drawFormatCenter);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(100 + 658, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(100 + 658, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(100 + 658, 37));
            }


            // The destination size is the bitmap's pixel size with width scaled by 1.19 and height
            // kept as is, and each is clamped to at least 1 so the rectangle is never empty. For
            // example, 400 × 30 gives 476 × 30. Both values are read before Graph16 replaces
            // GraphImage16 on the next line, so they come from the image the model held on entry.
            int drawWidth = (int)Math.Max(_beamModel.GraphImage.GraphImage16.Width * 1.19, 1);
            int drawHeight = (int)Math.Max(_beamModel.GraphImage.GraphImage16.Height * 1.0, 1);
            _beamModel.GraphImage.GraphImage16 = _graphServices.Graph16(_beamModel, 96);
            // Stretches the whole bitmap, since the source rectangle is its full pixel size, into
            // the rectangle at (160, 20) under the reaction table's header row.
            e.Graphics.DrawImage(_beamModel.GraphImage.GraphImage16, new Rectangle(160, 20, drawWidth, drawHeight), new Rectangle(0, 0, _beamModel.GraphImage.GraphImage16.Width, _beamModel.GraphImage.GraphImage16.Height), GraphicsUnit.Pixel);

            // Header for the column of combination numbers. The reaction values for each
            // combination are drawn on the row at local y 40.
            e.Graphics.DrawString("Comb", drawFont, Brushes.DarkRed, 100, 22);

            // Runs for i from 1 to NumberOfCombs inclusive; with zero combinations it draws no
            // rows. Each pass draws at the same local coordinates and then moves the origin down
            // 20, so row i lands 20·(i-1) pixels below the first row.
            for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
            {
                e.Graphics.DrawEllipse(blackPen, 104, 39, 16, 16);
                // The circle is 16 pixels wide at x 104. One-digit numbers start at x 108, and
                // two-digit numbers start 3 pixels further left at 105 so they stay inside the
                // circle.
                if (i < 10)
                {
                    e.Graphics.DrawString(i.ToString(), smallDrawFont, Brushes.Black, 108, 42);
                }
                else
                {
                    e.Graphics.DrawString(i.ToString(), smallDrawFont, Brushes.Black, 105, 42);
                }

                // Ru is indexed [support, combination]. With two supports, the right reaction is
                // drawn at x 410, the column a third support would otherwise use, so the two
                // values sit at the ends of the 310-pixel table.
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru[1, i].ToString("F1"), drawFont, Brushes.Black, 165 + 10, 40);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru[2, i].ToString("F1"), drawFont, Brushes.Black, 410, 40, sf);
                }
                else
                {
                    // With three or more supports, support 2 moves in to x 302 and the remaining
                    // supports fill columns at x 410, 522, 632 and 742. Each threshold test below
                    // adds the column for one more support.
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru[1, i].ToString("F1"), drawFont, Brushes.Black, 165 + 10, 40);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru[2, i].ToString("F1"), drawFont, Brushes.Black, 302, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru[3, i].ToString("F1"), drawFont, Brushes.Black, 410, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru[4, i].ToString("F1"), drawFont, Brushes.Black, 522, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru[5, i].ToString("F1"), drawFont, Brushes.Black, 632, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Ru[6, i].ToString("F1"), drawFont, Brushes.Black, 742, 40, sf);
                }
                e.Graphics.TranslateTransform(0, 20);
            };

            // After this shift the transform is (-20, 400 + 20·N), where N is NumberOfCombs. The
            // load-combination block below returns to exactly this offset in every branch.
            e.Graphics.TranslateTransform(-20, 0);

            // The load-combination list and the shear table are drawn only for beams with fewer
            // than four supports. For four or more supports, page one carries only the geometry,
            // supports, reactions and moments.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                // Moves the origin back up past the reaction rows and 360 pixels right, giving
                // (340, 20·N - 40). With N = 6 that is (340, 80), so the heading drawn at y 200
                // lands at page y 280, beside the supports table.
                e.Graphics.TranslateTransform(360, -440);
                if (_beamModel.Loads.PreCombined == "y")
                {
                    e.Graphics.TranslateTransform(0, 220);
                }
                // Heading centred at x 245 with a 290-pixel double rule from 100 to 390 in the
                // current local coordinates.
                e.Graphics.DrawString("LOAD COMBINATIONS", drawFontBold, Brushes.Green, 245, 200, drawFormatCenter);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 215), new Point(100 + 290, 215));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 217), new Point(100 + 290, 217));

                e.Graphics.DrawString("Design Method  ..................", drawFont, Brushes.Black, 100, 220);
                // Shows the DesignMethod string as stored. The branch below treats exactly "ASD"
                // as the service-combination case and every other value as the factored case.
                e.Graphics.DrawString(_beamModel.Loads.DesignMethod, drawFont, Brushes.Blue, 280, 220);

                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 220 + 17), new Point(100 + 290, 220 + 17));

                if (_beamModel.Loads.PreCombined == "n")
                {
                    // ASD lists service combinations from ComboService. The circles are drawn
                    // first, then the text column after a further shift.
                    if (_beamModel.Loads.DesignMethod == "ASD")
                    {
                        e.Graphics.TranslateTransform(-140, 0);
                        // Circle k sits at local y 239 + 20·(k-1) and is drawn only when
                        // NumberOfServiceCombs exceeds k-1. The first circle is always drawn, so
                        // even a count of zero shows circle 1.
                        e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 19, 16, 16);
                        e.Graphics.DrawString("1", smallDrawFont, Brushes.Black, 100 + 170, 220 + 22);
                        if (_beamModel.Calculations.NumberOfServiceCombs > 1)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 39, 16, 16);
                            e.Graphics.DrawString("2", smallDrawFont, Brushes.Black, 100 + 170, 220 + 42);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 2)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 59, 16, 16);
                            e.Graphics.DrawString("3", smallDrawFont, Brushes.Black, 100 + 170, 220 + 62);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 3)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 79, 16, 16);
                            e.Graphics.DrawString("4", smallDrawFont, Brushes.Black, 100 + 170, 220 + 82);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 4)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 99, 16, 16);
                            e.Graphics.DrawString("5", smallDrawFont, Brushes.Black, 100 + 170, 220 + 102);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 5)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 119, 16, 16);
                            e.Graphics.DrawString("6", smallDrawFont, Brushes.Black, 100 + 170, 220 + 122);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 6)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 139, 16, 16);
                            e.Graphics.DrawString("7", smallDrawFont, Brushes.Black, 100 + 170, 220 + 142);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 7)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 159, 16, 16);
                            e.Graphics.DrawString("8", smallDrawFont, Brushes.Black, 100 + 170, 220 + 162);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 8)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 179, 16, 16);
                            e.Graphics.DrawString("9", smallDrawFont, Brushes.Black, 100 + 170, 220 + 182);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 9)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 199, 16, 16);
                            // Two-digit labels start at x 267 instead of 270 so that "10" to "12"
                            // stay centred in the 16-pixel circle. The circles stop at 12.
                            e.Graphics.DrawString("10", smallDrawFont, Brushes.Black, 100 + 167, 220 + 202);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 10)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 219, 16, 16);
                            e.Graphics.DrawString("11", smallDrawFont, Brushes.Black, 100 + 167, 220 + 222);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 11)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 239, 16, 16);
                            e.Graphics.DrawString("12", smallDrawFont, Brushes.Black, 100 + 167, 220 + 242);
                        }

                        // Moves the text column 20 pixels right of the circles, so the combination
                        // text at local x 288 starts just past them.
                        e.Graphics.TranslateTransform(20, 0);

                        // ComboService entries 1 to 13 are drawn unconditionally, one per 20-pixel
                        // row starting at local y 240. Entries past NumberOfServiceCombs are still
                        // drawn, so they show whatever text the array holds at those positions.
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[1], drawFont, Brushes.Black, 288, 220 + 20);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[2], drawFont, Brushes.Black, 288, 220 + 40);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[3], drawFont, Brushes.Black, 288, 220 + 60);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[4], drawFont, Brushes.Black, 288, 220 + 80);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[5], drawFont, Brushes.Black, 288, 220 + 100);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[6], drawFont, Brushes.Black, 288, 220 + 120);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[7], drawFont, Brushes.Black, 288, 220 + 140);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[8], drawFont, Brushes.Black, 288, 220 + 160);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[9], drawFont, Brushes.Black, 288, 220 + 180);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[10], drawFont, Brushes.Black, 288, 220 + 200);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[11], drawFont, Brushes.Black, 288, 220 + 220);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[12], drawFont, Brushes.Black, 288, 220 + 240);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[13], drawFont, Brushes.Black, 288, 220 + 260);

                        // Completes the -140 + 20 + 120 = 0 chain, returning the transform to
                        // (340, 20·N - 40) or, for pre-combined, to 220 lower.
                        e.Graphics.TranslateTransform(120, 0);
                    }
                    else
                    {
                        // Non-ASD methods list factored combinations from Combo, with circles
                        // gated on NumberOfFactoredCombs but otherwise laid out the same as the
                        // ASD branch.
                        e.Graphics.TranslateTransform(-140, 0);
                        e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 19, 16, 16);
                        e.Graphics.DrawString("1", smallDrawFont, Brushes.Black, 100 + 170, 220 + 22);
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 1)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 39, 16, 16);
                            e.Graphics.DrawString("2", smallDrawFont, Brushes.Black, 100 + 170, 220 + 42);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 2)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 59, 16, 16);
                            e.Graphics.DrawString("3", smallDrawFont, Brushes.Black, 100 + 170, 220 + 62);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 3)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 79, 16, 16);
                            e.Graphics.DrawString("4", smallDrawFont, Brushes.Black, 100 + 170, 220 + 82);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 4)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 99, 16, 16);
                            e.Graphics.DrawString("5", smallDrawFont, Brushes.Black, 100 + 170, 220 + 102);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 5)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 119, 16, 16);
                            e.Graphics.DrawString("6", smallDrawFont, Brushes.Black, 100 + 170, 220 + 122);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 6)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 139, 16, 16);
                            e.Graphics.DrawString("7", smallDrawFont, Brushes.Black, 100 + 170, 220 + 142);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 7)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 159, 16, 16);
                            e.Graphics.DrawString("8", smallDrawFont, Brushes.Black, 100 + 170, 220 + 162);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 8)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 179, 16, 16);
                            e.Graphics.DrawString("9", smallDrawFont, Brushes.Black, 100 + 170, 220 + 182);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 9)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 199, 16, 16);
                            e.Graphics.DrawString("10", smallDrawFont, Brushes.Black, 100 + 167, 220 + 202);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 10)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 219, 16, 16);
                            e.Graphics.DrawString("11", smallDrawFont, Brushes.Black, 100 + 167, 220 + 222);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 11)
                        {
                            e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 239, 16, 16);
                            e.Graphics.DrawString("12", smallDrawFont, Brushes.Black, 100 + 167, 220 + 242);
                        }

                        e.Graphics.TranslateTransform(20, 0);

                        // Combo entries 1 to 12 are drawn unconditionally, one per 20-pixel row,
                        // so the factored list can show at most 12 lines.
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[1], drawFont, Brushes.Black, 288, 220 + 20);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[2], drawFont, Brushes.Black, 288, 220 + 40);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[3], drawFont, Brushes.Black, 288, 220 + 60);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[4], drawFont, Brushes.Black, 288, 220 + 80);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[5], drawFont, Brushes.Black, 288, 220 + 100);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[6], drawFont, Brushes.Black, 288, 220 + 120);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[7], drawFont, Brushes.Black, 288, 220 + 140);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[8], drawFont, Brushes.Black, 288, 220 + 160);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[9], drawFont, Brushes.Black, 288, 220 + 180);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[10], drawFont, Brushes.Black, 288, 220 + 200);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[11], drawFont, Brushes.Black, 288, 220 + 220);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[12], drawFont, Brushes.Black, 288, 220 + 240);

                        e.Graphics.TranslateTransform(120, 0);
                    }

                    e.Graphics.TranslateTransform(-360, 440);
                }
                else
                {
                    // Pre-combined loads show a single 15-pixel circle numbered 1 with the text
                    // "Pre-combined" instead of a list.
                    e.Graphics.TranslateTransform(-140, 0);
                    e.Graphics.DrawEllipse(blackPen, 100 + 166, 220 + 20, 15, 15);
                    e.Graphics.DrawString("1", smallDrawFont, Brushes.Black, 100 + 169, 220 + 22);
                    e.Graphics.DrawString("Pre-combined", drawFont, Brushes.Black, 308, 220 + 20);

                    e.Graphics.TranslateTransform(140, 0);
                    e.Graphics.TranslateTransform(-360, 440);
                    e.Graphics.TranslateTransform(0, -220);
                }
            }

            // The moment table starts 60 pixels below the last reaction row. With N = 6 and the
            // origin at (-20, 520), the table's top is at page y 580.
            e.Graphics.TranslateTransform(0, 60);

            drawWidth = (int)Math.Max(_beamModel.GraphImage.GraphImage16.Width * 1.19, 1);
            drawHeight = (int)Math.Max(_beamModel.GraphImage.GraphImage16.Height * 1.0, 1);
            e.Graphics.DrawImage(_beamModel.GraphImage.GraphImage16, new Rectangle(150, 20, drawWidth, drawHeight), new Rectangle(0, 0, _beamModel.GraphImage.GraphImage16.Width, _beamModel.GraphImage.GraphImage16.Height), GraphicsUnit.Pixel);

            // Same width progression as the reactions heading, 10 pixels shorter per step: 300,
            // 416, 532 or 648 pixels for up to 3, 4, 5 or 6 supports.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", drawFontBold, Brushes.Green, 250, 0, drawFormatCenter);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(100 + 300, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(100 + 300, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(100 + 300, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", drawFontBold, Brushes.Green, 308, 0, drawFormatCenter);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(100 + 416, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(100 + 416, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(100 + 416, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", drawFontBold, Brushes.Green, 366, 0, drawFormatCenter);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(100 + 532, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(100 + 532, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(100 + 532, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", drawFontBold, Brushes.Green, 425, 0, drawFormatCenter);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(100 + 648, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(100 + 648, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(100 + 648, 37));
            }

            e.Graphics.DrawString("Comb", drawFont, Brushes.DarkRed, 107, 22);

            // Draws one moment row per combination and decides that row's OK/NG flag in the same
            // pass. The loop needs NumberOfCombs entries in every indexed array and in
            // WoodDesignOutputs.combinations.
            for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
            {
                // The x expression evaluates to 120. The circle spans 120 to 136, and the number
                // is centre-aligned at 128, its middle, so one- and two-digit labels need no
                // separate offsets.
                e.Graphics.DrawEllipse(blackPen, 100 + 10 - 80+90, 40 - 1, 16, 16);
                e.Graphics.DrawString(i.ToString(), smallDrawFont, Brushes.Black, 128, 42, drawFormatCenter);
                // Columns alternate support moment, span positive moment, support moment.
                // _Mu_Support is indexed [support, combination] while Mu_MaxPos is indexed
                // [combination, span]. With two supports the three values are spread to x 187, 297
                // and 407; with more supports they sit 55 pixels apart from 187.
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables._Mu_Support[1, i].ToString("F1"), drawFont, Brushes.Black, 187, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 1].ToString("F1"), drawFont, Brushes.Black, 297, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables._Mu_Support[2, i].ToString("F1"), drawFont, Brushes.Black, 407, 40, sf);
                }
                else
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables._Mu_Support[1, i].ToString("F1"), drawFont, Brushes.Black, 187, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 1].ToString("F1"), drawFont, Brushes.Black, 242, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables._Mu_Support[2, i].ToString("F1"), drawFont, Brushes.Black, 297, 40, sf);
                }
                // Each extra support adds one span column and one support column, 55 pixels apart.
                // For example, support 3's moment is at x 407 and support 6's at 737.
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 2].ToString("F1"), drawFont, Brushes.Black, 352, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables._Mu_Support[3, i].ToString("F1"), drawFont, Brushes.Black, 407, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 3].ToString("F1"), drawFont, Brushes.Black, 462, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables._Mu_Support[4, i].ToString("F1"), drawFont, Brushes.Black, 517, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 4].ToString("F1"), drawFont, Brushes.Black, 572, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables._Mu_Support[5, i].ToString("F1"), drawFont, Brushes.Black, 627, 40, sf);
                }
                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    e.Graphics.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 5].ToString("F1"), drawFont, Brushes.Black, 682, 40, sf);
                    e.Graphics.DrawString(_beamModel.OutputVariables._Mu_Support[6, i].ToString("F1"), drawFont, Brushes.Black, 737, 40, sf);
                }

                // WoodDesignOutputs.combinations is zero-based while i starts at 1, hence i - 1.
                // It must hold at least NumberOfCombs entries, or ElementAt throws
                // ArgumentOutOfRangeException.
                string design_comb = _beamModel.WoodDesignOutputs.combinations.ElementAt(i - 1);
                // Capacities are stored by span number 1 to 7, so index 0 is never filled and
                // stays 0. muVal holds the positive-moment capacity for each span and muNegVal the
                // negative-moment capacity.
                double[] muVal = new double[8];
                double[] muNegVal = new double[8];
                // All seven span numbers are looked up even when the beam has fewer spans, so
                // returnCh3 must return a dictionary for every span number 1 to 7 for the current
                // combination.
                for (int spanNum = 1; spanNum < 8; spanNum++)
                {
                    // Composite beams use one capacity per combination, StrengthBendingMoment[i],
                    // for every span and for both signs.
                    if (_beamModel.Geometry.BeamType.Equals("Composite"))
                    {
                        muVal[spanNum] = _beamModel.OutputVariables.StrengthBendingMoment[i];
                        muNegVal[spanNum] = _beamModel.OutputVariables.StrengthBendingMoment[i];
                    }
                    else
                    {
                        // Other beam types look up per-span, per-combination results from the Ch3
                        // outputs. The dictionary must contain both the MMaxPos and MMaxNeg
                        // entries, or the indexer throws KeyNotFoundException.
                        Dictionary<Ch3DesignItems, WoodCodeReturn> ch3_OutputDictionary = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, spanNum, design_comb);
                        Moment muValTemp = (Moment)ch3_OutputDictionary[Ch3DesignItems.StrengthBendingMoment_MMaxPos].unitVal;
                        // Reads the moment in the report's unit by taking the public field of
                        // Moment whose name equals momentUnitString. If no field has that name,
                        // GetField returns null and the GetValue call fails.
                        FieldInfo muValFTemp = typeof(Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                        // The capacity is stored as a magnitude, so the checks below compare
                        // against a non-negative number whatever sign the design code returned.
                        muVal[spanNum] = Math.Abs(Convert.ToDouble(muValFTemp.GetValue(muValTemp)));
                        // Reuses the same FieldInfo for the negative capacity, since both values
                        // are Moment instances in the same unit.
                        muValTemp = (Moment)ch3_OutputDictionary[Ch3DesignItems.StrengthBendingMoment_MMaxNeg].unitVal;
                        muNegVal[spanNum] = Math.Abs(Convert.ToDouble(muValFTemp.GetValue(muValTemp)));
                    }
                }

                // The flag column moves with table width: x 745, 637, 527 and 417 for 6, 5, 4 and
                // fewer supports. A combination is NG as soon as any single comparison in the
                // chain exceeds its capacity.
                if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    // Each support moment is taken as a magnitude and compared with the negative
                    // capacity of the spans beside it: support 1 with span 1, support k with spans
                    // k-1 and k, and support 6 with span 5. Span positive moments 1 to 5 are
                    // compared with sign against muVal. For example, a support-3 moment of -12.4
                    // against muNegVal[2] = 11.0 gives NG.
                    if (Math.Abs(_beamModel.OutputVariables._Mu_Support[1, i]) > muNegVal[1] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > muNegVal[1] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > muNegVal[2] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > muNegVal[2] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > muNegVal[3] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[4, i]) > muNegVal[3] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[4, i]) > muNegVal[4] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[5, i]) > muNegVal[4] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[5, i]) > muNegVal[5] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[6, i]) > muNegVal[5] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 1] > muVal[1] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 2] > muVal[2] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 3] > muVal[3] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 4] > muVal[4] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 5] > muVal[5]
                        )
                    {
                        e.Graphics.DrawString("NG", drawFont, Brushes.Red, 755 - 10, 40);

                    }
                    else
                    {
                        e.Graphics.DrawString("OK", drawFont, Brushes.Green, 755 - 10, 40);
                    }
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    if (Math.Abs(_beamModel.OutputVariables._Mu_Support[1, i]) > muNegVal[1] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > muNegVal[1] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > muNegVal[2] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > muNegVal[2] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > muNegVal[3] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[4, i]) > muNegVal[3] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[4, i]) > muNegVal[4] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[5, i]) > muNegVal[4] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[5, i]) > muNegVal[5] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 1] > muVal[1] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 2] > muVal[2] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 3] > muVal[3] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 4] > muVal[4]
                        )
                    {
                        e.Graphics.DrawString("NG", drawFont, Brushes.Red, 637, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", drawFont, Brushes.Green, 637, 40);
                    }
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    if (Math.Abs(_beamModel.OutputVariables._Mu_Support[1, i]) > muNegVal[1] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > muNegVal[1] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > muNegVal[2] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > muNegVal[2] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > muNegVal[3] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[4, i]) > muNegVal[3] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[4, i]) > muNegVal[4] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[5, i]) > muNegVal[4] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 1] > muVal[1] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 2] > muVal[2] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 3] > muVal[3]
                        )
                    {
                        e.Graphics.DrawString("NG", drawFont, Brushes.Red, 527, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", drawFont, Brushes.Green, 527, 40);
                    }
                }
                else if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    if (Math.Abs(_beamModel.OutputVariables._Mu_Support[1, i]) > muNegVal[1] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > muNegVal[1] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > muNegVal[2] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > muNegVal[2] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > muNegVal[3] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[4, i]) > muNegVal[3] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[4, i]) > muNegVal[4] || 
                        _beamModel.OutputVariables.Mu_MaxPos[i, 1] > muVal[1] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 2] > muVal[2]
                        )
                    {
                        e.Graphics.DrawString("NG", drawFont, Brushes.Red, 417, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", drawFont, Brushes.Green, 417, 40);
                    }
                }
                else
                {
                    if (Math.Abs(_beamModel.OutputVariables._Mu_Support[1, i]) > muNegVal[1] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > muNegVal[1] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > muNegVal[2] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > muNegVal[2] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > muNegVal[3] || 
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[4, i]) > muNegVal[3] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 1] > muVal[1]
                        )
                    {
                        e.Graphics.DrawString("NG", drawFont, Brushes.Red, 417, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", drawFont, Brushes.Green, 417, 40);
                    }
                }
                // Advances one row per combination. The shear block below computes its own offset
                // from NumberOfCombs to return to the top of this table.
                e.Graphics.TranslateTransform(0, 20);
            };


            // After the moment loop the origin is (-20, 460 + 40·N). This shift adds (350, -20·N),
            // because -20·(N-1) - 20 = -20·N. The shear table therefore starts at the same height
            // as the moment table, 350 pixels to its right. With N = 5 the shift is (350, -100).
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.TranslateTransform(350, -20 * (_beamModel.Calculations.NumberOfCombs - 1) - 20);
                if (_beamModel.Geometry.NumberOfSupports < 4)
                {
                    // Heading and rule use the narrowest layout, 300 pixels. The enclosing test
                    // already limits this block to fewer than four supports.
                    e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", drawFontBold, Brushes.Green, 250, 0, drawFormatCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(100 + 300, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(100 + 300, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(100 + 300, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", drawFontBold, Brushes.Green, 308, 0, drawFormatCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(100 + 416, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(100 + 416, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(100 + 416, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", drawFontBold, Brushes.Green, 366, 0, drawFormatCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(100 + 532, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(100 + 532, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(100 + 532, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", drawFontBold, Brushes.Green, 425, 0, drawFormatCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(100 + 648, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(100 + 648, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(100 + 648, 37));
                }

                _beamModel.OutputVariables.DeflectionCondensed = 1;

                drawWidth = (int)Math.Max(_beamModel.GraphImage.GraphImage16.Width * 1.19, 1);
                drawHeight = (int)Math.Max(_beamModel.GraphImage.GraphImage16.Height * 1.0, 1);
                _beamModel.GraphImage.GraphImage16 = _graphServices.Graph16(_beamModel, 96);
                e.Graphics.DrawImage(_beamModel.GraphImage.GraphImage16, new Rectangle(150, 20, drawWidth, drawHeight), new Rectangle(0, 0, _beamModel.GraphImage.GraphImage16.Width, _beamModel.GraphImage.GraphImage16.Height), GraphicsUnit.Pixel);

                e.Graphics.DrawString("Comb", drawFont, Brushes.DarkRed, 107, 22);

                // Four layouts follow, chosen by whether LeftCantExists and RightCantExists are
                // exactly "y" or "n". Any other pair of values matches none of them and draws no
                // shear rows. Within each layout, _Vu is indexed [60 or 61, combination, span],
                // and both entries are shown and checked for each span.
                if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
                {
                    for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
                    {
                        e.Graphics.DrawEllipse(blackPen, 100 + 10 - 80 + 90, 40 - 1, 16, 16);
                        e.Graphics.DrawString(i.ToString(), smallDrawFont, Brushes.Black, 128, 42, drawFormatCenter);
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // Without cantilevers, each span shows its entry 60 value left-aligned
                            // and its entry 61 value through sf. With two supports they are spread
                            // to x 190 and 385; with more, each span's pair occupies about 110
                            // pixels starting at x 190.
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), drawFont, Brushes.Black, 190, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), drawFont, Brushes.Black, 385, 40, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), drawFont, Brushes.Black, 190, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), drawFont, Brushes.Black, 272, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 2].ToString("F1"), drawFont, Brushes.Black, 302, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 2].ToString("F1"), drawFont, Brushes.Black, 385, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 3].ToString("F1"), drawFont, Brushes.Black, 412, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 3].ToString("F1"), drawFont, Brushes.Black, 497, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 4].ToString("F1"), drawFont, Brushes.Black, 522, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 4].ToString("F1"), drawFont, Brushes.Black, 607, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 5].ToString("F1"), drawFont, Brushes.Black, 632, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 5].ToString("F1"), drawFont, Brushes.Black, 717, 40, sf);
                        }

                        // Same zero-based lookup as in the moment table; combinations must hold
                        // NumberOfCombs entries.
                        string design_comb = _beamModel.WoodDesignOutputs.combinations.ElementAt(i - 1);
                        // Shear capacity per span number 1 to 7, with index 0 left at 0. Composite
                        // beams use StrengthShearForce[i] for all spans.
                        double[] shearVal = new double[8];
                        for (int spanNum = 1; spanNum < 8; spanNum++)
                        {
                            if (_beamModel.Geometry.BeamType.Equals("Composite"))
                            {
                                shearVal[spanNum] = _beamModel.OutputVariables.StrengthShearForce[i];
                            }
                            else
                            {
                                // Only the VMaxPos entry is read, and its magnitude serves as the
                                // capacity for both _Vu entries of the span.
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3_OutputDictionary = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, spanNum, design_comb);
                                Force shearValTemp = (Force)ch3_OutputDictionary[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                // The force value is read through the public field of Force named
                                // by forceUnitString, which must name such a field in the same way
                                // as momentUnitString for Moment.
                                FieldInfo shearValFTemp = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                shearVal[spanNum] = Math.Abs(Convert.ToDouble(shearValFTemp.GetValue(shearValTemp)));
                            }
                        }

                        // Both _Vu entries of every span up to the last one are compared by
                        // magnitude with that span's capacity. For example, with six supports
                        // spans 1 to 5 give ten comparisons, and a single value of 8.3 against a
                        // capacity of 7.9 marks the row NG.
                        if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] || 
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > shearVal[4] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > shearVal[4] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 5]) > shearVal[5] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 5]) > shearVal[5]
                                )
                            {
                                // Flag x positions for the no-cantilever layout: 735, 627, 512,
                                // 402 and 402 for 6, 5, 4, 3 and fewer supports.
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 735, 40);

                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 735, 40);
                            }
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > shearVal[4] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > shearVal[4]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 627, 40);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 627, 40);
                            }
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > shearVal[3]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 512, 40);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 512, 40);
                            }
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > shearVal[2]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 402, 40);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 402, 40);
                            }
                        }
                        else
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 402, 40);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 402, 40);
                            }
                        }
                        e.Graphics.TranslateTransform(0, 20);
                    };
                }
                else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
                {
                    for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
                    {
                        e.Graphics.DrawEllipse(blackPen, 100 + 10-80+90, 40-1, 16, 16);
                        e.Graphics.DrawString(i.ToString(), smallDrawFont, Brushes.Black, 128, 42, drawFormatCenter);
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 6].ToString("F1"), drawFont, Brushes.Black, 190, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), drawFont, Brushes.Black, 210, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), drawFont, Brushes.Black, 385, 40, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 6].ToString("F1"), drawFont, Brushes.Black, 192, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), drawFont, Brushes.Black, 210, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), drawFont, Brushes.Black, 292, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 2].ToString("F1"), drawFont, Brushes.Black, 307, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 2].ToString("F1"), drawFont, Brushes.Black, 385, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 3].ToString("F1"), drawFont, Brushes.Black, 412, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 3].ToString("F1"), drawFont, Brushes.Black, 497, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 4].ToString("F1"), drawFont, Brushes.Black, 522, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 4].ToString("F1"), drawFont, Brushes.Black, 587 + 20, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 5].ToString("F1"), drawFont, Brushes.Black, 632, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 5].ToString("F1"), drawFont, Brushes.Black, 717, 40, sf);
                        }

                        string design_comb = _beamModel.WoodDesignOutputs.combinations.ElementAt(i - 1);
                        double[] shearVal = new double[8];
                        for (int spanNum = 1; spanNum < 8; spanNum++)
                        {
                            if (_beamModel.Geometry.BeamType.Equals("Composite"))
                            {
                                shearVal[spanNum] = _beamModel.OutputVariables.StrengthShearForce[i];
                            }
                            else
                            {
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3_OutputDictionary = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, spanNum, design_comb);
                                Force shearValTemp = (Force)ch3_OutputDictionary[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                FieldInfo shearValFTemp = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                shearVal[spanNum] = Math.Abs(Convert.ToDouble(shearValFTemp.GetValue(shearValTemp)));
                            }
                        }

                        // Adds the left cantilever to the checks by comparing _Vu[61, i, 6] with
                        // shearVal[6]. The rest of the chain matches the no-cantilever layout for
                        // each support count.
                        if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > shearVal[4] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > shearVal[4] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 5]) > shearVal[5] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 5]) > shearVal[5] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 5]) > _beamModel.OutputVariables.PhiVn_Right[5] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > shearVal[6]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 735, 40);

                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 735, 40);
                            }
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > shearVal[4] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > shearVal[4] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > shearVal[6]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 627, 40);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 627, 40);
                            }
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > shearVal[6]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 512, 40);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 512, 40);
                            }
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > shearVal[6]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 402, 40);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 402, 40);
                            }
                        }
                        else
                        {
                            // Fewer than three supports checks spans 1 and 2 together with the
                            // left cantilever, so _Vu and shearVal must be filled for span 2 even
                            // on a two-support beam.
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > shearVal[6]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 402, 40);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 402, 40);
                            }
                        }
                        e.Graphics.TranslateTransform(0, 20);
                    };
                }
                else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
                {
                    for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
                    {
                        e.Graphics.DrawEllipse(blackPen, 100 + 10-80+90, 40 - 1, 16, 16);
                        e.Graphics.DrawString(i.ToString(), smallDrawFont, Brushes.Black, 128, 42, drawFormatCenter);
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), drawFont, Brushes.Black, 180, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), drawFont, Brushes.Black, 365, 40, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), drawFont, Brushes.Black, 180, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), drawFont, Brushes.Black, 262, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 2].ToString("F1"), drawFont, Brushes.Black, 282, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 2].ToString("F1"), drawFont, Brushes.Black, 365, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 3].ToString("F1"), drawFont, Brushes.Black, 382, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 3].ToString("F1"), drawFont, Brushes.Black, 467, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 4].ToString("F1"), drawFont, Brushes.Black, 487, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 4].ToString("F1"), drawFont, Brushes.Black, 572, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 5].ToString("F1"), drawFont, Brushes.Black, 592, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 5].ToString("F1"), drawFont, Brushes.Black, 677, 40, sf);
                        }
                        // The span 7 column position depends on the support count: x 385 for two
                        // or three supports, then 487, 592 and 697 for four, five and six.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), drawFont, Brushes.Black, 385, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), drawFont, Brushes.Black, 385, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), drawFont, Brushes.Black, 487, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), drawFont, Brushes.Black, 592, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), drawFont, Brushes.Black, 697, 40);
                        }

                        string design_comb = _beamModel.WoodDesignOutputs.combinations.ElementAt(i - 1);
                        double[] shearVal = new double[8];
                        for (int spanNum = 1; spanNum < 8; spanNum++)
                        {
                            if (_beamModel.Geometry.BeamType.Equals("Composite"))
                            {
                                shearVal[spanNum] = _beamModel.OutputVariables.StrengthShearForce[i];
                            }
                            else
                            {
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3_OutputDictionary = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, spanNum, design_comb);
                                Force shearValTemp = (Force)ch3_OutputDictionary[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                FieldInfo shearValFTemp = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                shearVal[spanNum] = Math.Abs(Convert.ToDouble(shearValFTemp.GetValue(shearValTemp)));
                            }
                        }

                        // Adds _Vu[60, i, 7] against shearVal[7] to the usual per-span
                        // comparisons. The flag sits at x 732 for six supports and 420 for three
                        // or fewer.
                        if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > shearVal[4] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > shearVal[4] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 5]) > shearVal[5] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 5]) > shearVal[5] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > shearVal[7]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 732, 40);

                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 732, 40);
                            }
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > shearVal[4] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > shearVal[4] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > shearVal[7]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 627, 40);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 627, 40);
                            }
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > shearVal[7]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 522, 40);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 522, 40);
                            }
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > shearVal[7]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 420, 40);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 420, 40);
                            }
                        }
                        else
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > shearVal[7]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 420, 40);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 420, 40);
                            }
                        }
                        e.Graphics.TranslateTransform(0, 20);
                    };
                }
                else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                {
                    for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
                    {
                        e.Graphics.DrawEllipse(blackPen, 100 + 10-80+90, 40 - 1, 16, 16);
                        e.Graphics.DrawString(i.ToString(), smallDrawFont, Brushes.Black, 128, 42, drawFormatCenter);
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 6].ToString("F1"), drawFont, Brushes.Black, 190, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), drawFont, Brushes.Black, 210, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), drawFont, Brushes.Black, 365, 40, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 6].ToString("F1"), drawFont, Brushes.Black, 192, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), drawFont, Brushes.Black, 210, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), drawFont, Brushes.Black, 282, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 2].ToString("F1"), drawFont, Brushes.Black, 292, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 2].ToString("F1"), drawFont, Brushes.Black, 365, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 3].ToString("F1"), drawFont, Brushes.Black, 382, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 3].ToString("F1"), drawFont, Brushes.Black, 467, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 4].ToString("F1"), drawFont, Brushes.Black, 487, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 4].ToString("F1"), drawFont, Brushes.Black, 607 - 30, 40, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 5].ToString("F1"), drawFont, Brushes.Black, 592, 40);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, i, 5].ToString("F1"), drawFont, Brushes.Black, 687, 40, sf);
                        }
                        // Span 7 x positions for this layout: 385 for two or three supports, then
                        // 487, 597 and 707, slightly right of the right-cantilever-only layout for
                        // five and six supports.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), drawFont, Brushes.Black, 385, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), drawFont, Brushes.Black, 385, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), drawFont, Brushes.Black, 487, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), drawFont, Brushes.Black, 597, 40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), drawFont, Brushes.Black, 707, 40);
                        }

                        string design_comb = _beamModel.WoodDesignOutputs.combinations.ElementAt(i - 1);
                        double[] shearVal = new double[8];
                        for (int spanNum = 1; spanNum < 8; spanNum++)
                        {
                            if (_beamModel.Geometry.BeamType.Equals("Composite"))
                            {
                                shearVal[spanNum] = _beamModel.OutputVariables.StrengthShearForce[i];
                            }
                            else
                            {
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3_OutputDictionary = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, spanNum, design_comb);
                                Force shearValTemp = (Force)ch3_OutputDictionary[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                FieldInfo shearValFTemp = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                shearVal[spanNum] = Math.Abs(Convert.ToDouble(shearValFTemp.GetValue(shearValTemp)));
                            }
                        }

                        // Checks both cantilevers, comparing _Vu[61, i, 6] with shearVal[6] and
                        // _Vu[60, i, 7] with shearVal[7], along with every interior span entry.
                        // Any single excess marks the combination NG.
                        if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > shearVal[4] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > shearVal[4] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 5]) > shearVal[5] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 5]) > shearVal[5] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > shearVal[6] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > shearVal[7]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 742, 40);

                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 742, 40);
                            }
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > shearVal[4] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > shearVal[4] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > shearVal[6] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > shearVal[7]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 632, 40);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 632, 40);
                            }
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > shearVal[3] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > shearVal[6] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > shearVal[7]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 522, 40);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 522, 40);
                            }
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > shearVal[2] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > shearVal[6] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > shearVal[7]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 420, 40);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 420, 40);
                            }
                        }
                        else
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > shearVal[1] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > shearVal[6] ||
                                Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > shearVal[7]
                                )
                            {
                                e.Graphics.DrawString("NG", drawFont, Brushes.Red, 420, 40);
                            }
                            else
                            {
                                e.Graphics.DrawString("OK", drawFont, Brushes.Green, 420, 40);
                            }
                        }
                        e.Graphics.TranslateTransform(0, 20);
                    };
                }
            }

            // Clears all accumulated shifts, including the per-row steps left over from whichever
            // table was drawn last, so Footer draws in page coordinates.
            e.Graphics.ResetTransform();


            // The footer is drawn with the same page counter and StringFormat passed in by the
            // caller.
            Footer(e, _beamModel, ref page, sf);
            // Tells the print system that another page follows, so it raises PrintPage again after
            // this one.
            e.HasMorePages = true;

            // Written through ref so the caller's counter moves to the second page before the next
            // PrintPage event.
            page = 2;

            // Disposes the Graphics from the event arguments as the final step, so no drawing can
            // follow this call inside the same page handler.
            e.Graphics.Dispose();
        }
    }
}
