/*
 * Paints a one-page condensed report of an analysed beam onto a GDI+ surface: geometry, supports,
 * reactions, bending moments and strengths, shear forces and strengths, deflections, bearing,
 * design codes and load combinations. One method walks down the page and moves the origin with
 * TranslateTransform, so each block and each table row is drawn at fixed local coordinates. Tables
 * widen with the support count, and with fewer than four supports the page splits into two
 * columns. Values come from the BeamModel's output arrays. For non-composite beams, strengths are
 * read from the wood design results through returnCh3 and a unit field found by reflection.
 */
using Combinations;
using BeamManager.Models;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Reflection;
using System;
using System.Linq;
using System.Windows.Forms;


namespace BeamManager.Services
{
    // BeamManager.WoodCalculations would hide the WoodCalculations names this file spells out.
    using WoodCalculations = global::WoodCalculations;

    public partial class CondensedService
    {
        /// <summary>
        /// Draws the whole condensed sheet in one pass from a model that already holds computed
        /// results. The caller supplies the target surface, the current scroll offsets and the
        /// screen DPI, which sets font sizes and is passed on to the graph builder. Model arrays
        /// are read from index 1, and the branches handle support counts from two to six.
        /// NumberOfCombs drives every table, so the output arrays and the combinations sequence
        /// must hold at least that many entries. Nothing is returned. The method writes
        /// GraphImage16 and DeflectionCondensed back into the model as it goes.
        /// </summary>
        public void Condensed(Graphics detail, BeamModel _beamModel, float autoScrollPositionX, float autoScrollPositionY, int currentDPI)
        {
            // Fills the surface with white before anything else, so every later element paints
            // onto a blank page instead of over the previous frame.
            detail.Clear(Color.White);

            // Shifts the page by the scroll offsets, so all later coordinates are page
            // coordinates. For example, with a Y offset of -100, text drawn at local y 140 appears
            // 40 pixels from the top of the visible area. The same offset is applied again after
            // the transform is reset further down.
            detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);

            // Far alignment makes the x passed to DrawString the right edge of the text, so
            // numbers of different lengths end in the same column. For example, "12.50" and "3.00"
            // drawn at x 105 both end exactly at 105, which keeps decimal points roughly aligned.
            StringFormat drawFormatRight = new StringFormat();
            drawFormatRight.Alignment = StringAlignment.Far;
            // Center alignment makes the x the middle of the text. Section titles use it with the
            // midpoint of their underline, such as x 140 for a rule running from 20 to 260.
            StringFormat drawFormatCenter = new StringFormat();
            drawFormatCenter.Alignment = StringAlignment.Center;

            // Font sizes are in points, so 11 × 72 / DPI turns a fixed 11-pixel text height into
            // points for the current screen. This gives 8.25 points at 96 DPI and 5.5 points at
            // 144 DPI, and both render about 11 pixels tall. That keeps the text matched to the
            // fixed pixel coordinates used throughout the layout, whatever the display scaling.
            Font fontCondensed = new Font("Microsoft Sans Serif", (float)(11 * 72d / currentDPI));
            Font fontCondensedTitle = new Font("Microsoft Sans Serif", (float)(11 * 72d / currentDPI), FontStyle.Bold);
            Font fontCondensedItalic = new Font("Microsoft Sans Serif", (float)(11 * 72d / currentDPI), FontStyle.Italic);
            Font fontCondensedWingdings = new Font("Wingdings", (float)(11 * 72d / currentDPI));
            Font fontCondensedUnderline = new Font("Microsoft Sans Serif", (float)(11 * 72d / currentDPI), FontStyle.Underline);
            // 672 / currentDPI is integer division done before the cast, so the size is truncated
            // to whole points: 7 at 96 DPI, 5 at 120 DPI (5.6 cut down) and 4 at 144 DPI. This
            // smaller font is used for the digits inside the numbered combination circles.
            Font fontWD = new Font("Microsoft Sans Serif", (float)(672 / currentDPI));
            // Outline pen for the 16-pixel circles that frame span numbers and combination numbers
            // in every table.
            Pen blackPen = new Pen(Color.Black);

            // The GEOMETRY block occupies local x 20 to 260. The two black rules at y 35 and 37
            // below its title form the double underline that every block title on the sheet
            // reuses.
            detail.DrawString("GEOMETRY", fontCondensedTitle, Brushes.Green, (float)140, (float)20, drawFormatCenter);
            detail.DrawLine(Pens.Black, 20f, 35f, 260f, 35f);
            detail.DrawLine(Pens.Black, 20f, 37f, 260f, 37f);
            // Width and height values are drawn blue only when SizeUserDefined is exactly "y", and
            // black for any other value, including null or "Y". The other values in this block are
            // drawn blue regardless.
            Brush brushSize = Brushes.Black;
            if (_beamModel.Geometry.SizeUserDefined == "y")
            {
                brushSize = Brushes.Blue;
            }
            // Labels are drawn left-aligned at x 20, and their values are centered at x 220, 20
            // pixels from the right end of the block's rule.
            detail.DrawString("Beam Type  ......................", fontCondensed, Brushes.Black, (float)20, (float)40);
            // The nested conditional maps the beam type to a display label. Any value other than
            // "Sawn" or "Glulam" yields "Composite Lumber", so an unexpected type still gets a
            // label even though none of the material branches below matches it.
            detail.DrawString(_beamModel.Geometry.BeamType == "Sawn" ? "Sawn Lumber" : _beamModel.Geometry.BeamType == "Glulam" ? "Glued Laminated" : "Composite Lumber", fontCondensed, Brushes.Blue, (float)220, (float)40, drawFormatCenter);
            // Each beam type fills the material rows at y 60 and 80 differently. A type that
            // matches none of the three cases leaves both rows blank but keeps the row spacing
            // used for sawn and glulam beams.
            if (_beamModel.Geometry.BeamType == "Sawn")
            {
                detail.DrawString("Wood Species  .................", fontCondensed, Brushes.Black, (float)20, (float)60);
                detail.DrawString(_beamModel.Materials.Species, fontCondensed, Brushes.Blue, (float)220, (float)60, drawFormatCenter);
                detail.DrawString("Wood Grade  ....................", fontCondensed, Brushes.Black, (float)20, (float)80);
                detail.DrawString(_beamModel.Materials.Grade, fontCondensed, Brushes.Blue, (float)220, (float)80, drawFormatCenter);
            }
            else if (_beamModel.Geometry.BeamType == "Glulam")
            {
                // Glulam beams show the combination symbol and the outer/core species where sawn
                // beams show species and grade.
                detail.DrawString("Combination Symbol  ...............", fontCondensed, Brushes.Black, (float)20, (float)60);
                detail.DrawString(_beamModel.Materials.CombinationSymbol, fontCondensed, Brushes.Blue, (float)220, (float)60, drawFormatCenter);
                detail.DrawString("Species Outer/Core  ................", fontCondensed, Brushes.Black, (float)20, (float)80);
                detail.DrawString(_beamModel.Materials.SpeciesOuterCore, fontCondensed, Brushes.Blue, (float)220, (float)80, drawFormatCenter);
            }
            else if (_beamModel.Geometry.BeamType == "Composite")
            {
                // Composite beams have a single material row, the composite type at y 60.
                detail.DrawString("Composite Type  ...................", fontCondensed, Brushes.Black, (float)20, (float)60);
                detail.DrawString(_beamModel.Geometry.CompositeType, fontCondensed, Brushes.Blue, (float)220, (float)60, drawFormatCenter);
                // Because composite beams have one material row fewer, the origin moves up 20 to
                // close the gap. The width/height row written at y 100 lands at 80, and every row
                // after it moves up with it. The shift is undone once the bracing line has been
                // drawn.
                detail.TranslateTransform((float)0, (float)(-20));
            }
            // Width and height share one row. Each label is followed by its value right-aligned
            // (at 105 and 240) and its unit just to the right (at 110 and 245), so the value
            // always ends just before the unit whatever its length.
            detail.DrawString("Width  b = ", fontCondensed, Brushes.Black, (float)20, (float)100);
            detail.DrawString(_beamModel.Geometry.BeamWidth.ToString("F2"), fontCondensed, brushSize, (float)105, (float)100, drawFormatRight);
            detail.DrawString(_beamModel.UnitsVariables.Units == "us" ? _beamModel.UnitsVariables.Inches : _beamModel.UnitsVariables.Inches, fontCondensed, Brushes.Black, (float)110, (float)100);
            detail.DrawString("Height  d = ", fontCondensed, Brushes.Black, (float)150, (float)100);
            detail.DrawString(_beamModel.Geometry.BeamHeight.ToString("F2"), fontCondensed, brushSize, (float)240, (float)100, drawFormatRight);
            detail.DrawString(_beamModel.UnitsVariables.Units == "us" ? _beamModel.UnitsVariables.Inches : _beamModel.UnitsVariables.Inches, fontCondensed, Brushes.Black, (float)245, (float)100);
            // The cantilever and support-size rows keep their values right-aligned at 220 with the
            // unit starting at 230, a different column from the centered values above.
            detail.DrawString("Left Cantilever  .....................", fontCondensed, Brushes.Black, (float)20, (float)120);
            // Span slots 6 and 7 of SpanLength hold the left and right cantilever lengths shown in
            // these two rows. Slots 1 to 5 are the interior spans listed in the supports table.
            // The same slot numbers identify the cantilevers in the shear, strength and deflection
            // tables later on.
            detail.DrawString(_beamModel.Geometry.SpanLength[6].ToString("F2"), fontCondensed, Brushes.Blue, (float)220, (float)120, drawFormatRight);
            detail.DrawString(_beamModel.UnitsVariables.Units == "us" ? _beamModel.UnitsVariables.Feet : _beamModel.UnitsVariables.Feet, fontCondensed, Brushes.Black, (float)230, (float)120);
            detail.DrawString("Right Cantilever  ...................", fontCondensed, Brushes.Black, (float)20, (float)140);
            detail.DrawString(_beamModel.Geometry.SpanLength[7].ToString("F2"), fontCondensed, Brushes.Blue, (float)220, (float)140, drawFormatRight);
            detail.DrawString(_beamModel.UnitsVariables.Units == "us" ? _beamModel.UnitsVariables.Feet : _beamModel.UnitsVariables.Feet, fontCondensed, Brushes.Black, (float)230, (float)140);
            detail.DrawString("Support Size  Ls  ...................", fontCondensed, Brushes.Black, (float)20, (float)160);
            // Support length is printed with one decimal, while the other lengths in this block
            // use two.
            detail.DrawString(_beamModel.Geometry.SupportLength.ToString("F1"), fontCondensed, Brushes.Blue, (float)220, (float)160, drawFormatRight);
            detail.DrawString(_beamModel.UnitsVariables.Units == "us" ? _beamModel.UnitsVariables.Inches : _beamModel.UnitsVariables.Inches, fontCondensed, Brushes.Black, (float)230, (float)160);
            // Bracing status is matched exactly against three strings. Any other value, including
            // different capitalisation, leaves the line at y 180 blank. For composite beams that
            // line appears at 160 because of the earlier shift.
            if (_beamModel.Geometry.BracingStatus == "Continuous")
            {
                detail.DrawString("Beam is continuously braced laterally at top", fontCondensed, Brushes.Blue, (float)20, (float)180);
            }
            else if (_beamModel.Geometry.BracingStatus == "Spacing")
            {
                // The spacing sentence combines the spacing with two decimals and the Feet unit
                // text. A spacing of 8 gives "Beam is laterally braced at 8.00 ", then the unit,
                // then " spacing".
                detail.DrawString("Beam is laterally braced at " + _beamModel.Geometry.BracingSpacing.ToString("F2") + " " + _beamModel.UnitsVariables.Feet + " spacing", fontCondensed, Brushes.Blue, (float)20, (float)180);
            }
            else if (_beamModel.Geometry.BracingStatus == "Unbraced")
            {
                detail.DrawString("Beam is laterally braced at supports only", fontCondensed, Brushes.Blue, (float)20, (float)180);
            }
            // Undoes the 20-pixel upward shift applied for composite beams, so the supports block
            // starts from the same origin for every beam type.
            if (_beamModel.Geometry.BeamType == "Composite")
            {
                detail.TranslateTransform((float)0, (float)(20));
            }

            // Moves 30 pixels right for the supports block. The block is written at local x 300 to
            // 540, so it appears at 330 to 570. This shift and the next one stay in effect until
            // the transform is reset after the support rows.
            detail.TranslateTransform((float)30, (float)0);
            detail.DrawString("BEAM SUPPORTS", fontCondensedTitle, Brushes.Green, (float)420, (float)20, drawFormatCenter);
            detail.DrawLine(Pens.Black, 300f, 35f, 540f, 35f);
            detail.DrawLine(Pens.Black, 300f, 37f, 540f, 37f);
            // The support count row sits at the same local y 40 as the first geometry row, so both
            // blocks begin level.
            detail.DrawString("Number of Supports  ............", fontCondensed, Brushes.Black, (float)300, (float)40);
            // F0 prints the count without decimals, for example 4 as "4".
            detail.DrawString(_beamModel.Geometry.NumberOfSupports.ToString("F0"), fontCondensed, Brushes.Blue, (float)470, (float)40, drawFormatRight);
            // Drops the origin 20 pixels, so the table headings drawn at local y 40 sit below the
            // Number of Supports row. Each span and support row then follows at 20-pixel steps
            // from local y 60.
            detail.TranslateTransform((float)0, (float)(20));
            // The spaces inside the heading strings line the words up over the circle, value and
            // type columns below, so changing the heading text shifts them out of line.
            detail.DrawString("  Span         Length", fontCondensed, Brushes.DarkRed, (float)300, (float)40);
            detail.DrawString("Support     Type", fontCondensed, Brushes.DarkRed, (float)530, (float)40, drawFormatRight);
            // Separate underlines for the span half (300 to 410) and the support half (440 to 540)
            // leave a visible gap between the two parts of the table.
            detail.DrawLine(Pens.Black, 300f, 55f, 410f, 55f);
            detail.DrawLine(Pens.Black, 440f, 55f, 540f, 55f);

            // Each numbered circle spans x 314 to 330, so its digit is centered at 322, the
            // circle's middle. Circles start at y 58, two pixels above the text row, to frame
            // digits drawn at y 60.
            detail.DrawEllipse(blackPen, 314, 58, 16, 16);
            detail.DrawString("1", fontCondensed, Brushes.Black, (float)322, (float)60, drawFormatCenter);
            // Span 1 is always listed, because two supports already give one span. Its length is
            // right-aligned at 385 and followed by the Feet unit at 398.
            detail.DrawString(_beamModel.Geometry.SpanLength[1].ToString("F2"), fontCondensed, Brushes.Blue, (float)385, (float)60, drawFormatRight);
            detail.DrawString(_beamModel.UnitsVariables.Feet, fontCondensed, Brushes.Black, (float)398, (float)60);

            detail.DrawEllipse(blackPen, 314, 78, 16, 16);
            detail.DrawString("2", fontCondensed, Brushes.Black, (float)322, (float)80, drawFormatCenter);
            // A span numbered k needs at least k + 1 supports. Below that, the row shows a black
            // N.A. right-aligned where the length would end. For example, three supports list
            // spans 1 and 2 and mark spans 3 to 5 N.A.
            if (_beamModel.Geometry.NumberOfSupports < 3)
            {
                detail.DrawString("N.A.", fontCondensed, Brushes.Black, (float)385, (float)80, drawFormatRight);

            }
            else
            {
                detail.DrawString(_beamModel.Geometry.SpanLength[2].ToString("F2"), fontCondensed, Brushes.Blue, (float)385, (float)80, drawFormatRight);
                detail.DrawString(_beamModel.UnitsVariables.Feet, fontCondensed, Brushes.Black, (float)398, (float)80);
            }

            // Span 3 needs four supports. Spans 4 and 5 below repeat the test one support higher
            // per row, needing five and six.
            detail.DrawEllipse(blackPen, 314, 98, 16, 16);
            detail.DrawString("3", fontCondensed, Brushes.Black, (float)322, (float)100, drawFormatCenter);
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.DrawString("N.A.", fontCondensed, Brushes.Black, (float)385, (float)100, drawFormatRight);

            }
            else
            {
                detail.DrawString(_beamModel.Geometry.SpanLength[3].ToString("F2"), fontCondensed, Brushes.Blue, (float)385, (float)100, drawFormatRight);
                detail.DrawString(_beamModel.UnitsVariables.Feet, fontCondensed, Brushes.Black, (float)398, (float)100);
            }

            detail.DrawEllipse(blackPen, 314, 118, 16, 16);
            detail.DrawString("4", fontCondensed, Brushes.Black, (float)322, (float)120, drawFormatCenter);
            if (_beamModel.Geometry.NumberOfSupports < 5)
            {
                detail.DrawString("N.A.", fontCondensed, Brushes.Black, (float)385, (float)120, drawFormatRight);

            }
            else
            {
                detail.DrawString(_beamModel.Geometry.SpanLength[4].ToString("F2"), fontCondensed, Brushes.Blue, (float)385, (float)120, drawFormatRight);
                detail.DrawString(_beamModel.UnitsVariables.Feet, fontCondensed, Brushes.Black, (float)398, (float)120);
            }

            // Span 5 can only be filled with six supports, the largest count the layout provides
            // for.
            detail.DrawEllipse(blackPen, 314, 138, 16, 16);
            detail.DrawString("5", fontCondensed, Brushes.Black, (float)322, (float)140, drawFormatCenter);
            if (_beamModel.Geometry.NumberOfSupports < 6)
            {
                detail.DrawString("N.A.", fontCondensed, Brushes.Black, (float)385, (float)140, drawFormatRight);

            }
            else
            {
                detail.DrawString(_beamModel.Geometry.SpanLength[5].ToString("F2"), fontCondensed, Brushes.Blue, (float)385, (float)140, drawFormatRight);
                detail.DrawString(_beamModel.UnitsVariables.Feet, fontCondensed, Brushes.Black, (float)398, (float)140);
            }
            // GraphImage6b is drawn unscaled at the start of every support row as its marker, on
            // the same 20-pixel row pitch as the span circles.
            detail.DrawImageUnscaled(_beamModel.GraphImage.GraphImage6b, 462, 58);
            detail.DrawString("1", fontCondensed, Brushes.Black, (float)465, (float)60);
            // Support 1 always shows the left support type from the model, in blue.
            detail.DrawString(_beamModel.Geometry.LeftSupport, fontCondensed, Brushes.Blue, (float)497, (float)60);
            detail.DrawImageUnscaled(_beamModel.GraphImage.GraphImage6b, 462, 78);
            detail.DrawString("2", fontCondensed, Brushes.Black, (float)465, (float)80);
            // Support 2 is the last support only when there are exactly two, so it then takes the
            // right support type. Otherwise it is interior and is printed as Pinned in black. This
            // row never shows N.A., so the layout assumes at least two supports.
            if (_beamModel.Geometry.NumberOfSupports == 2)
            {
                detail.DrawString(_beamModel.Geometry.RightSupport, fontCondensed, Brushes.Blue, (float)497, (float)80);

            }
            else
            {
                detail.DrawString("Pinned", fontCondensed, Brushes.Black, (float)497, (float)80);
            }
            detail.DrawImageUnscaled(_beamModel.GraphImage.GraphImage6b, 462, 98);
            detail.DrawString("3", fontCondensed, Brushes.Black, (float)465, (float)100);
            // Supports 3 to 6 follow one rule: N.A. when the row number exceeds the support count,
            // the right support type when it equals the count, and Pinned when it is interior.
            // With four supports, rows 3 and 4 read Pinned and the right support type, and rows 5
            // and 6 read N.A.
            if (_beamModel.Geometry.NumberOfSupports < 3)
            {
                // N.A. is drawn at x 505 rather than 497, slightly right of where support type
                // names start.
                detail.DrawString("N.A.", fontCondensed, Brushes.Black, (float)505, (float)100);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 3)
            {
                detail.DrawString(_beamModel.Geometry.RightSupport, fontCondensed, Brushes.Blue, (float)497, (float)100);

            }
            else
            {
                detail.DrawString("Pinned", fontCondensed, Brushes.Black, (float)497, (float)100);
            }
            detail.DrawImageUnscaled(_beamModel.GraphImage.GraphImage6b, 462, 118);
            detail.DrawString("4", fontCondensed, Brushes.Black, (float)465, (float)120);
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.DrawString("N.A.", fontCondensed, Brushes.Black, (float)505, (float)120);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.DrawString(_beamModel.Geometry.RightSupport, fontCondensed, Brushes.Blue, (float)497, (float)120);

            }
            else
            {
                detail.DrawString("Pinned", fontCondensed, Brushes.Black, (float)497, (float)120);
            }
            detail.DrawImageUnscaled(_beamModel.GraphImage.GraphImage6b, 462, 138);
            detail.DrawString("5", fontCondensed, Brushes.Black, (float)465, (float)140);
            if (_beamModel.Geometry.NumberOfSupports < 5)
            {
                detail.DrawString("N.A.", fontCondensed, Brushes.Black, (float)505, (float)140);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.DrawString(_beamModel.Geometry.RightSupport, fontCondensed, Brushes.Blue, (float)497, (float)140);

            }
            else
            {
                detail.DrawString("Pinned", fontCondensed, Brushes.Black, (float)497, (float)140);
            }
            detail.DrawImageUnscaled(_beamModel.GraphImage.GraphImage6b, 462, 158);
            detail.DrawString("6", fontCondensed, Brushes.Black, (float)465, (float)160);
            if (_beamModel.Geometry.NumberOfSupports < 6)
            {
                detail.DrawString("N.A.", fontCondensed, Brushes.Black, (float)505, (float)160);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.DrawString(_beamModel.Geometry.RightSupport, fontCondensed, Brushes.Blue, (float)497, (float)160);

            }
            else
            {
                detail.DrawString("Pinned", fontCondensed, Brushes.Black, (float)497, (float)160);
            }
            // Resetting the transform discards the scroll offset and the 30- and 20-pixel shifts
            // of the supports block. The scroll offset is applied again and the origin placed 220
            // pixels down. That point is the top of the reactions block and the reference for the
            // two-column arithmetic further down.
            detail.ResetTransform();
            detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);
            detail.TranslateTransform((float)0, (float)220);
            // Graph16 is rebuilt from the model for the current DPI and stored back into the
            // model, replacing the previous image. The reactions, moments and bending-strength
            // tables all use this same image as their backdrop; it is only rebuilt again for the
            // shear tables.
            _beamModel.GraphImage.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
            // The image is drawn before the table text, so the numbers paint over it rather than
            // being hidden.
            detail.DrawImageUnscaled(_beamModel.GraphImage.GraphImage16, 50, 20);
            // Table width grows with the support count: the title rule ends at 280, 374, 468 or
            // 562, 94 pixels per added support. The title is centered at the midpoint of 20 and
            // that end, for example (20 + 374) / 2 = 197. Counts below four share the narrow
            // layout, and a count above six draws no title or rules.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", fontCondensedTitle, Brushes.Green, (float)150, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 280f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 280f, 17f);
                // The light gray rule at y 37 separates the Comb heading row at y 22 from the
                // first data row at y 40.
                detail.DrawLine(Pens.LightGray, 20f, 37f, 280f, 37f);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", fontCondensedTitle, Brushes.Green, (float)197, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 374f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 374f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 374f, 37f);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", fontCondensedTitle, Brushes.Green, (float)244, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 468f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 468f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 468f, 37f);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.DrawString("SUPPORT REACTIONS (" + _beamModel.UnitsVariables.Kip + ")", fontCondensedTitle, Brushes.Green, (float)291, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 562f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 562f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 562f, 37f);
            }

            // The Comb heading labels the column of numbered circles down the left edge of the
            // table.
            detail.DrawString("Comb", fontCondensed, Brushes.DarkRed, (float)15, (float)22);
            // One row per load combination, numbered from 1. Every row is drawn at local y 40,
            // then the origin moves down 20, so row i appears at 40 + 20 × (i − 1). After the loop
            // the origin sits 20 × NumberOfCombs lower, which the later layout arithmetic depends
            // on. A count of zero draws no rows and moves nothing.
            for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
            {
                detail.DrawEllipse(blackPen, 23, 38, 16, 16);
                // Single-digit numbers start at x 27 and two-digit numbers at x 24, so both sit
                // roughly centered in the circle spanning 23 to 39. Three-digit numbers get no
                // separate offset.
                if (i < 10)
                {
                    detail.DrawString(i.ToString(), fontWD, Brushes.Black, (float)27, (float)40);
                }
                else
                {
                    detail.DrawString(i.ToString(), fontWD, Brushes.Black, (float)24, (float)40);
                }

                // The first index of Ru follows the support column and the second the combination
                // row. With two supports, the second reaction is right-aligned at 262, the far end
                // of the narrow table. With more supports, support 2 moves in to 172 and each
                // further support gets its own column to the right.
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    detail.DrawString(_beamModel.OutputVariables.Ru[1, i].ToString("F1"), fontCondensed, Brushes.Black, (float)65, (float)40);
                    detail.DrawString(_beamModel.OutputVariables.Ru[2, i].ToString("F1"), fontCondensed, Brushes.Black, (float)262, (float)40, drawFormatRight);
                }
                else
                {
                    detail.DrawString(_beamModel.OutputVariables.Ru[1, i].ToString("F1"), fontCondensed, Brushes.Black, (float)65, (float)40);
                    detail.DrawString(_beamModel.OutputVariables.Ru[2, i].ToString("F1"), fontCondensed, Brushes.Black, (float)172, (float)40, drawFormatRight);
                }
                // Each further support column is drawn only when the support count exceeds the
                // previous support number. The columns end at 265, 357, 450 and 545 for supports 3
                // to 6, roughly 92 to 95 pixels apart, inside the rule that grows by 94 per
                // support.
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    detail.DrawString(_beamModel.OutputVariables.Ru[3, i].ToString("F1"), fontCondensed, Brushes.Black, (float)265, (float)40, drawFormatRight);
                }
                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    detail.DrawString(_beamModel.OutputVariables.Ru[4, i].ToString("F1"), fontCondensed, Brushes.Black, (float)357, (float)40, drawFormatRight);
                }
                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    detail.DrawString(_beamModel.OutputVariables.Ru[5, i].ToString("F1"), fontCondensed, Brushes.Black, (float)450, (float)40, drawFormatRight);
                }
                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    detail.DrawString(_beamModel.OutputVariables.Ru[6, i].ToString("F1"), fontCondensed, Brushes.Black, (float)545, (float)40, drawFormatRight);
                }

                // Advances one row. The translation accumulates across iterations and is not
                // undone, which is how the rows stack.
                detail.TranslateTransform((float)0, (float)(20));
            }

            // After the last reaction row the origin moves 60 further, leaving a gap before the
            // moments title drawn at local y 0.
            detail.TranslateTransform((float)0, (float)(60));
            // Reuses the graph image built for the reactions table; it is not rebuilt for this
            // table.
            detail.DrawImageUnscaled(_beamModel.GraphImage.GraphImage16, 50, 20);
            // The moment table is 20 pixels narrower than the reactions table: rules end at 260,
            // 354, 448 or 542, again 94 pixels per support. Titles are centered at the matching
            // midpoints 140, 187, 234 and 281.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", fontCondensedTitle, Brushes.Green, (float)140, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 260f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 260f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 260f, 37f);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", fontCondensedTitle, Brushes.Green, (float)187, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 354f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 354f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 354f, 37f);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", fontCondensedTitle, Brushes.Green, (float)234, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 448f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 448f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 448f, 37f);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.DrawString("BENDING MOMENTS Mu (" + _beamModel.UnitsVariables.K_ft + ")", fontCondensedTitle, Brushes.Green, (float)281, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 542f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 542f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 542f, 37f);
            }
            detail.DrawString("Comb", fontCondensed, Brushes.DarkRed, (float)15, (float)22);
            for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
            {
                detail.DrawEllipse(blackPen, 23, 38, 16, 16);
                if (i < 10)
                {
                    detail.DrawString(i.ToString(), fontWD, Brushes.Black, (float)27, (float)40);
                }
                else
                {
                    detail.DrawString(i.ToString(), fontWD, Brushes.Black, (float)24, (float)40);
                }

                // Columns alternate between a support moment and the positive maximum of the
                // following span, at a 46-pixel pitch: support 1 at 80, span 1 at 126, support 2
                // at 172, span 2 at 218, and so on up to support 6 at 540. With two supports the
                // three values spread to 80, 172 and 264 to fill the table. _Mu_Support is indexed
                // support then combination, and Mu_MaxPos combination then span.
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    detail.DrawString(_beamModel.OutputVariables._Mu_Support[1, i].ToString("F1"), fontCondensed, Brushes.Black, (float)80, (float)40, drawFormatRight);
                    detail.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 1].ToString("F1"), fontCondensed, Brushes.Black, (float)172, (float)40, drawFormatRight);
                    detail.DrawString(_beamModel.OutputVariables._Mu_Support[2, i].ToString("F1"), fontCondensed, Brushes.Black, (float)264, (float)40, drawFormatRight);
                }
                else
                {
                    detail.DrawString(_beamModel.OutputVariables._Mu_Support[1, i].ToString("F1"), fontCondensed, Brushes.Black, (float)80, (float)40, drawFormatRight);
                    detail.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 1].ToString("F1"), fontCondensed, Brushes.Black, (float)126, (float)40, drawFormatRight);
                    detail.DrawString(_beamModel.OutputVariables._Mu_Support[2, i].ToString("F1"), fontCondensed, Brushes.Black, (float)172, (float)40, drawFormatRight);
                }
                // Each extra support adds a span column and a support column. They are drawn only
                // once the support count exceeds the previous support number, so the row ends at
                // the last support.
                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    detail.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 2].ToString("F1"), fontCondensed, Brushes.Black, (float)218, (float)40, drawFormatRight);
                    detail.DrawString(_beamModel.OutputVariables._Mu_Support[3, i].ToString("F1"), fontCondensed, Brushes.Black, (float)264, (float)40, drawFormatRight);
                }
                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    detail.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 3].ToString("F1"), fontCondensed, Brushes.Black, (float)310, (float)40, drawFormatRight);
                    detail.DrawString(_beamModel.OutputVariables._Mu_Support[4, i].ToString("F1"), fontCondensed, Brushes.Black, (float)356, (float)40, drawFormatRight);
                }
                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    detail.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 4].ToString("F1"), fontCondensed, Brushes.Black, (float)402, (float)40, drawFormatRight);
                    detail.DrawString(_beamModel.OutputVariables._Mu_Support[5, i].ToString("F1"), fontCondensed, Brushes.Black, (float)448, (float)40, drawFormatRight);
                }
                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    detail.DrawString(_beamModel.OutputVariables.Mu_MaxPos[i, 5].ToString("F1"), fontCondensed, Brushes.Black, (float)494, (float)40, drawFormatRight);
                    detail.DrawString(_beamModel.OutputVariables._Mu_Support[6, i].ToString("F1"), fontCondensed, Brushes.Black, (float)540, (float)40, drawFormatRight);
                }

                // get the strength for comparison
                string comb = _beamModel.WoodDesignOutputs.combinations.ElementAt(i - 1);
                // The combination name used here comes from position i − 1, because the
                // combinations sequence is zero-based while rows are numbered from 1. ElementAt
                // throws if the sequence holds fewer entries than NumberOfCombs. The two arrays
                // hold per-span strengths for span slots 1 to 7: positive-moment strength in the
                // first, negative-moment strength in the second. Slot 0 is never used.
                double[] strengths = new double[8];
                double[] strengths2 = new double[8];
                // All seven span slots are filled on every row, whatever the support count. For
                // non-composite beams, returnCh3 therefore runs seven times per combination,
                // including for slots the beam does not use.
                for (int j = 1; j < 8; j++)
                {
                    // Composite beams have one bending strength per combination, stored in
                    // StrengthBendingMoment. It is copied into every span slot for both the
                    // positive and negative checks.
                    if (_beamModel.Geometry.BeamType.Equals("Composite"))
                    {
                        strengths[j] = _beamModel.OutputVariables.StrengthBendingMoment[i];
                        strengths2[j] = _beamModel.OutputVariables.StrengthBendingMoment[i];
                    }
                    else
                    {
                        // returnCh3 looks up the Ch3 results for span slot j under the named
                        // combination. The entry keyed StrengthBendingMoment_MMaxPos carries its
                        // value as a Moment.
                        var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                        var unitVal = (WoodCalculations.Calculations.UnitVariables.Moment)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthBendingMoment_MMaxPos].unitVal;
                        // Reflection picks the Moment field whose name equals momentUnitString, so
                        // the strength is read in the currently selected unit. If no field has
                        // that name, GetField returns null and the following GetValue call throws
                        // a NullReferenceException.
                        var field = typeof(WoodCalculations.Calculations.UnitVariables.Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                        // Taking the absolute value makes the comparisons below independent of the
                        // sign the design results report. For example, a strength of -35.2 is
                        // compared as 35.2.
                        strengths[j] = Math.Abs(Convert.ToDouble(field.GetValue(unitVal)));
                        // The negative-moment strength comes from the
                        // StrengthBendingMoment_MMaxNeg entry of the same results. It is read
                        // through the same unit field and also stored as a magnitude.
                        var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Moment)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthBendingMoment_MMaxNeg].unitVal;
                        strengths2[j] = Math.Abs(Convert.ToDouble(field.GetValue(unitVal2)));
                    }
                }

                // Six supports: each support moment's magnitude is compared with the
                // negative-moment strength of the span on each side. Support 1 is checked against
                // span 1, support 2 against spans 1 and 2, and so on to support 6 against span 5.
                // Each span's positive maximum is compared with its positive strength. Positive
                // maxima are compared with their sign, so a negative value never fails. Any
                // exceedance prints a red NG at 545, just right of the last column; otherwise a
                // green OK.
                if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    if (Math.Abs(_beamModel.OutputVariables._Mu_Support[1, i]) > strengths2[1] || Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > strengths2[1] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > strengths2[2] || Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > strengths2[2] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > strengths2[3] || Math.Abs(_beamModel.OutputVariables._Mu_Support[4, i]) > strengths2[3] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[4, i]) > strengths2[4] || Math.Abs(_beamModel.OutputVariables._Mu_Support[5, i]) > strengths2[4] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[5, i]) > strengths2[5] || Math.Abs(_beamModel.OutputVariables._Mu_Support[6, i]) > strengths2[5] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 1] > strengths[1] || _beamModel.OutputVariables.Mu_MaxPos[i, 2] > strengths[2] || _beamModel.OutputVariables.Mu_MaxPos[i, 3] > strengths[3] || _beamModel.OutputVariables.Mu_MaxPos[i, 4] > strengths[4] || _beamModel.OutputVariables.Mu_MaxPos[i, 5] > strengths[5])
                    {
                        detail.DrawString("NG", fontCondensed, Brushes.Red, (float)545, (float)40);

                    }
                    else
                    {
                        detail.DrawString("OK", fontCondensed, Brushes.Green, (float)545, (float)40);
                    }

                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    // Five supports: support magnitudes 1 to 5 are tested against negative
                    // strengths of slots 1 to 5, and span positive maxima 1 to 4 against their
                    // positive strengths. The mark sits at 453, right of the support 5 column at
                    // 448.
                    if (Math.Abs(_beamModel.OutputVariables._Mu_Support[1, i]) > strengths2[1] || Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > strengths2[1] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > strengths2[2] || Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > strengths2[2] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > strengths2[3] || Math.Abs(_beamModel.OutputVariables._Mu_Support[4, i]) > strengths2[3] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[4, i]) > strengths2[4] || Math.Abs(_beamModel.OutputVariables._Mu_Support[5, i]) > strengths2[4] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[5, i]) > strengths2[5] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 1] > strengths[1] || _beamModel.OutputVariables.Mu_MaxPos[i, 2] > strengths[2] || _beamModel.OutputVariables.Mu_MaxPos[i, 3] > strengths[3] || _beamModel.OutputVariables.Mu_MaxPos[i, 4] > strengths[4])
                    {
                        detail.DrawString("NG", fontCondensed, Brushes.Red, (float)453, (float)40);

                    }
                    else
                    {
                        detail.DrawString("OK", fontCondensed, Brushes.Green, (float)453, (float)40);
                    }
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    // Four supports: the test takes support magnitudes at indices 1 to 5 and
                    // positive maxima of spans 1 to 3. The mark is at 361, beside the support 4
                    // column at 356.
                    if (Math.Abs(_beamModel.OutputVariables._Mu_Support[1, i]) > strengths2[1] || Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > strengths2[1] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > strengths2[2] || Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > strengths2[2] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > strengths2[3] || Math.Abs(_beamModel.OutputVariables._Mu_Support[4, i]) > strengths2[3] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[4, i]) > strengths2[4] || Math.Abs(_beamModel.OutputVariables._Mu_Support[5, i]) > strengths2[4] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 1] > strengths[1] || _beamModel.OutputVariables.Mu_MaxPos[i, 2] > strengths[2] || _beamModel.OutputVariables.Mu_MaxPos[i, 3] > strengths[3])
                    {
                        detail.DrawString("NG", fontCondensed, Brushes.Red, (float)361, (float)40);

                    }
                    else
                    {
                        detail.DrawString("OK", fontCondensed, Brushes.Green, (float)361, (float)40);
                    }
                }
                else if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    // Three supports: support indices 1 to 4 and span positive maxima 1 and 2
                    // enter the test. The mark at 269 follows the support 3 column at 264.
                    if (Math.Abs(_beamModel.OutputVariables._Mu_Support[1, i]) > strengths2[1] || Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > strengths2[1] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > strengths2[2] || Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > strengths2[2] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > strengths2[3] || Math.Abs(_beamModel.OutputVariables._Mu_Support[4, i]) > strengths2[3] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[4, i]) > strengths2[4] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 1] > strengths[1] || _beamModel.OutputVariables.Mu_MaxPos[i, 2] > strengths[2])
                    {
                        detail.DrawString("NG", fontCondensed, Brushes.Red, (float)269, (float)40);
                    }
                    else
                    {
                        detail.DrawString("OK", fontCondensed, Brushes.Green, (float)269, (float)40);
                    }
                }
                else
                {
                    // Two supports fall here. The listed support indices run to 4, and only span
                    // 1's positive maximum is checked. The mark at 269 follows the last column at
                    // 264.
                    if (Math.Abs(_beamModel.OutputVariables._Mu_Support[1, i]) > strengths2[1] || Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > strengths2[1] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[2, i]) > strengths2[2] || Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > strengths2[2] ||
                        Math.Abs(_beamModel.OutputVariables._Mu_Support[3, i]) > strengths2[3] || Math.Abs(_beamModel.OutputVariables._Mu_Support[4, i]) > strengths2[3] ||
                        _beamModel.OutputVariables.Mu_MaxPos[i, 1] > strengths[1])
                    {
                        detail.DrawString("NG", fontCondensed, Brushes.Red, (float)269, (float)40);
                    }
                    else
                    {
                        detail.DrawString("OK", fontCondensed, Brushes.Green, (float)269, (float)40);
                    }
                }

                // Moves to the next combination row. The strength arrays above are rebuilt from
                // scratch for every row.
                detail.TranslateTransform((float)0, (float)(20));
            }

            // Leaves a 60-pixel gap before the bending-strength table. That table repeats the
            // moment table's header widths and column positions, so each strength sits directly
            // below the moment it is compared with.
            detail.TranslateTransform((float)0, (float)(60));
            // The same graph image as the reactions and moments tables is drawn again as this
            // table's backdrop.
            detail.DrawImageUnscaled(_beamModel.GraphImage.GraphImage16, 50, 20);
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.DrawString("BENDING STRENGTH (" + _beamModel.UnitsVariables.K_ft + ")", fontCondensedTitle, Brushes.Green, (float)140, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 260f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 260f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 260f, 37f);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.DrawString("BENDING STRENGTH (" + _beamModel.UnitsVariables.K_ft + ")", fontCondensedTitle, Brushes.Green, (float)187, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 354f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 354f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 354f, 37f);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.DrawString("BENDING STRENGTH (" + _beamModel.UnitsVariables.K_ft + ")", fontCondensedTitle, Brushes.Green, (float)234, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 448f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 448f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 448f, 37f);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.DrawString("BENDING STRENGTH (" + _beamModel.UnitsVariables.K_ft + ")", fontCondensedTitle, Brushes.Green, (float)281, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 542f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 542f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 542f, 37f);
            }
            detail.DrawString("Comb", fontCondensed, Brushes.DarkRed, (float)15, (float)22);
            for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
            {
                detail.DrawEllipse(blackPen, 23, 38, 16, 16);
                if (i < 10)
                {
                    detail.DrawString(i.ToString(), fontWD, Brushes.Black, (float)27, (float)40);
                }
                else
                {
                    detail.DrawString(i.ToString(), fontWD, Brushes.Black, (float)24, (float)40);
                }

                // Composite beams show StrengthBendingMoment for this combination in every column,
                // since one value serves all spans and both signs. The column positions are the
                // same as in the moment table.
                if (_beamModel.Geometry.BeamType.Equals("Composite"))
                {
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        double strength = _beamModel.OutputVariables.StrengthBendingMoment[i];
                        double strength2 = _beamModel.OutputVariables.StrengthBendingMoment[i];
                        detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)80, (float)40, drawFormatRight);
                        detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)172, (float)40, drawFormatRight);
                        detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)264, (float)40, drawFormatRight);
                    }
                    else
                    {
                        double strength = _beamModel.OutputVariables.StrengthBendingMoment[i];
                        double strength2 = _beamModel.OutputVariables.StrengthBendingMoment[i];
                        detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)80, (float)40, drawFormatRight);
                        detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)126, (float)40, drawFormatRight);
                        detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)172, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        double strength = _beamModel.OutputVariables.StrengthBendingMoment[i];
                        double strength2 = _beamModel.OutputVariables.StrengthBendingMoment[i];
                        detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)218, (float)40, drawFormatRight);
                        detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)264, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        double strength = _beamModel.OutputVariables.StrengthBendingMoment[i];
                        double strength2 = _beamModel.OutputVariables.StrengthBendingMoment[i];
                        detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)310, (float)40, drawFormatRight);
                        detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)356, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        double strength = _beamModel.OutputVariables.StrengthBendingMoment[i];
                        double strength2 = _beamModel.OutputVariables.StrengthBendingMoment[i];
                        detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)402, (float)40, drawFormatRight);
                        detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)448, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        double strength = _beamModel.OutputVariables.StrengthBendingMoment[i];
                        double strength2 = _beamModel.OutputVariables.StrengthBendingMoment[i];
                        detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)494, (float)40, drawFormatRight);
                        detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)540, (float)40, drawFormatRight);
                    }
                }
                else
                {
                    // For non-composite beams, each span block fetches that span's results for
                    // this combination. The negative-moment strength goes in the support columns
                    // on either side and the positive strength in the span column. Values are
                    // printed with their reported sign, whereas the NG/OK test above compared
                    // magnitudes.
                    string comb = _beamModel.WoodDesignOutputs.combinations.ElementAt(i - 1);
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // Each block declares its own j in a nested scope. Span 1 fills the first
                        // support, span 1 and second support columns: 80, 172 and 264 for two
                        // supports, or 80, 126 and 172 otherwise.
                        int j = 1;
                        var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                        var unitVal = (WoodCalculations.Calculations.UnitVariables.Moment)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthBendingMoment_MMaxPos].unitVal;
                        var field = typeof(WoodCalculations.Calculations.UnitVariables.Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                        double strength = Convert.ToDouble(field.GetValue(unitVal));
                        var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Moment)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthBendingMoment_MMaxNeg].unitVal;
                        double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                        detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)80, (float)40, drawFormatRight);
                        detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)172, (float)40, drawFormatRight);
                        detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)264, (float)40, drawFormatRight);
                    }
                    else
                    {
                        int j = 1;
                        var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                        var unitVal = (WoodCalculations.Calculations.UnitVariables.Moment)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthBendingMoment_MMaxPos].unitVal;
                        var field = typeof(WoodCalculations.Calculations.UnitVariables.Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                        double strength = Convert.ToDouble(field.GetValue(unitVal));
                        var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Moment)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthBendingMoment_MMaxNeg].unitVal;
                        double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                        detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)80, (float)40, drawFormatRight);
                        detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)126, (float)40, drawFormatRight);
                        detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)172, (float)40, drawFormatRight);
                    }
                    // Span 2 writes its positive strength at 218 and its negative strength at 264,
                    // over the support 3 column. Support 2 keeps span 1's negative strength from
                    // the block above, so each interior support column shows the negative strength
                    // of the span to its left.
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        int j = 2;
                        var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                        var unitVal = (WoodCalculations.Calculations.UnitVariables.Moment)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthBendingMoment_MMaxPos].unitVal;
                        var field = typeof(WoodCalculations.Calculations.UnitVariables.Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                        double strength = Convert.ToDouble(field.GetValue(unitVal));
                        var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Moment)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthBendingMoment_MMaxNeg].unitVal;
                        double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                        detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)218, (float)40, drawFormatRight);
                        detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)264, (float)40, drawFormatRight);
                    }
                    // Spans 3 and 4 continue the pattern at 310/356 and 402/448, each drawn only
                    // when the support count makes that span exist.
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        int j = 3;
                        var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                        var unitVal = (WoodCalculations.Calculations.UnitVariables.Moment)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthBendingMoment_MMaxPos].unitVal;
                        var field = typeof(WoodCalculations.Calculations.UnitVariables.Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                        double strength = Convert.ToDouble(field.GetValue(unitVal));
                        var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Moment)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthBendingMoment_MMaxNeg].unitVal;
                        double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                        detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)310, (float)40, drawFormatRight);
                        detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)356, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        int j = 4;
                        var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                        var unitVal = (WoodCalculations.Calculations.UnitVariables.Moment)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthBendingMoment_MMaxPos].unitVal;
                        var field = typeof(WoodCalculations.Calculations.UnitVariables.Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                        double strength = Convert.ToDouble(field.GetValue(unitVal));
                        var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Moment)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthBendingMoment_MMaxNeg].unitVal;
                        double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                        detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)402, (float)40, drawFormatRight);
                        detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)448, (float)40, drawFormatRight);
                    }
                    // Span 5 exists only with six supports. Its values land at 494 and 540, the
                    // last span and support columns.
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        int j = 5;
                        var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                        var unitVal = (WoodCalculations.Calculations.UnitVariables.Moment)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthBendingMoment_MMaxPos].unitVal;
                        var field = typeof(WoodCalculations.Calculations.UnitVariables.Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                        double strength = Convert.ToDouble(field.GetValue(unitVal));
                        var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Moment)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthBendingMoment_MMaxNeg].unitVal;
                        double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                        detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)494, (float)40, drawFormatRight);
                        detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)540, (float)40, drawFormatRight);
                    }
                }
                // Moves to the next combination row.
                detail.TranslateTransform((float)0, (float)(20));
            }


            // With fewer than four supports the page switches to two columns. The three tables
            // above each took 20 × NumberOfCombs of rows, plus two 60-pixel gaps. Moving up 120 +
            // 60 × NumberOfCombs therefore returns to the top of the reactions block, and moving
            // 300 right places the shear tables beside it; with five combinations that is 420 up.
            // With four or more supports the wider tables stay in one column, 60 below.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.TranslateTransform((float)300, (float)(-120 - 60 * (_beamModel.Calculations.NumberOfCombs)));
            }
            else
            {
                detail.TranslateTransform((float)0, (float)(60));
            }
            // Shear tables are wider than the moment tables: rules end at 275, 377, 479 or 581,
            // 102 pixels per added support. The title is centered at the midpoint rounded down,
            // for example (20 + 377) / 2 = 198.5 drawn at 198.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", fontCondensedTitle, Brushes.Green, (float)147, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 275f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 275f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 275f, 37f);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", fontCondensedTitle, Brushes.Green, (float)198, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 377f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 377f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 377f, 37f);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", fontCondensedTitle, Brushes.Green, (float)249, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 479f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 479f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 479f, 37f);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", fontCondensedTitle, Brushes.Green, (float)300, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 581f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 581f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 581f, 37f);
            }

            // DeflectionCondensed is set to 1 before the graph is rebuilt for the shear tables. It
            // stays 1 through the next two rebuilds and is cleared only after the deflection graph
            // is made, so every Graph16 call from here on runs with it set.
            _beamModel.OutputVariables.DeflectionCondensed = 1;
            _beamModel.GraphImage.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
            // The shear graph is drawn 20 pixels further right than the earlier ones. The Comb
            // heading and number circles below shift right to match, to x 20 and 31 instead of 15
            // and 23.
            detail.DrawImageUnscaled(_beamModel.GraphImage.GraphImage16, 70, 20);

            detail.DrawString("Comb", fontCondensed, Brushes.DarkRed, (float)20, (float)22);

            // The table layout depends on which cantilevers exist. The flags are compared exactly
            // with "n" and "y" using the non-short-circuit &, which evaluates both sides. If a
            // flag holds any other value, no branch matches: no rows are drawn, and the origin
            // does not advance, which pulls everything below up by 20 × NumberOfCombs.
            if (_beamModel.Geometry.LeftCantExists == "n" & _beamModel.Geometry.RightCantExists == "n")
            {
                for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
                {
                    detail.DrawEllipse(blackPen, 31, 38, 16, 16);
                    if (i < 10)
                    {
                        detail.DrawString(i.ToString(), fontWD, Brushes.Black, (float)35, (float)40);
                    }
                    else
                    {
                        detail.DrawString(i.ToString(), fontWD, Brushes.Black, (float)32, (float)40);
                    }

                    // Without cantilevers each span gets two values: the _Vu entry with first
                    // index 60 left-aligned at the span's left edge, and the entry with first
                    // index 61 right-aligned at its right edge. _Vu is indexed by that position,
                    // then combination, then span slot. Two supports stretch span 1 across 100 to
                    // 262; otherwise span 1 ends at 172.
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), fontCondensed, Brushes.Black, (float)262, (float)40, drawFormatRight);
                    }
                    else
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), fontCondensed, Brushes.Black, (float)172, (float)40, drawFormatRight);
                    }
                    // Spans 2 to 5 occupy 197–270, 288–362, 380–455 and 475–550. Each is drawn
                    // only when the support count makes that span exist.
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 2].ToString("F1"), fontCondensed, Brushes.Black, (float)197, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 2].ToString("F1"), fontCondensed, Brushes.Black, (float)270, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 3].ToString("F1"), fontCondensed, Brushes.Black, (float)288, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 3].ToString("F1"), fontCondensed, Brushes.Black, (float)362, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 4].ToString("F1"), fontCondensed, Brushes.Black, (float)380, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 4].ToString("F1"), fontCondensed, Brushes.Black, (float)455, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 5].ToString("F1"), fontCondensed, Brushes.Black, (float)475, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 5].ToString("F1"), fontCondensed, Brushes.Black, (float)550, (float)40, drawFormatRight);
                    }

                    // get the strength for comparison
                    string comb = _beamModel.WoodDesignOutputs.combinations.ElementAt(i - 1);
                    // Shear strengths for span slots 1 to 7, rebuilt for each row. Only the
                    // positive maximum-shear entry is read, stored as a magnitude, and the same
                    // strength bounds both end shears of a span.
                    double[] strengths = new double[8];
                    for (int j = 1; j < 8; j++)
                    {
                        if (_beamModel.Geometry.BeamType.Equals("Composite"))
                        {
                            // Composite beams use the one shear strength stored for this
                            // combination in every span slot.
                            strengths[j] = _beamModel.OutputVariables.StrengthShearForce[i];
                        }
                        else
                        {
                            // Reads span slot j's shear strength for this combination as a Force,
                            // converted through the Force field named by forceUnitString. An
                            // unknown unit name leaves GetField returning null, and GetValue then
                            // throws.
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            strengths[j] = Math.Abs(Convert.ToDouble(field.GetValue(unitVal)));
                        }

                    }

                    if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        // Six supports: the row is NG in red if the magnitude of either end shear
                        // of any of spans 1 to 5 exceeds that span's strength, otherwise OK in
                        // green. The mark sits at 560, beyond the last column ending at 550.
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > strengths[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > strengths[2] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > strengths[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > strengths[3] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > strengths[4] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > strengths[4] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 5]) > strengths[5] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 5]) > strengths[5])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)560, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)560, (float)40);
                        }
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        // Five supports check spans 1 to 4 with the mark at 468. The branches
                        // below do the same for fewer supports: spans 1 to 3 at 376, spans 1 and 2
                        // at 284, and span 1 alone at 283.
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > strengths[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > strengths[2] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > strengths[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > strengths[3] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > strengths[4] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > strengths[4])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)468, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)468, (float)40);
                        }

                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > strengths[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > strengths[2] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > strengths[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > strengths[3])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)376, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)376, (float)40);
                        }

                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > strengths[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > strengths[2])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)284, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)284, (float)40);
                        }
                    }
                    else
                    {
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)283, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)283, (float)40);
                        }
                    }
                    // Moves to the next combination row. Only rows drawn inside one of the four
                    // cantilever branches advance the origin.
                    detail.TranslateTransform((float)0, (float)(20));
                }
            }

            else if (_beamModel.Geometry.LeftCantExists == "y" & _beamModel.Geometry.RightCantExists == "n")
            {
                // Left cantilever only: same row structure as the no-cantilever table, with the
                // cantilever's shear added ahead of span 1.
                for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
                {
                    detail.DrawEllipse(blackPen, 31, 38, 16, 16);
                    if (i < 10)
                    {
                        detail.DrawString(i.ToString(), fontWD, Brushes.Black, (float)35, (float)40);
                    }
                    else
                    {
                        detail.DrawString(i.ToString(), fontWD, Brushes.Black, (float)32, (float)40);
                    }

                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // The left cantilever's shear, the entry with first index 61 in span slot
                        // 6, is right-aligned at 100 ahead of span 1. Span 1's left value then
                        // moves to 120 with two supports, or 118 with more, to make room. With
                        // more supports span 1 ends at 185, and span 2 starts at 200.
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 6].ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40, drawFormatRight);
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), fontCondensed, Brushes.Black, (float)120, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), fontCondensed, Brushes.Black, (float)262, (float)40, drawFormatRight);
                    }
                    else
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 6].ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40, drawFormatRight);
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), fontCondensed, Brushes.Black, (float)118, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), fontCondensed, Brushes.Black, (float)185, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 2].ToString("F1"), fontCondensed, Brushes.Black, (float)200, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 2].ToString("F1"), fontCondensed, Brushes.Black, (float)270, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 3].ToString("F1"), fontCondensed, Brushes.Black, (float)288, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 3].ToString("F1"), fontCondensed, Brushes.Black, (float)362, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 4].ToString("F1"), fontCondensed, Brushes.Black, (float)380, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 4].ToString("F1"), fontCondensed, Brushes.Black, (float)455, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 5].ToString("F1"), fontCondensed, Brushes.Black, (float)475, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 5].ToString("F1"), fontCondensed, Brushes.Black, (float)550, (float)40, drawFormatRight);
                    }

                    // get the strength for comparison
                    string comb = _beamModel.WoodDesignOutputs.combinations.ElementAt(i - 1);
                    double[] strengths = new double[8];
                    for (int j = 1; j < 8; j++)
                    {
                        if (_beamModel.Geometry.BeamType.Equals("Composite"))
                        {
                            strengths[j] = _beamModel.OutputVariables.StrengthShearForce[i];
                        }
                        else
                        {
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            strengths[j] = Math.Abs(Convert.ToDouble(field.GetValue(unitVal)));
                        }

                    }

                    if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        // The left-cantilever checks add slot 6's end shear, compared by magnitude
                        // with strengths[6], to the span end-shear comparisons. The six-support
                        // mark stays at 560.
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > strengths[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > strengths[2] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > strengths[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > strengths[3] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > strengths[4] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > strengths[4] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 5]) > strengths[5] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 5]) > strengths[5] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[61, i, 5]) > _beamModel.OutputVariables.PhiVn_Right[5] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > strengths[6])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)560, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)560, (float)40);
                        }
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        // Five supports: spans 1 to 4 plus the cantilever, with the mark at 468.
                        // Four supports below use spans 1 to 3 plus the cantilever, with the mark
                        // at 376.
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > strengths[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > strengths[2] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > strengths[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > strengths[3] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > strengths[4] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > strengths[4] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > strengths[6])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)468, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)468, (float)40);
                        }

                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > strengths[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > strengths[2] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > strengths[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > strengths[3] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > strengths[6])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)376, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)376, (float)40);
                        }

                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        // Three supports test spans 1 to 3 plus the cantilever, with the mark at
                        // 284. The final branch, for two or fewer supports, tests spans 1 and 2
                        // plus the cantilever, with the mark at 283.
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > strengths[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > strengths[2] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > strengths[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > strengths[3] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > strengths[6])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)284, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)284, (float)40);
                        }

                    }
                    else
                    {
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > strengths[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > strengths[2] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > strengths[6])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)283, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)283, (float)40);
                        }
                    }
                    detail.TranslateTransform((float)0, (float)(20));
                }
            }

            else if (_beamModel.Geometry.LeftCantExists == "n" & _beamModel.Geometry.RightCantExists == "y")
            {
                // Right cantilever only: span columns are drawn narrower than in the no-cantilever
                // table, so the cantilever's shear fits after the last span.
                for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
                {
                    detail.DrawEllipse(blackPen, 31, 38, 16, 16);
                    if (i < 10)
                    {
                        detail.DrawString(i.ToString(), fontWD, Brushes.Black, (float)35, (float)40);
                    }
                    else
                    {
                        detail.DrawString(i.ToString(), fontWD, Brushes.Black, (float)32, (float)40);
                    }

                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // Span 1 runs 100–247 with two supports or 100–162 with more. Later spans
                        // sit at 182–245, 265–332, 352–425 and 440–510.
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), fontCondensed, Brushes.Black, (float)247, (float)40, drawFormatRight);
                    }
                    else
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), fontCondensed, Brushes.Black, (float)162, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 2].ToString("F1"), fontCondensed, Brushes.Black, (float)182, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 2].ToString("F1"), fontCondensed, Brushes.Black, (float)245, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 3].ToString("F1"), fontCondensed, Brushes.Black, (float)265, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 3].ToString("F1"), fontCondensed, Brushes.Black, (float)332, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 4].ToString("F1"), fontCondensed, Brushes.Black, (float)352, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 4].ToString("F1"), fontCondensed, Brushes.Black, (float)425, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 5].ToString("F1"), fontCondensed, Brushes.Black, (float)440, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 5].ToString("F1"), fontCondensed, Brushes.Black, (float)510, (float)40, drawFormatRight);
                    }
                    // The right cantilever's shear, the entry with first index 60 in span slot 7,
                    // follows the last span at x 267, 265, 352, 445 or 530 for two to six
                    // supports.
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), fontCondensed, Brushes.Black, (float)267, (float)40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), fontCondensed, Brushes.Black, (float)265, (float)40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), fontCondensed, Brushes.Black, (float)352, (float)40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), fontCondensed, Brushes.Black, (float)445, (float)40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), fontCondensed, Brushes.Black, (float)530, (float)40);
                    }

                    // get the strength for comparison
                    string comb = _beamModel.WoodDesignOutputs.combinations.ElementAt(i - 1);
                    double[] strengths = new double[8];
                    for (int j = 1; j < 8; j++)
                    {
                        if (_beamModel.Geometry.BeamType.Equals("Composite"))
                        {
                            strengths[j] = _beamModel.OutputVariables.StrengthShearForce[i];
                        }
                        else
                        {
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            strengths[j] = Math.Abs(Convert.ToDouble(field.GetValue(unitVal)));
                        }

                    }

                    if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        // The right-cantilever checks add slot 7's shear magnitude against
                        // strengths[7]. The marks sit at 560, 475, 382, 295 and 297 for six down
                        // to two supports.
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > strengths[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > strengths[2] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > strengths[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > strengths[3] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > strengths[4] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > strengths[4] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 5]) > strengths[5] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 5]) > strengths[5] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > strengths[7])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)560, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)560, (float)40);
                        }
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > strengths[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > strengths[2] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > strengths[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > strengths[3] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > strengths[4] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > strengths[4] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > strengths[7])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)475, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)475, (float)40);
                        }

                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > strengths[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > strengths[2] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > strengths[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > strengths[3] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > strengths[7])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)382, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)382, (float)40);
                        }

                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > strengths[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > strengths[2] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > strengths[7])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)295, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)295, (float)40);
                        }

                    }
                    else
                    {
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > strengths[7])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)297, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)297, (float)40);
                        }
                    }
                    detail.TranslateTransform((float)0, (float)(20));
                }
            }

            else if (_beamModel.Geometry.LeftCantExists == "y" & _beamModel.Geometry.RightCantExists == "y")
            {
                // Both cantilevers: the left cantilever's value leads at 100 as in the left-only
                // table, and the right cantilever's value trails as in the right-only table, with
                // the interior span columns spaced between them.
                for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
                {
                    detail.DrawEllipse(blackPen, 31, 38, 16, 16);
                    if (i < 10)
                    {
                        detail.DrawString(i.ToString(), fontWD, Brushes.Black, (float)35, (float)40);
                    }
                    else
                    {
                        detail.DrawString(i.ToString(), fontWD, Brushes.Black, (float)32, (float)40);
                    }

                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 6].ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40, drawFormatRight);
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), fontCondensed, Brushes.Black, (float)120, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), fontCondensed, Brushes.Black, (float)247, (float)40, drawFormatRight);
                    }
                    else
                    {
                        // With more than two supports, span 1 ends at 175 and spans 2 to 5 sit at
                        // 195–255, 265–335, 352–435 and 455–530.
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 6].ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40, drawFormatRight);
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 1].ToString("F1"), fontCondensed, Brushes.Black, (float)118, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 1].ToString("F1"), fontCondensed, Brushes.Black, (float)175, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 2].ToString("F1"), fontCondensed, Brushes.Black, (float)195, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 2].ToString("F1"), fontCondensed, Brushes.Black, (float)255, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 3].ToString("F1"), fontCondensed, Brushes.Black, (float)265, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 3].ToString("F1"), fontCondensed, Brushes.Black, (float)335, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 4].ToString("F1"), fontCondensed, Brushes.Black, (float)352, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 4].ToString("F1"), fontCondensed, Brushes.Black, (float)435, (float)40, drawFormatRight);
                    }
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 5].ToString("F1"), fontCondensed, Brushes.Black, (float)455, (float)40);
                        detail.DrawString(_beamModel.OutputVariables._Vu[61, i, 5].ToString("F1"), fontCondensed, Brushes.Black, (float)530, (float)40, drawFormatRight);
                    }
                    // The trailing cantilever value uses the right-only positions, except with six
                    // supports, where it moves to 540 to clear the wider last span.
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), fontCondensed, Brushes.Black, (float)267, (float)40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), fontCondensed, Brushes.Black, (float)265, (float)40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), fontCondensed, Brushes.Black, (float)352, (float)40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), fontCondensed, Brushes.Black, (float)445, (float)40);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        detail.DrawString(_beamModel.OutputVariables._Vu[60, i, 7].ToString("F1"), fontCondensed, Brushes.Black, (float)540, (float)40);
                    }

                    // get the strength for comparison
                    string comb = _beamModel.WoodDesignOutputs.combinations.ElementAt(i - 1);
                    double[] strengths = new double[8];
                    for (int j = 1; j < 8; j++)
                    {
                        if (_beamModel.Geometry.BeamType.Equals("Composite"))
                        {
                            strengths[j] = _beamModel.OutputVariables.StrengthShearForce[i];
                        }
                        else
                        {
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            strengths[j] = Math.Abs(Convert.ToDouble(field.GetValue(unitVal)));
                        }

                    }

                    if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        // Each check ORs the span end shears, the left cantilever in slot 6 and
                        // the right cantilever in slot 7. The six-support mark moves to 570 to
                        // clear the longer row.
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > strengths[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > strengths[2] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > strengths[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > strengths[3] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > strengths[4] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > strengths[4] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 5]) > strengths[5] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 5]) > strengths[5] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > strengths[6] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > strengths[7])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)570, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)570, (float)40);
                        }
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > strengths[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > strengths[2] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > strengths[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > strengths[3] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 4]) > strengths[4] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 4]) > strengths[4] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > strengths[6] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > strengths[7])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)475, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)475, (float)40);
                        }

                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > strengths[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > strengths[2] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 3]) > strengths[3] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 3]) > strengths[3] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > strengths[6] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > strengths[7])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)382, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)382, (float)40);
                        }

                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 3)
                    {
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 2]) > strengths[2] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 2]) > strengths[2] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > strengths[6] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > strengths[7])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)295, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)295, (float)40);
                        }

                    }
                    else
                    {
                        if (Math.Abs(_beamModel.OutputVariables._Vu[60, i, 1]) > strengths[1] || Math.Abs(_beamModel.OutputVariables._Vu[61, i, 1]) > strengths[1] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[61, i, 6]) > strengths[6] ||
                            Math.Abs(_beamModel.OutputVariables._Vu[60, i, 7]) > strengths[7])
                        {
                            detail.DrawString("NG", fontCondensed, Brushes.Red, (float)297, (float)40);
                        }
                        else
                        {
                            detail.DrawString("OK", fontCondensed, Brushes.Green, (float)297, (float)40);
                        }
                    }
                    // Moves to the next combination row.
                    detail.TranslateTransform((float)0, (float)(20));
                }
            }

            // A 60-pixel gap precedes the shear-strength table. It copies the shear-forces table's
            // header widths and, in each cantilever case, its column positions.
            detail.TranslateTransform((float)0, (float)(60));
            // This draws the image built for the shear-forces table. A fresh image is generated a
            // few steps later and painted at the same place, over it.
            detail.DrawImageUnscaled(_beamModel.GraphImage.GraphImage16, 70, 20);
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                // Only the narrow layout appends the force unit to this title; the wider layouts
                // print the plain title.
                detail.DrawString("SHEAR STRENGTH (" + _beamModel.UnitsVariables.Kip + ")", fontCondensedTitle, Brushes.Green, (float)147, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 275f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 275f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 275f, 37f);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.DrawString("SHEAR STRENGTH", fontCondensedTitle, Brushes.Green, (float)198, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 377f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 377f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 377f, 37f);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.DrawString("SHEAR STRENGTH", fontCondensedTitle, Brushes.Green, (float)249, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 479f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 479f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 479f, 37f);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.DrawString("SHEAR STRENGTH", fontCondensedTitle, Brushes.Green, (float)300, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 581f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 581f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 581f, 37f);
            }

            _beamModel.OutputVariables.DeflectionCondensed = 1;
            _beamModel.GraphImage.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
            // Paints the freshly built image over the one drawn above, before any strength values
            // are written.
            detail.DrawImageUnscaled(_beamModel.GraphImage.GraphImage16, 70, 20);

            detail.DrawString("Comb", fontCondensed, Brushes.DarkRed, (float)20, (float)22);

            // One row per combination, using the same circle position, number offsets and 20-pixel
            // row step as the shear-forces table.
            for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
            {
                detail.DrawEllipse(blackPen, 31, 38, 16, 16);
                if (i < 10)
                {
                    detail.DrawString(i.ToString(), fontWD, Brushes.Black, (float)35, (float)40);
                }
                else
                {
                    detail.DrawString(i.ToString(), fontWD, Brushes.Black, (float)32, (float)40);
                }

                // get the data
                if (_beamModel.Geometry.BeamType.Equals("Composite"))
                {
                    // Composite beams print StrengthShearForce for this combination in every
                    // column. The positions in each cantilever case reproduce those of the
                    // shear-forces table.
                    if (_beamModel.Geometry.LeftCantExists == "n" & _beamModel.Geometry.RightCantExists == "n")
                    {
                        // No cantilevers: one value at each end of each existing span, at the same
                        // x values as the forces.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)262, (float)40, drawFormatRight);
                        }
                        else
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)172, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)197, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)270, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)288, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)362, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)380, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)455, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)475, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)550, (float)40, drawFormatRight);
                        }
                    }
                    else if (_beamModel.Geometry.LeftCantExists == "y" & _beamModel.Geometry.RightCantExists == "n")
                    {
                        // Left cantilever: the same value also fills the cantilever column,
                        // right-aligned at 100.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40, drawFormatRight);
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)120, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)262, (float)40, drawFormatRight);
                        }
                        else
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40, drawFormatRight);
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)118, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)185, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)200, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)270, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)288, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)362, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)380, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)455, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)475, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)550, (float)40, drawFormatRight);
                        }
                    }
                    else if (_beamModel.Geometry.LeftCantExists == "n" & _beamModel.Geometry.RightCantExists == "y")
                    {
                        // Right cantilever: interior columns use the narrower right-cantilever
                        // spacing, and one more value is placed after the last span at the
                        // cantilever position for the support count.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)247, (float)40, drawFormatRight);
                        }
                        else
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)162, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)182, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)245, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)265, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)332, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)352, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)425, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)440, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)510, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)267, (float)40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)265, (float)40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)352, (float)40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)445, (float)40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)530, (float)40);
                        }
                    }
                    else if (_beamModel.Geometry.LeftCantExists == "y" & _beamModel.Geometry.RightCantExists == "y")
                    {
                        // Both cantilevers: the leading value is at 100, the interior columns
                        // follow the both-cantilever force table, and a trailing value sits at the
                        // cantilever position, 540 for six supports.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40, drawFormatRight);
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)120, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)247, (float)40, drawFormatRight);
                        }
                        else
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40, drawFormatRight);
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)118, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)175, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)195, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)255, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)265, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)335, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)352, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)435, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            double strength2 = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)455, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)530, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)267, (float)40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)265, (float)40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)352, (float)40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)445, (float)40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            double strength = _beamModel.OutputVariables.StrengthShearForce[i];
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)540, (float)40);
                        }
                    }
                }
                else
                {
                    // Non-composite beams look up each span's strengths for this combination by
                    // its name. As in the force tables, the name comes from position i − 1.
                    string comb = _beamModel.WoodDesignOutputs.combinations.ElementAt(i - 1);

                    // No cantilevers: for each span j, the positive maximum-shear strength is
                    // written at the span's left edge and the negative one right-aligned at its
                    // right edge. Both keep their reported sign, unlike the magnitudes used in the
                    // NG/OK test.
                    if (_beamModel.Geometry.LeftCantExists == "n" & _beamModel.Geometry.RightCantExists == "n")
                    {
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // Span 1 reads span slot 1; this block's j only feeds returnCh3.
                            int j = 1;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)262, (float)40, drawFormatRight);
                        }
                        else
                        {
                            int j = 1;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)172, (float)40, drawFormatRight);
                        }
                        // Spans 2 to 5 repeat the lookup with j = 2 to 5. Each is drawn only when
                        // the support count makes that span exist.
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            int j = 2;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)197, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)270, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            int j = 3;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)288, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)362, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            int j = 4;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)380, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)455, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            int j = 5;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)475, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)550, (float)40, drawFormatRight);
                        }
                    }
                    else if (_beamModel.Geometry.LeftCantExists == "y" & _beamModel.Geometry.RightCantExists == "n")
                    {
                        // Left cantilever: the leading column at 100 shows span 1's negative shear
                        // strength (j = 1), not a value read from cantilever slot 6.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            int j = 1;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40, drawFormatRight);
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)120, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)262, (float)40, drawFormatRight);
                        }
                        else
                        {
                            int j = 1;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40, drawFormatRight);
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)118, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)185, (float)40, drawFormatRight);
                        }
                        // Spans 2 to 5 use the left-cantilever force positions: 200–270, 288–362,
                        // 380–455 and 475–550.
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            int j = 2;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)200, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)270, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            int j = 3;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)288, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)362, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            int j = 4;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)380, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)455, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            int j = 5;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)475, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)550, (float)40, drawFormatRight);
                        }
                    }
                    else if (_beamModel.Geometry.LeftCantExists == "n" & _beamModel.Geometry.RightCantExists == "y")
                    {
                        // Right cantilever: spans use the narrower right-cantilever positions,
                        // ending at 247 with two supports or 162 with more.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            int j = 1;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)247, (float)40, drawFormatRight);
                        }
                        else
                        {
                            int j = 1;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)162, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            int j = 2;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)182, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)245, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            int j = 3;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)265, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)332, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            int j = 4;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)352, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)425, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            int j = 5;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)440, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)510, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // The cantilever column reads span slot 7. Only its positive
                            // maximum-shear strength is printed, at the same x as the cantilever's
                            // shear in the forces table.
                            int j = 7;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)267, (float)40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            int j = 7;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)265, (float)40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            int j = 7;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)352, (float)40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            int j = 7;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)445, (float)40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            int j = 7;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)530, (float)40);
                        }
                    }
                    else if (_beamModel.Geometry.LeftCantExists == "y" & _beamModel.Geometry.RightCantExists == "y")
                    {
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // Both cantilevers: span 1's negative strength leads at 100, the spans
                            // follow the both-cantilever positions, and slot 7's positive strength
                            // trails.
                            int j = 1;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40, drawFormatRight);
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)120, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)247, (float)40, drawFormatRight);
                        }
                        else
                        {
                            int j = 1;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)100, (float)40, drawFormatRight);
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)118, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)175, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            int j = 2;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)195, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)255, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            int j = 3;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)265, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)335, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            int j = 4;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)352, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)435, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            int j = 5;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)455, (float)40);
                            detail.DrawString(strength2.ToString("F1"), fontCondensed, Brushes.Black, (float)530, (float)40, drawFormatRight);
                        }
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // Slot 7's value sits at 267, 265, 352, 445 or 540 for two to six
                            // supports, matching the both-cantilever force table.
                            int j = 7;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)267, (float)40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            int j = 7;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)265, (float)40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            int j = 7;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)352, (float)40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            int j = 7;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)445, (float)40);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            int j = 7;
                            var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, comb);
                            var unitVal = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                            var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                            double strength = Convert.ToDouble(field.GetValue(unitVal));
                            var unitVal2 = (WoodCalculations.Calculations.UnitVariables.Force)returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                            double strength2 = Convert.ToDouble(field.GetValue(unitVal2));
                            detail.DrawString(strength.ToString("F1"), fontCondensed, Brushes.Black, (float)540, (float)40);
                        }
                    }
                }
                // Moves to the next combination row. This table advances for every combination,
                // even when no cantilever branch matched.
                detail.TranslateTransform((float)0, (float)(20));
            }

            // Returns to one column for the deflection block. With fewer than four supports, the
            // origin moves 300 left and drops 120 + 20 × NumberOfCombs. The right column has used
            // 40 × NumberOfCombs + 60, against 60 × NumberOfCombs + 120 on the left, so the title
            // lands 60 below the bending-strength table. With five combinations: 260 plus 220 is
            // 480, against 420 on the left.
            if (_beamModel.Geometry.NumberOfSupports > 3)
            {
                detail.TranslateTransform((float)0, (float)(60));
            }
            else
            {
                detail.TranslateTransform((float)-300, (float)(120 + 20 * (_beamModel.Calculations.NumberOfCombs)));
            }

            // Final rebuild with the flag still set. The image is drawn at x 55 for the deflection
            // table, and the flag is cleared right after, so later Graph16 calls start with it at
            // 0.
            _beamModel.OutputVariables.DeflectionCondensed = 1;
            _beamModel.GraphImage.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
            detail.DrawImageUnscaled(_beamModel.GraphImage.GraphImage16, 55, 20);

            _beamModel.OutputVariables.DeflectionCondensed = 0;
            // Header widths match the moment tables (rule ends at 260, 354, 448 or 542). The extra
            // light gray rule at 117 closes the four load rows.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.DrawString("DEFLECTIONS δ (" + _beamModel.UnitsVariables.Inches + ")", fontCondensedTitle, Brushes.Green, (float)140, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 260f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 260f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 260f, 37f);
                detail.DrawLine(Pens.LightGray, 20f, 117f, 260f, 117f);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                detail.DrawString("DEFLECTIONS " + " δ (" + _beamModel.UnitsVariables.Inches + ")", fontCondensedTitle, Brushes.Green, (float)187, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 354f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 354f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 354f, 37f);
                detail.DrawLine(Pens.LightGray, 20f, 117f, 354f, 117f);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                detail.DrawString("DEFLECTIONS " + " δ (" + _beamModel.UnitsVariables.Inches + ")", fontCondensedTitle, Brushes.Green, (float)234, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 448f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 448f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 448f, 37f);
                detail.DrawLine(Pens.LightGray, 20f, 117f, 448f, 117f);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                detail.DrawString("DEFLECTIONS " + " δ (" + _beamModel.UnitsVariables.Inches + ")", fontCondensedTitle, Brushes.Green, (float)281, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 542f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 542f, 17f);
                detail.DrawLine(Pens.LightGray, 20f, 37f, 542f, 37f);
                detail.DrawLine(Pens.LightGray, 20f, 117f, 542f, 117f);
            }
            detail.DrawString("Load", fontCondensed, Brushes.DarkRed, (float)15, (float)22);
            // Row labels for the four load cases sit at y 40, 60, 80 and 100. ST is drawn at 17
            // instead of 20.
            detail.DrawString("D", fontCondensed, Brushes.Black, (float)20, (float)40);
            detail.DrawString("L", fontCondensed, Brushes.Black, (float)20, (float)60);
            detail.DrawString("ST", fontCondensed, Brushes.Black, (float)17, (float)80);
            detail.DrawString("LT", fontCondensed, Brushes.Black, (float)20, (float)100);

            // DeflectionCombs is called with indices 1 and 2, then 7 and 8, skipping 3 to 6. It
            // receives this same surface, so any transform it applies carries into the legend
            // lines after it.
            for (int i = 1; i < 3; i++)
            {
                DeflectionCombs(detail, drawFormatRight, fontCondensed, i, _beamModel);
            }
            for (int i = 7; i < 9; i++)
            {
                DeflectionCombs(detail, drawFormatRight, fontCondensed, i, _beamModel);
            }
            detail.DrawString("ST = Max (Lr,S,W)", fontCondensed, Brushes.Black, (float)20, (float)40);
            // The legend defines the grouped load cases. The LT factor is Kcr with one decimal, so
            // a Kcr of 1.5 gives "LT = 1.5 D + Max (L,Lr,S,W)".
            detail.DrawString("LT = " + _beamModel.OutputVariables.Kcr.ToString("F1") + " D + Max (L,Lr,S,W)", fontCondensed, Brushes.Black, (float)120, (float)40);
            // Placement of the maximum-deflections block. With four or more supports it goes 80
            // further down. Otherwise it moves 300 right and vertically by 20 + 20 × (12/11 × (11
            // − n) − 20 + (n − 1) / 11) for n combinations, computed in float. For n = 1 this is
            // 20 + 20 × (10.909 − 20 + 0), about −161.8, an upward move.
            if (_beamModel.Geometry.NumberOfSupports > 3)
            {
                detail.TranslateTransform((float)0, (float)(80));
            }
            else
            {
                detail.TranslateTransform((float)(300), (float)(20 + (20) * ((float)(12) / (float)(11) * (float)(11 - _beamModel.Calculations.NumberOfCombs) - (float)20 + (_beamModel.Calculations.NumberOfCombs - 1) / 11)));
            }

            // LDeltaControls equal to 0 selects a table of deflections in length units. Any other
            // value selects a table of span-to-deflection ratios L/δ. Both tables have rows A, B
            // and C and print the model's ratios unchanged.
            if (_beamModel.OutputVariables.LDeltaControls == 0)
            {
                detail.DrawString("MAX. DEFLECTIONS (" + _beamModel.UnitsVariables.Inches + ")", fontCondensedTitle, Brushes.Green, (float)140, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 260f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 260f, 17f);
                detail.DrawString("Type        Load              δ          Allow.    Ratio", fontCondensed, Brushes.DarkRed, (float)20, (float)20);
                detail.DrawLine(Pens.Black, 20f, 35f, 260f, 35f);
                detail.DrawString("A", fontCondensed, Brushes.Black, (float)30, (float)40);
                detail.DrawString("Lr, S, W", fontCondensed, Brushes.Black, (float)85, (float)40, drawFormatCenter);
                // DeflectionInteriorControls exactly "y" shows the interior maximum with the
                // interior allowable. Any other value shows the cantilever result, the larger of
                // span slots 6 and 7, with the cantilever allowable.
                if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                {
                    detail.DrawString(_beamModel.OutputVariables.MaxDeflectionLiveSnowWind.ToString("F2"), fontCondensed, Brushes.Black, (float)157, (float)40, drawFormatRight);
                    detail.DrawString(_beamModel.CriteriaVariables.Allow_delta_A.ToString("F2"), fontCondensed, Brushes.Black, (float)202, (float)40, drawFormatRight);
                }
                else
                {
                    // Deflection is read by load case, then span slot. Row A uses case 6, row B
                    // case 2 and row C case 8, matching the Lr/S/W, Live Load and Long-Term labels
                    // drawn on those rows.
                    detail.DrawString(Math.Max(_beamModel.OutputVariables.Deflection[6, 6], _beamModel.OutputVariables.Deflection[6, 7]).ToString("F2"), fontCondensed, Brushes.Black, (float)157, (float)40, drawFormatRight);
                    detail.DrawString(_beamModel.CriteriaVariables.AllowCantilever_delta_A.ToString("F2"), fontCondensed, Brushes.Black, (float)202, (float)40, drawFormatRight);
                }
                // The ratio is taken from the model as stored, not recomputed from the two values
                // printed beside it.
                detail.DrawString(_beamModel.OutputVariables.DeflectionRatio_A.ToString("F2"), fontCondensed, Brushes.Black, (float)245, (float)40, drawFormatRight);
                detail.DrawString("B", fontCondensed, Brushes.Black, (float)30, (float)60);
                detail.DrawString("Live Load", fontCondensed, Brushes.Black, (float)85, (float)60, drawFormatCenter);
                if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                {
                    detail.DrawString(_beamModel.OutputVariables.MaxDeflectionLive.ToString("F2"), fontCondensed, Brushes.Black, (float)157, (float)60, drawFormatRight);
                    detail.DrawString(_beamModel.CriteriaVariables.Allow_delta_B.ToString("F2"), fontCondensed, Brushes.Black, (float)202, (float)60, drawFormatRight);
                }
                else
                {
                    detail.DrawString(Math.Max(_beamModel.OutputVariables.Deflection[2, 6], _beamModel.OutputVariables.Deflection[2, 7]).ToString("F2"), fontCondensed, Brushes.Black, (float)157, (float)60, drawFormatRight);
                    detail.DrawString(_beamModel.CriteriaVariables.AllowCantilever_delta_B.ToString("F2"), fontCondensed, Brushes.Black, (float)202, (float)60, drawFormatRight);
                }
                detail.DrawString(_beamModel.OutputVariables.DeflectionRatio_B.ToString("F2"), fontCondensed, Brushes.Black, (float)245, (float)60, drawFormatRight);
                detail.DrawString("C", fontCondensed, Brushes.Black, (float)30, (float)80);
                detail.DrawString("Long-Term", fontCondensed, Brushes.Black, (float)85, (float)80, drawFormatCenter);
                if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                {
                    detail.DrawString(_beamModel.OutputVariables.MaxDeflectionLT.ToString("F2"), fontCondensed, Brushes.Black, (float)157, (float)80, drawFormatRight);
                    detail.DrawString(_beamModel.CriteriaVariables.Allow_delta_C.ToString("F2"), fontCondensed, Brushes.Black, (float)202, (float)80, drawFormatRight);
                }
                else
                {
                    detail.DrawString(Math.Max(_beamModel.OutputVariables.Deflection[8, 6], _beamModel.OutputVariables.Deflection[8, 7]).ToString("F2"), fontCondensed, Brushes.Black, (float)157, (float)80, drawFormatRight);
                    detail.DrawString(_beamModel.CriteriaVariables.AllowCantilever_delta_C.ToString("F2"), fontCondensed, Brushes.Black, (float)202, (float)80, drawFormatRight);
                }
                detail.DrawString(_beamModel.OutputVariables.DeflectionRatio_C.ToString("F2"), fontCondensed, Brushes.Black, (float)245, (float)80, drawFormatRight);
            }
            else
            {
                // Ratio table: the title, column heading and value columns change, while the rows,
                // legend and ratios stay the same as in the deflection table.
                detail.DrawString("MAX. DEFLECTIONS  L/δ", fontCondensedTitle, Brushes.Green, (float)140, (float)0, drawFormatCenter);
                detail.DrawLine(Pens.Black, 20f, 15f, 260f, 15f);
                detail.DrawLine(Pens.Black, 20f, 17f, 260f, 17f);
                detail.DrawString("Type        Load              L/δ        Allow.    Ratio", fontCondensed, Brushes.DarkRed, (float)20, (float)20);
                detail.DrawLine(Pens.Black, 20f, 35f, 260f, 35f);
                detail.DrawString("A", fontCondensed, Brushes.Black, (float)30, (float)40);
                detail.DrawString("Lr, S, W", fontCondensed, Brushes.Black, (float)85, (float)40, drawFormatCenter);
                if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                {
                    // L/δ = span length × UnitDivider ÷ deflection, capped at 9999. For example, a
                    // 20-unit span with UnitDivider 12 and δ = 0.4 gives 600. A zero deflection
                    // yields positive infinity, which Math.Min reduces to 9999. The span comes
                    // from slot K_maxDeflectionLiveSnowWind; an index outside SpanLength throws.
                    detail.DrawString(Math.Min(9999, _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLiveSnowWind] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.MaxDeflectionLiveSnowWind).ToString("F0"), fontCondensed, Brushes.Black, (float)157, (float)40, drawFormatRight);
                    detail.DrawString(_beamModel.CriteriaVariables.Allow_LDelta_A.ToString("F0"), fontCondensed, Brushes.Black, (float)202, (float)40, drawFormatRight);
                }
                else
                {
                    // With both cantilevers, the smaller and more critical ratio of the two is
                    // shown. Left only uses slot 6. Every other case, including neither flag being
                    // "y", uses slot 7.
                    if (_beamModel.Geometry.LeftCantExists == "y" & _beamModel.Geometry.RightCantExists == "y")
                    {
                        detail.DrawString(Math.Min(9999, Math.Min(_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[6, 6], _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[6, 7])).ToString("F0"), fontCondensed, Brushes.Black, (float)157, (float)40, drawFormatRight);
                    }
                    else if (_beamModel.Geometry.LeftCantExists == "y")
                    {
                        detail.DrawString(Math.Min(9999, _beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[6, 6]).ToString("F0"), fontCondensed, Brushes.Black, (float)157, (float)40, drawFormatRight);
                    }
                    else
                    {
                        detail.DrawString(Math.Min(9999, _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[6, 7]).ToString("F0"), fontCondensed, Brushes.Black, (float)157, (float)40, drawFormatRight);
                    }
                    detail.DrawString(_beamModel.CriteriaVariables.AllowCantilever_LDelta_A.ToString("F0"), fontCondensed, Brushes.Black, (float)202, (float)40, drawFormatRight);
                }
                detail.DrawString(_beamModel.OutputVariables.DeflectionRatio_A.ToString("F2"), fontCondensed, Brushes.Black, (float)245, (float)40, drawFormatRight);
                detail.DrawString("B", fontCondensed, Brushes.Black, (float)30, (float)60);
                detail.DrawString("Live Load", fontCondensed, Brushes.Black, (float)85, (float)60, drawFormatCenter);
                if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                {
                    // Row B repeats the interior formula with the live-load maximum and its span
                    // slot K_maxDeflectionLive, capped at 9999 the same way.
                    detail.DrawString(Math.Min(9999, _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLive] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.MaxDeflectionLive).ToString("F0"), fontCondensed, Brushes.Black, (float)157, (float)60, drawFormatRight);
                    detail.DrawString(_beamModel.CriteriaVariables.Allow_LDelta_B.ToString("F0"), fontCondensed, Brushes.Black, (float)202, (float)60, drawFormatRight);
                }
                else
                {
                    // Row B's cantilever ratios use deflection case 2 for slots 6 and 7, chosen by
                    // the same flag rules as row A.
                    if (_beamModel.Geometry.LeftCantExists == "y" & _beamModel.Geometry.RightCantExists == "y")
                    {
                        detail.DrawString(Math.Min(9999, Math.Min(_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[2, 6], _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[2, 7])).ToString("F0"), fontCondensed, Brushes.Black, (float)157, (float)60, drawFormatRight);
                    }
                    else if (_beamModel.Geometry.LeftCantExists == "y")
                    {
                        detail.DrawString(Math.Min(9999, _beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[2, 6]).ToString("F0"), fontCondensed, Brushes.Black, (float)157, (float)60, drawFormatRight);
                    }
                    else
                    {
                        detail.DrawString(Math.Min(9999, _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[2, 7]).ToString("F0"), fontCondensed, Brushes.Black, (float)157, (float)60, drawFormatRight);
                    }
                    detail.DrawString(_beamModel.CriteriaVariables.AllowCantilever_LDelta_B.ToString("F0"), fontCondensed, Brushes.Black, (float)202, (float)60, drawFormatRight);
                }
                detail.DrawString(_beamModel.OutputVariables.DeflectionRatio_B.ToString("F2"), fontCondensed, Brushes.Black, (float)245, (float)60, drawFormatRight);
                detail.DrawString("C", fontCondensed, Brushes.Black, (float)30, (float)80);
                detail.DrawString("Long-Term", fontCondensed, Brushes.Black, (float)85, (float)80, drawFormatCenter);
                if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                {
                    // Row C uses the long-term maximum and span slot K_maxDeflectionLT.
                    detail.DrawString(Math.Min(9999, _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLT] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.MaxDeflectionLT).ToString("F0"), fontCondensed, Brushes.Black, (float)157, (float)80, drawFormatRight);
                    detail.DrawString(_beamModel.CriteriaVariables.Allow_LDelta_C.ToString("F0"), fontCondensed, Brushes.Black, (float)202, (float)80, drawFormatRight);
                }
                else
                {
                    // Row C's cantilever ratios use deflection case 8.
                    if (_beamModel.Geometry.LeftCantExists == "y" & _beamModel.Geometry.RightCantExists == "y")
                    {
                        detail.DrawString(Math.Min(9999, Math.Min(_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8, 6], _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8, 7])).ToString("F0"), fontCondensed, Brushes.Black, (float)157, (float)80, drawFormatRight);
                    }
                    else if (_beamModel.Geometry.LeftCantExists == "y")
                    {
                        detail.DrawString(Math.Min(9999, _beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8, 6]).ToString("F0"), fontCondensed, Brushes.Black, (float)157, (float)80, drawFormatRight);
                    }
                    else
                    {
                        detail.DrawString(Math.Min(9999, _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8, 7]).ToString("F0"), fontCondensed, Brushes.Black, (float)157, (float)80, drawFormatRight);
                    }
                    detail.DrawString(_beamModel.CriteriaVariables.AllowCantilever_LDelta_C.ToString("F0"), fontCondensed, Brushes.Black, (float)202, (float)80, drawFormatRight);
                }
                detail.DrawString(_beamModel.OutputVariables.DeflectionRatio_C.ToString("F2"), fontCondensed, Brushes.Black, (float)245, (float)80, drawFormatRight);
            }
            // NG appears only for a ratio strictly above 1, so exactly 1.00 passes. The marks at x
            // 260 serve both table variants.
            if (_beamModel.OutputVariables.DeflectionRatio_A > 1)
            {
                detail.DrawString("NG", fontCondensed, Brushes.Red, (float)260, (float)40);
            }
            else
            {
                detail.DrawString("OK", fontCondensed, Brushes.Green, (float)260, (float)40);
            }
            if (_beamModel.OutputVariables.DeflectionRatio_B > 1)
            {
                detail.DrawString("NG", fontCondensed, Brushes.Red, (float)260, (float)60);
            }
            else
            {
                detail.DrawString("OK", fontCondensed, Brushes.Green, (float)260, (float)60);
            }
            if (_beamModel.OutputVariables.DeflectionRatio_C > 1)
            {
                detail.DrawString("NG", fontCondensed, Brushes.Red, (float)260, (float)80);
            }
            else
            {
                detail.DrawString("OK", fontCondensed, Brushes.Green, (float)260, (float)80);
            }
            // A gray rule closes the table, followed by the member-type legend for rows A to C at
            // y 100 to 140.
            detail.DrawLine(Pens.Gray, 20f, 95f, 260f, 95f);
            detail.DrawString("A - Roof members.", fontCondensed, Brushes.Black, (float)20, (float)100);
            detail.DrawString("B - Floor members.", fontCondensed, Brushes.Black, (float)20, (float)120);
            detail.DrawString("C - Roof or floor members.", fontCondensed, Brushes.Black, (float)20, (float)140);

            // Placement of the bearing block. With fewer than four supports, −280 then +300 leaves
            // it 20 right of the maximum-deflections block and 180 lower, below its legend. With
            // four or more, +30 then +300 puts it 330 right at the same top, beside that block.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.TranslateTransform((float)-280, (float)160);
            }
            else
            {
                detail.TranslateTransform((float)30, (float)-20);
            }
            detail.TranslateTransform((float)300, (float)20);
            // The bearing block is drawn at local x 0 to 240, with its title centered at 120.
            detail.DrawString("BEARING", fontCondensedTitle, Brushes.Green, (float)120, (float)0, drawFormatCenter);
            detail.DrawLine(Pens.Black, 0, 15, 240, 15);
            detail.DrawLine(Pens.Black, 0, 17, 240, 17);
            detail.DrawString("Max. Reaction  Ru  ....................", fontCondensed, Brushes.Black, (float)0, (float)20);

            // The maximum reaction is printed with one decimal, three spaces and the force unit,
            // right-aligned at 230.
            detail.DrawString(_beamModel.OutputVariables.RMaxPos.ToString("F1") + "   " + _beamModel.UnitsVariables.Kip, fontCondensed, Brushes.Black, (float)230, (float)20, drawFormatRight);

            // 1.0 is only a starting value; both branches below replace it.
            double bearingStrength = 1.0;
            if (_beamModel.Geometry.BeamType.Equals("Composite"))
            {
                // Composite beams read the bearing strength at the support index held in
                // J_RmaxPos.
                bearingStrength = _beamModel.OutputVariables.BearingStrength[_beamModel.OutputVariables.J_RmaxPos];
            }
            else
            {
                // Non-composite beams take the combination and span slot recorded in maxStress and
                // read the StrengthBearing_Ru entry of those results. The value is converted to
                // the selected force unit with the same reflected field lookup as the shear
                // strengths.
                var combo = _beamModel.WoodDesignOutputs.maxStress.comboMax;
                var maxSpan = _beamModel.WoodDesignOutputs.maxStress.spanNumMax;
                var returnCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, maxSpan, combo);
                var woodCodeReturn = returnCh3[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems.StrengthBearing_Ru];
                var field = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                bearingStrength = Convert.ToDouble(field.GetValue((WoodCalculations.Calculations.UnitVariables.Force)woodCodeReturn.unitVal));
            }
            detail.DrawString("Bearing Strength  .......................", fontCondensed, Brushes.Black, (float)0, (float)40);
            detail.DrawString(bearingStrength.ToString("F1") + "   " + _beamModel.UnitsVariables.Kip, fontCondensed, Brushes.Black, (float)230, (float)40, drawFormatRight);
            // NG when reaction ÷ strength exceeds 1; for example 12.0 ÷ 15.0 = 0.8 prints OK. A
            // zero strength with a positive reaction divides to infinity and prints NG. Zero over
            // zero gives NaN, the comparison is false and OK is printed.
            if (_beamModel.OutputVariables.RMaxPos / bearingStrength > 1)
            {
                detail.DrawString("NG", fontCondensed, Brushes.Red, (float)240, (float)40);

            }
            else
            {
                detail.DrawString("OK", fontCondensed, Brushes.Green, (float)240, (float)40);
            }
            // Design codes: moving 300 left and 60 down, with text at local x 300 to 540, puts
            // this block at the bearing block's x, 60 below it.
            detail.TranslateTransform((float)-300, (float)60);
            detail.DrawString("DESIGN CODES", fontCondensedTitle, Brushes.Green, (float)420, (float)20, drawFormatCenter);
            detail.DrawLine(Pens.Black, 300, 35, 540, 35);
            detail.DrawLine(Pens.Black, 300, 37, 540, 37);
            detail.DrawString("Wood Design  ........................", fontCondensed, Brushes.Black, (float)300, (float)40);
            detail.DrawString("Load Combinations  ..............", fontCondensed, Brushes.Black, (float)300, (float)60);
            detail.DrawString(_beamModel.CriteriaVariables.WoodCode, fontCondensed, Brushes.Blue, (float)470, (float)40);
            // PreCombined exactly "n" shows the combinations code. Any other value shows
            // Pre-combined.
            if (_beamModel.Loads.PreCombined == "n")
            {
                detail.DrawString(_beamModel.CriteriaVariables.CombinationsCode, fontCondensed, Brushes.Blue, (float)470, (float)60);
            }
            else
            {
                detail.DrawString("Pre-combined", fontCondensed, Brushes.Blue, (float)470, (float)60);
            }
            // Placement of the load-combinations block, drawn at local x 280 to 520 and so 300
            // left of the bearing block. After moving up 120, fewer than four supports add 80 + 20
            // × NumberOfCombs and move 280 left; four or more move 280 left and 220 down. In the
            // narrow layout this ends 20 + 20 × NumberOfCombs below the bearing origin.
            detail.TranslateTransform((float)0, (float)(-120));
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                detail.TranslateTransform((float)-280, (float)(80 + (_beamModel.Calculations.NumberOfCombs) * 20));
            }
            else
            {
                detail.TranslateTransform((float)-280, (float)220);
            }
            detail.DrawString("LOAD COMBINATIONS", fontCondensedTitle, Brushes.Green, (float)400, (float)20, drawFormatCenter);
            detail.DrawLine(Pens.Black, 280, 35, 520, 35);
            detail.DrawLine(Pens.Black, 280, 37, 520, 37);
            detail.DrawString("Design Method  ..............", fontCondensed, Brushes.Black, (float)280, (float)40);
            // The design method is printed as stored. The list below chooses service or factored
            // combinations from it.
            detail.DrawString(_beamModel.Loads.DesignMethod, fontCondensed, Brushes.Blue, (float)420, (float)40);
            detail.DrawLine(Pens.LightGray, 280, 57, 520, 57);
            if (_beamModel.Loads.PreCombined == "n")
            {

                // DesignMethod exactly "ASD" lists service combinations; any other value lists
                // factored ones. Shifting 140 left puts the circles drawn at local 437 at 297 in
                // block coordinates, just inside the block's left edge at 280.
                if (_beamModel.Loads.DesignMethod == "ASD")
                {
                    detail.TranslateTransform((float)(-140), (float)(0));
                    detail.DrawEllipse(blackPen, 437, 58, 16, 16);
                    detail.DrawString("1", fontWD, Brushes.Black, (float)441, (float)60);
                    // Circle 1 is always drawn. Circle k appears only when the service count
                    // exceeds k − 1, up to twelve circles.
                    if (_beamModel.Calculations.NumberOfServiceCombs > 1)
                    {
                        detail.DrawEllipse(blackPen, 437, 78, 16, 16);
                        detail.DrawString("2", fontWD, Brushes.Black, (float)441, (float)80);
                    }
                    if (_beamModel.Calculations.NumberOfServiceCombs > 2)
                    {
                        detail.DrawEllipse(blackPen, 437, 98, 16, 16);
                        detail.DrawString("3", fontWD, Brushes.Black, (float)441, (float)100);
                    }
                    if (_beamModel.Calculations.NumberOfServiceCombs > 3)
                    {
                        detail.DrawEllipse(blackPen, 437, 118, 16, 16);
                        detail.DrawString("4", fontWD, Brushes.Black, (float)441, (float)120);
                    }
                    if (_beamModel.Calculations.NumberOfServiceCombs > 4)
                    {
                        detail.DrawEllipse(blackPen, 437, 138, 16, 16);
                        detail.DrawString("5", fontWD, Brushes.Black, (float)441, (float)140);
                    }
                    if (_beamModel.Calculations.NumberOfServiceCombs > 5)
                    {
                        detail.DrawEllipse(blackPen, 437, 158, 16, 16);
                        detail.DrawString("6", fontWD, Brushes.Black, (float)441, (float)160);
                    }
                    if (_beamModel.Calculations.NumberOfServiceCombs > 6)
                    {
                        detail.DrawEllipse(blackPen, 437, 178, 16, 16);
                        detail.DrawString("7", fontWD, Brushes.Black, (float)441, (float)180);
                    }
                    if (_beamModel.Calculations.NumberOfServiceCombs > 7)
                    {
                        detail.DrawEllipse(blackPen, 437, 198, 16, 16);
                        detail.DrawString("8", fontWD, Brushes.Black, (float)441, (float)200);
                    }
                    if (_beamModel.Calculations.NumberOfServiceCombs > 8)
                    {
                        detail.DrawEllipse(blackPen, 437, 218, 16, 16);
                        detail.DrawString("9", fontWD, Brushes.Black, (float)441, (float)220);
                    }
                    if (_beamModel.Calculations.NumberOfServiceCombs > 9)
                    {
                        detail.DrawEllipse(blackPen, 437, 238, 16, 16);
                        // Two-digit numbers start at 438 instead of 441 so they stay centered in
                        // the circle.
                        detail.DrawString("10", fontWD, Brushes.Black, (float)438, (float)240);
                    }
                    if (_beamModel.Calculations.NumberOfServiceCombs > 10)
                    {
                        detail.DrawEllipse(blackPen, 437, 258, 16, 16);
                        detail.DrawString("11", fontWD, Brushes.Black, (float)438, (float)260);
                    }
                    if (_beamModel.Calculations.NumberOfServiceCombs > 11)
                    {
                        detail.DrawEllipse(blackPen, 437, 278, 16, 16);
                        detail.DrawString("12", fontWD, Brushes.Black, (float)438, (float)280);
                    }
                    // Shifts 20 right so the combination texts, drawn at local 458, start clear of
                    // the circles.
                    detail.TranslateTransform((float)20, (float)0);
                    // All thirteen service combination strings are drawn without checking the
                    // count. Row 13, at y 300, has no circle.
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[1], fontCondensed, Brushes.Black, (float)458, (float)60);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[2], fontCondensed, Brushes.Black, (float)458, (float)80);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[3], fontCondensed, Brushes.Black, (float)458, (float)100);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[4], fontCondensed, Brushes.Black, (float)458, (float)120);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[5], fontCondensed, Brushes.Black, (float)458, (float)140);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[6], fontCondensed, Brushes.Black, (float)458, (float)160);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[7], fontCondensed, Brushes.Black, (float)458, (float)180);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[8], fontCondensed, Brushes.Black, (float)458, (float)200);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[9], fontCondensed, Brushes.Black, (float)458, (float)220);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[10], fontCondensed, Brushes.Black, (float)458, (float)240);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[11], fontCondensed, Brushes.Black, (float)458, (float)260);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[12], fontCondensed, Brushes.Black, (float)458, (float)280);
                    detail.DrawString(_beamModel.CombinationsVariables.ComboService[13], fontCondensed, Brushes.Black, (float)458, (float)300);
                    // The 140-left, 20-right and 120-right shifts cancel out, restoring the
                    // block's x origin.
                    detail.TranslateTransform((float)120, (float)0);
                }
                else
                {
                    // Factored combinations use the same layout, with circles governed by
                    // NumberOfFactoredCombs.
                    detail.TranslateTransform((float)(-140), (float)(0));
                    detail.DrawEllipse(blackPen, 437, 58, 16, 16);
                    detail.DrawString("1", fontWD, Brushes.Black, (float)441, (float)60);
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 1)
                    {
                        detail.DrawEllipse(blackPen, 437, 78, 16, 16);
                        detail.DrawString("2", fontWD, Brushes.Black, (float)441, (float)80);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 2)
                    {
                        detail.DrawEllipse(blackPen, 437, 98, 16, 16);
                        detail.DrawString("3", fontWD, Brushes.Black, (float)441, (float)100);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 3)
                    {
                        detail.DrawEllipse(blackPen, 437, 118, 16, 16);
                        detail.DrawString("4", fontWD, Brushes.Black, (float)441, (float)120);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 4)
                    {
                        detail.DrawEllipse(blackPen, 437, 138, 16, 16);
                        detail.DrawString("5", fontWD, Brushes.Black, (float)441, (float)140);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 5)
                    {
                        detail.DrawEllipse(blackPen, 437, 158, 16, 16);
                        detail.DrawString("6", fontWD, Brushes.Black, (float)441, (float)160);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 6)
                    {
                        detail.DrawEllipse(blackPen, 437, 178, 16, 16);
                        detail.DrawString("7", fontWD, Brushes.Black, (float)441, (float)180);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 7)
                    {
                        detail.DrawEllipse(blackPen, 437, 198, 16, 16);
                        detail.DrawString("8", fontWD, Brushes.Black, (float)441, (float)200);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 8)
                    {
                        detail.DrawEllipse(blackPen, 437, 218, 16, 16);
                        detail.DrawString("9", fontWD, Brushes.Black, (float)441, (float)220);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 9)
                    {
                        detail.DrawEllipse(blackPen, 437, 238, 16, 16);
                        detail.DrawString("10", fontWD, Brushes.Black, (float)438, (float)240);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 10)
                    {
                        detail.DrawEllipse(blackPen, 437, 258, 16, 16);
                        detail.DrawString("11", fontWD, Brushes.Black, (float)438, (float)260);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 11)
                    {
                        detail.DrawEllipse(blackPen, 437, 278, 16, 16);
                        detail.DrawString("12", fontWD, Brushes.Black, (float)438, (float)280);
                    }
                    detail.TranslateTransform((float)20, (float)0);
                    // Twelve factored combination strings are drawn without checking the count.
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[1], fontCondensed, Brushes.Black, (float)458, (float)60);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[2], fontCondensed, Brushes.Black, (float)458, (float)80);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[3], fontCondensed, Brushes.Black, (float)458, (float)100);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[4], fontCondensed, Brushes.Black, (float)458, (float)120);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[5], fontCondensed, Brushes.Black, (float)458, (float)140);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[6], fontCondensed, Brushes.Black, (float)458, (float)160);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[7], fontCondensed, Brushes.Black, (float)458, (float)180);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[8], fontCondensed, Brushes.Black, (float)458, (float)200);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[9], fontCondensed, Brushes.Black, (float)458, (float)220);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[10], fontCondensed, Brushes.Black, (float)458, (float)240);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[11], fontCondensed, Brushes.Black, (float)458, (float)260);
                    detail.DrawString(_beamModel.CombinationsVariables.Combo[12], fontCondensed, Brushes.Black, (float)458, (float)280);
                    detail.TranslateTransform((float)120, (float)0);
                }
            }
            else
            {
                // Pre-combined loads get one numbered row reading Pre-combined. The text at 478
                // minus the 140 shift lands at 338, the same x as the list texts.
                detail.TranslateTransform((float)(-140), (float)(0));
                detail.DrawEllipse(blackPen, 437, 58, 16, 16);
                detail.DrawString("1", fontWD, Brushes.Black, (float)441, (float)60);
                detail.DrawString("Pre-combined" , fontCondensed, Brushes.Black, (float)478, (float)60);
            }
        }
    }
}
