/*
 * Prints the two chord-analysis pages of the detailed shear wall report, one for the tension chord
 * and one for the compression chord, both for the first story only. Each method moves the Graphics
 * origin to (80, 200) and draws a centered title naming the governing load combination. It then
 * walks every wall segment and writes that segment's calculation lines, shifting the origin down
 * after each line so every DrawString can use the same local position. All numbers come from
 * results already stored in the model's OutputVariables, indexed by the governing combination
 * index and, for two-dimensional arrays, its step; only the lever-arm offset shown in the text is
 * computed here. Both methods end by resetting the transform, drawing the footer, asking for
 * another page, writing the next value into page and disposing the Graphics object.
 */
using ShearWallManager.Models;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Text;
using System.Text;


namespace ShearWallManager.Services
{
    public partial class DetailedReportService: ReportService
    {
        /// <summary>
        /// Draws the tension chord page. For each segment it prints the shear share, gravity load,
        /// overturning moment, resisting moment and resulting chord tension under the combination
        /// at TensionChordIndex. endCoord is the right end of the title rules, and page is
        /// overwritten before returning.
        /// </summary>
        public void Page50(PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int endCoord, ref int page, StringFormat sf, ref int McStep)
        {
            // With center alignment, the x passed to DrawString is the midpoint of the text. The
            // title is therefore placed at (20 + endCoord) / 2; for endCoord = 700 that is the
            // integer 360, halfway between the left edge 20 and the end of the rules.
            StringFormat centerStringFormat = new StringFormat
            {
                Alignment = StringAlignment.Center,
            };

            // Fonts and the pen are created on each call, with the same set as in Page60.
            Font standardFont = new Font("Microsoft Sans Serif", 8.25f);
            Font boldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font wingdingsFont = new Font("Wingdings", 12);
            Font underlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font smallFont = new Font("Microsoft Sans Serif", 7);
            Font boldUnderlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            Pen myPen = new Pen(Color.Black);

            StringBuilder sb = new StringBuilder();

            // ---------------------------------------------------------------------------------------------------  PAGE 50+ ---------------------------------------
            e.Graphics.TranslateTransform(80, 200);

            // The origin is already shifted by (80, 200), so y = 0 here is 200 units down the
            // page. Under ASD the label comes from ComboService, otherwise from Combo; both are
            // indexed by TensionChordIndex, so that index must be in range for whichever list is
            // used.
            if (_shearWallModel.Loads.DesignMethod == "ASD")
            {
                e.Graphics.DrawString("TENSION CHORD ANALYSIS  (Comb: " + _shearWallModel.CombinationsVariables.ComboService[_shearWallModel.OutputVariables.TensionChordIndex] + ")",
                    boldFont, Brushes.Green, (20 + endCoord) / 2, 0, centerStringFormat);
            }
            else
            {
                e.Graphics.DrawString("TENSION CHORD ANALYSIS  (Comb: " + _shearWallModel.CombinationsVariables.Combo[_shearWallModel.OutputVariables.TensionChordIndex] + ")",
                    boldFont, Brushes.Green, (20 + endCoord) / 2, 0, centerStringFormat);
            }

            // Two rules two units apart, at y 15 and 17, run from x 20 to endCoord and form a
            // double underline beneath the title.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 15), new Point(endCoord, 15));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 17), new Point(endCoord, 17));

            // Every segment gets the same block of six lines, and the origin moves down 20 after
            // each one, so one segment takes 120 units. There is no story loop: values come from
            // index 0 of the per-story arrays, which matches the header text always saying Story
            // 1.
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfSegments; i++)
            {
                // Every DrawString in the loop is placed at local (20, 20), and the vertical
                // position comes only from the accumulated TranslateTransform calls. Adding or
                // removing a TranslateTransform therefore shifts every later line.
                e.Graphics.DrawString("- Segment " + (i + 1).ToString() + "  ,    Story 1",
                standardFont, Brushes.DarkRed, 20, 20);

                e.Graphics.TranslateTransform(0, 20);

                // The wind text is chosen only when story 0's wind shear for this combination is
                // strictly positive. Zero or negative wind shear falls through to the seismic
                // text, so a combination with neither load still prints a seismic line.
                if (_shearWallModel.OutputVariables.ShearCapacityPerStory[0].StoryWindShearLoad[_shearWallModel.OutputVariables.TensionChordIndex] > 0)
                {
                    e.Graphics.DrawString(
                        "Wind Shear = " +
                        "Story shear * Shear Strength / Story strength = " +
                        _shearWallModel.OutputVariables.ShearCapacityPerStory[0].StoryWindShearLoad[_shearWallModel.OutputVariables.TensionChordIndex].ToString("F1") +
                        " * " +
                        _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].ShearCapacityOfSegmentWind.ToString("F1") +
                        " / " +
                        _shearWallModel.OutputVariables.ShearCapacityPerStory[0].StoryAllowableWindShearLoad.ToString("F1") +
                        " = " +
                        _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].WindShearInSegment[_shearWallModel.OutputVariables.TensionChordIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb,
                         standardFont, Brushes.Black, 20, 20);
                }
                else
                {
                    e.Graphics.DrawString(
                        "Seismic Shear = " +
                        "Story shear * Shear Strength / Story strength = " +
                        _shearWallModel.OutputVariables.ShearCapacityPerStory[0].StorySeismicShearLoad[_shearWallModel.OutputVariables.TensionChordIndex].ToString("F1") +
                        " * " +
                        _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].ShearCapacityOfSegmentSeismic.ToString("F1") +
                        " / " +
                        _shearWallModel.OutputVariables.ShearCapacityPerStory[0].StoryAllowableSeismicShearLoad.ToString("F1") +
                        " = " +
                        _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].SeismicShearInSegment[_shearWallModel.OutputVariables.TensionChordIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb,
                         standardFont, Brushes.Black, 20, 20);
                }

                e.Graphics.TranslateTransform(0, 20);

                // Four terms are printed (gravity on the segment, segment self-weight, a header
                // term and the load from the story above), followed by the stored total. The
                // header term is 0 when the smaller of the left and right header reactions is
                // exactly 0; otherwise it is both reactions plus both self-weight reactions. The
                // story-above term is 0 when NumberOfStories is 1, and because only one branch of
                // the conditional runs, ChordAnalysis[1] is not read for a one-story wall.
                e.Graphics.DrawString(
                "Gravity Load = " +
                _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].GravityLoadInSegment1.GravityLoadOnSegment[_shearWallModel.OutputVariables.TensionChordIndex,
                _shearWallModel.OutputVariables.TensionChordStep].ToString("F1") + " + " +
                _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].GravityLoadInSegment1.SelfWeight_WallSegment.ToString("F1") + " + " +

                (Math.Min(
                _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].GravityLoadInSegment1.Reaction_HeaderLeft[_shearWallModel.OutputVariables.TensionChordIndex, _shearWallModel.OutputVariables.TensionChordStep],
                _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].GravityLoadInSegment1.Reaction_HeaderRight[_shearWallModel.OutputVariables.TensionChordIndex, _shearWallModel.OutputVariables.TensionChordStep]) == 0 ? 0 : 
                _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].GravityLoadInSegment1.Reaction_HeaderLeft[_shearWallModel.OutputVariables.TensionChordIndex, _shearWallModel.OutputVariables.TensionChordStep] +
                _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].GravityLoadInSegment1.Reaction_HeaderRight[_shearWallModel.OutputVariables.TensionChordIndex, _shearWallModel.OutputVariables.TensionChordStep] +
                _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].GravityLoadInSegment1.ReactionSW_HeaderLeft[_shearWallModel.OutputVariables.TensionChordIndex] +
                _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].GravityLoadInSegment1.ReactionSW_HeaderRight[_shearWallModel.OutputVariables.TensionChordIndex]).ToString("F1") +

                " + " +

                (_shearWallModel.Geometry.NumberOfStories - 1 == 0 ?
                0 : _shearWallModel.OutputVariables.ChordAnalysis[1].Segments[i].GravityLoadInSegment[_shearWallModel.OutputVariables.TensionChordIndex, _shearWallModel.OutputVariables.TensionChordStep]).ToString("F1") + " = " +

                _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].GravityLoadInSegment[_shearWallModel.OutputVariables.TensionChordIndex,
                _shearWallModel.OutputVariables.TensionChordStep].ToString("F1")
                + "  " + _shearWallModel.UnitsVariables.Lb,
                 standardFont, Brushes.Black, 20, 20);


                e.Graphics.TranslateTransform(0, 20);


                // This is the same strictly-positive wind test as above, so the shear line and the
                // OTM line always report the same load type.
                if (_shearWallModel.OutputVariables.ShearCapacityPerStory[0].StoryWindShearLoad[_shearWallModel.OutputVariables.TensionChordIndex] > 0)    //  WIND
                {
                    // OTM is shown as this story's segment shear times StoryHeight[0], plus the
                    // overturning moment carried down from the story above (0 for one story).
                    // Example: with shear 1000.0 and height 9.00 on a one-story wall, the line
                    // reads 1000.0 * 9.00 + 0.0 = 9000.0 when the stored moment agrees.
                    e.Graphics.DrawString(
                     "Wind OTM = " +
                     _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].WindShearInSegment[_shearWallModel.OutputVariables.TensionChordIndex].ToString("F1") +
                     " * " + _shearWallModel.Geometry.StoryHeight[0].ToString("F2") + " + " +
                     (_shearWallModel.Geometry.NumberOfStories - 1 == 0 ?
                     0 : _shearWallModel.OutputVariables.ChordAnalysis[1].Segments[i].WindOverturningMoment[_shearWallModel.OutputVariables.TensionChordIndex]).ToString("F1") + " = " +
                     _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].WindOverturningMoment[_shearWallModel.OutputVariables.TensionChordIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb_ft,

                         standardFont, Brushes.Black, 20, 20);
                }
                else
                {
                    e.Graphics.DrawString(
                     "Seismic OTM = " +
                     _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].SeismicShearInSegment[_shearWallModel.OutputVariables.TensionChordIndex].ToString("F1") +
                     " * " + _shearWallModel.Geometry.StoryHeight[0].ToString("F2") + " + " +
                     (_shearWallModel.Geometry.NumberOfStories - 1 == 0 ?
                     0 : _shearWallModel.OutputVariables.ChordAnalysis[1].Segments[i].SeismicOverturningMoment[_shearWallModel.OutputVariables.TensionChordIndex]).ToString("F1") + " = " +
                     _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].SeismicOverturningMoment[_shearWallModel.OutputVariables.TensionChordIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb_ft,

                         standardFont, Brushes.Black, 20, 20);
                }


                e.Graphics.TranslateTransform(0, 20);


                // The resisting moment is the segment's total gravity load times half the segment
                // width, e.g. 2000.0 * 4.00 / 2 = 4000.0. It uses the same [index, step] pair as
                // the gravity line, so both lines describe the same load step.
                e.Graphics.DrawString(
                    "Gravity RM = " +
                    _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].GravityLoadInSegment[_shearWallModel.OutputVariables.TensionChordIndex,
                    _shearWallModel.OutputVariables.TensionChordStep].ToString("F1") +
                    " * " +
                    _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].SegmentWidth.ToString("F2") +
                    " / 2 = " +
                    _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].ResistingMoment[_shearWallModel.OutputVariables.TensionChordIndex,
                    _shearWallModel.OutputVariables.TensionChordStep].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb_ft,

                     standardFont, Brushes.Black, 20, 20);

                e.Graphics.TranslateTransform(0, 20);

                // The wind or seismic choice again follows the sign of the story-0 wind shear,
                // keeping the tension line consistent with the OTM line above it.
                if (_shearWallModel.OutputVariables.ShearCapacityPerStory[0].StoryWindShearLoad[_shearWallModel.OutputVariables.TensionChordIndex] > 0)    //  WIND
                {
                    // The lever arm is SegmentWidth minus an offset of 6.0 scaled by InchDivider /
                    // UnitDivider, formatted to two decimals. With InchDivider 1 and UnitDivider
                    // 12 the offset prints 0.50. OTM 9000.0 and RM 4000.0 on a segment 4.00 wide
                    // then read (9000.0 - 4000.0) / (4.00 - 0.50), whose quotient 1428.6 is what
                    // the stored TensionInChord shows if it agrees.
                    e.Graphics.DrawString(
                        "Tension chord = " +

                        "(OTM - RM) / (Width - Offset) = (" +
                        _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].WindOverturningMoment[_shearWallModel.OutputVariables.TensionChordIndex].ToString("F1") + " - " +
                        _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].ResistingMoment[_shearWallModel.OutputVariables.TensionChordIndex,
                        _shearWallModel.OutputVariables.TensionChordStep].ToString("F1") + ") / (" +
                        _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].SegmentWidth.ToString("F2") + " - " +
                        (6.0 * _shearWallModel.UnitsVariables.InchDivider / _shearWallModel.UnitsVariables.UnitDivider).ToString("F2") + ") = " +
                        _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].TensionInChord[_shearWallModel.OutputVariables.TensionChordIndex,
                        _shearWallModel.OutputVariables.TensionChordStep].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb,
                         standardFont, Brushes.Black, 20, 20);
                }
                else
                {
                    e.Graphics.DrawString(
                        "Tension chord = " +

                        "(OTM - RM) / (Width - Offset) = (" +
                        _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].SeismicOverturningMoment[_shearWallModel.OutputVariables.TensionChordIndex].ToString("F1") + " - " +
                        _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].ResistingMoment[_shearWallModel.OutputVariables.TensionChordIndex,
                        _shearWallModel.OutputVariables.TensionChordStep].ToString("F1") + ") / (" +
                        _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].SegmentWidth.ToString("F2") + " - " +
                        (6.0 * _shearWallModel.UnitsVariables.InchDivider / _shearWallModel.UnitsVariables.UnitDivider).ToString("F2") + ") = " +
                        _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].TensionInChord[_shearWallModel.OutputVariables.TensionChordIndex,
                        _shearWallModel.OutputVariables.TensionChordStep].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb,
                         standardFont, Brushes.Black, 20, 20);
                }


                // This is the last shift of the segment block, so the next segment's header lands
                // 20 below the tension line.
                e.Graphics.TranslateTransform(0, 20);

            }


            //  PageNumber
            e.Graphics.ResetTransform();
            // ResetTransform, just before this call, puts the origin back at the page corner. The
            // footer is therefore drawn in untranslated page coordinates however far the segments
            // moved the origin. Footer receives page by reference.
            Footer(e, _shearWallModel, ref page, sf);

            // Setting HasMorePages to true makes the print document raise another PrintPage event
            // after this one.
            e.HasMorePages = true;
            // This is assigned after Footer, so any change Footer makes to page is replaced by 6.
            page = 6;
            // The Graphics from the event args is disposed here, so nothing may draw on e.Graphics
            // after this call.
            e.Graphics.Dispose();
        }
        /// <summary>
        /// Draws the compression chord page under the combination at CompressionChordIndex and step
        /// CompressionChordStep. For each segment it prints a gravity compression line, a lateral
        /// load line and their sum. Parameters are used as in Page50, and page is set to 7 before
        /// returning.
        /// </summary>
        public void Page60(PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int endCoord, ref int page, StringFormat sf, ref int McStep)
        {
            StringFormat centerStringFormat = new StringFormat
            {
                Alignment = StringAlignment.Center,
            };

            Font standardFont = new Font("Microsoft Sans Serif", 8.25f);
            Font boldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font wingdingsFont = new Font("Wingdings", 12);
            Font underlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font smallFont = new Font("Microsoft Sans Serif", 7);
            Font boldUnderlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            Pen myPen = new Pen(Color.Black);

            StringBuilder sb = new StringBuilder();

            // ------------------------------------------------------------------------------------------- PAGE  60 --------------------------------------------
            e.Graphics.TranslateTransform(80, 200);

            // The combination label is chosen as on the tension page, but indexed by
            // CompressionChordIndex.
            if (_shearWallModel.Loads.DesignMethod == "ASD")
            {
                e.Graphics.DrawString("COMPRESSION CHORD ANALYSIS  (Comb: " + _shearWallModel.CombinationsVariables.ComboService[_shearWallModel.OutputVariables.CompressionChordIndex] + ")",
                boldFont, Brushes.Green, (20 + endCoord) / 2, 0, centerStringFormat);
            }
            else
            {
                e.Graphics.DrawString("COMPRESSION CHORD ANALYSIS  (Comb: " + _shearWallModel.CombinationsVariables.Combo[_shearWallModel.OutputVariables.CompressionChordIndex] + ")",
                boldFont, Brushes.Green, (20 + endCoord) / 2, 0, centerStringFormat);
            }


            // This is the same double rule under the title as on the tension page.
            e.Graphics.DrawLine(Pens.Black, new Point(20, 15), new Point(endCoord, 15));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 17), new Point(endCoord, 17));

            // Each segment block is the header, the gravity line and two lateral lines drawn at
            // local y 20 and 40 under one shift. A segment therefore advances the origin by 20 +
            // 20 + 40 = 80 units.
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfSegments; i++)
            {
                e.Graphics.DrawString("- Segment " + (i + 1).ToString() + "  ,    Story 1",
                standardFont, Brushes.DarkRed, 20, 20);

                e.Graphics.TranslateTransform(0, 20);


                // The first term is WuVer plus Pu divided by P_Spacing / UnitDivider (WuVer 100,
                // Pu 600 and a divisor of 2 print 400.0), times StudSpacing / UnitDivider over 2.
                // It is followed by the larger header reaction plus the larger self-weight header
                // reaction, then SWu times StoryHeight[0] times half the stud spacing, then
                // compression from the story above (0 for one story). Unlike the tension page, the
                // header terms take Math.Max of left and right instead of summing them.
                e.Graphics.DrawString(
                    "Gravity Load = " +
                    (_shearWallModel.OutputVariables.WuVer[_shearWallModel.OutputVariables.CompressionChordIndex, _shearWallModel.OutputVariables.CompressionChordStep, 0] +
                    _shearWallModel.OutputVariables.Pu[_shearWallModel.OutputVariables.CompressionChordIndex, _shearWallModel.OutputVariables.CompressionChordStep, 0] /
                    (_shearWallModel.Loads.P_Spacing / _shearWallModel.UnitsVariables.UnitDivider)).ToString("F1") +
                    " * " +
                    (_shearWallModel.Geometry.StudSpacing / _shearWallModel.UnitsVariables.UnitDivider).ToString("F2") +
                    " / 2 + " +

                    (Math.Max(
                    _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].GravityLoadInSegment1.Reaction_HeaderLeft[_shearWallModel.OutputVariables.CompressionChordIndex, _shearWallModel.OutputVariables.CompressionChordStep],
                    _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].GravityLoadInSegment1.Reaction_HeaderRight[_shearWallModel.OutputVariables.CompressionChordIndex, _shearWallModel.OutputVariables.CompressionChordStep]) +

                    Math.Max(
                    _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].GravityLoadInSegment1.ReactionSW_HeaderLeft[_shearWallModel.OutputVariables.CompressionChordIndex],
                    _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].GravityLoadInSegment1.ReactionSW_HeaderRight[_shearWallModel.OutputVariables.CompressionChordIndex])
                    ).ToString("F1") + " + " +

                    _shearWallModel.OutputVariables.SWu[_shearWallModel.OutputVariables.CompressionChordIndex].ToString("F1") +
                    " * " +
                    _shearWallModel.Geometry.StoryHeight[0].ToString("F2") +
                    " * " +
                    (_shearWallModel.Geometry.StudSpacing / _shearWallModel.UnitsVariables.UnitDivider).ToString("F2") +
                    " / 2 + " +

                    (_shearWallModel.Geometry.NumberOfStories - 1 == 0 ?
                    0 : _shearWallModel.OutputVariables.ChordAnalysis[1].Segments[i].CompressionInChord_Gravity[_shearWallModel.OutputVariables.CompressionChordIndex,
                    _shearWallModel.OutputVariables.CompressionChordStep]).ToString("F1") + " = " +
                    _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].CompressionInChord_Gravity[_shearWallModel.OutputVariables.CompressionChordIndex,
                    _shearWallModel.OutputVariables.CompressionChordStep].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb,
                     standardFont, Brushes.Black, 20, 20);


                // This moves below the gravity line, and the two lateral lines after it share this
                // single origin.
                e.Graphics.TranslateTransform(0, 20);

                // A strictly positive story-0 wind shear for the compression combination selects
                // the wind lines; otherwise the seismic lines with the _E values are printed.
                if (_shearWallModel.OutputVariables.ShearCapacityPerStory[0].StoryWindShearLoad[_shearWallModel.OutputVariables.CompressionChordIndex] > 0)    //  WIND
                {
                    // The chord force from overturning is the stored OTM divided by the same lever
                    // arm as on the tension page, width minus the scaled 6.0 offset. For example,
                    // 9000.0 / (4.00 - 0.50) gives 2571.4.
                    e.Graphics.DrawString(
                        "Wind Load = " +

                        _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].WindOverturningMoment[_shearWallModel.OutputVariables.CompressionChordIndex].ToString("F1") + " / (" +
                        _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].SegmentWidth.ToString("F2") + " - " +
                        (6.0 * _shearWallModel.UnitsVariables.InchDivider / _shearWallModel.UnitsVariables.UnitDivider).ToString("F2") + ") = " +
                        _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].CompressionInChord_W[_shearWallModel.OutputVariables.CompressionChordIndex].ToString("F1") +
                        "  " + _shearWallModel.UnitsVariables.Lb,

                         standardFont, Brushes.Black, 20, 20);

                    // This line is drawn at local y 40, so it sits 20 below the wind line without
                    // another TranslateTransform. The total is gravity compression plus wind
                    // compression, read from CompressionInChord at the same [index, step].
                    e.Graphics.DrawString(
                        "Compression chord = " +
                        _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].CompressionInChord_Gravity[_shearWallModel.OutputVariables.CompressionChordIndex, _shearWallModel.OutputVariables.CompressionChordStep].ToString("F1") + " + " +
                        _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].CompressionInChord_W[_shearWallModel.OutputVariables.CompressionChordIndex].ToString("F1") + " = " +
                        _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].CompressionInChord[_shearWallModel.OutputVariables.CompressionChordIndex, _shearWallModel.OutputVariables.CompressionChordStep].ToString("F1") +
                        "  " + _shearWallModel.UnitsVariables.Lb,
                         standardFont, Brushes.Black, 20, 40);
                }
                else
                {
                    // This is the seismic counterpart, using SeismicOverturningMoment and
                    // CompressionInChord_E with the same lever arm.
                    e.Graphics.DrawString(
                        "Seismic Load = " +

                        _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].SeismicOverturningMoment[_shearWallModel.OutputVariables.CompressionChordIndex].ToString("F1") + " / (" +
                        _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].SegmentWidth.ToString("F2") + " - " +
                        (6.0 * _shearWallModel.UnitsVariables.InchDivider / _shearWallModel.UnitsVariables.UnitDivider).ToString("F2") + ") = " +
                        _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].CompressionInChord_E[_shearWallModel.OutputVariables.CompressionChordIndex].ToString("F1") +
                        "  " + _shearWallModel.UnitsVariables.Lb,

                         standardFont, Brushes.Black, 20, 20);

                    // This line is also at y 40, below the seismic line, and its sum uses the _E
                    // component instead of the wind one.
                    e.Graphics.DrawString(
                        "Compression chord = " +
                        _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].CompressionInChord_Gravity[_shearWallModel.OutputVariables.CompressionChordIndex, _shearWallModel.OutputVariables.CompressionChordStep].ToString("F1") + " + " +
                        _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].CompressionInChord_E[_shearWallModel.OutputVariables.CompressionChordIndex].ToString("F1") + " = " +
                        _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].CompressionInChord[_shearWallModel.OutputVariables.CompressionChordIndex, _shearWallModel.OutputVariables.CompressionChordStep].ToString("F1") +
                        "  " + _shearWallModel.UnitsVariables.Lb,
                         standardFont, Brushes.Black, 20, 40);
                }

                // One 40-unit shift covers both lateral lines and places the next segment header
                // 20 below the sum line.
                e.Graphics.TranslateTransform(0, 40);

            }

            //  PageNumber

            e.Graphics.ResetTransform();
            // As on the tension page, the transform is reset first so the footer is placed in page
            // coordinates, and Footer may update page through the reference.
            Footer(e, _shearWallModel, ref page, sf);

            // Requests another PrintPage event after this page.
            e.HasMorePages = true;
            // Replaces whatever Footer left in page with 7.
            page = 7;
            // Disposes the event's Graphics, so no drawing may follow on it.
            e.Graphics.Dispose();
        }

    }
}
