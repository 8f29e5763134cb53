/*
 * Draws the Adjusted Design Values page of the detailed report in one print callback. It picks the
 * governing load combination and pushes it into the factor objects for the active design method,
 * then refreshes the chapter outputs. It then prints each adjusted strength and modulus as a
 * symbolic formula, a numeric substitution and a code reference. Geometry.ColumnType chooses the
 * material branch, and inside it Loads.DesignMethod chooses every row, so ASD text reads the ASD
 * factor objects and any other method reads the LRFD ones. Rows are stacked by moving the Graphics
 * origin down before each one, so the same local y values repeat in every row. Before returning it
 * copies the adjusted and 3.9 values into instance members, prints the footer, asks for another
 * page and sets the page counter to 4.
 */
using ColumnManager.Models;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace ColumnManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        // Calcs Page 3.0
        public void Page30(PrintPageEventArgs e, ColumnModel _columnModel, ref int endCoord, ref int page, StringFormat sf, ref int McStep)
        {
            // centerSf centres text on the x coordinate it is drawn at. The title uses it with the
            // midpoint of the 20 to endCoord rule, while every right-hand code reference uses the
            // caller's sf instead, so their alignment is decided by the caller.
            StringFormat centerSf = new StringFormat() { Alignment = StringAlignment.Center };
            // Every font here is Microsoft Sans Serif at 8.25 point. text8 carries the green row
            // headings, the substituted numbers and the code references, header8Bold the page
            // title, and italicText the symbolic formula lines.
            Font text8 = new Font("Microsoft Sans Serif", 8.25f);
            Font header8Bold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font italicText = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);

            Font wingdingSubScript = new Font("Wingdings", 12);

            Font fontUnderline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font subscript = new Font("Microsoft Sans Serif", 7);
            Font fontBoldUnderline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            
            Pen blackPen = new Pen(Color.Black);
            StringBuilder sb = new StringBuilder();

            // Shifts the origin 80 right and 180 down for everything that follows, so each
            // coordinate passed to DrawString is an offset from that point. The title drawn at y
            // 20 lands at page y 200. Later shifts add to this one until ResetTransform near the
            // end clears them all.
            e.Graphics.TranslateTransform(80, 180);

            #region Page 3.0 Adjusted Design Values

            // combo holds the label of the combination that produced the governing combined ratio.
            // It labels the title and is handed to every factor object and chapter refresh, so all
            // the numbers printed on this page belong to that one combination.
            string combo;
            // The comparison is exact and case-sensitive. Only the string ASD selects the ASD
            // path. Any other value, including null or a lowercase asd, takes the LRFD path here
            // and at every later DesignMethod test in this method.
            if (_columnModel.Loads.DesignMethod == "ASD")
            {
                // ASD labels come from ComboService and LRFD labels from Combo. Both are indexed
                // by the same CombinedRatio_combIndex, so that index must be valid in whichever
                // collection the design method selects.
                combo = _columnModel.CombinationsVariables.ComboService[_columnModel.OutputVariables.CombinedRatio_combIndex];
                // The label is set on all three ASD factor objects, not only the one that matches
                // ColumnType. Whichever material branch runs below therefore reads factors for the
                // same combination. The LRFD objects are not touched on this path.
                _columnModel.SawnASDfactors.Combo = combo;
                _columnModel.GlulamASDfactors.Combo = combo;
                _columnModel.LvlASDfactors.Combo = combo;
            }
            else
            {
                // Mirrors the ASD step: the LRFD label list supplies combo and all three LRFD
                // factor objects receive it. The ASD objects keep whatever combination they held
                // before this call.
                combo = _columnModel.CombinationsVariables.Combo[_columnModel.OutputVariables.CombinedRatio_combIndex];
                _columnModel.SawnLRFDfactors.Combo = combo;
                _columnModel.GlulamLRFDfactors.Combo = combo;
                _columnModel.LvlLRFDfactors.Combo = combo;
            }

            // Span 1 is passed to every chapter refresh below. It is separate from
            // CombinedRatio_stepIndex, which is used later for the 3.9 equation values.
            int spanNumber = 1;

            // Update the ch2, ch3, ch5 strings with the new span
            _columnModel.WoodDesignOutputs.returnCh2(_columnModel.WoodDesignOutputs.Ch2, spanNumber, combo);
            // This page draws nothing from Ch2, Ch3 or Ch5 directly. Of the four refreshes, only
            // the Ch4 one returns values that are drawn below. All four receive the same span and
            // combo, so the chapter objects reflect the combination named in the title.
            _columnModel.WoodDesignOutputs.returnCh3(_columnModel.WoodDesignOutputs.Ch3, spanNumber, combo);

            // chapter4PrtVals maps each chapter 4 design item to a WoodCodeReturn. Its
            // description, equationLeft, equationRight and codeItem strings are drawn verbatim for
            // the sawn shear, E' and Emin' rows and for some sawn code references. A null or empty
            // map keeps the whole sawn section from printing.
            Dictionary<Ch4DesignItems, WoodCodeReturn> chapter4PrtVals = _columnModel.WoodDesignOutputs.returnCh4(_columnModel.WoodDesignOutputs.Ch4, spanNumber, combo);
            _columnModel.WoodDesignOutputs.returnCh5(_columnModel.WoodDesignOutputs.Ch5, spanNumber, combo);

            // Only the exact value n prints the combination label. Any other value, such as y, an
            // empty string or null, prints Pre-combined, even though combo was still looked up and
            // passed to the factor objects above.
            if (_columnModel.Loads.PreCombined == "n")
                e.Graphics.DrawString("ADJUSTED DESIGN VALUES  (Comb. " + combo + ")", header8Bold,
                Brushes.Green, ((20 + endCoord) / 2), 20f, centerSf);
            else
                e.Graphics.DrawString("ADJUSTED DESIGN VALUES  (Comb. Pre-combined)", header8Bold,
                Brushes.Green, ((20 + endCoord) / 2), 20f, centerSf);
            // Both rules run from x 20 to endCoord, the same span whose midpoint centres the
            // title. That midpoint, (20 + endCoord) / 2, uses integer arithmetic: endCoord 700
            // gives 360, and an odd sum such as 20 + 701 truncates to 360.
            e.Graphics.DrawLine(Pens.Black, 20, 35, endCoord, 35);
            e.Graphics.DrawLine(Pens.Black, 20, 37, endCoord, 37); // Second line to make the header bolder and easier to see

            // Moves the origin 20 further down before the rows start. The first row heading, drawn
            // at local y 20, therefore sits at page y 220 (180 + 20 + 20).
            e.Graphics.TranslateTransform(0, 20);
            #region Page 3.0: Begin Conditional to Set Design Values and Print Sawn or Glulam Specific Formulas
            // The sawn branch needs ColumnType to be exactly Sawn and the chapter 4 map to be
            // non-empty, because its shear, E' and Emin' rows index that map. If the map is null
            // or empty for a sawn column, neither later branch matches, so the page keeps only its
            // title, rules and footer, and none of the instance members are updated this call.
            if (_columnModel.Geometry.ColumnType == "Sawn" && chapter4PrtVals != null && chapter4PrtVals.Count > 0)
            {
                // Every row uses the same local layout: a green heading at y 20, the italic
                // symbolic formula at y 40 from x 20, and the substituted numbers at y 60 indented
                // to x 30. The code reference goes at (endCoord, 40). With the 80-unit x shift,
                // headings fall at page x 100 and numbers at page x 110.
                e.Graphics.DrawString("- Adjusted bending strength", text8, Brushes.Green, 20, 20);
                // ASD formulas include Cd and read SawnASDfactors. The LRFD formulas drop Cd and
                // append Kf, ϕ and λ, all read from SawnLRFDfactors.
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // In the x-axis substitution, CL comes from GetCL and the Cfu slot is printed
                    // as the constant 1.00. The y-axis line below reverses this, with a constant
                    // in the CL slot and GetCfu for Cfu.
                    e.Graphics.DrawString("F'bx = Fb * Cd * Cm * Ct * CL * Cf * Cfu * Ci * Cr", italicText, Brushes.Black, 20, 40);
                    // Factors print with two decimals and the result with one, and the result
                    // comes from GetFPrimeBx rather than from multiplying the printed numbers. A
                    // hand check can therefore differ: Fb 1000.0, Cd 1.15 and CL 0.996 print as
                    // 1000.0 * 1.15 * 1.00, but the result reflects 1145.4 rather than 1150.0.
                    // ToString without a culture follows the current culture, so the decimal
                    // separators follow the machine's settings.
                    e.Graphics.DrawString("= " + _columnModel.Materials.Fb.ToString("F1") + " * "
                    + _columnModel.SawnASDfactors.GetCd().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCmForFb().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCL().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCf(SizeFactorCf.Fb).ToString("F2") + " * "
                    + 1.0.ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCi().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCr().ToString("F2") + " = "
                    + _columnModel.SawnASDfactors.GetFPrimeBx().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                    
                    // The y-axis formula needs a second pair of lines inside the same row, so the
                    // origin first moves 40 down. The row's code reference and the next 60-unit
                    // shift are both measured from this lowered origin, which gives the bending
                    // row 100 units of height in total.
                    e.Graphics.TranslateTransform(0, 40);
                    e.Graphics.DrawString("F'by = Fb * Cd * Cm * Ct * CL * Cf * Cfu * Ci * Cr", italicText, Brushes.Black, 20, 40);
                    // The y-axis result comes from its own getter, GetFPrimeBy, and is not the
                    // product of the numbers printed before it. The page only formats values the
                    // factor object already holds, so changing a printed factor here does not
                    // change the result shown.
                    e.Graphics.DrawString("= " + _columnModel.Materials.Fb.ToString("F1") + " * "
                    + _columnModel.SawnASDfactors.GetCd().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCmForFb().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + 1.0.ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCf(SizeFactorCf.Fb).ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCfu().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCi().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCr().ToString("F2") + " = "
                    + _columnModel.SawnASDfactors.GetFPrimeBy().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                else
                {
                    // The LRFD x-axis formula names eleven symbols, and the substitution prints
                    // ten numbers after Fb, with Cfu again shown as the constant 1.00. Kf and ϕ
                    // come from the Fb-specific getters, and λ comes from the shared GetLambda.
                    e.Graphics.DrawString("F'bx = Fb * Cm * Ct * CL * Cf * Cfu * Ci * Cr * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Fb.ToString("F1") + " * "
                    + _columnModel.SawnLRFDfactors.GetCmForFb().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCL().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCf(SizeFactorCf.Fb).ToString("F2") + " * "
                    + 1.0.ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCi().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCr().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetKfForFb().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetPhiForFb().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetLambda().ToString("F2") + " = "
                    + _columnModel.SawnLRFDfactors.GetFPrimeBx().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);

                    // This is the same 40-unit shift as on the ASD path, so both design methods
                    // give the bending row the same height and the later rows line up whichever
                    // method runs.
                    e.Graphics.TranslateTransform(0, 40);
                    e.Graphics.DrawString("F'by = Fb * Cm * Ct * CL * Cf * Cfu * Ci * Cr * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Fb.ToString("F1") + " * "
                    + _columnModel.SawnLRFDfactors.GetCmForFb().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + 1.0.ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCf(SizeFactorCf.Fb).ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCfu().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCi().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCr().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetKfForFb().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetPhiForFb().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetLambda().ToString("F2") + " = "
                    + _columnModel.SawnLRFDfactors.GetFPrimeBy().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                // The bending code reference is a fixed string drawn at local y 40 of the lowered
                // origin. It therefore sits beside the y-axis formula rather than the x-axis one.
                e.Graphics.DrawString("Table 4.3.1", text8, Brushes.DarkRed, endCoord, 40, sf);
                
                // Each following row starts 60 below the previous origin, which holds one formula
                // pair. In the sawn case the rows start at page y 220 and bending takes 100 units,
                // so the tension heading lands at 320 and the shear heading at 380.
                e.Graphics.TranslateTransform(0, 60);
                e.Graphics.DrawString("- Adjusted tension strength", text8, Brushes.Green, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // Sawn tension uses the Ft-specific Cm and Cf getters but the same Ct getter
                    // as bending, shear and compression. Unlike bending, it has no CL, Cfu or Cr.
                    e.Graphics.DrawString("F't = Ft * Cd * Cm * Ct * Cf * Ci", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Ft.ToString("F1") + " * "
                    + _columnModel.SawnASDfactors.GetCd().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCmForFt().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCf(SizeFactorCf.Ft).ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCi().ToString("F2") + " = "
                    + _columnModel.SawnASDfactors.GetFPrimeT().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                else
                {

                    // LRFD tension uses the Ft variants of Kf and ϕ. λ comes from the one
                    // GetLambda used by every LRFD strength row on this page.
                    e.Graphics.DrawString("F't = Ft * Cm * Ct * Cf * Ci * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Ft.ToString("F1") + " * "
                    + _columnModel.SawnLRFDfactors.GetCmForFt().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCf(SizeFactorCf.Ft).ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCi().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetKfForFt().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetPhiForFt().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetLambda().ToString("F2") + " = "
                    + _columnModel.SawnLRFDfactors.GetFPrimeT().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                // The code reference beside the tension row is read from the chapter 4 map entry
                // keyed fPrimeB. Its text is whatever the Ch4 refresh produced for that item, not
                // a fixed string like the bending one.
                e.Graphics.DrawString(chapter4PrtVals[Ch4DesignItems.fPrimeB].codeItem, text8, Brushes.DarkRed, endCoord, 40, sf);
                
                // The shear row prints nothing computed locally. Its formula, substitution and
                // code reference all come from the fPrimeV entry of the map, and a missing key
                // would make the Dictionary indexer throw KeyNotFoundException.
                e.Graphics.TranslateTransform(0, 60);
                e.Graphics.DrawString("- Adjusted shear strength", text8, Brushes.Green, 20, 20);
                e.Graphics.DrawString(chapter4PrtVals[Ch4DesignItems.fPrimeV].equationLeft, italicText, Brushes.Black, 20, 40);
                e.Graphics.DrawString(chapter4PrtVals[Ch4DesignItems.fPrimeV].equationRight, text8, Brushes.Black, 30, 60);
                e.Graphics.DrawString(chapter4PrtVals[Ch4DesignItems.fPrimeV].codeItem, text8, Brushes.DarkRed, endCoord, 40, sf);

                // Compression is a one-pair row, so the next shift of 60 is enough; in the sawn
                // example its heading falls at page y 440.
                e.Graphics.TranslateTransform(0, 60);
                e.Graphics.DrawString("- Adjusted compression strength", text8, Brushes.Green, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // F'c is the bearing product with Cp added; the bearing row further down
                    // prints the same factors without Cp.
                    e.Graphics.DrawString("F'c = Fc * Cd * Cm * Ct * Cf * Ci * Cp", italicText, Brushes.Black, 20, 40);
                    // FcParallel is the reference value for both the compression and the bearing
                    // rows of a sawn column. The two substitutions therefore differ only by Cp,
                    // and their results by GetFPrimeC versus GetFcAsterisk.
                    e.Graphics.DrawString("= " + _columnModel.Materials.FcParallel.ToString("F1") + " * "
                    + _columnModel.SawnASDfactors.GetCd().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCmForFc().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCf(SizeFactorCf.Fc).ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCi().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCp().ToString("F2") + " = "
                    + _columnModel.SawnASDfactors.GetFPrimeC().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                else
                {
                    // LRFD compression uses the Fc variants of Kf and ϕ. The ASD and LRFD lines
                    // list the same factors apart from Cd and the trailing Kf, ϕ and λ.
                    e.Graphics.DrawString("F'c = Fc * Cm * Ct * Cf * Ci * Cp * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.FcParallel.ToString("F1") + " * "
                    + _columnModel.SawnLRFDfactors.GetCmForFc().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCf(SizeFactorCf.Fc).ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCi().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCp().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetKfForFc().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetPhiForFc().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetLambda().ToString("F2") + " = "
                    + _columnModel.SawnLRFDfactors.GetFPrimeC().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                // As with tension, this code reference reads the fPrimeB entry of the chapter 4
                // map, not a fixed string.
                e.Graphics.DrawString(chapter4PrtVals[Ch4DesignItems.fPrimeB].codeItem, text8, Brushes.DarkRed, endCoord, 40, sf);
                
                e.Graphics.TranslateTransform(0, 60);
                // The bearing row follows compression by 60 units and prints Fc*, the compression
                // value without Cp.
                e.Graphics.DrawString("- Adjusted bearing strength", text8, Brushes.Green, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // The ASD Fc* result comes from GetFcAsterisk. The same getter later fills the
                    // FcAsterisk member, so the printed value and the stored one agree.
                    e.Graphics.DrawString("Fc* = Fc * Cd * Cm * Ct * Cf * Ci", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.FcParallel.ToString("F1") + " * "
                    + _columnModel.SawnASDfactors.GetCd().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCmForFc().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCf(SizeFactorCf.Fc).ToString("F2") + " * "
                    + _columnModel.SawnASDfactors.GetCi().ToString("F2") + " = "
                    + _columnModel.SawnASDfactors.GetFcAsterisk().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                else
                {
                    // LRFD bearing keeps the Fc-specific Kf and ϕ and the shared λ but, like ASD
                    // bearing, leaves out Cp.
                    e.Graphics.DrawString("Fc* = Fc * Cm * Ct * Cf * Ci * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.FcParallel.ToString("F1") + " * "
                    + _columnModel.SawnLRFDfactors.GetCmForFc().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCf(SizeFactorCf.Fc).ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetCi().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetKfForFc().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetPhiForFc().ToString("F2") + " * "
                    + _columnModel.SawnLRFDfactors.GetLambda().ToString("F2") + " = "
                    + _columnModel.SawnLRFDfactors.GetFcAsterisk().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                // Bearing cites the same fixed reference string in the sawn, glulam and composite
                // branches.
                e.Graphics.DrawString("3.10.1.1", text8, Brushes.DarkRed, endCoord, 40, sf);
                
                e.Graphics.TranslateTransform(0, 60);
                // The E' row also takes its heading from the map entry's description, with a dash
                // in front, so the wording changes if the chapter 4 output changes.
                e.Graphics.DrawString("- " + chapter4PrtVals[Ch4DesignItems.ePrime].description, text8, Brushes.Green, 20, 20);
                e.Graphics.DrawString(chapter4PrtVals[Ch4DesignItems.ePrime].equationLeft, italicText, Brushes.Black, 20, 40);
                e.Graphics.DrawString(chapter4PrtVals[Ch4DesignItems.ePrime].equationRight, text8, Brushes.Black, 30, 60);
                // The code reference here comes from the ePrime entry itself, unlike the tension
                // and compression rows, which borrow the fPrimeB entry.
                e.Graphics.DrawString(chapter4PrtVals[Ch4DesignItems.ePrime].codeItem, text8, Brushes.DarkRed, endCoord, 40, sf);
                
                e.Graphics.TranslateTransform(0, 60);
                // Emin' follows the E' pattern: every string on this row comes from the ePrimeMin
                // entry of the chapter 4 map.
                e.Graphics.DrawString("- " + chapter4PrtVals[Ch4DesignItems.ePrimeMin].description, text8, Brushes.Green, 20, 20);
                e.Graphics.DrawString(chapter4PrtVals[Ch4DesignItems.ePrimeMin].equationLeft, italicText, Brushes.Black, 20, 40);
                e.Graphics.DrawString(chapter4PrtVals[Ch4DesignItems.ePrimeMin].equationRight, text8, Brushes.Black, 30, 60);
                e.Graphics.DrawString(chapter4PrtVals[Ch4DesignItems.ePrimeMin].codeItem, text8, Brushes.DarkRed, endCoord, 40, sf);
                
                // This 20-unit shift is undone by the matching shift at the end of the branch, and
                // nothing is drawn between the two shifts.
                e.Graphics.TranslateTransform(0, 20);

                // Pull Prime values to Report 2
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // Copies the adjusted values from the factor object of the active method into
                    // instance members, where they stay after this call. The drawn text and these
                    // members use the same getters, so they agree.
                    FbxPrime = _columnModel.SawnASDfactors.GetFPrimeBx();
                    FbyPrime = _columnModel.SawnASDfactors.GetFPrimeBy();
                    FtPrime = _columnModel.SawnASDfactors.GetFPrimeT();
                    // Sawn factors expose a single GetFPrimeV, so FvxPrime and FvyPrime receive
                    // the same value. The glulam and composite branches read separate x and y
                    // getters.
                    FvxPrime = _columnModel.SawnASDfactors.GetFPrimeV();
                    FvyPrime = _columnModel.SawnASDfactors.GetFPrimeV();
                    FcPrime = _columnModel.SawnASDfactors.GetFPrimeC();
                    FtPrime = _columnModel.SawnASDfactors.GetFPrimeT();
                    EminPrime = _columnModel.SawnASDfactors.GetEPrimeMin();
                    // The 3.9 equation values are taken at CombinedRatio_stepIndex, the step that
                    // produced the governing combined ratio, rather than at the span passed to the
                    // chapter refreshes above.
                    Eq_3_9_1 = _columnModel.SawnASDfactors.Get3_9_1(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    // Each of the seven Eq_3_9 members is read with the same step index, so they
                    // all describe one step of the column.
                    Eq_3_9_2 = _columnModel.SawnASDfactors.Get3_9_2(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_3 = _columnModel.SawnASDfactors.Get3_9_3(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_4 = _columnModel.SawnASDfactors.Get3_9_4(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE1 = _columnModel.SawnASDfactors.Get3_9_FcE1(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE2 = _columnModel.SawnASDfactors.Get3_9_FcE2(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FbE = _columnModel.SawnASDfactors.Get3_9_FbE(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    // For sawn columns FbAsterisk comes from GetFPrimeBNoCL, while glulam and
                    // composite use GetFPrimeBxAsterisk. FbAsteriskAsterisk is F'bx in all three
                    // branches.
                    FbAsterisk = _columnModel.SawnASDfactors.GetFPrimeBNoCL();
                    FbAsteriskAsterisk = _columnModel.SawnASDfactors.GetFPrimeBx();
                    FcAsterisk = _columnModel.SawnASDfactors.GetFcAsterisk();
                    // FcE1, FcE2 and FbE are read without a step index, unlike the Eq_3_9 values
                    // just above, which are read at CombinedRatio_stepIndex.
                    FcE1 = _columnModel.SawnASDfactors.GetFcE1();
                    FcE2 = _columnModel.SawnASDfactors.GetFcE2();
                    FbE = _columnModel.SawnASDfactors.GetFbE();
                    RBx = _columnModel.SawnASDfactors.GetRBx();
                }
                else
                {
                    // Copies the same list of members as the ASD block, read from SawnLRFDfactors.
                    // When the method is anything but exactly ASD, these members hold LRFD values.
                    FbxPrime = _columnModel.SawnLRFDfactors.GetFPrimeBx();
                    FbyPrime = _columnModel.SawnLRFDfactors.GetFPrimeBy();
                    FtPrime = _columnModel.SawnLRFDfactors.GetFPrimeT();
                    FvxPrime = _columnModel.SawnLRFDfactors.GetFPrimeV();
                    FvyPrime = _columnModel.SawnLRFDfactors.GetFPrimeV();
                    FcPrime = _columnModel.SawnLRFDfactors.GetFPrimeC();
                    FtPrime = _columnModel.SawnLRFDfactors.GetFPrimeT();
                    EminPrime = _columnModel.SawnLRFDfactors.GetEPrimeMin();
                    // This is the same step index as the ASD block, so switching the design method
                    // changes which factor object answers but not which step is reported.
                    Eq_3_9_1 = _columnModel.SawnLRFDfactors.Get3_9_1(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_2 = _columnModel.SawnLRFDfactors.Get3_9_2(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_3 = _columnModel.SawnLRFDfactors.Get3_9_3(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_4 = _columnModel.SawnLRFDfactors.Get3_9_4(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE1 = _columnModel.SawnLRFDfactors.Get3_9_FcE1(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE2 = _columnModel.SawnLRFDfactors.Get3_9_FcE2(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FbE = _columnModel.SawnLRFDfactors.Get3_9_FbE(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    FbAsterisk = _columnModel.SawnLRFDfactors.GetFPrimeBNoCL();
                    FbAsteriskAsterisk = _columnModel.SawnLRFDfactors.GetFPrimeBx();
                    FcAsterisk = _columnModel.SawnLRFDfactors.GetFcAsterisk();
                    FcE1 = _columnModel.SawnLRFDfactors.GetFcE1();
                    FcE2 = _columnModel.SawnLRFDfactors.GetFcE2();
                    FbE = _columnModel.SawnLRFDfactors.GetFbE();
                    RBx = _columnModel.SawnLRFDfactors.GetRBx();
                }

                // Restores the 20 units shifted above, so the sawn branch ends with the origin
                // where its last row put it. ResetTransform clears it shortly after in any case.
                e.Graphics.TranslateTransform(0, -20);
            }
            else if (_columnModel.Geometry.ColumnType == "Glulam")
            {
                // The glulam branch never reads the chapter 4 map, so it prints even when that map
                // is null or empty.
                e.Graphics.DrawString("- Adjusted bending strength", text8, Brushes.Green, 20, 20);
                // temp_Fby picks the y-axis reference bending value by lamination count. Exactly 2
                // Lams reads Fby2Lam and exactly 3 Lams reads Fby3Lam. Anything else, including 4
                // or more, an empty string or null, reads Fby4Lam.
                double temp_Fby;
                if (_columnModel.Geometry.Laminations == "2 Lams")
                    temp_Fby = _columnModel.Materials.Fby2Lam;
                else if (_columnModel.Geometry.Laminations == "3 Lams")
                    temp_Fby = _columnModel.Materials.Fby3Lam;
                else
                    temp_Fby = _columnModel.Materials.Fby4Lam;

                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // Glulam x-axis bending prints CL and Cv inside Min, with CL from GetCLx and
                    // the Cfu slot shown as the constant 1.00. Its reference value is
                    // Materials.Fbx_5B rather than a lamination-dependent one.
                    e.Graphics.DrawString("F'bx = Fbx * Cd * Cm * Ct * Min(CL, Cv) * Cfu * Cc * CI", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Fbx_5B.ToString("F1") + " * "
                    + _columnModel.GlulamASDfactors.GetCd().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCmForFb().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * Min("
                    + _columnModel.GlulamASDfactors.GetCLx().ToString("F2") + ", "
                    + _columnModel.GlulamASDfactors.GetCv().ToString("F2") + ") * "
                    + 1.0.ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCc().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCI().ToString("F2") + " = "
                    + _columnModel.GlulamASDfactors.GetFPrimeBx().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                    
                    e.Graphics.TranslateTransform(0, 40);
                    // In the y-axis line the Min shows 1.00 in place of CL, so with Cv 0.97 it
                    // reads Min(1.00, 0.97). Cfu comes from GetCfu, and the reference value is
                    // temp_Fby.
                    e.Graphics.DrawString("F'by = Fby * Cd * Cm * Ct * Min(CL, Cv) * Cfu * Cc * CI", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + temp_Fby.ToString("F1") + " * "
                    + _columnModel.GlulamASDfactors.GetCd().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCmForFb().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * Min("
                    + 1.0.ToString("F2") + ", "
                    + _columnModel.GlulamASDfactors.GetCv().ToString("F2") + ") * "
                    + _columnModel.GlulamASDfactors.GetCfu().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCc().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCI().ToString("F2") + " = "
                    + _columnModel.GlulamASDfactors.GetFPrimeBy().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                else
                {
                    // LRFD glulam bending prints the same Min form and constant Cfu as ASD, drops
                    // Cd and appends the Fb-specific Kf and ϕ and the shared λ.
                    e.Graphics.DrawString("F'bx = Fbx * Cm * Ct * Min(CL, Cv) * Cfu * Cc * CI * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Fbx_5B.ToString("F1") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCmForFb().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * Min("
                    + _columnModel.GlulamLRFDfactors.GetCLx().ToString("F2") + ", "
                    + _columnModel.GlulamLRFDfactors.GetCv().ToString("F2") + ") * "
                    + 1.0.ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCc().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCI().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetKfForFb().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetPhiForFb().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetLambda().ToString("F2") + " = "
                    + _columnModel.GlulamLRFDfactors.GetFPrimeBx().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);

                    e.Graphics.TranslateTransform(0, 40);
                    // The y-axis LRFD line again shows 1.00 in the CL place inside Min and reads
                    // the lamination-dependent temp_Fby.
                    e.Graphics.DrawString("F'by = Fby * Cm * Ct * Min(CL, Cv) * Cfu * Cc * CI * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + temp_Fby.ToString("F1") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCmForFb().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * Min("
                    + 1.0.ToString("F2") + ", "
                    + _columnModel.GlulamLRFDfactors.GetCv().ToString("F2") + ") * "
                    + _columnModel.GlulamLRFDfactors.GetCfu().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCc().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCI().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetKfForFb().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetPhiForFb().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetLambda().ToString("F2") + " = "
                    + _columnModel.GlulamLRFDfactors.GetFPrimeBy().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                // The glulam rows cite fixed table strings, since this branch does not use the
                // chapter 4 map for code references.
                e.Graphics.DrawString("Table 5.3.1", text8, Brushes.DarkRed, endCoord, 40, sf);

                e.Graphics.TranslateTransform(0, 60);
                e.Graphics.DrawString("- Adjusted tension strength", text8, Brushes.Green, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // Glulam tension uses the Ct getter shared with E and Emin instead of the one
                    // used for bending, shear and compression, and has no size factor.
                    e.Graphics.DrawString("F't = Ft * Cd * Cm * Ct", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Ft_5B.ToString("F1") + " * "
                    + _columnModel.GlulamASDfactors.GetCd().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCmForFt().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCtForFt_E_Emin().ToString("F2") + " = "
                    + _columnModel.GlulamASDfactors.GetFPrimeT().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                else
                {
                    // LRFD glulam tension adds the Ft variants of Kf and ϕ and the shared λ to the
                    // ASD factors minus Cd.
                    e.Graphics.DrawString("F't = Ft * Cm * Ct * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Ft_5B.ToString("F1") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCmForFt().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCtForFt_E_Emin().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetKfForFt().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetPhiForFt().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetLambda().ToString("F2") + " = "
                    + _columnModel.GlulamLRFDfactors.GetFPrimeT().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                e.Graphics.DrawString("Table 5.3.1", text8, Brushes.DarkRed, endCoord, 40, sf);

                e.Graphics.TranslateTransform(0, 60);
                e.Graphics.DrawString("- Adjusted shear strength", text8, Brushes.Green, 20, 20);
                // Glulam shear has separate x and y formulas, each ending in Cvr, so this row is
                // two formula pairs tall, with a 40-unit shift between them.
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString("F'vx = Fvx * Cd * Cm * Ct * Cvr", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Fvx_5B.ToString("F1") + " * "
                    + _columnModel.GlulamASDfactors.GetCd().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCmForFv().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCvr().ToString("F2") + " = "
                    + _columnModel.GlulamASDfactors.GetFPrimeVx().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                    
                    // This shift works like the one in the bending row: the table reference and
                    // the next 60-unit shift are measured from the lowered origin.
                    e.Graphics.TranslateTransform(0, 40);
                    e.Graphics.DrawString("F'vy = Fvy * Cd * Cm * Ct * Cvr", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Fvy_5B.ToString("F1") + " * "
                    + _columnModel.GlulamASDfactors.GetCd().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCmForFv().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCvr().ToString("F2") + " = "
                    + _columnModel.GlulamASDfactors.GetFPrimeVy().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                else
                {
                    // The LRFD shear lines use the Fv variants of Kf and ϕ, with Fvx_5B and Fvy_5B
                    // as the reference values for the two directions.
                    e.Graphics.DrawString("F'vx = Fvx * Cm * Ct * Cvr * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Fvx_5B.ToString("F1") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCmForFv().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCvr().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetKfForFv().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetPhiForFv().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetLambda().ToString("F2") + " = "
                    + _columnModel.GlulamLRFDfactors.GetFPrimeVx().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);

                    e.Graphics.TranslateTransform(0, 40);
                    e.Graphics.DrawString("F'vy = Fvy * Cm * Ct * Cvr * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Fvy_5B.ToString("F1") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCmForFv().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCvr().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetKfForFv().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetPhiForFv().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetLambda().ToString("F2") + " = "
                    + _columnModel.GlulamLRFDfactors.GetFPrimeVy().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                e.Graphics.DrawString("Table 5.3.1", text8, Brushes.DarkRed, endCoord, 40, sf);

                e.Graphics.TranslateTransform(0, 60);
                // temp_Fc picks the compression reference value: only the exact string 4 or more
                // reads Fc4Lam, while 2 Lams, 3 Lams and any other value read Fc2Lam. Unlike
                // temp_Fby, an unrecognised value falls to the two-lamination value here.
                double temp_Fc;
                if (_columnModel.Geometry.Laminations == "4 or more")
                    temp_Fc = _columnModel.Materials.Fc4Lam;
                else
                    temp_Fc = _columnModel.Materials.Fc2Lam;

                e.Graphics.DrawString("- Adjusted compression strength", text8, Brushes.Green, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // Glulam F'c is the bearing product times Cp, and both rows print temp_Fc as
                    // their reference value.
                    e.Graphics.DrawString("F'c = Fc * Cd * Cm * Ct * Cp", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + temp_Fc.ToString("F1") + " * "
                    + _columnModel.GlulamASDfactors.GetCd().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCmForFc().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCp().ToString("F2") + " = "
                    + _columnModel.GlulamASDfactors.GetFPrimeC().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                else
                {
                    // LRFD glulam compression appends the Fc-specific Kf and ϕ and the shared λ
                    // after Cp.
                    e.Graphics.DrawString("F'c = Fc * Cm * Ct * Cp * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + temp_Fc.ToString("F1") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCmForFc().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCp().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetKfForFc().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetPhiForFc().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetLambda().ToString("F2") + " = "
                    + _columnModel.GlulamLRFDfactors.GetFPrimeC().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                e.Graphics.DrawString("Table 5.3.1", text8, Brushes.DarkRed, endCoord, 40, sf);

                e.Graphics.TranslateTransform(0, 60);
                e.Graphics.DrawString("- Adjusted bearing strength", text8, Brushes.Green, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // Glulam bearing is temp_Fc times Cd, Cm and Ct only; the result comes from
                    // GetFcAsterisk, the same getter that later fills FcAsterisk.
                    e.Graphics.DrawString("Fc* = Fc * Cd * Cm * Ct", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + temp_Fc.ToString("F1") + " * "
                    + _columnModel.GlulamASDfactors.GetCd().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCmForFc().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " = "
                    + _columnModel.GlulamASDfactors.GetFcAsterisk().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                else
                {
                    e.Graphics.DrawString("Fc* = Fc * Cm * Ct * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + temp_Fc.ToString("F1") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCmForFc().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetKfForFc().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetPhiForFc().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetLambda().ToString("F2") + " = "
                    + _columnModel.GlulamLRFDfactors.GetFcAsterisk().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                e.Graphics.DrawString("3.10.1.1", text8, Brushes.DarkRed, endCoord, 40, sf);

                e.Graphics.TranslateTransform(0, 60);
                // Modulus rows are labelled with the Ksi unit string, whereas every strength row
                // uses Psi.
                e.Graphics.DrawString("- Adjusted modulus of elasticity", text8, Brushes.Green, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // The E' formula text is identical for both methods; only the factor object
                    // supplying the numbers differs.
                    e.Graphics.DrawString("E' = E * Cm * Ct", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Eaxial.ToString("F1") + " * " 
                    + _columnModel.GlulamASDfactors.GetCmForE_Emin().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCtForFt_E_Emin().ToString("F2") + " = "
                    + _columnModel.GlulamASDfactors.GetEPrime().ToString("F1") + " " + _columnModel.UnitsVariables.Ksi,
                    text8, Brushes.Black, 30, 60);
                }
                else
                {
                    e.Graphics.DrawString("E' = E * Cm * Ct", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Eaxial.ToString("F1") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCmForE_Emin().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCtForFt_E_Emin().ToString("F2") + " = "
                    + _columnModel.GlulamLRFDfactors.GetEPrime().ToString("F1") + " " + _columnModel.UnitsVariables.Ksi,
                    text8, Brushes.Black, 30, 60);
                }
                e.Graphics.DrawString("Table 5.3.1", text8, Brushes.DarkRed, endCoord, 40, sf);

                e.Graphics.TranslateTransform(0, 60);
                e.Graphics.DrawString("- Adjusted minimum modulus of elasticity", text8, Brushes.Green, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // ASD Emin' applies only Cm and Ct to Materials.EaxialMin, the same two
                    // getters used for E'.
                    e.Graphics.DrawString("Emin' = Emin * Cm * Ct", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.EaxialMin.ToString("F1") + " * "
                    + _columnModel.GlulamASDfactors.GetCmForE_Emin().ToString("F2") + " * "
                    + _columnModel.GlulamASDfactors.GetCtForFt_E_Emin().ToString("F2") + " = "
                    + _columnModel.GlulamASDfactors.GetEPrimeMin().ToString("F1") + " " + _columnModel.UnitsVariables.Ksi,
                    text8, Brushes.Black, 30, 60);
                }
                else
                {
                    // The LRFD Emin' line adds Kf and ϕ from their Emin getters but no λ, unlike
                    // the LRFD strength rows.
                    e.Graphics.DrawString("Emin' = Emin * Cm * Ct * Kf * ϕ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.EaxialMin.ToString("F1") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCmForE_Emin().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetCtForFt_E_Emin().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetKfForEmin().ToString("F2") + " * "
                    + _columnModel.GlulamLRFDfactors.GetPhiForEmin().ToString("F2") + " = "
                    + _columnModel.GlulamLRFDfactors.GetEPrimeMin().ToString("F1") + " " + _columnModel.UnitsVariables.Ksi,
                    text8, Brushes.Black, 30, 60);
                }
                // After this last row the glulam branch stores its members without any further
                // shift, so the origin stays where the Emin' row left it until the reset.
                e.Graphics.DrawString("Table 5.3.1", text8, Brushes.DarkRed, endCoord, 40, sf);

                // Pull Prime values to Report 2
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // Stores the glulam ASD values the same way the sawn branch does, so the
                    // instance members hold glulam ASD results once this call returns.
                    FbxPrime = _columnModel.GlulamASDfactors.GetFPrimeBx();
                    FbyPrime = _columnModel.GlulamASDfactors.GetFPrimeBy();
                    FtPrime = _columnModel.GlulamASDfactors.GetFPrimeT();
                    // Glulam factors expose separate x and y shear getters, so FvxPrime and
                    // FvyPrime can differ here.
                    FvxPrime = _columnModel.GlulamASDfactors.GetFPrimeVx();
                    FvyPrime = _columnModel.GlulamASDfactors.GetFPrimeVy();
                    FcPrime = _columnModel.GlulamASDfactors.GetFPrimeC();
                    FtPrime = _columnModel.GlulamASDfactors.GetFPrimeT();
                    EminPrime = _columnModel.GlulamASDfactors.GetEPrimeMin();
                    Eq_3_9_1 = _columnModel.GlulamASDfactors.Get3_9_1(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_2 = _columnModel.GlulamASDfactors.Get3_9_2(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_3 = _columnModel.GlulamASDfactors.Get3_9_3(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_4 = _columnModel.GlulamASDfactors.Get3_9_4(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE1 = _columnModel.GlulamASDfactors.Get3_9_FcE1(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE2 = _columnModel.GlulamASDfactors.Get3_9_FcE2(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FbE = _columnModel.GlulamASDfactors.Get3_9_FbE(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    // FbAsterisk is read from GetFPrimeBxAsterisk, a different getter from the
                    // sawn branch's GetFPrimeBNoCL.
                    FbAsterisk = _columnModel.GlulamASDfactors.GetFPrimeBxAsterisk();
                    FbAsteriskAsterisk = _columnModel.GlulamASDfactors.GetFPrimeBx();
                    FcAsterisk = _columnModel.GlulamASDfactors.GetFcAsterisk();
                    FcE1 = _columnModel.GlulamASDfactors.GetFcE1();
                    FcE2 = _columnModel.GlulamASDfactors.GetFcE2();
                    FbE = _columnModel.GlulamASDfactors.GetFbE();
                    RBx = _columnModel.GlulamASDfactors.GetRBx();
                }
                else
                {
                    // This is the LRFD copy of the same member list, taken from GlulamLRFDfactors.
                    FbxPrime = _columnModel.GlulamLRFDfactors.GetFPrimeBx();
                    FbyPrime = _columnModel.GlulamLRFDfactors.GetFPrimeBy();
                    FtPrime = _columnModel.GlulamLRFDfactors.GetFPrimeT();
                    FvxPrime = _columnModel.GlulamLRFDfactors.GetFPrimeVx();
                    FvyPrime = _columnModel.GlulamLRFDfactors.GetFPrimeVy();
                    FcPrime = _columnModel.GlulamLRFDfactors.GetFPrimeC();
                    FtPrime = _columnModel.GlulamLRFDfactors.GetFPrimeT();
                    EminPrime = _columnModel.GlulamLRFDfactors.GetEPrimeMin();
                    Eq_3_9_1 = _columnModel.GlulamLRFDfactors.Get3_9_1(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_2 = _columnModel.GlulamLRFDfactors.Get3_9_2(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_3 = _columnModel.GlulamLRFDfactors.Get3_9_3(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_4 = _columnModel.GlulamLRFDfactors.Get3_9_4(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE1 = _columnModel.GlulamLRFDfactors.Get3_9_FcE1(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE2 = _columnModel.GlulamLRFDfactors.Get3_9_FcE2(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FbE = _columnModel.GlulamLRFDfactors.Get3_9_FbE(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    FbAsterisk = _columnModel.GlulamLRFDfactors.GetFPrimeBxAsterisk();
                    FbAsteriskAsterisk = _columnModel.GlulamLRFDfactors.GetFPrimeBx();
                    FcAsterisk = _columnModel.GlulamLRFDfactors.GetFcAsterisk();
                    FcE1 = _columnModel.GlulamLRFDfactors.GetFcE1();
                    FcE2 = _columnModel.GlulamLRFDfactors.GetFcE2();
                    FbE = _columnModel.GlulamLRFDfactors.GetFbE();
                    RBx = _columnModel.GlulamLRFDfactors.GetRBx();
                }
            }
            else if (_columnModel.Geometry.ColumnType == "Composite")
            {
                // The composite branch reads the Lvl factor objects and the _Composite material
                // values.
                e.Graphics.DrawString("- Adjusted bending strength", text8, Brushes.Green, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // The bending formula text depends on Cv. If GetCvForFb is at most 1.0, the
                    // lines show Min(CL, Cv), for example Min(0.98, 0.95); above 1.0, say 1.04, CL
                    // and Cv print as separate factors. Only the text changes, since the results
                    // still come from GetFPrimeBx and GetFPrimeBy. The test uses the unrounded
                    // value, so 1.004, printed as 1.00, takes the product form.
                    if (_columnModel.LvlASDfactors.GetCvForFb() <= 1.0)
                    {
                        // With Cv at or below 1.0, the x-axis line prints Min(GetCLx, GetCvForFb)
                        // followed by Cr and the result, using Fbx_Composite as the reference
                        // value.
                        e.Graphics.DrawString("F'bx = Fbx * Cd * Cm * Ct * Min(CL, Cv) * Cr", italicText, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("= " + _columnModel.Materials.Fbx_Composite.ToString("F1") + " * "
                        + _columnModel.LvlASDfactors.GetCd().ToString("F2") + " * "
                        + _columnModel.LvlASDfactors.GetCmForFb().ToString("F2") + " * "
                        + _columnModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * Min("
                        + _columnModel.LvlASDfactors.GetCLx().ToString("F2") + ", "
                        + _columnModel.LvlASDfactors.GetCvForFb().ToString("F2") + ") * "
                        + _columnModel.LvlASDfactors.GetCr().ToString("F2") + " = "
                        + _columnModel.LvlASDfactors.GetFPrimeBx().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                        text8, Brushes.Black, 30, 60);
                        
                        e.Graphics.TranslateTransform(0, 40);
                        // In the y-axis Min form the CL place shows the constant 1.00, so the Min
                        // always prints with 1.00 as its first value.
                        e.Graphics.DrawString("F'by = Fby * Cd * Cm * Ct * Min(CL, Cv) * Cr", italicText, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("= " + _columnModel.Materials.Fby_Composite.ToString("F1") + " * "
                        + _columnModel.LvlASDfactors.GetCd().ToString("F2") + " * "
                        + _columnModel.LvlASDfactors.GetCmForFb().ToString("F2") + " * "
                        + _columnModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * Min("
                        + 1.0.ToString("F2") + ", "
                        + _columnModel.LvlASDfactors.GetCvForFb().ToString("F2") + ") * "
                        + _columnModel.LvlASDfactors.GetCr().ToString("F2") + " = "
                        + _columnModel.LvlASDfactors.GetFPrimeBy().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                        text8, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        // For Cv above 1.0 the x-axis line prints GetCLx and GetCvForFb as two
                        // separate multiplied factors instead of a Min.
                        e.Graphics.DrawString("F'bx = Fbx * Cd * Cm * Ct * CL * Cv * Cr", italicText, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("= " + _columnModel.Materials.Fbx_Composite.ToString("F1") + " * "
                        + _columnModel.LvlASDfactors.GetCd().ToString("F2") + " * "
                        + _columnModel.LvlASDfactors.GetCmForFb().ToString("F2") + " * "
                        + _columnModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                        + _columnModel.LvlASDfactors.GetCLx().ToString("F2") + " * "
                        + _columnModel.LvlASDfactors.GetCvForFb().ToString("F2") + " * "
                        + _columnModel.LvlASDfactors.GetCr().ToString("F2") + " = "
                        + _columnModel.LvlASDfactors.GetFPrimeBx().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                        text8, Brushes.Black, 30, 60);
                        
                        e.Graphics.TranslateTransform(0, 40);
                        // In the y-axis product form the CL slot is the constant 1.00, so the
                        // printed factors are Cd, Cm, Ct, 1.00, Cv and Cr.
                        e.Graphics.DrawString("F'by = Fby * Cd * Cm * Ct * CL * Cv * Cr", italicText, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("= " + _columnModel.Materials.Fby_Composite.ToString("F1") + " * "
                        + _columnModel.LvlASDfactors.GetCd().ToString("F2") + " * "
                        + _columnModel.LvlASDfactors.GetCmForFb().ToString("F2") + " * "
                        + _columnModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                        + 1.0.ToString("F2") + " * "
                        + _columnModel.LvlASDfactors.GetCvForFb().ToString("F2") + " * "
                        + _columnModel.LvlASDfactors.GetCr().ToString("F2") + " = "
                        + _columnModel.LvlASDfactors.GetFPrimeBy().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                        text8, Brushes.Black, 30, 60);
                    }
                }
                else
                {
                    // The LRFD branch makes the same 1.0 test on LvlLRFDfactors, so ASD and LRFD
                    // can print different forms if their Cv values fall on different sides of 1.0.
                    if (_columnModel.LvlLRFDfactors.GetCvForFb() <= 1.0)
                    {
                        e.Graphics.DrawString("F'bx = Fbx * Cm * Ct * Min(CL, Cv) * Cr * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("= " + _columnModel.Materials.Fbx_Composite.ToString("F1") + " * "
                        + _columnModel.LvlLRFDfactors.GetCmForFb().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * Min("
                        + _columnModel.LvlLRFDfactors.GetCLx().ToString("F2") + ", "
                        + _columnModel.LvlLRFDfactors.GetCvForFb().ToString("F2") + ") * "
                        + _columnModel.LvlLRFDfactors.GetCr().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetKfForFb().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetPhiForFb().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetLambda().ToString("F2") + " = "
                        + _columnModel.LvlLRFDfactors.GetFPrimeBx().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                        text8, Brushes.Black, 30, 60);
                        
                        e.Graphics.TranslateTransform(0, 40);
                        // The LRFD Min form adds the Fb-specific Kf and ϕ and the shared λ after
                        // Cr, with 1.00 in the CL place for the y axis.
                        e.Graphics.DrawString("F'by = Fby * Cm * Ct * Min(CL, Cv) * Cr * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("= " + _columnModel.Materials.Fby_Composite.ToString("F1") + " * "
                        + _columnModel.LvlLRFDfactors.GetCmForFb().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * Min("
                        + 1.0.ToString("F2") + ", "
                        + _columnModel.LvlLRFDfactors.GetCvForFb().ToString("F2") + ") * "
                        + _columnModel.LvlLRFDfactors.GetCr().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetKfForFb().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetPhiForFb().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetLambda().ToString("F2") + " = "
                        + _columnModel.LvlLRFDfactors.GetFPrimeBy().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                        text8, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString("F'bx = Fbx * Cm * Ct * CL * Cv * Cr * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("= " + _columnModel.Materials.Fbx_Composite.ToString("F1") + " * "
                        + _columnModel.LvlLRFDfactors.GetCmForFb().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetCLx().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetCvForFb().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetCr().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetKfForFb().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetPhiForFb().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetLambda().ToString("F2") + " = "
                        + _columnModel.LvlLRFDfactors.GetFPrimeBx().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                        text8, Brushes.Black, 30, 60);
                        
                        e.Graphics.TranslateTransform(0, 40);
                        // The LRFD product form for the y axis keeps the constant 1.00 in the CL
                        // slot, as on the ASD path.
                        e.Graphics.DrawString("F'by = Fby * Cm * Ct * CL * Cv * Cr * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("= " + _columnModel.Materials.Fby_Composite.ToString("F1") + " * "
                        + _columnModel.LvlLRFDfactors.GetCmForFb().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                        + 1.0.ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetCvForFb().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetCr().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetKfForFb().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetPhiForFb().ToString("F2") + " * "
                        + _columnModel.LvlLRFDfactors.GetLambda().ToString("F2") + " = "
                        + _columnModel.LvlLRFDfactors.GetFPrimeBy().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                        text8, Brushes.Black, 30, 60);
                    }
                }
                // Composite rows cite fixed table strings; like the glulam branch, this one does
                // not read the chapter 4 map.
                e.Graphics.DrawString("Table 8.3.1", text8, Brushes.DarkRed, endCoord, 40, sf);
                
                e.Graphics.TranslateTransform(0, 60);
                e.Graphics.DrawString("- Adjusted tension strength", text8, Brushes.Green, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // Composite tension includes a Cv factor printed from GetCvForFb, the value
                    // the bending branch tested. It uses the Ct getter shared with E and Emin.
                    e.Graphics.DrawString("F't = Ft * Cd * Cm * Ct * Cv", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Ft_Composite.ToString("F1") + " * "
                    + _columnModel.LvlASDfactors.GetCd().ToString("F2") + " * "
                    + _columnModel.LvlASDfactors.GetCmForFt().ToString("F2") + " * "
                    + _columnModel.LvlASDfactors.GetCtForFt_E_Emin().ToString("F2") + " * "
                    + _columnModel.LvlASDfactors.GetCvForFb().ToString("F2") + " = "
                    + _columnModel.LvlASDfactors.GetFPrimeT().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                else
                {
                    // LRFD composite tension appends the Ft variants of Kf and ϕ and the shared λ
                    // after Cv.
                    e.Graphics.DrawString("F't = Ft * Cm * Ct * Cv * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Ft_Composite.ToString("F1") + " * "
                    + _columnModel.LvlLRFDfactors.GetCmForFt().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetCtForFt_E_Emin().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetCvForFb().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetKfForFt().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetPhiForFt().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetLambda().ToString("F2") + " = "
                    + _columnModel.LvlLRFDfactors.GetFPrimeT().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                e.Graphics.DrawString("Table 8.3.1", text8, Brushes.DarkRed, endCoord, 40, sf);

                e.Graphics.TranslateTransform(0, 60);
                e.Graphics.DrawString("- Adjusted shear strength", text8, Brushes.Green, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // Composite shear has no Cvr, so each direction is its reference value times
                    // Cd, Cm and Ct, and the row is two formula pairs tall.
                    e.Graphics.DrawString("F'vx = Fvx * Cd * Cm * Ct", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Fvx_Composite.ToString("F1") + " * "
                    + _columnModel.LvlASDfactors.GetCd().ToString("F2") + " * "
                    + _columnModel.LvlASDfactors.GetCmForFv().ToString("F2") + " * "
                    + _columnModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " = "
                    + _columnModel.LvlASDfactors.GetFPrimeVx().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                    
                    e.Graphics.TranslateTransform(0, 40);
                    e.Graphics.DrawString("F'vy = Fvy * Cd * Cm * Ct", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Fvy_Composite.ToString("F1") + " * "
                    + _columnModel.LvlASDfactors.GetCd().ToString("F2") + " * "
                    + _columnModel.LvlASDfactors.GetCmForFv().ToString("F2") + " * "
                    + _columnModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " = "
                    + _columnModel.LvlASDfactors.GetFPrimeVy().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                else
                {
                    // The LRFD composite shear lines use the Fv variants of Kf and ϕ for both
                    // directions.
                    e.Graphics.DrawString("F'vx = Fvx * Cm * Ct * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Fvx_Composite.ToString("F1") + " * "
                    + _columnModel.LvlLRFDfactors.GetCmForFv().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetKfForFv().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetPhiForFv().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetLambda().ToString("F2") + " = "
                    + _columnModel.LvlLRFDfactors.GetFPrimeVx().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                    
                    e.Graphics.TranslateTransform(0, 40);
                    e.Graphics.DrawString("F'vy = Fvy * Cm * Ct * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Fvy_Composite.ToString("F1") + " * "
                    + _columnModel.LvlLRFDfactors.GetCmForFv().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetKfForFv().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetPhiForFv().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetLambda().ToString("F2") + " = "
                    + _columnModel.LvlLRFDfactors.GetFPrimeVy().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                e.Graphics.DrawString("Table 8.3.1", text8, Brushes.DarkRed, endCoord, 40, sf);
                
                e.Graphics.TranslateTransform(0, 60);
                e.Graphics.DrawString("- Adjusted compression strength", text8, Brushes.Green, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // Fc_Composite is the reference value for both the compression row and the
                    // bearing row that follows, so the two differ by Cp.
                    e.Graphics.DrawString("F'c = Fc * Cd * Cm * Ct * Cp", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Fc_Composite.ToString("F1") + " * "
                    + _columnModel.LvlASDfactors.GetCd().ToString("F2") + " * "
                    + _columnModel.LvlASDfactors.GetCmForFc().ToString("F2") + " * "
                    + _columnModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.LvlASDfactors.GetCp().ToString("F2") + " = "
                    + _columnModel.LvlASDfactors.GetFPrimeC().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                else
                {
                    // LRFD composite compression appends the Fc-specific Kf and ϕ and the shared λ
                    // after Cp.
                    e.Graphics.DrawString("F'c = Fc * Cm * Ct * Cp * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Fc_Composite.ToString("F1") + " * "
                    + _columnModel.LvlLRFDfactors.GetCmForFc().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetCp().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetKfForFc().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetPhiForFc().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetLambda().ToString("F2") + " = "
                    + _columnModel.LvlLRFDfactors.GetFPrimeC().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                e.Graphics.DrawString("Table 8.3.1", text8, Brushes.DarkRed, endCoord, 40, sf);
                
                e.Graphics.TranslateTransform(0, 60);
                e.Graphics.DrawString("- Adjusted bearing strength", text8, Brushes.Green, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // Composite bearing prints Fc_Composite times Cd, Cm and Ct, with the result
                    // taken from GetFcAsterisk.
                    e.Graphics.DrawString("Fc* = Fc * Cd * Cm * Ct", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Fc_Composite.ToString("F1") + " * "
                    + _columnModel.LvlASDfactors.GetCd().ToString("F2") + " * "
                    + _columnModel.LvlASDfactors.GetCmForFc().ToString("F2") + " * "
                    + _columnModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " = "
                    + _columnModel.LvlASDfactors.GetFcAsterisk().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                else
                {
                    e.Graphics.DrawString("Fc* = Fc * Cm * Ct * Kf * ϕ * λ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Fc_Composite.ToString("F1") + " * "
                    + _columnModel.LvlLRFDfactors.GetCmForFc().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetKfForFc().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetPhiForFc().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetLambda().ToString("F2") + " = "
                    + _columnModel.LvlLRFDfactors.GetFcAsterisk().ToString("F1") + " " + _columnModel.UnitsVariables.Psi,
                    text8, Brushes.Black, 30, 60);
                }
                e.Graphics.DrawString("3.10.1.1", text8, Brushes.DarkRed, endCoord, 40, sf);

                e.Graphics.TranslateTransform(0, 60);
                e.Graphics.DrawString("- Adjusted modulus of elasticity", text8, Brushes.Green, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // E' for composite uses E_Composite with the Cm and Ct getters for E and Emin,
                    // and the same formula text under both methods.
                    e.Graphics.DrawString("E' = E * Cm * Ct", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.E_Composite.ToString("F1") + " * "
                    + _columnModel.LvlASDfactors.GetCmForE_Emin().ToString("F2") + " * "
                    + _columnModel.LvlASDfactors.GetCtForFt_E_Emin().ToString("F2") + " = "
                    + _columnModel.LvlASDfactors.GetEPrime().ToString("F1") + " " + _columnModel.UnitsVariables.Ksi,
                    text8, Brushes.Black, 30, 60);
                }
                else
                {
                    e.Graphics.DrawString("E' = E * Cm * Ct", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.E_Composite.ToString("F1") + " * "
                    + _columnModel.LvlLRFDfactors.GetCmForE_Emin().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetCtForFt_E_Emin().ToString("F2") + " = "
                    + _columnModel.LvlLRFDfactors.GetEPrime().ToString("F1") + " " + _columnModel.UnitsVariables.Ksi,
                    text8, Brushes.Black, 30, 60);
                }
                e.Graphics.DrawString("Table 8.3.1", text8, Brushes.DarkRed, endCoord, 40, sf);

                e.Graphics.TranslateTransform(0, 60);
                e.Graphics.DrawString("- Adjusted minimum modulus of elasticity", text8, Brushes.Green, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // Emin' for ASD applies only Cm and Ct to Emin_Composite.
                    e.Graphics.DrawString("Emin' = Emin * Cm * Ct", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Emin_Composite.ToString("F1") + " * "
                    + _columnModel.LvlASDfactors.GetCmForE_Emin().ToString("F2") + " * "
                    + _columnModel.LvlASDfactors.GetCtForFt_E_Emin().ToString("F2") + " = "
                    + _columnModel.LvlASDfactors.GetEPrimeMin().ToString("F1") + " " + _columnModel.UnitsVariables.Ksi,
                    text8, Brushes.Black, 30, 60);
                }
                else
                {
                    // LRFD Emin' adds the Emin variants of Kf and ϕ and, as in the glulam branch,
                    // no λ.
                    e.Graphics.DrawString("Emin' = Emin * Cm * Ct * Kf * ϕ", italicText, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _columnModel.Materials.Emin_Composite.ToString("F1") + " * "
                    + _columnModel.LvlLRFDfactors.GetCmForE_Emin().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetCtForFt_E_Emin().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetKfForEmin().ToString("F2") + " * "
                    + _columnModel.LvlLRFDfactors.GetPhiForEmin().ToString("F2") + " = "
                    + _columnModel.LvlLRFDfactors.GetEPrimeMin().ToString("F1") + " " + _columnModel.UnitsVariables.Ksi,
                    text8, Brushes.Black, 30, 60);
                }
                e.Graphics.DrawString("Table 8.3.1", text8, Brushes.DarkRed, endCoord, 40, sf);

                // Pull Prime values to Report 2
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // Stores the composite ASD values into the same instance members the other
                    // branches fill.
                    FbxPrime = _columnModel.LvlASDfactors.GetFPrimeBx();
                    FbyPrime = _columnModel.LvlASDfactors.GetFPrimeBy();
                    FtPrime = _columnModel.LvlASDfactors.GetFPrimeT();
                    // Composite factors expose separate x and y shear getters, as glulam does, so
                    // the two shear members can differ.
                    FvxPrime = _columnModel.LvlASDfactors.GetFPrimeVx();
                    FvyPrime = _columnModel.LvlASDfactors.GetFPrimeVy();
                    FcPrime = _columnModel.LvlASDfactors.GetFPrimeC();
                    FtPrime = _columnModel.LvlASDfactors.GetFPrimeT();
                    EminPrime = _columnModel.LvlASDfactors.GetEPrimeMin();
                    Eq_3_9_1 = _columnModel.LvlASDfactors.Get3_9_1(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_2 = _columnModel.LvlASDfactors.Get3_9_2(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_3 = _columnModel.LvlASDfactors.Get3_9_3(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_4 = _columnModel.LvlASDfactors.Get3_9_4(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE1 = _columnModel.LvlASDfactors.Get3_9_FcE1(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE2 = _columnModel.LvlASDfactors.Get3_9_FcE2(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FbE = _columnModel.LvlASDfactors.Get3_9_FbE(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    // Like glulam, composite takes FbAsterisk from GetFPrimeBxAsterisk and sets
                    // FbAsteriskAsterisk to F'bx.
                    FbAsterisk = _columnModel.LvlASDfactors.GetFPrimeBxAsterisk();
                    FbAsteriskAsterisk = _columnModel.LvlASDfactors.GetFPrimeBx();
                    FcAsterisk = _columnModel.LvlASDfactors.GetFcAsterisk();
                    FcE1 = _columnModel.LvlASDfactors.GetFcE1();
                    FcE2 = _columnModel.LvlASDfactors.GetFcE2();
                    FbE = _columnModel.LvlASDfactors.GetFbE();
                    RBx = _columnModel.LvlASDfactors.GetRBx();
                }
                else
                {
                    // This is the LRFD copy of the member list, read from LvlLRFDfactors, with the
                    // 3.9 values again taken at CombinedRatio_stepIndex.
                    FbxPrime = _columnModel.LvlLRFDfactors.GetFPrimeBx();
                    FbyPrime = _columnModel.LvlLRFDfactors.GetFPrimeBy();
                    FtPrime = _columnModel.LvlLRFDfactors.GetFPrimeT();
                    FvxPrime = _columnModel.LvlLRFDfactors.GetFPrimeVx();
                    FvyPrime = _columnModel.LvlLRFDfactors.GetFPrimeVy();
                    FcPrime = _columnModel.LvlLRFDfactors.GetFPrimeC();
                    FtPrime = _columnModel.LvlLRFDfactors.GetFPrimeT();
                    EminPrime = _columnModel.LvlLRFDfactors.GetEPrimeMin();
                    Eq_3_9_1 = _columnModel.LvlLRFDfactors.Get3_9_1(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_2 = _columnModel.LvlLRFDfactors.Get3_9_2(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_3 = _columnModel.LvlLRFDfactors.Get3_9_3(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_4 = _columnModel.LvlLRFDfactors.Get3_9_4(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE1 = _columnModel.LvlLRFDfactors.Get3_9_FcE1(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE2 = _columnModel.LvlLRFDfactors.Get3_9_FcE2(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FbE = _columnModel.LvlLRFDfactors.Get3_9_FbE(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    FbAsterisk = _columnModel.LvlLRFDfactors.GetFPrimeBxAsterisk();
                    FbAsteriskAsterisk = _columnModel.LvlLRFDfactors.GetFPrimeBx();
                    FcAsterisk = _columnModel.LvlLRFDfactors.GetFcAsterisk();
                    FcE1 = _columnModel.LvlLRFDfactors.GetFcE1();
                    FcE2 = _columnModel.LvlLRFDfactors.GetFcE2();
                    FbE = _columnModel.LvlLRFDfactors.GetFbE();
                    RBx = _columnModel.LvlLRFDfactors.GetRBx();
                }
            }
            #endregion

            // ResetTransform drops every translation made above, so the footer is drawn in plain
            // page coordinates no matter which branch ran or how many rows it printed.
            e.Graphics.ResetTransform();
            // Footer receives page by reference before it is set to 4 below, so it sees the value
            // the caller passed in.
            Footer(e, _columnModel, ref page, sf);
            // Setting HasMorePages to true makes the print loop raise another PrintPage event
            // after this page.
            e.HasMorePages = true;
            
            // page is set to 4 through the ref parameter whatever value came in, so the caller
            // sees 4 after this page.
            page = 4;

            // Disposes the event's Graphics object, so nothing in this method may draw on
            // e.Graphics after this call.
            e.Graphics.Dispose();
            #endregion
        }
    }
}
