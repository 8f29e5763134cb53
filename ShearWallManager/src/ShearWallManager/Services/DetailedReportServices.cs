/*
 * Renders one page of a printed wood shear wall report inside a PrintPage handler, showing the
 * adjusted design values for the stud selected in the model. The design method and the stud type
 * choose one of six factor objects: sawn, glulam or Lvl, each in an ASD and an LRFD form. Each row
 * draws its symbolic equation, then the substituted factor values and the result read from that
 * object, with a code reference on the right. After the rows are drawn, results from the same
 * object are copied into instance fields of the partial class for the combined-stress equations.
 * The method then clears the transform, draws the footer and asks the print system for page 8.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using Combinations;
using ShearWallManager.Models;
using WoodCalculations;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace ShearWallManager.Services
{
    /// <summary>
    /// Class for driving the creation and printing of wood shear wall design reports
    /// </summary>
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Draws the adjusted design values page for the chosen stud type and design method, then
        /// stores the same values in class fields for the combined-stress pages that follow. Each
        /// row uses fixed local y values (20, 40, 60), and TranslateTransform moves the origin down
        /// between rows, so the order of the draw and translate calls sets the layout. endCoord is
        /// the right-hand x limit: row text is centred on it and code references are placed at it.
        /// </summary>
        public void Page70(PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int endCoord, ref int page, StringFormat sf, ref int McStep)
        {
            // With Center alignment, the x given to DrawString is the middle of the text, not its
            // left edge. Only the page title uses this format. Every other line is left-aligned at
            // x = 20 or 30, or placed at endCoord through the caller's sf.
            StringFormat sfCenter = new StringFormat() { Alignment = StringAlignment.Center };
            // lFont is used for descriptions, substituted value lines and code references. iFont
            // is used for the symbolic equation lines at local y = 40 and for equationLeft text.
            // bFont is used only for the title. Changing one of these restyles every line of that
            // kind at once.
            Font lFont = new Font("Microsoft Sans Serif", 8.25f);
            Font bFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font iFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font sFont = new Font("Wingdings", 12);
            Font codeFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font csmFont = new Font("Microsoft Sans Serif", 7);
            Font subTitleFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline | FontStyle.Bold);
            Pen penBlack = new Pen(Color.Black);
            StringBuilder builder = new StringBuilder();
            // Everything drawn after this is measured from (80, 180). The later calls add to this
            // offset until the transform is reset at the end.
            e.Graphics.TranslateTransform(80, 180);
            // Retrieve ASD vs LRFD designation
            string combo;
            // Only the exact string "ASD" selects allowable stress design. Any other value,
            // including null or a different case, takes the LRFD branch everywhere in this method.
            if (_shearWallModel.Loads.DesignMethod == "ASD")
            {
                // Retrieve load combination title
                combo = _shearWallModel.CombinationsVariables.ComboService[_shearWallModel.OutputVariables.CompressionChordIndex];

                // Assign device load combination title
                _shearWallModel.SawnASDfactors.Combo = combo;
                // The title is written to all three ASD factor sets, not only the one for the
                // current stud type, so every set carries the same combination.
                _shearWallModel.GlulamASDfactors.Combo = combo;
                // After this branch, combo holds one title that is used three ways: it is stored
                // on the factor sets, passed to every chapter rebuild below, and printed in the
                // heading. Because all three come from one variable, the printed title matches the
                // combination passed to the rebuilds.
                _shearWallModel.LvlASDfactors.Combo = combo;
            }
            else
            {
                // Retrieve load combination title
                combo = _shearWallModel.CombinationsVariables.Combo[_shearWallModel.OutputVariables.CompressionChordIndex];

                // Assign device load combination title
                _shearWallModel.SawnLRFDfactors.Combo = combo;
                // Same as the ASD branch: all three LRFD factor sets get the combination title.
                _shearWallModel.GlulamLRFDfactors.Combo = combo;
                // The LRFD title comes from CombinationsVariables.Combo, a different list from
                // ComboService. It is read at the same CompressionChordIndex, so the ASD and LRFD
                // methods can print different titles for the same index.
                _shearWallModel.LvlLRFDfactors.Combo = combo;
            }
            // All four chapter outputs are rebuilt for location 1 and this combination before any
            // value is read. Only the chapter 4 dictionary is used on this page.
            int location = 1;
            // All chapter rebuilds run before anything is drawn. Each receives the model's own
            // chapter object, location 1 and combo. Nothing from the chapter 2, 3 and 5 calls is
            // kept in a local, so whatever they do affects only the model's state.
            _shearWallModel.WoodDesignOutputs.returnCh2(_shearWallModel.WoodDesignOutputs.Ch2, location, combo);
            _shearWallModel.WoodDesignOutputs.returnCh3(_shearWallModel.WoodDesignOutputs.Ch3, location, combo);
            // ch4Items supplies the description, equation text and code reference for the sawn
            // shear, E' and Emin' rows, and the code references for bending, tension and both
            // compression rows. It is also the guard for the sawn branch below.
            Dictionary<Ch4DesignItems, WoodCodeReturn> ch4Items = _shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, location, combo);
            // Chapter 5 is rebuilt last, after the chapter 4 dictionary has been captured. No row
            // on this page reads from it.
            _shearWallModel.WoodDesignOutputs.returnCh5(_shearWallModel.WoodDesignOutputs.Ch5, location, combo);
            // The title is centred between x = 20 and endCoord. For example, endCoord = 700 gives
            // x = (20 + 700) / 2 = 360.
            e.Graphics.DrawString("ADJUSTED DESIGN VALUES  (Comb. " + combo + ")", bFont, Brushes.Green, (20 + endCoord) / 2, 20, sfCenter);
            // Two lines 2 units apart, at y = 35 and y = 37, form a double rule under the title.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(endCoord, 37));
            // Moves the origin 20 down so the first row starts under the rule.
            e.Graphics.TranslateTransform(0, 20);
            // Sawn output needs a non-empty chapter 4 result. If StudType is "Sawn" but ch4Items
            // is null or empty, control goes to the else branch. That branch matches neither
            // "Glulam" nor "Composite", so only the header is drawn and the stored fields keep
            // whatever values they had before.
            if (_shearWallModel.Geometry.StudType == "Sawn" && ch4Items != null && ch4Items.Count > 0)
            {
                // Every row in all three stud branches uses the same local layout. The green
                // description is at y = 20. The italic symbolic equation is at y = 40, starting at
                // x = 20. The substituted values are at y = 60, indented to x = 30. The red code
                // reference is at y = 40 against endCoord.
                e.Graphics.DrawString($"- Adjusted bending stress", lFont, Brushes.Green, 20, 20);
                // DesignMethod is tested again for each row instead of once for the whole branch,
                // so each row picks between SawnASDfactors and SawnLRFDfactors itself. The
                // comparison is the same ordinal string test that chose the title, so the title
                // and the rows agree on ASD or LRFD.
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    // For strong-axis bending, the Cfu slot is always printed as 1.00. The y-axis
                    // row below prints the value from GetCfu. The result shown is taken from
                    // GetFPrimeBx, not computed from the printed factors.
                    e.Graphics.DrawString($"F'bx = Fb * Cd * Cm * Ct * CL * Cf * Cfu * Ci * Cr", iFont, Brushes.Black, 20, 40);
                    // Reference stresses are printed with one decimal (F1) and factors with two
                    // (F2). The result comes from GetFPrimeBx, not from multiplying the printed
                    // numbers. For example, a factor of 1.154 prints as 1.15, so multiplying the
                    // printed values by hand can differ slightly from the printed result.
                    e.Graphics.DrawString($"= {_shearWallModel.Materials.Fb.ToString("F1")} * {_shearWallModel.SawnASDfactors.GetCd().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCmForFb().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCL().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCf(SizeFactorCf.Fb).ToString("F2")} * {1.0.ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCi().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCr().ToString("F2")} = {_shearWallModel.SawnASDfactors.GetFPrimeBx().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    // The extra 40 puts F'by under F'bx inside the same block, so this block is
                    // 100 tall instead of the usual 60.
                    e.Graphics.TranslateTransform(0, 40);
                    e.Graphics.DrawString($"F'by = Fb * Cd * Cm * Ct * CL * Cf * Cfu * Ci * Cr", iFont, Brushes.Black, 20, 40);
                    // The F'by value line uses the same sequence as F'bx but swaps two slots: CL
                    // is printed as a fixed 1.00, and the Cfu slot shows GetCfu. All other factors
                    // come from the same getters as the x-axis row. The result comes from
                    // GetFPrimeBy.
                    e.Graphics.DrawString($"= {_shearWallModel.Materials.Fb.ToString("F1")} * {_shearWallModel.SawnASDfactors.GetCd().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCmForFb().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {1.0.ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCf(SizeFactorCf.Fb).ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCfu().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCi().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCr().ToString("F2")} = {_shearWallModel.SawnASDfactors.GetFPrimeBy().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                }
                else
                {
                    // The LRFD form has no Cd and adds Kf, ϕ and λ at the end. The factor values
                    // come from the LRFD factor set.
                    e.Graphics.DrawString($"F'bx = Fb * Cm * Ct * CL * Cf * Cfu * Ci * Cr * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                    // The LRFD x-axis row has no Cd slot and still prints a fixed 1.00 for Cfu.
                    // Every factor, including the bending-specific Kf and ϕ, is read from
                    // SawnLRFDfactors. λ comes from GetLambda, the same getter used by every other
                    // LRFD row that includes λ.
                    e.Graphics.DrawString($"= {_shearWallModel.Materials.Fb.ToString("F1")} * {_shearWallModel.SawnLRFDfactors.GetCmForFb().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCL().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCf(SizeFactorCf.Fb).ToString("F2")} * {1.0.ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCi().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCr().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetKfForFb().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetPhiForFb().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.SawnLRFDfactors.GetFPrimeBx().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    // The LRFD branch shifts by the same 40 as the ASD branch. The code reference
                    // and the next row are placed after the if/else and expect a 100-unit bending
                    // block, so both branches must move the origin by the same amount.
                    e.Graphics.TranslateTransform(0, 40);
                    e.Graphics.DrawString($"F'by = Fb * Cm * Ct * CL * Cf * Cfu * Ci * Cr * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                    // As in ASD, the y-axis row prints 1.00 for CL and the real Cfu. It then
                    // appends the same bending Kf, ϕ and λ getters as the x-axis row.
                    e.Graphics.DrawString($"= {_shearWallModel.Materials.Fb.ToString("F1")} * {_shearWallModel.SawnLRFDfactors.GetCmForFb().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {1.0.ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCf(SizeFactorCf.Fb).ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCfu().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCi().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCr().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetKfForFb().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetPhiForFb().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.SawnLRFDfactors.GetFPrimeBy().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                }
                // The code reference is aligned to endCoord by the caller's StringFormat sf, on
                // the same line as the equation.
                e.Graphics.DrawString("Table 4.3.1", lFont, Brushes.DarkRed, endCoord, 40, sf);
                // Each result block advances 60: description at 20, equation at 40, values at 60.
                e.Graphics.TranslateTransform(0, 60);
                // Relative to the first row's origin, the F'by values sit at 40 + 60 = 100, and
                // this description sits at 40 + 60 + 20 = 120. The 40-unit shift inside the
                // bending block is what keeps the two from overlapping.
                e.Graphics.DrawString($"- Adjusted tension stress", lFont, Brushes.Green, 20, 20);
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    // Sawn tension uses the Ct getter shared with Fb, Fv, Fc and Fc⊥, and the
                    // tension-specific Cm and Cf.
                    e.Graphics.DrawString($"F't = Ft * Cd * Cm * Ct * Cf * Ci", iFont, Brushes.Black, 20, 40);
                    // Tension calls GetCf with SizeFactorCf.Ft. Its size factor can therefore
                    // differ from the Fb value in the bending rows and the Fc value in the
                    // compression row, although all three come from the same getter.
                    e.Graphics.DrawString($"= {_shearWallModel.Materials.Ft.ToString("F1")} * {_shearWallModel.SawnASDfactors.GetCd().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCmForFt().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCf(SizeFactorCf.Ft).ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCi().ToString("F2")} = {_shearWallModel.SawnASDfactors.GetFPrimeT().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                }
                else
                {
                    e.Graphics.DrawString($"F't = Ft * Cm * Ct * Cf * Ci * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                    // LRFD tension has no Cd and appends GetKfForFt, GetPhiForFt and the shared λ.
                    // Ct comes from the same getter as in ASD.
                    e.Graphics.DrawString($"= {_shearWallModel.Materials.Ft.ToString("F1")} * {_shearWallModel.SawnLRFDfactors.GetCmForFt().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCf(SizeFactorCf.Ft).ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCi().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetKfForFt().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetPhiForFt().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.SawnLRFDfactors.GetFPrimeT().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                }
                // A dictionary indexer throws KeyNotFoundException if the key is missing. This row
                // and both compression rows show the fPrimeB code reference.
                e.Graphics.DrawString(ch4Items[Ch4DesignItems.fPrimeB].codeItem, lFont, Brushes.DarkRed, endCoord, 40, sf);
                // Each single-equation row advances exactly 60. For sawn studs, the rows after
                // bending start at 100, 160, 220, 280, 340 and 400 relative to the first row's
                // origin: tension, shear, both compressions, E' and Emin'.
                e.Graphics.TranslateTransform(0, 60);
                // The shear row is drawn entirely from dictionary text. The sawn branch does not
                // build it from factors here.
                e.Graphics.DrawString($"- {ch4Items[Ch4DesignItems.fPrimeV].description}", lFont, Brushes.Green, 20, 20);
                // equationLeft is drawn in the italic equation font and equationRight in the
                // regular value font. This way the dictionary text fills the same two slots as the
                // rows built from factor getters.
                e.Graphics.DrawString($"{ch4Items[Ch4DesignItems.fPrimeV].equationLeft}", iFont, Brushes.Black, 20, 40);
                e.Graphics.DrawString($"{ch4Items[Ch4DesignItems.fPrimeV].equationRight}", lFont, Brushes.Black, 30, 60);
                // The tension and compression rows show the fPrimeB reference. The shear row shows
                // its own fPrimeV codeItem.
                e.Graphics.DrawString(ch4Items[Ch4DesignItems.fPrimeV].codeItem, lFont, Brushes.DarkRed, endCoord, 40, sf);
                e.Graphics.TranslateTransform(0, 60);
                // This description has the same text as the next one. Only the equation line below
                // shows which is parallel compression and which is perpendicular compression.
                e.Graphics.DrawString($"- Adjusted compression stress", lFont, Brushes.Green, 20, 20);
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    // Cp appears here but not in Fc*, which is why F'c and FcAsterisk are exported
                    // separately.
                    e.Graphics.DrawString($"F'c = Fc * Cd * Cm * Ct * Cf * Ci * Cp", iFont, Brushes.Black, 20, 40);
                    // Compression calls GetCf with SizeFactorCf.Fc. The printed result is
                    // GetFPrimeC, which the export block also stores in FcPrime.
                    e.Graphics.DrawString($"= {_shearWallModel.Materials.FcParallel.ToString("F1")} * {_shearWallModel.SawnASDfactors.GetCd().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCmForFc().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCf(SizeFactorCf.Fc).ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCi().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCp().ToString("F2")} = {_shearWallModel.SawnASDfactors.GetFPrimeC().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                }
                else
                {
                    e.Graphics.DrawString($"F'c = Fc * Cm * Ct * Cf * Ci * Cp * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                    // LRFD compression appends GetKfForFc and GetPhiForFc with λ. GetPhiForFc is
                    // also the ϕ used in the perpendicular row below, which has no λ.
                    e.Graphics.DrawString($"= {_shearWallModel.Materials.FcParallel.ToString("F1")} * {_shearWallModel.SawnLRFDfactors.GetCmForFc().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCf(SizeFactorCf.Fc).ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCi().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCp().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetKfForFc().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetPhiForFc().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.SawnLRFDfactors.GetFPrimeC().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                }
                e.Graphics.DrawString(ch4Items[Ch4DesignItems.fPrimeB].codeItem, lFont, Brushes.DarkRed, endCoord, 40, sf);
                e.Graphics.TranslateTransform(0, 60);
                e.Graphics.DrawString($"- Adjusted compression stress", lFont, Brushes.Green, 20, 20);
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    // Perpendicular compression reuses the Cm getter for Fc, and multiplies by Cb
                    // instead of Cp.
                    e.Graphics.DrawString($"F'c⊥ = Fc⊥ * Cm * Ct * Ci * Cb", iFont, Brushes.Black, 20, 40);
                    e.Graphics.DrawString($"= {_shearWallModel.Materials.FcPerpen.ToString("F1")} * {_shearWallModel.SawnASDfactors.GetCmForFc().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCi().ToString("F2")} * {_shearWallModel.SawnASDfactors.GetCb().ToString("F2")} = {_shearWallModel.SawnASDfactors.GetFcPerpen().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                }
                else
                {
                    // LRFD F'c⊥ ends in Kf * ϕ with no λ. It uses the Kf for Fc⊥ and the ϕ for Fc.
                    e.Graphics.DrawString($"F'c⊥ = Fc⊥ * Cm * Ct * Ci * Cb * Kf * ϕ", iFont, Brushes.Black, 20, 40);
                    e.Graphics.DrawString($"= {_shearWallModel.Materials.FcPerpen.ToString("F1")} * {_shearWallModel.SawnLRFDfactors.GetCmForFc().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCi().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetCb().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetKfForFcPerp().ToString("F2")} * {_shearWallModel.SawnLRFDfactors.GetPhiForFc().ToString("F2")} = {_shearWallModel.SawnLRFDfactors.GetFcPerpen().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                }
                e.Graphics.DrawString(ch4Items[Ch4DesignItems.fPrimeB].codeItem, lFont, Brushes.DarkRed, endCoord, 40, sf);
                e.Graphics.TranslateTransform(0, 60);
                // The sawn E' row comes from chapter 4 text.
                e.Graphics.DrawString($"- {ch4Items[Ch4DesignItems.ePrime].description}", lFont, Brushes.Green, 20, 20);
                // The sawn E' and Emin' rows index ch4Items directly. A dictionary that passed the
                // non-empty guard but lacks ePrime or ePrimeMin throws here, after the earlier
                // rows have already been drawn.
                e.Graphics.DrawString($"{ch4Items[Ch4DesignItems.ePrime].equationLeft}", iFont, Brushes.Black, 20, 40);
                e.Graphics.DrawString($"{ch4Items[Ch4DesignItems.ePrime].equationRight}", lFont, Brushes.Black, 30, 60);
                e.Graphics.DrawString(ch4Items[Ch4DesignItems.ePrime].codeItem, lFont, Brushes.DarkRed, endCoord, 40, sf);
                // Emin' is the last sawn row. Its description sits 400 below the first row's
                // origin.
                e.Graphics.TranslateTransform(0, 60);
                // The sawn Emin' row comes from chapter 4 text.
                e.Graphics.DrawString($"- {ch4Items[Ch4DesignItems.ePrimeMin].description}", lFont, Brushes.Green, 20, 20);
                // The right-hand text is printed exactly as the chapter 4 result supplies it. No
                // UnitsVariables suffix is appended, unlike the rows built from getters.
                e.Graphics.DrawString($"{ch4Items[Ch4DesignItems.ePrimeMin].equationLeft}", iFont, Brushes.Black, 20, 40);
                e.Graphics.DrawString($"{ch4Items[Ch4DesignItems.ePrimeMin].equationRight}", lFont, Brushes.Black, 30, 60);
                e.Graphics.DrawString(ch4Items[Ch4DesignItems.ePrimeMin].codeItem, lFont, Brushes.DarkRed, endCoord, 40, sf);
                // Only 20 is added after the last row because nothing else is drawn on this page
                // below it.
                e.Graphics.TranslateTransform(0, 20);
                #region Export3-9
                // The assignments below load the class fields that the combined-stress equations
                // read later. They depend on CombinedRatio_stepIndex and on the factor set
                // matching the design method, so they must run each time this page is drawn.
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    // The export fields are written only inside a stud-type branch. For a given
                    // call, either exactly one of the six export blocks runs, or none does when no
                    // branch matches. Each block assigns the same set of fields.
                    FbxPrime = _shearWallModel.SawnASDfactors.GetFPrimeBx();
                    FbyPrime = _shearWallModel.SawnASDfactors.GetFPrimeBy();
                    FtPrime = _shearWallModel.SawnASDfactors.GetFPrimeT();
                    FvxPrime = _shearWallModel.SawnASDfactors.GetFPrimeV();
                    // Sawn lumber has a single F'v, so the x and y shear fields both get
                    // GetFPrimeV.
                    FvyPrime = _shearWallModel.SawnASDfactors.GetFPrimeV();
                    FcPrime = _shearWallModel.SawnASDfactors.GetFPrimeC();
                    FtPrime = _shearWallModel.SawnASDfactors.GetFPrimeT();
                    // EminPrime comes from GetEPrimeMin, but the Emin' row drawn above comes from
                    // ch4Items text. For sawn studs, the stored value and the printed value
                    // therefore come from different sources.
                    EminPrime = _shearWallModel.SawnASDfactors.GetEPrimeMin();
                    // The Get3_9_* results are read at CombinedRatio_stepIndex. This index is
                    // separate from the compression-chord index used for the title.
                    Eq_3_9_1 = _shearWallModel.SawnASDfactors.Get3_9_1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_2 = _shearWallModel.SawnASDfactors.Get3_9_2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_3 = _shearWallModel.SawnASDfactors.Get3_9_3(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_4 = _shearWallModel.SawnASDfactors.Get3_9_4(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    // Eq_3_9_FcE1, Eq_3_9_FcE2 and Eq_3_9_FbE are read at the step index. FcE1,
                    // FcE2 and FbE further down come from parameterless getters. Both forms are
                    // stored side by side.
                    Eq_3_9_FcE1 = _shearWallModel.SawnASDfactors.Get3_9_FcE1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE2 = _shearWallModel.SawnASDfactors.Get3_9_FcE2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FbE = _shearWallModel.SawnASDfactors.Get3_9_FbE(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    // For sawn studs, FbAsterisk is F'b without CL, and FbAsteriskAsterisk is F'bx
                    // including CL.
                    FbAsterisk = _shearWallModel.SawnASDfactors.GetFPrimeBNoCL();
                    FbAsteriskAsterisk = _shearWallModel.SawnASDfactors.GetFPrimeBx();
                    // FcAsterisk is stored here, although no Fc* row is drawn for sawn studs. Of
                    // the three stud types, only composite prints Fc*.
                    FcAsterisk = _shearWallModel.SawnASDfactors.GetFcAsterisk();
                    // For sawn studs, FcPerpen is the adjusted value from GetFcPerpen, not the
                    // reference value in Materials.
                    FcPerpen = _shearWallModel.SawnASDfactors.GetFcPerpen();
                    FcE1 = _shearWallModel.SawnASDfactors.GetFcE1();
                    FcE2 = _shearWallModel.SawnASDfactors.GetFcE2();
                    FbE = _shearWallModel.SawnASDfactors.GetFbE();
                    // RBx has no row on this page. It is read from the factor set and only stored.
                    RBx = _shearWallModel.SawnASDfactors.GetRBx();
                }
                else
                {
                    // The LRFD block assigns the same fields from SawnLRFDfactors with the same
                    // step index. FcE1 comes before FcPerpen here, unlike in ASD. The order does
                    // not matter, because no assignment reads another field.
                    FbxPrime = _shearWallModel.SawnLRFDfactors.GetFPrimeBx();
                    FbyPrime = _shearWallModel.SawnLRFDfactors.GetFPrimeBy();
                    FtPrime = _shearWallModel.SawnLRFDfactors.GetFPrimeT();
                    FvxPrime = _shearWallModel.SawnLRFDfactors.GetFPrimeV();
                    FvyPrime = _shearWallModel.SawnLRFDfactors.GetFPrimeV();
                    FcPrime = _shearWallModel.SawnLRFDfactors.GetFPrimeC();
                    FtPrime = _shearWallModel.SawnLRFDfactors.GetFPrimeT();
                    EminPrime = _shearWallModel.SawnLRFDfactors.GetEPrimeMin();
                    Eq_3_9_1 = _shearWallModel.SawnLRFDfactors.Get3_9_1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_2 = _shearWallModel.SawnLRFDfactors.Get3_9_2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_3 = _shearWallModel.SawnLRFDfactors.Get3_9_3(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_4 = _shearWallModel.SawnLRFDfactors.Get3_9_4(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE1 = _shearWallModel.SawnLRFDfactors.Get3_9_FcE1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE2 = _shearWallModel.SawnLRFDfactors.Get3_9_FcE2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FbE = _shearWallModel.SawnLRFDfactors.Get3_9_FbE(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    // For LRFD, FbAsterisk is F'b without CL.
                    FbAsterisk = _shearWallModel.SawnLRFDfactors.GetFPrimeBNoCL();
                    // FbAsteriskAsterisk again receives GetFPrimeBx, the same value stored in
                    // FbxPrime a few lines above.
                    FbAsteriskAsterisk = _shearWallModel.SawnLRFDfactors.GetFPrimeBx();
                    FcAsterisk = _shearWallModel.SawnLRFDfactors.GetFcAsterisk();
                    FcE1 = _shearWallModel.SawnLRFDfactors.GetFcE1();
                    // FcPerpen takes the same LRFD adjusted value that is shown in the F'c⊥ row.
                    FcPerpen = _shearWallModel.SawnLRFDfactors.GetFcPerpen();
                    FcE2 = _shearWallModel.SawnLRFDfactors.GetFcE2();
                    FbE = _shearWallModel.SawnLRFDfactors.GetFbE();
                    RBx = _shearWallModel.SawnLRFDfactors.GetRBx();
                }
                #endregion
            }
            else
            {
                // The stud-type comparisons are exact and case-sensitive. A value such as
                // "glulam", or "Composite " with a trailing space, matches no branch, and the page
                // shows only its title and rules.
                if (_shearWallModel.Geometry.StudType == "Glulam")
                {
                    // The glulam branch never reads ch4Items, so its output does not need the
                    // chapter 4 dictionary to be filled. Every row is built from Materials and the
                    // glulam factor sets.
                    e.Graphics.DrawString($"- Adjusted bending stress", lFont, Brushes.Green, 20, 20);
                    // The y-axis bending reference for glulam depends on the lamination count. It
                    // starts at 0.0 only until one of the branches below replaces it.
                    var glulamFbyWidthFactored = 0.0;
                    // The lamination strings must match exactly. Anything other than "2 Lams" or
                    // "3 Lams", including null, uses the 4-lamination value.
                    if (_shearWallModel.Geometry.Laminations == "2 Lams")
                    {
                        // The Fby chosen here is used only in the printed value line. The F'by
                        // result still comes from GetFPrimeBy. For example, "2 Lams" prints
                        // Fby2Lam as the first number of the F'by values and does not change the
                        // result beside it.
                        glulamFbyWidthFactored = _shearWallModel.Materials.Fby2Lam;
                    }
                    else if (_shearWallModel.Geometry.Laminations == "3 Lams")
                    {
                        glulamFbyWidthFactored = _shearWallModel.Materials.Fby3Lam;
                    }
                    else
                    {
                        glulamFbyWidthFactored = _shearWallModel.Materials.Fby4Lam;
                    }
                    if (_shearWallModel.Loads.DesignMethod == "ASD")
                    {
                        // Both CL and Cv are printed inside Min(...), so the reader can see which
                        // one governs. The result is taken from GetFPrimeBx.
                        e.Graphics.DrawString($"F'bx = Fbx * Cd * Cm * Ct * Min(CL, Cv) * Cfu * Cc * CI", iFont, Brushes.Black, 20, 40);
                        // For the x axis, the Cfu slot is printed as a fixed 1.00. The y-axis row
                        // uses GetCfu together with the lamination-based Fby.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Fbx_5B.ToString("F1")} * {_shearWallModel.GlulamASDfactors.GetCd().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCmForFb().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * Min({_shearWallModel.GlulamASDfactors.GetCLx().ToString("F2")}, {_shearWallModel.GlulamASDfactors.GetCv().ToString("F2")}) * {1.0.ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCc().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCI().ToString("F2")} = {_shearWallModel.GlulamASDfactors.GetFPrimeBx().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                        // Shifts 40 so the F'by rows sit under F'bx, making this block 100 tall.
                        e.Graphics.TranslateTransform(0, 40);
                        // The y-axis row prints Min(1.00, Cv) where the x-axis row prints Min(CL,
                        // Cv). With a Cv of 0.95, the text reads Min(1.00, 0.95).
                        e.Graphics.DrawString($"F'by = Fby * Cd * Cm * Ct * Min(CL, Cv) * Cfu * Cc * CI", iFont, Brushes.Black, 20, 40);
                        e.Graphics.DrawString($"= {glulamFbyWidthFactored.ToString("F1")} * {_shearWallModel.GlulamASDfactors.GetCd().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCmForFb().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * Min({1.0.ToString("F2")}, {_shearWallModel.GlulamASDfactors.GetCv().ToString("F2")}) * {_shearWallModel.GlulamASDfactors.GetCfu().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCc().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCI().ToString("F2")} = {_shearWallModel.GlulamASDfactors.GetFPrimeBy().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString($"F'bx = Fbx * Cm * Ct * Min(CL, Cv) * Cfu * Cc * CI * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                        // The LRFD glulam x-axis row uses the same Fbx_5B reference and the same
                        // Min(CL, Cv) display. It drops Cd and appends the bending Kf, ϕ and λ
                        // from GlulamLRFDfactors.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Fbx_5B.ToString("F1")} * {_shearWallModel.GlulamLRFDfactors.GetCmForFb().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * Min({_shearWallModel.GlulamLRFDfactors.GetCLx().ToString("F2")}, {_shearWallModel.GlulamLRFDfactors.GetCv().ToString("F2")}) * {1.0.ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetCc().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetCI().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetKfForFb().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetPhiForFb().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.GlulamLRFDfactors.GetFPrimeBx().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                        e.Graphics.TranslateTransform(0, 40);
                        e.Graphics.DrawString($"F'by = Fby * Cm * Ct * Min(CL, Cv) * Cfu * Cc * CI * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                        // The LRFD y-axis row reuses glulamFbyWidthFactored, so the lamination
                        // choice made above applies to both design methods.
                        e.Graphics.DrawString($"= {glulamFbyWidthFactored.ToString("F1")} * {_shearWallModel.GlulamLRFDfactors.GetCmForFb().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * Min({1.0.ToString("F2")}, {_shearWallModel.GlulamLRFDfactors.GetCv().ToString("F2")}) * {_shearWallModel.GlulamLRFDfactors.GetCfu().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetCc().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetCI().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetKfForFb().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetPhiForFb().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.GlulamLRFDfactors.GetFPrimeBy().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    // Glulam code references are fixed strings, not dictionary lookups, so no
                    // glulam row can fail on a missing chapter 4 key.
                    e.Graphics.DrawString("Table 5.3.1", lFont, Brushes.DarkRed, endCoord, 40, sf);
                    // After this shift, glulam tension starts 100 below the first row's origin, as
                    // in the sawn branch.
                    e.Graphics.TranslateTransform(0, 60);
                    e.Graphics.DrawString($"- Adjusted tension stress", lFont, Brushes.Green, 20, 20);
                    if (_shearWallModel.Loads.DesignMethod == "ASD")
                    {
                        e.Graphics.DrawString($"F't = Ft * Cd * Cm * Ct", iFont, Brushes.Black, 20, 40);
                        // Glulam tension uses the Ct getter for Ft/E/Emin, not the one for
                        // Fb/Fv/Fc.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Ft_5B.ToString("F1")} * {_shearWallModel.GlulamASDfactors.GetCd().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCmForFt().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCtForFt_E_Emin().ToString("F2")} = {_shearWallModel.GlulamASDfactors.GetFPrimeT().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString($"F't = Ft * Cm * Ct * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                        // The LRFD glulam tension row keeps the Ft/E/Emin Ct getter and appends
                        // GetKfForFt, GetPhiForFt and λ. Neither method has a size or incising
                        // factor here.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Ft_5B.ToString("F1")} * {_shearWallModel.GlulamLRFDfactors.GetCmForFt().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetCtForFt_E_Emin().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetKfForFt().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetPhiForFt().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.GlulamLRFDfactors.GetFPrimeT().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    e.Graphics.DrawString("Table 5.3.1", lFont, Brushes.DarkRed, endCoord, 40, sf);
                    e.Graphics.TranslateTransform(0, 60);
                    e.Graphics.DrawString($"- Adjusted shear stress", lFont, Brushes.Green, 20, 20);
                    if (_shearWallModel.Loads.DesignMethod == "ASD")
                    {
                        e.Graphics.DrawString($"F'vx = Fvx * Cd * Cm * Ct * Cvr", iFont, Brushes.Black, 20, 40);
                        // Cvr is applied to both shear axes. Each axis has its own reference
                        // value, Fvx_5B or Fvy_5B.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Fvx_5B.ToString("F1")} * {_shearWallModel.GlulamASDfactors.GetCd().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCmForFv().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCvr().ToString("F2")} = {_shearWallModel.GlulamASDfactors.GetFPrimeVx().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                        // This 40-unit shift stacks F'vy under F'vx. Glulam's shear block is
                        // therefore 100 tall, while the sawn shear row, drawn from chapter 4 text,
                        // is 60 tall.
                        e.Graphics.TranslateTransform(0, 40);
                        e.Graphics.DrawString($"F'vy = Fvy * Cd * Cm * Ct * Cvr", iFont, Brushes.Black, 20, 40);
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Fvy_5B.ToString("F1")} * {_shearWallModel.GlulamASDfactors.GetCd().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCmForFv().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCvr().ToString("F2")} = {_shearWallModel.GlulamASDfactors.GetFPrimeVy().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString($"F'vx = Fvx * Cm * Ct * Cvr * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                        // GetCmForFv is a shear-specific Cm getter. The sawn branch never calls
                        // it, because sawn shear comes from the dictionary text.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Fvx_5B.ToString("F1")} * {_shearWallModel.GlulamLRFDfactors.GetCmForFv().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetCvr().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetKfForFv().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetPhiForFv().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.GlulamLRFDfactors.GetFPrimeVx().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                        e.Graphics.TranslateTransform(0, 40);
                        e.Graphics.DrawString($"F'vy = Fvy * Cm * Ct * Cvr * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Fvy_5B.ToString("F1")} * {_shearWallModel.GlulamLRFDfactors.GetCmForFv().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetCvr().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetKfForFv().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetPhiForFv().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.GlulamLRFDfactors.GetFPrimeVy().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    e.Graphics.DrawString("Table 5.3.1", lFont, Brushes.DarkRed, endCoord, 40, sf);
                    // The shear block is 100 tall, so glulam compression starts at 100 + 60 + 100
                    // = 260 from the first row's origin. That is 40 lower than sawn compression at
                    // 220.
                    e.Graphics.TranslateTransform(0, 60);
                    // The parallel compression reference also depends on the lamination count.
                    var glulamFcFactored = 0.0;
                    // Only "4 or more" selects Fc4Lam. "2 Lams", "3 Lams" and every other value
                    // use Fc2Lam.
                    if (_shearWallModel.Geometry.Laminations == "4 or more")
                    {
                        // The two lamination tests have different defaults. Fby above falls
                        // through to Fby4Lam, while this test falls through to Fc2Lam. For
                        // example, "5 Lams" prints Fby4Lam for bending and Fc2Lam for compression,
                        // and "3 Lams" prints Fby3Lam and Fc2Lam.
                        glulamFcFactored = _shearWallModel.Materials.Fc4Lam;
                    }
                    else
                    {
                        glulamFcFactored = _shearWallModel.Materials.Fc2Lam;
                    }
                    e.Graphics.DrawString($"- Adjusted compression stress", lFont, Brushes.Green, 20, 20);
                    if (_shearWallModel.Loads.DesignMethod == "ASD")
                    {
                        e.Graphics.DrawString($"F'c = Fc * Cd * Cm * Ct * Cp", iFont, Brushes.Black, 20, 40);
                        // As with Fby, glulamFcFactored appears only in the printed line. The
                        // result is GetFPrimeC, which the export block also stores in FcPrime.
                        e.Graphics.DrawString($"= {glulamFcFactored.ToString("F1")} * {_shearWallModel.GlulamASDfactors.GetCd().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCmForFc().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCp().ToString("F2")} = {_shearWallModel.GlulamASDfactors.GetFPrimeC().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString($"F'c = Fc * Cm * Ct * Cp * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                        e.Graphics.DrawString($"= {glulamFcFactored.ToString("F1")} * {_shearWallModel.GlulamLRFDfactors.GetCmForFc().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetCp().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetKfForFc().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetPhiForFc().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.GlulamLRFDfactors.GetFPrimeC().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    e.Graphics.DrawString("Table 5.3.1", lFont, Brushes.DarkRed, endCoord, 40, sf);
                    // The remaining glulam rows follow at 320, 380 and 440 from the first row's
                    // origin: perpendicular compression, E' and Emin'.
                    e.Graphics.TranslateTransform(0, 60);
                    e.Graphics.DrawString($"- Adjusted compression stress", lFont, Brushes.Green, 20, 20);
                    if (_shearWallModel.Loads.DesignMethod == "ASD")
                    {
                        e.Graphics.DrawString($"F'c⊥ = Fc⊥ * Cm * Ct * Cb", iFont, Brushes.Black, 20, 40);
                        // The Fc⊥ getter is GetFPrimeCPerpen for glulam, not the GetFcPerpen used
                        // for sawn lumber.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.FcPerpen_5B.ToString("F1")} * {_shearWallModel.GlulamASDfactors.GetCmForFc().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCb().ToString("F2")} = {_shearWallModel.GlulamASDfactors.GetFPrimeCPerpen().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString($"F'c⊥ = Fc⊥ * Cm * Ct * Cb * Kf * ϕ", iFont, Brushes.Black, 20, 40);
                        // Glulam LRFD perpendicular compression appends GetKfForFcPerp and the
                        // compression ϕ, with no λ. This is the same pattern as the sawn LRFD row.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.FcPerpen_5B.ToString("F1")} * {_shearWallModel.GlulamLRFDfactors.GetCmForFc().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetCb().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetKfForFcPerp().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetPhiForFc().ToString("F2")} = {_shearWallModel.GlulamLRFDfactors.GetFPrimeCPerpen().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    e.Graphics.DrawString("Table 5.3.1", lFont, Brushes.DarkRed, endCoord, 40, sf);
                    e.Graphics.TranslateTransform(0, 60);
                    e.Graphics.DrawString($"- Adjusted modulus of elasticity", lFont, Brushes.Green, 20, 20);
                    if (_shearWallModel.Loads.DesignMethod == "ASD")
                    {
                        e.Graphics.DrawString($"E' = E * Cm * Ct", iFont, Brushes.Black, 20, 40);
                        // Modulus values are printed in Ksi units, while strengths use Psi.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Eaxial.ToString("F1")} * {_shearWallModel.GlulamASDfactors.GetCmForE_Emin().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCtForFt_E_Emin().ToString("F2")} = {_shearWallModel.GlulamASDfactors.GetEPrime().ToString("F1")} {_shearWallModel.UnitsVariables.Ksi}", lFont, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        // E' has the same formula in LRFD, with no Kf or ϕ, because it is a
                        // stiffness value.
                        e.Graphics.DrawString($"E' = E * Cm * Ct", iFont, Brushes.Black, 20, 40);
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Eaxial.ToString("F1")} * {_shearWallModel.GlulamLRFDfactors.GetCmForE_Emin().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetCtForFt_E_Emin().ToString("F2")} = {_shearWallModel.GlulamLRFDfactors.GetEPrime().ToString("F1")} {_shearWallModel.UnitsVariables.Ksi}", lFont, Brushes.Black, 30, 60);
                    }
                    e.Graphics.DrawString("Table 5.3.1", lFont, Brushes.DarkRed, endCoord, 40, sf);
                    e.Graphics.TranslateTransform(0, 60);
                    e.Graphics.DrawString($"- Adjusted minimum modulus of elasticity", lFont, Brushes.Green, 20, 20);
                    if (_shearWallModel.Loads.DesignMethod == "ASD")
                    {
                        e.Graphics.DrawString($"Emin' = Emin * Cm * Ct", iFont, Brushes.Black, 20, 40);
                        // Emin' uses the same Cm and Ct getters as E'. It differs only in its
                        // reference, EaxialMin, and in the getter for its result.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.EaxialMin.ToString("F1")} * {_shearWallModel.GlulamASDfactors.GetCmForE_Emin().ToString("F2")} * {_shearWallModel.GlulamASDfactors.GetCtForFt_E_Emin().ToString("F2")} = {_shearWallModel.GlulamASDfactors.GetEPrimeMin().ToString("F1")} {_shearWallModel.UnitsVariables.Ksi}", lFont, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        // In LRFD, Emin' takes its own Kf and ϕ but no λ.
                        e.Graphics.DrawString($"Emin' = Emin * Cm * Ct * Kf * ϕ", iFont, Brushes.Black, 20, 40);
                        // In the glulam branch, only this row uses GetKfForEmin and GetPhiForEmin.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.EaxialMin.ToString("F1")} * {_shearWallModel.GlulamLRFDfactors.GetCmForE_Emin().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetCtForFt_E_Emin().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetKfForEmin().ToString("F2")} * {_shearWallModel.GlulamLRFDfactors.GetPhiForEmin().ToString("F2")} = {_shearWallModel.GlulamLRFDfactors.GetEPrimeMin().ToString("F1")} {_shearWallModel.UnitsVariables.Ksi}", lFont, Brushes.Black, 30, 60);
                    }
                    // No translate follows the last glulam row because the export block draws
                    // nothing.
                    e.Graphics.DrawString("Table 5.3.1", lFont, Brushes.DarkRed, endCoord, 40, sf);
                    #region Export3-9
                    // The export block runs only after every row in this branch is drawn. If any
                    // row throws, the fields keep the values they had before this call.
                    if (_shearWallModel.Loads.DesignMethod == "ASD")
                    {
                        // Each glulam field comes from the same GlulamASDfactors object as the
                        // rows just drawn. The stored F'bx, F'by, F't, F'vx, F'vy, F'c, F'c⊥ and
                        // Emin' therefore match the printed results.
                        FbxPrime = _shearWallModel.GlulamASDfactors.GetFPrimeBx();
                        FbyPrime = _shearWallModel.GlulamASDfactors.GetFPrimeBy();
                        FtPrime = _shearWallModel.GlulamASDfactors.GetFPrimeT();
                        // Glulam has separate x and y shear values, unlike sawn lumber.
                        FvxPrime = _shearWallModel.GlulamASDfactors.GetFPrimeVx();
                        FvyPrime = _shearWallModel.GlulamASDfactors.GetFPrimeVy();
                        FcPrime = _shearWallModel.GlulamASDfactors.GetFPrimeC();
                        FtPrime = _shearWallModel.GlulamASDfactors.GetFPrimeT();
                        EminPrime = _shearWallModel.GlulamASDfactors.GetEPrimeMin();
                        Eq_3_9_1 = _shearWallModel.GlulamASDfactors.Get3_9_1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_2 = _shearWallModel.GlulamASDfactors.Get3_9_2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_3 = _shearWallModel.GlulamASDfactors.Get3_9_3(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_4 = _shearWallModel.GlulamASDfactors.Get3_9_4(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_FcE1 = _shearWallModel.GlulamASDfactors.Get3_9_FcE1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_FcE2 = _shearWallModel.GlulamASDfactors.Get3_9_FcE2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_FbE = _shearWallModel.GlulamASDfactors.Get3_9_FbE(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        // For glulam, FbAsterisk comes from GetFPrimeBxAsterisk.
                        // FbAsteriskAsterisk is still F'bx.
                        FbAsterisk = _shearWallModel.GlulamASDfactors.GetFPrimeBxAsterisk();
                        FbAsteriskAsterisk = _shearWallModel.GlulamASDfactors.GetFPrimeBx();
                        FcAsterisk = _shearWallModel.GlulamASDfactors.GetFcAsterisk();
                        // FcPerpen takes the adjusted perpendicular value shown in the F'c⊥ row.
                        FcPerpen = _shearWallModel.GlulamASDfactors.GetFPrimeCPerpen();
                        FcE1 = _shearWallModel.GlulamASDfactors.GetFcE1();
                        FcE2 = _shearWallModel.GlulamASDfactors.GetFcE2();
                        FbE = _shearWallModel.GlulamASDfactors.GetFbE();
                        RBx = _shearWallModel.GlulamASDfactors.GetRBx();
                    }
                    else
                    {
                        // The LRFD glulam block matches the ASD one field for field. It reads
                        // GlulamLRFDfactors and keeps separate x and y shear values.
                        FbxPrime = _shearWallModel.GlulamLRFDfactors.GetFPrimeBx();
                        FbyPrime = _shearWallModel.GlulamLRFDfactors.GetFPrimeBy();
                        FtPrime = _shearWallModel.GlulamLRFDfactors.GetFPrimeT();
                        FvxPrime = _shearWallModel.GlulamLRFDfactors.GetFPrimeVx();
                        FvyPrime = _shearWallModel.GlulamLRFDfactors.GetFPrimeVy();
                        FcPrime = _shearWallModel.GlulamLRFDfactors.GetFPrimeC();
                        FtPrime = _shearWallModel.GlulamLRFDfactors.GetFPrimeT();
                        EminPrime = _shearWallModel.GlulamLRFDfactors.GetEPrimeMin();
                        Eq_3_9_1 = _shearWallModel.GlulamLRFDfactors.Get3_9_1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_2 = _shearWallModel.GlulamLRFDfactors.Get3_9_2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_3 = _shearWallModel.GlulamLRFDfactors.Get3_9_3(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_4 = _shearWallModel.GlulamLRFDfactors.Get3_9_4(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_FcE1 = _shearWallModel.GlulamLRFDfactors.Get3_9_FcE1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_FcE2 = _shearWallModel.GlulamLRFDfactors.Get3_9_FcE2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_FbE = _shearWallModel.GlulamLRFDfactors.Get3_9_FbE(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        // As in ASD, glulam FbAsterisk comes from GetFPrimeBxAsterisk, not from
                        // the GetFPrimeBNoCL used for sawn lumber.
                        FbAsterisk = _shearWallModel.GlulamLRFDfactors.GetFPrimeBxAsterisk();
                        FbAsteriskAsterisk = _shearWallModel.GlulamLRFDfactors.GetFPrimeBx();
                        FcAsterisk = _shearWallModel.GlulamLRFDfactors.GetFcAsterisk();
                        FcPerpen = _shearWallModel.GlulamLRFDfactors.GetFPrimeCPerpen();
                        FcE1 = _shearWallModel.GlulamLRFDfactors.GetFcE1();
                        FcE2 = _shearWallModel.GlulamLRFDfactors.GetFcE2();
                        FbE = _shearWallModel.GlulamLRFDfactors.GetFbE();
                        RBx = _shearWallModel.GlulamLRFDfactors.GetRBx();
                    }
                    #endregion
                }
                else if (_shearWallModel.Geometry.StudType == "Composite")
                {
                    // Composite rows say "strength" instead of "stress". Every reference comes
                    // from the *_Composite fields of Materials, and every factor from the Lvl
                    // factor sets.
                    e.Graphics.DrawString($"- Adjusted bending strength", lFont, Brushes.Green, 20, 20);
                    if (_shearWallModel.Loads.DesignMethod == "ASD")
                    {
                        // The displayed form depends on Cv. When Cv ≤ 1.0, the row shows Min(CL,
                        // Cv). Above 1.0, it shows CL * Cv as a product. For example, CL = 0.98
                        // and Cv = 1.05 takes the product form. Either way, the result is taken
                        // from GetFPrimeBx.
                        if (_shearWallModel.LvlASDfactors.GetCvForFb() <= 1.0)
                        {
                            e.Graphics.DrawString($"F'bx = Fbx * Cd * Cm * Ct * Min(CL, Cv) * Cr", iFont, Brushes.Black, 20, 40);
                            // Min(CL, Cv) is only text: both numbers are printed, but the minimum
                            // is not calculated here. The result beside them comes from
                            // GetFPrimeBx.
                            e.Graphics.DrawString($"= {_shearWallModel.Materials.Fbx_Composite.ToString("F1")} * {_shearWallModel.LvlASDfactors.GetCd().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCmForFb().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * Min({_shearWallModel.LvlASDfactors.GetCLx().ToString("F2")}, {_shearWallModel.LvlASDfactors.GetCvForFb().ToString("F2")}) * {_shearWallModel.LvlASDfactors.GetCr().ToString("F2")} = {_shearWallModel.LvlASDfactors.GetFPrimeBx().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                            // Shifts 40 so the y-axis row sits under the x-axis row.
                            e.Graphics.TranslateTransform(0, 40);
                            e.Graphics.DrawString($"F'by = Fby * Cd * Cm * Ct * Min(CL, Cv) * Cr", iFont, Brushes.Black, 20, 40);
                            // The y-axis row keeps the Min form but shows 1.00 where CL would be.
                            // With Cv = 0.97, it prints Min(1.00, 0.97).
                            e.Graphics.DrawString($"= {_shearWallModel.Materials.Fby_Composite.ToString("F1")} * {_shearWallModel.LvlASDfactors.GetCd().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCmForFb().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * Min({1.0.ToString("F2")}, {_shearWallModel.LvlASDfactors.GetCvForFb().ToString("F2")}) * {_shearWallModel.LvlASDfactors.GetCr().ToString("F2")} = {_shearWallModel.LvlASDfactors.GetFPrimeBy().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                        }
                        else
                        {
                            // The product form is used only when Cv is above 1.0. A Cv of exactly
                            // 1.00 still takes the Min form, because the test is <=.
                            e.Graphics.DrawString($"F'bx = Fbx * Cd * Cm * Ct * CL * Cv * Cr", iFont, Brushes.Black, 20, 40);
                            e.Graphics.DrawString($"= {_shearWallModel.Materials.Fbx_Composite.ToString("F1")} * {_shearWallModel.LvlASDfactors.GetCd().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCmForFb().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCLx().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCvForFb().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCr().ToString("F2")} = {_shearWallModel.LvlASDfactors.GetFPrimeBx().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                            e.Graphics.TranslateTransform(0, 40);
                            e.Graphics.DrawString($"F'by = Fby * Cd * Cm * Ct * CL * Cv * Cr", iFont, Brushes.Black, 20, 40);
                            // The y-axis product form prints a fixed 1.00 in the CL slot, followed
                            // by the real Cv, for example 1.00 * 1.05.
                            e.Graphics.DrawString($"= {_shearWallModel.Materials.Fby_Composite.ToString("F1")} * {_shearWallModel.LvlASDfactors.GetCd().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCmForFb().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {1.0.ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCvForFb().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCr().ToString("F2")} = {_shearWallModel.LvlASDfactors.GetFPrimeBy().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                        }
                    }
                    else
                    {
                        // The LRFD rows switch forms on the same Cv ≤ 1.0 test, using the LRFD Cv.
                        if (_shearWallModel.LvlLRFDfactors.GetCvForFb() <= 1.0)
                        {
                            e.Graphics.DrawString($"F'bx = Fbx * Cm * Ct * Min(CL, Cv) * Cr * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                            // Both LRFD forms drop Cd and append the bending Kf, ϕ and λ after Cr,
                            // as the other LRFD bending rows do.
                            e.Graphics.DrawString($"= {_shearWallModel.Materials.Fbx_Composite.ToString("F1")} * {_shearWallModel.LvlLRFDfactors.GetCmForFb().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * Min({_shearWallModel.LvlLRFDfactors.GetCLx().ToString("F2")}, {_shearWallModel.LvlLRFDfactors.GetCvForFb().ToString("F2")}) * {_shearWallModel.LvlLRFDfactors.GetCr().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetKfForFb().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetPhiForFb().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.LvlLRFDfactors.GetFPrimeBx().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                            e.Graphics.TranslateTransform(0, 40);
                            e.Graphics.DrawString($"F'by = Fby * Cm * Ct * Min(CL, Cv) * Cr * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                            e.Graphics.DrawString($"= {_shearWallModel.Materials.Fby_Composite.ToString("F1")} * {_shearWallModel.LvlLRFDfactors.GetCmForFb().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * Min({1.0.ToString("F2")}, {_shearWallModel.LvlLRFDfactors.GetCvForFb().ToString("F2")}) * {_shearWallModel.LvlLRFDfactors.GetCr().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetKfForFb().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetPhiForFb().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.LvlLRFDfactors.GetFPrimeBy().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                        }
                        else
                        {
                            e.Graphics.DrawString($"F'bx = Fbx * Cm * Ct * CL * Cv * Cr * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                            e.Graphics.DrawString($"= {_shearWallModel.Materials.Fbx_Composite.ToString("F1")} * {_shearWallModel.LvlLRFDfactors.GetCmForFb().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCLx().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCvForFb().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCr().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetKfForFb().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetPhiForFb().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.LvlLRFDfactors.GetFPrimeBx().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                            e.Graphics.TranslateTransform(0, 40);
                            e.Graphics.DrawString($"F'by = Fby * Cm * Ct * CL * Cv * Cr * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                            e.Graphics.DrawString($"= {_shearWallModel.Materials.Fby_Composite.ToString("F1")} * {_shearWallModel.LvlLRFDfactors.GetCmForFb().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {1.0.ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCvForFb().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCr().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetKfForFb().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetPhiForFb().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.LvlLRFDfactors.GetFPrimeBy().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                        }
                    }
                    // Composite bending and compression rows cite Table 8.3.1. The other composite
                    // rows cite Table 5.3.1, and the stud bearing row cites a clause number. All
                    // of these are fixed strings.
                    e.Graphics.DrawString("Table 8.3.1", lFont, Brushes.DarkRed, endCoord, 40, sf);
                    e.Graphics.TranslateTransform(0, 60);
                    e.Graphics.DrawString($"- Adjusted tension strength", lFont, Brushes.Green, 20, 20);
                    if (_shearWallModel.Loads.DesignMethod == "ASD")
                    {
                        e.Graphics.DrawString($"F't = Ft * Cd * Cm * Ct", iFont, Brushes.Black, 20, 40);
                        // Composite tension applies no size or incising factors, only Cd, Cm and
                        // the Ft/E/Emin Ct.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Ft_Composite.ToString("F1")} * {_shearWallModel.LvlASDfactors.GetCd().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCmForFt().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCtForFt_E_Emin().ToString("F2")} = {_shearWallModel.LvlASDfactors.GetFPrimeT().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString($"F't = Ft * Cm * Ct * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Ft_Composite.ToString("F1")} * {_shearWallModel.LvlLRFDfactors.GetCmForFt().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCtForFt_E_Emin().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetKfForFt().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetPhiForFt().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.LvlLRFDfactors.GetFPrimeT().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    e.Graphics.DrawString("Table 5.3.1", lFont, Brushes.DarkRed, endCoord, 40, sf);
                    e.Graphics.TranslateTransform(0, 60);
                    e.Graphics.DrawString($"- Adjusted shear strength", lFont, Brushes.Green, 20, 20);
                    if (_shearWallModel.Loads.DesignMethod == "ASD")
                    {
                        e.Graphics.DrawString($"F'vx = Fvx * Cd * Cm * Ct", iFont, Brushes.Black, 20, 40);
                        // Composite shear has separate x and y references but no Cvr.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Fvx_Composite.ToString("F1")} * {_shearWallModel.LvlASDfactors.GetCd().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCmForFv().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} = {_shearWallModel.LvlASDfactors.GetFPrimeVx().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                        e.Graphics.TranslateTransform(0, 40);
                        e.Graphics.DrawString($"F'vy = Fvy * Cd * Cm * Ct", iFont, Brushes.Black, 20, 40);
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Fvy_Composite.ToString("F1")} * {_shearWallModel.LvlASDfactors.GetCd().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCmForFv().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} = {_shearWallModel.LvlASDfactors.GetFPrimeVy().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString($"F'vx = Fvx * Cm * Ct * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                        // LRFD composite shear appends GetKfForFv, GetPhiForFv and λ. As in ASD,
                        // it has no Cvr.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Fvx_Composite.ToString("F1")} * {_shearWallModel.LvlLRFDfactors.GetCmForFv().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetKfForFv().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetPhiForFv().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.LvlLRFDfactors.GetFPrimeVx().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                        e.Graphics.TranslateTransform(0, 40);
                        e.Graphics.DrawString($"F'vy = Fvy * Cm * Ct * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Fvy_Composite.ToString("F1")} * {_shearWallModel.LvlLRFDfactors.GetCmForFv().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetKfForFv().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetPhiForFv().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.LvlLRFDfactors.GetFPrimeVy().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    e.Graphics.DrawString("Table 5.3.1", lFont, Brushes.DarkRed, endCoord, 40, sf);
                    e.Graphics.TranslateTransform(0, 60);
                    e.Graphics.DrawString($"- Adjusted compression strength", lFont, Brushes.Green, 20, 20);
                    if (_shearWallModel.Loads.DesignMethod == "ASD")
                    {
                        e.Graphics.DrawString($"F'c = Fc * Cd * Cm * Ct * Cp", iFont, Brushes.Black, 20, 40);
                        // Composite compression reads Fc_Composite directly, with no lamination
                        // choice as in glulam. GetCp supplies the stability factor.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Fc_Composite.ToString("F1")} * {_shearWallModel.LvlASDfactors.GetCd().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCmForFc().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCp().ToString("F2")} = {_shearWallModel.LvlASDfactors.GetFPrimeC().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString($"F'c = Fc * Cm * Ct * Cp * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Fc_Composite.ToString("F1")} * {_shearWallModel.LvlLRFDfactors.GetCmForFc().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCp().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetKfForFc().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetPhiForFc().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.LvlLRFDfactors.GetFPrimeC().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    e.Graphics.DrawString("Table 8.3.1", lFont, Brushes.DarkRed, endCoord, 40, sf);
                    e.Graphics.TranslateTransform(0, 60);
                    // Only composite studs get a separate bearing row. This branch therefore draws
                    // one more 60-unit block than glulam between parallel compression and the
                    // perpendicular row.
                    e.Graphics.DrawString($"- Adjusted stud bearing strength", lFont, Brushes.Green, 20, 20);
                    if (_shearWallModel.Loads.DesignMethod == "ASD")
                    {
                        // Fc* is F'c without Cp. It is drawn here and exported as FcAsterisk.
                        e.Graphics.DrawString($"Fc* = Fc * Cd * Cm * Ct", iFont, Brushes.Black, 20, 40);
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Fc_Composite.ToString("F1")} * {_shearWallModel.LvlASDfactors.GetCd().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCmForFc().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} = {_shearWallModel.LvlASDfactors.GetFcAsterisk().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        // In LRFD, Fc* keeps λ along with Kf and ϕ for Fc.
                        e.Graphics.DrawString($"Fc* = Fc * Cm * Ct * Kf * ϕ * λ", iFont, Brushes.Black, 20, 40);
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Fc_Composite.ToString("F1")} * {_shearWallModel.LvlLRFDfactors.GetCmForFc().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetKfForFc().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetPhiForFc().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetLambda().ToString("F2")} = {_shearWallModel.LvlLRFDfactors.GetFcAsterisk().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    // The bearing row cites a clause number, while the other rows cite a table.
                    e.Graphics.DrawString("3.10.1.1", lFont, Brushes.DarkRed, endCoord, 40, sf);
                    // Plate bearing starts 380 below the first row's origin. The composite E' and
                    // Emin' rows follow at 440 and 500, the lowest rows of any stud type.
                    e.Graphics.TranslateTransform(0, 60);
                    e.Graphics.DrawString($"- Adjusted plate bearing strength", lFont, Brushes.Green, 20, 20);
                    if (_shearWallModel.Loads.DesignMethod == "ASD")
                    {
                        e.Graphics.DrawString($"F'c⊥ = Fc⊥ * Cm * Ct * Cb", iFont, Brushes.Black, 20, 40);
                        // Plate bearing uses the y-direction perpendicular reference and
                        // GetFPrimeCPerpenY.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.FcyPerpen_Composite.ToString("F1")} * {_shearWallModel.LvlASDfactors.GetCmForFc().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCb().ToString("F2")} = {_shearWallModel.LvlASDfactors.GetFPrimeCPerpenY().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString($"F'c⊥ = Fc⊥ * Cm * Ct * Cb * Kf * ϕ", iFont, Brushes.Black, 20, 40);
                        // This row uses GetKfForFcPerpen, which has a different name from the sawn
                        // and glulam getter.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.FcyPerpen_Composite.ToString("F1")} * {_shearWallModel.LvlLRFDfactors.GetCmForFc().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCb().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetKfForFcPerpen().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetPhiForFc().ToString("F2")} = {_shearWallModel.LvlLRFDfactors.GetFPrimeCPerpenY().ToString("F1")} {_shearWallModel.UnitsVariables.Psi}", lFont, Brushes.Black, 30, 60);
                    }
                    e.Graphics.DrawString("Table 5.3.1", lFont, Brushes.DarkRed, endCoord, 40, sf);
                    e.Graphics.TranslateTransform(0, 60);
                    e.Graphics.DrawString($"- Adjusted modulus of elasticity", lFont, Brushes.Green, 20, 20);
                    if (_shearWallModel.Loads.DesignMethod == "ASD")
                    {
                        e.Graphics.DrawString($"E' = E * Cm * Ct", iFont, Brushes.Black, 20, 40);
                        // Composite E uses the Cm and Ct getters shared with Emin.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.E_Composite.ToString("F1")} * {_shearWallModel.LvlASDfactors.GetCmForE_Emin().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCtForFt_E_Emin().ToString("F2")} = {_shearWallModel.LvlASDfactors.GetEPrime().ToString("F1")} {_shearWallModel.UnitsVariables.Ksi}", lFont, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString($"E' = E * Cm * Ct", iFont, Brushes.Black, 20, 40);
                        // The LRFD E' line is the ASD formula with LvlLRFDfactors getters. No Kf,
                        // ϕ or λ is added.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.E_Composite.ToString("F1")} * {_shearWallModel.LvlLRFDfactors.GetCmForE_Emin().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCtForFt_E_Emin().ToString("F2")} = {_shearWallModel.LvlLRFDfactors.GetEPrime().ToString("F1")} {_shearWallModel.UnitsVariables.Ksi}", lFont, Brushes.Black, 30, 60);
                    }
                    e.Graphics.DrawString("Table 5.3.1", lFont, Brushes.DarkRed, endCoord, 40, sf);
                    e.Graphics.TranslateTransform(0, 60);
                    e.Graphics.DrawString($"- Adjusted minimum modulus of elasticity", lFont, Brushes.Green, 20, 20);
                    if (_shearWallModel.Loads.DesignMethod == "ASD")
                    {
                        e.Graphics.DrawString($"Emin' = Emin * Cm * Ct", iFont, Brushes.Black, 20, 40);
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Emin_Composite.ToString("F1")} * {_shearWallModel.LvlASDfactors.GetCmForE_Emin().ToString("F2")} * {_shearWallModel.LvlASDfactors.GetCtForFt_E_Emin().ToString("F2")} = {_shearWallModel.LvlASDfactors.GetEPrimeMin().ToString("F1")} {_shearWallModel.UnitsVariables.Ksi}", lFont, Brushes.Black, 30, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString($"Emin' = Emin * Cm * Ct * Kf * ϕ", iFont, Brushes.Black, 20, 40);
                        // As in glulam, LRFD composite Emin' appends GetKfForEmin and
                        // GetPhiForEmin without λ.
                        e.Graphics.DrawString($"= {_shearWallModel.Materials.Emin_Composite.ToString("F1")} * {_shearWallModel.LvlLRFDfactors.GetCmForE_Emin().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetCtForFt_E_Emin().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetKfForEmin().ToString("F2")} * {_shearWallModel.LvlLRFDfactors.GetPhiForEmin().ToString("F2")} = {_shearWallModel.LvlLRFDfactors.GetEPrimeMin().ToString("F1")} {_shearWallModel.UnitsVariables.Ksi}", lFont, Brushes.Black, 30, 60);
                    }
                    // No translate follows the last composite row.
                    e.Graphics.DrawString("Table 5.3.1", lFont, Brushes.DarkRed, endCoord, 40, sf);
                    #region Export3-9
                    if (_shearWallModel.Loads.DesignMethod == "ASD")
                    {
                        // The composite fields come from LvlASDfactors, the same object the
                        // composite rows used. As for glulam, the x and y shear values are stored
                        // separately.
                        FbxPrime = _shearWallModel.LvlASDfactors.GetFPrimeBx();
                        FbyPrime = _shearWallModel.LvlASDfactors.GetFPrimeBy();
                        FtPrime = _shearWallModel.LvlASDfactors.GetFPrimeT();
                        FvxPrime = _shearWallModel.LvlASDfactors.GetFPrimeVx();
                        FvyPrime = _shearWallModel.LvlASDfactors.GetFPrimeVy();
                        FcPrime = _shearWallModel.LvlASDfactors.GetFPrimeC();
                        FtPrime = _shearWallModel.LvlASDfactors.GetFPrimeT();
                        EminPrime = _shearWallModel.LvlASDfactors.GetEPrimeMin();
                        // All six export blocks read the Get3_9_* values at the same
                        // CombinedRatio_stepIndex. The stud type changes which factor set answers,
                        // not which step is requested.
                        Eq_3_9_1 = _shearWallModel.LvlASDfactors.Get3_9_1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_2 = _shearWallModel.LvlASDfactors.Get3_9_2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_3 = _shearWallModel.LvlASDfactors.Get3_9_3(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_4 = _shearWallModel.LvlASDfactors.Get3_9_4(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_FcE1 = _shearWallModel.LvlASDfactors.Get3_9_FcE1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_FcE2 = _shearWallModel.LvlASDfactors.Get3_9_FcE2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_FbE = _shearWallModel.LvlASDfactors.Get3_9_FbE(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        // For composite, FbAsterisk comes from GetFPrimeBxAsterisk, as it does for
                        // glulam.
                        FbAsterisk = _shearWallModel.LvlASDfactors.GetFPrimeBxAsterisk();
                        FbAsteriskAsterisk = _shearWallModel.LvlASDfactors.GetFPrimeBx();
                        FcAsterisk = _shearWallModel.LvlASDfactors.GetFcAsterisk();
                        // For composite, FcPerpen takes the y-direction value shown in the plate
                        // bearing row.
                        FcPerpen = _shearWallModel.LvlASDfactors.GetFPrimeCPerpenY();
                        FcE1 = _shearWallModel.LvlASDfactors.GetFcE1();
                        FcE2 = _shearWallModel.LvlASDfactors.GetFcE2();
                        FbE = _shearWallModel.LvlASDfactors.GetFbE();
                        RBx = _shearWallModel.LvlASDfactors.GetRBx();
                    }
                    else
                    {
                        // The LRFD composite block matches the ASD one and reads LvlLRFDfactors
                        // for every field.
                        FbxPrime = _shearWallModel.LvlLRFDfactors.GetFPrimeBx();
                        FbyPrime = _shearWallModel.LvlLRFDfactors.GetFPrimeBy();
                        FtPrime = _shearWallModel.LvlLRFDfactors.GetFPrimeT();
                        FvxPrime = _shearWallModel.LvlLRFDfactors.GetFPrimeVx();
                        FvyPrime = _shearWallModel.LvlLRFDfactors.GetFPrimeVy();
                        FcPrime = _shearWallModel.LvlLRFDfactors.GetFPrimeC();
                        FtPrime = _shearWallModel.LvlLRFDfactors.GetFPrimeT();
                        EminPrime = _shearWallModel.LvlLRFDfactors.GetEPrimeMin();
                        Eq_3_9_1 = _shearWallModel.LvlLRFDfactors.Get3_9_1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_2 = _shearWallModel.LvlLRFDfactors.Get3_9_2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_3 = _shearWallModel.LvlLRFDfactors.Get3_9_3(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_4 = _shearWallModel.LvlLRFDfactors.Get3_9_4(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_FcE1 = _shearWallModel.LvlLRFDfactors.Get3_9_FcE1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_FcE2 = _shearWallModel.LvlLRFDfactors.Get3_9_FcE2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        Eq_3_9_FbE = _shearWallModel.LvlLRFDfactors.Get3_9_FbE(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                        FbAsterisk = _shearWallModel.LvlLRFDfactors.GetFPrimeBxAsterisk();
                        FbAsteriskAsterisk = _shearWallModel.LvlLRFDfactors.GetFPrimeBx();
                        FcAsterisk = _shearWallModel.LvlLRFDfactors.GetFcAsterisk();
                        // For LRFD composite, FcPerpen likewise takes the y-direction value.
                        FcPerpen = _shearWallModel.LvlLRFDfactors.GetFPrimeCPerpenY();
                        FcE1 = _shearWallModel.LvlLRFDfactors.GetFcE1();
                        FcE2 = _shearWallModel.LvlLRFDfactors.GetFcE2();
                        FbE = _shearWallModel.LvlLRFDfactors.GetFbE();
                        RBx = _shearWallModel.LvlLRFDfactors.GetRBx();
                    }
                    #endregion
                }
            }
            // The transform is cleared so the footer draws in page coordinates, not below the last
            // row.
            e.Graphics.ResetTransform();
            // Footer takes page by reference, so it can read or change the counter before the next
            // lines set it to 8.
            Footer(e, _shearWallModel, ref page, sf);
            // HasMorePages must be true so the print system calls the handler again. Setting page
            // to 8 tells that next call which page to draw.
            e.HasMorePages = true;
            page = 8;
            // After this Dispose call, e.Graphics must not be used again in this handler, so every
            // drawing call for the page has to come before it.
            e.Graphics.Dispose();
        }

    }
}
