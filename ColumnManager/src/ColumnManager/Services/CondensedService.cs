/*
 * Draws a column's condensed design summary with GDI+. It moves the Graphics transform like a
 * cursor to place each block, and between columns it resets to the scroll-adjusted page corner.
 * Geometry, adjustment factors and bearing stresses fill the left column. Slenderness, adjusted
 * design values, combined-stress checks and design codes sit 300 units to the right, and the
 * unfactored load table spans both. Before any factor getter runs, the controlling combination
 * name goes into the factor objects for the chosen method, and the chapter 2 to 5 results are
 * requested. The adjusted-values block fills the private fields that the later combined-stress
 * checks read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using ColumnManager.Models;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace ColumnManager.Services
{
    /// <summary>
    /// Draws the one-page condensed report for a column onto a Graphics surface. The result fields
    /// below are filled while the adjusted-values section is drawn, and the later sections on the
    /// page read them. They keep their values between calls.
    /// </summary>
    public class CondensedService
    {
        /// <summary>
        /// Adjusted design values and code equation ratios for the chosen column type and design
        /// method. They are assigned in the adjusted-values section and read by the combined-stress
        /// checks. Ratios above 1 are flagged NG.
        /// </summary>
        private double FbxPrime;
        /// <summary>
        /// FbyPrime is the weak-axis counterpart of FbxPrime. In each filling branch it comes from
        /// the same factor object's GetFPrimeBy getter that supplies the printed F'by row. The fby
        /// row in the combined-stress block compares against it.
        /// </summary>
        private double FbyPrime;
        private double FtPrime;
        /// <summary>
        /// For sawn lumber, FvxPrime and FvyPrime both take the single GetFPrimeV value, so the fvx
        /// and fvy rows share one limit. Glulam and composite read separate GetFPrimeVx and
        /// GetFPrimeVy getters, so the two axes can differ.
        /// </summary>
        private double FvxPrime;
        private double FvyPrime;
        /// <summary>
        /// FcPrime is the limit for the fc row in the combined-stress block. The bearing row on the
        /// left tests the same fc value against FcAsterisk instead. For example, with F'c = 900 and
        /// Fc* = 1200, an fc of 1000 shows OK for bearing and NG for compression.
        /// </summary>
        private double FcPrime;
        private double EminPrime;
        /// <summary>
        /// The seven Eq_3_9 fields hold ratios, not stresses. Each is fetched from the active
        /// factor object with CombinedRatio_stepIndex and printed to two decimals against a fixed
        /// limit of 1.00.
        /// </summary>
        private double Eq_3_9_1;
        private double Eq_3_9_2;
        private double Eq_3_9_3;
        private double Eq_3_9_4;
        private double Eq_3_9_FcE1;
        private double Eq_3_9_FcE2;
        private double Eq_3_9_FbE;
        private double FbAsterisk;
        private double FbAsteriskAsterisk;
        /// <summary>
        /// For sawn, glulam and composite columns, FcAsterisk is written twice in a call, both
        /// times from the same GetFcAsterisk getter. The first write happens just before the
        /// bearing block, and the second inside the adjusted-values block. The bearing NG test and
        /// the 75 % plate rule are drawn between those two points, so they use the first write.
        /// </summary>
        private double FcAsterisk;
        private double FcE1;
        private double FcE2;
        private double FbE;
        /// <summary>
        /// RBx is printed to one decimal but tested unrounded against 50. So 50.04 prints as 50.0
        /// yet is flagged NG, and 49.96 prints as 50.0 and shows OK.
        /// </summary>
        private double RBx;

        //======= Condensed =======
        public void Condensed(ColumnModel _columnModel, Graphics detail, float autoScrollPositionX,
            float autoScrollPositionY, int currentDPI, ref int McStep)
        {
            // The surface is cleared before the scroll offset is applied, so the whole visible
            // area is wiped whatever the scroll position.
            detail.Clear(Color.White);
            // Every absolute coordinate below is relative to this scroll offset. Each
            // ResetTransform is followed by reapplying this same offset.
            detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);

            // FF uses far alignment, so the x passed with it is the right edge of the text.
            // Numbers drawn with it line up on their last digit whatever their width. For example,
            // 12.5 and 1250.0 both end at x 230. The unit label drawn a few units further right
            // then starts just after the number.
            StringFormat FF = new StringFormat();
            FF.Alignment = StringAlignment.Far;

            // CC centres text on the given x. Block titles use it at x 140, the midpoint of the
            // standard 20 to 260 double rule, so a title stays centred whatever its length. The
            // wider blocks use 280 and 420, the midpoints of their own rules.
            StringFormat CC = new StringFormat();
            CC.Alignment = StringAlignment.Center;

            // The font size scales inversely with screen DPI so the text keeps the same pixel
            // size. For example, 792 / 96 = 8.25 pt and 792 / 120 = 6.6 pt. A currentDPI of 0
            // would make the size infinite.
            Font NormalFont = new Font("Microsoft Sans Serif", (float)792 / currentDPI);
            // All three fonts share the same DPI-scaled size and differ only in style. They are
            // built again on every call from the currentDPI passed in, so a DPI change takes
            // effect on the next redraw.
            Font BoldFont = new Font("Microsoft Sans Serif", (float)792 / currentDPI,
                System.Drawing.FontStyle.Bold);
            Font BoldItalicFont = new Font("Microsoft Sans Serif", (float)792 / currentDPI,
                System.Drawing.FontStyle.Italic);

            // These are the right-aligned value column and the unit column for the bearing and
            // combined-stress rows. Metric labels sit 10 units further left than US labels.
            int column, column2;
            // Only the exact string "me" picks the metric positions. Every other value, including
            // an empty or differently cased one, uses 230 and 240. These match the fixed x values
            // used by the adjusted-values rows, so in US mode the bearing and combined rows line
            // up with them.
            if (_columnModel.UnitsVariables.Units == "me")//metric
            {
                column = 220;
                column2 = 230;
            }
            else//if Units = "us"
            {
                column = 230;
                column2 = 240;
            }

            // Each block opens the same way: a centred green bold title at local y 20, then two
            // black lines at y 35 and 37 that form a double rule. Rows start below at y 40, or are
            // reached by shifting the origin, and step by 20.
            detail.DrawString("GEOMETRY", BoldFont, Brushes.Green, (float)140, 20, CC);
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));

            // BrushWidthDepth supplies the colour for the width and height numbers. It starts
            // black, and only the exact string "y" in SizeUserDefined turns it blue.
            Brush[] BrushWidthDepth = new Brush[2];
            BrushWidthDepth[0] = Brushes.Black;
            // User-defined sizes are drawn in blue instead of black, so they stand out from
            // catalogue sizes.
            if (_columnModel.Geometry.SizeUserDefined == "y")
                BrushWidthDepth[0] = Brushes.Blue;

            detail.DrawString("Column Type  ........................", NormalFont, Brushes.Black, 20, 40);
            // The type name is centred on x 220 with CC rather than right-aligned like numbers.
            // Text of any length therefore stays centred in the space right of the dotted label.
            // The material rows below use the same centring.
            detail.DrawString(_columnModel.Geometry.ColumnType == "Sawn" ? "Sawn Lumber"
                : _columnModel.Geometry.ColumnType == "Glulam" ? "Glued Laminated" : "Composite Lumber",
                NormalFont, Brushes.Blue, 220, 40, CC);

            // Sawn and glulam columns each take two material rows, at y 60 and 80. Composite takes
            // only one. Any other type string draws no material rows, but still draws the
            // "Composite Lumber" type label.
            if (_columnModel.Geometry.ColumnType == "Sawn")
            {
                // Species and grade are drawn exactly as stored in the materials data, at y 60 and
                // 80. This keeps the width and height row at its fixed y 100 without any shift.
                detail.DrawString("Wood Species  .................", NormalFont, Brushes.Black, 20, 60);
                detail.DrawString(_columnModel.Materials.Species, NormalFont, Brushes.Blue, 220, 60, CC);
                detail.DrawString("Wood Grade  ....................", NormalFont, Brushes.Black, 20, 80);
                detail.DrawString(_columnModel.Materials.Grade, NormalFont, Brushes.Blue, 220, 80, CC);
            }
            else if (_columnModel.Geometry.ColumnType == "Glulam")
            {
                // Glulam uses the same two row slots as sawn lumber, holding the combination
                // symbol and the outer and core species. So no shift is needed before the width
                // and height row.
                detail.DrawString("Combination Symbol  ...............", NormalFont, Brushes.Black, 20, 60);
                detail.DrawString(_columnModel.Materials.CombinationSymbol, NormalFont, Brushes.Blue, 220, 60, CC);
                detail.DrawString("Species Outer/Core  ................", NormalFont, Brushes.Black, 20, 80);
                detail.DrawString(_columnModel.Materials.SpeciesOuterCore, NormalFont, Brushes.Blue, 220, 80, CC);
            }
            else if (_columnModel.Geometry.ColumnType == "Composite")
            {
                // The composite type is read from the geometry data rather than the materials
                // data. It fills only the y 60 slot, which is why the shift below is needed to
                // close the empty y 80 row.
                detail.DrawString("Composite Type  ...................", NormalFont, Brushes.Black, 20, 60);
                detail.DrawString(_columnModel.Geometry.CompositeType, NormalFont, Brushes.Blue, 220, 60, CC);
                // Composite has one row fewer, so the width and height row moves up 20 to close
                // the gap. Line 117 undoes this shift before the next block.
                detail.TranslateTransform(0, -20);
            }
            // Width and height share the y 100 row. Width is right-aligned at 105 with its unit at
            // 110, and height is right-aligned at 240 with its unit at 245, so each unit starts 5
            // units after its number. Both print to two decimals, so 5.5 shows as 5.50.
            detail.DrawString("Width  b = ", NormalFont, Brushes.Black, 20, 100);
            detail.DrawString(_columnModel.Geometry.ColumnWidth.ToString("F2"), NormalFont,
                BrushWidthDepth[0], 105, 100, FF);
            detail.DrawString(_columnModel.UnitsVariables.Units != "us"
                ? _columnModel.UnitsVariables.Inches : _columnModel.UnitsVariables.Inches, NormalFont,
                Brushes.Black, 110, 100);

            detail.DrawString("Height  d = ", NormalFont, Brushes.Black, 150, 100);
            detail.DrawString(_columnModel.Geometry.ColumnHeight.ToString("F2"), NormalFont,
                BrushWidthDepth[0], 240, 100, FF);
            detail.DrawString(_columnModel.UnitsVariables.Units != "us"
                ? _columnModel.UnitsVariables.Inches : _columnModel.UnitsVariables.Inches, NormalFont,
                Brushes.Black, 245, 100);

            // This adds back the 20 taken off in the composite branch. The slenderness block is
            // placed by a further translation, not a reset, so without this line a composite
            // column's whole slenderness block would also sit 20 units higher.
            if (_columnModel.Geometry.ColumnType == "Composite")
                detail.TranslateTransform(0, 20);

            // The slenderness block sits beside geometry, 300 units to the right, and reuses the
            // same local coordinates.
            detail.TranslateTransform(300, 0);
            // With the extra 300 shift, the slenderness title centres on x 440 relative to the
            // scroll origin, and its rule runs from 320 to 560, level with the geometry block.
            detail.DrawString("SLENDERNESS", BoldFont, Brushes.Green, (float)140, 20, CC);
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));

            // Clear length uses the feet label, while width and height use the inch label. Its
            // value is right-aligned at 230 to two decimals with the unit at 240.
            detail.DrawString("Clear Member Length  Lu  .......", NormalFont, Brushes.Black, 20, 40);
            detail.DrawString(_columnModel.Geometry.ColumnLength.ToString("F2"), NormalFont,
                Brushes.Blue, 230, 40, FF);
            detail.DrawString(_columnModel.UnitsVariables.Feet, NormalFont, Brushes.Black, 240, 40);
            detail.DrawString("Effective Length  Kx-factor  .....", NormalFont, Brushes.Black, 20, 60);
            detail.DrawString("Effective Length  Ky-factor  .....", NormalFont, Brushes.Black, 20, 80);
            // Kx and Ky print to two decimals with no unit. Ky also drives the beam stability rows
            // further down, where exactly 0 is taken as the no-bracing case.
            detail.DrawString(_columnModel.Geometry.Kx.ToString("F2"), NormalFont, Brushes.Blue, 230, 60, FF);
            detail.DrawString(_columnModel.Geometry.Ky.ToString("F2"), NormalFont, Brushes.Blue, 230, 80, FF);

            // The ratio is rounded to a whole number only for display, and the test below uses the
            // unrounded value. With a limit of 50, a ratio of 50.3 prints as 50 yet is flagged NG.
            // A ratio of 49.6 prints as 50 and passes.
            detail.DrawString("Max. Slenderness Ratio  KLu/d =  " +
                _columnModel.OutputVariables.SlendernessRatio.ToString("F0"), NormalFont, Brushes.Black, 20, 100);
            // The ratio has to be strictly greater than the limit to fail. A ratio equal to the
            // limit prints "<" and OK.
            if (_columnModel.OutputVariables.SlendernessRatio > _columnModel.OutputVariables.SlendernessLimit)
                detail.DrawString(">    " + _columnModel.OutputVariables.SlendernessLimit.ToString("F0")
                    + "     NG", NormalFont, Brushes.Red, (float)210, 100);
            else
                detail.DrawString("<    " + _columnModel.OutputVariables.SlendernessLimit.ToString("F0")
                    + "     OK", NormalFont, Brushes.Green, (float)210, 100);

            // The reset drops both the composite adjustments and the 300 horizontal shift.
            // Reapplying the scroll offset then returns the origin to the page corner, so the load
            // table is placed independently of the blocks above.
            detail.ResetTransform();
            detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);

            // Both load layouts shift up 100, so their header, drawn at local y 240, lands at page
            // y 140, just under the geometry block.
            if (_columnModel.Loads.PreCombined == "y")
            {
                detail.TranslateTransform(0, -100);

                // In the pre-combined layout the rule spans only 20 to 260, the width of one
                // column. This layout has a single value column rather than one per load case.
                detail.DrawLine(Pens.Black, new Point(20, 255), new Point(260, 255));
                detail.DrawLine(Pens.Black, new Point(20, 257), new Point(260, 257));

                // The five row labels are the same for either design method; only the header text
                // and the source fields change. Rows are drawn at local y 260 to 340, which the
                // shift of 100 puts at 160 to 240 below the scroll origin.
                detail.DrawString("Axial Force  P  ....................", NormalFont, Brushes.Black, 20, 260);
                detail.DrawString("Y-Uniform  wy  ....................", NormalFont, Brushes.Black, 20, 280);
                detail.DrawString("X-Uniform  wx  ....................", NormalFont, Brushes.Black, 20, 300);
                detail.DrawString("Y-Concentrated  Py  ...........", NormalFont, Brushes.Black, 20, 320);
                detail.DrawString("X-Concentrated  Px  ...........", NormalFont, Brushes.Black, 20, 340);

                // Pre-combined loads show factored values for LRFD. Any other method string shows
                // service values.
                if (_columnModel.Loads.DesignMethod == "LRFD")
                {
                    // The title states which value set, factored here or service below, fills the
                    // rows. It is centred at 140 over the short rule.
                    detail.DrawString("FACTORED LOADS", BoldFont, Brushes.Green, (float)140, 240, CC);

                    // Values are right-aligned at x 210 to one decimal, and units start at 220.
                    // For example, a factored axial force of 12345.67 prints as 12345.7. A
                    // negative value keeps its minus sign and still ends at 210.
                    detail.DrawString(_columnModel.Loads.P_Factored.ToString("F1"), NormalFont, Brushes.Blue, 210, 260, FF);
                    detail.DrawString(_columnModel.Loads.Wy_Factored.ToString("F1"), NormalFont, Brushes.Blue, 210, 280, FF);
                    detail.DrawString(_columnModel.Loads.Wx_Factored.ToString("F1"), NormalFont, Brushes.Blue, 210, 300, FF);
                    detail.DrawString(_columnModel.Loads.Py_Factored.ToString("F1"), NormalFont, Brushes.Blue, 210, 320, FF);
                    detail.DrawString(_columnModel.Loads.Px_Factored.ToString("F1"), NormalFont, Brushes.Blue, 210, 340, FF);
                }
                else
                {
                    detail.DrawString("SERVICE LOADS", BoldFont, Brushes.Green, (float)140, 240, CC);

                    detail.DrawString(_columnModel.Loads.P_Service.ToString("F1"), NormalFont, Brushes.Blue, 210, 260, FF);
                    detail.DrawString(_columnModel.Loads.Wy_Service.ToString("F1"), NormalFont, Brushes.Blue, 210, 280, FF);
                    detail.DrawString(_columnModel.Loads.Wx_Service.ToString("F1"), NormalFont, Brushes.Blue, 210, 300, FF);
                    detail.DrawString(_columnModel.Loads.Py_Service.ToString("F1"), NormalFont, Brushes.Blue, 210, 320, FF);
                    detail.DrawString(_columnModel.Loads.Px_Service.ToString("F1"), NormalFont, Brushes.Blue, 210, 340, FF);
                }
                // Both methods share these unit labels. P, Py and Px use the point-load label Lb,
                // and the two uniform loads use Plf.
                detail.DrawString(_columnModel.UnitsVariables.Lb, NormalFont, Brushes.Black, 220, 260);
                detail.DrawString(_columnModel.UnitsVariables.Plf, NormalFont, Brushes.Black, 220, 280);
                detail.DrawString(_columnModel.UnitsVariables.Plf, NormalFont, Brushes.Black, 220, 300);
                detail.DrawString(_columnModel.UnitsVariables.Lb, NormalFont, Brushes.Black, 220, 320);
                detail.DrawString(_columnModel.UnitsVariables.Lb, NormalFont, Brushes.Black, 220, 340);
            }
            else//Use Unfactored Loads -------------------------------------
            {
                // In the unfactored table, each load case has its own right-aligned column at x
                // 200, 257, 315, 369, 423 and 480. These positions line up with the header text in
                // line 193. Changing the header spacing means moving these x values too.
                detail.TranslateTransform(0, -100);
                // The title is centred on x 280, the midpoint of the wider 20 to 540 rule, because
                // this table spans both page columns.
                detail.DrawString("UNFACTORED LOADS", BoldFont, Brushes.Green, 280, 240, CC);

                detail.DrawLine(Pens.Black, new Point(20, 255), new Point(540, 255));
                detail.DrawLine(Pens.Black, new Point(20, 257), new Point(540, 257));

                // The load case names form one spaced string starting at x 165, not separately
                // placed labels. So the right-aligned value columns below sit under the names only
                // through the spacing inside this text.
                detail.DrawString("  Dead            Live           RLive         Snow         Wind        Seismic", NormalFont,
                    Brushes.DarkRed, 165, 260);
                // This short rule, from 150 to 505, underlines only the case names and leaves the
                // row labels on the left unruled.
                detail.DrawLine(Pens.Black, new Point(150, 275), new Point(505, 275));
                // The three rows shared by both layouts are labelled here. The biaxial branch adds
                // its two concentrated-load labels inside its own block.
                detail.DrawString("Axial Force  P  ................", NormalFont, Brushes.Black, 20, 280);
                detail.DrawString("Y-Uniform  wy  ................", NormalFont, Brushes.Black, 20, 300);
                detail.DrawString("X-Uniform  wx  ................", NormalFont, Brushes.Black, 20, 320);

                // Only the exact string "n" selects the non-biaxial layout. Any other value draws
                // the extra Py and Px rows.
                if (_columnModel.Loads.BiaxialColumn == "n")//not-biaxial
                {
                    // Values are right-aligned in fixed columns: dead at 200, live at 257, roof
                    // live at 315, snow at 369, wind at 423 and seismic at 480. A value such as
                    // 1250 prints as 1250.0 with its last digit at that x.
                    detail.DrawString(_columnModel.Loads.P_Dead.ToString("F1"), NormalFont, Brushes.Blue, 200, 280, FF);
                    detail.DrawString(_columnModel.Loads.Wy_Dead.ToString("F1"), NormalFont, Brushes.Blue, 200, 300, FF);
                    detail.DrawString(_columnModel.Loads.Wx_Dead.ToString("F1"), NormalFont, Brushes.Blue, 200, 320, FF);

                    detail.DrawString(_columnModel.Loads.P_Live.ToString("F1"), NormalFont, Brushes.Blue, 257, 280, FF);
                    detail.DrawString(_columnModel.Loads.Wy_Live.ToString("F1"), NormalFont, Brushes.Blue, 257, 300, FF);
                    detail.DrawString(_columnModel.Loads.Wx_Live.ToString("F1"), NormalFont, Brushes.Blue, 257, 320, FF);

                    detail.DrawString(_columnModel.Loads.P_RoofLive.ToString("F1"), NormalFont, Brushes.Blue, 315, 280, FF);
                    detail.DrawString(_columnModel.Loads.Wy_RoofLive.ToString("F1"), NormalFont, Brushes.Blue, 315, 300, FF);
                    detail.DrawString(_columnModel.Loads.Wx_RoofLive.ToString("F1"), NormalFont, Brushes.Blue, 315, 320, FF);

                    detail.DrawString(_columnModel.Loads.P_Snow.ToString("F1"), NormalFont, Brushes.Blue, 369, 280, FF);
                    detail.DrawString(_columnModel.Loads.Wy_Snow.ToString("F1"), NormalFont, Brushes.Blue, 369, 300, FF);
                    detail.DrawString(_columnModel.Loads.Wx_Snow.ToString("F1"), NormalFont, Brushes.Blue, 369, 320, FF);

                    // Wind and seismic come from the imported arrays at index McStep. The other
                    // cases are single values.
                    detail.DrawString(_columnModel.Loads.P_WindImport[McStep].ToString("F1"), NormalFont, Brushes.Blue, 423, 280, FF);
                    detail.DrawString(_columnModel.Loads.Wy_WindImport[McStep].ToString("F1"), NormalFont, Brushes.Blue, 423, 300, FF);
                    detail.DrawString(_columnModel.Loads.Wx_WindImport[McStep].ToString("F1"), NormalFont, Brushes.Blue, 423, 320, FF);

                    // McStep must be a valid index into each of the six wind and seismic import
                    // collections read in this layout. Each collection is indexed on its own, so
                    // all six must hold at least McStep + 1 entries.
                    detail.DrawString(_columnModel.Loads.P_SeismicImport[McStep].ToString("F1"), NormalFont, Brushes.Blue, 480, 280, FF);
                    detail.DrawString(_columnModel.Loads.Wy_SeismicImport[McStep].ToString("F1"), NormalFont, Brushes.Blue, 480, 300, FF);
                    detail.DrawString(_columnModel.Loads.Wx_SeismicImport[McStep].ToString("F1"), NormalFont, Brushes.Blue, 480, 320, FF);

                    // Units start at 505, to the right of the seismic column whose values end at
                    // 480. Rows that mix point and uniform loads therefore keep one unit column.
                    detail.DrawString(_columnModel.UnitsVariables.Lb, NormalFont, Brushes.Black, 505, 280);
                    detail.DrawString(_columnModel.UnitsVariables.Plf, NormalFont, Brushes.Black, 505, 300);
                    detail.DrawString(_columnModel.UnitsVariables.Plf, NormalFont, Brushes.Black, 505, 320);
                }
                else//biaxial
                {
                    // Biaxial columns add the two concentrated-load rows at y 340 and 360. This
                    // makes the unfactored table 40 taller than the non-biaxial one.
                    detail.DrawString("Y-Concentrated  Py  .......", NormalFont, Brushes.Black, 20, 340);
                    detail.DrawString("X-Concentrated  Px  .......", NormalFont, Brushes.Black, 20, 360);

                    detail.DrawString(_columnModel.Loads.P_Dead.ToString("F1"), NormalFont, Brushes.Blue, 200, 280, FF);
                    detail.DrawString(_columnModel.Loads.Wy_Dead.ToString("F1"), NormalFont, Brushes.Blue, 200, 300, FF);
                    detail.DrawString(_columnModel.Loads.Wx_Dead.ToString("F1"), NormalFont, Brushes.Blue, 200, 320, FF);
                    detail.DrawString(_columnModel.Loads.Py_Dead.ToString("F1"), NormalFont, Brushes.Blue, 200, 340, FF);
                    detail.DrawString(_columnModel.Loads.Px_Dead.ToString("F1"), NormalFont, Brushes.Blue, 200, 360, FF);

                    detail.DrawString(_columnModel.Loads.P_Live.ToString("F1"), NormalFont, Brushes.Blue, 257, 280, FF);
                    detail.DrawString(_columnModel.Loads.Wy_Live.ToString("F1"), NormalFont, Brushes.Blue, 257, 300, FF);
                    detail.DrawString(_columnModel.Loads.Wx_Live.ToString("F1"), NormalFont, Brushes.Blue, 257, 320, FF);
                    detail.DrawString(_columnModel.Loads.Py_Live.ToString("F1"), NormalFont, Brushes.Blue, 257, 340, FF);
                    detail.DrawString(_columnModel.Loads.Px_Live.ToString("F1"), NormalFont, Brushes.Blue, 257, 360, FF);

                    detail.DrawString(_columnModel.Loads.P_RoofLive.ToString("F1"), NormalFont, Brushes.Blue, 315, 280, FF);
                    detail.DrawString(_columnModel.Loads.Wy_RoofLive.ToString("F1"), NormalFont, Brushes.Blue, 315, 300, FF);
                    detail.DrawString(_columnModel.Loads.Wx_RoofLive.ToString("F1"), NormalFont, Brushes.Blue, 315, 320, FF);
                    detail.DrawString(_columnModel.Loads.Py_RoofLive.ToString("F1"), NormalFont, Brushes.Blue, 315, 340, FF);
                    detail.DrawString(_columnModel.Loads.Px_RoofLive.ToString("F1"), NormalFont, Brushes.Blue, 315, 360, FF);

                    detail.DrawString(_columnModel.Loads.P_Snow.ToString("F1"), NormalFont, Brushes.Blue, 369, 280, FF);
                    detail.DrawString(_columnModel.Loads.Wy_Snow.ToString("F1"), NormalFont, Brushes.Blue, 369, 300, FF);
                    detail.DrawString(_columnModel.Loads.Wx_Snow.ToString("F1"), NormalFont, Brushes.Blue, 369, 320, FF);
                    detail.DrawString(_columnModel.Loads.Py_Snow.ToString("F1"), NormalFont, Brushes.Blue, 369, 340, FF);
                    detail.DrawString(_columnModel.Loads.Px_Snow.ToString("F1"), NormalFont, Brushes.Blue, 369, 360, FF);

                    // Wind and seismic again read index McStep, now for all five load components.
                    // So each of these ten import collections must hold an entry at that index.
                    detail.DrawString(_columnModel.Loads.P_WindImport[McStep].ToString("F1"), NormalFont, Brushes.Blue, 423, 280, FF);
                    detail.DrawString(_columnModel.Loads.Wy_WindImport[McStep].ToString("F1"), NormalFont, Brushes.Blue, 423, 300, FF);
                    detail.DrawString(_columnModel.Loads.Wx_WindImport[McStep].ToString("F1"), NormalFont, Brushes.Blue, 423, 320, FF);
                    detail.DrawString(_columnModel.Loads.Py_WindImport[McStep].ToString("F1"), NormalFont, Brushes.Blue, 423, 340, FF);
                    detail.DrawString(_columnModel.Loads.Px_WindImport[McStep].ToString("F1"), NormalFont, Brushes.Blue, 423, 360, FF);

                    detail.DrawString(_columnModel.Loads.P_SeismicImport[McStep].ToString("F1"), NormalFont, Brushes.Blue, 480, 280, FF);
                    detail.DrawString(_columnModel.Loads.Wy_SeismicImport[McStep].ToString("F1"), NormalFont, Brushes.Blue, 480, 300, FF);
                    detail.DrawString(_columnModel.Loads.Wx_SeismicImport[McStep].ToString("F1"), NormalFont, Brushes.Blue, 480, 320, FF);
                    detail.DrawString(_columnModel.Loads.Py_SeismicImport[McStep].ToString("F1"), NormalFont, Brushes.Blue, 480, 340, FF);
                    detail.DrawString(_columnModel.Loads.Px_SeismicImport[McStep].ToString("F1"), NormalFont, Brushes.Blue, 480, 360, FF);

                    detail.DrawString(_columnModel.UnitsVariables.Lb, NormalFont, Brushes.Black, 505, 280);
                    detail.DrawString(_columnModel.UnitsVariables.Plf, NormalFont, Brushes.Black, 505, 300);
                    detail.DrawString(_columnModel.UnitsVariables.Plf, NormalFont, Brushes.Black, 505, 320);
                    detail.DrawString(_columnModel.UnitsVariables.Lb, NormalFont, Brushes.Black, 505, 340);
                    detail.DrawString(_columnModel.UnitsVariables.Lb, NormalFont, Brushes.Black, 505, 360);
                    // This extra offset is cleared by the ResetTransform that follows, so it does
                    // not move any later block.
                    detail.TranslateTransform(0, 40);
                }
            }
            // This reset discards the upward 100 and any biaxial extra before the factor and
            // bearing blocks are placed. As a result, their position does not depend on which load
            // layout was drawn.
            detail.ResetTransform();
            detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);

            // The adjustment-factors block starts 280 below the top. The adjusted-values block at
            // line 799 uses the same y, in the right-hand column.
            detail.TranslateTransform(0, 280);
            // ComboUsed carries the controlling combination's name. It is pushed into the factor
            // objects, passed to every returnCh call, and printed in the controlling-combination
            // row unless loads are pre-combined.
            string ComboUsed;
            int spanNumber;
            // The controlling combination name is pushed into all three factor objects for the
            // method before any factor is read. The getters and the returnCh calls below then work
            // from that combination. The ASD and LRFD names come from separate lists, both indexed
            // by CombinedRatio_combIndex, so that index must be valid for the list that matches
            // the method.
            if (_columnModel.Loads.DesignMethod == "ASD")
            {
                // ASD reads the name from the service combination list. Only the ASD family of
                // factor objects receives it, so the three LRFD objects keep whatever Combo they
                // held before this call.
                ComboUsed = _columnModel.CombinationsVariables.ComboService[_columnModel.OutputVariables.CombinedRatio_combIndex];
                _columnModel.SawnASDfactors.Combo = ComboUsed;
                _columnModel.GlulamASDfactors.Combo = ComboUsed;
                _columnModel.LvlASDfactors.Combo = ComboUsed;
            }
            else
            {
                // Every method string other than exactly "ASD" takes this branch. It reads the
                // strength combination list and updates only the three LRFD factor objects.
                ComboUsed = _columnModel.CombinationsVariables.Combo[_columnModel.OutputVariables.CombinedRatio_combIndex];
                _columnModel.SawnLRFDfactors.Combo = ComboUsed;
                _columnModel.GlulamLRFDfactors.Combo = ComboUsed;
                _columnModel.LvlLRFDfactors.Combo = ComboUsed;
            }
            // Span argument passed to every returnCh call below.
            spanNumber = 1;
            // These four calls run in chapter order before any factor getter is read. Each is
            // given its own chapter container from WoodDesignOutputs, span 1 and the combination
            // name.
            _columnModel.WoodDesignOutputs.returnCh2(_columnModel.WoodDesignOutputs.Ch2,
                spanNumber, ComboUsed);
            _columnModel.WoodDesignOutputs.returnCh3(_columnModel.WoodDesignOutputs.Ch3,
                spanNumber, ComboUsed);
            // Only the chapter 4 result is kept. The sawn branches check it for null or empty
            // before drawing any factors.
            Dictionary<Ch4DesignItems, WoodCodeReturn> ndsReturn = _columnModel.WoodDesignOutputs.returnCh4(_columnModel.WoodDesignOutputs.Ch4, spanNumber, ComboUsed);
            _columnModel.WoodDesignOutputs.returnCh5(_columnModel.WoodDesignOutputs.Ch5,
                spanNumber, ComboUsed);

            // The left column below the load table starts here. The title lands 300 below the
            // scroll origin, because the block origin was moved 280 down and titles draw at local
            // y 20.
            detail.DrawString("ADJUSTMENT FACTORS", BoldFont, Brushes.Green, (float)140, 20, CC);
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));

            // Each single row here first moves the origin down 20 and then draws at local y 20. So
            // the design method row lands at 320 and the combination row at 340, 20 apart.
            detail.TranslateTransform(0, 20);
            detail.DrawString("Design method  .........................", NormalFont, Brushes.Black, 20, 20);
            // DesignMethod is printed exactly as stored, left-aligned at x 200, unlike the
            // right-aligned factor values below.
            detail.DrawString(_columnModel.Loads.DesignMethod, NormalFont, Brushes.Blue, 200, 20);

            detail.TranslateTransform(0, 20);
            detail.DrawString("Controlling load combination  ...", NormalFont, Brushes.Black, 20, 20);
            // Pre-combined loads have no combination name, so a fixed label is shown instead.
            if (_columnModel.Loads.PreCombined == "y")
            {
                detail.DrawString("Pre-combined", NormalFont, Brushes.Black, 200, 20);
            }
            else
            {
                detail.DrawString(ComboUsed, NormalFont, Brushes.Black, 200, 20);
            }

            // After this shift the origin sits 340 below the scroll origin, the start point for
            // every factor branch. A row drawn at local y 20, such as the ASD Cd row, lands at
            // 360, straight after the combination row.
            detail.TranslateTransform(0, 20);

                // Each type and method branch lays out its rows with its own mix of translations
                // and y values. Every branch ends with a net offset, so the bearing block that
                // follows starts in the same place whichever branch ran. If a row is added or
                // removed, the closing TranslateTransform must be adjusted to keep that alignment.
                // When no branch runs, for example when the results are empty, no factor rows are
                // drawn and the bearing block moves up.
                if (_columnModel.Geometry.ColumnType == "Sawn" &&
                ndsReturn != null && ndsReturn.Count > 0)
                {
                    // Here LRFD uses the slot that ASD gives to Cd, so the block shifts up 20 to
                    // avoid leaving a blank row.
                    if(_columnModel.Loads.DesignMethod.Equals("LRFD"))
                    {
                        // Traced through this branch, the rows land every 20 below the start, from
                        // Ct for Fb at 20 down to Cp at 420, with no gaps. Twenty-one rows in all
                        // come from the mix of shifts and fixed local y values.
                        detail.TranslateTransform(0, -20);
                        detail.DrawString("Temperature factor  Ct for Fb  ..........", NormalFont, Brushes.Black, 20, 40);
                        // Every factor prints to two decimals, right-aligned at x 260, the right
                        // end of the double rule. So 0.9 appears as 0.90, and 1.15 keeps both
                        // decimals.
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), NormalFont, Brushes.Black, (float)260, 40, FF);
                        detail.DrawString("Temperature factor  Ct for Emin  ......", NormalFont, Brushes.Black, 20, 60);
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetCtForFt_E_Emin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 60, FF);

                        detail.DrawString("Size factor  Cf for Fb  ........................", NormalFont, Brushes.Black, 20, 80);
                        // GetCf is a single getter chosen by its SizeFactorCf argument. It is
                        // called once each for Fb, Fc and Ft, and those three rows land at 60, 80
                        // and 100 below the start.
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetCf(SizeFactorCf.Fb).ToString("F2"), NormalFont, Brushes.Black, (float)260, 80, FF);
                        // Each size-factor row draws at the same local y. It reaches a new line
                        // only by moving the transform down 20.
                        detail.TranslateTransform(0, 20);
                        // This row is drawn at the same local y 80 as the Fb row above. Only the
                        // preceding 20 shift moves it down a line.
                        detail.DrawString("Size factor  Cf for Fc  ........................", NormalFont, Brushes.Black, 20, 80);
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetCf(SizeFactorCf.Fc).ToString("F2"), NormalFont, Brushes.Black, (float)260, 80, FF);
                        detail.TranslateTransform(0, 20);
                        detail.DrawString("Size factor  Cf for Ft  .........................", NormalFont, Brushes.Black, 20, 80);
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetCf(SizeFactorCf.Ft).ToString("F2"), NormalFont, Brushes.Black, (float)260, 80, FF);

                        // Ci appears twice, once for bending and once for E and Emin, through two
                        // different getters of the factor object. The rows land at 120 and 140
                        // below the start.
                        detail.DrawString("Incising factor  Ci for Fb  ..................", NormalFont, Brushes.Black, 20, 100);
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetCi().ToString("F2"), NormalFont, Brushes.Black, (float)260, 100, FF);
                        detail.TranslateTransform(0, 20);
                        detail.DrawString("Incising factor  Ci for Emin  ..............", NormalFont, Brushes.Black, 20, 100);
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetCiForE_Emin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 100, FF);
                        // Cfu is drawn at local y 120 with the same origin as the Ci for Emin row.
                        // It therefore lands 20 below that row, at 160 below the start.
                        detail.DrawString("Flat Use factor  Cfu  ..........................", NormalFont, Brushes.Black, 20, 120);
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetCfu().ToString("F2"), NormalFont, Brushes.Black, (float)260, 120, FF);

                        // Moving back up 20 cancels part of the earlier downward shifts, so the
                        // wet-service rows continue straight below the previous row.
                        detail.TranslateTransform(0, -20);
                        // This first wet service row lands at 180 below the start, right after
                        // Cfu. The two shifts that follow place Fv and Emin at 200 and 220.
                        detail.DrawString("Wet Service factor  Cm for Fb  .........", NormalFont, Brushes.Black, 20, 160);
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetCmForFb().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);
                        detail.TranslateTransform(0, 20);
                        detail.DrawString("Wet Service factor  Cm for Fv  .........", NormalFont, Brushes.Black, 20, 160);
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetCmForFv().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);
                        detail.TranslateTransform(0, 20);
                        detail.DrawString("Wet Service factor  Cm for Emin  .....", NormalFont, Brushes.Black, 20, 160);
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetCmForE_Emin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);

                        // Cr is drawn before the next 20 shift and the Kf rows after it. So Cr
                        // lands at 240 and the first Kf row at 260 below the start.
                        detail.DrawString("Repetitive Member factor  Cr  ..........", NormalFont, Brushes.Black, 20, 180);
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetCr().ToString("F2"), NormalFont, Brushes.Black, (float)260, 180, FF);
                        detail.TranslateTransform(0, 20);
                        // The three format conversion rows and the three resistance factor rows
                        // draw at fixed local y values, 20 apart, with no shifts in between. They
                        // run from 260 to 360 below the start.
                        detail.DrawString("Format Conversion  Kf for Fb  ..........", NormalFont, Brushes.Black, 20, 180);
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetKfForFb().ToString("F2"), NormalFont, Brushes.Black, (float)260, 180, FF);
                        detail.DrawString("Format Conversion  Kf for Fv  ..........", NormalFont, Brushes.Black, 20, 200);
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetKfForFv().ToString("F2"), NormalFont, Brushes.Black, (float)260, 200, FF);
                        detail.DrawString("Format Conversion  Kf for Emin  .....", NormalFont, Brushes.Black, 20, 220);
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetKfForEmin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 220, FF);

                        detail.DrawString("Resistance factor  ϕ for Fb  .............", NormalFont, Brushes.Black, 20, 240);
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetPhiForFb().ToString("F2"), NormalFont, Brushes.Black, (float)260, 240, FF);
                        detail.DrawString("Resistance factor  ϕ for Fv  .............", NormalFont, Brushes.Black, 20, 260);
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetPhiForFv().ToString("F2"), NormalFont, Brushes.Black, (float)260, 260, FF);
                        detail.DrawString("Resistance factor  ϕ for Emin  .........", NormalFont, Brushes.Black, 20, 280);
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetPhiForEmin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 280, FF);

                        // λ is the last LRFD-only row and lands at 380 below the start. The shift
                        // that follows is sized so that CL follows it directly.
                        detail.DrawString("Time Effect factor  λ  ........................", NormalFont, Brushes.Black, 20, 300);
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetLambda().ToString("F2"), NormalFont, Brushes.Black, (float)260, 300, FF);

                        // The shift of 100 moves the origin from 80 to 180 below the start. CL,
                        // drawn at local y 220, therefore lands at 400, right after λ at 380.
                        detail.TranslateTransform(0, 100);
                        // A Ky of 0 is treated as having no bracing input, and CL is shown as 1.0
                        // without calling the factor object.
                        if (_columnModel.Geometry.Ky == 0)//No-bracing
                        {
                            detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                            detail.DrawString((1.0).ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                        }
                        else
                        {
                            // CL is shown as 1.0 when d/b ≤ 6 and Ky·Lu ≤ 8 ft, or the metric
                            // equivalent 2.4384 m (8 × 0.3048). It is also 1.0 whenever d/b ≤ 4.
                            // Only deeper or longer members show the computed CL. For example, a 6
                            // × 1.5 section has d/b = 4, so it shows 1.0 whatever the length. Note
                            // that d/b divides by ColumnWidth.
                            if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 6 &&
                                ((_columnModel.UnitsVariables.Units == "us" && _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength <= 8.0) ||
                                (_columnModel.UnitsVariables.Units != "us" && _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength <= 2.4384)))
                            {
                                detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                                detail.DrawString((1.0).ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                            }
                            else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 4)
                            {
                                detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                                detail.DrawString((1.0).ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                            }
                            else
                            {
                                // For example, a 7.25 by 1.5 section has d/b of about 4.83. With
                                // Ky·Lu of 6 ft the first test holds and CL shows 1.00. With 10
                                // ft, both the length test and the d/b ≤ 4 test fail, so GetCL is
                                // printed here.
                                detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                                detail.DrawString(_columnModel.SawnLRFDfactors.GetCL().ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                            }
                        }

                        detail.TranslateTransform(0, 20);
                        // Cp always comes from the factor object, whatever the bracing and depth
                        // tests above chose for CL. It lands at 420 below the start, the last row
                        // of this branch.
                        detail.DrawString("Column Stability factor  Cp  ..............", NormalFont, Brushes.Black, 20, 220);
                        // After the closing shift of 180 the origin sits 380 below the start. The
                        // later shift of 60 and the title's local y 20 then put the bearing title
                        // at 460, exactly 40 below the Cp row.
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetCp().ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                        // This is the closing offset that puts the bearing block at the shared
                        // start position.
                        detail.TranslateTransform(0, 180);
                    }
                    else if (_columnModel.Loads.DesignMethod.Equals("ASD"))
                    {
                        // Traced through this branch, rows land every 20 below the start, from Cd
                        // at 20 to Cp at 300, fifteen rows in all. That is six fewer than in LRFD,
                        // which has no Cd but adds three Kf rows, three ϕ rows and λ.
                        detail.DrawString("Load duration factor  Cd  ..................", NormalFont, Brushes.Black, 20, 20);
                        detail.DrawString(_columnModel.SawnASDfactors.GetCd().ToString("F2"), NormalFont, Brushes.Black, (float)260, 20, FF);
                        detail.DrawString("Temperature factor  Ct for Fb  ..........", NormalFont, Brushes.Black, 20, 40);
                        detail.DrawString(_columnModel.SawnASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), NormalFont, Brushes.Black, (float)260, 40, FF);
                        detail.DrawString("Temperature factor  Ct for Emin  ......", NormalFont, Brushes.Black, 20, 60);
                        detail.DrawString(_columnModel.SawnASDfactors.GetCtForFt_E_Emin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 60, FF);

                        detail.DrawString("Size factor  Cf for Fb  ........................", NormalFont, Brushes.Black, 20, 80);
                        detail.DrawString(_columnModel.SawnASDfactors.GetCf(SizeFactorCf.Fb).ToString("F2"), NormalFont, Brushes.Black, (float)260, 80, FF);
                        // As in LRFD, the three size-factor rows share local y 80 and reach new
                        // lines only through these shifts. The Fc and Ft rows land at 100 and 120
                        // below the start.
                        detail.TranslateTransform(0, 20);
                        detail.DrawString("Size factor  Cf for Fc  ........................", NormalFont, Brushes.Black, 20, 80);
                        detail.DrawString(_columnModel.SawnASDfactors.GetCf(SizeFactorCf.Fc).ToString("F2"), NormalFont, Brushes.Black, (float)260, 80, FF);
                        detail.TranslateTransform(0, 20);
                        detail.DrawString("Size factor  Cf for Ft  .........................", NormalFont, Brushes.Black, 20, 80);
                        detail.DrawString(_columnModel.SawnASDfactors.GetCf(SizeFactorCf.Ft).ToString("F2"), NormalFont, Brushes.Black, (float)260, 80, FF);

                        detail.DrawString("Incising factor  Ci for Fb  ..................", NormalFont, Brushes.Black, 20, 100);
                        detail.DrawString(_columnModel.SawnASDfactors.GetCi().ToString("F2"), NormalFont, Brushes.Black, (float)260, 100, FF);
                        detail.TranslateTransform(0, 20);
                        detail.DrawString("Incising factor  Ci for Emin  ..............", NormalFont, Brushes.Black, 20, 100);
                        detail.DrawString(_columnModel.SawnASDfactors.GetCiForE_Emin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 100, FF);
                        detail.DrawString("Flat Use factor  Cfu  ..........................", NormalFont, Brushes.Black, 20, 120);
                        detail.DrawString(_columnModel.SawnASDfactors.GetCfu().ToString("F2"), NormalFont, Brushes.Black, (float)260, 120, FF);

                        // This upward 20 pulls the origin from 60 back to 40, so the wet service
                        // row at local 160 lands at 200. That is right after Cfu at 180.
                        detail.TranslateTransform(0, -20);
                        detail.DrawString("Wet Service factor  Cm for Fb  .........", NormalFont, Brushes.Black, 20, 160);
                        detail.DrawString(_columnModel.SawnASDfactors.GetCmForFb().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);
                        detail.TranslateTransform(0, 20);
                        detail.DrawString("Wet Service factor  Cm for Fv  .........", NormalFont, Brushes.Black, 20, 160);
                        detail.DrawString(_columnModel.SawnASDfactors.GetCmForFv().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);
                        detail.TranslateTransform(0, 20);
                        detail.DrawString("Wet Service factor  Cm for Emin  .....", NormalFont, Brushes.Black, 20, 160);
                        detail.DrawString(_columnModel.SawnASDfactors.GetCmForE_Emin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);

                        // Cr lands at 260 below the start, the last row before the stability
                        // factors. The ASD list has no format conversion, resistance or time
                        // effect rows.
                        detail.DrawString("Repetitive Member factor  Cr  ...........", NormalFont, Brushes.Black, 20, 180);
                        detail.DrawString(_columnModel.SawnASDfactors.GetCr().ToString("F2"), NormalFont, Brushes.Black, (float)260, 180, FF);

                        // The ASD sawn list has no Kf, ϕ or λ rows. This short upward shift,
                        // together with the closing offset, lines its CL and Cp rows up the same
                        // way as in LRFD.
                        detail.TranslateTransform(0, -20);
                        // With the preceding upward shift the origin is 60 below the start. CL at
                        // local 220 therefore lands at 280, straight after Cr at 260.
                        if (_columnModel.Geometry.Ky == 0)//No-bracing
                        {
                            detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                            detail.DrawString((1.0).ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                        }
                        else
                        {
                            if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 6 &&
                                ((_columnModel.UnitsVariables.Units == "us" && _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength <= 8.0) ||
                                (_columnModel.UnitsVariables.Units != "us" && _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength <= 2.4384)))
                            {
                                detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                                detail.DrawString((1.0).ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                            }
                            else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 4)
                            {
                                detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                                detail.DrawString((1.0).ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                            }
                            else
                            {
                                detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                                // The same d/b and Ky·Lu tests as in the LRFD branch decide this
                                // row. The ASD factor object's GetCL is called only when both
                                // tests fail.
                                detail.DrawString(_columnModel.SawnASDfactors.GetCL().ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                            }
                        }

                        // Cp lands at 300 below the start, one row after CL, and comes from the
                        // ASD factor object whatever CL showed.
                        detail.TranslateTransform(0, 20);
                        detail.DrawString("Column Stability factor  Cp  ..............", NormalFont, Brushes.Black, 20, 220);
                        detail.DrawString(_columnModel.SawnASDfactors.GetCp().ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                        // The closing shift leaves the origin 260 below the start here, not 380 as
                        // in LRFD. The bearing title still lands 40 below this branch's Cp row,
                        // because that gap depends only on where Cp was drawn.
                        detail.TranslateTransform(0, 180);
                    }
                }
                else if (_columnModel.Geometry.ColumnType == "Glulam" && 
                    _columnModel.WoodDesignOutputs.returnCh5(_columnModel.WoodDesignOutputs.Ch5, spanNumber, ComboUsed) != null &&
                    _columnModel.WoodDesignOutputs.returnCh5(_columnModel.WoodDesignOutputs.Ch5, spanNumber, ComboUsed).Count > 0)
                {
                    // Glulam factor rows need the chapter 5 result to be non-null and non-empty.
                    // That result is fetched again with the same span and combination. Within any
                    // column type, a method string other than exactly "LRFD" or "ASD" draws no
                    // factor rows.
                    if(_columnModel.Loads.DesignMethod.Equals("LRFD"))
                {
                    // The glulam list starts like the sawn one but swaps the size and incising
                    // rows for curvature Cc, stress interaction CI and shear reduction Cvr. Traced
                    // through, rows land every 20 from 20 to 380 below the start, ending with Cp.
                    detail.TranslateTransform(0, -20);
                    detail.DrawString("Temperature factor  Ct for Fb  ..........", NormalFont, Brushes.Black, 20, 40);
                    detail.DrawString(_columnModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), NormalFont, Brushes.Black, (float)260, 40, FF);
                    detail.DrawString("Temperature factor  Ct for Emin  ......", NormalFont, Brushes.Black, 20, 60);
                    detail.DrawString(_columnModel.GlulamLRFDfactors.GetCtForFt_E_Emin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 60, FF);

                    // Cc, CI, Cfu and Cvr draw at fixed local y 80 to 140 with the origin 20 above
                    // the start. So they land at 60, 80, 100 and 120.
                    detail.DrawString("Curvature factor  Cc  ........................", NormalFont, Brushes.Black, 20, 80);
                    detail.DrawString(_columnModel.GlulamLRFDfactors.GetCc().ToString("F2"), NormalFont, Brushes.Black, (float)260, 80, FF);
                    detail.DrawString("Stress Interaction factor  CI  ............", NormalFont, Brushes.Black, 20, 100);
                    detail.DrawString(_columnModel.GlulamLRFDfactors.GetCI().ToString("F2"), NormalFont, Brushes.Black, (float)260, 100, FF);

                    detail.DrawString("Flat Use factor  Cfu  ..........................", NormalFont, Brushes.Black, 20, 120);
                    detail.DrawString(_columnModel.GlulamLRFDfactors.GetCfu().ToString("F2"), NormalFont, Brushes.Black, (float)260, 120, FF);
                    detail.DrawString("Shear Reduction factor  Cvr  ...........", NormalFont, Brushes.Black, 20, 140);
                    detail.DrawString(_columnModel.GlulamLRFDfactors.GetCvr().ToString("F2"), NormalFont, Brushes.Black, (float)260, 140, FF);

                    detail.DrawString("Wet Service factor  Cm for Fb  .........", NormalFont, Brushes.Black, 20, 160);
                    detail.DrawString(_columnModel.GlulamLRFDfactors.GetCmForFb().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);
                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Wet Service factor  Cm for Fv  .........", NormalFont, Brushes.Black, 20, 160);
                    detail.DrawString(_columnModel.GlulamLRFDfactors.GetCmForFv().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);
                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Wet Service factor  Cm for Emin  .....", NormalFont, Brushes.Black, 20, 160);
                    detail.DrawString(_columnModel.GlulamLRFDfactors.GetCmForE_Emin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);

                    detail.TranslateTransform(0, 20);
                    // The volume factor row reuses local y 160 after a third shift of 20. It lands
                    // at 200, right after the three wet service rows at 140, 160 and 180.
                    detail.DrawString("Volume factor  Cv  ............................", NormalFont, Brushes.Black, 20, 160);
                    detail.DrawString(_columnModel.GlulamLRFDfactors.GetCv().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);
                    // The Kf, ϕ and λ rows draw at fixed local y values with the origin 40 below
                    // the start. They run from 220 to 340 in steps of 20.
                    detail.DrawString("Format Conversion  Kf for Fb  ..........", NormalFont, Brushes.Black, 20, 180);
                    detail.DrawString(_columnModel.GlulamLRFDfactors.GetKfForFb().ToString("F2"), NormalFont, Brushes.Black, (float)260, 180, FF);
                    detail.DrawString("Format Conversion  Kf for Fv  ..........", NormalFont, Brushes.Black, 20, 200);
                    detail.DrawString(_columnModel.GlulamLRFDfactors.GetKfForFv().ToString("F2"), NormalFont, Brushes.Black, (float)260, 200, FF);
                    detail.DrawString("Format Conversion  Kf for Emin  ......", NormalFont, Brushes.Black, 20, 220);
                    detail.DrawString(_columnModel.GlulamLRFDfactors.GetKfForEmin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 220, FF);

                    detail.DrawString("Resistance factor  ϕ for Fb  .............", NormalFont, Brushes.Black, 20, 240);
                    detail.DrawString(_columnModel.GlulamLRFDfactors.GetPhiForFb().ToString("F2"), NormalFont, Brushes.Black, (float)260, 240, FF);
                    detail.DrawString("Resistance factor  ϕ for Fv  .............", NormalFont, Brushes.Black, 20, 260);
                    detail.DrawString(_columnModel.GlulamLRFDfactors.GetPhiForFv().ToString("F2"), NormalFont, Brushes.Black, (float)260, 260, FF);
                    detail.DrawString("Resistance factor  ϕ for Emin  .........", NormalFont, Brushes.Black, 20, 280);
                    detail.DrawString(_columnModel.GlulamLRFDfactors.GetPhiForEmin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 280, FF);

                    detail.DrawString("Time Effect factor  λ  ........................", NormalFont, Brushes.Black, 20, 300);
                    detail.DrawString(_columnModel.GlulamLRFDfactors.GetLambda().ToString("F2"), NormalFont, Brushes.Black, (float)260, 300, FF);

                    // The origin moves from 40 to 140 below the start, placing CL at 360, right
                    // after λ at 340.
                    detail.TranslateTransform(0, 100);
                    // For glulam and composite, CL is 1.0 whenever d/b ≤ 1. Otherwise a Ky of 0
                    // also gives 1.0. In every other case the strong-axis CLx is shown. The last
                    // else is reached only if d/b is not comparable, such as NaN.
                    if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 1)
                    {
                        detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                        detail.DrawString((1.0).ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                    }
                    else
                    {
                        if (_columnModel.Geometry.Ky == 0)//No-bracing
                        {
                            detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                            detail.DrawString((1.0).ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                        }
                        else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth > 1)
                        {
                            detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                            // Glulam and composite call GetCLx here, where sawn lumber calls
                            // GetCL. This row is reached only when d/b is above 1 and Ky is not 0.
                            detail.DrawString(_columnModel.GlulamLRFDfactors.GetCLx().ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                        }
                        else
                        {
                            detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                            detail.DrawString((1.0).ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                        }
                    }
                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Column Stability factor  Cp  ..............", NormalFont, Brushes.Black, 20, 220);
                    detail.DrawString(_columnModel.GlulamLRFDfactors.GetCp().ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                    // After this shift the origin is 340 below the start. With the later 60, the
                    // bearing title lands at 420, 40 below Cp at 380.
                    detail.TranslateTransform(0, 180);
                }
                else if(_columnModel.Loads.DesignMethod.Equals("ASD"))
                {
                    // The ASD glulam rows run every 20 below the start: Cd at 20, then Ct, Cc, CI,
                    // Cfu, Cvr, three Cm rows, Cv at 220, CL at 240 and Cp at 260.
                    detail.DrawString("Load duration factor  Cd  ..................", NormalFont, Brushes.Black, 20, 20);
                    detail.DrawString(_columnModel.GlulamASDfactors.GetCd().ToString("F2"), NormalFont, Brushes.Black, (float)260, 20, FF);

                    detail.DrawString("Temperature factor  Ct for Fb  ..........", NormalFont, Brushes.Black, 20, 40);
                    detail.DrawString(_columnModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), NormalFont, Brushes.Black, (float)260, 40, FF);
                    detail.DrawString("Temperature factor  Ct for Emin  ......", NormalFont, Brushes.Black, 20, 60);
                    detail.DrawString(_columnModel.GlulamASDfactors.GetCtForFt_E_Emin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 60, FF);

                    detail.DrawString("Curvature factor  Cc  ........................", NormalFont, Brushes.Black, 20, 80);
                    detail.DrawString(_columnModel.GlulamASDfactors.GetCc().ToString("F2"), NormalFont, Brushes.Black, (float)260, 80, FF);
                    detail.DrawString("Stress Interaction factor  CI  ............", NormalFont, Brushes.Black, 20, 100);
                    detail.DrawString(_columnModel.GlulamASDfactors.GetCI().ToString("F2"), NormalFont, Brushes.Black, (float)260, 100, FF);

                    detail.DrawString("Flat Use factor  Cfu  ..........................", NormalFont, Brushes.Black, 20, 120);
                    detail.DrawString(_columnModel.GlulamASDfactors.GetCfu().ToString("F2"), NormalFont, Brushes.Black, (float)260, 120, FF);
                    detail.DrawString("Shear Reduction factor  Cvr  ............", NormalFont, Brushes.Black, 20, 140);
                    detail.DrawString(_columnModel.GlulamASDfactors.GetCvr().ToString("F2"), NormalFont, Brushes.Black, (float)260, 140, FF);

                    detail.DrawString("Wet Service factor  Cm for Fb  .........", NormalFont, Brushes.Black, 20, 160);
                    detail.DrawString(_columnModel.GlulamASDfactors.GetCmForFb().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);
                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Wet Service factor  Cm for Fv  .........", NormalFont, Brushes.Black, 20, 160);
                    detail.DrawString(_columnModel.GlulamASDfactors.GetCmForFv().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);
                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Wet Service factor  Cm for Emin  .....", NormalFont, Brushes.Black, 20, 160);
                    detail.DrawString(_columnModel.GlulamASDfactors.GetCmForE_Emin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);
                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Volume factor  Cv  ............................", NormalFont, Brushes.Black, 20, 160);
                    detail.DrawString(_columnModel.GlulamASDfactors.GetCv().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);

                    // The ASD glulam list ends on the volume factor, 40 lower than in LRFD. Moving
                    // up 40 puts CL in the same place relative to the rows above.
                    detail.TranslateTransform(0, -40);
                    // This uses the same CL selection as the LRFD glulam rows. The ASD object's
                    // GetCLx is read only when d/b is above 1 and Ky is not exactly 0.
                    if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 1)
                    {
                        detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                        detail.DrawString((1.0).ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                    }
                    else
                    {
                        if (_columnModel.Geometry.Ky == 0)//No-bracing
                        {
                            detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                            detail.DrawString(1.0.ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                        }
                        else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth > 1)
                        {
                            detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                            detail.DrawString(_columnModel.GlulamASDfactors.GetCLx().ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);

                        }
                        else
                        {
                            detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                            detail.DrawString(1.0.ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                        }
                    }
                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Column Stability factor  Cp  ..............", NormalFont, Brushes.Black, 20, 220);
                    detail.DrawString(_columnModel.GlulamASDfactors.GetCp().ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                    // The origin ends 220 below the start, so the bearing title follows at 300,
                    // again 40 below Cp at 260.
                    detail.TranslateTransform(0, 180);
                }
                }
                else if (_columnModel.Geometry.ColumnType == "Composite")
                {
                    // Composite draws its factors without testing any chapter result. Only the
                    // design method string decides which list appears.
                    if(_columnModel.Loads.DesignMethod.Equals("LRFD"))
                {
                    // Traced through, the composite LRFD rows run every 20 below the start, from
                    // Ct at 20 to Cp at 300. They are two Ct rows, three Cm rows, Cv, three Kf
                    // rows, three ϕ rows, λ, CL and Cp.
                    detail.TranslateTransform(0, -20);
                    detail.DrawString("Temperature factor  Ct for Fb  ..........", NormalFont, Brushes.Black, 20, 40);
                    detail.DrawString(_columnModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), NormalFont, Brushes.Black, (float)260, 40, FF);
                    detail.DrawString("Temperature factor  Ct for Emin  ......", NormalFont, Brushes.Black, 20, 60);
                    detail.DrawString(_columnModel.LvlLRFDfactors.GetCtForFt_E_Emin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 60, FF);

                    // Composite has no size, incising or curvature rows, so it moves up 80 to
                    // follow the temperature rows.
                    detail.TranslateTransform(0, -80);
                    // After the upward 20 and 80 shifts, the origin is 100 above the start. So
                    // this row at local 160 lands at 60, right after the second Ct row at 40.
                    detail.DrawString("Wet Service factor  Cm for Fb  .........", NormalFont, Brushes.Black, 20, 160);
                    detail.DrawString(_columnModel.LvlLRFDfactors.GetCmForFb().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);
                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Wet Service factor  Cm for Fv  .........", NormalFont, Brushes.Black, 20, 160);
                    detail.DrawString(_columnModel.LvlLRFDfactors.GetCmForFv().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);
                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Wet Service factor  Cm for Emin  .....", NormalFont, Brushes.Black, 20, 160);
                    detail.DrawString(_columnModel.LvlLRFDfactors.GetCmForE_Emin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);

                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Volume factor  Cv  ............................", NormalFont, Brushes.Black, 20, 160);
                    // The volume factor shown for composite is the one that applies to bending.
                    detail.DrawString(_columnModel.LvlLRFDfactors.GetCvForFb().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);
                    // The Kf, ϕ and λ rows use fixed local y values with the origin 40 above the
                    // start. They run from 140 to 260.
                    detail.DrawString("Format Conversion  Kf for Fb  ..........", NormalFont, Brushes.Black, 20, 180);
                    detail.DrawString(_columnModel.LvlLRFDfactors.GetKfForFb().ToString("F2"), NormalFont, Brushes.Black, (float)260, 180, FF);
                    detail.DrawString("Format Conversion  Kf for Fv  ..........", NormalFont, Brushes.Black, 20, 200);
                    detail.DrawString(_columnModel.LvlLRFDfactors.GetKfForFv().ToString("F2"), NormalFont, Brushes.Black, (float)260, 200, FF);
                    detail.DrawString("Format Conversion  Kf for Emin  ......", NormalFont, Brushes.Black, 20, 220);
                    detail.DrawString(_columnModel.LvlLRFDfactors.GetKfForEmin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 220, FF);

                    detail.DrawString("Resistance factor  ϕ for Fb  .............", NormalFont, Brushes.Black, 20, 240);
                    detail.DrawString(_columnModel.LvlLRFDfactors.GetPhiForFb().ToString("F2"), NormalFont, Brushes.Black, (float)260, 240, FF);
                    detail.DrawString("Resistance factor  ϕ for Fv  .............", NormalFont, Brushes.Black, 20, 260);
                    detail.DrawString(_columnModel.LvlLRFDfactors.GetPhiForFv().ToString("F2"), NormalFont, Brushes.Black, (float)260, 260, FF);
                    detail.DrawString("Resistance factor  ϕ for Emin  .........", NormalFont, Brushes.Black, 20, 280);
                    detail.DrawString(_columnModel.LvlLRFDfactors.GetPhiForEmin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 280, FF);

                    detail.DrawString("Time Effect factor  λ  ........................", NormalFont, Brushes.Black, 20, 300);
                    detail.DrawString(_columnModel.LvlLRFDfactors.GetLambda().ToString("F2"), NormalFont, Brushes.Black, (float)260, 300, FF);

                    // The origin moves from 40 above the start to 60 below it, putting CL at 280,
                    // right after λ at 260.
                    detail.TranslateTransform(0, 100);
                    // For example, a section 3.5 wide and 11.25 high has d/b of about 3.21, so
                    // with a non-zero Ky this row prints GetCLx. A square 5.25 by 5.25 section
                    // gives d/b of exactly 1 and prints 1.00.
                    if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 1)
                    {
                        detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                        detail.DrawString((1.0).ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                    }
                    else
                    {
                        if (_columnModel.Geometry.Ky == 0)//No-bracing
                        {
                            detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                            detail.DrawString((1.0).ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                        }
                        else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth > 1)
                        {
                            detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                            detail.DrawString(_columnModel.LvlLRFDfactors.GetCLx().ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                        }
                        else
                        {
                            detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                            detail.DrawString((1.0).ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                        }
                    }
                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Column Stability factor  Cp  ..............", NormalFont, Brushes.Black, 20, 220);
                    detail.DrawString(_columnModel.LvlLRFDfactors.GetCp().ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                    // The origin ends 260 below the start, and the bearing title lands at 340, 40
                    // below Cp at 300.
                    detail.TranslateTransform(0, 180);
                }
                else if(_columnModel.Loads.DesignMethod.Equals("ASD"))
                {
                    // The composite ASD rows land every 20 below the start. They are Cd at 20, Ct
                    // at 40 and 60, three Cm rows at 80 to 120, Cv at 140, CL at 160 and Cp at
                    // 180.
                    detail.DrawString("Load duration factor  Cd  ..................", NormalFont, Brushes.Black, 20, 20);
                    detail.DrawString(_columnModel.LvlASDfactors.GetCd().ToString("F2"), NormalFont, Brushes.Black, (float)260, 20, FF);

                    detail.DrawString("Temperature factor  Ct for Fb  ..........", NormalFont, Brushes.Black, 20, 40);
                    detail.DrawString(_columnModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), NormalFont, Brushes.Black, (float)260, 40, FF);
                    detail.DrawString("Temperature factor  Ct for Emin  ......", NormalFont, Brushes.Black, 20, 60);
                    detail.DrawString(_columnModel.LvlASDfactors.GetCtForFt_E_Emin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 60, FF);

                    // Moving up 80 places the first Cm row, drawn at local 160, at 80 below the
                    // start. That is right after the second Ct row at 60.
                    detail.TranslateTransform(0, -80);
                    detail.DrawString("Wet Service factor  Cm for Fb  .........", NormalFont, Brushes.Black, 20, 160);
                    detail.DrawString(_columnModel.LvlASDfactors.GetCmForFb().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);
                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Wet Service factor  Cm for Fv  .........", NormalFont, Brushes.Black, 20, 160);
                    detail.DrawString(_columnModel.LvlASDfactors.GetCmForFv().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);
                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Wet Service factor  Cm for Emin  .....", NormalFont, Brushes.Black, 20, 160);
                    detail.DrawString(_columnModel.LvlASDfactors.GetCmForE_Emin().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);

                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Volume factor  Cv  ............................", NormalFont, Brushes.Black, 20, 160);
                    detail.DrawString(_columnModel.LvlASDfactors.GetCvForFb().ToString("F2"), NormalFont, Brushes.Black, (float)260, 160, FF);

                    // This upward 40 takes the origin from 20 above the start to 60 above it. CL
                    // at local 220 therefore lands at 160, right after Cv at 140.
                    detail.TranslateTransform(0, -40);
                    if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 1)
                    {
                        detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                        detail.DrawString((1.0).ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                    }
                    else
                    {
                        if (_columnModel.Geometry.Ky == 0)//No-bracing
                        {
                            detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                            detail.DrawString((1.0).ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                        }
                        else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth > 1)
                        {
                            detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                            detail.DrawString(_columnModel.LvlASDfactors.GetCLx().ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                        }
                        else
                        {
                            detail.DrawString("Beam Stability factor  CL  .................", NormalFont, Brushes.Black, 20, 220);
                            detail.DrawString((1.0).ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                        }
                    }
                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Column Stability factor  Cp  ..............", NormalFont, Brushes.Black, 20, 220);
                    detail.DrawString(_columnModel.LvlASDfactors.GetCp().ToString("F2"), NormalFont, Brushes.Black, 260, 220, FF);
                    // The origin ends 140 below the start, so the bearing title lands at 220, 40
                    // below Cp at 180.
                    detail.TranslateTransform(0, 180);
                }
            }

            // The bearing block starts below the factor block. It depends on the closing offset
            // each factor branch leaves in place.
            detail.TranslateTransform(0, 60);

            // Fc* for the bearing check, as the adjusted-values block further down works it out.
            bool asd = _columnModel.Loads.DesignMethod == "ASD";
            // If no branch here matches, such as a sawn column with no chapter 4 entries or an
            // unknown type, FcAsterisk keeps the value from an earlier call on this instance. On
            // the first call that value is 0. With Fc* of 0, any positive fc shows NG and calls
            // for a bearing plate.
            if (_columnModel.Geometry.ColumnType == "Sawn" && ndsReturn != null && ndsReturn.Count > 0)
                FcAsterisk = asd ? _columnModel.SawnASDfactors.GetFcAsterisk() : _columnModel.SawnLRFDfactors.GetFcAsterisk();
            else if (_columnModel.Geometry.ColumnType == "Glulam")
                FcAsterisk = asd ? _columnModel.GlulamASDfactors.GetFcAsterisk() : _columnModel.GlulamLRFDfactors.GetFcAsterisk();
            else if (_columnModel.Geometry.ColumnType == "Composite")
                FcAsterisk = asd ? _columnModel.LvlASDfactors.GetFcAsterisk() : _columnModel.LvlLRFDfactors.GetFcAsterisk();

            // The bearing rows place values at the unit-dependent column and units at column2,
            // both chosen at the top. In metric mode the numbers end 10 units further left than
            // the adjusted-values numbers in the right column.
            detail.DrawString("BEARING STRESSES", BoldFont, Brushes.Green, (float)140, 20, CC);
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));

            detail.TranslateTransform(0, 20);
            detail.DrawString("Max. bearing stress  fc  ...........", NormalFont, Brushes.Black, 20, 20);
            // Stresses are read at the controlling combination and at the step that gave the
            // largest combined ratio. The two indices must be in range for the fc array.
            detail.DrawString(_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex,
                _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"),
                NormalFont, Brushes.Black, column, 20, FF);
            // Stress units come from UnitsVariables.Psi, and the moduli further down use
            // UnitsVariables.Ksi. The label text therefore follows whatever the units settings
            // supply.
            detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, column2, 20);
            // Bearing is compared against Fc* of the controlling combination.
            if (_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex,
                _columnModel.OutputVariables.CombinedRatio_stepIndex] > FcAsterisk)
                detail.DrawString("NG", NormalFont, Brushes.Red, 270, 20);
            else
                detail.DrawString("OK", NormalFont, Brushes.Green, 270, 20);

            // Fc* prints to one decimal. It is the same unrounded value that the NG test above and
            // the plate rule below compare with.
            detail.TranslateTransform(0, 20);
            detail.DrawString("Bearing strength  Fc*  ..............", NormalFont, Brushes.Black, 20, 20);
            detail.DrawString(FcAsterisk.ToString("F1"), NormalFont, Brushes.Black, column, 20, FF);
            detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, column2, 20);

            detail.TranslateTransform(0, 20);
            // When fc exceeds 75 % of Fc*, a bearing plate note is shown. For example, with Fc* =
            // 1000 the limit is 750, so fc = 800 calls for the plate and fc = 700 does not.
            // Exactly 75 % counts as needing no plate.
            if (_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex,
                _columnModel.OutputVariables.CombinedRatio_stepIndex] > 0.75 * FcAsterisk)
            {
                // The threshold prints to one decimal. With Fc* of 1234.5 it reads 925.9, because
                // 1234.5 × 0.75 = 925.875.
                detail.DrawString("Bearing fc  >   0.75 * Fc* = " + (0.75 * FcAsterisk).ToString("F1") + " "
                    + _columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, 20, 20);
                // The plate note sits 20 below the comparison line, indented to x 30. It is red
                // when a plate is required and green in the other branch.
                detail.DrawString("(A 20-gage bearing plate is required)", NormalFont, Brushes.Red, 30, 40);
            }
            else
            {
                detail.DrawString("Bearing fc  <   0.75 * Fc* = " + (0.75 * FcAsterisk).ToString("F1") + " "
                    + _columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, 20, 20);
                detail.DrawString("(No bearing plate is required)", NormalFont, Brushes.Green, 30, 40);
            }

            // Another reset places the right-hand column from the page corner, so its position
            // does not depend on how far the left column grew.
            detail.ResetTransform();
            detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);

            // The adjusted-values and combined-stress blocks form the right-hand column. They
            // start level with the adjustment factors, at y 280.
            detail.TranslateTransform(300, 280);
            detail.DrawString("ADJUSTED DESIGN VALUES", BoldFont, Brushes.Green, (float)140, 20, CC);
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));

            // Rows here step by 20, each value right-aligned at 230 with its unit at 240. The
            // first row lands 320 below the scroll origin, 40 above the first adjustment factor
            // row on the left.
            detail.TranslateTransform(0, 20);
            // Sawn values are drawn, and the fields are filled, only when the chapter 4 result
            // holds entries. Otherwise the fields keep their previous values and the checks below
            // use them.
            if (_columnModel.Geometry.ColumnType == "Sawn" && ndsReturn != null && ndsReturn.Count > 0)
            {
                    // Each sawn row picks the ASD or LRFD object at draw time by comparing
                    // DesignMethod with "ASD". Any other string reads the LRFD object.
                    detail.DrawString("Bending strength  F'bx  ...........", NormalFont, Brushes.Black, 20, 20);
                    if(_columnModel.Loads.DesignMethod   == "ASD")
                        detail.DrawString(_columnModel.SawnASDfactors.GetFPrimeBx().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    else
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetFPrimeBx().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                detail.TranslateTransform(0, 20);
                    detail.DrawString("Bending strength  F'by  ...........", NormalFont, Brushes.Black, 20, 20);
                    if(_columnModel.Loads.DesignMethod   == "ASD")
                        detail.DrawString(_columnModel.SawnASDfactors.GetFPrimeBy().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    else
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetFPrimeBy().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                detail.TranslateTransform(0, 20);
                    detail.DrawString("Tension strength  F't  ..............", NormalFont, Brushes.Black, 20, 20);
                    if(_columnModel.Loads.DesignMethod   == "ASD")
                        detail.DrawString(_columnModel.SawnASDfactors.GetFPrimeT().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    else
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetFPrimeT().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                detail.TranslateTransform(0, 20);
                    // Sawn lumber prints a single shear row, so the sawn list has eight rows.
                    // Glulam and composite print separate x and y shear rows, nine in all.
                    detail.DrawString("Shear strength  F'v  .................", NormalFont, Brushes.Black, 20, 20);
                    if(_columnModel.Loads.DesignMethod   == "ASD")
                        detail.DrawString(_columnModel.SawnASDfactors.GetFPrimeV().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    else
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetFPrimeV().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                detail.TranslateTransform(0, 20);
                    detail.DrawString("Compression strength  F'c  ....", NormalFont, Brushes.Black, 20, 20);
                    if(_columnModel.Loads.DesignMethod   == "ASD")
                        detail.DrawString(_columnModel.SawnASDfactors.GetFPrimeC().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    else
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetFPrimeC().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                detail.TranslateTransform(0, 20);
                    // This calls the same getter the bearing block already read, so the value here
                    // matches the Fc* printed on the left.
                    detail.DrawString("Bearing strength  Fc*  .............", NormalFont, Brushes.Black, 20, 20);
                    if(_columnModel.Loads.DesignMethod   == "ASD")
                        detail.DrawString(_columnModel.SawnASDfactors.GetFcAsterisk().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    else
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetFcAsterisk().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                detail.TranslateTransform(0, 20);
                    // E' and Emin' use the Ksi unit label, while every strength above uses Psi.
                    detail.DrawString("Modulus of elasticity  E'  .........", NormalFont, Brushes.Black, 20, 20);
                    if(_columnModel.Loads.DesignMethod   == "ASD")
                        detail.DrawString(_columnModel.SawnASDfactors.GetEPrime().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    else
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetEPrime().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    detail.DrawString(_columnModel.UnitsVariables.Ksi, NormalFont, Brushes.Black, (float)240, 20);

                detail.TranslateTransform(0, 20);
                    detail.DrawString("Modulus of elasticity  Emin'  ...", NormalFont, Brushes.Black, 20, 20);
                    if(_columnModel.Loads.DesignMethod   == "ASD")
                        detail.DrawString(_columnModel.SawnASDfactors.GetEPrimeMin().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    else
                        detail.DrawString(_columnModel.SawnLRFDfactors.GetEPrimeMin().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    detail.DrawString(_columnModel.UnitsVariables.Ksi, NormalFont, Brushes.Black, (float)240, 20);

                // After this shift the origin is 160 below the block start. With one more shift of
                // 20, the combined-stress title lands 40 below the Emin' row at 160.
                detail.TranslateTransform(0, 20);
                // The fields are filled here, after the rows are drawn, and feed the
                // combined-stress checks. Sawn lumber has a single shear value, so both shear axes
                // use F'v. FbAsterisk is F'b without CL, and FbAsteriskAsterisk is F'bx.
                if(_columnModel.Loads.DesignMethod   == "ASD")
                {
                    // The fields are set from the same getters just used for the printed rows. So
                    // the limits in the combined-stress checks equal the values shown in this
                    // block.
                    FbxPrime = _columnModel.SawnASDfactors.GetFPrimeBx();
                    FbyPrime = _columnModel.SawnASDfactors.GetFPrimeBy();
                    FtPrime = _columnModel.SawnASDfactors.GetFPrimeT();
                    FvxPrime = _columnModel.SawnASDfactors.GetFPrimeV();
                    FvyPrime = _columnModel.SawnASDfactors.GetFPrimeV();
                    FcPrime = _columnModel.SawnASDfactors.GetFPrimeC();
                    FtPrime = _columnModel.SawnASDfactors.GetFPrimeT();
                    EminPrime = _columnModel.SawnASDfactors.GetEPrimeMin();

                    // Equation ratios are evaluated at the controlling step index, the same step
                    // used for the stress rows.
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
                    // GetRBx supplies the slenderness value that is printed and tested against 50
                    // further down.
                    RBx = _columnModel.SawnASDfactors.GetRBx();
                }
                else
                {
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
                    // Laminations values other than "2 Lams" and "3 Lams" take the 4-lamination
                    // weak-axis bending value.
                    double glulamFby = 0;
                    if (_columnModel.Geometry.Laminations == "2 Lams")
                    {
                        glulamFby = _columnModel.Materials.Fby2Lam;
                    }
                    else if (_columnModel.Geometry.Laminations == "3 Lams")
                    {
                        glulamFby = _columnModel.Materials.Fby3Lam;
                    }
                    else
                    {
                        glulamFby = _columnModel.Materials.Fby4Lam;
                    }

                    // Glulam draws its two bending rows inside one method test, then tests the
                    // method again for each later row or pair. Apart from the split shear rows,
                    // the row order matches the sawn list.
                    if(_columnModel.Loads.DesignMethod   == "ASD")
                    {
                        detail.DrawString("Bending strength  F'bx  ...........", NormalFont, Brushes.Black, 20, 20);
                        detail.DrawString(_columnModel.GlulamASDfactors.GetFPrimeBx().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                        detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                        detail.TranslateTransform(0, 20);
                        detail.DrawString("Bending strength  F'by  ...........", NormalFont, Brushes.Black, 20, 20);
                        detail.DrawString(_columnModel.GlulamASDfactors.GetFPrimeBy().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                        detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);
                    }
                    else
                    {
                        detail.DrawString("Bending strength  F'bx  ...........", NormalFont, Brushes.Black, 20, 20);
                        detail.DrawString(_columnModel.GlulamLRFDfactors.GetFPrimeBx().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                        detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                        detail.TranslateTransform(0, 20);
                        detail.DrawString("Bending strength  F'by  ...........", NormalFont, Brushes.Black, 20, 20);
                        detail.DrawString(_columnModel.GlulamLRFDfactors.GetFPrimeBy().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                        detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);
                    }


                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Tension strength  F't  ..............", NormalFont, Brushes.Black, 20, 20);
                    if(_columnModel.Loads.DesignMethod   == "ASD")
                        detail.DrawString(_columnModel.GlulamASDfactors.GetFPrimeT().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    else
                        detail.DrawString(_columnModel.GlulamLRFDfactors.GetFPrimeT().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                    detail.TranslateTransform(0, 20);
                    // F'vx and F'vy come from separate getters. The combined-stress block compares
                    // fvx and fvy each with its own limit.
                    if(_columnModel.Loads.DesignMethod == "ASD")
                    {
                        detail.DrawString("Shear strength  F'vx  ...............", NormalFont, Brushes.Black, 20, 20);
                        detail.DrawString(_columnModel.GlulamASDfactors.GetFPrimeVx().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                        detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                        detail.TranslateTransform(0, 20);
                        detail.DrawString("Shear strength  F'vy  ...............", NormalFont, Brushes.Black, 20, 20);
                        detail.DrawString(_columnModel.GlulamASDfactors.GetFPrimeVy().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                        detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);
                    }
                    else
                    {
                        detail.DrawString("Shear strength  F'vx  ...............", NormalFont, Brushes.Black, 20, 20);
                        detail.DrawString(_columnModel.GlulamLRFDfactors.GetFPrimeVx().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                        detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                        detail.TranslateTransform(0, 20);
                        detail.DrawString("Shear strength  F'vy  ...............", NormalFont, Brushes.Black, 20, 20);
                        detail.DrawString(_columnModel.GlulamLRFDfactors.GetFPrimeVy().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                        detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);
                    }


                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Compression strength  F'c  ....", NormalFont, Brushes.Black, 20, 20);
                    if(_columnModel.Loads.DesignMethod   == "ASD")
                        detail.DrawString(_columnModel.GlulamASDfactors.GetFPrimeC().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    else
                        detail.DrawString(_columnModel.GlulamLRFDfactors.GetFPrimeC().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Bearing strength  Fc*  .............", NormalFont, Brushes.Black, 20, 20);
                    if(_columnModel.Loads.DesignMethod   == "ASD")
                        detail.DrawString(_columnModel.GlulamASDfactors.GetFcAsterisk().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    else
                        detail.DrawString(_columnModel.GlulamLRFDfactors.GetFcAsterisk().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Modulus of Elasticity  E'  .........", NormalFont, Brushes.Black, 20, 20);
                    if(_columnModel.Loads.DesignMethod   == "ASD")
                        detail.DrawString(_columnModel.GlulamASDfactors.GetEPrime().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    else
                        detail.DrawString(_columnModel.GlulamLRFDfactors.GetEPrime().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    detail.DrawString(_columnModel.UnitsVariables.Ksi, NormalFont, Brushes.Black, (float)240, 20);

                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Modulus of Elasticity  Emin'  ...", NormalFont, Brushes.Black, 20, 20);
                    if(_columnModel.Loads.DesignMethod   == "ASD")
                        detail.DrawString(_columnModel.GlulamASDfactors.GetEPrimeMin().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    else
                        detail.DrawString(_columnModel.GlulamLRFDfactors.GetEPrimeMin().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    detail.DrawString(_columnModel.UnitsVariables.Ksi, NormalFont, Brushes.Black, (float)240, 20);

                    // After this shift the origin is 180 below the block start. That is 20 more
                    // than for sawn lumber because of the extra shear row, so the combined-stress
                    // title sits 20 lower.
                    detail.TranslateTransform(0, 20);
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

                        // Glulam and composite take FbAsterisk from their own F'bx* getter, not
                        // the no-CL bending value that sawn uses.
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
                    // Composite draws the same nine rows in the same order as glulam, reading the
                    // Lvl factor objects for the chosen method.
                    if(_columnModel.Loads.DesignMethod   == "ASD")
                    {
                        detail.DrawString("Bending strength  F'bx  ...........", NormalFont, Brushes.Black, 20, 20);
                        detail.DrawString(_columnModel.LvlASDfactors.GetFPrimeBx().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                        detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                        detail.TranslateTransform(0, 20);
                        detail.DrawString("Bending strength  F'by  ...........", NormalFont, Brushes.Black, 20, 20);
                        detail.DrawString(_columnModel.LvlASDfactors.GetFPrimeBy().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                        detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);
                    }
                    else
                    {
                        detail.DrawString("Bending strength  F'bx  ...........", NormalFont, Brushes.Black, 20, 20);
                        detail.DrawString(_columnModel.LvlLRFDfactors.GetFPrimeBx().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                        detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                        detail.TranslateTransform(0, 20);
                        detail.DrawString("Bending strength  F'by  ...........", NormalFont, Brushes.Black, 20, 20);
                        detail.DrawString(_columnModel.LvlLRFDfactors.GetFPrimeBy().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                        detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);
                    }

                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Tension strength  F't  ..............", NormalFont, Brushes.Black, 20, 20);
                    if(_columnModel.Loads.DesignMethod   == "ASD")
                        detail.DrawString(_columnModel.LvlASDfactors.GetFPrimeT().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    else
                        detail.DrawString(_columnModel.LvlLRFDfactors.GetFPrimeT().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                    detail.TranslateTransform(0, 20);
                    if(_columnModel.Loads.DesignMethod == "ASD")
                    {
                        detail.DrawString("Shear strength  F'vx  ...............", NormalFont, Brushes.Black, 20, 20);
                        detail.DrawString(_columnModel.LvlASDfactors.GetFPrimeVx().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                        detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                        detail.TranslateTransform(0, 20);
                        detail.DrawString("Shear strength  F'vy  ...............", NormalFont, Brushes.Black, 20, 20);
                        detail.DrawString(_columnModel.LvlASDfactors.GetFPrimeVy().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                        detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);
                    }
                    else
                    {
                        detail.DrawString("Shear strength  F'vx  ...............", NormalFont, Brushes.Black, 20, 20);
                        detail.DrawString(_columnModel.LvlLRFDfactors.GetFPrimeVx().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                        detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                        detail.TranslateTransform(0, 20);
                        detail.DrawString("Shear strength  F'vy  ...............", NormalFont, Brushes.Black, 20, 20);
                        detail.DrawString(_columnModel.LvlLRFDfactors.GetFPrimeVy().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                        detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);
                    }

                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Compression strength  F'c  ....", NormalFont, Brushes.Black, 20, 20);
                    if(_columnModel.Loads.DesignMethod   == "ASD")
                        detail.DrawString(_columnModel.LvlASDfactors.GetFPrimeC().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    else
                        detail.DrawString(_columnModel.LvlLRFDfactors.GetFPrimeC().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Bearing strength  Fc*  .............", NormalFont, Brushes.Black, 20, 20);
                    if(_columnModel.Loads.DesignMethod == "ASD")
                        detail.DrawString(_columnModel.LvlASDfactors.GetFcAsterisk().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    else
                        detail.DrawString(_columnModel.LvlLRFDfactors.GetFcAsterisk().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, (float)240, 20);

                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Modulus of Elasticity  E'  .........", NormalFont, Brushes.Black, 20, 20);
                    if(_columnModel.Loads.DesignMethod == "ASD")
                        detail.DrawString(_columnModel.LvlASDfactors.GetEPrime().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    else
                        detail.DrawString(_columnModel.LvlLRFDfactors.GetEPrime().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    detail.DrawString(_columnModel.UnitsVariables.Ksi, NormalFont, Brushes.Black, (float)240, 20);

                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Modulus of Elasticity  Emin'  ...", NormalFont, Brushes.Black, 20, 20);
                    if(_columnModel.Loads.DesignMethod == "ASD")
                        detail.DrawString(_columnModel.LvlASDfactors.GetEPrimeMin().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    else
                        detail.DrawString(_columnModel.LvlLRFDfactors.GetEPrimeMin().ToString("F1"), NormalFont, Brushes.Black, (float)230, 20, FF);
                    detail.DrawString(_columnModel.UnitsVariables.Ksi, NormalFont, Brushes.Black, (float)240, 20);

                    // The fields are filled after drawing, from the Lvl objects, in the same way
                    // and order as for glulam. The combined-stress limits therefore match the
                    // printed composite values.
                    detail.TranslateTransform(0, 20);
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
            // This adds a gap between the adjusted values and the combined-stress header.
            detail.TranslateTransform(0, 20);

            // The combined-stress rows read the fields set above. For a sawn column with an empty
            // chapter 4 result, those fields still hold an earlier call's values, or 0 on the
            // first call. In that case every stress row with a positive value shows NG.
            detail.DrawString("COMBINED STRESSES", BoldFont, Brushes.Green, (float)140, 20, CC);
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));

            detail.TranslateTransform(0, 20);
            // All six stresses are read at the same pair of indices, CombinedRatio_combIndex and
            // CombinedRatio_stepIndex. Every row therefore reports that one combination and step,
            // and both indices must be in range for each array.
            detail.DrawString("Max. tension stress  ft  ...............", NormalFont, Brushes.Black, 20, 20);
            detail.DrawString(_columnModel.OutputVariables.ft[_columnModel.OutputVariables.CombinedRatio_combIndex,
                _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"),
                NormalFont, Brushes.Black, column, 20, FF);
            detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, column2, 20);
            // Each stress is compared with its adjusted value from this call. A stress exactly
            // equal to the value passes.
            if (_columnModel.OutputVariables.ft[_columnModel.OutputVariables.CombinedRatio_combIndex,
                _columnModel.OutputVariables.CombinedRatio_stepIndex] > FtPrime)
                detail.DrawString("NG", NormalFont, Brushes.Red, 270, 20);
            else
                detail.DrawString("OK", NormalFont, Brushes.Green, 270, 20);

            detail.TranslateTransform(0, 20);
            detail.DrawString("Max. compressive stress  fc  ....", NormalFont, Brushes.Black, 20, 20);
            detail.DrawString(_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex,
                _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"),
                NormalFont, Brushes.Black, column, 20, FF);
            detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, column2, 20);
            if (_columnModel.OutputVariables.fc[_columnModel.OutputVariables.CombinedRatio_combIndex,
                _columnModel.OutputVariables.CombinedRatio_stepIndex] > FcPrime)
                detail.DrawString("NG", NormalFont, Brushes.Red, 270, 20);
            else
                detail.DrawString("OK", NormalFont, Brushes.Green, 270, 20);

            detail.TranslateTransform(0, 20);
            // Strong-axis bending is compared with FbxPrime, the F'bx printed in the
            // adjusted-values list, using the same strict greater-than test as the rows above.
            detail.DrawString("Max. strong axis bending  fbx  ..", NormalFont, Brushes.Black, 20, 20);
            detail.DrawString(_columnModel.OutputVariables.fbx[_columnModel.OutputVariables.CombinedRatio_combIndex,
                _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"),
                NormalFont, Brushes.Black, column, 20, FF);
            detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, column2, 20);
            if (_columnModel.OutputVariables.fbx[_columnModel.OutputVariables.CombinedRatio_combIndex,
                _columnModel.OutputVariables.CombinedRatio_stepIndex] > FbxPrime)
                detail.DrawString("NG", NormalFont, Brushes.Red, 270, 20);
            else
                detail.DrawString("OK", NormalFont, Brushes.Green, 270, 20);

            detail.TranslateTransform(0, 20);
            detail.DrawString("Max. weak axis bending  fby  ....", NormalFont, Brushes.Black, 20, 20);
            detail.DrawString(_columnModel.OutputVariables.fby[_columnModel.OutputVariables.CombinedRatio_combIndex,
                _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"),
                NormalFont, Brushes.Black, column, 20, FF);
            detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, column2, 20);
            if (_columnModel.OutputVariables.fby[_columnModel.OutputVariables.CombinedRatio_combIndex,
                _columnModel.OutputVariables.CombinedRatio_stepIndex] > FbyPrime)
                detail.DrawString("NG", NormalFont, Brushes.Red, 270, 20);
            else
                detail.DrawString("OK", NormalFont, Brushes.Green, 270, 20);

            detail.TranslateTransform(0, 20);
            detail.DrawString("Max. strong axis shear  fvx  ......", NormalFont, Brushes.Black, 20, 20);
            detail.DrawString(_columnModel.OutputVariables.fvx[_columnModel.OutputVariables.CombinedRatio_combIndex,
                _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"),
                NormalFont, Brushes.Black, column, 20, FF);
            detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, column2, 20);
            if (_columnModel.OutputVariables.fvx[_columnModel.OutputVariables.CombinedRatio_combIndex,
                _columnModel.OutputVariables.CombinedRatio_stepIndex] > FvxPrime)
                detail.DrawString("NG", NormalFont, Brushes.Red, 270, 20);
            else
                detail.DrawString("OK", NormalFont, Brushes.Green, 270, 20);

            detail.TranslateTransform(0, 20);
            detail.DrawString("Max. weak axis shear  fvy  ........", NormalFont, Brushes.Black, 20, 20);
            detail.DrawString(_columnModel.OutputVariables.fvy[_columnModel.OutputVariables.CombinedRatio_combIndex,
                _columnModel.OutputVariables.CombinedRatio_stepIndex].ToString("F1"),
                NormalFont, Brushes.Black, column, 20, FF);
            detail.DrawString(_columnModel.UnitsVariables.Psi, NormalFont, Brushes.Black, column2, 20);
            if (_columnModel.OutputVariables.fvy[_columnModel.OutputVariables.CombinedRatio_combIndex,
                _columnModel.OutputVariables.CombinedRatio_stepIndex] > FvyPrime)
                detail.DrawString("NG", NormalFont, Brushes.Red, 270, 20);
            else
                detail.DrawString("OK", NormalFont, Brushes.Green, 270, 20);

            detail.TranslateTransform(0, 20);
            // RB is right-aligned at 210 to one decimal, and the verdict text starts at 220. The
            // limit 50 is written into the text rather than taken from a variable.
            detail.DrawString("Slenderness ratio  Rb  ........", NormalFont, Brushes.Black, 20, 20);
            detail.DrawString(RBx.ToString("F1"), NormalFont, Brushes.Black, (float)210, 20, FF);
            // The bending slenderness limit is 50. RB = 50 passes and anything above fails.
            if (RBx > 50)
                detail.DrawString(" >    50      NG", NormalFont, Brushes.Red, (float)220, 20);
            else
                detail.DrawString(" <    50      OK", NormalFont, Brushes.Green, (float)220, 20);

            detail.TranslateTransform(0, 20);
            // This green sub-heading separates the single-stress checks above from the interaction
            // equation ratios below.
            detail.DrawString("- Combined stresses", NormalFont, Brushes.Green, 20, 20);

            detail.TranslateTransform(0, 20);
            detail.DrawString("Equation 3.9-1 ratio  ............", NormalFont, Brushes.Black, 20, 20);
            // Ratios are right-aligned at 210 to two decimals. The verdict text that follows
            // prints the fixed limit formatted as 1.00.
            detail.DrawString(Eq_3_9_1.ToString("F2"), NormalFont, Brushes.Black, (float)210, 20, FF);
            // Interaction ratios pass up to and including 1.00. The shown value is rounded to two
            // places, so 1.004 prints as 1.00 and still passes. 1.006 prints as 1.01 and fails.
            if (Eq_3_9_1 > 1)
                detail.DrawString(" >   " + (1.0).ToString("F2") + "    NG", NormalFont, Brushes.Red, (float)220, 20);
            else
                detail.DrawString(" <   " + (1.0).ToString("F2") + "    OK", NormalFont, Brushes.Green, (float)220, 20);

            detail.TranslateTransform(0, 20);
            detail.DrawString("Equation 3.9-2 ratio  ............", NormalFont, Brushes.Black, 20, 20);
            detail.DrawString(Eq_3_9_2.ToString("F2"), NormalFont, Brushes.Black, (float)210, 20, FF);
            if (Eq_3_9_2 > 1)
                detail.DrawString(" >   " + (1.0).ToString("F2") + "    NG", NormalFont, Brushes.Red, (float)220, 20);
            else
                detail.DrawString(" <   " + (1.0).ToString("F2") + "    OK", NormalFont, Brushes.Green, (float)220, 20);

            detail.TranslateTransform(0, 20);
            detail.DrawString("Equation 3.9-3 ratio  ............", NormalFont, Brushes.Black, 20, 20);
            detail.DrawString(Eq_3_9_3.ToString("F2"), NormalFont, Brushes.Black, (float)210, 20, FF);
            if (Eq_3_9_3 > 1)
                detail.DrawString(" >   " + (1.0).ToString("F2") + "    NG", NormalFont, Brushes.Red, (float)220, 20);
            else
                detail.DrawString(" <   " + (1.0).ToString("F2") + "    OK", NormalFont, Brushes.Green, (float)220, 20);

            detail.TranslateTransform(0, 20);
            detail.DrawString("Equation 3.9-4 ratio  ............", NormalFont, Brushes.Black, 20, 20);
            detail.DrawString(Eq_3_9_4.ToString("F2"), NormalFont, Brushes.Black, (float)210, 20, FF);
            if (Eq_3_9_4 > 1)
                detail.DrawString(" >   " + (1.0).ToString("F2") + "    NG", NormalFont, Brushes.Red, (float)220, 20);
            else
                detail.DrawString(" <   " + (1.0).ToString("F2") + "    OK", NormalFont, Brushes.Green, (float)220, 20);

            detail.TranslateTransform(0, 20);
            // The FcE1, FcE2 and FbE ratios use the same 1.00 limit, strict test and layout as the
            // four numbered equations above.
            detail.DrawString("Equation 3.9-FcE1 ratio  .....", NormalFont, Brushes.Black, 20, 20);
            detail.DrawString(Eq_3_9_FcE1.ToString("F2"), NormalFont, Brushes.Black, (float)210, 20, FF);
            if (Eq_3_9_FcE1 > 1)
                detail.DrawString(" >   " + (1.0).ToString("F2") + "    NG", NormalFont, Brushes.Red, (float)220, 20);
            else
                detail.DrawString(" <   " + (1.0).ToString("F2") + "    OK", NormalFont, Brushes.Green, (float)220, 20);

            detail.TranslateTransform(0, 20);
            detail.DrawString("Equation 3.9-FcE2 ratio  .....", NormalFont, Brushes.Black, 20, 20);
            detail.DrawString(Eq_3_9_FcE2.ToString("F2"), NormalFont, Brushes.Black, (float)210, 20, FF);
            if (Eq_3_9_FcE2 > 1)
                detail.DrawString(" >   " + (1.0).ToString("F2") + "    NG", NormalFont, Brushes.Red, (float)220, 20);
            else
                detail.DrawString(" <   " + (1.0).ToString("F2") + "    OK", NormalFont, Brushes.Green, (float)220, 20);

            detail.TranslateTransform(0, 20);
            detail.DrawString("Equation 3.9-FbE ratio  .......", NormalFont, Brushes.Black, 20, 20);
            detail.DrawString(Eq_3_9_FbE.ToString("F2"), NormalFont, Brushes.Black, (float)210, 20, FF);
            if (Eq_3_9_FbE > 1)
                detail.DrawString(" >   " + (1.0).ToString("F2") + "    NG", NormalFont, Brushes.Red, (float)220, 20);
            else
                detail.DrawString(" <   " + (1.0).ToString("F2") + "    OK", NormalFont, Brushes.Green, (float)220, 20);

            // Moving back 280 to the left lets the design-codes block be drawn with x values from
            // 300 to 540. It sits just below the combined-stress rows.
            detail.TranslateTransform(-280, 40);
            // The title is centred at x 420, the middle of the 300 to 540 rule. With the net
            // horizontal offset of 20, that lands over the right column.
            detail.DrawString("DESIGN CODES", BoldFont, Brushes.Green, (float)420, 20, CC);
            detail.DrawLine(Pens.Black, new Point(300, 35), new Point(540, 35));
            detail.DrawLine(Pens.Black, new Point(300, 37), new Point(540, 37));

            // The labels start at x 300 and the code names at 470, both left-aligned. Long code
            // names therefore extend to the right rather than shifting left.
            detail.DrawString("Wood Design  .......................", NormalFont, Brushes.Black, (float)300, 40);
            detail.DrawString("Load Combinations  ..............", NormalFont, Brushes.Black, (float)300, 60);

            detail.DrawString(_columnModel.CriteriaVariables.WoodCode, NormalFont, Brushes.Blue,
                (float)470, 40);
            // The combination code is shown only for loads combined by the program, when
            // PreCombined is "n".
            if (_columnModel.Loads.PreCombined == "n")
            {
                detail.DrawString(_columnModel.CriteriaVariables.CombinationsCode, NormalFont, Brushes.Blue,
                (float)470, 60);
            }
            else
            {
                // Any PreCombined value other than "n" lands here. The load table and the
                // combination row earlier switch to their pre-combined form only for "y". So a
                // value such as "N" shows the unfactored table above but Pre-combined in this row.
                detail.DrawString("Pre-combined", NormalFont, Brushes.Blue,
                (float)470, 60);
            }
        }
    }
}
