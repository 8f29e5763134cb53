/*
 * Prints two pages of a beam report: a page of load tables taken from the model's Loads arrays,
 * and a final page of three diagram images. Page45 uses PreCombined to choose between unfactored
 * tables, with one column per load case, and factored tables with one load column. It lays out
 * rows by moving the Graphics origin down 20 pixels per row rather than computing y values, so
 * each row reuses the same template coordinates. Page45 then resets the transform, calls Footer,
 * requests another page and sets page to 6. Page50 draws the images scaled to a common width and
 * ends the print job.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Draws the loads page. Spans 1 to 5 and the two cantilevers each get a group of rows,
        /// shown only when the group has loads. The distributed-load table comes first and the
        /// concentrated-load and moment table second, and the row counters a, b and c keep the
        /// translated origin and the labels in step.
        /// </summary>
        public void Page45(PrintPageEventArgs e, BeamModel _beamModel, ref int endCoord, ref int page, StringFormat sf, string[] segment)
        {
            // Centred format used only for the green table headings; the caller's sf is used for
            // the numeric cells.
            StringFormat stringFormatCtr = new StringFormat();
            stringFormatCtr.Alignment = StringAlignment.Center;
            Font f8 = new Font("Microsoft Sans Serif", (float)8.25);
            Font f8B = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Bold);
            Font f8I = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Italic);
            Font fw = new Font("Wingdings", (float)12);
            Font f8U = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Underline);
            Font f7 = new Font("Microsoft Sans Serif", (float)7);
            Font f8BU = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Bold | FontStyle.Underline);
            Pen p = new Pen(Color.Black);

            // endCoord is set to a fixed 670 for the caller, however many rows the tables take.
            endCoord = 670;

            // Shifts the whole page 80 right and 20 up; transforms accumulate, so every later
            // coordinate is relative to an origin that the row code keeps moving.
            e.Graphics.TranslateTransform(80, -20);
            // a and b count 20-pixel rows in the current span group of the first and second table;
            // c totals the first table's rows, including one label row per group; r is the span, t
            // the load number and v the load-case column.
            int a, b, c, d, r, t, v;
            a = 0;
            b = 0;
            c = 0;
            d = 0;
            // Only the exact value "n" gives the unfactored six-case layout; any other value, null
            // included, takes the factored branch.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // SelfWeightCalc only changes the heading wording; the rows drawn are the same
                // either way.
                if (_beamModel.Loads.SelfWeightCalc == "y")
                {
                    e.Graphics.DrawString("UNFACTORED LOADS (Selfweight calculated internally)  (" + _beamModel.UnitsVariables.Kip + ", " +
                        _beamModel.UnitsVariables.Feet + ", " + _beamModel.UnitsVariables.K_ft + ", " + _beamModel.UnitsVariables.Ksf + ")", f8B, Brushes.Green, 295, 220, stringFormatCtr);
                }
                else
                {
                    e.Graphics.DrawString("UNFACTORED LOADS (Selfweight not calculated internally)  (" + _beamModel.UnitsVariables.Kip + ", " +
                        _beamModel.UnitsVariables.Feet + ", " + _beamModel.UnitsVariables.K_ft + ", " + _beamModel.UnitsVariables.Ksf + ")", f8B, Brushes.Green, 295, 220, stringFormatCtr);
                }

                // Double rule at 235/237 opens the table and the rule at 255 closes the header
                // row; verticals at 70, 170 and 225 split label, start/end, width and the load
                // columns.
                e.Graphics.DrawLine(Pens.Black, new Point(20, 235), new Point(570, 235));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 237), new Point(570, 237));
                e.Graphics.DrawString("Start          End", f8, Brushes.DarkRed, 80, 240);
                e.Graphics.DrawString("Width           Dead           Live           RLive           Snow           Wind          Seismic", f8, Brushes.DarkRed, 180, 240);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(570, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235), new Point(170, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235), new Point(225, 255));

                // r runs 1 to 7, so index 0 of the span dimension is never read; r 1 to 5 are
                // labelled as spans, 6 as the left cantilever and 7 as the right cantilever.
                for (r = 1; r < 8; r++)
                {
                    // Reset per span so that the label offset below counts only this span's rows.
                    a = 0;
                    //Uniform Loads
                    for (t = 1; t < 7; t++)
                    {
                        // A uniform load is listed only when its end lies past its start;
                        // zero-length or reversed extents are skipped even with nonzero
                        // magnitudes.
                        if (_beamModel.Loads.StartEnd[t, 2, r] > _beamModel.Loads.StartEnd[t, 1, r])
                        {
                            // At least one of the six case magnitudes must be strictly positive;
                            // rows with only zero or negative values are not shown.
                            if (_beamModel.Loads.Uniform[t, 1, r] > 0 || _beamModel.Loads.Uniform[t, 2, r] > 0 || _beamModel.Loads.Uniform[t, 3, r] > 0 || _beamModel.Loads.Uniform[t, 4, r] > 0 || _beamModel.Loads.Uniform[t, 5, r] > 0 || _beamModel.Loads.Uniform[t, 6, r] > 0)
                            {
                                // Column separators for this row's 20-pixel band, from 255 to 275.
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 275));
                                // Every row is drawn at the same template y of 260; the vertical
                                // position comes only from the accumulated translation.
                                e.Graphics.DrawString("w" + t.ToString(), f8, Brushes.Black, 30, 260);
                                e.Graphics.DrawString(_beamModel.Loads.StartEnd[t, 1, r].ToString("F2"), f8, Brushes.Blue, 110, 260, sf);
                                e.Graphics.DrawString(_beamModel.Loads.StartEnd[t, 2, r].ToString("F2"), f8, Brushes.Blue, 160, 260, sf);
                                e.Graphics.DrawString(_beamModel.Loads.TribWidth[t, r].ToString("F2"), f8, Brushes.Blue, 210, 260, sf);

                                // Each case value is drawn at x 270 before the origin shifts 60,
                                // giving columns at 270, 330 and on to 570 in the row's frame;
                                // that lines up with the header order Dead, Live, RLive, Snow,
                                // Wind, Seismic.
                                for (v = 1; v < 7; v++)
                                {
                                    e.Graphics.DrawString(_beamModel.Loads.Uniform[t, v, r].ToString("F2"), f8, Brushes.Blue, 270, 260, sf);
                                    e.Graphics.TranslateTransform(60, 0);
                                }

                                a += 1;
                                c += 1;
                                // -360 undoes the six 60-pixel column shifts and +20 drops one
                                // row, so after two rows the origin sits 40 lower with x
                                // unchanged.
                                e.Graphics.TranslateTransform(-360, 20);
                            }
                        }
                    }
                    //Triangular Loads
                    for (t = 1; t < 4; t++)
                    {
                        // Triangular loads use numbers 1 to 3 and the same rule that the end must
                        // lie past the start.
                        if (_beamModel.Loads.StartEndVariable[t, 2, r] > _beamModel.Loads.StartEndVariable[t, 1, r])
                        {
                            // Any of the twelve values (two lines of six cases) being positive
                            // makes the load appear.
                            if (_beamModel.Loads.Variable[t, 1, 1, r] > 0 || _beamModel.Loads.Variable[t, 1, 2, r] > 0 || _beamModel.Loads.Variable[t, 1, 3, r] > 0 || _beamModel.Loads.Variable[t, 1, 4, r] > 0 || _beamModel.Loads.Variable[t, 1, 5, r] > 0 || _beamModel.Loads.Variable[t, 1, 6, r] > 0 || _beamModel.Loads.Variable[t, 2, 1, r] > 0 || _beamModel.Loads.Variable[t, 2, 2, r] > 0 || _beamModel.Loads.Variable[t, 2, 3, r] > 0 || _beamModel.Loads.Variable[t, 2, 4, r] > 0 || _beamModel.Loads.Variable[t, 2, 5, r] > 0 || _beamModel.Loads.Variable[t, 2, 6, r] > 0)
                            {
                                // Separators run 40 pixels because a triangular load takes two
                                // text lines.
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 295));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 295));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 295));
                                // Label at y 270 sits between the upper line at 260 and the lower
                                // line at 280.
                                e.Graphics.DrawString("s" + t.ToString(), f8, Brushes.Black, 30, 270);
                                e.Graphics.DrawString(_beamModel.Loads.StartEndVariable[t, 1, r].ToString("F2"), f8, Brushes.Blue, 110, 260, sf);
                                // The start position goes on the upper line and the end position
                                // on the lower line, at 280; the width appears only on the upper
                                // line.
                                e.Graphics.DrawString(_beamModel.Loads.StartEndVariable[t, 2, r].ToString("F2"), f8, Brushes.Blue, 160, 280, sf);
                                e.Graphics.DrawString(_beamModel.Loads.TribWidthVariable[t, r].ToString("F2"), f8, Brushes.Blue, 210, 260, sf);

                                for (v = 1; v < 7; v++)
                                {
                                    // Sub-index 1 is printed on the upper line and sub-index 2 on
                                    // the lower line of the same case column.
                                    e.Graphics.DrawString(_beamModel.Loads.Variable[t, 1, v, r].ToString("F2"), f8, Brushes.Blue, 270, 260, sf);
                                    e.Graphics.DrawString(_beamModel.Loads.Variable[t, 2, v, r].ToString("F2"), f8, Brushes.Blue, 270, 280, sf);
                                    e.Graphics.TranslateTransform(60, 0);
                                }

                                // Counted as two rows so that the label offset and the total c
                                // match the 40-pixel move below.
                                a += 2;
                                c += 2;
                                e.Graphics.TranslateTransform(-360, 40);
                            }
                        }
                    }

                    // Spans with no listed loads get no label, rule or spacing at all.
                    if (a > 0)
                    {
                        if (r < 6)
                        {
                            // Subtracting a*20 undoes the rows already translated, so the label
                            // lands at y 240 of the frame the group started in, one row above its
                            // first data row at 260; with a=3 it is drawn at 180 now, which was
                            // 240 before the three moves.
                            e.Graphics.DrawString("Span " + r.ToString(), f8, Brushes.DarkRed, 20, 240 - (a * 20));
                        }
                        else if (r == 6)
                        {
                            e.Graphics.DrawString("L Cant", f8, Brushes.DarkRed, 20, 240 - (a * 20));
                        }
                        else if (r == 7)
                        {
                            e.Graphics.DrawString("R Cant", f8, Brushes.DarkRed, 20, 240 - (a * 20));
                        }


                        // This rule at 255 falls just under the group's last data row, which was
                        // drawn at 260 one row higher.
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(570, 255));
                        // Separator segments for the label row, using the same a*20 back-offset as
                        // the label.
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - (a * 20)), new Point(70, 255 - (a * 20)));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235 - (a * 20)), new Point(170, 255 - (a * 20)));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235 - (a * 20)), new Point(225, 255 - (a * 20)));
                        // The label row is counted in c, so c*20 equals the total downward
                        // translation of this table.
                        c += 1;
                        // Extra row so that the next span's label has its own line below this
                        // group's rule.
                        e.Graphics.TranslateTransform(0, 20);
                    }
                }
                // With no distributed rows at all, this extra step keeps the second table's header
                // from landing on the first table's header at 240.
                if (c == 0)
                {
                    e.Graphics.TranslateTransform(0, 20);
                }

                // In the unfactored layout the second table continues straight below the first,
                // from the current origin.
                e.Graphics.DrawString("Dist           Dead            Live           RLive           Snow           Wind         Seismic", f8, Brushes.DarkRed, 90, 240);
                // The second table is narrower, ending at 480, with separators at 70 and 130.
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(480, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235), new Point(130, 255));

                for (r = 1; r < 8; r++)
                {
                    // Reset per span so the label offset covers only this span's concentrated
                    // loads and moments.
                    b = 0;
                    for (t = 1; t < 7; t++)
                    {
                        // Unlike the distributed loads, any nonzero value qualifies, so negative
                        // concentrated loads are listed; no extent check applies.
                        if (_beamModel.Loads.Concentrated[t, 1, r] != 0 || _beamModel.Loads.Concentrated[t, 2, r] != 0 || _beamModel.Loads.Concentrated[t, 3, r] != 0 || _beamModel.Loads.Concentrated[t, 4, r] != 0 || _beamModel.Loads.Concentrated[t, 5, r] != 0 || _beamModel.Loads.Concentrated[t, 6, r] != 0)
                        {
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                            e.Graphics.DrawString("P" + t.ToString(), f8, Brushes.Black, 30, 260);
                            e.Graphics.DrawString(_beamModel.Loads.Dist[t, r].ToString("F2"), f8, Brushes.Blue, 115, 260, sf);

                            for (v = 1; v < 7; v++)
                            {
                                // One decimal place here, against two for the distributed loads;
                                // columns start at 170 and step 60 as before.
                                e.Graphics.DrawString(_beamModel.Loads.Concentrated[t, v, r].ToString("F1"), f8, Brushes.Blue, 170, 260, sf);
                                e.Graphics.TranslateTransform(60, 0);
                            }

                            b += 1;
                            d += 1;
                            // Same row step: undo the six column shifts and drop 20.
                            e.Graphics.TranslateTransform(-360, 20);
                        }
                    }
                    // Moments follow the concentrated loads in the same span group and add to the
                    // same b count.
                    for (t = 1; t < 7; t++)
                    {
                        if (_beamModel.Loads.Moment[t, 1, r] != 0 || _beamModel.Loads.Moment[t, 2, r] != 0 || _beamModel.Loads.Moment[t, 3, r] != 0 || _beamModel.Loads.Moment[t, 4, r] != 0 || _beamModel.Loads.Moment[t, 5, r] != 0 || _beamModel.Loads.Moment[t, 6, r] != 0)
                        {
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                            e.Graphics.DrawString("M" + t.ToString(), f8, Brushes.Black, 30, 260);
                            e.Graphics.DrawString(_beamModel.Loads.DistMoment[t, r].ToString("F2"), f8, Brushes.Blue, 115, 260, sf);

                            for (v = 1; v < 7; v++)
                            {
                                e.Graphics.DrawString(_beamModel.Loads.Moment[t, v, r].ToString("F1"), f8, Brushes.Blue, 170, 260, sf);
                                e.Graphics.TranslateTransform(60, 0);
                            }

                            b += 1;
                            d += 1;
                            e.Graphics.TranslateTransform(-360, 20);
                        }
                    }
                    // Same labelling and rule scheme as the first table, keyed on b.
                    if (b > 0)
                    {
                        if (r < 6)
                        {
                            e.Graphics.DrawString("Span " + r.ToString(), f8, Brushes.DarkRed, 20, 240 - (b * 20));
                        }
                        else if (r == 6)
                        {
                            e.Graphics.DrawString("L Cant", f8, Brushes.DarkRed, 20, 240 - (b * 20));
                        }
                        else if (r == 7)
                        {
                            e.Graphics.DrawString("R Cant", f8, Brushes.DarkRed, 20, 240 - (b * 20));
                        }

                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(480, 255));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - (b * 20)), new Point(70, 255 - (b * 20)));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235 - (b * 20)), new Point(130, 255 - (b * 20)));
                        d += 1;
                        e.Graphics.TranslateTransform(0, 20);
                    }
                }
            }
            else
            {
                // Factored branch: each load has one combined value, so the heading has no
                // self-weight note and only one load column.
                e.Graphics.DrawString("FACTORED LOADS  (" + _beamModel.UnitsVariables.Kip + ", " +
                        _beamModel.UnitsVariables.Feet + ", " + _beamModel.UnitsVariables.K_ft + ", " + _beamModel.UnitsVariables.Ksf + ")", f8B, Brushes.Green, 295, 220, stringFormatCtr);

                e.Graphics.DrawLine(Pens.Black, new Point(20, 235), new Point(570, 235));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 237), new Point(570, 237));
                e.Graphics.DrawString("Start          End", f8, Brushes.DarkRed, 80, 240);
                e.Graphics.DrawString("Width           Load", f8, Brushes.DarkRed, 180, 240);
                // The closing rule stops at 280 because only the start, end, width and load
                // columns exist.
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(280, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235), new Point(170, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235), new Point(225, 255));

                for (r = 1; r < 8; r++)
                {
                    a = 0;
                    //Uniform Loads
                    for (t = 1; t < 7; t++)
                    {
                        // Reads the _Precomb arrays, which hold one value per load and span
                        // instead of six cases; the extent rule is unchanged.
                        if (_beamModel.Loads.StartEnd_Precomb[t, 2, r] > _beamModel.Loads.StartEnd_Precomb[t, 1, r])
                        {
                            if (_beamModel.Loads.Uniform_Precomb[t, r] > 0)
                            {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 275));
                                e.Graphics.DrawString("w" + t.ToString(), f8, Brushes.Black, 30, 260);
                                e.Graphics.DrawString(_beamModel.Loads.StartEnd_Precomb[t, 1, r].ToString("F2"), f8, Brushes.Blue, 110, 260, sf);
                                e.Graphics.DrawString(_beamModel.Loads.StartEnd_Precomb[t, 2, r].ToString("F2"), f8, Brushes.Blue, 160, 260, sf);
                                e.Graphics.DrawString(_beamModel.Loads.TribWidth_Precomb[t, r].ToString("F2"), f8, Brushes.Blue, 210, 260, sf);
                                // Single load value at x 270; with no column shifting, the row
                                // step below only moves down.
                                e.Graphics.DrawString(_beamModel.Loads.Uniform_Precomb[t, r].ToString("F2"), f8, Brushes.Blue, 270, 260, sf);
                                a += 1;
                                c += 1;
                                e.Graphics.TranslateTransform(0, 20);
                            }
                        }
                    }
                    for (t = 1; t < 4; t++)
                    {
                        if (_beamModel.Loads.StartEndVariable_Precomb[t, 2, r] > _beamModel.Loads.StartEndVariable_Precomb[t, 1, r])
                        {
                            // Shown when either of the two intensities is positive.
                            if (_beamModel.Loads.Variable_Precomb[t, 1, r] > 0 || _beamModel.Loads.Variable_Precomb[t, 2, r] > 0)
                            {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 295));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 295));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 295));
                                // Same two-line layout as the unfactored triangular rows, with one
                                // value per line.
                                e.Graphics.DrawString("s" + t.ToString(), f8, Brushes.Black, 30, 270);
                                e.Graphics.DrawString(_beamModel.Loads.StartEndVariable_Precomb[t, 1, r].ToString("F2"), f8, Brushes.Blue, 110, 260, sf);
                                e.Graphics.DrawString(_beamModel.Loads.StartEndVariable_Precomb[t, 2, r].ToString("F2"), f8, Brushes.Blue, 160, 280, sf);
                                e.Graphics.DrawString(_beamModel.Loads.TribWidthVariable_Precomb[t, r].ToString("F2"), f8, Brushes.Blue, 210, 260, sf);
                                e.Graphics.DrawString(_beamModel.Loads.Variable_Precomb[t, 1, r].ToString("F2"), f8, Brushes.Blue, 270, 260, sf);
                                e.Graphics.DrawString(_beamModel.Loads.Variable_Precomb[t, 2, r].ToString("F2"), f8, Brushes.Blue, 270, 280, sf);
                                a += 2;
                                c += 2;
                                // Drops 40 for the two lines; counted as 2 in a and c.
                                e.Graphics.TranslateTransform(0, 40);
                            }
                        }
                    }

                    if (a > 0)
                    {
                        if (r < 6)
                        {
                            e.Graphics.DrawString("Span " + r.ToString(), f8, Brushes.DarkRed, 20, 240 - (a * 20));
                        }
                        else if (r == 6)
                        {
                            e.Graphics.DrawString("L Cant", f8, Brushes.DarkRed, 20, 240 - (a * 20));
                        }
                        else if (r == 7)
                        {
                            e.Graphics.DrawString("R Cant", f8, Brushes.DarkRed, 20, 240 - (a * 20));
                        }

                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(280, 255));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - (a * 20)), new Point(70, 255 - (a * 20)));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235 - (a * 20)), new Point(170, 255 - (a * 20)));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235 - (a * 20)), new Point(225, 255 - (a * 20)));
                        // As above, c counts every 20-pixel step this table took, label rows
                        // included.
                        c += 1;
                        e.Graphics.TranslateTransform(0, 20);
                    }
                }

                // Moves back up by the whole first table and 380 right, so the point-load table
                // sits beside it; for one span with two uniform loads and one triangular load, c
                // is 2+2+1=5 and the origin rises 100.
                e.Graphics.TranslateTransform(380, -1 * (c * 20));
                // Header at y 240 of the restored frame, level with the first table's header.
                e.Graphics.DrawString("Dist           Load", f8, Brushes.DarkRed, 90, 240);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(180, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235), new Point(130, 255));

                // Same per-span grouping as the first table, with b reset for each span.
                for (r = 1; r < 8; r++)
                {
                    b = 0;
                    for (t = 1; t < 7; t++)
                    {
                        // Any nonzero combined value is listed, negative values included.
                        if (_beamModel.Loads.Concentrated_Precomb[t, r] != 0)
                        {
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                            e.Graphics.DrawString("P" + t.ToString(), f8, Brushes.Black, 30, 260);
                            e.Graphics.DrawString(_beamModel.Loads.Dist_Precomb[t, r].ToString("F2"), f8, Brushes.Blue, 115, 260, sf);
                            // One value per load, so the origin only moves down 20 per row.
                            e.Graphics.DrawString(_beamModel.Loads.Concentrated_Precomb[t, r].ToString("F1"), f8, Brushes.Blue, 170, 260, sf);
                            b += 1;
                            d += 1;
                            e.Graphics.TranslateTransform(0, 20);
                        }
                    }
                    for (t = 1; t < 7; t++)
                    {
                        if (_beamModel.Loads.Moment_Precomb[t, r] != 0)
                        {
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                            e.Graphics.DrawString("M" + t.ToString(), f8, Brushes.Black, 30, 260);
                            e.Graphics.DrawString(_beamModel.Loads.DistMoment_Precomb[t, r].ToString("F2"), f8, Brushes.Blue, 115, 260, sf);
                            e.Graphics.DrawString(_beamModel.Loads.Moment_Precomb[t, r].ToString("F1"), f8, Brushes.Blue, 170, 260, sf);
                            b += 1;
                            d += 1;
                            e.Graphics.TranslateTransform(0, 20);
                        }
                    }
                    if (b > 0)
                    {
                        if (r < 6)
                        {
                            e.Graphics.DrawString("Span " + r.ToString(), f8, Brushes.DarkRed, 20, 240 - (b * 20));
                        }
                        else if (r == 6)
                        {
                            e.Graphics.DrawString("L Cant", f8, Brushes.DarkRed, 20, 240 - (b * 20));
                        }
                        else if (r == 7)
                        {
                            e.Graphics.DrawString("R Cant", f8, Brushes.DarkRed, 20, 240 - (b * 20));
                        }

                        // Rule sized to this three-column table, ending at 180.
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(180, 255));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - (b * 20)), new Point(70, 255 - (b * 20)));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235 - (b * 20)), new Point(130, 255 - (b * 20)));
                        d += 1;
                        e.Graphics.TranslateTransform(0, 20);
                    }
                }
            }

            // Clears every accumulated translation, the initial (80, -20) included, so Footer
            // draws in plain page coordinates.
            e.Graphics.ResetTransform();

            Footer(e, _beamModel, ref page, sf);
            // Tells the print system another page follows this one.
            e.HasMorePages = true;

            // Set after Footer, so it overrides any change Footer makes to page through its ref
            // parameter.
            page = 6;
            e.Graphics.Dispose();
        }

        /// <summary>
        /// Draws the reactions, bracing and frame diagrams one under another, adds the footer and
        /// ends the print job.
        /// </summary>
        public void Page50(PrintPageEventArgs e, BeamModel _beamModel, ref int endCoord, ref int page, StringFormat sf)
        {
            StringFormat stringFormatCtr = new StringFormat();
            stringFormatCtr.Alignment = StringAlignment.Center;
            Font f8 = new Font("Microsoft Sans Serif", (float)8.25);
            Font f8B = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Bold);
            Font f8I = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Italic);
            Font fw = new Font("Wingdings", (float)12);
            Font f8U = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Underline);
            Font f8BU = new Font("Microsoft Sans Serif", (float)8.25, FontStyle.Bold | FontStyle.Underline);
            Pen p = new Pen(Color.Black);

            // Shifts the page 20 left and 20 down; the image rectangles below are relative to
            // this.
            e.Graphics.TranslateTransform(-20, 20);
            // Bicubic interpolation smooths the bracing and frame images, which are stretched or
            // squeezed to the reactions image's width.
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            // Math.Max keeps each destination size at least 1 pixel, so an empty image still
            // yields a valid rectangle; for example, a width of 0 becomes 1.
            int graphWidth = (int)Math.Max(_beamModel.GraphImage.GraphImage14.Width * 1.0, 1.0);
            int graphHeight = (int)Math.Max(_beamModel.GraphImage.GraphImage14.Height * 1.0, 1.0);
            // braceWidth and frameWidth are the image heights, used as destination heights; all
            // three images take the reactions image's width, so an 800x120 bracing image beside a
            // 600-wide reactions image is drawn 600x120.
            int braceWidth = (int)Math.Max(_beamModel.GraphImage.GraphImage12.Height * 1.0, 1.0);
            int frameWidth = (int)Math.Max(_beamModel.GraphImage.GraphImage13.Height * 1.0, 1.0);
            //Graph Image 14(REACTIONS)
            e.Graphics.DrawImage(_beamModel.GraphImage.GraphImage14,
            new Rectangle(120, 210, graphWidth, graphHeight),
            new Rectangle(0, 0, _beamModel.GraphImage.GraphImage14.Width, _beamModel.GraphImage.GraphImage14.Height), GraphicsUnit.Pixel);
            //Graph Image 12(BEAM BRACING DIAGRAM)
            e.Graphics.DrawImage(_beamModel.GraphImage.GraphImage12,
            new Rectangle(120, 350, graphWidth, braceWidth),
            new Rectangle(0, 0, _beamModel.GraphImage.GraphImage12.Width, _beamModel.GraphImage.GraphImage12.Height), GraphicsUnit.Pixel);
            //Graph Image 13(FRAME DIAGRAM)
            e.Graphics.DrawImage(_beamModel.GraphImage.GraphImage13,
            new Rectangle(120, 560, graphWidth, frameWidth),
            new Rectangle(0, 0, _beamModel.GraphImage.GraphImage13.Width, _beamModel.GraphImage.GraphImage13.Height), GraphicsUnit.Pixel);
            // Drops the translation so Footer uses page coordinates.
            e.Graphics.ResetTransform();

            Footer(e, _beamModel, ref page, sf);
            // This is the last page, so printing stops after it.
            e.HasMorePages = false;
            e.Graphics.Dispose();
        }

    }
}
