/*
 * Renders the adjustment-factor page of the detailed beam report onto the Graphics of a print-page
 * event. It picks one of six layouts from the beam type (sawn, glulam or composite) and the design
 * method (LRFD or ASD). Sawn and glulam values, descriptions and code references come from
 * per-span, per-combination item tables in WoodDesignOutputs, selected for the span and
 * combination that govern maximum positive moment. The composite layouts read most values from the
 * model's LRFD and ASD factor objects and build their formula text here. Rows are placed by
 * repeatedly shifting the Graphics transform and drawing at small local y values, so each row's
 * page position is the running sum of the shifts above it; adding or removing a shift moves every
 * later row. The method ends by resetting the transform, drawing the footer, requesting another
 * page and setting the caller's page counter to 3.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using BeamManager.Models;
using Analysis;
using WoodCalculations.WoodBeamDesign;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.Calculations;
using RW = WoodCalculations.Calculations.UnitVariables;
using Combos = Combinations.Combinations;
using System.Text;
using CommonUtilities;

namespace BeamManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Draws the whole page in one call. endCoord is overwritten with 670 and then serves as
        /// both the right end of the title rules and the x at which every code reference is drawn
        /// with the caller's sf. page is set to 3 on the way out. _beamModel must already hold
        /// design outputs, because the branches index the item tables key by key with no guard on
        /// individual keys.
        /// </summary>
        public void Page20(PrintPageEventArgs e, BeamModel _beamModel, ref int endCoord, ref int page, StringFormat sf)
        {
            // Centered format used only for the title. The title's x is the midpoint of the
            // 20-to-endCoord span, so with endCoord at 670 it is (20 + 670) / 2 = 345.
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;

            // Regular 8.25 pt text carries labels, values, descriptions and code references
            // throughout the page. The bold variant is used for the title, and the italic variant
            // marks formula text such as the Le, FbE and Fb* expressions.
            Font fontGeneralDetails = new Font("Microsoft Sans Serif", 8.25f);
            Font fontGeneralDetailsBold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font fontGeneralDetailsItalic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font fontFactor = new Font("Wingdings", 12f);
            Font fontUnderline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font fontDataTabs = new Font("Microsoft Sans Serif", 7.00f);
            Font fontHeaderBold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline); ;
            Pen myPen = new Pen(Color.Black);
            // Shared builder for the substituted CL formula in the composite layouts. It is
            // cleared before each use, so text from a previous build cannot carry into the string
            // passed to the formula converter.
            StringBuilder sb = new StringBuilder();

            // Right edge of the content in transformed units. The title rules run from x 20 to
            // here, and every code-reference string is drawn at this x. Because the parameter is
            // by ref, the caller also sees 670 after the call.
            endCoord = 670;
            // Base offset for the whole page. Every later TranslateTransform adds to it, so local
            // y 20 right after this line prints at page y 200, and all page positions quoted in
            // the comments below are measured from this origin.
            e.Graphics.TranslateTransform(80f, 180f);


            // Name of the load combination that produced maximum positive moment. It selects the
            // ch2, ch4 and ch5 tables together with the span index, and it is printed in the title
            // and in the Cd and λ description rows.
            string idealComb = _beamModel.OutputVariables.Comb_MmaxPos;
            // Span index paired with idealComb when the tables are fetched, so every factor on the
            // page belongs to the same span and the same combination.
            int spanNumMaxM = _beamModel.WoodDesignOutputs.maxStress.spanNumMax;
            // Tables for this span and combination, indexed by Ch2DesignItems and Ch4DesignItems
            // keys. ch2 is used by every layout, composite included, and is indexed without a null
            // check, so a null result throws NullReferenceException at its first use.
            var ch2 = _beamModel.WoodDesignOutputs.returnCh2(_beamModel.WoodDesignOutputs.Ch2, spanNumMaxM, idealComb);
            var ch4 = _beamModel.WoodDesignOutputs.returnCh4(_beamModel.WoodDesignOutputs.Ch4, spanNumMaxM, idealComb);

            // A PreCombined value of exactly "n" prints the governing combination name in the
            // title. Any other value, including null, prints the fixed pre-combined label instead.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // Green bold title centered at x 345 and local y 20, which is page y 200 under the
                // base offset.
                e.Graphics.DrawString("ADJUSTMENT FACTORS  (Comb. " + idealComb + ")", fontGeneralDetailsBold, Brushes.Green, (20f + endCoord) / 2, 20f, stringFormat);
            }
            else
            {
                e.Graphics.DrawString("ADJUSTMENT FACTORS  (Comb. Pre-combined)", fontGeneralDetailsBold, Brushes.Green, (20f + endCoord) / 2, 20f, stringFormat);
            }
          

            // Double rule under the title, drawn at local y 35 and 37, spanning the same
            // 20-to-endCoord width the title is centered on.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(endCoord, 37));

            // First row shift. The design-method line at local y 20 prints at page y 220, that is
            // 180 + 20 + 20.
            e.Graphics.TranslateTransform(0, 20f);
            e.Graphics.DrawString("Design Method  ..................", fontGeneralDetails, Brushes.Black, 20f, 20f);
            // The method string is drawn in blue at x 180, beside the dotted label. It is the same
            // value the branches below compare against "LRFD" and "ASD".
            e.Graphics.DrawString(_beamModel.Loads.DesignMethod, fontGeneralDetails, Brushes.Blue, 180f, 20f);

            // Moves the origin to page y 220. The LRFD branches back up by 20 and draw their first
            // row at local 40, while the ASD branches start at local 20, so the first factor row
            // prints at page y 240 in all six layouts.
            e.Graphics.TranslateTransform(0, 20f);

            // The sawn layout runs only when ch4 holds at least one item. If ch4 is null or empty,
            // the glulam and composite tests also fail for a sawn beam, so the page shows only the
            // header, the design method and the footer.
            if (_beamModel.Geometry.BeamType == "Sawn" && ch4 != null && ch4.Count > 0)
            {
                // String.Equals here is ordinal and case-sensitive, so only exactly "LRFD" or
                // "ASD" draws rows. The LRFD list has no load-duration row at the top, but it adds
                // format-conversion, resistance and time-effect rows in the middle.
                if (_beamModel.Loads.DesignMethod.Equals("LRFD"))
                {
                    // Backs the origin up to page y 200. The first row, written at local 20 + 20 =
                    // 40, then lands at page y 240, the same position the ASD Cd row takes.
                    e.Graphics.TranslateTransform(0, -20f);

                    // Each factor row has four parts: a dotted label at x 20, the value at x 200,
                    // a description at x 250, and the code reference drawn in dark red at
                    // endCoord. Here the item's description gets a suffix naming which properties
                    // this Ct covers.
                    e.Graphics.DrawString("Temperature factor  Ct  .............", fontGeneralDetails, Brushes.Black, 20f, 20f + 20f);
                    // unitVal is cast to RW.UnitLess to read val, so an item holding any other
                    // unit type throws InvalidCastException at this line. F2 keeps two decimals,
                    // for example 0.8 prints as 0.80 and 1.0 as 1.00.
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 20f + 20f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].description + "  (Except for Ft, E, Emin)", fontGeneralDetails, Brushes.Black, 250f, 20f + 20f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 20f + 20f, sf);

                    e.Graphics.DrawString("Temperature factor  Ct  .............", fontGeneralDetails, Brushes.Black, 20f, 40f + 20f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.ct_Ft_E_Emin].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 40f + 20f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Ft_E_Emin].description + "  (For Ft, E, Emin)", fontGeneralDetails, Brushes.Black, 250f, 40f + 20f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Ft_E_Emin].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 40f + 20f, sf);

                    // Size-factor row at page y 280. The description is fixed text rather than the
                    // item's description field; only the value and the code reference come from
                    // ch4.
                    e.Graphics.DrawString("Size factor  Cf  ..........................", fontGeneralDetails, Brushes.Black, 20f, 60f + 20f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.cf].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 60f + 20f);
                    e.Graphics.DrawString("For 2 to 4 inches thick members", fontGeneralDetails, Brushes.Black, 250f, 60f + 20f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cf].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 60f + 20f, sf);

                    // First incising row at page y 300. Its description comes from the item, while
                    // the two rows that follow use fixed text naming Fc⊥ and E, Emin.
                    e.Graphics.DrawString("Incising factor  Ci  .....................", fontGeneralDetails, Brushes.Black, 20f, 80f + 20f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.ciFbFtFcFv].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 80f + 20f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.ciFbFtFcFv].description, fontGeneralDetails, Brushes.Black, 250f, 80f + 20f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.ciFbFtFcFv].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 80f + 20f, sf);

                    // The three incising rows all draw at local y 100. Each 20 shift moves the
                    // origin, so the repeated y prints one row lower each time: page y 300, then
                    // 320, then 340.
                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Incising factor  Ci  .....................", fontGeneralDetails, Brushes.Black, 20f, 80f + 20f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.ciFcPer].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 80f + 20f);
                    e.Graphics.DrawString("For Fc⊥", fontGeneralDetails, Brushes.Black, 250f, 80f + 20f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.ciFcPer].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 80f + 20f, sf);

                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Incising factor  Ci  .....................", fontGeneralDetails, Brushes.Black, 20f, 80f + 20f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.ciEEmin].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 80f + 20f);
                    e.Graphics.DrawString("For E, Emin", fontGeneralDetails, Brushes.Black, 250f, 80f + 20f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.ciEEmin].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 80f + 20f, sf);

                    // With the origin now at 240, rows resume with local y counting up in steps of
                    // 20, so Cfu prints at page y 360 and CT at 380.
                    e.Graphics.DrawString("Flat Use factor  Cfu  ..................", fontGeneralDetails, Brushes.Black, 20f, 100f + 20f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.cfuFb].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 100f + 20f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cfuFb].description, fontGeneralDetails, Brushes.Black, 250f, 100f + 20f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cfuFb].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 100f + 20f, sf);

                    // The buckling-stiffness description is fixed text. Its value and code
                    // reference still come from the cT item of ch4.
                    e.Graphics.DrawString("Buckling Stiffness factor  CT  ...", fontGeneralDetails, Brushes.Black, 20f, 120f + 20f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.cT].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 120f + 20f);
                    e.Graphics.DrawString("For truss compression chord members", fontGeneralDetails, Brushes.Black, 250f, 120f + 20f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cT].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 120f + 20f, sf);

                    // Three wet-service rows for Fb, Fv and E/Emin, repeating local y 160 under
                    // two 20 shifts as in the incising rows, so they print at page y 400, 420 and
                    // 440.
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", fontGeneralDetails, Brushes.Black, 20f, 140f + 20f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.cmFb].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 140f + 20f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cmFb].description + "  (For Fb)", fontGeneralDetails, Brushes.Black, 250f, 140f + 20f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cmFb].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 140f + 20f, sf);

                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", fontGeneralDetails, Brushes.Black, 20f, 140f + 20f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.cmFv].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 140f + 20f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cmFv].description + "  (For Fv)", fontGeneralDetails, Brushes.Black, 250f, 140f + 20f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cmFv].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 140f + 20f, sf);

                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", fontGeneralDetails, Brushes.Black, 20f, 140f + 20f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.cmE].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 140f + 20f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cmE].description + "  (For E and Emin)", fontGeneralDetails, Brushes.Black, 250f, 140f + 20f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cmE].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 140f + 20f, sf);

                    // Cr's value and code reference come from ch4. Its description is chosen by
                    // Materials.Repetitive instead of the item text, so the wording follows the
                    // model flag even if the item's description differs.
                    e.Graphics.DrawString("Repetitive Member factor  Cr  ..", fontGeneralDetails, Brushes.Black, 20f, 160f + 20f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.cr].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 20f);
                    if (_beamModel.Materials.Repetitive)
                    {
                        e.Graphics.DrawString("Repetitive member", fontGeneralDetails, Brushes.Black, 250f, 160f + 20f);
                    }
                    else
                    {
                        e.Graphics.DrawString("Not a repetitive member", fontGeneralDetails, Brushes.Black, 250f, 160f + 20f);
                    }
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cr].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 20f, sf);

                    // After this shift the origin is at 300. The Kf, ϕ and λ rows step their local
                    // y from 180 to 300 without shifting, so they print from page y 480 down to
                    // 600.
                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Format Conversion factor  Kf  ...", fontGeneralDetails, Brushes.Black, 20f, 160f + 20f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.kf_Fb].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 20f);
                    e.Graphics.DrawString(" For Fb", fontGeneralDetails, Brushes.Black, 250f, 160f + 20f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.kf_Fb].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 20f, sf);

                    // Kf has three rows (Fb, Fv, Emin) read from separate ch2 items. The
                    // descriptions are fixed suffixes, and the code references come from each
                    // item's codeItem.
                    e.Graphics.DrawString("Format Conversion factor  Kf  ...", fontGeneralDetails, Brushes.Black, 20f, 160f + 40f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.kf_Fv_Frt_Fs].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 40f);
                    e.Graphics.DrawString(" For Fv", fontGeneralDetails, Brushes.Black, 250f, 160f + 40f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.kf_Fv_Frt_Fs].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 40f, sf);

                    e.Graphics.DrawString("Format Conversion factor  Kf  ...", fontGeneralDetails, Brushes.Black, 20f, 160f + 60f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.kf_Emin].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 60f);
                    e.Graphics.DrawString(" For Emin", fontGeneralDetails, Brushes.Black, 250f, 160f + 60f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.kf_Emin].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 60f, sf);

                    // Resistance factors for Fb, Fv and Emin follow the same three-row pattern,
                    // reading phi_Fb, phi_Fv_Frt_Fs and phi_Emin from ch2 at page y 540, 560 and
                    // 580.
                    e.Graphics.DrawString("Resistance factor  ϕ  .................", fontGeneralDetails, Brushes.Black, 20f, 160f + 80f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.phi_Fb].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 80f);
                    e.Graphics.DrawString(" For Fb", fontGeneralDetails, Brushes.Black, 250f, 160f + 80f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.phi_Fb].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 80f, sf);

                    e.Graphics.DrawString("Resistance factor  ϕ  .................", fontGeneralDetails, Brushes.Black, 20f, 160f + 100f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.phi_Fv_Frt_Fs].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 100f);
                    e.Graphics.DrawString(" For Fv", fontGeneralDetails, Brushes.Black, 250f, 160f + 100f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.phi_Fv_Frt_Fs].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 100f, sf);

                    e.Graphics.DrawString("Resistance factor  ϕ  .................", fontGeneralDetails, Brushes.Black, 20f, 160f + 120f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.phi_Emin].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 120f);
                    e.Graphics.DrawString(" For Emin", fontGeneralDetails, Brushes.Black, 250f, 160f + 120f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.phi_Emin].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 120f, sf);

                    // λ's value comes from ch4, but its description names the governing
                    // combination, and its code reference is the literal "N.3.3" rather than an
                    // item field.
                    e.Graphics.DrawString("Time Effect factor  λ  .................", fontGeneralDetails, Brushes.Black, 20f, 160f + 140f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.lambda].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 140f);
                    e.Graphics.DrawString("For load combination " + idealComb, fontGeneralDetails, Brushes.Black, 250f, 160f + 140f);
                    e.Graphics.DrawString("N.3.3", fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 140f, sf);

                    // Cb reuses local y 300 after a 20 shift, landing at page y 620 directly under
                    // λ.
                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Bearing Area factor  Cb  ...........", fontGeneralDetails, Brushes.Black, 20f, 160f + 140f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.cb].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 140f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cb].description, fontGeneralDetails, Brushes.Black, 250f, 160f + 140f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cb].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 140f, sf);

                    // Jumps the origin to page y 400. Each optional derivation row below adds 20
                    // before drawing at local 220, so the rows print at 640, 660 and so on, and
                    // they close up when an earlier one is skipped.
                    e.Graphics.TranslateTransform(0, 80f);
                    // Derivation rows appear only when the cL item carries an equation as well as
                    // the row's own item. When cL's equationLeft is null, none of the Le, Rb, FbE
                    // or adjusted-stress rows are drawn, and the else branch further down prints
                    // CL as a plain value.
                    if (ch4[Ch4DesignItems.Le].equationLeft != null && ch4[Ch4DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Effective Length  ", fontGeneralDetails, Brushes.Black, 20f, 160f + 60f);
                        e.Graphics.DrawString("Le = " + ch4[Ch4DesignItems.Le].equationLeft, fontGeneralDetailsItalic, Brushes.Black, 20f + 85f, 160f + 60f);
                        // The right-hand side comes from the Le item's equationRight with the feet
                        // unit label appended. This code only joins the pieces; it does not
                        // compute Le.
                        e.Graphics.DrawString(ch4[Ch4DesignItems.Le].equationRight + " " + _beamModel.UnitsVariables.Feet, fontGeneralDetails, Brushes.Black, 160f + 80f, 160f + 60f);
                        e.Graphics.DrawString(ch4[Ch4DesignItems.Le].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 60f, sf);
                    }
                    if (ch4[Ch4DesignItems.rB].equationLeft != null && ch4[Ch4DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Slenderness ratio ", fontGeneralDetails, Brushes.Black, 20f, 160f + 60f);
                        // The formula string is rendered to an image and drawn at 45% size. For
                        // example, a 400 by 61 image draws at 180 by 27, because the int cast
                        // truncates 27.45. The image is placed at integer offsets 120, 220 in the
                        // current transform, in line with the row's text at local 220.
                        System.Drawing.Image img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch4[Ch4DesignItems.rB].equationLeft, 28);
                        e.Graphics.DrawImage(img, 120, 220, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        // The right-hand side image starts at x 250 on the same baseline, leaving
                        // room for the left-hand image drawn at x 120.
                        img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch4[Ch4DesignItems.rB].equationRight, 28);
                        e.Graphics.DrawImage(img, 250, 220, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString(ch4[Ch4DesignItems.rB].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 60f, sf);
                    }
                    if (ch4[Ch4DesignItems.fbE].equationLeft != null && ch4[Ch4DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20f);
                        // The FbE expression is fixed italic text, and only the value after it
                        // comes from fbE.equationRight, with the psi unit label appended. The
                        // reference at the margin is taken from the cL item.
                        e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", fontGeneralDetailsItalic, Brushes.Black, 20f, 160f + 60f);
                        e.Graphics.DrawString(ch4[Ch4DesignItems.fbE].equationRight + " " + _beamModel.UnitsVariables.Psi, fontGeneralDetails, Brushes.Black, 150f, 160f + 60f);
                        e.Graphics.DrawString(ch4[Ch4DesignItems.cL].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 60f, sf);
                    }
                    if (ch4[Ch4DesignItems.fPrimeBNoCL].equationLeft != null && ch4[Ch4DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Adjusted stress excluding CL ", fontGeneralDetails, Brushes.Black, 20f, 160f + 60f);
                        // The fixed expression lists the LRFD factors in the order used for the
                        // adjusted bending stress. The numeric substitution from the item goes one
                        // line lower at local 240 and x 30, so a second 20 shift follows the row
                        // to keep the CL block below both lines.
                        e.Graphics.DrawString("F'b* = Fb * Cm * Ct * Cf * Ci * Cr * Kf * ϕ * λ = ", fontGeneralDetailsItalic, Brushes.Black, 20f + 160f, 160f + 60f);
                        e.Graphics.DrawString(ch4[Ch4DesignItems.fPrimeBNoCL].equationRight, fontGeneralDetails, Brushes.Black, 20f + 10f, 160f + 80f);
                        e.Graphics.DrawString(ch4[Ch4DesignItems.fPrimeBNoCL].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 60f, sf);
                        e.Graphics.TranslateTransform(0, 20f);
                    }
                    // Two layouts for CL. With an equation, the label sits at local 255, the
                    // template image at y 240 and the substituted image at y 290, so the block is
                    // taller than a text row. Without an equation, CL is printed as a value and
                    // the bracing status picks the description.
                    if (ch4[Ch4DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.DrawString("Beam Stability factor ", fontGeneralDetails, Brushes.Black, 20f, 160f + 95f);
                        // Upper image of the CL block, placed at x 140 to the right of the label.
                        // The lower image at x 30, y 290 holds the substituted right-hand side and
                        // spans the width of the row.
                        System.Drawing.Image img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch4[Ch4DesignItems.cL].equationLeft, 28);
                        e.Graphics.DrawImage(img, 140, 240, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch4[Ch4DesignItems.cL].equationRight, 28);
                        e.Graphics.DrawImage(img, 30, 290, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString(ch4[Ch4DesignItems.cL].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 95f, sf);
                    }
                    else
                    {
                        // The fallback CL row draws at local 220 after a 20 shift. With no
                        // derivation rows drawn, it lands at page y 640, the place the Le row
                        // would otherwise take. The -100 at the end of this branch makes its net
                        // shift -80 before the common +280.
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", fontGeneralDetails, Brushes.Black, 20f, 220f);
                        e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.cL].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 220f);
                        // Bracing status is compared with three exact strings. Any other value
                        // leaves this row without a description and without a code reference,
                        // because both are drawn inside the matching branch.
                        if (_beamModel.Geometry.BracingStatus == "Continuous")
                        {
                            e.Graphics.DrawString("Top continuously braced", fontGeneralDetails, Brushes.Black, 250f, 220f);
                            e.Graphics.DrawString("3.3.3.3", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                        }
                        else if (_beamModel.Geometry.BracingStatus == "Spacing")
                        {
                            e.Graphics.DrawString("Beam braced at spacing <= 8'", fontGeneralDetails, Brushes.Black, 250f, 220f);
                            e.Graphics.DrawString("4.4.1.(d)", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                        }
                        else if (_beamModel.Geometry.BracingStatus == "Unbraced")
                        {
                            e.Graphics.DrawString("Beam braced st supports only", fontGeneralDetails, Brushes.Black, 250f, 220f);
                            e.Graphics.DrawString("4.4.1.(b)", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                        }
                        e.Graphics.TranslateTransform(0, -100f);
                    }


                    // Last shift for the sawn LRFD layout. The transform is reset before the
                    // footer, so this offset only matters to drawing placed after this point and
                    // before the reset.
                    e.Graphics.TranslateTransform(0, 280f);
                }
                else if (_beamModel.Loads.DesignMethod.Equals("ASD"))
                {
                    // ASD starts from the current origin at 220 with no back-up shift. Cd at local
                    // 20 prints at page y 240, and its description names the governing
                    // combination.
                    e.Graphics.DrawString("Load duration factor  Cd  ...........", fontGeneralDetails, Brushes.Black, 20f, 20f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.cD].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 20f);
                    e.Graphics.DrawString("For load combination " + idealComb, fontGeneralDetails, Brushes.Black, 250f, 20f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.cD].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 20f, sf);

                    // The Ct, Cf and Ci rows follow at 20-unit steps of local y. Because Cd takes
                    // the first row, every ASD row prints one row lower than its LRFD counterpart;
                    // for example, Ct is at page y 260 here and 240 in LRFD.
                    e.Graphics.DrawString("Temperature factor  Ct  .............", fontGeneralDetails, Brushes.Black, 20f, 40f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 40f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].description + "  (Except for Ft, E, Emin)", fontGeneralDetails, Brushes.Black, 250f, 40f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 40f, sf);

                    e.Graphics.DrawString("Temperature factor  Ct  .............", fontGeneralDetails, Brushes.Black, 20f, 60f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.ct_Ft_E_Emin].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 60f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Ft_E_Emin].description + "  (For Ft, E, Emin)", fontGeneralDetails, Brushes.Black, 250f, 60f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Ft_E_Emin].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 60f, sf);

                    e.Graphics.DrawString("Size factor  Cf  ..........................", fontGeneralDetails, Brushes.Black, 20f, 80f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.cf].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 80f);
                    e.Graphics.DrawString("For 2 to 4 inches thick members", fontGeneralDetails, Brushes.Black, 250f, 80f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cf].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 80f, sf);

                    e.Graphics.DrawString("Incising factor  Ci  .....................", fontGeneralDetails, Brushes.Black, 20f, 100f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.ciFbFtFcFv].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 100f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.ciFbFtFcFv].description, fontGeneralDetails, Brushes.Black, 250f, 100f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.ciFbFtFcFv].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 100f, sf);

                    // Same three-row incising pattern as the LRFD block: local y 100 repeats under
                    // two 20 shifts, giving page y 320, 340 and 360.
                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Incising factor  Ci  .....................", fontGeneralDetails, Brushes.Black, 20f, 100f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.ciFcPer].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 100f);
                    e.Graphics.DrawString("For Fc⊥", fontGeneralDetails, Brushes.Black, 250f, 100f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.ciFcPer].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 100f, sf);

                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Incising factor  Ci  .....................", fontGeneralDetails, Brushes.Black, 20f, 100f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.ciEEmin].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 100f);
                    e.Graphics.DrawString("For E, Emin", fontGeneralDetails, Brushes.Black, 250f, 100f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.ciEEmin].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 100f, sf);

                    // With the origin at 260, Cfu prints at page y 380 and CT at 400.
                    e.Graphics.DrawString("Flat Use factor  Cfu  ..................", fontGeneralDetails, Brushes.Black, 20f, 120f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.cfuFb].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 120f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cfuFb].description, fontGeneralDetails, Brushes.Black, 250f, 120f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cfuFb].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 120f, sf);

                    e.Graphics.DrawString("Buckling Stiffness factor  CT  ...", fontGeneralDetails, Brushes.Black, 20f, 140f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.cT].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 140f);
                    e.Graphics.DrawString("For truss compression chord members", fontGeneralDetails, Brushes.Black, 250f, 140f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cT].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 140f, sf);

                    // The three Cm rows repeat local y 160 under two 20 shifts and print at page y
                    // 420, 440 and 460. The descriptions take the item text plus a suffix naming
                    // the property.
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", fontGeneralDetails, Brushes.Black, 20f, 160f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.cmFb].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cmFb].description + "  (For Fb)", fontGeneralDetails, Brushes.Black, 250f, 160f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cmFb].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f, sf);

                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", fontGeneralDetails, Brushes.Black, 20f, 160f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.cmFv].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cmFv].description + "  (For Fv)", fontGeneralDetails, Brushes.Black, 250f, 160f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cmFv].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f, sf);

                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", fontGeneralDetails, Brushes.Black, 20f, 160f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.cmE].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cmE].description + "  (For E and Emin)", fontGeneralDetails, Brushes.Black, 250f, 160f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cmE].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f, sf);

                    // Cr at local 180 with the origin at 300 lands at page y 480. As in LRFD, the
                    // description follows Materials.Repetitive.
                    e.Graphics.DrawString("Repetitive Member factor  Cr  ..", fontGeneralDetails, Brushes.Black, 20f, 180f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.cr].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 180f);
                    if (_beamModel.Materials.Repetitive)
                    {
                        e.Graphics.DrawString("Repetitive member", fontGeneralDetails, Brushes.Black, 250f, 180f);
                    }
                    else
                    {
                        e.Graphics.DrawString("Not a repetitive member", fontGeneralDetails, Brushes.Black, 250f, 180f);
                    }
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cr].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 180f, sf);

                    // The 40 shift puts the origin at 340, so Cb at local 160 prints at page y 500
                    // directly under Cr. ASD has no Kf, ϕ or λ rows, so Cb follows the wet-service
                    // and repetitive rows immediately.
                    e.Graphics.TranslateTransform(0, 40f);
                    e.Graphics.DrawString("Bearing Area factor  Cb  ...........", fontGeneralDetails, Brushes.Black, 20f, 160f);
                    e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.cb].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cb].description, fontGeneralDetails, Brushes.Black, 250f, 160f);
                    e.Graphics.DrawString(ch4[Ch4DesignItems.cb].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f, sf);

                    // The -60 shift returns the origin to 280. After each derivation row's own
                    // +20, the first one at local 220 prints at page y 520, one row under Cb.
                    e.Graphics.TranslateTransform(0, -60f);
                    // Same gating as the LRFD block: each derivation row needs both its own
                    // equationLeft and cL's equationLeft to be non-null.
                    if (ch4[Ch4DesignItems.Le].equationLeft != null && ch4[Ch4DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Effective Length  ", fontGeneralDetails, Brushes.Black, 20f, 220f);
                        // The Le text uses fixed x positions 105 and 240. They are the same
                        // offsets the LRFD block writes as 20 + 85 and 160 + 80.
                        e.Graphics.DrawString("Le = " + ch4[Ch4DesignItems.Le].equationLeft, fontGeneralDetailsItalic, Brushes.Black, 105f, 220f);
                        e.Graphics.DrawString(ch4[Ch4DesignItems.Le].equationRight + " " + _beamModel.UnitsVariables.Feet, fontGeneralDetails, Brushes.Black, 240f, 220f);
                        e.Graphics.DrawString(ch4[Ch4DesignItems.Le].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                    }
                    if (ch4[Ch4DesignItems.rB].equationLeft != null && ch4[Ch4DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Slenderness ratio ", fontGeneralDetails, Brushes.Black, 20f, 220f);

                        System.Drawing.Image img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch4[Ch4DesignItems.rB].equationLeft, 28);
                        e.Graphics.DrawImage(img, 120, 220, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch4[Ch4DesignItems.rB].equationRight, 28);
                        // The right-hand side image starts at x 240 in this layout rather than
                        // 250. Both images still share the 220 row baseline.
                        e.Graphics.DrawImage(img, 240, 220, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString(ch4[Ch4DesignItems.rB].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                    }
                    if (ch4[Ch4DesignItems.fbE].equationLeft != null && ch4[Ch4DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20f);
                        // The FbE row prints at page y 560 when the Le and Rb rows were drawn. The
                        // value comes from fbE.equationRight, and the margin reference comes from
                        // the cL item.
                        e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", fontGeneralDetailsItalic, Brushes.Black, 20f, 220f);
                        e.Graphics.DrawString(ch4[Ch4DesignItems.fbE].equationRight + " " + _beamModel.UnitsVariables.Psi, fontGeneralDetails, Brushes.Black, 150f, 220f);
                        e.Graphics.DrawString(ch4[Ch4DesignItems.cL].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                    }
                    if (ch4[Ch4DesignItems.fPrimeBNoCL].equationLeft != null && ch4[Ch4DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Adjusted stress excluding CL ", fontGeneralDetails, Brushes.Black, 20f, 220f);
                        // The ASD adjusted-stress expression is fixed text listing Cm, Ct, Cf, Ci
                        // and Cr. The numeric substitution from fPrimeBNoCL.equationRight goes on
                        // the next line at local 240, followed by another 20 shift.
                        e.Graphics.DrawString("F'b* = Fb * Cm * Ct * Cf * Ci * Cr  = ", fontGeneralDetailsItalic, Brushes.Black, 180f, 220f);
                        e.Graphics.DrawString(ch4[Ch4DesignItems.fPrimeBNoCL].equationRight, fontGeneralDetails, Brushes.Black, 30f, 240f);
                        e.Graphics.DrawString(ch4[Ch4DesignItems.fPrimeBNoCL].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                        e.Graphics.TranslateTransform(0, 20f);
                    }
                    if (ch4[Ch4DesignItems.cL].equationLeft != null)
                    {
                        // When every derivation row was drawn, the CL label prints at page y 635,
                        // with the template image at 620 and the substituted image at 670.
                        e.Graphics.DrawString("Beam Stability factor ", fontGeneralDetails, Brushes.Black, 20f, 255f);
                        System.Drawing.Image img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch4[Ch4DesignItems.cL].equationLeft, 28);
                        e.Graphics.DrawImage(img, 140, 240, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch4[Ch4DesignItems.cL].equationRight, 28);
                        e.Graphics.DrawImage(img, 30, 290, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString(ch4[Ch4DesignItems.cL].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 255f, sf);
                    }
                    else
                    {
                        // The fallback CL row lands at page y 520 when no derivation rows were
                        // drawn, since the origin is 280 + 20. It nets -80 with the -100 below, as
                        // in LRFD.
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", fontGeneralDetails, Brushes.Black, 20f, 220f);
                        e.Graphics.DrawString(((RW.UnitLess)ch4[Ch4DesignItems.cL].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 220f);
                        // The same three exact bracing strings decide both the description and the
                        // code reference. An unmatched BracingStatus leaves both blank.
                        if (_beamModel.Geometry.BracingStatus == "Continuous")
                        {
                            e.Graphics.DrawString("Top continuously braced", fontGeneralDetails, Brushes.Black, 250f, 220f);
                            e.Graphics.DrawString("3.3.3.3", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                        }
                        else if (_beamModel.Geometry.BracingStatus == "Spacing")
                        {
                            e.Graphics.DrawString("Beam braced at spacing <= 8'", fontGeneralDetails, Brushes.Black, 250f, 220f);
                            e.Graphics.DrawString("4.4.1.(d)", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                        }
                        else if (_beamModel.Geometry.BracingStatus == "Unbraced")
                        {
                            e.Graphics.DrawString("Beam braced st supports only", fontGeneralDetails, Brushes.Black, 250f, 220f);
                            e.Graphics.DrawString("4.4.1.(b)", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                        }
                        e.Graphics.TranslateTransform(0, -100f);
                    }


                    // Closing shift for the sawn ASD layout, discarded by the ResetTransform
                    // before the footer.
                    e.Graphics.TranslateTransform(0, 280f);
                }
            }
            else if (_beamModel.Geometry.BeamType == "Glulam" && _beamModel.WoodDesignOutputs.returnCh5(_beamModel.WoodDesignOutputs.Ch5, spanNumMaxM, idealComb) != null && _beamModel.WoodDesignOutputs.returnCh5(_beamModel.WoodDesignOutputs.Ch5, spanNumMaxM, idealComb).Count > 0)
            {
                // The glulam layout is entered only when returnCh5 yields a non-empty table for
                // this span and combination. The span index is read again from maxStress, the same
                // source used for ch2 and ch4, so ch5 describes the same span.
                spanNumMaxM = _beamModel.WoodDesignOutputs.maxStress.spanNumMax;
                // Chapter-5 items supply the glulam-specific factors. ch2 still supplies the
                // temperature, format-conversion and resistance factors, and Cd in ASD.
                var ch5 = _beamModel.WoodDesignOutputs.returnCh5(_beamModel.WoodDesignOutputs.Ch5, spanNumMaxM, idealComb);

                if (_beamModel.Loads.DesignMethod.Equals("LRFD"))
                {
                    // Same back-up to page y 200 as the sawn LRFD layout, so Ct prints at 240 and
                    // the second Ct row at 260.
                    e.Graphics.TranslateTransform(0, -20f);

                    e.Graphics.DrawString("Temperature factor  Ct  .............", fontGeneralDetails, Brushes.Black, 20f, 40f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 40f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].description + "  (Except for Ft, E, Emin)", fontGeneralDetails, Brushes.Black, 250f, 40f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 40f, sf);

                    e.Graphics.DrawString("Temperature factor  Ct  .............", fontGeneralDetails, Brushes.Black, 20f, 60f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.ct_Ft_E_Emin].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 60f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Ft_E_Emin].description + "  (For Ft, E, Emin)", fontGeneralDetails, Brushes.Black, 250f, 60f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Ft_E_Emin].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 60f, sf);

                    // The Cc and CI rows take the place of the sawn size and incising factors.
                    // With one row each, Cc prints at 280, CI at 300 and Cfu at 320.
                    e.Graphics.DrawString("Curvature factor  Cc  .................", fontGeneralDetails, Brushes.Black, 20f, 80f);
                    e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.cc].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 80f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cc].description, fontGeneralDetails, Brushes.Black, 250f, 80f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cc].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 80f, sf);

                    e.Graphics.DrawString("Stress Interaction factor  CI  .....", fontGeneralDetails, Brushes.Black, 20f, 100f);
                    e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.ci].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 100f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.ci].description, fontGeneralDetails, Brushes.Black, 250f, 100f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.ci].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 100f, sf);

                    e.Graphics.DrawString("Flat Use factor  Cfu  ..................", fontGeneralDetails, Brushes.Black, 20f, 120f);
                    e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.cfu].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 120f);
                    // In LRFD the flat-use description is chosen by Materials.Flat, while the ASD
                    // glulam row prints the item's description instead.
                    if (!_beamModel.Materials.Flat)
                    {
                        e.Graphics.DrawString("No flat use", fontGeneralDetails, Brushes.Black, 250f, 120f);
                    }
                    else
                    {
                        e.Graphics.DrawString("Flat use", fontGeneralDetails, Brushes.Black, 250f, 120f);
                    }
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cfu].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 120f, sf);

                    // The shear-reduction row at page y 340 reads value, description and code
                    // reference from the cvr item.
                    e.Graphics.DrawString("Shear Reduction factor  Cvr  ....", fontGeneralDetails, Brushes.Black, 20f, 140f);
                    e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.cvr].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 140f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cvr].description, fontGeneralDetails, Brushes.Black, 250f, 140f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cvr].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 140f, sf);

                    // Wet-service rows from ch5 at page y 360, 380 and 400, using the same
                    // repeat-and-shift pattern as the sawn rows.
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", fontGeneralDetails, Brushes.Black, 20f, 160f);
                    e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.cmFb].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cmFb].description + "  (For Fb)", fontGeneralDetails, Brushes.Black, 250f, 160f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cmFb].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f, sf);

                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", fontGeneralDetails, Brushes.Black, 20f, 160f);
                    e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.cmFv].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cmFv].description + "  (For Fv)", fontGeneralDetails, Brushes.Black, 250f, 160f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cmFv].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f, sf);

                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", fontGeneralDetails, Brushes.Black, 20f, 160f);
                    e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.cmE].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cmE].description + "  (For E and Emin)", fontGeneralDetails, Brushes.Black, 250f, 160f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cmE].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f, sf);

                    // The volume-factor row is drawn only when the cv item carries an equation.
                    // After its 20 shift the origin is 260, so the label prints at page y 432, the
                    // template image at 425 and the substituted image at 465.
                    if (ch5[Ch5DesignItems.cv].equationLeft != null && ch5[Ch5DesignItems.cv].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Volume factor ", fontGeneralDetails, Brushes.Black, 20f, 160f + 12f);
                        System.Drawing.Image img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch5[Ch5DesignItems.cv].equationLeft, 28);
                        e.Graphics.DrawImage(img, 105, 160 + 5, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch5[Ch5DesignItems.cv].equationRight, 28);
                        e.Graphics.DrawImage(img, 30, 160 + 45, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString(ch5[Ch5DesignItems.cv].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 12f, sf);
                    }
                    // The 70 shift leaves room for the two volume-factor images. When the cv row
                    // is skipped, the origin stays 20 higher, and every row below moves up by 20.
                    e.Graphics.TranslateTransform(0, 70f);

                    // Kf, ϕ and λ step local y from 180 to 300. With the cv row drawn, that is
                    // page y 510 to 630, with the origin at 330.
                    e.Graphics.DrawString("Format Conversion factor  Kf  ...", fontGeneralDetails, Brushes.Black, 20f, 160f + 20f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.kf_Fb].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 20f);
                    e.Graphics.DrawString(" for Fb", fontGeneralDetails, Brushes.Black, 250f, 160f + 20f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.kf_Fb].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 20f, sf);

                    e.Graphics.DrawString("Format Conversion factor  Kf  ...", fontGeneralDetails, Brushes.Black, 20f, 160f + 40f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.kf_Fv_Frt_Fs].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 40f);
                    e.Graphics.DrawString(" for Fv", fontGeneralDetails, Brushes.Black, 250f, 160f + 40f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.kf_Fv_Frt_Fs].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 40f, sf);

                    e.Graphics.DrawString("Format Conversion factor  Kf  ...", fontGeneralDetails, Brushes.Black, 20f, 160f + 60f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.kf_Emin].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 60f);
                    e.Graphics.DrawString(" for Emin", fontGeneralDetails, Brushes.Black, 250f, 160f + 60f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.kf_Emin].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 60f, sf);

                    e.Graphics.DrawString("Resistance factor  ϕ  .................", fontGeneralDetails, Brushes.Black, 20f, 160f + 80f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.phi_Fb].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 80f);
                    e.Graphics.DrawString(" for Fb", fontGeneralDetails, Brushes.Black, 250f, 160f + 80f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.phi_Fb].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 80f, sf);

                    e.Graphics.DrawString("Resistance factor  ϕ  .................", fontGeneralDetails, Brushes.Black, 20f, 160f + 100f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.phi_Fv_Frt_Fs].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 100f);
                    e.Graphics.DrawString(" for Fv", fontGeneralDetails, Brushes.Black, 250f, 160f + 100f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.phi_Fv_Frt_Fs].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 100f, sf);

                    e.Graphics.DrawString("Resistance factor  ϕ  .................", fontGeneralDetails, Brushes.Black, 20f, 160f + 120f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.phi_Emin].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 120f);
                    e.Graphics.DrawString(" for Emin", fontGeneralDetails, Brushes.Black, 250f, 160f + 120f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.phi_Emin].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 120f, sf);

                    // λ comes from ch5 here. As in the sawn layout, its code reference is the
                    // literal "N.3.3".
                    e.Graphics.DrawString("Time Effect factor  λ  .................", fontGeneralDetails, Brushes.Black, 20f, 160f + 140f);
                    e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.lambda].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 140f);
                    e.Graphics.DrawString("For load combination " + idealComb, fontGeneralDetails, Brushes.Black, 250f, 160f + 140f);
                    e.Graphics.DrawString("N.3.3", fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 140f, sf);

                    // Cb reuses local y 300 after a 20 shift and prints at page y 650 when the cv
                    // row was drawn.
                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Bearing Area factor  Cb  ...........", fontGeneralDetails, Brushes.Black, 20f, 160f + 140f);
                    e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.cb].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 140f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cb].description, fontGeneralDetails, Brushes.Black, 250f, 160f + 140f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cb].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 140f, sf);

                    // +80, and then +20 per derivation row as in the sawn LRFD block. With the cv
                    // row present, the first derivation row at local 220 prints at page y 670.
                    e.Graphics.TranslateTransform(0, 80f);
                    if (ch5[Ch5DesignItems.Le].equationLeft != null && ch5[Ch5DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Effective Length  ", fontGeneralDetails, Brushes.Black, 20f, 160f + 60f);
                        e.Graphics.DrawString("Le = " + ch5[Ch5DesignItems.Le].equationLeft, fontGeneralDetailsItalic, Brushes.Black, 20f + 85f, 160f + 60f);
                        e.Graphics.DrawString(ch5[Ch5DesignItems.Le].equationRight + " " + _beamModel.UnitsVariables.Feet, fontGeneralDetails, Brushes.Black, 160f + 80f, 160f + 60f);
                        e.Graphics.DrawString(ch5[Ch5DesignItems.Le].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 60f, sf);
                    }
                    // Same two-image Rb layout as the sawn LRFD block, with the left image at x
                    // 120 and the right at x 250.
                    if (ch5[Ch5DesignItems.rB].equationLeft != null && ch5[Ch5DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Slenderness ratio ", fontGeneralDetails, Brushes.Black, 20f, 160f + 60f);

                        System.Drawing.Image img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch5[Ch5DesignItems.rB].equationLeft, 28);
                        e.Graphics.DrawImage(img, 120, 220, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch5[Ch5DesignItems.rB].equationRight, 28);
                        e.Graphics.DrawImage(img, 250, 220, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString(ch5[Ch5DesignItems.rB].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 60f, sf);
                    }
                    // Unlike the sawn blocks, the glulam FbE row takes its margin reference from
                    // the fbE item itself.
                    if (ch5[Ch5DesignItems.fbE].equationLeft != null && ch5[Ch5DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", fontGeneralDetailsItalic, Brushes.Black, 20f, 160f + 60f);
                        e.Graphics.DrawString(ch5[Ch5DesignItems.fbE].equationRight + " " + _beamModel.UnitsVariables.Psi, fontGeneralDetails, Brushes.Black, 150f, 160f + 60f);
                        e.Graphics.DrawString(ch5[Ch5DesignItems.fbE].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 60f, sf);
                    }
                    // Glulam's adjusted stress uses the positive-x bending item. The label says
                    // both CL and Cv are excluded, and the fixed expression lists Cc and CI in
                    // place of the sawn Cf, Ci and Cr.
                    if (ch5[Ch5DesignItems.fPrimeBNoCLxPos].equationLeft != null && ch5[Ch5DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Adjusted stress excluding CL, Cv ", fontGeneralDetails, Brushes.Black, 20f, 160f + 60f);
                        e.Graphics.DrawString("Fbx+* = Fbx * Cm * Ct * Cc * CI * Kf * ϕ * λ", fontGeneralDetailsItalic, Brushes.Black, 20f + 190f, 160f + 60f);
                        e.Graphics.DrawString(ch5[Ch5DesignItems.fPrimeBNoCLxPos].equationRight, fontGeneralDetails, Brushes.Black, 20f + 10f, 160f + 80f);
                        e.Graphics.DrawString(ch5[Ch5DesignItems.fPrimeBNoCLxPos].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 60f, sf);
                        e.Graphics.TranslateTransform(0, 20f);
                    }
                    // Same two-image CL layout as the sawn blocks: the label at local 255, the
                    // template image at y 240 and the substituted image at y 290.
                    if (ch5[Ch5DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.DrawString("Beam Stability factor ", fontGeneralDetails, Brushes.Black, 20f, 160f + 95f);

                        System.Drawing.Image img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch5[Ch5DesignItems.cL].equationLeft, 28);
                        e.Graphics.DrawImage(img, 140, 240, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch5[Ch5DesignItems.cL].equationRight, 28);
                        e.Graphics.DrawImage(img, 30, 290, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString(ch5[Ch5DesignItems.cL].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 95f, sf);
                    }
                    else
                    {
                        // The glulam fallback draws cL's codeItem after the bracing text, outside
                        // the branches. The reference therefore appears even when BracingStatus
                        // matches none of the three strings, which differs from the sawn fallback.
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", fontGeneralDetails, Brushes.Black, 20f, 220f);
                        e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.cL].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 220f);
                        if (_beamModel.Geometry.BracingStatus == "Continuous")
                        {
                            e.Graphics.DrawString("Top continuously braced", fontGeneralDetails, Brushes.Black, 250f, 220f);
                        }
                        else if (_beamModel.Geometry.BracingStatus == "Spacing")
                        {
                            e.Graphics.DrawString("Beam braced at spacing <= 8'", fontGeneralDetails, Brushes.Black, 250f, 220f);
                        }
                        else if (_beamModel.Geometry.BracingStatus == "Unbraced")
                        {
                            e.Graphics.DrawString("Beam braced st supports only", fontGeneralDetails, Brushes.Black, 250f, 220f);
                        }
                        e.Graphics.DrawString(ch5[Ch5DesignItems.cL].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                        e.Graphics.TranslateTransform(0, -100f);
                    }


                    e.Graphics.TranslateTransform(0, 280f);
                }
                else if (_beamModel.Loads.DesignMethod.Equals("ASD"))
                {
                    // The ASD glulam list starts at page y 240 with Cd. It then runs Ct, Ct, Cc,
                    // CI, Cfu and Cvr at 20-unit steps down to page y 360.
                    e.Graphics.DrawString("Load duration factor  Cd  ...........", fontGeneralDetails, Brushes.Black, 20f, 20f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.cD].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 20f);
                    e.Graphics.DrawString("For load combination " + idealComb, fontGeneralDetails, Brushes.Black, 250f, 20f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.cD].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 20f, sf);

                    e.Graphics.DrawString("Temperature factor  Ct  .............", fontGeneralDetails, Brushes.Black, 20f, 40f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 40f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].description + "  (Except for Ft, E, Emin)", fontGeneralDetails, Brushes.Black, 250f, 40f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 40f, sf);

                    e.Graphics.DrawString("Temperature factor  Ct  .............", fontGeneralDetails, Brushes.Black, 20f, 60f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.ct_Ft_E_Emin].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 60f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Ft_E_Emin].description + "  (For Ft, E, Emin)", fontGeneralDetails, Brushes.Black, 250f, 60f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Ft_E_Emin].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 60f, sf);

                    e.Graphics.DrawString("Curvature factor  Cc  .................", fontGeneralDetails, Brushes.Black, 20f, 80f);
                    e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.cc].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 80f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cc].description, fontGeneralDetails, Brushes.Black, 250f, 80f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cc].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 80f, sf);

                    e.Graphics.DrawString("Stress Interaction factor  CI  .....", fontGeneralDetails, Brushes.Black, 20f, 100f);
                    e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.ci].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 100f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.ci].description, fontGeneralDetails, Brushes.Black, 250f, 100f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.ci].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 100f, sf);

                    // The ASD flat-use row prints the cfu item's description rather than choosing
                    // text from Materials.Flat.
                    e.Graphics.DrawString("Flat Use factor  Cfu  ..................", fontGeneralDetails, Brushes.Black, 20f, 120f);
                    e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.cfu].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 120f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cfu].description, fontGeneralDetails, Brushes.Black, 250f, 120f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cfu].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 120f, sf);

                    e.Graphics.DrawString("Shear Reduction factor  Cvr  ....", fontGeneralDetails, Brushes.Black, 20f, 140f);
                    e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.cvr].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 140f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cvr].description, fontGeneralDetails, Brushes.Black, 250f, 140f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cvr].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 140f, sf);

                    // Wet-service rows print at page y 380, 400 and 420.
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", fontGeneralDetails, Brushes.Black, 20f, 160f);
                    e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.cmFb].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cmFb].description + "  (For Fb)", fontGeneralDetails, Brushes.Black, 250f, 160f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cmFb].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f, sf);

                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", fontGeneralDetails, Brushes.Black, 20f, 160f);
                    e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.cmFv].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cmFv].description + "  (For Fv)", fontGeneralDetails, Brushes.Black, 250f, 160f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cmFv].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f, sf);

                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", fontGeneralDetails, Brushes.Black, 20f, 160f);
                    e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.cmE].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cmE].description + "  (For E and Emin)", fontGeneralDetails, Brushes.Black, 250f, 160f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cmE].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f, sf);

                    // The volume-factor row follows the same gate as the LRFD block. With its 20
                    // shift the origin is 280 and the label prints at page y 452.
                    if (ch5[Ch5DesignItems.cv].equationLeft != null && ch5[Ch5DesignItems.cv].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Volume factor ", fontGeneralDetails, Brushes.Black, 20f, 160f + 12f);
                        System.Drawing.Image img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch5[Ch5DesignItems.cv].equationLeft, 28);
                        e.Graphics.DrawImage(img, 105, 160 + 5, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch5[Ch5DesignItems.cv].equationRight, 28);
                        e.Graphics.DrawImage(img, 30, 160 + 45, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString(ch5[Ch5DesignItems.cv].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 12f, sf);
                    }
                    // With the cv row drawn, this +90 brings the origin to 370, so Cb at local 160
                    // prints at page y 530. Without the cv row it prints at 510.
                    e.Graphics.TranslateTransform(0, 90f);
                    e.Graphics.DrawString("Bearing Area factor  Cb  ...........", fontGeneralDetails, Brushes.Black, 20f, 160f);
                    e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.cb].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cb].description, fontGeneralDetails, Brushes.Black, 250f, 160f);
                    e.Graphics.DrawString(ch5[Ch5DesignItems.cb].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f, sf);

                    // The -60 shift leaves the origin at 310 with the cv row drawn, so the first
                    // derivation row (after its own +20) prints at page y 550.
                    e.Graphics.TranslateTransform(0, -60f);
                    if (ch5[Ch5DesignItems.Le].equationLeft != null && ch5[Ch5DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Effective Length  ", fontGeneralDetails, Brushes.Black, 20f, 220f);
                        e.Graphics.DrawString("Le = " + ch5[Ch5DesignItems.Le].equationLeft, fontGeneralDetailsItalic, Brushes.Black, 105f, 220f);
                        e.Graphics.DrawString(ch5[Ch5DesignItems.Le].equationRight + " " + _beamModel.UnitsVariables.Feet, fontGeneralDetails, Brushes.Black, 240f, 220f);
                        e.Graphics.DrawString(ch5[Ch5DesignItems.Le].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                    }

                    // The Rb images use the same x positions 120 and 250 as the LRFD glulam block.
                    if (ch5[Ch5DesignItems.rB].equationLeft != null && ch5[Ch5DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Slenderness ratio ", fontGeneralDetails, Brushes.Black, 20f, 220f);

                        System.Drawing.Image img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch5[Ch5DesignItems.rB].equationLeft, 28);
                        e.Graphics.DrawImage(img, 120, 220, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch5[Ch5DesignItems.rB].equationRight, 28);
                        e.Graphics.DrawImage(img, 250, 220, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString(ch5[Ch5DesignItems.rB].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                    }
                    if (ch5[Ch5DesignItems.fbE].equationLeft != null && ch5[Ch5DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", fontGeneralDetailsItalic, Brushes.Black, 20f, 220f);
                        e.Graphics.DrawString(ch5[Ch5DesignItems.fbE].equationRight + " " + _beamModel.UnitsVariables.Psi, fontGeneralDetails, Brushes.Black, 150f, 220f);
                        e.Graphics.DrawString(ch5[Ch5DesignItems.fbE].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                    }
                    // The fixed expression text is the same as in the LRFD glulam row but drawn at
                    // x 210. The value line comes from fPrimeBNoCLxPos.equationRight at local 240.
                    if (ch5[Ch5DesignItems.fPrimeBNoCLxPos].equationLeft != null && ch5[Ch5DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Adjusted stress excluding CL, Cv ", fontGeneralDetails, Brushes.Black, 20f, 220f);
                        e.Graphics.DrawString("Fbx+* = Fbx * Cm * Ct * Cc * CI * Kf * ϕ * λ", fontGeneralDetailsItalic, Brushes.Black, 210f, 220f);
                        e.Graphics.DrawString(ch5[Ch5DesignItems.fPrimeBNoCLxPos].equationRight, fontGeneralDetails, Brushes.Black, 30f, 240f);
                        e.Graphics.DrawString(ch5[Ch5DesignItems.fPrimeBNoCLxPos].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                        e.Graphics.TranslateTransform(0, 20f);
                    }
                    // Same two-image CL block as the other layouts, with the code reference at
                    // local 255.
                    if (ch5[Ch5DesignItems.cL].equationLeft != null)
                    {
                        e.Graphics.DrawString("Beam Stability factor ", fontGeneralDetails, Brushes.Black, 20f, 255f);
                        System.Drawing.Image img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch5[Ch5DesignItems.cL].equationLeft, 28);
                        e.Graphics.DrawImage(img, 140, 240, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(ch5[Ch5DesignItems.cL].equationRight, 28);
                        e.Graphics.DrawImage(img, 30, 290, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString(ch5[Ch5DesignItems.cL].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 255f, sf);
                    }
                    else
                    {
                        // Fallback as in LRFD glulam: the reference is drawn whatever
                        // BracingStatus holds, and the branch nets -80 before the closing +280.
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", fontGeneralDetails, Brushes.Black, 20f, 220f);
                        e.Graphics.DrawString(((RW.UnitLess)ch5[Ch5DesignItems.cL].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 220f);
                        if (_beamModel.Geometry.BracingStatus == "Continuous")
                        {
                            e.Graphics.DrawString("Top continuously braced", fontGeneralDetails, Brushes.Black, 250f, 220f);
                        }
                        else if (_beamModel.Geometry.BracingStatus == "Spacing")
                        {
                            e.Graphics.DrawString("Beam braced at spacing <= 8'", fontGeneralDetails, Brushes.Black, 250f, 220f);
                        }
                        else if (_beamModel.Geometry.BracingStatus == "Unbraced")
                        {
                            e.Graphics.DrawString("Beam braced st supports only", fontGeneralDetails, Brushes.Black, 250f, 220f);
                        }
                        e.Graphics.DrawString(ch5[Ch5DesignItems.cL].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                        e.Graphics.TranslateTransform(0, -100f);
                    }


                    e.Graphics.TranslateTransform(0, 280f);
                }
            }
            else if (_beamModel.Geometry.BeamType == "Composite")
            {
                // The composite layout has no table guard. The displayed numbers come mostly from
                // the model's LvlLRFDfactors and LvlASDfactors getters, but ch2 still supplies the
                // Ct descriptions and references and the Kf and ϕ values, so ch2 must be populated
                // here too.
                if (_beamModel.Loads.DesignMethod.Equals("LRFD"))
                {
                    // Same back-up to page y 200, so the first Ct row prints at 240.
                    e.Graphics.TranslateTransform(0, -20f);

                    e.Graphics.DrawString("Temperature factor  Ct  .............", fontGeneralDetails, Brushes.Black, 20f, 40f);
                    // The Ct value comes from LvlLRFDfactors instead of the ch2 item, while the
                    // description and code reference beside it still come from ch2.
                    e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 40f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].description + "  (Except for Ft, E, Emin)", fontGeneralDetails, Brushes.Black, 250f, 40f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 40f, sf);

                    e.Graphics.DrawString("Temperature factor  Ct  .............", fontGeneralDetails, Brushes.Black, 20f, 60f);
                    e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetCtForFt_E_Emin().ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 60f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Ft_E_Emin].description + "  (For Ft, E, Emin)", fontGeneralDetails, Brushes.Black, 250f, 60f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Ft_E_Emin].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 60f, sf);

                    // The Cm values come from getters. The descriptions and the "Per manufacturer"
                    // reference are fixed text, not item fields. The three rows print at page y
                    // 280, 300 and 320.
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", fontGeneralDetails, Brushes.Black, 20f, 80f);
                    e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetCmForFb().ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 80f);
                    e.Graphics.DrawString("Dry conditions only  (For Fb)", fontGeneralDetails, Brushes.Black, 250f, 80f);
                    e.Graphics.DrawString("Per manufacturer", fontGeneralDetails, Brushes.DarkRed, endCoord, 80f, sf);

                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", fontGeneralDetails, Brushes.Black, 20f, 80f);
                    e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetCmForFv().ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 80f);
                    e.Graphics.DrawString("Dry conditions only  (For Fv)", fontGeneralDetails, Brushes.Black, 250f, 80f);
                    e.Graphics.DrawString("Per manufacturer", fontGeneralDetails, Brushes.DarkRed, endCoord, 80f, sf);

                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", fontGeneralDetails, Brushes.Black, 20f, 80f);
                    e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetCmForE_Emin().ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 80f);
                    e.Graphics.DrawString("Dry conditions only  (For E and Emin)", fontGeneralDetails, Brushes.Black, 250f, 80f);
                    e.Graphics.DrawString("Per manufacturer", fontGeneralDetails, Brushes.DarkRed, endCoord, 80f, sf);

                    // The volume-factor row prints at page y 340. Its formula text depends on
                    // CompositeType and on depth, and the source note is drawn after whichever
                    // branch ran.
                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Volume factor ", fontGeneralDetails, Brushes.Black, 20f, 80f);
                    // Each of the three CompositeType strings selects its own Cv text. Any other
                    // type draws only the label and the source note. 12 * InchDivider is the
                    // reference depth shown in the formula, and F0 prints it as a whole number,
                    // for example 12.0 as "12".
                    if (_beamModel.Geometry.CompositeType == "LP SolidStart LVL")
                    {
                        // Deeper than the reference shows exponent 0.143, and shallower shows
                        // 0.111. For example, with InchDivider 1 and depth 14, the text reads "(12
                        // / 14.00)^0.143 = " followed by the getter's value. A depth exactly equal
                        // to the reference draws no formula text.
                        if (_beamModel.Geometry.BeamHeight > 12.0 * _beamModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = (" + (12.0 * _beamModel.UnitsVariables.InchDivider).ToString("F0") + " / d)^0.143 = ", fontGeneralDetailsItalic, Brushes.Black, 97f, 80f);
                            e.Graphics.DrawString("(" + (12.0 * _beamModel.UnitsVariables.InchDivider).ToString("F0") + " / " + _beamModel.Geometry.BeamHeight.ToString("F2") + ")^0.143 = " + _beamModel.LvlASDfactors.GetCvForFb().ToString("F2"), fontGeneralDetails, Brushes.Black, 205f, 80f);
                        }
                        else if (_beamModel.Geometry.BeamHeight < 12.0 * _beamModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = (" + (12.0 * _beamModel.UnitsVariables.InchDivider).ToString("F0") + " / d)^0.111 = ", fontGeneralDetailsItalic, Brushes.Black, 97f, 80f);
                            e.Graphics.DrawString("(" + (12.0 * _beamModel.UnitsVariables.InchDivider).ToString("F0") + " / " + _beamModel.Geometry.BeamHeight.ToString("F2") + ")^0.111 = " + _beamModel.LvlASDfactors.GetCvForFb().ToString("F2"), fontGeneralDetails, Brushes.Black, 205f, 80f);
                        }
                        else if (_beamModel.Geometry.BeamHeight < 3.5 * _beamModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = " + _beamModel.LvlLRFDfactors.GetCvForFb().ToString("F2"), fontGeneralDetails, Brushes.Black, 97f, 80f);
                        }
                    }
                    else if (_beamModel.Geometry.CompositeType == "LP SolidStart LSL")
                    {
                        // The other two types show exponent 0.120 for any depth not exactly equal
                        // to the reference. The comparison uses exact double equality, so at that
                        // depth nothing is drawn after the label.
                        if (_beamModel.Geometry.BeamHeight != 12.0 * _beamModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = (" + (12.0 * _beamModel.UnitsVariables.InchDivider).ToString("F0") + " / d)^0.120 = ", fontGeneralDetailsItalic, Brushes.Black, 97f, 80f);
                            e.Graphics.DrawString("(" + (12.0 * _beamModel.UnitsVariables.InchDivider).ToString("F0") + " / " + _beamModel.Geometry.BeamHeight.ToString("F2") + ")^0.120 = " + _beamModel.LvlASDfactors.GetCvForFb().ToString("F2"), fontGeneralDetails, Brushes.Black, 205f, 80f);
                        }
                        else if (_beamModel.Geometry.BeamHeight < 3.5 * _beamModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = " + _beamModel.LvlLRFDfactors.GetCvForFb().ToString("F2"), fontGeneralDetails, Brushes.Black, 97f, 80f);
                        }
                    }
                    else if (_beamModel.Geometry.CompositeType == "LP SolidStart PSL")
                    {
                        if (_beamModel.Geometry.BeamHeight != 12.0 * _beamModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = (" + (12.0 * _beamModel.UnitsVariables.InchDivider).ToString("F0") + " / d)^0.120 = ", fontGeneralDetailsItalic, Brushes.Black, 97f, 80f);
                            e.Graphics.DrawString("(" + (12.0 * _beamModel.UnitsVariables.InchDivider).ToString("F0") + " / " + _beamModel.Geometry.BeamHeight.ToString("F2") + ")^0.120 = " + _beamModel.LvlASDfactors.GetCvForFb().ToString("F2"), fontGeneralDetails, Brushes.Black, 205f, 80f);
                        }
                        else if (_beamModel.Geometry.BeamHeight < 3.5 * _beamModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = " + _beamModel.LvlLRFDfactors.GetCvForFb().ToString("F2"), fontGeneralDetails, Brushes.Black, 97f, 80f);
                        }
                    }
                    // The source note is drawn at local 80 whether or not any Cv text matched.
                    e.Graphics.DrawString("Per manufacturer", fontGeneralDetails, Brushes.DarkRed, endCoord, 80f, sf);

                    // -80 puts the origin at 180, so the Kf rows at local 180, 200 and 220 print
                    // at page y 360, 380 and 400, continuing directly after the volume-factor row
                    // at 340.
                    e.Graphics.TranslateTransform(0, -80f);
                    e.Graphics.DrawString("Format Conversion factor  Kf  ...", fontGeneralDetails, Brushes.Black, 20f, 160f + 20f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.kf_Fb].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 20f);
                    e.Graphics.DrawString(" for Fb", fontGeneralDetails, Brushes.Black, 250f, 160f + 20f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.kf_Fb].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 20f, sf);

                    e.Graphics.DrawString("Format Conversion factor  Kf  ...", fontGeneralDetails, Brushes.Black, 20f, 160f + 40f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.kf_Fv_Frt_Fs].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 40f);
                    e.Graphics.DrawString(" for Fv", fontGeneralDetails, Brushes.Black, 250f, 160f + 40f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.kf_Fv_Frt_Fs].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 40f, sf);

                    e.Graphics.DrawString("Format Conversion factor  Kf  ...", fontGeneralDetails, Brushes.Black, 20f, 160f + 60f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.kf_Emin].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 60f);
                    e.Graphics.DrawString(" for Emin", fontGeneralDetails, Brushes.Black, 250f, 160f + 60f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.kf_Emin].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 60f, sf);

                    // The resistance factors come from ch2 for composites as well, printing at
                    // page y 420, 440 and 460.
                    e.Graphics.DrawString("Resistance factor  ϕ  .................", fontGeneralDetails, Brushes.Black, 20f, 160f + 80f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.phi_Fb].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 80f);
                    e.Graphics.DrawString(" for Fb", fontGeneralDetails, Brushes.Black, 250f, 160f + 80f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.phi_Fb].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 80f, sf);

                    e.Graphics.DrawString("Resistance factor  ϕ  .................", fontGeneralDetails, Brushes.Black, 20f, 160f + 100f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.phi_Fv_Frt_Fs].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 100f);
                    e.Graphics.DrawString(" for Fv", fontGeneralDetails, Brushes.Black, 250f, 160f + 100f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.phi_Fv_Frt_Fs].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 100f, sf);

                    e.Graphics.DrawString("Resistance factor  ϕ  .................", fontGeneralDetails, Brushes.Black, 20f, 160f + 120f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.phi_Emin].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 120f);
                    e.Graphics.DrawString(" for Emin", fontGeneralDetails, Brushes.Black, 250f, 160f + 120f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.phi_Emin].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 120f, sf);

                    e.Graphics.DrawString("Time Effect factor  λ  .................", fontGeneralDetails, Brushes.Black, 20f, 160f + 140f);
                    // λ comes from the LRFD factor object and prints at page y 480. Its reference
                    // is the literal "N.3.3".
                    e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetLambda().ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 160f + 140f);
                    e.Graphics.DrawString("For load combination " + idealComb, fontGeneralDetails, Brushes.Black, 250f, 160f + 140f);
                    e.Graphics.DrawString("N.3.3", fontGeneralDetails, Brushes.DarkRed, endCoord, 160f + 140f, sf);

                    // The +80 and the following +20 bring the origin to 280, so every CL-related
                    // row written at local 220 starts at page y 500.
                    e.Graphics.TranslateTransform(0, 80f);

                    e.Graphics.TranslateTransform(0, 20f);

                    // A depth-to-width ratio at or below 1 prints CL as 1.00 with no derivation.
                    // This test runs before the bracing test, so such a section is reported by
                    // ratio even if it is continuously braced. For example, 11.25 / 3.5 ≈ 3.21
                    // goes on to the next test.
                    if (_beamModel.Geometry.BeamHeight / _beamModel.Geometry.BeamWidth <= 1)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", fontGeneralDetails, Brushes.Black, 20f, 220f);
                        e.Graphics.DrawString(1d.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 220f);
                        e.Graphics.DrawString("Member d/b <= 1", fontGeneralDetails, Brushes.Black, 250f, 220f);
                        e.Graphics.DrawString("3.3.3.1", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                    }
                    else if (_beamModel.Geometry.BracingStatus.Equals("Continuous"))
                    {
                        // Continuous bracing with d/b above 1 also prints CL as 1.00 with fixed
                        // text. Equals is called on BracingStatus, so a null status throws
                        // NullReferenceException here.
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", fontGeneralDetails, Brushes.Black, 20f, 220f);
                        e.Graphics.DrawString(1d.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 220f);
                        e.Graphics.DrawString("Continuously braced", fontGeneralDetails, Brushes.Black, 250f, 220f);
                        e.Graphics.DrawString("3.3.3.3", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                    }
                    else if (_beamModel.Geometry.BeamHeight / _beamModel.Geometry.BeamWidth > 1)
                    {
                        // Unbraced length taken from the span of maximum positive moment,
                        // SpanLength[K_MmaxPos] scaled by UnitDivider. It is divided by BeamHeight
                        // to choose which effective-length expression is printed.
                        double lu = _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_MmaxPos] * _beamModel.UnitsVariables.UnitDivider;
                        e.Graphics.TranslateTransform(0, 20f);

                        // An lu/d below 7 shows 2.06·Lu, from 7 to 14 inclusive shows 1.63·Lu +
                        // 3d, and above 14 shows 1.84·Lu. For example, lu 120 with d 11.25 gives
                        // 10.67, so the text reads "1.63 * 120.00 + 3 * 11.25 = " followed by
                        // GetLex(). The result is read from the getter, not computed here.
                        if (lu / _beamModel.Geometry.BeamHeight < 7)
                        {
                            e.Graphics.DrawString("Effective Length  ", fontGeneralDetails, Brushes.Black, 20f, 220f);
                            e.Graphics.DrawString("Le = 2.06 * Lu = ", fontGeneralDetailsItalic, Brushes.Black, 105f, 220f);
                            e.Graphics.DrawString("2.06 * " + lu.ToString("F2") + " = " + _beamModel.LvlLRFDfactors.GetLex().ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontGeneralDetails, Brushes.Black, 195f, 220f);
                        }
                        else if (lu / _beamModel.Geometry.BeamHeight <= 14)
                        {
                            e.Graphics.DrawString("Effective Length  ", fontGeneralDetails, Brushes.Black, 20f, 220f);
                            e.Graphics.DrawString("Le = 1.63 * Lu + 3 * d = ", fontGeneralDetailsItalic, Brushes.Black, 105f, 220f);
                            e.Graphics.DrawString("1.63 * " + lu.ToString("F2") + " + 3 * " + _beamModel.Geometry.BeamHeight.ToString("F2") + " = " + _beamModel.LvlLRFDfactors.GetLex().ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontGeneralDetails, Brushes.Black, 225f, 220f);
                        }
                        else
                        {
                            e.Graphics.DrawString("Effective Length  ", fontGeneralDetails, Brushes.Black, 20f, 220f);
                            e.Graphics.DrawString("Le = 1.84 * Lu = ", fontGeneralDetailsItalic, Brushes.Black, 105f, 220f);
                            e.Graphics.DrawString("1.84 * " + lu.ToString("F2") + " = " + _beamModel.LvlLRFDfactors.GetLex().ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontGeneralDetails, Brushes.Black, 195f, 220f);
                        }
                        // One table reference serves all three effective-length cases and is drawn
                        // after whichever expression was chosen.
                        e.Graphics.DrawString("Table 3.3.3", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);

                        // This shift puts the origin at 300, so the Rb row sits 3 units below
                        // local 220 at page y 543, lined up with the formula image drawn at y 220.
                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Slenderness ratio ", fontGeneralDetails, Brushes.Black, 20f, 220f + 3f);
                        // Formula template for Rb, rendered as an image at x 120. The numeric Rb
                        // from GetRBx is drawn as text beside it at x 220.
                        string formStr = @"R_b = \sqrt(l_e d / b ^ 2) = ";
                        System.Drawing.Image img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(formStr, 28);
                        e.Graphics.DrawImage(img, 120, 220, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString(_beamModel.LvlLRFDfactors.GetRBx().ToString("F2"), fontGeneralDetails, Brushes.Black, 220f, 220f + 3f);
                        // An Rb above 50 prints a red NG flag. Exactly 50 or less prints the green
                        // OK text, so the boundary value passes.
                        if (_beamModel.LvlLRFDfactors.GetRBx() > 50)
                        {
                            e.Graphics.DrawString(" >  50    NG", fontGeneralDetails, Brushes.Red, 265f, 220f + 3f);
                        }
                        else
                        {
                            e.Graphics.DrawString(" <  50    OK", fontGeneralDetails, Brushes.Green, 265f, 220f + 3f);
                        }
                        e.Graphics.DrawString("3.3.3.7", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f + 3f, sf);

                        // Shifts by 23 rather than 20, carrying the Rb row's 3-unit offset forward
                        // so the FbE row prints at page y 563.
                        e.Graphics.TranslateTransform(0, 23f);
                        // With Units "me" the substitution shows no factor of 1000. Every other
                        // Units value inserts "* 1000" after Emin'. In both cases FbE itself is
                        // GetFbEx() printed with one decimal.
                        if (_beamModel.UnitsVariables.Units == "me")
                        {
                            e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", fontGeneralDetailsItalic, Brushes.Black, 20f, 220f);
                            e.Graphics.DrawString("1.20 * " + _beamModel.LvlLRFDfactors.GetEPrimeMin().ToString("F1") + " / " + _beamModel.LvlLRFDfactors.GetRBx().ToString("F1") + "² = " + _beamModel.LvlLRFDfactors.GetFbEx().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, fontGeneralDetails, Brushes.Black, 150f, 220f);
                        }
                        else
                        {
                            e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", fontGeneralDetailsItalic, Brushes.Black, 20f, 220f);
                            e.Graphics.DrawString("1.20 * " + _beamModel.LvlLRFDfactors.GetEPrimeMin().ToString("F1") + " * 1000 / " + _beamModel.LvlLRFDfactors.GetRBx().ToString("F1") + "² = " + _beamModel.LvlLRFDfactors.GetFbEx().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, fontGeneralDetails, Brushes.Black, 150f, 220f);
                        }
                        e.Graphics.DrawString("3.3.3.8", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);

                        e.Graphics.TranslateTransform(0, 20f);
                        // The fixed LRFD expression for Fb* is on this line, and the substitution
                        // goes on the next one at local 240. The final number is read from
                        // GetFPrimeBxAsterisk() rather than multiplied here, so it can differ in
                        // the last digit from the product of the rounded terms shown.
                        e.Graphics.DrawString("Fb* = Fbx * Cm * Ct * Cv * Cr * Kf * ϕ * λ", fontGeneralDetailsItalic, Brushes.Black, 20f, 220f);
                        e.Graphics.DrawString(" = " + _beamModel.Materials.Fbx_Composite.ToString("F1") + " * " + _beamModel.LvlLRFDfactors.GetCmForFb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCvForFb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCr().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetKfForFb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetPhiForFb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetLambda().ToString("F2") + " = " + _beamModel.LvlLRFDfactors.GetFPrimeBxAsterisk().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, fontGeneralDetails, Brushes.Black, 30f, 220f + 20f);
                        e.Graphics.DrawString("3.3.3.8", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);

                        e.Graphics.TranslateTransform(0, 20f);
                        e.Graphics.DrawString("Beam Stability factor ", fontGeneralDetails, Brushes.Black, 20f, 255f);

                        // TeX-style template for CL, rendered as the upper image at x 140. The
                        // lower image is built from the same getters so the two read as template
                        // and substitution.
                        string formStr2 = @"CL = (1 + \frac{F_{bE}} {Fb^*}) / 1.9 - \sqrt{\left[((1 + \frac{F_{bE}}{Fb^*}) / 1.9 \right]^2 - \frac{F_{bE}}{Fb^* / 0.95} }";
                        System.Drawing.Image img2 = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(formStr2, 28);
                        e.Graphics.DrawImage(img2, 140, 240, (int)(img2.Width * 0.45), (int)(img2.Height * 0.45));

                        // sb is rebuilt from scratch. With FbE 2000.0 and Fb* 2500.0 the text
                        // begins " = (1 + \frac{2000.0 }{ 2500.0 }) / 1.9 - " and ends with " } =
                        // " and GetCLx() in F2. All three fractions use the same FbE and Fb* pair.
                        sb.Clear();
                        sb.Append(" = (1 + \\frac{");
                        sb.Append(_beamModel.LvlLRFDfactors.GetFbEx().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_beamModel.LvlLRFDfactors.GetFPrimeBxAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.9 - ");
                        sb.Append(" \\sqrt{\\left[(1 + \\frac{");
                        sb.Append(_beamModel.LvlLRFDfactors.GetFbEx().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_beamModel.LvlLRFDfactors.GetFPrimeBxAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.9 \\right]^2 - \\frac{");
                        sb.Append(_beamModel.LvlLRFDfactors.GetFbEx().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_beamModel.LvlLRFDfactors.GetFPrimeBxAsterisk().ToString("F1"));
                        sb.Append(" / 0.95} ");
                        sb.Append(" } = ");
                        sb.Append(_beamModel.LvlLRFDfactors.GetCLx().ToString("F2"));

                        // The substituted formula image is drawn at local (30, 290), under the
                        // template at (140, 240). With the origin at 383 that is page y 673.
                        System.Drawing.Image img3 = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(sb.ToString(), 28);
                        e.Graphics.DrawImage(img3, 30, 290, (int)(img3.Width * 0.45), (int)(img3.Height * 0.45));

                        // The CL reference sits at local 255, level with the "Beam Stability
                        // factor" label rather than the images.
                        e.Graphics.DrawString("3.3.3.8", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f + 35f, sf);

                        // +100 moves past the two formula images. It is followed by the layout's
                        // closing +180 before the transform is reset.
                        e.Graphics.TranslateTransform(0, 100f);
                    }
                    else
                    {

                        // Prints the continuously braced CL row when neither ratio test nor the
                        // bracing test matched.
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", fontGeneralDetails, Brushes.Black, 20f, 220f);
                        e.Graphics.DrawString(1d.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 220f);
                        e.Graphics.DrawString("Continuously braced", fontGeneralDetails, Brushes.Black, 250f, 220f);
                        e.Graphics.DrawString("3.3.3.3", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                    }


                    e.Graphics.TranslateTransform(0, 180f);
                }
                else if (_beamModel.Loads.DesignMethod.Equals("ASD"))
                {
                    // The composite ASD list starts at page y 240 with Cd read from ch2. Ct then
                    // follows at 260 and 280, with its value from ch2, unlike the LRFD composite
                    // rows.
                    e.Graphics.DrawString("Load duration factor  Cd  ...........", fontGeneralDetails, Brushes.Black, 20f, 20f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.cD].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 20f);
                    e.Graphics.DrawString("For load combination " + idealComb, fontGeneralDetails, Brushes.Black, 250f, 20f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.cD].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 20f, sf);

                    e.Graphics.DrawString("Temperature factor  Ct  .............", fontGeneralDetails, Brushes.Black, 20f, 40f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 40f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].description + "  (Except for Ft, E, Emin)", fontGeneralDetails, Brushes.Black, 250f, 40f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 40f, sf);

                    e.Graphics.DrawString("Temperature factor  Ct  .............", fontGeneralDetails, Brushes.Black, 20f, 60f);
                    e.Graphics.DrawString(((RW.UnitLess)ch2[Ch2DesignItems.ct_Ft_E_Emin].unitVal).val.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 60f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Ft_E_Emin].description + "  (For Ft, E, Emin)", fontGeneralDetails, Brushes.Black, 250f, 60f);
                    e.Graphics.DrawString(ch2[Ch2DesignItems.ct_Ft_E_Emin].codeItem, fontGeneralDetails, Brushes.DarkRed, endCoord, 60f, sf);

                    e.Graphics.DrawString("Wet Service factor  Cm  ............", fontGeneralDetails, Brushes.Black, 20f, 80f);
                    // The Cm values come from LvlASDfactors, with fixed descriptions and source
                    // note, at page y 300, 320 and 340.
                    e.Graphics.DrawString(_beamModel.LvlASDfactors.GetCmForFb().ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 80f);
                    e.Graphics.DrawString("Dry conditions only  (For Fb)", fontGeneralDetails, Brushes.Black, 250f, 80f);
                    e.Graphics.DrawString("Per manufacturer", fontGeneralDetails, Brushes.DarkRed, endCoord, 80f, sf);

                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", fontGeneralDetails, Brushes.Black, 20f, 80f);
                    e.Graphics.DrawString(_beamModel.LvlASDfactors.GetCmForFv().ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 80f);
                    e.Graphics.DrawString("Dry conditions only  (For Fv)", fontGeneralDetails, Brushes.Black, 250f, 80f);
                    e.Graphics.DrawString("Per manufacturer", fontGeneralDetails, Brushes.DarkRed, endCoord, 80f, sf);

                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", fontGeneralDetails, Brushes.Black, 20f, 80f);
                    e.Graphics.DrawString(_beamModel.LvlASDfactors.GetCmForE_Emin().ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 80f);
                    e.Graphics.DrawString("Dry conditions only  (For E and Emin)", fontGeneralDetails, Brushes.Black, 250f, 80f);
                    e.Graphics.DrawString("Per manufacturer", fontGeneralDetails, Brushes.DarkRed, endCoord, 80f, sf);

                    // The volume-factor row prints at page y 360 and uses the same per-type and
                    // per-depth text choices as the LRFD composite block.
                    e.Graphics.TranslateTransform(0, 20f);
                    e.Graphics.DrawString("Volume factor ", fontGeneralDetails, Brushes.Black, 20f, 80f);
                    if (_beamModel.Geometry.CompositeType == "LP SolidStart LVL")
                    {
                        if (_beamModel.Geometry.BeamHeight > 12.0 * _beamModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = (" + (12.0 * _beamModel.UnitsVariables.InchDivider).ToString("F0") + " / d)^0.143 = ", fontGeneralDetailsItalic, Brushes.Black, 97f, 80f);
                            e.Graphics.DrawString("(" + (12.0 * _beamModel.UnitsVariables.InchDivider).ToString("F0") + " / " + _beamModel.Geometry.BeamHeight.ToString("F2") + ")^0.143 = " + _beamModel.LvlASDfactors.GetCvForFb().ToString("F2"), fontGeneralDetails, Brushes.Black, 205f, 80f);
                        }
                        else if (_beamModel.Geometry.BeamHeight < 12.0 * _beamModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = (" + (12.0 * _beamModel.UnitsVariables.InchDivider).ToString("F0") + " / d)^0.111 = ", fontGeneralDetailsItalic, Brushes.Black, 97f, 80f);
                            e.Graphics.DrawString("(" + (12.0 * _beamModel.UnitsVariables.InchDivider).ToString("F0") + " / " + _beamModel.Geometry.BeamHeight.ToString("F2") + ")^0.111 = " + _beamModel.LvlASDfactors.GetCvForFb().ToString("F2"), fontGeneralDetails, Brushes.Black, 205f, 80f);
                        }
                        else if (_beamModel.Geometry.BeamHeight < 3.5 * _beamModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = " + _beamModel.LvlLRFDfactors.GetCvForFb().ToString("F2"), fontGeneralDetails, Brushes.Black, 97f, 80f);
                        }
                    }
                    else if (_beamModel.Geometry.CompositeType == "LP SolidStart LSL")
                    {
                        if (_beamModel.Geometry.BeamHeight != 12.0 * _beamModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = (" + (12.0 * _beamModel.UnitsVariables.InchDivider).ToString("F0") + " / d)^0.120 = ", fontGeneralDetailsItalic, Brushes.Black, 97f, 80f);
                            e.Graphics.DrawString("(" + (12.0 * _beamModel.UnitsVariables.InchDivider).ToString("F0") + " / " + _beamModel.Geometry.BeamHeight.ToString("F2") + ")^0.120 = " + _beamModel.LvlASDfactors.GetCvForFb().ToString("F2"), fontGeneralDetails, Brushes.Black, 205f, 80f);
                        }
                        else if (_beamModel.Geometry.BeamHeight < 3.5 * _beamModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = " + _beamModel.LvlLRFDfactors.GetCvForFb().ToString("F2"), fontGeneralDetails, Brushes.Black, 97f, 80f);
                        }
                    }
                    else if (_beamModel.Geometry.CompositeType == "LP SolidStart PSL")
                    {
                        if (_beamModel.Geometry.BeamHeight != 12.0 * _beamModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = (" + (12.0 * _beamModel.UnitsVariables.InchDivider).ToString("F0") + " / d)^0.120 = ", fontGeneralDetailsItalic, Brushes.Black, 97f, 80f);
                            e.Graphics.DrawString("(" + (12.0 * _beamModel.UnitsVariables.InchDivider).ToString("F0") + " / " + _beamModel.Geometry.BeamHeight.ToString("F2") + ")^0.120 = " + _beamModel.LvlASDfactors.GetCvForFb().ToString("F2"), fontGeneralDetails, Brushes.Black, 205f, 80f);
                        }
                        else if (_beamModel.Geometry.BeamHeight < 3.5 * _beamModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = " + _beamModel.LvlLRFDfactors.GetCvForFb().ToString("F2"), fontGeneralDetails, Brushes.Black, 97f, 80f);
                        }
                    }
                    // The source note is drawn at local 82, two units below the volume-factor text
                    // it belongs to.
                    e.Graphics.DrawString("Per manufacturer", fontGeneralDetails, Brushes.DarkRed, endCoord, 82f, sf);
                    // -120 moves the origin from 280 to 160, so a CL row at local 220 prints at
                    // page y 380 right under the volume factor. The ASD list has no Kf, ϕ or λ
                    // rows to step past.
                    e.Graphics.TranslateTransform(0, -120f);
                    if (_beamModel.Geometry.BeamHeight / _beamModel.Geometry.BeamWidth <= 1)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", fontGeneralDetails, Brushes.Black, 20f, 220f);
                        e.Graphics.DrawString(1d.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 220f);
                        e.Graphics.DrawString("Member d/b <= 1", fontGeneralDetails, Brushes.Black, 250f, 220f);
                        e.Graphics.DrawString("3.3.3.1", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                    }
                    else if (_beamModel.Geometry.BracingStatus.Equals("Continuous"))
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", fontGeneralDetails, Brushes.Black, 20f, 220f);
                        e.Graphics.DrawString(1d.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 220f);
                        e.Graphics.DrawString("Continuously braced", fontGeneralDetails, Brushes.Black, 250f, 220f);
                        e.Graphics.DrawString("3.3.3.3", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                    }
                    else if (_beamModel.Geometry.BeamHeight / _beamModel.Geometry.BeamWidth > 1)
                    {
                        // Same unbraced-length source as the LRFD block. After the 20 shift, the
                        // effective-length row prints at page y 400.
                        double lu = _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_MmaxPos] * _beamModel.UnitsVariables.UnitDivider;
                        e.Graphics.TranslateTransform(0, 20f);
                        // Same lu/d thresholds as the LRFD block, but the printed result comes
                        // from LvlASDfactors.GetLex().
                        if (lu / _beamModel.Geometry.BeamHeight < 7)
                        {
                            e.Graphics.DrawString("Effective Length  ", fontGeneralDetails, Brushes.Black, 20f, 220f);
                            e.Graphics.DrawString("Le = 2.06 * Lu = ", fontGeneralDetailsItalic, Brushes.Black, 105f, 220f);
                            e.Graphics.DrawString("2.06 * " + lu.ToString("F2") + " = " + _beamModel.LvlASDfactors.GetLex().ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontGeneralDetails, Brushes.Black, 195f, 220f);
                        }
                        else if (lu / _beamModel.Geometry.BeamHeight <= 14)
                        {
                            e.Graphics.DrawString("Effective Length  ", fontGeneralDetails, Brushes.Black, 20f, 220f);
                            e.Graphics.DrawString("Le = 1.63 * Lu + 3 * d = ", fontGeneralDetailsItalic, Brushes.Black, 105f, 220f);
                            e.Graphics.DrawString("1.63 * " + lu.ToString("F2") + " + 3 * " + _beamModel.Geometry.BeamHeight.ToString("F2") + " = " + _beamModel.LvlASDfactors.GetLex().ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontGeneralDetails, Brushes.Black, 225f, 220f);
                        }
                        else
                        {
                            e.Graphics.DrawString("Effective Length  ", fontGeneralDetails, Brushes.Black, 20f, 220f);
                            e.Graphics.DrawString("Le = 1.84 * Lu = ", fontGeneralDetailsItalic, Brushes.Black, 105f, 220f);
                            e.Graphics.DrawString("1.84 * " + lu.ToString("F2") + " = " + _beamModel.LvlASDfactors.GetLex().ToString("F2") + " " + _beamModel.UnitsVariables.Inches, fontGeneralDetails, Brushes.Black, 195f, 220f);
                        }
                        e.Graphics.DrawString("Table 3.3.3", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);

                        e.Graphics.TranslateTransform(0, 20f);
                        // The Rb row prints at page y 423, with the image at 420. The value and
                        // the NG/OK test use LvlASDfactors.GetRBx().
                        e.Graphics.DrawString("Slenderness ratio ", fontGeneralDetails, Brushes.Black, 20f, 220f + 3f);
                        string formStr = @"R_b = \sqrt(l_e d / b ^ 2) = ";
                        System.Drawing.Image img = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(formStr, 28);
                        e.Graphics.DrawImage(img, 120, 220, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString(_beamModel.LvlASDfactors.GetRBx().ToString("F2"), fontGeneralDetails, Brushes.Black, 220f, 220f + 3f);
                        if (_beamModel.LvlASDfactors.GetRBx() > 50)
                        {
                            e.Graphics.DrawString(" >  50    NG", fontGeneralDetails, Brushes.Red, 265f, 220f + 3f);
                        }
                        else
                        {
                            e.Graphics.DrawString(" <  50    OK", fontGeneralDetails, Brushes.Green, 265f, 220f + 3f);
                        }
                        e.Graphics.DrawString("3.3.3.7", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f + 3f, sf);

                        e.Graphics.TranslateTransform(0, 23f);
                        // Same unit-dependent FbE text as the LRFD block, using the ASD factor
                        // object's Emin', Rb and FbE. It prints at page y 443.
                        if (_beamModel.UnitsVariables.Units == "me")
                        {
                            e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", fontGeneralDetailsItalic, Brushes.Black, 20f, 220f);
                            e.Graphics.DrawString("1.20 * " + _beamModel.LvlASDfactors.GetEPrimeMin().ToString("F1") + " / " + _beamModel.LvlASDfactors.GetRBx().ToString("F1") + "² = " + _beamModel.LvlASDfactors.GetFbEx().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, fontGeneralDetails, Brushes.Black, 150f, 220f);
                        }
                        else
                        {
                            e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", fontGeneralDetailsItalic, Brushes.Black, 20f, 220f);
                            e.Graphics.DrawString("1.20 * " + _beamModel.LvlASDfactors.GetEPrimeMin().ToString("F1") + " * 1000 / " + _beamModel.LvlASDfactors.GetRBx().ToString("F1") + "² = " + _beamModel.LvlASDfactors.GetFbEx().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, fontGeneralDetails, Brushes.Black, 150f, 220f);
                        }
                        e.Graphics.DrawString("3.3.3.8", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);

                        e.Graphics.TranslateTransform(0, 20f);
                        // The ASD Fb* expression includes Cd and has no Kf, ϕ or λ. The
                        // substitution is drawn on the same line at x 200, and no shift follows
                        // before the CL block, unlike LRFD.
                        e.Graphics.DrawString("Fb* = Fbx * Cd * Cm * Ct * Cv * Cr = ", fontGeneralDetailsItalic, Brushes.Black, 20f, 220f);
                        e.Graphics.DrawString(_beamModel.Materials.Fbx_Composite.ToString("F1") + " * " + _beamModel.LvlASDfactors.GetCd().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCmForFb().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCvForFb().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCr().ToString("F2") + " = " + _beamModel.LvlASDfactors.GetFPrimeBxAsterisk().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, fontGeneralDetails, Brushes.Black, 200f, 220f);
                        e.Graphics.DrawString("3.3.3.8", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);

                        // With no extra shift, the CL label at local 255 prints at page y 498,
                        // with the template image at 483 and the substituted image at 533.
                        e.Graphics.DrawString("Beam Stability factor ", fontGeneralDetails, Brushes.Black, 20f, 255f);

                        string formStr2 = @"CL = (1 + \frac{F_{bE}} {Fb^*}) / 1.9 - \sqrt{\left[((1 + \frac{F_{bE}}{Fb^*}) / 1.9 \right]^2 - \frac{F_{bE}}{Fb^* / 0.95} }";
                        System.Drawing.Image img2 = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(formStr2, 28);
                        e.Graphics.DrawImage(img2, 140, 240, (int)(img2.Width * 0.45), (int)(img2.Height * 0.45));

                        // Same StringBuilder construction as the LRFD block, fed from
                        // LvlASDfactors getters and ending with its GetCLx() value in F2.
                        sb.Clear();
                        sb.Append(" = (1 + \\frac{");
                        sb.Append(_beamModel.LvlASDfactors.GetFbEx().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_beamModel.LvlASDfactors.GetFPrimeBxAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.9 - ");
                        sb.Append(" \\sqrt{\\left[(1 + \\frac{");
                        sb.Append(_beamModel.LvlASDfactors.GetFbEx().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_beamModel.LvlASDfactors.GetFPrimeBxAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.9 \\right]^2 - \\frac{");
                        sb.Append(_beamModel.LvlASDfactors.GetFbEx().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_beamModel.LvlASDfactors.GetFPrimeBxAsterisk().ToString("F1"));
                        sb.Append(" / 0.95} ");
                        sb.Append(" } = ");
                        sb.Append(_beamModel.LvlASDfactors.GetCLx().ToString("F2"));

                        System.Drawing.Image img3 = CommonUtilities.FormulaToImageConverter.GetImageFromFormula(sb.ToString(), 28);
                        e.Graphics.DrawImage(img3, 30, 290, (int)(img3.Width * 0.45), (int)(img3.Height * 0.45));

                        // The CL reference is drawn at local 255, level with the label, which is
                        // the same position the LRFD block writes as 220 + 35.
                        e.Graphics.DrawString("3.3.3.8", fontGeneralDetails, Brushes.DarkRed, endCoord, 255f, sf);

                        e.Graphics.TranslateTransform(0, 100f);
                    }
                    else
                    {

                        // Prints the continuously braced CL row when none of the three tests above
                        // matched.
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", fontGeneralDetails, Brushes.Black, 20f, 220f);
                        e.Graphics.DrawString(1d.ToString("F2"), fontGeneralDetails, Brushes.Black, 200f, 220f);
                        e.Graphics.DrawString("Continuously braced", fontGeneralDetails, Brushes.Black, 250f, 220f);
                        e.Graphics.DrawString("3.3.3.3", fontGeneralDetails, Brushes.DarkRed, endCoord, 220f, sf);
                    }
                    // Closing shift for the composite ASD layout, discarded by the reset that
                    // follows.
                    e.Graphics.TranslateTransform(0, 180f);
                }
            }

            // Returns to untransformed page coordinates, so the footer is placed the same way no
            // matter how many rows or shifts this page produced.
            e.Graphics.ResetTransform();
            // The footer receives page by ref before it is changed. HasMorePages = true makes the
            // print document raise PrintPage again, and page = 3 is the value the caller sees when
            // this method returns.
            Footer(e, _beamModel, ref page, sf);
            e.HasMorePages = true;
            page = 3;
            e.Graphics.Dispose();
        }
    }
}
