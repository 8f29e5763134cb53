/*
 * Prints one page of a column design report that checks the stresses of a single load combination
 * against their allowable values. It first picks the combination label from the model's
 * combination lists, using the stored combined-ratio index. It writes that label into the factor
 * objects of the chosen design method, then asks the design-output chapters for their items under
 * that combination. It then draws, in order, the tension, compression, bending and shear checks,
 * the combined-stress interaction equations and the FcE, Rb and FbE terms they use, moving the
 * drawing origin down after each block. Stresses come from OutputVariables arrays, while allowable
 * values and equation results are read from members of the class; at the end it resets the
 * transform, draws the footer and asks for another page.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using ColumnManager.Models;

using CommonUtilities;


using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace ColumnManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Draws the page onto e.Graphics in a fixed top-to-bottom order. endCoord is the
        /// right-hand x used for the rule lines, the title centre and the code-reference tags. page
        /// is overwritten with 5 before returning.
        /// </summary>
        public void Page40(
            PrintPageEventArgs e,
            ColumnModel _columnModel,
            ref int endCoord,
            ref int page,
            StringFormat sf,
            ref int McStep)
        {
            // Centred format used only for the page title; the code-reference tags at the right
            // edge use the caller's sf instead.
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;

            Font myFont = new Font("Microsoft Sans Serif", 8.25f);
            Font myFontBoldComb = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font myFontItal = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font MathSymb = new Font("Wingdings", 12);
            Font myFontUnderline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font myFontSuper = new Font("Microsoft Sans Serif", 7);
            Font myFontUnderlineBold = new Font("Microsoft Sans Serif", 8.25f, (FontStyle.Bold | FontStyle.Underline));
            Pen blackPen = new Pen(Color.Black);

            // Reused further down to assemble the Eq. 3.9-3 formula with numbers substituted.
            var sb = new System.Text.StringBuilder();

            // Moves the origin 80 right and 180 down, so every later coordinate is relative to
            // this point. Each later translate adds to the offset until ResetTransform near the
            // end. Traced through the steps below, the last check row sits 838 below the page top,
            // plus its local y of 40.
            e.Graphics.TranslateTransform(80, 180);
            Image img;


            string combo;

            // Only the exact string "ASD" takes this branch; any other value, including a
            // different case, reads the LRFD list.
            if (_columnModel.Loads.DesignMethod == "ASD")
            {
                // CombinedRatio_combIndex selects the label from ComboService. All three material
                // factor sets receive it, so whichever material is in use is asked for its factors
                // under this combination.
                combo = _columnModel.CombinationsVariables.ComboService[_columnModel.OutputVariables.CombinedRatio_combIndex];
                _columnModel.SawnASDfactors.Combo = combo;
                _columnModel.GlulamASDfactors.Combo = combo;
                _columnModel.LvlASDfactors.Combo = combo;
            }
            else
            {
                // Mirrors the ASD branch with the Combo list and the LRFD factor sets; the ASD
                // factor sets are not touched on this path.
                combo = _columnModel.CombinationsVariables.Combo[_columnModel.OutputVariables.CombinedRatio_combIndex];
                _columnModel.SawnLRFDfactors.Combo = combo;
                _columnModel.GlulamLRFDfactors.Combo = combo;
                _columnModel.LvlLRFDfactors.Combo = combo;
            }


            // Every chapter lookup below uses span 1 together with the combination chosen above.
            int spanNumber = 1;
            // The return values of the Ch2 and Ch3 calls are discarded. They run before Ch4 and
            // Ch5 with the same span and combination.
            _columnModel.WoodDesignOutputs.returnCh2(_columnModel.WoodDesignOutputs.Ch2, spanNumber, combo);
            _columnModel.WoodDesignOutputs.returnCh3(_columnModel.WoodDesignOutputs.Ch3, spanNumber, combo);

            // _ch4 and _ch5 are indexed later by their rB items, which supply the left side of the
            // slenderness equation for sawn and glulam columns.
            var _ch4 = _columnModel.WoodDesignOutputs.returnCh4(_columnModel.WoodDesignOutputs.Ch4, spanNumber, combo);
            var _ch5 = _columnModel.WoodDesignOutputs.returnCh5(_columnModel.WoodDesignOutputs.Ch5, spanNumber, combo);




            // Only the exact value "n" puts the combination label in the title; any other value
            // prints the pre-combined heading.
            if (_columnModel.Loads.PreCombined == "n")
            {
                // The title is centred on the midpoint between the left margin 20 and endCoord.
                // With endCoord 700 it centres on x 360 in the translated space.
                e.Graphics.DrawString("COMBINED STRESSES  (Comb. " + combo + ")", myFontBoldComb, Brushes.Green, (endCoord + 20) / 2, 20, strFormat);
            }
            else
            {
                e.Graphics.DrawString("COMBINED STRESSES  (Comb. Pre-combined)", myFontBoldComb, Brushes.Green, (endCoord + 20) / 2, 20, strFormat);
            }


            // Two rules two units apart form a double line across the full width under the title.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(endCoord, 37));

            // Each section draws with the same local y values (heading 20, load 40, formula and
            // verdict 60). A translate between sections shifts the next block down, so those
            // numbers stay the same.
            e.Graphics.TranslateTransform(0, 20);

            e.Graphics.DrawString("Tension", myFontUnderline, Brushes.DarkGreen, 20, 20);
            // Math.Min(0, Pu) keeps only a negative axial load. A Pu of 1500 shows here as 0.0,
            // while -1200 shows as -1200.0; the compression block shows the other sign through
            // Math.Max.
            e.Graphics.DrawString("Axial load  Pu = " + Math.Min(0, _columnModel.OutputVariables.Pu[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex]).ToString("F1") + " " + _columnModel.UnitsVariables.Lb, myFont, Brushes.Black, 20, 40);

            e.Graphics.DrawString("Tension stress ", myFont, Brushes.Black, 20, 60);
            e.Graphics.DrawString("ft = Pu / A = ", myFontItal, Brushes.Black, 100, 60);
            // The quotient is display text only. ft is read from the OutputVariables array at the
            // same combination and step indices, not computed from the shown Pu and Area.
            e.Graphics.DrawString(Math.Min(0, _columnModel.OutputVariables.Pu[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex]).ToString("F1") + " / " + _columnModel.Geometry.Area.ToString("F1") + " = " + _columnModel.OutputVariables.ft[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _columnModel.UnitsVariables.Psi, myFont, Brushes.Black, 170, 60);


            // Code-clause reference, drawn at endCoord with the caller's format so every tag on
            // the page lines up.
            e.Graphics.DrawString("3.8.1", myFont, Brushes.DarkRed, endCoord, 60, sf);


            // A stress strictly greater than the allowable prints a red NG; equality falls into
            // the green OK branch. Every check on this page uses the same rule.
            if (_columnModel.OutputVariables.ft[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex] > FtPrime)
            {
                e.Graphics.DrawString(" >   F't = " + FtPrime.ToString("F1") + " " + _columnModel.UnitsVariables.Psi + "    NG", myFont, Brushes.Red, 340, 60);
            }
            else
            {
                e.Graphics.DrawString(" <   F't = " + FtPrime.ToString("F1") + " " + _columnModel.UnitsVariables.Psi + "    OK", myFont, Brushes.Green, 340, 60);
            }




            // Shifts down 60 to start the compression block below the tension rows.
            e.Graphics.TranslateTransform(0, 60);
            e.Graphics.DrawString("Compression", myFontUnderline, Brushes.DarkGreen, 20, 20);
            // Math.Max(0, Pu) keeps only a positive axial load, so a tensile Pu of -1200 shows as
            // 0.0 here.
            e.Graphics.DrawString("Axial load  Pu = " + Math.Max(0, _columnModel.OutputVariables.Pu[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex]).ToString("F1") + " " + _columnModel.UnitsVariables.Lb, myFont, Brushes.Black, 20, 40);
            e.Graphics.DrawString("Compressive stress ", myFont, Brushes.Black, 20, 60);
            e.Graphics.DrawString("fc = Pu / A = ", myFontItal, Brushes.Black, 130, 60);
            e.Graphics.DrawString(Math.Max(0, _columnModel.OutputVariables.Pu[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex]).ToString("F1") + " / " + _columnModel.Geometry.Area.ToString("F1") + " = " + _columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _columnModel.UnitsVariables.Psi, myFont, Brushes.Black, 200, 60);

            e.Graphics.DrawString("3.6.3", myFont, Brushes.DarkRed, endCoord, 60, sf);

            // The comparison uses the class member FcPrime as it is read; this method does not
            // compute it.
            if (_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex] > FcPrime)
            {
                e.Graphics.DrawString(" >   F'c = " + FcPrime.ToString("F1") + " " + _columnModel.UnitsVariables.Psi + "    NG", myFont, Brushes.Red, 340, 60);
            }
            else
            {
                e.Graphics.DrawString(" <   F'c = " + FcPrime.ToString("F1") + " " + _columnModel.UnitsVariables.Psi + "    OK", myFont, Brushes.Green, 340, 60);
            }


            e.Graphics.TranslateTransform(0, 60);
            e.Graphics.DrawString("Strong-axis bending", myFontUnderline, Brushes.DarkGreen, 20, 20);
            // The moment prints in the Lb_ft unit, while every stress on the page prints in Psi.
            e.Graphics.DrawString("Max. moment  Mux = " + _columnModel.OutputVariables.Mux[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _columnModel.UnitsVariables.Lb_ft, myFont, Brushes.Black, 20, 40);
            e.Graphics.DrawString("Bending stress ", myFont, Brushes.Black, 20, 60);
            e.Graphics.DrawString("fbx = Mux / Sx = ", myFontItal, Brushes.Black, 100, 60);
            // The printed expression puts UnitDivider as a factor between Mux and Sx. The fbx
            // shown after the equals sign is the array value, not a result of that text.
            e.Graphics.DrawString(_columnModel.OutputVariables.Mux[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " * " + _columnModel.UnitsVariables.UnitDivider.ToString() + " / " + _columnModel.Geometry.Sx.ToString("F1") + " = " + _columnModel.OutputVariables.fbx[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _columnModel.UnitsVariables.Psi, myFont, Brushes.Black, 190, 60);

            e.Graphics.DrawString("3.3.1", myFont, Brushes.DarkRed, endCoord, 60, sf);

            if (_columnModel.OutputVariables.fbx[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex] > FbxPrime)
            {
                e.Graphics.DrawString(" >   F'bx = " + FbxPrime.ToString("F1") + " " + _columnModel.UnitsVariables.Psi + "    NG", myFont, Brushes.Red, 340, 60);
            }
            else
            {
                e.Graphics.DrawString(" <   F'bx = " + FbxPrime.ToString("F1") + " " + _columnModel.UnitsVariables.Psi + "    OK", myFont, Brushes.Green, 340, 60);
            }


            // Weak-axis bending repeats the strong-axis layout with Muy, Sy, fby and FbyPrime.
            e.Graphics.TranslateTransform(0, 60);
            e.Graphics.DrawString("Weak-axis bending", myFontUnderline, Brushes.DarkGreen, 20, 20);
            e.Graphics.DrawString("Max. moment  Muy = " + _columnModel.OutputVariables.Muy[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _columnModel.UnitsVariables.Lb_ft, myFont, Brushes.Black, 20, 40);
            e.Graphics.DrawString("Bending stress ", myFont, Brushes.Black, 20, 60);
            e.Graphics.DrawString("fby = Muy / Sy = ", myFontItal, Brushes.Black, 100, 60);
            e.Graphics.DrawString(_columnModel.OutputVariables.Muy[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " * " + _columnModel.UnitsVariables.UnitDivider.ToString() + " / " + _columnModel.Geometry.Sy.ToString("F1") + " = " + _columnModel.OutputVariables.fby[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _columnModel.UnitsVariables.Psi, myFont, Brushes.Black, 190, 60);

            e.Graphics.DrawString("3.3.1", myFont, Brushes.DarkRed, endCoord, 60, sf);

            if (_columnModel.OutputVariables.fby[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex] > FbyPrime)
            {
                e.Graphics.DrawString(" >   F'by = " + FbyPrime.ToString("F1") + " " + _columnModel.UnitsVariables.Psi + "    NG", myFont, Brushes.Red, 340, 60);
            }
            else
            {
                e.Graphics.DrawString(" <   F'by = " + FbyPrime.ToString("F1") + " " + _columnModel.UnitsVariables.Psi + "    OK", myFont, Brushes.Green, 340, 60);
            }


            e.Graphics.TranslateTransform(0, 60);
            e.Graphics.DrawString("Strong-axis shear", myFontUnderline, Brushes.DarkGreen, 20, 20);
            e.Graphics.DrawString("Max. shear  Vuy = " + _columnModel.OutputVariables.Vuy[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _columnModel.UnitsVariables.Lb, myFont, Brushes.Black, 20, 40);
            e.Graphics.DrawString("Shear stress ", myFont, Brushes.Black, 20, 60);
            // The 1.5 factor appears only in the printed formula; fvy itself comes from the array.
            // For example, Vuy 3000 and A 30 print as 1.5 * 3000.0 / 30.0 =, followed by whatever
            // fvy holds.
            e.Graphics.DrawString("fvy = 1.5 * Vuy / A = ", myFontItal, Brushes.Black, 90, 60);
            e.Graphics.DrawString("1.5 * " + _columnModel.OutputVariables.Vuy[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " / " + _columnModel.Geometry.Area.ToString("F1") + " = " + _columnModel.OutputVariables.fvy[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _columnModel.UnitsVariables.Psi, myFont, Brushes.Black, 195, 60);

            // Both shear checks cite the same clause; only the axis and the values differ.
            e.Graphics.DrawString("3.4.1.1", myFont, Brushes.DarkRed, endCoord, 60, sf);

            if (_columnModel.OutputVariables.fvy[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex] > FvyPrime)
            {
                e.Graphics.DrawString(" >   F'vy = " + FvyPrime.ToString("F1") + " " + _columnModel.UnitsVariables.Psi + "    NG", myFont, Brushes.Red, 340, 60);
            }
            else
            {
                e.Graphics.DrawString(" <   F'vy = " + FvyPrime.ToString("F1") + " " + _columnModel.UnitsVariables.Psi + "    OK", myFont, Brushes.Green, 340, 60);
            }


            // Weak-axis shear uses Vux, fvx and FvxPrime in the same layout as the strong-axis
            // shear block.
            e.Graphics.TranslateTransform(0, 60);
            e.Graphics.DrawString("Weak-axis shear", myFontUnderline, Brushes.DarkGreen, 20, 20);
            e.Graphics.DrawString("Max. shear  Vux = " + _columnModel.OutputVariables.Vux[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _columnModel.UnitsVariables.Lb, myFont, Brushes.Black, 20, 40);
            e.Graphics.DrawString("Shear stress ", myFont, Brushes.Black, 20, 60);
            e.Graphics.DrawString("fvx = 1.5 * Vux / A = ", myFontItal, Brushes.Black, 90, 60);
            e.Graphics.DrawString("1.5 * " + _columnModel.OutputVariables.Vux[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " / " + _columnModel.Geometry.Area.ToString("F1") + " = " + _columnModel.OutputVariables.fvx[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _columnModel.UnitsVariables.Psi, myFont, Brushes.Black, 195, 60);

            e.Graphics.DrawString("3.4.1.1", myFont, Brushes.DarkRed, endCoord, 60, sf);

            if (_columnModel.OutputVariables.fvx[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex] > FvxPrime)
            {
                e.Graphics.DrawString(" >   F'vx = " + FvxPrime.ToString("F1") + " " + _columnModel.UnitsVariables.Psi + "    NG", myFont, Brushes.Red, 340, 60);
            }
            else
            {
                e.Graphics.DrawString(" <   F'vx = " + FvxPrime.ToString("F1") + " " + _columnModel.UnitsVariables.Psi + "    OK", myFont, Brushes.Green, 340, 60);
            }



            // Starts the interaction-equation block. Each result prints to two decimals and is
            // compared against 1.00.
            e.Graphics.TranslateTransform(0, 60);

            e.Graphics.DrawString("Combined stresses", myFontUnderline, Brushes.DarkGreen, 20, 20);
            e.Graphics.DrawString("ft / F't + fb / F'b = ", myFontItal, Brushes.Black, 20, 40);

            // The first term prints Math.Min(0, ft), so a positive ft shows as 0.0. The result
            // printed is Eq_3_9_1 as held by the class.
            e.Graphics.DrawString(Math.Min(0, _columnModel.OutputVariables.ft[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex]).ToString("F1") +
                                " / " + FtPrime.ToString("F1") + " + " + _columnModel.OutputVariables.fbx[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") +
                                " / " + FbxPrime.ToString("F1") + " = " + Eq_3_9_1.ToString("F2"), myFont, Brushes.Black, 110, 40);
            e.Graphics.DrawString("Eq. 3.9-1", myFont, Brushes.DarkRed, endCoord, 40, sf);
            // A ratio above 1 fails; exactly 1.00 passes.
            if (Eq_3_9_1 > 1)
            {
                e.Graphics.DrawString(" >   " + 1.0.ToString("F2") + "    NG", myFont, Brushes.Red, 300, 40);
            }
            else
            {
                e.Graphics.DrawString(" <   " + 1.0.ToString("F2") + "    OK", myFont, Brushes.Green, 300, 40);
            }

            // Each later equation row moves down 20.
            e.Graphics.TranslateTransform(0, 20);

            e.Graphics.DrawString("(fb - ft) / Fb** = ", myFontItal, Brushes.Black, 20, 40);
            // The text prints the clamped ft first and fbx second, over FbAsteriskAsterisk; the
            // result shown is Eq_3_9_2.
            e.Graphics.DrawString("(" + Math.Min(0, _columnModel.OutputVariables.ft[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex]).ToString("F1") + " - " + _columnModel.OutputVariables.fbx[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") +
                                ") / " + (FbAsteriskAsterisk).ToString("F1") + " = " + Eq_3_9_2.ToString("F2"), myFont, Brushes.Black, 100, 40);
            e.Graphics.DrawString("Eq. 3.9-2", myFont, Brushes.DarkRed, endCoord, 40, sf);
            // Same verdict rule as Eq. 3.9-1, with its text at x 300.
            if (Eq_3_9_2 > 1)
            {
                e.Graphics.DrawString(" >   " + 1.0.ToString("F2") + "    NG", myFont, Brushes.Red, 300, 40);
            }
            else
            {
                e.Graphics.DrawString(" <   " + 1.0.ToString("F2") + "    OK", myFont, Brushes.Green, 300, 40);
            }

            // Moves back up 15 so the two formula images below, placed at local y 80 and 125, sit
            // closer to the previous row.
            e.Graphics.TranslateTransform(0, -15);

            // Renders the symbolic Eq. 3.9-3 from LaTeX at size 28 and draws it at 45 percent. For
            // example, a 400 by 60 image is drawn as 180 by 27.
            img = FormulaToImageConverter.GetImageFromFormula(@"(\frac{fc} {F'c})^2 + \frac{fb_{1}} {F'b_{1} \left[1 - (\frac{fc} {FcE_{1}}) \right]} + \frac{fb_{2}} {F'b_{2} \left[1 - (\frac{fc} {FcE_{2}}) - (\frac{fb_{1}} {FbE})^2 \right]}", 28);
            e.Graphics.DrawImage(img, 20, 80, (int)(img.Width * 0.45), (int)(img.Height * 0.45));

            // Empties the builder before the numeric version of the same formula is assembled.
            sb.Clear();

            // Substitutes numbers in the same term order as the symbolic image: fc over F'c
            // squared, then fbx over F'bx with the FcE1 bracket, then fby over F'by with the FcE2
            // and FbE bracket.
            sb.Append(" = (\\frac{");
            sb.Append(_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"));
            sb.Append(" }{ ");
            sb.Append(FcPrime.ToString("F1"));
            sb.Append(" })^2 + \\frac{");
            sb.Append(_columnModel.OutputVariables.fbx[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"));
            sb.Append(" }{ ");
            sb.Append(FbxPrime.ToString("F1"));
            sb.Append(" \\left[1 - (\\frac{");
            sb.Append(_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"));
            sb.Append(" }{ ");
            // An infinite FcE1 is written as the LaTeX \infty command instead of a number, so the
            // rendered formula shows the symbol. FcE2 and FbE get the same treatment below.
            sb.Append(Double.IsInfinity(FcE1) ? "\\infty" : FcE1.ToString("F1"));
            sb.Append(" }) \\right]} + \\frac{");
            sb.Append(_columnModel.OutputVariables.fby[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"));
            sb.Append(" } {");
            sb.Append(FbyPrime.ToString("F1"));
            sb.Append(" \\left[1 - (\\frac{");
            sb.Append(_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"));
            sb.Append(" } {");
            sb.Append(Double.IsInfinity(FcE2) ? "\\infty" : FcE2.ToString("F1"));
            sb.Append(" }) - (\\frac{");
            sb.Append(_columnModel.OutputVariables.fbx[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"));
            sb.Append(" } {");
            sb.Append(Double.IsInfinity(FbE) ? "\\infty" : FbE.ToString("F1"));
            sb.Append(" })^2 \\right]} = ");
            sb.Append(Eq_3_9_3.ToString("F2"));

            // The substituted formula is rendered the same way and drawn 45 units below the
            // symbolic one.
            img = FormulaToImageConverter.GetImageFromFormula(sb.ToString(), 28);
            e.Graphics.DrawImage(img, 30, 125, (int)(img.Width * 0.45), (int)(img.Height * 0.45));

            // The reference tag at y 80 lines up with the symbolic image, while the verdict at y
            // 130 lines up with the substituted one.
            e.Graphics.DrawString("Eq. 3.9-3", myFont, Brushes.DarkRed, endCoord, 80, sf);

            // Eq. 3.9-3 follows the same rule: above 1 is NG, otherwise OK.
            if (Eq_3_9_3 > 1)
            {
                e.Graphics.DrawString(" >   " + 1.0.ToString("F2") + "    NG", myFont, Brushes.Red, 440, 130);
            }
            else
            {
                e.Graphics.DrawString(" <   " + 1.0.ToString("F2") + "    OK", myFont, Brushes.Green, 440, 130);
            }



            // Skips 130 down past the two formula images before the FcE1 row.
            e.Graphics.TranslateTransform(0, 130);

            // With units "me", the text divides Emin' directly. Any other units string inserts "*
            // 1000" after Emin'. Only the displayed text differs; FcE1 prints as held.
            if (_columnModel.UnitsVariables.Units == "me")
            {
                e.Graphics.DrawString("FcE1 = 0.822 * Emin' / (Le1 / d)\u00B2 = ", myFontItal, Brushes.Black, 20, 40);
                // SlendernessRatio_X fills the Le1/d slot. An infinite FcE1 prints as the ∞
                // character.
                e.Graphics.DrawString("0.822 * " + EminPrime.ToString("F1") + " / "
                                                            + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F1") + "² = "
                                                            + (Double.IsInfinity(FcE1) ? "\u221E" : FcE1.ToString("F1")) + " "
                                                            + _columnModel.UnitsVariables.Psi, myFont, Brushes.Black, 190, 40);
            }
            else
            {
                e.Graphics.DrawString("FcE1 = 0.822 * Emin' / (Le1 / d)\u00B2 = ", myFontItal, Brushes.Black, 20, 40);
                e.Graphics.DrawString("0.822 * " + EminPrime.ToString("F1") + " * 1000 / "
                                                            + _columnModel.OutputVariables.SlendernessRatio_X.ToString("F1") + "² = "
                                                            + (Double.IsInfinity(FcE1) ? "\u221E" : FcE1.ToString("F1")) + " "
                                                            + _columnModel.UnitsVariables.Psi, myFont, Brushes.Black, 190, 40);
            }

            // FcE1 and FcE2 both cite the same clause.
            e.Graphics.DrawString("3.9.2", myFont, Brushes.DarkRed, endCoord, 40, sf);

            e.Graphics.TranslateTransform(0, 20);

            // Same units split as the FcE1 row, with SlendernessRatio_Y in the Le2/b slot and FcE2
            // as the result.
            if (_columnModel.UnitsVariables.Units == "me")
            {
                e.Graphics.DrawString("FcE2 = 0.822 * Emin' / (Le2 / b)\u00B2 = ", myFontItal, Brushes.Black, 20, 40);
                e.Graphics.DrawString("0.822 * " + EminPrime.ToString("F1") + " / "
                                                                + _columnModel.OutputVariables.SlendernessRatio_Y.ToString("F1") + "² = "
                                                                + (Double.IsInfinity(FcE2) ? "\u221E" : FcE2.ToString("F1")) + " "
                                                                + _columnModel.UnitsVariables.Psi, myFont, Brushes.Black, 195, 40);
            }
            else
            {
                e.Graphics.DrawString("FcE2 = 0.822 * Emin' / (Le2 / b)\u00B2 = ", myFontItal, Brushes.Black, 20, 40);
                e.Graphics.DrawString("0.822 * " + EminPrime.ToString("F1") + " * 1000 / "
                                                                + _columnModel.OutputVariables.SlendernessRatio_Y.ToString("F1") + "² = "
                                                                + (Double.IsInfinity(FcE2) ? "\u221E" : FcE2.ToString("F1")) + " "
                                                                + _columnModel.UnitsVariables.Psi, myFont, Brushes.Black, 195, 40);
            }

            e.Graphics.DrawString("3.9.2", myFont, Brushes.DarkRed, endCoord, 40, sf);



            e.Graphics.TranslateTransform(0, 20);

            e.Graphics.DrawString("Slenderness ratio ", myFont, Brushes.Black, 20, 43);

            // The slenderness formula depends on ColumnType: glulam takes the rB equation text
            // from chapter 5, sawn from chapter 4, and composite a fixed LaTeX string. Any other
            // type draws no formula and no value, though the Rb limit check below still prints.
            if (_columnModel.Geometry.ColumnType == "Glulam")
            {
                img = FormulaToImageConverter.GetImageFromFormula(_ch5[Ch5DesignItems.rB].equationLeft, 28);
                e.Graphics.DrawImage(img, 120, 40, (int)(img.Width * 0.45), (int)(img.Height * 0.45));

                // Glulam and sawn both print RBx to one decimal after the formula image.
                e.Graphics.DrawString(RBx.ToString("F1"), myFont, Brushes.Black, 225, 43);
            }
            else if (_columnModel.Geometry.ColumnType == "Sawn")
            {
                img = FormulaToImageConverter.GetImageFromFormula(_ch4[Ch4DesignItems.rB].equationLeft, 28);
                e.Graphics.DrawImage(img, 120, 40, (int)(img.Width * 0.45), (int)(img.Height * 0.45));

                e.Graphics.DrawString(RBx.ToString("F1"), myFont, Brushes.Black, 225, 43);
            }
            else if (_columnModel.Geometry.ColumnType == "Composite")
            {
                img = FormulaToImageConverter.GetImageFromFormula(@"R_b = \sqrt(l_e d / b ^ 2) = ", 28);
                e.Graphics.DrawImage(img, 120, 40, (int)(img.Width * 0.45), (int)(img.Height * 0.45));

                // Composite prints GetRBx from the LRFD LVL factors to two decimals, whatever the
                // design method. The limit check below still compares RBx.
                e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetRBx().ToString("F2"), myFont, Brushes.Black, 225, 43);
            }

            // Rb above 50 fails; exactly 50 passes.
            if (RBx > 50)
            {
                e.Graphics.DrawString(" >  50    NG", myFont, Brushes.Red, 265, 43);
            }
            else
            {
                e.Graphics.DrawString(" <  50    OK", myFont, Brushes.Green, 265, 43);
            }

            e.Graphics.DrawString("3.3.3.6", myFont, Brushes.DarkRed, endCoord, 43, sf);

            // Moves down 23 rather than 20, matching the rows drawn at local y 43 just above.
            e.Graphics.TranslateTransform(0, 23);

            // Same units split as the FcE rows: only the non-"me" text shows "* 1000". FbE prints
            // with plain formatting here, without the infinity substitution used in Eq. 3.9-3.
            if (_columnModel.UnitsVariables.Units == "me")
            {
                e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", myFontItal, Brushes.Black, 20, 40);
                e.Graphics.DrawString("1.20 * " + EminPrime.ToString("F1") + " / "
                                                + RBx.ToString("F1") + "² = "
                                                + FbE.ToString("F1") + " "
                                                + _columnModel.UnitsVariables.Psi, myFont, Brushes.Black, 150, 40);
            }
            else
            {
                e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", myFontItal, Brushes.Black, 20, 40);
                e.Graphics.DrawString("1.20 * " + EminPrime.ToString("F1") + " * 1000 / "
                                                + RBx.ToString("F1") + "² = "
                                                + FbE.ToString("F1") + " "
                                                + _columnModel.UnitsVariables.Psi, myFont, Brushes.Black, 150, 40);
            }

            e.Graphics.DrawString("3.3.3.8", myFont, Brushes.DarkRed, endCoord, 40, sf);

            e.Graphics.TranslateTransform(0, 20);

            // This row shows fc over FcE2 plus the squared fbx over FbE, and compares Eq_3_9_4
            // with 1.00.
            e.Graphics.DrawString("fc / FcE2 + (fbx / FbE)² = ", myFontItal, Brushes.Black, 20, 40);

            // FcE2 and FbE print through ToString("F1") here, not through the ∞ replacement used
            // in the rows above.
            e.Graphics.DrawString(_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " / "
                                                    + FcE2.ToString("F1") + " + ("
                                                    + _columnModel.OutputVariables.fbx[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " / "
                                                    + FbE.ToString("F1") + ")² = "
                                                    + Eq_3_9_4.ToString("F2"), myFont, Brushes.Black, 150, 40);

            e.Graphics.DrawString("Eq. 3.9-4", myFont, Brushes.DarkRed, endCoord, 40, sf);

            if (Eq_3_9_4 > 1)
            {
                e.Graphics.DrawString(" >   " + 1.0.ToString("F2") + "    NG", myFont, Brushes.Red, 340, 40);
            }
            else
            {
                e.Graphics.DrawString(" <   " + 1.0.ToString("F2") + "    OK", myFont, Brushes.Green, 340, 40);
            }

            e.Graphics.TranslateTransform(0, 20);

            // This and the next two rows each print one ratio (fc/FcE1, fc/FcE2, fbx/FbE) with its
            // result held by the class. Each is compared against 1.00, with the verdict at x 220.
            e.Graphics.DrawString("fc / FcE1 = ", myFontItal, Brushes.Black, 20, 40);

            e.Graphics.DrawString(_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " / "
                                                    + FcE1.ToString("F1") + " = "
                                                    + Eq_3_9_FcE1.ToString("F2"), myFont, Brushes.Black, 80, 40);

            e.Graphics.DrawString("Eq. 3.9-FcE1", myFont, Brushes.DarkRed, endCoord, 40, sf);

            if (Eq_3_9_FcE1 > 1)
            {
                e.Graphics.DrawString(" >   " + 1.0.ToString("F2") + "    NG", myFont, Brushes.Red, 220, 40);
            }
            else
            {
                e.Graphics.DrawString(" <   " + 1.0.ToString("F2") + "    OK", myFont, Brushes.Green, 220, 40);
            }

            // Shifts down 20 for the fc/FcE2 ratio row.
            e.Graphics.TranslateTransform(0, 20);

            e.Graphics.DrawString("fc / FcE2 = ", myFontItal, Brushes.Black, 20, 40);

            e.Graphics.DrawString(_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " / "
                                                    + FcE2.ToString("F1") + " = "
                                                    + Eq_3_9_FcE2.ToString("F2"), myFont, Brushes.Black, 80, 40);

            e.Graphics.DrawString("Eq. 3.9-FcE2", myFont, Brushes.DarkRed, endCoord, 40, sf);

            if (Eq_3_9_FcE2 > 1)
            {
                e.Graphics.DrawString(" >   " + 1.0.ToString("F2") + "    NG", myFont, Brushes.Red, 220, 40);
            }
            else
            {
                e.Graphics.DrawString(" <   " + 1.0.ToString("F2") + "    OK", myFont, Brushes.Green, 220, 40);
            }

            // Shifts down 20 for the final fbx/FbE row, the lowest line drawn by this method.
            e.Graphics.TranslateTransform(0, 20);

            e.Graphics.DrawString("fb1 / FbE = ", myFontItal, Brushes.Black, 20, 40);

            e.Graphics.DrawString(_columnModel.OutputVariables.fbx[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " / "
                                                    + FbE.ToString("F1") + " = "
                                                    + Eq_3_9_FbE.ToString("F2"), myFont, Brushes.Black, 80, 40);

            e.Graphics.DrawString("Eq. 3.9-FbE", myFont, Brushes.DarkRed, endCoord, 40, sf);

            if (Eq_3_9_FbE > 1)
            {
                e.Graphics.DrawString(" >   " + 1.0.ToString("F2") + "    NG", myFont, Brushes.Red, 220, 40);
            }
            else
            {
                e.Graphics.DrawString(" <   " + 1.0.ToString("F2") + "    OK", myFont, Brushes.Green, 220, 40);
            }

            // Drops every accumulated translation so Footer draws in page coordinates.
            e.Graphics.ResetTransform();

            // Footer receives page by reference before it is overwritten below.
            Footer(e, _columnModel, ref page, sf);

            // Asks the print loop for another PrintPage call; page is then set to 5 for that call.
            e.HasMorePages = true;

            page = 5;

            // Disposes the Graphics taken from the event arguments, so nothing may draw on
            // e.Graphics after this line.
            e.Graphics.Dispose();
        }
    }
}
