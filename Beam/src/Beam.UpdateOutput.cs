/*
 * Paints a one-page design summary for a wood beam straight onto panel_AtAGlance, then fills in
 * the unit captions on the detailed page. UpdateOutput reads geometry, materials, criteria and
 * analysis results from _beamModel and draws them in blocks: geometry, supports, a bending table
 * and a shear table of demand, capacity and ratio per support and span, then deflection and
 * bearing ratios, each marked pass or fail. For non-composite beams, two local functions look up
 * per-span moment and shear capacities in the Ch3 results of WoodDesignOutputs; composite beams
 * read their capacities from OutputVariables arrays instead. Every block places its text by
 * building up Graphics transforms and later undoing or resetting them, so the order of the drawing
 * calls matters. Last, it sizes the scroll area of panel_Detailed and copies unit strings into
 * many labels.
 */
using BeamManager;
using CommonUtilities;
using CustomMessageBox;
using DatabaseManager;
using ExtensionMethods;
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using WoodCalculations;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

using WoodCalculations.Calculations.UnitVariables;
using Number = System.Double;

namespace Beam
{
    public partial class Beam : Form
    {

        /// <summary>
        /// Redraws the whole summary on every call. It expects the analysis and design results in
        /// _beamModel to be filled in already. The tables read fixed array positions directly:
        /// supports 1 to 6, spans 1 to 7 and entries 1 to 5 per cell. Those arrays must be at least
        /// that large, or the indexers throw IndexOutOfRangeException. Text sizes come from
        /// currentDPI and the scroll height from deflectionPoints, both read from the form.
        /// </summary>
        private void UpdateOutput()
        {

            // Returns the bending capacity of one span, in the unit named by momentUnitString, or
            // 0 when returnCh3 finds no result set. sign "+" picks the positive-moment governing
            // string and the StrengthBendingMoment_MMaxPos item; any other string, "-" in every
            // call here, picks the negative ones. Support cells of the bending table pass a
            // neighbouring span number: support 1 and support 2 use span 1, and support k from 3
            // up uses span k - 1.
            double findMomentCapacity(int spanNum, string sign)
            {
                // Both sequences hold pairs whose first item is a span number. The second item of
                // the first pair for this span is the string that returnCh3 uses to choose a
                // result set. If no pair has this span number, FirstOrDefault gives null, and that
                // null goes to returnCh3 unchanged.
                string designMember = sign.Equals("+") ?
                                      _beamModel.WoodDesignOutputs.maxStress.MaximumPosMomentPerSpan.Where(x => x.Item1 == spanNum).Select(x => x.Item2).FirstOrDefault() :
                                      _beamModel.WoodDesignOutputs.maxStress.MaximumNegMomentPerSpan.Where(x => x.Item1 == spanNum).Select(x => x.Item2).FirstOrDefault();

                // returnCh3 picks, from the full Ch3 collection, the dictionary of design items
                // that belongs to this span and string. A null return is handled below by leaving
                // the capacity at its starting value.
                Dictionary<WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems, WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn> tempCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, spanNum, designMember);

                // 0 is the value returned when no result set exists. Callers divide demand by it:
                // a nonzero demand over 0 gives Infinity, and 0 over 0 gives NaN. Both fail the <=
                // 1 test, so such a cell shows a red X next to a printed ratio of Infinity or NaN.
                double capcMoment = 0;

                if (tempCh3 != null)
                {

                    // The dictionary indexer throws KeyNotFoundException if the chosen
                    // StrengthBendingMoment entry is missing; it does not fall back to 0. The cast
                    // to Moment throws InvalidCastException if unitVal holds some other type.
                    WoodCalculations.Calculations.UnitVariables.Moment tempUnitMoment = sign.Equals("+") ?
                                                                    (WoodCalculations.Calculations.UnitVariables.Moment)tempCh3[Ch3DesignItems.StrengthBendingMoment_MMaxPos].unitVal :
                                                                    (WoodCalculations.Calculations.UnitVariables.Moment)tempCh3[Ch3DesignItems.StrengthBendingMoment_MMaxNeg].unitVal;

                    // GetField with no binding flags finds only a public field whose name matches
                    // momentUnitString exactly, letter case included. That is how the display unit
                    // is chosen at run time. If no such field exists, GetField returns null and
                    // the GetValue call below throws NullReferenceException.
                    System.Reflection.FieldInfo momentUnitField = typeof(WoodCalculations.Calculations.UnitVariables.Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                    capcMoment = Convert.ToDouble(momentUnitField.GetValue(tempUnitMoment));

                }

                return capcMoment;


            }

            // The shear counterpart of findMomentCapacity. The governing string comes from
            // MaximumShearPerSpan, which holds one entry per span with no sign split; sign only
            // chooses between the VMaxPos and VMaxNeg items of that same result set. The shear
            // table passes span numbers 6 and 7 for the left and right cantilever cells, and every
            // call in this method passes "+".
            double findShearCapacity(int spanNum, string sign)
            {
                // Takes the first pair for spanNum, or null if the span has no entry; a null is
                // passed on to returnCh3 as it is.
                string designMember = _beamModel.WoodDesignOutputs.maxStress.MaximumShearPerSpan.Where(x => x.Item1 == spanNum).Select(x => x.Item2).FirstOrDefault();

                // Same lookup as for bending, but keyed by the shear string, so the bending and
                // shear capacities of one span can come from different result sets.
                Dictionary<WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems, WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn> tempCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, spanNum, designMember);
                // Stays 0 when no result set is found; the shear cells then divide by zero, with
                // the same Infinity or NaN outcome as in bending.
                double capcShear = 0;

                if (tempCh3 != null)
                {

                    // Both items are read from the same dictionary. A missing key throws
                    // KeyNotFoundException; it does not return 0.
                    WoodCalculations.Calculations.UnitVariables.Force tempUnitForce = sign.Equals("+") ?
                                                                    (WoodCalculations.Calculations.UnitVariables.Force)tempCh3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal :
                                                                    (WoodCalculations.Calculations.UnitVariables.Force)tempCh3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;

                    // Looks up the Force field named by forceUnitString the same way as the moment
                    // unit; a name with no matching public field makes GetValue throw
                    // NullReferenceException.
                    System.Reflection.FieldInfo forceUnitField = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                    capcShear = Convert.ToDouble(forceUnitField.GetValue(tempUnitForce));

                }

                return capcShear;

            }

            // CreateGraphics draws onto the panel's current surface, and the control does not keep
            // that drawing. Anything that repaints panel_AtAGlance, such as a resize or being
            // uncovered, wipes it until this method runs again.
            Graphics g = panel_AtAGlance.CreateGraphics();
            // Clearing first keeps values from an earlier call from showing through. DrawString
            // paints only the glyphs, with no background, so new numbers would otherwise overlap
            // old ones.
            g.Clear(Color.White);

            // With Far alignment the x coordinate is the right edge of the text, so numbers in a
            // column line up on their last digit. Center uses x as the midpoint. Calls with no
            // format treat x as the left edge.
            StringFormat right = new StringFormat();
            right.Alignment = StringAlignment.Far;
            // Used for the block headings and the rotated table captions, and for the centred
            // digits inside the span circles.
            StringFormat center = new StringFormat();
            center.Alignment = StringAlignment.Center;

            // Font sizes shrink as currentDPI rises, so text keeps about the same pixel height. At
            // 96 DPI, 792 / 96 gives 8.25 points (11 pixels); at 144 DPI it gives 5.5 points,
            // again 11 pixels. The d suffix forces floating-point division.
            Font font = new Font("Microsoft Sans Serif", (float)(792d / currentDPI));
            Font fontUnder = new Font("Microsoft Sans Serif", (float)(792d / currentDPI), FontStyle.Underline | FontStyle.Bold);
            Font fontItalic = new Font("Microsoft Sans Serif", (float)(792d / currentDPI), FontStyle.Italic);
            // The Wingdings font draws the pass glyph; 1152 / currentDPI gives 12 points at 96
            // DPI, larger than the text. This expression has no d suffix, so if currentDPI is an
            // integer type the division truncates: 1152 / 100 gives 11, not 11.52.
            Font fontWingding = new Font("Wingdings", (float)(1152 / currentDPI));
            Font fontUnder2 = new Font("Microsoft Sans Serif", (float)(792d / currentDPI), FontStyle.Underline);
            Font fontBold = new Font("Microsoft Sans Serif", (float)(792d / currentDPI), FontStyle.Bold);
            // Black pen for the circles around span numbers. The rules in the tables use the stock
            // Pens.Black, Pens.LightGray and Pens.Green instead.
            Pen pen = new Pen(Color.Black);

            // The geometry block spans x 20 to 260. Its heading is centred at x 140 and ruled at y
            // 32, and rows follow every 20 pixels from y 40.
            g.DrawString("GEOMETRY", fontUnder, Brushes.Green, 140, 20, center);
            g.DrawLine(Pens.Black, new Point(20, 32), new Point(260, 32));
            // Width and height values are drawn blue when SizeUserDefined is exactly "y" and black
            // otherwise. The other input values in this block are blue in every case.
            Brush sizeBrush = Brushes.Black;
            if (_beamModel.Geometry.SizeUserDefined == "y")
            { sizeBrush = Brushes.Blue; }

            // The dotted leaders are part of the caption strings. The values next to them are
            // centred at x 220, so they sit past the end of the leader however long the text is.
            g.DrawString("Beam Type  ......................", font, Brushes.Black, 20, 40);
            // Any BeamType other than "Sawn" or "Glulam" is labelled Composite Lumber. The
            // material rows below, however, appear only for the three exact strings, so an
            // unexpected value shows that label with empty rows at y 60 and 80.
            g.DrawString(_beamModel.Geometry.BeamType == "Sawn" ? "Sawn Lumber" :
                         _beamModel.Geometry.BeamType == "Glulam" ? "Glued Laminated" :
                         "Composite Lumber", font, Brushes.Blue, 220, 40, center);

            // Sawn and glulam beams both fill two material rows, at y 60 and 80, so the rows after
            // them stay at their nominal positions.
            if (_beamModel.Geometry.BeamType == "Sawn")
            {
                g.DrawString("Wood Species  .................", font, Brushes.Black, 20, 60);
                g.DrawString(_beamModel.Materials.Species, font, Brushes.Blue, 220, 60, center);

                g.DrawString("Wood Grade  ....................", font, Brushes.Black, 20, 80);
                g.DrawString(_beamModel.Materials.Grade, font, Brushes.Blue, 220, 80, center);
            }
            else if (_beamModel.Geometry.BeamType == "Glulam")
            {
                // Glulam shows the combination symbol and the outer/core species strings from
                // Materials in place of species and grade.
                g.DrawString("Combination Symbol  ...............", font, Brushes.Black, 20, 60);
                g.DrawString(_beamModel.Materials.CombinationSymbol, font, Brushes.Blue, 220, 60, center);

                g.DrawString("Species Outer/Core  ................", font, Brushes.Black, 20, 80);
                g.DrawString(_beamModel.Materials.SpeciesOuterCore, font, Brushes.Blue, 220, 80, center);
            }
            else if (_beamModel.Geometry.BeamType == "Composite")
            {
                // A composite beam has a single material row, so the shift below closes the gap it
                // leaves.
                g.DrawString("Composite Type  ...................", font, Brushes.Black, 20, 60);
                g.DrawString(_beamModel.Geometry.CompositeType, font, Brushes.Blue, 220, 60, center);
                // This shift stays in the Graphics state until the matching +20 after the bracing
                // text. Every composite geometry row drawn in between appears 20 pixels higher;
                // for example, the Width row written at y 100 shows at y 80.
                g.TranslateTransform(0, -20);
            }

            g.DrawString("Width  b = ", font, Brushes.Black, 20, 100);
            // The number is right-aligned at x 105 and the unit starts at x 110. That keeps a
            // five-pixel gap between them however many digits F2 produces.
            g.DrawString(_beamModel.Geometry.BeamWidth.ToString("F2"), font, sizeBrush, 105, 100, right);
            // Both arms of the Units test give UnitsVariables.Inches, so the caption is whatever
            // that field holds for the current unit system.
            g.DrawString(_beamModel.UnitsVariables.Units == "us" ? _beamModel.UnitsVariables.Inches : _beamModel.UnitsVariables.Inches, font, Brushes.Black, 110, 100);

            // Height uses the same right-edge-plus-gap layout as width, shifted to the right half
            // of the block (number ends at x 240, unit at x 245).
            g.DrawString("Height  d = ", font, Brushes.Black, 150, 100);
            g.DrawString(_beamModel.Geometry.BeamHeight.ToString("F2"), font, sizeBrush, 240, 100, right);
            g.DrawString(_beamModel.UnitsVariables.Units == "us" ? _beamModel.UnitsVariables.Inches : _beamModel.UnitsVariables.Inches, font, Brushes.Black, 245, 100);

            // Cantilever and support-size values are right-aligned at x 220, with their unit text
            // starting at x 230.
            g.DrawString("Left Cantilever  .....................", font, Brushes.Black, 20, 120);
            // SpanLength index 6 is shown as the left cantilever and index 7 as the right; indexes
            // 1 to 5 feed the span rows of the supports block.
            g.DrawString(_beamModel.Geometry.SpanLength[6].ToString("F2"), font, Brushes.Blue, 220, 120, right);
            g.DrawString(_beamModel.UnitsVariables.Units == "us" ? _beamModel.UnitsVariables.Feet : _beamModel.UnitsVariables.Feet, font, Brushes.Black, 230, 120);

            g.DrawString("Right Cantilever  ...................", font, Brushes.Black, 20, 140);
            g.DrawString(_beamModel.Geometry.SpanLength[7].ToString("F2"), font, Brushes.Blue, 220, 140, right);
            g.DrawString(_beamModel.UnitsVariables.Units == "us" ? _beamModel.UnitsVariables.Feet : _beamModel.UnitsVariables.Feet, font, Brushes.Black, 230, 140);

            // Support size uses one decimal (F1), unlike the two decimals used for the other
            // dimensions.
            g.DrawString("Support Size  Ls  ...................", font, Brushes.Black, 20, 160);
            g.DrawString(_beamModel.Geometry.SupportLength.ToString("F1"), font, Brushes.Blue, 220, 160, right);
            g.DrawString(_beamModel.UnitsVariables.Units == "us" ? _beamModel.UnitsVariables.Inches : _beamModel.UnitsVariables.Inches, font, Brushes.Black, 230, 160);

            // Only the three exact BracingStatus strings produce text; any other value leaves the
            // row at y 180 empty.
            if (_beamModel.Geometry.BracingStatus == "Continuous")
            {
                g.DrawString("Beam is continuously braced laterally at top", font, Brushes.Blue, 20, 180);
            }
            else if (_beamModel.Geometry.BracingStatus == "Spacing")
            {
                // The spacing is shown with two decimals followed by the Feet caption; a spacing
                // of 4 becomes "4.00" and then the unit text.
                g.DrawString("Beam is laterally braced at " + _beamModel.Geometry.BracingSpacing.ToString("F2") + " " + _beamModel.UnitsVariables.Feet + " spacing", font, Brushes.Blue, 20, 180);
            }
            else if (_beamModel.Geometry.BracingStatus == "Unbraced")
            {
                g.DrawString("Beam is laterally braced at supports only", font, Brushes.Blue, 20, 180);
            }
            // Undoes the -20 shift for composite beams, so the supports block starts from the same
            // vertical origin whatever the beam type.
            if (_beamModel.Geometry.BeamType == "Composite")
            {
                g.TranslateTransform(0, 20);
            }


            // Moves everything after this 30 pixels right; the supports block, written from x 300,
            // appears from x 330. No reset happens first, so any earlier vertical shift must
            // already be cancelled, which the composite branch above does.
            g.TranslateTransform(30, 0);

            // The supports heading is centred at x 420 with its rule from 300 to 540, the same
            // 240-pixel width as the geometry block.
            g.DrawString("BEAM SUPPORTS", fontUnder, Brushes.Green, 420, 20, center);
            g.DrawLine(Pens.Black, new Point(300, 32), new Point(540, 32));
            g.DrawString("Number of Supports  ............", font, Brushes.Black, 300, 40);

            // F0 prints the support count with no decimals, right-aligned at x 470, which is 500
            // on screen after the 30-pixel shift.
            g.DrawString(_beamModel.Geometry.NumberOfSupports.ToString("F0"), font, Brushes.Blue, 470, 40, right);
            // From here on, the span and support rows appear 20 pixels below their written
            // coordinates. The column headers, written at y 40, show at y 60, and the first data
            // row, written at y 60, shows at y 80.
            g.TranslateTransform(0, 20);
            g.DrawString("  Span         Length", font, Brushes.DarkRed, 300, 40);
            g.DrawString("Support     Type", font, Brushes.DarkRed, 530, 40, right);
            // Two separate rules underline the span list (300 to 410) and the support list (440 to
            // 540).
            g.DrawLine(Pens.Black, new Point(300, 55), new Point(410, 55));
            g.DrawLine(Pens.Black, new Point(440, 55), new Point(540, 55));
            // All three images are rebuilt and stored back on the model on every call. Only
            // GraphImage6b is drawn here, next to each support number.
            _beamModel.GraphImage.GraphImage6a = _graphServices.Graph6a();
            _beamModel.GraphImage.GraphImage6b = _graphServices.Graph6b();
            _beamModel.GraphImage.GraphImage6c = _graphServices.Graph6c();

            // Each span number sits in a 16-pixel circle. The circle's centre, x 322, matches the
            // centred digit, and the circle's top is 2 pixels above the text row.
            g.DrawEllipse(pen, 314, 58, 16, 16);
            g.DrawString("1", font, Brushes.Black, 322, 60, center);
            // Span 1 has no support-count test. Span k, for k from 2 to 5, shows a length only
            // when NumberOfSupports is at least k + 1; otherwise it shows N.A.
            g.DrawString(_beamModel.Geometry.SpanLength[1].ToString("F2"), font, Brushes.Blue, 385, 60, right);
            g.DrawString(_beamModel.UnitsVariables.Feet, font, Brushes.Black, 398, 60);

            g.DrawEllipse(pen, 314, 78, 16, 16);
            g.DrawString("2", font, Brushes.Black, 322, 80, center);
            // With 3 supports, for example, spans 1 and 2 show lengths and spans 3 to 5 show N.A.;
            // the thresholds for spans 2 to 5 are 3, 4, 5 and 6.
            if (_beamModel.Geometry.NumberOfSupports < 3)
            {
                g.DrawString("N.A.", font, Brushes.Black, 385, 80, right);
            }
            else
            {
                g.DrawString(_beamModel.Geometry.SpanLength[2].ToString("F2"), font, Brushes.Blue, 385, 80, right);
                g.DrawString(_beamModel.UnitsVariables.Feet, font, Brushes.Black, 398, 80);

            }

            g.DrawEllipse(pen, 314, 98, 16, 16);
            g.DrawString("3", font, Brushes.Black, 322, 100, center);
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                g.DrawString("N.A.", font, Brushes.Black, 385, 100, right);
            }
            else
            {
                g.DrawString(_beamModel.Geometry.SpanLength[3].ToString("F2"), font, Brushes.Blue, 385, 100, right);
                g.DrawString(_beamModel.UnitsVariables.Feet, font, Brushes.Black, 398, 100);


            }

            g.DrawEllipse(pen, 314, 118, 16, 16);
            g.DrawString("4", font, Brushes.Black, 322, 120, center);
            if (_beamModel.Geometry.NumberOfSupports < 5)
            {
                g.DrawString("N.A.", font, Brushes.Black, 385, 120, right);
            }
            else
            {
                g.DrawString(_beamModel.Geometry.SpanLength[4].ToString("F2"), font, Brushes.Blue, 385, 120, right);
                g.DrawString(_beamModel.UnitsVariables.Feet, font, Brushes.Black, 398, 120);

            }

            g.DrawEllipse(pen, 314, 138, 16, 16);
            g.DrawString("5", font, Brushes.Black, 322, 140, center);
            if (_beamModel.Geometry.NumberOfSupports < 6)
            {
                g.DrawString("N.A.", font, Brushes.Black, 385, 140, right);
            }
            else
            {
                g.DrawString(_beamModel.Geometry.SpanLength[5].ToString("F2"), font, Brushes.Blue, 385, 140, right);
                g.DrawString(_beamModel.UnitsVariables.Feet, font, Brushes.Black, 398, 140);

            }

            // Support 1 shows LeftSupport. The support numbered NumberOfSupports shows
            // RightSupport, the supports between them show "Pinned" in black, and supports beyond
            // the count show N.A. All six rows get the GraphImage6b picture whatever the count.
            g.DrawImageUnscaled(_beamModel.GraphImage.GraphImage6b, 462, 58);
            g.DrawString("1", font, Brushes.Black, 465, 60);
            g.DrawString(_beamModel.Geometry.LeftSupport, font, Brushes.Blue, 497, 60);

            g.DrawImageUnscaled(_beamModel.GraphImage.GraphImage6b, 462, 78);
            g.DrawString("2", font, Brushes.Black, 465, 80);
            // Support 2 has no N.A. case. With 2 supports it is the right end and shows
            // RightSupport; with more it shows Pinned.
            if (_beamModel.Geometry.NumberOfSupports == 2)
            {
                g.DrawString(_beamModel.Geometry.RightSupport, font, Brushes.Blue, 497, 80);

            }
            else
            {
                g.DrawString("Pinned", font, Brushes.Black, 497, 80);

            }
            g.DrawImageUnscaled(_beamModel.GraphImage.GraphImage6b, 462, 98);
            g.DrawString("3", font, Brushes.Black, 465, 100);
            // With 4 supports, rows 2 and 3 read Pinned, row 4 reads RightSupport, and rows 5 and
            // 6 read N.A. N.A. starts at x 505 rather than 497.
            if (_beamModel.Geometry.NumberOfSupports < 3)
            {
                g.DrawString("N.A.", font, Brushes.Black, 505, 100);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 3)
            {
                g.DrawString(_beamModel.Geometry.RightSupport, font, Brushes.Blue, 497, 100);
            }
            else
            {
                g.DrawString("Pinned", font, Brushes.Black, 497, 100);

            }

            g.DrawImageUnscaled(_beamModel.GraphImage.GraphImage6b, 462, 118);
            g.DrawString("4", font, Brushes.Black, 465, 120);
            // Support 4 needs at least 4 supports; it shows the right-end type when the count is
            // exactly 4.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                g.DrawString("N.A.", font, Brushes.Black, 505, 120);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                g.DrawString(_beamModel.Geometry.RightSupport, font, Brushes.Blue, 497, 120);
            }
            else
            {
                g.DrawString("Pinned", font, Brushes.Black, 497, 120);

            }
            g.DrawImageUnscaled(_beamModel.GraphImage.GraphImage6b, 462, 138);
            g.DrawString("5", font, Brushes.Black, 465, 140);
            // Support 5 follows the same rule with threshold 5.
            if (_beamModel.Geometry.NumberOfSupports < 5)
            {
                g.DrawString("N.A.", font, Brushes.Black, 505, 140);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                g.DrawString(_beamModel.Geometry.RightSupport, font, Brushes.Blue, 497, 140);
            }
            else
            {
                g.DrawString("Pinned", font, Brushes.Black, 497, 140);

            }
            g.DrawImageUnscaled(_beamModel.GraphImage.GraphImage6b, 462, 158);
            g.DrawString("6", font, Brushes.Black, 465, 160);
            // Support 6 is the last row. A count above 6 would show it as Pinned, since neither
            // N.A. nor the right-end case applies.
            if (_beamModel.Geometry.NumberOfSupports < 6)
            {
                g.DrawString("N.A.", font, Brushes.Black, 505, 160);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                g.DrawString(_beamModel.Geometry.RightSupport, font, Brushes.Blue, 497, 160);
            }
            else
            {
                g.DrawString("Pinned", font, Brushes.Black, 497, 160);

            }

            // ResetTransform drops the 30-pixel horizontal and 20-pixel vertical shifts built up
            // for the supports block, so the bending table is placed from a clean origin.
            g.ResetTransform();
            // The bending table origin is x 60, y 200 before the centring offset below.
            g.TranslateTransform(60, 200);
            // Narrower tables are pushed right to sit near the middle: +110 for fewer than 4
            // supports, +60 for 4, +20 for 5, none for 6. With 3 supports, for example, the table
            // origin lands at x 170. A count above 6 gets no offset.
            if (_beamModel.Geometry.NumberOfSupports == 6) { g.TranslateTransform(0, 0); }
            else if (_beamModel.Geometry.NumberOfSupports < 4) { g.TranslateTransform(110, 0); }
            else if (_beamModel.Geometry.NumberOfSupports == 4) { g.TranslateTransform(60, 0); }
            else if (_beamModel.Geometry.NumberOfSupports == 5) { g.TranslateTransform(20, 0); }

            // Set to 0 just before Graph16 is built from _beamModel, so the graph does not start
            // from a value left by an earlier run.
            _beamModel.OutputVariables.DeflectionCondensed = 0;

            // Graph16 is rebuilt from the model and currentDPI and cached on GraphImage on every
            // call.
            _beamModel.GraphImage.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);

            // DrawImageUnscaled keeps the image at its own pixel size, with its top-left corner at
            // (50, 20) in the centred table frame.
            g.DrawImageUnscaled(_beamModel.GraphImage.GraphImage16, 50, 20);


            // The grey rule at y 37 sits just above the first data row. It ends at x 260, 354, 448
            // or 542 depending on the count, about 94 pixels for each extra span.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                g.DrawLine(Pens.LightGray, new Point(20, 37), new Point(260, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                g.DrawLine(Pens.LightGray, new Point(20, 37), new Point(354, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                g.DrawLine(Pens.LightGray, new Point(20, 37), new Point(448, 37));

            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                g.DrawLine(Pens.LightGray, new Point(20, 37), new Point(542, 37));
            }

            // Row captions sit at x 0, or x 5 with 6 supports. The rows are Mu at y 40, Mn at y 62
            // and the ratio at y 84, with the pass or fail mark at y 102.
            if (_beamModel.Geometry.NumberOfSupports != 6)
            {
                g.DrawString(" Mu", font, Brushes.DarkRed, 0, 40);
                g.DrawString(" Mn", font, Brushes.DarkRed, 0, 62);
                g.DrawString("Ratio", font, Brushes.DarkRed, 0, 84);
            }
            else
            {
                g.DrawString(" Mu", font, Brushes.DarkRed, 5, 40);
                g.DrawString(" Mn", font, Brushes.DarkRed, 5, 62);
                g.DrawString("Ratio", font, Brushes.DarkRed, 5, 84);
            }


            // Move to the caption point, turn the axes -90 degrees so the text reads bottom to
            // top, and draw at the new origin. Then undo the rotation and the translation in
            // reverse order. The order matters: TranslateTransform works in the current, rotated
            // axes, so undoing the translation first would move the origin the wrong way.
            g.TranslateTransform(-25, 70);
            g.RotateTransform(-90);
            g.DrawString("BENDING", fontBold, Brushes.Green, 0, 0, center);
            g.RotateTransform(90);
            g.TranslateTransform(25, -70);
            // tempMn and tempVn are shared by all cells. Every cell assigns its capacity before
            // drawing it, so no cell shows the previous cell's value.
            double tempMn = 0;
            double tempVn = 0;


            // Two supports give three bending columns: support 1 at x 88, span 1 at x 172 and
            // support 2 at x 264. With more supports, the else branch and the blocks after it
            // alternate support and span columns about 46 pixels apart, starting at 88 and 128.
            if (_beamModel.Geometry.NumberOfSupports == 2)
            {
                // The first entry of a support row sets the sign of the whole cell. If
                // _Mu_SupportUse[1, 1] is zero or negative, the cell reports the most negative of
                // the five entries against the negative capacity. Otherwise it reports the largest
                // against the positive capacity.
                if (_beamModel.OutputVariables._Mu_SupportUse[1, 1] <= 0)
                {
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        // Composite beams read a single capacity from StrengthBendingMoment at
                        // index J_MmaxNeg (or J_MmaxPos for positive cells), not a per-span value.
                        // Every composite cell of the same sign therefore shows the same Mn.
                        tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxNeg];
                    }
                    else { tempMn = findMomentCapacity(1, "-"); }
                    // The nested Math.Min picks the smallest of entries 1 to 5 in the support row.
                    // For example, -12.3, -8.0, 2.1, -15.6 and 0 give -15.6, printed with one
                    // decimal.
                    g.DrawString((Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 1],
                                                              _beamModel.OutputVariables._Mu_SupportUse[1, 2]),
                                                              _beamModel.OutputVariables._Mu_SupportUse[1, 3]),
                                                              _beamModel.OutputVariables._Mu_SupportUse[1, 4]),
                                                              _beamModel.OutputVariables._Mu_SupportUse[1, 5])).ToString("F1"), font, Brushes.Black, 88, 40, right);
                    g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 88, 62, right);
                    // The ratio takes the absolute value of demand over capacity, because negative
                    // moments are stored as negative numbers. Continuing the example with Mn 20.0:
                    // |-15.6 / 20.0| = 0.78. If the capacity is negative too, Abs still gives the
                    // same positive ratio.
                    g.DrawString((Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 1],
                                                                           _beamModel.OutputVariables._Mu_SupportUse[1, 2]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[1, 3]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[1, 4]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[1, 5])
                                            / tempMn)).ToString("F2"), font, Brushes.Black, 88, 84, right);
                    // Pass means a ratio of at most 1. The test recomputes the whole expression
                    // rather than reusing the printed value, so a change to the displayed ratio
                    // has to be made here as well.
                    if (Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 1],
                                                                  _beamModel.OutputVariables._Mu_SupportUse[1, 2]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[1, 3]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[1, 4]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[1, 5])
                                            / tempMn) <= 1)
                    {
                        // The Wingdings glyph drawn in green marks a pass, and a red X in the
                        // normal font marks a fail. Both are right-aligned 4 pixels left of the
                        // column's numbers.
                        g.DrawString("ü", fontWingding, Brushes.Green, 84, 102, right);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 84, 102, right);
                    }
                }
                else
                {
                    // Positive support moment: the largest of the five entries is compared with
                    // the positive capacity of span 1.
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos];
                    }
                    else { tempMn = findMomentCapacity(1, "+"); }
                    // For example, row 1 entries 3.4, 5.1, 4.0, 2.2 and 0 give 5.1. Against Mn
                    // 17.0 the ratio is 0.30, which passes.
                    g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 1],
                                                              _beamModel.OutputVariables._Mu_SupportUse[1, 2]),
                                                              _beamModel.OutputVariables._Mu_SupportUse[1, 3]),
                                                              _beamModel.OutputVariables._Mu_SupportUse[1, 4]),
                                                              _beamModel.OutputVariables._Mu_SupportUse[1, 5])).ToString("F1"), font, Brushes.Black, 88, 40, right);
                    g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 88, 62, right);
                    g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 1],
                                                                           _beamModel.OutputVariables._Mu_SupportUse[1, 2]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[1, 3]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[1, 4]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[1, 5])
                                            / tempMn)).ToString("F2"), font, Brushes.Black, 88, 84, right);
                    if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 1],
                                                                  _beamModel.OutputVariables._Mu_SupportUse[1, 2]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[1, 3]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[1, 4]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[1, 5])
                                            / tempMn) <= 1)
                    {
                        g.DrawString("ü", fontWingding, Brushes.Green, 84, 102, right);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 84, 102, right);
                    }
                }
                // The span 1 column: the largest value in column 1 of Mu_MaxPos, rows 1 to 5,
                // against span 1's positive capacity. The index order is the reverse of
                // _Mu_SupportUse: here the first index runs over the five entries and the second
                // is the span.
                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos];
                }
                else { tempMn = findMomentCapacity(1, "+"); }
                // For example, 10.2, 14.8, 9.9, 13.0 and 0 give 14.8. With Mn 18.5 the ratio is
                // 14.8 / 18.5 = 0.80, which passes.
                g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 1],
                                                          _beamModel.OutputVariables.Mu_MaxPos[2, 1]),
                                                          _beamModel.OutputVariables.Mu_MaxPos[3, 1]),
                                                          _beamModel.OutputVariables.Mu_MaxPos[4, 1]),
                                                          _beamModel.OutputVariables.Mu_MaxPos[5, 1])).ToString("F1"), font, Brushes.Black, 172, 40, right);
                g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 172, 62, right);
                g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 1],
                                                                       _beamModel.OutputVariables.Mu_MaxPos[2, 1]),
                                                                       _beamModel.OutputVariables.Mu_MaxPos[3, 1]),
                                                                       _beamModel.OutputVariables.Mu_MaxPos[4, 1]),
                                                                       _beamModel.OutputVariables.Mu_MaxPos[5, 1])
                                        / tempMn)).ToString("F2"), font, Brushes.Black, 172, 84, right);
                if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 1],
                                                              _beamModel.OutputVariables.Mu_MaxPos[2, 1]),
                                                              _beamModel.OutputVariables.Mu_MaxPos[3, 1]),
                                                              _beamModel.OutputVariables.Mu_MaxPos[4, 1]),
                                                              _beamModel.OutputVariables.Mu_MaxPos[5, 1])
                                        / tempMn) <= 1)
                {

                    g.DrawString("ü", fontWingding, Brushes.Green, 168, 102, right);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 168, 102, right);

                }

                // The right support of a two-support beam applies the same sign rule to row 2 of
                // _Mu_SupportUse. Both capacities come from span 1, the only span.
                if (_beamModel.OutputVariables._Mu_SupportUse[2, 1] <= 0)
                {
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxNeg];
                    }
                    else { tempMn = findMomentCapacity(1, "-"); }
                    g.DrawString((Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 1],
                                                                     _beamModel.OutputVariables._Mu_SupportUse[2, 2]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[2, 3]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[2, 4]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[2, 5])).ToString("F1"), font, Brushes.Black, 264, 40, right);
                    g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 264, 62, right);

                    g.DrawString((Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 1],
                                                                              _beamModel.OutputVariables._Mu_SupportUse[2, 2]),
                                                                              _beamModel.OutputVariables._Mu_SupportUse[2, 3]),
                                                                              _beamModel.OutputVariables._Mu_SupportUse[2, 4]),
                                                                              _beamModel.OutputVariables._Mu_SupportUse[2, 5])
                                            / tempMn)).ToString("F2"), font, Brushes.Black, 264, 84, right);
                    if (Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 1],
                                                                     _beamModel.OutputVariables._Mu_SupportUse[2, 2]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[2, 3]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[2, 4]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[2, 5])
                                            / tempMn) <= 1)
                    {
                        g.DrawString("ü", fontWingding, Brushes.Green, 260, 102, right);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 260, 102, right);
                    }

                }
                else
                {
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos];
                    }
                    else { tempMn = findMomentCapacity(1, "+"); }
                    // The largest of row 2 is shown at x 264, the right-hand column of the
                    // two-support table.
                    g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[2, 1],
                                                                     _beamModel.OutputVariables._Mu_SupportUse[2, 2]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[2, 3]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[2, 4]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[2, 5])).ToString("F1"), font, Brushes.Black, 264, 40, right);
                    // In this positive branch, the capacity comes from tempMn, as in the other columns.
                    g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 264, 62, right);
                    g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[2, 1],
                                                                                          _beamModel.OutputVariables._Mu_SupportUse[2, 2]),
                                                                                          _beamModel.OutputVariables._Mu_SupportUse[2, 3]),
                                                                                          _beamModel.OutputVariables._Mu_SupportUse[2, 4]),
                                                                                          _beamModel.OutputVariables._Mu_SupportUse[2, 5])
                                            / tempMn)).ToString("F2"), font, Brushes.Black, 264, 84, right);
                    if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[2, 1],
                                                                                  _beamModel.OutputVariables._Mu_SupportUse[2, 2]),
                                                                                  _beamModel.OutputVariables._Mu_SupportUse[2, 3]),
                                                                                  _beamModel.OutputVariables._Mu_SupportUse[2, 4]),
                                                                                  _beamModel.OutputVariables._Mu_SupportUse[2, 5])
                                            / tempMn) <= 1)
                    {
                        g.DrawString("ü", fontWingding, Brushes.Green, 260, 102, right);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 260, 102, right);
                    }
                }

                // Unit captions go once, to the right of the last column, on the Mu and Mn rows
                // only; the ratio row has no unit.
                g.DrawString(_beamModel.UnitsVariables.K_ft, font, Brushes.Black, 276, 40);
                g.DrawString(_beamModel.UnitsVariables.K_ft, font, Brushes.Black, 276, 62);

            }
            else
            {
                // Three or more supports. This branch fills support 1 (x 88), span 1 (x 128) and
                // support 2 (x 172). Each later block adds span k and support k + 1 when
                // NumberOfSupports is greater than k.
                if (_beamModel.OutputVariables._Mu_SupportUse[1, 1] <= 0)
                {
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxNeg];
                    }
                    else { tempMn = findMomentCapacity(1, "-"); }
                    // Same sign-dependent cell as in the two-support layout, at the same x 88,
                    // since support 1 does not move.
                    g.DrawString((Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 1],
                                                              _beamModel.OutputVariables._Mu_SupportUse[1, 2]),
                                                              _beamModel.OutputVariables._Mu_SupportUse[1, 3]),
                                                              _beamModel.OutputVariables._Mu_SupportUse[1, 4]),
                                                              _beamModel.OutputVariables._Mu_SupportUse[1, 5])).ToString("F1"), font, Brushes.Black, 88, 40, right);
                    g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 88, 62, right);
                    g.DrawString((Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 1],
                                                                           _beamModel.OutputVariables._Mu_SupportUse[1, 2]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[1, 3]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[1, 4]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[1, 5])
                                            / tempMn)).ToString("F2"), font, Brushes.Black, 88, 84, right);
                    if (Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[1, 1],
                                                                  _beamModel.OutputVariables._Mu_SupportUse[1, 2]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[1, 3]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[1, 4]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[1, 5])
                                            / tempMn) <= 1)
                    {
                        g.DrawString("ü", fontWingding, Brushes.Green, 84, 102, right);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 84, 102, right);
                    }
                }
                else
                {
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos];
                    }
                    else { tempMn = findMomentCapacity(1, "+"); }
                    // Positive case for support 1, against span 1's positive capacity.
                    g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 1],
                                                              _beamModel.OutputVariables._Mu_SupportUse[1, 2]),
                                                              _beamModel.OutputVariables._Mu_SupportUse[1, 3]),
                                                              _beamModel.OutputVariables._Mu_SupportUse[1, 4]),
                                                              _beamModel.OutputVariables._Mu_SupportUse[1, 5])).ToString("F1"), font, Brushes.Black, 88, 40, right);
                    g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 88, 62, right);
                    g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 1],
                                                                           _beamModel.OutputVariables._Mu_SupportUse[1, 2]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[1, 3]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[1, 4]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[1, 5])
                                            / tempMn)).ToString("F2"), font, Brushes.Black, 88, 84, right);
                    if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[1, 1],
                                                                  _beamModel.OutputVariables._Mu_SupportUse[1, 2]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[1, 3]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[1, 4]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[1, 5])
                                            / tempMn) <= 1)
                    {
                        g.DrawString("ü", fontWingding, Brushes.Green, 84, 102, right);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 84, 102, right);
                    }
                }

                // Span 1 moves in to x 128, because support 2 now sits at x 172 rather than
                // closing the table.
                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos];
                }
                else { tempMn = findMomentCapacity(1, "+"); }
                // The largest of Mu_MaxPos[1..5, 1]. For example, 8.0, 11.5, 9.2, 7.7 and 0 give
                // 11.5; with Mn 12.0 the ratio is 0.96, still a pass.
                g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 1],
                                                          _beamModel.OutputVariables.Mu_MaxPos[2, 1]),
                                                          _beamModel.OutputVariables.Mu_MaxPos[3, 1]),
                                                          _beamModel.OutputVariables.Mu_MaxPos[4, 1]),
                                                          _beamModel.OutputVariables.Mu_MaxPos[5, 1])).ToString("F1"), font, Brushes.Black, 128, 40, right);
                g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 128, 62, right);
                g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 1],
                                                                       _beamModel.OutputVariables.Mu_MaxPos[2, 1]),
                                                                       _beamModel.OutputVariables.Mu_MaxPos[3, 1]),
                                                                       _beamModel.OutputVariables.Mu_MaxPos[4, 1]),
                                                                       _beamModel.OutputVariables.Mu_MaxPos[5, 1])
                                        / tempMn)).ToString("F2"), font, Brushes.Black, 128, 84, right);
                if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 1],
                                                              _beamModel.OutputVariables.Mu_MaxPos[2, 1]),
                                                              _beamModel.OutputVariables.Mu_MaxPos[3, 1]),
                                                              _beamModel.OutputVariables.Mu_MaxPos[4, 1]),
                                                              _beamModel.OutputVariables.Mu_MaxPos[5, 1])
                                        / tempMn) <= 1)
                {
                    g.DrawString("ü", fontWingding, Brushes.Green, 124, 102, right);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 124, 102, right);

                }

                // Support 2 of a multi-span beam is always reported as negative: the smallest of
                // row 2 against span 1's negative capacity. Unlike the other support cells, it
                // does not test _Mu_SupportUse[2, 1] first, so a positive support moment here
                // still shows the smallest entry.
                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxNeg];
                }
                else { tempMn = findMomentCapacity(1, "-"); }
                // For example, row 2 entries -20.4, -18.1, -22.7, -5.0 and -19.9 give -22.7.
                // Against Mn -25.0 the ratio is 0.908, printed as 0.91.
                g.DrawString((Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 1],
                                                                 _beamModel.OutputVariables._Mu_SupportUse[2, 2]),
                                                                 _beamModel.OutputVariables._Mu_SupportUse[2, 3]),
                                                                 _beamModel.OutputVariables._Mu_SupportUse[2, 4]),
                                                                 _beamModel.OutputVariables._Mu_SupportUse[2, 5])).ToString("F1"), font, Brushes.Black, 172, 40, right);
                g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 172, 62, right);
                g.DrawString((Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 1],
                                                                          _beamModel.OutputVariables._Mu_SupportUse[2, 2]),
                                                                          _beamModel.OutputVariables._Mu_SupportUse[2, 3]),
                                                                          _beamModel.OutputVariables._Mu_SupportUse[2, 4]),
                                                                          _beamModel.OutputVariables._Mu_SupportUse[2, 5])
                                        / tempMn)).ToString("F2"), font, Brushes.Black, 172, 84, right);
                if (Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[2, 1],
                                                              _beamModel.OutputVariables._Mu_SupportUse[2, 2]),
                                                              _beamModel.OutputVariables._Mu_SupportUse[2, 3]),
                                                              _beamModel.OutputVariables._Mu_SupportUse[2, 4]),
                                                              _beamModel.OutputVariables._Mu_SupportUse[2, 5])
                                        / tempMn) <= 1)
                {
                    g.DrawString("ü", fontWingding, Brushes.Green, 168, 102, right);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 168, 102, right);
                }
            }

            // Span 2 and support 3 are added when there are at least 3 supports. Support 3 takes
            // its capacities from span 2.
            if (_beamModel.Geometry.NumberOfSupports > 2)
            {
                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos];
                }
                else { tempMn = findMomentCapacity(2, "+"); }
                // The largest of Mu_MaxPos rows 1 to 5 in column 2, right-aligned at x 218 between
                // supports 2 and 3.
                g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 2],
                                                          _beamModel.OutputVariables.Mu_MaxPos[2, 2]),
                                                          _beamModel.OutputVariables.Mu_MaxPos[3, 2]),
                                                          _beamModel.OutputVariables.Mu_MaxPos[4, 2]),
                                                          _beamModel.OutputVariables.Mu_MaxPos[5, 2])).ToString("F1"), font, Brushes.Black, 218, 40, right);
                g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 218, 62, right);
                g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 2],
                                                                       _beamModel.OutputVariables.Mu_MaxPos[2, 2]),
                                                                       _beamModel.OutputVariables.Mu_MaxPos[3, 2]),
                                                                       _beamModel.OutputVariables.Mu_MaxPos[4, 2]),
                                                                       _beamModel.OutputVariables.Mu_MaxPos[5, 2])
                                        / tempMn)).ToString("F2"), font, Brushes.Black, 218, 84, right);
                if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 2],
                                                              _beamModel.OutputVariables.Mu_MaxPos[2, 2]),
                                                              _beamModel.OutputVariables.Mu_MaxPos[3, 2]),
                                                              _beamModel.OutputVariables.Mu_MaxPos[4, 2]),
                                                              _beamModel.OutputVariables.Mu_MaxPos[5, 2])
                                        / tempMn) <= 1)
                {
                    g.DrawString("ü", fontWingding, Brushes.Green, 214, 102, right);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 214, 102, right);

                }

                // Support 3 uses the same sign rule as support 1, applied to row 3 of
                // _Mu_SupportUse, at x 264.
                if (_beamModel.OutputVariables._Mu_SupportUse[3, 1] <= 0)
                {
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxNeg];
                    }
                    else { tempMn = findMomentCapacity(2, "-"); }
                    g.DrawString((Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[3, 1],
                                                                     _beamModel.OutputVariables._Mu_SupportUse[3, 2]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[3, 3]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[3, 4]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[3, 5])).ToString("F1"), font, Brushes.Black, 264, 40, right);
                    g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 264, 62, right);
                    g.DrawString((Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[3, 1],
                                                                              _beamModel.OutputVariables._Mu_SupportUse[3, 2]),
                                                                              _beamModel.OutputVariables._Mu_SupportUse[3, 3]),
                                                                              _beamModel.OutputVariables._Mu_SupportUse[3, 4]),
                                                                              _beamModel.OutputVariables._Mu_SupportUse[3, 5])
                                        / tempMn)).ToString("F2"), font, Brushes.Black, 264, 84, right);
                    if (Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[3, 1],
                                                                  _beamModel.OutputVariables._Mu_SupportUse[3, 2]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[3, 3]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[3, 4]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[3, 5])
                                        / tempMn) <= 1)
                    {
                        g.DrawString("ü", fontWingding, Brushes.Green, 260, 102, right);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 260, 102, right);
                    }

                }
                else
                {
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos];
                    }
                    else { tempMn = findMomentCapacity(2, "+"); }
                    g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[3, 1],
                                                                     _beamModel.OutputVariables._Mu_SupportUse[3, 2]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[3, 3]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[3, 4]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[3, 5])).ToString("F1"), font, Brushes.Black, 264, 40, right);
                    g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 264, 62, right);
                    g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[3, 1],
                                                                           _beamModel.OutputVariables._Mu_SupportUse[3, 2]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[3, 3]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[3, 4]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[3, 5])
                                        / tempMn)).ToString("F2"), font, Brushes.Black, 264, 84, right);
                    if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[3, 1],
                                                                  _beamModel.OutputVariables._Mu_SupportUse[3, 2]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[3, 3]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[3, 4]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[3, 5])
                                        / tempMn) <= 1)
                    {
                        g.DrawString("ü", fontWingding, Brushes.Green, 260, 102, right);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 260, 102, right);
                    }
                }

                // With exactly 3 supports, support 3 is the last column. The kip-foot captions go
                // to its right at x 276, the same place as in the two-support layout.
                if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    g.DrawString(_beamModel.UnitsVariables.K_ft, font, Brushes.Black, 276, 40);
                    g.DrawString(_beamModel.UnitsVariables.K_ft, font, Brushes.Black, 276, 62);
                }
            }
            // Span 3 (x 310) and support 4 (x 356) for 4 or more supports. Both take their
            // capacities from span 3.
            if (_beamModel.Geometry.NumberOfSupports > 3)
            {
                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos];
                }
                else { tempMn = findMomentCapacity(3, "+"); }
                // The largest of Mu_MaxPos[1..5, 3]. Its pass mark sits at x 306, 4 pixels left of
                // the number's right edge.
                g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 3],
                                                          _beamModel.OutputVariables.Mu_MaxPos[2, 3]),
                                                          _beamModel.OutputVariables.Mu_MaxPos[3, 3]),
                                                          _beamModel.OutputVariables.Mu_MaxPos[4, 3]),
                                                          _beamModel.OutputVariables.Mu_MaxPos[5, 3])).ToString("F1"), font, Brushes.Black, 310, 40, right);
                g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 310, 62, right);
                g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 3],
                                                                       _beamModel.OutputVariables.Mu_MaxPos[2, 3]),
                                                                       _beamModel.OutputVariables.Mu_MaxPos[3, 3]),
                                                                       _beamModel.OutputVariables.Mu_MaxPos[4, 3]),
                                                                       _beamModel.OutputVariables.Mu_MaxPos[5, 3])
                                        / tempMn)).ToString("F2"), font, Brushes.Black, 310, 84, right);
                if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 3],
                                                              _beamModel.OutputVariables.Mu_MaxPos[2, 3]),
                                                              _beamModel.OutputVariables.Mu_MaxPos[3, 3]),
                                                              _beamModel.OutputVariables.Mu_MaxPos[4, 3]),
                                                              _beamModel.OutputVariables.Mu_MaxPos[5, 3])
                                        / tempMn) <= 1)
                {
                    g.DrawString("ü", fontWingding, Brushes.Green, 306, 102, right);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 306, 102, right);
                }

                // Row 4 of _Mu_SupportUse, with the sign set by its first entry.
                if (_beamModel.OutputVariables._Mu_SupportUse[4, 1] <= 0)
                {
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxNeg];
                    }
                    else { tempMn = findMomentCapacity(3, "-"); }
                    g.DrawString((Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[4, 1],
                                                                     _beamModel.OutputVariables._Mu_SupportUse[4, 2]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[4, 3]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[4, 4]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[4, 5])).ToString("F1"), font, Brushes.Black, 356, 40, right);
                    g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 356, 62, right);
                    g.DrawString((Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[4, 1],
                                                                              _beamModel.OutputVariables._Mu_SupportUse[4, 2]),
                                                                              _beamModel.OutputVariables._Mu_SupportUse[4, 3]),
                                                                              _beamModel.OutputVariables._Mu_SupportUse[4, 4]),
                                                                              _beamModel.OutputVariables._Mu_SupportUse[4, 5])
                                        / tempMn)).ToString("F2"), font, Brushes.Black, 356, 84, right);
                    if (Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[4, 1],
                                                                  _beamModel.OutputVariables._Mu_SupportUse[4, 2]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[4, 3]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[4, 4]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[4, 5])
                                        / tempMn) <= 1)
                    {
                        g.DrawString("ü", fontWingding, Brushes.Green, 352, 102, right);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 352, 102, right);
                    }

                }
                else
                {
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos];
                    }
                    else { tempMn = findMomentCapacity(3, "+"); }
                    g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[4, 1],
                                                                     _beamModel.OutputVariables._Mu_SupportUse[4, 2]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[4, 3]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[4, 4]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[4, 5])).ToString("F1"), font, Brushes.Black, 356, 40, right);
                    g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 356, 62, right);
                    g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[4, 1],
                                                                           _beamModel.OutputVariables._Mu_SupportUse[4, 2]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[4, 3]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[4, 4]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[4, 5])
                                        / tempMn)).ToString("F2"), font, Brushes.Black, 356, 84, right);
                    if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[4, 1],
                                                                  _beamModel.OutputVariables._Mu_SupportUse[4, 2]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[4, 3]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[4, 4]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[4, 5])
                                        / tempMn) <= 1)
                    {
                        g.DrawString("ü", fontWingding, Brushes.Green, 352, 102, right);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 352, 102, right);
                    }

                }

                // The captions at x 368 close a four-support table; with more supports, a later
                // block draws them further right.
                if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    g.DrawString(_beamModel.UnitsVariables.K_ft, font, Brushes.Black, 368, 40);
                    g.DrawString(_beamModel.UnitsVariables.K_ft, font, Brushes.Black, 368, 62);
                }

            }
            // Span 4 (x 402) and support 5 (x 448) for 5 or more supports, with capacities from
            // span 4.
            if (_beamModel.Geometry.NumberOfSupports > 4)
            {
                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos];
                }
                else { tempMn = findMomentCapacity(4, "+"); }
                // The largest of Mu_MaxPos column 4, against span 4's positive capacity.
                g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 4],
                                                          _beamModel.OutputVariables.Mu_MaxPos[2, 4]),
                                                          _beamModel.OutputVariables.Mu_MaxPos[3, 4]),
                                                          _beamModel.OutputVariables.Mu_MaxPos[4, 4]),
                                                          _beamModel.OutputVariables.Mu_MaxPos[5, 4])).ToString("F1"), font, Brushes.Black, 402, 40, right);
                g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 402, 62, right);
                g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 4],
                                                                       _beamModel.OutputVariables.Mu_MaxPos[2, 4]),
                                                                       _beamModel.OutputVariables.Mu_MaxPos[3, 4]),
                                                                       _beamModel.OutputVariables.Mu_MaxPos[4, 4]),
                                                                       _beamModel.OutputVariables.Mu_MaxPos[5, 4])
                                        / tempMn)).ToString("F2"), font, Brushes.Black, 402, 84, right);
                if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 4],
                                                              _beamModel.OutputVariables.Mu_MaxPos[2, 4]),
                                                              _beamModel.OutputVariables.Mu_MaxPos[3, 4]),
                                                              _beamModel.OutputVariables.Mu_MaxPos[4, 4]),
                                                              _beamModel.OutputVariables.Mu_MaxPos[5, 4])
                                        / tempMn) <= 1)
                {
                    g.DrawString("ü", fontWingding, Brushes.Green, 398, 102, right);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 398, 102, right);

                }

                // Row 5 of _Mu_SupportUse, with the same sign rule.
                if (_beamModel.OutputVariables._Mu_SupportUse[5, 1] <= 0)
                {
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxNeg];
                    }
                    else { tempMn = findMomentCapacity(4, "-"); }
                    g.DrawString((Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[5, 1],
                                                                     _beamModel.OutputVariables._Mu_SupportUse[5, 2]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[5, 3]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[5, 4]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[5, 5])).ToString("F1"), font, Brushes.Black, 448, 40, right);
                    g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 448, 62, right);
                    g.DrawString((Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[5, 1],
                                                                              _beamModel.OutputVariables._Mu_SupportUse[5, 2]),
                                                                              _beamModel.OutputVariables._Mu_SupportUse[5, 3]),
                                                                              _beamModel.OutputVariables._Mu_SupportUse[5, 4]),
                                                                              _beamModel.OutputVariables._Mu_SupportUse[5, 5])
                                        / tempMn)).ToString("F2"), font, Brushes.Black, 448, 84, right);
                    if (Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[5, 1],
                                                                  _beamModel.OutputVariables._Mu_SupportUse[5, 2]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[5, 3]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[5, 4]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[5, 5])
                                        / tempMn) <= 1)
                    {
                        g.DrawString("ü", fontWingding, Brushes.Green, 444, 102, right);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 444, 102, right);
                    }

                }
                else
                {
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos];
                    }
                    else { tempMn = findMomentCapacity(4, "+"); }
                    g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[5, 1],
                                                                     _beamModel.OutputVariables._Mu_SupportUse[5, 2]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[5, 3]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[5, 4]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[5, 5])).ToString("F1"), font, Brushes.Black, 448, 40, right);
                    g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 448, 62, right);
                    g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[5, 1],
                                                                           _beamModel.OutputVariables._Mu_SupportUse[5, 2]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[5, 3]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[5, 4]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[5, 5])
                                        / tempMn)).ToString("F2"), font, Brushes.Black, 448, 84, right);
                    if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[5, 1],
                                                                  _beamModel.OutputVariables._Mu_SupportUse[5, 2]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[5, 3]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[5, 4]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[5, 5])
                                        / tempMn) <= 1)
                    {
                        g.DrawString("ü", fontWingding, Brushes.Green, 444, 102, right);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 444, 102, right);
                    }

                }
                // A five-support table ends at support 5, so the captions go at x 460.
                if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    g.DrawString(_beamModel.UnitsVariables.K_ft, font, Brushes.Black, 460, 40);
                    g.DrawString(_beamModel.UnitsVariables.K_ft, font, Brushes.Black, 460, 62);
                }
            }
            // Span 5 (x 494) and support 6 (x 540) make the widest layout, with capacities from
            // span 5.
            if (_beamModel.Geometry.NumberOfSupports > 5)
            {
                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos];
                }
                else { tempMn = findMomentCapacity(5, "+"); }
                // The largest of Mu_MaxPos column 5, the last span column the table reads.
                g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 5],
                                                          _beamModel.OutputVariables.Mu_MaxPos[2, 5]),
                                                          _beamModel.OutputVariables.Mu_MaxPos[3, 5]),
                                                          _beamModel.OutputVariables.Mu_MaxPos[4, 5]),
                                                          _beamModel.OutputVariables.Mu_MaxPos[5, 5])).ToString("F1"), font, Brushes.Black, 494, 40, right);
                g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 494, 62, right);
                g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 5],
                                                                       _beamModel.OutputVariables.Mu_MaxPos[2, 5]),
                                                                       _beamModel.OutputVariables.Mu_MaxPos[3, 5]),
                                                                       _beamModel.OutputVariables.Mu_MaxPos[4, 5]),
                                                                       _beamModel.OutputVariables.Mu_MaxPos[5, 5])
                                        / tempMn)).ToString("F2"), font, Brushes.Black, 494, 84, right);
                if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Mu_MaxPos[1, 5],
                                                              _beamModel.OutputVariables.Mu_MaxPos[2, 5]),
                                                              _beamModel.OutputVariables.Mu_MaxPos[3, 5]),
                                                              _beamModel.OutputVariables.Mu_MaxPos[4, 5]),
                                                              _beamModel.OutputVariables.Mu_MaxPos[5, 5])
                                        / tempMn) <= 1)
                {
                    g.DrawString("ü", fontWingding, Brushes.Green, 490, 102, right);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 490, 102, right);

                }

                // Row 6 of _Mu_SupportUse is the last support row the table reads.
                if (_beamModel.OutputVariables._Mu_SupportUse[6, 1] <= 0)
                {
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxNeg];
                    }
                    else { tempMn = findMomentCapacity(5, "-"); }
                    g.DrawString((Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[6, 1],
                                                                     _beamModel.OutputVariables._Mu_SupportUse[6, 2]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[6, 3]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[6, 4]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[6, 5])).ToString("F1"), font, Brushes.Black, 540, 40, right);
                    g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 540, 62, right);
                    g.DrawString((Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[6, 1],
                                                                              _beamModel.OutputVariables._Mu_SupportUse[6, 2]),
                                                                              _beamModel.OutputVariables._Mu_SupportUse[6, 3]),
                                                                              _beamModel.OutputVariables._Mu_SupportUse[6, 4]),
                                                                              _beamModel.OutputVariables._Mu_SupportUse[6, 5])
                                        / tempMn)).ToString("F2"), font, Brushes.Black, 540, 84, right);
                    if (Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Mu_SupportUse[6, 1],
                                                                  _beamModel.OutputVariables._Mu_SupportUse[6, 2]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[6, 3]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[6, 4]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[6, 5])
                                        / tempMn) <= 1)
                    {
                        g.DrawString("ü", fontWingding, Brushes.Green, 536, 102, right);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 536, 102, right);
                    }

                }
                else
                {
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempMn = _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos];
                    }
                    else { tempMn = findMomentCapacity(5, "+"); }
                    g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[6, 1],
                                                                     _beamModel.OutputVariables._Mu_SupportUse[6, 2]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[6, 3]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[6, 4]),
                                                                     _beamModel.OutputVariables._Mu_SupportUse[6, 5])).ToString("F1"), font, Brushes.Black, 540, 40, right);
                    g.DrawString(tempMn.ToString("F1"), font, Brushes.Black, 540, 62, right);
                    g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[6, 1],
                                                                           _beamModel.OutputVariables._Mu_SupportUse[6, 2]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[6, 3]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[6, 4]),
                                                                           _beamModel.OutputVariables._Mu_SupportUse[6, 5])
                                        / tempMn)).ToString("F2"), font, Brushes.Black, 540, 84, right);
                    if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Mu_SupportUse[6, 1],
                                                                  _beamModel.OutputVariables._Mu_SupportUse[6, 2]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[6, 3]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[6, 4]),
                                                                  _beamModel.OutputVariables._Mu_SupportUse[6, 5])
                                        / tempMn) <= 1)
                    {
                        g.DrawString("ü", fontWingding, Brushes.Green, 536, 102, right);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 536, 102, right);
                    }

                }
                // There is no count test here: this block runs only above 5 supports, and support
                // 6 is the last column, so the captions go at x 552.
                g.DrawString(_beamModel.UnitsVariables.K_ft, font, Brushes.Black, 552, 40);
                g.DrawString(_beamModel.UnitsVariables.K_ft, font, Brushes.Black, 552, 62);
            }

            // Reset and move down to y 283 for the shear table. The centring offsets below are the
            // same as for the bending table, so both tables share a left edge for a given support
            // count.
            g.ResetTransform();
            g.TranslateTransform(60, 283);
            if (_beamModel.Geometry.NumberOfSupports == 6) { g.TranslateTransform(0, 0); }
            else if (_beamModel.Geometry.NumberOfSupports < 4) { g.TranslateTransform(110, 0); }
            else if (_beamModel.Geometry.NumberOfSupports == 4) { g.TranslateTransform(60, 0); }
            else if (_beamModel.Geometry.NumberOfSupports == 5) { g.TranslateTransform(20, 0); }

            // The grey rule lengths match those of the bending table.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                g.DrawLine(Pens.LightGray, new Point(20, 37), new Point(260, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                g.DrawLine(Pens.LightGray, new Point(20, 37), new Point(354, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                g.DrawLine(Pens.LightGray, new Point(20, 37), new Point(448, 37));

            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                g.DrawLine(Pens.LightGray, new Point(20, 37), new Point(542, 37));
            }

            // When LeftCantExists is exactly "y", a column at x 60 comes before span 1, and the
            // row captions move 10 pixels left to x -2. Otherwise they sit at x 8.
            if (_beamModel.Geometry.LeftCantExists == "y")
            {
                g.DrawString(" Vu", font, Brushes.DarkRed, -2, 40);
                g.DrawString(" Vn", font, Brushes.DarkRed, -2, 62);
                g.DrawString("Ratio", font, Brushes.DarkRed, -2, 84);
            }
            else
            {
                g.DrawString(" Vu", font, Brushes.DarkRed, 8, 40);
                g.DrawString(" Vn", font, Brushes.DarkRed, 8, 62);
                g.DrawString("Ratio", font, Brushes.DarkRed, 8, 84);
            }

            // Same rotate-and-restore sequence as the BENDING caption: the rotation has to be
            // undone before the translation.
            g.TranslateTransform(-25, 70);
            g.RotateTransform(-90);
            g.DrawString("SHEAR", fontBold, Brushes.Green, 0, 0, center);
            g.RotateTransform(90);
            g.TranslateTransform(25, -70);

            // Shear cells differ from bending cells: each span gets two. The largest value of the
            // _Vu entries at first index 60 is left-aligned at the span's left, and the smallest
            // of those at index 61 is right-aligned at its right. The third index is the span,
            // with 6 for the left cantilever and 7 for the right.
            if (_beamModel.Geometry.NumberOfSupports == 2)
            {
                // The left cantilever shows only the smallest _Vu[61, 1..5, 6] value,
                // right-aligned at x 60 with its mark at x 56.
                if (_beamModel.Geometry.LeftCantExists == "y")
                {

                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        // Composite beams use StrengthShearForce at J_MmaxPos as the capacity of
                        // every shear cell, cantilevers included.
                        tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                    }
                    else { tempVn = findShearCapacity(6, "+"); }
                    // The nested Math.Min over the five entries: for example, -3.2, -4.7, -1.0,
                    // -4.1 and 0 give -4.7.
                    g.DrawString((Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 6],
                                                                     _beamModel.OutputVariables._Vu[61, 2, 6]),
                                                                     _beamModel.OutputVariables._Vu[61, 3, 6]),
                                                                     _beamModel.OutputVariables._Vu[61, 4, 6]),
                                                                     _beamModel.OutputVariables._Vu[61, 5, 6])).ToString("F1"), font, Brushes.Black, 60, 40, right);
                    g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 60, 62, right);
                    // Abs lets a negative shear demand be rated against a positive capacity. With
                    // Vn 6.0 the example gives |-4.7 / 6.0| = 0.78.
                    g.DrawString((Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 6],
                                                                              _beamModel.OutputVariables._Vu[61, 2, 6]),
                                                                              _beamModel.OutputVariables._Vu[61, 3, 6]),
                                                                              _beamModel.OutputVariables._Vu[61, 4, 6]),
                                                                              _beamModel.OutputVariables._Vu[61, 5, 6])
                                            / tempVn)).ToString("F2"), font, Brushes.Black, 60, 84, right);
                    if (Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 6],
                                                                  _beamModel.OutputVariables._Vu[61, 2, 6]),
                                                                  _beamModel.OutputVariables._Vu[61, 3, 6]),
                                                                  _beamModel.OutputVariables._Vu[61, 4, 6]),
                                                                  _beamModel.OutputVariables._Vu[61, 5, 6])
                                            / tempVn) <= 1)
                    {

                        g.DrawString("ü", fontWingding, Brushes.Green, 56, 102, right);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 56, 102, right);

                    }

                }

                // Span 1 start cell: the largest of _Vu[60, 1..5, 1] against span 1's shear
                // capacity.
                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                }
                else { tempVn = findShearCapacity(1, "+"); }
                // These calls pass no StringFormat, so x 80 is the left edge of the text, and the
                // value grows rightwards into the span.
                g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 1],
                                                               _beamModel.OutputVariables._Vu[60, 2, 1]),
                                                               _beamModel.OutputVariables._Vu[60, 3, 1]),
                                                               _beamModel.OutputVariables._Vu[60, 4, 1]),
                                                               _beamModel.OutputVariables._Vu[60, 5, 1])).ToString("F1"), font, Brushes.Black, 80, 40);
                g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 80, 62);
                g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 1],
                                                                       _beamModel.OutputVariables._Vu[60, 2, 1]),
                                                                       _beamModel.OutputVariables._Vu[60, 3, 1]),
                                                                       _beamModel.OutputVariables._Vu[60, 4, 1]),
                                                                       _beamModel.OutputVariables._Vu[60, 5, 1])
                                        / tempVn)).ToString("F2"), font, Brushes.Black, 80, 84);
                // Left-aligned cells start their mark 6 pixels right of the number's left edge (x
                // 86). Right-aligned cells end it 4 pixels left of the number's right edge.
                if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 1],
                                                              _beamModel.OutputVariables._Vu[60, 2, 1]),
                                                              _beamModel.OutputVariables._Vu[60, 3, 1]),
                                                              _beamModel.OutputVariables._Vu[60, 4, 1]),
                                                              _beamModel.OutputVariables._Vu[60, 5, 1])
                                        / tempVn) <= 1)
                {

                    g.DrawString("ü", fontWingding, Brushes.Green, 86, 102);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 86, 102);

                }

                // Span 1 end cell. The capacity is fetched again with the same arguments, so both
                // cells of a span show one Vn.
                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                }
                else { tempVn = findShearCapacity(1, "+"); }
                // In the two-support layout the end cell closes at x 247, the right edge of the
                // span-1 area of the table.
                g.DrawString((Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 1],
                                                                 _beamModel.OutputVariables._Vu[61, 2, 1]),
                                                                 _beamModel.OutputVariables._Vu[61, 3, 1]),
                                                                 _beamModel.OutputVariables._Vu[61, 4, 1]),
                                                                 _beamModel.OutputVariables._Vu[61, 5, 1])).ToString("F1"), font, Brushes.Black, 247, 40, right);
                g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 247, 62, right);
                g.DrawString((Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 1],
                                                                          _beamModel.OutputVariables._Vu[61, 2, 1]),
                                                                          _beamModel.OutputVariables._Vu[61, 3, 1]),
                                                                          _beamModel.OutputVariables._Vu[61, 4, 1]),
                                                                          _beamModel.OutputVariables._Vu[61, 5, 1])
                                        / tempVn)).ToString("F2"), font, Brushes.Black, 247, 84, right);
                // For example, a smallest value of -5.5 against Vn 5.0 gives 1.10, which fails
                // with a red X.
                if (Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 1],
                                                              _beamModel.OutputVariables._Vu[61, 2, 1]),
                                                              _beamModel.OutputVariables._Vu[61, 3, 1]),
                                                              _beamModel.OutputVariables._Vu[61, 4, 1]),
                                                              _beamModel.OutputVariables._Vu[61, 5, 1])
                                        / tempVn) <= 1)
                {
                    g.DrawString("ü", fontWingding, Brushes.Green, 243, 102, right);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 243, 102, right);

                }

                // The kip captions follow span 1 only when RightCantExists is exactly "n"; with
                // "y", the cantilever block draws them after its own cell. Any other value leaves
                // the table without captions.
                if (_beamModel.Geometry.RightCantExists == "n")
                {
                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 259, 40);
                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 259, 62);
                }
            }
            else
            {
                // Three or more supports: the left cantilever and span 1 cells as above, except
                // that span 1's end cell moves in to x 157 to make room for span 2.
                if (_beamModel.Geometry.LeftCantExists == "y")
                {

                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                    }
                    else { tempVn = findShearCapacity(6, "+"); }
                    g.DrawString((Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 6],
                                                                     _beamModel.OutputVariables._Vu[61, 2, 6]),
                                                                     _beamModel.OutputVariables._Vu[61, 3, 6]),
                                                                     _beamModel.OutputVariables._Vu[61, 4, 6]),
                                                                     _beamModel.OutputVariables._Vu[61, 5, 6])).ToString("F1"), font, Brushes.Black, 60, 40, right);
                    g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 60, 62, right);
                    g.DrawString((Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 6],
                                                                              _beamModel.OutputVariables._Vu[61, 2, 6]),
                                                                              _beamModel.OutputVariables._Vu[61, 3, 6]),
                                                                              _beamModel.OutputVariables._Vu[61, 4, 6]),
                                                                              _beamModel.OutputVariables._Vu[61, 5, 6])
                                   / tempVn)).ToString("F2"), font, Brushes.Black, 60, 84, right);

                    if (Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 6],
                                                                  _beamModel.OutputVariables._Vu[61, 2, 6]),
                                                                  _beamModel.OutputVariables._Vu[61, 3, 6]),
                                                                  _beamModel.OutputVariables._Vu[61, 4, 6]),
                                                                  _beamModel.OutputVariables._Vu[61, 5, 6])
                                   / tempVn) <= 1)
                    {
                        g.DrawString("ü", fontWingding, Brushes.Green, 56, 102, right);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 56, 102, right);

                    }

                }

                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                }
                else { tempVn = findShearCapacity(1, "+"); }
                // Span 1 start cell at x 80, the same as in the two-support layout.
                g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 1],
                                                               _beamModel.OutputVariables._Vu[60, 2, 1]),
                                                               _beamModel.OutputVariables._Vu[60, 3, 1]),
                                                               _beamModel.OutputVariables._Vu[60, 4, 1]),
                                                               _beamModel.OutputVariables._Vu[60, 5, 1])).ToString("F1"), font, Brushes.Black, 80, 40);
                g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 80, 62);
                g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 1],
                                                                      _beamModel.OutputVariables._Vu[60, 2, 1]),
                                                                      _beamModel.OutputVariables._Vu[60, 3, 1]),
                                                                      _beamModel.OutputVariables._Vu[60, 4, 1]),
                                                                      _beamModel.OutputVariables._Vu[60, 5, 1])
                                        / tempVn)).ToString("F2"), font, Brushes.Black, 80, 84);
                if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 1],
                                                             _beamModel.OutputVariables._Vu[60, 2, 1]),
                                                             _beamModel.OutputVariables._Vu[60, 3, 1]),
                                                             _beamModel.OutputVariables._Vu[60, 4, 1]),
                                                             _beamModel.OutputVariables._Vu[60, 5, 1])
                                        / tempVn) <= 1)
                {

                    g.DrawString("ü", fontWingding, Brushes.Green, 86, 102);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 86, 102);

                }

                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                }
                else { tempVn = findShearCapacity(1, "+"); }
                // The span 1 end cell closes at x 157, with its mark at x 153.
                g.DrawString((Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 1],
                                                                 _beamModel.OutputVariables._Vu[61, 2, 1]),
                                                                 _beamModel.OutputVariables._Vu[61, 3, 1]),
                                                                 _beamModel.OutputVariables._Vu[61, 4, 1]),
                                                                 _beamModel.OutputVariables._Vu[61, 5, 1])).ToString("F1"), font, Brushes.Black, 157, 40, right);
                g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 157, 62, right);
                g.DrawString((Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 1],
                                                                          _beamModel.OutputVariables._Vu[61, 2, 1]),
                                                                          _beamModel.OutputVariables._Vu[61, 3, 1]),
                                                                          _beamModel.OutputVariables._Vu[61, 4, 1]),
                                                                          _beamModel.OutputVariables._Vu[61, 5, 1])
                                        / tempVn)).ToString("F2"), font, Brushes.Black, 157, 84, right);
                if (Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 1],
                                                              _beamModel.OutputVariables._Vu[61, 2, 1]),
                                                              _beamModel.OutputVariables._Vu[61, 3, 1]),
                                                              _beamModel.OutputVariables._Vu[61, 4, 1]),
                                                              _beamModel.OutputVariables._Vu[61, 5, 1])
                                        / tempVn) <= 1)
                {
                    g.DrawString("ü", fontWingding, Brushes.Green, 153, 102, right);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 153, 102, right);

                }


            }


            // Spans 2 to 5 repeat this two-cell pattern; span k is added when NumberOfSupports is
            // greater than k. The start/end x positions are 177/255, 268/347, 360/440 and 455/530.
            if (_beamModel.Geometry.NumberOfSupports > 2)
            {
                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                }
                else { tempVn = findShearCapacity(2, "+"); }
                // The largest of _Vu[60, 1..5, 2] against span 2's capacity, left-aligned at x
                // 177.
                g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 2],
                                                               _beamModel.OutputVariables._Vu[60, 2, 2]),
                                                               _beamModel.OutputVariables._Vu[60, 3, 2]),
                                                               _beamModel.OutputVariables._Vu[60, 4, 2]),
                                                               _beamModel.OutputVariables._Vu[60, 5, 2])).ToString("F1"), font, Brushes.Black, 177, 40);
                g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 177, 62);
                g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 2],
                                                                       _beamModel.OutputVariables._Vu[60, 2, 2]),
                                                                       _beamModel.OutputVariables._Vu[60, 3, 2]),
                                                                       _beamModel.OutputVariables._Vu[60, 4, 2]),
                                                                       _beamModel.OutputVariables._Vu[60, 5, 2])
                                        / tempVn)).ToString("F2"), font, Brushes.Black, 177, 84);
                if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 2],
                                                              _beamModel.OutputVariables._Vu[60, 2, 2]),
                                                              _beamModel.OutputVariables._Vu[60, 3, 2]),
                                                              _beamModel.OutputVariables._Vu[60, 4, 2]),
                                                              _beamModel.OutputVariables._Vu[60, 5, 2])
                                        / tempVn) <= 1)
                {

                    g.DrawString("ü", fontWingding, Brushes.Green, 183, 102);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 183, 102);

                }

                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                }
                else { tempVn = findShearCapacity(2, "+"); }
                // The smallest of _Vu[61, 1..5, 2], against the same capacity as the start cell.
                g.DrawString((Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 2],
                                                                 _beamModel.OutputVariables._Vu[61, 2, 2]),
                                                                 _beamModel.OutputVariables._Vu[61, 3, 2]),
                                                                 _beamModel.OutputVariables._Vu[61, 4, 2]),
                                                                 _beamModel.OutputVariables._Vu[61, 5, 2])).ToString("F1"), font, Brushes.Black, 255, 40, right);
                g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 255, 62, right);
                g.DrawString((Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 2],
                                                                          _beamModel.OutputVariables._Vu[61, 2, 2]),
                                                                          _beamModel.OutputVariables._Vu[61, 3, 2]),
                                                                          _beamModel.OutputVariables._Vu[61, 4, 2]),
                                                                          _beamModel.OutputVariables._Vu[61, 5, 2])
                                        / tempVn)).ToString("F2"), font, Brushes.Black, 255, 84, right);
                if (Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 2],
                                                              _beamModel.OutputVariables._Vu[61, 2, 2]),
                                                              _beamModel.OutputVariables._Vu[61, 3, 2]),
                                                              _beamModel.OutputVariables._Vu[61, 4, 2]),
                                                              _beamModel.OutputVariables._Vu[61, 5, 2])
                                        / tempVn) <= 1)
                {
                    g.DrawString("ü", fontWingding, Brushes.Green, 251, 102, right);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 251, 102, right);

                }

                // The captions close the table here only with exactly 3 supports and no right
                // cantilever.
                if (_beamModel.Geometry.RightCantExists == "n" && _beamModel.Geometry.NumberOfSupports == 3)
                {
                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 267, 40);
                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 267, 62);
                }
            }
            // Span 3 cells for 4 or more supports, with capacity from span 3.
            if (_beamModel.Geometry.NumberOfSupports > 3)
            {
                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                }
                else { tempVn = findShearCapacity(3, "+"); }
                // Left-aligned at x 268; the mark starts 6 pixels further right, at x 274.
                g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 3],
                                                               _beamModel.OutputVariables._Vu[60, 2, 3]),
                                                               _beamModel.OutputVariables._Vu[60, 3, 3]),
                                                               _beamModel.OutputVariables._Vu[60, 4, 3]),
                                                               _beamModel.OutputVariables._Vu[60, 5, 3])).ToString("F1"), font, Brushes.Black, 268, 40);
                g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 268, 62);
                g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 3],
                                                                       _beamModel.OutputVariables._Vu[60, 2, 3]),
                                                                       _beamModel.OutputVariables._Vu[60, 3, 3]),
                                                                       _beamModel.OutputVariables._Vu[60, 4, 3]),
                                                                       _beamModel.OutputVariables._Vu[60, 5, 3])
                                    / tempVn)).ToString("F2"), font, Brushes.Black, 268, 84);
                if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 3],
                                                                       _beamModel.OutputVariables._Vu[60, 2, 3]),
                                                                       _beamModel.OutputVariables._Vu[60, 3, 3]),
                                                                       _beamModel.OutputVariables._Vu[60, 4, 3]),
                                                                       _beamModel.OutputVariables._Vu[60, 5, 3])
                                    / tempVn) <= 1)
                {

                    g.DrawString("ü", fontWingding, Brushes.Green, 274, 102);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 274, 102);

                }

                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                }
                else { tempVn = findShearCapacity(3, "+"); }
                // The smallest of _Vu[61, 1..5, 3], right-aligned at x 347.
                g.DrawString((Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 3],
                                                                 _beamModel.OutputVariables._Vu[61, 2, 3]),
                                                                 _beamModel.OutputVariables._Vu[61, 3, 3]),
                                                                 _beamModel.OutputVariables._Vu[61, 4, 3]),
                                                                 _beamModel.OutputVariables._Vu[61, 5, 3])).ToString("F1"), font, Brushes.Black, 347, 40, right);
                g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 347, 62, right);
                g.DrawString((Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 3],
                                                                          _beamModel.OutputVariables._Vu[61, 2, 3]),
                                                                          _beamModel.OutputVariables._Vu[61, 3, 3]),
                                                                          _beamModel.OutputVariables._Vu[61, 4, 3]),
                                                                          _beamModel.OutputVariables._Vu[61, 5, 3])
                                    / tempVn)).ToString("F2"), font, Brushes.Black, 347, 84, right);
                if (Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 3],
                                                              _beamModel.OutputVariables._Vu[61, 2, 3]),
                                                              _beamModel.OutputVariables._Vu[61, 3, 3]),
                                                              _beamModel.OutputVariables._Vu[61, 4, 3]),
                                                              _beamModel.OutputVariables._Vu[61, 5, 3])
                                    / tempVn) <= 1)
                {
                    g.DrawString("ü", fontWingding, Brushes.Green, 343, 102, right);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 343, 102, right);

                }



                // With 4 supports and no right cantilever, the captions go at x 359.
                if (_beamModel.Geometry.RightCantExists == "n" && _beamModel.Geometry.NumberOfSupports == 4)
                {
                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 359, 40);
                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 359, 62);
                }
            }
            // Span 4 cells for 5 or more supports.
            if (_beamModel.Geometry.NumberOfSupports > 4)
            {
                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                }
                else { tempVn = findShearCapacity(4, "+"); }
                // The largest of _Vu[60, 1..5, 4], left-aligned at x 360.
                g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 4],
                                                               _beamModel.OutputVariables._Vu[60, 2, 4]),
                                                               _beamModel.OutputVariables._Vu[60, 3, 4]),
                                                               _beamModel.OutputVariables._Vu[60, 4, 4]),
                                                               _beamModel.OutputVariables._Vu[60, 5, 4])).ToString("F1"), font, Brushes.Black, 360, 40);
                g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 360, 62);
                g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 4],
                                                                       _beamModel.OutputVariables._Vu[60, 2, 4]),
                                                                       _beamModel.OutputVariables._Vu[60, 3, 4]),
                                                                       _beamModel.OutputVariables._Vu[60, 4, 4]),
                                                                       _beamModel.OutputVariables._Vu[60, 5, 4])
                                    / tempVn)).ToString("F2"), font, Brushes.Black, 360, 84);
                if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 4],
                                                                       _beamModel.OutputVariables._Vu[60, 2, 4]),
                                                                       _beamModel.OutputVariables._Vu[60, 3, 4]),
                                                                       _beamModel.OutputVariables._Vu[60, 4, 4]),
                                                                       _beamModel.OutputVariables._Vu[60, 5, 4])
                                    / tempVn) <= 1)
                {

                    g.DrawString("ü", fontWingding, Brushes.Green, 366, 102);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 366, 102);

                }

                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                }
                else { tempVn = findShearCapacity(4, "+"); }
                // The smallest of _Vu[61, 1..5, 4], right-aligned at x 440.
                g.DrawString((Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 4],
                                                                 _beamModel.OutputVariables._Vu[61, 2, 4]),
                                                                 _beamModel.OutputVariables._Vu[61, 3, 4]),
                                                                 _beamModel.OutputVariables._Vu[61, 4, 4]),
                                                                 _beamModel.OutputVariables._Vu[61, 5, 4])).ToString("F1"), font, Brushes.Black, 440, 40, right);
                g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 440, 62, right);
                g.DrawString((Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 4],
                                                                          _beamModel.OutputVariables._Vu[61, 2, 4]),
                                                                          _beamModel.OutputVariables._Vu[61, 3, 4]),
                                                                          _beamModel.OutputVariables._Vu[61, 4, 4]),
                                                                          _beamModel.OutputVariables._Vu[61, 5, 4])
                                    / tempVn)).ToString("F2"), font, Brushes.Black, 440, 84, right);
                if (Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 4],
                                                              _beamModel.OutputVariables._Vu[61, 2, 4]),
                                                              _beamModel.OutputVariables._Vu[61, 3, 4]),
                                                              _beamModel.OutputVariables._Vu[61, 4, 4]),
                                                              _beamModel.OutputVariables._Vu[61, 5, 4])
                                    / tempVn) <= 1)
                {
                    g.DrawString("ü", fontWingding, Brushes.Green, 436, 102, right);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 436, 102, right);

                }

                // With 5 supports and no right cantilever, the captions go at x 452.
                if (_beamModel.Geometry.RightCantExists == "n" && _beamModel.Geometry.NumberOfSupports == 5)
                {
                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 452, 40);
                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 452, 62);
                }
            }
            // Span 5 cells, drawn when NumberOfSupports is greater than 5.
            if (_beamModel.Geometry.NumberOfSupports > 5)
            {
                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                }
                else { tempVn = findShearCapacity(5, "+"); }
                // The largest of _Vu[60, 1..5, 5], left-aligned at x 455.
                g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 5],
                                                               _beamModel.OutputVariables._Vu[60, 2, 5]),
                                                               _beamModel.OutputVariables._Vu[60, 3, 5]),
                                                               _beamModel.OutputVariables._Vu[60, 4, 5]),
                                                               _beamModel.OutputVariables._Vu[60, 5, 5])).ToString("F1"), font, Brushes.Black, 455, 40);
                g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 455, 62);
                g.DrawString((Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 5],
                                                                       _beamModel.OutputVariables._Vu[60, 2, 5]),
                                                                       _beamModel.OutputVariables._Vu[60, 3, 5]),
                                                                       _beamModel.OutputVariables._Vu[60, 4, 5]),
                                                                       _beamModel.OutputVariables._Vu[60, 5, 5])
                                    / tempVn)).ToString("F2"), font, Brushes.Black, 455, 84);

                if (Math.Abs(Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 5],
                                                                       _beamModel.OutputVariables._Vu[60, 2, 5]),
                                                                       _beamModel.OutputVariables._Vu[60, 3, 5]),
                                                                       _beamModel.OutputVariables._Vu[60, 4, 5]),
                                                                       _beamModel.OutputVariables._Vu[60, 5, 5])
                                    / tempVn) <= 1)
                {

                    g.DrawString("ü", fontWingding, Brushes.Green, 461, 102);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 461, 102);

                }

                if (_beamModel.Geometry.BeamType == "Composite")
                {
                    tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                }
                else { tempVn = findShearCapacity(5, "+"); }
                // The smallest of _Vu[61, 1..5, 5], right-aligned at x 530.
                g.DrawString((Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 5],
                                                                 _beamModel.OutputVariables._Vu[61, 2, 5]),
                                                                 _beamModel.OutputVariables._Vu[61, 3, 5]),
                                                                 _beamModel.OutputVariables._Vu[61, 4, 5]),
                                                                 _beamModel.OutputVariables._Vu[61, 5, 5])).ToString("F1"), font, Brushes.Black, 530, 40, right);
                g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 530, 62, right);
                g.DrawString((Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 5],
                                                                          _beamModel.OutputVariables._Vu[61, 2, 5]),
                                                                          _beamModel.OutputVariables._Vu[61, 3, 5]),
                                                                          _beamModel.OutputVariables._Vu[61, 4, 5]),
                                                                          _beamModel.OutputVariables._Vu[61, 5, 5])
                                    / tempVn)).ToString("F2"), font, Brushes.Black, 530, 84, right);
                if (Math.Abs(Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.OutputVariables._Vu[61, 1, 5],
                                                              _beamModel.OutputVariables._Vu[61, 2, 5]),
                                                              _beamModel.OutputVariables._Vu[61, 3, 5]),
                                                              _beamModel.OutputVariables._Vu[61, 4, 5]),
                                                              _beamModel.OutputVariables._Vu[61, 5, 5])
                                    / tempVn) <= 1)
                {
                    g.DrawString("ü", fontWingding, Brushes.Green, 526, 102, right);
                }
                else
                {
                    g.DrawString("X", font, Brushes.Red, 526, 102, right);

                }

                // The support count is already above 5 here, so only the cantilever flag decides
                // whether the captions go at x 542.
                if (_beamModel.Geometry.RightCantExists == "n")
                {
                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 542, 40);
                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 542, 62);
                }

            }

            // Right cantilever cell: the largest of _Vu[60, 1..5, 7] against the capacity for span
            // 7, placed after the last span's end cell. Cell and caption x positions by support
            // count are 267/299, 271/303, 363/395, 456/488 and 546/578 for 2 to 6 supports.
            if (_beamModel.Geometry.RightCantExists == "y")
            {
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                    }
                    else { tempVn = findShearCapacity(7, "+"); }
                    // Left-aligned at x 267, just past span 1's end cell at x 247 in the
                    // two-support layout.
                    g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7],
                                                           _beamModel.OutputVariables._Vu[60, 2, 7]),
                                                           _beamModel.OutputVariables._Vu[60, 3, 7]),
                                                           _beamModel.OutputVariables._Vu[60, 4, 7]),
                                                           _beamModel.OutputVariables._Vu[60, 5, 7])).ToString("F1"), font, Brushes.Black, 267, 40);
                    g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 267, 62);
                    // Unlike the other ratio cells, this one is not wrapped in Math.Abs, so a
                    // negative maximum prints as a negative ratio: -2.0 over 5.0 prints -0.40.
                    g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7],
                                                                           _beamModel.OutputVariables._Vu[60, 2, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 3, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 4, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 5, 7])
                                    / tempVn).ToString("F2"), font, Brushes.Black, 267, 84);
                    // The test uses the same signed value, so any negative ratio passes the <= 1
                    // check.
                    if (Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7],
                                                                           _beamModel.OutputVariables._Vu[60, 2, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 3, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 4, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 5, 7])
                                    / tempVn <= 1)
                    {

                        g.DrawString("ü", fontWingding, Brushes.Green, 273, 102);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 273, 102);

                    }

                    // With a right cantilever, the kip captions are drawn here, after the
                    // cantilever cell, instead of after the last span.
                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 299, 40);
                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 299, 62);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    // Three supports: the cantilever cell starts at x 271, after span 2's end cell
                    // at x 255.
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                    }
                    else { tempVn = findShearCapacity(7, "+"); }
                    // Same largest-of-five value for span 7; only the x positions differ from the
                    // two-support case.
                    g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7],
                                                           _beamModel.OutputVariables._Vu[60, 2, 7]),
                                                           _beamModel.OutputVariables._Vu[60, 3, 7]),
                                                           _beamModel.OutputVariables._Vu[60, 4, 7]),
                                                           _beamModel.OutputVariables._Vu[60, 5, 7])).ToString("F1"), font, Brushes.Black, 271, 40);
                    g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 271, 62);
                    g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7],
                                                                           _beamModel.OutputVariables._Vu[60, 2, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 3, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 4, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 5, 7])
                                    / tempVn).ToString("F2"), font, Brushes.Black, 271, 84);
                    if (Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7],
                                                                           _beamModel.OutputVariables._Vu[60, 2, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 3, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 4, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 5, 7])
                                    / tempVn <= 1)
                    {

                        g.DrawString("ü", fontWingding, Brushes.Green, 277, 102);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 277, 102);

                    }

                    // Captions at x 303 close the three-support table.
                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 303, 40);
                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 303, 62);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    // Four supports: the cell follows span 3's end cell at x 347.
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                    }
                    else { tempVn = findShearCapacity(7, "+"); }
                    // Left-aligned at x 363, with its mark at x 369.
                    g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7],
                                                           _beamModel.OutputVariables._Vu[60, 2, 7]),
                                                           _beamModel.OutputVariables._Vu[60, 3, 7]),
                                                           _beamModel.OutputVariables._Vu[60, 4, 7]),
                                                           _beamModel.OutputVariables._Vu[60, 5, 7])).ToString("F1"), font, Brushes.Black, 363, 40);
                    g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 363, 62);
                    g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7],
                                                                           _beamModel.OutputVariables._Vu[60, 2, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 3, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 4, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 5, 7])
                                    / tempVn).ToString("F2"), font, Brushes.Black, 363, 84);
                    if (Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7],
                                                                           _beamModel.OutputVariables._Vu[60, 2, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 3, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 4, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 5, 7])
                                    / tempVn <= 1)
                    {

                        g.DrawString("ü", fontWingding, Brushes.Green, 369, 102);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 369, 102);

                    }

                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 395, 40);
                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 395, 62);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    // Five supports: the cell follows span 4's end cell at x 440.
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                    }
                    else { tempVn = findShearCapacity(7, "+"); }
                    // Left-aligned at x 456, with its mark at x 462.
                    g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7],
                                                           _beamModel.OutputVariables._Vu[60, 2, 7]),
                                                           _beamModel.OutputVariables._Vu[60, 3, 7]),
                                                           _beamModel.OutputVariables._Vu[60, 4, 7]),
                                                           _beamModel.OutputVariables._Vu[60, 5, 7])).ToString("F1"), font, Brushes.Black, 456, 40);
                    g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 456, 62);
                    g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7],
                                                                           _beamModel.OutputVariables._Vu[60, 2, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 3, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 4, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 5, 7])
                                    / tempVn).ToString("F2"), font, Brushes.Black, 456, 84);
                    if (Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7],
                                                                           _beamModel.OutputVariables._Vu[60, 2, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 3, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 4, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 5, 7])
                                    / tempVn <= 1)
                    {

                        g.DrawString("ü", fontWingding, Brushes.Green, 462, 102);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 462, 102);

                    }

                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 488, 40);
                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 488, 62);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    // Six supports: the cell follows span 5's end cell at x 530, and the captions
                    // go at x 578.
                    if (_beamModel.Geometry.BeamType == "Composite")
                    {
                        tempVn = _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_MmaxPos];
                    }
                    else { tempVn = findShearCapacity(7, "+"); }
                    // Left-aligned at x 546, the farthest-right value in the shear table.
                    g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7],
                                                           _beamModel.OutputVariables._Vu[60, 2, 7]),
                                                           _beamModel.OutputVariables._Vu[60, 3, 7]),
                                                           _beamModel.OutputVariables._Vu[60, 4, 7]),
                                                           _beamModel.OutputVariables._Vu[60, 5, 7])).ToString("F1"), font, Brushes.Black, 546, 40);
                    g.DrawString(tempVn.ToString("F1"), font, Brushes.Black, 546, 62);
                    g.DrawString((Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7],
                                                                           _beamModel.OutputVariables._Vu[60, 2, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 3, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 4, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 5, 7])
                                    / tempVn).ToString("F2"), font, Brushes.Black, 546, 84);
                    if (Math.Max(Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables._Vu[60, 1, 7],
                                                                           _beamModel.OutputVariables._Vu[60, 2, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 3, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 4, 7]),
                                                                           _beamModel.OutputVariables._Vu[60, 5, 7])
                                    / tempVn <= 1)
                    {

                        g.DrawString("ü", fontWingding, Brushes.Green, 552, 102);
                    }
                    else
                    {
                        g.DrawString("X", font, Brushes.Red, 552, 102);

                    }

                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 578, 40);
                    g.DrawString(_beamModel.UnitsVariables.Kip, font, Brushes.Black, 578, 62);
                }
            }



            // Reset for the bottom row of blocks: deflections at x 40, y 440 and bearing at x 300,
            // y 440.
            g.ResetTransform();
            g.TranslateTransform(40, 440);

            // Headings here are centred at x 120 and ruled in green from x 20 to 220.
            g.DrawString("DEFLECTIONS", fontUnder, Brushes.Green, 120, 0, center);
            g.DrawLine(Pens.Green, new Point(20, 12), new Point(220, 12));
            // The captions embed the allowable limits from CriteriaVariables using their default
            // ToString; a limit of 240 reads "L/240".
            g.DrawString("Lr, S, W / L/" + _beamModel.CriteriaVariables.Allow_LDelta_A.ToString() + " Ratio  ......", font, Brushes.Black, 20, 20);
            g.DrawString("Live load / L/" + _beamModel.CriteriaVariables.Allow_LDelta_B.ToString() + " Ratio  ....", font, Brushes.Black, 20, 42);
            g.DrawString("Long-term / L/" + _beamModel.CriteriaVariables.Allow_LDelta_C.ToString() + " Ratio  ..", font, Brushes.Black, 20, 64);
            // The A, B and C ratios are computed elsewhere and only shown here, right-aligned at x
            // 190 with the mark starting at x 195.
            g.DrawString(_beamModel.OutputVariables.DeflectionRatio_A.ToString("F2"), font, Brushes.Black, 190, 20, right);
            // The test is written as fail above 1, so a ratio of exactly 1 passes. For example,
            // 0.65 gets the green glyph and 1.05 the red X.
            if (_beamModel.OutputVariables.DeflectionRatio_A > 1)
            {
                g.DrawString("X", font, Brushes.Red, 195, 20);
            }
            else
            {
                g.DrawString("ü", fontWingding, Brushes.Green, 195, 20);
            }

            // Same layout and test for ratio B, on the row at y 42.
            g.DrawString(_beamModel.OutputVariables.DeflectionRatio_B.ToString("F2"), font, Brushes.Black, 190, 42, right);
            if (_beamModel.OutputVariables.DeflectionRatio_B > 1)
            {
                g.DrawString("X", font, Brushes.Red, 195, 42);
            }
            else
            {
                g.DrawString("ü", fontWingding, Brushes.Green, 195, 42);
            }
            // Same layout and test for ratio C, on the row at y 64.
            g.DrawString(_beamModel.OutputVariables.DeflectionRatio_C.ToString("F2"), font, Brushes.Black, 190, 64, right);
            if (_beamModel.OutputVariables.DeflectionRatio_C > 1)
            {
                g.DrawString("X", font, Brushes.Red, 195, 64);
            }
            else
            {
                g.DrawString("ü", fontWingding, Brushes.Green, 195, 64);
            }

            g.ResetTransform();
            g.TranslateTransform(300, 440);

            // The bearing block shows one value: the reaction RMaxPos divided by one bearing
            // capacity.
            g.DrawString("BEARING", fontUnder, Brushes.Green, 120, 0, center);
            g.DrawLine(Pens.Green, new Point(20, 12), new Point(220, 12));
            g.DrawString("Bearing Design Ratio  ......", font, Brushes.Black, 20, 20);

            // Starts at 1. When a non-composite beam has no result set, the division leaves
            // RMaxPos unchanged and the printed ratio equals the reaction value.
            double capcBearing = 1;
            // string.Equals called on BeamType throws NullReferenceException if BeamType is null;
            // the == tests used elsewhere just return false.
            if (_beamModel.Geometry.BeamType.Equals("Composite"))
            {
                // Composite bearing capacity comes from BearingStrength at J_MmaxPos, the same
                // index used for composite moment and shear.
                capcBearing = _beamModel.OutputVariables.BearingStrength[_beamModel.OutputVariables.J_MmaxPos];
            }
            else
            {
                // comboMax and spanNumMax from maxStress choose one result set for the whole beam;
                // there is no per-support lookup.
                var comboMax = _beamModel.WoodDesignOutputs.maxStress.comboMax;
                var spanNumMax = _beamModel.WoodDesignOutputs.maxStress.spanNumMax;

                // The same returnCh3 lookup as in the local capacity functions, keyed by
                // spanNumMax and comboMax.
                Dictionary<WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignItems, WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn> tempCh3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, spanNumMax, comboMax);

                if (tempCh3 != null)
                {
                    // The Force field named by forceUnitString, found by reflection as in
                    // findShearCapacity; a name with no matching public field makes GetValue
                    // throw.
                    System.Reflection.FieldInfo forceUnitField = typeof(WoodCalculations.Calculations.UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                    // Reads StrengthBearing_Ru from the result set; a missing key throws
                    // KeyNotFoundException rather than keeping the default.
                    capcBearing = Convert.ToDouble(forceUnitField.GetValue((WoodCalculations.Calculations.UnitVariables.Force)tempCh3[Ch3DesignItems.StrengthBearing_Ru].unitVal));
                }

            }
            // For example, RMaxPos 6.4 against a capacity of 8.0 prints 0.80 and passes. There is
            // no Math.Abs here, so RMaxPos is used with its sign.
            g.DrawString((_beamModel.OutputVariables.RMaxPos / capcBearing).ToString("F2"), font, Brushes.Black, 190, 20, right);
            // The same fail-above-1 rule as the deflection rows, so a ratio of exactly 1.00
            // passes.
            if (_beamModel.OutputVariables.RMaxPos / capcBearing > 1)
            {
                g.DrawString("X", font, Brushes.Red, 195, 20);
            }
            else
            {
                g.DrawString("ü", fontWingding, Brushes.Green, 195, 20);
            }

            // Nothing more is drawn on g after this reset.
            g.ResetTransform();


            // Setting the panel size has to be done last.  IF the graph size goes lower then the normal 
            // page minimum size, the page becomes blank and everything needs to be reset to redraw.
            if (_beamModel.Loads.PreCombined == "y")
            {
                // The scroll height grows with NumberOfSegments and deflectionPoints: 3100, plus
                // 100 for each segment beyond the first, plus 200 for each deflection point beyond
                // two. For example, 3 segments and 4 points give 3100 + 200 + 400 = 3700. The
                // width stays 590.
                panel_Detailed.AutoScrollMinSize = new System.Drawing.Size(590, 3100 + 100 * (_beamModel.OutputVariables.NumberOfSegments - 1) + 200 * Math.Max(0, deflectionPoints - 2));
            }
            else
            {
                // Loads that are not precombined get a taller base and more height per segment:
                // 3400 plus 220 for each extra segment. For example, 3 segments and 2 points give
                // 3400 + 440 + 0 = 3840. Math.Max stops fewer than two points from shrinking the
                // height.
                panel_Detailed.AutoScrollMinSize = new System.Drawing.Size(590, 3400 + 220 * (_beamModel.OutputVariables.NumberOfSegments - 1) + 200 * Math.Max(0, deflectionPoints - 2));
            }

            // Detailed - Capacities
            label_FcPerpenUnits.Text = label_FcParallelUnits.Text = _beamModel.UnitsVariables.Psi;
            // These copy label_FcPerpenUnits.Text, so they rely on the chained assignment just
            // above having set it to the Psi string first.
            label_FvUnits.Text = label_FcPerpenUnits.Text;
            label_FtUnits.Text = label_FcPerpenUnits.Text;
            label_FbUnits.Text = label_FcPerpenUnits.Text;
            label_FcUnits.Text = label_FcPerpenUnits.Text;

            //Capacities labels under span section on detailed page text fields
            label_FbxNegUnits.Text = label_FbxPosUnits.Text = label_FbxNegUnits.Text = label_FcxPerpTensUnits.Text = label_FcxPerpCompUnits.Text = label_FvxUnits.Text = label_FbyUnits.Text = label_FcyPerpCompUnits.Text = label_FvyUnits.Text = label_Ft_5A.Text = label_FcUnits.Text = _beamModel.UnitsVariables.Psi;

            // Detailed - SPAN - Deflections - 

            //Actual E values under span section
            label_EyTrueUnits.Text = label_EyAppUnits.Text = label_EyMinUnits.Text = label_ExTrueUnits.Text = label_ExAppUnits.Text = label_ExMinUnits.Text = _beamModel.UnitsVariables.Ksi;

            // Detailed - spans

            //Spans 
            label_Span7Units.Text = label_Span6Units.Text = label_Span5Units.Text = label_Span4Units.Text = label_Span3Units.Text = label_Span2Units.Text = label_Span1Units.Text = _beamModel.UnitsVariables.Feet;

            // Detailed - spans - spans - points

            //Spans under Points Section text fields
            label167.Text = label_wStartUnits.Text = label_wEndUnits.Text = label_PDistUnits.Text = label280.Text = _beamModel.UnitsVariables.Feet;

            // Detailed - spans - spans - points - precombined

            //Spans under Points Section precombined text fields
            label_wStartUnits_Precombined.Text = label_wEndUnits_Precombined.Text = label_PDistUnits_Precombined.Text = _beamModel.UnitsVariables.Feet;

            // Detailed - spans - spans - Precombined - Interpolated

            //Interpolated under precombined points section text fields
            label_sStartUnits.Text = label_sEndUnits.Text = label_MDistUnits.Text = _beamModel.UnitsVariables.Feet;

            // Detailed - spans - spans - Precombined Sum - Interpolated

            //Interpolated under precombined points section text fields
            label_sStartUnits_Precombined.Text = label_sEndUnits_Precombined.Text = label_MDistUnits_Precombined.Text = _beamModel.UnitsVariables.Feet;

            // Detailed - GEOMETRY

            //Geometry labels for mm or inches text fields
            label_supportLengthUnits.Text = label_BeamWidthUnits.Text = _beamModel.UnitsVariables.Inches;
            // Length captions in the geometry area take the Inches string for the active unit
            // system.
            label_TotalHeightUnits.Text = _beamModel.UnitsVariables.Inches;
            // A chained assignment is evaluated right to left, and every label in the chain
            // receives the same string.
            label_bottomContDPrimeUnits.Text = label_topRightDPrimeUnits.Text = label_bottomCenterDPrimeUnits.Text = _beamModel.UnitsVariables.Inches;
            label_topLeftDPrimeUnits.Text = label_stirrupsBarSpacingLeftUnits.Text = label_TopContDPrimeUnits.Text = label_stirrupsBarSpacingRightUnits.Text = label_stirrupsBarSpacingCenterUnits.Text = _beamModel.UnitsVariables.Inches;

            // Detailed - spans - spans - Loads - Pre Combined line
            label_wUnits_Precombined.Text = label_wDeadUnits.Text = label_wLiveUnits.Text = label_wRLiveUnits.Text = label_wSnowUnits.Text = label_wWindUnits.Text = label_wSeismicUnits.Text = _beamModel.UnitsVariables.Ksf;
            // Both groups of distributed-load captions, w and s, use the Ksf string.
            label_sUnits_Precombined.Text = label_sDeadUnits.Text = label_sLiveUnits.Text = label_sRLiveUnits.Text = label_sSnowUnits.Text = label_sWindUnits.Text = label_sSeismicUnits.Text = _beamModel.UnitsVariables.Ksf;
            // Point-load captions, precombined and per load type, use the Kip string.
            label_PUnits_Precombined.Text = label_PDeadUnits.Text = label_PLiveUnits.Text = label_PRLiveUnits.Text = label_PSnowUnits.Text = label_PWindUnits.Text = label_PSeismicUnits.Text = _beamModel.UnitsVariables.Kip;
            // Moment-load captions use K_ft, the same string shown beside the bending table.
            label_MUnits_Precombined.Text = label_MDeadUnits.Text = label_MLiveUnits.Text = label_MRLiveUnits.Text = label_MSnowUnits.Text = label_MWindUnits.Text = label_MSeismicUnits.Text = _beamModel.UnitsVariables.K_ft;


        }
    }
}
