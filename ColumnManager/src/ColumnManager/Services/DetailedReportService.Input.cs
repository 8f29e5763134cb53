/*
 * Renders one printed report page that summarizes the column's input data: geometry, the
 * slenderness check, loads, section properties and reference design values, all read from a
 * ColumnModel and drawn with GDI+ onto the PrintPage Graphics. Each section is placed by resetting
 * or shifting the Graphics translation and then drawing at small local coordinates, so a row's
 * position is relative to the latest translation, not to the page. The caller's StringFormat sf
 * places numeric values, and a local centered format places headings and text values. After the
 * footer is drawn, the method sets the page counter to 2 and asks the print engine for another
 * page, so it expects to be driven from a PrintPage handler.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using ColumnManager.Models;

namespace ColumnManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Draws the input page into e.Graphics and reports back through ref parameters: page is
        /// overwritten with 2 at the end, and McStep picks which element of the imported wind and
        /// seismic load collections is shown. sf is applied to every numeric value and is passed on
        /// to Footer, so its alignment decides how numbers sit against their unit labels, such as
        /// the inches label at x 250 beside a width anchored at x 240.
        /// </summary>
        public void Page10(PrintPageEventArgs e, ColumnModel _columnModel, ref int endCoord, 
                           ref int page, StringFormat sf, ref int McStep)
        {
            // Centered format for headings and text values, so the x passed to DrawString is the
            // midpoint of the text; for example, GEOMETRY at x 160 sits over the middle of the
            // rule that runs from 20 to 300.
            StringFormat strFormat = new StringFormat();
            strFormat.Alignment = StringAlignment.Center;

            // All report text uses Microsoft Sans Serif at 8.25 points; the section headings below
            // are drawn with boldFont and the rows with regularFont.
            Font regularFont = new Font("Microsoft Sans Serif", 8.25f);
            Font boldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font wing = new Font("Wingdings", 12);
            Font underlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font tinyFont = new Font("Microsoft Sans Serif", 7);
            Font boldUnderlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            Pen blackPen = new Pen(Color.Black);

            //COLUMN GEOMETRY
            e.Graphics.TranslateTransform(80, 180);
            // The translation just applied puts the geometry block's local origin at page (80,
            // 180), so this heading draws at page y 200 and the rows at local y 40 to 100 land at
            // page y 220 to 280.
            e.Graphics.DrawString("GEOMETRY", boldFont, Brushes.Green, 160, 20, strFormat);
            // Two lines two units apart form the double rule under each heading; the same pair
            // recurs for every section, with only the end x changed to fit the section's width.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));
            // Width and height print in blue only when the size was entered by the user ("y"); any
            // other flag value, including null, leaves them black. Other input values on the page
            // are drawn in blue directly.
            Brush colorLumber = Brushes.Black;
            if (_columnModel.Geometry.SizeUserDefined == "y")
            {
                colorLumber = Brushes.Blue;
            }
            e.Graphics.DrawString("Column Type  .........................", regularFont, Brushes.Black, 20, 40);
            // Maps the stored type code to a display name: "Sawn" gives "Sawn Lumber", "Glulam"
            // gives "Glued Laminated", and every other value, including an unrecognized one or
            // null, falls through to "Composite Lumber".
            e.Graphics.DrawString(_columnModel.Geometry.ColumnType == "Sawn" ? "Sawn Lumber"
                : _columnModel.Geometry.ColumnType == "Glulam" ? "Glued Laminated" : "Composite Lumber", regularFont, Brushes.Blue, 240, 40, strFormat);
            // Only an exact "Composite" type shows the composite type row; Sawn, Glulam and any
            // other value show the species region in the same row at local y 60.
            if (_columnModel.Geometry.ColumnType == "Composite")
            {
                e.Graphics.DrawString("Composite Type  ...................", regularFont, Brushes.Black, 20, 60);
                e.Graphics.DrawString(_columnModel.Geometry.CompositeType, regularFont, Brushes.Blue, 240, 60, strFormat);
            }
            else
            {
                e.Graphics.DrawString("Species Region  ...................", regularFont, Brushes.Black, 20, 60);
                e.Graphics.DrawString(_columnModel.Geometry.SpeciesRegion, regularFont, Brushes.Blue, 240, 60, strFormat);
            }
            e.Graphics.DrawString("Column Width  b  ......................", regularFont, Brushes.Black, 20, 80);
            // Formatted to two decimals, so 5.5 prints as "5.50"; the value is anchored at x 240
            // with the caller's sf, and the inches label starts at x 250.
            e.Graphics.DrawString(_columnModel.Geometry.ColumnWidth.ToString("F2"), regularFont, colorLumber, 240, 80, sf);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Units == "us" ? _columnModel.UnitsVariables.Inches :
                                    _columnModel.UnitsVariables.Inches, regularFont, Brushes.Black, 250, 80);
            // The height row mirrors the width row: two decimals, colored by colorLumber, with the
            // inches label at x 250.
            e.Graphics.DrawString("Column Height  d  .....................", regularFont, Brushes.Black, 20, 100);
            e.Graphics.DrawString(_columnModel.Geometry.ColumnHeight.ToString("F2"), regularFont, colorLumber, 240, 100, sf);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Units == "us" ? _columnModel.UnitsVariables.Inches :
                                    _columnModel.UnitsVariables.Inches, regularFont, Brushes.Black, 250, 100);
            //SLENDERNESS
            e.Graphics.TranslateTransform(350, 0);
            // The extra translation of 350 on top of (80, 180) puts the slenderness block at page
            // x 430, beside the geometry block at the same heights; its heading is centered at
            // 170, the midpoint of the rule from 20 to 320.
            e.Graphics.DrawString("SLENDERNESS", boldFont, Brushes.Green, 170, 20, strFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(320, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(320, 37));
            e.Graphics.DrawString("Clear Member Length  Lu  ......................", regularFont, Brushes.Black, 20, 40);
            // The clear length is labelled in feet, while the section dimensions in the geometry
            // block are labelled in inches.
            e.Graphics.DrawString(_columnModel.Geometry.ColumnLength.ToString("F2"), regularFont, Brushes.Blue, 280, 40, sf);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Feet, regularFont, Brushes.Black, 290, 40);
            e.Graphics.DrawString("Effective Length  Kx-factor  ....................", regularFont, Brushes.Black, 20, 60);
            e.Graphics.DrawString("Effective Length  Ky-factor  ....................", regularFont, Brushes.Black, 20, 80);
            // The Kx and Ky values go into the rows at 60 and 80 whose labels were drawn just
            // above, with two decimals each, anchored at x 280 like the length.
            e.Graphics.DrawString(_columnModel.Geometry.Kx.ToString("F2"), regularFont, Brushes.Blue, 280, 60, sf);
            e.Graphics.DrawString(_columnModel.Geometry.Ky.ToString("F2"), regularFont, Brushes.Blue, 280, 80, sf);
            // The ratio is shown rounded to a whole number with F0, but the comparison below uses
            // the unrounded values.
            e.Graphics.DrawString("Max. Slenderness Ratio  KLu / d =  " + _columnModel.OutputVariables.SlendernessRatio.ToString("F0"),
                                    regularFont, Brushes.Black, 20, 100);
            // The test is a strict greater-than, so a ratio equal to the limit prints OK in green.
            // With a ratio of 50.3 and a limit of 50, the row reads "50" on the left and "> 50 NG"
            // in red, because rounding applies only to the text.
            if (_columnModel.OutputVariables.SlendernessRatio > _columnModel.OutputVariables.SlendernessLimit)
            {
                e.Graphics.DrawString(">    " + _columnModel.OutputVariables.SlendernessLimit.ToString("F0") + "     NG", regularFont, Brushes.Red, 230, 100);
            }
            else
            {
                e.Graphics.DrawString("<    " + _columnModel.OutputVariables.SlendernessLimit.ToString("F0") + "     OK", regularFont, Brushes.Green, 230, 100);
            }
            // Clears both earlier translations and places the loads block from the page origin at
            // (80, 80). Its rows use local y 240 and up, so they land from page y 320, below the
            // geometry and slenderness rows, which end at page y 280.
            e.Graphics.ResetTransform(); 
            e.Graphics.TranslateTransform(80, 80);
            //LOADS
            if(_columnModel.Loads.PreCombined == "y")
            {
                // Pre-combined loads ("y") use a single value column: five rows for P, wy, wx, Py
                // and Px at local y 260 to 340, under a rule from 20 to 260 that fits this
                // narrower table.
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(260, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 257), new Point(260, 257));
                e.Graphics.DrawString("Axial Force  P  ....................", regularFont, Brushes.Black, 20, 260);
                e.Graphics.DrawString("Y-Uniform  wy  ....................", regularFont, Brushes.Black, 20, 280);
                e.Graphics.DrawString("X-Uniform  wx  ....................", regularFont, Brushes.Black, 20, 300);
                e.Graphics.DrawString("Y-Concentrated  Py  ...........", regularFont, Brushes.Black, 20, 320);
                e.Graphics.DrawString("X-Concentrated  Px  ...........", regularFont, Brushes.Black, 20, 340);
                // Only the exact string "LRFD" selects factored values. Any other design method,
                // including null, shows the service values under a SERVICE LOADS heading. Both
                // headings are centered at x 140, the midpoint of the 20 to 260 rule.
                if (_columnModel.Loads.DesignMethod == "LRFD")
                {
                    e.Graphics.DrawString("FACTORED LOADS", boldFont, Brushes.Green, 140, 240, strFormat);
                    // Loads print with one decimal, so 1234.56 shows as "1234.6"; they are
                    // anchored at x 210, with the unit label at x 220.
                    e.Graphics.DrawString(_columnModel.Loads.P_Factored.ToString("F1"), regularFont, Brushes.Blue, 210, 260, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_Factored.ToString("F1"), regularFont, Brushes.Blue, 210, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_Factored.ToString("F1"), regularFont, Brushes.Blue, 210, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Py_Factored.ToString("F1"), regularFont, Brushes.Blue, 210, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Px_Factored.ToString("F1"), regularFont, Brushes.Blue, 210, 340, sf);
                }
                else
                {
                    e.Graphics.DrawString("SERVICE LOADS", boldFont, Brushes.Green, 140, 240, strFormat);
                    e.Graphics.DrawString(_columnModel.Loads.P_Service.ToString("F1"), regularFont, Brushes.Blue, 210, 260, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_Service.ToString("F1"), regularFont, Brushes.Blue, 210, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_Service.ToString("F1"), regularFont, Brushes.Blue, 210, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Py_Service.ToString("F1"), regularFont, Brushes.Blue, 210, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Px_Service.ToString("F1"), regularFont, Brushes.Blue, 210, 340, sf);
                }
                // These unit labels serve both design methods: the axial and concentrated rows use
                // the Lb label, and the two uniform rows use the Plf label.
                e.Graphics.DrawString(_columnModel.UnitsVariables.Lb, regularFont, Brushes.Black, 220, 260);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Plf, regularFont, Brushes.Black, 220, 280);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Plf, regularFont, Brushes.Black, 220, 300);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Lb, regularFont, Brushes.Black, 220, 320);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Lb, regularFont, Brushes.Black, 220, 340);
            }
            else
            {
                // Any PreCombined value other than "y" produces the unfactored table, with one
                // column per load case. The heading is centered at 280, the midpoint of the 20 to
                // 540 rule.
                e.Graphics.DrawString("UNFACTORED LOADS", boldFont, Brushes.Green, 280, 240, strFormat);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(540, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 257), new Point(540, 257));
                // The header text is spaced so each case name sits over its value column, whose
                // anchors are x 200, 257, 315, 369, 423 and 480 for dead, live, roof live, snow,
                // wind and seismic.
                e.Graphics.DrawString("  Dead            Live           RLive        Snow         Wind        Seismic", regularFont, Brushes.DarkRed, 165, 260);
                // A single thin rule under the case names spans only the value columns, from 150
                // to 505.
                e.Graphics.DrawLine(Pens.Black, new Point(150, 275), new Point(505, 275));
                e.Graphics.DrawString("Axial Force  P  ................", regularFont, Brushes.Black, 20, 280);
                e.Graphics.DrawString("Y-Uniform  wy  ................", regularFont, Brushes.Black, 20, 300);
                e.Graphics.DrawString("X-Uniform  wx  ................", regularFont, Brushes.Black, 20, 320);
                // Exactly "n" gives the uniaxial table with three rows (P, wy, wx). Any other
                // value, including null, takes the biaxial branch, which adds Py and Px rows at
                // local y 340 and 360.
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    // Dead, live, roof live and snow are read as single values, while wind and
                    // seismic below are indexed by McStep.
                    e.Graphics.DrawString(_columnModel.Loads.P_Dead.ToString("F1"), regularFont, Brushes.Blue, 200, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_Dead.ToString("F1"), regularFont, Brushes.Blue, 200, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_Dead.ToString("F1"), regularFont, Brushes.Blue, 200, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.P_Live.ToString("F1"), regularFont, Brushes.Blue, 257, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_Live.ToString("F1"), regularFont, Brushes.Blue, 257, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_Live.ToString("F1"), regularFont, Brushes.Blue, 257, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.P_RoofLive.ToString("F1"), regularFont, Brushes.Blue, 315, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_RoofLive.ToString("F1"), regularFont, Brushes.Blue, 315, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_RoofLive.ToString("F1"), regularFont, Brushes.Blue, 315, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.P_Snow.ToString("F1"), regularFont, Brushes.Blue, 369, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_Snow.ToString("F1"), regularFont, Brushes.Blue, 369, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_Snow.ToString("F1"), regularFont, Brushes.Blue, 369, 320, sf);
                    // Wind and seismic values come from per-step collections, and McStep picks the
                    // element shown. The same index is used for every wind and seismic row, so
                    // each of these collections must hold an element at that position, or the
                    // indexing throws before the page is finished.
                    e.Graphics.DrawString(_columnModel.Loads.P_WindImport[McStep].ToString("F1"), regularFont, Brushes.Blue, 423, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_WindImport[McStep].ToString("F1"), regularFont, Brushes.Blue, 423, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_WindImport[McStep].ToString("F1"), regularFont, Brushes.Blue, 423, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.P_SeismicImport[McStep].ToString("F1"), regularFont, Brushes.Blue, 480, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_SeismicImport[McStep].ToString("F1"), regularFont, Brushes.Blue, 480, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_SeismicImport[McStep].ToString("F1"), regularFont, Brushes.Blue, 480, 320, sf);
                    // The uniaxial table is labelled in lb and plf, like the pre-combined and
                    // biaxial tables for the same P and w rows.
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Lb, regularFont, Brushes.Black, 505, 280);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Plf, regularFont, Brushes.Black, 505, 300);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Plf, regularFont, Brushes.Black, 505, 320);
                }
                else
                {
                    //BIAXIAL COLUMN LOADS
                    e.Graphics.DrawString("Y-Concentrated  Py  .......", regularFont, Brushes.Black, 20, 340);
                    // The biaxial rows repeat the uniaxial layout for P, wy and wx and add the two
                    // concentrated rows, so each of the six case columns gets five values.
                    e.Graphics.DrawString("X-Concentrated  Px  .......", regularFont, Brushes.Black, 20, 360);
                    e.Graphics.DrawString(_columnModel.Loads.P_Dead.ToString("F1"), regularFont, Brushes.Blue, 200, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_Dead.ToString("F1"), regularFont, Brushes.Blue, 200, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_Dead.ToString("F1"), regularFont, Brushes.Blue, 200, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Py_Dead.ToString("F1"), regularFont, Brushes.Blue, 200, 340, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Px_Dead.ToString("F1"), regularFont, Brushes.Blue, 200, 360, sf);
                    e.Graphics.DrawString(_columnModel.Loads.P_Live.ToString("F1"), regularFont, Brushes.Blue, 257, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_Live.ToString("F1"), regularFont, Brushes.Blue, 257, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_Live.ToString("F1"), regularFont, Brushes.Blue, 257, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Py_Live.ToString("F1"), regularFont, Brushes.Blue, 257, 340, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Px_Live.ToString("F1"), regularFont, Brushes.Blue, 257, 360, sf);
                    e.Graphics.DrawString(_columnModel.Loads.P_RoofLive.ToString("F1"), regularFont, Brushes.Blue, 315, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_RoofLive.ToString("F1"), regularFont, Brushes.Blue, 315, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_RoofLive.ToString("F1"), regularFont, Brushes.Blue, 315, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Py_RoofLive.ToString("F1"), regularFont, Brushes.Blue, 315, 340, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Px_RoofLive.ToString("F1"), regularFont, Brushes.Blue, 315, 360, sf);
                    e.Graphics.DrawString(_columnModel.Loads.P_Snow.ToString("F1"), regularFont, Brushes.Blue, 369, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_Snow.ToString("F1"), regularFont, Brushes.Blue, 369, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_Snow.ToString("F1"), regularFont, Brushes.Blue, 369, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Py_Snow.ToString("F1"), regularFont, Brushes.Blue, 369, 340, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Px_Snow.ToString("F1"), regularFont, Brushes.Blue, 369, 360, sf);
                    e.Graphics.DrawString(_columnModel.Loads.P_WindImport[McStep].ToString("F1"), regularFont, Brushes.Blue, 423, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_WindImport[McStep].ToString("F1"), regularFont, Brushes.Blue, 423, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_WindImport[McStep].ToString("F1"), regularFont, Brushes.Blue, 423, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Py_WindImport[McStep].ToString("F1"), regularFont, Brushes.Blue, 423, 340, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Px_WindImport[McStep].ToString("F1"), regularFont, Brushes.Blue, 423, 360, sf);
                    e.Graphics.DrawString(_columnModel.Loads.P_SeismicImport[McStep].ToString("F1"), regularFont, Brushes.Blue, 480, 280, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wy_SeismicImport[McStep].ToString("F1"), regularFont, Brushes.Blue, 480, 300, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Wx_SeismicImport[McStep].ToString("F1"), regularFont, Brushes.Blue, 480, 320, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Py_SeismicImport[McStep].ToString("F1"), regularFont, Brushes.Blue, 480, 340, sf);
                    e.Graphics.DrawString(_columnModel.Loads.Px_SeismicImport[McStep].ToString("F1"), regularFont, Brushes.Blue, 480, 360, sf);
                    // The unit labels for all five rows sit at x 505, to the right of the seismic
                    // column; the concentrated rows at 340 and 360 use Lb, like the axial row.
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Lb, regularFont, Brushes.Black, 505, 280);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Plf, regularFont, Brushes.Black, 505, 300);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Plf, regularFont, Brushes.Black, 505, 320);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Lb, regularFont, Brushes.Black, 505, 340);
                    e.Graphics.DrawString(_columnModel.UnitsVariables.Lb, regularFont, Brushes.Black, 505, 360);
                    e.Graphics.TranslateTransform(0, 40);
                }
            }
            // Resetting here discards every translation used by the loads block, so the sections
            // below are placed from the page origin whichever load branch ran.
            e.Graphics.ResetTransform();
            // SECTION PROPERTIES
            e.Graphics.TranslateTransform(80, 460);
            // The block's origin is page (80, 460), so this heading draws at page y 480, centered
            // at 295 between the rule ends at 20 and 570.
            e.Graphics.DrawString("SECTION PROPERTIES", boldFont, Brushes.Green, 295, 20, strFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(570, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(570, 37));
            // Shifts down 20, so the property rows at local y 20 to 60 land at page y 500 to 540,
            // below the heading rule.
            e.Graphics.TranslateTransform(0, 20);
            // A user-defined size ("y") prints "User-defined" in place of a nominal size;
            // otherwise the stored NominalSize string is shown, centered at x 220.
            if (_columnModel.Geometry.SizeUserDefined == "y")
            {
                e.Graphics.DrawString("Nominal Size  .........................", regularFont, Brushes.Black, 20, 20);
                e.Graphics.DrawString("User-defined", regularFont, Brushes.Blue, 220, 20, strFormat);
            }
            else
            {
                e.Graphics.DrawString("Nominal Size  ..........................", regularFont, Brushes.Black, 20, 20);
                e.Graphics.DrawString(_columnModel.Geometry.NominalSize, regularFont, Brushes.Blue, 220, 20, strFormat);
            }
            e.Graphics.DrawString("Section Area  A  ......................", regularFont, Brushes.Black, 20, 40);
            // Section properties always print in black with one decimal, while the width and
            // height in the geometry block change color with the user-defined flag.
            e.Graphics.DrawString(_columnModel.Geometry.Area.ToString("F1"), regularFont, Brushes.Black, 220, 40, sf);
            // The labels follow the quantity: In2 for area, In4 for the moments of inertia and In3
            // for the section moduli.
            e.Graphics.DrawString(_columnModel.UnitsVariables.Units == "us" ? _columnModel.UnitsVariables.In2 :
                                        _columnModel.UnitsVariables.In2, regularFont, Brushes.Black, 230, 40);
            e.Graphics.DrawString("Moment of Inertia  Ix  ..............", regularFont, Brushes.Black, 20, 60);
            e.Graphics.DrawString(_columnModel.Geometry.Ix.ToString("F1"), regularFont, Brushes.Black, 220, 60, sf);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Units == "us" ? _columnModel.UnitsVariables.In4 :
                                        _columnModel.UnitsVariables.In4, regularFont, Brushes.Black, 230, 60);
            // Moves 310 right for the second column. Its rows reuse local y 20 to 60, so Iy, Sx
            // and Sy line up with Nominal Size, A and Ix.
            e.Graphics.TranslateTransform(310, 0);
            e.Graphics.DrawString("Moment of Inertia  Iy  ...............", regularFont, Brushes.Black, 20, 20);
            e.Graphics.DrawString(_columnModel.Geometry.Iy.ToString("F1"), regularFont, Brushes.Black, 220, 20, sf);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Units == "us" ? _columnModel.UnitsVariables.In4 :
                                        _columnModel.UnitsVariables.In4, regularFont, Brushes.Black, 230, 20);
            e.Graphics.DrawString("Section Modulus  Sx  ...............", regularFont, Brushes.Black, 20, 40);
            e.Graphics.DrawString(_columnModel.Geometry.Sx.ToString("F1"), regularFont, Brushes.Black, 220, 40, sf);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Units == "us" ? _columnModel.UnitsVariables.In3 : 
                                        _columnModel.UnitsVariables.In3, regularFont, Brushes.Black, 230, 40);
            e.Graphics.DrawString("Section Modulus  Sy ................", regularFont, Brushes.Black, 20, 60);
            e.Graphics.DrawString(_columnModel.Geometry.Sy.ToString("F1"), regularFont, Brushes.Black, 220, 60, sf);
            e.Graphics.DrawString(_columnModel.UnitsVariables.Units == "us" ? _columnModel.UnitsVariables.In3 : 
                                        _columnModel.UnitsVariables.In3, regularFont, Brushes.Black, 230, 60);
            // Undoing the column shift and then moving down 80 puts the origin at page (80, 560),
            // so the next heading draws at page y 580, under the last property row at page y 540.
            e.Graphics.TranslateTransform(-310, 0);
            e.Graphics.TranslateTransform(0, 80);
            // REFERENCE DESIGN VALUES
            e.Graphics.DrawString("REFERENCE DESIGN VALUES", boldFont, Brushes.Green, 295, 20, strFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(570, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(570, 37));
            // Shifts down 20 again, so material rows that start at local y 20 land at page y 600.
            e.Graphics.TranslateTransform(0, 20);
            // As with colorLumber, material values turn blue only when ValuesUserDefined is "y";
            // any other value leaves them black.
            Brush colorMaterial = Brushes.Black;
            if (_columnModel.Materials.ValuesUserDefined == "y")
            {
                colorMaterial = Brushes.Blue;
            }
            // The type check calls Equals on ColumnType, so a null type throws
            // NullReferenceException here, even though the display row at the top fell through to
            // "Composite Lumber" for the same value.
            if (_columnModel.Geometry.ColumnType.Equals("Sawn"))
            {
                // For user-defined values, the species and grade names are replaced with
                // "User-defined". The numeric rows below print in both cases and are colored by
                // colorMaterial.
                if (_columnModel.Materials.ValuesUserDefined == "y")
                {
                    e.Graphics.DrawString("Species .....................", regularFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString("User-defined", regularFont, Brushes.Blue, 220, 20, strFormat);
                    e.Graphics.DrawString("Grade ........................", regularFont, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("User-defined", regularFont, Brushes.Blue, 220, 40, strFormat);
                }
                else
                {
                    e.Graphics.DrawString("Species .....................", regularFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.Materials.Species, regularFont, Brushes.Blue, 220, 20, strFormat);
                    e.Graphics.DrawString("Grade ........................", regularFont, Brushes.Black, 20, 40);
                    e.Graphics.DrawString(_columnModel.Materials.Grade, regularFont, Brushes.Blue, 220, 40, strFormat);
                }
                e.Graphics.DrawString("Bending  Fb  ..........................", regularFont, Brushes.Black, 20, 60);
                // Stresses print as whole numbers with F0 and carry the Psi label; the elasticity
                // rows further down carry the Ksi label.
                e.Graphics.DrawString(_columnModel.Materials.Fb.ToString("F0"), regularFont, colorMaterial, 220, 60, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 60);
                e.Graphics.DrawString("Tension  Ft  ...........................", regularFont, Brushes.Black, 20, 80);
                e.Graphics.DrawString(_columnModel.Materials.Ft.ToString("F0"), regularFont, colorMaterial, 220, 80, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 80);
                e.Graphics.DrawString("Shear  Fv  ..............................", regularFont, Brushes.Black, 20, 100);
                e.Graphics.DrawString(_columnModel.Materials.Fv.ToString("F0"), regularFont, colorMaterial, 220, 100, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 100);
                // Moves 310 right and 100 up, to origin page (390, 480), while the right-column
                // rows start at local y 120. The two offsets cancel, so Fc⊥ lands at page y 600
                // beside Species, and the five right rows sit level with the five left rows.
                e.Graphics.TranslateTransform(310, -100);
                e.Graphics.DrawString("Compression  Fc⊥  .............", regularFont, Brushes.Black, 20, 120);
                e.Graphics.DrawString(_columnModel.Materials.FcPerpen.ToString("F0"), regularFont, colorMaterial, 220, 120, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi :
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 120);
                e.Graphics.DrawString("Compression  Fc  ..................", regularFont, Brushes.Black, 20, 140);
                e.Graphics.DrawString(_columnModel.Materials.FcParallel.ToString("F0"), regularFont, colorMaterial, 220, 140, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 140);
                e.Graphics.DrawString("Elasticity  E  ..........................", regularFont, Brushes.Black, 20, 160);
                e.Graphics.DrawString(_columnModel.Materials.E.ToString("F0"), regularFont, colorMaterial, 220, 160, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Ksi : 
                                            _columnModel.UnitsVariables.Ksi, regularFont, colorMaterial, 230, 160);
                e.Graphics.DrawString("Elasticity  Emin  ....................", regularFont, Brushes.Black, 20, 180);
                e.Graphics.DrawString(_columnModel.Materials.Emin.ToString("F0"), regularFont, colorMaterial, 220, 180, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Ksi : 
                                            _columnModel.UnitsVariables.Ksi, regularFont, colorMaterial, 230, 180);
                e.Graphics.DrawString("Specific Gravity  G  ...............", regularFont, Brushes.Black, 20, 200);
                // Specific gravity has no unit and is always drawn in black with two decimals,
                // unlike the glulam and composite gravity rows, which use colorMaterial.
                e.Graphics.DrawString(_columnModel.Materials.SpGravity.ToString("F2"), regularFont, Brushes.Black, 220, 200, sf);
                // Returns to the left column and moves down 60; the reset before the footer clears
                // this translation in any case.
                e.Graphics.TranslateTransform(-310, 60);
            }
            else if (_columnModel.Geometry.ColumnType.Equals("Glulam"))
            {
                // Glulam shows two identifying rows, the combination symbol and the outer/core
                // species, in the places that species and grade take for sawn lumber.
                if (_columnModel.Materials.ValuesUserDefined == "y")
                {
                    e.Graphics.DrawString("Combination Symbol  .............", regularFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString("User-defined", regularFont, Brushes.Blue, 220, 20, strFormat);
                    e.Graphics.DrawString("Species Outer/Core  ..............", regularFont, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("User-defined", regularFont, Brushes.Blue, 220, 40, strFormat);
                }
                else
                {
                    e.Graphics.DrawString("Combination Symbol  .............", regularFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_columnModel.Materials.CombinationSymbol, regularFont, Brushes.Blue, 220, 20, strFormat);
                    e.Graphics.DrawString("Species Outer/Core  ..............", regularFont, Brushes.Black, 20, 40);
                    e.Graphics.DrawString(_columnModel.Materials.SpeciesOuterCore, regularFont, Brushes.Blue, 220, 40, strFormat);
                }
                // The left column has ten rows at local y 20 to 200: the two names, then x-axis
                // bending (positive and negative), two perpendicular compressions, shear and three
                // elasticity values.
                e.Graphics.DrawString("Bending  Fbx+  .......................", regularFont, Brushes.Black, 20, 60);
                e.Graphics.DrawString(_columnModel.Materials.FbxPos.ToString("F0"), regularFont, colorMaterial, 220, 60, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 60);
                e.Graphics.DrawString("Bending  Fbx-  .......................", regularFont, Brushes.Black, 20, 80);
                e.Graphics.DrawString(_columnModel.Materials.FbxNeg.ToString("F0"), regularFont, colorMaterial, 220, 80, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 80);
                e.Graphics.DrawString("Compression  Fc⊥xT  .........", regularFont, Brushes.Black, 20, 100);
                e.Graphics.DrawString(_columnModel.Materials.FcxPerpenTension.ToString("F0"), regularFont, colorMaterial, 220, 100, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 100);
                e.Graphics.DrawString("Compression  Fc⊥xC  .........", regularFont, Brushes.Black, 20, 120);
                e.Graphics.DrawString(_columnModel.Materials.FcxPerpenCompression.ToString("F0"), regularFont, colorMaterial, 220, 120, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi :
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 120);
                e.Graphics.DrawString("Shear  Fvx  ............................", regularFont, Brushes.Black, 20, 140);
                e.Graphics.DrawString(_columnModel.Materials.Fvx.ToString("F0"), regularFont, colorMaterial, 220, 140, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 140);
                e.Graphics.DrawString("Elasticity  Ex true  .................", regularFont, Brushes.Black, 20, 160);
                e.Graphics.DrawString(_columnModel.Materials.ExTrue.ToString("F0"), regularFont, colorMaterial, 220, 160, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Ksi : 
                                            _columnModel.UnitsVariables.Ksi, regularFont, colorMaterial, 230, 160);
                e.Graphics.DrawString("Elasticity  Ex app  ..................", regularFont, Brushes.Black, 20, 180);
                e.Graphics.DrawString(_columnModel.Materials.ExApp.ToString("F0"), regularFont, colorMaterial, 220, 180, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Ksi :
                                            _columnModel.UnitsVariables.Ksi, regularFont, colorMaterial, 230, 180);
                e.Graphics.DrawString("Elasticity  Ex min  ..................", regularFont, Brushes.Black, 20, 200);
                e.Graphics.DrawString(_columnModel.Materials.ExMin.ToString("F0"), regularFont, colorMaterial, 220, 200, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Ksi : 
                                            _columnModel.UnitsVariables.Ksi, regularFont, colorMaterial, 230, 200);
                // Moves 310 right and 200 up, to origin page (390, 380). The right rows start at
                // local y 220, so Fby lands at page y 600 beside Combination Symbol, and the ten
                // right rows at 220 to 400 end at page y 780, level with the left column.
                e.Graphics.TranslateTransform(310, -200);
                e.Graphics.DrawString("Bending  Fby  ........................", regularFont, Brushes.Black, 20, 220);
                e.Graphics.DrawString(_columnModel.Materials.Fby.ToString("F0"), regularFont, colorMaterial, 220, 220, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 220);
                e.Graphics.DrawString("Compression  Fc⊥y  ...........", regularFont, Brushes.Black, 20, 240);
                e.Graphics.DrawString(_columnModel.Materials.FcyPerpen.ToString("F0"), regularFont, colorMaterial, 220, 240, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 240);
                e.Graphics.DrawString("Shear  Fvy  ...........................", regularFont, Brushes.Black, 20, 260);
                e.Graphics.DrawString(_columnModel.Materials.Fvy.ToString("F0"), regularFont, colorMaterial, 220, 260, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 260);
                e.Graphics.DrawString("Elasticity  Ey app  ................", regularFont, Brushes.Black, 20, 280);
                e.Graphics.DrawString(_columnModel.Materials.EyApp.ToString("F0"), regularFont, colorMaterial, 220, 280, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Ksi : 
                                            _columnModel.UnitsVariables.Ksi, regularFont, colorMaterial, 230, 280);
                e.Graphics.DrawString("Elasticity  Ey min  ................", regularFont, Brushes.Black, 20, 300);
                e.Graphics.DrawString(_columnModel.Materials.EyMin.ToString("F0"), regularFont, colorMaterial, 220, 300, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Ksi : 
                                            _columnModel.UnitsVariables.Ksi, regularFont, colorMaterial, 230, 300);
                e.Graphics.DrawString("Elasticity  Ey true  ................", regularFont, Brushes.Black, 20, 320);
                e.Graphics.DrawString(_columnModel.Materials.EyTrue.ToString("F0"), regularFont, colorMaterial, 220, 320, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Ksi : 
                                            _columnModel.UnitsVariables.Ksi, regularFont, colorMaterial, 230, 320);
                e.Graphics.DrawString("Tension  Ft  ...........................", regularFont, Brushes.Black, 20, 340);
                // The glulam tension row reads Ft_5A, not the Ft field used in the sawn branch.
                e.Graphics.DrawString(_columnModel.Materials.Ft_5A.ToString("F0"), regularFont, colorMaterial, 220, 340, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 340);
                e.Graphics.DrawString("Compression  Fc  ..................", regularFont, Brushes.Black, 20, 360);
                e.Graphics.DrawString(_columnModel.Materials.Fc.ToString("F0"), regularFont, colorMaterial, 220, 360, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 360);
                e.Graphics.DrawString("Specific Gravity top/bot  ........", regularFont, Brushes.Black, 20, 380);
                // Both glulam specific gravities follow colorMaterial and print with two decimals
                // and no unit.
                e.Graphics.DrawString(_columnModel.Materials.SpGravityTopBot.ToString("F2"), regularFont, colorMaterial, 220, 380, sf);
                e.Graphics.DrawString("Specific Gravity side  ............", regularFont, Brushes.Black, 20, 400);
                e.Graphics.DrawString(_columnModel.Materials.SpGravitySide.ToString("F2"), regularFont, colorMaterial, 220, 400, sf);
                // Returns to the left column; as in the sawn branch, this offset is cleared by the
                // reset before the footer.
                e.Graphics.TranslateTransform(-310, 260);
            }
            else if (_columnModel.Geometry.ColumnType.Equals("Composite"))
            {                
                // Shifts up 40, so the single Grade row drawn at local y 60 lands at page y 600,
                // the same height as the first material row of the other two types.
                e.Graphics.TranslateTransform(0, -40);
                if (_columnModel.Materials.ValuesUserDefined == "y")
                {                    
                    e.Graphics.DrawString("Grade  ....................................", regularFont, Brushes.Black, 20, 60);
                    e.Graphics.DrawString("User-defined", regularFont, Brushes.Blue, 220, 60, strFormat);
                }
                else
                {
                    e.Graphics.DrawString("Grade  ....................................", regularFont, Brushes.Black, 20, 60);
                    e.Graphics.DrawString(_columnModel.Materials.Grade_Composite, regularFont, Brushes.Blue, 220, 60, strFormat);
                }
                // Moves down 20, so the value rows, which restart at local y 60, begin at page y
                // 620 directly under Grade.
                e.Graphics.TranslateTransform(0, 20);
                // The left column holds six rows at page y 620 to 720: bending, shear and
                // perpendicular compression for the x axis, then the same three for the y axis.
                e.Graphics.DrawString("Bending  Fbx  ........................", regularFont, Brushes.Black, 20, 60);
                e.Graphics.DrawString(_columnModel.Materials.Fbx_Composite.ToString("F0"), regularFont, colorMaterial, 220, 60, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 60);
                e.Graphics.DrawString("Shear  Fvx  ............................", regularFont, Brushes.Black, 20, 80);
                e.Graphics.DrawString(_columnModel.Materials.Fvx_Composite.ToString("F0"), regularFont, colorMaterial, 220, 80, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 80);
                e.Graphics.DrawString("Compression. Fcx⊥  ...........",regularFont, Brushes.Black, 20, 100);
                e.Graphics.DrawString(_columnModel.Materials.FcxPerpen_Composite.ToString("F0"), regularFont, colorMaterial, 220, 100, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 100);
                e.Graphics.DrawString("Bending  Fby  ........................", regularFont, Brushes.Black, 20, 120);
                e.Graphics.DrawString(_columnModel.Materials.Fby_Composite.ToString("F0"), regularFont, colorMaterial, 220, 120, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 120);
                e.Graphics.DrawString("Shear  Fvy  ............................", regularFont, Brushes.Black, 20, 140);
                e.Graphics.DrawString(_columnModel.Materials.Fvy_Composite.ToString("F0"), regularFont, colorMaterial, 220, 140, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 140);
                e.Graphics.DrawString("Compression. Fcy⊥  ...........",regularFont, Brushes.Black, 20, 160);
                e.Graphics.DrawString(_columnModel.Materials.FcyPerpen_Composite.ToString("F0"), regularFont, colorMaterial, 220, 160, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 160);
                // The right column keeps the same vertical origin, so Ft, Fc, E, Emin and G at
                // local y 60 to 140 line up with the first five left rows at page y 620 to 700.
                e.Graphics.TranslateTransform(310, 0);
                e.Graphics.DrawString("Tension  Ft  ............................", regularFont, Brushes.Black, 20, 60);
                e.Graphics.DrawString(_columnModel.Materials.Ft_Composite.ToString("F0"), regularFont, colorMaterial, 220, 60, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 60);
                e.Graphics.DrawString("Compression  Fc  ...................", regularFont, Brushes.Black, 20, 80);
                e.Graphics.DrawString(_columnModel.Materials.Fc_Composite.ToString("F0"), regularFont, colorMaterial, 220, 80, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Psi : 
                                            _columnModel.UnitsVariables.Psi, regularFont, colorMaterial, 230, 80);
                e.Graphics.DrawString("Elasticity  E  ...........................", regularFont, Brushes.Black, 20, 100);
                e.Graphics.DrawString(_columnModel.Materials.E_Composite.ToString("F0"), regularFont, colorMaterial, 220, 100, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Ksi : 
                                            _columnModel.UnitsVariables.Ksi, regularFont, colorMaterial, 230, 100);
                e.Graphics.DrawString("Elasticity  E min  ....................", regularFont, Brushes.Black, 20, 120);
                e.Graphics.DrawString(_columnModel.Materials.Emin_Composite.ToString("F0"), regularFont, colorMaterial, 220, 120, sf);
                e.Graphics.DrawString(_columnModel.UnitsVariables.Units.Equals("us") ? _columnModel.UnitsVariables.Ksi : 
                                            _columnModel.UnitsVariables.Ksi, regularFont, colorMaterial, 230, 120);
                e.Graphics.DrawString("Specific Gravity  G  ...............", regularFont, Brushes.Black, 20, 140);
                e.Graphics.DrawString(_columnModel.Materials.SpGravity_Composite.ToString("F2"), regularFont, colorMaterial, 220, 140, sf);
                e.Graphics.TranslateTransform(-310, 20);

            }
            else
            {
                // Reached only for a ColumnType other than "Sawn", "Glulam" or "Composite". By
                // this point the geometry, loads and section properties are already drawn, and
                // because the exception leaves the method, the footer, the page counter and
                // HasMorePages are not updated.
                throw new Exception("Material type is not recognized!");
            }
            // Clears the material translations, so Footer draws in page coordinates whichever
            // branch ran.
            e.Graphics.ResetTransform();
            // Footer receives page before it is overwritten below, so it sees the value the caller
            // passed in.
            Footer(e, _columnModel, ref page, sf);
            // Setting HasMorePages to true makes the print engine raise PrintPage again, and page
            // = 2 tells the caller, through the ref parameter, which page the next call should
            // draw. Both happen on every call that gets this far, whatever page value came in.
            e.HasMorePages = true;
            page = 2;
            // The Graphics object from the event args is disposed here, so nothing, including the
            // caller, may draw on this page's Graphics after the method returns.
            e.Graphics.Dispose();

        }
    }
}
