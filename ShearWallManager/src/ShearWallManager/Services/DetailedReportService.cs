/*
 * Draws one printed page of a shear wall report through the PrintPage event arguments. It covers
 * wall geometry, stud and sheathing choices, a slenderness check and the unfactored loads for each
 * story. All placement works by stacking TranslateTransform calls on the page's Graphics, so each
 * block's coordinates depend on every earlier shift. The model's per-story and per-segment arrays
 * must hold at least as many entries as the story and segment counts. The chosen Table4_3A row
 * supplies the sheathing and nailing text. The Footer call from ReportService ends the page, and
 * the page counter is handed back through the ref parameter.
 */
using DatabaseManager.Models;
using ShearWallManager.Models;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
namespace ShearWallManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        double FbxPrime;
        double FbyPrime;
        double FtPrime;
        double FvxPrime;
        double FvyPrime;
        double FcPrime;

        double EminPrime;

        double Eq_3_9_1;
        double Eq_3_9_2;
        double Eq_3_9_3;
        double Eq_3_9_4;

        double Eq_3_9_FcE1;
        double Eq_3_9_FcE2;
        double Eq_3_9_FbE;

        double FbAsterisk;
        double FbAsteriskAsterisk;
        double FcAsterisk;
        double FcPerpen;
        double FcE1;
        double FcE2;
        double FbE;
        double RBx;

        /// <summary>
        /// Of the ref parameters, page is changed here, while endCoord and McStep are passed
        /// through as received. The Graphics object is disposed at the end, so it must not be used
        /// again after the call.
        /// </summary>
        public void Page10(PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int endCoord, ref int page, StringFormat sf, ref int McStep, Table4_3A table4_3ASelectedLine)
        {
            // With center alignment, the x passed with this format is the center of the text
            // rather than its left edge. The header at x 265 is therefore centered over the 20 to
            // 510 rule.
            StringFormat sfR = new StringFormat { Alignment = StringAlignment.Center };
            Font font_Court = new Font("Microsoft Sans Serif", 8.25f);
            Font font_Courbd = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);

            // Moves the origin to (80, 180). Every later coordinate on this page is relative to
            // this shift until ResetTransform runs.
            e.Graphics.TranslateTransform(80, 180);

            e.Graphics.DrawString("GEOMETRY (" + _shearWallModel.UnitsVariables.Feet + ")", font_Courbd, Brushes.Green, 265, 20, sfR);

            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(510, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(510, 37));

            e.Graphics.DrawString("Story", font_Court, Brushes.DarkRed, 40, 40, sfR);
            e.Graphics.DrawString("Height", font_Court, Brushes.DarkRed, 100, 40, sfR);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 55), new Point(130, 55));
            // Each row first shifts down 20 and then draws at y 40. Row i therefore sits 20·(i+1)
            // below the header, and the shifts add up across iterations.
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfStories; i++)
            {
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString((i + 1).ToString(), font_Court, Brushes.Black, 40, 40, sfR);
                e.Graphics.DrawString(_shearWallModel.Geometry.StoryHeight[i].ToString("F2"), font_Court, Brushes.Blue, 100, 40, sfR);
            }

            // Undoes the story loop's total shift so the segment column starts level with the
            // story column. With 3 stories, for example, this moves up 60.
            e.Graphics.TranslateTransform(0, -20 * _shearWallModel.Geometry.NumberOfStories);
            e.Graphics.DrawString("Segment", font_Court, Brushes.DarkRed, 200, 40, sfR);
            e.Graphics.DrawString("Width", font_Court, Brushes.DarkRed, 260, 40, sfR);
            e.Graphics.DrawLine(Pens.Black, new Point(170, 55), new Point(290, 55));
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfSegments; i++)
            {
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString((i + 1).ToString(), font_Court, Brushes.Black, 200, 40, sfR);
                e.Graphics.DrawString(_shearWallModel.Geometry.SegmentWidth[i].ToString("F2"), font_Court, Brushes.Blue, 260, 40, sfR);
            }

            e.Graphics.TranslateTransform(0, -20 * _shearWallModel.Geometry.NumberOfSegments);
            e.Graphics.DrawString("Opening", font_Court, Brushes.DarkRed, 360, 40, sfR);
            e.Graphics.DrawString("Width", font_Court, Brushes.DarkRed, 420, 40, sfR);
            e.Graphics.DrawString("Height", font_Court, Brushes.DarkRed, 480, 40, sfR);
            e.Graphics.DrawLine(Pens.Black, new Point(330, 55), new Point(510, 55));
            // There is one opening between each pair of segments, so 4 segments list 3 openings.
            // OpeningWidth and OpeningHeight need NumberOfSegments − 1 entries.
            for (int i = 0; i < (_shearWallModel.Geometry.NumberOfSegments - 1); i++)
            {
                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString((i + 1).ToString(), font_Court, Brushes.Black, 360, 40, sfR);
                e.Graphics.DrawString(_shearWallModel.Geometry.OpeningWidth[i].ToString("F2"), font_Court, Brushes.Blue, 420, 40, sfR);
                e.Graphics.DrawString(_shearWallModel.Geometry.OpeningHeight[i].ToString("F2"), font_Court, Brushes.Blue, 480, 40, sfR);
            }

            // Cancels the opening loop's shifts. The next translate then moves past the tallest
            // geometry column plus 60. For 3 stories and 4 segments that is 60 + 20·4 = 140. The
            // opening column is always one shorter than the segment column, so it never sets the
            // height.
            e.Graphics.TranslateTransform(0, -20 * (_shearWallModel.Geometry.NumberOfSegments - 1));
            e.Graphics.TranslateTransform(0, 60 + (20 * Math.Max(_shearWallModel.Geometry.NumberOfStories, _shearWallModel.Geometry.NumberOfSegments)));

            e.Graphics.DrawString("STUDS", font_Courbd, Brushes.Green, 160, 20, sfR);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));

            Brush brColor = Brushes.Black;

            // Only the exact value "y" prints the stud width and height in blue. Any other value
            // leaves them black.
            if (_shearWallModel.Geometry.SizeUserDefined == "y")
            {
                brColor = Brushes.Blue;
            }

            e.Graphics.DrawString("Stud Type  ...........................", font_Court, Brushes.Black, 20, 40);
            // "Sawn" prints as Sawn Lumber and "Glulam" as Glued Laminated. Any other StudType
            // value prints as Composite Lumber.
            e.Graphics.DrawString((_shearWallModel.Geometry.StudType == "Sawn" ? "Sawn Lumber" : _shearWallModel.Geometry.StudType == "Glulam" ? "Glued Laminated" : "Composite Lumber"), font_Court, Brushes.Blue, 240, 40, sfR);
            // Only the exact value "Composite" shows the composite type line. Every other StudType
            // shows the species region instead.
            if (_shearWallModel.Geometry.StudType == "Composite")
            {
                e.Graphics.DrawString("Composite Type  ...................", font_Court, Brushes.Black, 20, 60);
                e.Graphics.DrawString(_shearWallModel.Geometry.CompositeType, font_Court, Brushes.Blue, 240, 60, sfR);
            }
            else
            {
                e.Graphics.DrawString("Species Region  ...................", font_Court, Brushes.Black, 20, 60);
                e.Graphics.DrawString(_shearWallModel.Geometry.SpeciesRegion, font_Court, Brushes.Blue, 240, 60, sfR);
            }
            e.Graphics.DrawString("Stud Width  b  ......................", font_Court, Brushes.Black, 20, 80);
            e.Graphics.DrawString(_shearWallModel.Geometry.StudWidth.ToString("F2"), font_Court, brColor, 250, 80, sf);
            e.Graphics.DrawString((_shearWallModel.UnitsVariables.Units == "us" ? _shearWallModel.UnitsVariables.Inches : _shearWallModel.UnitsVariables.Inches), font_Court, Brushes.Black, 260, 80);
            e.Graphics.DrawString("Stud Height  d  .....................", font_Court, Brushes.Black, 20, 100);
            e.Graphics.DrawString(_shearWallModel.Geometry.StudHeight.ToString("F2"), font_Court, brColor, 250, 100, sf);
            e.Graphics.DrawString((_shearWallModel.UnitsVariables.Units == "us" ? _shearWallModel.UnitsVariables.Inches : _shearWallModel.UnitsVariables.Inches), font_Court, Brushes.Black, 260, 100);
            e.Graphics.DrawString("Stud Spacing = ", font_Court, Brushes.Black, 20, 120);
            e.Graphics.DrawString(_shearWallModel.Geometry.StudSpacing.ToString("F1"), font_Court, Brushes.Blue, 125, 120, sf);
            e.Graphics.DrawString((_shearWallModel.UnitsVariables.Units == "us" ? _shearWallModel.UnitsVariables.Inches : _shearWallModel.UnitsVariables.Inches), font_Court, Brushes.Black, 130, 120);
            e.Graphics.DrawString("Chord Studs = ", font_Court, Brushes.Black, 180, 120);
            e.Graphics.DrawString(_shearWallModel.Geometry.StudsInChord.ToString(), font_Court, Brushes.Blue, 260, 120);

            // Shifts right 360 so the sheathing block sits beside the studs block, reusing the
            // same local x and y values.
            e.Graphics.TranslateTransform(360, 0);
            e.Graphics.DrawString("SHEATHING", font_Courbd, Brushes.Green, 160, 20, sfR);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(300, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(300, 37));

            // The thickness, material, type, nail size, spacing and bearing length all come from
            // the selected Table4_3A row. A null row would fail here.
            e.Graphics.DrawString("Use " + table4_3ASelectedLine.NominalPanelThickness + "\" " + table4_3ASelectedLine.SheathingMaterial + " - " + table4_3ASelectedLine.SheathingType, font_Court, Brushes.Blue, 20, 40);
            e.Graphics.DrawString("Nailing  ...", font_Court, Brushes.Black, 20, 60);
            e.Graphics.DrawString($"{table4_3ASelectedLine.NailSize} @ {table4_3ASelectedLine.NailSpacing}\", {table4_3ASelectedLine.MinimumNailBearingLength}\" Bearing Length", font_Court, Brushes.Blue, 75, 60);
            e.Graphics.DrawString("Sheathed both sides   ,", font_Court, Brushes.Blue, 20, 80);
            e.Graphics.DrawString("Panels are blocked", font_Court, Brushes.Blue, 160, 80);
            e.Graphics.DrawString("Shear Strength  Vni  .............", font_Court, Brushes.Black, 20, 100);
            e.Graphics.DrawString((_shearWallModel.Geometry.ShearStrength.ToString("F0") + "  " + _shearWallModel.UnitsVariables.Plf), font_Court, Brushes.Black, 220, 100, sf);
            e.Graphics.DrawString("Max. Slenderness Ratio  KLu/d = " + _shearWallModel.OutputVariables.SlendernessRatio.ToString("F0"), font_Court, Brushes.Black, 20, 120);

            // The check is strict. A ratio equal to the limit takes the green OK branch, while
            // only a larger one prints the red NG line.
            if (_shearWallModel.OutputVariables.SlendernessRatio > _shearWallModel.OutputVariables.SlendernessLimit)
            {
                e.Graphics.DrawString(">  " + _shearWallModel.OutputVariables.SlendernessLimit.ToString("F0") + "    NG", font_Court, Brushes.Red, 210, 120);
            }
            else
            {
                e.Graphics.DrawString("<  " + _shearWallModel.OutputVariables.SlendernessLimit.ToString("F0") + "    OK", font_Court, Brushes.Green, 210, 120);
            }


            // Reverses the 360 sideways shift and moves up 80. The loads header drawn at y 240
            // therefore lands 160 below the origin of the studs and sheathing blocks.
            e.Graphics.TranslateTransform(-360, -80);
            e.Graphics.DrawString("UNFACTORED LOADS", font_Courbd, Brushes.Green, 280, 240, sfR);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(540, 255));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 257), new Point(540, 257));
            // Adds a 20-unit gap under the double rule before the first story block.
            e.Graphics.TranslateTransform(0, 20);

            // Each story block uses local y 260 to 320 for its three rows. A shift of 80 after
            // each block stacks the next story directly beneath it.
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfStories; i++)
            {
                e.Graphics.DrawString("Story " + (i + 1).ToString(), font_Court, Brushes.DarkRed, 20, 260);
                e.Graphics.DrawString("  Dead            Live           RLive         Snow         Wind        Seismic", font_Court, Brushes.DarkRed, 165, 260);
                e.Graphics.DrawLine(Pens.Black, new Point(150, 275), new Point(505, 275));

                e.Graphics.DrawString("Vertical  P @ " + _shearWallModel.Loads.P_Spacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches + "  .......", font_Court, Brushes.Black, 20, 280);
                e.Graphics.DrawString("Vertical Uniform  w  .........", font_Court, Brushes.Black, 20, 300);
                e.Graphics.DrawString("Horizontal Load  V  ..........", font_Court, Brushes.Black, 20, 320);
                e.Graphics.DrawString(_shearWallModel.Loads.P_Dead[i].ToString("F1"), font_Court, Brushes.Blue, 200, 280, sf);
                e.Graphics.DrawString(_shearWallModel.Loads.W_Dead[i].ToString("F1"), font_Court, Brushes.Blue, 200, 300, sf);

                e.Graphics.DrawString(_shearWallModel.Loads.P_Live[i].ToString("F1"), font_Court, Brushes.Blue, 257, 280, sf);
                e.Graphics.DrawString(_shearWallModel.Loads.W_Live[i].ToString("F1"), font_Court, Brushes.Blue, 257, 300, sf);

                e.Graphics.DrawString(_shearWallModel.Loads.P_RoofLive[i].ToString("F1"), font_Court, Brushes.Blue, 315, 280, sf);
                e.Graphics.DrawString(_shearWallModel.Loads.W_RoofLive[i].ToString("F1"), font_Court, Brushes.Blue, 315, 300, sf);

                e.Graphics.DrawString(_shearWallModel.Loads.P_Snow[i].ToString("F1"), font_Court, Brushes.Blue, 369, 280, sf);
                e.Graphics.DrawString(_shearWallModel.Loads.W_Snow[i].ToString("F1"), font_Court, Brushes.Blue, 369, 300, sf);

                // The wind and seismic arrays are two-dimensional, and only first index 0 is
                // printed for each story.
                e.Graphics.DrawString(_shearWallModel.Loads.P_Wind[0, i].ToString("F1"), font_Court, Brushes.Blue, 423, 280, sf);
                e.Graphics.DrawString(_shearWallModel.Loads.W_Wind[0, i].ToString("F1"), font_Court, Brushes.Blue, 423, 300, sf);
                e.Graphics.DrawString(_shearWallModel.Loads.V_Wind[0, i].ToString("F1"), font_Court, Brushes.Blue, 423, 320, sf);

                e.Graphics.DrawString(_shearWallModel.Loads.P_Seismic[0, i].ToString("F1"), font_Court, Brushes.Blue, 480, 280, sf);
                e.Graphics.DrawString(_shearWallModel.Loads.W_Seismic[0, i].ToString("F1"), font_Court, Brushes.Blue, 480, 300, sf);
                e.Graphics.DrawString(_shearWallModel.Loads.V_Seismic[0, i].ToString("F1"), font_Court, Brushes.Blue, 480, 320, sf);

                // The units column pairs the rows as Lb for the P row, Plf for the w row and Lb
                // for the V row.
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Lb, font_Court, Brushes.Black, 505, 280);
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Plf, font_Court, Brushes.Black, 505, 300);
                e.Graphics.DrawString(_shearWallModel.UnitsVariables.Lb, font_Court, Brushes.Black, 505, 320);
                e.Graphics.DrawLine(Pens.DarkGray, new Point(150, 275), new Point(505, 275));

                e.Graphics.TranslateTransform(0, 80);
            }

            // Clears every accumulated shift so that Footer draws in plain page coordinates.
            e.Graphics.ResetTransform();

            Footer(e, _shearWallModel, ref page, sf);

            // Setting HasMorePages to true makes the PrintDocument raise another PrintPage event
            // after this one.
            e.HasMorePages = true;
            // The ref page counter is set to 2 whatever value it held on entry.
            page = 2;
            e.Graphics.Dispose();
        }
    }
}
