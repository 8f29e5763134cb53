/*
 * Draws the adjustment-factor page of the printed column report onto the PrintPage graphics, as
 * one long method of the partial DetailedReportService. It first picks the governing load
 * combination for the design method, stores it on the matching factor objects, and fetches the
 * chapter component tables for span 1; the title then names that combination. One of six bodies
 * follows, chosen by column type (sawn, glulam or composite) and design method (LRFD or ASD). Each
 * body prints one row per adjustment factor, then beam stability CL and column stability Cp,
 * either as 1.00 with a bracing reason or as a worked chain of formulas. Rows are placed by
 * cumulative TranslateTransform calls, so every y value is relative to an origin that earlier
 * steps have moved; the method ends by resetting the transform, drawing the footer and requesting
 * another page.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;
using ColumnManager.Models;
using CommonUtilities;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.Calculations.UnitVariables;

namespace ColumnManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Renders the adjustment-factor page for the model's governing combination. On return
        /// endCoord holds 670, e.HasMorePages is true and page is 3. endCoord is the right edge for
        /// the title rules and the x position of the code-reference column, which is drawn with the
        /// caller's sf. Apart from the unbraced length Lu, every number printed comes from a getter
        /// on a factor object or from a chapter component table. The branches only decide which
        /// rows and which formula text match the case; the results after each '=' are read, not
        /// calculated, here.
        /// </summary>
        public void Page20(PrintPageEventArgs e, ColumnModel _columnModel, ref int endCoord, ref int page, StringFormat sf,
            ref int McStep)
        {

            // Centred format used only for the title, which is anchored at the midpoint of x 20
            // and endCoord. All other strings use the default format, or the caller's sf when
            // placed in the code-reference column.
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            // drawFont is the body text used for almost every row. drawFont1 (bold) is used for
            // the title and drawFont2 (italic) for formula labels such as 'Lu = Ky * L = ' and
            // 'FbE = 1.2 * Emin' / Rb² = '.
            System.Drawing.Font drawFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f);
            System.Drawing.Font drawFont1 = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            System.Drawing.Font drawFont2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            System.Drawing.Font drawFont3 = new System.Drawing.Font("Wingdings", 12);
            System.Drawing.Font drawFont4 = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            System.Drawing.Font drawFont5 = new System.Drawing.Font("Microsoft Sans Serif", 7f);
            System.Drawing.Font drawFont6 = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);

            Pen blackPen = new Pen(Color.Black);

            // One builder is shared by every numeric CL and Cp formula on the page. Each use
            // begins with Clear(), so text from an earlier block never ends up in a later formula
            // image, even when both the CL and the Cp chains are drawn.
            StringBuilder sb = new StringBuilder();
            // Right-hand x coordinate used for the double rule, the code-reference column and the
            // title centre. Because endCoord is a ref parameter, the caller also sees 670 after
            // the call, whatever value it passed in.
            endCoord = 670;

            // Moves the origin 80 across and 180 down. Every later TranslateTransform adds to this
            // offset rather than replacing it, and the total stays in effect until ResetTransform
            // just before the footer. For example, a string drawn at local y 20 right after this
            // call lands at page y 200.
            e.Graphics.TranslateTransform(80, 180);

            string combo;

            // ASD reads its combination from ComboService and every other method from Combo, both
            // at index CombinedRatio_combIndex. A method string other than "ASD" therefore takes
            // the LRFD list here, although only "LRFD" and "ASD" get a body further down, so any
            // other value prints only the title and the design method.
            if (_columnModel.Loads.DesignMethod == "ASD")
            {
                combo = _columnModel.CombinationsVariables.ComboService[_columnModel.OutputVariables.CombinedRatio_combIndex];
                // The same combination is written to the sawn, glulam and composite factor objects
                // of the active method, whichever column type is printed. All three therefore
                // agree with the title, the λ or Cd description and the chapter lookups below on
                // which combination is shown.
                _columnModel.SawnASDfactors.Combo = combo;
                _columnModel.GlulamASDfactors.Combo = combo;
                _columnModel.LvlASDfactors.Combo = combo;
            }
            else
            {
                // LRFD counterpart: the combination comes from the Combo list and is stored on the
                // three LRFD factor objects. The ASD objects keep whatever combination they held
                // before.
                combo = _columnModel.CombinationsVariables.Combo[_columnModel.OutputVariables.CombinedRatio_combIndex];
                _columnModel.SawnLRFDfactors.Combo = combo;
                _columnModel.GlulamLRFDfactors.Combo = combo;
                _columnModel.LvlLRFDfactors.Combo = combo;
            }


            // Every chapter lookup below uses span 1 together with the governing combo.
            var spanNumber = 1;

            // Each table is indexed below by design-item keys with no null test, so within a
            // branch the entries it reads must exist. Only the chapter 4 table (sawn) and the
            // chapter 5 result (glulam) are tested for null and emptiness before a branch is
            // entered. The composite branch reads chapter 2 entries without any such test.
            var ch2Comps = _columnModel.WoodDesignOutputs.returnCh2(_columnModel.WoodDesignOutputs.Ch2, spanNumber, combo);
            var ch3Comps = _columnModel.WoodDesignOutputs.returnCh3(_columnModel.WoodDesignOutputs.Ch3, spanNumber, combo);
            var ch4Comps = _columnModel.WoodDesignOutputs.returnCh4(_columnModel.WoodDesignOutputs.Ch4, spanNumber, combo);
            var ch5Comps = _columnModel.WoodDesignOutputs.returnCh5(_columnModel.WoodDesignOutputs.Ch5, spanNumber, combo);

            // A PreCombined value of "n" means the combinations were formed from separate loads,
            // so the title names the governing combination; any other value prints 'Pre-combined'.
            // The title is centred at (20 + 670) / 2 = 345 and sits at local y 20, page y 200.
            if (_columnModel.Loads.PreCombined == "n")
            {
                e.Graphics.DrawString("ADJUSTMENT FACTORS  (Comb. " + combo + ")", drawFont1, System.Drawing.Brushes.Green, (20 + endCoord) / 2, 20, stringFormat);
            }
            else
            {
                e.Graphics.DrawString("ADJUSTMENT FACTORS  (Comb. Pre-combined)", drawFont1, System.Drawing.Brushes.Green, (20 + endCoord) / 2, 20, stringFormat);
            }

            // Two rules 2 units apart, both spanning x 20 to endCoord, form a double line under
            // the title.
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(20, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new Point(20, 37), new Point(endCoord, 37));

            // Moves one row (20) down so the Design Method line, drawn at local y 20, prints at
            // page y 220, one row under the title. The label sits at x 20 and the method name at x
            // 180 in blue.
            e.Graphics.TranslateTransform(0f, 20f);
            e.Graphics.DrawString("Design Method  ..................", drawFont, System.Drawing.Brushes.Black, 20, 20);
            e.Graphics.DrawString(_columnModel.Loads.DesignMethod, drawFont, System.Drawing.Brushes.Blue, 180, 20);

            // The origin now sits 20 lower again, at 220 in total. Every body starts from here.
            // The ASD bodies draw their first row, Cd, at local y 20, so it lands at page 240. The
            // LRFD bodies have no Cd row, so they first step back 20, and their first temperature
            // row, drawn at local y 40, also lands at 240.
            e.Graphics.TranslateTransform(0, 20);
            // Holding variable for values printed in the sawn ASD body; it is reassigned before
            // each use, so it never carries a value from one row to the next.
            double factor;


            // The sawn body needs chapter 4 output. With a null or empty table no sawn branch
            // runs, and because the type is 'Sawn' the glulam and composite tests also fail, so
            // only the title and design method are printed before the footer.
            if (_columnModel.Geometry.ColumnType == "Sawn" && ch4Comps != null && ch4Comps.Count > 0)
            {
                // LRFD sawn body. It has no load-duration row; instead Kf, ϕ and λ rows follow the
                // member factors, and the Fb* and Fc* chains below also multiply by Kf, ϕ and λ.
                if (_columnModel.Loads.DesignMethod.Equals("LRFD"))
                {
                    // Pulls the origin back to 200 so the first Ct row, drawn at local y 40,
                    // prints at page 240, directly under the Design Method line at 220.
                    e.Graphics.TranslateTransform(0, -20);
                    // Every factor row follows one layout: label at x 20, value formatted F2 at x
                    // 200 (0.8 prints as 0.80), description at x 250, and the code reference at
                    // endCoord in dark red with the caller's sf. Two Ct rows are printed because
                    // the chapter 2 table keeps separate entries for Fb/Fv/Fc/Fc⊥ and for
                    // Ft/E/Emin.
                    e.Graphics.DrawString("Temperature factor  Ct  .............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 2);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 2);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].description + "  (Except for Ft, E, Emin)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 2);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 2 * 20, sf);

                    // The second Ct row reads the Ft/E/Emin entry and is labelled so; it is drawn
                    // at local y 60 with no translate, one row under the first.
                    e.Graphics.DrawString("Temperature factor  Ct  .............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 3);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Ft_E_Emin].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 3);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Ft_E_Emin].description + "  (For Ft, E, Emin)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 3);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Ft_E_Emin].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 3 * 20, sf);

                    // First of three size-factor rows. Its value comes from the LRFD sawn factor
                    // object's GetCf for Fb, while the description is fixed text and the code
                    // reference is the chapter 4 cf entry.
                    e.Graphics.DrawString("Size factor  Cf for Fb  ................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 4);
                    // GetCf is asked once per stress kind (Fb here, then Fc and Ft), so each row
                    // can print a different Cf.
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCf(SizeFactorCf.Fb).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 4);
                    e.Graphics.DrawString("For 2 to 4 inches thick members", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 4);
                    // All three Cf rows cite the single chapter 4 cf entry, since the table keeps
                    // one reference for the size factor.
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cf].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 4 * 20, sf);

                    // Translating 20 and drawing again at the same local y 80 puts this row one
                    // row lower, at page 300 instead of 280. This repeat-at-the-same-y pattern is
                    // used wherever a factor needs several rows, so the y literals stay the same
                    // across the repeated rows.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Size factor  Cf for Fc  ................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 4);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCf(SizeFactorCf.Fc).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 4);
                    e.Graphics.DrawString("For 2 to 4 inches thick members", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 4);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cf].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 4 * 20, sf);

                    // Third Cf row, for Ft, at page 320 after the second translate.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Size factor  Cf for Ft  .................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 4);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCf(SizeFactorCf.Ft).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 4);
                    e.Graphics.DrawString("For 2 to 4 inches thick members", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 4);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cf].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 4 * 20, sf);

                    // Drawn at local y 100 after two extra translates, so it lands at page 340,
                    // one row under the Ft size factor. Three incising rows split Ci by stress:
                    // Fb/Ft/Fc/Fv, then Fc⊥, then E/Emin, each with its own getter and its own
                    // chapter 4 code item.
                    e.Graphics.DrawString("Incising factor  Ci  .....................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 5);
                    // GetCi() gives the incising factor for Fb, Ft, Fc and Fv; the later rows call
                    // GetCiForFcPer() and GetCiForE_Emin().
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCi().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 5);
                    e.Graphics.DrawString("For Fb, Fv, Fc, Ft", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 5);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.ciFbFtFcFv].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 5 * 20, sf);

                    // One row lower again (page 360) for the Fc⊥ incising factor.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Incising factor  Ci  .....................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 5);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCiForFcPer().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 5);
                    e.Graphics.DrawString("For Fc⊥", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 5);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.ciFcPer].codeItem,
                        drawFont, System.Drawing.Brushes.DarkRed, endCoord, 5 * 20, sf);

                    // Third Ci row, at page 380; the origin is now 280.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Incising factor  Ci  .....................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 5);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCiForE_Emin().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 5);
                    e.Graphics.DrawString("For E, Emin", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 5);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.ciEEmin].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 5 * 20, sf);


                    // Flat use and buckling stiffness print the chapter 4 values directly, not
                    // through a factor-object getter. Drawn at local y 120 and 140, they land at
                    // pages 400 and 420.
                    e.Graphics.DrawString("Flat Use factor  Cfu  ..................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 6);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cfuFb].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 6);
                    e.Graphics.DrawString("Applicable to Fby only", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 6);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cfuFb].codeItem,
                        drawFont, System.Drawing.Brushes.DarkRed, endCoord, 6 * 20, sf);


                    // Buckling stiffness CT row; its description is fixed text naming truss
                    // compression chords, while value and reference come from the table.
                    e.Graphics.DrawString("Buckling Stiffness factor  CT  ...", drawFont, System.Drawing.Brushes.Black, 20, 20 * 7);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cT].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 7);
                    e.Graphics.DrawString("For truss compression chord members", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 7);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cT].codeItem,
                        drawFont, System.Drawing.Brushes.DarkRed, endCoord, 7 * 20, sf);


                    // First of three wet-service rows. Each shows the table entry's own
                    // description followed by a suffix naming the stresses it covers: Fb here,
                    // then Fv, then E and Emin. Drawn at local 160, it lands at page 440.
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 8);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cmFb].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 8);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cmFb].description + "  (For Fb)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 8);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cmFb].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 8 * 20, sf);

                    // One row down (page 460) for the Fv wet-service entry, using the same
                    // repeat-at-local-160 pattern.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 8);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cmFv].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 8);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cmFv].description + "  (For Fv)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 8);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cmFv].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 8 * 20, sf);

                    // Third Cm row, for E and Emin, at page 480; the origin is now 320.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 8);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cmE].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 8);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cmE].description + "  (For E and Emin)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 8);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cmE].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 8 * 20, sf);

                    // The Cr value comes from the chapter 4 table at local y 180 (page 500), but
                    // its description is not read from the entry.
                    e.Graphics.DrawString("Repetitive Member factor  Cr  ..", drawFont, System.Drawing.Brushes.Black, 20, 20 * 9);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cr].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 9);

                    // The description is chosen from Materials.Repetitive: 'Repetitive member'
                    // when set, 'Not a repetitive member' otherwise. The printed value itself is
                    // still the table's, whichever text appears.
                    if (_columnModel.Materials.Repetitive)
                    {
                        e.Graphics.DrawString("Repetitive member", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 9);
                    }
                    else
                    {
                        e.Graphics.DrawString("Not a repetitive member", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 9);
                    }

                    // Cr's code reference is the table's cr entry, drawn after either description.
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cr].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 9 * 20, sf);

                    // Moves one row down so the first Kf row, drawn at local 180, lands at page
                    // 520 directly under Cr at 500; the Kf rows that follow step by changing local
                    // y rather than by translating.
                    e.Graphics.TranslateTransform(0, 20);
                    // Three format-conversion rows read chapter 2 entries kf_Fb, kf_Fv_Frt_Fs and
                    // kf_Emin. The descriptions are fixed text naming Fb, Fv and Emin.
                    e.Graphics.DrawString("Format Conversion factor  Kf  ...", drawFont, System.Drawing.Brushes.Black, 20, 20 * 9);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.kf_Fb].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 9);
                    e.Graphics.DrawString("For Fb", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 9);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.kf_Fb].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 9 * 20, sf);


                    // Second Kf row, at local 200 (page 540), for the Fv group.
                    e.Graphics.DrawString("Format Conversion factor  Kf  ...", drawFont, System.Drawing.Brushes.Black, 20, 20 * 10);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.kf_Fv_Frt_Fs].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 10);
                    e.Graphics.DrawString("For Fv", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 10);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.kf_Fv_Frt_Fs].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 10 * 20, sf);

                    // Third Kf row, at local 220 (page 560), for Emin.
                    e.Graphics.DrawString("Format Conversion factor  Kf  ...", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.kf_Emin].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                    e.Graphics.DrawString("For Emin", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.kf_Emin].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);

                    // Resistance-factor rows mirror the three Kf rows and continue downward at
                    // local y 240, 260 and 280 (pages 580 to 620), reading phi_Fb, phi_Fv_Frt_Fs
                    // and phi_Emin.
                    e.Graphics.DrawString("Resistance factor  ϕ  .................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 12);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.phi_Fb].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 12);
                    e.Graphics.DrawString("For Fb", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 12);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.phi_Fb].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 12 * 20, sf);

                    // ϕ for the Fv group, one row under the Fb row.
                    e.Graphics.DrawString("Resistance factor  ϕ  .................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 13);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.phi_Fv_Frt_Fs].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 13);
                    e.Graphics.DrawString("For Fv", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 13);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.phi_Fv_Frt_Fs].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 13 * 20, sf);

                    // ϕ for Emin, the last of the three resistance rows.
                    e.Graphics.DrawString("Resistance factor  ϕ  .................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 14);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.phi_Emin].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 14);
                    e.Graphics.DrawString("For Emin", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 14);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.phi_Emin].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 14 * 20, sf);

                    // λ is taken from chapter 4 and described with the governing combination, for
                    // example 'For load combination' followed by the combo string. Drawn at local
                    // 300, it lands at page 640.
                    e.Graphics.DrawString("Time Effect factor  λ  .................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 15);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.lambda].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 15);
                    e.Graphics.DrawString("For load combination " + combo, drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 15);
                    // λ's code reference is fixed text here, not a table entry.
                    e.Graphics.DrawString("N.3.3", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 15 * 20, sf);

                    // Jumps the origin 100 down to 440 so the stability block's local y 220 lands
                    // at page 660, one row under λ at 640.
                    e.Graphics.TranslateTransform(0, 100);

                    // Beam stability selection, tested in order. Ky of 0 prints CL = 1.00 as
                    // continuously braced. Otherwise a member with d/b ≤ 6 and Ky·L within the
                    // 8-foot limit prints 1.00 and jumps past the d/b ≤ 4 test. Otherwise d/b ≤ 4
                    // prints 1.00. Anything else gets the full Lu, Le, RB, FbE, Fb* and CL chain.
                    // Example: d/b = 5 with Ky·L = 10 in us units fails both exemptions and is
                    // worked out in full.
                    if (_columnModel.Geometry.Ky == 0)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        // (1).ToString("F2") prints the literal 1.00; no getter is called for CL
                        // in any of the braced or exempt cases.
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Continuously braced", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.3.3.3", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }
                    else
                    {
                        // Height over width serves as d/b. ColumnHeight is also the d used later
                        // in the Lu/d ratio, in the Le text and in the RB calculation.
                        if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 6)
                        {
                            // && binds tighter than ||, so this reads (us units and Ky·L ≤ 8) or
                            // (other units and Ky·L ≤ 8 × 0.3048 = 2.4384), the same 8-foot limit
                            // expressed in metres. Example: us units with Ky 1.0 and L 6 gives 6 ≤
                            // 8, so a member with d/b at most 6 takes this exemption.
                            if (_columnModel.UnitsVariables.Units == "us" && _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength <= 8 ||
                                _columnModel.UnitsVariables.Units != "us" && _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength <= 8 * 0.3048)
                            {

                                // The exempt row prints 1.00 with the '<= 8'' description and the
                                // 4.4.1.(d) reference, on the same local row 220 as the other CL
                                // results.
                                e.Graphics.DrawString("Beam Stability factor  CL  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                                e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                                e.Graphics.DrawString("Member braced at spacing <= 8'", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                                e.Graphics.DrawString("4.4.1.(d)", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                                // Jumps straight to skipStep, bypassing both the d/b ≤ 4 test and
                                // the full chain. No +100 was applied on this path, which the
                                // translates at skipStep rely on.
                                goto skipStep;
                            }
                        }

                        // Reached when Ky is nonzero and the 8-foot exemption did not apply. A
                        // member with d/b ≤ 4 and short bracing has already taken the (d) row
                        // above, so the (b) row prints only when d/b ≤ 4 and bracing exceeds the
                        // limit or d/b ≤ 4 with d/b ≤ 6 failing the length test.
                        if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 4)
                        {
                            // The d/b ≤ 4 exemption prints 1.00 with the 4.4.1.(b) reference and
                            // falls through to skipStep without a jump.
                            e.Graphics.DrawString("Beam Stability factor  CL  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                            e.Graphics.DrawString("Member d/b <= 4", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                            e.Graphics.DrawString("4.4.1.(b)", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                        }
                        else
                        {
                            // Lu = Ky × L × UnitDivider, the only value this page computes itself;
                            // it is printed with UnitsVariables.Inches as its unit label. Example:
                            // Ky 1.00, L 10.00 and a divider of 12 give 120.00.
                            var lengthUnbraced = _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength * _columnModel.UnitsVariables.UnitDivider;
                            // The Lu row spans three pieces: the plain label at x 20, the italic
                            // formula at x 115 and the substituted product at x 185.
                            e.Graphics.DrawString("Unbraced Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("Lu = Ky * L = ", drawFont2, System.Drawing.Brushes.Black, 115, 20 * 11);
                            // Prints Ky, L and the divider as they are multiplied, then Lu in F2;
                            // the divider is concatenated with its default ToString, so it shows
                            // without fixed decimals.
                            e.Graphics.DrawString(_columnModel.Geometry.Ky.ToString("F2") + " * " + _columnModel.Geometry.ColumnLength.ToString("F2")
                                    + " * " + _columnModel.UnitsVariables.UnitDivider.ToString() + " = " + lengthUnbraced.ToString("F2")
                                    + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 185, 20 * 11);
                            // Moves one row down before the effective-length row, so Le prints at
                            // local 220 but 20 below Lu.
                            e.Graphics.TranslateTransform(0, 20);

                            // The Lu/d ratio chooses which Le text is printed: below 7 uses 2.06
                            // Lu, 7 through 14 uses 1.63 Lu + 3d, above 14 uses 1.84 Lu. Example:
                            // Lu 120 with d 11.25 gives 10.67, so the middle text prints 1.63 *
                            // 120.00 + 3 * 11.25; by that formula Le is 229.35. The number after
                            // '=' is GetLex() in every case, so this test only chooses the text.
                            if (lengthUnbraced / _columnModel.Geometry.ColumnHeight < 7)
                            {
                                // Lu/d below 7: the text shows 2.06 times Lu, followed by GetLex()
                                // formatted F2.
                                e.Graphics.DrawString("Effective Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                                e.Graphics.DrawString("Le = 2.06 * Lu = ", drawFont2, System.Drawing.Brushes.Black, 105, 20 * 11);
                                e.Graphics.DrawString("2.06 * " + lengthUnbraced.ToString("F2")
                                           + " = " + _columnModel.SawnLRFDfactors.GetLex().ToString("F2") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 195, 20 * 11);
                            }
                            else if (lengthUnbraced / _columnModel.Geometry.ColumnHeight <= 14)
                            {
                                // Lu/d from 7 to 14 inclusive: the text adds three times
                                // ColumnHeight, so it needs more width and starts at x 225 instead
                                // of 195.
                                e.Graphics.DrawString("Effective Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                                e.Graphics.DrawString("Le = 1.63 * Lu + 3 * d = ", drawFont2, System.Drawing.Brushes.Black, 105, 20 * 11);
                                e.Graphics.DrawString("1.63 * " + lengthUnbraced.ToString("F2") + " + 3 * " + _columnModel.Geometry.ColumnHeight.ToString("F2")
                                           + " = " + _columnModel.SawnLRFDfactors.GetLex().ToString("F2") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 225, 20 * 11);
                            }
                            else
                            {
                                // Lu/d above 14: the text shows 1.84 times Lu.
                                e.Graphics.DrawString("Effective Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                                e.Graphics.DrawString("Le = 1.84 * Lu = ", drawFont2, System.Drawing.Brushes.Black, 105, 20 * 11);
                                e.Graphics.DrawString("1.84 * " + lengthUnbraced.ToString("F2")
                                           + " = " + _columnModel.SawnLRFDfactors.GetLex().ToString("F2") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 195, 20 * 11);
                            }
                            // One code reference covers whichever Le text was printed; it is the
                            // fixed text 'Table 3.3.3' rather than a table entry.
                            e.Graphics.DrawString("Table 3.3.3", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);

                            // One row down for the slenderness ratio, whose texts are drawn 3
                            // units lower (local 223) to line up with the formula image beside
                            // them.
                            e.Graphics.TranslateTransform(0, 20);
                            e.Graphics.DrawString("Slenderness ratio ", drawFont, System.Drawing.Brushes.Black, 20, 11 * 20 + 3);
                            // The RB equation image comes from the chapter 4 rB entry's left-hand
                            // equation, passed to the converter with 28 as for every formula image
                            // on this page.
                            Image img = FormulaToImageConverter.GetImageFromFormula(ch4Comps[Ch4DesignItems.rB].equationLeft, 28);
                            // Drawn at (120, 220) and scaled to 45% of the image's pixel width and
                            // height; the casts truncate, so an image 201 pixels wide is drawn 90
                            // wide.
                            e.Graphics.DrawImage(img, 120, 220, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                            // GetRBx() printed F1 at x 225; the NG/OK test below calls the getter
                            // again rather than reusing this value.
                            e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetRBx().ToString("F1"), drawFont, System.Drawing.Brushes.Black, 200 + 25, 11 * 20 + 3);

                            // Values strictly above 50 are flagged ' >  50    NG' in red; exactly
                            // 50 and below print ' <  50    OK' in green. Example: 50.0 prints OK,
                            // 50.1 prints NG.
                            if (_columnModel.SawnLRFDfactors.GetRBx() > 50)
                            {
                                e.Graphics.DrawString(" >  50    NG", drawFont, System.Drawing.Brushes.Red, 200 + 65, 11 * 20 + 3);
                            }
                            else
                            {
                                e.Graphics.DrawString(" <  50    OK", drawFont, System.Drawing.Brushes.Green, 200 + 65, 11 * 20 + 3);
                            }
                            // The rB entry's code item, drawn at the same raised baseline as the
                            // slenderness text.
                            e.Graphics.DrawString(ch4Comps[Ch4DesignItems.rB].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20 + 3, sf);

                            // Moves 23 rather than 20, which cancels the 3-unit lower baseline of
                            // the slenderness row, so the FbE row at local 220 sits exactly one
                            // row under it (page 723 when the origin was 480).
                            e.Graphics.TranslateTransform(0, 23);
                            // Metric units print Emin' / RB² directly; other units insert '* 1000'
                            // between Emin' and the division. In both cases the result after '='
                            // is GetFbE(), so only the shown expression differs, not the number.
                            if (_columnModel.UnitsVariables.Units == "me")
                            {
                                // FbE row for metric units; every value is F1 and the unit label
                                // is UnitsVariables.Psi.
                                e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                                e.Graphics.DrawString("1.20 * " + _columnModel.SawnLRFDfactors.GetEPrimeMin().ToString("F1")
                                                               + " / "
                                                               + _columnModel.SawnLRFDfactors.GetRBx().ToString("F1")
                                                               + "² = "
                                                               + _columnModel.SawnLRFDfactors.GetFbE().ToString("F1") + " "
                                                               + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 150, 11 * 20);
                            }
                            else
                            {
                                // FbE row for non-metric units, with the '* 1000' term in the
                                // shown expression.
                                e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                                e.Graphics.DrawString("1.20 * " + _columnModel.SawnLRFDfactors.GetEPrimeMin().ToString("F1")
                                                               + " * 1000 / "
                                                               + _columnModel.SawnLRFDfactors.GetRBx().ToString("F1")
                                                               + "² = "
                                                               + _columnModel.SawnLRFDfactors.GetFbE().ToString("F1") + " "
                                                               + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 150, 11 * 20);


                            }
                            e.Graphics.DrawString("3.3.3.8", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);



                            // One row down for the Fb* label; its numeric line is drawn one row
                            // further at local 240.
                            e.Graphics.TranslateTransform(0, 20);

                            // LRFD bending value before beam stability. The label shows the factor
                            // chain, and the row below prints each factor F2 and the product from
                            // GetFPrimeBNoCL() in F1. All factors here come from getters on the
                            // LRFD sawn object, not from the chapter tables the rows above used.
                            e.Graphics.DrawString("Fb* = Fbx * Cm * Ct * Cf * Ci * Cr * Kf * ϕ * λ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);

                            // The chain multiplies Fbx_5B by Cm and Ct for Fb, Cf for Fb, Ci, Cr,
                            // Kf, ϕ and λ; it starts at x 30 with a leading ' = ' so it reads as a
                            // continuation of the label above.
                            e.Graphics.DrawString(" = " + _columnModel.Materials.Fbx_5B.ToString("F1") 
                                                        + " * " + _columnModel.SawnLRFDfactors.GetCmForFb().ToString("F2")
                                                        + " * " + _columnModel.SawnLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")
                                                        + " * " + _columnModel.SawnLRFDfactors.GetCf(SizeFactorCf.Fb).ToString("F2")
                                                        + " * " + _columnModel.SawnLRFDfactors.GetCi().ToString("F2")
                                                        + " * " + _columnModel.SawnLRFDfactors.GetCr().ToString("F2")
                                                        + " * " + _columnModel.SawnLRFDfactors.GetKfForFb().ToString("F2")
                                                        + " * " + _columnModel.SawnLRFDfactors.GetPhiForFb().ToString("F2")
                                                        + " * " + _columnModel.SawnLRFDfactors.GetLambda().ToString("F2")
                                                        + " = " + _columnModel.SawnLRFDfactors.GetFPrimeBNoCL().ToString("F1")
                                                        + " " + _columnModel.UnitsVariables.Psi
                                                        , drawFont, System.Drawing.Brushes.Black, 30, 20 * 12);
                            // Code reference drawn at local 220, beside the label rather than the
                            // numeric line.
                            e.Graphics.DrawString("3.3.3.8", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);


                            // One row down before the CL formula pair.
                            e.Graphics.TranslateTransform(0, 20);

                            // The label sits at 12.75 × 20 = 255, roughly centred on the symbolic
                            // image drawn from local y 240.
                            e.Graphics.DrawString("Beam Stability factor ", drawFont, System.Drawing.Brushes.Black, 20, 12.75f * 20);
                            // Symbolic CL formula as a fixed verbatim LaTeX string, rendered and
                            // drawn at (140, 240) at 45% scale. The @ prefix keeps single
                            // backslashes here, whereas the numeric builder below must write them
                            // as \\ inside ordinary strings.
                            img = FormulaToImageConverter.GetImageFromFormula(@"CL = (1 + \frac{F_{bE}} {Fb^*}) / 1.9 - \sqrt{\left[((1 + \frac{F_{bE}}{Fb^*}) / 1.9 \right]^2 - \frac{F_{bE}}{Fb^* / 0.95} }", 28);
                            e.Graphics.DrawImage(img, 140, 240, (int)(img.Width * 0.45), (int)(img.Height * 0.45));


                            // Builds the numeric CL formula by substituting FbE and Fb* (both F1)
                            // into the same shape with the constants 1.9 and 0.95, then appends
                            // GetCL() in F2 as the result. Example: FbE 1500.0 and Fb* 2000.0 give
                            // text starting ' = (1 + \frac{1500.0 }{ 2000.0 }) / 1.9 - '. The
                            // leading ' = ' lets the image read as the next line of the symbolic
                            // formula.
                            sb.Clear();
                            // The C# escapes \\ become single LaTeX backslashes, so this appends '
                            // = (1 + \frac{' to the builder.
                            sb.Append(" = (1 + \\frac{");
                            sb.Append(_columnModel.SawnLRFDfactors.GetFbE().ToString("F1"));
                            sb.Append(" }{ ");
                            sb.Append(_columnModel.SawnLRFDfactors.GetFPrimeBNoCL().ToString("F1"));
                            sb.Append(" }) / 1.9 - ");

                            // Opens the square root and bracket; \left[ here must be matched by
                            // the \right] appended a few lines below for the LaTeX to render.
                            sb.Append(" \\sqrt{\\left[(1 + \\frac{");
                            sb.Append(_columnModel.SawnLRFDfactors.GetFbE().ToString("F1"));
                            sb.Append(" }{ ");
                            sb.Append(_columnModel.SawnLRFDfactors.GetFPrimeBNoCL().ToString("F1"));
                            sb.Append(" }) / 1.9 \\right]^2 - \\frac{");

                            // Third fraction, FbE over Fb* / 0.95, inside the square root.
                            sb.Append(_columnModel.SawnLRFDfactors.GetFbE().ToString("F1"));
                            sb.Append(" }{ ");
                            sb.Append(_columnModel.SawnLRFDfactors.GetFPrimeBNoCL().ToString("F1"));
                            sb.Append(" / 0.95} ");
                            // Closes the square root and adds ' = ' before the result.
                            sb.Append(" } = ");
                            // The result is GetCL(), formatted F2; it is read from the factor
                            // object, not evaluated from the substituted text.
                            sb.Append(_columnModel.SawnLRFDfactors.GetCL().ToString("F2"));

                            // Rendered like the symbolic formula and drawn at (30, 290), under it.
                            // The code reference sits at 295 - 40 = 255, on the label's row.
                            img = FormulaToImageConverter.GetImageFromFormula(sb.ToString(), 28);
                            e.Graphics.DrawImage(img, 30, 290, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                            e.Graphics.DrawString("3.3.3.8", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 295 - 40, sf);
                            // Adds 100 so later rows clear the two formula images; skipStep below
                            // takes this 100 back out.
                            e.Graphics.TranslateTransform(0, 100);

                        }

                    }

                // Every CL path meets here. The -100 then +120 nets one row down on the short
                // paths (CL = 1.00), so Cp prints one row under the CL row. After the full chain
                // the -100 cancels the +100 above, leaving the origin 120 past the formula block's
                // own origin.
                skipStep:
                    e.Graphics.TranslateTransform(0, -100);

                    e.Graphics.TranslateTransform(0, 120);
                    // Column stability is 1.00 only when both Kx and Ky are zero; a single nonzero
                    // factor is enough to print the FcE, Fc* and Cp chain.
                    if (_columnModel.Geometry.Kx == 0 && _columnModel.Geometry.Ky == 0)
                    {
                        e.Graphics.DrawString("Column Stability factor  Cp  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Continuously braced", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.7.1.1", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }
                    else
                    {
                        // FcE uses OutputVariables.SlendernessRatio as Le/d, a value separate from
                        // the RB printed for CL. As with FbE, non-metric text adds '* 1000', and
                        // the result after '=' is GetFcE() either way.
                        if (_columnModel.UnitsVariables.Units == "me")
                        {
                            // Metric FcE row; the substituted text starts at x 180 because the
                            // italic label is longer than FbE's.
                            e.Graphics.DrawString("FcE = 0.822 * Emin' / (Le / d)² = ", drawFont2, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("0.822 * " + _columnModel.SawnLRFDfactors.GetEPrimeMin().ToString("F1")
                                                           + " / "
                                                           + _columnModel.OutputVariables.SlendernessRatio.ToString("F1")
                                                           + "² = "
                                                           + _columnModel.SawnLRFDfactors.GetFcE().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 180, 11 * 20);
                        }
                        else
                        {
                            // Non-metric FcE row with the '* 1000' term in the shown expression.
                            e.Graphics.DrawString("FcE = 0.822 * Emin' / (Le / d)² = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                            e.Graphics.DrawString("0.822 * " + _columnModel.SawnLRFDfactors.GetEPrimeMin().ToString("F1")
                                                           + " * 1000 / "
                                                           + _columnModel.OutputVariables.SlendernessRatio.ToString("F1")
                                                           + "² = "
                                                           + _columnModel.SawnLRFDfactors.GetFcE().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 180, 11 * 20);


                        }
                        // FcE's reference is the fixed text 3.7.1.5.
                        e.Graphics.DrawString("3.7.1.5", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);

                        // One row down for the Fc* label; the numeric chain follows one row lower
                        // at local 240.
                        e.Graphics.TranslateTransform(0, 20);

                        // LRFD compression value before column stability, from FcParallel times Cm
                        // for Fc, Ct, Cf for Fc, Ci, Kf for Fc, ϕ for Fc and λ.
                        e.Graphics.DrawString("Fc* = Fc * Cm * Ct * Cf * Ci * Kf * ϕ * λ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                        // Each factor is printed F2 from the sawn LRFD object and the product from
                        // GetFcAsterisk() in F1, starting at x 30 with a leading ' = '.
                        e.Graphics.DrawString(" = " + _columnModel.Materials.FcParallel.ToString("F1")
                                                    + " * " + _columnModel.SawnLRFDfactors.GetCmForFc().ToString("F2")
                                                    + " * " + _columnModel.SawnLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")
                                                    + " * " + _columnModel.SawnLRFDfactors.GetCf(SizeFactorCf.Fc).ToString("F2")
                                                    + " * " + _columnModel.SawnLRFDfactors.GetCi().ToString("F2")
                                                    + " * " + _columnModel.SawnLRFDfactors.GetKfForFc().ToString("F2")
                                                    + " * " + _columnModel.SawnLRFDfactors.GetPhiForFc().ToString("F2")
                                                    + " * " + _columnModel.SawnLRFDfactors.GetLambda().ToString("F2")
                                                    + " = " + _columnModel.SawnLRFDfactors.GetFcAsterisk().ToString("F1")
                                                    + " " + _columnModel.UnitsVariables.Psi
                            , drawFont, System.Drawing.Brushes.Black, 30, 20 * 12);
                        e.Graphics.DrawString("3.7.1.5", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);

                        // One row down before the Cp formula pair, as in the CL chain.
                        e.Graphics.TranslateTransform(0, 20);

                        e.Graphics.DrawString("Column Stability factor ", drawFont, System.Drawing.Brushes.Black, 20, 12.75f * 20);
                        // The symbolic Cp formula is written with c; the numeric line below
                        // substitutes c = 0.8 for sawn members, so 2c appears as 1.6.
                        Image img = FormulaToImageConverter.GetImageFromFormula(@"Cp = (1 + \frac{F_{cE}} {Fc^*}) / 2c - \sqrt{\left[((1 + \frac{F_{cE}}{Fc^*}) / 2c \right]^2 - \frac{F_{cE}}{Fc^* / c} }", 28);
                        // Drawn at the same place and scale as the symbolic CL formula, (140, 240)
                        // at 45%, on the shifted origin.
                        e.Graphics.DrawImage(img, 140, 240, (int)(img.Width * 0.45), (int)(img.Height * 0.45));


                        // Numeric Cp substitutes FcE and Fc* (both F1) with the sawn constants 1.6
                        // and 0.8, then appends GetCp() in F2. Example: FcE 800.0 and Fc* 1000.0
                        // produce text starting ' = (1 + \frac{800.0 }{ 1000.0 }) / 1.6 - '.
                        sb.Clear();
                        sb.Append(" = (1 + \\frac{");
                        sb.Append(_columnModel.SawnLRFDfactors.GetFcE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.SawnLRFDfactors.GetFcAsterisk().ToString("F1"));
                        // 1.6 is 2c with the sawn c of 0.8; glulam and composite bodies write 1.8
                        // instead.
                        sb.Append(" }) / 1.6 - ");

                        sb.Append(" \\sqrt{\\left[(1 + \\frac{");
                        sb.Append(_columnModel.SawnLRFDfactors.GetFcE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.SawnLRFDfactors.GetFcAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.6 \\right]^2 - \\frac{");

                        sb.Append(_columnModel.SawnLRFDfactors.GetFcE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.SawnLRFDfactors.GetFcAsterisk().ToString("F1"));
                        // The c in the last fraction's denominator, 0.8 for sawn members.
                        sb.Append(" / 0.8} ");
                        sb.Append(" } = ");
                        // The result is GetCp(), F2, read from the factor object rather than
                        // evaluated from the text.
                        sb.Append(_columnModel.SawnLRFDfactors.GetCp().ToString("F2"));

                        // Rendered and placed like the numeric CL image, at (30, 290) under the
                        // symbolic formula.
                        img = FormulaToImageConverter.GetImageFromFormula(sb.ToString(), 28);
                        e.Graphics.DrawImage(img, 30, 290, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        // Reference on the label's row, at 295 - 40 = 255.
                        e.Graphics.DrawString("3.7.1.5", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 295 - 40, sf);
                        // Adds 100 to clear the formula images; nothing draws after this in the
                        // sawn LRFD body except the final advance.
                        e.Graphics.TranslateTransform(0, 100);

                    }
                    // Final advance of nine rows; the transform is reset after the type branches,
                    // before the footer is drawn.
                    e.Graphics.TranslateTransform(0, 20 * 9);
                }
                else if (_columnModel.Loads.DesignMethod.Equals("ASD"))
                {
                    // ASD sawn body. Cd leads at local y 20, page 240, described with the
                    // governing combination, and there are no Kf, ϕ or λ rows. The Fb* and Fc*
                    // chains below multiply by Cd instead of Kf, ϕ and λ.
                    e.Graphics.DrawString("Load duration factor  Cd  ...........", drawFont, System.Drawing.Brushes.Black, 20, 20);
                    // Cd comes from the chapter 2 cD entry; its code item is the table's as well.
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.cD].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20);
                    e.Graphics.DrawString("For load combination " + combo, drawFont, System.Drawing.Brushes.Black, 20 + 230, 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.cD].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 20, sf);

                    // Ct rows at local 40 and 60 (pages 260 and 280); with no initial -20 step
                    // they sit one row lower than in the LRFD body.
                    e.Graphics.DrawString("Temperature factor  Ct  .............", drawFont, System.Drawing.Brushes.Black, 20, 2 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 2 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].description + "  (Except for Ft, E, Emin)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 2 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 2 * 20, sf);

                    e.Graphics.DrawString("Temperature factor  Ct  .............", drawFont, System.Drawing.Brushes.Black, 20, 3 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Ft_E_Emin].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 3 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Ft_E_Emin].description + "  (For Ft, E, Emin)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 3 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Ft_E_Emin].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 3 * 20, sf);

                    // Size-factor rows use the same repeat-at-local-80 pattern as the LRFD body,
                    // landing at pages 300, 320 and 340.
                    e.Graphics.DrawString("Size factor  Cf for Fb  ................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 4);
                    // Sawn ASD values are read into factor before printing; GetCf is asked once
                    // per stress kind, and all three rows share the chapter 4 cf reference.
                    factor = _columnModel.SawnASDfactors.GetCf(SizeFactorCf.Fb);
                    e.Graphics.DrawString(factor.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 4);
                    e.Graphics.DrawString("For 2 to 4 inches thick members", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 4);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cf].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 4 * 20, sf);

                    // One row down for the Fc size factor.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Size factor  Cf for Fc  ................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 4);
                    factor = _columnModel.SawnASDfactors.GetCf(SizeFactorCf.Fc);
                    e.Graphics.DrawString(factor.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 4);
                    e.Graphics.DrawString("For 2 to 4 inches thick members", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 4);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cf].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 4 * 20, sf);

                    // One row down for the Ft size factor.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Size factor  Cf for Ft  .................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 4);
                    factor = _columnModel.SawnASDfactors.GetCf(SizeFactorCf.Ft);
                    e.Graphics.DrawString(factor.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 4);
                    e.Graphics.DrawString("For 2 to 4 inches thick members", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 4);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cf].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 4 * 20, sf);


                    // First incising row at local 100 (page 360) after two translates.
                    e.Graphics.DrawString("Incising factor  Ci  .....................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 5);
                    factor = _columnModel.SawnASDfactors.GetCi();
                    e.Graphics.DrawString(factor.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 5);
                    // Unlike the LRFD body, the first incising row shows the chapter 4 entry's
                    // description rather than the fixed text 'For Fb, Fv, Fc, Ft'.
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.ciFbFtFcFv].description, drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 5);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.ciFbFtFcFv].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 5 * 20, sf);

                    // One row down for the Fc⊥ incising factor from GetCiForFcPer().
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Incising factor  Ci  .....................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 5);
                    factor = _columnModel.SawnASDfactors.GetCiForFcPer();
                    e.Graphics.DrawString(factor.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 5);
                    e.Graphics.DrawString("For Fc⊥", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 5);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.ciFcPer].codeItem,
                        drawFont, System.Drawing.Brushes.DarkRed, endCoord, 5 * 20, sf);

                    // One row down for the E/Emin incising factor from GetCiForE_Emin().
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Incising factor  Ci  .....................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 5);
                    factor = _columnModel.SawnASDfactors.GetCiForE_Emin();
                    e.Graphics.DrawString(factor.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 5);
                    e.Graphics.DrawString("For E, Emin", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 5);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.ciEEmin].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 5 * 20, sf);



                    // Flat use and buckling stiffness come straight from the chapter 4 table, as
                    // in the LRFD body, at pages 420 and 440.
                    e.Graphics.DrawString("Flat Use factor  Cfu  ..................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 6);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cfuFb].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 6);
                    e.Graphics.DrawString("Applicable to Fby only", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 6);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cfuFb].codeItem,
                        drawFont, System.Drawing.Brushes.DarkRed, endCoord, 6 * 20, sf);


                    e.Graphics.DrawString("Buckling Stiffness factor  CT  ...", drawFont, System.Drawing.Brushes.Black, 20, 20 * 7);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cT].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 7);
                    e.Graphics.DrawString("For truss compression chord members", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 7);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cT].codeItem,
                        drawFont, System.Drawing.Brushes.DarkRed, endCoord, 7 * 20, sf);


                    // Wet-service rows for Fb, Fv and E/Emin at pages 460, 480 and 500, each with
                    // the entry's description and a stress suffix.
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 8);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cmFb].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 8);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cmFb].description + "  (For Fb)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 8);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cmFb].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 8 * 20, sf);

                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 8);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cmFv].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 8);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cmFv].description + "  (For Fv)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 8);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cmFv].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 8 * 20, sf);

                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 8);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cmE].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 8);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cmE].description + "  (For E and Emin)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 8);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cmE].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 8 * 20, sf);

                    // Cr at local 180, page 520; the description again depends on
                    // Materials.Repetitive, not on the table entry.
                    e.Graphics.DrawString("Repetitive Member factor  Cr  ..", drawFont, System.Drawing.Brushes.Black, 20, 20 * 9);
                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cr].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 9);

                    if (_columnModel.Materials.Repetitive)
                    {
                        e.Graphics.DrawString("Repetitive member", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 9);
                    }
                    else
                    {
                        e.Graphics.DrawString("Not a repetitive member", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 9);
                    }

                    e.Graphics.DrawString(ch4Comps[Ch4DesignItems.cr].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 9 * 20, sf);


                    // Moves up one row because the Kf, ϕ and λ rows of the LRFD body are absent.
                    // The CL row at local 220 then lands at page 540, directly under Cr at 520.
                    e.Graphics.TranslateTransform(0, -20);


                    // Same CL selection order as the LRFD body: Ky of 0, then the d/b ≤ 6 and
                    // 8-foot exemption, then d/b ≤ 4, then the full chain. Here the 8-foot
                    // exemption jumps to skipStepASD, and the values come from the ASD sawn
                    // object.
                    if (_columnModel.Geometry.Ky == 0)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Continuously braced", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.3.3.3", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }
                    else
                    {
                        if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 6)
                        {
                            // Same precedence as in the LRFD body: (us and Ky·L ≤ 8) or (other
                            // units and Ky·L ≤ 2.4384).
                            if (_columnModel.UnitsVariables.Units == "us" && _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength <= 8 ||
                                _columnModel.UnitsVariables.Units != "us" && _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength <= 8 * 0.3048)
                            {

                                e.Graphics.DrawString("Beam Stability factor  CL  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                                e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                                e.Graphics.DrawString("Member braced at spacing <= 8'", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                                e.Graphics.DrawString("4.4.1.(d)", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                                // Jumps to skipStepASD, bypassing the d/b ≤ 4 test and the full
                                // chain.
                                goto skipStepASD;
                            }
                        }

                        if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 4)
                        {
                            e.Graphics.DrawString("Beam Stability factor  CL  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                            e.Graphics.DrawString("Member d/b <= 4", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                            e.Graphics.DrawString("4.4.1.(b)", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                        }
                        else
                        {
                            // Lu is computed as in the LRFD body; the Le text again picks 2.06 Lu,
                            // 1.63 Lu + 3d or 1.84 Lu by the Lu/d ratio, and the result after '='
                            // is SawnASDfactors.GetLex().
                            var lengthUnbraced = _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength * _columnModel.UnitsVariables.UnitDivider;
                            e.Graphics.DrawString("Unbraced Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("Lu = Ky * L = ", drawFont2, System.Drawing.Brushes.Black, 115, 20 * 11);
                            e.Graphics.DrawString(_columnModel.Geometry.Ky.ToString("F2") + " * " + _columnModel.Geometry.ColumnLength.ToString("F2")
                                    + " * " + _columnModel.UnitsVariables.UnitDivider + " = " + lengthUnbraced.ToString("F2")
                                    + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 185, 20 * 11);
                            // One row down before the Le row.
                            e.Graphics.TranslateTransform(0, 20);

                            // Lu/d below 7 selects the 2.06 text. Example: Lu 60 with d 11.25
                            // gives 5.33.
                            if (lengthUnbraced / _columnModel.Geometry.ColumnHeight < 7)
                            {
                                e.Graphics.DrawString("Effective Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                                e.Graphics.DrawString("Le = 2.06 * Lu = ", drawFont2, System.Drawing.Brushes.Black, 105, 20 * 11);
                                e.Graphics.DrawString("2.06 * " + lengthUnbraced.ToString("F2")
                                           + " = " + _columnModel.SawnASDfactors.GetLex().ToString("F2") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 195, 20 * 11);
                            }
                            else if (lengthUnbraced / _columnModel.Geometry.ColumnHeight <= 14)
                            {
                                e.Graphics.DrawString("Effective Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                                e.Graphics.DrawString("Le = 1.63 * Lu + 3 * d = ", drawFont2, System.Drawing.Brushes.Black, 105, 20 * 11);
                                e.Graphics.DrawString("1.63 * " + lengthUnbraced.ToString("F2") + " + 3 * " + _columnModel.Geometry.ColumnHeight.ToString("F2")
                                           + " = " + _columnModel.SawnASDfactors.GetLex().ToString("F2") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 225, 20 * 11);
                            }
                            else
                            {
                                e.Graphics.DrawString("Effective Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                                e.Graphics.DrawString("Le = 1.84 * Lu = ", drawFont2, System.Drawing.Brushes.Black, 105, 20 * 11);
                                e.Graphics.DrawString("1.84 * " + lengthUnbraced.ToString("F2")
                                           + " = " + _columnModel.SawnASDfactors.GetLex().ToString("F2") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 195, 20 * 11);
                            }
                            // Fixed reference 'Table 3.3.3' for whichever Le text was printed.
                            e.Graphics.DrawString("Table 3.3.3", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);


                            e.Graphics.TranslateTransform(0, 20);
                            e.Graphics.DrawString("Slenderness ratio ", drawFont, System.Drawing.Brushes.Black, 20, 11 * 20 + 3);
                            // RB image from the chapter 4 rB entry, drawn at (120, 220) at 45%.
                            Image img = FormulaToImageConverter.GetImageFromFormula(ch4Comps[Ch4DesignItems.rB].equationLeft, 28);
                            e.Graphics.DrawImage(img, 120, 220, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                            // RB from the ASD object printed F1 through factor; the NG/OK test
                            // calls GetRBx() again.
                            factor = _columnModel.SawnASDfactors.GetRBx();
                            e.Graphics.DrawString(factor.ToString("F1"), drawFont, System.Drawing.Brushes.Black, 200 + 25, 11 * 20 + 3);

                            // Strictly above 50 prints NG in red; 50 and below print OK in green.
                            if (_columnModel.SawnASDfactors.GetRBx() > 50)
                            {
                                e.Graphics.DrawString(" >  50    NG", drawFont, System.Drawing.Brushes.Red, 200 + 65, 11 * 20 + 3);
                            }
                            else
                            {
                                e.Graphics.DrawString(" <  50    OK", drawFont, System.Drawing.Brushes.Green, 200 + 65, 11 * 20 + 3);
                            }

                            e.Graphics.DrawString(ch4Comps[Ch4DesignItems.rB].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20 + 3, sf);

                            // 23 down so the FbE row sits one row under the raised slenderness
                            // row.
                            e.Graphics.TranslateTransform(0, 23);
                            // Metric text shows Emin' / RB²; non-metric inserts '* 1000'; the
                            // result is GetFbE() from the ASD object either way.
                            if (_columnModel.UnitsVariables.Units == "me")
                            {
                                e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                                e.Graphics.DrawString("1.20 * " + _columnModel.SawnASDfactors.GetEPrimeMin().ToString("F1")
                                                               + " / "
                                                               + _columnModel.SawnASDfactors.GetRBx().ToString("F1")
                                                               + "² = "
                                                               + _columnModel.SawnASDfactors.GetFbE().ToString("F1") + " "
                                                               + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 150, 11 * 20);
                            }
                            else
                            {
                                e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                                e.Graphics.DrawString("1.20 * " + _columnModel.SawnASDfactors.GetEPrimeMin().ToString("F1")
                                                               + " * 1000 / "
                                                               + _columnModel.SawnASDfactors.GetRBx().ToString("F1")
                                                               + "² = "
                                                               + _columnModel.SawnASDfactors.GetFbE().ToString("F1") + " "
                                                               + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 150, 11 * 20);
                            }

                            e.Graphics.DrawString("3.3.3.8", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);


                            // One row down before the Fb* label.
                            e.Graphics.TranslateTransform(0, 20);
                            // ASD bending value before beam stability: Fbx_5B times Cd, Cm for Fb,
                            // Ct, Cf for Fb, Ci and Cr, with the product from GetFPrimeBNoCL().
                            // The numeric line starts with ' = ' at x 30, one row under the label.
                            e.Graphics.DrawString("Fb* = Fbx * Cd * Cm * Ct * Cf * Ci * Cr", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                            e.Graphics.DrawString(" = " + _columnModel.Materials.Fbx_5B.ToString("F1") 
                                                        + " * " + _columnModel.SawnASDfactors.GetCd().ToString("F2")
                                                        + " * " + _columnModel.SawnASDfactors.GetCmForFb().ToString("F2")
                                                        + " * " + _columnModel.SawnASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")
                                                        + " * " + _columnModel.SawnASDfactors.GetCf(SizeFactorCf.Fb).ToString("F2")
                                                        + " * " + _columnModel.SawnASDfactors.GetCi().ToString("F2")
                                                        + " * " + _columnModel.SawnASDfactors.GetCr().ToString("F2")
                                                        + " = " + _columnModel.SawnASDfactors.GetFPrimeBNoCL().ToString("F1")
                                                        + " " + _columnModel.UnitsVariables.Psi
                                                        , drawFont, System.Drawing.Brushes.Black, 30, 20 * 12);
                            e.Graphics.DrawString("3.3.3.8", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);


                            // One row down before the CL formula pair.
                            e.Graphics.TranslateTransform(0, 20);

                            e.Graphics.DrawString("Beam Stability factor ", drawFont, System.Drawing.Brushes.Black, 20, 12.75f * 20);
                            // Same symbolic CL formula and placement as in the LRFD body.
                            img = FormulaToImageConverter.GetImageFromFormula(@"CL = (1 + \frac{F_{bE}} {Fb^*}) / 1.9 - \sqrt{\left[((1 + \frac{F_{bE}}{Fb^*}) / 1.9 \right]^2 - \frac{F_{bE}}{Fb^* / 0.95} }", 28);
                            e.Graphics.DrawImage(img, 140, 240, (int)(img.Width * 0.45), (int)(img.Height * 0.45));


                            // Numeric CL from the ASD object: GetFbE() and GetFPrimeBNoCL() in F1
                            // with the constants 1.9 and 0.95, and GetCL() in F2 as the result.
                            sb.Clear();
                            sb.Append(" = (1 + \\frac{");
                            sb.Append(_columnModel.SawnASDfactors.GetFbE().ToString("F1"));
                            sb.Append(" }{ ");
                            sb.Append(_columnModel.SawnASDfactors.GetFPrimeBNoCL().ToString("F1"));
                            sb.Append(" }) / 1.9 - ");

                            sb.Append(" \\sqrt{\\left[(1 + \\frac{");
                            sb.Append(_columnModel.SawnASDfactors.GetFbE().ToString("F1"));
                            sb.Append(" }{ ");
                            sb.Append(_columnModel.SawnASDfactors.GetFPrimeBNoCL().ToString("F1"));
                            sb.Append(" }) / 1.9 \\right]^2 - \\frac{");

                            sb.Append(_columnModel.SawnASDfactors.GetFbE().ToString("F1"));
                            sb.Append(" }{ ");
                            sb.Append(_columnModel.SawnASDfactors.GetFPrimeBNoCL().ToString("F1"));
                            sb.Append(" / 0.95} ");
                            sb.Append(" } = ");
                            sb.Append(_columnModel.SawnASDfactors.GetCL().ToString("F2"));

                            // Numeric image at (30, 290), reference at 255.
                            img = FormulaToImageConverter.GetImageFromFormula(sb.ToString(), 28);
                            e.Graphics.DrawImage(img, 30, 290, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                            e.Graphics.DrawString("3.3.3.8", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 295 - 40, sf);
                            // Adds 100 to clear the formula images. Unlike skipStep in the LRFD
                            // body, skipStepASD does not take this back.
                            e.Graphics.TranslateTransform(0, 100);
                        }

                    }
                // skipStepASD adds only one row (20). After the full CL chain the +100 above stays
                // in effect, so Cp starts 120 below the chain's last origin; on the short CL paths
                // Cp starts one row below the CL row.
                skipStepASD:

                    e.Graphics.TranslateTransform(0, 20);

                    // Cp is 1.00 only when both Kx and Ky are zero, as in the LRFD body.
                    if (_columnModel.Geometry.Kx == 0 && _columnModel.Geometry.Ky == 0)
                    {
                        e.Graphics.DrawString("Column Stability factor  Cp  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Continuously braced", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.7.1.1", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }
                    else
                    {
                        // FcE text from the ASD object with SlendernessRatio as Le/d; non-metric
                        // adds '* 1000' and the result is GetFcE() either way.
                        if (_columnModel.UnitsVariables.Units == "me")
                        {
                            e.Graphics.DrawString("FcE = 0.822 * Emin' / (Le / d)² = ", drawFont2, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("0.822 * " + _columnModel.SawnASDfactors.GetEPrimeMin().ToString("F1")
                                                           + " / "
                                                           + _columnModel.OutputVariables.SlendernessRatio.ToString("F1")
                                                           + "² = "
                                                           + _columnModel.SawnASDfactors.GetFcE().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 180, 11 * 20);
                        }
                        else
                        {
                            e.Graphics.DrawString("FcE = 0.822 * Emin' / (Le / d)² = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                            e.Graphics.DrawString("0.822 * " + _columnModel.SawnASDfactors.GetEPrimeMin().ToString("F1")
                                                           + " * 1000 / "
                                                           + _columnModel.OutputVariables.SlendernessRatio.ToString("F1")
                                                           + "² = "
                                                           + _columnModel.SawnASDfactors.GetFcE().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 180, 11 * 20);


                        }
                        e.Graphics.DrawString("3.7.1.5", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);

                        // One row down for the Fc* row.
                        e.Graphics.TranslateTransform(0, 20);

                        // ASD compression value: FcParallel times Cd, Cm for Fc, Ct, Cf for Fc and
                        // Ci, with the product from GetFcAsterisk(). Unlike the LRFD body the
                        // numbers share the label's row, starting at x 200, and no translate comes
                        // before the Cp label.
                        e.Graphics.DrawString("Fc* = Fc * Cd * Cm * Ct * Cf * Ci = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                        e.Graphics.DrawString(_columnModel.Materials.FcParallel.ToString("F1")
                                                    + " * " + _columnModel.SawnASDfactors.GetCd().ToString("F2")
                                                    + " * " + _columnModel.SawnASDfactors.GetCmForFc().ToString("F2")
                                                    + " * " + _columnModel.SawnASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")
                                                    + " * " + _columnModel.SawnASDfactors.GetCf(SizeFactorCf.Fc).ToString("F2")
                                                    + " * " + _columnModel.SawnASDfactors.GetCi().ToString("F2")
                                                    + " = " + _columnModel.SawnASDfactors.GetFcAsterisk().ToString("F1")
                                                    + " " + _columnModel.UnitsVariables.Psi
                            , drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("3.7.1.5", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);

                        // With no translate after the Fc* row, this label at 255 sits 35 under the
                        // Fc* row drawn at 220.
                        e.Graphics.DrawString("Column Stability factor ", drawFont, System.Drawing.Brushes.Black, 20, 12.75f * 20);
                        // Symbolic Cp with c; the numeric line below substitutes the sawn
                        // constants 1.6 and 0.8.
                        Image img = FormulaToImageConverter.GetImageFromFormula(@"Cp = (1 + \frac{F_{cE}} {Fc^*}) / 2c - \sqrt{\left[((1 + \frac{F_{cE}}{Fc^*}) / 2c \right]^2 - \frac{F_{cE}}{Fc^* / c} }", 28);
                        e.Graphics.DrawImage(img, 140, 240, (int)(img.Width * 0.45), (int)(img.Height * 0.45));


                        // Numeric Cp from the ASD object: GetFcE() and GetFcAsterisk() in F1, with
                        // GetCp() in F2 as the result.
                        sb.Clear();
                        sb.Append(" = (1 + \\frac{");
                        sb.Append(_columnModel.SawnASDfactors.GetFcE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.SawnASDfactors.GetFcAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.6 - ");

                        sb.Append(" \\sqrt{\\left[(1 + \\frac{");
                        sb.Append(_columnModel.SawnASDfactors.GetFcE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.SawnASDfactors.GetFcAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.6 \\right]^2 - \\frac{");

                        sb.Append(_columnModel.SawnASDfactors.GetFcE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.SawnASDfactors.GetFcAsterisk().ToString("F1"));
                        sb.Append(" / 0.8} ");
                        sb.Append(" } = ");
                        sb.Append(_columnModel.SawnASDfactors.GetCp().ToString("F2"));

                        img = FormulaToImageConverter.GetImageFromFormula(sb.ToString(), 28);
                        e.Graphics.DrawImage(img, 30, 290, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString("3.7.1.5", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 295 - 40, sf);
                        // Adds 100 after the formula images.
                        e.Graphics.TranslateTransform(0, 100);

                    }

                    // Final advance of nine rows; reset follows after the type branches.
                    e.Graphics.TranslateTransform(0, 20 * 9);
                }

            }
            else if (_columnModel.Geometry.ColumnType == "Glulam" && _columnModel.WoodDesignOutputs.returnCh5(_columnModel.WoodDesignOutputs.Ch5, spanNumber, combo) != null
                && _columnModel.WoodDesignOutputs.returnCh5(_columnModel.WoodDesignOutputs.Ch5, spanNumber, combo).Count > 0)
            {
                // The glulam body runs only when the chapter 5 lookup for span 1 and the
                // combination is non-null and non-empty; the condition repeats the same lookup
                // that filled ch5Comps. This is the LRFD branch.
                if (_columnModel.Loads.DesignMethod.Equals("LRFD"))
                {
                    // Back 20 so the first Ct row at local 40 prints at page 240, as in the sawn
                    // LRFD body.
                    e.Graphics.TranslateTransform(0, -20);
                    // Two Ct rows from chapter 2, as for sawn members.
                    e.Graphics.DrawString("Temperature factor  Ct  .............", drawFont, System.Drawing.Brushes.Black, 20, 2 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 2 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].description + "  (Except for Ft, E, Emin)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 2 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 2 * 20, sf);

                    e.Graphics.DrawString("Temperature factor  Ct  .............", drawFont, System.Drawing.Brushes.Black, 20, 3 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Ft_E_Emin].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 3 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Ft_E_Emin].description + "  (For Ft, E, Emin)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 3 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Ft_E_Emin].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 3 * 20, sf);

                    // Glulam replaces the sawn size, incising and repetitive rows with curvature
                    // Cc and stress interaction CI from chapter 5, at local 80 and 100 (pages 280
                    // and 300).
                    e.Graphics.DrawString("Curvature factor  Cc  .................", drawFont, System.Drawing.Brushes.Black, 20, 4 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cc].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 4 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cc].description, drawFont, System.Drawing.Brushes.Black, 20 + 230, 4 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cc].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 4 * 20, sf);

                    // Stress interaction CI from the chapter 5 ci entry, with its own description
                    // and code item.
                    e.Graphics.DrawString("Stress Interaction factor  CI  .....", drawFont, System.Drawing.Brushes.Black, 20, 5 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.ci].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 5 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.ci].description, drawFont, System.Drawing.Brushes.Black, 20 + 230, 5 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.ci].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 5 * 20, sf);

                    // Cfu comes from GetCfu() on the glulam LRFD object, with fixed text
                    // 'Applicable to Fby only'; its code reference is read from the ci entry.
                    e.Graphics.DrawString("Flat Use factor  Cfu  ..................", drawFont, System.Drawing.Brushes.Black, 20, 6 * 20);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetCfu().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 6 * 20);
                    e.Graphics.DrawString("Applicable to Fby only", drawFont, System.Drawing.Brushes.Black, 20 + 230, 6 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.ci].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 6 * 20, sf);

                    // Shear reduction Cvr at local 140 (page 340), value, description and
                    // reference all from the chapter 5 cvr entry.
                    e.Graphics.DrawString("Shear Reduction factor  Cvr  ....", drawFont, System.Drawing.Brushes.Black, 20, 7 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cvr].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 7 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cvr].description, drawFont, System.Drawing.Brushes.Black, 20 + 230, 7 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cvr].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 7 * 20, sf);

                    // Wet-service rows print chapter 5 values and descriptions but cite 'Suppl.
                    // Table 5B' as fixed text rather than the entries' code items.
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 8);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cmFb].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 8);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cmFb].description + "  (For Fb)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 8);
                    e.Graphics.DrawString("Suppl. Table 5B", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 8 * 20, sf);

                    // One row down for the Fv wet-service entry.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 8);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cmFv].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 8);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cmFv].description + "  (For Fv)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 8);
                    e.Graphics.DrawString("Suppl. Table 5B", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 8 * 20, sf);

                    // One row down for the E/Emin wet-service entry; the origin is now 240.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 8);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cmE].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 8);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cmE].description + "  (For E and Emin)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 8);
                    e.Graphics.DrawString("Suppl. Table 5B", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 8 * 20, sf);


                    // The volume-factor block is drawn only when the cv entry has a left-hand
                    // equation. It adds one row (translate 20), draws the left equation beside the
                    // 'Volume factor' label and the right equation below it, and cites the cv
                    // entry's code item.
                    if (ch5Comps[Ch5DesignItems.cv].equationLeft != null && ch5Comps[Ch5DesignItems.cv].equationLeft != null)
                    {
                        // The extra row is taken only inside this block, so the rows below shift
                        // down 20 when Cv is shown.
                        e.Graphics.TranslateTransform(0, 20);
                        e.Graphics.DrawString("Volume factor ", drawFont, System.Drawing.Brushes.Black, 20, 172);
                        // Left equation beside the label at (105, 165); right equation at (30,
                        // 205), both at 45% scale.
                        Image img = FormulaToImageConverter.GetImageFromFormula(ch5Comps[Ch5DesignItems.cv].equationLeft, 28);
                        e.Graphics.DrawImage(img, 105, 165, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        img = FormulaToImageConverter.GetImageFromFormula(ch5Comps[Ch5DesignItems.cv].equationRight, 28);
                        e.Graphics.DrawImage(img, 30, 205, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cv].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 172, sf);
                    }
                    // Moves 70 (3.5 rows) whether or not Cv was drawn. The Kf row at local 180
                    // then lands at page 510 with Cv, or 490 without.
                    e.Graphics.TranslateTransform(0, 20 * 3.5f);

                    // Kf rows for Fb, the Fv group and Emin from chapter 2, each described with
                    // fixed text beginning with a space.
                    e.Graphics.DrawString("Format Conversion factor  Kf  ...", drawFont, System.Drawing.Brushes.Black, 20, 20 * 9);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.kf_Fb].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 9);
                    e.Graphics.DrawString(" for Fb", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 9);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.kf_Fb].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 9 * 20, sf);


                    e.Graphics.DrawString("Format Conversion factor  Kf  ...", drawFont, System.Drawing.Brushes.Black, 20, 20 * 10);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.kf_Fv_Frt_Fs].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 10);
                    e.Graphics.DrawString(" for Fv", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 10);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.kf_Fv_Frt_Fs].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 10 * 20, sf);

                    e.Graphics.DrawString("Format Conversion factor  Kf  ...", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.kf_Emin].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                    e.Graphics.DrawString(" for Emin", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.kf_Emin].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);

                    // Resistance factors for the same three stress groups at local 240, 260 and
                    // 280.
                    e.Graphics.DrawString("Resistance factor  ϕ  .................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 12);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.phi_Fb].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 12);
                    e.Graphics.DrawString(" for Fb", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 12);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.phi_Fb].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 12 * 20, sf);

                    e.Graphics.DrawString("Resistance factor  ϕ  .................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 13);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.phi_Fv_Frt_Fs].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 13);
                    e.Graphics.DrawString(" for Fv", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 13);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.phi_Fv_Frt_Fs].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 13 * 20, sf);

                    e.Graphics.DrawString("Resistance factor  ϕ  .................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 14);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.phi_Emin].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 14);
                    e.Graphics.DrawString(" for Emin", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 14);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.phi_Emin].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 14 * 20, sf);

                    // λ from chapter 5 at local 300, described with the combination and cited as
                    // fixed N.3.3.
                    e.Graphics.DrawString("Time Effect factor  λ  .................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 15);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.lambda].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 15);
                    e.Graphics.DrawString("For load combination " + combo, drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 15);
                    e.Graphics.DrawString("N.3.3", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 15 * 20, sf);

                    // Moves 80 here and 25 more below, so the CL row at local 220 sits 25 below λ
                    // at local 300: λ is at origin + 300, CL at (origin + 105) + 220 = origin +
                    // 325.
                    e.Graphics.TranslateTransform(0, 80);


                    e.Graphics.TranslateTransform(0f, 25f);
                    if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 1)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Member d/b <= 1", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.3.3.1", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }
                    else if (_columnModel.Geometry.Ky == 0)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Continuously braced", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.3.3.3", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }
                    else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth > 1)
                    {
                        // Lu = Ky × L × UnitDivider, as for sawn members; the Le text below again
                        // depends on Lu/d and prints GlulamLRFDfactors.GetLex() as the result.
                        var lengthUnbraced = _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength * _columnModel.UnitsVariables.UnitDivider;
                        e.Graphics.DrawString("Unbraced Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString("Lu = Ky * L = ", drawFont2, System.Drawing.Brushes.Black, 115, 20 * 11);
                        e.Graphics.DrawString(_columnModel.Geometry.Ky.ToString("F2") + " * " + _columnModel.Geometry.ColumnLength.ToString("F2")
                                + " * " + _columnModel.UnitsVariables.UnitDivider + " = " + lengthUnbraced.ToString("F2")
                                + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 185, 20 * 11);
                        // One row down before the Le row.
                        e.Graphics.TranslateTransform(0, 20);

                        // Lu/d below 7 prints 2.06 Lu; 7 to 14 inclusive prints 1.63 Lu + 3d;
                        // above 14 prints 1.84 Lu.
                        if (lengthUnbraced / _columnModel.Geometry.ColumnHeight < 7)
                        {
                            e.Graphics.DrawString("Effective Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("Le = 2.06 * Lu = ", drawFont2, System.Drawing.Brushes.Black, 105, 20 * 11);
                            e.Graphics.DrawString("2.06 * " + lengthUnbraced.ToString("F2")
                                       + " = " + _columnModel.GlulamLRFDfactors.GetLex().ToString("F2") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 195, 20 * 11);
                        }
                        else if (lengthUnbraced / _columnModel.Geometry.ColumnHeight <= 14)
                        {
                            e.Graphics.DrawString("Effective Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("Le = 1.63 * Lu + 3 * d = ", drawFont2, System.Drawing.Brushes.Black, 105, 20 * 11);
                            e.Graphics.DrawString("1.63 * " + lengthUnbraced.ToString("F2") + " + 3 * " + _columnModel.Geometry.ColumnHeight.ToString("F2")
                                       + " = " + _columnModel.GlulamLRFDfactors.GetLex().ToString("F2") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 225, 20 * 11);
                        }
                        else
                        {
                            e.Graphics.DrawString("Effective Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("Le = 1.84 * Lu = ", drawFont2, System.Drawing.Brushes.Black, 105, 20 * 11);
                            e.Graphics.DrawString("1.84 * " + lengthUnbraced.ToString("F2")
                                       + " = " + _columnModel.GlulamLRFDfactors.GetLex().ToString("F2") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 195, 20 * 11);
                        }
                        // The Le code reference comes from the chapter 5 Le entry, where the sawn
                        // bodies use the fixed 'Table 3.3.3'.
                        e.Graphics.DrawString(ch5Comps[Ch5DesignItems.Le].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);


                        // One row down for the slenderness row, drawn 3 lower at local 223.
                        e.Graphics.TranslateTransform(0, 20);
                        e.Graphics.DrawString("Slenderness ratio ", drawFont, System.Drawing.Brushes.Black, 20, 11 * 20 + 3);
                        // RB image from the chapter 5 rB entry's left equation; the value and the
                        // NG/OK test use GlulamLRFDfactors.GetRBx().
                        Image img = FormulaToImageConverter.GetImageFromFormula(ch5Comps[Ch5DesignItems.rB].equationLeft, 28);
                        e.Graphics.DrawImage(img, 120 , 220, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetRBx().ToString("F1"), drawFont, System.Drawing.Brushes.Black, 200 + 25, 11 * 20 + 3);

                        // Above 50 is NG in red; 50 and below is OK in green.
                        if (_columnModel.GlulamLRFDfactors.GetRBx() > 50)
                        {
                            e.Graphics.DrawString(" >  50    NG", drawFont, System.Drawing.Brushes.Red, 200 + 65, 11 * 20 + 3);
                        }
                        else
                        {
                            e.Graphics.DrawString(" <  50    OK", drawFont, System.Drawing.Brushes.Green, 200 + 65, 11 * 20 + 3);
                        }
                        e.Graphics.DrawString(ch5Comps[Ch5DesignItems.rB].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20 + 3, sf);

                        // 23 down to cancel the raised slenderness baseline, as in the sawn
                        // bodies.
                        e.Graphics.TranslateTransform(0, 23);
                        // Metric text shows Emin' / RB²; non-metric inserts '* 1000'. The result
                        // after '=' is GetFbEx() on the glulam LRFD object.
                        if (_columnModel.UnitsVariables.Units == "me")
                        {
                            e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                            e.Graphics.DrawString("1.20 * " + _columnModel.GlulamLRFDfactors.GetEPrimeMin().ToString("F1")
                                                           + " / "
                                                           + _columnModel.GlulamLRFDfactors.GetRBx().ToString("F1")
                                                           + "² = "
                                                           + _columnModel.GlulamLRFDfactors.GetFbEx().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 150, 11 * 20);
                        }
                        else
                        {
                            e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                            e.Graphics.DrawString("1.20 * " + _columnModel.GlulamLRFDfactors.GetEPrimeMin().ToString("F1")
                                                           + " * 1000 / "
                                                           + _columnModel.GlulamLRFDfactors.GetRBx().ToString("F1")
                                                           + "² = "
                                                           + _columnModel.GlulamLRFDfactors.GetFbEx().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 150, 11 * 20);
                        }


                        e.Graphics.DrawString("3.3.3.8", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);


                        // One row down for the Fb* label.
                        e.Graphics.TranslateTransform(0, 20);

                        // Glulam LRFD bending value: Fbx_5B times Cm for Fb, Ct, Cc, CI, Kf for
                        // Fb, ϕ for Fb and λ, with the product from GetFPrimeBxAsterisk(). The
                        // numeric line starts at x 30 one row under the label.
                        e.Graphics.DrawString("Fb* = Fbx * Cm * Ct * Cc * CI * kf * ϕ * λ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);

                        e.Graphics.DrawString(" = " + _columnModel.Materials.Fbx_5B.ToString("F1")
                                                    + " * " + _columnModel.GlulamLRFDfactors.GetCmForFb().ToString("F2")
                                                    + " * " + _columnModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")
                                                    + " * " + _columnModel.GlulamLRFDfactors.GetCc().ToString("F2")
                                                    + " * " + _columnModel.GlulamLRFDfactors.GetCI().ToString("F2")
                                                    + " * " + _columnModel.GlulamLRFDfactors.GetKfForFb().ToString("F2")
                                                    + " * " + _columnModel.GlulamLRFDfactors.GetPhiForFb().ToString("F2")
                                                    + " * " + _columnModel.GlulamLRFDfactors.GetLambda().ToString("F2")
                                                    + " = " + _columnModel.GlulamLRFDfactors.GetFPrimeBxAsterisk().ToString("F1")
                                                    + " " + _columnModel.UnitsVariables.Psi
                                    , drawFont, System.Drawing.Brushes.Black, 30, 20 * 12);
                        e.Graphics.DrawString("3.3.3.8", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);


                        // One row down before the CL formula pair.
                        e.Graphics.TranslateTransform(0, 20);

                        e.Graphics.DrawString("Beam Stability factor ", drawFont, System.Drawing.Brushes.Black, 20, 12.75f * 20);
                        // Same symbolic CL formula and placement as the sawn bodies.
                        img = FormulaToImageConverter.GetImageFromFormula(@"CL = (1 + \frac{F_{bE}} {Fb^*}) / 1.9 - \sqrt{\left[((1 + \frac{F_{bE}}{Fb^*}) / 1.9 \right]^2 - \frac{F_{bE}}{Fb^* / 0.95} }", 28);
                        e.Graphics.DrawImage(img, 140, 240, (int)(img.Width * 0.45), (int)(img.Height * 0.45));


                        // Numeric CL for glulam substitutes GetFbE() and GetFPrimeBxAsterisk() in
                        // F1 with the constants 1.9 and 0.95, and appends GetCLx() in F2.
                        sb.Clear();
                        sb.Append(" = (1 + \\frac{");
                        sb.Append(_columnModel.GlulamLRFDfactors.GetFbE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.GlulamLRFDfactors.GetFPrimeBxAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.9 - ");

                        sb.Append(" \\sqrt{\\left[(1 + \\frac{");
                        sb.Append(_columnModel.GlulamLRFDfactors.GetFbE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.GlulamLRFDfactors.GetFPrimeBxAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.9 \\right]^2 - \\frac{");

                        sb.Append(_columnModel.GlulamLRFDfactors.GetFbE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.GlulamLRFDfactors.GetFPrimeBxAsterisk().ToString("F1"));
                        sb.Append(" / 0.95} ");
                        sb.Append(" } = ");
                        sb.Append(_columnModel.GlulamLRFDfactors.GetCLx().ToString("F2"));

                        // Numeric image at (30, 290), reference on the label's row at 255.
                        img = FormulaToImageConverter.GetImageFromFormula(sb.ToString(), 28);
                        e.Graphics.DrawImage(img, 30, 290, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString("3.3.3.8", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 295 - 40, sf);
                        // Adds 100 after the formula images; unlike sawn LRFD there is no later
                        // -100, so Cp starts 120 lower after the full chain.
                        e.Graphics.TranslateTransform(0, 100);
                    }
                    else
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Continuously braced", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.3.3.3", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }

                    // One row down before the Cp block.
                    e.Graphics.TranslateTransform(0, 20);
                    // Cp is 1.00 only when both Kx and Ky are zero.
                    if (_columnModel.Geometry.Kx == 0 && _columnModel.Geometry.Ky == 0)
                    {
                        e.Graphics.DrawString("Column Stability factor  Cp  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Continuously braced", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.7.1.1", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }
                    else
                    {
                        // FcE text from the glulam LRFD object with SlendernessRatio as Le/d;
                        // non-metric adds '* 1000' and the result is GetFcE() either way.
                        if (_columnModel.UnitsVariables.Units == "me")
                        {
                            e.Graphics.DrawString("FcE = 0.822 * Emin' / (Le / d)² = ", drawFont2, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("0.822 * " + _columnModel.GlulamLRFDfactors.GetEPrimeMin().ToString("F1")
                                                           + " / "
                                                           + _columnModel.OutputVariables.SlendernessRatio.ToString("F1")
                                                           + "² = "
                                                           + _columnModel.GlulamLRFDfactors.GetFcE().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 180, 11 * 20);
                        }
                        else
                        {
                            e.Graphics.DrawString("FcE = 0.822 * Emin' / (Le / d)² = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                            e.Graphics.DrawString("0.822 * " + _columnModel.GlulamLRFDfactors.GetEPrimeMin().ToString("F1")
                                                           + " * 1000 / "
                                                           + _columnModel.OutputVariables.SlendernessRatio.ToString("F1")
                                                           + "² = "
                                                           + _columnModel.GlulamLRFDfactors.GetFcE().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 180, 11 * 20);


                        }
                        e.Graphics.DrawString("3.7.1.5", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);


                        // One row down for the Fc* row.
                        e.Graphics.TranslateTransform(0, 20);

                        // Glulam LRFD compression value: Materials.Fc (where sawn members use
                        // FcParallel) times Cm for Fc, Ct, Kf for Fc, ϕ for Fc and λ, with the
                        // product from GetFcAsterisk(). The numbers start at x 180 on the label's
                        // row.
                        e.Graphics.DrawString("Fc* = Fc * Cm * Ct * kf * ϕ * λ = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                        e.Graphics.DrawString(_columnModel.Materials.Fc.ToString("F1")
                                                       + " * " + _columnModel.GlulamLRFDfactors.GetCmForFc().ToString("F2")
                                                       + " * " + _columnModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")
                                                       + " * " + _columnModel.GlulamLRFDfactors.GetKfForFc().ToString("F2")
                                                       + " * " + _columnModel.GlulamLRFDfactors.GetPhiForFc().ToString("F2")
                                                       + " * " + _columnModel.GlulamLRFDfactors.GetLambda().ToString("F2")
                                                       + " = " + _columnModel.GlulamLRFDfactors.GetFcAsterisk().ToString("F1")
                                                       + " " + _columnModel.UnitsVariables.Psi
                            , drawFont, System.Drawing.Brushes.Black, 180, 20 * 11);
                        e.Graphics.DrawString("3.7.1.5", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);

                        // No translate precedes this label, so at 255 it sits 35 under the Fc*
                        // row.
                        e.Graphics.DrawString("Column Stability factor ", drawFont, System.Drawing.Brushes.Black, 20, 12.75f * 20);
                        // Symbolic Cp with c; the numeric line substitutes the glulam c of 0.9.
                        Image img = FormulaToImageConverter.GetImageFromFormula(@"Cp = (1 + \frac{F_{cE}} {Fc^*}) / 2c - \sqrt{\left[((1 + \frac{F_{cE}}{Fc^*}) / 2c \right]^2 - \frac{F_{cE}}{Fc^* / c} }", 28);
                        e.Graphics.DrawImage(img, 140, 240, (int)(img.Width * 0.45), (int)(img.Height * 0.45));


                        // Numeric Cp substitutes GetFcE() and GetFcAsterisk() in F1 with 1.8 (2c)
                        // and 0.9 (c), and appends GetCp() in F2.
                        sb.Clear();
                        sb.Append(" = (1 + \\frac{");
                        sb.Append(_columnModel.GlulamLRFDfactors.GetFcE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.GlulamLRFDfactors.GetFcAsterisk().ToString("F1"));
                        // 1.8 is 2c for glulam; sawn bodies write 1.6.
                        sb.Append(" }) / 1.8 - ");

                        sb.Append(" \\sqrt{\\left[(1 + \\frac{");
                        sb.Append(_columnModel.GlulamLRFDfactors.GetFcE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.GlulamLRFDfactors.GetFcAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.8 \\right]^2 - \\frac{");

                        sb.Append(_columnModel.GlulamLRFDfactors.GetFcE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.GlulamLRFDfactors.GetFcAsterisk().ToString("F1"));
                        // c = 0.9 in the last fraction's denominator.
                        sb.Append(" / 0.9} ");
                        sb.Append(" } = ");
                        sb.Append(_columnModel.GlulamLRFDfactors.GetCp().ToString("F2"));

                        img = FormulaToImageConverter.GetImageFromFormula(sb.ToString(), 28);
                        e.Graphics.DrawImage(img, 30, 290, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString("3.7.1.5", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 295 - 40, sf);
                        // Adds 100 after the formula images.
                        e.Graphics.TranslateTransform(0, 100);
                    }

                    // Final advance; the transform is reset after the branches.
                    e.Graphics.TranslateTransform(0, 20 * 9);

                }
                else if (_columnModel.Loads.DesignMethod.Equals("ASD"))
                {
                    // Glulam ASD body. Cd at local 20 (page 240), then the same Ct, Cc, CI, Cfu,
                    // Cvr and Cm rows as the LRFD body but without an initial -20, and no Kf, ϕ or
                    // λ rows.
                    e.Graphics.DrawString("Load duration factor  Cd  ...........", drawFont, System.Drawing.Brushes.Black, 20, 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.cD].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20);
                    e.Graphics.DrawString("For load combination " + combo, drawFont, System.Drawing.Brushes.Black, 20 + 230, 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.cD].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 20, sf);

                    e.Graphics.DrawString("Temperature factor  Ct  .............", drawFont, System.Drawing.Brushes.Black, 20, 2 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 2 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].description + "  (Except for Ft, E, Emin)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 2 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 2 * 20, sf);

                    e.Graphics.DrawString("Temperature factor  Ct  .............", drawFont, System.Drawing.Brushes.Black, 20, 3 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Ft_E_Emin].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 3 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Ft_E_Emin].description + "  (For Ft, E, Emin)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 3 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Ft_E_Emin].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 3 * 20, sf);

                    // Cc and CI from chapter 5 at local 80 and 100 (pages 300 and 320).
                    e.Graphics.DrawString("Curvature factor  Cc  .................", drawFont, System.Drawing.Brushes.Black, 20, 4 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cc].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 4 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cc].description, drawFont, System.Drawing.Brushes.Black, 20 + 230, 4 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cc].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 4 * 20, sf);

                    e.Graphics.DrawString("Stress Interaction factor  CI  .....", drawFont, System.Drawing.Brushes.Black, 20, 5 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.ci].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 5 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.ci].description, drawFont, System.Drawing.Brushes.Black, 20 + 230, 5 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.ci].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 5 * 20, sf);

                    // Cfu from GlulamASDfactors.GetCfu(); its code reference is read from the ci
                    // entry, as in the LRFD body.
                    e.Graphics.DrawString("Flat Use factor  Cfu  ..................", drawFont, System.Drawing.Brushes.Black, 20, 6 * 20);
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetCfu().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 6 * 20);
                    e.Graphics.DrawString("Applicable to Fby only", drawFont, System.Drawing.Brushes.Black, 20 + 230, 6 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.ci].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 6 * 20, sf);

                    // Cvr from the chapter 5 cvr entry at local 140 (page 360).
                    e.Graphics.DrawString("Shear Reduction factor  Cvr  ....", drawFont, System.Drawing.Brushes.Black, 20, 7 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cvr].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 7 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cvr].description, drawFont, System.Drawing.Brushes.Black, 20 + 230, 7 * 20);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cvr].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 7 * 20, sf);

                    // Wet-service rows at pages 380, 400 and 420, each citing 'Suppl. Table 5B' as
                    // fixed text.
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 8);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cmFb].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 8);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cmFb].description + "  (For Fb)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 8);
                    e.Graphics.DrawString("Suppl. Table 5B", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 8 * 20, sf);

                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 8);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cmFv].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 8);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cmFv].description + "  (For Fv)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 8);
                    e.Graphics.DrawString("Suppl. Table 5B", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 8 * 20, sf);

                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 8);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cmE].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 8);
                    e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cmE].description + "  (For E and Emin)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 8);
                    e.Graphics.DrawString("Suppl. Table 5B", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 8 * 20, sf);

                    // Volume-factor block only when the cv entry has a left equation; it adds one
                    // row and draws the left and right equations.
                    if (ch5Comps[Ch5DesignItems.cv].equationLeft != null && ch5Comps[Ch5DesignItems.cv].equationLeft != null)
                    {
                        e.Graphics.TranslateTransform(0, 20);
                        e.Graphics.DrawString("Volume factor ", drawFont, System.Drawing.Brushes.Black, 20, 172);
                        Image img = FormulaToImageConverter.GetImageFromFormula(ch5Comps[Ch5DesignItems.cv].equationLeft, 28);
                        e.Graphics.DrawImage(img, 105, 165, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        img = FormulaToImageConverter.GetImageFromFormula(ch5Comps[Ch5DesignItems.cv].equationRight, 28);
                        e.Graphics.DrawImage(img, 30, 205, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString(ch5Comps[Ch5DesignItems.cv].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 172, sf);
                    }
                    // Only 25 down here: with no Kf, ϕ or λ rows there is no 3.5-row jump as in
                    // the LRFD body. Without Cv the CL row lands at page 505, and 20 lower with
                    // Cv.
                    e.Graphics.TranslateTransform(0, 25);
                    // Same CL order as the glulam LRFD body: d/b ≤ 1, then Ky of 0, then the full
                    // chain for d/b > 1.
                    if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 1)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Member d/b <= 1", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.3.3.1", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }
                    else if (_columnModel.Geometry.Ky == 0)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Continuously braced", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.3.3.3", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }
                    else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth > 1)
                    {
                        // Lu as in the other bodies; the Le result is GlulamASDfactors.GetLex().
                        var lengthUnbraced = _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength * _columnModel.UnitsVariables.UnitDivider;
                        e.Graphics.DrawString("Unbraced Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString("Lu = Ky * L = ", drawFont2, System.Drawing.Brushes.Black, 115, 20 * 11);
                        e.Graphics.DrawString(_columnModel.Geometry.Ky.ToString("F2") + " * " + _columnModel.Geometry.ColumnLength.ToString("F2")
                                + " * " + _columnModel.UnitsVariables.UnitDivider + " = " + lengthUnbraced.ToString("F2")
                                + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 185, 20 * 11);
                        e.Graphics.TranslateTransform(0, 20);

                        // Lu/d below 7, 7 to 14, or above 14 selects the Le text, with the same
                        // thresholds as every other body.
                        if (lengthUnbraced / _columnModel.Geometry.ColumnHeight < 7)
                        {
                            e.Graphics.DrawString("Effective Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("Le = 2.06 * Lu = ", drawFont2, System.Drawing.Brushes.Black, 105, 20 * 11);
                            e.Graphics.DrawString("2.06 * " + lengthUnbraced.ToString("F2")
                                       + " = " + _columnModel.GlulamASDfactors.GetLex().ToString("F2") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 195, 20 * 11);
                        }
                        else if (lengthUnbraced / _columnModel.Geometry.ColumnHeight <= 14)
                        {
                            e.Graphics.DrawString("Effective Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("Le = 1.63 * Lu + 3 * d = ", drawFont2, System.Drawing.Brushes.Black, 105, 20 * 11);
                            e.Graphics.DrawString("1.63 * " + lengthUnbraced.ToString("F2") + " + 3 * " + _columnModel.Geometry.ColumnHeight.ToString("F2")
                                       + " = " + _columnModel.GlulamASDfactors.GetLex().ToString("F2") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 225, 20 * 11);
                        }
                        else
                        {
                            e.Graphics.DrawString("Effective Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("Le = 1.84 * Lu = ", drawFont2, System.Drawing.Brushes.Black, 105, 20 * 11);
                            e.Graphics.DrawString("1.84 * " + lengthUnbraced.ToString("F2")
                                       + " = " + _columnModel.GlulamASDfactors.GetLex().ToString("F2") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 195, 20 * 11);
                        }
                        // Le reference from the chapter 5 Le entry.
                        e.Graphics.DrawString(ch5Comps[Ch5DesignItems.Le].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);

                        e.Graphics.TranslateTransform(0, 20);
                        e.Graphics.DrawString("Slenderness ratio ", drawFont, System.Drawing.Brushes.Black, 20, 11 * 20 + 3);
                        // RB image from the chapter 5 rB entry; value and test from
                        // GlulamASDfactors.GetRBx().
                        Image img = FormulaToImageConverter.GetImageFromFormula(ch5Comps[Ch5DesignItems.rB].equationLeft, 28);
                        e.Graphics.DrawImage(img, 120 , 220, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetRBx().ToString("F1"), drawFont, System.Drawing.Brushes.Black, 200 + 25, 11 * 20 + 3);

                        // Above 50 prints NG; 50 and below prints OK.
                        if (_columnModel.GlulamASDfactors.GetRBx() > 50)
                        {
                            e.Graphics.DrawString(" >  50    NG", drawFont, System.Drawing.Brushes.Red, 200 + 65, 11 * 20 + 3);
                        }
                        else
                        {
                            e.Graphics.DrawString(" <  50    OK", drawFont, System.Drawing.Brushes.Green, 200 + 65, 11 * 20 + 3);
                        }
                        e.Graphics.DrawString(ch5Comps[Ch5DesignItems.rB].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20 + 3, sf);

                        e.Graphics.TranslateTransform(0, 23);
                        // FbE text for metric or non-metric units, with GetFbEx() as the result.
                        if (_columnModel.UnitsVariables.Units == "me")
                        {
                            e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                            e.Graphics.DrawString("1.20 * " + _columnModel.GlulamASDfactors.GetEPrimeMin().ToString("F1")
                                                           + " / "
                                                           + _columnModel.GlulamASDfactors.GetRBx().ToString("F1")
                                                           + "² = "
                                                           + _columnModel.GlulamASDfactors.GetFbEx().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 150, 11 * 20);
                        }
                        else
                        {
                            e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                            e.Graphics.DrawString("1.20 * " + _columnModel.GlulamASDfactors.GetEPrimeMin().ToString("F1")
                                                           + " * 1000 / "
                                                           + _columnModel.GlulamASDfactors.GetRBx().ToString("F1")
                                                           + "² = "
                                                           + _columnModel.GlulamASDfactors.GetFbEx().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 150, 11 * 20);
                        }


                        e.Graphics.DrawString("3.3.3.8", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);


                        // One row down for the Fb* row.
                        e.Graphics.TranslateTransform(0, 20);

                        // ASD glulam bending value: Fbx_5B times Cd, Cm for Fb, Ct, Cc and CI,
                        // with the product from GetFPrimeBxAsterisk(). The numbers share the
                        // label's row from x 200, and no translate precedes the beam stability
                        // label, which sits 35 below at 255.
                        e.Graphics.DrawString("Fb* = Fbx * Cd * Cm * Ct * Cc * CI = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);

                        e.Graphics.DrawString(_columnModel.Materials.Fbx_5B.ToString("F1")
                                                    + " * " + _columnModel.GlulamASDfactors.GetCd().ToString("F2")
                                                    + " * " + _columnModel.GlulamASDfactors.GetCmForFb().ToString("F2")
                                                    + " * " + _columnModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")
                                                    + " * " + _columnModel.GlulamASDfactors.GetCc().ToString("F2")
                                                    + " * " + _columnModel.GlulamASDfactors.GetCI().ToString("F2")
                                                    + " = " + _columnModel.GlulamASDfactors.GetFPrimeBxAsterisk().ToString("F1")
                                                    + " " + _columnModel.UnitsVariables.Psi
                                    , drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("3.3.3.8", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);


                        // Symbolic CL formula at the usual place, relative to the unshifted Fb*
                        // origin.
                        e.Graphics.DrawString("Beam Stability factor ", drawFont, System.Drawing.Brushes.Black, 20, 12.75f * 20);
                        img = FormulaToImageConverter.GetImageFromFormula(@"CL = (1 + \frac{F_{bE}} {Fb^*}) / 1.9 - \sqrt{\left[((1 + \frac{F_{bE}}{Fb^*}) / 1.9 \right]^2 - \frac{F_{bE}}{Fb^* / 0.95} }", 28);
                        e.Graphics.DrawImage(img, 140, 240, (int)(img.Width * 0.45), (int)(img.Height * 0.45));


                        // Numeric CL from the glulam ASD object with 1.9 and 0.95, and GetCLx() in
                        // F2 as the result.
                        sb.Clear();
                        sb.Append(" = (1 + \\frac{");
                        sb.Append(_columnModel.GlulamASDfactors.GetFbE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.GlulamASDfactors.GetFPrimeBxAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.9 - ");

                        sb.Append(" \\sqrt{\\left[(1 + \\frac{");
                        sb.Append(_columnModel.GlulamASDfactors.GetFbE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.GlulamASDfactors.GetFPrimeBxAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.9 \\right]^2 - \\frac{");

                        sb.Append(_columnModel.GlulamASDfactors.GetFbE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.GlulamASDfactors.GetFPrimeBxAsterisk().ToString("F1"));
                        sb.Append(" / 0.95} ");
                        sb.Append(" } = ");
                        sb.Append(_columnModel.GlulamASDfactors.GetCLx().ToString("F2"));

                        img = FormulaToImageConverter.GetImageFromFormula(sb.ToString(), 28);
                        e.Graphics.DrawImage(img, 30, 290, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString("3.3.3.8", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 295 - 40, sf);
                        // Adds 100 after the formula images.
                        e.Graphics.TranslateTransform(0, 100);
                    }
                    else
                    {
                        // Fallback 1.00 row for a ratio that passed neither d/b test above.
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Continuously braced", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.3.3.3", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }

                    // One row down before the Cp block.
                    e.Graphics.TranslateTransform(0, 20);
                    // Cp is 1.00 only when both Kx and Ky are zero.
                    if (_columnModel.Geometry.Kx == 0 && _columnModel.Geometry.Ky == 0)
                    {
                        e.Graphics.DrawString("Column Stability factor  Cp  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Continuously braced", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.7.1.1", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }
                    else
                    {
                        // FcE text from the glulam ASD object with SlendernessRatio as Le/d.
                        if (_columnModel.UnitsVariables.Units == "me")
                        {
                            e.Graphics.DrawString("FcE = 0.822 * Emin' / (Le / d)² = ", drawFont2, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("0.822 * " + _columnModel.GlulamASDfactors.GetEPrimeMin().ToString("F1")
                                                           + " / "
                                                           + _columnModel.OutputVariables.SlendernessRatio.ToString("F1")
                                                           + "² = "
                                                           + _columnModel.GlulamASDfactors.GetFcE().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 180, 11 * 20);
                        }
                        else
                        {
                            e.Graphics.DrawString("FcE = 0.822 * Emin' / (Le / d)² = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                            e.Graphics.DrawString("0.822 * " + _columnModel.GlulamASDfactors.GetEPrimeMin().ToString("F1")
                                                           + " * 1000 / "
                                                           + _columnModel.OutputVariables.SlendernessRatio.ToString("F1")
                                                           + "² = "
                                                           + _columnModel.GlulamASDfactors.GetFcE().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 180, 11 * 20);


                        }
                        e.Graphics.DrawString("3.7.1.5", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);


                        // One row down for the Fc* row.
                        e.Graphics.TranslateTransform(0, 20);

                        // ASD glulam compression value: Fc times Cd, Cm for Fc and Ct only, with
                        // the product from GetFcAsterisk(); the numbers start at x 150 on the
                        // label's row.
                        e.Graphics.DrawString("Fc* = Fc * Cd * Cm * Ct = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                        e.Graphics.DrawString(_columnModel.Materials.Fc.ToString("F1")
                                                       + " * " + _columnModel.GlulamASDfactors.GetCd().ToString("F2")
                                                       + " * " + _columnModel.GlulamASDfactors.GetCmForFc().ToString("F2")
                                                       + " * " + _columnModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")
                                                       + " = " + _columnModel.GlulamASDfactors.GetFcAsterisk().ToString("F1")
                                                       + " " + _columnModel.UnitsVariables.Psi
                            , drawFont, System.Drawing.Brushes.Black, 150, 20 * 11);
                        e.Graphics.DrawString("3.7.1.5", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);

                        e.Graphics.DrawString("Column Stability factor ", drawFont, System.Drawing.Brushes.Black, 20, 12.75f * 20);
                        // Symbolic Cp with c; the numeric line uses the glulam c of 0.9.
                        Image img = FormulaToImageConverter.GetImageFromFormula(@"Cp = (1 + \frac{F_{cE}} {Fc^*}) / 2c - \sqrt{\left[((1 + \frac{F_{cE}}{Fc^*}) / 2c \right]^2 - \frac{F_{cE}}{Fc^* / c} }", 28);
                        e.Graphics.DrawImage(img, 140, 240, (int)(img.Width * 0.45), (int)(img.Height * 0.45));


                        // Numeric Cp with 1.8 and 0.9, GetFcE() and GetFcAsterisk() in F1, and
                        // GetCp() in F2.
                        sb.Clear();
                        sb.Append(" = (1 + \\frac{");
                        sb.Append(_columnModel.GlulamASDfactors.GetFcE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.GlulamASDfactors.GetFcAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.8 - ");

                        sb.Append(" \\sqrt{\\left[(1 + \\frac{");
                        sb.Append(_columnModel.GlulamASDfactors.GetFcE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.GlulamASDfactors.GetFcAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.8 \\right]^2 - \\frac{");

                        sb.Append(_columnModel.GlulamASDfactors.GetFcE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.GlulamASDfactors.GetFcAsterisk().ToString("F1"));
                        sb.Append(" / 0.9} ");
                        sb.Append(" } = ");
                        sb.Append(_columnModel.GlulamASDfactors.GetCp().ToString("F2"));

                        img = FormulaToImageConverter.GetImageFromFormula(sb.ToString(), 28);
                        e.Graphics.DrawImage(img, 30, 290, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString("3.7.1.5", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 295 - 40, sf);
                        // Adds 100 after the formula images.
                        e.Graphics.TranslateTransform(0, 100);
                    }

                    // Final advance; reset follows.
                    e.Graphics.TranslateTransform(0, 20 * 9);
                }
            }
            else if (_columnModel.Geometry.ColumnType == "Composite")
            {
                // The composite body is entered on the type string alone, with no table test, so
                // the chapter 2 entries it reads must exist. This is the LRFD branch.
                if (_columnModel.Loads.DesignMethod.Equals("LRFD"))
                {
                    // Back 20 so the first Ct row at local 40 lands at page 240.
                    e.Graphics.TranslateTransform(0, -20);
                    e.Graphics.DrawString("Temperature factor  Ct  .............", drawFont, System.Drawing.Brushes.Black, 20, 2 * 20);
                    // Ct values come from the composite LRFD object's getters, while the
                    // descriptions and code references still come from the chapter 2 entries.
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 2 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].description + "  (Except for Ft, E, Emin)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 2 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 2 * 20, sf);

                    e.Graphics.DrawString("Temperature factor  Ct  .............", drawFont, System.Drawing.Brushes.Black, 20, 3 * 20);
                    // Ct for Ft, E and Emin from GetCtForFt_E_Emin().
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetCtForFt_E_Emin().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 3 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Ft_E_Emin].description + "  (For Ft, E, Emin)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 3 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Ft_E_Emin].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 3 * 20, sf);

                    // Wet-service rows use fixed 'Dry conditions only' descriptions and cite 'Per
                    // manufacturer'. Values come from the composite LRFD getters, and each row is
                    // one lower through the repeat-at-local-80 pattern (pages 280, 300, 320).
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 4);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetCmForFb().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 4);
                    e.Graphics.DrawString("Dry conditions only  (For Fb)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 4);
                    e.Graphics.DrawString("Per manufacturer", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 4 * 20, sf);

                    // One row down for the Fv wet-service row.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 4);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetCmForFv().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 4);
                    e.Graphics.DrawString("Dry conditions only  (For Fv)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 4);
                    e.Graphics.DrawString("Per manufacturer", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 4 * 20, sf);

                    // One row down for the E/Emin wet-service row.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 4);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetCmForE_Emin().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 4);
                    e.Graphics.DrawString("Dry conditions only  (For E and Emin)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 4);
                    e.Graphics.DrawString("Per manufacturer", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 4 * 20, sf);

                    // After three translates the volume label at local 80 prints at page 340, one
                    // row under the E/Emin wet-service row.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Volume factor ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 4);

                    // LVL volume factor text: d above 12 × InchDivider prints (12/d)^0.143, and d
                    // below it prints (12/d)^0.111. At exactly 12 × InchDivider only a further d <
                    // 3.5 × InchDivider test remains, which prints a bare Cv value when it holds;
                    // otherwise the label stands alone. Example with a divider of 1: d = 14.00
                    // prints (12 / 14.00)^0.143, which by that formula is about 0.98.
                    if (_columnModel.Geometry.CompositeType == "LP SolidStart LVL")
                    {
                        if (_columnModel.Geometry.ColumnHeight > 12 * _columnModel.UnitsVariables.InchDivider)
                        {
                            // 12 × InchDivider is printed F0, so a product with a fraction is
                            // shown rounded to a whole number.
                            e.Graphics.DrawString("Cv = (" + (12 * _columnModel.UnitsVariables.InchDivider).ToString("F0") + " / d)^0.143 = ", drawFont2, System.Drawing.Brushes.Black, 20 + 77, 20 * 4);
                            // The substituted text prints d in F2 and ends with the getter's Cv
                            // value in F2.
                            e.Graphics.DrawString("(" + (12 * _columnModel.UnitsVariables.InchDivider).ToString("F0")
                                                           + " / "
                                                           + _columnModel.Geometry.ColumnHeight.ToString("F2")
                                                           + ")^0.143 = "
                                                           + _columnModel.LvlASDfactors.GetCvForFb().ToString("F2"),
                                                           drawFont, System.Drawing.Brushes.Black, 20 + 185, 20 * 4);
                        }
                        else if (_columnModel.Geometry.ColumnHeight < 12 * _columnModel.UnitsVariables.InchDivider)
                        {
                            // Depth below 12 × InchDivider: the exponent in the text is 0.111.
                            // Example with a divider of 1: d = 9.25 prints (12 / 9.25)^0.111.
                            e.Graphics.DrawString("Cv = (" + (12 * _columnModel.UnitsVariables.InchDivider).ToString("F0") + " / d)^0.111 = ", drawFont2, System.Drawing.Brushes.Black, 20 + 77, 20 * 4);
                            e.Graphics.DrawString("(" + (12 * _columnModel.UnitsVariables.InchDivider).ToString("F0")
                                                           + " / "
                                                           + _columnModel.Geometry.ColumnHeight.ToString("F2")
                                                           + ")^0.111 = "
                                                           + _columnModel.LvlASDfactors.GetCvForFb().ToString("F2"),
                                                           drawFont, System.Drawing.Brushes.Black, 20 + 185, 20 * 4);
                        }
                        else if (_columnModel.Geometry.ColumnHeight < 3.5 * _columnModel.UnitsVariables.InchDivider)
                        {
                            // Bare Cv row, printed only when d equals 12 × InchDivider and is also
                            // below 3.5 × InchDivider.
                            e.Graphics.DrawString("Cv = " + _columnModel.LvlLRFDfactors.GetCvForFb().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 20 + 77, 20 * 4);
                        }
                    }
                    else if (_columnModel.Geometry.CompositeType == "LP SolidStart LSL")
                    {

                        // LSL volume factor text: any d other than 12 × InchDivider prints
                        // (12/d)^0.120; at exactly that depth the d < 3.5 × InchDivider test is
                        // checked next. Any other composite type prints only the 'Volume factor'
                        // label.
                        if (_columnModel.Geometry.ColumnHeight != 12 * _columnModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = (" + (12 * _columnModel.UnitsVariables.InchDivider).ToString("F0") + " / d)^0.120 = ", drawFont2, System.Drawing.Brushes.Black, 20 + 77, 20 * 4);
                            e.Graphics.DrawString("(" + (12 * _columnModel.UnitsVariables.InchDivider).ToString("F0")
                                                           + " / "
                                                           + _columnModel.Geometry.ColumnHeight.ToString("F2")
                                                           + ")^0.120 = "
                                                           + _columnModel.LvlASDfactors.GetCvForFb().ToString("F2"),
                                                           drawFont, System.Drawing.Brushes.Black, 20 + 185, 20 * 4);
                        }
                        else if (_columnModel.Geometry.ColumnHeight < 3.5 * _columnModel.UnitsVariables.InchDivider)
                        {
                            // Bare Cv row for the LSL case, under the same two conditions as the
                            // LVL case.
                            e.Graphics.DrawString("Cv = " + _columnModel.LvlLRFDfactors.GetCvForFb().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 20 + 77, 20 * 4);
                        }
                    }
                    // One code reference for the volume row, whatever text was printed.
                    e.Graphics.DrawString("Per manufacturer", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 4 * 20, sf);

                    // Moves 80 up so the Kf row at local 180 lands at page 360, one row under the
                    // volume row at 340.
                    e.Graphics.TranslateTransform(0, -80);
                    // Kf rows for Fb, the Fv group and Emin read from chapter 2, as for glulam.
                    e.Graphics.DrawString("Format Conversion factor  Kf  ...", drawFont, System.Drawing.Brushes.Black, 20, 20 * 9);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.kf_Fb].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 9);
                    e.Graphics.DrawString(" for Fb", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 9);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.kf_Fb].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 9 * 20, sf);


                    e.Graphics.DrawString("Format Conversion factor  Kf  ...", drawFont, System.Drawing.Brushes.Black, 20, 20 * 10);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.kf_Fv_Frt_Fs].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 10);
                    e.Graphics.DrawString(" for Fv", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 10);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.kf_Fv_Frt_Fs].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 10 * 20, sf);

                    e.Graphics.DrawString("Format Conversion factor  Kf  ...", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.kf_Emin].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                    e.Graphics.DrawString(" for Emin", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.kf_Emin].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);

                    // Resistance factors for the three stress groups from chapter 2.
                    e.Graphics.DrawString("Resistance factor  ϕ  .................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 12);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.phi_Fb].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 12);
                    e.Graphics.DrawString(" for Fb", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 12);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.phi_Fb].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 12 * 20, sf);

                    e.Graphics.DrawString("Resistance factor  ϕ  .................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 13);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.phi_Fv_Frt_Fs].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 13);
                    e.Graphics.DrawString(" for Fv", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 13);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.phi_Fv_Frt_Fs].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 13 * 20, sf);

                    e.Graphics.DrawString("Resistance factor  ϕ  .................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 14);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.phi_Emin].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 14);
                    e.Graphics.DrawString(" for Emin", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 14);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.phi_Emin].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 14 * 20, sf);

                    // λ comes from LvlLRFDfactors.GetLambda() rather than a chapter table; it is
                    // described with the combination and cited as fixed N.3.3.
                    e.Graphics.DrawString("Time Effect factor  λ  .................", drawFont, System.Drawing.Brushes.Black, 20, 20 * 15);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetLambda().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 15);
                    e.Graphics.DrawString("For load combination " + combo, drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 15);
                    e.Graphics.DrawString("N.3.3", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 15 * 20, sf);

                    // Moves 100 down in two steps so the CL row at local 220 prints at page 500,
                    // one row under λ at 480.
                    e.Graphics.TranslateTransform(0, 80);
                    e.Graphics.TranslateTransform(0, 20);
                    if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 1)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Member d/b <= 1", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.3.3.1", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }
                    else if (_columnModel.Geometry.Ky == 0)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Continuously braced", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.3.3.3", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }
                    else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth > 1)
                    {
                        // Lu as in the other bodies; the Le result is LvlLRFDfactors.GetLex().
                        var lengthUnbraced = _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength * _columnModel.UnitsVariables.UnitDivider;
                        e.Graphics.DrawString("Unbraced Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString("Lu = Ky * L = ", drawFont2, System.Drawing.Brushes.Black, 115, 20 * 11);
                        e.Graphics.DrawString(_columnModel.Geometry.Ky.ToString("F2") + " * " + _columnModel.Geometry.ColumnLength.ToString("F2")
                                + " * " + _columnModel.UnitsVariables.UnitDivider + " = " + lengthUnbraced.ToString("F2")
                                + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 185, 20 * 11);
                        e.Graphics.TranslateTransform(0, 20);

                        // Same Lu/d thresholds of 7 and 14 for choosing the Le text.
                        if (lengthUnbraced / _columnModel.Geometry.ColumnHeight < 7)
                        {
                            e.Graphics.DrawString("Effective Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("Le = 2.06 * Lu = ", drawFont2, System.Drawing.Brushes.Black, 105, 20 * 11);
                            e.Graphics.DrawString("2.06 * " + lengthUnbraced.ToString("F2")
                                       + " = " + _columnModel.LvlLRFDfactors.GetLex().ToString("F2") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 195, 20 * 11);
                        }
                        else if (lengthUnbraced / _columnModel.Geometry.ColumnHeight <= 14)
                        {
                            e.Graphics.DrawString("Effective Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("Le = 1.63 * Lu + 3 * d = ", drawFont2, System.Drawing.Brushes.Black, 105, 20 * 11);
                            e.Graphics.DrawString("1.63 * " + lengthUnbraced.ToString("F2") + " + 3 * " + _columnModel.Geometry.ColumnHeight.ToString("F2")
                                       + " = " + _columnModel.LvlLRFDfactors.GetLex().ToString("F2") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 225, 20 * 11);
                        }
                        else
                        {
                            e.Graphics.DrawString("Effective Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("Le = 1.84 * Lu = ", drawFont2, System.Drawing.Brushes.Black, 105, 20 * 11);
                            e.Graphics.DrawString("1.84 * " + lengthUnbraced.ToString("F2")
                                       + " = " + _columnModel.LvlLRFDfactors.GetLex().ToString("F2") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 195, 20 * 11);
                        }

                        // Fixed reference 'Table 3.3.3' for the Le row, as for sawn members.
                        e.Graphics.DrawString("Table 3.3.3", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);

                        e.Graphics.TranslateTransform(0, 20);
                        e.Graphics.DrawString("Slenderness ratio ", drawFont, System.Drawing.Brushes.Black, 20, 11 * 20 + 3);
                        // The RB image uses a fixed LaTeX string rather than a table equation. The
                        // value is printed F2 at x 220, where glulam and sawn use F1 at x 225, and
                        // the reference is the fixed text 3.3.3.7.
                        Image img = FormulaToImageConverter.GetImageFromFormula(@"R_b = \sqrt(l_e d / b ^ 2) = ", 28);
                        e.Graphics.DrawImage(img, 120 , 220, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetRBx().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200 + 20, 11 * 20 + 3);

                        // Above 50 is NG in red; 50 and below is OK in green.
                        if (_columnModel.LvlLRFDfactors.GetRBx() > 50)
                        {
                            e.Graphics.DrawString(" >  50    NG", drawFont, System.Drawing.Brushes.Red, 200 + 65, 11 * 20 + 3);
                        }
                        else
                        {
                            e.Graphics.DrawString(" <  50    OK", drawFont, System.Drawing.Brushes.Green, 200 + 65, 11 * 20 + 3);
                        }
                        e.Graphics.DrawString("3.3.3.7", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20 + 3, sf);

                        e.Graphics.TranslateTransform(0, 23);
                        // FbE text for metric or non-metric units with GetFbEx() from the
                        // composite LRFD object as the result.
                        if (_columnModel.UnitsVariables.Units == "me")
                        {
                            e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                            e.Graphics.DrawString("1.20 * " + _columnModel.LvlLRFDfactors.GetEPrimeMin().ToString("F1")
                                                           + " / "
                                                           + _columnModel.LvlLRFDfactors.GetRBx().ToString("F1")
                                                           + "² = "
                                                           + _columnModel.LvlLRFDfactors.GetFbEx().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 150, 11 * 20);
                        }
                        else
                        {
                            e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                            e.Graphics.DrawString("1.20 * " + _columnModel.LvlLRFDfactors.GetEPrimeMin().ToString("F1")
                                                           + " * 1000 / "
                                                           + _columnModel.LvlLRFDfactors.GetRBx().ToString("F1")
                                                           + "² = "
                                                           + _columnModel.LvlLRFDfactors.GetFbEx().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 150, 11 * 20);
                        }


                        e.Graphics.DrawString("3.3.3.8", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);


                        // One row down for the Fb* label.
                        e.Graphics.TranslateTransform(0, 20);

                        // Composite LRFD bending value: Fbx_Composite times Cm for Fb, Ct, Cv for
                        // Fb, Cr, Kf for Fb, ϕ for Fb and λ, with the product from
                        // GetFPrimeBxAsterisk(). The numbers start at x 30 one row under the
                        // label.
                        e.Graphics.DrawString("Fb* = Fbx * Cm * Ct * Cv * Cr * Kf * ϕ * λ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);

                        e.Graphics.DrawString(" = " + _columnModel.Materials.Fbx_Composite.ToString("F1")
                                                    + " * " + _columnModel.LvlLRFDfactors.GetCmForFb().ToString("F2")
                                                    + " * " + _columnModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")
                                                    + " * " + _columnModel.LvlLRFDfactors.GetCvForFb().ToString("F2")
                                                    + " * " + _columnModel.LvlLRFDfactors.GetCr().ToString("F2")
                                                    + " * " + _columnModel.LvlLRFDfactors.GetKfForFb().ToString("F2")
                                                    + " * " + _columnModel.LvlLRFDfactors.GetPhiForFb().ToString("F2")
                                                    + " * " + _columnModel.LvlLRFDfactors.GetLambda().ToString("F2")
                                                    + " = " + _columnModel.LvlLRFDfactors.GetFPrimeBxAsterisk().ToString("F1")
                                                    + " " + _columnModel.UnitsVariables.Psi
                                    , drawFont, System.Drawing.Brushes.Black, 30, 20 * 12);
                        e.Graphics.DrawString("3.3.3.8", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);


                        // One row down before the CL formula pair.
                        e.Graphics.TranslateTransform(0, 20);

                        e.Graphics.DrawString("Beam Stability factor ", drawFont, System.Drawing.Brushes.Black, 20, 12.75f * 20);
                        img = FormulaToImageConverter.GetImageFromFormula(@"CL = (1 + \frac{F_{bE}} {Fb^*}) / 1.9 - \sqrt{\left[((1 + \frac{F_{bE}}{Fb^*}) / 1.9 \right]^2 - \frac{F_{bE}}{Fb^* / 0.95} }", 28);
                        e.Graphics.DrawImage(img, 140, 240, (int)(img.Width * 0.45), (int)(img.Height * 0.45));


                        // Numeric CL from the composite LRFD object with 1.9 and 0.95, GetFbE()
                        // and GetFPrimeBxAsterisk() in F1, and GetCLx() in F2.
                        sb.Clear();
                        sb.Append(" = (1 + \\frac{");
                        sb.Append(_columnModel.LvlLRFDfactors.GetFbE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.LvlLRFDfactors.GetFPrimeBxAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.9 - ");

                        sb.Append(" \\sqrt{\\left[(1 + \\frac{");
                        sb.Append(_columnModel.LvlLRFDfactors.GetFbE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.LvlLRFDfactors.GetFPrimeBxAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.9 \\right]^2 - \\frac{");

                        sb.Append(_columnModel.LvlLRFDfactors.GetFbE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.LvlLRFDfactors.GetFPrimeBxAsterisk().ToString("F1"));
                        sb.Append(" / 0.95} ");
                        sb.Append(" } = ");
                        sb.Append(_columnModel.LvlLRFDfactors.GetCLx().ToString("F2"));

                        img = FormulaToImageConverter.GetImageFromFormula(sb.ToString(), 28);
                        e.Graphics.DrawImage(img, 30, 290, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString("3.3.3.8", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 295 - 40, sf);
                        // Adds 100 after the formula images.
                        e.Graphics.TranslateTransform(0, 100);
                    }
                    else
                    {
                        // Fallback 1.00 row for a ratio that passed neither d/b test.
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Continuously braced", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.3.3.3", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }

                    // One row down before the Cp block.
                    e.Graphics.TranslateTransform(0, 20);
                    // Cp is 1.00 only when both Kx and Ky are zero.
                    if (_columnModel.Geometry.Kx == 0 && _columnModel.Geometry.Ky == 0)
                    {
                        e.Graphics.DrawString("Column Stability factor  Cp  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Continuously braced", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.7.1.1", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }
                    else
                    {
                        // FcE text from the composite LRFD object with SlendernessRatio as Le/d;
                        // non-metric adds '* 1000'.
                        if (_columnModel.UnitsVariables.Units == "me")
                        {
                            e.Graphics.DrawString("FcE = 0.822 * Emin' / (Le / d)² = ", drawFont2, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("0.822 * " + _columnModel.LvlLRFDfactors.GetEPrimeMin().ToString("F1")
                                                           + " / "
                                                           + _columnModel.OutputVariables.SlendernessRatio.ToString("F1")
                                                           + "² = "
                                                           + _columnModel.LvlLRFDfactors.GetFcE().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 180, 11 * 20);
                        }
                        else
                        {
                            e.Graphics.DrawString("FcE = 0.822 * Emin' / (Le / d)² = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                            e.Graphics.DrawString("0.822 * " + _columnModel.LvlLRFDfactors.GetEPrimeMin().ToString("F1")
                                                           + " * 1000 / "
                                                           + _columnModel.OutputVariables.SlendernessRatio.ToString("F1")
                                                           + "² = "
                                                           + _columnModel.LvlLRFDfactors.GetFcE().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 180, 11 * 20);


                        }
                        e.Graphics.DrawString("3.7.1.5", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);


                        // One row down for the Fc* row.
                        e.Graphics.TranslateTransform(0, 20);

                        // Composite LRFD compression value: Fc times Cm for Fc, Ct, Kf for Fc, ϕ
                        // for Fc and λ, with the product from GetFcAsterisk(); the numbers start
                        // at x 180 on the label's row.
                        e.Graphics.DrawString("Fc* = Fc * Cm * Ct * kf * ϕ * λ = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                        e.Graphics.DrawString(_columnModel.Materials.Fc.ToString("F1")
                                                    + " * " + _columnModel.LvlLRFDfactors.GetCmForFc().ToString("F2")
                                                    + " * " + _columnModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")
                                                    + " * " + _columnModel.LvlLRFDfactors.GetKfForFc().ToString("F2")
                                                    + " * " + _columnModel.LvlLRFDfactors.GetPhiForFc().ToString("F2")
                                                    + " * " + _columnModel.LvlLRFDfactors.GetLambda().ToString("F2")
                                                    + " = " + _columnModel.LvlLRFDfactors.GetFcAsterisk().ToString("F1")
                                                    + " " + _columnModel.UnitsVariables.Psi
                            , drawFont, System.Drawing.Brushes.Black, 180, 20 * 11);
                        e.Graphics.DrawString("3.7.1.5", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);

                        e.Graphics.DrawString("Column Stability factor ", drawFont, System.Drawing.Brushes.Black, 20, 12.75f * 20);
                        // Symbolic Cp with c; the numeric line uses c = 0.9 as for glulam.
                        Image img = FormulaToImageConverter.GetImageFromFormula(@"Cp = (1 + \frac{F_{cE}} {Fc^*}) / 2c - \sqrt{\left[((1 + \frac{F_{cE}}{Fc^*}) / 2c \right]^2 - \frac{F_{cE}}{Fc^* / c} }", 28);
                        e.Graphics.DrawImage(img, 140, 240, (int)(img.Width * 0.45), (int)(img.Height * 0.45));


                        // Numeric Cp with 1.8 and 0.9, GetFcE() and GetFcAsterisk() in F1, and
                        // GetCp() in F2.
                        sb.Clear();
                        sb.Append(" = (1 + \\frac{");
                        sb.Append(_columnModel.LvlLRFDfactors.GetFcE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.LvlLRFDfactors.GetFcAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.8 - ");

                        sb.Append(" \\sqrt{\\left[(1 + \\frac{");
                        sb.Append(_columnModel.LvlLRFDfactors.GetFcE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.LvlLRFDfactors.GetFcAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.8 \\right]^2 - \\frac{");

                        sb.Append(_columnModel.LvlLRFDfactors.GetFcE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.LvlLRFDfactors.GetFcAsterisk().ToString("F1"));
                        sb.Append(" / 0.9} ");
                        sb.Append(" } = ");
                        sb.Append(_columnModel.LvlLRFDfactors.GetCp().ToString("F2"));

                        img = FormulaToImageConverter.GetImageFromFormula(sb.ToString(), 28);
                        e.Graphics.DrawImage(img, 30, 290, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString("3.7.1.5", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 295 - 40, sf);
                        // Adds 100 after the formula images.
                        e.Graphics.TranslateTransform(0, 100);
                    }

                    // Final advance; reset follows.
                    e.Graphics.TranslateTransform(0, 20 * 9);


                }
                else if (_columnModel.Loads.DesignMethod.Equals("ASD"))
                {
                    // Composite ASD body. Cd and both Ct rows come from the chapter 2 table here,
                    // whereas the composite LRFD body reads Ct from getters; Cd is at local 20,
                    // page 240.
                    e.Graphics.DrawString("Load duration factor  Cd  ...........", drawFont, System.Drawing.Brushes.Black, 20, 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.cD].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20);
                    e.Graphics.DrawString("For load combination " + combo, drawFont, System.Drawing.Brushes.Black, 20 + 230, 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.cD].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 20, sf);

                    e.Graphics.DrawString("Temperature factor  Ct  .............", drawFont, System.Drawing.Brushes.Black, 20, 2 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 2 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].description + "  (Except for Ft, E, Emin)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 2 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 2 * 20, sf);

                    e.Graphics.DrawString("Temperature factor  Ct  .............", drawFont, System.Drawing.Brushes.Black, 20, 3 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Ft_E_Emin].unitVal.val.ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 3 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Ft_E_Emin].description + "  (For Ft, E, Emin)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 3 * 20);
                    e.Graphics.DrawString(ch2Comps[Ch2DesignItems.ct_Ft_E_Emin].codeItem, drawFont, System.Drawing.Brushes.DarkRed, endCoord, 3 * 20, sf);




                    // Wet-service rows from the composite ASD getters with fixed 'Dry conditions
                    // only' text, at pages 300, 320 and 340.
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 4);
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetCmForFb().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 4);
                    e.Graphics.DrawString("Dry conditions only  (For Fb)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 4);
                    e.Graphics.DrawString("Per manufacturer", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 4 * 20, sf);

                    // One row down for the Fv wet-service row.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 4);
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetCmForFv().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 4);
                    e.Graphics.DrawString("Dry conditions only  (For Fv)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 4);
                    e.Graphics.DrawString("Per manufacturer", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 4 * 20, sf);

                    // One row down for the E/Emin wet-service row.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm  ............", drawFont, System.Drawing.Brushes.Black, 20, 20 * 4);
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetCmForE_Emin().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 4);
                    e.Graphics.DrawString("Dry conditions only  (For E and Emin)", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 4);
                    e.Graphics.DrawString("Per manufacturer", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 4 * 20, sf);

                    // After three translates the volume label at local 80 prints at page 360.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Volume factor ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 4);

                    // Same LVL rules as the LRFD body: exponent 0.143 above 12 × InchDivider,
                    // 0.111 below, and at exactly that depth a bare Cv row only if d is also below
                    // 3.5 × InchDivider.
                    if (_columnModel.Geometry.CompositeType == "LP SolidStart LVL")
                    {

                        if (_columnModel.Geometry.ColumnHeight > 12 * _columnModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = (" + (12 * _columnModel.UnitsVariables.InchDivider).ToString("F0") + " / d)^0.143 = ", drawFont2, System.Drawing.Brushes.Black, 20 + 77, 20 * 4);
                            e.Graphics.DrawString("(" + (12 * _columnModel.UnitsVariables.InchDivider).ToString("F0")
                                                           + " / "
                                                           + _columnModel.Geometry.ColumnHeight.ToString("F2")
                                                           + ")^0.143 = "
                                                           + _columnModel.LvlASDfactors.GetCvForFb().ToString("F2"),
                                                           drawFont, System.Drawing.Brushes.Black, 20 + 185, 20 * 4);
                        }
                        else if (_columnModel.Geometry.ColumnHeight < 12 * _columnModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = (" + (12 * _columnModel.UnitsVariables.InchDivider).ToString("F0") + " / d)^0.111 = ", drawFont2, System.Drawing.Brushes.Black, 20 + 77, 20 * 4);
                            e.Graphics.DrawString("(" + (12 * _columnModel.UnitsVariables.InchDivider).ToString("F0")
                                                           + " / "
                                                           + _columnModel.Geometry.ColumnHeight.ToString("F2")
                                                           + ")^0.111 = "
                                                           + _columnModel.LvlASDfactors.GetCvForFb().ToString("F2"),
                                                           drawFont, System.Drawing.Brushes.Black, 20 + 185, 20 * 4);

                        }
                        else if (_columnModel.Geometry.ColumnHeight < 3.5 * _columnModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = " + _columnModel.LvlLRFDfactors.GetCvForFb().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 20 + 77, 20 * 4);
                        }
                    }
                    else if (_columnModel.Geometry.CompositeType == "LP SolidStart LSL")
                    {

                        // Same LSL rule: exponent 0.120 for any depth other than 12 × InchDivider.
                        if (_columnModel.Geometry.ColumnHeight != 12 * _columnModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = (" + (12 * _columnModel.UnitsVariables.InchDivider).ToString("F0") + " / d)^0.120 = ", drawFont2, System.Drawing.Brushes.Black, 20 + 77, 20 * 4);
                            e.Graphics.DrawString("(" + (12 * _columnModel.UnitsVariables.InchDivider).ToString("F0")
                                                           + " / "
                                                           + _columnModel.Geometry.ColumnHeight.ToString("F2")
                                                           + ")^0.120 = "
                                                           + _columnModel.LvlASDfactors.GetCvForFb().ToString("F2"),
                                                           drawFont, System.Drawing.Brushes.Black, 20 + 185, 20 * 4);

                        }
                        else if (_columnModel.Geometry.ColumnHeight < 3.5 * _columnModel.UnitsVariables.InchDivider)
                        {
                            e.Graphics.DrawString("Cv = " + _columnModel.LvlLRFDfactors.GetCvForFb().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 20 + 77, 20 * 4);
                        }
                    }
                    // The code reference is drawn 2 units lower (local 82) than in the composite
                    // LRFD body.
                    e.Graphics.DrawString("Per manufacturer", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 20 * 4 + 2, sf);

                    // Moves up six rows (120) so the CL row at local 220 prints at page 380, one
                    // row under the volume row at 360.
                    e.Graphics.TranslateTransform(0, -20 * 6);

                    // Same CL order as the other composite and glulam bodies: d/b ≤ 1, then Ky of
                    // 0, then the full chain.
                    if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 1)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Member d/b <= 1", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.3.3.1", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }
                    else if (_columnModel.Geometry.Ky == 0)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Continuously braced", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.3.3.3", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }
                    else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth > 1)
                    {
                        // Lu as in the other bodies; the Le result is LvlASDfactors.GetLex().
                        var lengthUnbraced = _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength * _columnModel.UnitsVariables.UnitDivider;
                        e.Graphics.DrawString("Unbraced Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString("Lu = Ky * L = ", drawFont2, System.Drawing.Brushes.Black, 115, 20 * 11);
                        e.Graphics.DrawString(_columnModel.Geometry.Ky.ToString("F2") + " * " + _columnModel.Geometry.ColumnLength.ToString("F2")
                                + " * " + _columnModel.UnitsVariables.UnitDivider + " = " + lengthUnbraced.ToString("F2")
                                + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 185, 20 * 11);
                        e.Graphics.TranslateTransform(0, 20);

                        // Same Lu/d thresholds of 7 and 14 for the Le text.
                        if (lengthUnbraced / _columnModel.Geometry.ColumnHeight < 7)
                        {
                            e.Graphics.DrawString("Effective Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("Le = 2.06 * Lu = ", drawFont2, System.Drawing.Brushes.Black, 105, 20 * 11);
                            e.Graphics.DrawString("2.06 * " + lengthUnbraced.ToString("F2")
                                       + " = " + _columnModel.LvlASDfactors.GetLex().ToString("F2") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 195, 20 * 11);
                        }
                        else if (lengthUnbraced / _columnModel.Geometry.ColumnHeight <= 14)
                        {
                            e.Graphics.DrawString("Effective Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("Le = 1.63 * Lu + 3 * d = ", drawFont2, System.Drawing.Brushes.Black, 105, 20 * 11);
                            e.Graphics.DrawString("1.63 * " + lengthUnbraced.ToString("F2") + " + 3 * " + _columnModel.Geometry.ColumnHeight.ToString("F2")
                                       + " = " + _columnModel.LvlASDfactors.GetLex().ToString("F2") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 225, 20 * 11);
                        }
                        else
                        {
                            e.Graphics.DrawString("Effective Length  ", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("Le = 1.84 * Lu = ", drawFont2, System.Drawing.Brushes.Black, 105, 20 * 11);
                            e.Graphics.DrawString("1.84 * " + lengthUnbraced.ToString("F2")
                                       + " = " + _columnModel.LvlASDfactors.GetLex().ToString("F2") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 195, 20 * 11);
                        }

                        e.Graphics.DrawString("Table 3.3.3", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);

                        e.Graphics.TranslateTransform(0, 20);
                        e.Graphics.DrawString("Slenderness ratio ", drawFont, System.Drawing.Brushes.Black, 20, 11 * 20 + 3);
                        Image img = FormulaToImageConverter.GetImageFromFormula(@"R_b = \sqrt(l_e d / b ^ 2) = ", 28);
                        e.Graphics.DrawImage(img, 120 , 220, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString(_columnModel.LvlASDfactors.GetRBx().ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200 + 20, 11 * 20 + 3);

                        // Above 50 prints NG; 50 and below prints OK.
                        if (_columnModel.LvlASDfactors.GetRBx() > 50)
                        {
                            e.Graphics.DrawString(" >  50    NG", drawFont, System.Drawing.Brushes.Red, 200 + 65, 11 * 20 + 3);
                        }
                        else
                        {
                            e.Graphics.DrawString(" <  50    OK", drawFont, System.Drawing.Brushes.Green, 200 + 65, 11 * 20 + 3);
                        }
                        e.Graphics.DrawString("3.3.3.7", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20 + 3, sf);

                        e.Graphics.TranslateTransform(0, 23);
                        // FbE text with GetFbEx() from the composite ASD object as the result.
                        if (_columnModel.UnitsVariables.Units == "me")
                        {
                            e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                            e.Graphics.DrawString("1.20 * " + _columnModel.LvlASDfactors.GetEPrimeMin().ToString("F1")
                                                           + " / "
                                                           + _columnModel.LvlASDfactors.GetRBx().ToString("F1")
                                                           + "² = "
                                                           + _columnModel.LvlASDfactors.GetFbEx().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 150, 11 * 20);
                        }
                        else
                        {
                            e.Graphics.DrawString("FbE = 1.2 * Emin' / Rb² = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                            e.Graphics.DrawString("1.20 * " + _columnModel.LvlASDfactors.GetEPrimeMin().ToString("F1")
                                                           + " * 1000 / "
                                                           + _columnModel.LvlASDfactors.GetRBx().ToString("F1")
                                                           + "² = "
                                                           + _columnModel.LvlASDfactors.GetFbEx().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 150, 11 * 20);
                        }


                        e.Graphics.DrawString("3.3.3.8", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);


                        // One row down for the Fb* row.
                        e.Graphics.TranslateTransform(0, 20);

                        // ASD composite bending value: Fbx_5B times Cd, Cm for Fb, Ct, Cv for Fb
                        // and Cr, with the product from GetFPrimeBxAsterisk(). The numbers share
                        // the label's row from x 200, and no translate precedes the CL label.
                        e.Graphics.DrawString("Fb* = Fbx * Cd * Cm * Ct * Cv * Cr = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);

                        e.Graphics.DrawString(_columnModel.Materials.Fbx_5B.ToString("F1")
                                                    + " * " + _columnModel.LvlASDfactors.GetCd().ToString("F2")
                                                       + " * " + _columnModel.LvlASDfactors.GetCmForFb().ToString("F2")
                                                       + " * " + _columnModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")
                                                       + " * " + _columnModel.LvlASDfactors.GetCvForFb().ToString("F2")
                                                       + " * " + _columnModel.LvlASDfactors.GetCr().ToString("F2")
                                                    + " = " + _columnModel.LvlASDfactors.GetFPrimeBxAsterisk().ToString("F1")
                                                    + " " + _columnModel.UnitsVariables.Psi
                                    , drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);

                        e.Graphics.DrawString("3.3.3.8", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);

                        // Label at 255 and symbolic image at (140, 240) relative to the unshifted
                        // Fb* origin.
                        e.Graphics.DrawString("Beam Stability factor ", drawFont, System.Drawing.Brushes.Black, 20, 12.75f * 20);
                        img = FormulaToImageConverter.GetImageFromFormula(@"CL = (1 + \frac{F_{bE}} {Fb^*}) / 1.9 - \sqrt{\left[((1 + \frac{F_{bE}}{Fb^*}) / 1.9 \right]^2 - \frac{F_{bE}}{Fb^* / 0.95} }", 28);
                        e.Graphics.DrawImage(img, 140, 240, (int)(img.Width * 0.45), (int)(img.Height * 0.45));


                        // Numeric CL from the composite ASD object with 1.9 and 0.95, and GetCLx()
                        // in F2.
                        sb.Clear();
                        sb.Append(" = (1 + \\frac{");
                        sb.Append(_columnModel.LvlASDfactors.GetFbE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.LvlASDfactors.GetFPrimeBxAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.9 - ");

                        sb.Append(" \\sqrt{\\left[(1 + \\frac{");
                        sb.Append(_columnModel.LvlASDfactors.GetFbE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.LvlASDfactors.GetFPrimeBxAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.9 \\right]^2 - \\frac{");

                        sb.Append(_columnModel.LvlASDfactors.GetFbE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.LvlASDfactors.GetFPrimeBxAsterisk().ToString("F1"));
                        sb.Append(" / 0.95} ");
                        sb.Append(" } = ");
                        sb.Append(_columnModel.LvlASDfactors.GetCLx().ToString("F2"));

                        img = FormulaToImageConverter.GetImageFromFormula(sb.ToString(), 28);
                        e.Graphics.DrawImage(img, 30, 290, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString("3.3.3.8", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 295 - 40, sf);
                        // Adds 100 after the formula images.
                        e.Graphics.TranslateTransform(0, 100);
                    }
                    else
                    {
                        // Fallback 1.00 row for a ratio that passed neither d/b test.
                        e.Graphics.DrawString("Beam Stability factor  CL  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Continuously braced", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.3.3.3", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }

                    // One row down before the Cp block.
                    e.Graphics.TranslateTransform(0, 20);
                    // Cp is 1.00 only when both Kx and Ky are zero.
                    if (_columnModel.Geometry.Kx == 0 && _columnModel.Geometry.Ky == 0)
                    {
                        e.Graphics.DrawString("Column Stability factor  Cp  .........", drawFont, System.Drawing.Brushes.Black, 20, 20 * 11);
                        e.Graphics.DrawString((1).ToString("F2"), drawFont, System.Drawing.Brushes.Black, 200, 20 * 11);
                        e.Graphics.DrawString("Continuously braced", drawFont, System.Drawing.Brushes.Black, 20 + 230, 20 * 11);
                        e.Graphics.DrawString("3.7.1.1", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);
                    }
                    else
                    {
                        // FcE text from the composite ASD object with SlendernessRatio as Le/d.
                        if (_columnModel.UnitsVariables.Units == "me")
                        {
                            e.Graphics.DrawString("FcE = 0.822 * Emin' / (Le / d)² = ", drawFont2, System.Drawing.Brushes.Black, 20, 20 * 11);
                            e.Graphics.DrawString("0.822 * " + _columnModel.LvlASDfactors.GetEPrimeMin().ToString("F1")
                                                           + " / "
                                                           + _columnModel.OutputVariables.SlendernessRatio.ToString("F1")
                                                           + "² = "
                                                           + _columnModel.LvlASDfactors.GetFcE().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 180, 11 * 20);
                        }
                        else
                        {
                            e.Graphics.DrawString("FcE = 0.822 * Emin' / (Le / d)² = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                            e.Graphics.DrawString("0.822 * " + _columnModel.LvlASDfactors.GetEPrimeMin().ToString("F1")
                                                           + " * 1000 / "
                                                           + _columnModel.OutputVariables.SlendernessRatio.ToString("F1")
                                                           + "² = "
                                                           + _columnModel.LvlASDfactors.GetFcE().ToString("F1") + " "
                                                           + _columnModel.UnitsVariables.Psi, drawFont, System.Drawing.Brushes.Black, 180, 11 * 20);
                        }
                        e.Graphics.DrawString("3.7.1.5", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);


                        // One row down for the Fc* row.
                        e.Graphics.TranslateTransform(0, 20);

                        // ASD composite compression value: Fc times Cd, Cm for Fc and Ct, with the
                        // product from GetFcAsterisk(); the numbers start at x 150 on the label's
                        // row.
                        e.Graphics.DrawString("Fc* = Fc * Cd * Cm * Ct = ", drawFont2, System.Drawing.Brushes.Black, 20, 11 * 20);
                        e.Graphics.DrawString(_columnModel.Materials.Fc.ToString("F1")
                                                    + " * " + _columnModel.LvlASDfactors.GetCd().ToString("F2")
                                                    + " * " + _columnModel.LvlASDfactors.GetCmForFc().ToString("F2")
                                                    + " * " + _columnModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2")
                                                    + " = " + _columnModel.LvlASDfactors.GetFcAsterisk().ToString("F1")
                                                    + " " + _columnModel.UnitsVariables.Psi
                            , drawFont, System.Drawing.Brushes.Black, 150, 20 * 11);
                        e.Graphics.DrawString("3.7.1.5", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 11 * 20, sf);

                        e.Graphics.DrawString("Column Stability factor ", drawFont, System.Drawing.Brushes.Black, 20, 12.75f * 20);
                        // Symbolic Cp with c; the numeric line uses c = 0.9.
                        Image img = FormulaToImageConverter.GetImageFromFormula(@"Cp = (1 + \frac{F_{cE}} {Fc^*}) / 2c - \sqrt{\left[((1 + \frac{F_{cE}}{Fc^*}) / 2c \right]^2 - \frac{F_{cE}}{Fc^* / c} }", 28);
                        e.Graphics.DrawImage(img, 140, 240, (int)(img.Width * 0.45), (int)(img.Height * 0.45));


                        // Numeric Cp with 1.8 and 0.9, GetFcE() and GetFcAsterisk() in F1, and
                        // GetCp() in F2.
                        sb.Clear();
                        sb.Append(" = (1 + \\frac{");
                        sb.Append(_columnModel.LvlASDfactors.GetFcE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.LvlASDfactors.GetFcAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.8 - ");

                        sb.Append(" \\sqrt{\\left[(1 + \\frac{");
                        sb.Append(_columnModel.LvlASDfactors.GetFcE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.LvlASDfactors.GetFcAsterisk().ToString("F1"));
                        sb.Append(" }) / 1.8 \\right]^2 - \\frac{");

                        sb.Append(_columnModel.LvlASDfactors.GetFcE().ToString("F1"));
                        sb.Append(" }{ ");
                        sb.Append(_columnModel.LvlASDfactors.GetFcAsterisk().ToString("F1"));
                        sb.Append(" / 0.9} ");
                        sb.Append(" } = ");
                        sb.Append(_columnModel.LvlASDfactors.GetCp().ToString("F2"));

                        img = FormulaToImageConverter.GetImageFromFormula(sb.ToString(), 28);
                        e.Graphics.DrawImage(img, 30, 290, (int)(img.Width * 0.45), (int)(img.Height * 0.45));
                        e.Graphics.DrawString("3.7.1.5", drawFont, System.Drawing.Brushes.DarkRed, endCoord, 295 - 40, sf);
                        // Adds 100 after the formula images.
                        e.Graphics.TranslateTransform(0, 100);
                    }

                    // Final advance; reset follows.
                    e.Graphics.TranslateTransform(0, 20 * 9);
                }
            }

            // Clears every translate made above, including the initial (80, 180), so Footer starts
            // from the untransformed origin whichever branch ran.
            e.Graphics.ResetTransform();

            // Footer receives page by reference and may change it; the assignment below then sets
            // it to 3 whatever Footer left there.
            Footer(e, _columnModel, ref page, sf);
            // Tells the print document another page follows, so this page never ends the print
            // job.
            e.HasMorePages = true;
            // Writes 3 into the caller's page counter for the next PrintPage call.
            page = 3;
            // Disposes the event's Graphics, so nothing may draw on e.Graphics after this line.
            e.Graphics.Dispose();
        }
    }
}
