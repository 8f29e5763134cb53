/*
 * Draws one page of a wood beam design report through System.Drawing printing: density and
 * self-weight, positive and negative bending, positive and negative shear, bearing, and up to four
 * deflection load cases. Each check is drawn as a formula line, a value, an OK or NG verdict and a
 * code clause. Every number comes from the BeamModel passed in, and apart from display arithmetic
 * such as the span-ratio deflection limits, Page40 works out no results itself. Composite beams
 * read their values straight from the OutputVariables arrays and the ASD or LRFD factor objects.
 * Other beam types reload per-span dictionaries through returnCh2 and returnCh3 for each check's
 * governing span and combination, and read unit values by reflection. Rows are placed by stacking
 * TranslateTransform shifts on e.Graphics, which are cleared before Footer runs; the method then
 * sets page to 5 and asks for another page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;

using BeamManager.Models;
using BeamManager.Services;

using WoodCalculations;
using WoodCalculations.Calculations;
using WoodCalculations.WoodBeamDesign;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using UnitVariables = WoodCalculations.Calculations.UnitVariables;

namespace BeamManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Draws one report page: density, self-weight, bending, shear, bearing and deflection
        /// checks, then the footer. On return endCoord is 670, page is 5 and HasMorePages is true,
        /// so the print loop calls the handler again for the next page. Each section's rows are
        /// placed by moving the Graphics origin down, not by tracking a y value.
        /// </summary>
        public void Page40(System.Drawing.Printing.PrintPageEventArgs e, BeamModel _beamModel, ref int endCoord, ref int page, StringFormat sf, string[] segment)
        {
            // Centred format used for the three big section titles. Their x is (20 + endCoord) / 2
            // in integer arithmetic: with endCoord 670 that is 690 / 2 = 345, the midpoint of the
            // double rules drawn from x 20 to x 670, so each title sits centred over its rules.
            StringFormat FormatAligmnent = new StringFormat();
            FormatAligmnent.Alignment = StringAlignment.Center;
            // All report text uses an 8.25 pt base font, which makes the fixed 20-unit row spacing
            // work.
            Font fontRegular = new Font("Microsoft Sans Serif", (float)8.25);
            // Bold is used for the centred section titles, italic for the symbolic side of each
            // formula, and underline for the Positive and Negative sub-headings. Values, verdicts
            // and clauses use fontRegular. Changing a size changes text widths while the x columns
            // stay fixed, so wider text can run into the next column.
            Font fontBold = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Bold);
            Font fontItalic = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Italic);
            Font fontWingdings = new Font("Wingdings", (float)12);
            Font fontUnderline = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Underline);
            Font fontSmall = new Font("Microsoft Sans Serif", (float)7);
            Font fontBoldUnderline = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Bold | FontStyle.Underline);
            Pen pen = new Pen(Color.Black);

            // endCoord is the right edge used for the rule lines, the centred headings and the
            // right-aligned code clauses drawn with sf.
            endCoord = 670;

            // TranslateTransform adds to the current transform, so every later shift is relative
            // to this origin. Each block reuses the same local rows (y = 20, 40, 60), and the
            // shift before a block decides its real height on the page. Inserting a row means
            // adding a matching TranslateTransform, or every section below will overlap it.
            e.Graphics.TranslateTransform(80, 180);

            // Span number passed to returnCh2, returnCh3 and returnCh4 as the lookup key. It is
            // reassigned for the non-composite bending blocks and for shear, bearing and
            // deflection, so each block reads the results of its own governing span rather than
            // one span for the whole page.
            int maxStressSpanNum;
            // Combination name with two jobs: it is the key passed to the returnCh calls and the
            // text printed after "Comb =". In the non-composite bending and bearing blocks, an
            // empty or null value also suppresses everything below the heading.
            string critComb;
            // These start as the overall maximum-stress span and combination. Ch4_ keeps them,
            // while Ch2_ and Ch3_ are replaced before each check.
            maxStressSpanNum = _beamModel.WoodDesignOutputs.maxStress.spanNumMax;
            critComb = _beamModel.WoodDesignOutputs.maxStress.comboMax;

            // Retreive design data
            Dictionary<Ch2DesignItems, WoodCodeReturn> Ch2_ = _beamModel.WoodDesignOutputs.returnCh2(_beamModel.WoodDesignOutputs.Ch2, maxStressSpanNum, critComb);
            // Every non-composite check reads its items from Ch3_ with the Dictionary indexer.
            // That indexer throws KeyNotFoundException when the requested Ch3DesignItems key is
            // absent for that span and combination, and nothing here uses TryGetValue. So
            // returnCh3 must return every item this page reads.
            Dictionary<Ch3DesignItems, WoodCodeReturn> Ch3_ = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, maxStressSpanNum, critComb);
            Dictionary<Ch4DesignItems, WoodCodeReturn> Ch4_ = _beamModel.WoodDesignOutputs.returnCh4(_beamModel.WoodDesignOutputs.Ch4, maxStressSpanNum, critComb);

            //******Density computation***********
            e.Graphics.DrawString("BENDING CALCULATIONS", fontBold, Brushes.Green, (20 + endCoord) / 2, 20, FormatAligmnent);

            // Draw Double Lines
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(endCoord, 35));
            // The second rule, two units under the first, makes the double line under the title.
            // The same pair at local y 35 and 37 is repeated under the shear, bearing and
            // deflection titles, with the origin moved between them.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(endCoord, 37));

            // Worked position: the origin set at (80, 180) plus this 20 puts the density label,
            // drawn at local (20, 20), at page (100, 220). That is just under the rules at page y
            // 215 and 217. The substituted formula line at local y 40 lands at page y 240.
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Density = ", fontRegular, Brushes.Black, 20, 20);

            // The density formula is printed with 62.4 for "us", 9810 for "si", and 1000 for any
            // other unit system. The result is OutputVariables.Density rounded to whole units.
            if (_beamModel.UnitsVariables.Units == "us")
            {
                // Example: G 0.50 and Moist 19 give 62.4 * 0.50 / (1 + 0.50 * 0.009 * 19) * (1 +
                // 19 / 100) = 34.
                e.Graphics.DrawString("62.4 * G / (1 + G * 0.009 * Moist) * (1 + Moist / 100) ", fontItalic, Brushes.Black, 80, 20);
                // G is shown to two decimals and MoistureContent with its default ToString, so
                // redoing the arithmetic from the printed G can differ slightly from the printed
                // result. Every ToString here uses the current culture, so decimal separators in
                // the report follow the machine's regional settings.
                e.Graphics.DrawString("= 62.4 * " + _beamModel.Materials.SpGravity.ToString("F2") + " / (1 + " + _beamModel.Materials.SpGravity.ToString("F2") + " * 0.009 * " + _beamModel.Materials.MoistureContent.ToString() + ") * (1 + " + _beamModel.Materials.MoistureContent.ToString() + " / 100) = " + _beamModel.OutputVariables.Density.ToString("F0") + " " + _beamModel.UnitsVariables.Pcf, fontRegular, Brushes.Black, 30, 40);
            }
            else if (_beamModel.UnitsVariables.Units == "si")
            {
                // Same layout as the "us" branch. Only the leading constant changes, both in the
                // italic formula at x 80 and in the substituted line at x 30, while the unit label
                // is still read from Pcf.
                e.Graphics.DrawString("9810 * G / (1 + G * 0.009 * Moist) * (1 + Moist / 100) ", fontItalic, Brushes.Black, 80, 20);
                e.Graphics.DrawString("= 9810 * " + _beamModel.Materials.SpGravity.ToString("F2") + " / (1 + " + _beamModel.Materials.SpGravity.ToString("F2") + " * 0.009 * " + _beamModel.Materials.MoistureContent.ToString() + ") * (1 + " + _beamModel.Materials.MoistureContent.ToString() + " / 100) = " + _beamModel.OutputVariables.Density.ToString("F0") + " " + _beamModel.UnitsVariables.Pcf, fontRegular, Brushes.Black, 30, 40);
            }
            else
            {
                // Any Units value other than exactly "us" or "si" lands here, including "US", an
                // empty string or null. String == compares by value, is case-sensitive, and treats
                // null as unequal rather than throwing.
                e.Graphics.DrawString("1000 * G / (1 + G * 0.009 * Moist) * (1 + Moist / 100) ", fontItalic, Brushes.Black, 80, 20);
                e.Graphics.DrawString("= 1000 * " + _beamModel.Materials.SpGravity.ToString("F2") + " / (1 + " + _beamModel.Materials.SpGravity.ToString("F2") + " * 0.009 * " + _beamModel.Materials.MoistureContent.ToString() + ") * (1 + " + _beamModel.Materials.MoistureContent.ToString() + " / 100) = " + _beamModel.OutputVariables.Density.ToString("F0") + " " + _beamModel.UnitsVariables.Pcf, fontRegular, Brushes.Black, 30, 40);
            }
            // The clause is right-aligned at endCoord through sf, on the same row as the formula.
            e.Graphics.DrawString("Supplement 3.1.3", fontRegular, Brushes.DarkRed, endCoord, 20, sf);

            //********* selfweight ***********
            e.Graphics.TranslateTransform(0, 40);
            // The self-weight label takes one row at local y 20, with its value at x 110. The
            // 40-unit shift above puts this row at page y 260, below the two density rows.
            e.Graphics.DrawString("Selfweight SW = ", fontRegular, Brushes.Black, 20, 20);
            // Self-weight is described only for loads that are not pre-combined and calculated
            // internally. All other cases print "Not calculated internally".
            if (_beamModel.Loads.PreCombined == "n")
            {
                // SelfWeightCalc is compared with "y" exactly. "Y" or any other value falls to the
                // inner else and prints "Not calculated internally", even though the loads are not
                // pre-combined.
                if (_beamModel.Loads.SelfWeightCalc == "y")
                {
                    if (_beamModel.UnitsVariables.Units != "si")
                    {
                        // Self-weight = width * height / UnitDivider² * density. Example: 3.50 *
                        // 11.25 / 144 * 35 = 9.6 plf. The printed result is W_SW[1] * 1000, so
                        // W_SW holds values a thousandth of the printed unit, and index 1 is the
                        // entry shown.
                        e.Graphics.DrawString("(" + _beamModel.Geometry.BeamWidth.ToString("F2") + " * " + _beamModel.Geometry.BeamHeight.ToString("F2") + ") / " + Math.Pow(_beamModel.UnitsVariables.UnitDivider, 2).ToString("F0") + " * " + _beamModel.OutputVariables.Density.ToString("F0") + " =  " + (_beamModel.Calculations.W_SW[1] * 1000).ToString("F1") + "  " + _beamModel.UnitsVariables.Plf, fontRegular, Brushes.Black, 110, 20);
                    }
                    else
                    {
                        // As in the branch above, W_SW needs at least two entries or the [1] index
                        // throws IndexOutOfRangeException. The printed divisor is UnitDivider
                        // squared, formatted with no decimals.
                        e.Graphics.DrawString("(" + _beamModel.Geometry.BeamWidth.ToString("F2") + " * " + _beamModel.Geometry.BeamHeight.ToString("F2") + ") / " + Math.Pow(_beamModel.UnitsVariables.UnitDivider, 2).ToString("F0") + " * " + _beamModel.OutputVariables.Density.ToString("F0") + " =  " + (_beamModel.Calculations.W_SW[1] * 1000).ToString("F1") + "  " + _beamModel.UnitsVariables.Plf, fontRegular, Brushes.Black, 110, 20);
                    }
                }
                else
                {
                    // Reached when loads are not pre-combined but self-weight is not calculated
                    // internally. The value column at x 110 holds only this note.
                    e.Graphics.DrawString("Not calculated internally", fontRegular, Brushes.Black, 110, 20);
                }
            }
            else
            {
                // Pre-combined loads take this branch whatever SelfWeightCalc holds, since the
                // self-weight flag is tested only inside the "n" case.
                e.Graphics.DrawString("Not calculated internally", fontRegular, Brushes.Black, 110, 20);
            }

            //********CODE CHECK********
            e.Graphics.TranslateTransform(0, 20);
            // These are set only in the composite branches. Otherwise they stay 0 and are not
            // drawn.
            double Mpos = 0, Mneg = 0;

            // Positive bending
            Ch3DesignItems Ch3Item;
            // BeamType must not be null, because Equals is called on it. The test is ordinal and
            // case-sensitive, so only "Composite" takes the branch that reads arrays from
            // OutputVariables and the Lvl factor objects. "composite", "Sawn" and every other
            // value use the reloaded Ch3 dictionaries and the reflection-based unit lookup.
            if (_beamModel.Geometry.BeamType.Equals("Composite"))
            {
                // Retreive dataa
                critComb = _beamModel.OutputVariables.Comb_MmaxPos;
                // Mu_MaxPos is a two-dimensional array read at [J_MmaxPos, K_MmaxPos]. The same
                // J_MmaxPos then indexes StrengthBendingMoment, so the moment and the strength it
                // is checked against come from the same J entry. Both indices must lie within the
                // array bounds or the print call throws.
                Mpos = _beamModel.OutputVariables.Mu_MaxPos[_beamModel.OutputVariables.J_MmaxPos, _beamModel.OutputVariables.K_MmaxPos];
                e.Graphics.DrawString("Positive Bending", fontUnderline, Brushes.DarkGreen, 20, 20);
                // Composite moments print with the UnitsVariables.K_ft label. The non-composite
                // path prints momentUnitString from WoodDesignOutputs.unitVariables, so the two
                // labels come from different objects.
                e.Graphics.DrawString("Max. positive moment  Mu = " + Mpos.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, fontRegular, Brushes.Black, 20, 40);
                if (_beamModel.Loads.PreCombined == "n")
                {
                    e.Graphics.DrawString("Comb = " + critComb, fontRegular, Brushes.Black, 250, 40);
                }
                else
                {
                    // Any PreCombined value other than exactly "n", including "y", an empty string
                    // or null, prints "Pre-combined" in place of the combination name. The same
                    // test repeats in every check below.
                    e.Graphics.DrawString("Comb = Pre-combined", fontRegular, Brushes.Black, 250, 40);
                }
                // The segment is drawn on the heading row (y 20), to the right of the heading.
                e.Graphics.DrawString("Segment = " + _beamModel.OutputVariables.Segment_MmaxPos, fontRegular, Brushes.Black, 250, 20);

                // The strength row uses three columns: the plain label at x 20, the italic
                // symbolic form at x 180, and the substituted numbers with the model's strength at
                // x 240. The verdict follows at x 460.
                e.Graphics.DrawString("Positive bending strength = ", fontRegular, Brushes.Black, 20, 60);
                e.Graphics.DrawString("F'b * Sx = ", fontItalic, Brushes.Black, 180, 60);
                // DesignMethod is compared with "ASD" exactly, and every other value, including
                // "asd" or an empty string, uses LvlLRFDfactors for the printed F'b. Only the F'b
                // shown changes with the method; the strength after "=" is StrengthBendingMoment
                // in both.
                if (_beamModel.Loads.DesignMethod == "ASD")
                {
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        // The "/ 12000" is display text only. The value after "=" is
                        // StrengthBendingMoment from the model, not recomputed here. Example: F'b
                        // 1000 * Sx 100.0 / 12000 = 8.3, with the stress in psi, Sx in in³ and the
                        // result in kip-ft.
                        e.Graphics.DrawString(_beamModel.LvlASDfactors.GetFPrimeBx().ToString("F1") + " * " + _beamModel.Geometry.Sx.ToString("F1") + " / 12000 = " + _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, fontRegular, Brushes.Black, 240, 60);
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // This is SI display text dividing by 1000000. The printed strength still
                        // comes from StrengthBendingMoment.
                        e.Graphics.DrawString(_beamModel.LvlASDfactors.GetFPrimeBx().ToString("F1") + " * " + _beamModel.Geometry.Sx.ToString("F1") + " / 1000000 = " + _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, fontRegular, Brushes.Black, 240, 60);
                    }
                    else
                    {
                        // Unit systems other than "us" and "si" show a divisor of 100000. The
                        // value after "=" does not depend on it.
                        e.Graphics.DrawString(_beamModel.LvlASDfactors.GetFPrimeBx().ToString("F1") + " * " + _beamModel.Geometry.Sx.ToString("F1") + " / 100000 = " + _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, fontRegular, Brushes.Black, 240, 60);
                    }
                }
                else
                {
                    // The LRFD branches mirror the ASD ones: divisor text 12000 for "us", 1000000
                    // for "si" and 100000 otherwise, with F'b taken from GetFPrimeBx on
                    // LvlLRFDfactors.
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetFPrimeBx().ToString("F1") + " * " + _beamModel.Geometry.Sx.ToString("F1") + " / 12000 = " + _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, fontRegular, Brushes.Black, 240, 60);
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetFPrimeBx().ToString("F1") + " * " + _beamModel.Geometry.Sx.ToString("F1") + " / 1000000 = " + _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, fontRegular, Brushes.Black, 240, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetFPrimeBx().ToString("F1") + " * " + _beamModel.Geometry.Sx.ToString("F1") + " / 100000 = " + _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, fontRegular, Brushes.Black, 240, 60);
                    }
                }

                // NG is shown only when the moment is strictly greater than the strength. A moment
                // equal to the strength prints OK.
                if (Mpos > _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxPos])
                {
                    // This verdict comes from comparing the two numbers in this method. The
                    // non-composite path instead prints the description text held on the check
                    // item.
                    e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 460, 60);
                }
                else
                {
                    e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 460, 60);
                }

                // The composite path prints a fixed clause number, while the dictionary path
                // prints codeItem from the check item. Changing the clause for composite beams
                // means editing this literal.
                e.Graphics.DrawString("3.3.1", fontRegular, Brushes.DarkRed, endCoord, 60, sf);
            }
            else
            {
                // Retreive dataa
                critComb = _beamModel.OutputVariables.Comb_MmaxPos;
                // The span changes to the one with maximum positive bending, and the dictionaries
                // are reloaded. This way the Ch3 items printed below belong to that span and
                // critComb, not to the overall maximum fetched at the top.
                maxStressSpanNum = _beamModel.WoodDesignOutputs.maxStress.spanNumForMaxPosBending;
                Ch2_ = _beamModel.WoodDesignOutputs.returnCh2(_beamModel.WoodDesignOutputs.Ch2, maxStressSpanNum, critComb);
                Ch3_ = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, maxStressSpanNum, critComb);

                e.Graphics.DrawString("Positive Bending", fontUnderline, Brushes.DarkGreen, 20, 20);

                // With no critical combination for positive bending, only the "Positive Bending"
                // heading is printed and the rest of the block stays blank. The 60-unit shift
                // below still applies, so the layout does not move.
                if (!string.IsNullOrEmpty(critComb))
                {
                    // The indexer throws KeyNotFoundException if no MaximumBendingMoment_MMaxPos
                    // entry exists for this span and combination. The test above checks only that
                    // critComb has text.
                    WoodCodeReturn p_Ch3 = Ch3_[Ch3DesignItems.MaximumBendingMoment_MMaxPos];
                    // The moment is read by reflection. The field on UnitVariables.Moment whose
                    // name equals momentUnitString is read from the unitVal of this item. So
                    // momentUnitString must exactly match a field name on that type. If it does
                    // not, GetField returns null and the next line throws.
                    System.Reflection.FieldInfo field = typeof(UnitVariables.Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                    // unitVal must be a UnitVariables.Moment. The cast throws if this item holds
                    // another unit type.
                    double temp = Convert.ToDouble(field.GetValue((UnitVariables.Moment)p_Ch3.unitVal));
                    // The label printed after the number is the same momentUnitString that picked
                    // the field, so the value and its unit label come from one setting. The
                    // one-decimal format applies whatever unit is chosen.
                    e.Graphics.DrawString("Max. positive moment  Mu = " + temp.ToString("F1") + " " + _beamModel.WoodDesignOutputs.unitVariables.momentUnitString, fontRegular, Brushes.Black, 20, 40);
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        e.Graphics.DrawString("Comb = " + critComb, fontRegular, Brushes.Black, 250, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("Comb = Pre-combined", fontRegular, Brushes.Black, 250, 40);
                    }
                    // The segment label still comes from OutputVariables.Segment_MmaxPos, not from
                    // the reloaded Ch3 item. It sits on the heading row at x 250, as in the
                    // composite path.
                    e.Graphics.DrawString("Segment = " + _beamModel.OutputVariables.Segment_MmaxPos, fontRegular, Brushes.Black, 250, 20);

                    e.Graphics.DrawString("Positive bending strength = ", fontRegular, Brushes.Black, 20, 60);
                    // The strength item goes through the same GetField and cast, so it too must
                    // hold a UnitVariables.Moment. The field is fetched again with the same name,
                    // so it resolves to the same field.
                    p_Ch3 = Ch3_[Ch3DesignItems.StrengthBendingMoment_MMaxPos];
                    field = typeof(UnitVariables.Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                    temp = Convert.ToDouble(field.GetValue((UnitVariables.Moment)p_Ch3.unitVal));
                    // equationLeft is the symbolic form, drawn in italics at x 160. equationRight
                    // holds the substituted numbers and is drawn after it, with " = ", the
                    // strength value and the unit appended here.
                    e.Graphics.DrawString(p_Ch3.equationLeft, fontItalic, Brushes.Black, 160, 60);

                    // Sawn beams start the right-hand equation at x 220 instead of 240. This keeps
                    // it next to the left-hand part of the equation.
                    if (_beamModel.Geometry.BeamType == "Sawn")
                    {
                        e.Graphics.DrawString(p_Ch3.equationRight + " = " + temp.ToString("F1") + " " + _beamModel.WoodDesignOutputs.unitVariables.momentUnitString, fontRegular, Brushes.Black, 220, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString(p_Ch3.equationRight + " = " + temp.ToString("F1") + " " + _beamModel.WoodDesignOutputs.unitVariables.momentUnitString, fontRegular, Brushes.Black, 240, 60);
                    }

                    // The verdict colour is chosen by comparing the description exactly with "OK".
                    // Any other text, including a different case or extra spaces, is drawn in red.
                    if (Ch3_[Ch3DesignItems.BendingMomentCheck_MMaxPos].description == "OK")
                    {
                        // Here the verdict sits at x 400 instead of the composite path's 460. Its
                        // text is the item's own description rather than a literal OK or NG.
                        e.Graphics.DrawString(Ch3_[Ch3DesignItems.BendingMomentCheck_MMaxPos].description.ToString(), fontRegular, Brushes.Green, 400, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString(Ch3_[Ch3DesignItems.BendingMomentCheck_MMaxPos].description.ToString(), fontRegular, Brushes.Red, 400, 60);
                    }

                    // The clause is codeItem from the check item, not from the moment or strength
                    // item. It is right-aligned at endCoord through sf, like the literal clauses
                    // of the composite path.
                    e.Graphics.DrawString(Ch3_[Ch3DesignItems.BendingMomentCheck_MMaxPos].codeItem, fontRegular, Brushes.DarkRed, endCoord, 60, sf);
                }
            }

            // Negative bending
            e.Graphics.TranslateTransform(0, 60);
            // Unlike positive bending, the negative heading is drawn once before the BeamType
            // test, so both paths show it. The 60-unit shift above places it at page y 340.
            e.Graphics.DrawString("Negative Bending", fontUnderline, Brushes.DarkGreen, 20, 20);
            if (_beamModel.Geometry.BeamType.Equals("Composite"))
            {
                // Retreive dataa
                critComb = _beamModel.OutputVariables.Comb_MmaxNeg;
                // Mneg is read at [J_MmaxNeg, K_MmaxNeg] of Mu_MaxNeg and compared below with
                // StrengthBendingMoment at J_MmaxNeg, the same pairing rule as the positive case.
                Mneg = _beamModel.OutputVariables.Mu_MaxNeg[_beamModel.OutputVariables.J_MmaxNeg, _beamModel.OutputVariables.K_MmaxNeg];
                e.Graphics.DrawString("Max. negative moment  Mu = " + Mneg.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, fontRegular, Brushes.Black, 20, 40);
                if (_beamModel.Loads.PreCombined == "n")
                {
                    e.Graphics.DrawString("Comb = " + critComb, fontRegular, Brushes.Black, 250, 40);
                }
                else
                {
                    e.Graphics.DrawString("Comb = Pre-combined", fontRegular, Brushes.Black, 250, 40);
                }
                e.Graphics.DrawString("Segment = " + _beamModel.OutputVariables.Segment_MmaxNeg, fontRegular, Brushes.Black, 250, 20);

                e.Graphics.DrawString("Negative bending strength = ", fontRegular, Brushes.Black, 20, 60);
                e.Graphics.DrawString("F'b * Sx = ", fontItalic, Brushes.Black, 180, 60);
                // Same six-way choice as positive bending. ASD or LRFD picks the factor object,
                // then Units picks one of three divisor texts; the value after "=" is
                // StrengthBendingMoment[J_MmaxNeg] in every case.
                if (_beamModel.Loads.DesignMethod == "ASD")
                {
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString(_beamModel.LvlASDfactors.GetFPrimeBx().ToString("F1") + " * " + _beamModel.Geometry.Sx.ToString("F1") + " / 12000 = " + _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, fontRegular, Brushes.Black, 240, 60);
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString(_beamModel.LvlASDfactors.GetFPrimeBx().ToString("F1") + " * " + _beamModel.Geometry.Sx.ToString("F1") + " / 1000000 = " + _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, fontRegular, Brushes.Black, 240, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString(_beamModel.LvlASDfactors.GetFPrimeBx().ToString("F1") + " * " + _beamModel.Geometry.Sx.ToString("F1") + " / 100000 = " + _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, fontRegular, Brushes.Black, 240, 60);
                    }
                }
                else
                {
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetFPrimeBx().ToString("F1") + " * " + _beamModel.Geometry.Sx.ToString("F1") + " / 12000 = " + _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, fontRegular, Brushes.Black, 240, 60);
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetFPrimeBx().ToString("F1") + " * " + _beamModel.Geometry.Sx.ToString("F1") + " / 1000000 = " + _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, fontRegular, Brushes.Black, 240, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetFPrimeBx().ToString("F1") + " * " + _beamModel.Geometry.Sx.ToString("F1") + " / 100000 = " + _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, fontRegular, Brushes.Black, 240, 60);
                    }
                }

                // Both numbers are compared at full precision. Two values that both print as 8.3
                // with F1, such as a moment of 8.34 against a strength of 8.31, still give NG, and
                // only a moment at or below the strength gives OK.
                if (Mneg > _beamModel.OutputVariables.StrengthBendingMoment[_beamModel.OutputVariables.J_MmaxNeg])
                {
                    e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 460, 60);
                }
                else
                {
                    e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 460, 60);
                }

                e.Graphics.DrawString("3.3.1", fontRegular, Brushes.DarkRed, endCoord, 60, sf);
            }
            else
            {
                // Retreive dataa
                critComb = _beamModel.OutputVariables.Comb_MmaxNeg;
                // The dictionaries are reloaded for the span and combination of maximum negative
                // bending.
                maxStressSpanNum = _beamModel.WoodDesignOutputs.maxStress.spanNumForMaxNegBending;
                Ch2_ = _beamModel.WoodDesignOutputs.returnCh2(_beamModel.WoodDesignOutputs.Ch2, maxStressSpanNum, critComb);
                Ch3_ = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, maxStressSpanNum, critComb);

                // With no critical negative-bending combination, the block stays empty under its
                // heading. The following shift still keeps the page layout fixed.
                if (!string.IsNullOrEmpty(critComb))
                {
                    // Same three-item pattern as positive bending, keyed by the _MMaxNeg items:
                    // first the moment item, then the strength item, then the check item for the
                    // verdict and clause.
                    WoodCodeReturn n_Ch3 = Ch3_[Ch3DesignItems.MaximumBendingMoment_MMaxNeg];
                    System.Reflection.FieldInfo field = typeof(UnitVariables.Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                    double temp = Convert.ToDouble(field.GetValue((UnitVariables.Moment)n_Ch3.unitVal));
                    e.Graphics.DrawString("Max. negative moment  Mu = " + temp.ToString("F1") + " " + _beamModel.WoodDesignOutputs.unitVariables.momentUnitString, fontRegular, Brushes.Black, 20, 40);
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        e.Graphics.DrawString("Comb = " + critComb, fontRegular, Brushes.Black, 250, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("Comb = Pre-combined", fontRegular, Brushes.Black, 250, 40);
                    }
                    e.Graphics.DrawString("Segment = " + _beamModel.OutputVariables.Segment_MmaxNeg, fontRegular, Brushes.Black, 250, 20);

                    e.Graphics.DrawString("Negative bending strength = ", fontRegular, Brushes.Black, 20, 60);
                    n_Ch3 = Ch3_[Ch3DesignItems.StrengthBendingMoment_MMaxNeg];
                    field = typeof(UnitVariables.Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                    temp = Convert.ToDouble(field.GetValue((UnitVariables.Moment)n_Ch3.unitVal));
                    // The negative block places equationLeft at x 170, ten units right of the
                    // positive block's 160. The right-hand part keeps the same 220 or 240 start.
                    e.Graphics.DrawString(n_Ch3.equationLeft, fontItalic, Brushes.Black, 170, 60);

                    if (_beamModel.Geometry.BeamType == "Sawn")
                    {
                        e.Graphics.DrawString(n_Ch3.equationRight + " = " + temp.ToString("F1") + " " + _beamModel.WoodDesignOutputs.unitVariables.momentUnitString, fontRegular, Brushes.Black, 220, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString(n_Ch3.equationRight + " = " + temp.ToString("F1") + " " + _beamModel.WoodDesignOutputs.unitVariables.momentUnitString, fontRegular, Brushes.Black, 240, 60);
                    }

                    if (Ch3_[Ch3DesignItems.BendingMomentCheck_MMaxNeg].description == "OK")
                    {
                        e.Graphics.DrawString(Ch3_[Ch3DesignItems.BendingMomentCheck_MMaxNeg].description.ToString(), fontRegular, Brushes.Green, 400, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString(Ch3_[Ch3DesignItems.BendingMomentCheck_MMaxNeg].description.ToString(), fontRegular, Brushes.Red, 400, 60);
                    }

                    e.Graphics.DrawString(Ch3_[Ch3DesignItems.BendingMomentCheck_MMaxNeg].codeItem, fontRegular, Brushes.DarkRed, endCoord, 60, sf);
                }
            }

            //*****Positive Shear computation*****************
            e.Graphics.TranslateTransform(0, 80);
            // Worked position: after the shifts so far the origin is at page y 400 (180 + 20 + 40
            // + 20 + 60 + 80). This title therefore lands at 420 and its rules at 435 and 437.
            e.Graphics.DrawString("SHEAR CALCULATIONS", fontBold, Brushes.Green, (20 + endCoord) / 2, 20, FormatAligmnent);

            // Draw Double Lines
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(endCoord, 37));

            // Moves the origin 20 further, so the Positive Shear rows at local 20, 40 and 60 fall
            // at page y 440, 460 and 480, below the rules.
            e.Graphics.TranslateTransform(0, 20);

            // Retreive dataa
            critComb = _beamModel.WoodDesignOutputs.maxStress.comboForMaxPosShear;
            // Unlike bending, the shear dictionaries are reloaded before the BeamType test, for
            // both beam types. The span and combination come from maxStress rather than from
            // OutputVariables.
            maxStressSpanNum = _beamModel.WoodDesignOutputs.maxStress.spanNumForMaxPosShear;
            Ch2_ = _beamModel.WoodDesignOutputs.returnCh2(_beamModel.WoodDesignOutputs.Ch2, maxStressSpanNum, critComb);
            Ch3_ = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, maxStressSpanNum, critComb);

            // The Positive Shear heading is drawn before the BeamType test, so it appears for both
            // beam types, at page y 440.
            e.Graphics.DrawString("Positive Shear", fontUnderline, Brushes.DarkGreen, 20, 20);
            if (_beamModel.Geometry.BeamType.Equals("Composite"))
            {
                // Retreive dataa
                critComb = _beamModel.OutputVariables.Comb_VmaxPos;
                e.Graphics.DrawString("Positive Shear", fontUnderline, Brushes.DarkGreen, 20, 20);
                // Vu_MaxPos is read at [J_VmaxPos, K_VmaxPos]. J_VmaxPos also picks the
                // StrengthShearForce entry the shear is compared with, so both indices must be
                // within their arrays.
                double Vpos = _beamModel.OutputVariables.Vu_MaxPos[_beamModel.OutputVariables.J_VmaxPos, _beamModel.OutputVariables.K_VmaxPos];
                e.Graphics.DrawString("Max. positive shear  Vu = " + Vpos.ToString("F1") + " " + _beamModel.UnitsVariables.Kip, fontRegular, Brushes.Black, 20, 40);
                if (_beamModel.Loads.PreCombined == "n")
                {
                    e.Graphics.DrawString("Comb = " + critComb, fontRegular, Brushes.Black, 250, 40);
                }
                else
                {
                    e.Graphics.DrawString("Comb = Pre-combined", fontRegular, Brushes.Black, 250, 40);
                }
                // K_VmaxPos indexes the caller's segment array and must be within its length.
                e.Graphics.DrawString("Segment = " + segment[_beamModel.OutputVariables.K_VmaxPos], fontRegular, Brushes.Black, 250, 20);

                e.Graphics.DrawString("Positive shear strength = ", fontRegular, Brushes.Black, 20, 60);
                // The 1.5 divisor is the rectangular-section shear relation, where strength = 2/3
                // · F'v · A. Example: 180 * 39.4 / 1.5 / 1000 = 4.7 kips.
                e.Graphics.DrawString("F'v * Area / 1.5 = ", fontItalic, Brushes.Black, 155, 60);
                // Shear has only two divisor texts: 10000 when Units is "si" and 1000 for every
                // other value, "us" included. The strength printed after "=" is
                // StrengthShearForce[J_VmaxPos] in all four branches.
                if (_beamModel.Loads.DesignMethod == "ASD")
                {
                    if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // This is SI display text with a divisor of 10000. The strength value
                        // comes from StrengthShearForce.
                        e.Graphics.DrawString(_beamModel.LvlASDfactors.GetFPrimeVx().ToString("F1") + " * " + _beamModel.Geometry.Area.ToString("F1") + " / 1.5 / 10000 = " + _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, fontRegular, Brushes.Black, 250, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString(_beamModel.LvlASDfactors.GetFPrimeVx().ToString("F1") + " * " + _beamModel.Geometry.Area.ToString("F1") + " / 1.5 / 1000 = " + _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, fontRegular, Brushes.Black, 250, 60);
                    }
                }
                else
                {
                    if (_beamModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetFPrimeVx().ToString("F1") + " * " + _beamModel.Geometry.Area.ToString("F1") + " / 1.5 / 10000 = " + _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, fontRegular, Brushes.Black, 250, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetFPrimeVx().ToString("F1") + " * " + _beamModel.Geometry.Area.ToString("F1") + " / 1.5 / 1000 = " + _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_VmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, fontRegular, Brushes.Black, 250, 60);
                    }
                }

                // This uses the same strict comparison: shear equal to the strength is OK.
                if (Vpos > _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_VmaxPos])
                {
                    e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 460, 60);
                }
                else
                {
                    e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 460, 60);
                }

                e.Graphics.DrawString("3.4.1", fontRegular, Brushes.DarkRed, endCoord, 60, sf);
            }
            else
            {
                // Retreive dataa
                critComb = _beamModel.OutputVariables.Comb_VmaxPos;

                // Ch3_ here was loaded with maxStress.comboForMaxPosShear, while the text after
                // "Comb =" below is OutputVariables.Comb_VmaxPos, assigned just above. The two
                // strings come from different objects.
                WoodCodeReturn p_Ch3 = Ch3_[Ch3DesignItems.MaximumShearForce_VMaxPos];
                // This is the same reflection lookup as for moments, but against
                // UnitVariables.Force and forceUnitString. Both the shear and the bearing items
                // must carry Force values.
                System.Reflection.FieldInfo field = typeof(UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                double temp = Convert.ToDouble(field.GetValue((UnitVariables.Force)p_Ch3.unitVal));

                e.Graphics.DrawString("Max. positive shear  Vu = " + temp.ToString("F1") + " " + _beamModel.WoodDesignOutputs.unitVariables.forceUnitString, fontRegular, Brushes.Black, 20, 40);
                if (_beamModel.Loads.PreCombined == "n")
                {
                    e.Graphics.DrawString("Comb = " + critComb, fontRegular, Brushes.Black, 250, 40);
                }
                else
                {
                    e.Graphics.DrawString("Comb = Pre-combined", fontRegular, Brushes.Black, 250, 40);
                }
                e.Graphics.DrawString("Segment = " + segment[_beamModel.OutputVariables.K_VmaxPos], fontRegular, Brushes.Black, 250, 20);


                e.Graphics.DrawString("Positive shear strength = ", fontRegular, Brushes.Black, 20, 60);
                p_Ch3 = Ch3_[Ch3DesignItems.StrengthShearForce_VMaxPos];
                field = typeof(UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                temp = Convert.ToDouble(field.GetValue((UnitVariables.Force)p_Ch3.unitVal));
                e.Graphics.DrawString(p_Ch3.equationLeft, fontItalic, Brushes.Black, 160, 60);
                // Shear starts equationRight at x 280 with no Sawn adjustment. Its verdict goes at
                // x 460, matching the composite column rather than the 400 used by the bending
                // dictionary path.
                e.Graphics.DrawString(p_Ch3.equationRight + " = " + temp.ToString("F1") + " " + _beamModel.WoodDesignOutputs.unitVariables.forceUnitString, fontRegular, Brushes.Black, 280, 60);

                if (Ch3_[Ch3DesignItems.ShearForceCheck_VMaxPos].description == "OK")
                {
                    e.Graphics.DrawString(Ch3_[Ch3DesignItems.ShearForceCheck_VMaxPos].description.ToString(), fontRegular, Brushes.Green, 460, 60);
                }
                else
                {
                    e.Graphics.DrawString(Ch3_[Ch3DesignItems.ShearForceCheck_VMaxPos].description.ToString(), fontRegular, Brushes.Red, 460, 60);
                }

                e.Graphics.DrawString(Ch3_[Ch3DesignItems.ShearForceCheck_VMaxPos].codeItem, fontRegular, Brushes.DarkRed, endCoord, 60, sf);
            }

            //*****Negative Shear computation*****************
            e.Graphics.TranslateTransform(0, 60);

            // Retreive dataa
            critComb = _beamModel.WoodDesignOutputs.maxStress.comboForMaxNegShear;
            // Negative shear replaces the positive-shear dictionaries with ones for
            // spanNumForMaxNegShear and comboForMaxNegShear, again before the BeamType test. The
            // 60-unit shift above puts its heading at page y 500.
            maxStressSpanNum = _beamModel.WoodDesignOutputs.maxStress.spanNumForMaxNegShear;
            Ch2_ = _beamModel.WoodDesignOutputs.returnCh2(_beamModel.WoodDesignOutputs.Ch2, maxStressSpanNum, critComb);
            Ch3_ = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, maxStressSpanNum, critComb);

            e.Graphics.DrawString("Negative Shear", fontUnderline, Brushes.DarkGreen, 20, 20);
            if (_beamModel.Geometry.BeamType.Equals("Composite"))
            {
                // Retreive dataa
                critComb = _beamModel.OutputVariables.Comb_VmaxNeg;
                // Vneg is read at [J_VmaxNeg, K_VmaxNeg] and compared with
                // StrengthShearForce[J_VmaxNeg]. K_VmaxNeg also indexes segment below and must be
                // within that array.
                double Vneg = _beamModel.OutputVariables.Vu_MaxNeg[_beamModel.OutputVariables.J_VmaxNeg, _beamModel.OutputVariables.K_VmaxNeg];
                e.Graphics.DrawString("Negative Shear", fontUnderline, Brushes.DarkGreen, 20, 20);
                e.Graphics.DrawString("Max. negative shear  Vu = " + Vneg.ToString("F1") + " " + _beamModel.UnitsVariables.Kip, fontRegular, Brushes.Black, 20, 40);
                if (_beamModel.Loads.PreCombined == "n")
                {
                    e.Graphics.DrawString("Comb = " + critComb, fontRegular, Brushes.Black, 250, 40);
                }
                else
                {
                    e.Graphics.DrawString("Comb = Pre-combined", fontRegular, Brushes.Black, 250, 40);
                }
                // The segment array comes from the caller, and the same array serves every segment
                // label on this page, for shear and for all deflection cases.
                e.Graphics.DrawString("Segment = " + segment[_beamModel.OutputVariables.K_VmaxNeg], fontRegular, Brushes.Black, 250, 20);

                e.Graphics.DrawString("Negative shear strength = ", fontRegular, Brushes.Black, 20, 60);
                e.Graphics.DrawString("F'v * Area / 1.5 = ", fontItalic, Brushes.Black, 155, 60);
                if (_beamModel.Loads.DesignMethod == "ASD")
                {
                    if (_beamModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString(_beamModel.LvlASDfactors.GetFPrimeVx().ToString("F1") + " * " + _beamModel.Geometry.Area.ToString("F1") + " / 1.5 / 10000 = " + _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, fontRegular, Brushes.Black, 250, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString(_beamModel.LvlASDfactors.GetFPrimeVx().ToString("F1") + " * " + _beamModel.Geometry.Area.ToString("F1") + " / 1.5 / 1000 = " + _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, fontRegular, Brushes.Black, 250, 60);
                    }
                }
                else
                {
                    if (_beamModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetFPrimeVx().ToString("F1") + " * " + _beamModel.Geometry.Area.ToString("F1") + " / 1.5 / 10000 = " + _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, fontRegular, Brushes.Black, 250, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetFPrimeVx().ToString("F1") + " * " + _beamModel.Geometry.Area.ToString("F1") + " / 1.5 / 1000 = " + _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_VmaxNeg].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, fontRegular, Brushes.Black, 250, 60);
                    }
                }

                if (Vneg > _beamModel.OutputVariables.StrengthShearForce[_beamModel.OutputVariables.J_VmaxNeg])
                {
                    e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 460, 60);
                }
                else
                {
                    e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 460, 60);
                }
                e.Graphics.DrawString("3.4.1", fontRegular, Brushes.DarkRed, endCoord, 60, sf);
            }
            else
            {
                // Retreive dataa
                critComb = _beamModel.OutputVariables.Comb_VmaxNeg;

                // Items come from the dictionaries loaded for negative shear, while the printed
                // combination is OutputVariables.Comb_VmaxNeg. The reflection lookup needs
                // forceUnitString to name a UnitVariables.Force field.
                WoodCodeReturn n_Ch3 = Ch3_[Ch3DesignItems.MaximumShearForce_VMaxNeg];
                System.Reflection.FieldInfo field = typeof(UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                double temp = Convert.ToDouble(field.GetValue((UnitVariables.Force)n_Ch3.unitVal));

                e.Graphics.DrawString("Max. negative shear  Vu = " + temp.ToString("F1") + " " + _beamModel.WoodDesignOutputs.unitVariables.forceUnitString, fontRegular, Brushes.Black, 20, 40);
                if (_beamModel.Loads.PreCombined == "n")
                {
                    e.Graphics.DrawString("Comb = " + critComb, fontRegular, Brushes.Black, 250, 40);
                }
                else
                {
                    e.Graphics.DrawString("Comb = Pre-combined", fontRegular, Brushes.Black, 250, 40);
                }
                e.Graphics.DrawString("Segment = " + segment[_beamModel.OutputVariables.K_VmaxNeg], fontRegular, Brushes.Black, 250, 20);


                e.Graphics.DrawString("Negative shear strength = ", fontRegular, Brushes.Black, 20, 60);
                n_Ch3 = Ch3_[Ch3DesignItems.StrengthShearForce_VMaxNeg];
                field = typeof(UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                temp = Convert.ToDouble(field.GetValue((UnitVariables.Force)n_Ch3.unitVal));
                e.Graphics.DrawString(n_Ch3.equationLeft, fontItalic, Brushes.Black, 160, 60);
                e.Graphics.DrawString(n_Ch3.equationRight + " = " + temp.ToString("F1") + " " + _beamModel.WoodDesignOutputs.unitVariables.forceUnitString, fontRegular, Brushes.Black, 280, 60);

                if (Ch3_[Ch3DesignItems.ShearForceCheck_VMaxNeg].description == "OK")
                {
                    e.Graphics.DrawString(Ch3_[Ch3DesignItems.ShearForceCheck_VMaxNeg].description.ToString(), fontRegular, Brushes.Green, 460, 60);
                }
                else
                {
                    e.Graphics.DrawString(Ch3_[Ch3DesignItems.ShearForceCheck_VMaxNeg].description.ToString(), fontRegular, Brushes.Red, 460, 60);
                }

                e.Graphics.DrawString(Ch3_[Ch3DesignItems.ShearForceCheck_VMaxNeg].codeItem, fontRegular, Brushes.DarkRed, endCoord, 60, sf);
            }

            //************Bearing*********
            e.Graphics.TranslateTransform(0, 80);
            // Worked position: origin 480 plus 80 is 560, so this title lands at page y 580 and
            // its rules at 595 and 597. No 20-unit shift follows and there is no sub-heading, so
            // the reaction row at local 40 sits directly under the rules, at page y 600.
            e.Graphics.DrawString("BEARING CALCULATIONS", fontBold, Brushes.Green, (20 + endCoord) / 2, 20, FormatAligmnent);

            // Draw Double Lines
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(endCoord, 37));

            if (_beamModel.Geometry.BeamType.Equals("Composite"))
            {
                // Retreive dataa
                critComb = _beamModel.OutputVariables.Comb_RmaxPos;
                // RMaxPos is a single value rather than an array entry. J_RmaxPos selects the
                // BearingStrength it is checked against, and K_RmaxPos is printed as the support
                // number.
                e.Graphics.DrawString("Max. reaction  Ru = " + _beamModel.OutputVariables.RMaxPos.ToString("F1") + " " + _beamModel.UnitsVariables.Kip, fontRegular, Brushes.Black, 20, 40);
                if (_beamModel.Loads.PreCombined == "n")
                {
                    e.Graphics.DrawString("Comb = " + critComb, fontRegular, Brushes.Black, 250, 40);
                    // The support label sits further right when a combination name is printed. The
                    // shorter "Pre-combined" text leaves room at x 400.
                    e.Graphics.DrawString("At Support " + _beamModel.OutputVariables.K_RmaxPos.ToString(), fontRegular, Brushes.Black, 500, 40);
                }
                else
                {
                    e.Graphics.DrawString("Comb = Pre-combined", fontRegular, Brushes.Black, 250, 40);
                    e.Graphics.DrawString("At Support " + _beamModel.OutputVariables.K_RmaxPos.ToString(), fontRegular, Brushes.Black, 400, 40);
                }

                e.Graphics.DrawString("Bearing length  Ls = ", fontRegular, Brushes.Black, 20, 60);
                // The support length prints in blue with one decimal on this row but with two
                // decimals inside the strength formula below. Both use the UnitsVariables.Inches
                // label.
                e.Graphics.DrawString(_beamModel.Geometry.SupportLength.ToString("F1") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Blue, 130, 60);

                // This is the extra bearing row shift for the composite path. It is unconditional
                // here, unlike the non-composite path.
                e.Graphics.TranslateTransform(0, 20);
                // After the extra 20 shift, the strength row, still drawn at local y 60, lands at
                // page y 640, one row under the bearing length at 620.
                e.Graphics.DrawString("Bearing strength = ", fontRegular, Brushes.Black, 20, 60);
                // Example: 625 * 3.50 * 3.00 / 1000 = 6.6 kips, with F'c⊥ in psi and b and Ls in
                // inches.
                e.Graphics.DrawString("F'c⊥ * b * Ls = ", fontItalic, Brushes.Black, 120, 60);
                // Bearing shows two divisor texts, like shear: 10000 for "si" and 1000 otherwise.
                // The strength printed is BearingStrength[J_RmaxPos] in all four branches, and
                // only F'c⊥ changes with the design method.
                if (_beamModel.Loads.DesignMethod == "ASD")
                {
                    if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // The shown divisor is text only. The strength printed is BearingStrength
                        // from the model.
                        e.Graphics.DrawString(_beamModel.LvlASDfactors.GetFPrimeCPerpenX().ToString("F1") + " * " + _beamModel.Geometry.BeamWidth.ToString("F2") + " * " + _beamModel.Geometry.SupportLength.ToString("F2") + " / 10000 = " + _beamModel.OutputVariables.BearingStrength[_beamModel.OutputVariables.J_RmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, fontRegular, Brushes.Black, 200, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString(_beamModel.LvlASDfactors.GetFPrimeCPerpenX().ToString("F1") + " * " + _beamModel.Geometry.BeamWidth.ToString("F2") + " * " + _beamModel.Geometry.SupportLength.ToString("F2") + " / 1000 = " + _beamModel.OutputVariables.BearingStrength[_beamModel.OutputVariables.J_RmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, fontRegular, Brushes.Black, 200, 60);
                    }
                }
                else
                {
                    if (_beamModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetFPrimeCPerpenX().ToString("F1") + " * " + _beamModel.Geometry.BeamWidth.ToString("F2") + " * " + _beamModel.Geometry.SupportLength.ToString("F2") + " / 10000 = " + _beamModel.OutputVariables.BearingStrength[_beamModel.OutputVariables.J_RmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, fontRegular, Brushes.Black, 200, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetFPrimeCPerpenX().ToString("F1") + " * " + _beamModel.Geometry.BeamWidth.ToString("F2") + " * " + _beamModel.Geometry.SupportLength.ToString("F2") + " / 1000 = " + _beamModel.OutputVariables.BearingStrength[_beamModel.OutputVariables.J_RmaxPos].ToString("F1") + " " + _beamModel.UnitsVariables.Kip, fontRegular, Brushes.Black, 200, 60);
                    }
                }

                // Strict > test: a reaction equal to the strength prints OK, the same outcome as
                // the <= test in the non-composite path. The verdict sits at x 420, left of the
                // 460 used by the composite bending and shear checks.
                if (_beamModel.OutputVariables.RMaxPos > _beamModel.OutputVariables.BearingStrength[_beamModel.OutputVariables.J_RmaxPos])
                {
                    e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 420, 60);
                }
                else
                {
                    e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 420, 60);
                }

                e.Graphics.DrawString("3.10.2", fontRegular, Brushes.DarkRed, endCoord, 60, sf);
            }
            else
            {
                // Retreive dataa
                critComb = _beamModel.OutputVariables.Comb_RmaxPos;
                // Bearing keys the dictionaries with maxStress.spanNumForMaxBearing and the
                // OutputVariables combination Comb_RmaxPos. Here the printed combination and the
                // lookup key are the same string.
                maxStressSpanNum = _beamModel.WoodDesignOutputs.maxStress.spanNumForMaxBearing;
                Ch2_ = _beamModel.WoodDesignOutputs.returnCh2(_beamModel.WoodDesignOutputs.Ch2, maxStressSpanNum, critComb);
                Ch3_ = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, maxStressSpanNum, critComb);

                // An empty or null Comb_RmaxPos leaves the bearing section with only its title and
                // rules. The reaction, length, strength and verdict rows are all skipped.
                if (!string.IsNullOrEmpty(critComb))
                {
                    // The reaction shown is OutputVariables.RMaxPos with the Kip label, not a Ch3
                    // item. The strength below is read from Ch3 with forceUnitString, so the two
                    // labels come from different objects.
                    e.Graphics.DrawString("Max. reaction  Ru = " + _beamModel.OutputVariables.RMaxPos.ToString("F1") + " " + _beamModel.UnitsVariables.Kip, fontRegular, Brushes.Black, 20, 40);
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        e.Graphics.DrawString("Comb = " + critComb, fontRegular, Brushes.Black, 250, 40);
                        e.Graphics.DrawString("At Support " + _beamModel.OutputVariables.K_RmaxPos.ToString(), fontRegular, Brushes.Black, 500, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("Comb = Pre-combined", fontRegular, Brushes.Black, 250, 40);
                        e.Graphics.DrawString("At Support " + _beamModel.OutputVariables.K_RmaxPos.ToString(), fontRegular, Brushes.Black, 400, 40);
                    }

                    e.Graphics.DrawString("Bearing length  Ls = ", fontRegular, Brushes.Black, 20, 60);
                    e.Graphics.DrawString(_beamModel.Geometry.SupportLength.ToString("F1") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Blue, 130, 60);

                    // Bearing uses one more row than the other checks, so the origin moves an
                    // extra 20 here. This shift happens only when critComb is not empty. With no
                    // combination, the deflection section that follows sits 20 units higher.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Bearing strength = ", fontRegular, Brushes.Black, 20, 60);
                    // Only the strength item is read as a value here. The check item supplies just
                    // the verdict text and the clause further down.
                    WoodCodeReturn Code_ = Ch3_[Ch3DesignItems.StrengthBearing_Ru];

                    System.Reflection.FieldInfo field = typeof(UnitVariables.Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                    double temp = Convert.ToDouble(field.GetValue((UnitVariables.Force)Code_.unitVal));
                    e.Graphics.DrawString(Code_.equationLeft, fontItalic, Brushes.Black, 120, 60);
                    // " / 1000" is appended to equationRight as literal text. temp is printed as
                    // read from the unit field, with no division applied in this method.
                    e.Graphics.DrawString(Code_.equationRight + " / 1000 = " + temp.ToString("F1") + " " + _beamModel.WoodDesignOutputs.unitVariables.forceUnitString, fontRegular, Brushes.Black, 210, 60);

                    // For bearing, the colour comes from comparing RMaxPos with the strength just
                    // read, while the printed word is the description. The two are decided
                    // separately. Ru equal to the strength counts as passing, so it is green.
                    if (_beamModel.OutputVariables.RMaxPos <= temp)
                    {
                        e.Graphics.DrawString(Ch3_[Ch3DesignItems.BearingForceCheck_Ru].description.ToString(), fontRegular, Brushes.Green, 420, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString(Ch3_[Ch3DesignItems.BearingForceCheck_Ru].description.ToString(), fontRegular, Brushes.Red, 420, 60);
                    }

                    e.Graphics.DrawString(Ch3_[Ch3DesignItems.BearingForceCheck_Ru].codeItem, fontRegular, Brushes.DarkRed, endCoord, 60, sf);
                }

            }

            //********** DEFLECTION ***********
            e.Graphics.TranslateTransform(0, 80);
            // Worked position: with the bearing strength row drawn, the origin reaches page y 660
            // (560 + 20 + 80), so this title lands at 680 and its rules at 695 and 697.
            e.Graphics.DrawString("DEFLECTIONS CALCULATIONS", fontBold, Brushes.Green, (20 + endCoord) / 2, 20, FormatAligmnent);

            // Draw Double Lines
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(endCoord, 37));

            // This moves the origin up 20 so the first deflection row, drawn at local y 60, lands
            // 40 below the section heading. That matches the spacing of the other sections.
            e.Graphics.TranslateTransform(0, -20);
            // From here on maxStressSpanNum holds the span of the maximum deflection. The clause
            // lookups below depend on that.
            maxStressSpanNum = _beamModel.WoodDesignOutputs.maxDeflection.spanNum;
            // Ch3Item is set only here and is used as the inner key for the deflection clause
            // lookup.
            Ch3Item = _beamModel.WoodDesignOutputs.maxDeflection.loadCaseForMaxDeflection;
            // The dead-load label lands at page y 700 (the origin moves to 640 after the -20
            // shift, plus the local 60). It is drawn in green at x 20, with the segment at x 280
            // on the same row.
            e.Graphics.DrawString("- Load case: D", fontRegular, Brushes.Green, 20, 60);
            // Like the other segment lookups here, K_maxDeflectionDead must be within the segment
            // array.
            e.Graphics.DrawString("Segment = " + segment[_beamModel.OutputVariables.K_maxDeflectionDead], fontRegular, Brushes.Black, 280, 60);
            // Each load case takes two rows: a 20 shift between the label row and the value row,
            // and another 20 after, so every case adds 40. The dead-load value lands at page y
            // 720.
            e.Graphics.TranslateTransform(0, 20);
            // The dead-load case has no limit, verdict or clause; only its maximum deflection is
            // printed, to two decimals.
            e.Graphics.DrawString("Maximum deflection = " + _beamModel.OutputVariables.MaxDeflectionDead.ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 20, 60);
            e.Graphics.TranslateTransform(0, 20);

            // The dead-load row above is always printed. The L, ST and LT rows each appear only
            // when maxAllDeflectionLenCheck has entries.
            if (_beamModel.WoodDesignOutputs.maxDeflection.maxAllDeflectionLenCheck.Count > 0)
            {
                // The L case uses DeflectionRatio_B with the _B limits, and K_maxDeflectionLive
                // for both the segment text and the span length. Its label lands at page y 740 and
                // its value row at 760.
                e.Graphics.DrawString("- Load case: L", fontRegular, Brushes.Green, 20, 60);
                e.Graphics.DrawString("Segment = " + segment[_beamModel.OutputVariables.K_maxDeflectionLive], fontRegular, Brushes.Black, 280, 60);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Maximum deflection = " + _beamModel.OutputVariables.MaxDeflectionLive.ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 20, 60);
                // When LDeltaControls is 0, the limit is printed as an absolute allowable
                // deflection. Otherwise it is printed as span over a ratio. Example: a span of 20
                // times UnitDivider 12, over a ratio of 360, gives L / 360 = 0.67 in.
                if (_beamModel.OutputVariables.LDeltaControls == 0)
                {
                    // "y" selects the interior-span limits. Any other value uses the cantilever
                    // limits.
                    if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        // A ratio above 1 means the deflection exceeds the allowable value. A
                        // ratio of exactly 1 takes the "<" / OK branch.
                        if (_beamModel.OutputVariables.DeflectionRatio_B > 1)
                        {
                            // Absolute mode prints Allow_delta_B to two decimals. The sign and the
                            // NG or OK word at x 300 come from DeflectionRatio_B alone, not from
                            // comparing the printed numbers.
                            e.Graphics.DrawString(" >  Allow. delta = " + _beamModel.CriteriaVariables.Allow_delta_B.ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 300, 60);
                        }
                        else
                        {
                            e.Graphics.DrawString(" <  Allow. delta = " + _beamModel.CriteriaVariables.Allow_delta_B.ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 300, 60);
                        }
                    }
                    else
                    {
                        // The cantilever branch changes only the printed limit, to
                        // AllowCantilever_delta_B. The ratio tested is still DeflectionRatio_B.
                        if (_beamModel.OutputVariables.DeflectionRatio_B > 1)
                        {
                            e.Graphics.DrawString(" >  Allow. delta = " + _beamModel.CriteriaVariables.AllowCantilever_delta_B.ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 300, 60);
                        }
                        else
                        {
                            e.Graphics.DrawString(" <  Allow. delta = " + _beamModel.CriteriaVariables.AllowCantilever_delta_B.ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 300, 60);
                        }
                    }
                }
                else
                {
                    if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        if (_beamModel.OutputVariables.DeflectionRatio_B > 1)
                        {
                            // The span is taken at the index of the segment holding the live-load
                            // maximum, so K_maxDeflectionLive must be a valid index into
                            // SpanLength.
                            e.Graphics.DrawString(" >  L / " + _beamModel.CriteriaVariables.Allow_LDelta_B.ToString() + " = " + (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLive] * _beamModel.UnitsVariables.UnitDivider / _beamModel.CriteriaVariables.Allow_LDelta_B).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            // The span-ratio text is longer than the absolute one, so its verdict
                            // sits at x 320 instead of 300.
                            e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 320, 60);
                        }
                        else
                        {
                            e.Graphics.DrawString(" <  L / " + _beamModel.CriteriaVariables.Allow_LDelta_B.ToString() + " = " + (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLive] * _beamModel.UnitsVariables.UnitDivider / _beamModel.CriteriaVariables.Allow_LDelta_B).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 320, 60);
                        }
                    }
                    else
                    {
                        if (_beamModel.OutputVariables.DeflectionRatio_B > 1)
                        {
                            // The cantilever ratio is both printed and used as the divisor.
                            // Example: a span of 8 with UnitDivider 12 over a ratio of 180 gives
                            // 96 / 180 = 0.53 in.
                            e.Graphics.DrawString(" >  L / " + _beamModel.CriteriaVariables.AllowCantilever_LDelta_B.ToString() + " = " + (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLive] * _beamModel.UnitsVariables.UnitDivider / _beamModel.CriteriaVariables.AllowCantilever_LDelta_B).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 320, 60);
                        }
                        else
                        {
                            e.Graphics.DrawString(" <  L / " + _beamModel.CriteriaVariables.AllowCantilever_LDelta_B.ToString() + " = " + (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLive] * _beamModel.UnitsVariables.UnitDivider / _beamModel.CriteriaVariables.AllowCantilever_LDelta_B).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 320, 60);
                        }
                    }
                }

                // The clause is looked up by span number and load case from maxDeflection. The
                // same lookup is repeated for the ST and LT rows, so all three rows print the same
                // clause. maxStressSpanNum must be a key of maxAllDeflectionLenCheck.
                e.Graphics.DrawString(_beamModel.WoodDesignOutputs.maxDeflection.maxAllDeflectionLenCheck[maxStressSpanNum][Ch3Item].codeItem, fontRegular, Brushes.DarkRed, endCoord, 60, sf);


                // Closes the L case. Together with the shift between its rows, this makes the next
                // case start 40 units lower, at page y 780.
                e.Graphics.TranslateTransform(0, 20);
            }

            if (_beamModel.WoodDesignOutputs.maxDeflection.maxAllDeflectionLenCheck.Count > 0)
            {
                // The ST case repeats the L layout with DeflectionRatio_A, the _A limits, and
                // K_maxDeflectionLiveSnowWind for the segment and span length. The Count test is
                // the same as for L, so ST is drawn whenever L is.
                e.Graphics.DrawString("- Load case: ST = Max (Lr, S, W)", fontRegular, Brushes.Green, 20, 60);
                e.Graphics.DrawString("Segment = " + segment[_beamModel.OutputVariables.K_maxDeflectionLiveSnowWind], fontRegular, Brushes.Black, 280, 60);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Maximum deflection = " + _beamModel.OutputVariables.MaxDeflectionLiveSnowWind.ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 20, 60);
                if (_beamModel.OutputVariables.LDeltaControls == 0)
                {
                    if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        if (_beamModel.OutputVariables.DeflectionRatio_A > 1)
                        {
                            e.Graphics.DrawString(" >  Allow. delta = " + _beamModel.CriteriaVariables.Allow_delta_A.ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 300, 60);
                        }
                        else
                        {
                            e.Graphics.DrawString(" <  Allow. delta = " + _beamModel.CriteriaVariables.Allow_delta_A.ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 300, 60);
                        }
                    }
                    else
                    {
                        if (_beamModel.OutputVariables.DeflectionRatio_A > 1)
                        {
                            e.Graphics.DrawString(" >  Allow. delta = " + _beamModel.CriteriaVariables.AllowCantilever_delta_A.ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 300, 60);
                        }
                        else
                        {
                            e.Graphics.DrawString(" <  Allow. delta = " + _beamModel.CriteriaVariables.AllowCantilever_delta_A.ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 300, 60);
                        }
                    }
                }
                else
                {
                    if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        if (_beamModel.OutputVariables.DeflectionRatio_A > 1)
                        {
                            // Example: a span of 16 with UnitDivider 12 over a ratio of 240 gives
                            // 192 / 240 = 0.80 in. The "<" or ">" before it follows
                            // DeflectionRatio_A.
                            e.Graphics.DrawString(" >  L / " + _beamModel.CriteriaVariables.Allow_LDelta_A.ToString() + " = " + (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLiveSnowWind] * _beamModel.UnitsVariables.UnitDivider / _beamModel.CriteriaVariables.Allow_LDelta_A).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 320, 60);
                        }
                        else
                        {
                            e.Graphics.DrawString(" <  L / " + _beamModel.CriteriaVariables.Allow_LDelta_A.ToString() + " = " + (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLiveSnowWind] * _beamModel.UnitsVariables.UnitDivider / _beamModel.CriteriaVariables.Allow_LDelta_A).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 320, 60);
                        }
                    }
                    else
                    {
                        if (_beamModel.OutputVariables.DeflectionRatio_A > 1)
                        {
                            e.Graphics.DrawString(" >  L / " + _beamModel.CriteriaVariables.AllowCantilever_LDelta_A.ToString() + " = " + (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLiveSnowWind] * _beamModel.UnitsVariables.UnitDivider / _beamModel.CriteriaVariables.AllowCantilever_LDelta_A).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 320, 60);
                        }
                        else
                        {
                            e.Graphics.DrawString(" <  L / " + _beamModel.CriteriaVariables.AllowCantilever_LDelta_A.ToString() + " = " + (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLiveSnowWind] * _beamModel.UnitsVariables.UnitDivider / _beamModel.CriteriaVariables.AllowCantilever_LDelta_A).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 320, 60);
                        }
                    }
                }

                // Same clause lookup as the L case, keyed by maxStressSpanNum and Ch3Item from
                // maxDeflection, with nothing specific to ST.
                e.Graphics.DrawString(_beamModel.WoodDesignOutputs.maxDeflection.maxAllDeflectionLenCheck[maxStressSpanNum][Ch3Item].codeItem, fontRegular, Brushes.DarkRed, endCoord, 60, sf);


                e.Graphics.TranslateTransform(0, 20);
            }

            if (_beamModel.WoodDesignOutputs.maxDeflection.maxAllDeflectionLenCheck.Count > 0)
            {
                // Kcr is printed with one decimal inside the load-case label.
                e.Graphics.DrawString("- Load case: LT = " + _beamModel.OutputVariables.Kcr.ToString("F1") + " D + Max (L, Lr, S, W)", fontRegular, Brushes.Green, 20, 60);
                // The LT case uses DeflectionRatio_C, the _C limits and K_maxDeflectionLT. Its
                // label lands at page y 820 and its value row at 840, the lowest row on the page.
                e.Graphics.DrawString("Segment = " + segment[_beamModel.OutputVariables.K_maxDeflectionLT], fontRegular, Brushes.Black, 280, 60);
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Maximum deflection = " + _beamModel.OutputVariables.MaxDeflectionLT.ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 20, 60);
                if (_beamModel.OutputVariables.LDeltaControls == 0)
                {
                    if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        if (_beamModel.OutputVariables.DeflectionRatio_C > 1)
                        {
                            e.Graphics.DrawString(" >  Allow. delta = " + _beamModel.CriteriaVariables.Allow_delta_C.ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 300, 60);
                        }
                        else
                        {
                            e.Graphics.DrawString(" <  Allow. delta = " + _beamModel.CriteriaVariables.Allow_delta_C.ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 300, 60);
                        }
                    }
                    else
                    {
                        if (_beamModel.OutputVariables.DeflectionRatio_C > 1)
                        {
                            e.Graphics.DrawString(" >  Allow. delta = " + _beamModel.CriteriaVariables.AllowCantilever_delta_C.ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 300, 60);
                        }
                        else
                        {
                            e.Graphics.DrawString(" <  Allow. delta = " + _beamModel.CriteriaVariables.AllowCantilever_delta_C.ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 300, 60);
                        }
                    }
                }
                else
                {
                    if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        if (_beamModel.OutputVariables.DeflectionRatio_C > 1)
                        {
                            // Example: a span of 20 with UnitDivider 12 over a ratio of 240 gives
                            // 240 / 240 = 1.00 in.
                            e.Graphics.DrawString(" >  L / " + _beamModel.CriteriaVariables.Allow_LDelta_C.ToString() + " = " + (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLT] * _beamModel.UnitsVariables.UnitDivider / _beamModel.CriteriaVariables.Allow_LDelta_C).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 320, 60);
                        }
                        else
                        {
                            e.Graphics.DrawString(" <  L / " + _beamModel.CriteriaVariables.Allow_LDelta_C.ToString() + " = " + (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLT] * _beamModel.UnitsVariables.UnitDivider / _beamModel.CriteriaVariables.Allow_LDelta_C).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 320, 60);
                        }
                    }
                    else
                    {
                        if (_beamModel.OutputVariables.DeflectionRatio_C > 1)
                        {
                            e.Graphics.DrawString(" >  L / " + _beamModel.CriteriaVariables.AllowCantilever_LDelta_C.ToString() + " = " + (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLT] * _beamModel.UnitsVariables.UnitDivider / _beamModel.CriteriaVariables.AllowCantilever_LDelta_C).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("NG", fontRegular, Brushes.Red, 320, 60);
                        }
                        else
                        {
                            e.Graphics.DrawString(" <  L / " + _beamModel.CriteriaVariables.AllowCantilever_LDelta_C.ToString() + " = " + (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLT] * _beamModel.UnitsVariables.UnitDivider / _beamModel.CriteriaVariables.AllowCantilever_LDelta_C).ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontRegular, Brushes.Black, 180, 60);
                            e.Graphics.DrawString("OK", fontRegular, Brushes.Green, 320, 60);
                        }
                    }
                }
                e.Graphics.DrawString(_beamModel.WoodDesignOutputs.maxDeflection.maxAllDeflectionLenCheck[maxStressSpanNum][Ch3Item].codeItem, fontRegular, Brushes.DarkRed, endCoord, 60, sf);

                // Keeps the 40-unit step per case. ResetTransform below clears it, so anything
                // added after LT must be drawn before that reset.
                e.Graphics.TranslateTransform(0, 20);
            }

            // Footer & continue reporting on next page
            e.Graphics.ResetTransform();
            // Because ResetTransform ran first, Footer draws in page coordinates rather than below
            // the last deflection row. Footer takes page by ref, but page is set to 5 right after,
            // so any value Footer writes does not survive this method.
            Footer(e, _beamModel, ref page, sf);
            // Setting HasMorePages makes the print system raise PrintPage again for the next page.
            e.HasMorePages = true;
            // The next page number is fixed at 5 and does not depend on the value passed in.
            page = 5;
            e.Graphics.Dispose();
        }

    }
}
