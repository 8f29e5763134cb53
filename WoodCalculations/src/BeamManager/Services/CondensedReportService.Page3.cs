/*
 * Renders the third page of the condensed beam report onto a print event's graphics. With more
 * than three supports it draws several blocks and then requests another page: a shear strength
 * table with one row per load combination beside a freshly generated graph, a bearing check, the
 * design codes and the load-combination list. Otherwise it draws three stored graph images and
 * ends the print job. Composite beams read arrays already stored on the model, while other beams
 * read wood design Ch3 results through a field named by the force unit. Positions rest on
 * cumulative transforms, so each block's coordinates depend on every earlier translate.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using BeamManager.Models;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace BeamManager.Services
{
    public partial class CondensedReportService : ReportService
    {
        /// <summary>
        /// Draws into e.Graphics and leaves e.HasMorePages set for the print loop. page is passed
        /// by ref: Footer receives it as it arrives, and on return it holds 4 in both branches. sf
        /// is the caller's format, used for the right-hand figure of each value pair and handed on
        /// to Footer; sfCenter below is the local centred format for headings and circle numbers.
        /// </summary>
        public void Page3(PrintPageEventArgs e, BeamModel _beamModel, ref int page, StringFormat sf)
        {
            // Centred format for headings and for the digits inside combination circles; each
            // heading x below is the midpoint of its rule, which only lines up because of this
            // alignment.
            StringFormat sfCenter = new StringFormat();
            sfCenter.Alignment = StringAlignment.Center;
            // 8.25 pt regular, bold and underlined variants plus a 7 pt font; the small font keeps
            // circle numbers inside the 16-unit circles.
            Font fNorm = new Font("Microsoft Sans Serif", 8.25f);
            Font fNormb = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font fNormu = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font fSmall = new Font("Microsoft Sans Serif", 7);
            // Black pen for circle outlines; the rules use the stock Pens instead.
            Pen penBlack = new Pen(Color.Black);

            //TABLE SHEAR MAX
            if (_beamModel.Geometry.NumberOfSupports > 3)
            {
                // Only beams with four or more supports reach this block. The whole shear table is
                // shifted 200 units down, and every later translate in this branch adds to this
                // one until the ResetTransform near the end, so a local y of 40 here is page y
                // 240.
                e.Graphics.TranslateTransform(0, 200);

                if (_beamModel.Geometry.NumberOfSupports < 4)
                {
                    e.Graphics.DrawString("SHEAR STRENGTH (" + _beamModel.UnitsVariables.Kip + ")", fNormb, Brushes.Green, 250, 0, sfCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(400, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    // Header for four supports: the double rule spans 100 to 516 and the title is
                    // centred at 308, the midpoint (100 + 516) / 2.
                    e.Graphics.DrawString("SHEAR STRENGTH", fNormb, Brushes.Green, 308, 0, sfCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(516, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(516, 17));
                    // The grey rule at local y 37 separates the graph strip and the "Comb" label
                    // (y 20 to 37) from the first value row at y 40.
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(516, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    // Each extra support widens the rule by 116 units and moves the title centre
                    // by 58: five supports run the rule to 632 with the title at 366.
                    e.Graphics.DrawString("SHEAR STRENGTH", fNormb, Brushes.Green, 366, 0, sfCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(632, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(632, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(632, 37));
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    // Six supports: rule to 748, title at 424. Support counts above six match none
                    // of these headers, so the table then starts without a title or rules.
                    e.Graphics.DrawString("SHEAR STRENGTH", fNormb, Brushes.Green, 424, 0, sfCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(748, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(748, 17));
                    e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(748, 37));
                }


                // Flag written to the shared model before Graph16 runs; it stays set after this
                // page has been drawn.
                _beamModel.OutputVariables.DeflectionCondensed = 1;
                // The destination size is taken from the GraphImage16 held before the regeneration
                // below: width stretched by 1.19, height unchanged, each floored at 1 so the
                // rectangle cannot collapse. A 500 x 80 image gives a 595 x 80 target; 501 wide
                // gives 596.19, truncated to 596 by the int cast.
                int ImgLength = (int)Math.Max(_beamModel.GraphImage.GraphImage16.Width * 1.19d, 1);
                int ImgWidth = (int)Math.Max(_beamModel.GraphImage.GraphImage16.Height * 1, 1);

                // Regenerates the graph with argument 96 and replaces the stored image, so the
                // DrawImage below scales the new bitmap into the size measured from the previous
                // one.
                _beamModel.GraphImage.GraphImage16 = _graphServices.Graph16(_beamModel, 96);

                // Copies the whole source bitmap into the box at local (150, 20), page y 220 under
                // the 200 translate, scaling it to the measured size.
                e.Graphics.DrawImage(_beamModel.GraphImage.GraphImage16, new Rectangle(150, 20, ImgLength, ImgWidth),
                new Rectangle(0, 0, _beamModel.GraphImage.GraphImage16.Width, _beamModel.GraphImage.GraphImage16.Height), GraphicsUnit.Pixel);

                // Column label over the circled combination numbers, drawn at the same height as
                // the graph strip.
                e.Graphics.DrawString("Comb", fNorm, Brushes.DarkRed, 107, 22);

                // One row per combination, with i running from 1 to NumberOfCombs inclusive; zero
                // combinations draw no rows, and the bearing block then starts 60 below the table
                // origin. Each row draws at the same local y 40 and the translate at the end of
                // the loop moves the origin 20 down, so combination k lands at page y 240 + 20(k -
                // 1).
                for (int i = 1; i < _beamModel.Calculations.NumberOfCombs + 1; i++)
                {

                    // The circle spans x 120 to 136; its number is centred at 128, the circle's
                    // midpoint, in the small font.
                    e.Graphics.DrawEllipse(penBlack, 120, 39, 16, 16);
                    e.Graphics.DrawString(i.ToString(), fSmall, Brushes.Black, 128, 42, sfCenter);
                    // Exact, case-sensitive match: any other value, including "composite", takes
                    // the wood-design path in the else branch, and a null BeamType throws here.
                    if (_beamModel.Geometry.BeamType.Equals("Composite"))
                    {

                        // Composite beams read StrengthShearForce[i], indexed by combination
                        // number, so the array needs an entry at every index up to NumberOfCombs.
                        // The four cantilever branches differ only in x positions; a
                        // LeftCantExists/RightCantExists pair other than "y"/"n" matches none of
                        // them, and the row then shows only its circled number.
                        if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
                        {
                            // Span-1 pair for two supports: the first figure starts at 100 and the
                            // second is drawn with sf at 262.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                var j = 1;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                // Every composite cell in the row prints StrengthShearForce[i];
                                // the span blocks differ only in position. "F1" gives one decimal
                                // in the current culture: 12.345 prints as 12.3, or 12,3 under a
                                // comma-decimal culture.
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 100, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 262, 40, sf);
                            }
                            else
                            {
                                // With more than two supports the span-1 pair narrows, its second
                                // figure moving from 262 in to 172 so the next span fits.
                                var j = 1;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 100, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 172, 40, sf);
                            }
                            // Span n is drawn only when there are more than n supports; the left
                            // figures of spans 2 to 5 sit at 197, 288, 380 and 475, roughly 90
                            // units apart.
                            if (_beamModel.Geometry.NumberOfSupports > 2)
                            {
                                // Span 2 pair at 197 and 270.
                                var j = 2;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 197, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 270, 40, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 3)
                            {
                                // Span 3 is the last column drawn when there are exactly four
                                // supports.
                                var j = 3;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 288, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 362, 40, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 4)
                            {
                                // Span 4 appears from five supports, at 380 and 455.
                                var j = 4;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 380, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 455, 40, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 5)
                            {
                                // Span 5, ending at 550, is the rightmost column of the composite
                                // layout without cantilevers.
                                var j = 5;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 475, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 550, 40, sf);
                            }
                        }

                        else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
                        {
                            // Left cantilever: the second figure is also drawn with sf at x 100,
                            // left of the first figure, which moves right to 120 here or to 118
                            // with more supports.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                var j = 1;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 100, 40, sf);
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 120, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 262, 40, sf);
                            }
                            else
                            {
                                // More than two supports: span-1 figures at 100, 118 and 185.
                                var j = 1;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 100, 40, sf);
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 118, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 185, 40, sf);
                            }
                            // From span 2 on, the columns match the no-cantilever layout except
                            // for span 2's left figure, at 200 instead of 197.
                            if (_beamModel.Geometry.NumberOfSupports > 2)
                            {
                                var j = 2;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 200, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 270, 40, sf);
                            }
                            // Spans 3 to 5 reuse the no-cantilever slots: 288/362, 380/455 and
                            // 475/550.
                            if (_beamModel.Geometry.NumberOfSupports > 3)
                            {
                                var j = 3;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 288, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 362, 40, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 4)
                            {
                                var j = 4;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 380, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 455, 40, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 5)
                            {
                                var j = 5;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 475, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 550, 40, sf);
                            }


                        }
                        else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
                        {
                            // Right cantilever without a left one: the pairs sit further left,
                            // with span 1's second figure at 247 or 162, leaving room for the
                            // extra figure drawn after the spans.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                var j = 1;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 100, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 247, 40, sf);
                            }
                            else
                            {
                                // More than two supports: span-1 pair at 100 and 162.
                                var j = 1;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 100, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 162, 40, sf);
                            }
                            // Span columns 2 to 5 step by about 83 units here (182, 265, 352, 440)
                            // rather than about 90 as in the no-cantilever layout.
                            if (_beamModel.Geometry.NumberOfSupports > 2)
                            {
                                var j = 2;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 182, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 245, 40, sf);
                            }
                            // Span 3 at 265/332; with four supports the trailing figure then goes
                            // at 352.
                            if (_beamModel.Geometry.NumberOfSupports > 3)
                            {
                                var j = 3;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 265, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 332, 40, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 4)
                            {
                                var j = 4;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 352, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 425, 40, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 5)
                            {
                                var j = 5;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 440, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 510, 40, sf);
                            }

                            // One more figure follows the last span drawn, 20 units after that
                            // span's second figure. With four supports span 3 ends at 332, so it
                            // goes at 352; five supports give 445 and six give 530. Only support
                            // counts 2 to 6 place it.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                var j = 6;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 267, 40);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 3)
                            {
                                var j = 6;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 265, 40);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 4)
                            {
                                var j = 6;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 352, 40);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 5)
                            {
                                var j = 6;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 445, 40);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 6)
                            {
                                var j = 6;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 530, 40);
                            }

                        }
                        else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                        {
                            // Both cantilevers: the extra left figure at 100 as in the
                            // left-cantilever case, plus the trailing figure after the spans; span
                            // 1's second figure sits at 247 or 175.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                var j = 1;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 100, 40, sf);
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 120, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 247, 40, sf);
                            }
                            else
                            {
                                // More than two supports: span-1 figures at 100, 118 and 175.
                                var j = 1;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 100, 40, sf);
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 118, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 175, 40, sf);
                            }
                            // Span columns here start at 195, 265, 352 and 455.
                            if (_beamModel.Geometry.NumberOfSupports > 2)
                            {
                                var j = 2;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 195, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 255, 40, sf);
                            }
                            // Span 3 at 265/335 and span 4 at 352/435; span 5 then ends at 530.
                            if (_beamModel.Geometry.NumberOfSupports > 3)
                            {
                                var j = 3;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 265, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 335, 40, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 4)
                            {
                                var j = 4;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 352, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 435, 40, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 5)
                            {
                                var j = 5;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 455, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 530, 40, sf);
                            }


                            // Trailing figure for both cantilevers: x 267, 265, 352, 445 and 540
                            // for two to six supports, each 10 to 20 units right of the last
                            // span's second figure.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                var j = 6;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 267, 40);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 3)
                            {
                                var j = 6;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 265, 40);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 4)
                            {
                                var j = 6;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 352, 40);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 5)
                            {
                                var j = 6;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 445, 40);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 6)
                            {
                                var j = 6;
                                double r = _beamModel.OutputVariables.StrengthShearForce[i];
                                double t = _beamModel.OutputVariables.StrengthShearForce[i];
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 540, 40);
                            }
                        }
                    }
                    else
                    {
                        // Wood path: combinations is enumerated and its (i - 1)th element is
                        // taken, turning the 1-based row number into a 0-based position. If there
                        // are fewer than NumberOfCombs elements, ElementAt throws
                        // ArgumentOutOfRangeException. This key, together with a span number,
                        // selects one Ch3 result set for each cell.
                        string key = _beamModel.WoodDesignOutputs.combinations.ElementAt(i - 1);

                        if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
                        {
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                int j = 1;
                                // returnCh3 is queried with span 1 and this combination's key; its
                                // result is indexed by Ch3DesignItems to reach the positive and
                                // negative maximum shear entries.
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType().GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                // The same FieldInfo is reused for the negative entry, so
                                // VMaxNeg's unitVal must be of the same type as VMaxPos's;
                                // GetValue on an object of another type throws ArgumentException.
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                // The positive figure starts at 190 and the negative one is drawn
                                // with sf at 385, so the wood table's first column sits 90 units
                                // right of the composite one.
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 190, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 385, 40, sf);
                            }
                            else
                            {
                                // With more than two supports, span 1's negative figure moves in
                                // to 272.
                                int j = 1;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType().GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 190, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 272, 40, sf);
                            }
                            // Spans 2 to 5 each make their own returnCh3 call with the span number
                            // as j. Their positive figures sit at 302, 412, 522 and 632, 110 units
                            // apart, and each negative figure is 83 to 85 units to the right of
                            // its positive one.
                            if (_beamModel.Geometry.NumberOfSupports > 2)
                            {
                                int j = 2;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType().GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 302, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 385, 40, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 3)
                            {
                                // Span 3 needs more than three supports; with exactly four it is
                                // the last column of the row.
                                int j = 3;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType().GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 412, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 497, 40, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 4)
                            {
                                // Span 4 appears from five supports.
                                int j = 4;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType().GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 522, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 607, 40, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 5)
                            {
                                // Span 5 appears only with six or more supports; its negative
                                // figure at 717 is the rightmost value of this layout.
                                int j = 5;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3,
                                    j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 632, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 717, 40, sf);
                            }
                        }

                        else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
                        {
                            // Left cantilever on the wood path: span 1's negative figure is drawn
                            // twice, first with sf at 190 before the positive figure at 210, then
                            // in its normal slot at 385.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                int j = 1;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 190, 40, sf);
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 210, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 385, 40, sf);
                            }
                            else
                            {
                                // More than two supports: the negative figure copies sit at 192
                                // and 292, with the positive figure at 210.
                                int j = 1;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 192, 40, sf);
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 210, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 292, 40, sf);
                            }

                            // From span 2 on, the columns match the no-cantilever wood layout,
                            // apart from span 2's positive figure at 307.
                            if (_beamModel.Geometry.NumberOfSupports > 2)
                            {
                                int j = 2;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 307, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 385, 40, sf);
                            }
                            // Spans 3 to 5 use the same slots as the no-cantilever wood layout:
                            // 412/497, 522/607 and 632/717.
                            if (_beamModel.Geometry.NumberOfSupports > 3)
                            {
                                int j = 3;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 412, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 497, 40, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 4)
                            {
                                int j = 4;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 522, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 607, 40, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 5)
                            {
                                int j = 5;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 632, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 717, 40, sf);
                            }
                        }
                        else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
                        {
                            // Right cantilever: the positive figures of spans 1 to 5 sit at 180,
                            // 282, 382, 487 and 592, followed by a trailing figure for span number
                            // 6.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                int j = 1;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 180, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 365, 40, sf);
                            }
                            else
                            {
                                // More than two supports: span 1's negative figure moves in to
                                // 262.
                                int j = 1;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 180, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 262, 40, sf);
                            }
                            // Span 2 at 282/365.
                            if (_beamModel.Geometry.NumberOfSupports > 2)
                            {
                                int j = 2;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 282, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 365, 40, sf);
                            }
                            // Span 3 at 382/467, span 4 at 487/572 and span 5 at 592/677, each
                            // pair about 100 units after the previous one.
                            if (_beamModel.Geometry.NumberOfSupports > 3)
                            {
                                int j = 3;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 382, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 467, 40, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 4)
                            {
                                int j = 4;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 487, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 572, 40, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 5)
                            {
                                int j = 5;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 592, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 677, 40, sf);
                            }

                            // returnCh3 is called with span number 6 for the trailing figure, and
                            // only its positive value is printed, 20 units after the last negative
                            // figure drawn: 385 for two or three supports, 487 for four, 592 for
                            // five and 697 for six.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                int j = 6;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j,
                                    key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 385, 40);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 3)
                            {
                                int j = 6;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j,
                                    key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 385, 40);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 4)
                            {
                                int j = 6;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 487, 40);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 5)
                            {
                                int j = 6;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 592, 40);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 6)
                            {
                                int j = 6;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 697, 40);
                            }
                        }
                        else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                        {
                            // Both cantilevers: span 1's negative figure is repeated at 190 before
                            // the positive figure at 210, and the later spans start at 292, 382,
                            // 487 and 592.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                int j = 1;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 190, 40, sf);
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 210, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 365, 40, sf);
                            }
                            else
                            {
                                // More than two supports: span-1 figures at 192, 210 and 282.
                                int j = 1;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 192, 40, sf);
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 210, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 282, 40, sf);
                            }
                            // Span 2 at 292/365 and span 3 at 382/467.
                            if (_beamModel.Geometry.NumberOfSupports > 2)
                            {
                                int j = 2;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 292, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 365, 40, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 3)
                            {
                                int j = 3;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 382, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 467, 40, sf);
                            }
                            // Span 4 at 487/577 and span 5 at 592/687, wider pairs than in the
                            // right-cantilever-only layout.
                            if (_beamModel.Geometry.NumberOfSupports > 4)
                            {
                                int j = 4;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 487, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 577, 40, sf);
                            }
                            if (_beamModel.Geometry.NumberOfSupports > 5)
                            {
                                int j = 5;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 592, 40);
                                e.Graphics.DrawString(t.ToString("F1"), fNorm, Brushes.Black, 687, 40, sf);
                            }

                            // Trailing span-6 positive figure for both cantilevers: x 385, 385,
                            // 487, 597 and 787 for two to six supports.
                            if (_beamModel.Geometry.NumberOfSupports == 2)
                            {
                                int j = 6;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j,
                                    key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 385, 40);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 3)
                            {
                                int j = 6;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j,
                                    key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 385, 40);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 4)
                            {
                                int j = 6;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 487, 40);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 5)
                            {
                                int j = 6;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j,
                                    key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType()
                                    .GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 597, 40);
                            }
                            else if (_beamModel.Geometry.NumberOfSupports == 6)
                            {
                                int j = 6;
                                var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, j, key);
                                var val = returns[Ch3DesignItems.StrengthShearForce_VMaxPos].unitVal;
                                var info = val.GetType().GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                                double r = Convert.ToDouble(info.GetValue(val));
                                val = returns[Ch3DesignItems.StrengthShearForce_VMaxNeg].unitVal;
                                double t = Convert.ToDouble(info.GetValue(val));
                                e.Graphics.DrawString(r.ToString("F1"), fNorm, Brushes.Black, 787, 40);
                            }
                        }

                    }
                    // Moves the origin down one 20-unit row before the next combination; after the
                    // loop it sits 20 x NumberOfCombs below the table top.
                    e.Graphics.TranslateTransform(0, 20);
                }
                // Bearing block: the origin moves 100 right and 60 down from the row after the
                // last combination. With 3 combinations the heading at local (150, 0) lands at
                // page (250, 320), since 200 + 3 x 20 + 60 = 320.
                e.Graphics.TranslateTransform(100, 60);
                e.Graphics.DrawString("BEARING", fNormb, Brushes.Green, 150, 0, sfCenter);
                e.Graphics.DrawLine(Pens.Black, new Point(0, 15), new Point(300, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(0, 17), new Point(300, 17));
                e.Graphics.DrawString("Max. Reaction  Ru  .........................", fNorm, Brushes.Black, 0, 20);
                // RMaxPos to one decimal with the unit text from UnitsVariables.Kip, drawn with sf
                // at x 270 on the label's row.
                e.Graphics.DrawString(_beamModel.OutputVariables.RMaxPos.ToString("F1") + "   " + _beamModel.UnitsVariables.Kip, fNorm, Brushes.Black, 270, 20, sf);

                // Starts at 1 and is overwritten on both paths below; it is the divisor of the
                // pass/fail check further down.
                double BearingStrength = 1;

                if (_beamModel.Geometry.BeamType.Equals("Composite"))
                {
                    // Composite: the BearingStrength entry at the index held in J_RmaxPos.
                    BearingStrength = _beamModel.OutputVariables.BearingStrength[_beamModel.OutputVariables.J_RmaxPos];
                }
                else
                {
                    // Wood path: the combination key and span number stored in maxStress select
                    // the Ch3 result set, and StrengthBearing_Ru is read through the force-unit
                    // field, as in the shear table.
                    string maxBearingSpan = _beamModel.WoodDesignOutputs.maxStress.comboMax;
                    int spanNumber = _beamModel.WoodDesignOutputs.maxStress.spanNumMax;
                    var returns = _beamModel.WoodDesignOutputs.returnCh3(_beamModel.WoodDesignOutputs.Ch3, spanNumber, maxBearingSpan);
                    var BearingStregnthReturn = returns[Ch3DesignItems.StrengthBearing_Ru];
                    var info = BearingStregnthReturn.unitVal.GetType().GetField(_beamModel.WoodDesignOutputs.unitVariables.forceUnitString);
                    BearingStrength = Convert.ToDouble(info.GetValue(BearingStregnthReturn.unitVal));
                }

                // Bearing strength row at y 40, directly under the reaction row, with the same
                // value column and unit text.
                e.Graphics.DrawString("Bearing Strength  ............................", fNorm, Brushes.Black, 0, 40);
                e.Graphics.DrawString(BearingStrength.ToString("F1") + "   " + _beamModel.UnitsVariables.Kip, fNorm, Brushes.Black, 270, 40, sf);

                // Ratio of reaction to strength: RMaxPos 12.0 over a strength of 10.0 gives 1.2,
                // shown as NG in red, while 8.0 over 10.0 gives 0.8, shown as OK in green. A ratio
                // of exactly 1 passes. With zero strength a positive reaction divides to infinity
                // and fails, while 0/0 gives NaN, whose comparison is false, so it shows OK.
                if ((_beamModel.OutputVariables.RMaxPos / BearingStrength) > 1)
                {
                    // The verdict goes at x 280 on the bearing strength row, right of the value.
                    e.Graphics.DrawString("NG", fNorm, Brushes.Red, 280, 40);
                }
                else
                {
                    e.Graphics.DrawString("OK", fNorm, Brushes.Green, 280, 40);
                }
                // Undoes the 100 right shift and moves 60 further down for the design codes table;
                // with 3 combinations its heading, drawn at local y 20, lands at page y 400.
                e.Graphics.TranslateTransform(-100, 60);

                //CODES TABLE FOR CRITERIA.
                e.Graphics.DrawString("DESIGN CODES", fNormb, Brushes.Green, 250, 20, sfCenter);
                // Double rule from 100 to 400 under the design codes heading.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));
                // Two label rows at y 40 and 60, with their values at x 320 in blue.
                e.Graphics.DrawString("Wood Design  ............,,...............", fNorm, Brushes.Black, 100, 40);
                e.Graphics.DrawString("Load Combinations  ...................", fNorm, Brushes.Black, 100, 60);
                // WoodCode is printed directly from the criteria.
                e.Graphics.DrawString(_beamModel.CriteriaVariables.WoodCode, fNorm, Brushes.Blue, 320, 40);
                // Only the exact value "n" prints the combinations code; anything else, including
                // null or "y", prints "Pre-combined". The same test chooses the combination list
                // further down.
                if (_beamModel.Loads.PreCombined == "n")
                {
                    e.Graphics.DrawString(_beamModel.CriteriaVariables.CombinationsCode, fNorm, Brushes.Blue, 320, 60);
                }
                else
                {
                    e.Graphics.DrawString("Pre-combined", fNorm, Brushes.Blue, 320, 60);
                }


                //TABLE CL 
                e.Graphics.TranslateTransform(0, -100);

                if ((_beamModel.Geometry.NumberOfSupports == 3) &&
                    ((_beamModel.Geometry.LeftCantExists == "y") || (_beamModel.Geometry.RightCantExists == "y")) ||
                    (_beamModel.Geometry.NumberOfSupports == 2) &&
                    (_beamModel.Geometry.LeftCantExists == "y") && (_beamModel.Geometry.RightCantExists == "y"))
                {
                    e.Graphics.TranslateTransform(-350, -240);
                }

                // Load-combination table, drawn after the upward translate of 100: with 3
                // combinations the heading at local y 200 lands at page y 480.
                e.Graphics.DrawString("LOAD COMBINATIONS", fNormb, Brushes.Green, 245, 200, sfCenter);
                // Double rule from 100 to 390 under the heading; the grey rule at y 237 separates
                // the design method row from the numbered list.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 215), new Point(390, 215));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 217), new Point(390, 217));
                e.Graphics.DrawString("Design Method  ..................", fNorm, Brushes.Black, 100, 220);
                // DesignMethod text is printed as stored; below, only the exact value "ASD"
                // selects the service combinations, and any other value selects the factored ones.
                e.Graphics.DrawString(_beamModel.Loads.DesignMethod, fNorm, Brushes.Blue, 280, 220);
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 237), new Point(390, 237));


                if (_beamModel.Loads.PreCombined == "n")
                {
                    // ASD: the numbered circles follow NumberOfServiceCombs and the labels come
                    // from ComboService.
                    if (_beamModel.Loads.DesignMethod == "ASD")
                    {
                        // Shifts 140 left so circles drawn at local x 266 land at page x 126; the
                        // later 20 right shift puts labels drawn at 288 at page x 168.
                        e.Graphics.TranslateTransform(-140, 0);
                        // Circle 1 is always drawn, even with zero service combinations; circle k
                        // follows only when the count exceeds k - 1, each 20 units lower.
                        e.Graphics.DrawEllipse(penBlack, 266, 239, 16, 16);
                        e.Graphics.DrawString("1", fSmall, Brushes.Black, 270, 242);
                        // Each further circle has its own count test, so counts above 12 still
                        // show only 12 circles.
                        if (_beamModel.Calculations.NumberOfServiceCombs > 1)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 259, 16, 16);
                            e.Graphics.DrawString("2", fSmall, Brushes.Black, 270, 262);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 2)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 279, 16, 16);
                            e.Graphics.DrawString("3", fSmall, Brushes.Black, 270, 282);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 3)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 299, 16, 16);
                            e.Graphics.DrawString("4", fSmall, Brushes.Black, 270, 302);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 4)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 319, 16, 16);
                            e.Graphics.DrawString("5", fSmall, Brushes.Black, 270, 322);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 5)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 339, 16, 16);
                            e.Graphics.DrawString("6", fSmall, Brushes.Black, 270, 342);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 6)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 359, 16, 16);
                            e.Graphics.DrawString("7", fSmall, Brushes.Black, 270, 362);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 7)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 379, 16, 16);
                            e.Graphics.DrawString("8", fSmall, Brushes.Black, 270, 382);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 8)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 399, 16, 16);
                            e.Graphics.DrawString("9", fSmall, Brushes.Black, 270, 402);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 9)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 419, 16, 16);
                            // Two-digit labels start at 267, three units left of single digits, so
                            // they stay inside the circle spanning 266 to 282.
                            e.Graphics.DrawString("10", fSmall, Brushes.Black, 267, 422);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 10)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 439, 16, 16);
                            e.Graphics.DrawString("11", fSmall, Brushes.Black, 267, 442);
                        }
                        if (_beamModel.Calculations.NumberOfServiceCombs > 11)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 459, 16, 16);
                            e.Graphics.DrawString("12", fSmall, Brushes.Black, 267, 462);
                        }
                        // Moves the label column 20 right of the circles before the texts are
                        // drawn.
                        e.Graphics.TranslateTransform(20, 0);
                        // Labels are read from indexes 1 to 13 whatever the service count, one per
                        // 20-unit row from y 240 to 480, so ComboService needs entries at each of
                        // those indexes; the thirteenth label has no circle beside it.
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[1], fNorm, Brushes.Black, 288, 240);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[2], fNorm, Brushes.Black, 288, 260);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[3], fNorm, Brushes.Black, 288, 280);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[4], fNorm, Brushes.Black, 288, 300);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[5], fNorm, Brushes.Black, 288, 320);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[6], fNorm, Brushes.Black, 288, 340);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[7], fNorm, Brushes.Black, 288, 360);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[8], fNorm, Brushes.Black, 288, 380);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[9], fNorm, Brushes.Black, 288, 400);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[10], fNorm, Brushes.Black, 288, 420);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[11], fNorm, Brushes.Black, 288, 440);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[12], fNorm, Brushes.Black, 288, 460);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[13], fNorm, Brushes.Black, 288, 480);
                    }
                    else
                    {
                        // Factored path: the same circle layout, driven by NumberOfFactoredCombs,
                        // with labels from Combo.
                        e.Graphics.TranslateTransform(-140, 0);
                        e.Graphics.DrawEllipse(penBlack, 266, 239, 16, 16);
                        e.Graphics.DrawString("1", fSmall, Brushes.Black, 270, 242);
                        // Here too the first circle is unconditional and the others depend on
                        // NumberOfFactoredCombs.
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 1)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 259, 16, 16);
                            e.Graphics.DrawString("2", fSmall, Brushes.Black, 270, 262);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 2)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 279, 16, 16);
                            e.Graphics.DrawString("3", fSmall, Brushes.Black, 270, 282);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 3)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 299, 16, 16);
                            e.Graphics.DrawString("4", fSmall, Brushes.Black, 270, 302);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 4)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 319, 16, 16);
                            e.Graphics.DrawString("5", fSmall, Brushes.Black, 270, 322);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 5)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 339, 16, 16);
                            e.Graphics.DrawString("6", fSmall, Brushes.Black, 270, 342);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 6)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 359, 16, 16);
                            e.Graphics.DrawString("7", fSmall, Brushes.Black, 270, 362);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 7)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 379, 16, 16);
                            e.Graphics.DrawString("8", fSmall, Brushes.Black, 270, 382);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 8)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 399, 16, 16);
                            e.Graphics.DrawString("9", fSmall, Brushes.Black, 270, 402);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 9)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 419, 16, 16);
                            e.Graphics.DrawString("10", fSmall, Brushes.Black, 267, 422);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 10)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 439, 16, 16);
                            e.Graphics.DrawString("11", fSmall, Brushes.Black, 267, 442);
                        }
                        if (_beamModel.Calculations.NumberOfFactoredCombs > 11)
                        {
                            e.Graphics.DrawEllipse(penBlack, 266, 459, 16, 16);
                            e.Graphics.DrawString("12", fSmall, Brushes.Black, 267, 462);
                        }
                        e.Graphics.TranslateTransform(20, 0);
                        // Twelve labels, Combo[1] to Combo[12], at y 240 to 460, matching the
                        // twelve possible circles; Combo needs entries at each of those indexes.
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[1], fNorm, Brushes.Black, 288, 240);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[2], fNorm, Brushes.Black, 288, 260);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[3], fNorm, Brushes.Black, 288, 280);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[4], fNorm, Brushes.Black, 288, 300);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[5], fNorm, Brushes.Black, 288, 320);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[6], fNorm, Brushes.Black, 288, 340);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[7], fNorm, Brushes.Black, 288, 360);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[8], fNorm, Brushes.Black, 288, 380);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[9], fNorm, Brushes.Black, 288, 400);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[10], fNorm, Brushes.Black, 288, 420);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[11], fNorm, Brushes.Black, 288, 440);
                        e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[12], fNorm, Brushes.Black, 288, 460);
                    }
                }
                else
                {
                    // Pre-combined loads show a single row: a 15-unit circle, and the text at
                    // local x 308 with no extra 20 shift, which lands at page x 168 like the
                    // combination labels above.
                    e.Graphics.TranslateTransform(-140, 0);
                    e.Graphics.DrawEllipse(penBlack, 266, 240, 15, 15);
                    e.Graphics.DrawString("1", fSmall, Brushes.Black, 269, 242);
                    e.Graphics.DrawString("Pre-combined", fNorm, Brushes.Black, 308, 240);
                }

                // Clears every translate of this branch; after this page the print loop raises
                // PrintPage again.
                e.Graphics.ResetTransform();
                e.HasMorePages = true;
            }

            else
            {
                // Three or fewer supports: the transform is cleared and three stored graphs are
                // drawn stacked at x 90; this is the last page.
                e.Graphics.ResetTransform();
                // Bicubic resampling applies because GraphImage12 and GraphImage13 are drawn at
                // GraphImage14's width, so any difference in width is scaled.
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // Sizes are floored at 1 so a zero-size image still gives a valid destination
                // rectangle; the 1.0 factors keep each graph at its pixel size.
                int ImgLength = (int)Math.Max(_beamModel.GraphImage.GraphImage14.Width * 1.0d, 1);
                int ImgHeight = (int)Math.Max(_beamModel.GraphImage.GraphImage14.Height * 1.0d, 1);
                int ImgHeight2 = (int)Math.Max(_beamModel.GraphImage.GraphImage12.Height * 1.0d, 1);
                int ImgHeight3 = (int)Math.Max(_beamModel.GraphImage.GraphImage13.Height * 1.0d, 1);

                // The graphs start at page y 210, 350 and 560, each with its own height but the
                // shared width. The tops are fixed, so a graph taller than its gap (140 units for
                // the first, 210 for the second) reaches into the next one.
                e.Graphics.DrawImage(_beamModel.GraphImage.GraphImage14, new Rectangle(90, 210, ImgLength, ImgHeight),
                    new Rectangle(0, 0, _beamModel.GraphImage.GraphImage14.Width,
                        _beamModel.GraphImage.GraphImage14.Height), GraphicsUnit.Pixel);

                e.Graphics.DrawImage(_beamModel.GraphImage.GraphImage12, new Rectangle(90, 350, ImgLength, ImgHeight2),
                    new Rectangle(0, 0, _beamModel.GraphImage.GraphImage12.Width,
                        _beamModel.GraphImage.GraphImage12.Height), GraphicsUnit.Pixel);

                e.Graphics.DrawImage(_beamModel.GraphImage.GraphImage13, new Rectangle(90, 560, ImgLength, ImgHeight3),
                    new Rectangle(0, 0, _beamModel.GraphImage.GraphImage13.Width,
                        _beamModel.GraphImage.GraphImage13.Height), GraphicsUnit.Pixel);
                // Ends the print job after this page.
                e.HasMorePages = false;
            }

            // Clears any transform left by either branch, so the footer starts from the
            // untranslated origin.
            e.Graphics.ResetTransform();
            // page reaches Footer unchanged; only afterwards is it set to 4, which the caller then
            // sees through the ref.
            Footer(e, _beamModel, ref page, sf);
            page = 4;
            // The Graphics object is disposed here, so this must be the last drawing on e.Graphics
            // for the page.
            e.Graphics.Dispose();
            
        }
    }
}
