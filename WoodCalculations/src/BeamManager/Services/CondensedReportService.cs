/*
 * Draws the second page of a condensed beam report onto the print Graphics during a PrintPage
 * event, and changes the model's graph image and DeflectionCondensed flag as it goes. Page2 draws
 * tables for bending strength, shear forces, shear strength, deflections, bearing and design
 * codes. Column positions come from the support count and the two cantilever flags. Values come
 * from OutputVariables arrays for composite beams, or from wood design results looked up per span
 * and combination through returnCh3 and reflection on unit fields. Every section is placed by
 * cumulative TranslateTransform calls, so each offset depends on the sections before it and on the
 * number of combinations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing.Printing;
using System.Drawing;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.Calculations.UnitVariables;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class CondensedReportService : ReportService
    {
        /// <summary>
        /// Draws one full page. The caller passes the PrintPage arguments, the model and a
        /// StringFormat sf, which is used as given for most right-hand numeric cells. page is
        /// passed by reference so the caller's counter reads 3 afterwards. GraphImage16 must be
        /// non-null on entry because its size is read before anything regenerates it. With 4 or
        /// more supports only the bending and shear-force tables are drawn before the footer. Fewer
        /// supports draw the shear strength, deflection, bearing and design code sections instead
        /// of the shear-force table.
        /// </summary>
        public void Page2(PrintPageEventArgs e, BeamModel _beamModel, ref int page, StringFormat sf)
        {
            // Centered format built here for section titles, column labels and the number inside
            // each combination circle. Numeric cells use the caller's sf instead, so new cells
            // should follow the neighbouring calls when choosing which one to pass.
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;

            // Base 8.25 pt face for body text. The bold variant draws the green section titles,
            // and fontC, 7 pt on the same family, fits the combination number inside its 16-unit
            // circle.
            Font font = new Font("Microsoft Sans Serif", 8.25f);
            Font fontB = new Font(font, FontStyle.Bold);
            Font fontI = new Font(font, FontStyle.Italic);
            Font comments = new Font("Wingdings", 8.25f);
            Font fontU = new Font(font, FontStyle.Underline);
            Font fontC = new Font(font.FontFamily, 7f);

            // Black pen used only for the combination-number circles; the header rules use the
            // stock Pens instead.
            Pen myPen = new Pen(Color.Black);

            // Moves the origin 200 units down for everything that follows. Each later
            // TranslateTransform adds to the current one rather than replacing it, so positions
            // build up until ResetTransform near the end. Adding or removing a translate anywhere
            // shifts every section drawn after it.
            e.Graphics.TranslateTransform(0f, 200f);

            // 1-based combination counter shared by all the table loops. Each loop runs it from 1
            // to NumberOfCombs, and each later section resets it before reuse because the previous
            // loop leaves it at NumberOfCombs + 1.
            int numberRows = 1;

            // The graph is stretched 1.19 times horizontally and kept at its own height, and
            // Math.Max keeps each dimension at least 1 so a zero-size image still gives a valid
            // rectangle. For a 400 by 150 pixel image the destination is 476 by 150, placed at
            // (150, 20) under the title row.
            int graphWidth = (int)(Math.Max(_beamModel.GraphImage.GraphImage16.Width * 1.19, 1));
            int graphHeight = (int)(Math.Max(_beamModel.GraphImage.GraphImage16.Height * 1.0, 1));
            //16 - STRUCTURE
            e.Graphics.DrawImage(_beamModel.GraphImage.GraphImage16, 
                new Rectangle(150, 20, graphWidth, graphHeight),
                new Rectangle(0, 0, _beamModel.GraphImage.GraphImage16.Width, _beamModel.GraphImage.GraphImage16.Height), GraphicsUnit.Pixel);


            // The header width grows with the support count. Each support above 3 lengthens the
            // rules by 116 units and moves the centered title 58 units right, so the title stays
            // midway between x 100 and the end of the rules. With 5 supports the rules run from
            // 100 to 632 and the title centres at 366. Counts above 6 match no branch and get
            // neither title nor rules.
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                // The title carries the moment unit label from UnitsVariables.K_ft and is centered
                // on the given x by stringFormat.
                e.Graphics.DrawString("BENDING STRENGTH (" + _beamModel.UnitsVariables.K_ft + ")", fontB, Brushes.Green, 250f, 0f, stringFormat);
                // Two black rules two units apart form a double underline under the title. The
                // light gray rule at y 37 separates the heading row from the first data row, which
                // is drawn at y 40.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(400, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawString("BENDING STRENGTH (" + _beamModel.UnitsVariables.K_ft + ")", fontB, Brushes.Green, 308f, 0f, stringFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(516, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(516, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(516, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                e.Graphics.DrawString("BENDING STRENGTH (" + _beamModel.UnitsVariables.K_ft + ")", fontB, Brushes.Green, 366f, 0f, stringFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(632, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(632, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(632, 37));
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.DrawString("BENDING STRENGTH (" + _beamModel.UnitsVariables.K_ft + ")", fontB, Brushes.Green, 424f, 0f, stringFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(748, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(748, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(748, 37));
            }

            // Column heading for the combination numbers. It is drawn once before the loop, so it
            // stays at the top while the rows move down.
            e.Graphics.DrawString("Comb", font, Brushes.DarkRed, 107f, 22f);
            // One row per load combination, from 1 to NumberOfCombs; with NumberOfCombs at 0 or
            // below the body never runs and only the headings appear. Each pass draws at the same
            // fixed coordinates and relies on the 20-unit translate at its end. Row k therefore
            // lands 20 × (k − 1) units below the first row.
            while (numberRows < _beamModel.Calculations.NumberOfCombs + 1)
            {
                // The circle starts at x 120 and is 16 wide, so centering the number at x 128 puts
                // it in the middle of the circle.
                e.Graphics.DrawEllipse(myPen, 120, 39, 16, 16);
                e.Graphics.DrawString(numberRows.ToString(), fontC, Brushes.Black, 128, 42, stringFormat);

                // Composite beams read arrays from OutputVariables indexed by combination. Any
                // other BeamType goes to the wood design results, looked up per span and per
                // combination name. The test is case-sensitive string equality.
                if(_beamModel.Geometry.BeamType.Equals("Composite"))
                {
                    // With exactly 2 supports there is one span, so its three cells are spread
                    // across the full width at 187, 297 and 407. With any other count the first
                    // span is packed into 187 to 297 and later spans follow in 55-unit steps.
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        int span = 1;
                        // For composite beams every cell of a row shows the same number,
                        // StrengthBendingMoment for this combination, whatever the span.
                        double strength = _beamModel.OutputVariables.StrengthBendingMoment[numberRows];
                        double phiMu = _beamModel.OutputVariables.StrengthBendingMoment[numberRows];
                        e.Graphics.DrawString(phiMu.ToString("F1"), font, Brushes.Black, 187f, 40f, sf);
                        e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 297f, 40f, sf);
                        e.Graphics.DrawString(phiMu.ToString("F1"), font, Brushes.Black, 407f, 40f, sf);
                    }
                    else
                    {
                        // Layout for support counts other than 2: span 1 takes 187, 242 and 297,
                        // which leaves room for the span blocks that follow.
                        int span = 1;
                        double strength = _beamModel.OutputVariables.StrengthBendingMoment[numberRows];
                        double phiMu = _beamModel.OutputVariables.StrengthBendingMoment[numberRows];
                        e.Graphics.DrawString(phiMu.ToString("F1"), font, Brushes.Black, 187f, 40f, sf);
                        e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 242f, 40f, sf);
                        e.Graphics.DrawString(phiMu.ToString("F1"), font, Brushes.Black, 297f, 40f, sf);
                    }
                    // Span blocks add up: with N supports the conditions for spans 2 to N − 1 all
                    // hold, so each extra support adds two more cells. For 4 supports the cells
                    // fall at 187, 242, 297, 352, 407, 462 and 517.
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        int span = 2;
                        double phiMu = _beamModel.OutputVariables.StrengthBendingMoment[numberRows];
                        double phiMu4 = _beamModel.OutputVariables.StrengthBendingMoment[numberRows];
                        e.Graphics.DrawString(phiMu.ToString("F1"), font, Brushes.Black, 352f, 40f, sf);
                        e.Graphics.DrawString(phiMu4.ToString("F1"), font, Brushes.Black, 407f, 40f, sf);
                    }

                    // Third span only with 4 or more supports, at 462 and 517.
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        int span = 3;
                        double phiMu = _beamModel.OutputVariables.StrengthBendingMoment[numberRows];
                        double phiMu5 = _beamModel.OutputVariables.StrengthBendingMoment[numberRows];
                        e.Graphics.DrawString(phiMu.ToString("F1"), font, Brushes.Black, 462f, 40f, sf);
                        e.Graphics.DrawString(phiMu5.ToString("F1"), font, Brushes.Black, 517f, 40f, sf);
                    }
                    // Fourth span only with 5 or more supports, at 572 and 627.
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        int span = 4;
                        double phiMu = _beamModel.OutputVariables.StrengthBendingMoment[numberRows];
                        double phiMu6 = _beamModel.OutputVariables.StrengthBendingMoment[numberRows];
                        e.Graphics.DrawString(phiMu.ToString("F1"), font, Brushes.Black, 572f, 40f, sf);
                        e.Graphics.DrawString(phiMu6.ToString("F1"), font, Brushes.Black, 627f, 40f, sf);
                    }
                    // Fifth span only with 6 supports, at 682 and 737, the right edge of the
                    // 748-unit header.
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        int span = 5;
                        double phiMu = _beamModel.OutputVariables.StrengthBendingMoment[numberRows];
                        double phiMu7 = _beamModel.OutputVariables.StrengthBendingMoment[numberRows];
                        e.Graphics.DrawString(phiMu.ToString("F1"), font, Brushes.Black, 682f, 40f, sf);
                        e.Graphics.DrawString(phiMu7.ToString("F1"), font, Brushes.Black, 737f, 40f, sf);
                    }

                }
                else
                {
                    // Turns the 1-based row into a 0-based position, so row 1 reads the first
                    // combination name. combinations must hold at least NumberOfCombs entries, or
                    // ElementAt throws ArgumentOutOfRangeException.
                    string comboMax2 = _beamModel.WoodDesignOutputs.combinations.ElementAt(numberRows - 1); // Assuming the index is within bounds

                    // Wood beam with two supports: one span, spread over the full width like the
                    // composite layout.
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        int span = 1;
                        // Gets the Ch3 design results for one span under one named combination.
                        // The returned dictionary must contain both moment keys read below, or the
                        // indexer throws KeyNotFoundException.
                        Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);


                        Moment unit;
                        // unitVal holds the value as a Moment object. The cast throws
                        // InvalidCastException if the entry stores another type.
                        unit = (Moment)ch3[Ch3DesignItems.StrengthBendingMoment_MMaxPos].unitVal;
                        System.Reflection.FieldInfo info02 = typeof(Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                        double strength = Convert.ToDouble(info02.GetValue(unit));

                        // Reuses the same FieldInfo on the negative-moment entry, so both numbers
                        // are in the same unit.
                        unit = (Moment)ch3[Ch3DesignItems.StrengthBendingMoment_MMaxNeg].unitVal;
                        double phiMu = Convert.ToDouble(info02.GetValue(unit));


                        // Span 1 with two supports shows MMaxNeg at both outer cells and MMaxPos
                        // in the middle. All values print with one decimal place through F1.
                        e.Graphics.DrawString(phiMu.ToString("F1"), font, Brushes.Black, 187f, 40f, sf);
                        e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 297f, 40f, sf);
                        e.Graphics.DrawString(phiMu.ToString("F1"), font, Brushes.Black, 407f, 40f, sf);
                    }
                    else
                    {
                        // Same span-1 lookup for support counts other than 2, drawn in the
                        // narrower 187 to 297 slot.
                        int span = 1;
                        Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                        Moment unit;
                        unit = (Moment)ch3[Ch3DesignItems.StrengthBendingMoment_MMaxPos].unitVal;
                        System.Reflection.FieldInfo info02 = typeof(Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                        double strength = Convert.ToDouble(info02.GetValue(unit));

                        unit = (Moment)ch3[Ch3DesignItems.StrengthBendingMoment_MMaxNeg].unitVal;
                        double phiMu = Convert.ToDouble(info02.GetValue(unit));

                        e.Graphics.DrawString(phiMu.ToString("F1"), font, Brushes.Black, 187f, 40f, sf);
                        e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 242f, 40f, sf);
                        e.Graphics.DrawString(phiMu.ToString("F1"), font, Brushes.Black, 297f, 40f, sf);
                    }
                    // From span 2 on, each block calls returnCh3 for its own span number with the
                    // same combination name. It draws MMaxPos first and MMaxNeg 55 units to its
                    // right.
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {
                        int span = 2;
                        Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                        Moment unit;
                        unit = (Moment)ch3[Ch3DesignItems.StrengthBendingMoment_MMaxPos].unitVal;
                        System.Reflection.FieldInfo info02 = typeof(Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                        double phiMu = Convert.ToDouble(info02.GetValue(unit));

                        unit = (Moment)ch3[Ch3DesignItems.StrengthBendingMoment_MMaxNeg].unitVal;
                        double phiMu4 = Convert.ToDouble(info02.GetValue(unit));


                        e.Graphics.DrawString(phiMu.ToString("F1"), font, Brushes.Black, 352f, 40f, sf);
                        e.Graphics.DrawString(phiMu4.ToString("F1"), font, Brushes.Black, 407f, 40f, sf);
                    }

                    // Span 3 block, only with 4 or more supports.
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {
                        int span = 3;
                        Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                        Moment unit;
                        unit = (Moment)ch3[Ch3DesignItems.StrengthBendingMoment_MMaxPos].unitVal;
                        System.Reflection.FieldInfo info02 = typeof(Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                        double phiMu = Convert.ToDouble(info02.GetValue(unit));

                        unit = (Moment)ch3[Ch3DesignItems.StrengthBendingMoment_MMaxNeg].unitVal;
                        double phiMu5 = Convert.ToDouble(info02.GetValue(unit));

                        e.Graphics.DrawString(phiMu.ToString("F1"), font, Brushes.Black, 462f, 40f, sf);
                        e.Graphics.DrawString(phiMu5.ToString("F1"), font, Brushes.Black, 517f, 40f, sf);
                    }
                    // Span 4 block, only with 5 or more supports.
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {
                        int span = 4;
                        Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                        Moment unit;
                        unit = (Moment)ch3[Ch3DesignItems.StrengthBendingMoment_MMaxPos].unitVal;
                        System.Reflection.FieldInfo info02 = typeof(Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                        double phiMu = Convert.ToDouble(info02.GetValue(unit));

                        unit = (Moment)ch3[Ch3DesignItems.StrengthBendingMoment_MMaxNeg].unitVal;
                        double phiMu6 = Convert.ToDouble(info02.GetValue(unit));

                        e.Graphics.DrawString(phiMu.ToString("F1"), font, Brushes.Black, 572f, 40f, sf);
                        e.Graphics.DrawString(phiMu6.ToString("F1"), font, Brushes.Black, 627f, 40f, sf);
                    }
                    // Span 5 block, only with 6 supports.
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {
                        int span = 5;
                        Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                        Moment unit;
                        unit = (Moment)ch3[Ch3DesignItems.StrengthBendingMoment_MMaxPos].unitVal;
                        System.Reflection.FieldInfo info02 = typeof(Moment).GetField(_beamModel.WoodDesignOutputs.unitVariables.momentUnitString);
                        double phiMu = Convert.ToDouble(info02.GetValue(unit));

                        unit = (Moment)ch3[Ch3DesignItems.StrengthBendingMoment_MMaxNeg].unitVal;
                        double phiMu7 = Convert.ToDouble(info02.GetValue(unit));

                        e.Graphics.DrawString(phiMu.ToString("F1"), font, Brushes.Black, 682f, 40f, sf);
                        e.Graphics.DrawString(phiMu7.ToString("F1"), font, Brushes.Black, 737f, 40f, sf);
                    }
                }



                // Moves the origin 20 units down after each row. The moves are not undone inside
                // the loop, so afterwards the origin sits 20 × NumberOfCombs below the table top,
                // and the following sections depend on that.
                e.Graphics.TranslateTransform(0f, 20f);

                numberRows += 1;
            }

            // Shear Graphs
            if (_beamModel.Geometry.NumberOfSupports > 3)
            {
                // The shear-force table starts 60 units below the last bending row. The enclosing
                // block runs only with 4 or more supports, and its header follows the same rule of
                // 116 units per added support.
                e.Graphics.TranslateTransform(0f, 60f);
                if (_beamModel.Geometry.NumberOfSupports < 4)
                {
                    // Title carries the force unit label UnitsVariables.Kip.
                    e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", fontB, Brushes.Green, 250f, 0f, stringFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(400, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", fontB, Brushes.Green, 308f, 0f, stringFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(516, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(516, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(516, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", fontB, Brushes.Green, 366f, 0f, stringFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(632, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(632, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(632, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    e.Graphics.DrawString("SHEAR FORCES Vu (" + _beamModel.UnitsVariables.Kip + ")", fontB, Brushes.Green, 425f, 0f, stringFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(748, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(748, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(748, 37));
                }

                // Flag on OutputVariables set to 1 before Graph16 regenerates the graph. It is
                // left at 1 after this section.
                _beamModel.OutputVariables.DeflectionCondensed = 1;

                // The destination size comes from the image in GraphImage16 before the next line
                // replaces it. The source rectangle then uses the new image's own size, so
                // DrawImage scales the new image into the old image's footprint.
                graphWidth = (int)(Math.Max(_beamModel.GraphImage.GraphImage16.Width * 1.19, 1));
                graphHeight = (int)(Math.Max(_beamModel.GraphImage.GraphImage16.Height * 1.0, 1));

                // Replaces the model's GraphImage16 with the image Graph16 returns, so later reads
                // of GraphImage16 in this method see this one.
                _beamModel.GraphImage.GraphImage16 = _graphServices.Graph16(_beamModel, 96);
                e.Graphics.DrawImage(_beamModel.GraphImage.GraphImage16,
                    new Rectangle(150, 20, graphWidth, graphHeight),
                    new Rectangle(0, 0, _beamModel.GraphImage.GraphImage16.Width, _beamModel.GraphImage.GraphImage16.Height), GraphicsUnit.Pixel);

                // Heading drawn once; rows follow at the same fixed offsets as the bending table.
                e.Graphics.DrawString("Comb", font, Brushes.DarkRed, 107f, 22f);

                // Exactly one branch runs when both cantilever flags are lowercase "y" or "n".
                // Other values match none, so no rows are drawn, but the 140-unit move after this
                // block still happens.
                if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
                {
                    // Reset because the bending loop left the counter at NumberOfCombs + 1.
                    numberRows = 1;
                    while (numberRows < _beamModel.Calculations.NumberOfCombs + 1)
                    {
                        e.Graphics.DrawEllipse(myPen, 120, 39, 16, 16);
                        e.Graphics.DrawString(numberRows.ToString(), fontC, Brushes.Black, 128, 42, stringFormat);

                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // _Vu is read as [first index, combination, span]. First index 60 goes
                            // in a span's left cell and 61 in its right cell. The left value uses
                            // default formatting and the right one uses sf.
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 1].ToString("F1"), font, Brushes.Black, 190f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 1].ToString("F1"), font, Brushes.Black, 385f, 40f, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 1].ToString("F1"), font, Brushes.Black, 190f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 1].ToString("F1"), font, Brushes.Black, 272f, 40f, sf);
                        }
                        // Later spans sit 110 units apart: span 2 at 302/385, span 3 at 412/497,
                        // span 4 at 522/607 and span 5 at 632/717. Each is drawn only when there
                        // are enough supports.
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 2].ToString("F1"), font, Brushes.Black, 302f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 2].ToString("F1"), font, Brushes.Black, 385f, 40f, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 3].ToString("F1"), font, Brushes.Black, 412f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 3].ToString("F1"), font, Brushes.Black, 497f, 40f, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 4].ToString("F1"), font, Brushes.Black, 522f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 4].ToString("F1"), font, Brushes.Black, 607f, 40f, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 5].ToString("F1"), font, Brushes.Black, 632f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 5].ToString("F1"), font, Brushes.Black, 717f, 40f, sf);
                        }
                        // Combination name for this row, with the same 1-based to 0-based mapping
                        // as the bending table. It is used only for the wood strength lookups
                        // below.
                        string comboMax2 = _beamModel.WoodDesignOutputs.combinations.ElementAt(numberRows - 1); // Assuming the index is within bounds
                        // Slot k holds the absolute shear strength of span k, for k from 1 to 7;
                        // slot 0 stays 0 and is never read. All seven slots are filled whatever
                        // the support count. The wood path therefore calls returnCh3 for spans 1
                        // to 7, and each result needs a VMaxPos entry.
                        double[] strengths = new double[8];
                        int numbers = 1;
                        // Runs with numbers from 1 to 7 inclusive, one returnCh3 lookup per pass
                        // on the wood path.
                        while (numbers < 8)
                        {
                            // Composite beams put StrengthShearForce for this combination into
                            // every slot, so every span is checked against the same limit.
                            if (_beamModel.Geometry.BeamType.Equals("Composite"))
                            {
                                strengths[numbers] = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                            }
                            else
                            {
                                // Wood beams take each span's VMaxPos for this combination,
                                // convert it through the force field named by forceUnitString, and
                                // take Math.Abs so it can be compared with the absolute shear
                                // values below. A stored −12.3 becomes 12.3.
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, numbers, comboMax2);
                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                strengths[numbers] = Math.Abs(Convert.ToDouble(info02.GetValue(unit)));
                            }
                            numbers += 1;
                        }



                        // A row gets NG when any checked shear magnitude is greater than the
                        // strength of its own span; equal values count as OK. With 6 supports,
                        // spans 1 to 5 are checked at both ends, ten comparisons, and the marker
                        // goes at x 735. A span-3 end value of −14.2 against strengths[3] = 12.0
                        // prints NG in red.
                        if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 4]) > strengths[4]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 4]) > strengths[4]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 5]) > strengths[5]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 5]) > strengths[5])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 735f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 735f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            // Five supports: both ends of spans 1 to 4, marker at 627.
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 4]) > strengths[4]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 4]) > strengths[4])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 627f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 627f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            // Four supports: both ends of spans 1 to 3, marker at 512.
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 3]) > strengths[3])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 512f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 512f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            // Three supports check spans 1 and 2, marker at 402.
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 2]) > strengths[2])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 402f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 402f, 40f);
                        }
                        else
                        {
                            // Fallback for 2 supports or any count not matched above: only span 1
                            // is checked, marker at 402.
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 402f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 402f, 40f);
                        }
                        // Row step, the same 20-unit spacing as the bending table.
                        e.Graphics.TranslateTransform(0f, 20f);
                        numberRows += 1;
                    }
                }
                else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
                {
                    // LeftCantExists "y" adds a cell for span index 6 with first index 61. It is
                    // drawn with sf at x 190 or 192, just left of span 1, whose left value now
                    // starts at 210.
                    numberRows = 1;
                    while (numberRows < _beamModel.Calculations.NumberOfCombs + 1)
                    {
                        e.Graphics.DrawEllipse(myPen, 120, 39, 16, 16);
                        e.Graphics.DrawString(numberRows.ToString(), fontC, Brushes.Black, 128, 42, stringFormat);

                        // With two supports span 1's right value stays at 385; otherwise it moves
                        // to 292 and span 2 starts at 307.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 6].ToString("F1"), font, Brushes.Black, 190f, 40f, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 1].ToString("F1"), font, Brushes.Black, 210f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 1].ToString("F1"), font, Brushes.Black, 385f, 40f, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 6].ToString("F1"), font, Brushes.Black, 192f, 40f, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 1].ToString("F1"), font, Brushes.Black, 210f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 1].ToString("F1"), font, Brushes.Black, 292f, 40f, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 2].ToString("F1"), font, Brushes.Black, 307f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 2].ToString("F1"), font, Brushes.Black, 385f, 40f, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 3].ToString("F1"), font, Brushes.Black, 412f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 3].ToString("F1"), font, Brushes.Black, 497f, 40f, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 4].ToString("F1"), font, Brushes.Black, 522f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 4].ToString("F1"), font, Brushes.Black, 607f, 40f, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 5].ToString("F1"), font, Brushes.Black, 632f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 5].ToString("F1"), font, Brushes.Black, 717f, 40f, sf);
                        }
                        string comboMax2 = _beamModel.WoodDesignOutputs.combinations.ElementAt(numberRows - 1); // Assuming the index is within bounds
                        // Same seven-slot strength table as in the no-cantilever branch. It is
                        // rebuilt for every row because the wood values depend on the combination
                        // name.
                        double[] strengths = new double[8];
                        int numbers = 1;
                        while (numbers < 8)
                        {
                            if (_beamModel.Geometry.BeamType.Equals("Composite"))
                            {
                                strengths[numbers] = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                            }
                            else
                            {
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, numbers, comboMax2);
                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                strengths[numbers] = Math.Abs(Convert.ToDouble(info02.GetValue(unit)));
                            }
                            numbers += 1;
                        }



                        // In this branch each support count also checks _Vu[61, row, 6] against
                        // strengths[6]. The 6-support case also compares the span-5 right value
                        // with PhiVn_Right[5] from OutputVariables.
                        if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 4]) > strengths[4]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 4]) > strengths[4]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 5]) > strengths[5]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 5]) > strengths[5]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 5]) > _beamModel.OutputVariables.PhiVn_Right[5]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 6]) > strengths[6])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 735f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 735f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            // Five supports: spans 1 to 4 plus index 6, marker at 627.
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 4]) > strengths[4]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 4]) > strengths[4]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 6]) > strengths[6])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 627f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 627f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            // Four supports: spans 1 to 3 plus index 6, marker at 512.
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 6]) > strengths[6])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 512f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 512f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            // Three supports here compare both ends of spans 1 to 3 plus index 6,
                            // marker at 402.
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 6]) > strengths[6])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 402f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 402f, 40f);
                        }
                        else
                        {
                            // Fallback compares spans 1 and 2 plus index 6, marker at 402.
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 6]) > strengths[6])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 402f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 402f, 40f);
                        }
                        e.Graphics.TranslateTransform(0f, 20f);
                        numberRows += 1;
                    }
                }
                else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
                {
                    // RightCantExists "y": span cells sit 10 to 40 units left of the no-cantilever
                    // layout, with span 1 starting at 180. An extra cell for span index 7 with
                    // first index 60 follows the last span.
                    numberRows = 1;
                    while (numberRows < _beamModel.Calculations.NumberOfCombs + 1)
                    {
                        e.Graphics.DrawEllipse(myPen, 120, 39, 16, 16);
                        e.Graphics.DrawString(numberRows.ToString(), fontC, Brushes.Black, 128, 42, stringFormat);

                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 1].ToString("F1"), font, Brushes.Black, 180f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 1].ToString("F1"), font, Brushes.Black, 365f, 40f, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 1].ToString("F1"), font, Brushes.Black, 180f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 1].ToString("F1"), font, Brushes.Black, 262f, 40f, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 2].ToString("F1"), font, Brushes.Black, 282f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 2].ToString("F1"), font, Brushes.Black, 365f, 40f, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 3].ToString("F1"), font, Brushes.Black, 382f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 3].ToString("F1"), font, Brushes.Black, 467f, 40f, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 4].ToString("F1"), font, Brushes.Black, 487f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 4].ToString("F1"), font, Brushes.Black, 572f, 40f, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 5].ToString("F1"), font, Brushes.Black, 592f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 5].ToString("F1"), font, Brushes.Black, 677f, 40f, sf);
                        }
                        // The index-7 cell goes at 385 for 2 or 3 supports, 487 for 4, 592 for 5
                        // and 697 for 6. Other counts draw nothing here.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 7].ToString("F1"), font, Brushes.Black, 385f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 7].ToString("F1"), font, Brushes.Black, 385f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 7].ToString("F1"), font, Brushes.Black, 487f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 7].ToString("F1"), font, Brushes.Black, 592f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 7].ToString("F1"), font, Brushes.Black, 697f, 40f);
                        }
                        string comboMax2 = _beamModel.WoodDesignOutputs.combinations.ElementAt(numberRows - 1); // Assuming the index is within bounds
                        double[] strengths = new double[8];
                        int numbers = 1;
                        // Strength slots 1 to 7 are filled as in the other branches; slot 7 pairs
                        // with the extra index-7 cell.
                        while (numbers < 8)
                        {
                            if (_beamModel.Geometry.BeamType.Equals("Composite"))
                            {
                                strengths[numbers] = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                            }
                            else
                            {
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, numbers, comboMax2);
                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                strengths[numbers] = Math.Abs(Convert.ToDouble(info02.GetValue(unit)));
                            }
                            numbers += 1;
                        }
                        // Checks add _Vu[60, row, 7] against strengths[7]. The marker sits at 732,
                        // 627, 522 or 420, depending on the support count.
                        if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 4]) > strengths[4]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 4]) > strengths[4]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 5]) > strengths[5]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 5]) > strengths[5]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 7]) > strengths[7])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 732f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 732f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 4]) > strengths[4]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 4]) > strengths[4]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 7]) > strengths[7])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 627f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 627f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 7]) > strengths[7])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 522f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 522f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 7]) > strengths[7])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 420f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 420f, 40f);
                        }
                        else
                        {
                            // Fallback for 2 supports: span 1 plus index 7, marker at 420.
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 7]) > strengths[7])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 420f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 420f, 40f);
                        }
                        e.Graphics.TranslateTransform(0f, 20f);
                        numberRows += 1;
                    }
                }
                else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                {
                    // Both flags "y": the index-6 cell on the left combines with the index-7 cell
                    // after the last span, and the checks include both.
                    numberRows = 1;
                    while (numberRows < _beamModel.Calculations.NumberOfCombs + 1)
                    {
                        e.Graphics.DrawEllipse(myPen, 120, 39, 16, 16);
                        e.Graphics.DrawString(numberRows.ToString(), fontC, Brushes.Black, 128, 42, stringFormat);

                        // Left cells match the left-only layout, but span 1's right value moves to
                        // 365 with two supports or 282 otherwise, and later spans take the
                        // right-cantilever positions.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 6].ToString("F1"), font, Brushes.Black, 190f, 40f, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 1].ToString("F1"), font, Brushes.Black, 210f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 1].ToString("F1"), font, Brushes.Black, 365f, 40f, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 6].ToString("F1"), font, Brushes.Black, 192f, 40f, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 1].ToString("F1"), font, Brushes.Black, 210f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 1].ToString("F1"), font, Brushes.Black, 282f, 40f, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 2].ToString("F1"), font, Brushes.Black, 292f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 2].ToString("F1"), font, Brushes.Black, 365f, 40f, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 3].ToString("F1"), font, Brushes.Black, 382f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 3].ToString("F1"), font, Brushes.Black, 467f, 40f, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 4].ToString("F1"), font, Brushes.Black, 487f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 4].ToString("F1"), font, Brushes.Black, 577f, 40f, sf);
                        }
                        if (_beamModel.Geometry.NumberOfSupports > 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 5].ToString("F1"), font, Brushes.Black, 592f, 40f);
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[61, numberRows, 5].ToString("F1"), font, Brushes.Black, 687f, 40f, sf);
                        }
                        // Index-7 cell at 385, 385, 487, 597 or 707 for 2 to 6 supports.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 7].ToString("F1"), font, Brushes.Black, 385f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 7].ToString("F1"), font, Brushes.Black, 385f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 7].ToString("F1"), font, Brushes.Black, 487f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 7].ToString("F1"), font, Brushes.Black, 597f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables._Vu[60, numberRows, 7].ToString("F1"), font, Brushes.Black, 707f, 40f);
                        }
                        string comboMax2 = _beamModel.WoodDesignOutputs.combinations.ElementAt(numberRows - 1); // Assuming the index is within bounds
                        double[] strengths = new double[8];
                        int numbers = 1;
                        while (numbers < 8)
                        {
                            if (_beamModel.Geometry.BeamType.Equals("Composite"))
                            {
                                strengths[numbers] = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                            }
                            else
                            {
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, numbers, comboMax2);
                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                strengths[numbers] = Math.Abs(Convert.ToDouble(info02.GetValue(unit)));
                            }
                            numbers += 1;
                        }



                        // Six supports: spans 1 to 5 plus indices 6 and 7, marker at 742.
                        if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 4]) > strengths[4]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 4]) > strengths[4]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 5]) > strengths[5]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 5]) > strengths[5]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 6]) > strengths[6]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 7]) > strengths[7])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 742f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 742f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            // Five supports: spans 1 to 4 plus indices 6 and 7, marker at 632.
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 4]) > strengths[4]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 4]) > strengths[4]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 6]) > strengths[6]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 7]) > strengths[7])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 632f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 632f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            // Four supports: spans 1 to 3 plus indices 6 and 7, marker at 522.
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 3]) > strengths[3]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 6]) > strengths[6]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 7]) > strengths[7])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 522f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 522f, 40f);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            // Three supports: spans 1 and 2 plus indices 6 and 7, marker at 420.
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > strengths[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 2]) > strengths[2]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 6]) > strengths[6]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 7]) > strengths[7])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 420f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 420f, 40f);
                        }
                        else
                        {
                            // With two supports, span 1's ends are compared with PhiVn_Left[1] and
                            // PhiVn_Right[1] from OutputVariables instead of strengths[1]. Indices
                            // 6 and 7 still use the strengths array.
                            if (Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 1]) > _beamModel.OutputVariables.PhiVn_Left[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 1]) > _beamModel.OutputVariables.PhiVn_Right[1]
                            || Math.Abs(_beamModel.OutputVariables._Vu[61, numberRows, 6]) > strengths[6]
                            || Math.Abs(_beamModel.OutputVariables._Vu[60, numberRows, 7]) > strengths[7])
                                e.Graphics.DrawString("NG", font, Brushes.Red, 420f, 40f);
                            else
                                e.Graphics.DrawString("OK", font, Brushes.Green, 420f, 40f);
                        }
                        e.Graphics.TranslateTransform(0f, 20f);
                        numberRows += 1;
                    }
                }
                // Moves the origin up 140 units after the shear table. The sections that follow
                // run only with fewer than 4 supports, so on this path nothing more is drawn
                // before the reset.
                e.Graphics.TranslateTransform(0f, -140f);
            }

            //Shear Strengths
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                // Puts the shear strength table beside the bending table. The bending rows moved
                // down 20 × NumberOfCombs; this moves up 20 × (NumberOfCombs − 1) + 20, the same
                // amount, and 350 to the right. With 5 combinations the rows added 100 and this
                // takes away 100, so the new table starts level with the bending table's top.
                e.Graphics.TranslateTransform(350f, -20 * (_beamModel.Calculations.NumberOfCombs-1) - 20);
                if (_beamModel.Geometry.NumberOfSupports < 4)
                {
                    // Title with the Kip unit label, using the same 100-to-400 rule layout as the
                    // two- and three-support bending header.
                    e.Graphics.DrawString("SHEAR STRENGTH (" + _beamModel.UnitsVariables.Kip + ")", fontB, Brushes.Green, 250f, 0f, stringFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(400, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    e.Graphics.DrawString("SHEAR STRENGTH", fontB, Brushes.Green, 308f, 0f, stringFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(516, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(516, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(516, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    e.Graphics.DrawString("SHEAR STRENGTH", fontB, Brushes.Green, 366f, 0f, stringFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(632, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(632, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(632, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    e.Graphics.DrawString("SHEAR STRENGTH", fontB, Brushes.Green, 424f, 0f, stringFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(748, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(748, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(748, 37));
                }

                // Flag set to 1 before this regeneration, as in the shear-force section.
                _beamModel.OutputVariables.DeflectionCondensed = 1;

                // Same order as before: the size comes from the existing image, then the image is
                // replaced.
                graphWidth = (int)(Math.Max(_beamModel.GraphImage.GraphImage16.Width * 1.19, 1));
                graphHeight = (int)(Math.Max(_beamModel.GraphImage.GraphImage16.Height * 1.0, 1));

                // New image from Graph16 stored on the model, then drawn into the rectangle sized
                // above.
                _beamModel.GraphImage.GraphImage16 = _graphServices.Graph16(_beamModel, 96);
                e.Graphics.DrawImage(_beamModel.GraphImage.GraphImage16,
                    new Rectangle(150, 20, graphWidth, graphHeight),
                    new Rectangle(0, 0, _beamModel.GraphImage.GraphImage16.Width, _beamModel.GraphImage.GraphImage16.Height), GraphicsUnit.Pixel);

                // Heading for this table's combination column, which starts 350 units right of the
                // bending table's.
                e.Graphics.DrawString("Comb", font, Brushes.DarkRed, 107f, 22f);

                // Reset after the bending loop. Rows again step 20 units, so each one lines up
                // with its bending row on the left.
                numberRows = 1;
                while (numberRows < _beamModel.Calculations.NumberOfCombs + 1)
                {
                    e.Graphics.DrawEllipse(myPen, 120, 39, 16, 16);
                    e.Graphics.DrawString(numberRows.ToString(), fontC, Brushes.Black, 128, 42, stringFormat);

                    // Composite beams show StrengthShearForce for this combination in every cell.
                    // The cantilever flags change only where the cells go.
                    if (_beamModel.Geometry.BeamType.Equals("Composite"))
                    {
                        // No cantilevers: positions match the shear-force table's no-cantilever
                        // layout, 190/272 for span 1 (190/385 with two supports), then 110-unit
                        // steps.
                        if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
                        {
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                int span = 1;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 190f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 385f, 40f, sf);
                            }
                            else
                            {
                                int span = 1;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 190f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 272f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 2)
                            {
                                int span = 2;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 302f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 385f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 3)
                            {
                                int span = 3;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 412f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 497f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 4)
                            {
                                int span = 4;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 522f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 607f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 5)
                            {
                                int span = 5;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 632f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 717f, 40f, sf);
                            }

                        }
                        else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
                        {
                            // Left cantilever: span 1's value is drawn three times, at 190 or 192
                            // with sf, at 210, and at the far end with sf.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                int span = 1;
                                double strength6 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength6.ToString("F1"), font, Brushes.Black, 190f, 40f, sf);
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 210f, 40f);
                                e.Graphics.DrawString(strength6.ToString("F1"), font, Brushes.Black, 385f, 40f, sf);
                            }
                            else
                            {
                                int span = 1;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength6 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength6.ToString("F1"), font, Brushes.Black, 192f, 40f, sf);
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 210f, 40f);
                                e.Graphics.DrawString(strength6.ToString("F1"), font, Brushes.Black, 292f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 2)
                            {
                                int span = 2;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 307f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 385f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 3)
                            {
                                int span = 3;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 412f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 497f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 4)
                            {
                                int span = 4;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 522f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 607f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 5)
                            {
                                int span = 5;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 632f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 717f, 40f, sf);
                            }
                        }
                        else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
                        {
                            // Right cantilever: span cells use the shifted positions starting at
                            // 180, followed by one trailing cell whose x depends on the support
                            // count.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                int span = 1;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 180f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 365f, 40f, sf);
                            }
                            else
                            {
                                int span = 1;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 180f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 262f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 2)
                            {
                                int span = 2;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 282f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 365f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 3)
                            {
                                int span = 3;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 382f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 467f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 4)
                            {
                                int span = 4;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 487f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 572f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 5)
                            {
                                int span = 5;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 592f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 677f, 40f, sf);
                            }
                            // Trailing cell at 385 for 2 or 3 supports, 487 for 4, 592 for 5 and
                            // 697 for 6.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                int span = 6;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 385f, 40f);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 3)
                            {
                                int span = 6;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 385f, 40f);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 4)
                            {
                                int span = 6;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 487f, 40f);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 5)
                            {
                                int span = 6;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 592f, 40f);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 6)
                            {
                                int span = 6;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 697f, 40f);
                            }
                        }
                        else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                        {
                            // Both cantilevers: left cells as in the left-only layout, span 2 at
                            // 292, and a trailing cell at 385, 385, 487, 597 or 787 for 2 to 6
                            // supports.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                int span = 1;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 190f, 40f, sf);
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 210f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 365f, 40f, sf);
                            }
                            else
                            {
                                int span = 1;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 192f, 40f, sf);
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 210f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 282f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 2)
                            {
                                int span = 2;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 292f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 365f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 3)
                            {
                                int span = 3;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 382f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 467f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 4)
                            {
                                int span = 4;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 487f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 577f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 5)
                            {
                                int span = 5;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 592f, 40f);
                                e.Graphics.DrawString(strength2.ToString("F1"), font, Brushes.Black, 687f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                int span = 6;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 385f, 40f);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 3)
                            {
                                int span = 6;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 385f, 40f);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 4)
                            {
                                int span = 6;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 487f, 40f);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 5)
                            {
                                int span = 6;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 597f, 40f);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 6)
                            {
                                int span = 6;
                                double strength = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                double strength2 = _beamModel.OutputVariables.StrengthShearForce[numberRows];
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 787f, 40f);
                            }
                        }

                    }
                    else
                    {
                        // Combination name for this row, looked up once and shared by every span
                        // lookup in the wood branch.
                        string comboMax2 = _beamModel.WoodDesignOutputs.combinations.ElementAt(numberRows - 1); // Assuming the index is within bounds
                        // The wood path follows the composite layouts, but each span's cells come
                        // from its own returnCh3 result: VMaxPos on the left and VMaxNeg on the
                        // right.
                        if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
                        {
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {

                                int span = 1;
                                // Span 1 results for this combination; the dictionary needs both
                                // shear keys read below.
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                // Force version of the moment lookup: reads the field named by
                                // forceUnitString from the stored Force. Unlike the strengths used
                                // in the shear-force checks, these values print with their sign.
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                // Same FieldInfo reused for VMaxNeg, so both cells share the force
                                // unit.
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));


                                // Two supports spread span 1 from 190 to 385; with any other count
                                // it takes 190 to 272 and span 2 starts at 302.
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 190f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 385f, 40f, sf);
                            }
                            else
                            {
                                int span = 1;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 190f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 272f, 40f, sf);
                            }
                            // Each further span gets its own returnCh3 call and sits 110 units
                            // right of the previous one.
                            if (_beamModel.Geometry.NumberOfSupports > 2)
                            {
                                int span = 2;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 302f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 385f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 3)
                            {
                                int span = 3;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 412f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 497f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 4)
                            {
                                int span = 4;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 522f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 607f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 5)
                            {
                                int span = 2;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 632f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 717f, 40f, sf);
                            }

                        }
                        else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
                        {
                            // Left cantilever, wood: span 1 shows VMaxNeg in both outer cells, at
                            // 190 or 192 and at 385 or 292, and VMaxPos at 210.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {

                                int span = 1;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength6 = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV6 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(phiV6.ToString("F1"), font, Brushes.Black, 190f, 40f, sf);
                                e.Graphics.DrawString(strength6.ToString("F1"), font, Brushes.Black, 210f, 40f);
                                e.Graphics.DrawString(phiV6.ToString("F1"), font, Brushes.Black, 385f, 40f, sf);

                            }
                            else
                            {
                                int span = 1;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength6 = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV6 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(phiV6.ToString("F1"), font, Brushes.Black, 192f, 40f, sf);
                                e.Graphics.DrawString(strength6.ToString("F1"), font, Brushes.Black, 210f, 40f);
                                e.Graphics.DrawString(phiV6.ToString("F1"), font, Brushes.Black, 292f, 40f, sf);
                            }
                            // Spans 2 to 5 follow the no-cantilever positions, except that span
                            // 2's left cell is at 307.
                            if (_beamModel.Geometry.NumberOfSupports > 2)
                            {
                                int span = 2;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 307f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 385f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 3)
                            {
                                int span = 3;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 412f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 497f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 4)
                            {
                                int span = 4;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 522f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 607f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 5)
                            {
                                int span = 5;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 632f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 717f, 40f, sf);
                            }

                        }
                        else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
                        {
                            // Right cantilever, wood: spans use the shifted positions from 180,
                            // then a trailing cell taken from span number 6.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {

                                int span = 1;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 180f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 365f, 40f, sf);

                            }
                            else
                            {
                                int span = 1;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 180f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 262f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 2)
                            {
                                int span = 2;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 282f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 365f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 3)
                            {
                                int span = 3;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 382f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 467f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 4)
                            {
                                int span = 4;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 487f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 572f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 5)
                            {
                                int span = 5;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 592f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 677f, 40f, sf);
                            }
                            // The trailing cell reads returnCh3 for span 6 and draws only its
                            // VMaxPos. Its x follows the support count, as in the composite
                            // layout.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                int span = 6;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 385f, 40f);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 3)
                            {
                                int span = 6;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 385f, 40f);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 4)
                            {
                                int span = 6;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 487f, 40f);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 5)
                            {
                                int span = 6;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 592f, 40f);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 6)
                            {
                                int span = 6;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 697f, 40f);
                            }
                        }
                        else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                        {
                            // Both cantilevers, wood: span 1 as in the left-only case, spans 2 to
                            // 5 at the shifted positions, and span 6's VMaxPos as the trailing
                            // cell.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                int span = 1;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength6 = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV6 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(phiV6.ToString("F1"), font, Brushes.Black, 190f, 40f, sf);
                                e.Graphics.DrawString(strength6.ToString("F1"), font, Brushes.Black, 210f, 40f);
                                e.Graphics.DrawString(phiV6.ToString("F1"), font, Brushes.Black, 365f, 40f, sf);
                            }
                            else
                            {
                                int span = 1;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 192f, 40f, sf);
                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 210f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 282f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 2)
                            {
                                int span = 2;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 292f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 365f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 3)
                            {
                                int span = 3;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 382f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 467f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 4)
                            {
                                int span = 4;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 487f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 577f, 40f, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 5)
                            {
                                int span = 5;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 592f, 40f);
                                e.Graphics.DrawString(phiV3.ToString("F1"), font, Brushes.Black, 687f, 40f, sf);
                            }
                            // Trailing span-6 cell at 385, 385, 487, 597 or 787 for 2 to 6
                            // supports.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                int span = 6;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 385f, 40f);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 3)
                            {
                                int span = 6;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 385f, 40f);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 4)
                            {
                                int span = 6;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 487f, 40f);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 5)
                            {
                                int span = 6;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 597f, 40f);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 6)
                            {
                                int span = 6;
                                Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                                Force unit;
                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double strength = Convert.ToDouble(info02.GetValue(unit));

                                unit = (Force)ch3[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double phiV3 = Convert.ToDouble(info02.GetValue(unit));

                                e.Graphics.DrawString(strength.ToString("F1"), font, Brushes.Black, 787f, 40f);
                            }
                        }
                    }
                    // Row step of 20 units. After the loop the origin is 20 × NumberOfCombs below
                    // this table's top and still 350 units right.
                    e.Graphics.TranslateTransform(0f, 20f);



                    numberRows += 1;
                }
            }

            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                // Returns to the left margin and drops 60 units below the shear strength rows.
                // With N combinations the origin is at 200 + 20N after the bending rows, back at
                // 200 before the shear strength rows, and 200 + 20N after them. The deflection
                // section therefore starts at 260 + 20N.
                e.Graphics.TranslateTransform(-350f, 60f);

                ////16 - DEFLECTION
                _beamModel.OutputVariables.DeflectionCondensed = 1;
                // DeflectionCondensed is 1 while the graph regenerates and goes back to 0 right
                // after it is drawn, so on this path the flag is 0 when Page2 returns.
                _beamModel.GraphImage.GraphImage16 = _graphServices.Graph16(_beamModel, 96);

                // This time the size is read after regeneration, so the destination matches the
                // new image stretched 1.19 times horizontally.
                graphWidth = (int)(Math.Max(_beamModel.GraphImage.GraphImage16.Width * 1.19, 1));
                graphHeight = (int)(Math.Max(_beamModel.GraphImage.GraphImage16.Height * 1.0, 1));
                e.Graphics.DrawImage(_beamModel.GraphImage.GraphImage16,
                    new Rectangle(150, 20, graphWidth, graphHeight),
                    new Rectangle(0, 0, _beamModel.GraphImage.GraphImage16.Width, _beamModel.GraphImage.GraphImage16.Height), GraphicsUnit.Pixel);

                _beamModel.OutputVariables.DeflectionCondensed = 0;

                if (_beamModel.Geometry.NumberOfSupports < 4)
                {
                    // Title with the Inches unit label. It is drawn after the graph, so the text
                    // paints over the image where they overlap.
                    e.Graphics.DrawString("DEFLECTIONS  δ (" + _beamModel.UnitsVariables.Inches + ")", fontB, Brushes.Green, 250f, 0f, stringFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(400, 37));
                    // Extra light gray rule at y 117 closes the four fixed rows drawn at 40, 60,
                    // 80 and 100.
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 117), new Point(400, 117));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    e.Graphics.DrawString("DEFLECTIONS  δ (" + _beamModel.UnitsVariables.Inches + ")", fontB, Brushes.Green, 308f, 0f, stringFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(516, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(516, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(516, 37));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 117), new Point(516, 117));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    e.Graphics.DrawString("DEFLECTIONS  δ (" + _beamModel.UnitsVariables.Inches + ")", fontB, Brushes.Green, 366f, 0f, stringFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(632, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(632, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(632, 37));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 117), new Point(632, 117));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    e.Graphics.DrawString("DEFLECTIONS  δ (" + _beamModel.UnitsVariables.Inches + ")", fontB, Brushes.Green, 425f, 0f, stringFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(748, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(748, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(748, 37));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 117), new Point(748, 117));
                }

                // Four fixed row labels replace one row per combination; the Comb heading moves to
                // x 103 here.
                e.Graphics.DrawString("Comb", font, Brushes.DarkRed, 103f, 22f);
                e.Graphics.DrawString("D", font, Brushes.Black, 114f, 40f);
                e.Graphics.DrawString("L", font, Brushes.Black, 114f, 60f);
                e.Graphics.DrawString("LS", font, Brushes.Black, 114f, 80f);
                e.Graphics.DrawString("LT", font, Brushes.Black, 114f, 100f);

                // DeflectionCombsReport is called with combination indices 1 and 2 here and 7 and
                // 8 below, four calls for the four labelled rows. It draws through the same
                // Graphics and current transform, so its output lands inside this section.
                numberRows = 1;
                while (numberRows < 3)
                {
                    DeflectionCombsReport(e, font, numberRows, _beamModel, sf);
                    numberRows += 1;
                }
                // Jumps the counter to 7 so the second pair of calls uses indices 7 and 8; indices
                // 3 to 6 are not passed.
                numberRows = 7;
                while (numberRows < 9)
                {
                    DeflectionCombsReport(e, font, numberRows, _beamModel, sf);
                    numberRows += 1;
                }

                e.Graphics.DrawString("ST = Max (Lr,S,W)", font, Brushes.Black, 100f, 40f);
                // The LT legend shows OutputVariables.Kcr with one decimal place, so a Kcr of 1.5
                // reads "LT = 1.5 D + Max (L,Lr,S,W)".
                e.Graphics.DrawString("LT = " + _beamModel.OutputVariables.Kcr.ToString("F1") + " D + Max (L,Lr,S,W)", font, Brushes.Black, 230f, 40f);
            }

            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                // Moves 80 units down to the maximum-deflection table, putting the origin at 340 +
                // 20N for N combinations.
                e.Graphics.TranslateTransform(0f, 80f);
                // LDeltaControls picks the format. 0 prints deflections in length units with two
                // decimals; any other value prints span-to-deflection ratios L/δ as whole numbers.
                // The Ratio column and the OK/NG markers are the same in both.
                if (_beamModel.OutputVariables.LDeltaControls == 0)
                {
                    e.Graphics.DrawString("MAX. DEFLECTIONS (" + _beamModel.UnitsVariables.Inches + ")", fontB, Brushes.Green, 250f, 0f, stringFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));
                    // Column headings share x positions with the values below: δ at 270, Allow.
                    // near 330 and Ratio at 390, the right-placed ones using sf.
                    e.Graphics.DrawString("Type", font, Brushes.DarkRed, 100f, 20f);
                    e.Graphics.DrawString("Load", font, Brushes.DarkRed, 182f, 20f, stringFormat);
                    e.Graphics.DrawString("δ", font, Brushes.DarkRed, 270f, 20f, sf);
                    e.Graphics.DrawString("Allow.", font, Brushes.DarkRed, 320f, 20f, stringFormat);
                    e.Graphics.DrawString("Ratio", font, Brushes.DarkRed, 390f, 20f, sf);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
                    e.Graphics.DrawString("A", font, Brushes.Black, 110f, 40f);
                    e.Graphics.DrawString("Lr, S, W", font, Brushes.Black, 182f, 40f, stringFormat);
                    // DeflectionInteriorControls "y" takes the interior maximum and its allowable.
                    // Any other value takes the larger of the two Deflection entries at column
                    // indices 6 and 7, and the cantilever allowable.
                    if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables.MaxDeflectionLiveSnowWind.ToString("F2"), font, Brushes.Black, 270f, 40f, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.Allow_delta_A.ToString("F2"), font, Brushes.Black, 330f, 40f, sf);
                    }
                    else
                    {
                        // Deflection[6, 6] = 0.21 and Deflection[6, 7] = 0.34 print 0.34. Row A
                        // reads first index 6, row B first index 2 and row C first index 8.
                        e.Graphics.DrawString(Math.Max(_beamModel.OutputVariables.Deflection[6, 6], _beamModel.OutputVariables.Deflection[6, 7]).ToString("F2"), font, Brushes.Black, 270f, 40f, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.AllowCantilever_delta_A.ToString("F2"), font, Brushes.Black, 330f, 40f, sf);
                    }
                    // Ratio printed as stored, with two decimals; the same value drives the NG/OK
                    // marker below.
                    e.Graphics.DrawString(_beamModel.OutputVariables.DeflectionRatio_A.ToString("F2"), font, Brushes.Black, 390f, 40f, sf);
                    e.Graphics.DrawString("B", font, Brushes.Black, 110f, 60f);
                    e.Graphics.DrawString("Live Load", font, Brushes.Black, 182f, 60f, stringFormat);
                    if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables.MaxDeflectionLive.ToString("F2"), font, Brushes.Black, 270f, 60f, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.Allow_delta_B.ToString("F2"), font, Brushes.Black, 330f, 60f, sf);
                    }
                    else
                    {
                        // Row B, live load: first index 2 in the Deflection array, with the
                        // cantilever allowable B.
                        e.Graphics.DrawString(Math.Max(_beamModel.OutputVariables.Deflection[2, 6], _beamModel.OutputVariables.Deflection[2, 7]).ToString("F2"), font, Brushes.Black, 270f, 60f, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.AllowCantilever_delta_B.ToString("F2"), font, Brushes.Black, 330f, 60f, sf);
                    }
                    e.Graphics.DrawString(_beamModel.OutputVariables.DeflectionRatio_B.ToString("F2"), font, Brushes.Black, 390f, 60f, sf);
                    e.Graphics.DrawString("C", font, Brushes.Black, 110f, 80f);
                    e.Graphics.DrawString("Long-Term", font, Brushes.Black, 182f, 80f, stringFormat);
                    if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables.MaxDeflectionLT.ToString("F2"), font, Brushes.Black, 270f, 80f, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.Allow_delta_C.ToString("F2"), font, Brushes.Black, 330f, 80f, sf);
                    }
                    else
                    {
                        // Row C, long-term: first index 8, with the cantilever allowable C.
                        e.Graphics.DrawString(Math.Max(_beamModel.OutputVariables.Deflection[8, 6], _beamModel.OutputVariables.Deflection[8, 7]).ToString("F2"), font, Brushes.Black, 270f, 80f, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.AllowCantilever_delta_C.ToString("F2"), font, Brushes.Black, 330f, 80f, sf);
                    }
                    e.Graphics.DrawString(_beamModel.OutputVariables.DeflectionRatio_C.ToString("F2"), font, Brushes.Black, 390f, 80f, sf);
                }
                else
                {
                    // L/δ variant: the deflection column becomes a ratio and the allowable comes
                    // from the LDelta criteria, both printed with no decimals.
                    e.Graphics.DrawString("MAX. DEFLECTIONS  L/δ", fontB, Brushes.Green, 250f, 0f, stringFormat);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));
                    e.Graphics.DrawString("Type", font, Brushes.DarkRed, 100f, 20f);
                    e.Graphics.DrawString("Load", font, Brushes.DarkRed, 182f, 20f, stringFormat);
                    e.Graphics.DrawString("L/δ", font, Brushes.DarkRed, 270f, 20f, sf);
                    e.Graphics.DrawString("Allow.", font, Brushes.DarkRed, 320f, 20f, stringFormat);
                    e.Graphics.DrawString("Ratio", font, Brushes.DarkRed, 390f, 20f, sf);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
                    e.Graphics.DrawString("A", font, Brushes.Black, 110f, 40f);
                    e.Graphics.DrawString("Lr, S, W", font, Brushes.Black, 182f, 40f, stringFormat);
                    if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        // Span length times UnitDivider over the deflection, with the span chosen
                        // by K_maxDeflectionLiveSnowWind, capped at 9999 by Math.Min. A span of 20
                        // with UnitDivider 12 and a deflection of 0.5 gives 240 / 0.5 = 480. A
                        // deflection of 0.01 gives 24000, printed as 9999.
                        e.Graphics.DrawString(Math.Min(9999, _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLiveSnowWind] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.MaxDeflectionLiveSnowWind).ToString("F0"), font, Brushes.Black, 270f, 40f, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.Allow_LDelta_A.ToString("F0"), font, Brushes.Black, 330f, 40f, sf);
                    }
                    else
                    {
                        // Uses span index 6 when LeftCantExists is "y" and index 7 otherwise. With
                        // both flags "y" the smaller of the two ratios is printed.
                        if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                        {
                            // Both ratios are computed, the inner Math.Min keeps the smaller, and
                            // then the 9999 cap applies. Ratios 300 and 180 print 180.
                            e.Graphics.DrawString(Math.Min(9999, Math.Min(_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[6, 6], _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[6, 7])).ToString("F0"), font, Brushes.Black, 270f, 40f, sf);
                        }
                        else if (_beamModel.Geometry.LeftCantExists == "y")
                        {
                            e.Graphics.DrawString(Math.Min(9999, _beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[6, 6]).ToString("F0"), font, Brushes.Black, 270f, 40f, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(Math.Min(9999, _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[6, 7]).ToString("F0"), font, Brushes.Black, 270f, 40f, sf);
                        }
                        // In this branch the allowable comes from the cantilever criteria.
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.AllowCantilever_LDelta_A.ToString("F0"), font, Brushes.Black, 330f, 40f, sf);
                    }
                    e.Graphics.DrawString(_beamModel.OutputVariables.DeflectionRatio_A.ToString("F2"), font, Brushes.Black, 390f, 40f, sf);
                    e.Graphics.DrawString("B", font, Brushes.Black, 110f, 60f);
                    e.Graphics.DrawString("Live Load", font, Brushes.Black, 182f, 60f, stringFormat);
                    if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        // Row B repeats the calculation with K_maxDeflectionLive and
                        // MaxDeflectionLive, or first index 2 for the cantilever cells.
                        e.Graphics.DrawString(Math.Min(9999, _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLive] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.MaxDeflectionLive).ToString("F0"), font, Brushes.Black, 270f, 60f, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.Allow_LDelta_B.ToString("F0"), font, Brushes.Black, 330f, 60f, sf);
                    }
                    else
                    {
                        if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                        {
                            e.Graphics.DrawString(Math.Min(9999, Math.Min(_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[2, 6], _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[2, 7])).ToString("F0"), font, Brushes.Black, 270f, 60f, sf);
                        }
                        else if (_beamModel.Geometry.LeftCantExists == "y")
                        {
                            e.Graphics.DrawString(Math.Min(9999, _beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[2, 6]).ToString("F0"), font, Brushes.Black, 270f, 60f, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(Math.Min(9999, _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[2, 7]).ToString("F0"), font, Brushes.Black, 270f, 60f, sf);
                        }
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.AllowCantilever_LDelta_B.ToString("F0"), font, Brushes.Black, 330f, 60f, sf);
                    }
                    e.Graphics.DrawString(_beamModel.OutputVariables.DeflectionRatio_B.ToString("F2"), font, Brushes.Black, 390f, 60f, sf);
                    e.Graphics.DrawString("C", font, Brushes.Black, 110f, 80f);
                    e.Graphics.DrawString("Long-Term", font, Brushes.Black, 182f, 80f, stringFormat);
                    if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        // Row C uses K_maxDeflectionLT and MaxDeflectionLT, or first index 8 for
                        // the cantilever cells.
                        e.Graphics.DrawString(Math.Min(9999, _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLT] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.MaxDeflectionLT).ToString("F0"), font, Brushes.Black, 270f, 80f, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.Allow_LDelta_C.ToString("F0"), font, Brushes.Black, 330f, 80f, sf);
                    }
                    else
                    {
                        if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                        {
                            e.Graphics.DrawString(Math.Min(9999, Math.Min(_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8, 6], _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8, 7])).ToString("F0"), font, Brushes.Black, 270f, 80f, sf);
                        }
                        else if (_beamModel.Geometry.LeftCantExists == "y")
                        {
                            e.Graphics.DrawString(Math.Min(9999, _beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8, 6]).ToString("F0"), font, Brushes.Black, 270f, 80f, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(Math.Min(9999, _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8, 7]).ToString("F0"), font, Brushes.Black, 270f, 80f, sf);
                        }
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.AllowCantilever_LDelta_C.ToString("F0"), font, Brushes.Black, 330f, 80f, sf);
                    }

                    e.Graphics.DrawString(_beamModel.OutputVariables.DeflectionRatio_C.ToString("F2"), font, Brushes.Black, 390f, 80f, sf);
                }
                // Each stored ratio is compared with 1: above 1 prints NG in red, 1 or below
                // prints OK in green. A ratio of 1.05 prints NG; 1.00 prints OK.
                if (_beamModel.OutputVariables.DeflectionRatio_A > 1)
                    e.Graphics.DrawString("NG", font, Brushes.Red, 400f, 40f);
                else
                    e.Graphics.DrawString("OK", font, Brushes.Green, 400f, 40f);

                if (_beamModel.OutputVariables.DeflectionRatio_B > 1)
                    e.Graphics.DrawString("NG", font, Brushes.Red, 400f, 60f);
                else
                    e.Graphics.DrawString("OK", font, Brushes.Green, 400f, 60f);

                if (_beamModel.OutputVariables.DeflectionRatio_C > 1)
                    e.Graphics.DrawString("NG", font, Brushes.Red, 400f, 80f);
                else
                    e.Graphics.DrawString("OK", font, Brushes.Green, 400f, 80f);

                // Moves up 20 units, so the footnote rule at y 115 and the notes at 120 to 160 sit
                // against an origin of 320 + 20N.
                e.Graphics.TranslateTransform(0f, -20f);

                // The footnotes explain the A, B and C type letters used in the table rows.
                e.Graphics.DrawLine(Pens.Gray, new Point(100, 115), new Point(400, 115));
                e.Graphics.DrawString("A - Roof members.", font, Brushes.Black, 100f, 120f);
                e.Graphics.DrawString("B - Floor members.", font, Brushes.Black, 100f, 140f);
                e.Graphics.DrawString("C - Roof or floor members.", font, Brushes.Black, 100f, 160f);
            }
            // Bearing
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                // The bearing block goes 450 units right and 140 up, beside the deflection tables,
                // at origin (450, 180 + 20N).
                e.Graphics.TranslateTransform(450f, -140f);
                e.Graphics.DrawString("BEARING", fontB, Brushes.Green, 150f, 0f, stringFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(0, 15), new Point(300, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(0, 17), new Point(300, 17));
                e.Graphics.DrawString("Max. Reaction  Ru  .........................", font, Brushes.Black, 0f, 20f);
                // Maximum reaction RMaxPos with one decimal and the Kip unit label.
                e.Graphics.DrawString(_beamModel.OutputVariables.RMaxPos.ToString("F1") + "   " + _beamModel.UnitsVariables.Kip, font, Brushes.Black, 270f, 20f, sf);
                // Starts at 1 and is replaced in both branches before it is printed or divided
                // into.
                double bearingStrengths = 1;
                if (_beamModel.Geometry.BeamType.Equals("Composite"))
                {
                    // Composite beams read BearingStrength at the index J_RmaxPos.
                    bearingStrengths = _beamModel.OutputVariables.BearingStrength[_beamModel.OutputVariables.J_RmaxPos];
                }
                else
                {
                    // Wood beams take the combination and span stored in maxStress (comboMax and
                    // spanNumMax). They read StrengthBearing_Ru from that Ch3 result through the
                    // force unit field, with no absolute value taken.
                    string comboMax2 = _beamModel.WoodDesignOutputs.maxStress.comboMax;
                    int span = _beamModel.WoodDesignOutputs.maxStress.spanNumMax;
                    Dictionary<Ch3DesignItems, WoodCodeReturn> ch3 = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, span, comboMax2);

                    WoodCodeReturn wood = ch3[Ch3DesignItems.StrengthBearing_Ru];
                    System.Reflection.FieldInfo info02 = typeof(Force).GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                    bearingStrengths = Convert.ToDouble(info02.GetValue((Force)wood.unitVal));
                }
                e.Graphics.DrawString("Bearing Strength  ............................", font, Brushes.Black, 0f, 40f);
                e.Graphics.DrawString(bearingStrengths.ToString("F1") + "   " + _beamModel.UnitsVariables.Kip, font, Brushes.Black, 270f, 40f, sf);
                // NG when the reaction divided by the bearing strength is greater than 1. RMaxPos
                // 8.4 against a strength of 7.0 gives 1.2, which prints NG. 7.0 against 7.0 gives
                // exactly 1, which prints OK.
                if ((_beamModel.OutputVariables.RMaxPos / bearingStrengths) > 1)
                    e.Graphics.DrawString("NG", font, Brushes.Red, 280f, 40f);
                else
                    e.Graphics.DrawString("OK", font, Brushes.Green, 280f, 40f);
            }

            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                // Moves 100 left and 60 down from the bearing origin, to (350, 240 + 20N). The
                // text here is drawn from x 100, so it starts 450 units from the left margin.
                e.Graphics.TranslateTransform(-100f, 60f);
                e.Graphics.DrawString("DESIGN CODES", fontB, Brushes.Green, 250f, 20f, stringFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));
                e.Graphics.DrawString("Wood Design  .............................", font, Brushes.Black, 100f, 40f);
                e.Graphics.DrawString("Load Combinations  ...................", font, Brushes.Black, 100f, 60f);
                // Wood design code name from CriteriaVariables, printed in blue beside its dotted
                // label.
                e.Graphics.DrawString(_beamModel.CriteriaVariables.WoodCode, font, Brushes.Blue, 310f, 40f);
                // PreCombined "n" prints the combinations code from CriteriaVariables; any other
                // value prints "User-defined".
                if (_beamModel.Loads.PreCombined == "n")
                {
                    e.Graphics.DrawString(_beamModel.CriteriaVariables.CombinationsCode, font, Brushes.Blue, 310f, 60f);
                }
                else
                {
                    e.Graphics.DrawString("User-defined", font, Brushes.Blue, 310f, 60f);
                }
            }
            // Clears every translation built up above, so Footer draws in page coordinates however
            // far the tables moved the origin.
            e.Graphics.ResetTransform();
            // Footer receives page by reference and may read or change it before it is overwritten
            // below.
            Footer(e, _beamModel, ref page, sf);
            // HasMorePages set to true makes the print framework raise another PrintPage event
            // after this one.
            e.HasMorePages = true;
            // Setting page to 3 overwrites whatever Footer left, so the next PrintPage call sees
            // page 3.
            page = 3;
            // Disposes the page's Graphics, so this must stay the last use of e.Graphics in the
            // method.
            e.Graphics.Dispose();
        }
    }
}
