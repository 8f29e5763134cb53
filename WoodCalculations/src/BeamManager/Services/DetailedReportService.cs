/*
 * Draws one printed report page of the beam's input data: a geometry table, a supports table of
 * spans and support types, a section-properties table and a reference-design-values table whose
 * rows depend on the beam type, followed by the shared footer. All drawing goes through
 * e.Graphics. Each table is placed by translating the graphics origin and then drawing at small
 * local coordinates, so the order of the TranslateTransform and ResetTransform calls decides where
 * every later string lands. Values come from the BeamModel's Geometry, Materials, UnitsVariables
 * and GraphImage parts. The caller supplies the StringFormat used for numeric cells and gets the
 * page counter back through ref; the method ends by asking for another page.
 */
using System.Drawing;
using System.Drawing.Printing;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// The caller's sf lays out every numeric cell and a few column headers. Text cells use the
        /// local centered format instead. page is handed to Footer and then overwritten before
        /// returning.
        /// </summary>
        public void Page10(PrintPageEventArgs e, BeamModel beamModel, ref int endCoord, ref int page, StringFormat sf)
        {
            // Centers each string horizontally on the given x. Section titles and text values such
            // as beam type, species and "User-defined" are therefore centered on that point rather
            // than starting at it.
            var sfCenter = new StringFormat
            {
                Alignment = StringAlignment.Center
            };

            var font = new Font("Microsoft Sans Serif", 8.25f);
            var fontBold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            var fontItalic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            var fontWingdings = new Font("Wingdings", 12);
            var fontUnderline = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline);
            // This smaller 7-point face is used for the digits drawn inside the 16-unit span
            // circles and on the support icons, so they fit inside those shapes.
            var fontSuperscript = new Font("Microsoft Sans Serif", 7);
            var fontTitle = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Underline);
            // Outlines the span-number circles; the rule lines use the stock Pens.Black instead.
            var pen = new Pen(Color.Black);

            #region Table 1 -- Beam Geometry

            // Moves the origin to (80,180) for Table 1, so the coordinates below are offsets from
            // there. For example, the title at local (160,20) lands at page (240,200), and the
            // double rule at local y 35 and 37 lands at page y 215 and 217. That matches the rules
            // Table 2 draws at page y 215 and 217 to its right.
            e.Graphics.TranslateTransform(80, 180);

            // Centered on local x 160, midway between the rule ends at 20 and 300.
            e.Graphics.DrawString("GEOMETRY", fontBold, Brushes.Green, 160, 20, sfCenter);

            // Two lines two units apart form the double rule under a section title. Every table
            // repeats this at 15 and 17 units below its title's y.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));

            // Blue marks values the user entered directly, and only the exact string "y" switches
            // to it. Otherwise width and height are drawn in black.
            var transformBrush = Brushes.Black;
            if (beamModel.Geometry.SizeUserDefined == "y")
                transformBrush = Brushes.Blue;

            e.Graphics.DrawString("Beam Type  ..........................", font, Brushes.Black, 20, 40);
            // Maps the beam type to its display name: "Sawn" gives "Sawn Lumber", "Glulam" gives
            // "Glued Laminated", and any other value, including null, falls through to "Composite
            // Lumber".
            e.Graphics.DrawString(beamModel.Geometry.BeamType == "Sawn" ? "Sawn Lumber" :
                beamModel.Geometry.BeamType == "Glulam" ? "Glued Laminated" : "Composite Lumber", font,
                Brushes.Blue, 250, 40, sfCenter);

            // Only the exact value "Composite" shows the composite type on this row. Every other
            // type, including ones Table 4 has no branch for, shows the species region.
            if (beamModel.Geometry.BeamType == "Composite")
            {
                e.Graphics.DrawString("Composite Type  ...................", font, Brushes.Black, 20, 60);
                // CompositeType is drawn as it is, centered on x 250 in blue like the other model
                // values.
                e.Graphics.DrawString(beamModel.Geometry.CompositeType, font, Brushes.Blue, 250, 60, sfCenter);
            }
            else
            {
                e.Graphics.DrawString("Species Region  ...................", font, Brushes.Black, 20, 60);
                e.Graphics.DrawString(beamModel.Geometry.SpeciesRegion, font, Brushes.Blue, 250, 60, sfCenter);
            }

            e.Graphics.DrawString("Beam Width  b  .........................", font, Brushes.Black, 20, 80);
            // Numeric cells are drawn at x 250 with the caller's sf, and the unit label starts ten
            // units to the right at x 260. F2 prints two decimals, so a width of 5.5 appears as
            // "5.50".
            e.Graphics.DrawString(beamModel.Geometry.BeamWidth.ToString("F2"), font, transformBrush, 250, 80, sf);
            // Both branches read UnitsVariables.Inches, so the label is the same whatever Units
            // holds. The same conditional shape is used for every unit label on this page.
            e.Graphics.DrawString(
                beamModel.UnitsVariables.Units == "us" ? beamModel.UnitsVariables.Inches : beamModel.UnitsVariables.Inches,
                font, Brushes.Black, 260, 80);
            e.Graphics.DrawString("Beam Height  d  ........................", font, Brushes.Black, 20, 100);
            e.Graphics.DrawString(beamModel.Geometry.BeamHeight.ToString("F2"), font, transformBrush, 250, 100, sf);
            e.Graphics.DrawString(
                beamModel.UnitsVariables.Units == "us" ? beamModel.UnitsVariables.Inches : beamModel.UnitsVariables.Inches,
                font, Brushes.Black, 260, 100);
            e.Graphics.DrawString("Left Cantilever  .........................", font, Brushes.Black, 20, 120);
            // The cantilevers sit at SpanLength indexes 6 (left) and 7 (right), after slots 1 to 5
            // that Table 2 reads for the spans. The array therefore needs at least eight elements.
            e.Graphics.DrawString(beamModel.Geometry.SpanLength[6].ToString("F2"), font, Brushes.Blue, 250, 120, sf);
            e.Graphics.DrawString(
                beamModel.UnitsVariables.Units == "us" ? beamModel.UnitsVariables.Feet : beamModel.UnitsVariables.Feet,
                font, Brushes.Black, 260, 120);
            e.Graphics.DrawString("Right Cantilever  .......................", font, Brushes.Black, 20, 140);
            e.Graphics.DrawString(beamModel.Geometry.SpanLength[7].ToString("F2"), font, Brushes.Blue, 250, 140, sf);
            e.Graphics.DrawString(
                beamModel.UnitsVariables.Units == "us" ? beamModel.UnitsVariables.Feet : beamModel.UnitsVariables.Feet,
                font, Brushes.Black, 260, 140);
            e.Graphics.DrawString("Bearing Length  Ls  ..................", font, Brushes.Black, 20, 160);
            // Bearing length is printed with one decimal (F1), while the other geometry lengths
            // use two.
            e.Graphics.DrawString(beamModel.Geometry.SupportLength.ToString("F1"), font, Brushes.Blue, 250, 160, sf);
            e.Graphics.DrawString(
                beamModel.UnitsVariables.Units == "us" ? beamModel.UnitsVariables.Inches :
                beamModel.UnitsVariables.Inches, font, Brushes.Black, 260, 160);
            // The bracing sentence uses row y 180, and any BracingStatus other than these three
            // leaves that row blank. For "Spacing", the spacing is formatted with two decimals and
            // followed by the Feet label, so 4 becomes "4.00".
            if (beamModel.Geometry.BracingStatus == "Continuous")
                e.Graphics.DrawString("Beam is continuously braced laterally at top", font, Brushes.Blue, 20, 180);
            else if (beamModel.Geometry.BracingStatus == "Spacing")
                e.Graphics.DrawString(
                    "Beam is laterally braced at " + beamModel.Geometry.BracingSpacing.ToString("F2") + " " +
                    beamModel.UnitsVariables.Feet + " spacing", font, Brushes.Blue, 20, 180);
            else if (beamModel.Geometry.BracingStatus == "Unbraced")
                e.Graphics.DrawString("Beam is laterally braced at supports only", font, Brushes.Blue, 20, 180);

            #endregion

            #region Table 2 -- Beam Supports

            // Exactly cancels the Table 1 offset and returns to the transform in effect on entry.
            // Table 2 is therefore drawn in those coordinates, spanning x 450 to 750, clear of
            // Table 1, which ends at page x 380.
            e.Graphics.TranslateTransform(-80, -180);

            // Centered on x 600, midway between the rule ends at 450 and 750.
            e.Graphics.DrawString("BEAM SUPPORTS", fontBold, Brushes.Green, 600, 200, sfCenter);

            e.Graphics.DrawLine(Pens.Black, new Point(450, 215), new Point(750, 215));
            e.Graphics.DrawLine(Pens.Black, new Point(450, 217), new Point(750, 217));

            e.Graphics.DrawString("Number of Supports  ........................", font, Brushes.Black, 450, 220);
            // F0 prints the count with no decimals. This count decides every value-or-N.A. choice
            // in both columns below.
            e.Graphics.DrawString(beamModel.Geometry.NumberOfSupports.ToString("F0"), font, Brushes.Blue, 680, 220, sf);

            // The left half of each row (x 450 to 580) lists span number and length, and the right
            // half (x 615 to 750) lists support number and type. Each half has its own underline
            // at y 255.
            e.Graphics.DrawString("   Span           Length", font, Brushes.DarkRed, 450, 240);
            e.Graphics.DrawString("Support         Type", font, Brushes.DarkRed, 725, 240, sf);

            //Row-2 -- Span 1
            e.Graphics.DrawLine(Pens.Black, new Point(450, 255), new Point(580, 255));
            e.Graphics.DrawLine(Pens.Black, new Point(615, 255), new Point(750, 255));
            // Each span number sits in a 16 by 16 circle, with the digit offset (4,3) from the
            // circle's corner so it falls near the centre. Rows step down 20 units from y 260.
            e.Graphics.DrawEllipse(pen, 467, 260, 16, 16);
            e.Graphics.DrawString("1", fontSuperscript, Brushes.Black, 471, 263);
            // Span 1 is printed without any test on the support count, unlike spans 2 to 5.
            e.Graphics.DrawString(beamModel.Geometry.SpanLength[1].ToString("F2"), font, Brushes.Blue, 555, 260, sf);
            e.Graphics.DrawString(beamModel.UnitsVariables.Feet, font, Brushes.Black, 565, 260);

            //Row-3 -- Span 2
            e.Graphics.DrawEllipse(pen, 467, 280, 16, 16);
            e.Graphics.DrawString("2", fontSuperscript, Brushes.Black, 471, 283);
            // Span k, for k from 2 to 5, is shown only when there are at least k+1 supports, hence
            // this test against k+1. With 3 supports, spans 1 and 2 show lengths and spans 3 to 5
            // show N.A.
            if (beamModel.Geometry.NumberOfSupports < 3)
            {
                // N.A. uses sf at the same x as the lengths, so it occupies the value column, and
                // no unit label follows it.
                e.Graphics.DrawString("N.A.", font, Brushes.Black, 555, 280, sf);
            }
            else
            {
                // Uses the same index as the span number, so SpanLength[2] belongs to span 2;
                // index 0 is not read on this page.
                e.Graphics.DrawString(beamModel.Geometry.SpanLength[2].ToString("F2"), font, Brushes.Blue, 555, 280, sf);
                e.Graphics.DrawString(beamModel.UnitsVariables.Feet, font, Brushes.Black, 565, 280);
            }

            //Row-4 -- Span 3
            e.Graphics.DrawEllipse(pen, 467, 300, 16, 16);
            e.Graphics.DrawString("3", fontSuperscript, Brushes.Black, 471, 303);
            if (beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawString("N.A.", font, Brushes.Black, 555, 300, sf);
            }
            else
            {
                e.Graphics.DrawString(beamModel.Geometry.SpanLength[3].ToString("F2"), font, Brushes.Blue, 555, 300, sf);
                e.Graphics.DrawString(beamModel.UnitsVariables.Feet, font, Brushes.Black, 565, 300);
            }

            //Row-5 -- Span 4
            e.Graphics.DrawEllipse(pen, 467, 320, 16, 16);
            e.Graphics.DrawString("4", fontSuperscript, Brushes.Black, 471, 323);
            if (beamModel.Geometry.NumberOfSupports < 5)
            {
                e.Graphics.DrawString("N.A.", font, Brushes.Black, 555, 320, sf);
            }
            else
            {
                e.Graphics.DrawString(beamModel.Geometry.SpanLength[4].ToString("F2"), font, Brushes.Blue, 555, 320, sf);
                e.Graphics.DrawString(beamModel.UnitsVariables.Feet, font, Brushes.Black, 565, 320);
            }

            //Row-6 -- Span 5
            e.Graphics.DrawEllipse(pen, 467, 340, 16, 16);
            e.Graphics.DrawString("5", fontSuperscript, Brushes.Black, 471, 343);
            if (beamModel.Geometry.NumberOfSupports < 6)
            {
                e.Graphics.DrawString("N.A.", font, Brushes.Black, 555, 340, sf);
            }
            else
            {
                e.Graphics.DrawString(beamModel.Geometry.SpanLength[5].ToString("F2"), font, Brushes.Blue, 555, 340, sf);
                e.Graphics.DrawString(beamModel.UnitsVariables.Feet, font, Brushes.Black, 565, 340);
            }

            //Row-2 -- Left Support
            e.Graphics.DrawImageUnscaled(beamModel.GraphImage.GraphImage6b, 642, 259);
            e.Graphics.DrawString("1", fontSuperscript, Brushes.Black, 646, 262);
            // The first support row always shows LeftSupport, whatever the count.
            e.Graphics.DrawString(beamModel.Geometry.LeftSupport, font, Brushes.Blue, 693, 260);

            //Row-3 -- Right Support
            e.Graphics.DrawImageUnscaled(beamModel.GraphImage.GraphImage6b, 642, 279);
            e.Graphics.DrawString("2", fontSuperscript, Brushes.Black, 646, 282);
            // Rows 3 to 6 of the support column follow one rule for row j: N.A. when there are
            // fewer than j supports, RightSupport when j equals the count, and "Pinned" for the
            // supports in between. With 4 supports, row 1 is LeftSupport, rows 2 and 3 are Pinned,
            // row 4 is RightSupport, and rows 5 and 6 are N.A. Row 2 has no N.A. branch.
            if (beamModel.Geometry.NumberOfSupports == 2)
            {
                // With exactly two supports there is a single span, so the second support is the
                // end support and takes RightSupport.
                e.Graphics.DrawString(beamModel.Geometry.RightSupport, font, Brushes.Blue, 693, 280);
            }
            else
            {
                // "Pinned" is a fixed label rather than a model value, so it is drawn in black
                // instead of blue.
                e.Graphics.DrawString("Pinned", font, Brushes.Black, 693, 280);
            }

            //Row-4 -- Support 2
            e.Graphics.DrawImageUnscaled(beamModel.GraphImage.GraphImage6b, 642, 299);
            e.Graphics.DrawString("3", fontSuperscript, Brushes.Black, 646, 302);
            if (beamModel.Geometry.NumberOfSupports < 3)
            {
                // This N.A. is drawn at x 700 without sf, unlike the span column's N.A., which
                // uses sf at x 555.
                e.Graphics.DrawString("N.A.", font, Brushes.Black, 700, 300);
            }
            else if (beamModel.Geometry.NumberOfSupports == 3)
            {
                // Row 3 holds the end support only when there are exactly three supports. Rows 4,
                // 5 and 6 repeat this comparison with their own numbers.
                e.Graphics.DrawString(beamModel.Geometry.RightSupport, font, Brushes.Blue, 693, 300);
            }
            else
            {
                e.Graphics.DrawString("Pinned", font, Brushes.Black, 693, 300);
            }

            //Row-5 -- Support 3
            e.Graphics.DrawImageUnscaled(beamModel.GraphImage.GraphImage6b, 642, 319);
            e.Graphics.DrawString("4", fontSuperscript, Brushes.Black, 646, 322);
            if (beamModel.Geometry.NumberOfSupports < 4)
            {
                e.Graphics.DrawString("N.A.", font, Brushes.Black, 700, 320);
            }
            else if (beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawString(beamModel.Geometry.RightSupport, font, Brushes.Blue, 693, 320);
            }
            else
            {
                e.Graphics.DrawString("Pinned", font, Brushes.Black, 693, 320);
            }

            //Row-6 -- Support 4
            e.Graphics.DrawImageUnscaled(beamModel.GraphImage.GraphImage6b, 642, 339);
            e.Graphics.DrawString("5", fontSuperscript, Brushes.Black, 646, 342);
            if (beamModel.Geometry.NumberOfSupports < 5)
            {
                e.Graphics.DrawString("N.A.", font, Brushes.Black, 700, 340);
            }
            else if (beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.DrawString(beamModel.Geometry.RightSupport, font, Brushes.Blue, 693, 340);
            }
            else
            {
                e.Graphics.DrawString("Pinned", font, Brushes.Black, 693, 340);
            }

            //Row-7 -- Support 5
            e.Graphics.DrawImageUnscaled(beamModel.GraphImage.GraphImage6b, 642, 359);
            // The support column has a sixth row while the span column stops at five, since n
            // spans rest on n+1 supports.
            e.Graphics.DrawString("6", fontSuperscript, Brushes.Black, 646, 362);
            if (beamModel.Geometry.NumberOfSupports < 6)
            {
                e.Graphics.DrawString("N.A.", font, Brushes.Black, 700, 360);
            }
            else if (beamModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.DrawString(beamModel.Geometry.RightSupport, font, Brushes.Blue, 693, 360);
            }
            else
            {
                e.Graphics.DrawString("Pinned", font, Brushes.Black, 693, 360);
            }

            #endregion

            #region Table 3 -- Section Properties

            // Clears every transform, including any in effect before the method was entered. Table
            // 3 and everything after are therefore placed from the identity transform rather than
            // relative to the caller's.
            e.Graphics.ResetTransform();
            // With origin (80,400), the title at local (295,20) lands at page (375,420). 295 is
            // midway between the rule ends at local 20 and 570, which are page 100 and 650.
            e.Graphics.TranslateTransform(80, 400);

            e.Graphics.DrawString("SECTION PROPERTIES", fontBold, Brushes.Green, 295, 20, sfCenter);

            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(570, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(570, 37));

            // Shifts down 20 so rows at local y 20, 40 and 60 print at page y 440, 460 and 480,
            // below the rule at page y 435.
            e.Graphics.TranslateTransform(0, 20);
            if (beamModel.Geometry.SizeUserDefined == "y")
            {
                e.Graphics.DrawString("Nominal Size  .........................", font, Brushes.Black, 20, 20);
                // The size text is centered on x 220 with sfCenter, while the numeric cells below
                // use sf at the same x.
                e.Graphics.DrawString("User-defined", font, Brushes.Blue, 220, 20, sfCenter);
            }
            else
            {
                e.Graphics.DrawString("Nominal Size  ..........................", font, Brushes.Black, 20, 20);
                e.Graphics.DrawString(beamModel.Geometry.NominalSize, font, Brushes.Blue, 220, 20, sfCenter);
            }

            e.Graphics.DrawString("Section Area  A  ......................", font, Brushes.Black, 20, 40);
            // The section values in this table are always drawn in black; transformBrush is not
            // applied to them. F1 gives one decimal.
            e.Graphics.DrawString(beamModel.Geometry.Area.ToString("F1"), font, Brushes.Black, 220, 40, sf);
            e.Graphics.DrawString(
                beamModel.UnitsVariables.Units == "us" ? beamModel.UnitsVariables.In2 : beamModel.UnitsVariables.In2,
                font, Brushes.Black, 230, 40);
            e.Graphics.DrawString("Moment of Inertia  Ix  ..............", font, Brushes.Black, 20, 60);
            e.Graphics.DrawString(beamModel.Geometry.Ix.ToString("F1"), font, Brushes.Black, 220, 60, sf);
            e.Graphics.DrawString(
                beamModel.UnitsVariables.Units == "us" ? beamModel.UnitsVariables.In4 : beamModel.UnitsVariables.In4,
                font, Brushes.Black, 230, 60);

            // Moves 310 units right for the second column, making the cumulative origin (390,420).
            // Reusing local y 20, 40 and 60 puts Iy, Sx and Sy level with Nominal Size, A and Ix.
            e.Graphics.TranslateTransform(310, 0);
            e.Graphics.DrawString("Moment of Inertia  Iy  ...............", font, Brushes.Black, 20, 20);
            e.Graphics.DrawString(beamModel.Geometry.Iy.ToString("F1"), font, Brushes.Black, 220, 20, sf);
            e.Graphics.DrawString(
                beamModel.UnitsVariables.Units == "us" ? beamModel.UnitsVariables.In4 : beamModel.UnitsVariables.In4,
                font, Brushes.Black, 230, 20);
            e.Graphics.DrawString("Section Modulus  Sx  ...............", font, Brushes.Black, 20, 40);
            e.Graphics.DrawString(beamModel.Geometry.Sx.ToString("F1"), font, Brushes.Black, 220, 40, sf);
            e.Graphics.DrawString(
                beamModel.UnitsVariables.Units == "us" ? beamModel.UnitsVariables.In3 : beamModel.UnitsVariables.In3,
                font, Brushes.Black, 230, 40);
            e.Graphics.DrawString("Section Modulus  Sy ................", font, Brushes.Black, 20, 60);
            e.Graphics.DrawString(beamModel.Geometry.Sy.ToString("F1"), font, Brushes.Black, 220, 60, sf);
            e.Graphics.DrawString(
                beamModel.UnitsVariables.Units == "us" ? beamModel.UnitsVariables.In3 : beamModel.UnitsVariables.In3,
                font, Brushes.Black, 230, 60);

            #endregion

            #region Table 4 -- Reference Design Values

            // The first call cancels the column shift and the second moves down 80, past the three
            // section rows. The origin is now (80,500), so the title lands at page y 520 and its
            // rule at 535.
            e.Graphics.TranslateTransform(-310, 0);
            e.Graphics.TranslateTransform(0, 80);
            e.Graphics.DrawString("REFERENCE DESIGN VALUES", fontBold, Brushes.Green, 295, 20, sfCenter);

            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(570, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(570, 37));

            // A further 20-unit drop gives origin (80,520), so the first value row at local y 20
            // prints at page y 540.
            e.Graphics.TranslateTransform(0, 20);
            // transformBrush still holds the Table 1 choice, so it is reset first. Here only
            // ValuesUserDefined decides, with "y" meaning blue.
            transformBrush = Brushes.Black;

            if (beamModel.Materials.ValuesUserDefined == "y")
                transformBrush = Brushes.Blue;

            // String.Equals on BeamType needs BeamType to be non-null, unlike the == comparisons
            // in Table 1. A type other than Sawn, Glulam or Composite leaves this table empty
            // below its rule.
            if (beamModel.Geometry.BeamType.Equals("Sawn"))
            {
                // With user-defined values, the identifying names are replaced by "User-defined"
                // in blue. The numeric values below are still printed, in blue through
                // transformBrush.
                if (beamModel.Materials.ValuesUserDefined == "y")
                {
                    e.Graphics.DrawString("Species .....................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString("User-defined", font, Brushes.Blue, 220, 20, sfCenter);
                    e.Graphics.DrawString("Grade ........................", font, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("User-defined", font, Brushes.Blue, 220, 40, sfCenter);
                }
                else
                {
                    e.Graphics.DrawString("Species .....................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(beamModel.Materials.Species, font, Brushes.Blue, 220, 20, sfCenter);
                    e.Graphics.DrawString("Grade ........................", font, Brushes.Black, 20, 40);
                    e.Graphics.DrawString(beamModel.Materials.Grade, font, Brushes.Blue, 220, 40, sfCenter);
                }

                // F0 rounds to whole numbers, so an Fb of 1350.4 prints as "1350". Every stress
                // and elasticity value in Table 4 uses F0.
                e.Graphics.DrawString("Bending  Fb  ..........................", font, Brushes.Black, 20, 60);
                e.Graphics.DrawString(beamModel.Materials.Fb.ToString("F0"), font, transformBrush, 220, 60, sf);
                // Units.Equals needs Units to be non-null. Stress rows use the Psi label, and the
                // elasticity rows further down use Ksi.
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi, 
                    font, transformBrush, 230, 60);
                e.Graphics.DrawString("Tension  Ft  ...........................", font, Brushes.Black, 20, 80);
                e.Graphics.DrawString(beamModel.Materials.Ft.ToString("F0"), font, transformBrush, 220, 80, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi,
                    font, transformBrush, 230, 80);
                e.Graphics.DrawString("Shear  Fv  ..............................", font, Brushes.Black, 20, 100);
                e.Graphics.DrawString(beamModel.Materials.Fv.ToString("F0"), font, transformBrush, 220, 100, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi, 
                    font, transformBrush, 230, 100);

                // Moves right 310 and up 100, making the origin (390,420). The right column's
                // local y 120 to 200 then lands on the same page rows as the left column's 20 to
                // 100, so Fc⊥ prints at page y 540, level with Species.
                e.Graphics.TranslateTransform(310, -100);
                e.Graphics.DrawString("Compression  Fc⊥  .............", font, Brushes.Black, 20, 120);
                e.Graphics.DrawString(beamModel.Materials.FcPerpen.ToString("F0"), font, transformBrush, 220, 120, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi, 
                    font, transformBrush, 230, 120);
                e.Graphics.DrawString("Compression  Fc  ..................", font, Brushes.Black, 20, 140);
                e.Graphics.DrawString(beamModel.Materials.FcParallel.ToString("F0"), font, transformBrush, 220, 140, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi, 
                    font, transformBrush, 230, 140);
                e.Graphics.DrawString("Elasticity  E  ..........................", font, Brushes.Black, 20, 160);
                e.Graphics.DrawString(beamModel.Materials.E.ToString("F0"), font, transformBrush, 220, 160, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Ksi : beamModel.UnitsVariables.Ksi, 
                    font, transformBrush, 230, 160);
                e.Graphics.DrawString("Elasticity  Emin  ....................", font, Brushes.Black, 20, 180);
                e.Graphics.DrawString(beamModel.Materials.Emin.ToString("F0"), font, transformBrush, 220, 180, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Ksi : beamModel.UnitsVariables.Ksi, 
                    font, transformBrush, 230, 180);
                e.Graphics.DrawString("Specific Gravity  G  ...............", font, Brushes.Black, 20, 200);
                // Specific gravity is drawn in black regardless of ValuesUserDefined and has no
                // unit label. The glulam and composite branches draw theirs with transformBrush.
                e.Graphics.DrawString(beamModel.Materials.SpGravity.ToString("F2"), font, Brushes.Black, 220, 200, sf);

                // Moves the origin back to the left column at (80,480). The footer is drawn only
                // after ResetTransform, so this leftover offset does not move it.
                e.Graphics.TranslateTransform(-310, 60);
            }
            else if (beamModel.Geometry.BeamType.Equals("Glulam"))
            {
                // Glulam prints ten rows in each column: the left at local y 20 to 200, and the
                // right at local y 220 to 400 after the shift further down.
                if (beamModel.Materials.ValuesUserDefined == "y")
                {
                    e.Graphics.DrawString("Combination Symbol  .............", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString("User-defined", font, Brushes.Blue, 220, 20, sfCenter);
                    e.Graphics.DrawString("Species Outer/Core  ..............", font, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("User-defined", font, Brushes.Blue, 220, 40, sfCenter);
                }
                else
                {
                    e.Graphics.DrawString("Combination Symbol  .............", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(beamModel.Materials.CombinationSymbol, font, Brushes.Blue, 220, 20, sfCenter);
                    e.Graphics.DrawString("Species Outer/Core  ..............", font, Brushes.Black, 20, 40);
                    e.Graphics.DrawString(beamModel.Materials.SpeciesOuterCore, font, Brushes.Blue, 220, 40, sfCenter);
                }

                // Fbx+ and Fbx- come from the separate FbxPos and FbxNeg fields and are printed on
                // consecutive rows.
                e.Graphics.DrawString("Bending  Fbx+  .......................", font, Brushes.Black, 20, 60);
                e.Graphics.DrawString(beamModel.Materials.FbxPos.ToString("F0"), font, transformBrush, 220, 60, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi,
                    font, transformBrush, 230, 60);
                e.Graphics.DrawString("Bending  Fbx-  .......................", font, Brushes.Black, 20, 80);
                e.Graphics.DrawString(beamModel.Materials.FbxNeg.ToString("F0"), font, transformBrush, 220, 80, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi, 
                    font, transformBrush, 230, 80);
                e.Graphics.DrawString("Compression  Fc⊥xT  .........", font, Brushes.Black, 20, 100);
                e.Graphics.DrawString(beamModel.Materials.FcxPerpenTension.ToString("F0"), font, transformBrush, 220, 100, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi, 
                    font, transformBrush, 230, 100);
                e.Graphics.DrawString("Compression  Fc⊥xC  .........", font, Brushes.Black, 20, 120);
                e.Graphics.DrawString(beamModel.Materials.FcxPerpenCompression.ToString("F0"), font, transformBrush, 220, 120, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi, 
                    font, transformBrush, 230, 120);
                e.Graphics.DrawString("Shear  Fvx  ............................", font, Brushes.Black, 20, 140);
                e.Graphics.DrawString(beamModel.Materials.Fvx.ToString("F0"), font, transformBrush, 220, 140, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi, 
                    font, transformBrush, 230, 140);
                e.Graphics.DrawString("Elasticity  Ex true  .................", font, Brushes.Black, 20, 160);
                e.Graphics.DrawString(beamModel.Materials.ExTrue.ToString("F0"), font, transformBrush, 220, 160, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Ksi : beamModel.UnitsVariables.Ksi,
                    font, transformBrush, 230, 160);
                e.Graphics.DrawString("Elasticity  Ex app  ..................", font, Brushes.Black, 20, 180);
                e.Graphics.DrawString(beamModel.Materials.ExApp.ToString("F0"), font, transformBrush, 220, 180, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Ksi : beamModel.UnitsVariables.Ksi, 
                    font, transformBrush, 230, 180);
                e.Graphics.DrawString("Elasticity  Ex min  ..................", font, Brushes.Black, 20, 200);
                e.Graphics.DrawString(beamModel.Materials.ExMin.ToString("F0"), font, transformBrush, 220, 200, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Ksi : beamModel.UnitsVariables.Ksi, 
                    font, transformBrush, 230, 200);

                // Moves right 310 and up 200, making the origin (390,320). The right column's
                // local y 220 to 400 then aligns with the left column's 20 to 200, so Fby prints
                // at page y 540.
                e.Graphics.TranslateTransform(310, -200);
                e.Graphics.DrawString("Bending  Fby  ........................", font, Brushes.Black, 20, 220);
                e.Graphics.DrawString(beamModel.Materials.Fby.ToString("F0"), font, transformBrush, 220, 220, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi, 
                    font, transformBrush, 230, 220);
                e.Graphics.DrawString("Compression  Fc⊥y  ...........", font, Brushes.Black, 20, 240);
                e.Graphics.DrawString(beamModel.Materials.FcyPerpen.ToString("F0"), font, transformBrush, 220, 240, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi, 
                    font, transformBrush, 230, 240);
                e.Graphics.DrawString("Shear  Fvy  ...........................", font, Brushes.Black, 20, 260);
                e.Graphics.DrawString(beamModel.Materials.Fvy.ToString("F0"), font, transformBrush, 220, 260, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi, 
                    font, transformBrush, 230, 260);
                e.Graphics.DrawString("Elasticity  Ey app  ................", font, Brushes.Black, 20, 280);
                e.Graphics.DrawString(beamModel.Materials.EyApp.ToString("F0"), font, transformBrush, 220, 280, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Ksi : beamModel.UnitsVariables.Ksi, 
                    font, transformBrush, 230, 280);
                e.Graphics.DrawString("Elasticity  Ey min  ................", font, Brushes.Black, 20, 300);
                e.Graphics.DrawString(beamModel.Materials.EyMin.ToString("F0"), font, transformBrush, 220, 300, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Ksi : beamModel.UnitsVariables.Ksi, 
                    font, transformBrush, 230, 300);
                e.Graphics.DrawString("Elasticity  Ey true  ................", font, Brushes.Black, 20, 320);
                e.Graphics.DrawString(beamModel.Materials.EyTrue.ToString("F0"), font, transformBrush, 220, 320, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Ksi : beamModel.UnitsVariables.Ksi, 
                    font, transformBrush, 230, 320);
                e.Graphics.DrawString("Tension  Ft  ...........................", font, Brushes.Black, 20, 340);
                // The glulam tension row reads Ft_5A rather than the Ft field used in the sawn
                // branch.
                e.Graphics.DrawString(beamModel.Materials.Ft_5A.ToString("F0"), font, transformBrush, 220, 340, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi, 
                    font, transformBrush, 230, 340);
                e.Graphics.DrawString("Compression  Fc  ..................", font, Brushes.Black, 20, 360);
                e.Graphics.DrawString(beamModel.Materials.Fc.ToString("F0"), font, transformBrush, 220, 360, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi, 
                    font, transformBrush, 230, 360);
                e.Graphics.DrawString("Specific Gravity top/bot  ........", font, Brushes.Black, 20, 380);
                // Both specific gravities use two decimals and transformBrush, so they turn blue
                // along with other user-defined values.
                e.Graphics.DrawString(beamModel.Materials.SpGravityTopBot.ToString("F2"), font, transformBrush, 220, 380, sf);
                e.Graphics.DrawString("Specific Gravity side  ............", font, Brushes.Black, 20, 400);
                e.Graphics.DrawString(beamModel.Materials.SpGravitySide.ToString("F2"), font, transformBrush, 220, 400, sf);

                // Returns to the left column at origin (80,580). As in the other branches, the
                // reset before the footer leaves this final offset without effect on later
                // drawing.
                e.Graphics.TranslateTransform(-310, 260);
            }
            else if (beamModel.Geometry.BeamType.Equals("Composite"))
            {
                // Composite has one identifying row instead of two, so the block moves up 40 to
                // origin (80,480). The Grade row at local y 60 then prints at page y 540, the same
                // first row as the other beam types.
                e.Graphics.TranslateTransform(0, -40);

                if (beamModel.Materials.ValuesUserDefined == "y")
                {
                    e.Graphics.DrawString("Grade  ....................................", font, Brushes.Black, 20, 60);
                    e.Graphics.DrawString("User-defined", font, Brushes.Blue, 220, 60, sfCenter);
                }
                else
                {
                    e.Graphics.DrawString("Grade  ....................................", font, Brushes.Black, 20, 60);
                    // Composite grade comes from Grade_Composite, not the Grade field shown for
                    // sawn lumber.
                    e.Graphics.DrawString(beamModel.Materials.Grade_Composite, font, Brushes.Blue, 220, 60, sfCenter);
                }

                // A further 20 down gives origin (80,500), so the value rows starting at local y
                // 60 print from page y 560, just below Grade.
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Bending  Fbx  ........................", font, Brushes.Black, 20, 60);
                // Every value in this branch comes from the _Composite fields of Materials.
                e.Graphics.DrawString(beamModel.Materials.Fbx_Composite.ToString("F0"), font, transformBrush, 220, 60, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi,
                    font, transformBrush, 230, 60);
                e.Graphics.DrawString("Shear  Fvx  ............................", font, Brushes.Black, 20, 80);
                e.Graphics.DrawString(beamModel.Materials.Fvx_Composite.ToString("F0"), font, transformBrush, 220, 80, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi, 
                    font, transformBrush, 230, 80);
                e.Graphics.DrawString("Compression. Fcx⊥  ...........", font, Brushes.Black, 20, 100);
                e.Graphics.DrawString(beamModel.Materials.FcxPerpen_Composite.ToString("F0"), font, transformBrush, 220, 100, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi, 
                    font, transformBrush, 230, 100);
                e.Graphics.DrawString("Bending  Fby  ........................", font, Brushes.Black, 20, 120);
                e.Graphics.DrawString(beamModel.Materials.Fby_Composite.ToString("F0"), font, transformBrush, 220, 120, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi,
                    font, transformBrush, 230, 120);
                e.Graphics.DrawString("Shear  Fvy  ............................", font, Brushes.Black, 20, 140);
                e.Graphics.DrawString(beamModel.Materials.Fvy_Composite.ToString("F0"), font, transformBrush, 220, 140, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi,
                    font, transformBrush, 230, 140);
                e.Graphics.DrawString("Compression. Fcy⊥  ...........", font, Brushes.Black, 20, 160);
                e.Graphics.DrawString(beamModel.Materials.FcyPerpen_Composite.ToString("F0"), font, transformBrush, 220, 160, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi, 
                    font, transformBrush, 230, 160);

                // The right column keeps the same vertical offset, so Ft at local y 60 shares page
                // y 560 with Fbx. The right column has five rows against six on the left.
                e.Graphics.TranslateTransform(310, 0);
                e.Graphics.DrawString("Tension  Ft  ............................", font, Brushes.Black, 20, 60);
                e.Graphics.DrawString(beamModel.Materials.Ft_Composite.ToString("F0"), font, transformBrush, 220, 60, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi, 
                    font, transformBrush, 230, 60);
                e.Graphics.DrawString("Compression  Fc  ...................", font, Brushes.Black, 20, 80);
                e.Graphics.DrawString(beamModel.Materials.Fc_Composite.ToString("F0"), font, transformBrush, 220, 80, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Psi : beamModel.UnitsVariables.Psi, 
                    font, transformBrush, 230, 80);
                e.Graphics.DrawString("Elasticity  E  ...........................", font, Brushes.Black, 20, 100);
                e.Graphics.DrawString(beamModel.Materials.E_Composite.ToString("F0"), font, transformBrush, 220, 100, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Ksi : beamModel.UnitsVariables.Ksi, 
                    font, transformBrush, 230, 100);
                e.Graphics.DrawString("Elasticity  E min  ....................", font, Brushes.Black, 20, 120);
                e.Graphics.DrawString(beamModel.Materials.Emin_Composite.ToString("F0"), font, transformBrush, 220, 120, sf);
                e.Graphics.DrawString(
                    beamModel.UnitsVariables.Units.Equals("us") ? beamModel.UnitsVariables.Ksi : beamModel.UnitsVariables.Ksi, 
                    font, transformBrush, 230, 120);
                e.Graphics.DrawString("Specific Gravity  G  ...............", font, Brushes.Black, 20, 140);
                // Two decimals and transformBrush, matching the glulam specific gravities.
                e.Graphics.DrawString(beamModel.Materials.SpGravity_Composite.ToString("F2"), font, transformBrush, 220, 140, sf);
                // Returns x to the left column and leaves the origin at (80,520).
                e.Graphics.TranslateTransform(-310, 20);
            }

            #endregion

            //Report Footer
            e.Graphics.ResetTransform();
            // The transform is reset first so Footer draws against the identity transform. page is
            // passed by ref, so any change Footer makes reaches the caller, though this method
            // overwrites it immediately afterwards.
            Footer(e, beamModel, ref page, sf);

            // Tells the print loop that another page follows, so the PrintPage event is raised
            // again. page is then set to 2 whatever its value was, and the caller sees that
            // through ref.
            e.HasMorePages = true;
            page = 2;
            // Disposes the Graphics object as the final step, so nothing can draw on e.Graphics
            // after this point in the call.
            e.Graphics.Dispose();
        }
    }
}
