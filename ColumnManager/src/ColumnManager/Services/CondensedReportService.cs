/*
 * Draws the two report pages for one wood column from a ColumnModel onto the graphics of a
 * PrintPageEventArgs. Each page first looks up the controlling load combination name by
 * CombinedRatio_combIndex and writes it into the three ASD or the three LRFD factor sets. It then
 * asks WoodDesignOutputs for the chapter 2 to 5 results under that name and copies F' values,
 * interaction ratios and related values from the factor set for the current ColumnType and
 * DesignMethod into private fields. After that, each page lays out its blocks with
 * TranslateTransform offsets, using the private fields and further getter calls for the values and
 * the two-dimensional output arrays, indexed by combIndex and stepIndex, for the stresses. Page1
 * ends by requesting another page, and Page2 ends the job by clearing HasMorePages.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using ColumnManager.Models;

namespace ColumnManager.Services
{
    /// <summary>
    /// Prints the two-page condensed column report. Page1 and Page2 each run inside a PrintPage
    /// event, and the page counter passed by reference tells the caller which one to call next. The
    /// stress fields below are refilled by both pages, so each page stands alone.
    /// </summary>
    public class CondensedReportService : ReportService
    {
        /// <summary>
        /// F'bx for the active column type and method. In the page 1 combined stresses block, fbx
        /// at the controlling cell prints NG only when it is larger than this value.
        /// </summary>
        private double FbxPrime;
        /// <summary>
        /// F'by is the limit for the weak-axis bending row, fby, in the combined stresses block on
        /// page 1.
        /// </summary>
        private double FbyPrime;
        /// <summary>
        /// F't is the limit for the tension row, ft, on page 1.
        /// </summary>
        private double FtPrime;
        private double FvxPrime;
        private double FvyPrime;
        /// <summary>
        /// F'c is the limit for the compression row on page 1. The bearing row on page 2 is checked
        /// against FcAsterisk instead.
        /// </summary>
        private double FcPrime;
        private double EminPrime;
        /// <summary>
        /// The 3.9 interaction ratios are read at CombinedRatio_stepIndex. Page 1 prints each one
        /// with two decimals and a fixed limit of 1.00.
        /// </summary>
        private double Eq_3_9_1;
        private double Eq_3_9_2;
        private double Eq_3_9_3;
        private double Eq_3_9_4;
        /// <summary>
        /// The FcE1, FcE2 and FbE ratio fields are filled by indexed getters (Get3_9_FcE1 and so
        /// on). The plain FcE1, FcE2 and FbE fields below come from getters that take no index.
        /// </summary>
        private double Eq_3_9_FcE1;
        private double Eq_3_9_FcE2;
        private double Eq_3_9_FbE;
        private double FbAsterisk;
        private double FbAsteriskAsterisk;
        /// <summary>
        /// Fc* drives both the bearing NG/OK check and the 0.75·Fc* bearing-plate threshold on page
        /// 2.
        /// </summary>
        private double FcAsterisk;
        private double FcE1;
        private double FcE2;
        private double FbE;
        /// <summary>
        /// RBx is printed with one decimal in the Rb row on page 1 and compared there with the
        /// fixed value 50.
        /// </summary>
        private double RBx;

        /////////////////////////////*****
        /////////////////////////////*****   PRODUCE REPORTS  (COLUMNS)
        /////////////////////////////*****
        #region  PRODUCE REPORTS  (COLUMNS)

        //--------------------------------------------------------------------------------
        //   REPORT  1
        //--------------------------------------------------------------------------------
        public void Page1(PrintPageEventArgs e, ColumnModel _columnModel, ref int page, StringFormat sf, ref int McStep)
        {
            // Headings use this format, so the x they pass is the centre of the text. For example,
            // GEOMETRY at x 160 sits midway between the rules drawn from x 20 to x 300.
            StringFormat centerAlign = new StringFormat();
            centerAlign.Alignment = StringAlignment.Center;
            /// fonts and formatting
            Font font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
            // The bold font is used only for the green block headings, such as GEOMETRY and
            // ADJUSTMENT FACTORS. Label and value rows use the regular font.
            Font fontB = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);    // heading font
            Font fontI = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);  // heading font
            Font Wingdings = new Font("Wingdings", 8.25f);                           // bullet markers font
            Font fontHead = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);      // revised font
            Font footnote = new Font("Microsoft Sans Serif", 7f);                    // revised font
            Pen pen = new Pen(Color.Black);

            // valueX and unitX place the value and unit columns of the combined stress rows. Each
            // value is drawn with the caller's sf at valueX, and the unit label sits 10 to its
            // right at unitX.
            int valueX;
            int unitX;
            // Only the exact string "me" takes the 230/240 pair. "us", any other text and null all
            // take 240/250, because == on strings is null-safe and simply returns false.
            if (_columnModel.UnitsVariables.Units == "me")
            {
                valueX = 230;
                unitX = 240;   // working properly, dont move!!!!
            }
            else
            {
                valueX = 240;
                unitX = 250;   // working properly, dont move!!!!
            }

            /////////// Determine which moment is the controlling moment
            string CombinedRatio_Combo;
            // The name chosen here is used three ways. It is written into the factor sets, passed
            // to every returnChN call and printed in the controlling combination row, unless the
            // loads are pre-combined.
            if (_columnModel.Loads.DesignMethod == "ASD")
            {
                // ASD reads the combination name from ComboService and LRFD reads it from Combo.
                // Both lists are indexed by the same CombinedRatio_combIndex, so they must stay
                // aligned with the output arrays.
                CombinedRatio_Combo = _columnModel.CombinationsVariables.ComboService[_columnModel.OutputVariables.CombinedRatio_combIndex];
                // Every ASD factor set gets the controlling combination, whatever the column type.
                // The getters called below then work on the same combination that produced the
                // governing combined ratio.
                _columnModel.SawnASDfactors.Combo = CombinedRatio_Combo;
                _columnModel.GlulamASDfactors.Combo = CombinedRatio_Combo;
                _columnModel.LvlASDfactors.Combo = CombinedRatio_Combo;
            }
            else
            {
                // Only the three LRFD factor sets get the name in this branch. The ASD sets keep
                // whatever Combo they held before, and none of the later reads in the LRFD case
                // use them.
                CombinedRatio_Combo = _columnModel.CombinationsVariables.Combo[_columnModel.OutputVariables.CombinedRatio_combIndex];
                // This is the LRFD counterpart of the ASD assignment. The three factor sets must
                // hold the same combination as the one shown under "Controlling load combination".
                _columnModel.SawnLRFDfactors.Combo = CombinedRatio_Combo;
                _columnModel.GlulamLRFDfactors.Combo = CombinedRatio_Combo;
                _columnModel.LvlLRFDfactors.Combo = CombinedRatio_Combo;
            }
            ////////////
            int spanNumber = 1;  // dummy value not used for the design of columns
            //  Set up the design variables from Chapter 3 of the "National Design Specification for Wood Construction"
            _columnModel.WoodDesignOutputs.returnCh2(_columnModel.WoodDesignOutputs.Ch2, spanNumber, CombinedRatio_Combo);
            // Chapter 3 is rebuilt with the same combination so that the 3.9 interaction values
            // below match the printed stresses.
            _columnModel.WoodDesignOutputs.returnCh3(_columnModel.WoodDesignOutputs.Ch3, spanNumber, CombinedRatio_Combo);
            // This result is kept because it gates the sawn adjustment-factor block. A null or
            // empty result skips that block entirely.
            var WoodDES_Ch4Outputs = _columnModel.WoodDesignOutputs.returnCh4(_columnModel.WoodDesignOutputs.Ch4, spanNumber, CombinedRatio_Combo);
            // The glulam guard further down calls returnCh5 again, not this variable, so the
            // section depends on that method returning the same result on each call.
            var WoodDES_Ch5Outputs = _columnModel.WoodDesignOutputs.returnCh5(_columnModel.WoodDesignOutputs.Ch5, spanNumber, CombinedRatio_Combo);
            ////////////
            /////////// Assign strength values
            if (_columnModel.Geometry.ColumnType == "Sawn")
            {
                // Only "ASD" takes this branch. Any other DesignMethod value is treated as LRFD.
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // The F' values set here are the limits used later in this page for the OK/NG
                    // marks of the combined stresses.
                    FbxPrime = _columnModel.SawnASDfactors.GetFPrimeBx();
                    // The weak-axis limit comes from the same SawnASDfactors instance that just
                    // received the controlling combination.
                    FbyPrime = _columnModel.SawnASDfactors.GetFPrimeBy();
                    // F't read here is the value that decides the tension row OK/NG mark on page
                    // 1.
                    FtPrime = _columnModel.SawnASDfactors.GetFPrimeT();
                    // Sawn lumber has a single F'v, so both shear axes are checked against the
                    // same value.
                    FvxPrime = _columnModel.SawnASDfactors.GetFPrimeV();
                    FvyPrime = _columnModel.SawnASDfactors.GetFPrimeV();
                    // F'c is read after Combo has been set on this factor set. Any dependence of
                    // the getter on the combination therefore sees the controlling one.
                    FcPrime = _columnModel.SawnASDfactors.GetFPrimeC();
                    FtPrime = _columnModel.SawnASDfactors.GetFPrimeT();
                    // Emin' is kept in a field here, but page 2 prints Emin' by calling
                    // GetEPrimeMin again rather than reading this field.
                    EminPrime = _columnModel.SawnASDfactors.GetEPrimeMin();
                    // The step index picks the position along the member of the controlling
                    // combination. The 3.9 ratios are read at that same step so they match the ft,
                    // fc, fb and fv values printed from the [combIndex, stepIndex] arrays.
                    Eq_3_9_1 = _columnModel.SawnASDfactors.Get3_9_1(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_2 = _columnModel.SawnASDfactors.Get3_9_2(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_3 = _columnModel.SawnASDfactors.Get3_9_3(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_4 = _columnModel.SawnASDfactors.Get3_9_4(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE1 = _columnModel.SawnASDfactors.Get3_9_FcE1(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE2 = _columnModel.SawnASDfactors.Get3_9_FcE2(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FbE = _columnModel.SawnASDfactors.Get3_9_FbE(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    // Sawn lumber takes Fb* from the F'b getter that leaves out CL. Glulam and
                    // composite use their own Fb* getters below.
                    FbAsterisk = _columnModel.SawnASDfactors.GetFPrimeBNoCL();  // no adjustment for Cl is made to fc* in the equations
                    // Fb** is taken as the full F'bx, with CL included.
                    FbAsteriskAsterisk = _columnModel.SawnASDfactors.GetFPrimeBx();
                    // Fc* stored here feeds the page 2 bearing check, its printed value and its
                    // 0.75·Fc* plate threshold.
                    FcAsterisk = _columnModel.SawnASDfactors.GetFcAsterisk();
                    // These three getters take no step index, unlike the Get3_9_* ratio getters
                    // above, which are read at CombinedRatio_stepIndex.
                    FcE1 = _columnModel.SawnASDfactors.GetFcE1();
                    FcE2 = _columnModel.SawnASDfactors.GetFcE2();
                    FbE = _columnModel.SawnASDfactors.GetFbE();
                    // RBx is the slenderness ratio printed as Rb and checked against 50 in the
                    // combined stresses block.
                    RBx = _columnModel.SawnASDfactors.GetRBx();
                }
                else
                {
                    // The LRFD sawn block calls the same getters as the ASD block, on
                    // SawnLRFDfactors. That set received the controlling combination before the
                    // chapter outputs were requested.
                    FbxPrime = _columnModel.SawnLRFDfactors.GetFPrimeBx();
                    FbyPrime = _columnModel.SawnLRFDfactors.GetFPrimeBy();
                    FtPrime = _columnModel.SawnLRFDfactors.GetFPrimeT();
                    FvxPrime = _columnModel.SawnLRFDfactors.GetFPrimeV();
                    FvyPrime = _columnModel.SawnLRFDfactors.GetFPrimeV();
                    FcPrime = _columnModel.SawnLRFDfactors.GetFPrimeC();
                    FtPrime = _columnModel.SawnLRFDfactors.GetFPrimeT();
                    EminPrime = _columnModel.SawnLRFDfactors.GetEPrimeMin();
                    Eq_3_9_1 = _columnModel.SawnLRFDfactors.Get3_9_1(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_2 = _columnModel.SawnLRFDfactors.Get3_9_2(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_3 = _columnModel.SawnLRFDfactors.Get3_9_3(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_4 = _columnModel.SawnLRFDfactors.Get3_9_4(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE1 = _columnModel.SawnLRFDfactors.Get3_9_FcE1(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE2 = _columnModel.SawnLRFDfactors.Get3_9_FcE2(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FbE = _columnModel.SawnLRFDfactors.Get3_9_FbE(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    FbAsterisk = _columnModel.SawnLRFDfactors.GetFPrimeBNoCL();  // no adjustment for Cl is made to fc* in the equations
                    FbAsteriskAsterisk = _columnModel.SawnLRFDfactors.GetFPrimeBx();
                    FcAsterisk = _columnModel.SawnLRFDfactors.GetFcAsterisk();
                    FcE1 = _columnModel.SawnLRFDfactors.GetFcE1();
                    FcE2 = _columnModel.SawnLRFDfactors.GetFcE2();
                    FbE = _columnModel.SawnLRFDfactors.GetFbE();
                    RBx = _columnModel.SawnLRFDfactors.GetRBx();
                }
            }
            else if (_columnModel.Geometry.ColumnType == "Glulam")
            {
                // This is the same assignment pattern as the sawn branch. Glulam has separate F'vx
                // and F'vy getters, so the two shear checks can differ.
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // Glulam ASD values come from GlulamASDfactors. Apart from the separate shear
                    // getters and GetFPrimeBxAsterisk for Fb*, the sequence matches the sawn block
                    // field for field.
                    FbxPrime = _columnModel.GlulamASDfactors.GetFPrimeBx();
                    FbyPrime = _columnModel.GlulamASDfactors.GetFPrimeBy();
                    FtPrime = _columnModel.GlulamASDfactors.GetFPrimeT();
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
                    FbAsterisk = _columnModel.GlulamASDfactors.GetFPrimeBxAsterisk();  // no adjustment for Cl is made to fc* in the equations
                    FbAsteriskAsterisk = _columnModel.GlulamASDfactors.GetFPrimeBx();
                    FcAsterisk = _columnModel.GlulamASDfactors.GetFcAsterisk();
                    FcE1 = _columnModel.GlulamASDfactors.GetFcE1();
                    FcE2 = _columnModel.GlulamASDfactors.GetFcE2();
                    FbE = _columnModel.GlulamASDfactors.GetFbE();
                    RBx = _columnModel.GlulamASDfactors.GetRBx();
                }
                else
                {
                    // This block mirrors the glulam ASD block on GlulamLRFDfactors, which received
                    // the LRFD combination name earlier on this page.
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
                    FbAsterisk = _columnModel.GlulamLRFDfactors.GetFPrimeBxAsterisk();  // no adjustment for Cl is made to fc* in the equations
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
                // This is the composite branch, which reads from the Lvl factor sets. If
                // ColumnType matches none of the three names, the fields keep whatever the
                // previous call left in them.
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // Composite columns read every value from LvlASDfactors. The shear, Fb* and
                    // 3.9 getters have the same names as on the glulam sets.
                    FbxPrime = _columnModel.LvlASDfactors.GetFPrimeBx();
                    FbyPrime = _columnModel.LvlASDfactors.GetFPrimeBy();
                    FtPrime = _columnModel.LvlASDfactors.GetFPrimeT();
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
                    FbAsterisk = _columnModel.LvlASDfactors.GetFPrimeBxAsterisk();  // no adjustment for Cl is made to fc* in the equations
                    FbAsteriskAsterisk = _columnModel.LvlASDfactors.GetFPrimeBx();
                    FcAsterisk = _columnModel.LvlASDfactors.GetFcAsterisk();
                    FcE1 = _columnModel.LvlASDfactors.GetFcE1();
                    FcE2 = _columnModel.LvlASDfactors.GetFcE2();
                    FbE = _columnModel.LvlASDfactors.GetFbE();
                    RBx = _columnModel.LvlASDfactors.GetRBx();
                }
                else
                {
                    // This is the LRFD counterpart for composite lumber, on LvlLRFDfactors.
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
                    FbAsterisk = _columnModel.LvlLRFDfactors.GetFPrimeBxAsterisk();  // no adjustment for Cl is made to fc* in the equations
                    FbAsteriskAsterisk = _columnModel.LvlLRFDfactors.GetFPrimeBx();
                    FcAsterisk = _columnModel.LvlLRFDfactors.GetFcAsterisk();
                    FcE1 = _columnModel.LvlLRFDfactors.GetFcE1();
                    FcE2 = _columnModel.LvlLRFDfactors.GetFcE2();
                    FbE = _columnModel.LvlLRFDfactors.GetFbE();
                    RBx = _columnModel.LvlLRFDfactors.GetRBx();
                }
            }
            // COLUMN GEOMETRY
            e.Graphics.TranslateTransform(80, 180);
            // The heading and rules are drawn in local coordinates. With the translation of (80,
            // 180), the heading centre lands at page x 240 and the two rules at page y 215 and
            // 217, giving a double underline.
            e.Graphics.DrawString("GEOMETRY", fontB, Brushes.Green, 160, 20, centerAlign);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));
            // Black marks a catalogue size and blue marks a size the user entered, when
            // SizeUserDefined is "y".
            Brush ColumnSizeInputBrush = Brushes.Black;
            // Any SizeUserDefined value other than "y", null included, leaves the size values in
            // black.
            if (_columnModel.Geometry.SizeUserDefined == "y")
            {
                ColumnSizeInputBrush = Brushes.Blue;
            }
            // Labels start at x 20 with dotted leaders. The values in the upper rows of this block
            // are centred on x 230 with centerAlign.
            e.Graphics.DrawString("Column Type  ........................", font, Brushes.Black, 20, 40);
            // Any ColumnType other than "Sawn" or "Glulam" is labelled "Composite Lumber".
            e.Graphics.DrawString((_columnModel.Geometry.ColumnType == "Sawn"   ? "Sawn Lumber" : (_columnModel.Geometry.ColumnType == "Glulam" ? "Glued Laminated" : "Composite Lumber")), font, Brushes.Blue, 230, 40, centerAlign);
            // The material rows at y 60 and 80 use the same ColumnType strings. A type that
            // matches none of the three prints no material rows, even though the type label above
            // then reads Composite Lumber.
            if (_columnModel.Geometry.ColumnType == "Sawn")
            {
                e.Graphics.DrawString("Wood Species  .................", font, Brushes.Black, 20, 60);
                // Species and grade are printed as stored in Materials, centred on x 230 in blue
                // like the column type value.
                e.Graphics.DrawString(_columnModel.Materials.Species, font, Brushes.Blue, 230, 60, centerAlign);
                e.Graphics.DrawString("Wood Grade  ....................", font, Brushes.Black, 20, 80);
                e.Graphics.DrawString(_columnModel.Materials.Grade, font, Brushes.Blue, 230, 80, centerAlign);
            }
            else if (_columnModel.Geometry.ColumnType == "Glulam")
            {
                // A glulam column shows its combination symbol and outer/core species in the two
                // material rows instead of species and grade.
                e.Graphics.DrawString("Combination Symbol  ...............", font, Brushes.Black, 20, 60);
                e.Graphics.DrawString(_columnModel.Materials.CombinationSymbol, font, Brushes.Blue, 230, 60, centerAlign);
                e.Graphics.DrawString("Species Outer/Core  ................", font, Brushes.Black, 20, 80);
                e.Graphics.DrawString(_columnModel.Materials.SpeciesOuterCore, font, Brushes.Blue, 230, 80, centerAlign);
            }
            else if (_columnModel.Geometry.ColumnType == "Composite")
            {
                e.Graphics.DrawString("Composite Type  ...................", font, Brushes.Black, 20, 60);
                // A composite column has a single material row with its CompositeType, which is
                // why the next row moves up.
                e.Graphics.DrawString(_columnModel.Geometry.CompositeType, font, Brushes.Blue, 230, 60, centerAlign);
                // Composite shows one material line instead of two, so the width/height row is
                // pulled up 20 to close the gap. The shift is undone after that row.
                e.Graphics.TranslateTransform(0, -20);
            }
            // In the width row the label starts at x 20, the value is drawn at x 105 with the
            // caller's sf and the unit label is at x 110. For a composite column the row lands at
            // page y 260, otherwise at 280.
            e.Graphics.DrawString("Width  b = ", font, Brushes.Black, 20, 100);
            // Format "F2" gives two decimals, so a width of 3.5 prints as 3.50.
            e.Graphics.DrawString(_columnModel.Geometry.ColumnWidth.ToString("F2"), font, ColumnSizeInputBrush, 105, 100, sf);
            e.Graphics.DrawString((_columnModel.UnitsVariables.Units == "us" ? _columnModel.UnitsVariables.Inches : _columnModel.UnitsVariables.Inches), font, Brushes.Black, 110, 100);
            // The height entry repeats the width layout further right, with the label at 170, the
            // value at 270 and the unit at 275.
            e.Graphics.DrawString("Height  d = ", font, Brushes.Black, 170, 100);
            // ColumnSizeInputBrush colours width and height alike, so both show blue when the size
            // was user-defined.
            e.Graphics.DrawString(_columnModel.Geometry.ColumnHeight.ToString("F2"), font, ColumnSizeInputBrush, 270, 100, sf);
            e.Graphics.DrawString((_columnModel.UnitsVariables.Units == "us" ? _columnModel.UnitsVariables.Inches : _columnModel.UnitsVariables.Inches), font, Brushes.Black, 275, 100);
            if (_columnModel.Geometry.ColumnType == "Composite")
            {
                // Restores the 20 removed above, so the slenderness block to the right stays level
                // with the geometry block for every column type.
                e.Graphics.TranslateTransform(0, 20);
            }
            // COLUMN SLENDERNESS
            e.Graphics.TranslateTransform(350, 0);
            // After the shift of 350 the local origin is page (430, 180). This heading's centre
            // therefore falls at page x 600 and the block's rules run from page x 450 to 750.
            e.Graphics.DrawString("SLENDERNESS", fontB, Brushes.Green, 170, 20, centerAlign);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(320, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(320, 37));
            // Lu is drawn with sf at x 280 and labelled with the Feet unit string at x 290.
            e.Graphics.DrawString("Clear Member Length  Lu  ......................", font, Brushes.Black, 20, 40);
            e.Graphics.DrawString(_columnModel.Geometry.ColumnLength.ToString("F2"), font, Brushes.Blue, 280, 40, sf);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Feet, font, Brushes.Black, 290, 40);
            e.Graphics.DrawString("Effective Length  Kx-factor  ....................", font, Brushes.Black, 20, 60);
            e.Graphics.DrawString("Effective Length  Ky-factor  ....................", font, Brushes.Black, 20, 80);
            // Kx and Ky are printed from Geometry to two decimals. Ky also decides the CL row of
            // the factors block further down.
            e.Graphics.DrawString(_columnModel.Geometry.Kx.ToString("F2"), font, Brushes.Blue, 280, 60, sf);
            e.Graphics.DrawString(_columnModel.Geometry.Ky.ToString("F2"), font, Brushes.Blue, 280, 80, sf);
            // The ratio is printed rounded to a whole number ("F0"). A value such as 50.4
            // therefore shows as 50 next to a limit of 50.
            e.Graphics.DrawString("Max. Slenderness Ratio  KLu / d =  " + _columnModel.OutputVariables.SlendernessRatio.ToString("F0"), font, Brushes.Black, 20, 100);
            // Only a strictly greater ratio is NG. A ratio equal to the limit prints "<" and OK.
            if (_columnModel.OutputVariables.SlendernessRatio > _columnModel.OutputVariables.SlendernessLimit)
            {
                // In the NG case the ">" marker, the limit and NG are drawn in red from x 230, on
                // the same row as the ratio text.
                e.Graphics.DrawString(">    " + _columnModel.OutputVariables.SlendernessLimit.ToString("F0") + "     NG", font, Brushes.Red, 230, 100);
            }
            else
            {
                // In the OK case the same text is drawn in green with "<", which is also what
                // shows when the ratio equals the limit.
                e.Graphics.DrawString("<    " + _columnModel.OutputVariables.SlendernessLimit.ToString("F0") + "     OK", font, Brushes.Green, 230, 100);
            }
            //
            // LOADS
            e.Graphics.ResetTransform();
            // The loads block has its own origin of (80, 80). Its heading at local y 240 therefore
            // prints at page y 320, below the geometry rows that end at page y 280.
            e.Graphics.TranslateTransform(80, 80);
            // Pre-combined loads are already combined, so a single column of five values is shown.
            // Otherwise six load-case columns are shown, Dead through Seismic.
            if (_columnModel.Loads.PreCombined == "y")
            {
                // The pre-combined rules stop at x 260, which fits the single value column,
                // whereas the full table's rules run to x 540.
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(260, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 257), new Point(260, 257));
                // The five label rows sit at local y 260 to 340, which is page y 340 to 420.
                e.Graphics.DrawString("Axial Force  P  ....................", font, Brushes.Black, 20, 260);
                e.Graphics.DrawString("Y-Uniform  wy  ....................", font, Brushes.Black, 20, 280);
                e.Graphics.DrawString("X-Uniform  wx  ....................", font, Brushes.Black, 20, 300);
                e.Graphics.DrawString("Y-Concentrated  Py  ...........", font, Brushes.Black, 20, 320);
                e.Graphics.DrawString("X-Concentrated  Px  ...........", font, Brushes.Black, 20, 340);
                // In the pre-combined case LRFD prints the factored values. Every other method
                // prints the service values.
                if (_columnModel.Loads.DesignMethod == "LRFD")
                {
                    // Each value is drawn with one decimal ("F1"), so an axial force of 1250
                    // prints as 1250.0.
                    e.Graphics.DrawString("FACTORED LOADS", fontB, Brushes.Green, 140, 240, centerAlign);
                    e.Graphics.DrawString(_columnModel.Loads.P_Factored.ToString("F1"), font, Brushes.Blue, 210, 260, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_Factored.ToString("F1"), font, Brushes.Blue, 210, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_Factored.ToString("F1"), font, Brushes.Blue, 210, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Py_Factored.ToString("F1"), font, Brushes.Blue, 210, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Px_Factored.ToString("F1"), font, Brushes.Blue, 210, 340, sf);
                }
                else
                {
                    // The SERVICE LOADS heading uses the same centre, x 140, as the FACTORED LOADS
                    // heading, so the block looks the same either way.
                    e.Graphics.DrawString("SERVICE LOADS", fontB, Brushes.Green, 140, 240, centerAlign);
                    e.Graphics.DrawString(_columnModel.Loads.P_Service.ToString("F1"), font, Brushes.Blue, 210, 260, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_Service.ToString("F1"), font, Brushes.Blue, 210, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_Service.ToString("F1"), font, Brushes.Blue, 210, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Py_Service.ToString("F1"), font, Brushes.Blue, 210, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Px_Service.ToString("F1"), font, Brushes.Blue, 210, 340, sf);
                }
                // Unit labels follow the row order. P and the two concentrated loads are labelled
                // Lb, and the two uniform loads are labelled Plf.
                e.Graphics.DrawString(_columnModel.UnitsVariables.Lb, font, Brushes.Black, 220, 260);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Plf, font, Brushes.Black, 220, 280);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Plf, font, Brushes.Black, 220, 300);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Lb, font, Brushes.Black, 220, 320);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Lb, font, Brushes.Black, 220, 340);
            }
            else
            {
                // The full table heading is centred on x 280, the exact middle of the rules that
                // run from x 20 to x 540.
                e.Graphics.DrawString("UNFACTORED LOADS", fontB, Brushes.Green, 280, 240, centerAlign);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(540, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 257), new Point(540, 257));
                // The column names form one fixed string drawn at x 165 in dark red. The values
                // below are placed at x 200, 257, 315, 369, 423 and 480 so that they fall under
                // Dead, Live, RLive, Snow, Wind and Seismic in that order.
                e.Graphics.DrawString("  Dead            Live           RLive        Snow         Wind        Seismic", font, Brushes.DarkRed, 165, 260);
                // A single rule from x 150 to x 505 underlines the column names but not the row
                // labels.
                e.Graphics.DrawLine(Pens.Black, new Point(150, 275), new Point(505, 275));
                // The P, wy and wx rows sit at local y 280, 300 and 320, which is page y 360, 380
                // and 400.
                e.Graphics.DrawString("Axial Force  P  ................", font, Brushes.Black, 20, 280);
                e.Graphics.DrawString("Y-Uniform  wy  ................", font, Brushes.Black, 20, 300);
                e.Graphics.DrawString("X-Uniform  wx  ................", font, Brushes.Black, 20, 320);
                // Only "n" gives the three-row table. Any other value adds the concentrated Py/Px
                // rows.
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    // Dead, live, roof live and snow come from plain fields. Only the wind and
                    // seismic values are arrays read at McStep.
                    e.Graphics.DrawString(_columnModel.Loads.P_Dead.ToString("F1"), font, Brushes.Blue, 200, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_Dead.ToString("F1"), font, Brushes.Blue, 200, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_Dead.ToString("F1"), font, Brushes.Blue, 200, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.P_Live.ToString("F1"), font, Brushes.Blue, 257, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_Live.ToString("F1"), font, Brushes.Blue, 257, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_Live.ToString("F1"), font, Brushes.Blue, 257, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.P_RoofLive.ToString("F1"), font, Brushes.Blue, 315, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_RoofLive.ToString("F1"), font, Brushes.Blue, 315, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_RoofLive.ToString("F1"), font, Brushes.Blue, 315, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.P_Snow.ToString("F1"), font, Brushes.Blue, 369, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_Snow.ToString("F1"), font, Brushes.Blue, 369, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_Snow.ToString("F1"), font, Brushes.Blue, 369, 320, sf);
                    // Wind and seismic values come from imported arrays indexed by McStep, which
                    // must be a valid index into every *_WindImport and *_SeismicImport array.
                    e.Graphics.DrawString(_columnModel.Loads.P_WindImport[McStep].ToString("F1"), font, Brushes.Blue, 423, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_WindImport[McStep].ToString("F1"), font, Brushes.Blue, 423, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_WindImport[McStep].ToString("F1"), font, Brushes.Blue, 423, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.P_SeismicImport[McStep].ToString("F1"), font, Brushes.Blue, 480, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_SeismicImport[McStep].ToString("F1"), font, Brushes.Blue, 480, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_SeismicImport[McStep].ToString("F1"), font, Brushes.Blue, 480, 320, sf);
                    // The non-biaxial table labels its units as Lb and Plf, the same as the biaxial
                    // table below.
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Lb, font, Brushes.Black, 505, 280);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Plf, font, Brushes.Black, 505, 300);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Plf, font, Brushes.Black, 505, 320);
                }
                else
                { 
                    // The biaxial layout adds Py and Px rows at local y 340 and 360, which is page
                    // y 420 and 440.
                    e.Graphics.DrawString("Y-Concentrated  Py  .......", font, Brushes.Black, 20, 340);
                    e.Graphics.DrawString("X-Concentrated  Px  .......", font, Brushes.Black, 20, 360);
                    // Every load case in this branch prints all five rows, so the table is five
                    // rows by six load-case columns.
                    e.Graphics.DrawString(_columnModel.Loads.P_Dead.ToString("F1"), font, Brushes.Blue, 200, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_Dead.ToString("F1"), font, Brushes.Blue, 200, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_Dead.ToString("F1"), font, Brushes.Blue, 200, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Py_Dead.ToString("F1"), font, Brushes.Blue, 200, 340, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Px_Dead.ToString("F1"), font, Brushes.Blue, 200, 360, sf);
                    e.Graphics.DrawString(_columnModel.Loads.P_Live.ToString("F1"), font, Brushes.Blue, 257, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_Live.ToString("F1"), font, Brushes.Blue, 257, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_Live.ToString("F1"), font, Brushes.Blue, 257, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Py_Live.ToString("F1"), font, Brushes.Blue, 257, 340, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Px_Live.ToString("F1"), font, Brushes.Blue, 257, 360, sf);
                    e.Graphics.DrawString(_columnModel.Loads.P_RoofLive.ToString("F1"), font, Brushes.Blue, 315, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_RoofLive.ToString("F1"), font, Brushes.Blue, 315, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_RoofLive.ToString("F1"), font, Brushes.Blue, 315, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Py_RoofLive.ToString("F1"), font, Brushes.Blue, 315, 340, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Px_RoofLive.ToString("F1"), font, Brushes.Blue, 315, 360, sf);
                    e.Graphics.DrawString(_columnModel.Loads.P_Snow.ToString("F1"), font, Brushes.Blue, 369, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_Snow.ToString("F1"), font, Brushes.Blue, 369, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_Snow.ToString("F1"), font, Brushes.Blue, 369, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Py_Snow.ToString("F1"), font, Brushes.Blue, 369, 340, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Px_Snow.ToString("F1"), font, Brushes.Blue, 369, 360, sf);
                    e.Graphics.DrawString(_columnModel.Loads.P_WindImport[McStep].ToString("F1"), font, Brushes.Blue, 423, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_WindImport[McStep].ToString("F1"), font, Brushes.Blue, 423, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_WindImport[McStep].ToString("F1"), font, Brushes.Blue, 423, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Py_WindImport[McStep].ToString("F1"), font, Brushes.Blue, 423, 340, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Px_WindImport[McStep].ToString("F1"), font, Brushes.Blue, 423, 360, sf);
                    e.Graphics.DrawString(_columnModel.Loads.P_SeismicImport[McStep].ToString("F1"), font, Brushes.Blue, 480, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_SeismicImport[McStep].ToString("F1"), font, Brushes.Blue, 480, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_SeismicImport[McStep].ToString("F1"), font, Brushes.Blue, 480, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Py_SeismicImport[McStep].ToString("F1"), font, Brushes.Blue, 480, 340, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Px_SeismicImport[McStep].ToString("F1"), font, Brushes.Blue, 480, 360, sf);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Lb, font, Brushes.Black, 505, 280);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Plf, font, Brushes.Black, 505, 300);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Plf, font, Brushes.Black, 505, 320);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Lb, font, Brushes.Black, 505, 340);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Lb, font, Brushes.Black, 505, 360);
                    // The two extra rows take 40 units of height. The offset is cleared by the
                    // ResetTransform that starts the factors block.
                    e.Graphics.TranslateTransform(0, 40);
                }
            }
            // FACTORS
            e.Graphics.ResetTransform();
            // The factors block starts at the geometry origin and then drops 280 below it. The
            // combined stresses block uses the same 280 so that both sit side by side.
            e.Graphics.TranslateTransform(80, 180);
            e.Graphics.TranslateTransform(0, 280);
            // The heading is centred at page x 240, the same centre as GEOMETRY, because the two
            // translations put the origin at page (80, 460).
            e.Graphics.DrawString("ADJUSTMENT FACTORS", fontB, Brushes.Green, 160, 20, centerAlign);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));
            // Each TranslateTransform(0, 20) in the factor lists moves one row down. A row's page
            // position is the running sum of these shifts plus its own y, so both must change
            // together.
            e.Graphics.TranslateTransform(0, 20);
            // The design method row lands at page y 500, because the origin moved to y 480 and the
            // row is drawn at local y 20.
            e.Graphics.DrawString("Design method  ...............................", font, Brushes.Black, 20, 20);
            // DesignMethod is printed as stored, so the text that drives the branches below is
            // exactly what the reader sees.
            e.Graphics.DrawString(_columnModel.Loads.DesignMethod, font, Brushes.Blue, 230, 20);
            e.Graphics.TranslateTransform(0, 20);
            // The controlling combination row lands at page y 520, one row below the design
            // method.
            e.Graphics.DrawString("Controlling load combination  ...........", font, Brushes.Black, 20, 20);
            if (_columnModel.Loads.PreCombined == "y")
            {
                e.Graphics.DrawString("Pre-combined", font, Brushes.Black, 230, 20);
            }
            else
            {
                // This prints the combination name chosen at the top of the page from ComboService
                // or Combo.
                e.Graphics.DrawString(CombinedRatio_Combo, font, Brushes.Black, 230, 20);
            }
            // The origin is now page y 520. Every factor list below places its first row at page y
            // 540, either at local y 20 directly or at local y 40 after a -20 shift.
            e.Graphics.TranslateTransform(0, 20);
            // Sawn factors print only when the chapter 4 output exists and holds entries.
            // Otherwise the whole factor list is left blank.
            if (_columnModel.Geometry.ColumnType == "Sawn" && WoodDES_Ch4Outputs != null && WoodDES_Ch4Outputs.Count > 0)
            {
                // Equals is called on DesignMethod itself, so a null value throws here, while the
                // == tests above simply take their else path. A value that is neither "LRFD" nor
                // "ASD" prints the heading but no factor rows.
                if (_columnModel.Loads.DesignMethod.Equals("LRFD"))
                {
                    // LRFD has no Cd row, so the list is raised 20 and its first row, Ct at y 40,
                    // lands where Cd sits in the ASD layout.
                    e.Graphics.TranslateTransform(0, -20);
                    e.Graphics.DrawString("Temperature factor  Ct for Fb  ....................", font, Brushes.Black, 20, 40);
                    // Factor values are drawn at x 290 with sf and two decimals. This block has no
                    // unit column.
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), font, Brushes.Black, 290, 40, sf);
                    e.Graphics.DrawString("Temperature factor  Ct for Emin  ................", font, Brushes.Black, 20, 60);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCtForFt_E_Emin().ToString("F2"), font, Brushes.Black, 290, 60, sf);
                    e.Graphics.DrawString("Size factor  Cf for Fb  .................................", font, Brushes.Black, 20, 80);
                    // GetCf is called once per property, with a SizeFactorCf value from the NDS
                    // namespace: Fb, Fc and Ft.
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCf(SizeFactorCf.Fb).ToString("F2"), font, Brushes.Black, 290, 80, sf);
                    // The +20 shift with the same local y 80 puts Cf for Fc at page y 600, one row
                    // below Cf for Fb at 580.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Size factor  Cf for Fc  .................................", font, Brushes.Black, 20, 80);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCf(SizeFactorCf.Fc).ToString("F2"), font, Brushes.Black, 290, 80, sf);
                    // With one more shift, Cf for Ft lands at page y 620.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Size factor  Cf for Ft  ..................................", font, Brushes.Black, 20, 80);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCf(SizeFactorCf.Ft).ToString("F2"), font, Brushes.Black, 290, 80, sf);
                    // Ci for Fb shares the offset of Cf for Ft and is drawn 20 lower at local y
                    // 100, which is page y 640.
                    e.Graphics.DrawString("Incising factor  Ci for Fb  ............................", font, Brushes.Black, 20, 100);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCi().ToString("F2"), font, Brushes.Black, 290, 100, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Incising factor  Ci for Emin  ........................", font, Brushes.Black, 20, 100);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCiForE_Emin().ToString("F2"), font, Brushes.Black, 290, 100, sf);
                    // Cfu shares the offset of Ci for Emin, so it prints at page y 680, 20 below
                    // that row at 660.
                    e.Graphics.DrawString("Flat Use factor  Cfu  ..................................", font, Brushes.Black, 20, 120);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCfu().ToString("F2"), font, Brushes.Black, 290, 120, sf);
                    // The -20 followed by y 160 puts Cm for Fb directly under Cfu, because 120 +
                    // 20 + 20 - 20 + 160 gives the same net spacing as one row.
                    e.Graphics.TranslateTransform(0, -20);
                    e.Graphics.DrawString("Wet Service factor  Cm for Fb  ...................", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCmForFb().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm for Fv  ...................", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCmForFv().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm for Emin  ...............", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCmForE_Emin().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    // Cr at local y 180 shares the offset with Cm for Emin, which puts it at page
                    // y 760.
                    e.Graphics.DrawString("Repetitive Member factor  Cr  ....................", font, Brushes.Black, 20, 180);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCr().ToString("F2"), font, Brushes.Black, 290, 180, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    // From Kf for Fb on, the rows step by local y only. Kf lands at page y 780,
                    // 800 and 820, ϕ at 840, 860 and 880, and λ at 900, with no further shifts.
                    e.Graphics.DrawString("Format Conversion  Kf for Fb  ....................", font, Brushes.Black, 20, 180);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetKfForFb().ToString("F2"), font, Brushes.Black, 290, 180, sf);
                    e.Graphics.DrawString("Format Conversion  Kf for Fv  ....................", font, Brushes.Black, 20, 200);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetKfForFv().ToString("F2"), font, Brushes.Black, 290, 200, sf);
                    e.Graphics.DrawString("Format Conversion  Kf for Emin  ...............", font, Brushes.Black, 20, 220);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetKfForEmin().ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    e.Graphics.DrawString("Resistance factor  ϕ for Fb  .......................", font, Brushes.Black, 20, 240);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetPhiForFb().ToString("F2"), font, Brushes.Black, 290, 240, sf);
                    e.Graphics.DrawString("Resistance factor  ϕ for Fv  .......................", font, Brushes.Black, 20, 260);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetPhiForFv().ToString("F2"), font, Brushes.Black, 290, 260, sf);
                    e.Graphics.DrawString("Resistance factor  ϕ for Emin  ...................", font, Brushes.Black, 20, 280);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetPhiForEmin().ToString("F2"), font, Brushes.Black, 290, 280, sf);
                    e.Graphics.DrawString("Time Effect factor  λ  .................................", font, Brushes.Black, 20, 300);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetLambda().ToString("F2"), font, Brushes.Black, 290, 300, sf);
                    // Skips past the Kf, ϕ and λ rows so the CL row at y 220 lands below the time
                    // effect factor.
                    e.Graphics.TranslateTransform(0, 100);
                    // CL is printed as 1.00 when Ky is zero. The first matching branch decides the
                    // value.
                    if (_columnModel.Geometry.Ky == 0.0)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  ..........................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString((1.0).ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 6.0 &&
                             ((_columnModel.UnitsVariables.Units == "us" && _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength <= 8.0) ||
                              (_columnModel.UnitsVariables.Units != "us" && _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength <= 2.4384)))
                    {
                        // This branch is reached when d/b is at most 6 and Ky·Lu is within 8.0 for
                        // "us" units or 2.4384 for any other units. Example: d 7.25 and b 1.5 give
                        // 4.83, and with Ky 1.0 and Lu 8.0 the product is 8.0, so the test passes
                        // and CL prints 1.00.
                        e.Graphics.DrawString("Beam Stability factor  CL  ..........................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString((1.0).ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 4.0)
                    {
                        // This branch is reached when the length test above fails but d/b is at
                        // most 4. Example: d 5.5 and b 1.5 give 3.67, and with Ky 1.0 and Lu 12
                        // the first test fails, this one passes and CL prints 1.00.
                        e.Graphics.DrawString("Beam Stability factor  CL  ..........................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString((1.0).ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    else
                    {
                        // Only a section with d/b above 4 that also failed the test above gets the
                        // computed value. Example: d 11.25 and b 1.5 give 7.5, above both 6 and 4,
                        // so GetCL from the LRFD set is printed.
                        e.Graphics.DrawString("Beam Stability factor  CL  ..........................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCL().ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    e.Graphics.TranslateTransform(0, 20);
                    // Cp prints one row below CL, at page y 940, ending the sawn LRFD list.
                    e.Graphics.DrawString("Column Stability factor  Cp  ........................", font, Brushes.Black, 20, 220);
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetCp().ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    // Moves past the factor list. The reset at the combined stresses block clears
                    // this offset.
                    e.Graphics.TranslateTransform(0, 180);
                }
                else if (_columnModel.Loads.DesignMethod.Equals("ASD"))
                {
                    // The ASD list starts with Cd at local y 20 and no -20 shift, so Cd is at page
                    // y 540 and each later row is 20 below the one before.
                    e.Graphics.DrawString("Load duration factor  Cd  ............................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetCd().ToString("F2"), font, Brushes.Black, 290, 20, sf);
                    e.Graphics.DrawString("Temperature factor  Ct for Fb  ....................", font, Brushes.Black, 20, 40);
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), font, Brushes.Black, 290, 40, sf);
                    e.Graphics.DrawString("Temperature factor  Ct for Emin  ................", font, Brushes.Black, 20, 60);
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetCtForFt_E_Emin().ToString("F2"), font, Brushes.Black, 290, 60, sf);
                    e.Graphics.DrawString("Size factor  Cf for Fb  .................................", font, Brushes.Black, 20, 80);
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetCf(SizeFactorCf.Fb).ToString("F2"), font, Brushes.Black, 290, 80, sf);
                    // The shift pattern matches the LRFD list, so Cf for Fb, Fc and Ft land at
                    // page y 600, 620 and 640.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Size factor  Cf for Fc  .................................", font, Brushes.Black, 20, 80);
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetCf(SizeFactorCf.Fc).ToString("F2"), font, Brushes.Black, 290, 80, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Size factor  Cf for Ft  ..................................", font, Brushes.Black, 20, 80);
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetCf(SizeFactorCf.Ft).ToString("F2"), font, Brushes.Black, 290, 80, sf);
                    // Ci for Fb at local y 100 shares the offset of Cf for Ft and prints at page y
                    // 660.
                    e.Graphics.DrawString("Incising factor  Ci for Fb  ............................", font, Brushes.Black, 20, 100);
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetCi().ToString("F2"), font, Brushes.Black, 290, 100, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Incising factor  Ci for Emin  ........................", font, Brushes.Black, 20, 100);
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetCiForE_Emin().ToString("F2"), font, Brushes.Black, 290, 100, sf);
                    // Cfu lands at page y 700, directly under Ci for Emin at 680.
                    e.Graphics.DrawString("Flat Use factor  Cfu  ..................................", font, Brushes.Black, 20, 120);
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetCfu().ToString("F2"), font, Brushes.Black, 290, 120, sf);
                    // After Cfu at page y 700, this -20 shift together with the jump to local y
                    // 160 puts Cm for Fb at page y 720.
                    e.Graphics.TranslateTransform(0, -20);
                    e.Graphics.DrawString("Wet Service factor  Cm for Fb  ...................", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetCmForFb().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm for Fv  ...................", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetCmForFv().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm for Emin  ...............", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetCmForE_Emin().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    // Cr sits under Cm for Emin at page y 780.
                    e.Graphics.DrawString("Repetitive Member factor  Cr  ....................", font, Brushes.Black, 20, 180);
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetCr().ToString("F2"), font, Brushes.Black, 290, 180, sf);
                    // ASD has no Kf, ϕ or λ rows, so the list moves up 20 to put CL at y 220 right
                    // after Cr.
                    e.Graphics.TranslateTransform(0, -20);
                    // The CL row ends up at page y 800 and Cp at 820, so the sawn ASD list runs
                    // from 540 to 820.
                    if (_columnModel.Geometry.Ky == 0.0)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  ..........................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString((1.0).ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 6.0 &&
                             ((_columnModel.UnitsVariables.Units == "us" && _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength <= 8.0) ||
                              (_columnModel.UnitsVariables.Units != "us" && _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength <= 2.4384)))
                    {
                        // CL is chosen by the same three-way test as in the sawn LRFD list, but
                        // the computed value is read from SawnASDfactors.
                        e.Graphics.DrawString("Beam Stability factor  CL  ..........................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString((1.0).ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 4.0)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  ..........................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString((1.0).ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  ..........................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString(_columnModel.SawnASDfactors.GetCL().ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    e.Graphics.TranslateTransform(0, 20);
                    // Cp comes from the ASD set at page y 820 and is the last row of the list.
                    e.Graphics.DrawString("Column Stability factor  Cp  .......................", font, Brushes.Black, 20, 220);
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetCp().ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    e.Graphics.TranslateTransform(0, 180);
                }
            }
            else if (_columnModel.Geometry.ColumnType == "Glulam" && _columnModel.WoodDesignOutputs.returnCh5(_columnModel.WoodDesignOutputs.Ch5, spanNumber, CombinedRatio_Combo) != null && _columnModel.WoodDesignOutputs.returnCh5(_columnModel.WoodDesignOutputs.Ch5, spanNumber, CombinedRatio_Combo).Count > 0)
            {
                // In the glulam LRFD list, Ct through Cv occupy page y 540 to 720, Kf, ϕ and λ run
                // from 740 to 860, CL sits at 880 and Cp at 900.
                if (_columnModel.Loads.DesignMethod.Equals("LRFD"))
                {
                    // The -20 raises Ct for Fb to page y 540, where Cd sits in the ASD list.
                    e.Graphics.TranslateTransform(0, -20);
                    e.Graphics.DrawString("Temperature factor  Ct for Fb  ....................", font, Brushes.Black, 20, 40);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), font, Brushes.Black, 290, 40, sf);
                    e.Graphics.DrawString("Temperature factor  Ct for Emin  ................", font, Brushes.Black, 20, 60);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetCtForFt_E_Emin().ToString("F2"), font, Brushes.Black, 290, 60, sf);
                    // Glulam shows Cc, CI and Cvr at local y 80, 100 and 140 in place of the sawn
                    // Cf and Ci rows, with no shifts between them.
                    e.Graphics.DrawString("Curvature factor  Cc  ..................................", font, Brushes.Black, 20, 80);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetCc().ToString("F2"), font, Brushes.Black, 290, 80, sf);
                    e.Graphics.DrawString("Stress Interaction factor  CI  ......................", font, Brushes.Black, 20, 100);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetCI().ToString("F2"), font, Brushes.Black, 290, 100, sf);
                    e.Graphics.DrawString("Flat Use factor  Cfu  ..................................", font, Brushes.Black, 20, 120);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetCfu().ToString("F2"), font, Brushes.Black, 290, 120, sf);
                    e.Graphics.DrawString("Shear Reduction factor  Cvr  .....................", font, Brushes.Black, 20, 140);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetCvr().ToString("F2"), font, Brushes.Black, 290, 140, sf);
                    // Cm for Fb at local y 160 is page y 660. The next three rows each move the
                    // origin down 20 and reuse local y 160.
                    e.Graphics.DrawString("Wet Service factor  Cm for Fb  ...................", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetCmForFb().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm for Fv  ...................", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetCmForFv().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm for Emin  ...............", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetCmForE_Emin().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    // Cv is the last shifted row, at page y 720. Kf for Fb follows at local y 180,
                    // page 740, without another shift.
                    e.Graphics.DrawString("Volume factor  Cv  ....................................", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetCv().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    e.Graphics.DrawString("Format Conversion  Kf for Fb  ....................", font, Brushes.Black, 20, 180);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetKfForFb().ToString("F2"), font, Brushes.Black, 290, 180, sf);
                    e.Graphics.DrawString("Format Conversion  Kf for Fv  ....................", font, Brushes.Black, 20, 200);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetKfForFv().ToString("F2"), font, Brushes.Black, 290, 200, sf);
                    e.Graphics.DrawString("Format Conversion  Kf for Emin  ................", font, Brushes.Black, 20, 220);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetKfForEmin().ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    e.Graphics.DrawString("Resistance factor  ϕ for Fb  .......................", font, Brushes.Black, 20, 240);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetPhiForFb().ToString("F2"), font, Brushes.Black, 290, 240, sf);
                    e.Graphics.DrawString("Resistance factor  ϕ for Fv  .......................", font, Brushes.Black, 20, 260);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetPhiForFv().ToString("F2"), font, Brushes.Black, 290, 260, sf);
                    e.Graphics.DrawString("Resistance factor  ϕ for Emin  ...................", font, Brushes.Black, 20, 280);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetPhiForEmin().ToString("F2"), font, Brushes.Black, 290, 280, sf);
                    e.Graphics.DrawString("Time Effect factor  λ  .................................", font, Brushes.Black, 20, 300);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetLambda().ToString("F2"), font, Brushes.Black, 290, 300, sf);
                    // The +100 places CL at page y 880, 20 below λ at 860.
                    e.Graphics.TranslateTransform(0, 100);
                    // Glulam and composite differ from sawn here. A section with d no greater than
                    // b prints 1.00 before Ky is looked at, and any deeper section with non-zero
                    // Ky prints GetCLx with no length limit.
                    if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 1.0)
                    {
                        // Example: a 6.75 by 6.75 section gives d/b = 1.0, so CL prints 1.00
                        // whatever Ky is.
                        e.Graphics.DrawString("Beam Stability factor  CL  ..........................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString((1.0).ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    else if (_columnModel.Geometry.Ky == 0.0)
                    {
                        // This branch is reached for d/b above 1 with Ky zero, and CL prints 1.00.
                        e.Graphics.DrawString("Beam Stability factor  CL  ..........................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString((1.0).ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth > 1.0)
                    {
                        // Example: d 12 and b 6.75 give 1.78, and with a non-zero Ky the value
                        // from GlulamLRFDfactors.GetCLx is printed.
                        e.Graphics.DrawString("Beam Stability factor  CL  ..........................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetCLx().ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  ..........................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString((1.0).ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    e.Graphics.TranslateTransform(0, 20);
                    // Cp prints at page y 900, 20 below CL.
                    e.Graphics.DrawString("Column Stability factor  Cp  .......................", font, Brushes.Black, 20, 220);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetCp().ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    e.Graphics.TranslateTransform(0, 180);
                }
                else if (_columnModel.Loads.DesignMethod.Equals("ASD"))
                {
                    // The glulam ASD list starts with Cd at page y 540 and prints Ct, Cc, CI, Cfu,
                    // Cvr and Cm for Fb from 560 to 680 with no shifts.
                    e.Graphics.DrawString("Load duration factor  Cd  ............................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetCd().ToString("F2"), font, Brushes.Black, 290, 20, sf);
                    e.Graphics.DrawString("Temperature factor  Ct for Fb  ....................", font, Brushes.Black, 20, 40);
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), font, Brushes.Black, 290, 40, sf);
                    e.Graphics.DrawString("Temperature factor  Ct for Emin  ................", font, Brushes.Black, 20, 60);
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetCtForFt_E_Emin().ToString("F2"), font, Brushes.Black, 290, 60, sf);
                    e.Graphics.DrawString("Curvature factor  Cc  ..................................", font, Brushes.Black, 20, 80);
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetCc().ToString("F2"), font, Brushes.Black, 290, 80, sf);
                    e.Graphics.DrawString("Stress Interaction factor  CI  ......................", font, Brushes.Black, 20, 100);
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetCI().ToString("F2"), font, Brushes.Black, 290, 100, sf);
                    e.Graphics.DrawString("Flat Use factor  Cfu  ..................................", font, Brushes.Black, 20, 120);
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetCfu().ToString("F2"), font, Brushes.Black, 290, 120, sf);
                    e.Graphics.DrawString("Shear Reduction factor  Cvr  ......................", font, Brushes.Black, 20, 140);
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetCvr().ToString("F2"), font, Brushes.Black, 290, 140, sf);
                    e.Graphics.DrawString("Wet Service factor  Cm for Fb  ...................", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetCmForFb().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    // Cm for Fv, Cm for Emin and Cv follow at page y 700, 720 and 740, each after
                    // its own +20.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm for Fv  ...................", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetCmForFv().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm for Emin  ...............", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetCmForE_Emin().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Volume factor  Cv  .....................................", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetCv().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    // Pulls the list back up 40 so the CL row at y 220 follows the volume factor
                    // directly in the ASD layout.
                    e.Graphics.TranslateTransform(0, -40);
                    // CL lands at page y 760 and Cp at 780. The choice of CL is the same as in the
                    // glulam LRFD list, read from the ASD set.
                    if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 1.0)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  ..........................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString((1.0).ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    else if (_columnModel.Geometry.Ky == 0.0)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  ..........................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString((1.0).ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth > 1.0)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  ..........................", font, Brushes.Black, 20, 220);
                        // GetCLx from GlulamASDfactors supplies CL for a section deeper than it is
                        // wide when Ky is non-zero.
                        e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetCLx().ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  ..........................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString((1.0).ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Column Stability factor  Cp  .......................", font, Brushes.Black, 20, 220);
                    // Cp at page y 780 closes the glulam ASD list.
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetCp().ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    e.Graphics.TranslateTransform(0, 180);
                }
            }
            else if (_columnModel.Geometry.ColumnType == "Composite")
            {
                // Unlike the sawn and glulam lists, no chapter output test guards the composite
                // list. It prints whenever ColumnType is Composite and DesignMethod is LRFD or
                // ASD.
                if (_columnModel.Loads.DesignMethod.Equals("LRFD"))
                {
                    // After the -20 shift the two Ct rows print at page y 540 and 560.
                    e.Graphics.TranslateTransform(0, -20);
                    e.Graphics.DrawString("Temperature factor  Ct for Fb  ..........", font, Brushes.Black, 20, 40);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), font, Brushes.Black, 290, 40, sf);
                    e.Graphics.DrawString("Temperature factor  Ct for Emin  ......", font, Brushes.Black, 20, 60);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetCtForFt_E_Emin().ToString("F2"), font, Brushes.Black, 290, 60, sf);
                    // Composite lumber has no Cc, CI, Cfu or Cvr rows, so the list moves up 80 and
                    // Cm for Fb lands right under the temperature rows.
                    e.Graphics.TranslateTransform(0, -80);
                    // Once the list has moved up 80, the Cm rows print at page y 580, 600 and 620.
                    e.Graphics.DrawString("Wet Service factor  Cm for Fb  .........", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetCmForFb().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm for Fv  .........", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetCmForFv().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm for Emin  .....", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetCmForE_Emin().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    // Cv prints at page y 640, and then Kf, ϕ and λ step down from 660 to 780
                    // without shifts.
                    e.Graphics.DrawString("Volume factor  Cv  ............................", font, Brushes.Black, 20, 160);
                    // The composite volume factor shown is the one for Fb.
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetCvForFb().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    e.Graphics.DrawString("Format Conversion  Kf for Fb  ..........", font, Brushes.Black, 20, 180);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetKfForFb().ToString("F2"), font, Brushes.Black, 290, 180, sf);
                    e.Graphics.DrawString("Format Conversion  Kf for Fv  ..........", font, Brushes.Black, 20, 200);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetKfForFv().ToString("F2"), font, Brushes.Black, 290, 200, sf);
                    e.Graphics.DrawString("Format Conversion  Kf for Emin  ......", font, Brushes.Black, 20, 220);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetKfForEmin().ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    e.Graphics.DrawString("Resistance factor  ϕ for Fb  .............", font, Brushes.Black, 20, 240);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetPhiForFb().ToString("F2"), font, Brushes.Black, 290, 240, sf);
                    e.Graphics.DrawString("Resistance factor  ϕ for Fv  .............", font, Brushes.Black, 20, 260);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetPhiForFv().ToString("F2"), font, Brushes.Black, 290, 260, sf);
                    e.Graphics.DrawString("Resistance factor  ϕ for Emin  .........", font, Brushes.Black, 20, 280);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetPhiForEmin().ToString("F2"), font, Brushes.Black, 290, 280, sf);
                    e.Graphics.DrawString("Time Effect factor  λ  ........................", font, Brushes.Black, 20, 300);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetLambda().ToString("F2"), font, Brushes.Black, 290, 300, sf);
                    // The +100 puts CL at page y 800, and after the next +20 Cp lands at 820.
                    e.Graphics.TranslateTransform(0, 100);
                    // The CL rule matches glulam: d/b up to 1 or a zero Ky prints 1.00, and
                    // otherwise the value comes from GetCLx.
                    if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 1.0)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString((1.0).ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    else if (_columnModel.Geometry.Ky == 0.0)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString((1.0).ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth > 1.0)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .................", font, Brushes.Black, 20, 220);
                        // For composite LRFD the computed CL is LvlLRFDfactors.GetCLx, reached
                        // when d/b is above 1 and Ky is non-zero.
                        e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetCLx().ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString((1.0).ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    e.Graphics.TranslateTransform(0, 20);
                    // Cp prints from LvlLRFDfactors at page y 820.
                    e.Graphics.DrawString("Column Stability factor  Cp  ..............", font, Brushes.Black, 20, 220);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetCp().ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    e.Graphics.TranslateTransform(0, 180);
                }
                else if (_columnModel.Loads.DesignMethod.Equals("ASD"))
                {
                    // In the composite ASD list, Cd, Ct for Fb and Ct for Emin print at page y
                    // 540, 560 and 580.
                    e.Graphics.DrawString("Load duration factor  Cd  ..................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetCd().ToString("F2"), font, Brushes.Black, 290, 20, sf);
                    e.Graphics.DrawString("Temperature factor  Ct for Fb  ..........", font, Brushes.Black, 20, 40);
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), font, Brushes.Black, 290, 40, sf);
                    e.Graphics.DrawString("Temperature factor  Ct for Emin  ......", font, Brushes.Black, 20, 60);
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetCtForFt_E_Emin().ToString("F2"), font, Brushes.Black, 290, 60, sf);
                    // The -80 shift moves the Cm rows to page y 600, 620 and 640, and Cv follows
                    // at 660.
                    e.Graphics.TranslateTransform(0, -80);
                    e.Graphics.DrawString("Wet Service factor  Cm for Fb  .........", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetCmForFb().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm for Fv  .........", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetCmForFv().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Wet Service factor  Cm for Emin  .....", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetCmForE_Emin().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Volume factor  Cv  ............................", font, Brushes.Black, 20, 160);
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetCvForFb().ToString("F2"), font, Brushes.Black, 290, 160, sf);
                    // The -40 shift brings CL at local y 220 to page y 680, directly after Cv at
                    // 660, and Cp follows at 700.
                    e.Graphics.TranslateTransform(0, -40);
                    if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 1.0)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString((1.0).ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    else if (_columnModel.Geometry.Ky == 0.0)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString((1.0).ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth > 1.0)
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .................", font, Brushes.Black, 20, 220);
                        // For composite ASD, CL comes from LvlASDfactors.GetCLx under the same
                        // conditions as the LRFD case.
                        e.Graphics.DrawString(_columnModel.LvlASDfactors.GetCLx().ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString("Beam Stability factor  CL  .................", font, Brushes.Black, 20, 220);
                        e.Graphics.DrawString((1.0).ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    }
                    e.Graphics.TranslateTransform(0, 20);
                    // Cp prints from LvlASDfactors and is the last composite ASD row.
                    e.Graphics.DrawString("Column Stability factor  Cp  ..............", font, Brushes.Black, 20, 220);
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetCp().ToString("F2"), font, Brushes.Black, 290, 220, sf);
                    e.Graphics.TranslateTransform(0, 180);
                }
            }
            // COMBINED STRESSES
            e.Graphics.ResetTransform();
            // The combined stresses block restarts from the geometry origin so that the offsets
            // left by the factor lists have no effect on it.
            e.Graphics.TranslateTransform(80, 180);
            e.Graphics.TranslateTransform(370, 280);
            // After both translations the origin is page (450, 460). The heading is centred at
            // page x 610, and the rows start at page y 500 after the +20 below.
            e.Graphics.DrawString("COMBINED STRESSES", fontB, Brushes.Green, 160, 20, centerAlign);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));
            e.Graphics.TranslateTransform(0, 20);
            // Every stress row reads its output array at [CombinedRatio_combIndex,
            // CombinedRatio_stepIndex]. Both indices must lie within the array bounds, or the
            // indexing throws.
            e.Graphics.DrawString("Max. tension stress  ft  ................", font, Brushes.Black, 20, 20);
            // The value x position depends on units. For "me" it is 230 and the unit label sits at
            // 240, while any other units use 240 and 250.
            e.Graphics.DrawString(_columnModel.OutputVariables.ft[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), font, Brushes.Black, valueX, 20, sf);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, unitX, 20);
            // Each stress is compared with the F' field filled in at the top of this page. Equal
            // values pass and only a larger stress is NG.
            if (_columnModel.OutputVariables.ft[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex] > FtPrime)
            {
                // The NG and OK marks are drawn at x 280, to the right of the unit column, in red
                // and green.
                e.Graphics.DrawString("NG", font, Brushes.Red, 280, 20);
            }
            else
            {
                e.Graphics.DrawString("OK", font, Brushes.Green, 280, 20);
            }
            e.Graphics.TranslateTransform(0, 20);
            // The fc row prints at page y 520, 20 below ft.
            e.Graphics.DrawString("Max. compressive stress  fc  .......", font, Brushes.Black, 20, 20);
            e.Graphics.DrawString(_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), font, Brushes.Black, valueX, 20, sf);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, unitX, 20);
            // This compares fc with F'c, which includes column stability. The bearing check on
            // page 2 compares the same fc with Fc*.
            if (_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex] > FcPrime)
            {
                e.Graphics.DrawString("NG", font, Brushes.Red, 280, 20);
            }
            else
            {
                e.Graphics.DrawString("OK", font, Brushes.Green, 280, 20);
            }
            e.Graphics.TranslateTransform(0, 20);
            // The fbx row prints at page y 540 and is checked against FbxPrime.
            e.Graphics.DrawString("Max. strong axis bending  fbx  .....", font, Brushes.Black, 20, 20);
            e.Graphics.DrawString(_columnModel.OutputVariables.fbx[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), font, Brushes.Black, valueX, 20, sf);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, unitX, 20);
            if (_columnModel.OutputVariables.fbx[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex] > FbxPrime)
            {
                e.Graphics.DrawString("NG", font, Brushes.Red, 280, 20);
            }
            else
            {
                e.Graphics.DrawString("OK", font, Brushes.Green, 280, 20);
            }
            e.Graphics.TranslateTransform(0, 20);
            // The fby row prints at page y 560 and is checked against FbyPrime.
            e.Graphics.DrawString("Max. weak axis bending  fby  .......", font, Brushes.Black, 20, 20);
            e.Graphics.DrawString(_columnModel.OutputVariables.fby[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), font, Brushes.Black, valueX, 20, sf);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, unitX, 20);
            if (_columnModel.OutputVariables.fby[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex] > FbyPrime)
            {
                e.Graphics.DrawString("NG", font, Brushes.Red, 280, 20);
            }
            else
            {
                e.Graphics.DrawString("OK", font, Brushes.Green, 280, 20);
            }
            e.Graphics.TranslateTransform(0, 20);
            // The fvx row prints at page y 580 and is checked against FvxPrime. For sawn lumber
            // this limit equals F'v, and so does FvyPrime.
            e.Graphics.DrawString("Max. strong axis shear  fvx  .........", font, Brushes.Black, 20, 20);
            e.Graphics.DrawString(_columnModel.OutputVariables.fvx[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), font, Brushes.Black, valueX, 20, sf);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, unitX, 20);
            if (_columnModel.OutputVariables.fvx[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex] > FvxPrime)
            {
                e.Graphics.DrawString("NG", font, Brushes.Red, 280, 20);
            }
            else
            {
                e.Graphics.DrawString("OK", font, Brushes.Green, 280, 20);
            }
            e.Graphics.TranslateTransform(0, 20);
            // The fvy row prints at page y 600 and is the last stress row before Rb.
            e.Graphics.DrawString("Max. weak axis shear  fvy  ...........", font, Brushes.Black, 20, 20);
            e.Graphics.DrawString(_columnModel.OutputVariables.fvy[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), font, Brushes.Black, valueX, 20, sf);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, unitX, 20);
            if (_columnModel.OutputVariables.fvy[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex] > FvyPrime)
            {
                e.Graphics.DrawString("NG", font, Brushes.Red, 280, 20);
            }
            else
            {
                e.Graphics.DrawString("OK", font, Brushes.Green, 280, 20);
            }
            e.Graphics.TranslateTransform(0, 20);
            // The Rb row prints at page y 620. Its value sits at x 220 rather than valueX and has
            // no unit, and the comparison text with its fixed limit starts at x 230.
            e.Graphics.DrawString("Slenderness ratio  Rb  ...........", font, Brushes.Black, 20, 20);
            e.Graphics.DrawString(RBx.ToString("F1"), font, Brushes.Black, 220, 20, sf);
            // The Rb limit of 50 is fixed here. Exactly 50.0 passes.
            if (RBx > 50.0)
            {
                e.Graphics.DrawString(" >    50      NG", font, Brushes.Red, 230, 20);
            }
            else
            {
                e.Graphics.DrawString(" <    50      OK", font, Brushes.Green, 230, 20);
            }
            e.Graphics.TranslateTransform(0, 20);
            // The subheading sits at page y 640, and the seven ratio rows follow from 660 to 780.
            e.Graphics.DrawString("- Combined stresses", font, Brushes.Green, 20, 20);
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Equation 3.9-1 ratio  ...............", font, Brushes.Black, 20, 20);
            // Ratios are printed with two decimals, so 0.994 shows as 0.99. A ratio of 1.004 shows
            // as 1.00 but still fails, because the test uses the unrounded value.
            e.Graphics.DrawString(Eq_3_9_1.ToString("F2"), font, Brushes.Black, 220, 20, sf);
            // Each 3.9 ratio fails only above 1.00, so a ratio of exactly 1.00 prints OK with "<".
            if (Eq_3_9_1 > 1.0)
            {
                // The limit text comes from (1.0).ToString("F2"), which uses the current culture,
                // so some cultures print it as 1,00.
                e.Graphics.DrawString(" >   " + (1.0).ToString("F2") + "    NG", font, Brushes.Red, 230, 20);
            }
            else
            {
                e.Graphics.DrawString(" <   " + (1.0).ToString("F2") + "    OK", font, Brushes.Green, 230, 20);
            }
            e.Graphics.TranslateTransform(0, 20);
            // The Equation 3.9-2 ratio row prints at page y 680.
            e.Graphics.DrawString("Equation 3.9-2 ratio  ...............", font, Brushes.Black, 20, 20);
            e.Graphics.DrawString(Eq_3_9_2.ToString("F2"), font, Brushes.Black, 220, 20, sf);
            if (Eq_3_9_2 > 1.0)
            {
                e.Graphics.DrawString(" >   " + (1.0).ToString("F2") + "    NG", font, Brushes.Red, 230, 20);
            }
            else
            {
                e.Graphics.DrawString(" <   " + (1.0).ToString("F2") + "    OK", font, Brushes.Green, 230, 20);
            }
            e.Graphics.TranslateTransform(0, 20);
            // The Equation 3.9-3 ratio row prints at page y 700.
            e.Graphics.DrawString("Equation 3.9-3 ratio  ...............", font, Brushes.Black, 20, 20);
            e.Graphics.DrawString(Eq_3_9_3.ToString("F2"), font, Brushes.Black, 220, 20, sf);
            if (Eq_3_9_3 > 1.0)
            {
                e.Graphics.DrawString(" >   " + (1.0).ToString("F2") + "    NG", font, Brushes.Red, 230, 20);
            }
            else
            {
                e.Graphics.DrawString(" <   " + (1.0).ToString("F2") + "    OK", font, Brushes.Green, 230, 20);
            }
            e.Graphics.TranslateTransform(0, 20);
            // The Equation 3.9-4 ratio row prints at page y 720.
            e.Graphics.DrawString("Equation 3.9-4 ratio  ...............", font, Brushes.Black, 20, 20);
            e.Graphics.DrawString(Eq_3_9_4.ToString("F2"), font, Brushes.Black, 220, 20, sf);
            if (Eq_3_9_4 > 1.0)
            {
                e.Graphics.DrawString(" >   " + (1.0).ToString("F2") + "    NG", font, Brushes.Red, 230, 20);
            }
            else
            {
                e.Graphics.DrawString(" <   " + (1.0).ToString("F2") + "    OK", font, Brushes.Green, 230, 20);
            }
            e.Graphics.TranslateTransform(0, 20);
            // The FcE1 ratio row prints at page y 740 and uses the field filled by Get3_9_FcE1 at
            // the step index.
            e.Graphics.DrawString("Equation 3.9-FcE1 ratio  .........", font, Brushes.Black, 20, 20);
            e.Graphics.DrawString(Eq_3_9_FcE1.ToString("F2"), font, Brushes.Black, 220, 20, sf);
            if (Eq_3_9_FcE1 > 1.0)
            {
                e.Graphics.DrawString(" >   " + (1.0).ToString("F2") + "    NG", font, Brushes.Red, 230, 20);
            }
            else
            {
                e.Graphics.DrawString(" <   " + (1.0).ToString("F2") + "    OK", font, Brushes.Green, 230, 20);
            }
            e.Graphics.TranslateTransform(0, 20);
            // The FcE2 ratio row prints at page y 760.
            e.Graphics.DrawString("Equation 3.9-FcE2 ratio  .........", font, Brushes.Black, 20, 20);
            e.Graphics.DrawString(Eq_3_9_FcE2.ToString("F2"), font, Brushes.Black, 220, 20, sf);
            if (Eq_3_9_FcE2 > 1.0)
            {
                e.Graphics.DrawString(" >   " + (1.0).ToString("F2") + "    NG", font, Brushes.Red, 230, 20);
            }
            else
            {
                e.Graphics.DrawString(" <   " + (1.0).ToString("F2") + "    OK", font, Brushes.Green, 230, 20);
            }
            e.Graphics.TranslateTransform(0, 20);
            // The FbE ratio row at page y 780 is the last row on page 1.
            e.Graphics.DrawString("Equation 3.9-FbE ratio  ...........", font, Brushes.Black, 20, 20);
            e.Graphics.DrawString(Eq_3_9_FbE.ToString("F2"), font, Brushes.Black, 220, 20, sf);
            if (Eq_3_9_FbE > 1.0)
            {
                e.Graphics.DrawString(" >   " + (1.0).ToString("F2") + "    NG", font, Brushes.Red, 230, 20);
            }
            else
            {
                e.Graphics.DrawString(" <   " + (1.0).ToString("F2") + "    OK", font, Brushes.Green, 230, 20);
            }
            e.Graphics.ResetTransform();
            // The footer is drawn after ResetTransform, so its coordinates are absolute on the
            // page.
            Footer(e, _columnModel, ref page, sf);
            // Asks the print engine for another page. Setting page to 2 makes the next PrintPage
            // event call Page2.
            e.HasMorePages = true;
            page = 2;
            e.Graphics.Dispose();
        }

        //--------------------------------------------------------------------------------
        //   REPORT  2
        //--------------------------------------------------------------------------------
        public void Page2(PrintPageEventArgs e, ColumnModel _columnModel, ref int page, StringFormat sf, ref int McStep)
        {
            // Page2 takes the same arguments as Page1. It assigns neither McStep nor page itself,
            // and it passes page on to Footer by reference.
            StringFormat centerAlign = new StringFormat();
            centerAlign.Alignment = StringAlignment.Center;
            // The fonts match Page1's, so both pages share one text style.
            Font font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
            Font fontB = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font fontI = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font Wingdings = new Font("Wingdings", 8.25f);
            Font fontHead = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font footnote = new Font("Microsoft Sans Serif", 7f);
            Pen pen = new Pen(Color.Black);
            // On this page, valueX and unitX are used only by the bearing rows.
            int valueX;
            int unitX;

            // The same unit-dependent value columns as on page 1 keep both pages aligned.
            if (_columnModel.UnitsVariables.Units == "me")
            {
                valueX = 230;
                unitX = 240;
            }
            else
            {
                valueX = 240;
                unitX = 250;
            }

            string CombinedRatio_Combo;
            // Page 2 repeats the page 1 setup so it never relies on state left by page 1. The
            // fields, combination and chapter outputs are all rebuilt for the same controlling
            // index.
            if (_columnModel.Loads.DesignMethod == "ASD")
            {
                // The combination is chosen the same way as on page 1, so for an unchanged model
                // both pages print against the same combination.
                CombinedRatio_Combo = _columnModel.CombinationsVariables.ComboService[_columnModel.OutputVariables.CombinedRatio_combIndex];
                _columnModel.SawnASDfactors.Combo = CombinedRatio_Combo;
                _columnModel.GlulamASDfactors.Combo = CombinedRatio_Combo;
                _columnModel.LvlASDfactors.Combo = CombinedRatio_Combo;
            }
            else
            {
                // The LRFD name again comes from Combo at the same combIndex.
                CombinedRatio_Combo = _columnModel.CombinationsVariables.Combo[_columnModel.OutputVariables.CombinedRatio_combIndex];
                _columnModel.SawnLRFDfactors.Combo = CombinedRatio_Combo;
                _columnModel.GlulamLRFDfactors.Combo = CombinedRatio_Combo;
                _columnModel.LvlLRFDfactors.Combo = CombinedRatio_Combo;
            }

            // The same spanNumber of 1 is passed to every returnChN call, as on page 1.
            int spanNumber = 1;
            _columnModel.WoodDesignOutputs.returnCh2(_columnModel.WoodDesignOutputs.Ch2, spanNumber, CombinedRatio_Combo);
            _columnModel.WoodDesignOutputs.returnCh3(_columnModel.WoodDesignOutputs.Ch3, spanNumber, CombinedRatio_Combo);
            // This result is kept because it gates the sawn design values block below, in the same
            // way it gates the sawn factor list on page 1.
            var WoodDES_Ch4Outputs = _columnModel.WoodDesignOutputs.returnCh4(_columnModel.WoodDesignOutputs.Ch4, spanNumber, CombinedRatio_Combo);
            var WoodDES_Ch5Outputs = _columnModel.WoodDesignOutputs.returnCh5(_columnModel.WoodDesignOutputs.Ch5, spanNumber, CombinedRatio_Combo);

            // The strength fields are refilled exactly as on page 1. Of them, page 2 reads only
            // FcAsterisk, in the bearing rows.
            if (_columnModel.Geometry.ColumnType == "Sawn")
            {
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // The sawn ASD values are read after the ASD sets received the combination
                    // name above.
                    FbxPrime = _columnModel.SawnASDfactors.GetFPrimeBx();
                    FbyPrime = _columnModel.SawnASDfactors.GetFPrimeBy();
                    FtPrime = _columnModel.SawnASDfactors.GetFPrimeT();
                    FvxPrime = _columnModel.SawnASDfactors.GetFPrimeV();
                    FvyPrime = _columnModel.SawnASDfactors.GetFPrimeV();
                    FcPrime = _columnModel.SawnASDfactors.GetFPrimeC();
                    FtPrime = _columnModel.SawnASDfactors.GetFPrimeT();
                    EminPrime = _columnModel.SawnASDfactors.GetEPrimeMin();
                    Eq_3_9_1 = _columnModel.SawnASDfactors.Get3_9_1(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_2 = _columnModel.SawnASDfactors.Get3_9_2(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_3 = _columnModel.SawnASDfactors.Get3_9_3(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_4 = _columnModel.SawnASDfactors.Get3_9_4(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE1 = _columnModel.SawnASDfactors.Get3_9_FcE1(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE2 = _columnModel.SawnASDfactors.Get3_9_FcE2(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FbE = _columnModel.SawnASDfactors.Get3_9_FbE(_columnModel.OutputVariables.CombinedRatio_stepIndex);
                    FbAsterisk = _columnModel.SawnASDfactors.GetFPrimeBNoCL();
                    FbAsteriskAsterisk = _columnModel.SawnASDfactors.GetFPrimeBx();
                    FcAsterisk = _columnModel.SawnASDfactors.GetFcAsterisk();
                    FcE1 = _columnModel.SawnASDfactors.GetFcE1();
                    FcE2 = _columnModel.SawnASDfactors.GetFcE2();
                    FbE = _columnModel.SawnASDfactors.GetFbE();
                    RBx = _columnModel.SawnASDfactors.GetRBx();
                }
                else
                {
                    // The sawn LRFD getters follow the same order as the ASD block.
                    FbxPrime = _columnModel.SawnLRFDfactors.GetFPrimeBx();
                    FbyPrime = _columnModel.SawnLRFDfactors.GetFPrimeBy();
                    FtPrime = _columnModel.SawnLRFDfactors.GetFPrimeT();
                    FvxPrime = _columnModel.SawnLRFDfactors.GetFPrimeV();
                    FvyPrime = _columnModel.SawnLRFDfactors.GetFPrimeV();
                    FcPrime = _columnModel.SawnLRFDfactors.GetFPrimeC();
                    FtPrime = _columnModel.SawnLRFDfactors.GetFPrimeT();
                    EminPrime = _columnModel.SawnLRFDfactors.GetEPrimeMin();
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
            }
            else if (_columnModel.Geometry.ColumnType == "Glulam")
            {
                // The glulam ASD block matches page 1's, including the separate F'vx and F'vy
                // getters.
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    FbxPrime = _columnModel.GlulamASDfactors.GetFPrimeBx();
                    FbyPrime = _columnModel.GlulamASDfactors.GetFPrimeBy();
                    FtPrime = _columnModel.GlulamASDfactors.GetFPrimeT();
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
                    // The glulam LRFD fields are taken from GlulamLRFDfactors.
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
                // The composite ASD fields are taken from LvlASDfactors.
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    FbxPrime = _columnModel.LvlASDfactors.GetFPrimeBx();
                    FbyPrime = _columnModel.LvlASDfactors.GetFPrimeBy();
                    FtPrime = _columnModel.LvlASDfactors.GetFPrimeT();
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
                    // The composite LRFD fields are taken from LvlLRFDfactors.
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

            // ADJUSTED DESIGN VALUES
            e.Graphics.ResetTransform();
            // The design values block starts from the same (80, 180) origin as page 1's geometry
            // block. After the +20 below, its first row prints at page y 220.
            e.Graphics.TranslateTransform(80, 180);
            // The heading is centred at page x 240, the same column centre as page 1's GEOMETRY
            // and ADJUSTMENT FACTORS.
            e.Graphics.DrawString("ADJUSTED DESIGN VALUES", fontB, Brushes.Green, 160, 20, centerAlign);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));
            e.Graphics.TranslateTransform(0, 20);

            // The sawn design values are drawn only when the chapter 4 output has entries. The
            // same condition gates the sawn factor list on page 1.
            if (_columnModel.Geometry.ColumnType == "Sawn" && WoodDES_Ch4Outputs != null && WoodDES_Ch4Outputs.Count > 0)
            {
                // F'bx prints at page y 220. The sawn rows then step down 20 each and end with
                // Emin' at 360.
                e.Graphics.DrawString("Bending strength  F'bx  ....................", font, Brushes.Black, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // Values here use x 260 with sf and units at x 270, not valueX and unitX, so
                    // this block does not shift with the unit system.
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetFPrimeBx().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    // In the LRFD case the same row reads SawnLRFDfactors. Each row in this block
                    // picks the factor set by its own DesignMethod test.
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetFPrimeBx().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                e.Graphics.TranslateTransform(0, 20);

                e.Graphics.DrawString("Bending strength  F'by  ....................", font, Brushes.Black, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetFPrimeBy().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetFPrimeBy().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                e.Graphics.TranslateTransform(0, 20);

                // F't prints at page y 260.
                e.Graphics.DrawString("Tension strength  F't  .......................", font, Brushes.Black, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetFPrimeT().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetFPrimeT().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                e.Graphics.TranslateTransform(0, 20);

                // Sawn lumber shows a single F'v row, while glulam and composite show F'vx and
                // F'vy.
                e.Graphics.DrawString("Shear strength  F'v  .........................", font, Brushes.Black, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetFPrimeV().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetFPrimeV().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                e.Graphics.TranslateTransform(0, 20);

                // F'c prints at page y 300 and comes from the same getter that filled FcPrime for
                // the page 1 compression check.
                e.Graphics.DrawString("Compression strength  F'c  .............", font, Brushes.Black, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetFPrimeC().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetFPrimeC().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                e.Graphics.TranslateTransform(0, 20);

                // Fc* prints at page y 320 from the getter. The bearing block to the right shows
                // the FcAsterisk field, filled from the same getter above.
                e.Graphics.DrawString("Bearing strength  Fc*  .....................", font, Brushes.Black, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetFcAsterisk().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetFcAsterisk().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                e.Graphics.TranslateTransform(0, 20);

                e.Graphics.DrawString("Modulus of elasticity  E'  .................", font, Brushes.Black, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // E' has no field in this class and is only printed here.
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetEPrime().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetEPrime().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                // E' and Emin' are labelled in ksi, while the strengths above are labelled in psi.
                e.Graphics.DrawString(_columnModel.UnitsVariables.Ksi, font, Brushes.Black, 270, 20);
                e.Graphics.TranslateTransform(0, 20);

                e.Graphics.DrawString("Modulus of elasticity  Emin'  ...........", font, Brushes.Black, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // Emin' prints at page y 360 and is the last sawn row.
                    e.Graphics.DrawString(_columnModel.SawnASDfactors.GetEPrimeMin().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.SawnLRFDfactors.GetEPrimeMin().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_columnModel.UnitsVariables.Ksi, font, Brushes.Black, 270, 20);
                e.Graphics.TranslateTransform(0, 20);
            }
            else if (_columnModel.Geometry.ColumnType == "Glulam")
            {
                // Fby is chosen by lamination count, and any value other than "2 Lams" or "3 Lams"
                // takes the 4-lamination value.
                var Fby = _columnModel.Geometry.Laminations == "2 Lams" ? _columnModel.Materials.Fby2Lam :
                          (_columnModel.Geometry.Laminations == "3 Lams" ? _columnModel.Materials.Fby3Lam : _columnModel.Materials.Fby4Lam);

                // Glulam values print whenever ColumnType is Glulam. No chapter 5 test guards
                // them, unlike the glulam factor list on page 1.
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // In the glulam rows the labels sit inside each method branch, because F'bx
                    // and F'by are printed as a pair per branch.
                    e.Graphics.DrawString("Bending strength  F'bx  ...................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetFPrimeBx().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                    // This shift separates F'bx from F'by. Together with the shift after the
                    // branches, it puts F'by at page y 240.
                    e.Graphics.TranslateTransform(0, 20);

                    e.Graphics.DrawString("Bending strength  F'by  ...................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetFPrimeBy().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                }
                else
                {
                    e.Graphics.DrawString("Bending strength  F'bx  ...................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetFPrimeBx().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                    e.Graphics.TranslateTransform(0, 20);

                    e.Graphics.DrawString("Bending strength  F'by  ...................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetFPrimeBy().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                }
                // This one shift covers the F'by row for both methods, because each branch shifts
                // only between its own two rows.
                e.Graphics.TranslateTransform(0, 20);

                // F't prints at page y 260.
                e.Graphics.DrawString("Tension strength  F't  ......................", font, Brushes.Black, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetFPrimeT().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetFPrimeT().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                e.Graphics.TranslateTransform(0, 20);

                // F'vx prints at 280 and F'vy at 300. The glulam list has one row more than the
                // sawn list, so Emin' ends at page y 380.
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString("Shear strength  F'vx  .......................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetFPrimeVx().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                    e.Graphics.TranslateTransform(0, 20);

                    e.Graphics.DrawString("Shear strength  F'vy  .......................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetFPrimeVy().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                }
                else
                {
                    e.Graphics.DrawString("Shear strength  F'vx  .......................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetFPrimeVx().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                    e.Graphics.TranslateTransform(0, 20);

                    e.Graphics.DrawString("Shear strength  F'vy  .......................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetFPrimeVy().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                }
                e.Graphics.TranslateTransform(0, 20);

                // F'c prints at page y 320.
                e.Graphics.DrawString("Compression strength  F'c  .............", font, Brushes.Black, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetFPrimeC().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetFPrimeC().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                e.Graphics.TranslateTransform(0, 20);

                // Fc* prints at page y 340.
                e.Graphics.DrawString("Bearing strength  Fc*  .....................", font, Brushes.Black, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetFcAsterisk().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetFcAsterisk().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                e.Graphics.TranslateTransform(0, 20);

                // E' and Emin' print at page y 360 and 380, labelled Ksi.
                e.Graphics.DrawString("Modulus of Elasticity  E'  .................", font, Brushes.Black, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetEPrime().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetEPrime().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_columnModel.UnitsVariables.Ksi, font, Brushes.Black, 270, 20);
                e.Graphics.TranslateTransform(0, 20);

                e.Graphics.DrawString("Modulus of Elasticity  Emin'  ...........", font, Brushes.Black, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_columnModel.GlulamASDfactors.GetEPrimeMin().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.GlulamLRFDfactors.GetEPrimeMin().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_columnModel.UnitsVariables.Ksi, font, Brushes.Black, 270, 20);
                e.Graphics.TranslateTransform(0, 20);
            }
            else if (_columnModel.Geometry.ColumnType == "Composite")
            {
                // The composite rows repeat the glulam layout using LvlASDfactors and
                // LvlLRFDfactors, and like glulam they are not gated by a chapter output.
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString("Bending strength  F'bx  ...................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetFPrimeBx().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                    e.Graphics.TranslateTransform(0, 20);

                    e.Graphics.DrawString("Bending strength  F'by  ...................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetFPrimeBy().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                }
                else
                {
                    e.Graphics.DrawString("Bending strength  F'bx  ...................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetFPrimeBx().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                    e.Graphics.TranslateTransform(0, 20);

                    e.Graphics.DrawString("Bending strength  F'by  ...................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetFPrimeBy().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                }
                // This shift follows the F'by row for both methods, so F't prints at page y 260.
                e.Graphics.TranslateTransform(0, 20);

                e.Graphics.DrawString("Tension strength  F't  ......................", font, Brushes.Black, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetFPrimeT().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetFPrimeT().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                e.Graphics.TranslateTransform(0, 20);

                // The shear rows print F'vx at page y 280 and F'vy at 300, each from the set for
                // the design method.
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString("Shear strength  F'vx  .......................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetFPrimeVx().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                    e.Graphics.TranslateTransform(0, 20);

                    e.Graphics.DrawString("Shear strength  F'vy  .......................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetFPrimeVy().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                }
                else
                {
                    e.Graphics.DrawString("Shear strength  F'vx  .......................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetFPrimeVx().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                    e.Graphics.TranslateTransform(0, 20);

                    e.Graphics.DrawString("Shear strength  F'vy  .......................", font, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetFPrimeVy().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                }
                e.Graphics.TranslateTransform(0, 20);

                // F'c prints at page y 320 for composite too.
                e.Graphics.DrawString("Compression strength  F'c  ............", font, Brushes.Black, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetFPrimeC().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetFPrimeC().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                e.Graphics.TranslateTransform(0, 20);

                // For composite lumber the bearing row prints Fc* from the factor set, the same
                // value the bearing stress check uses through the FcAsterisk field.
                e.Graphics.DrawString("Bearing strength  Fc*  .....................", font, Brushes.Black, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetFcAsterisk().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetFcAsterisk().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, 270, 20);
                e.Graphics.TranslateTransform(0, 20);

                // E' and Emin' print at page y 360 and 380 and close the composite list.
                e.Graphics.DrawString("Modulus of Elasticity  E'  .................", font, Brushes.Black, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetEPrime().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetEPrime().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_columnModel.UnitsVariables.Ksi, font, Brushes.Black, 270, 20);
                e.Graphics.TranslateTransform(0, 20);

                e.Graphics.DrawString("Modulus of Elasticity  Emin'  ...........", font, Brushes.Black, 20, 20);
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_columnModel.LvlASDfactors.GetEPrimeMin().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.LvlLRFDfactors.GetEPrimeMin().ToString("F1"), font, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_columnModel.UnitsVariables.Ksi, font, Brushes.Black, 270, 20);
                e.Graphics.TranslateTransform(0, 20);
            }

            // BEARING STRESSES
            e.Graphics.ResetTransform();
            // The bearing block starts at x 450, beside the design values block at x 80, with both
            // tops at y 180.
            e.Graphics.TranslateTransform(450, 180);
            // The heading is centred at page x 610, the same column as page 1's combined stresses.
            e.Graphics.DrawString("BEARING STRESSES", fontB, Brushes.Green, 160, 20, centerAlign);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));
            e.Graphics.TranslateTransform(0, 20);
            // fc prints at page y 220 and comes from the same [combIndex, stepIndex] cell that
            // page 1 checks against F'c.
            e.Graphics.DrawString("Max. bearing stress  fc  ...........", font, Brushes.Black, 20, 20);
            e.Graphics.DrawString(_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"), font, Brushes.Black, valueX, 20, sf);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, unitX, 20);
            // Bearing fails only when fc exceeds Fc*. Equal values print OK.
            e.Graphics.DrawString((_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex] > FcAsterisk ? "NG" : "OK"), font, (_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex] > FcAsterisk ? Brushes.Red : Brushes.Green), 280, 20);
            e.Graphics.TranslateTransform(0, 20);
            // The Fc* row shows the field value, drawn at valueX like fc so the two numbers line
            // up at page y 240.
            e.Graphics.DrawString("Bearing strength  Fc*  ..............", font, Brushes.Black, 20, 20);
            e.Graphics.DrawString(FcAsterisk.ToString("F1"), font, Brushes.Black, valueX, 20, sf);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Psi, font, Brushes.Black, unitX, 20);
            // The origin is now page y 240, so the comparison text prints at page y 260 and the
            // plate message at 280.
            e.Graphics.TranslateTransform(0, 20);

            // The plate note depends on 0.75·Fc*. With Fc* = 1500 psi the threshold is 1125 psi,
            // so fc = 1200 requires the plate and fc = 1125 does not.
            if (_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex] > 0.75 * FcAsterisk)
            {
                // The printed threshold is 0.75·Fc* to one decimal. With Fc* = 1350 it shows
                // 1012.5, and any fc above that selects this branch.
                e.Graphics.DrawString("Bearing fc  >   0.75 * Fc* = " + (0.75 * FcAsterisk).ToString("F1") + " " + _columnModel.UnitsVariables.Psi, font, Brushes.Black, 20, 20);
                // The plate message is indented to x 30 and drawn in red, while the no-plate
                // branch prints its message in green.
                e.Graphics.DrawString("(A 20-gage bearing plate is required)", font, Brushes.Red, 30, 40);
            }
            else
            {
                e.Graphics.DrawString("Bearing fc  <   0.75 * Fc* = " + (0.75 * FcAsterisk).ToString("F1") + " " + _columnModel.UnitsVariables.Psi, font, Brushes.Black, 20, 20);
                e.Graphics.DrawString("(No bearing plate is required)", font, Brushes.Green, 30, 40);
            }

            // DESIGN CODES
            e.Graphics.TranslateTransform(-280, 60);
            // After the (-280, 60) shift the origin is page (170, 280). This heading therefore
            // centres at page x 610, and its rules run from page x 470 to 750, in line with the
            // bearing rules above.
            e.Graphics.DrawString("DESIGN CODES", fontB, Brushes.Green, 440, 20, centerAlign);
            e.Graphics.DrawLine(Pens.Black, new Point(300, 35), new Point(580, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(300, 37), new Point(580, 37));
            // The two labels print at page y 320 and 340, and their values at local x 510, which
            // is page x 680.
            e.Graphics.DrawString("Wood Design  .............................", font, Brushes.Black, 300, 40);
            e.Graphics.DrawString("Load Combinations  ...................", font, Brushes.Black, 300, 60);
            // WoodCode is printed as stored in CriteriaVariables.
            e.Graphics.DrawString(_columnModel.CriteriaVariables.WoodCode, font, Brushes.Blue, 510, 40);
            // Only "n" prints the combinations code. Any other value prints "Pre-combined".
            if (_columnModel.Loads.PreCombined == "n")
            {
                // CombinationsCode is printed only when PreCombined is exactly "n".
                e.Graphics.DrawString(_columnModel.CriteriaVariables.CombinationsCode, font, Brushes.Blue, 510, 60);
            }
            else
            {
                e.Graphics.DrawString("Pre-combined", font, Brushes.Blue, 510, 60);
            }

            // *** GRAPHS *** combine page 2 images ***
            e.Graphics.ResetTransform();
            // Bicubic interpolation matters when a graph is scaled, that is when a target
            // rectangle differs in size from its source, as it can for GraphImage3 and
            // GraphImage3a.
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // The Max(…, 1.0) keeps each target rectangle at least 1 pixel wide and high, even for
            // an empty image.
            int width2 = (int)Math.Max(_columnModel.GraphImage.GraphImage2.Width * 1.0, 1.0);
            // height2 sizes both the GraphImage2 and GraphImage3 target boxes.
            int height2 = (int)Math.Max(_columnModel.GraphImage.GraphImage2.Height * 1.0, 1.0);
            int width3a = (int)Math.Max(_columnModel.GraphImage.GraphImage3a.Width * 1.0, 1.0);
            // height3a keeps GraphImage3a at its own height inside its box.
            int height3a = (int)Math.Max(_columnModel.GraphImage.GraphImage3a.Height * 1.0, 1.0);

            // GraphImage2 is drawn at page (90, 400) at its own size, because the target uses its
            // own width and height, except that a dimension of 0 is raised to 1.
            e.Graphics.DrawImage(_columnModel.GraphImage.GraphImage2, new Rectangle(90, 400, width2, height2),
                                 new Rectangle(0, 0, _columnModel.GraphImage.GraphImage2.Width, _columnModel.GraphImage.GraphImage2.Height), GraphicsUnit.Pixel);

            // GraphImage3 is drawn into a rectangle sized from GraphImage2, 310 below it, so it is
            // scaled to GraphImage2's size.
            e.Graphics.DrawImage(_columnModel.GraphImage.GraphImage3, new Rectangle(90, 710, width2, height2),
                                 new Rectangle(0, 0, _columnModel.GraphImage.GraphImage3.Width, _columnModel.GraphImage.GraphImage3.Height), GraphicsUnit.Pixel);

            // GraphImage3a takes GraphImage2's width but its own height.
            e.Graphics.DrawImage(_columnModel.GraphImage.GraphImage3a, new Rectangle(450, 600, width2, height3a),
                                 new Rectangle(0, 0, _columnModel.GraphImage.GraphImage3a.Width, _columnModel.GraphImage.GraphImage3a.Height), GraphicsUnit.Pixel);

            // The caption is drawn at page (520, 970) without a StringFormat, so x 520 is its left
            // edge.
            e.Graphics.DrawString("BIAXIAL INTERACTION DIAGRAM", fontB, Brushes.Black, 520, 970);

            // Only the 170 x 160 top-left part of GraphImage4 is copied, at 1:1 into a box of the
            // same size.
            e.Graphics.DrawImage(_columnModel.GraphImage.GraphImage4, new Rectangle(470, 440, 170, 160),
                                 new Rectangle(0, 0, 170, 160), GraphicsUnit.Pixel);

            // This clears the transform so that Footer gets the same untransformed graphics state
            // on both pages.
            e.Graphics.ResetTransform();
            Footer(e, _columnModel, ref page, sf);
            // Page 2 is the last page, so printing stops after this call.
            e.HasMorePages = false;
            e.Graphics.Dispose();
        }

        #endregion
    }
}
