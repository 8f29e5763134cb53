/*
 * Prints a six-page condensed shear wall report to a printer page by page. The caller keeps an
 * integer page counter and passes it by reference; each PageN method draws one page and then sets
 * that counter to the next page number. Drawing uses a movable origin: TranslateTransform shifts
 * it as tables grow, ResetTransform clears it, and Footer is called only after the reset. Pages 2
 * to 4 read per-story and per-segment results from OutputVariables, using the combination and step
 * indices the analysis stored there. Page 5 reads adjusted design values from the factor object
 * for the current stud type and design method into the class fields, prints them, and checks
 * bearing stress against those fields. Page 6 prints the construction drawing and is the only
 * method that sets HasMorePages to false.
 */
using DatabaseManager.Models;
using ShearWallManager.Models;
using System;
using System.Drawing;
using System.Windows.Forms;
using WoodCalculations.WoodBeamDesign;

namespace ShearWallManager.Services
{
    /// <summary>
    /// Prints the condensed shear wall report one page per call. Each PageN method draws its page,
    /// prints the footer, sets HasMorePages and moves the page counter on to the next method, so
    /// the pages must be called in order from 1 to 6.
    /// </summary>
    public class CondensedReportService : ReportService
    {
        /// <summary>
        /// Adjusted design values kept as fields. They hold whatever the last Page5 call assigned,
        /// so a stud type that matches none of the branches in Page5 leaves the values from an
        /// earlier print in place.
        /// </summary>
        private double FbxPrime, FbyPrime, FtPrime, FvxPrime, FvyPrime, FcPrime, EminPrime, Eq_3_9_1, Eq_3_9_2, Eq_3_9_3, Eq_3_9_4, Eq_3_9_FcE1, Eq_3_9_FcE2, Eq_3_9_FbE, FbAsterisk, FbAsteriskAsterisk, FcAsterisk, FcPerpen, FcE1, FcE2, FbE, RBx;

        /// <summary>
        /// Page 1 prints geometry, studs, sheathing and the unfactored loads for each story. The
        /// caller's table4_3ASelectedLine supplies the sheathing and nailing text and must not be
        /// null.
        /// </summary>
        public void Page1(System.Drawing.Printing.PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int page, StringFormat sf, ref int McStep, Table4_3A table4_3ASelectedLine)
        {

            // strFormat centers each string on the x value given to DrawString. A heading at x =
            // 265 is therefore centered over the rules drawn from 20 to 510, since (20 + 510) / 2
            // = 265.
            StringFormat strFormat = new StringFormat
            {
                Alignment = StringAlignment.Center
            };

            // Every page method builds its own fonts and pen. printFont carries the table text and
            // headingFont the bold section titles.
            Font printFont = new Font("Microsoft Sans Serif", 8.25F);
            Font headingFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic);
            Font greekFont = new Font("Wingdings", 8.25F);
            Font underlineFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline);
            Font smallFont = new Font("Microsoft Sans Serif", 7F);
            Pen blackPen = new Pen(Color.Black);

            // All coordinates below are relative to this origin. Every TranslateTransform adds to
            // it until ResetTransform is called.
            e.Graphics.TranslateTransform(80, 180);

            //GEOMETRY
            e.Graphics.DrawString("GEOMETRY (" + _shearWallModel.UnitsVariables.Feet + ")", headingFont, Brushes.Green, 265, 20, strFormat);
            // Two rules two units apart, at y 35 and 37, make the double underline used under
            // every section heading in this report.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(510, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(510, 37));

            // Column headers sit at local y = 40. The rows below reuse y = 40 because the origin,
            // not the y value, moves down for each row.
            e.Graphics.DrawString("Story", printFont, Brushes.DarkRed, 40, 40, strFormat);
            e.Graphics.DrawString("Height", printFont, Brushes.DarkRed, 100, 40, strFormat);
            // This single rule spans only the Story and Height columns, x 20 to 130. Each small
            // table gets its own rule at y 55.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 55), new Point(130, 55));
            // Each row moves the origin down 20 units, so the same y of 40 prints on a new line.
            // The shift is undone after the loop so the next table starts on the same top line.
            for (int n = 0; n < _shearWallModel.Geometry.NumberOfStories; n++)
            {
                // The shift comes before the row is drawn, so story 1 lands 20 units below its
                // header and story 2 lands 40 below.
                e.Graphics.TranslateTransform(0, 20);
                // Story numbers print from 1 while n indexes StoryHeight from 0.
                e.Graphics.DrawString((n + 1).ToString(), printFont, Brushes.Black, 40, 40, strFormat);
                // StoryHeight needs at least NumberOfStories entries. Heights print with two
                // decimals in blue.
                e.Graphics.DrawString(_shearWallModel.Geometry.StoryHeight[n].ToString("F2"), printFont, Brushes.Blue, 100, 40, strFormat);
            }
            // Moves back up by the total shift the loop made, e.g. 3 stories moved down 60 and
            // this moves up 60.
            e.Graphics.TranslateTransform(0, -20 * _shearWallModel.Geometry.NumberOfStories);

            // The segment table starts on the same header row as the story table because the story
            // shift was undone just above.
            e.Graphics.DrawString("Segment", printFont, Brushes.DarkRed, 200, 40, strFormat);
            e.Graphics.DrawString("Width", printFont, Brushes.DarkRed, 260, 40, strFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(170, 55), new Point(290, 55));
            // This uses the same shift-and-undo pattern as the story table. With 4 segments the
            // origin goes down 80 and then back up 80.
            for (int s = 0; s < _shearWallModel.Geometry.NumberOfSegments; s++)
            {
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString((s + 1).ToString(), printFont, Brushes.Black, 200, 40, strFormat);
                // SegmentWidth is indexed from 0 to NumberOfSegments - 1, so it must hold at least
                // that many widths.
                e.Graphics.DrawString(_shearWallModel.Geometry.SegmentWidth[s].ToString("F2"), printFont, Brushes.Blue, 260, 40, strFormat);
            }
            // This returns the origin to the shared header row so the opening table lines up with
            // the other two.
            e.Graphics.TranslateTransform(0, -20 * _shearWallModel.Geometry.NumberOfSegments);

            // Openings form the third table, from x 330 to 510, with separate width and height
            // columns.
            e.Graphics.DrawString("Opening", printFont, Brushes.DarkRed, 360, 40, strFormat);
            e.Graphics.DrawString("Width", printFont, Brushes.DarkRed, 420, 40, strFormat);
            e.Graphics.DrawString("Height", printFont, Brushes.DarkRed, 480, 40, strFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(330, 55), new Point(510, 55));
            // There is one opening between each pair of adjacent segments, so there are
            // NumberOfSegments - 1 openings. With a single segment this loop draws no rows.
            for (int s = 0; s < _shearWallModel.Geometry.NumberOfSegments - 1; s++)
            {
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString((s + 1).ToString(), printFont, Brushes.Black, 360, 40, strFormat);
                // OpeningWidth and OpeningHeight must each hold at least NumberOfSegments - 1
                // values.
                e.Graphics.DrawString(_shearWallModel.Geometry.OpeningWidth[s].ToString("F2"), printFont, Brushes.Blue, 420, 40, strFormat);
                e.Graphics.DrawString(_shearWallModel.Geometry.OpeningHeight[s].ToString("F2"), printFont, Brushes.Blue, 480, 40, strFormat);
            }
            // Undoes the opening rows. Zero segments would give a shift of -20 * -1, which moves
            // the origin down instead of up.
            e.Graphics.TranslateTransform(0, -20 * (_shearWallModel.Geometry.NumberOfSegments - 1));

            // Drops below the tallest of the three tables plus a 60-unit gap. Openings never
            // outnumber segments, so the max of stories and segments covers them. For example, 2
            // stories and 4 segments give 60 + 80 = 140.
            e.Graphics.TranslateTransform(0, 60 + 20 * Math.Max(_shearWallModel.Geometry.NumberOfStories, _shearWallModel.Geometry.NumberOfSegments));

            //STUDS
            e.Graphics.DrawString("STUDS", headingFont, Brushes.Green, 160, 20, strFormat);
            // The STUDS heading is centered at 160, the midpoint of the rules from 20 to 300. The
            // SHEATHING block uses the same local coordinates after a shift to the right.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));
            // Stud width and height are black unless the check below marks them as user defined.
            Brush studColor = Brushes.Black;

            // Only the exact value "y" shows stud width and height in blue as user entered.
            if (_shearWallModel.Geometry.SizeUserDefined == "y")
            {
                studColor = Brushes.Blue;
            }

            // Labels with dot leaders are left aligned at x 20. The stud type value is centered at
            // 240 by strFormat.
            e.Graphics.DrawString("Stud Type  ...........................", printFont, Brushes.Black, 20, 40);
            // Any stud type other than "Sawn" or "Glulam" is labeled Composite Lumber. Only the
            // exact "Composite" also prints the composite type line below.
            e.Graphics.DrawString(_shearWallModel.Geometry.StudType == "Sawn" ? "Sawn Lumber" : _shearWallModel.Geometry.StudType == "Glulam" ? "Glued Laminated" : "Composite Lumber", printFont, Brushes.Blue, 240, 40, strFormat);
            // Only the exact string "Composite" shows CompositeType. Every other stud type,
            // including Glulam and unknown values, shows SpeciesRegion on this row.
            if (_shearWallModel.Geometry.StudType == "Composite")
            {
                e.Graphics.DrawString("Composite Type  ...................", printFont, Brushes.Black, 20, 60);
                e.Graphics.DrawString(_shearWallModel.Geometry.CompositeType, printFont, Brushes.Blue, 240, 60, strFormat);
            }
            else
            {
                e.Graphics.DrawString("Species Region  ...................", printFont, Brushes.Black, 20, 60);
                e.Graphics.DrawString(_shearWallModel.Geometry.SpeciesRegion, printFont, Brushes.Blue, 240, 60, strFormat);
            }
            // Stud rows are 20 apart, at local y 80, 100 and 120.
            e.Graphics.DrawString("Stud Width  b  ......................", printFont, Brushes.Black, 20, 80);
            // The number is drawn with the caller's sf at x 250 and the unit text starts at 260,
            // so sf decides how the number sits against that anchor.
            e.Graphics.DrawString(_shearWallModel.Geometry.StudWidth.ToString("F2"), printFont, studColor, 250, 80, sf);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Units == "us" ? _shearWallModel.UnitsVariables.Inches : _shearWallModel.UnitsVariables.Inches, printFont, Brushes.Black, 260, 80);
            e.Graphics.DrawString("Stud Height  d  .....................", printFont, Brushes.Black, 20, 100);
            e.Graphics.DrawString(_shearWallModel.Geometry.StudHeight.ToString("F2"), printFont, studColor, 250, 100, sf);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Units == "us" ? _shearWallModel.UnitsVariables.Inches : _shearWallModel.UnitsVariables.Inches, printFont, Brushes.Black, 260, 100);
            // Spacing has one decimal, anchored at x 125 with its unit at 130, and shares row 120
            // with the chord stud count.
            e.Graphics.DrawString("Stud Spacing = ", printFont, Brushes.Black, 20, 120);
            e.Graphics.DrawString(_shearWallModel.Geometry.StudSpacing.ToString("F1"), printFont, Brushes.Blue, 125, 120, sf);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Units == "us" ? _shearWallModel.UnitsVariables.Inches : _shearWallModel.UnitsVariables.Inches, printFont, Brushes.Black, 130, 120);

            // The chord stud count is printed as a plain integer. It is left aligned at 260 with
            // no StringFormat.
            e.Graphics.DrawString("Chord Studs = ", printFont, Brushes.Black, 180, 120);
            e.Graphics.DrawString(_shearWallModel.Geometry.StudsInChord.ToString(), printFont, Brushes.Blue, 260, 120);


            //SHEATHING
            e.Graphics.TranslateTransform(360, 0);
            e.Graphics.DrawString("SHEATHING", headingFont, Brushes.Green, 160, 20, strFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));
            // Thickness is followed by a literal inch mark, then material and type joined with " -
            // ". All three come from the caller's Table4_3A row.
            e.Graphics.DrawString("Use " + table4_3ASelectedLine.NominalPanelThickness + "\" " + table4_3ASelectedLine.SheathingMaterial + " - " + table4_3ASelectedLine.SheathingType, printFont, Brushes.Blue, 20, 40);
            e.Graphics.DrawString("Nailing  ...", printFont, Brushes.Black, 20, 60);
            // The interpolated string puts an inch mark after NailSpacing and after
            // MinimumNailBearingLength. NailSize prints as it is stored.
            e.Graphics.DrawString($"{table4_3ASelectedLine.NailSize} @ {table4_3ASelectedLine.NailSpacing}\", {table4_3ASelectedLine.MinimumNailBearingLength}\" Bearing Length", printFont, Brushes.Blue, 75, 60);
            // These two lines are fixed text and do not read the model.
            e.Graphics.DrawString("Sheathed both sides   ,", printFont, Brushes.Blue, 20, 80);
            e.Graphics.DrawString("Panels are blocked", printFont, Brushes.Blue, 160, 80);
            // Shear strength is rounded to a whole number by "F0" and followed by two spaces and
            // the plf unit label.
            e.Graphics.DrawString("Shear Strength  Vni  .............", printFont, Brushes.Black, 20, 100);
            e.Graphics.DrawString(_shearWallModel.Geometry.ShearStrength.ToString("F0") + "  " + _shearWallModel.UnitsVariables.Plf, printFont, Brushes.Black, 220, 100, sf);
            //Max KLu   
            e.Graphics.DrawString("Max. Slenderness Ratio  KLu/d = " + _shearWallModel.OutputVariables.SlendernessRatio.ToString("F0"), printFont, Brushes.Black, 20, 120);
            // Strict comparison: a ratio equal to the limit prints OK.
            if (_shearWallModel.OutputVariables.SlendernessRatio > _shearWallModel.OutputVariables.SlendernessLimit)
            {
                // In the NG case the limit is shown after ">" with no decimals, in red at x 210.
                e.Graphics.DrawString(">  " + _shearWallModel.OutputVariables.SlendernessLimit.ToString("F0") + "    NG", printFont, Brushes.Red, 210, 120);
            }
            else
            {
                // The OK branch prints "<" also when the ratio equals the limit.
                e.Graphics.DrawString("<  " + _shearWallModel.OutputVariables.SlendernessLimit.ToString("F0") + "    OK", printFont, Brushes.Green, 210, 120);
            }

            //Unfactored LOADS
            e.Graphics.TranslateTransform(-360, -80);
            // The origin moved 360 left and 80 up just before this, so y = 240 puts this heading
            // 140 units below the STUDS heading.
            e.Graphics.DrawString("UNFACTORED LOADS", headingFont, Brushes.Green, 280, 240, strFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(540, 255));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 257), new Point(540, 257));
            // This 20-unit step puts the first story block below the double rule at 255 to 257.
            e.Graphics.TranslateTransform(0, 20);
            // Each story block is 80 units tall, and the origin moves once per story at the end of
            // the loop. The shift is never undone because ResetTransform follows.
            for (int l = 0; l < _shearWallModel.Geometry.NumberOfStories; l++)
            {
                // Each story block uses local y 260 for its label and header, then 280, 300 and
                // 320 for the P, w and V rows.
                e.Graphics.DrawString("Story " + (l + 1).ToString() + "", printFont, Brushes.DarkRed, 20, 260);
                // Spaces in this header string place the six load case names over the value
                // anchors at x 200, 257, 315, 369, 423 and 480.
                e.Graphics.DrawString("  Dead            Live           RLive         Snow         Wind        Seismic", printFont, Brushes.DarkRed, 165, 260);
                e.Graphics.DrawLine(Pens.Black, new Point(150, 275), new Point(505, 275));


                // P_Spacing is one value for all stories. The same spacing is repeated in each
                // story's P label.
                e.Graphics.DrawString("Vertical  P @ " + _shearWallModel.Loads.P_Spacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches + "  .......", printFont, Brushes.Black, 20, 280);
                e.Graphics.DrawString("Vertical Uniform  w  .........", printFont, Brushes.Black, 20, 300);
                e.Graphics.DrawString("Horizontal Load  V  ..........", printFont, Brushes.Black, 20, 320);

                // Dead, live, roof live and snow give only a P and a w value. Their V cells stay
                // blank because only wind and seismic have a horizontal row.
                e.Graphics.DrawString(_shearWallModel.Loads.P_Dead[l].ToString("F1"), printFont, Brushes.Blue, 200, 280, sf);
                e.Graphics.DrawString(_shearWallModel.Loads.W_Dead[l].ToString("F1"), printFont, Brushes.Blue, 200, 300, sf);

                // Each load case uses the same pair of rows and the same caller sf anchor, shifted
                // right to its own column.
                e.Graphics.DrawString(_shearWallModel.Loads.P_Live[l].ToString("F1"), printFont, Brushes.Blue, 257, 280, sf);
                e.Graphics.DrawString(_shearWallModel.Loads.W_Live[l].ToString("F1"), printFont, Brushes.Blue, 257, 300, sf);

                e.Graphics.DrawString(_shearWallModel.Loads.P_RoofLive[l].ToString("F1"), printFont, Brushes.Blue, 315, 280, sf);
                e.Graphics.DrawString(_shearWallModel.Loads.W_RoofLive[l].ToString("F1"), printFont, Brushes.Blue, 315, 300, sf);

                e.Graphics.DrawString(_shearWallModel.Loads.P_Snow[l].ToString("F1"), printFont, Brushes.Blue, 369, 280, sf);
                e.Graphics.DrawString(_shearWallModel.Loads.W_Snow[l].ToString("F1"), printFont, Brushes.Blue, 369, 300, sf);

                // Wind and seismic loads are two-dimensional. Only the first row of the first
                // index is printed in this report.
                e.Graphics.DrawString(_shearWallModel.Loads.P_Wind[0, l].ToString("F1"), printFont, Brushes.Blue, 423, 280, sf);
                // Only column 0 of the first index of each two-dimensional wind array is read,
                // with the story as the second index.
                e.Graphics.DrawString(_shearWallModel.Loads.W_Wind[0, l].ToString("F1"), printFont, Brushes.Blue, 423, 300, sf);
                e.Graphics.DrawString(_shearWallModel.Loads.V_Wind[0, l].ToString("F1"), printFont, Brushes.Blue, 423, 320, sf);

                // Seismic values sit in the last column at x 480 and use the same [0, story]
                // indexing as wind.
                e.Graphics.DrawString(_shearWallModel.Loads.P_Seismic[0, l].ToString("F1"), printFont, Brushes.Blue, 480, 280, sf);
                e.Graphics.DrawString(_shearWallModel.Loads.W_Seismic[0, l].ToString("F1"), printFont, Brushes.Blue, 480, 300, sf);
                e.Graphics.DrawString(_shearWallModel.Loads.V_Seismic[0, l].ToString("F1"), printFont, Brushes.Blue, 480, 320, sf);

                // Unit labels at x 505 follow the rows: Lb for the P and V forces, Plf for the
                // uniform load w.
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Lb, printFont, Brushes.Black, 505, 280);
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Plf, printFont, Brushes.Black, 505, 300);
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Lb, printFont, Brushes.Black, 505, 320);

                e.Graphics.DrawLine(Pens.DarkGray, new Point(150, 275), new Point(505, 275));
                e.Graphics.TranslateTransform(0, 80);
            }

            // This clears every story shift and the earlier offsets before Footer draws.
            e.Graphics.ResetTransform();

            // Footer is inherited from ReportService and receives the page counter by reference
            // before this method sets it.
            Footer(e, _shearWallModel, ref page, sf);

            // Hands the next call to Page2. Disposing e.Graphics ends drawing for this page.
            e.HasMorePages = true;
            page = 2;
            e.Graphics.Dispose();
        }
        /// <summary>
        /// Page 2 prints segment shear strengths for every story and segment, then story shear
        /// against strength for the governing combination at ShearCapacityIndex.
        /// </summary>
        public void Page2(System.Drawing.Printing.PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int page, StringFormat sf, ref int McStep)
        {
            // Page 2 has the same setup as Page 1. Each page method builds its own centered
            // format, fonts and pen.
            StringFormat strFormat = new StringFormat
            {
                Alignment = StringAlignment.Center
            };

            Font printFont = new Font("Microsoft Sans Serif", 8.25F);
            Font headingFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic);
            Font greekFont = new Font("Wingdings", 8.25F);
            Font underlineFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline);
            Font smallFont = new Font("Microsoft Sans Serif", 7F);
            Pen blackPen = new Pen(Color.Black);


            // The origin here is (100, 200), 20 right and 20 lower than Page 1. Pages 3 and 4 use
            // the same origin.
            e.Graphics.TranslateTransform(100, 200);

            // The heading is centered at 290, the middle of the 0 to 580 rules below it.
            e.Graphics.DrawString("SHEAR STRENGTH   ", headingFont, Brushes.Green, 290, 0, strFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(0, 15), new Point(580, 15));
            e.Graphics.DrawLine(Pens.Black, new Point(0, 17), new Point(580, 17));

            //Headings and labels
            e.Graphics.TranslateTransform(0, 20);
            // Headers are drawn at local y 0 after a 20-unit shift below the heading rules.
            e.Graphics.DrawString("Story", printFont, Brushes.DarkRed, 0, 0);
            e.Graphics.DrawString("Segment", printFont, Brushes.DarkRed, 40, 0);
            // Header cells are rectangles 40 units tall, so long labels wrap to a second line and
            // stay centered in their cell width.
            e.Graphics.DrawString("Segment Width (" + _shearWallModel.UnitsVariables.Feet + ")", printFont, Brushes.DarkRed, new Rectangle(100, 0, 60, 40), strFormat);
            e.Graphics.DrawString("Aspect Ratio", printFont, Brushes.DarkRed, new Rectangle(165, 0, 60, 40), strFormat);
            e.Graphics.DrawString("Valid?", printFont, Brushes.DarkRed, new Rectangle(230, 0, 50, 40), strFormat);
            e.Graphics.DrawString("Aspect Factor", printFont, Brushes.DarkRed, new Rectangle(290, 0, 60, 40), strFormat);
            e.Graphics.DrawString("Unit Shear (" + _shearWallModel.UnitsVariables.Plf + ")", printFont, Brushes.DarkRed, new Rectangle(360, 0, 60, 40), strFormat);
            // Shear Strength spans the 140-wide cell from 430 to 570. Wind and Seismic are drawn
            // under it at y 12, centered at 465 and 540.
            e.Graphics.DrawString("Shear Strength (" + _shearWallModel.UnitsVariables.Lb + ")", printFont, Brushes.DarkRed, new Rectangle(430, 0, 140, 40), strFormat);
            e.Graphics.DrawString("Wind", printFont, Brushes.DarkRed, 465, 12, strFormat);
            e.Graphics.DrawString("Seismic", printFont, Brushes.DarkRed, 540, 12, strFormat);

            // The rule at y 27 sits below the two-line headers. The 30-unit shift that follows
            // starts the first row under it.
            e.Graphics.DrawLine(Pens.Black, new Point(0, 27), new Point(580, 27));

            e.Graphics.TranslateTransform(0, 30);

            // Stories are listed from the top story down to story 1.
            for (int i = _shearWallModel.Geometry.NumberOfStories - 1; i >= 0; i--)
            {
                // The printed story number comes from ShearCapacityPerStory[i].StoryNumber, not
                // from i + 1.
                e.Graphics.DrawString(_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryNumber.ToString(), printFont, Brushes.Black, 12, 0);

                // Each segment row advances the origin by 20, so the story number printed before
                // this loop lines up with the first segment.
                for (int j = 0; j < _shearWallModel.Geometry.NumberOfSegments; j++)
                {
                    // Segment numbers print from 1 and are left aligned at x 62, so every story
                    // lists its segments 1 to NumberOfSegments.
                    e.Graphics.DrawString((j + 1).ToString(), printFont, Brushes.Black, 62, 0);

                    // Segment widths come from Geometry, so every story repeats the same width
                    // list.
                    e.Graphics.DrawString(_shearWallModel.Geometry.SegmentWidth[j].ToString("F2"), printFont, Brushes.Black, 130, 0, strFormat);
                    // AllowableUnitShearCapacities is indexed by story and then by segment. The
                    // loop expects each story to hold NumberOfSegments segment entries.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatio.ToString("F2"), printFont, Brushes.Black, 195, 0, strFormat);

                    // ValidSegment chooses the Yes or No text, both centered at x 255.
                    if (_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].ValidSegment)
                    {
                        e.Graphics.DrawString("Yes", printFont, Brushes.Black, 255, 0, strFormat);
                    }
                    else
                    {
                        e.Graphics.DrawString("No", printFont, Brushes.Black, 255, 0, strFormat);
                    }

                    // The aspect ratio factor prints with two decimals and the unit shear capacity
                    // with one.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatioFactor.ToString("F2"), printFont, Brushes.Black, 320, 0, strFormat);
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].NominalUnitShearCapacity.ToString("F1"), printFont, Brushes.Black, 390, 0, strFormat);

                    // Wind and seismic capacities line up under the sub-headers at 465 and 540.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].ShearCapacityOfSegmentWind.ToString("F1"), printFont, Brushes.Black, 465, 0, strFormat);
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].ShearCapacityOfSegmentSeismic.ToString("F1"), printFont, Brushes.Black, 540, 0, strFormat);


                    // Each segment row is 20 units, so a story with 3 segments takes 60 units
                    // before its divider.
                    e.Graphics.TranslateTransform(0, 20);
                }

                // The origin already sits one row below the last segment, so y = -5 draws the
                // divider between this story and the next.
                e.Graphics.DrawLine(Pens.Black, new Point(0, -5), new Point(580, -5));
            }

            //Force Balance
            e.Graphics.TranslateTransform(0, 40);

            // Any design method other than the exact "ASD" is treated as strength design and names
            // the combination from the Combo list. ASD names it from ComboService. The same index
            // selects from either list.
            if (_shearWallModel.Loads.DesignMethod == "ASD")
            {
                // ShearCapacityIndex names the governing combination in the heading. The same
                // index picks the load and ratio columns in the rows below.
                e.Graphics.DrawString("STORY SHEAR (" + _shearWallModel.UnitsVariables.Lb + ")  (Comb: " + _shearWallModel.CombinationsVariables.ComboService[_shearWallModel.OutputVariables.ShearCapacityIndex] + ")", headingFont, Brushes.Green, 260, 0, strFormat);
            }
            else
            {
                e.Graphics.DrawString("STORY SHEAR (" + _shearWallModel.UnitsVariables.Lb + ")  (Comb: " + _shearWallModel.CombinationsVariables.Combo[_shearWallModel.OutputVariables.ShearCapacityIndex] + ")", headingFont, Brushes.Green, 260, 0, strFormat);
            }

            // Rules for this table run only to x 520 because it has six columns.
            e.Graphics.DrawLine(Pens.Black, new Point(0, 15), new Point(520, 15));
            e.Graphics.DrawLine(Pens.Black, new Point(0, 17), new Point(520, 17));

            // Header text sits 20 below the heading, with the wrapped rectangles 40 tall as in the
            // table above.
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Story", printFont, Brushes.DarkRed, 0, 0);
            e.Graphics.DrawString("Story Wind Shear", printFont, Brushes.DarkRed, new Rectangle(40, 0, 80, 40), strFormat);
            e.Graphics.DrawString("Story Wind Shear Strength", printFont, Brushes.DarkRed, new Rectangle(130, 0, 90, 40), strFormat);
            e.Graphics.DrawString("Story Seismic Shear", printFont, Brushes.DarkRed, new Rectangle(230, 0, 80, 40), strFormat);
            e.Graphics.DrawString("Story Seismic Shear Strength", printFont, Brushes.DarkRed, new Rectangle(320, 0, 90, 40), strFormat);
            e.Graphics.DrawString("Utilization Ratio", printFont, Brushes.DarkRed, new Rectangle(420, 0, 60, 40), strFormat);

            e.Graphics.DrawLine(Pens.Black, new Point(0, 27), new Point(520, 27));
            // The first data row starts 30 below the header origin.
            e.Graphics.TranslateTransform(0, 30);

            // Stories are listed top down again, so this table follows the row order of the table
            // above.
            for (int i = _shearWallModel.Geometry.NumberOfStories - 1; i >= 0; i--)
            {
                e.Graphics.DrawString(_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryNumber.ToString(), printFont, Brushes.Black, 12, 0);

                // The story shear load is indexed by ShearCapacityIndex, while the allowable value
                // next to it has no combination index.
                e.Graphics.DrawString(_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryWindShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F1"), printFont, Brushes.Black, 80, 0, strFormat);
                // The allowable wind shear is one value per story and prints with one decimal,
                // centered at x 175.
                e.Graphics.DrawString(_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryAllowableWindShearLoad.ToString("F1"), printFont, Brushes.Black, 175, 0, strFormat);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StorySeismicShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F1"), printFont, Brushes.Black, 270, 0, strFormat);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryAllowableSeismicShearLoad.ToString("F1"), printFont, Brushes.Black, 365, 0, strFormat);
                // The utilization ratio prints with two decimals. A ratio of 1.004 shows as 1.00
                // but still gets NG from the test below.
                e.Graphics.DrawString(_shearWallModel.OutputVariables.ShearCapacityPerStory[i].UtilizationRatio[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F2"), printFont, Brushes.Black, 450, 0, strFormat);

                // Strict comparison: a utilization ratio of exactly 1.00 prints OK.
                if (_shearWallModel.OutputVariables.ShearCapacityPerStory[i].UtilizationRatio[_shearWallModel.OutputVariables.ShearCapacityIndex] > 1)
                {
                    // The status text is left aligned at x 490, to the right of the centered ratio
                    // at 450.
                    e.Graphics.DrawString("NG", printFont, Brushes.Red, 490, 0);
                }
                else
                {
                    e.Graphics.DrawString("OK", printFont, Brushes.Green, 490, 0);
                }
                // The origin moves 20 down after each story.
                e.Graphics.TranslateTransform(0, 20);
            }
            // This clears both tables' shifts before Footer draws.
            e.Graphics.ResetTransform();

            Footer(e, _shearWallModel, ref page, sf);

            // Page 2 always reports more pages, and the counter now holds 3.
            e.HasMorePages = true;
            page = 3;
            // The page's Graphics is disposed last, after Footer has used it.
            e.Graphics.Dispose();
        }
        /// <summary>
        /// Page 3 prints tension chord forces per story and segment. It uses TensionChordIndex for
        /// the load combination and TensionChordStep as the second index of the arrays that have
        /// two dimensions.
        /// </summary>
        public void Page3(System.Drawing.Printing.PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int page, StringFormat sf, ref int McStep)
        {
            StringFormat strFormat = new StringFormat
            {
                Alignment = StringAlignment.Center
            };

            Font printFont = new Font("Microsoft Sans Serif", 8.25F);
            Font headingFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic);
            Font greekFont = new Font("Wingdings", 8.25F);
            Font underlineFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline);
            Font smallFont = new Font("Microsoft Sans Serif", 7F);
            Pen blackPen = new Pen(Color.Black);


            // Page 3 starts from the same (100, 200) origin as Page 2.
            e.Graphics.TranslateTransform(100, 200);


            //
            //TENSION CHORD
            //
            if (_shearWallModel.Loads.DesignMethod == "ASD")
            {
                // TensionChordIndex chooses the combination name in the heading. ASD reads it from
                // ComboService and any other method reads it from Combo.
                e.Graphics.DrawString("TENSION CHORD ANALYSIS  (Comb: " + _shearWallModel.CombinationsVariables.ComboService[_shearWallModel.OutputVariables.TensionChordIndex] + ")", headingFont, Brushes.Green, 290, 0, strFormat);
            }
            else
            {
                e.Graphics.DrawString("TENSION CHORD ANALYSIS  (Comb: " + _shearWallModel.CombinationsVariables.Combo[_shearWallModel.OutputVariables.TensionChordIndex] + ")", headingFont, Brushes.Green, 290, 0, strFormat);
            }

            // This table is 580 wide, the same width as the segment shear table on Page 2.
            e.Graphics.DrawLine(Pens.Black, new Point(0, 15), new Point(580, 15));
            e.Graphics.DrawLine(Pens.Black, new Point(0, 17), new Point(580, 17));

            //Headings and labels
            e.Graphics.TranslateTransform(0, 20);
            // Story and Segment headers are single words at x 0 and 40. Every other column uses a
            // wrapped rectangle.
            e.Graphics.DrawString("Story", printFont, Brushes.DarkRed, 0, 0);
            e.Graphics.DrawString("Segment", printFont, Brushes.DarkRed, 40, 0);
            // Header cells are 60 wide and start 70 apart, from 90 to 440. The tension column gets
            // 75.
            e.Graphics.DrawString("Wind   Shear (" + _shearWallModel.UnitsVariables.Lb + ")", printFont, Brushes.DarkRed, new Rectangle(90, 0, 60, 40), strFormat);
            e.Graphics.DrawString("Seismic Shear (" + _shearWallModel.UnitsVariables.Lb + ")", printFont, Brushes.DarkRed, new Rectangle(160, 0, 60, 40), strFormat);
            e.Graphics.DrawString("Gravity (" + _shearWallModel.UnitsVariables.Lb + ")", printFont, Brushes.DarkRed, new Rectangle(230, 0, 60, 40), strFormat);
            // Overturning and resisting moments are labeled with the Lb_ft unit, while the forces
            // use Lb.
            e.Graphics.DrawString("Wind   OTM (" + _shearWallModel.UnitsVariables.Lb_ft + ")", printFont, Brushes.DarkRed, new Rectangle(300, 0, 60, 40), strFormat);
            e.Graphics.DrawString("Seismic  OTM (" + _shearWallModel.UnitsVariables.Lb_ft + ")", printFont, Brushes.DarkRed, new Rectangle(370, 0, 60, 40), strFormat);
            e.Graphics.DrawString("Gravity RM (" + _shearWallModel.UnitsVariables.Lb_ft + ")", printFont, Brushes.DarkRed, new Rectangle(440, 0, 60, 40), strFormat);
            e.Graphics.DrawString("Tension Chord (" + _shearWallModel.UnitsVariables.Lb + ")", printFont, Brushes.DarkRed, new Rectangle(505, 0, 75, 40), strFormat);

            e.Graphics.DrawLine(Pens.Black, new Point(0, 27), new Point(580, 27));

            // The first row starts 30 below the header origin.
            e.Graphics.TranslateTransform(0, 30);

            // Stories run top down. For each story, the segment rows below advance the origin.
            for (int i = _shearWallModel.Geometry.NumberOfStories - 1; i >= 0; i--)
            {
                // The story label prints once, on the row of that story's first segment.
                e.Graphics.DrawString(_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryNumber.ToString(), printFont, Brushes.Black, 12, 0);

                for (int j = 0; j < _shearWallModel.Geometry.NumberOfSegments; j++)
                {
                    e.Graphics.DrawString((j + 1).ToString(), printFont, Brushes.Black, 62, 0);

                    // Chord shears are one-dimensional arrays indexed by the tension combination.
                    // Each value is centered under its header.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].WindShearInSegment[_shearWallModel.OutputVariables.TensionChordIndex].ToString("F1"), printFont, Brushes.Black, 120, 0, strFormat);
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].SeismicShearInSegment[_shearWallModel.OutputVariables.TensionChordIndex].ToString("F1"), printFont, Brushes.Black, 190, 0, strFormat);

                    // Gravity load, resisting moment and chord tension depend on both the
                    // combination and the step. Shears and overturning moments use the combination
                    // only.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment[_shearWallModel.OutputVariables.TensionChordIndex, _shearWallModel.OutputVariables.TensionChordStep].ToString("F1"), printFont, Brushes.Black, 260, 0, strFormat);

                    // Wind and seismic overturning moments are indexed by combination only, like
                    // the shears.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].WindOverturningMoment[_shearWallModel.OutputVariables.TensionChordIndex].ToString("F1"), printFont, Brushes.Black, 330, 0, strFormat);
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].SeismicOverturningMoment[_shearWallModel.OutputVariables.TensionChordIndex].ToString("F1"), printFont, Brushes.Black, 400, 0, strFormat);
                    // The resisting moment shares the [combination, step] pair with the gravity
                    // load and the tension.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].ResistingMoment[_shearWallModel.OutputVariables.TensionChordIndex, _shearWallModel.OutputVariables.TensionChordStep].ToString("F1"), printFont, Brushes.Black, 470, 0, strFormat);

                    // Chord tension is the last column, centered at 540.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].TensionInChord[_shearWallModel.OutputVariables.TensionChordIndex, _shearWallModel.OutputVariables.TensionChordStep].ToString("F1"), printFont, Brushes.Black, 540, 0, strFormat);

                    // Each segment row moves the origin down 20.
                    e.Graphics.TranslateTransform(0, 20);
                }

                // This divider draws 5 units above the next row, between stories.
                e.Graphics.DrawLine(Pens.Black, new Point(0, -5), new Point(580, -5));
            }

            // This clears the table's shifts before Footer draws.
            e.Graphics.ResetTransform();

            Footer(e, _shearWallModel, ref page, sf);

            e.HasMorePages = true;
            // The counter moves to 4 for the compression page.
            page = 4;
            e.Graphics.Dispose();
        }
        /// <summary>
        /// Page 4 prints compression chord forces. It uses CompressionChordIndex and
        /// CompressionChordStep the same way Page3 uses its tension indices.
        /// </summary>
        public void Page4(System.Drawing.Printing.PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int page, StringFormat sf, ref int McStep)
        {
            StringFormat strFormat = new StringFormat
            {
                Alignment = StringAlignment.Center
            };

            Font printFont = new Font("Microsoft Sans Serif", 8.25F);
            Font headingFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic);
            Font greekFont = new Font("Wingdings", 8.25F);
            Font underlineFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline);
            Font smallFont = new Font("Microsoft Sans Serif", 7F);
            Pen blackPen = new Pen(Color.Black);

            // Page 4 uses the same origin as Pages 2 and 3.
            e.Graphics.TranslateTransform(100, 200);

            //
            //COMPRESSION CHORD
            //
            if (_shearWallModel.Loads.DesignMethod == "ASD")
            {
                // The heading is centered at 195, the middle of this narrower 390-wide table.
                e.Graphics.DrawString("COMPRESSION CHORD ANALYSIS  (Comb: " + _shearWallModel.CombinationsVariables.ComboService[_shearWallModel.OutputVariables.CompressionChordIndex] + ")", headingFont, Brushes.Green, 195, 0, strFormat);
            }
            else
            {
                e.Graphics.DrawString("COMPRESSION CHORD ANALYSIS  (Comb: " + _shearWallModel.CombinationsVariables.Combo[_shearWallModel.OutputVariables.CompressionChordIndex] + ")", headingFont, Brushes.Green, 195, 0, strFormat);
            }

            // Rules run only to 390 because the table has six columns.
            e.Graphics.DrawLine(Pens.Black, new Point(0, 15), new Point(390, 15));
            e.Graphics.DrawLine(Pens.Black, new Point(0, 17), new Point(390, 17));

            //Headings and labels
            e.Graphics.TranslateTransform(0, 20);
            e.Graphics.DrawString("Story", printFont, Brushes.DarkRed, 0, 0);
            e.Graphics.DrawString("Segment", printFont, Brushes.DarkRed, 40, 0);
            // Gravity, wind and seismic headers are 60-wide rectangles 70 apart. The total column
            // starts at 300 and is 75 wide.
            e.Graphics.DrawString("Gravity (" + _shearWallModel.UnitsVariables.Lb + ")", printFont, Brushes.DarkRed, new Rectangle(90, 0, 60, 40), strFormat);
            e.Graphics.DrawString("Wind    (" + _shearWallModel.UnitsVariables.Lb + ")", printFont, Brushes.DarkRed, new Rectangle(160, 0, 60, 40), strFormat);
            e.Graphics.DrawString("Seismic (" + _shearWallModel.UnitsVariables.Lb + ")", printFont, Brushes.DarkRed, new Rectangle(230, 0, 60, 40), strFormat);
            e.Graphics.DrawString("Compression Chord (" + _shearWallModel.UnitsVariables.Lb + ")", printFont, Brushes.DarkRed, new Rectangle(300, 0, 75, 40), strFormat);

            e.Graphics.DrawLine(Pens.Black, new Point(0, 27), new Point(390, 27));

            // The first row starts 30 below the header origin.
            e.Graphics.TranslateTransform(0, 30);

            // Stories run top down, as on the other result pages.
            for (int i = _shearWallModel.Geometry.NumberOfStories - 1; i >= 0; i--)
            {
                // The story label prints on the row of the first segment only.
                e.Graphics.DrawString(_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryNumber.ToString(), printFont, Brushes.Black, 12, 0);

                for (int j = 0; j < _shearWallModel.Geometry.NumberOfSegments; j++)
                {
                    // Segment numbers print from 1 at x 62.
                    e.Graphics.DrawString((j + 1).ToString(), printFont, Brushes.Black, 62, 0);

                    // Gravity compression and the total take the step index. The wind and seismic
                    // parts take the combination only.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].CompressionInChord_Gravity[_shearWallModel.OutputVariables.CompressionChordIndex, _shearWallModel.OutputVariables.CompressionChordStep].ToString("F1"), printFont, Brushes.Black, 120, 0, strFormat);
                    // The wind compression share is indexed by combination only.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].CompressionInChord_W[_shearWallModel.OutputVariables.CompressionChordIndex].ToString("F1"), printFont, Brushes.Black, 190, 0, strFormat);
                    // The seismic compression share is indexed by combination only.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].CompressionInChord_E[_shearWallModel.OutputVariables.CompressionChordIndex].ToString("F1"), printFont, Brushes.Black, 260, 0, strFormat);
                    // The total compression in the chord is centered at 337, inside the wider last
                    // header cell.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].CompressionInChord[_shearWallModel.OutputVariables.CompressionChordIndex, _shearWallModel.OutputVariables.CompressionChordStep].ToString("F1"), printFont, Brushes.Black, 337, 0, strFormat);

                    // Each segment row moves the origin down 20.
                    e.Graphics.TranslateTransform(0, 20);
                }

                // This divider sits between stories and spans the 390 width.
                e.Graphics.DrawLine(Pens.Black, new Point(0, -5), new Point(390, -5));
            }

            // This clears the table's shifts before Footer draws.
            e.Graphics.ResetTransform();

            Footer(e, _shearWallModel, ref page, sf);

            e.HasMorePages = true;
            // The counter moves to 5 for the design value page.
            page = 5;
            e.Graphics.Dispose();
        }
        /// <summary>
        /// Page 5 loads the adjusted design values for the stud type and design method, then prints
        /// them together with the bearing checks, the design codes and the interaction and section
        /// images.
        /// </summary>
        public void Page5(System.Drawing.Printing.PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int page, StringFormat sf, ref int McStep)
        {
            // Page 5 has the same setup as the other pages.
            StringFormat strFormat = new StringFormat
            {
                Alignment = StringAlignment.Center
            };

            Font printFont = new Font("Microsoft Sans Serif", 8.25F);
            Font headingFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic);
            Font greekFont = new Font("Wingdings", 8.25F);
            Font underlineFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline);
            Font smallFont = new Font("Microsoft Sans Serif", 7F);
            Pen blackPen = new Pen(Color.Black);

            // SI is true only for the exact unit code "me".
            bool SI = (_shearWallModel.UnitsVariables.Units == "me") ? true : false;

            // Combo holds the name of the combination chosen by CompressionChordIndex. It is
            // passed to the factor objects and to each returnChN call.
            string Combo;

            //
            //Critical Base Segment Unity Check
            //
            if (_shearWallModel.Loads.DesignMethod == "ASD")
            {
                // ASD reads the name from ComboService. It is set on all three ASD factor objects,
                // whatever the stud type, so the object read below gets it.
                Combo = _shearWallModel.CombinationsVariables.ComboService[_shearWallModel.OutputVariables.CompressionChordIndex];
                _shearWallModel.SawnASDfactors.Combo = Combo;
                _shearWallModel.GlulamASDfactors.Combo = Combo;
                _shearWallModel.LvlASDfactors.Combo = Combo;
            }
            else
            {
                // The strength design path sets the same name on all three LRFD factor objects.
                Combo = _shearWallModel.CombinationsVariables.Combo[_shearWallModel.OutputVariables.CompressionChordIndex];
                _shearWallModel.SawnLRFDfactors.Combo = Combo;
                _shearWallModel.GlulamLRFDfactors.Combo = Combo;
                _shearWallModel.LvlLRFDfactors.Combo = Combo;
            }
            // Design outputs are always requested for span 1 only.
            int iSpan = 1;

            // Each returnChN call gets its own stored chapter data from WoodDesignOutputs, span 1
            // and the combination name.
            _shearWallModel.WoodDesignOutputs.returnCh2(_shearWallModel.WoodDesignOutputs.Ch2, iSpan, Combo);
            _shearWallModel.WoodDesignOutputs.returnCh3(_shearWallModel.WoodDesignOutputs.Ch3, iSpan, Combo);
            // Only the chapter 4 result is kept. The sawn value table below prints only when it is
            // non-null and non-empty.
            var ch4 = _shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, iSpan, Combo);
            // The chapter 5 call has the same form as the chapter 2 and 3 calls.
            _shearWallModel.WoodDesignOutputs.returnCh5(_shearWallModel.WoodDesignOutputs.Ch5, iSpan, Combo);

            // Sawn
            if (_shearWallModel.Geometry.StudType == "Sawn")
            {
                // Within each stud type, only the exact "ASD" uses the ASD factor object. Any
                // other method uses the LRFD object.
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    // These assignments fill the class fields that the bearing section at the end
                    // of this method reads.
                    FbxPrime = _shearWallModel.SawnASDfactors.GetFPrimeBx();
                    FbyPrime = _shearWallModel.SawnASDfactors.GetFPrimeBx();
                    FtPrime = _shearWallModel.SawnASDfactors.GetFPrimeT();
                    FvxPrime = _shearWallModel.SawnASDfactors.GetFPrimeV();
                    FvyPrime = _shearWallModel.SawnASDfactors.GetFPrimeV();
                    // F'c and E'min are read without a step index, like the other adjusted values
                    // in this group.
                    FcPrime = _shearWallModel.SawnASDfactors.GetFPrimeC();
                    FtPrime = _shearWallModel.SawnASDfactors.GetFPrimeT();
                    EminPrime = _shearWallModel.SawnASDfactors.GetEPrimeMin();
                    // The equation values all read the same step, CombinedRatio_stepIndex, which
                    // is separate from the chord step indices.
                    Eq_3_9_1 = _shearWallModel.SawnASDfactors.Get3_9_1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    // Each Get3_9_N call takes CombinedRatio_stepIndex.
                    Eq_3_9_2 = _shearWallModel.SawnASDfactors.Get3_9_2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_3 = _shearWallModel.SawnASDfactors.Get3_9_3(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_4 = _shearWallModel.SawnASDfactors.Get3_9_4(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE1 = _shearWallModel.SawnASDfactors.Get3_9_FcE1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE2 = _shearWallModel.SawnASDfactors.Get3_9_FcE2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FbE = _shearWallModel.SawnASDfactors.Get3_9_FbE(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    // For sawn lumber, Fb* comes from the bending value without CL, while Fb** is
                    // the full F'bx.
                    FbAsterisk = _shearWallModel.SawnASDfactors.GetFPrimeBNoCL();
                    // Fb** is read from GetFPrimeBx, the same getter used for FbxPrime.
                    FbAsteriskAsterisk = _shearWallModel.SawnASDfactors.GetFPrimeBx();
                    // FcAsterisk is the Fc* value that the bearing checks compare against.
                    FcAsterisk = _shearWallModel.SawnASDfactors.GetFcAsterisk();
                    // Each material takes its perpendicular bearing value from a different getter.
                    // Composite uses the Y-direction value.
                    FcPerpen = _shearWallModel.SawnASDfactors.GetFcPerpen();
                    // FcE1, FcE2, FbE and RBx take no step index, unlike the Eq_3_9 values above.
                    FcE1 = _shearWallModel.SawnASDfactors.GetFcE1();
                    FcE2 = _shearWallModel.SawnASDfactors.GetFcE2();
                    FbE = _shearWallModel.SawnASDfactors.GetFbE();
                    RBx = _shearWallModel.SawnASDfactors.GetRBx();
                }
                else
                {
                    // The LRFD branch calls the same getter names as the ASD branch, on
                    // SawnLRFDfactors.
                    FbxPrime = _shearWallModel.SawnLRFDfactors.GetFPrimeBx();
                    FbyPrime = _shearWallModel.SawnLRFDfactors.GetFPrimeBx();
                    FtPrime = _shearWallModel.SawnLRFDfactors.GetFPrimeT();
                    FvxPrime = _shearWallModel.SawnLRFDfactors.GetFPrimeV();
                    FvyPrime = _shearWallModel.SawnLRFDfactors.GetFPrimeV();
                    FcPrime = _shearWallModel.SawnLRFDfactors.GetFPrimeC();
                    FtPrime = _shearWallModel.SawnLRFDfactors.GetFPrimeT();
                    EminPrime = _shearWallModel.SawnLRFDfactors.GetEPrimeMin();
                    // The LRFD equation values read the same CombinedRatio_stepIndex.
                    Eq_3_9_1 = _shearWallModel.SawnLRFDfactors.Get3_9_1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_2 = _shearWallModel.SawnLRFDfactors.Get3_9_2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_3 = _shearWallModel.SawnLRFDfactors.Get3_9_3(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_4 = _shearWallModel.SawnLRFDfactors.Get3_9_4(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE1 = _shearWallModel.SawnLRFDfactors.Get3_9_FcE1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE2 = _shearWallModel.SawnLRFDfactors.Get3_9_FcE2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FbE = _shearWallModel.SawnLRFDfactors.Get3_9_FbE(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    // For LRFD, Fb* again comes from the no-CL bending getter.
                    FbAsterisk = _shearWallModel.SawnLRFDfactors.GetFPrimeBNoCL();
                    FbAsteriskAsterisk = _shearWallModel.SawnLRFDfactors.GetFPrimeBx();
                    FcAsterisk = _shearWallModel.SawnLRFDfactors.GetFcAsterisk();
                    // The sawn perpendicular value comes from GetFcPerpen on the LRFD object.
                    FcPerpen = _shearWallModel.SawnLRFDfactors.GetFcPerpen();
                    FcE1 = _shearWallModel.SawnLRFDfactors.GetFcE1();
                    FcE2 = _shearWallModel.SawnLRFDfactors.GetFcE2();
                    FbE = _shearWallModel.SawnLRFDfactors.GetFbE();
                    RBx = _shearWallModel.SawnLRFDfactors.GetRBx();
                }

            }
            // Glulam
            else if (_shearWallModel.Geometry.StudType == "Glulam")
            {
                // The Glulam branch uses the Glulam factor objects, split by design method the
                // same way.
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    // For Glulam, F'by and the two shear values each have their own x and y
                    // getters.
                    FbxPrime = _shearWallModel.GlulamASDfactors.GetFPrimeBx();
                    FbyPrime = _shearWallModel.GlulamASDfactors.GetFPrimeBy();
                    FtPrime = _shearWallModel.GlulamASDfactors.GetFPrimeT();
                    FvxPrime = _shearWallModel.GlulamASDfactors.GetFPrimeVx();
                    FvyPrime = _shearWallModel.GlulamASDfactors.GetFPrimeVy();
                    FcPrime = _shearWallModel.GlulamASDfactors.GetFPrimeC();
                    FtPrime = _shearWallModel.GlulamASDfactors.GetFPrimeT();
                    EminPrime = _shearWallModel.GlulamASDfactors.GetEPrimeMin();
                    // The Glulam equation values take CombinedRatio_stepIndex.
                    Eq_3_9_1 = _shearWallModel.GlulamASDfactors.Get3_9_1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_2 = _shearWallModel.GlulamASDfactors.Get3_9_2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_3 = _shearWallModel.GlulamASDfactors.Get3_9_3(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_4 = _shearWallModel.GlulamASDfactors.Get3_9_4(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE1 = _shearWallModel.GlulamASDfactors.Get3_9_FcE1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE2 = _shearWallModel.GlulamASDfactors.Get3_9_FcE2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FbE = _shearWallModel.GlulamASDfactors.Get3_9_FbE(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    // The Glulam Fb* comes from GetFPrimeBxAsterisk rather than a no-CL getter.
                    FbAsterisk = _shearWallModel.GlulamASDfactors.GetFPrimeBxAsterisk();
                    FbAsteriskAsterisk = _shearWallModel.GlulamASDfactors.GetFPrimeBx();
                    FcAsterisk = _shearWallModel.GlulamASDfactors.GetFcAsterisk();
                    // The Glulam perpendicular bearing value comes from GetFPrimeCPerpen.
                    FcPerpen = _shearWallModel.GlulamASDfactors.GetFPrimeCPerpen();
                    FcE1 = _shearWallModel.GlulamASDfactors.GetFcE1();
                    FcE2 = _shearWallModel.GlulamASDfactors.GetFcE2();
                    FbE = _shearWallModel.GlulamASDfactors.GetFbE();
                    RBx = _shearWallModel.GlulamASDfactors.GetRBx();
                }
                else
                {
                    // The Glulam LRFD branch calls the same getters as its ASD branch.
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
                    // The LRFD Fb* also uses GetFPrimeBxAsterisk.
                    FbAsterisk = _shearWallModel.GlulamLRFDfactors.GetFPrimeBxAsterisk();
                    FbAsteriskAsterisk = _shearWallModel.GlulamLRFDfactors.GetFPrimeBx();
                    FcAsterisk = _shearWallModel.GlulamLRFDfactors.GetFcAsterisk();
                    // GetFPrimeCPerpen is used for Glulam LRFD too.
                    FcPerpen = _shearWallModel.GlulamLRFDfactors.GetFPrimeCPerpen();
                    FcE1 = _shearWallModel.GlulamLRFDfactors.GetFcE1();
                    FcE2 = _shearWallModel.GlulamLRFDfactors.GetFcE2();
                    FbE = _shearWallModel.GlulamLRFDfactors.GetFbE();
                    RBx = _shearWallModel.GlulamLRFDfactors.GetRBx();
                }

            }
            // Composite
            else if (_shearWallModel.Geometry.StudType == "Composite")
            {
                // The stud type "Composite" is served by the Lvl factor objects.
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    // Composite uses separate x and y getters for bending and shear, like Glulam.
                    FbxPrime = _shearWallModel.LvlASDfactors.GetFPrimeBx();
                    FbyPrime = _shearWallModel.LvlASDfactors.GetFPrimeBy();
                    FtPrime = _shearWallModel.LvlASDfactors.GetFPrimeT();
                    FvxPrime = _shearWallModel.LvlASDfactors.GetFPrimeVx();
                    FvyPrime = _shearWallModel.LvlASDfactors.GetFPrimeVy();
                    FcPrime = _shearWallModel.LvlASDfactors.GetFPrimeC();
                    FtPrime = _shearWallModel.LvlASDfactors.GetFPrimeT();
                    EminPrime = _shearWallModel.LvlASDfactors.GetEPrimeMin();
                    // The composite equation values use the same step index as the other
                    // materials.
                    Eq_3_9_1 = _shearWallModel.LvlASDfactors.Get3_9_1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_2 = _shearWallModel.LvlASDfactors.Get3_9_2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_3 = _shearWallModel.LvlASDfactors.Get3_9_3(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_4 = _shearWallModel.LvlASDfactors.Get3_9_4(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE1 = _shearWallModel.LvlASDfactors.Get3_9_FcE1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE2 = _shearWallModel.LvlASDfactors.Get3_9_FcE2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FbE = _shearWallModel.LvlASDfactors.Get3_9_FbE(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    // The composite Fb* comes from GetFPrimeBxAsterisk, as for Glulam.
                    FbAsterisk = _shearWallModel.LvlASDfactors.GetFPrimeBxAsterisk();
                    FbAsteriskAsterisk = _shearWallModel.LvlASDfactors.GetFPrimeBx();
                    FcAsterisk = _shearWallModel.LvlASDfactors.GetFcAsterisk();
                    // The composite perpendicular value comes from the Y-direction getter.
                    FcPerpen = _shearWallModel.LvlASDfactors.GetFPrimeCPerpenY();
                    FcE1 = _shearWallModel.LvlASDfactors.GetFcE1();
                    FcE2 = _shearWallModel.LvlASDfactors.GetFcE2();
                    FbE = _shearWallModel.LvlASDfactors.GetFbE();
                    RBx = _shearWallModel.LvlASDfactors.GetRBx();
                }
                else
                {
                    // The LRFD composite branch mirrors the ASD one on LvlLRFDfactors.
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
                    // Fb* and Fb** come from the bending getters with and without the asterisk.
                    FbAsterisk = _shearWallModel.LvlLRFDfactors.GetFPrimeBxAsterisk();
                    FbAsteriskAsterisk = _shearWallModel.LvlLRFDfactors.GetFPrimeBx();
                    FcAsterisk = _shearWallModel.LvlLRFDfactors.GetFcAsterisk();
                    // The Y-direction perpendicular getter is used here too.
                    FcPerpen = _shearWallModel.LvlLRFDfactors.GetFPrimeCPerpenY();
                    FcE1 = _shearWallModel.LvlLRFDfactors.GetFcE1();
                    FcE2 = _shearWallModel.LvlLRFDfactors.GetFcE2();
                    FbE = _shearWallModel.LvlLRFDfactors.GetFbE();
                    RBx = _shearWallModel.LvlLRFDfactors.GetRBx();
                }

            }


            // Clears the origin used during the calculations before the value table is drawn at
            // the left column.
            e.Graphics.ResetTransform();
            // The value table uses the (80, 180) origin, the same left column as Page 1.
            e.Graphics.TranslateTransform(80, 180);
            // The heading is centered at 160 over rules from 20 to 300.
            e.Graphics.DrawString("ADJUSTED DESIGN VALUES", headingFont, Brushes.Green, 160, 20, strFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));
            // The first row prints 20 below the heading area. Each row then draws at local y 20
            // and shifts 20.
            e.Graphics.TranslateTransform(0, 20);

            // The sawn table is skipped entirely when ch4 is null or empty. The bearing section
            // further down is still drawn with the fields loaded above.
            if (_shearWallModel.Geometry.StudType == "Sawn" && ch4 != null && ch4.Count > 0)
            {
                // Each sawn row prints a label, a value anchored at x 260 with sf, and a unit at
                // 270.
                e.Graphics.DrawString("Bending stress  F'bx  ..............", printFont, Brushes.Black, 20, 20);
                // The sawn table calls the factor getters again for each printed value instead of
                // printing the fields.
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    // The value has one decimal and is drawn with the caller's sf.
                    e.Graphics.DrawString(_shearWallModel.SawnASDfactors.GetFPrimeBx().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_shearWallModel.SawnLRFDfactors.GetFPrimeBx().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                // Stress rows use the Psi unit label. The two modulus rows below use Ksi.
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 270, 20);

                // This shift moves the next row 20 down.
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Bending stress  F'by  ..............", printFont, Brushes.Black, 20, 20);
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    // The F'by row calls GetFPrimeBy on the sawn object.
                    e.Graphics.DrawString(_shearWallModel.SawnASDfactors.GetFPrimeBy().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_shearWallModel.SawnLRFDfactors.GetFPrimeBy().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 270, 20);

                // The tension row comes third in every material table.
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Tension stress  F't  .................", printFont, Brushes.Black, 20, 20);
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_shearWallModel.SawnASDfactors.GetFPrimeT().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_shearWallModel.SawnLRFDfactors.GetFPrimeT().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 270, 20);

                // The sawn table has one shear row. Glulam and composite print separate x and y
                // rows.
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Shear stress  F'v  ....................", printFont, Brushes.Black, 20, 20);
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_shearWallModel.SawnASDfactors.GetFPrimeV().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_shearWallModel.SawnLRFDfactors.GetFPrimeV().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 270, 20);

                // The compression row follows shear in each material table.
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Compression stress  F'c  ........", printFont, Brushes.Black, 20, 20);
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_shearWallModel.SawnASDfactors.GetFPrimeC().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_shearWallModel.SawnLRFDfactors.GetFPrimeC().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 270, 20);

                // E' is only printed. No field holds it.
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Modulus of elasticity  E'  .........", printFont, Brushes.Black, 20, 20);
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    // GetEPrime is read for ASD here and for LRFD in the else branch.
                    e.Graphics.DrawString(_shearWallModel.SawnASDfactors.GetEPrime().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_shearWallModel.SawnLRFDfactors.GetEPrime().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                // Both modulus rows use the Ksi unit.
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Ksi, printFont, Brushes.Black, 270, 20);

                // E'min is the last row of the sawn table.
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Modulus of elasticity  Emin'  ...", printFont, Brushes.Black, 20, 20);
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_shearWallModel.SawnASDfactors.GetEPrimeMin().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_shearWallModel.SawnLRFDfactors.GetEPrimeMin().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Ksi, printFont, Brushes.Black, 270, 20);

                // This final shift leaves the origin below the last row.
                e.Graphics.TranslateTransform(0, 20);
            }
            // Glulam
            else if (_shearWallModel.Geometry.StudType == "Glulam")
            {
                // Chooses Fby by lamination count. Any value other than "2 Lams" or "3 Lams" falls
                // through to the 4-lamination value.
                double Fby = _shearWallModel.Geometry.Laminations == "2 Lams" ? _shearWallModel.Materials.Fby2Lam : (_shearWallModel.Geometry.Laminations == "3 Lams" ? _shearWallModel.Materials.Fby3Lam : _shearWallModel.Materials.Fby4Lam);

                // For Glulam, the two bending rows are printed inside one method test, with a
                // shift between them.
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString("Bending stress  F'bx  ...............", printFont, Brushes.Black, 20, 20);
                    // Glulam values are anchored at x 230 with units at 240, 30 units left of the
                    // sawn and composite columns.
                    e.Graphics.DrawString(_shearWallModel.GlulamASDfactors.GetFPrimeBx().ToString("F1"), printFont, Brushes.Black, 230, 20, sf);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 240, 20);
                    e.Graphics.TranslateTransform(0, 20);
                    // F'by is the second bending row, 20 below F'bx.
                    e.Graphics.DrawString("Bending stress  F'by  ...............", printFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_shearWallModel.GlulamASDfactors.GetFPrimeBy().ToString("F1"), printFont, Brushes.Black, 230, 20, sf);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 240, 20);
                }
                else
                {
                    e.Graphics.DrawString("Bending stress  F'bx  ...............", printFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_shearWallModel.GlulamLRFDfactors.GetFPrimeBx().ToString("F1"), printFont, Brushes.Black, 230, 20, sf);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 240, 20);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Bending stress  F'by  ...............", printFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_shearWallModel.GlulamLRFDfactors.GetFPrimeBy().ToString("F1"), printFont, Brushes.Black, 230, 20, sf);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 240, 20);
                }

                // The tension row follows the two bending rows.
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Tension stress  F't  ..................", printFont, Brushes.Black, 20, 20);
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_shearWallModel.GlulamASDfactors.GetFPrimeT().ToString("F1"), printFont, Brushes.Black, 230, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_shearWallModel.GlulamLRFDfactors.GetFPrimeT().ToString("F1"), printFont, Brushes.Black, 230, 20, sf);
                }
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 240, 20);

                e.Graphics.TranslateTransform(0, 20);
                // Glulam prints shear as separate x and y rows, using both getters.
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString("Shear stress  F'vx  ...................", printFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_shearWallModel.GlulamASDfactors.GetFPrimeVx().ToString("F1"), printFont, Brushes.Black, 230, 20, sf);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 240, 20);
                    e.Graphics.TranslateTransform(0, 20);
                    // F'vy is 20 below F'vx within the same branch.
                    e.Graphics.DrawString("Shear stress  F'vy  ...................", printFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_shearWallModel.GlulamASDfactors.GetFPrimeVy().ToString("F1"), printFont, Brushes.Black, 230, 20, sf);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 240, 20);
                }
                else
                {
                    e.Graphics.DrawString("Shear stress  F'vx  ..................", printFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_shearWallModel.GlulamLRFDfactors.GetFPrimeVx().ToString("F1"), printFont, Brushes.Black, 230, 20, sf);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 240, 20);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Shear stress  F'vy  ..................", printFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_shearWallModel.GlulamLRFDfactors.GetFPrimeVy().ToString("F1"), printFont, Brushes.Black, 230, 20, sf);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 240, 20);
                }

                // Compression follows the shear rows.
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Compression stress  F'c  ........", printFont, Brushes.Black, 20, 20);
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_shearWallModel.GlulamASDfactors.GetFPrimeC().ToString("F1"), printFont, Brushes.Black, 230, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_shearWallModel.GlulamLRFDfactors.GetFPrimeC().ToString("F1"), printFont, Brushes.Black, 230, 20, sf);
                }
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 240, 20);

                e.Graphics.TranslateTransform(0, 20);
                // The Glulam table also prints E' and E'min, in Ksi.
                e.Graphics.DrawString("Modulus of Elasticity  E'  .........", printFont, Brushes.Black, 20, 20);
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_shearWallModel.GlulamASDfactors.GetEPrime().ToString("F1"), printFont, Brushes.Black, 230, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_shearWallModel.GlulamLRFDfactors.GetEPrime().ToString("F1"), printFont, Brushes.Black, 230, 20, sf);
                }
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Ksi, printFont, Brushes.Black, 240, 20);

                e.Graphics.TranslateTransform(0, 20);
                // E'min is the last Glulam row.
                e.Graphics.DrawString("Modulus of Elasticity  Emin'  ...", printFont, Brushes.Black, 20, 20);
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_shearWallModel.GlulamASDfactors.GetEPrimeMin().ToString("F1"), printFont, Brushes.Black, 230, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_shearWallModel.GlulamLRFDfactors.GetEPrimeMin().ToString("F1"), printFont, Brushes.Black, 230, 20, sf);
                }
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Ksi, printFont, Brushes.Black, 240, 20);

                // This final shift leaves the origin below the last Glulam row.
                e.Graphics.TranslateTransform(0, 20);
            }
            // LVL
            else if (_shearWallModel.Geometry.StudType == "Composite")
            {
                // The composite table uses "strength" in its labels and the 260/270 anchors.
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    // The bending rows are printed in x then y order.
                    e.Graphics.DrawString("Bending strength  F'bx  .................", printFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_shearWallModel.LvlASDfactors.GetFPrimeBx().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 270, 20);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Bending strength  F'by  .................", printFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_shearWallModel.LvlASDfactors.GetFPrimeBy().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 270, 20);
                }
                else
                {
                    e.Graphics.DrawString("Bending strength  F'bx  .................", printFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_shearWallModel.LvlLRFDfactors.GetFPrimeBx().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 270, 20);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Bending strength  F'by  .................", printFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_shearWallModel.LvlLRFDfactors.GetFPrimeBy().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 270, 20);
                }

                // The tension row follows the bending rows.
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Tension strength  F't  ....................", printFont, Brushes.Black, 20, 20);
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_shearWallModel.LvlASDfactors.GetFPrimeT().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_shearWallModel.LvlLRFDfactors.GetFPrimeT().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 270, 20);

                e.Graphics.TranslateTransform(0, 20);
                // Composite shear prints separate x and y rows.
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString("Shear strength  F'vx  .....................", printFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_shearWallModel.LvlASDfactors.GetFPrimeVx().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 270, 20);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Shear strength  F'vy  .....................", printFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_shearWallModel.LvlASDfactors.GetFPrimeVy().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 270, 20);
                }
                else
                {
                    e.Graphics.DrawString("Shear strength  F'vx  .....................", printFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_shearWallModel.LvlLRFDfactors.GetFPrimeVx().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 270, 20);
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Shear strength  F'vy  .....................", printFont, Brushes.Black, 20, 20);
                    e.Graphics.DrawString(_shearWallModel.LvlLRFDfactors.GetFPrimeVy().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 270, 20);
                }

                // The compression row follows the shear rows.
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Compression strength  F'c  ..........", printFont, Brushes.Black, 20, 20);
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_shearWallModel.LvlASDfactors.GetFPrimeC().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_shearWallModel.LvlLRFDfactors.GetFPrimeC().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 270, 20);

                e.Graphics.TranslateTransform(0, 20);
                // Only the composite table prints Fc* here. For the other materials it appears in
                // the bearing block alone.
                e.Graphics.DrawString("Bearing strength  Fc*  ...................", printFont, Brushes.Black, 20, 20);
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    // GetFcAsterisk is read for ASD here and for LRFD in the else branch.
                    e.Graphics.DrawString(_shearWallModel.LvlASDfactors.GetFcAsterisk().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_shearWallModel.LvlLRFDfactors.GetFcAsterisk().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 270, 20);

                // The composite moduli follow Fc* and use Ksi.
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Modulus of Elasticity  E'  ...............", printFont, Brushes.Black, 20, 20);
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_shearWallModel.LvlASDfactors.GetEPrime().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_shearWallModel.LvlLRFDfactors.GetEPrime().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Ksi, printFont, Brushes.Black, 270, 20);

                // E'min is the last composite row.
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Modulus of Elasticity  Emin'  .........", printFont, Brushes.Black, 20, 20);
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    e.Graphics.DrawString(_shearWallModel.LvlASDfactors.GetEPrimeMin().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                else
                {
                    e.Graphics.DrawString(_shearWallModel.LvlLRFDfactors.GetEPrimeMin().ToString("F1"), printFont, Brushes.Black, 260, 20, sf);
                }
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Ksi, printFont, Brushes.Black, 270, 20);

                // This final shift leaves the origin below the last composite row.
                e.Graphics.TranslateTransform(0, 20);

                //KEEP VALUES FOR USE LATER
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    // These calls use the same LVL getters as the Composite branch near the top of
                    // this method. The bearing checks below read FcAsterisk and FcPerpen from
                    // these fields.
                    FbxPrime = _shearWallModel.LvlASDfactors.GetFPrimeBx();
                    FbyPrime = _shearWallModel.LvlASDfactors.GetFPrimeBy();
                    FtPrime = _shearWallModel.LvlASDfactors.GetFPrimeT();
                    FvxPrime = _shearWallModel.LvlASDfactors.GetFPrimeVx();
                    FvyPrime = _shearWallModel.LvlASDfactors.GetFPrimeVy();
                    FcPrime = _shearWallModel.LvlASDfactors.GetFPrimeC();
                    FtPrime = _shearWallModel.LvlASDfactors.GetFPrimeT();
                    EminPrime = _shearWallModel.LvlASDfactors.GetEPrimeMin();
                    Eq_3_9_1 = _shearWallModel.LvlASDfactors.Get3_9_1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_2 = _shearWallModel.LvlASDfactors.Get3_9_2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_3 = _shearWallModel.LvlASDfactors.Get3_9_3(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_4 = _shearWallModel.LvlASDfactors.Get3_9_4(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE1 = _shearWallModel.LvlASDfactors.Get3_9_FcE1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE2 = _shearWallModel.LvlASDfactors.Get3_9_FcE2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FbE = _shearWallModel.LvlASDfactors.Get3_9_FbE(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    FbAsterisk = _shearWallModel.LvlASDfactors.GetFPrimeBxAsterisk();
                    FbAsteriskAsterisk = _shearWallModel.LvlASDfactors.GetFPrimeBx();
                    FcAsterisk = _shearWallModel.LvlASDfactors.GetFcAsterisk();
                    // FcPerpen again comes from the Y-direction getter. The plate check compares
                    // fc against it.
                    FcPerpen = _shearWallModel.LvlASDfactors.GetFPrimeCPerpenY();
                    FcE1 = _shearWallModel.LvlASDfactors.GetFcE1();
                    FcE2 = _shearWallModel.LvlASDfactors.GetFcE2();
                    FbE = _shearWallModel.LvlASDfactors.GetFbE();
                    RBx = _shearWallModel.LvlASDfactors.GetRBx();
                }
                else
                {
                    // The LRFD path reloads the fields from LvlLRFDfactors with the same getters.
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
                    // The LRFD FcPerpen also comes from the Y-direction getter.
                    FcPerpen = _shearWallModel.LvlLRFDfactors.GetFPrimeCPerpenY();
                    FcE1 = _shearWallModel.LvlLRFDfactors.GetFcE1();
                    FcE2 = _shearWallModel.LvlLRFDfactors.GetFcE2();
                    FbE = _shearWallModel.LvlLRFDfactors.GetFbE();
                    RBx = _shearWallModel.LvlLRFDfactors.GetRBx();
                }
            }



            // The bearing block starts fresh at x = 450 so it sits to the right of the value
            // table, whatever its height.
            e.Graphics.ResetTransform();
            // The reset drops the value table's row shifts, and (450, 180) puts this block in the
            // right column of the page.
            e.Graphics.TranslateTransform(450, 180);
            // The heading is centered at 160 over rules from 20 to 300, as in the left column.
            e.Graphics.DrawString("BEARING STRESSES", headingFont, Brushes.Green, 160, 20, strFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));
            // Bearing rows start 20 below the heading.
            e.Graphics.TranslateTransform(0, 20);

            // Every bearing check on this page reads this same fc cell.
            e.Graphics.DrawString("Max. bearing stress  fc  ...........", printFont, Brushes.Black, 20, 20);
            // Bearing stress is read from the first row of fc, at the column given by
            // CompressionChordSegment.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.fc[0, _shearWallModel.OutputVariables.CompressionChordSegment].ToString("F1"), printFont, Brushes.Black, 230, 20, sf);
            // The unit sits at 240, just past the value anchored at 230.
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 240, 20);

            // Strict comparison: fc equal to Fc* prints OK.
            if (_shearWallModel.OutputVariables.fc[0, _shearWallModel.OutputVariables.CompressionChordSegment] > FcAsterisk)
            {
                // NG and OK sit at x 270 on the fc row. Fc* itself prints on the next row.
                e.Graphics.DrawString("NG", printFont, Brushes.Red, 270, 20);
            }
            else
            {
                e.Graphics.DrawString("OK", printFont, Brushes.Green, 270, 20);
            }

            e.Graphics.TranslateTransform(0, 20);
            // Fc* is printed from the field set earlier in this method, not from a fresh getter
            // call.
            e.Graphics.DrawString("Bearing strength  Fc*  ..............", printFont, Brushes.Black, 20, 20);
            e.Graphics.DrawString(FcAsterisk.ToString("F1"), printFont, Brushes.Black, 230, 20, sf);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 240, 20);

            // The plate check gets its own 20-unit step. Its two lines draw at local y 20 and 40.
            e.Graphics.TranslateTransform(0, 20);
            // A bearing plate is called for above 75% of Fc*. For example, Fc* = 1200 psi gives a
            // threshold of 900 psi, and fc = 900 exactly needs no plate.
            if (_shearWallModel.OutputVariables.fc[0, _shearWallModel.OutputVariables.CompressionChordSegment] > 0.75 * FcAsterisk)
            {
                // The threshold is printed with one decimal, followed by the Psi label.
                e.Graphics.DrawString("Bearing fc  >   0.75 * Fc* = " + (0.75 * FcAsterisk).ToString("F1") + " " + _shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 20, 20);
                // The plate note is red and indented to x 30 under the comparison line.
                e.Graphics.DrawString("(A 20-gage bearing plate is required)", printFont, Brushes.Red, 30, 40);
            }
            else
            {
                // This branch prints "<", which also covers fc exactly equal to 0.75 * Fc*.
                e.Graphics.DrawString("Bearing fc  <   0.75 * Fc* = " + (0.75 * FcAsterisk).ToString("F1") + " " + _shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 20, 20);
                e.Graphics.DrawString("(No steel bearing plate is required)", printFont, Brushes.Green, 30, 40);
            }

            // The same fc is checked against the perpendicular value held in FcPerpen. Equality
            // prints OK.
            if (_shearWallModel.OutputVariables.fc[0, _shearWallModel.OutputVariables.CompressionChordSegment] > FcPerpen)
            {
                // The perpendicular check uses the row at y 60, below the two plate lines.
                e.Graphics.DrawString("Bearing fc  >   Plate F'c⊥ = " + FcPerpen.ToString("F1") + " " + _shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 20, 60);
                e.Graphics.DrawString("NG", printFont, Brushes.Red, 260, 60);
            }
            else
            {
                // Equality lands here and prints OK in green.
                e.Graphics.DrawString("Bearing fc  <   Plate F'c⊥ = " + FcPerpen.ToString("F1") + " " + _shearWallModel.UnitsVariables.Psi, printFont, Brushes.Black, 20, 60);
                e.Graphics.DrawString("OK", printFont, Brushes.Green, 260, 60);
            }


            // Moves left by 280 so the design codes block, drawn at x = 300, lines up under the
            // bearing block at page x = 470.
            e.Graphics.TranslateTransform(-280, 80);
            // The heading is centered at 440, the middle of the 300 to 580 rules.
            e.Graphics.DrawString("DESIGN CODES", headingFont, Brushes.Green, 440, 20, strFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(300, 35), new Point(580, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(300, 37), new Point(580, 37));

            // The three labels sit on rows 40, 60 and 80, with their values at x 470.
            e.Graphics.DrawString("Structural Analysis  ...............", printFont, Brushes.Black, 300, 40);
            e.Graphics.DrawString("Wood Design  ........................", printFont, Brushes.Black, 300, 60);
            e.Graphics.DrawString("Load Combinations  ..............", printFont, Brushes.Black, 300, 80);

            // The structural analysis code is fixed text. The wood code comes from
            // CriteriaVariables.
            e.Graphics.DrawString("SDPWS 2021", printFont, Brushes.Blue, 470, 40);
            // WoodCode prints as stored.
            e.Graphics.DrawString(_shearWallModel.CriteriaVariables.WoodCode, printFont, Brushes.Blue, 470, 60);
            // Only the exact "n" prints the combinations code. Any other value prints
            // Pre-combined.
            if (_shearWallModel.Loads.PreCombined == "n")
            {
                // The combinations code comes from CriteriaVariables only when the loads are not
                // pre-combined.
                e.Graphics.DrawString(_shearWallModel.CriteriaVariables.CombinationsCode, printFont, Brushes.Blue, 470, 80);
            }
            else
            {
                e.Graphics.DrawString("Pre-combined", printFont, Brushes.Blue, 470, 80);
            }

            // The reset clears the design codes shift before the images are drawn.
            e.Graphics.ResetTransform();

            // Image positions below are absolute page coordinates because the transform was reset.
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // Scale factor 1.0 keeps the original size. Math.Max keeps each side at least 1 pixel,
            // so a 0-pixel image is drawn as 1.
            int scaledWidth = (int)Math.Max(_shearWallModel.GraphImage.GraphImage_InteractionTension.Width * 1.0, 1);
            // Height uses the same 1.0 factor and the same at-least-1 floor as width.
            int scaledHeight = (int)Math.Max(_shearWallModel.GraphImage.GraphImage_InteractionTension.Height * 1.0, 1);
            // The destination starts at page (90, 400). The source rectangle is the whole tension
            // image in pixels, so the full image is drawn into the scaled size.
            e.Graphics.DrawImage(_shearWallModel.GraphImage.GraphImage_InteractionTension, new Rectangle(90, 400, scaledWidth, scaledHeight), new Rectangle(0, 0, _shearWallModel.GraphImage.GraphImage_InteractionTension.Width, _shearWallModel.GraphImage.GraphImage_InteractionTension.Height), GraphicsUnit.Pixel);
            // The compression graph reuses the tension graph's scaled size but its own source
            // size, so images of different sizes get stretched to the tension size.
            e.Graphics.DrawImage(_shearWallModel.GraphImage.GraphImage_InteractionCompression, new Rectangle(90, 710, scaledWidth, scaledHeight), new Rectangle(0, 0, _shearWallModel.GraphImage.GraphImage_InteractionCompression.Width, _shearWallModel.GraphImage.GraphImage_InteractionCompression.Height), GraphicsUnit.Pixel);
            // Only the top-left 170 x 160 pixels of the section image are copied, at 1:1.
            e.Graphics.DrawImage(_shearWallModel.GraphImage.GraphImage_Section, new Rectangle(470, 440, 170, 160), new Rectangle(0, 0, 170, 160), GraphicsUnit.Pixel);

            // This reset leaves no offset before Footer draws.
            e.Graphics.ResetTransform();

            // Footer is called last, after every image is drawn.
            Footer(e, _shearWallModel, ref page, sf);

            e.HasMorePages = true;
            // The counter moves to 6 for the last page, the construction image.
            page = 6;
            e.Graphics.Dispose();
        }
        /// <summary>
        /// Page 6 is the last page. It draws the construction image enlarged and ends the print
        /// job.
        /// </summary>
        public void Page6(System.Drawing.Printing.PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int page, StringFormat sf, ref int McStep)
        {
            // Page 6 has the same setup as the other pages.
            StringFormat strFormat = new StringFormat
            {
                Alignment = StringAlignment.Center
            };

            Font printFont = new Font("Microsoft Sans Serif", 8.25F);
            Font headingFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic);
            Font greekFont = new Font("Wingdings", 12F);
            Font underlineFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline);
            Font smallFont = new Font("Microsoft Sans Serif", 7F);
            Font titleFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Underline);
            Pen blackPen = new Pen(Color.Black);
            System.Text.StringBuilder Table1 = new System.Text.StringBuilder();

            // High quality bicubic sampling is used when the construction image is enlarged.
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // Enlarges by 10%. For example, a 500 x 400 image prints at 550 x 440, and casting to
            // int truncates any fraction.
            int scaledWidth = (int)Math.Max(_shearWallModel.GraphImage.GraphImage_Construction.Width * 1.1, 1);
            // Height uses the same 1.1 factor as width. An image 0 pixels tall still gets a height
            // of 1.
            int scaledHeight = (int)Math.Max(_shearWallModel.GraphImage.GraphImage_Construction.Height * 1.1, 1);
            // No translate runs on this page, so (120, 220) is a page coordinate. The whole source
            // image is stretched into the enlarged rectangle.
            e.Graphics.DrawImage(_shearWallModel.GraphImage.GraphImage_Construction, new Rectangle(120, 220, scaledWidth, scaledHeight), new Rectangle(0, 0, _shearWallModel.GraphImage.GraphImage_Construction.Width, _shearWallModel.GraphImage.GraphImage_Construction.Height), GraphicsUnit.Pixel);

            // ResetTransform runs before Footer, as on every other page.
            e.Graphics.ResetTransform();

            // Footer gets the page counter by reference, as on the other pages.
            Footer(e, _shearWallModel, ref page, sf);

            // Ends printing. No further page method is called after this one.
            e.HasMorePages = false;
            // As on the other pages, Graphics is disposed after Footer.
            e.Graphics.Dispose();
        }
    }
}
