/*
 * Draws one printed page of a wood stud bearing-wall report: the combined-stress checks for the
 * governing load combination and step. Page40 picks the combination string from the ASD or LRFD
 * list and writes it into the material factor objects. It then refreshes the code-chapter outputs
 * and walks down the page one block at a time, shifting the graphics origin before each block.
 * Each block prints a formula, the numbers substituted from the model's [combination, step] result
 * arrays, and a red NG or green OK against an allowable value or 1.00. Allowables and ratios such
 * as FtPrime or Eq_3_9_1 are class members that are read here, not computed, and the method
 * finishes with the footer and the next page number.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using BearingWallModel = ShearWallManager.Models.ShearWallModel;
using ReportService = ShearWallManager.Services.ReportService;

namespace BearingWallManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Draws the combined-stress page on e.Graphics. endCoord is the right-edge x used for the
        /// rules, the title centering and the code-reference column, and sf is the caller's format
        /// for that column. page is overwritten with 5 before returning, while endCoord and McStep
        /// are passed by reference but not changed here. CombinedRatio_combIndex and
        /// CombinedRatio_stepIndex are read from the model on nearly every line, so both must
        /// already point inside the result arrays and the combination lists.
        /// </summary>
        public void Page40(PrintPageEventArgs e, BearingWallModel _bearingWallModel, ref int endCoord, ref int page, StringFormat sf, ref int McStep)
        {
            // The centered format is used only for the page title; the right-hand references use
            // the caller's sf instead.
            var sfAlignToCenter = new StringFormat();
            sfAlignToCenter.Alignment = StringAlignment.Center;
            // Four variants of the same 8.25 pt face: plain for values, bold for the title, italic
            // for formula text and underline for section headings.
            var fontHelv8 = new Font("Microsoft Sans Serif", 8.25f);
            var fontHelv8B = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            var fontHelv8I = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            var fontHelv8U = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            // Holds the TeX string for the substituted Eq. 3.9-3 and is cleared before it is
            // built.
            var Fstr = new System.Text.StringBuilder();
            var eFormulaImage = default(Image);
            string comboString;
            // spanNumber stays 1 for every chapter call on this page. The actual combination is carried
            // by comboString.
            int spanNumber = 1;

            // Moves the origin to (80, 180) page units, and every later block is drawn relative to
            // it. Each TranslateTransform below adds to this offset, so y values such as 20f or
            // 40f are local to the current block. Example: after the shifts of 20 and 60, the
            // compression heading at local y 20 lands at page y 180 + 20 + 60 + 20 = 280.
            e.Graphics.TranslateTransform(80, 180);
            // The design method chooses which combination list is read and which set of factor
            // objects receives the combination. Any value other than "ASD" takes the LRFD path.
            if (_bearingWallModel.Loads.DesignMethod == "ASD")
            {
                // ComboService is read for ASD, indexed by the governing combination index.
                comboString = _bearingWallModel.CombinationsVariables.ComboService[_bearingWallModel.OutputVariables.CombinedRatio_combIndex];
                // The same string is written to the sawn, glulam and LVL factor objects of the
                // chosen method, so whichever material applies sees the governing combination. The
                // objects of the other design method are left untouched.
                _bearingWallModel.SawnASDfactors.Combo = comboString;
                _bearingWallModel.GlulamASDfactors.Combo = comboString;
                _bearingWallModel.LvlASDfactors.Combo = comboString;
            }
            else
            {
                // LRFD path: the Combo list is indexed by the same governing combination index, so
                // that index must be valid for whichever list is used.
                comboString = _bearingWallModel.CombinationsVariables.Combo[_bearingWallModel.OutputVariables.CombinedRatio_combIndex];
                _bearingWallModel.SawnLRFDfactors.Combo = comboString;
                _bearingWallModel.GlulamLRFDfactors.Combo = comboString;
                _bearingWallModel.LvlLRFDfactors.Combo = comboString;
            }
            // The code-chapter outputs are refreshed for this combination before anything is
            // drawn. They are always called with spanNumber = 1; the Ch2 and Ch3 return values are not
            // kept here.
            _bearingWallModel.WoodDesignOutputs.returnCh2(_bearingWallModel.WoodDesignOutputs.Ch2, spanNumber, comboString);
            _bearingWallModel.WoodDesignOutputs.returnCh3(_bearingWallModel.WoodDesignOutputs.Ch3, spanNumber, comboString);
            // The Ch4 and Ch5 results are kept because the slenderness formula text further down
            // is read from their rB entries.
            Dictionary<WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch4DesignItems, WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn> returnCh4 = _bearingWallModel.WoodDesignOutputs.returnCh4(_bearingWallModel.WoodDesignOutputs.Ch4, spanNumber, comboString);
            Dictionary<WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch5DesignItems, WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn> returnCh5 = _bearingWallModel.WoodDesignOutputs.returnCh5(_bearingWallModel.WoodDesignOutputs.Ch5, spanNumber, comboString);


            // The title is centered between x = 20 and endCoord using integer division, so
            // endCoord = 701 gives a center of 360.
            e.Graphics.DrawString("COMBINED STRESSES  (Comb. " + comboString + ")", fontHelv8B, Brushes.Green, (20 + endCoord) / 2, 20f, sfAlignToCenter);
            // A double rule two units apart sits under the title and spans the same width.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(endCoord, 37));

            // Each block below starts with a translation, so the next block can reuse the same
            // local y values 20, 40 and 60.
            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("Tension", fontHelv8U, Brushes.DarkGreen, 20f, 20f);
            e.Graphics.DrawString("Axial load  Pu = ", fontHelv8, Brushes.Black, 20f, 40f);
            // The italic text is a fixed label; the number after it is the stored stud load, not a
            // value recomputed from P, s, b or w.
            e.Graphics.DrawString("P (1 + 2 * (s - b) / s) + w * s = ", fontHelv8I, Brushes.Black, 110f, 40f);
            // Math.Min(0, Pu) keeps only a non-positive load for the tension block. A stored Pu of
            // 1200.0 prints as 0.0, while -850.0 prints as -850.0.
            e.Graphics.DrawString(Math.Min(0, _bearingWallModel.OutputVariables.Pu_Stud[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex]).ToString("F1") + " " + _bearingWallModel.UnitsVariables.Lb, fontHelv8, Brushes.Black, 260f, 40f);
            e.Graphics.DrawString("Tension stress ", fontHelv8, Brushes.Black, 20f, 60f);
            e.Graphics.DrawString("ft = Pu / A = ", fontHelv8I, Brushes.Black, 100f, 60f);
            // ft comes from the stored array at the same [combination, step] indices. The clipped
            // load and the area are shown beside it only as the substituted text.
            e.Graphics.DrawString(Math.Min(0, _bearingWallModel.OutputVariables.Pu_Stud[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex]).ToString("F1") + " / " + _bearingWallModel.Geometry.Area.ToString("F1") + " = " + _bearingWallModel.OutputVariables.ft[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi, fontHelv8, Brushes.Black, 170f, 60f);
            // Code clause references are drawn at x = endCoord with the caller's format sf, so the
            // caller decides their alignment.
            e.Graphics.DrawString("3.8.1", fontHelv8, Brushes.DarkRed, endCoord, 60f, sf);
            // The comparison is strict, so ft equal to FtPrime prints OK. The check uses whatever
            // FtPrime holds when the page is drawn.
            if (_bearingWallModel.OutputVariables.ft[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > FtPrime)
            {
                e.Graphics.DrawString(" >   F't = " + FtPrime.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi + "    NG", fontHelv8, Brushes.Red, 340f, 60f);
            }
            else
            {
                e.Graphics.DrawString(" <   F't = " + FtPrime.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi + "    OK", fontHelv8, Brushes.Green, 340f, 60f);
            }

            // The compression block starts 60 units below the tension block.
            e.Graphics.TranslateTransform(0f, 60f);
            e.Graphics.DrawString("Compression", fontHelv8U, Brushes.DarkGreen, 20f, 20f);
            e.Graphics.DrawString("Axial load  Pu = ", fontHelv8, Brushes.Black, 20f, 40f);
            e.Graphics.DrawString("P (1 + 2 * (s - b) / s) + w * s = ", fontHelv8I, Brushes.Black, 110f, 40f);
            // Math.Max(0, Pu) mirrors the tension case: a stored -850.0 prints as 0.0 here, and
            // 1200.0 prints as 1200.0.
            e.Graphics.DrawString(Math.Max(0, _bearingWallModel.OutputVariables.Pu_Stud[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex]).ToString("F1") + " " + _bearingWallModel.UnitsVariables.Lb, fontHelv8, Brushes.Black, 260f, 40f);
            e.Graphics.DrawString("Compressive stress ", fontHelv8, Brushes.Black, 20f, 60f);
            e.Graphics.DrawString("fc = Pu / A = ", fontHelv8I, Brushes.Black, 130f, 60f);
            e.Graphics.DrawString(Math.Max(0, _bearingWallModel.OutputVariables.Pu_Stud[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex]).ToString("F1") + " / " + _bearingWallModel.Geometry.Area.ToString("F1") + " = " + _bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi, fontHelv8, Brushes.Black, 200f, 60f);
            e.Graphics.DrawString("3.6.3", fontHelv8, Brushes.DarkRed, endCoord, 60f, sf);
            // Same strict test as the tension check, so fc equal to FcPrime prints OK.
            if (_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > FcPrime)
            {
                e.Graphics.DrawString(" >   F'c = " + FcPrime.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi + "    NG", fontHelv8, Brushes.Red, 340f, 60f);
            }
            else
            {
                e.Graphics.DrawString(" <   F'c = " + FcPrime.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi + "    OK", fontHelv8, Brushes.Green, 340f, 60f);
            }

            e.Graphics.TranslateTransform(0f, 60f);
            e.Graphics.DrawString("Strong-axis bending", fontHelv8U, Brushes.DarkGreen, 20f, 20f);
            e.Graphics.DrawString("Max. moment  Mux = " + _bearingWallModel.OutputVariables.Mux[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _bearingWallModel.UnitsVariables.Lb_ft, fontHelv8, Brushes.Black, 20f, 40f);
            e.Graphics.DrawString("Bending stress ", fontHelv8, Brushes.Black, 20f, 60f);
            e.Graphics.DrawString("fbx = Mux / Sx = ", fontHelv8I, Brushes.Black, 100f, 60f);
            // The substituted text shows Mux times UnitDivider over Sx. UnitDivider is printed
            // with plain ToString, without F1 formatting. The result fbx again comes from the
            // stored array.
            e.Graphics.DrawString(_bearingWallModel.OutputVariables.Mux[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " * " + _bearingWallModel.UnitsVariables.UnitDivider.ToString() + " / " + _bearingWallModel.Geometry.Sx.ToString("F1") + " = " + _bearingWallModel.OutputVariables.fbx[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi, fontHelv8, Brushes.Black, 190f, 60f);
            e.Graphics.DrawString("3.3.1", fontHelv8, Brushes.DarkRed, endCoord, 60f, sf);
            // Strong-axis bending is compared with FbxPrime. The weak-axis block below follows the
            // same pattern with Muy, Sy, fby and FbyPrime.
            if (_bearingWallModel.OutputVariables.fbx[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > FbxPrime)
            {
                e.Graphics.DrawString(" >   F'bx = " + FbxPrime.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi + "    NG", fontHelv8, Brushes.Red, 340f, 60f);
            }
            else
            {
                e.Graphics.DrawString(" <   F'bx = " + FbxPrime.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi + "    OK", fontHelv8, Brushes.Green, 340f, 60f);
            }

            e.Graphics.TranslateTransform(0f, 60f);
            e.Graphics.DrawString("Weak-axis bending", fontHelv8U, Brushes.DarkGreen, 20f, 20f);
            e.Graphics.DrawString("Max. moment  Muy = " + _bearingWallModel.OutputVariables.Muy[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _bearingWallModel.UnitsVariables.Lb_ft, fontHelv8, Brushes.Black, 20f, 40f);
            e.Graphics.DrawString("Bending stress ", fontHelv8, Brushes.Black, 20f, 60f);
            e.Graphics.DrawString("fby = Muy / Sy = ", fontHelv8I, Brushes.Black, 100f, 60f);
            e.Graphics.DrawString(_bearingWallModel.OutputVariables.Muy[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " * " + _bearingWallModel.UnitsVariables.UnitDivider.ToString() + " / " + _bearingWallModel.Geometry.Sy.ToString("F1") + " = " + _bearingWallModel.OutputVariables.fby[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi, fontHelv8, Brushes.Black, 190f, 60f);
            e.Graphics.DrawString("3.3.1", fontHelv8, Brushes.DarkRed, endCoord, 60f, sf);
            if (_bearingWallModel.OutputVariables.fby[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > FbyPrime)
            {
                e.Graphics.DrawString(" >   F'by = " + FbyPrime.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi + "    NG", fontHelv8, Brushes.Red, 340f, 60f);
            }
            else
            {
                e.Graphics.DrawString(" <   F'by = " + FbyPrime.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi + "    OK", fontHelv8, Brushes.Green, 340f, 60f);
            }

            e.Graphics.TranslateTransform(0f, 60f);
            e.Graphics.DrawString("Strong-axis shear", fontHelv8U, Brushes.DarkGreen, 20f, 20f);
            // Strong-axis shear is labelled with Vuy and weak-axis shear with Vux, the opposite
            // subscripts to the bending moments. The arrays read match the labels drawn.
            e.Graphics.DrawString("Max. shear  Vuy = " + _bearingWallModel.OutputVariables.Vuy[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _bearingWallModel.UnitsVariables.Lb, fontHelv8, Brushes.Black, 20f, 40f);
            e.Graphics.DrawString("Shear stress ", fontHelv8, Brushes.Black, 20f, 60f);
            // The 1.5 factor is the ratio of peak to average shear stress for a rectangular
            // section, so the label reads fvy = 1.5 * Vuy / A.
            e.Graphics.DrawString("fvy = 1.5 * Vuy / A = ", fontHelv8I, Brushes.Black, 90f, 60f);
            e.Graphics.DrawString("1.5 * " + _bearingWallModel.OutputVariables.Vuy[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " / " + _bearingWallModel.Geometry.Area.ToString("F1") + " = " + _bearingWallModel.OutputVariables.fvy[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi, fontHelv8, Brushes.Black, 195f, 60f);
            e.Graphics.DrawString("3.4.1.1", fontHelv8, Brushes.DarkRed, endCoord, 60f, sf);
            // The strict comparison against FvyPrime means a stress exactly at the allowable
            // prints OK.
            if (_bearingWallModel.OutputVariables.fvy[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > FvyPrime)
            {
                e.Graphics.DrawString(" >   F'vy = " + FvyPrime.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi + "    NG", fontHelv8, Brushes.Red, 340f, 60f);
            }
            else
            {
                e.Graphics.DrawString(" <   F'vy = " + FvyPrime.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi + "    OK", fontHelv8, Brushes.Green, 340f, 60f);
            }

            e.Graphics.TranslateTransform(0f, 60f);
            e.Graphics.DrawString("Weak-axis shear", fontHelv8U, Brushes.DarkGreen, 20f, 20f);
            e.Graphics.DrawString("Max. shear  Vux = " + _bearingWallModel.OutputVariables.Vux[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _bearingWallModel.UnitsVariables.Lb, fontHelv8, Brushes.Black, 20f, 40f);
            e.Graphics.DrawString("Shear stress ", fontHelv8, Brushes.Black, 20f, 60f);
            e.Graphics.DrawString("fvx = 1.5 * Vux / A = ", fontHelv8I, Brushes.Black, 90f, 60f);
            e.Graphics.DrawString("1.5 * " + _bearingWallModel.OutputVariables.Vux[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " / " + _bearingWallModel.Geometry.Area.ToString("F1") + " = " + _bearingWallModel.OutputVariables.fvx[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi, fontHelv8, Brushes.Black, 195f, 60f);
            e.Graphics.DrawString("3.4.1.1", fontHelv8, Brushes.DarkRed, endCoord, 60f, sf);
            // The weak-axis shear verdict uses FvxPrime and the same strict test.
            if (_bearingWallModel.OutputVariables.fvx[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex] > FvxPrime)
            {
                e.Graphics.DrawString(" >   F'vx = " + FvxPrime.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi + "    NG", fontHelv8, Brushes.Red, 340f, 60f);
            }
            else
            {
                e.Graphics.DrawString(" <   F'vx = " + FvxPrime.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi + "    OK", fontHelv8, Brushes.Green, 340f, 60f);
            }

            // The interaction checks start here. Each prints a ratio and compares it with 1.00
            // strictly, so a ratio of exactly 1.00 prints OK.
            e.Graphics.TranslateTransform(0f, 60f);
            e.Graphics.DrawString("Combined stresses", fontHelv8U, Brushes.DarkGreen, 20f, 20f);
            e.Graphics.DrawString("ft / F't + fb / F'b = ", fontHelv8I, Brushes.Black, 20f, 40f);
            // The tension term uses Math.Min(0, ft), so a positive ft is shown as 0.0. Eq_3_9_1 is
            // a class member printed to two decimals, not recomputed from the substituted text.
            e.Graphics.DrawString(Math.Min(0, _bearingWallModel.OutputVariables.ft[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex]).ToString("F1") + " / " + FtPrime.ToString("F1") + " + " + _bearingWallModel.OutputVariables.fbx[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " / " + FbxPrime.ToString("F1") + " = " + Eq_3_9_1.ToString("F2"), fontHelv8, Brushes.Black, 110f, 40f);
            e.Graphics.DrawString("Eq. 3.9-1", fontHelv8, Brushes.DarkRed, endCoord, 40f, sf);
            if (Eq_3_9_1 > 1d)
            {
                e.Graphics.DrawString(" >   " + 1d.ToString("F2") + "    NG", fontHelv8, Brushes.Red, 300f, 40f);
            }
            else
            {
                e.Graphics.DrawString(" <   " + 1d.ToString("F2") + "    OK", fontHelv8, Brushes.Green, 300f, 40f);
            }
            // This shift is only 20 units because each interaction line is a single row.
            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("(fb - ft) / Fb** = ", fontHelv8I, Brushes.Black, 20f, 40f);
            // Uses the same clipped ft and strong-axis fbx as Eq. 3.9-1, divided by
            // FbAsteriskAsterisk. The printed result is the member Eq_3_9_2.
            e.Graphics.DrawString("(" + Math.Min(0, _bearingWallModel.OutputVariables.ft[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex]).ToString("F1") + " - " + _bearingWallModel.OutputVariables.fbx[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + ") / " + FbAsteriskAsterisk.ToString("F1") + " = " + Eq_3_9_2.ToString("F2"), fontHelv8, Brushes.Black, 100f, 40f);
            e.Graphics.DrawString("Eq. 3.9-2", fontHelv8, Brushes.DarkRed, endCoord, 40f, sf);
            if (Eq_3_9_2 > 1d)
            {
                e.Graphics.DrawString(" >   " + 1d.ToString("F2") + "    NG", fontHelv8, Brushes.Red, 300f, 40f);
            }
            else
            {
                e.Graphics.DrawString(" <   " + 1d.ToString("F2") + "    OK", fontHelv8, Brushes.Green, 300f, 40f);
            }

            // Moves up 15 units so the two formula images sit closer to the row above. Together
            // with the later shift of 130, the net move across this group is 115.
            e.Graphics.TranslateTransform(0f, -15f);
            // The general form of Eq. 3.9-3 is rendered from TeX markup to a bitmap at size 28,
            // then drawn at 45 percent. For example, a 1000 by 80 pixel image is drawn 450 by 36.
            eFormulaImage = CommonUtilities.FormulaToImageConverter.GetImageFromFormula("(\\frac{fc} {F'c})^2 + \\frac{fb_{1}} {F'b_{1} \\left[1 - (\\frac{fc} {FcE_{1}}) \\right]} + \\frac{fb_{2}} {F'b_{2} \\left[1 - (\\frac{fc} {FcE_{2}}) - (\\frac{fb_{1}} {FbE})^2 \\right]}", 28d);
            e.Graphics.DrawImage(eFormulaImage, 20, 80, (int)(eFormulaImage.Width * 0.45), (int)(eFormulaImage.Height * 0.45));
            // Builds the substituted TeX string piece by piece. Braces opened in one Append are
            // closed in a later one, so any edit must keep every { and \left[ paired, or the
            // converter receives unbalanced markup.
            Fstr.Clear();
            Fstr.Append(" = (\\frac{");
            // The term order mirrors the symbolic formula. First comes fc over F'c squared, then
            // fbx with FbxPrime and FcE1, then fby with FbyPrime, FcE2 and FbE. So fb1 is fbx and
            // fb2 is fby.
            Fstr.Append(_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"));
            Fstr.Append(" }{ ");
            Fstr.Append(FcPrime.ToString("F1"));
            Fstr.Append(" })^2 + \\frac{");
            Fstr.Append(_bearingWallModel.OutputVariables.fbx[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"));
            Fstr.Append(" }{ ");
            Fstr.Append(FbxPrime.ToString("F1"));
            Fstr.Append(" \\left[1 - (\\frac{");
            Fstr.Append(_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"));
            Fstr.Append(" }{ ");
            // An infinite Euler value is written as the TeX \infty command rather than numeric
            // text, so the rendered fraction shows a symbol. Finite values are printed to one
            // decimal.
            Fstr.Append(Double.IsInfinity(FcE1) ? "\\infty" : FcE1.ToString("F1"));
            Fstr.Append(" }) \\right]} + \\frac{");
            Fstr.Append(_bearingWallModel.OutputVariables.fby[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"));
            Fstr.Append(" } {");
            Fstr.Append(FbyPrime.ToString("F1"));
            Fstr.Append(" \\left[1 - (\\frac{");
            Fstr.Append(_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"));
            Fstr.Append(" } {");
            Fstr.Append(Double.IsInfinity(FcE2) ? "\\infty" : FcE2.ToString("F1"));
            Fstr.Append(" }) - (\\frac{");
            Fstr.Append(_bearingWallModel.OutputVariables.fbx[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"));
            Fstr.Append(" } {");
            // FbE gets the same infinity substitution as FcE1 and FcE2.
            Fstr.Append(Double.IsInfinity(FbE) ? "\\infty" : FbE.ToString("F1"));
            Fstr.Append(" })^2 \\right]} = ");
            // The right-hand result is the member Eq_3_9_3, printed to two decimals.
            Fstr.Append(Eq_3_9_3.ToString("F2"));
            eFormulaImage = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(Fstr.ToString(), 28d);
            // The substituted image is drawn 10 units right of and 45 units below the symbolic
            // image, at the same 45 percent scale.
            e.Graphics.DrawImage(eFormulaImage, 30, 125, (int)(eFormulaImage.Width * 0.45), (int)(eFormulaImage.Height * 0.45));
            // The reference sits at local y 80, level with the symbolic image, while the OK or NG
            // verdict is placed at (440, 130) beside the substituted image.
            e.Graphics.DrawString("Eq. 3.9-3", fontHelv8, Brushes.DarkRed, endCoord, 80f, sf);
            if (Eq_3_9_3 > 1d)
            {
                e.Graphics.DrawString(" >   " + 1d.ToString("F2") + "    NG", fontHelv8, Brushes.Red, 440f, 130f);
            }
            else
            {
                e.Graphics.DrawString(" <   " + 1d.ToString("F2") + "    OK", fontHelv8, Brushes.Green, 440f, 130f);
            }
            // Moves past both formula images before the Euler-value rows.
            e.Graphics.TranslateTransform(0f, 130f);

            // When Units is "me", the FcE1 substitution is printed without the "* 1000" factor;
            // any other value prints it. Only the text differs, because FcE1 is the same member in
            // both branches.
            if (_bearingWallModel.UnitsVariables.Units == "me")
            {
                e.Graphics.DrawString("FcE1 = 0.822 * Emin' / (Le1 / d)² = ", fontHelv8I, Brushes.Black, 20f, 40f);
                // The infinity fallback here is the ∞ character, because this is plain DrawString
                // text, not TeX.
                e.Graphics.DrawString("0.822 * " + EminPrime.ToString("F1") + " / " + _bearingWallModel.OutputVariables.SlendernessRatio_X.ToString("F1") + "² = " + (Double.IsInfinity(FcE1) ? "∞" : FcE1.ToString("F1")) + " " + _bearingWallModel.UnitsVariables.Psi, fontHelv8, Brushes.Black, 190f, 40f);
            }
            else
            {
                e.Graphics.DrawString("FcE1 = 0.822 * Emin' / (Le1 / d)² = ", fontHelv8I, Brushes.Black, 20f, 40f);
                // Example with EminPrime 580.0 and a slenderness ratio of 20.0: the text reads
                // 0.822 * 580.0 * 1000 / 20.0² = followed by FcE1.
                e.Graphics.DrawString("0.822 * " + EminPrime.ToString("F1") + " * 1000 / " + _bearingWallModel.OutputVariables.SlendernessRatio_X.ToString("F1") + "² = " + (Double.IsInfinity(FcE1) ? "∞" : FcE1.ToString("F1")) + " " + _bearingWallModel.UnitsVariables.Psi, fontHelv8, Brushes.Black, 190f, 40f);
            }
            e.Graphics.DrawString("3.9.2", fontHelv8, Brushes.DarkRed, endCoord, 40f, sf);

            e.Graphics.TranslateTransform(0f, 20f);
            // The FcE2 row follows the same units rule, using the weak-axis ratio
            // SlendernessRatio_Y.
            if (_bearingWallModel.UnitsVariables.Units == "me")
            {
                e.Graphics.DrawString("FcE2 = 0.822 * Emin' / (Le2 / b)² = ", fontHelv8I, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("0.822 * " + EminPrime.ToString("F1") + " / " + _bearingWallModel.OutputVariables.SlendernessRatio_Y.ToString("F1") + "² = " + (Double.IsInfinity(FcE2) ? "∞" : FcE2.ToString("F1")) + " " + _bearingWallModel.UnitsVariables.Psi, fontHelv8, Brushes.Black, 195f, 40f);
            }
            else
            {
                e.Graphics.DrawString("FcE2 = 0.822 * Emin' / (Le2 / b)² = ", fontHelv8I, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("0.822 * " + EminPrime.ToString("F1") + " * 1000 / " + _bearingWallModel.OutputVariables.SlendernessRatio_Y.ToString("F1") + "² = " + (Double.IsInfinity(FcE2) ? "∞" : FcE2.ToString("F1")) + " " + _bearingWallModel.UnitsVariables.Psi, fontHelv8, Brushes.Black, 195f, 40f);
            }
            e.Graphics.DrawString("3.9.2", fontHelv8, Brushes.DarkRed, endCoord, 40f, sf);

            e.Graphics.TranslateTransform(0f, 20f);
            // Drawn at y 43 rather than 40 so the text lines up with the formula image placed at y
            // 40 on the same row.
            e.Graphics.DrawString("Slenderness ratio ", fontHelv8, Brushes.Black, 20f, 43f);
            // The stud type selects where the Rb formula comes from: Glulam reads the chapter 5
            // result, Sawn reads chapter 4, and Composite uses a fixed TeX string. A stud type
            // matching none of these draws no formula or value, but the limit check below is still
            // printed from RBx.
            if (_bearingWallModel.Geometry.StudType == "Glulam")
            {
                eFormulaImage = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(returnCh5[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch5DesignItems.rB].equationLeft, 28d);
                e.Graphics.DrawImage(eFormulaImage, 120, 40, (int)(eFormulaImage.Width * 0.45), (int)(eFormulaImage.Height * 0.45));
                e.Graphics.DrawString(RBx.ToString("F2"), fontHelv8, Brushes.Black, 225f, 43f);
            }
            else if (_bearingWallModel.Geometry.StudType == "Sawn")
            {
                eFormulaImage = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(returnCh4[WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch4DesignItems.rB].equationLeft, 28d);
                e.Graphics.DrawImage(eFormulaImage, 120, 40, (int)(eFormulaImage.Width * 0.45), (int)(eFormulaImage.Height * 0.45));
                e.Graphics.DrawString(RBx.ToString("F2"), fontHelv8, Brushes.Black, 225f, 43f);
            }
            else if (_bearingWallModel.Geometry.StudType == "Composite")
            {
                // For Composite, the value shown comes from GetRBx on the LRFD LVL factors object
                // whatever the design method. The limit check below still tests the member RBx.
                eFormulaImage = CommonUtilities.FormulaToImageConverter.GetImageFromFormula("R_b = \\sqrt(l_e d / b ^ 2) = ", 28d);
                e.Graphics.DrawImage(eFormulaImage, 120, 40, (int)(eFormulaImage.Width * 0.45), (int)(eFormulaImage.Height * 0.45));
                e.Graphics.DrawString(_bearingWallModel.LvlLRFDfactors.GetRBx().ToString("F2"), fontHelv8, Brushes.Black, 225f, 43f);
            }

            // The limit of 50 uses a strict comparison, so an RBx of exactly 50.00 prints OK.
            if (RBx > 50d)
            {
                e.Graphics.DrawString(" >  50    NG", fontHelv8, Brushes.Red, 265f, 43f);
            }
            else
            {
                e.Graphics.DrawString(" <  50    OK", fontHelv8, Brushes.Green, 265f, 43f);
            }
            e.Graphics.DrawString("3.3.3.6", fontHelv8, Brushes.DarkRed, endCoord, 43f, sf);
            // The extra 3 units used by the slenderness row are taken back here, so the following
            // rows keep 20-unit spacing.
            e.Graphics.TranslateTransform(0f, 23f);
            // FbE follows the same units rule: "me" omits "* 1000" from the text. RBx is printed
            // here to one decimal, against two decimals in the slenderness row, so 12.347 shows as
            // 12.3 here and 12.35 above.
            if (_bearingWallModel.UnitsVariables.Units == "me")
            {
                e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", fontHelv8I, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("1.20 * " + EminPrime.ToString("F1") + " / " + RBx.ToString("F1") + "² = " + FbE.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi, fontHelv8, Brushes.Black, 150f, 40f);
            }
            else
            {
                e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", fontHelv8I, Brushes.Black, 20f, 40f);
                e.Graphics.DrawString("1.20 * " + EminPrime.ToString("F1") + " * 1000 / " + RBx.ToString("F1") + "² = " + FbE.ToString("F1") + " " + _bearingWallModel.UnitsVariables.Psi, fontHelv8, Brushes.Black, 150f, 40f);
            }
            e.Graphics.DrawString("3.3.3.8", fontHelv8, Brushes.DarkRed, endCoord, 40f, sf);

            e.Graphics.TranslateTransform(0f, 20f);
            // Eq. 3.9-4 combines the weak-axis buckling value FcE2 with the strong-axis bending
            // stress. FcE2 and FbE are printed here with plain F1 formatting, without the infinity
            // substitution used above.
            e.Graphics.DrawString("fc / FcE2 + (fbx / FbE)² = ", fontHelv8I, Brushes.Black, 20f, 40f);
            e.Graphics.DrawString(_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " / " + FcE2.ToString("F1") + " + (" + _bearingWallModel.OutputVariables.fbx[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " / " + FbE.ToString("F1") + ")² = " + Eq_3_9_4.ToString("F2"), fontHelv8, Brushes.Black, 150f, 40f);
            e.Graphics.DrawString("Eq. 3.9-4", fontHelv8, Brushes.DarkRed, endCoord, 40f, sf);
            // The strict test against 1.00 prints the verdict at x 340, like the single-stress
            // checks.
            if (Eq_3_9_4 > 1d)
            {
                e.Graphics.DrawString(" >   " + 1d.ToString("F2") + "    NG", fontHelv8, Brushes.Red, 340f, 40f);
            }
            else
            {
                e.Graphics.DrawString(" <   " + 1d.ToString("F2") + "    OK", fontHelv8, Brushes.Green, 340f, 40f);
            }

            // Three single-ratio rows follow. Each prints a member ratio and tests it against
            // 1.00, with the verdict at x 220.
            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("fc / FcE1 = ", fontHelv8I, Brushes.Black, 20f, 40f);
            e.Graphics.DrawString(_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " / " + FcE1.ToString("F1") + " = " + Eq_3_9_FcE1.ToString("F2"), fontHelv8, Brushes.Black, 80f, 40f);
            e.Graphics.DrawString("Eq. 3.9-FcE1", fontHelv8, Brushes.DarkRed, endCoord, 40f, sf);
            if (Eq_3_9_FcE1 > 1d)
            {
                e.Graphics.DrawString(" >   " + 1d.ToString("F2") + "    NG", fontHelv8, Brushes.Red, 220f, 40f);
            }
            else
            {
                e.Graphics.DrawString(" <   " + 1d.ToString("F2") + "    OK", fontHelv8, Brushes.Green, 220f, 40f);
            }

            // Weak-axis buckling ratio: fc over FcE2, read from the member Eq_3_9_FcE2.
            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("fc / FcE2 = ", fontHelv8I, Brushes.Black, 20f, 40f);
            e.Graphics.DrawString(_bearingWallModel.OutputVariables.fc[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " / " + FcE2.ToString("F1") + " = " + Eq_3_9_FcE2.ToString("F2"), fontHelv8, Brushes.Black, 80f, 40f);
            e.Graphics.DrawString("Eq. 3.9-FcE2", fontHelv8, Brushes.DarkRed, endCoord, 40f, sf);
            if (Eq_3_9_FcE2 > 1d)
            {
                e.Graphics.DrawString(" >   " + 1d.ToString("F2") + "    NG", fontHelv8, Brushes.Red, 220f, 40f);
            }
            else
            {
                e.Graphics.DrawString(" <   " + 1d.ToString("F2") + "    OK", fontHelv8, Brushes.Green, 220f, 40f);
            }

            // fb1 in the label is the strong-axis stress fbx, as in the Eq. 3.9-3 substitution.
            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("fb1 / FbE = ", fontHelv8I, Brushes.Black, 20f, 40f);
            e.Graphics.DrawString(_bearingWallModel.OutputVariables.fbx[_bearingWallModel.OutputVariables.CombinedRatio_combIndex, _bearingWallModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1") + " / " + FbE.ToString("F1") + " = " + Eq_3_9_FbE.ToString("F2"), fontHelv8, Brushes.Black, 80f, 40f);
            e.Graphics.DrawString("Eq. 3.9-FbE", fontHelv8, Brushes.DarkRed, endCoord, 40f, sf);
            if (Eq_3_9_FbE > 1d)
            {
                e.Graphics.DrawString(" >   " + 1d.ToString("F2") + "    NG", fontHelv8, Brushes.Red, 220f, 40f);
            }
            else
            {
                e.Graphics.DrawString(" <   " + 1d.ToString("F2") + "    OK", fontHelv8, Brushes.Green, 220f, 40f);
            }

            // Clears all accumulated translations so the footer is drawn in plain page
            // coordinates.
            e.Graphics.ResetTransform();
            Footer(e, _bearingWallModel, ref page, sf);

            // Keeps the print job running and sets page to 5, which the caller receives through
            // the ref parameter for the next PrintPage call.
            e.HasMorePages = true;
            page = 5;
            // After this call nothing more may be drawn with e.Graphics.
            e.Graphics.Dispose();
        }
    }
}
