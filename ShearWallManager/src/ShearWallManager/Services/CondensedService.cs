/*
 * Builds a one-page report image from a shear wall model whose analysis has already been run, and
 * returns that image. A single method draws the sections from top to bottom: geometry, studs and
 * sheathing, unfactored loads, then tables for shear strength, story shear and the tension and
 * compression chords, then adjustment factors beside adjusted design values, bearing and chord
 * stress checks, and design codes. Before any factor row is drawn, it writes the governing
 * compression combination into the factor objects and runs the wood design chapter calls. The
 * stud-type branches fill the class fields that the later bearing and chord checks compare
 * against, so those checks depend on which branch ran and must come after it.
 */
using DatabaseManager.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Security.Cryptography;

namespace ShearWallManager.Services
{
    /// <summary>
    /// Renders the condensed report as one fixed-size bitmap. Each section is placed by
    /// accumulating Graphics.TranslateTransform offsets rather than absolute coordinates, so every
    /// shift below moves everything drawn after it. Reordering, adding or removing a translate
    /// moves all later sections.
    /// </summary>
    public class CondensedService
    {
        /// <summary>
        /// Adjusted design values and interaction terms for the stud type and design method, filled
        /// by the branches further down. They are instance fields, so a second call on the same
        /// instance overwrites them. The bearing and chord checks read them after the branches run,
        /// so they hold whatever the last branch assigned.
        /// </summary>
        double FbxPrime, FbyPrime, FtPrime, FvxPrime, FvyPrime, FcPrime, EminPrime,
            Eq_3_9_1, Eq_3_9_2, Eq_3_9_3, Eq_3_9_4, Eq_3_9_FcE1, Eq_3_9_FcE2, Eq_3_9_FbE,
            FbAsterisk, FbAsteriskAsterisk, FcAsterisk, FcPerpen,
            FcE1, FcE2, FbE, RBx;

        /// <summary>
        /// The model must already hold analysis results: the per-story and per-segment arrays, the
        /// governing combination indices and steps, and the critical chord segments. This method
        /// only reads and formats them, except for the factor objects' Combo property, which it
        /// overwrites.
        /// </summary>
        public Image Condensed(Models.ShearWallModel _shearWallModel, int currentDPI, ref int endCoord, Table4_3A table4_3ASelectedLine)
        {
            // The canvas is fixed at 600 x 3400 pixels whatever the number of stories or segments.
            // Anything the transforms push past the bottom edge is drawn outside the bitmap and
            // does not appear.
            Image curImage1 = new Bitmap(600, 3400, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            // All drawing goes through this one Graphics object. Its transform starts as the
            // identity, so the geometry section draws in bitmap pixels. Every later
            // TranslateTransform adds to the current offset instead of replacing it. Any code
            // added between sections must leave the transform where it found it, for example by
            // pairing each shift with an equal opposite shift; otherwise every section after it
            // moves.
            Graphics curGraph1 = Graphics.FromImage(curImage1);
            // Fills the whole canvas with white before any text is drawn. The parts no section
            // reaches, including everything below the last section, come out white in the returned
            // image.
            curGraph1.Clear(Color.White);

            // With Far alignment, the x passed to DrawString is the right edge of the text.
            // Numeric values use it so numbers of different lengths end on the same edge, with the
            // unit label drawn just to the right; for example, a value ends at 105 and its unit
            // starts at 110.
            StringFormat tFormatFarRight = new StringFormat();
            tFormatFarRight.Alignment = StringAlignment.Far;
            // Center alignment centres text on the given x, or horizontally inside the rectangle
            // when a Rectangle is passed. Section titles, table headers and table cells use it so
            // that values of different widths share one column centre.
            StringFormat tFormatCenter_L = new StringFormat();
            tFormatCenter_L.Alignment = StringAlignment.Center;

            //Sets the specific font type/format.
            Font curFont = new Font("Microsoft Sans Serif", (float)(792d / currentDPI));
            // Both fonts get the size 792 / currentDPI, so a higher DPI gives smaller text on this
            // fixed-size bitmap: 96 gives 8.25, 120 gives 6.6 and 144 gives 5.5. The layout
            // offsets stay fixed in pixels, so a much larger font would overlap neighbouring rows.
            // A currentDPI of 0 gives an infinite size, which the Font constructor rejects with an
            // exception.
            Font curBoldFont = new Font("Microsoft Sans Serif", (float)(792d / currentDPI), FontStyle.Bold);

            //Model Start
            curGraph1.DrawString("GEOMETRY (" + _shearWallModel.UnitsVariables.Feet + ")", curBoldFont, Brushes.Green, 265, 20, tFormatCenter_L);
            // The two rules two pixels apart, at y 35 and 37, form the double underline under a
            // title drawn at y 20. The same pair of offsets is reused under every section title
            // below, relative to that section's own origin.
            curGraph1.DrawLine(Pens.Black, new Point(20, 35), new Point(510, 35));
            curGraph1.DrawLine(Pens.Black, new Point(20, 37), new Point(510, 37));
            // Column headers are drawn at y 40. The data rows are also drawn at y 40, but each
            // after its own downward shift, so headers and rows share one y value and differ only
            // by the transform.
            curGraph1.DrawString("Story", curFont, Brushes.DarkRed, 40, 40, tFormatCenter_L);
            curGraph1.DrawString("Height", curFont, Brushes.DarkRed, 100, 40, tFormatCenter_L);
            // A single rule at y 55 runs under the story and height headers only, from x 20 to
            // 130, and separates them from the first row at 60.
            curGraph1.DrawLine(Pens.Black, new Point(20, 55), new Point(130, 55));

            // Each row shifts the origin down by 20 so every row can be drawn at the same y = 40.
            // The shift is undone right after the loop so the next column starts at the header row
            // again.
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfStories; i++)
            {
                // The shift comes before the draw, so story 1 lands at y 60, 20 below the header,
                // story 2 at 80, and so on. If the translate came after the draw, the first row
                // would print on top of the header.
                curGraph1.TranslateTransform(0, 20);
                // Rows are labelled 1-based from the 0-based loop index.
                curGraph1.DrawString((i + 1).ToString(), curFont, Brushes.Black, 40, 40, tFormatCenter_L);
                // StoryHeight must hold at least NumberOfStories entries or the indexing throws.
                // F2 always prints two decimals, so 10 shows as 10.00 and 9.876 as 9.88.
                curGraph1.DrawString(_shearWallModel.Geometry.StoryHeight[i].ToString("F2"), curFont, Brushes.Blue, 100, 40, tFormatCenter_L);
            }
            // Undoes the per-story shifts so the segment column lines up with the story column.
            // With 3 stories the loop added 60 and this subtracts 60.
            curGraph1.TranslateTransform(0, 0 - (20 * _shearWallModel.Geometry.NumberOfStories));
            // The segment header is drawn at y 40 again. It sits on the same line as the story
            // header only because the reset just above brought the origin back.
            curGraph1.DrawString("Segment", curFont, Brushes.DarkRed, 200, 40, tFormatCenter_L);
            curGraph1.DrawString("Width", curFont, Brushes.DarkRed, 260, 40, tFormatCenter_L);
            curGraph1.DrawLine(Pens.Black, new Point(170, 55), new Point(290, 55));

            // Same shift-then-draw pattern as the stories. With 5 segments the rows fall at 60,
            // 80, 100, 120 and 140, and the origin stays 100 lower until the reset below.
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfSegments; i++)
            {
                curGraph1.TranslateTransform(0, 20);
                curGraph1.DrawString((i + 1).ToString(), curFont, Brushes.Black, 200, 40, tFormatCenter_L);
                // SegmentWidth must hold at least NumberOfSegments entries. The shear strength
                // table further down reads the same array again for each story.
                curGraph1.DrawString(_shearWallModel.Geometry.SegmentWidth[i].ToString("F2"), curFont, Brushes.Blue, 260, 40, tFormatCenter_L);
            }
            // Same reset for the segment column, so the opening column also starts at the header
            // row.
            curGraph1.TranslateTransform(0, 0 - (20 * _shearWallModel.Geometry.NumberOfSegments));
            // The opening headers start on the header row again, after the segment reset.
            curGraph1.DrawString("Opening", curFont, Brushes.DarkRed, 360, 40, tFormatCenter_L);
            curGraph1.DrawString("Width", curFont, Brushes.DarkRed, 420, 40, tFormatCenter_L);
            curGraph1.DrawString("Height", curFont, Brushes.DarkRed, 480, 40, tFormatCenter_L);
            // The underline spans x 330 to 510 and covers all three opening columns.
            curGraph1.DrawLine(Pens.Black, new Point(330, 55), new Point(510, 55));

            // There is one opening between each pair of adjacent segments, so there are
            // NumberOfSegments - 1 of them. With a single segment the loop body never runs, and
            // the reset below subtracts zero.
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfSegments - 1; i++)
            {
                curGraph1.TranslateTransform(0, 20);
                curGraph1.DrawString((i + 1).ToString(), curFont, Brushes.Black, 360, 40, tFormatCenter_L);
                // OpeningWidth and OpeningHeight are read at indices 0 through NumberOfSegments -
                // 2. With 4 segments, openings 1 to 3 are drawn from indices 0, 1 and 2.
                curGraph1.DrawString(_shearWallModel.Geometry.OpeningWidth[i].ToString("F2"), curFont, Brushes.Blue, 420, 40, tFormatCenter_L);
                curGraph1.DrawString(_shearWallModel.Geometry.OpeningHeight[i].ToString("F2"), curFont, Brushes.Blue, 480, 40, tFormatCenter_L);
            }
            // This reset must subtract exactly what the opening loop added, (segments - 1) * 20,
            // or every later section is shifted.
            curGraph1.TranslateTransform(0, 0 - (20 * (_shearWallModel.Geometry.NumberOfSegments - 1)));

            // Moves below the geometry block. The block is as tall as its longest column; openings
            // are always one fewer than segments, so only stories and segments matter. For
            // example, 3 stories and 5 segments give 60 + 100 = 160.
            curGraph1.TranslateTransform(0, 60 + 20 * Math.Max(_shearWallModel.Geometry.NumberOfStories, _shearWallModel.Geometry.NumberOfSegments));
            // The studs block draws at local y 20 to 120 from the origin just set, with the title
            // centred on x 140 and the rows starting at x 20. The sheathing block reuses these
            // same local coordinates after a sideways shift.
            curGraph1.DrawString("STUDS", curBoldFont, Brushes.Green, 140, 20, tFormatCenter_L);
            curGraph1.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            curGraph1.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));

            // Each label ends in dot leaders, and its value is drawn as a separate string at a
            // fixed x, so the length of the label text does not move the value.
            curGraph1.DrawString("Stud Type  ..........................", curFont, Brushes.Black, 20, 40);
            // Any stud type other than "Sawn" or "Glulam" is labelled as composite here, but the
            // detail rows below match "Composite" exactly.
            curGraph1.DrawString(_shearWallModel.Geometry.StudType == "Sawn" ? "Sawn Lumber" : (_shearWallModel.Geometry.StudType == "Glulam" ? "Glued Laminated" : "Composite Lumber"), curFont, Brushes.Blue, 220, 40, tFormatCenter_L);

            // The comparisons are exact and case-sensitive. A stud type that matches none of Sawn,
            // Glulam or Composite draws no material rows and gets no shift, which leaves the rows
            // at y 60 and 80 empty.
            if (_shearWallModel.Geometry.StudType == "Sawn")
            {
                curGraph1.DrawString("Wood Species  .................", curFont, Brushes.Black, 20, 60);
                // Species and grade come from Materials, while the composite type below is read
                // from Geometry.
                curGraph1.DrawString(_shearWallModel.Materials.Species, curFont, Brushes.Blue, 220, 60, tFormatCenter_L);
                curGraph1.DrawString("Wood Grade  ....................", curFont, Brushes.Black, 20, 80);
                curGraph1.DrawString(_shearWallModel.Materials.Grade, curFont, Brushes.Blue, 220, 80, tFormatCenter_L);
            }
            else if (_shearWallModel.Geometry.StudType == "Glulam")
            {
                // Glulam shows the combination symbol and the outer/core species in the same two
                // rows that sawn uses for species and grade.
                curGraph1.DrawString("Combination Symbol  ...............", curFont, Brushes.Black, 20, 60);
                curGraph1.DrawString(_shearWallModel.Materials.CombinationSymbol, curFont, Brushes.Blue, 220, 60, tFormatCenter_L);
                curGraph1.DrawString("Species Outer/Core  ................", curFont, Brushes.Black, 20, 80);
                curGraph1.DrawString(_shearWallModel.Materials.SpeciesOuterCore, curFont, Brushes.Blue, 220, 80, tFormatCenter_L);
            }
            else if (_shearWallModel.Geometry.StudType == "Composite")
            {
                // Composite shows a single material row, the composite type, at y 60.
                curGraph1.DrawString("Composite Type  ...................", curFont, Brushes.Black, 20, 60);
                curGraph1.DrawString(_shearWallModel.Geometry.CompositeType, curFont, Brushes.Blue, 220, 60, tFormatCenter_L);
                // Composite shows one fewer material row than the other types, so the following
                // rows move up 20 to close the gap. The shift is undone at the start of the
                // sheathing column.
                curGraph1.TranslateTransform(0, -20);
            }

            // Width and height share the row at y 100. For sawn and glulam this is the fourth row
            // of the block. For composite, the -20 shift above puts it at an effective 80,
            // directly under the composite type row.
            curGraph1.DrawString("Width  b = ", curFont, Brushes.Black, 20, 100);
            // The number is right-aligned to end at x 105, and its unit label starts at 110. The
            // height value uses the same pattern, ending at 240 with the unit at 245.
            curGraph1.DrawString(_shearWallModel.Geometry.StudWidth.ToString("F2"), curFont, Brushes.Black, 105, 100, tFormatFarRight);
            curGraph1.DrawString((_shearWallModel.UnitsVariables.Units == "us") ? _shearWallModel.UnitsVariables.Inches : _shearWallModel.UnitsVariables.Inches, curFont, Brushes.Black, 110, 100);
            curGraph1.DrawString("Height  d = ", curFont, Brushes.Black, 150, 100);
            curGraph1.DrawString(_shearWallModel.Geometry.StudHeight.ToString("F2"), curFont, Brushes.Black, 240, 100, tFormatFarRight);
            curGraph1.DrawString((_shearWallModel.UnitsVariables.Units == "us") ? _shearWallModel.UnitsVariables.Inches : _shearWallModel.UnitsVariables.Inches, curFont, Brushes.Black, 245, 100);

            // Spacing prints with F1, for example 16 as 16.0, right-aligned to end at x 125.
            curGraph1.DrawString("Stud Spacing = ", curFont, Brushes.Black, 20, 120);
            curGraph1.DrawString(_shearWallModel.Geometry.StudSpacing.ToString("F1"), curFont, Brushes.Blue, 125, 120, tFormatFarRight);
            curGraph1.DrawString((_shearWallModel.UnitsVariables.Units == "us") ? _shearWallModel.UnitsVariables.Inches : _shearWallModel.UnitsVariables.Inches, curFont, Brushes.Black, 130, 120);
            curGraph1.DrawString("Chord Studs = ", curFont, Brushes.Black, 180, 120);
            // StudsInChord is printed with plain ToString and is left-aligned at x 260, unlike the
            // other values in this block.
            curGraph1.DrawString(_shearWallModel.Geometry.StudsInChord.ToString(), curFont, Brushes.Blue, 260, 120);

            // Restores the 20 taken away for composite studs so the sheathing column starts at the
            // same height as the stud column.
            if (_shearWallModel.Geometry.StudType == "Composite") curGraph1.TranslateTransform(0, 20);

            // The sheathing column sits 300 pixels to the right of the studs column in the same
            // band.
            curGraph1.TranslateTransform(300, 0);
            // The sheathing title and rules use the same local coordinates as the studs title.
            // Only the 300 shift separates them, so both titles sit on the same line.
            curGraph1.DrawString("SHEATHING", curBoldFont, Brushes.Green, 140, 20, tFormatCenter_L);
            curGraph1.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            curGraph1.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));

            // The sheathing description comes entirely from the selected table row: thickness, an
            // inch mark, material, a dash and type, joined in that order. If table4_3ASelectedLine
            // is null, this member access throws.
            curGraph1.DrawString("Use " + table4_3ASelectedLine.NominalPanelThickness + "\" " + table4_3ASelectedLine.SheathingMaterial + " - " + table4_3ASelectedLine.SheathingType, curFont, Brushes.Blue, 20, 40);

            curGraph1.DrawString("Nailing  ...", curFont, Brushes.Black, 20, 60);
            // The escaped quotes print inch marks after the spacing and the bearing length. Nail
            // size, spacing and minimum bearing length are inserted by string.Format without a
            // numeric format.
            curGraph1.DrawString(string.Format("{0} @ {1}\", {2}\" Bearing Length", table4_3ASelectedLine.NailSize, table4_3ASelectedLine.NailSpacing, table4_3ASelectedLine.MinimumNailBearingLength), curFont, Brushes.Blue, 75, 60);
            // "Sheathed both sides" and "Panels are blocked" are fixed text, not read from the
            // model.
            curGraph1.DrawString("Sheathed both sides   ,", curFont, Brushes.Blue, 20, 80);
            curGraph1.DrawString("Panels are blocked", curFont, Brushes.Blue, 160, 80);

            curGraph1.DrawString("Shear Strength  Vn  .............", curFont, Brushes.Black, 20, 100);
            // Shear strength uses F0, so 1234.6 prints as 1235. The plf label is part of the same
            // right-aligned string, which ends at x 220.
            curGraph1.DrawString(_shearWallModel.Geometry.ShearStrength.ToString("F0") + "  " + _shearWallModel.UnitsVariables.Plf, curFont, Brushes.Black, 220, 100, tFormatFarRight);

            // The ratio prints with F0, but the comparison below uses the unrounded values. A
            // ratio of 50.4 against a limit of 50 prints as 50 yet is marked NG.
            curGraph1.DrawString("Max. Slenderness Ratio  KLu/d = " + _shearWallModel.OutputVariables.SlendernessRatio.ToString("F0"), curFont, Brushes.Black, 20, 120);

            // A ratio exactly equal to the limit is reported as OK. Only a ratio strictly greater
            // than the limit is NG.
            if (_shearWallModel.OutputVariables.SlendernessRatio > _shearWallModel.OutputVariables.SlendernessLimit)
                curGraph1.DrawString(">  " + _shearWallModel.OutputVariables.SlendernessLimit.ToString("F0") + "    NG", curFont, Brushes.Red, 210, 120);
            else
                curGraph1.DrawString("<  " + _shearWallModel.OutputVariables.SlendernessLimit.ToString("F0") + "    OK", curFont, Brushes.Green, 210, 120);

            // Returns to the left margin and moves up 80. The loads header is drawn at y = 240, so
            // its net position is 160 below the studs and sheathing band.
            curGraph1.TranslateTransform(-300, -80);
            // Unlike the half-width studs and sheathing blocks, the loads table rules run from x
            // 20 to 540, because its six value columns fill most of the page width.
            curGraph1.DrawString("UNFACTORED LOADS", curBoldFont, Brushes.Green, 280, 240, tFormatCenter_L);
            curGraph1.DrawLine(Pens.Black, new Point(20, 255), new Point(540, 255));
            curGraph1.DrawLine(Pens.Black, new Point(20, 257), new Point(540, 257));
            // The Sds and redundancy values share one row at y 260, each left-aligned after its
            // label.
            curGraph1.DrawString("Spectral Acceleration  Sds = ", curFont, Brushes.Black, 20, 260);
            curGraph1.DrawString(_shearWallModel.Loads.Sds.ToString("F2"), curFont, Brushes.Blue, 170, 260);
            curGraph1.DrawString("Redundancy Factor  ρ = ", curFont, Brushes.Black, 300, 260);
            curGraph1.DrawString(_shearWallModel.Loads.RedundancyFactor.ToString("F2"), curFont, Brushes.Blue, 430, 260);
            // Moves 20 down so the per-story block starts below the Sds and redundancy line.
            curGraph1.TranslateTransform(0, 20);

            // Stories are listed bottom-up in index order here. The result tables further down
            // list them top-down.
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfStories; i++)
            {
                // Every story block draws at the same local y values: header at 260 and rows at
                // 280, 300 and 320. Measured from the origin after the -80 shift, story 1's header
                // sits at 280, story 2's at 360 and story 3's at 440.
                curGraph1.DrawString("Story " + (i + 1).ToString(), curFont, Brushes.DarkRed, 20, 260);
                // The six column headings are one string, padded with spaces to sit over the value
                // columns at 200, 257, 315, 369, 423 and 480. If those x positions or the font
                // size change, this string has to be re-spaced.
                curGraph1.DrawString("  Dead            Live           RLive         Snow         Wind        Seismic", curFont, Brushes.DarkRed, 165, 260);
                curGraph1.DrawLine(Pens.Black, new Point(150, 275), new Point(505, 275));
                // The concentrated-load label includes P_Spacing with F1 and the inch unit, so the
                // row label itself shows the spacing, for example "P @ 16.0".
                curGraph1.DrawString("Vertical  P @ " + _shearWallModel.Loads.P_Spacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches + "  .......", curFont, Brushes.Black, 20, 280);
                curGraph1.DrawString("Vertical Uniform  w  .........", curFont, Brushes.Black, 20, 300);
                curGraph1.DrawString("Horizontal Load  V  ..........", curFont, Brushes.Black, 20, 320);

                // Values right-align on the column x: dead at 200, live at 257, roof live at 315,
                // snow at 369, wind at 423 and seismic at 480. Dead, live, roof live and snow have
                // only P and w rows. The horizontal V row has values only in the wind and seismic
                // columns.
                curGraph1.DrawString(_shearWallModel.Loads.P_Dead[i].ToString("F1"), curFont, Brushes.Blue, 200, 280, tFormatFarRight);
                curGraph1.DrawString(_shearWallModel.Loads.W_Dead[i].ToString("F1"), curFont, Brushes.Blue, 200, 300, tFormatFarRight);
                // Each one-dimensional load array must hold at least NumberOfStories entries,
                // indexed by the same i as the story label.
                curGraph1.DrawString(_shearWallModel.Loads.P_Live[i].ToString("F1"), curFont, Brushes.Blue, 257, 280, tFormatFarRight);
                curGraph1.DrawString(_shearWallModel.Loads.W_Live[i].ToString("F1"), curFont, Brushes.Blue, 257, 300, tFormatFarRight);
                curGraph1.DrawString(_shearWallModel.Loads.P_RoofLive[i].ToString("F1"), curFont, Brushes.Blue, 315, 280, tFormatFarRight);
                curGraph1.DrawString(_shearWallModel.Loads.W_RoofLive[i].ToString("F1"), curFont, Brushes.Blue, 315, 300, tFormatFarRight);
                curGraph1.DrawString(_shearWallModel.Loads.P_Snow[i].ToString("F1"), curFont, Brushes.Blue, 369, 280, tFormatFarRight);
                curGraph1.DrawString(_shearWallModel.Loads.W_Snow[i].ToString("F1"), curFont, Brushes.Blue, 369, 300, tFormatFarRight);
                // Wind and seismic loads are two-dimensional arrays. Only first-index 0 is
                // reported here, per story i.
                curGraph1.DrawString(_shearWallModel.Loads.P_Wind[0, i].ToString("F1"), curFont, Brushes.Blue, 423, 280, tFormatFarRight);
                curGraph1.DrawString(_shearWallModel.Loads.W_Wind[0, i].ToString("F1"), curFont, Brushes.Blue, 423, 300, tFormatFarRight);
                curGraph1.DrawString(_shearWallModel.Loads.V_Wind[0, i].ToString("F1"), curFont, Brushes.Blue, 423, 320, tFormatFarRight);
                curGraph1.DrawString(_shearWallModel.Loads.P_Seismic[0, i].ToString("F1"), curFont, Brushes.Blue, 480, 280, tFormatFarRight);
                curGraph1.DrawString(_shearWallModel.Loads.W_Seismic[0, i].ToString("F1"), curFont, Brushes.Blue, 480, 300, tFormatFarRight);
                curGraph1.DrawString(_shearWallModel.Loads.V_Seismic[0, i].ToString("F1"), curFont, Brushes.Blue, 480, 320, tFormatFarRight);

                // Unit labels are left-aligned at 505, just right of the seismic values that end
                // at 480: lb for the P and V rows, plf for the w row.
                curGraph1.DrawString(_shearWallModel.UnitsVariables.Lb, curFont, Brushes.Black, 505, 280);
                curGraph1.DrawString(_shearWallModel.UnitsVariables.Plf, curFont, Brushes.Black, 505, 300);
                curGraph1.DrawString(_shearWallModel.UnitsVariables.Lb, curFont, Brushes.Black, 505, 320);
                // Redraws the column underline in gray over the black one drawn above at the same
                // coordinates.
                curGraph1.DrawLine(Pens.DarkGray, new Point(150, 275), new Point(505, 275));
                // Each story block is 80 tall: header, three load rows and a gap. The origin
                // advances by that amount per story.
                curGraph1.TranslateTransform(0, 80);
            }

            // Indents 20 to the right. The section tables below draw from x = 0, which is the old
            // x = 20. Moves down 280 so the tables start below the last story block, since the
            // load rows were drawn at y = 260 to 320.
            curGraph1.TranslateTransform(20, 280);
            // From here on, every table row is drawn at local y 0 and followed by its own shift.
            // The earlier sections instead drew at fixed y values and shifted in blocks. The title
            // is centred at 290, across the 580-wide tables.
            curGraph1.DrawString("SHEAR STRENGTH   ", curBoldFont, Brushes.Green, 290, 0, tFormatCenter_L);
            // With the 20 indent in place, this rule from 0 to 580 covers bitmap x 20 to 600, the
            // full remaining width.
            curGraph1.DrawLine(Pens.Black, new Point(0, 15), new Point(580, 15));
            curGraph1.DrawLine(Pens.Black, new Point(0, 17), new Point(580, 17));
            // Moves past the title so the column headers start at a fresh local y 0.
            curGraph1.TranslateTransform(0, 20);
            curGraph1.DrawString("Story", curFont, Brushes.DarkRed, 0, 0);
            curGraph1.DrawString("Segment", curFont, Brushes.DarkRed, 40, 0);
            // Multi-word headers go into 40-tall rectangles, so the text wraps onto two lines
            // within its column and is centred by the string format. The rectangle centres match
            // the value x positions below, for example 100 + 60 / 2 = 130 and 165 + 60 / 2 = 195.
            curGraph1.DrawString("Segment Width (" + _shearWallModel.UnitsVariables.Feet + ")", curFont, Brushes.DarkRed, new Rectangle(100, 0, 60, 40), tFormatCenter_L);
            curGraph1.DrawString("Aspect Ratio", curFont, Brushes.DarkRed, new Rectangle(165, 0, 60, 40), tFormatCenter_L);
            curGraph1.DrawString("Valid?", curFont, Brushes.DarkRed, new Rectangle(230, 0, 50, 40), tFormatCenter_L);
            curGraph1.DrawString("Aspect Factor", curFont, Brushes.DarkRed, new Rectangle(290, 0, 60, 40), tFormatCenter_L);
            curGraph1.DrawString("Unit Shear (" + _shearWallModel.UnitsVariables.Plf + ")", curFont, Brushes.DarkRed, new Rectangle(360, 0, 60, 40), tFormatCenter_L);
            // The shear strength header spans 140 pixels, from 430 to 570, so it covers both the
            // wind and seismic sub-columns, which are centred at 465 and 540.
            curGraph1.DrawString("Shear Strength (" + _shearWallModel.UnitsVariables.Lb + ")", curFont, Brushes.DarkRed, new Rectangle(430, 0, 140, 40), tFormatCenter_L);
            curGraph1.DrawString("Wind", curFont, Brushes.DarkRed, 465, 12, tFormatCenter_L);
            curGraph1.DrawString("Seismic", curFont, Brushes.DarkRed, 540, 12, tFormatCenter_L);
            // This rule at y 27 sits under the two-line headers. The 30 shift that follows puts
            // the first data row 3 pixels below it.
            curGraph1.DrawLine(Pens.Black, new Point(0, 27), new Point(580, 27));
            curGraph1.TranslateTransform(0, 30);

            // Walks from the top story down so the table reads like the building in elevation.
            // ShearCapacityPerStory and AllowableUnitShearCapacities must have at least
            // NumberOfStories entries.
            for (int i = _shearWallModel.Geometry.NumberOfStories - 1; i >= 0; i--)
            {
                // The story label comes from the StoryNumber stored in the per-story result, not
                // from i + 1, so the table shows the numbering the analysis recorded. It is drawn
                // at y 0 before the segment loop moves the origin, so it lines up with segment 1.
                curGraph1.DrawString(_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryNumber.ToString(), curFont, Brushes.Black, 12, 0);

                // The story number is drawn once per story, on the first segment row. Each segment
                // row then advances 20, so a story takes NumberOfSegments * 20 pixels.
                for (int j = 0; j < _shearWallModel.Geometry.NumberOfSegments; j++)
                {
                    // Segment numbers are 1-based from the inner loop index.
                    curGraph1.DrawString((j + 1).ToString(), curFont, Brushes.Black, 62, 0);
                    curGraph1.DrawString(_shearWallModel.Geometry.SegmentWidth[j].ToString("F2"), curFont, Brushes.Black, 130, 0, tFormatCenter_L);
                    // For every story i, AllowableUnitShearCapacities[i].Segments must hold at
                    // least NumberOfSegments entries.
                    curGraph1.DrawString(_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatio.ToString("F2"), curFont, Brushes.Black, 195, 0, tFormatCenter_L);

                    // ValidSegment shows as Yes or No. A row marked No still prints all its
                    // numbers.
                    if (_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].ValidSegment)
                        curGraph1.DrawString("Yes", curFont, Brushes.Black, 255, 0, tFormatCenter_L);
                    else
                        curGraph1.DrawString("No", curFont, Brushes.Black, 255, 0, tFormatCenter_L);

                    curGraph1.DrawString(_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatioFactor.ToString("F2"), curFont, Brushes.Black, 320, 0, tFormatCenter_L);
                    // The unit shear column prints NominalUnitShearCapacity with F1. The two
                    // strength columns print the per-segment wind and seismic capacities.
                    curGraph1.DrawString(_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].NominalUnitShearCapacity.ToString("F1"), curFont, Brushes.Black, 390, 0, tFormatCenter_L);
                    curGraph1.DrawString(_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].ShearCapacityOfSegmentWind.ToString("F1"), curFont, Brushes.Black, 465, 0, tFormatCenter_L);
                    curGraph1.DrawString(_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].ShearCapacityOfSegmentSeismic.ToString("F1"), curFont, Brushes.Black, 540, 0, tFormatCenter_L);
                    // Each segment row moves the origin 20, so with 3 stories and 4 segments the
                    // table body is 3 × 4 × 20 = 240 pixels tall.
                    curGraph1.TranslateTransform(0, 20);
                }

                // The separator is drawn at y = -5 because the origin has already moved past the
                // story's last row. The line falls just above the next story.
                curGraph1.DrawLine(Pens.Black, new Point(0, -5), new Point(580, -5));
            }

            // Gap before the next title. The last story's separator was drawn 5 above the origin,
            // so this shift leaves 25 pixels between that separator and the story shear title.
            curGraph1.TranslateTransform(0, 20);

            // Under ASD the combination label comes from the service-level list, otherwise from
            // the strength-level list. Both lists are indexed by the same governing index, so they
            // must be parallel.
            if (_shearWallModel.Loads.DesignMethod == "ASD")
                curGraph1.DrawString("STORY SHEAR (" + _shearWallModel.UnitsVariables.Lb + ")  (Comb: " + _shearWallModel.CombinationsVariables.ComboService[_shearWallModel.OutputVariables.ShearCapacityIndex] + ")", curBoldFont, Brushes.Green, 260, 0, tFormatCenter_L);
            else
                curGraph1.DrawString("STORY SHEAR (" + _shearWallModel.UnitsVariables.Lb + ")  (Comb: " + _shearWallModel.CombinationsVariables.Combo[_shearWallModel.OutputVariables.ShearCapacityIndex] + ")", curBoldFont, Brushes.Green, 260, 0, tFormatCenter_L);

            // This table has five value columns, so its rules end at 520 instead of 580.
            curGraph1.DrawLine(Pens.Black, new Point(0, 15), new Point(520, 15));
            curGraph1.DrawLine(Pens.Black, new Point(0, 17), new Point(520, 17));
            curGraph1.TranslateTransform(0, 20);
            curGraph1.DrawString("Story", curFont, Brushes.DarkRed, 0, 0);
            // Each header rectangle is centred over its value column: 40 + 80 / 2 = 80, 130 + 90 /
            // 2 = 175, 230 + 80 / 2 = 270 and 320 + 90 / 2 = 365.
            curGraph1.DrawString("Story Wind Shear", curFont, Brushes.DarkRed, new Rectangle(40, 0, 80, 40), tFormatCenter_L);
            curGraph1.DrawString("Story Wind Shear Strength", curFont, Brushes.DarkRed, new Rectangle(130, 0, 90, 40), tFormatCenter_L);
            curGraph1.DrawString("Story Seismic Shear", curFont, Brushes.DarkRed, new Rectangle(230, 0, 80, 40), tFormatCenter_L);
            curGraph1.DrawString("Story Seismic Shear Strength", curFont, Brushes.DarkRed, new Rectangle(320, 0, 90, 40), tFormatCenter_L);
            // The utilization header box is centred at 450, where the ratio is drawn. The OK or NG
            // mark goes at x 490, next to the box.
            curGraph1.DrawString("Utilization Ratio", curFont, Brushes.DarkRed, new Rectangle(420, 0, 60, 40), tFormatCenter_L);
            curGraph1.DrawLine(Pens.Black, new Point(0, 27), new Point(520, 27));
            curGraph1.TranslateTransform(0, 30);

            // Same top-down order as the table above, but one row per story instead of one per
            // segment, so this table is NumberOfStories × 20 pixels tall.
            for (int i = _shearWallModel.Geometry.NumberOfStories - 1; i >= 0; i--)
            {
                // ShearCapacityPerStory[i] must exist for every story, and its three
                // per-combination arrays must extend past ShearCapacityIndex.
                curGraph1.DrawString(_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryNumber.ToString(), curFont, Brushes.Black, 12, 0);
                // Per-story loads and utilization are arrays over load combinations. Only the
                // combination at ShearCapacityIndex is shown. The strength columns are single
                // values per story.
                curGraph1.DrawString(_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryWindShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F1"), curFont, Brushes.Black, 80, 0, tFormatCenter_L);
                curGraph1.DrawString(_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryAllowableWindShearLoad.ToString("F1"), curFont, Brushes.Black, 175, 0, tFormatCenter_L);
                curGraph1.DrawString(_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StorySeismicShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F1"), curFont, Brushes.Black, 270, 0, tFormatCenter_L);
                curGraph1.DrawString(_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryAllowableSeismicShearLoad.ToString("F1"), curFont, Brushes.Black, 365, 0, tFormatCenter_L);
                // F2 rounds the displayed ratio, so 1.004 prints as 1.00, while the test below
                // reads the unrounded value and marks it NG.
                curGraph1.DrawString(_shearWallModel.OutputVariables.ShearCapacityPerStory[i].UtilizationRatio[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F2"), curFont, Brushes.Black, 450, 0, tFormatCenter_L);

                // A ratio of exactly 1.0 passes. Only ratios above 1.0 are marked NG.
                if (_shearWallModel.OutputVariables.ShearCapacityPerStory[i].UtilizationRatio[_shearWallModel.OutputVariables.ShearCapacityIndex] > 1.0)
                    curGraph1.DrawString("NG", curFont, Brushes.Red, 490, 0);
                else
                    curGraph1.DrawString("OK", curFont, Brushes.Green, 490, 0);

                // One row per story; the origin moves 20 after each.
                curGraph1.TranslateTransform(0, 20);
            }

            // Gap before the tension chord title, matching the gap before the story shear title.
            curGraph1.TranslateTransform(0, 20);

            // The tension chord section reports its own governing combination, TensionChordIndex,
            // which can differ from the story shear combination above.
            if (_shearWallModel.Loads.DesignMethod == "ASD")
                curGraph1.DrawString("TENSION CHORD ANALYSIS  (Comb: " + _shearWallModel.CombinationsVariables.ComboService[_shearWallModel.OutputVariables.TensionChordIndex] + ")", curBoldFont, Brushes.Green, 290, 0, tFormatCenter_L);
            else
                curGraph1.DrawString("TENSION CHORD ANALYSIS  (Comb: " + _shearWallModel.CombinationsVariables.Combo[_shearWallModel.OutputVariables.TensionChordIndex] + ")", curBoldFont, Brushes.Green, 290, 0, tFormatCenter_L);

            // Same 580-wide rules as the shear strength table, since this table has eight columns.
            curGraph1.DrawLine(Pens.Black, new Point(0, 15), new Point(580, 15));
            curGraph1.DrawLine(Pens.Black, new Point(0, 17), new Point(580, 17));
            curGraph1.TranslateTransform(0, 20);
            curGraph1.DrawString("Story", curFont, Brushes.DarkRed, 0, 0);
            curGraph1.DrawString("Segment", curFont, Brushes.DarkRed, 40, 0);
            // The header rectangles start at 90 and step by 70, and each value below is centred on
            // its rectangle: 90 + 30 = 120, 160 + 30 = 190, up to 440 + 30 = 470. The tension
            // chord box is 75 wide and centred near 542; its values are drawn at 540.
            curGraph1.DrawString("Wind   Shear (" + _shearWallModel.UnitsVariables.Lb + ")", curFont, Brushes.DarkRed, new Rectangle(90, 0, 60, 40), tFormatCenter_L);
            curGraph1.DrawString("Seismic Shear (" + _shearWallModel.UnitsVariables.Lb + ")", curFont, Brushes.DarkRed, new Rectangle(160, 0, 60, 40), tFormatCenter_L);
            curGraph1.DrawString("Gravity (" + _shearWallModel.UnitsVariables.Lb + ")", curFont, Brushes.DarkRed, new Rectangle(230, 0, 60, 40), tFormatCenter_L);
            curGraph1.DrawString("Wind   OTM (" + _shearWallModel.UnitsVariables.Lb_ft + ")", curFont, Brushes.DarkRed, new Rectangle(300, 0, 60, 40), tFormatCenter_L);
            curGraph1.DrawString("Seismic  OTM (" + _shearWallModel.UnitsVariables.Lb_ft + ")", curFont, Brushes.DarkRed, new Rectangle(370, 0, 60, 40), tFormatCenter_L);
            curGraph1.DrawString("Gravity RM (" + _shearWallModel.UnitsVariables.Lb_ft + ")", curFont, Brushes.DarkRed, new Rectangle(440, 0, 60, 40), tFormatCenter_L);
            curGraph1.DrawString("Tension Chord (" + _shearWallModel.UnitsVariables.Lb + ")", curFont, Brushes.DarkRed, new Rectangle(505, 0, 75, 40), tFormatCenter_L);
            curGraph1.DrawLine(Pens.Black, new Point(0, 27), new Point(580, 27));
            curGraph1.TranslateTransform(0, 30);

            // ChordAnalysis needs an entry for every story, while the story label still comes from
            // ShearCapacityPerStory[i].
            for (int i = _shearWallModel.Geometry.NumberOfStories - 1; i >= 0; i--)
            {
                curGraph1.DrawString(_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryNumber.ToString(), curFont, Brushes.Black, 12, 0);

                for (int j = 0; j < _shearWallModel.Geometry.NumberOfSegments; j++)
                {
                    curGraph1.DrawString((j + 1).ToString(), curFont, Brushes.Black, 62, 0);
                    // TensionChordIndex must be a valid index into each per-combination array of
                    // every segment's chord analysis.
                    curGraph1.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].WindShearInSegment[_shearWallModel.OutputVariables.TensionChordIndex].ToString("F1"), curFont, Brushes.Black, 120, 0, tFormatCenter_L);
                    curGraph1.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].SeismicShearInSegment[_shearWallModel.OutputVariables.TensionChordIndex].ToString("F1"), curFont, Brushes.Black, 190, 0, tFormatCenter_L);
                    // Gravity load, resisting moment and chord tension are indexed by both
                    // combination and TensionChordStep. The shear and overturning-moment columns
                    // are indexed by combination only.
                    curGraph1.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment[_shearWallModel.OutputVariables.TensionChordIndex, _shearWallModel.OutputVariables.TensionChordStep].ToString("F1"), curFont, Brushes.Black, 260, 0, tFormatCenter_L);
                    curGraph1.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].WindOverturningMoment[_shearWallModel.OutputVariables.TensionChordIndex].ToString("F1"), curFont, Brushes.Black, 330, 0, tFormatCenter_L);
                    curGraph1.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].SeismicOverturningMoment[_shearWallModel.OutputVariables.TensionChordIndex].ToString("F1"), curFont, Brushes.Black, 400, 0, tFormatCenter_L);
                    curGraph1.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].ResistingMoment[_shearWallModel.OutputVariables.TensionChordIndex, _shearWallModel.OutputVariables.TensionChordStep].ToString("F1"), curFont, Brushes.Black, 470, 0, tFormatCenter_L);
                    // TensionChordStep selects the second dimension. All three two-dimensional
                    // arrays are read at the same index pair, so a row shows gravity, resisting
                    // moment and tension from one step.
                    curGraph1.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].TensionInChord[_shearWallModel.OutputVariables.TensionChordIndex, _shearWallModel.OutputVariables.TensionChordStep].ToString("F1"), curFont, Brushes.Black, 540, 0, tFormatCenter_L);
                    curGraph1.TranslateTransform(0, 20);
                }

                // Same story separator pattern as the shear strength table, drawn above the next
                // story's first row.
                curGraph1.DrawLine(Pens.Black, new Point(0, -5), new Point(580, -5));
            }

            // Gap before the compression chord title, as between the earlier tables.
            curGraph1.TranslateTransform(0, 20);

            // The header is centred at 195 because this table is only 390 wide, narrower than the
            // tables above.
            if (_shearWallModel.Loads.DesignMethod == "ASD")
                curGraph1.DrawString("COMPRESSION CHORD ANALYSIS  (Comb: " + _shearWallModel.CombinationsVariables.ComboService[_shearWallModel.OutputVariables.CompressionChordIndex] + ")", curBoldFont, Brushes.Green, 195, 0, tFormatCenter_L);
            else
                curGraph1.DrawString("COMPRESSION CHORD ANALYSIS  (Comb: " + _shearWallModel.CombinationsVariables.Combo[_shearWallModel.OutputVariables.CompressionChordIndex] + ")", curBoldFont, Brushes.Green, 195, 0, tFormatCenter_L);

            // This table has only five columns, so its rules and separators end at 390.
            curGraph1.DrawLine(Pens.Black, new Point(0, 15), new Point(390, 15));
            curGraph1.DrawLine(Pens.Black, new Point(0, 17), new Point(390, 17));
            curGraph1.TranslateTransform(0, 20);
            curGraph1.DrawString("Story", curFont, Brushes.DarkRed, 0, 0);
            curGraph1.DrawString("Segment", curFont, Brushes.DarkRed, 40, 0);
            // Header rectangles step by 70 from 90. The values below are centred at 120, 190 and
            // 260, and the last at 337, near the middle of the 75-wide compression chord box.
            curGraph1.DrawString("Gravity (" + _shearWallModel.UnitsVariables.Lb + ")", curFont, Brushes.DarkRed, new Rectangle(90, 0, 60, 40), tFormatCenter_L);
            curGraph1.DrawString("Wind    (" + _shearWallModel.UnitsVariables.Lb + ")", curFont, Brushes.DarkRed, new Rectangle(160, 0, 60, 40), tFormatCenter_L);
            curGraph1.DrawString("Seismic (" + _shearWallModel.UnitsVariables.Lb + ")", curFont, Brushes.DarkRed, new Rectangle(230, 0, 60, 40), tFormatCenter_L);
            curGraph1.DrawString("Compression Chord (" + _shearWallModel.UnitsVariables.Lb + ")", curFont, Brushes.DarkRed, new Rectangle(300, 0, 75, 40), tFormatCenter_L);
            curGraph1.DrawLine(Pens.Black, new Point(0, 27), new Point(390, 27));
            curGraph1.TranslateTransform(0, 30);

            // Same top-down story order and per-segment rows as the tension chord table, so both
            // tables have the same height.
            for (int i = _shearWallModel.Geometry.NumberOfStories - 1; i >= 0; i--)
            {
                curGraph1.DrawString(_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryNumber.ToString(), curFont, Brushes.Black, 12, 0);

                for (int j = 0; j < _shearWallModel.Geometry.NumberOfSegments; j++)
                {
                    curGraph1.DrawString((j + 1).ToString(), curFont, Brushes.Black, 62, 0);
                    // Gravity compression and total compression use CompressionChordStep as a
                    // second index. The wind and seismic parts are indexed by combination only.
                    curGraph1.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].CompressionInChord_Gravity[_shearWallModel.OutputVariables.CompressionChordIndex, _shearWallModel.OutputVariables.CompressionChordStep].ToString("F1"), curFont, Brushes.Black, 120, 0, tFormatCenter_L);
                    curGraph1.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].CompressionInChord_W[_shearWallModel.OutputVariables.CompressionChordIndex].ToString("F1"), curFont, Brushes.Black, 190, 0, tFormatCenter_L);
                    curGraph1.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].CompressionInChord_E[_shearWallModel.OutputVariables.CompressionChordIndex].ToString("F1"), curFont, Brushes.Black, 260, 0, tFormatCenter_L);
                    // CompressionChordIndex and CompressionChordStep select the total compression
                    // shown here. CompressionChordSegment, read later by the bearing and chord
                    // stress checks, instead selects one entry of the separate fc array.
                    curGraph1.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].CompressionInChord[_shearWallModel.OutputVariables.CompressionChordIndex, _shearWallModel.OutputVariables.CompressionChordStep].ToString("F1"), curFont, Brushes.Black, 337, 0, tFormatCenter_L);
                    curGraph1.TranslateTransform(0, 20);
                }

                // The separator ends at 390 to match this table's narrower width.
                curGraph1.DrawLine(Pens.Black, new Point(0, -5), new Point(390, -5));
            }

            // Undoes the 20 indent applied before the result tables, so the next blocks use the
            // page-margin coordinates again.
            curGraph1.TranslateTransform(-20, 0);
            // sComb holds the governing compression-chord combination label. It is written into
            // the factor objects, passed to the chapter calls and shown as the controlling
            // combination.
            string sComb;

            // The governing compression combination is written into all three factor objects of
            // the active design method before any factor or stress is read. Their values depend on
            // Combo, so this assignment must come before the chapter calls and the Get* calls
            // below.
            if (_shearWallModel.Loads.DesignMethod == "ASD")
            {
                // Under ASD the label comes from ComboService at CompressionChordIndex, the same
                // source the compression chord title used. The factors shown therefore match that
                // title.
                sComb = _shearWallModel.CombinationsVariables.ComboService[_shearWallModel.OutputVariables.CompressionChordIndex];
                // All three ASD factor objects receive the label, not only the one for the current
                // stud type, so whichever stud-type branch runs below reads the same combination.
                _shearWallModel.SawnASDfactors.Combo = sComb;
                _shearWallModel.GlulamASDfactors.Combo = sComb;
                _shearWallModel.LvlASDfactors.Combo = sComb;
            }
            else
            {
                // Under any method other than exactly ASD, the label comes from the strength-level
                // Combo list and the three LRFD factor objects receive it.
                sComb = _shearWallModel.CombinationsVariables.Combo[_shearWallModel.OutputVariables.CompressionChordIndex];
                _shearWallModel.SawnLRFDfactors.Combo = sComb;
                _shearWallModel.GlulamLRFDfactors.Combo = sComb;
                _shearWallModel.LvlLRFDfactors.Combo = sComb;
            }

            // The chapter results below are evaluated at span 1 for the governing compression
            // combination.
            int iSpan = 1;

            //Call calcs for the load comb governing the compression chord.
            _shearWallModel.WoodDesignOutputs.returnCh2(_shearWallModel.WoodDesignOutputs.Ch2, iSpan, sComb);
            // The four chapter calls run in order 2, 3, 4, 5. Each gets the same span and
            // combination, plus its own chapter object from WoodDesignOutputs.
            _shearWallModel.WoodDesignOutputs.returnCh3(_shearWallModel.WoodDesignOutputs.Ch3, iSpan, sComb);
            // Only the chapter 4 result is kept. It gates the sawn-lumber branches: with a null or
            // empty result, sawn studs get no factor rows and the design value fields are not
            // refreshed.
            Dictionary<global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch4DesignItems, global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn> Result_Nds4 = _shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, iSpan, sComb);
            _shearWallModel.WoodDesignOutputs.returnCh5(_shearWallModel.WoodDesignOutputs.Ch5, iSpan, sComb);

            // The factor title uses the page-margin coordinates, x 20 to 260, because the 20
            // indent has just been undone. Call this origin T; the factor rows below are placed
            // relative to it.
            curGraph1.DrawString("ADJUSTMENT FACTORS", curBoldFont, Brushes.Green, 140, 20, tFormatCenter_L);
            curGraph1.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            curGraph1.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));
            // Each translate-and-draw pair puts a row 20 lower. The design method row lands at T +
            // 40 and the combination row at T + 60, and the final shift leaves the origin at T +
            // 60.
            curGraph1.TranslateTransform(0, 20);
            curGraph1.DrawString("Design method  .........................", curFont, Brushes.Black, 20, 20);
            curGraph1.DrawString(_shearWallModel.Loads.DesignMethod, curFont, Brushes.Blue, 200, 20);
            curGraph1.TranslateTransform(0, 20);
            curGraph1.DrawString("Controlling load comb  .....", curFont, Brushes.Black, 20, 20);
            // The combination is drawn in black, unlike the method value above it, which is blue.
            curGraph1.DrawString(sComb, curFont, Brushes.Black, 170, 20);
            curGraph1.TranslateTransform(0, 20);

            // Factor rows are drawn at mixed y values with interleaved translates, so rows land on
            // a 20-pixel grid. Each block's net vertical shift must leave the origin where the
            // bearing section expects it; changing one row's y or translate moves every later row.
            if (_shearWallModel.Geometry.StudType == "Sawn" && Result_Nds4 != null && Result_Nds4.Count > 0)
            {
                // Factor rows are drawn only when DesignMethod is exactly LRFD or ASD. For any
                // other string no rows are drawn, yet the field assignments after these blocks
                // still take the non-ASD path and read the LRFD factors.
                if (_shearWallModel.Loads.DesignMethod.Equals("LRFD"))
                {
                    // LRFD has no load duration row, so the block starts 20 higher to avoid
                    // leaving a gap where Cd would go.
                    curGraph1.TranslateTransform(0, -20);
                    // After the -20 shift, this first LRFD row, drawn at y 40, lands at T + 80,
                    // the height the ASD layout uses for Cd. Every later row falls 20 lower, with
                    // no gap where Cd would be.
                    curGraph1.DrawString("Temperature factor  Ct for Fb  ..........", curFont, Brushes.Black, 20, 40);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), curFont, Brushes.Black, 260, 40, tFormatFarRight);
                    curGraph1.DrawString("Temperature factor  Ct for Emin  ......", curFont, Brushes.Black, 20, 60);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetCtForFt_E_Emin().ToString("F2"), curFont, Brushes.Black, 260, 60, tFormatFarRight);
                    curGraph1.DrawString("Size factor  Cf for Fb  ........................", curFont, Brushes.Black, 20, 80);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetCf(Models.SizeFactorCf.Fb).ToString("F2"), curFont, Brushes.Black, 260, 80, tFormatFarRight);
                    // The three size-factor rows are all drawn at y 80 with a 20 shift between
                    // them, so Cf for Fb, Fc and Ft fall on consecutive 20-pixel rows.
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Size factor  Cf for Fc  ........................", curFont, Brushes.Black, 20, 80);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetCf(Models.SizeFactorCf.Fc).ToString("F2"), curFont, Brushes.Black, 260, 80, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Size factor  Cf for Ft  .........................", curFont, Brushes.Black, 20, 80);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetCf(Models.SizeFactorCf.Ft).ToString("F2"), curFont, Brushes.Black, 260, 80, tFormatFarRight);
                    // Drawn at y 100 without a shift. The two shifts above have already moved the
                    // origin 40, so this row lands 20 below the Cf for Ft row.
                    curGraph1.DrawString("Incising factor  Ci for Fb  ..................", curFont, Brushes.Black, 20, 100);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetCi().ToString("F2"), curFont, Brushes.Black, 260, 100, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Incising factor  Ci for Emin  ..............", curFont, Brushes.Black, 20, 100);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetCiForE_Emin().ToString("F2"), curFont, Brushes.Black, 260, 100, tFormatFarRight);
                    // Cfu at y 120 follows Ci for Emin. The -20 shift after it lets the wet
                    // service rows at y 160 continue the sequence with no gap.
                    curGraph1.DrawString("Flat Use factor  Cfu  ..........................", curFont, Brushes.Black, 20, 120);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetCfu().ToString("F2"), curFont, Brushes.Black, 260, 120, tFormatFarRight);
                    curGraph1.TranslateTransform(0, -20);
                    curGraph1.DrawString("Wet Service factor  Cm for Fb  .........", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetCmForFb().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Wet Service factor  Cm for Fv  .........", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetCmForFv().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Wet Service factor  Cm for Emin  .....", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetCmForE_Emin().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    // Cr at y 180 comes right after Cm for Emin at 160. The next shift then lets
                    // the Kf, ϕ and λ rows run from y 180 to 300 in steps of 20.
                    curGraph1.DrawString("Repetitive Member factor  Cr  ..........", curFont, Brushes.Black, 20, 180);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetCr().ToString("F2"), curFont, Brushes.Black, 260, 180, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Format Conversion  Kf for Fb  ..........", curFont, Brushes.Black, 20, 180);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetKfForFb().ToString("F2"), curFont, Brushes.Black, 260, 180, tFormatFarRight);
                    curGraph1.DrawString("Format Conversion  Kf for Fv  ..........", curFont, Brushes.Black, 20, 200);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetKfForFv().ToString("F2"), curFont, Brushes.Black, 260, 200, tFormatFarRight);
                    curGraph1.DrawString("Format Conversion  Kf for Emin  .....", curFont, Brushes.Black, 20, 220);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetKfForEmin().ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    // The Kf, ϕ and λ rows appear only in the LRFD blocks. Together they are six
                    // rows, 120 pixels, which is why the right-hand column later shifts 120 up
                    // under LRFD.
                    curGraph1.DrawString("Resistance factor  ϕ for Fb  .............", curFont, Brushes.Black, 20, 240);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetPhiForFb().ToString("F2"), curFont, Brushes.Black, 260, 240, tFormatFarRight);
                    curGraph1.DrawString("Resistance factor  ϕ for Fv  .............", curFont, Brushes.Black, 20, 260);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetPhiForFv().ToString("F2"), curFont, Brushes.Black, 260, 260, tFormatFarRight);
                    curGraph1.DrawString("Resistance factor  ϕ for Emin  .........", curFont, Brushes.Black, 20, 280);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetPhiForEmin().ToString("F2"), curFont, Brushes.Black, 260, 280, tFormatFarRight);
                    curGraph1.DrawString("Time Effect factor  λ  ........................", curFont, Brushes.Black, 20, 300);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetLambda().ToString("F2"), curFont, Brushes.Black, 260, 300, tFormatFarRight);
                    // Advances 100 so the CL row, drawn at y = 220, falls below the time effect
                    // factor row.
                    curGraph1.TranslateTransform(0, 100);

                    // Ky of zero is treated as no lateral bracing requirement, and CL is shown as
                    // 1.00 without calling GetCL.
                    if (_shearWallModel.Geometry.Ky == 0)
                    {
                        curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                        curGraph1.DrawString((1).ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    }
                    else
                    {
                        // CL is shown as 1.00 when d/b <= 6 and Ky times the stud length is within
                        // the limit. The limit is 8 in US units and 2.4384 otherwise; 2.4384 is 8
                        // multiplied by 0.3048.
                        if ((_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth <= 6) &&
                        (((_shearWallModel.UnitsVariables.Units == "us") && ((_shearWallModel.Geometry.Ky * _shearWallModel.Geometry.StudLength) <= 8)) ||
                        ((_shearWallModel.UnitsVariables.Units != "us") && ((_shearWallModel.Geometry.Ky * _shearWallModel.Geometry.StudLength) <= 2.4384))))
                        {
                            // Worked example in US units: b = 1.5 and d = 5.5 give d/b = 3.67.
                            // With Ky × StudLength = 10 the length test fails, but the d/b <= 4
                            // test below still shows CL as 1.00.
                            curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                            curGraph1.DrawString((1).ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                        }
                        else if (_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth <= 4)
                        {
                            curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                            curGraph1.DrawString((1).ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                        }
                        else
                        {
                            // GetCL is reached only when the first test fails and d/b is above 4.
                            // For example, d = 7.25 and b = 1.5 give 4.83, with Ky × StudLength
                            // past the limit. A stud with d/b = 5 and Ky × StudLength = 6 in US
                            // units takes the first branch instead.
                            curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                            curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetCL().ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                        }
                    }

                    // Cp is drawn one row below CL, whichever CL branch ran.
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Column Stability factor  Cp  ..............", curFont, Brushes.Black, 20, 220);
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetCp().ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    // The trailing 180 leaves room before the bearing section. It is balanced by
                    // the -440 shift when the right column starts.
                    curGraph1.TranslateTransform(0, 180);
                }
                else if (_shearWallModel.Loads.DesignMethod.Equals("ASD"))
                {
                    // The ASD block has no -20 shift, so Cd at y 20 lands at T + 80. By the end of
                    // this block the origin reaches T + 320, which is 120 less than the T + 440
                    // where the sawn LRFD block ends.
                    curGraph1.DrawString("Load duration factor  Cd  ..................", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetCd().ToString("F2"), curFont, Brushes.Black, 260, 20, tFormatFarRight);
                    curGraph1.DrawString("Temperature factor  Ct for Fb  ..........", curFont, Brushes.Black, 20, 40);
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), curFont, Brushes.Black, 260, 40, tFormatFarRight);
                    curGraph1.DrawString("Temperature factor  Ct for Emin  ......", curFont, Brushes.Black, 20, 60);
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetCtForFt_E_Emin().ToString("F2"), curFont, Brushes.Black, 260, 60, tFormatFarRight);
                    curGraph1.DrawString("Size factor  Cf for Fb  ........................", curFont, Brushes.Black, 20, 80);
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetCf(Models.SizeFactorCf.Fb).ToString("F2"), curFont, Brushes.Black, 260, 80, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Size factor  Cf for Fc  ........................", curFont, Brushes.Black, 20, 80);
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetCf(Models.SizeFactorCf.Fc).ToString("F2"), curFont, Brushes.Black, 260, 80, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Size factor  Cf for Ft  .........................", curFont, Brushes.Black, 20, 80);
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetCf(Models.SizeFactorCf.Ft).ToString("F2"), curFont, Brushes.Black, 260, 80, tFormatFarRight);
                    curGraph1.DrawString("Incising factor  Ci for Fb  ..................", curFont, Brushes.Black, 20, 100);
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetCi().ToString("F2"), curFont, Brushes.Black, 260, 100, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Incising factor  Ci for Emin  ..............", curFont, Brushes.Black, 20, 100);
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetCiForE_Emin().ToString("F2"), curFont, Brushes.Black, 260, 100, tFormatFarRight);
                    curGraph1.DrawString("Flat Use factor  Cfu  ..........................", curFont, Brushes.Black, 20, 120);
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetCfu().ToString("F2"), curFont, Brushes.Black, 260, 120, tFormatFarRight);
                    curGraph1.TranslateTransform(0, -20);
                    curGraph1.DrawString("Wet Service factor  Cm for Fb  .........", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetCmForFb().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Wet Service factor  Cm for Fv  .........", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetCmForFv().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Wet Service factor  Cm for Emin  .....", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetCmForE_Emin().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    curGraph1.DrawString("Repetitive Member factor  Cr  ...........", curFont, Brushes.Black, 20, 180);
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetCr().ToString("F2"), curFont, Brushes.Black, 260, 180, tFormatFarRight);
                    // Moves up 20 so that CL, drawn at y = 220, sits directly under the repetitive
                    // member row. ASD sawn has no Kf, phi or lambda rows.
                    curGraph1.TranslateTransform(0, -20);
                    // Same CL selection as the LRFD sawn block. It reads the ASD factor object
                    // only when both the d/b test and the length test fail.
                    if (_shearWallModel.Geometry.Ky == 0)
                    {
                        curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                        curGraph1.DrawString((1).ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    }
                    else
                    {
                        if ((_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth <= 6) &&
                        (((_shearWallModel.UnitsVariables.Units == "us") && ((_shearWallModel.Geometry.Ky * _shearWallModel.Geometry.StudLength) <= 8)) ||
                        ((_shearWallModel.UnitsVariables.Units != "us") && ((_shearWallModel.Geometry.Ky * _shearWallModel.Geometry.StudLength) <= 2.4384))))
                        {
                            curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                            curGraph1.DrawString((1).ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                        }
                        else if (_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth <= 4)
                        {
                            curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                            curGraph1.DrawString((1).ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                        }
                        else
                        {
                            curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                            curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetCL().ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                        }
                    }

                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Column Stability factor  Cp  ..............", curFont, Brushes.Black, 20, 220);
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetCp().ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    // For sawn ASD the origin ends at T + 320, and the bearing section builds on
                    // that.
                    curGraph1.TranslateTransform(0, 180);
                }

                // Sawn lumber uses the same bending value for both axes and one shear value for
                // both directions, as assigned below. The combined-stress terms are evaluated at
                // CombinedRatio_stepIndex.
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    FbxPrime = _shearWallModel.SawnASDfactors.GetFPrimeBx();
                    FbyPrime = _shearWallModel.SawnASDfactors.GetFPrimeBx();
                    FtPrime = _shearWallModel.SawnASDfactors.GetFPrimeT();
                    FvxPrime = _shearWallModel.SawnASDfactors.GetFPrimeV();
                    FvyPrime = _shearWallModel.SawnASDfactors.GetFPrimeV();
                    FcPrime = _shearWallModel.SawnASDfactors.GetFPrimeC();
                    FtPrime = _shearWallModel.SawnASDfactors.GetFPrimeT();
                    EminPrime = _shearWallModel.SawnASDfactors.GetEPrimeMin();
                    // CombinedRatio_stepIndex selects the step for the combined-stress terms. It
                    // is separate from the tension and compression chord steps used in the tables
                    // above.
                    Eq_3_9_1 = _shearWallModel.SawnASDfactors.Get3_9_1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_2 = _shearWallModel.SawnASDfactors.Get3_9_2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_3 = _shearWallModel.SawnASDfactors.Get3_9_3(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_4 = _shearWallModel.SawnASDfactors.Get3_9_4(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE1 = _shearWallModel.SawnASDfactors.Get3_9_FcE1(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FcE2 = _shearWallModel.SawnASDfactors.Get3_9_FcE2(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);
                    Eq_3_9_FbE = _shearWallModel.SawnASDfactors.Get3_9_FbE(_shearWallModel.OutputVariables.CombinedRatio_stepIndex);

                    // The starred value is bending without CL. The double-starred value is the
                    // full adjusted bending value.
                    FbAsterisk = _shearWallModel.SawnASDfactors.GetFPrimeBNoCL();
                    FbAsteriskAsterisk = _shearWallModel.SawnASDfactors.GetFPrimeBx();
                    FcAsterisk = _shearWallModel.SawnASDfactors.GetFcAsterisk();
                    // Sawn takes FcPerpen from GetFcPerpen, while glulam and composite use primed
                    // getters. The plate bearing check below compares fc with whichever value was
                    // last assigned.
                    FcPerpen = _shearWallModel.SawnASDfactors.GetFcPerpen();

                    FcE1 = _shearWallModel.SawnASDfactors.GetFcE1();
                    FcE2 = _shearWallModel.SawnASDfactors.GetFcE2();
                    FbE = _shearWallModel.SawnASDfactors.GetFbE();
                    RBx = _shearWallModel.SawnASDfactors.GetRBx();
                }
                else
                {
                    // Same assignments as the ASD path, but from the LRFD factor object. This path
                    // also runs for any DesignMethod other than exactly ASD.
                    FbxPrime = _shearWallModel.SawnLRFDfactors.GetFPrimeBx();
                    FbyPrime = _shearWallModel.SawnLRFDfactors.GetFPrimeBx();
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

                    FbAsterisk = _shearWallModel.SawnLRFDfactors.GetFPrimeBNoCL();
                    FbAsteriskAsterisk = _shearWallModel.SawnLRFDfactors.GetFPrimeBx();
                    FcAsterisk = _shearWallModel.SawnLRFDfactors.GetFcAsterisk();
                    FcPerpen = _shearWallModel.SawnLRFDfactors.GetFcPerpen();

                    FcE1 = _shearWallModel.SawnLRFDfactors.GetFcE1();
                    FcE2 = _shearWallModel.SawnLRFDfactors.GetFcE2();
                    FbE = _shearWallModel.SawnLRFDfactors.GetFbE();
                    RBx = _shearWallModel.SawnLRFDfactors.GetRBx();
                }
            }
            else if (_shearWallModel.Geometry.StudType == "Glulam" && _shearWallModel.WoodDesignOutputs.returnCh5(_shearWallModel.WoodDesignOutputs.Ch5, iSpan, sComb) != null && _shearWallModel.WoodDesignOutputs.returnCh5(_shearWallModel.WoodDesignOutputs.Ch5, iSpan, sComb).Count > 0)
            {
                // The glulam condition checks the chapter 5 result rather than chapter 4, calling
                // returnCh5 twice with the same span and combination. The composite branch below
                // has no result check at all.
                if (_shearWallModel.Loads.DesignMethod.Equals("LRFD"))
                {
                    // Same -20 start as the sawn LRFD block, so Ct for Fb lands at T + 80.
                    curGraph1.TranslateTransform(0, -20);
                    curGraph1.DrawString("Temperature factor  Ct for Fb  ..........", curFont, Brushes.Black, 20, 40);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), curFont, Brushes.Black, 260, 40, tFormatFarRight);
                    curGraph1.DrawString("Temperature factor  Ct for Emin  ......", curFont, Brushes.Black, 20, 60);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetCtForFt_E_Emin().ToString("F2"), curFont, Brushes.Black, 260, 60, tFormatFarRight);
                    // Glulam replaces the sawn size and incising rows with curvature, stress
                    // interaction and shear reduction rows at y 80 to 140, so no shift is needed
                    // until the wet service rows.
                    curGraph1.DrawString("Curvature factor  Cc  ........................", curFont, Brushes.Black, 20, 80);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetCc().ToString("F2"), curFont, Brushes.Black, 260, 80, tFormatFarRight);
                    curGraph1.DrawString("Stress Interaction factor  CI  ............", curFont, Brushes.Black, 20, 100);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetCI().ToString("F2"), curFont, Brushes.Black, 260, 100, tFormatFarRight);
                    curGraph1.DrawString("Flat Use factor  Cfu  ..........................", curFont, Brushes.Black, 20, 120);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetCfu().ToString("F2"), curFont, Brushes.Black, 260, 120, tFormatFarRight);
                    curGraph1.DrawString("Shear Reduction factor  Cvr  ...........", curFont, Brushes.Black, 20, 140);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetCvr().ToString("F2"), curFont, Brushes.Black, 260, 140, tFormatFarRight);
                    curGraph1.DrawString("Wet Service factor  Cm for Fb  .........", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetCmForFb().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    // The three shifts between the wet service and volume rows stack them all at y
                    // 160, each 20 lower than the last. Kf at y 180 then follows Cv directly.
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Wet Service factor  Cm for Fv  .........", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetCmForFv().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Wet Service factor  Cm for Emin  .....", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetCmForE_Emin().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Volume factor  Cv  ............................", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetCv().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    curGraph1.DrawString("Format Conversion  Kf for Fb  ..........", curFont, Brushes.Black, 20, 180);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetKfForFb().ToString("F2"), curFont, Brushes.Black, 260, 180, tFormatFarRight);
                    curGraph1.DrawString("Format Conversion  Kf for Fv  ..........", curFont, Brushes.Black, 20, 200);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetKfForFv().ToString("F2"), curFont, Brushes.Black, 260, 200, tFormatFarRight);
                    curGraph1.DrawString("Format Conversion  Kf for Emin  ......", curFont, Brushes.Black, 20, 220);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetKfForEmin().ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    curGraph1.DrawString("Resistance factor  ϕ for Fb  .............", curFont, Brushes.Black, 20, 240);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetPhiForFb().ToString("F2"), curFont, Brushes.Black, 260, 240, tFormatFarRight);
                    curGraph1.DrawString("Resistance factor  ϕ for Fv  .............", curFont, Brushes.Black, 20, 260);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetPhiForFv().ToString("F2"), curFont, Brushes.Black, 260, 260, tFormatFarRight);
                    curGraph1.DrawString("Resistance factor  ϕ for Emin  .........", curFont, Brushes.Black, 20, 280);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetPhiForEmin().ToString("F2"), curFont, Brushes.Black, 260, 280, tFormatFarRight);
                    curGraph1.DrawString("Time Effect factor  λ  ........................", curFont, Brushes.Black, 20, 300);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetLambda().ToString("F2"), curFont, Brushes.Black, 260, 300, tFormatFarRight);
                    // The +100 puts CL, drawn at y 220, one row below λ. The glulam LRFD block
                    // ends at T + 400, 40 less than sawn LRFD, and the right-hand column makes up
                    // for this by adding 40 for glulam.
                    curGraph1.TranslateTransform(0, 100);

                    // For glulam and composite, a depth-to-width ratio of 1 or less shows CL =
                    // 1.00 before Ky is checked. After that, Ky of zero also shows 1.00, and any
                    // ratio above 1 uses GetCLx. The final else is reached only if the ratio
                    // compares false both ways, for example NaN from 0 / 0.
                    if (_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth <= 1)
                    {
                        curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                        curGraph1.DrawString(1.0.ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    }
                    else if (_shearWallModel.Geometry.Ky == 0)
                    {
                        curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                        curGraph1.DrawString(1.0.ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    }
                    else if (_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth > 1)
                    {
                        curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                        // For d/b above 1 with nonzero Ky, CL comes from the LRFD glulam object's
                        // GetCLx, for example d/b = 2 with Ky = 1.
                        curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetCLx().ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    }
                    else
                    {
                        curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                        curGraph1.DrawString((1).ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    }

                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Column Stability factor  Cp  ..............", curFont, Brushes.Black, 20, 220);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetCp().ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 180);
                }
                else if (_shearWallModel.Loads.DesignMethod.Equals("ASD"))
                {
                    // Glulam ASD starts at T + 60 with no shift, so Cd at y 20 lands at T + 80, as
                    // in sawn ASD.
                    curGraph1.DrawString("Load duration factor  Cd  ..................", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetCd().ToString("F2"), curFont, Brushes.Black, 260, 20, tFormatFarRight);
                    curGraph1.DrawString("Temperature factor  Ct for Fb  ..........", curFont, Brushes.Black, 20, 40);
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), curFont, Brushes.Black, 260, 40, tFormatFarRight);
                    curGraph1.DrawString("Temperature factor  Ct for Emin  ......", curFont, Brushes.Black, 20, 60);
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetCtForFt_E_Emin().ToString("F2"), curFont, Brushes.Black, 260, 60, tFormatFarRight);
                    curGraph1.DrawString("Curvature factor  Cc  ........................", curFont, Brushes.Black, 20, 80);
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetCc().ToString("F2"), curFont, Brushes.Black, 260, 80, tFormatFarRight);
                    curGraph1.DrawString("Stress Interaction factor  CI  ............", curFont, Brushes.Black, 20, 100);
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetCI().ToString("F2"), curFont, Brushes.Black, 260, 100, tFormatFarRight);
                    curGraph1.DrawString("Flat Use factor  Cfu  ..........................", curFont, Brushes.Black, 20, 120);
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetCfu().ToString("F2"), curFont, Brushes.Black, 260, 120, tFormatFarRight);
                    curGraph1.DrawString("Shear Reduction factor  Cvr  ............", curFont, Brushes.Black, 20, 140);
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetCvr().ToString("F2"), curFont, Brushes.Black, 260, 140, tFormatFarRight);
                    curGraph1.DrawString("Wet Service factor  Cm for Fb  .........", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetCmForFb().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Wet Service factor  Cm for Fv  .........", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetCmForFv().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Wet Service factor  Cm for Emin  .....", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetCmForE_Emin().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Volume factor  Cv  ............................", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetCv().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    // Moves up 40 so CL at y = 220 sits just below the volume factor row. That row
                    // ends up at 200 after the three +20 shifts.
                    curGraph1.TranslateTransform(0, -40);

                    // Same three-way CL choice as glulam LRFD, reading the ASD object's GetCLx.
                    if (_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth <= 1)
                    {
                        curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                        curGraph1.DrawString(1.0.ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    }
                    else if (_shearWallModel.Geometry.Ky == 0)
                    {
                        curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                        curGraph1.DrawString(1.0.ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    }
                    else if (_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth > 1)
                    {
                        curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                        curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetCLx().ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    }
                    else
                    {
                        curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                        curGraph1.DrawString((1).ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    }

                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Column Stability factor  Cp  ..............", curFont, Brushes.Black, 20, 220);
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetCp().ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    // Glulam ASD ends at T + 280, 40 less than sawn ASD's T + 320, which matches
                    // the 40 the right-hand column adds for glulam.
                    curGraph1.TranslateTransform(0, 180);
                }

                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    // Glulam and composite have separate x and y values for bending and shear.
                    // Sawn reuses one value for both.
                    FbxPrime = _shearWallModel.GlulamASDfactors.GetFPrimeBx();
                    FbyPrime = _shearWallModel.GlulamASDfactors.GetFPrimeBy();

                    FtPrime = _shearWallModel.GlulamASDfactors.GetFPrimeT();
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
                    // Glulam's starred bending value comes from GetFPrimeBxAsterisk, where sawn
                    // uses GetFPrimeBNoCL.
                    FbAsterisk = _shearWallModel.GlulamASDfactors.GetFPrimeBxAsterisk();
                    FbAsteriskAsterisk = _shearWallModel.GlulamASDfactors.GetFPrimeBx();
                    FcAsterisk = _shearWallModel.GlulamASDfactors.GetFcAsterisk();
                    // Glulam takes its perpendicular compression value from the primed method, and
                    // composite from the Y-direction variant. These feed the plate bearing check
                    // below.
                    FcPerpen = _shearWallModel.GlulamASDfactors.GetFPrimeCPerpen();
                    FcE1 = _shearWallModel.GlulamASDfactors.GetFcE1();
                    FcE2 = _shearWallModel.GlulamASDfactors.GetFcE2();
                    FbE = _shearWallModel.GlulamASDfactors.GetFbE();
                    RBx = _shearWallModel.GlulamASDfactors.GetRBx();
                }
                else
                {
                    // Same field set as the ASD path above, read from the LRFD glulam factor
                    // object.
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
                    FbAsterisk = _shearWallModel.GlulamLRFDfactors.GetFPrimeBxAsterisk();
                    FbAsteriskAsterisk = _shearWallModel.GlulamLRFDfactors.GetFPrimeBx();
                    FcAsterisk = _shearWallModel.GlulamLRFDfactors.GetFcAsterisk();
                    FcPerpen = _shearWallModel.GlulamLRFDfactors.GetFPrimeCPerpen();
                    FcE1 = _shearWallModel.GlulamLRFDfactors.GetFcE1();
                    FcE2 = _shearWallModel.GlulamLRFDfactors.GetFcE2();
                    FbE = _shearWallModel.GlulamLRFDfactors.GetFbE();
                    RBx = _shearWallModel.GlulamLRFDfactors.GetRBx();
                }
            }
            else if (_shearWallModel.Geometry.StudType == "Composite")
            {
                // Composite has no chapter-result check, so its factor rows and fields are filled
                // whenever StudType is exactly Composite.
                if (_shearWallModel.Loads.DesignMethod.Equals("LRFD"))
                {
                    // Same -20 start as the other LRFD blocks, with Ct for Fb at T + 80.
                    curGraph1.TranslateTransform(0, -20);
                    curGraph1.DrawString("Temperature factor  Ct for Fb  ..........", curFont, Brushes.Black, 20, 40);
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), curFont, Brushes.Black, 260, 40, tFormatFarRight);
                    curGraph1.DrawString("Temperature factor  Ct for Emin  ......", curFont, Brushes.Black, 20, 60);
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetCtForFt_E_Emin().ToString("F2"), curFont, Brushes.Black, 260, 60, tFormatFarRight);
                    // Composite has no size, incising, flat-use or repetitive rows. It moves up 80
                    // so the wet service rows, drawn at y = 160, follow the temperature rows
                    // directly.
                    curGraph1.TranslateTransform(0, -80);
                    // Traced from origin T + 40, Ct for Emin sits at T + 100. After the -80 shift
                    // the origin is T - 40, so Cm for Fb at y 160 lands at T + 120, the next row.
                    curGraph1.DrawString("Wet Service factor  Cm for Fb  .........", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetCmForFb().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Wet Service factor  Cm for Fv  .........", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetCmForFv().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Wet Service factor  Cm for Emin  .....", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetCmForE_Emin().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Volume factor  Cv  ............................", curFont, Brushes.Black, 20, 160);
                    // Composite reports the volume factor that applies to bending.
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetCvForFb().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    // As in the glulam LRFD block, Kf at y 180 follows Cv directly after three 20
                    // shifts have stacked the wet service and volume rows.
                    curGraph1.DrawString("Format Conversion  Kf for Fb  ..........", curFont, Brushes.Black, 20, 180);
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetKfForFb().ToString("F2"), curFont, Brushes.Black, 260, 180, tFormatFarRight);
                    curGraph1.DrawString("Format Conversion  Kf for Fv  ..........", curFont, Brushes.Black, 20, 200);
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetKfForFv().ToString("F2"), curFont, Brushes.Black, 260, 200, tFormatFarRight);
                    curGraph1.DrawString("Format Conversion  Kf for Emin  ......", curFont, Brushes.Black, 20, 220);
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetKfForEmin().ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    curGraph1.DrawString("Resistance factor  ϕ for Fb  .............", curFont, Brushes.Black, 20, 240);
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetPhiForFb().ToString("F2"), curFont, Brushes.Black, 260, 240, tFormatFarRight);
                    curGraph1.DrawString("Resistance factor  ϕ for Fv  .............", curFont, Brushes.Black, 20, 260);
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetPhiForFv().ToString("F2"), curFont, Brushes.Black, 260, 260, tFormatFarRight);
                    curGraph1.DrawString("Resistance factor  ϕ for Emin  .........", curFont, Brushes.Black, 20, 280);
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetPhiForEmin().ToString("F2"), curFont, Brushes.Black, 260, 280, tFormatFarRight);
                    curGraph1.DrawString("Time Effect factor  λ  ........................", curFont, Brushes.Black, 20, 300);
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetLambda().ToString("F2"), curFont, Brushes.Black, 260, 300, tFormatFarRight);
                    // Composite LRFD ends at T + 320, 120 less than sawn LRFD, and the right-hand
                    // column makes up for this by adding 120 for composite.
                    curGraph1.TranslateTransform(0, 100);

                    if (_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth <= 1)
                    {
                        curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                        curGraph1.DrawString(1.0.ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    }
                    else if (_shearWallModel.Geometry.Ky == 0)
                    {
                        curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                        curGraph1.DrawString(1.0.ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    }
                    else if (_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth > 1)
                    {
                        curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                        curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetCLx().ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    }
                    else
                    {
                        curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                        curGraph1.DrawString((1).ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    }

                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Column Stability factor  Cp  ..............", curFont, Brushes.Black, 20, 220);
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetCp().ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 180);
                }
                else if (_shearWallModel.Loads.DesignMethod.Equals("ASD"))
                {
                    // Composite ASD starts at T + 60 and draws Cd at T + 80, like the other ASD
                    // blocks.
                    curGraph1.DrawString("Load duration factor  Cd  ..................", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.LvlASDfactors.GetCd().ToString("F2"), curFont, Brushes.Black, 260, 20, tFormatFarRight);
                    curGraph1.DrawString("Temperature factor  Ct for Fb  ..........", curFont, Brushes.Black, 20, 40);
                    curGraph1.DrawString(_shearWallModel.LvlASDfactors.GetCtForFb_Fv_Fc_FcPerp().ToString("F2"), curFont, Brushes.Black, 260, 40, tFormatFarRight);
                    curGraph1.DrawString("Temperature factor  Ct for Emin  ......", curFont, Brushes.Black, 20, 60);
                    curGraph1.DrawString(_shearWallModel.LvlASDfactors.GetCtForFt_E_Emin().ToString("F2"), curFont, Brushes.Black, 260, 60, tFormatFarRight);
                    // Ct for Emin sits at T + 120. The -80 shift puts Cm for Fb, drawn at y 160,
                    // at T + 140, directly under it.
                    curGraph1.TranslateTransform(0, -80);
                    curGraph1.DrawString("Wet Service factor  Cm for Fb  .........", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.LvlASDfactors.GetCmForFb().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Wet Service factor  Cm for Fv  .........", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.LvlASDfactors.GetCmForFv().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Wet Service factor  Cm for Emin  .....", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.LvlASDfactors.GetCmForE_Emin().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Volume factor  Cv  ............................", curFont, Brushes.Black, 20, 160);
                    curGraph1.DrawString(_shearWallModel.LvlASDfactors.GetCvForFb().ToString("F2"), curFont, Brushes.Black, 260, 160, tFormatFarRight);
                    // Cv was drawn at T + 200, so moving up 40 places CL at y 220 on T + 220,
                    // directly below it. The composite ASD block ends at T + 200, 120 less than
                    // sawn ASD.
                    curGraph1.TranslateTransform(0, -40);

                    if (_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth <= 1)
                    {
                        curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                        curGraph1.DrawString(1d.ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    }
                    else if (_shearWallModel.Geometry.Ky == 0)
                    {
                        curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                        curGraph1.DrawString(1d.ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    }
                    else if (_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth > 1)
                    {
                        curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                        curGraph1.DrawString(_shearWallModel.LvlASDfactors.GetCLx().ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    }
                    else
                    {
                        curGraph1.DrawString("Beam Stability factor  CL  .................", curFont, Brushes.Black, 20, 220);
                        curGraph1.DrawString((1).ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    }

                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Column Stability factor  Cp  ..............", curFont, Brushes.Black, 20, 220);
                    curGraph1.DrawString(_shearWallModel.LvlASDfactors.GetCp().ToString("F2"), curFont, Brushes.Black, 260, 220, tFormatFarRight);
                    curGraph1.TranslateTransform(0, 180);
                }

                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    // Same field set as the glulam branch, with separate x and y bending and shear
                    // values, read from the composite factor objects.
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
                    // Composite perpendicular compression comes from the Y-direction method.
                    FcPerpen = _shearWallModel.LvlASDfactors.GetFPrimeCPerpenY();
                    FcE1 = _shearWallModel.LvlASDfactors.GetFcE1();
                    FcE2 = _shearWallModel.LvlASDfactors.GetFcE2();
                    FbE = _shearWallModel.LvlASDfactors.GetFbE();
                    RBx = _shearWallModel.LvlASDfactors.GetRBx();
                }
                else
                {
                    // Same assignments as the ASD path, but from the LRFD composite factor object.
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
                    FcPerpen = _shearWallModel.LvlLRFDfactors.GetFPrimeCPerpenY();
                    FcE1 = _shearWallModel.LvlLRFDfactors.GetFcE1();
                    FcE2 = _shearWallModel.LvlLRFDfactors.GetFcE2();
                    FbE = _shearWallModel.LvlLRFDfactors.GetFbE();
                    RBx = _shearWallModel.LvlLRFDfactors.GetRBx();
                }
            }

            // Leaves a gap after the factor block before the bearing section.
            curGraph1.TranslateTransform(0, 60);

            // If no factor block was drawn, as with sawn studs and an empty chapter 4 result, the
            // origin was still T + 60 before the gap above. The right-hand column then starts 260
            // above T instead of level with it.
            curGraph1.DrawString("BEARING STRESSES", curBoldFont, Brushes.Green, 140, 20, tFormatCenter_L);
            curGraph1.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            curGraph1.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));
            // Each bearing row draws at y 20 after a 20 shift. Counting the 60 gap, this section
            // moves the origin 120 in all before the right-hand column starts.
            curGraph1.TranslateTransform(0, 20);
            curGraph1.DrawString("Max. bearing stress  fc  ...........", curFont, Brushes.Black, 20, 20);
            // The bearing and chord stress checks read first-index 0 at the critical segment
            // index. The fc and ft arrays must span those segment indices.
            curGraph1.DrawString(_shearWallModel.OutputVariables.fc[0, _shearWallModel.OutputVariables.CompressionChordSegment].ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
            // The stress is formatted with F1 and right-aligned at 230, with the psi label at 240
            // and the OK or NG mark at 270.
            curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);

            // Fc* here is the last FcAsterisk assigned above. A stress exactly equal to it passes.
            if (_shearWallModel.OutputVariables.fc[0, _shearWallModel.OutputVariables.CompressionChordSegment] > FcAsterisk) curGraph1.DrawString("NG", curFont, Brushes.Red, 270, 20);
            else curGraph1.DrawString("OK", curFont, Brushes.Green, 270, 20);

            curGraph1.TranslateTransform(0, 20);
            curGraph1.DrawString("Bearing strength  Fc*  ..............", curFont, Brushes.Black, 20, 20);
            // FcAsterisk is the value assigned in the stud-type branch above; it is not read from
            // the factor objects again here.
            curGraph1.DrawString(FcAsterisk.ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
            curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
            // After this shift the plate notes use y 20, 40 and 60 in one frame, so the 0.75 line,
            // its plate note and the F'c⊥ line take three consecutive rows.
            curGraph1.TranslateTransform(0, 20);
            // A bearing stress above 75 % of Fc* triggers the bearing-plate note. For example,
            // with Fc* = 1000 psi the threshold is 750 psi, so fc = 760 psi needs a plate.
            if (_shearWallModel.OutputVariables.fc[0, _shearWallModel.OutputVariables.CompressionChordSegment] > 0.75 * FcAsterisk)
            {
                // The threshold is computed again for the label and printed with F1; with Fc* =
                // 1234.5 it shows 925.9.
                curGraph1.DrawString("Bearing fc  >   0.75 * Fc* = " + (0.75 * FcAsterisk).ToString("F1") + " " + _shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 20, 20);
                curGraph1.DrawString("(A 20-gage bearing plate is required)", curFont, Brushes.Red, 30, 40);
            }
            else
            {
                // The label reads < even when fc equals the threshold exactly, for example fc =
                // 750 with Fc* = 1000, because only a strictly greater value takes the branch
                // above.
                curGraph1.DrawString("Bearing fc  <   0.75 * Fc* = " + (0.75 * FcAsterisk).ToString("F1") + " " + _shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 20, 20);
                curGraph1.DrawString("(No steel bearing plate is required)", curFont, Brushes.Green, 30, 40);
            }

            // A separate check against the perpendicular compression value for plate bearing.
            // Equality passes.
            if (_shearWallModel.OutputVariables.fc[0, _shearWallModel.OutputVariables.CompressionChordSegment] > FcPerpen)
            {
                // FcPerpen is printed with F1 next to the comparison symbol, and the verdict is
                // drawn at x 260 on the same row.
                curGraph1.DrawString("Bearing fc  >   Plate F'c⊥ = " + FcPerpen.ToString("F1") + " " + _shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 20, 60);
                curGraph1.DrawString("NG", curFont, Brushes.Red, 260, 60);
            }
            else
            {
                // As with the 0.75 check, equality takes this branch and prints < with OK.
                curGraph1.DrawString("Bearing fc  <   Plate F'c⊥ = " + FcPerpen.ToString("F1") + " " + _shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 20, 60);
                curGraph1.DrawString("OK", curFont, Brushes.Green, 260, 60);
            }

            // Starts the right-hand column beside the factors block: 300 to the right and 440 up
            // from the bearing section.
            curGraph1.TranslateTransform(300, -440);

            // The factor blocks differ in height by stud type and method. These extra offsets line
            // the adjusted values up with the left column. For example, composite under LRFD nets
            // 120 - 120 = 0.
            if (_shearWallModel.Geometry.StudType == "Glulam")
                curGraph1.TranslateTransform(0, 40);
            else if (_shearWallModel.Geometry.StudType == "Composite")
                curGraph1.TranslateTransform(0, 120);

            // The LRFD factor blocks carry six extra Kf, ϕ and λ rows, 120 pixels; sawn LRFD ends
            // at T + 440 against sawn ASD's T + 320. Subtracting 120 cancels that difference.
            // Together with the glulam and composite offsets, this puts the adjusted values title
            // on the same line as the adjustment factors title in all six stud-type and method
            // cases; for sawn ASD, T + 320 + 120 - 440 = T.
            if (_shearWallModel.Loads.DesignMethod == "LRFD")
                curGraph1.TranslateTransform(0, -120);

            // From here to the chord stresses, each row draws at y 20 after the previous row's 20
            // shift, so the section grows by 20 per row.
            curGraph1.DrawString("ADJUSTED DESIGN VALUES", curBoldFont, Brushes.Green, 140, 20, tFormatCenter_L);
            curGraph1.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            curGraph1.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));
            curGraph1.TranslateTransform(0, 20);

            // Uses the same gating as the sawn factor block, so sawn values appear only when the
            // chapter 4 result is present.
            if (_shearWallModel.Geometry.StudType == "Sawn" && Result_Nds4 != null && Result_Nds4.Count > 0)
            {
                // These rows call the factor getters again rather than showing the fields assigned
                // earlier. Each row draws at y 20 and the origin moves 20 after it; sawn has seven
                // rows.
                curGraph1.DrawString("Bending stress  F'bx  ..............", curFont, Brushes.Black, 20, 20);

                if (_shearWallModel.Loads.DesignMethod == "ASD")
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetFPrimeBx().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                else
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetFPrimeBx().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);

                curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                curGraph1.TranslateTransform(0, 20);
                curGraph1.DrawString("Bending stress  F'by  ..............", curFont, Brushes.Black, 20, 20);

                if (_shearWallModel.Loads.DesignMethod == "ASD")
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetFPrimeBy().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                else
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetFPrimeBy().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);

                curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                curGraph1.TranslateTransform(0, 20);
                curGraph1.DrawString("Tension stress  F't  .................", curFont, Brushes.Black, 20, 20);

                if (_shearWallModel.Loads.DesignMethod == "ASD")
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetFPrimeT().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                else
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetFPrimeT().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);

                curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                curGraph1.TranslateTransform(0, 20);
                curGraph1.DrawString("Shear stress  F'v  ....................", curFont, Brushes.Black, 20, 20);

                if (_shearWallModel.Loads.DesignMethod == "ASD")
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetFPrimeV().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                else
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetFPrimeV().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);

                curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                curGraph1.TranslateTransform(0, 20);
                curGraph1.DrawString("Compression stress  F'c  ........", curFont, Brushes.Black, 20, 20);

                if (_shearWallModel.Loads.DesignMethod == "ASD")
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetFPrimeC().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                else
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetFPrimeC().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);

                curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                curGraph1.TranslateTransform(0, 20);
                curGraph1.DrawString("Modulus of elasticity  E'  .........", curFont, Brushes.Black, 20, 20);

                // E' and Emin' are labelled in ksi while the stresses use psi, so the value from
                // GetEPrime must already be in that unit.
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetEPrime().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                else
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetEPrime().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);

                curGraph1.DrawString(_shearWallModel.UnitsVariables.Ksi, curFont, Brushes.Black, 240, 20);
                curGraph1.TranslateTransform(0, 20);
                curGraph1.DrawString("Modulus of elasticity  Emin'  ...", curFont, Brushes.Black, 20, 20);

                if (_shearWallModel.Loads.DesignMethod == "ASD")
                    curGraph1.DrawString(_shearWallModel.SawnASDfactors.GetEPrimeMin().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                else
                    curGraph1.DrawString(_shearWallModel.SawnLRFDfactors.GetEPrimeMin().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);

                curGraph1.DrawString(_shearWallModel.UnitsVariables.Ksi, curFont, Brushes.Black, 240, 20);
                // Sawn adds 7 rows, or 140 pixels. Glulam adds 8 and composite 9, so the chord
                // stresses section starts 20 or 40 lower for those types.
                curGraph1.TranslateTransform(0, 20);
            }
            else if (_shearWallModel.Geometry.StudType == "Glulam")
            {
                // The glulam adjusted values have no chapter-result check, unlike the sawn rows
                // above; they are drawn whenever StudType is exactly Glulam.
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    curGraph1.DrawString("Bending stress  F'bx  ...............", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetFPrimeBx().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                    curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Bending stress  F'by  ...............", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetFPrimeBy().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                    curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                }
                else
                {
                    curGraph1.DrawString("Bending stress  F'bx  ...............", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetFPrimeBx().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                    curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Bending stress  F'by  ...............", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetFPrimeBy().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                    curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                }

                // This shift follows the F'by row in both method branches, so it sits outside
                // them.
                curGraph1.TranslateTransform(0, 20);
                curGraph1.DrawString("Tension stress  F't  ..................", curFont, Brushes.Black, 20, 20);

                if (_shearWallModel.Loads.DesignMethod == "ASD")
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetFPrimeT().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                else
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetFPrimeT().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);

                curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                curGraph1.TranslateTransform(0, 20);

                // Glulam shows separate F'vx and F'vy rows where sawn shows a single F'v.
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    curGraph1.DrawString("Shear stress  F'vx  ...................", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetFPrimeVx().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                    curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Shear stress  F'vy  ...................", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetFPrimeVy().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                    curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                }
                else
                {
                    curGraph1.DrawString("Shear stress  F'vx  ..................", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetFPrimeVx().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                    curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Shear stress  F'vy  ..................", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetFPrimeVy().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                    curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                }

                curGraph1.TranslateTransform(0, 20);
                curGraph1.DrawString("Compression stress  F'c  ........", curFont, Brushes.Black, 20, 20);

                if (_shearWallModel.Loads.DesignMethod == "ASD")
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetFPrimeC().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                else
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetFPrimeC().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);

                curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                curGraph1.TranslateTransform(0, 20);
                curGraph1.DrawString("Modulus of Elasticity  E'  .........", curFont, Brushes.Black, 20, 20);

                if (_shearWallModel.Loads.DesignMethod == "ASD")
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetEPrime().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                else
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetEPrime().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);

                curGraph1.DrawString(_shearWallModel.UnitsVariables.Ksi, curFont, Brushes.Black, 240, 20);
                curGraph1.TranslateTransform(0, 20);
                curGraph1.DrawString("Modulus of Elasticity  Emin'  ...", curFont, Brushes.Black, 20, 20);

                if (_shearWallModel.Loads.DesignMethod == "ASD")
                    curGraph1.DrawString(_shearWallModel.GlulamASDfactors.GetEPrimeMin().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                else
                    curGraph1.DrawString(_shearWallModel.GlulamLRFDfactors.GetEPrimeMin().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);

                curGraph1.DrawString(_shearWallModel.UnitsVariables.Ksi, curFont, Brushes.Black, 240, 20);
                curGraph1.TranslateTransform(0, 20);
            }
            else if (_shearWallModel.Geometry.StudType == "Composite")
            {
                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    // Composite labels these rows "strength" rather than "stress" but reads the
                    // same kind of getters.
                    curGraph1.DrawString("Bending strength  F'bx  ...........", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.LvlASDfactors.GetFPrimeBx().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                    curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Bending strength  F'by  ...........", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.LvlASDfactors.GetFPrimeBy().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                    curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                }
                else
                {
                    curGraph1.DrawString("Bending strength  F'bx  ...........", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetFPrimeBx().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                    curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Bending strength  F'by  ...........", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetFPrimeBy().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                    curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                }

                curGraph1.TranslateTransform(0, 20);
                curGraph1.DrawString("Tension strength  F't  ..............", curFont, Brushes.Black, 20, 20);

                if (_shearWallModel.Loads.DesignMethod == "ASD")
                    curGraph1.DrawString(_shearWallModel.LvlASDfactors.GetFPrimeT().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                else
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetFPrimeT().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);

                curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                curGraph1.TranslateTransform(0, 20);

                if (_shearWallModel.Loads.DesignMethod == "ASD")
                {
                    curGraph1.DrawString("Shear strength  F'vx  ...............", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.LvlASDfactors.GetFPrimeVx().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                    curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Shear strength  F'vy  ...............", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.LvlASDfactors.GetFPrimeVy().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                    curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                }
                else
                {
                    curGraph1.DrawString("Shear strength  F'vx  ...............", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetFPrimeVx().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                    curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                    curGraph1.TranslateTransform(0, 20);
                    curGraph1.DrawString("Shear strength  F'vy  ...............", curFont, Brushes.Black, 20, 20);
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetFPrimeVy().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                    curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                }

                curGraph1.TranslateTransform(0, 20);
                curGraph1.DrawString("Compression strength  F'c  ....", curFont, Brushes.Black, 20, 20);

                if (_shearWallModel.Loads.DesignMethod == "ASD")
                    curGraph1.DrawString(_shearWallModel.LvlASDfactors.GetFPrimeC().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                else
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetFPrimeC().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);

                curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                curGraph1.TranslateTransform(0, 20);
                // Only the composite block lists Fc* among the adjusted values, which makes it one
                // row taller than glulam.
                curGraph1.DrawString("Bearing strength  Fc*  .............", curFont, Brushes.Black, 20, 20);

                if (_shearWallModel.Loads.DesignMethod == "ASD")
                    curGraph1.DrawString(_shearWallModel.LvlASDfactors.GetFcAsterisk().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                else
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetFcAsterisk().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);

                curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);
                curGraph1.TranslateTransform(0, 20);
                curGraph1.DrawString("Modulus of Elasticity  E'  .........", curFont, Brushes.Black, 20, 20);

                if (_shearWallModel.Loads.DesignMethod == "ASD")
                    curGraph1.DrawString(_shearWallModel.LvlASDfactors.GetEPrime().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                else
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetEPrime().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);

                curGraph1.DrawString(_shearWallModel.UnitsVariables.Ksi, curFont, Brushes.Black, 240, 20);
                curGraph1.TranslateTransform(0, 20);
                curGraph1.DrawString("Modulus of Elasticity  Emin'  ...", curFont, Brushes.Black, 20, 20);

                if (_shearWallModel.Loads.DesignMethod == "ASD")
                    curGraph1.DrawString(_shearWallModel.LvlASDfactors.GetEPrimeMin().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
                else
                    curGraph1.DrawString(_shearWallModel.LvlLRFDfactors.GetEPrimeMin().ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);

                curGraph1.DrawString(_shearWallModel.UnitsVariables.Ksi, curFont, Brushes.Black, 240, 20);
                curGraph1.TranslateTransform(0, 20);
            }

            // Extra gap between the adjusted values and the chord stresses.
            curGraph1.TranslateTransform(0, 20);
            // The chord stresses follow the adjusted values after a 20 gap, so their height
            // depends on the row count of the stud-type block above.
            curGraph1.DrawString("CHORD STRESSES", curBoldFont, Brushes.Green, 140, 20, tFormatCenter_L);
            curGraph1.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            curGraph1.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));
            curGraph1.TranslateTransform(0, 20);
            // TensionChordSegment selects the column of the ft array; ft[0, TensionChordSegment]
            // must exist.
            curGraph1.DrawString("Max. tension stress  ft  ...............", curFont, Brushes.Black, 20, 20);
            curGraph1.DrawString(_shearWallModel.OutputVariables.ft[0, _shearWallModel.OutputVariables.TensionChordSegment].ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
            curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);

            // The tension check compares against FtPrime from the active stud-type branch. A
            // stress equal to F't passes.
            if (_shearWallModel.OutputVariables.ft[0, _shearWallModel.OutputVariables.TensionChordSegment] > FtPrime) curGraph1.DrawString("NG", curFont, Brushes.Red, 270, 20);
            else curGraph1.DrawString("OK", curFont, Brushes.Green, 270, 20);

            curGraph1.TranslateTransform(0, 20);
            curGraph1.DrawString("Max. compressive stress  fc  ....", curFont, Brushes.Black, 20, 20);
            // The same fc entry printed in the bearing section is shown again here.
            curGraph1.DrawString(_shearWallModel.OutputVariables.fc[0, _shearWallModel.OutputVariables.CompressionChordSegment].ToString("F1"), curFont, Brushes.Black, 230, 20, tFormatFarRight);
            curGraph1.DrawString(_shearWallModel.UnitsVariables.Psi, curFont, Brushes.Black, 240, 20);

            // The compression check uses F'c, FcPrime, not the bearing value. It reuses the same
            // fc entry as the bearing check.
            if (_shearWallModel.OutputVariables.fc[0, _shearWallModel.OutputVariables.CompressionChordSegment] > FcPrime) curGraph1.DrawString("NG", curFont, Brushes.Red, 270, 20);
            else curGraph1.DrawString("OK", curFont, Brushes.Green, 270, 20);

            // Shifts back 280, and the codes block draws from x = 300, so it lands at about the
            // right column's position, 40 below the chord stresses.
            curGraph1.TranslateTransform(-280, 40);
            // The net x offset at this point is 20, so drawing at x 300 puts the design codes
            // block at bitmap x 320, the same position as the right-hand column's rows.
            curGraph1.DrawString("DESIGN CODES", curBoldFont, Brushes.Green, 420, 20, tFormatCenter_L);
            curGraph1.DrawLine(Pens.Black, new Point(300, 35), new Point(540, 35));
            curGraph1.DrawLine(Pens.Black, new Point(300, 37), new Point(540, 37));
            // The label rows at y 40, 60 and 80 use the same dot-leader style, with their values
            // at x 470.
            curGraph1.DrawString("Structural Analysis  ...............", curFont, Brushes.Black, 300, 40);
            curGraph1.DrawString("Wood Design  ........................", curFont, Brushes.Black, 300, 60);
            curGraph1.DrawString("Load Combinations  ..............", curFont, Brushes.Black, 300, 80);
            // The structural analysis code is fixed text; the wood design code comes from
            // CriteriaVariables.
            curGraph1.DrawString("SDPWS 2021", curFont, Brushes.Blue, 470, 40);
            curGraph1.DrawString(_shearWallModel.CriteriaVariables.WoodCode, curFont, Brushes.Blue, 470, 60);

            // Only an exact "n" shows the combinations code. Any other value, including null,
            // prints "Pre-combined".
            if ((_shearWallModel.Loads.PreCombined == "n")) curGraph1.DrawString(_shearWallModel.CriteriaVariables.CombinationsCode, curFont, Brushes.Blue, 470, 80);
            else curGraph1.DrawString("Pre-combined", curFont, Brushes.Blue, 470, 80);

            // The Graphics, fonts and string formats are not disposed here. The caller receives
            // only the image.
            return curImage1;
        }
    }
}
