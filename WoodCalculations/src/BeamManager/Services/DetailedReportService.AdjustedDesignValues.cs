/*
 * Draws the printed report page of adjusted design values inside a print-page event. The beam type
 * picks the layout. Sawn and glulam beams print rows of description, equation and code reference,
 * looked up in per-combination result collections keyed by design item. Composite beams build each
 * equation string from material values and the ASD or LRFD factor object. Vertical position comes
 * from successive TranslateTransform calls on the page Graphics rather than from a running y
 * value, so the order of rows and shifts matters. The page ends with the shared footer, a request
 * for another page and a new value for the caller's page counter.
 */
using System.Drawing;
using System.Drawing.Printing;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Renders the adjusted-design-values page into e.Graphics. endCoord is overwritten with
        /// 670, and the caller gets that value back through ref. page goes to Footer and is then
        /// set to 4. sf formats the code-reference column drawn at x = endCoord and is also passed
        /// to Footer. All coordinates drawn below are relative to the current transform, not
        /// absolute page positions.
        /// </summary>
        public void Page30(PrintPageEventArgs e, BeamModel _beamModel, ref int endCoord, ref int page, StringFormat sf)
        {
            // Centered alignment is used only for the header, so the header's x coordinate is the
            // middle of the ruled width rather than its left edge.
            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;
            Font ariel = new Font("Microsoft Sans Serif", 8.25f);
            Font arielBold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font arielItalic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font wingdings = new Font("Wingdings", 12);
            Font arielUnderline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font arielSmall = new Font("Microsoft Sans Serif", 7);
            Font arielBoldUnderline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            Pen blackPen = new Pen(Color.Black);

            // 670 is both the right end of the header rules and the x of the code-reference
            // column. Assigning it here also changes the caller's variable.
            endCoord = 670;
            // Moves the origin 80 right and 180 down. A string drawn at (20, 20) lands at page
            // position (100, 200) until ResetTransform near the end.
            e.Graphics.TranslateTransform(80, 180);
            // The combination name is both the header label and, together with the span number,
            // the key for fetching the per-combination design rows.
            string comb = _beamModel.OutputVariables.Comb_MmaxPos;
            int maxSpanNum = _beamModel.WoodDesignOutputs.maxStress.spanNumMax;
            // Each chapter lookup takes the stored chapter data, the span number of the maximum
            // stress and the combination. The chapter-4 result below drives the sawn layout.
            var returnOneCh2 = _beamModel.WoodDesignOutputs.returnCh2(_beamModel.WoodDesignOutputs.Ch2, maxSpanNum, comb);
            var returnOneCh4 = _beamModel.WoodDesignOutputs.returnCh4(_beamModel.WoodDesignOutputs.Ch4, maxSpanNum, comb);

            //Header
            if (_beamModel.Loads.PreCombined == "n")
            {
                // With endCoord 670 the header is centered on x = (20 + 670) / 2 = 345, halfway
                // along the rules drawn next.
                e.Graphics.DrawString("ADJUSTED DESIGN VALUES" + "  (Comb. " + comb + ")", arielBold, Brushes.Green, (20 + endCoord) / 2, 20, drawFormat);
            }
            else
            {
                e.Graphics.DrawString("ADJUSTED DESIGN VALUES" + "  (Comb. Pre-combined)", arielBold, Brushes.Green, (20 + endCoord) / 2, 20, drawFormat);
            }

            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(endCoord, 37));
            // Moves everything that follows 20 units down to clear the header and rules. Each
            // later shift adds to this one.
            e.Graphics.TranslateTransform(0, 20);

            // Sawn rows are drawn only when the chapter-4 result is non-null and has entries.
            // Otherwise the page shows only the header and footer. A beam type other than the
            // three tested here also gets only the header and footer.
            if (_beamModel.Geometry.BeamType == "Sawn" && returnOneCh4 != null && returnOneCh4.Count > 0)
            {
                // Each design item uses four strings. The green description comes first. The
                // italic left-hand equation sits one row lower. The right-hand equation is
                // indented to x 30 a further row down. The dark-red code reference sits at
                // endCoord, level with the left-hand equation.
                e.Graphics.DrawString("- " + returnOneCh4[Ch4DesignItems.fPrimeB].description, ariel, Brushes.Green, 20, 20);
                e.Graphics.DrawString(returnOneCh4[Ch4DesignItems.fPrimeB].equationLeft, arielItalic, Brushes.Black, 20, 40);
                e.Graphics.DrawString(returnOneCh4[Ch4DesignItems.fPrimeB].equationRight, ariel, Brushes.Black, 30, 60);
                // The code reference uses the caller's sf format at x = endCoord, so its placement
                // against the right edge depends on that format.
                e.Graphics.DrawString(returnOneCh4[Ch4DesignItems.fPrimeB].codeItem, ariel, Brushes.DarkRed, endCoord, 40, sf);

                // The second item starts 60 below the first, keeping the 20-units-per-line rhythm.
                e.Graphics.DrawString("- " + returnOneCh4[Ch4DesignItems.fPrimeV].description, ariel, Brushes.Green, 20, 80);
                e.Graphics.DrawString(returnOneCh4[Ch4DesignItems.fPrimeV].equationLeft, arielItalic, Brushes.Black, 20, 100);
                e.Graphics.DrawString(returnOneCh4[Ch4DesignItems.fPrimeV].equationRight, ariel, Brushes.Black, 30, 120);
                e.Graphics.DrawString(returnOneCh4[Ch4DesignItems.fPrimeV].codeItem, ariel, Brushes.DarkRed, endCoord, 100, sf);

                // After this shift, y 80 lies 140 below the post-header origin. The third item
                // therefore sits 60 below the second even though it reuses the second item's
                // coordinates.
                e.Graphics.TranslateTransform(0, 60);

                e.Graphics.DrawString("- " + returnOneCh4[Ch4DesignItems.fcPerpen].description, ariel, Brushes.Green, 20, 80);
                e.Graphics.DrawString(returnOneCh4[Ch4DesignItems.fcPerpen].equationLeft, arielItalic, Brushes.Black, 20, 100);
                e.Graphics.DrawString(returnOneCh4[Ch4DesignItems.fcPerpen].equationRight, ariel, Brushes.Black, 30, 120);
                e.Graphics.DrawString(returnOneCh4[Ch4DesignItems.fcPerpen].codeItem, ariel, Brushes.DarkRed, endCoord, 100, sf);

                // Absolute y of each description after the 180 and 20 offsets: fPrimeB 220,
                // fPrimeV 280, fcPerpen 340, ePrime 400, ePrimeMin 460.
                e.Graphics.DrawString("- " + returnOneCh4[Ch4DesignItems.ePrime].description, ariel, Brushes.Green, 20, 140);
                e.Graphics.DrawString(returnOneCh4[Ch4DesignItems.ePrime].equationLeft, arielItalic, Brushes.Black, 20, 160);
                e.Graphics.DrawString(returnOneCh4[Ch4DesignItems.ePrime].equationRight, ariel, Brushes.Black, 30, 180);
                e.Graphics.DrawString(returnOneCh4[Ch4DesignItems.ePrime].codeItem, ariel, Brushes.DarkRed, endCoord, 160, sf);

                e.Graphics.DrawString("- " + returnOneCh4[Ch4DesignItems.ePrimeMin].description, ariel, Brushes.Green, 20, 200);
                e.Graphics.DrawString(returnOneCh4[Ch4DesignItems.ePrimeMin].equationLeft, arielItalic, Brushes.Black, 20, 220);
                e.Graphics.DrawString(returnOneCh4[Ch4DesignItems.ePrimeMin].equationRight, ariel, Brushes.Black, 30, 240);
                e.Graphics.DrawString(returnOneCh4[Ch4DesignItems.ePrimeMin].codeItem, ariel, Brushes.DarkRed, endCoord, 220, sf);

                // This trailing shift, like the ones closing the other branches, is discarded by
                // ResetTransform before the footer.
                e.Graphics.TranslateTransform(0, 20);
            }
            else if (_beamModel.Geometry.BeamType == "Glulam")
            {
                // maxSpanNum is read again from the same source as at the top of the method, then
                // used with comb to fetch the chapter-5 rows.
                maxSpanNum = _beamModel.WoodDesignOutputs.maxStress.spanNumMax;
                var ch5Dict = _beamModel.WoodDesignOutputs.returnCh5(_beamModel.WoodDesignOutputs.Ch5, maxSpanNum, comb);
                // As with sawn beams, a null or empty chapter-5 result leaves the page with only
                // the header and footer.
                if (ch5Dict != null && ch5Dict.Count > 0)
                {
                    // Glulam rows use the same four-string layout as sawn rows, each item 60 below
                    // the previous one.
                    e.Graphics.DrawString("- " + ch5Dict[Ch5DesignItems.fPrimeBxPos].description, ariel, Brushes.Green, 20, 20);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.fPrimeBxPos].equationLeft, arielItalic, Brushes.Black, 20, 40);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.fPrimeBxPos].equationRight, ariel, Brushes.Black, 30, 60);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.fPrimeBxPos].codeItem, ariel, Brushes.DarkRed, endCoord, 40, sf);

                    e.Graphics.DrawString("- " + ch5Dict[Ch5DesignItems.fPrimeBxNeg].description, ariel, Brushes.Green, 20, 80);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.fPrimeBxNeg].equationLeft, arielItalic, Brushes.Black, 20, 100);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.fPrimeBxNeg].equationRight, ariel, Brushes.Black, 30, 120);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.fPrimeBxNeg].codeItem, ariel, Brushes.DarkRed, endCoord, 100, sf);

                    // After this shift the next three items are drawn at y 80, 140 and 200. They
                    // land at 160, 220 and 280 below the post-header origin, continuing the
                    // 60-unit spacing.
                    e.Graphics.TranslateTransform(0, 60);

                    e.Graphics.DrawString("- " + ch5Dict[Ch5DesignItems.fcPerpenBearing].description, ariel, Brushes.Green, 20, 80);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.fcPerpenBearing].equationLeft, arielItalic, Brushes.Black, 20, 100);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.fcPerpenBearing].equationRight, ariel, Brushes.Black, 30, 120);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.fcPerpenBearing].codeItem, ariel, Brushes.DarkRed, endCoord, 100, sf);

                    e.Graphics.DrawString("- " + ch5Dict[Ch5DesignItems.fPrimeby].description, ariel, Brushes.Green, 20, 140);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.fPrimeby].equationLeft, arielItalic, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.fPrimeby].equationRight, ariel, Brushes.Black, 30, 180);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.fPrimeby].codeItem, ariel, Brushes.DarkRed, endCoord, 160, sf);

                    e.Graphics.DrawString("- " + ch5Dict[Ch5DesignItems.fPrimeVx].description, ariel, Brushes.Green, 20, 200);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.fPrimeVx].equationLeft, arielItalic, Brushes.Black, 20, 220);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.fPrimeVx].equationRight, ariel, Brushes.Black, 30, 240);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.fPrimeVx].codeItem, ariel, Brushes.DarkRed, endCoord, 220, sf);

                    // From here on every item reuses y 200 to 240, and the 60-unit shift before
                    // each one moves it down a slot. Relative to the post-header origin, fPrimeVy
                    // starts at 340 and ePrimeyTrue at 700.
                    e.Graphics.TranslateTransform(0, 60);

                    e.Graphics.DrawString("- " + ch5Dict[Ch5DesignItems.fPrimeVy].description, ariel, Brushes.Green, 20, 200);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.fPrimeVy].equationLeft, arielItalic, Brushes.Black, 20, 220);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.fPrimeVy].equationRight, ariel, Brushes.Black, 30, 240);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.fPrimeVy].codeItem, ariel, Brushes.DarkRed, endCoord, 220, sf);

                    e.Graphics.TranslateTransform(0, 60);

                    e.Graphics.DrawString("- " + ch5Dict[Ch5DesignItems.ePrimexApp].description, ariel, Brushes.Green, 20, 200);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.ePrimexApp].equationLeft, arielItalic, Brushes.Black, 20, 220);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.ePrimexApp].equationRight, ariel, Brushes.Black, 30, 240);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.ePrimexApp].codeItem, ariel, Brushes.DarkRed, endCoord, 220, sf);

                    e.Graphics.TranslateTransform(0, 60);

                    e.Graphics.DrawString("- " + ch5Dict[Ch5DesignItems.ePrimexMin].description, ariel, Brushes.Green, 20, 200);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.ePrimexMin].equationLeft, arielItalic, Brushes.Black, 20, 220);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.ePrimexMin].equationRight, ariel, Brushes.Black, 30, 240);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.ePrimexMin].codeItem, ariel, Brushes.DarkRed, endCoord, 220, sf);

                    e.Graphics.TranslateTransform(0, 60);

                    e.Graphics.DrawString("- " + ch5Dict[Ch5DesignItems.ePrimexTrue].description, ariel, Brushes.Green, 20, 200);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.ePrimexTrue].equationLeft, arielItalic, Brushes.Black, 20, 220);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.ePrimexTrue].equationRight, ariel, Brushes.Black, 30, 240);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.ePrimexTrue].codeItem, ariel, Brushes.DarkRed, endCoord, 220, sf);

                    e.Graphics.TranslateTransform(0, 60);

                    e.Graphics.DrawString("- " + ch5Dict[Ch5DesignItems.ePrimeyApp].description, ariel, Brushes.Green, 20, 200);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.ePrimeyApp].equationLeft, arielItalic, Brushes.Black, 20, 220);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.ePrimeyApp].equationRight, ariel, Brushes.Black, 30, 240);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.ePrimeyApp].codeItem, ariel, Brushes.DarkRed, endCoord, 220, sf);

                    e.Graphics.TranslateTransform(0, 60);

                    e.Graphics.DrawString("- " + ch5Dict[Ch5DesignItems.ePrimeyMin].description, ariel, Brushes.Green, 20, 200);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.ePrimeyMin].equationLeft, arielItalic, Brushes.Black, 20, 220);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.ePrimeyMin].equationRight, ariel, Brushes.Black, 30, 240);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.ePrimeyMin].codeItem, ariel, Brushes.DarkRed, endCoord, 220, sf);

                    e.Graphics.TranslateTransform(0, 60);

                    e.Graphics.DrawString("- " + ch5Dict[Ch5DesignItems.ePrimeyTrue].description, ariel, Brushes.Green, 20, 200);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.ePrimeyTrue].equationLeft, arielItalic, Brushes.Black, 20, 220);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.ePrimeyTrue].equationRight, ariel, Brushes.Black, 30, 240);
                    e.Graphics.DrawString(ch5Dict[Ch5DesignItems.ePrimeyTrue].codeItem, ariel, Brushes.DarkRed, endCoord, 220, sf);

                    e.Graphics.TranslateTransform(0, 20);
                }
            }
            else if (_beamModel.Geometry.BeamType == "Composite")
            {
                // Composite values are not looked up from chapter results. Each line is assembled
                // from Materials values and the factor object for the chosen design method.
                e.Graphics.DrawString("- Adjusted bending strength", ariel, Brushes.Green, 20, 20);
                // Any DesignMethod other than "ASD" takes the LRFD branch. Its printed formulas
                // drop Cd and add Kf, ϕ and λ.
                if (_beamModel.Loads.DesignMethod == "ASD")
                {
                    // The bending Cv value picks the printed form. Cv 0.95 prints Min(CL, 0.95),
                    // while Cv 1.05 prints CL and Cv as a plain product.
                    if (_beamModel.LvlASDfactors.GetCvForFb() <= 1)
                    {
                        e.Graphics.DrawString("F'bx = Fbx * Cd * Cm * Ct * Min(CL, Cv) * Cr", arielItalic, Brushes.Black, 20, 40);
                        // Factors are printed with two decimals and strengths with one. The total
                        // comes from GetFPrimeBx, not from multiplying the printed numbers, so the
                        // rounded factors need not multiply exactly to it.
                        e.Graphics.DrawString("= " + _beamModel.Materials.Fbx_Composite.ToString("F1") + " * " + _beamModel.LvlASDfactors.GetCd().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCmForFb().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * Min(" + _beamModel.LvlASDfactors.GetCLx().ToString("F2") + ", " + _beamModel.LvlASDfactors.GetCvForFb().ToString("F2") + ") * " + _beamModel.LvlASDfactors.GetCr().ToString("F2") + " = " + _beamModel.LvlASDfactors.GetFPrimeBx().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, ariel, Brushes.Black, 30, 60);
                        // The 40-unit shift places the F'by formula and values two rows under the
                        // F'bx pair within the same section.
                        e.Graphics.TranslateTransform(0, 40);
                        e.Graphics.DrawString("F'by = Fby * Cd * Cm * Ct * Min(CL, Cv) * Cr", arielItalic, Brushes.Black, 20, 40);
                        // For F'by the CL slot is the literal 1.00, not a value read from the
                        // factor object. The same holds in all four bending variants.
                        e.Graphics.DrawString("= " + _beamModel.Materials.Fby_Composite.ToString("F1") + " * " + _beamModel.LvlASDfactors.GetCd().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCmForFb().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * Min(1.00, " + _beamModel.LvlASDfactors.GetCvForFb().ToString("F2") + ") * " + _beamModel.LvlASDfactors.GetCr().ToString("F2") + " = " + _beamModel.LvlASDfactors.GetFPrimeBy().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, ariel, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString("F'bx = Fbx * Cd * Cm * Ct * CL * Cv * Cr", arielItalic, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("= " + _beamModel.Materials.Fbx_Composite.ToString("F1") + " * " + _beamModel.LvlASDfactors.GetCd().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCmForFb().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCLx().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCvForFb().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCr().ToString("F2") + " = " + _beamModel.LvlASDfactors.GetFPrimeBx().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, ariel, Brushes.Black, 30, 60);
                        e.Graphics.TranslateTransform(0, 40);
                        e.Graphics.DrawString("F'by = Fby * Cd * Cm * Ct * CL * Cv * Cr", arielItalic, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("= " + _beamModel.Materials.Fby_Composite.ToString("F1") + " * " + _beamModel.LvlASDfactors.GetCd().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCmForFb().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * 1.00 * " + _beamModel.LvlASDfactors.GetCvForFb().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCr().ToString("F2") + " = " + _beamModel.LvlASDfactors.GetFPrimeBy().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, ariel, Brushes.Black, 30, 60);
                    }
                }
                else
                {
                    // Same Cv threshold as in ASD, applied to the LRFD factor object.
                    if (_beamModel.LvlLRFDfactors.GetCvForFb() <= 1)
                    {
                        // The LRFD bending form multiplies in Kf, ϕ and λ, each printed with two
                        // decimals like the other factors.
                        e.Graphics.DrawString("F'bx = Fbx * Cm * Ct * Min(CL, Cv) * Cr * Kf * ϕ * λ", arielItalic, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("= " + _beamModel.Materials.Fbx_Composite.ToString("F1") + " * " + _beamModel.LvlLRFDfactors.GetCmForFb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * Min(" + _beamModel.LvlLRFDfactors.GetCLx().ToString("F2") + ", " + _beamModel.LvlLRFDfactors.GetCvForFb().ToString("F2") + ") * " + _beamModel.LvlLRFDfactors.GetCr().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetKfForFb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetPhiForFb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetLambda().ToString("F2") + " = " + _beamModel.LvlLRFDfactors.GetFPrimeBx().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, ariel, Brushes.Black, 30, 60);
                        e.Graphics.TranslateTransform(0, 40);
                        e.Graphics.DrawString("F'by = Fby * Cm * Ct * Min(CL, Cv) * Cr * Kf * ϕ * λ", arielItalic, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("= " + _beamModel.Materials.Fby_Composite.ToString("F1") + " * " + _beamModel.LvlLRFDfactors.GetCmForFb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * Min(1.00, " + _beamModel.LvlLRFDfactors.GetCvForFb().ToString("F2") + ") * " + _beamModel.LvlLRFDfactors.GetCr().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetKfForFb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetPhiForFb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetLambda().ToString("F2") + " = " + _beamModel.LvlLRFDfactors.GetFPrimeBy().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, ariel, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString("F'bx = Fbx * Cm * Ct * CL * Cv * Cr * Kf * ϕ * λ", arielItalic, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("= " + _beamModel.Materials.Fbx_Composite.ToString("F1") + " * " + _beamModel.LvlLRFDfactors.GetCmForFb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCLx().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCvForFb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCr().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetKfForFb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetPhiForFb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetLambda().ToString("F2") + " = " + _beamModel.LvlLRFDfactors.GetFPrimeBx().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, ariel, Brushes.Black, 30, 60);
                        e.Graphics.TranslateTransform(0, 40);
                        e.Graphics.DrawString("F'by = Fby * Cm * Ct * CL * Cv * Cr * Kf * ϕ * λ", arielItalic, Brushes.Black, 20, 40);
                        e.Graphics.DrawString("= " + _beamModel.Materials.Fby_Composite.ToString("F1") + " * " + _beamModel.LvlLRFDfactors.GetCmForFb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * 1.00 * " + _beamModel.LvlLRFDfactors.GetCvForFb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCr().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetKfForFb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetPhiForFb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetLambda().ToString("F2") + " = " + _beamModel.LvlLRFDfactors.GetFPrimeBy().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, ariel, Brushes.Black, 30, 60);
                    }
                }
                // This is drawn after the 40-unit shift, so the reference is level with the F'by
                // formula rather than F'bx.
                e.Graphics.DrawString("Table 8.3.1", ariel, Brushes.DarkRed, endCoord, 40, sf);

                // Each composite section takes 60 units: label at 20, formula at 40 and values at
                // 60, relative to the shifted origin. Two-axis sections add another 40.
                e.Graphics.TranslateTransform(0, 60);

                e.Graphics.DrawString("- Adjusted tension strength", ariel, Brushes.Green, 20, 20);
                if (_beamModel.Loads.DesignMethod == "ASD")
                {
                    // Tension uses the Ct getter shared with E and Emin. Bending, shear and
                    // bearing use the other Ct getter.
                    e.Graphics.DrawString("F't = Ft * Cd * Cm * Ct", arielItalic, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _beamModel.Materials.Ft_Composite.ToString("F1") + " * " + _beamModel.LvlASDfactors.GetCd().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCmForFt().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCtForFt_E_Emin().ToString("F2") + " = " + _beamModel.LvlASDfactors.GetFPrimeT().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, ariel, Brushes.Black, 30, 60);
                }
                else
                {
                    // LRFD tension uses the tension-specific Kf and ϕ getters together with the
                    // shared λ.
                    e.Graphics.DrawString("F't = Ft * Cm * Ct * Kf * ϕ * λ", arielItalic, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _beamModel.Materials.Ft_Composite.ToString("F1") + " * " + _beamModel.LvlLRFDfactors.GetCmForFt().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCtForFt_E_Emin().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetKfForFt().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetPhiForFt().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetLambda().ToString("F2") + " = " + _beamModel.LvlLRFDfactors.GetFPrimeT().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, ariel, Brushes.Black, 30, 60);
                }
                e.Graphics.DrawString("Table 5.3.1", ariel, Brushes.DarkRed, endCoord, 40, sf);

                e.Graphics.TranslateTransform(0, 60);

                // Shear follows the bending layout: x axis first, a 40-unit shift, then the y
                // axis. The reference ends up level with the F'vy formula.
                e.Graphics.DrawString("- Adjusted shear strength", ariel, Brushes.Green, 20, 20);
                if (_beamModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString("F'vx = Fvx * Cd * Cm * Ct", arielItalic, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _beamModel.Materials.Fvx_Composite.ToString("F1") + " * " + _beamModel.LvlASDfactors.GetCd().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCmForFv().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " = " + _beamModel.LvlASDfactors.GetFPrimeVx().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, ariel, Brushes.Black, 30, 60);
                    e.Graphics.TranslateTransform(0, 40);
                    e.Graphics.DrawString("F'vy = Fvy * Cd * Cm * Ct", arielItalic, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _beamModel.Materials.Fvy_Composite.ToString("F1") + " * " + _beamModel.LvlASDfactors.GetCd().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCmForFv().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " = " + _beamModel.LvlASDfactors.GetFPrimeVy().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, ariel, Brushes.Black, 30, 60);
                }
                else
                {
                    e.Graphics.DrawString("F'vx = Fvx * Cm * Ct * Kf * ϕ * λ", arielItalic, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _beamModel.Materials.Fvx_Composite.ToString("F1") + " * " + _beamModel.LvlLRFDfactors.GetCmForFv().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetKfForFv().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetPhiForFv().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetLambda().ToString("F2") + " = " + _beamModel.LvlLRFDfactors.GetFPrimeVx().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, ariel, Brushes.Black, 30, 60);
                    e.Graphics.TranslateTransform(0, 40);
                    e.Graphics.DrawString("F'vy = Fvy * Cm * Ct * Kf * ϕ * λ", arielItalic, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _beamModel.Materials.Fvy_Composite.ToString("F1") + " * " + _beamModel.LvlLRFDfactors.GetCmForFv().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetKfForFv().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetPhiForFv().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetLambda().ToString("F2") + " = " + _beamModel.LvlLRFDfactors.GetFPrimeVy().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, ariel, Brushes.Black, 30, 60);
                }
                // The 40-unit shift from the shear branch is still in effect, so this reference
                // sits beside the F'vy formula.
                e.Graphics.DrawString("Table 5.3.1", ariel, Brushes.DarkRed, endCoord, 40, sf);

                e.Graphics.TranslateTransform(0, 60);

                e.Graphics.DrawString("- Adjusted bearing strength", ariel, Brushes.Green, 20, 20);
                if (_beamModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString("F'c⊥ = Fc⊥ * Cm * Ct * Cb", arielItalic, Brushes.Black, 20, 40);
                    // When Flat is false, bearing prints the x-direction perpendicular value and
                    // its adjusted result. When Flat is true it prints the y-direction pair. The
                    // formula line above is the same in both cases.
                    if (!_beamModel.Materials.Flat)
                    {
                        e.Graphics.DrawString("= " + _beamModel.Materials.FcxPerpen_Composite.ToString("F1") + " * " + _beamModel.LvlASDfactors.GetCmForFc().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCb().ToString("F2") + " = " + _beamModel.LvlASDfactors.GetFPrimeCPerpenX().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, ariel, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString("= " + _beamModel.Materials.FcyPerpen_Composite.ToString("F1") + " * " + _beamModel.LvlASDfactors.GetCmForFc().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCb().ToString("F2") + " = " + _beamModel.LvlASDfactors.GetFPrimeCPerpenY().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, ariel, Brushes.Black, 30, 60);
                    }
                }
                else
                {
                    // LRFD bearing adds Kf and ϕ but no λ, unlike the bending, tension and shear
                    // forms.
                    e.Graphics.DrawString("F'c⊥ = Fc⊥ * Cm * Ct * Cb * Kf * ϕ", arielItalic, Brushes.Black, 20, 40);
                    if (!_beamModel.Materials.Flat)
                    {
                        e.Graphics.DrawString("= " + _beamModel.Materials.FcxPerpen_Composite.ToString("F1") + " * " + _beamModel.LvlLRFDfactors.GetCmForFc().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetKfForFcPerpen().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetPhiForFc().ToString("F2") + " = " + _beamModel.LvlLRFDfactors.GetFPrimeCPerpenX().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, ariel, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString("= " + _beamModel.Materials.FcyPerpen_Composite.ToString("F1") + " * " + _beamModel.LvlLRFDfactors.GetCmForFc().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCb().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetKfForFcPerpen().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetPhiForFc().ToString("F2") + " = " + _beamModel.LvlLRFDfactors.GetFPrimeCPerpenY().ToString("F1") + " " + _beamModel.UnitsVariables.Psi, ariel, Brushes.Black, 30, 60);
                    }
                }
                e.Graphics.DrawString("Table 5.3.1", ariel, Brushes.DarkRed, endCoord, 40, sf);

                e.Graphics.TranslateTransform(0, 60);

                e.Graphics.DrawString("- Adjusted modulus of elasticity", ariel, Brushes.Green, 20, 20);
                // Both design methods print the same E' formula. Only the object supplying Cm, Ct
                // and the result differs. Moduli carry the Ksi unit label rather than Psi.
                if (_beamModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString("E' = E * Cm * Ct", arielItalic, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _beamModel.Materials.E_Composite.ToString("F1") + " * " + _beamModel.LvlASDfactors.GetCmForE_Emin().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCtForFt_E_Emin().ToString("F2") + " = " + _beamModel.LvlASDfactors.GetEPrime().ToString("F1") + " " + _beamModel.UnitsVariables.Ksi, ariel, Brushes.Black, 30, 60);
                }
                else
                {
                    e.Graphics.DrawString("E' = E * Cm * Ct", arielItalic, Brushes.Black, 20, 40);
                    // E' is printed without Kf or ϕ even in LRFD, while the minimum modulus below
                    // does include them.
                    e.Graphics.DrawString("= " + _beamModel.Materials.E_Composite.ToString("F1") + " * " + _beamModel.LvlLRFDfactors.GetCmForE_Emin().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCtForFt_E_Emin().ToString("F2") + " = " + _beamModel.LvlLRFDfactors.GetEPrime().ToString("F1") + " " + _beamModel.UnitsVariables.Ksi, ariel, Brushes.Black, 30, 60);
                }
                e.Graphics.DrawString("Table 5.3.1", ariel, Brushes.DarkRed, endCoord, 40, sf);

                e.Graphics.TranslateTransform(0, 60);

                e.Graphics.DrawString("- Adjusted minimum modulus of elasticity", ariel, Brushes.Green, 20, 20);
                if (_beamModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString("Emin' = Emin * Cm * Ct", arielItalic, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _beamModel.Materials.Emin_Composite.ToString("F1") + " * " + _beamModel.LvlASDfactors.GetCmForE_Emin().ToString("F2") + " * " + _beamModel.LvlASDfactors.GetCtForFt_E_Emin().ToString("F2") + " = " + _beamModel.LvlASDfactors.GetEPrimeMin().ToString("F1") + " " + _beamModel.UnitsVariables.Ksi, ariel, Brushes.Black, 30, 60);
                }
                else
                {
                    // The LRFD minimum modulus adds Kf and ϕ but no λ.
                    e.Graphics.DrawString("Emin' = Emin * Cm * Ct * Kf * ϕ", arielItalic, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("= " + _beamModel.Materials.Emin_Composite.ToString("F1") + " * " + _beamModel.LvlLRFDfactors.GetCmForE_Emin().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetCtForFt_E_Emin().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetKfForEmin().ToString("F2") + " * " + _beamModel.LvlLRFDfactors.GetPhiForEmin().ToString("F2") + " = " + _beamModel.LvlLRFDfactors.GetEPrimeMin().ToString("F1") + " " + _beamModel.UnitsVariables.Ksi, ariel, Brushes.Black, 30, 60);
                }
                e.Graphics.DrawString("Table 5.3.1", ariel, Brushes.DarkRed, endCoord, 40, sf);

                e.Graphics.TranslateTransform(0, -160);
            }

            // Clears the 80/180 origin and all row shifts, so Footer draws in plain page
            // coordinates.
            e.Graphics.ResetTransform();
            // Footer receives page by ref and may change it. The assignment below replaces
            // whatever it leaves.
            Footer(e, _beamModel, ref page, sf);
            // Tells the print engine to raise another page event after this one.
            e.HasMorePages = true;
            // The caller's counter is set to 4 whatever Footer did. The next page event draws
            // whatever the caller maps to page 4.
            page = 4;
            // The event's Graphics is disposed here, so nothing may draw on e.Graphics once this
            // method returns.
            e.Graphics.Dispose();
        }
    }
}
