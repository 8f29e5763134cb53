/*
 * Draws two pages of a printed shear wall report from values the model has already computed.
 * Page30 lists the shear strength inputs and then, for each wall segment, its aspect ratio check,
 * aspect ratio factor, nominal strength and wind and seismic design strengths. Page40 lists each
 * story's shear load against the summed segment strength and marks it OK or NG. The only
 * arithmetic either page does on the model's results is one subtraction in Page40. Both pages
 * stack rows by moving the Graphics origin down with TranslateTransform. Each then resets the
 * transform, draws the footer, asks for another page and writes the next page number into the ref
 * page argument.
 */
using System.Drawing.Printing;
using System.Drawing;
using System.Text;
using ShearWallManager.Models;

namespace ShearWallManager.Services
{
    public partial class DetailedReportService : ReportService
    {
 

        /// <summary>
        /// Segment rows all read story 1 data: StoryHeight[0] and AllowableUnitShearCapacities[0].
        /// Every row is drawn at a fixed y and placed by the running translation.
        /// </summary>
        public void Page30(PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int endCoord, ref int page, StringFormat sf, ref int McStep)
            //######>>>  SHEAR CAPACITIES per SEGMENT
        {

            StringFormat sfcenter = new StringFormat();
            sfcenter.Alignment = StringAlignment.Center;

            Font fBody = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);
            Font fTitle = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            Font fHeader = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic);
            Font fBullet = new Font("Wingdings", 12F, FontStyle.Regular);
            Font fUnderLine = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline);
            Font fNote = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular);
            Font fBold = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Underline);
            
            Pen pKeepForm = new Pen(Color.Black);

            StringBuilder oString = new StringBuilder();


            // Every coordinate below is relative to this origin, and later TranslateTransform
            // calls add to it. Nothing is drawn at absolute page positions until ResetTransform.
            e.Graphics.TranslateTransform(80, 200);
            // The title's x is the midpoint between the left margin of 20 and endCoord, and
            // sfcenter centres the text on it. For endCoord = 700 the title is centred at x = 360.
            e.Graphics.DrawString("SHEAR STRENGTH   ", fTitle, Brushes.Green, (20 + endCoord) / 2, 00, sfcenter);
            // Two rules 2 units apart draw a double underline below the title, from x = 20 to
            // endCoord.
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 15), new System.Drawing.Point(endCoord, 15)); // X, Y
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 17), new System.Drawing.Point(endCoord, 17)); // X, Y

            // This test only chooses the note after the number. The printed value is SFieldMax in
            // both branches. The first note is used only when SFieldMax equals exactly 12 times
            // InchDivider.
            if (_shearWallModel.Geometry.SFieldMax == 12 * _shearWallModel.UnitsVariables.InchDivider)
            {
                e.Graphics.DrawString("Max. nail spacing in field  Sfield max = " + _shearWallModel.Geometry.SFieldMax.ToString("F0") + " " + _shearWallModel.UnitsVariables.Inches + "      (for tpanel > 7/16\" & Stud spacing < 24 in)", fBody, Brushes.Black, 20, 20);
            }
            else
            {
                e.Graphics.DrawString("Max. nail spacing in field  Sfield max = " + _shearWallModel.Geometry.SFieldMax.ToString("F0") + " " + _shearWallModel.UnitsVariables.Inches + "      (for tpanel <= 7/16\" or Stud spacing > 24 in)", fBody, Brushes.Black, 20, 20);
            }
            // Moves the origin up 20. The Cub and SGAF rows at y = 60 and 80 therefore land 40 and
            // 60 below the title rule's origin, and the segment rows that follow start from this
            // shifted origin.
            e.Graphics.TranslateTransform(00, -20);

            e.Graphics.DrawString("Unblocked capacity adjustment factor  Cub = " + _shearWallModel.OutputVariables.UnblockedCapacityAdjustmentFactor.ToString("F1"), fBody, Brushes.Black, 20, 60);
            // SGAF is printed as a fixed 1.0 with its condition. No model value is read for it.
            e.Graphics.DrawString("Specific gravity adjustment factor  SGAF = 1.0      (for G > 0.5)", fBody, Brushes.Black, 20, 80);

            // Each segment takes 40 units of height when its ValidSegment is false: a header row
            // and an aspect ratio row. A valid segment takes 120 units, adding the ARF, Vn, wind
            // and seismic rows. All rows are drawn at y = 100 and moved down by the translations.
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfSegments; i++)
            {
                e.Graphics.DrawString("- Segment " + (i + 1).ToString() + "  ,    Story 1", fBody, Brushes.DarkRed, 20, 100);
                e.Graphics.TranslateTransform(00, 20);
                e.Graphics.DrawString("Aspect ratio  h / b = ", fBody, Brushes.Black, 20, 100);
                // The ratio after "=" is the model's AspectRatio, not a division done here. Height
                // 8.00 and width 4.00 would print "8.00 / 4.00 = 2.00".
                e.Graphics.DrawString(_shearWallModel.Geometry.StoryHeight[0].ToString("F2") + " / " + _shearWallModel.Geometry.SegmentWidth[i].ToString("F2") + " = " + _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].AspectRatio.ToString("F2"), fBody, Brushes.Black, 120, 100);

                // Blocked panels are held to h / b <= 3.5 and unblocked panels to <= 2.0. For h /
                // b = 3.0 the blocked case prints Valid and the unblocked case prints Not valid.
                // This text comes only from the comparison here.
                if (_shearWallModel.Geometry.BlockedPanels)
                {
                    if (_shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].AspectRatio <= 3.5)
                        e.Graphics.DrawString("<=  3.5 ,   Valid", fBody, Brushes.Black, 220, 100);
                    else
                        e.Graphics.DrawString(">  3.5 ,   Not valid", fBody, Brushes.Black, 220, 100);
                }
                else
                {
                    if (_shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].AspectRatio <= 2.0)
                        e.Graphics.DrawString("<=  2.0 ,   Valid", fBody, Brushes.Black, 220, 100);
                    else
                        e.Graphics.DrawString(">  2.0 ,   Not valid", fBody, Brushes.Black, 220, 100);
                }

                // The detail rows depend on the model's ValidSegment flag, not on the Valid or Not
                // valid text just printed.
                if (_shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].ValidSegment == true)
                {
                    e.Graphics.TranslateTransform(00, 20);
                    // The ARF branches here only choose the formula text. The factor itself is
                    // AspectRatioFactor from the model. For h / b = 3.0, one story gives 1.25 -
                    // 0.125 * 3.0 = 0.875, and more than one story gives 2 / 3.0 = 0.67.
                    if (_shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].AspectRatio <= 2.0)
                    {
                        e.Graphics.DrawString("Aspect ratio factor  ARF = 1.0 ,   since h / b = " + _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].AspectRatio.ToString("F2") + "  <=  2.0", fBody, Brushes.Black, 20, 100);
                    }
                    else if (_shearWallModel.Geometry.NumberOfStories == 1)
                    {
                        e.Graphics.DrawString("Aspect ratio factor  ARF = 1.25 - 0.125 * h / b =  1.25 - 0.125 * " + _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].AspectRatio.ToString("F2") + " = " + _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].AspectRatioFactor.ToString("F2") + " ,   since # of stories = 1", fBody, Brushes.Black, 20, 100);
                    }
                    else
                    {
                        e.Graphics.DrawString("Aspect ratio factor  ARF = 2 / (h / b) =  2 / " + _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].AspectRatio.ToString("F2") + " = " + _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].AspectRatioFactor.ToString("F2") + " ,   since h / b > 2.0 and # of stories > 1", fBody, Brushes.Black, 20, 100);
                    }
                    e.Graphics.TranslateTransform(00, 20);
                    // Vn is the model's NominalUnitShearCapacity, printed after the formula text.
                    // For Vni = 600 and ARF = 0.875 the line reads 600 * 0.88 = 525.0. ARF is
                    // rounded to two places in the text, while Vn keeps the unrounded product.
                    e.Graphics.DrawString("Nominal shear strength  Vn = Shear strength Vni * ARF = " + _shearWallModel.Geometry.ShearStrength.ToString("F0") + " * " + _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].AspectRatioFactor.ToString("F2") + " = " + _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].NominalUnitShearCapacity.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Plf, fBody, Brushes.Black, 20, 100);
                    e.Graphics.TranslateTransform(00, 20);

                    //>>  All Segments
                    if (_shearWallModel.Loads.DesignMethod == "ASD")
                    {
                        // For Vn = 525 and width 4.00 the ASD wind line reads 525 / 2 * 4.00 =
                        // 1050.0. The seismic line uses 2.8 and gives 750.0. The results shown are
                        // the model's ShearCapacityOfSegmentWind and
                        // ShearCapacityOfSegmentSeismic.
                        e.Graphics.DrawString("Wind design shear strength  Vn / 2 * Width = " + _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].NominalUnitShearCapacity.ToString("F0") + " / 2 * " + _shearWallModel.Geometry.SegmentWidth[i].ToString("F2") + " = " + _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].ShearCapacityOfSegmentWind.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb, fBody, Brushes.Black, 20, 100);
                        e.Graphics.TranslateTransform(00, 20);
                        e.Graphics.DrawString("Seismic design shear strength  Vn / 2.8 * Width = " + _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].NominalUnitShearCapacity.ToString("F0") + " / 2.8 * " + _shearWallModel.Geometry.SegmentWidth[i].ToString("F2") + " = " + _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].ShearCapacityOfSegmentSeismic.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb, fBody, Brushes.Black, 20, 100);
                    }
                    else
                    {
                        // For the same Vn = 525 and width 4.00, the LRFD wind line gives 525 * 0.8
                        // * 4.00 = 1680.0 and the seismic line gives 525 * 0.5 * 4.00 = 1050.0.
                        e.Graphics.DrawString("Wind design shear strength  Vn * 0.8 * Width = " + _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].NominalUnitShearCapacity.ToString("F0") + " * 0.8 * " + _shearWallModel.Geometry.SegmentWidth[i].ToString("F2") + " = " + _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].ShearCapacityOfSegmentWind.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb, fBody, Brushes.Black, 20, 100);
                        e.Graphics.TranslateTransform(00, 20);
                        e.Graphics.DrawString("Seismic design shear strength  Vn * 0.5 * Width = " + _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].NominalUnitShearCapacity.ToString("F0") + " * 0.5 * " + _shearWallModel.Geometry.SegmentWidth[i].ToString("F2") + " = " + _shearWallModel.OutputVariables.AllowableUnitShearCapacities[0].Segments[i].ShearCapacityOfSegmentSeismic.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb, fBody, Brushes.Black, 20, 100);
                    }

                }
                // Adds a blank step after each segment, valid or not, so the next segment's header
                // does not overlap this segment's last row.
                e.Graphics.TranslateTransform(00, 20);
            }

            // Clears the accumulated translations so that Footer draws at absolute positions. Any
            // translation left here would move the footer by the total height of all segment rows.
            e.Graphics.ResetTransform();
            Footer(e, _shearWallModel, ref page, sf);
            // Setting HasMorePages makes PrintDocument raise PrintPage again after this page.
            e.HasMorePages = true;
            // This assignment comes after Footer, so it overrides any change Footer makes through
            // its ref page.
            page = 4;
            e.Graphics.Dispose();
        }

        /// <summary>
        /// Stories are listed from the top story down. Every load is read at ShearCapacityIndex,
        /// the same index that picks the combination name in the title.
        /// </summary>
        public void Page40(PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int endCoord, ref int page, StringFormat sf, ref int McStep)
            //######>>>  STORY SHEAR
        {

            StringFormat sfcenter = new StringFormat();
            sfcenter.Alignment = StringAlignment.Center;

            Font fBody = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular);
            Font fTitle = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            Font fHeader = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic);
            Font fBullet = new Font("Wingdings", 12F, FontStyle.Regular);
            Font fUnderLine = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Underline);
            Font fNote = new Font("Microsoft Sans Serif", 7F, FontStyle.Regular);
            Font fBold = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold | FontStyle.Underline);

            Pen pKeepForm = new Pen(Color.Black);

            StringBuilder oString = new StringBuilder();

            e.Graphics.TranslateTransform(80, 200);
            // The title's combination name comes from ComboService when DesignMethod is "ASD" and
            // from Combo otherwise. Both lists are indexed by ShearCapacityIndex.
            if (_shearWallModel.Loads.DesignMethod == "ASD")
                e.Graphics.DrawString("STORY SHEAR  (ASD)  (Comb: " + _shearWallModel.CombinationsVariables.ComboService[_shearWallModel.OutputVariables.ShearCapacityIndex] + ")", fTitle, Brushes.Green, (20 + endCoord) / 2, 00, sfcenter);
            else
                e.Graphics.DrawString("STORY SHEAR  (LRFD)  (Comb: " + _shearWallModel.CombinationsVariables.Combo[_shearWallModel.OutputVariables.ShearCapacityIndex] + ")", fTitle, Brushes.Green, (20 + endCoord) / 2, 00, sfcenter);

            e.Graphics.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 15), new System.Drawing.Point(endCoord, 15)); // X, Y
            e.Graphics.DrawLine(System.Drawing.Pens.Black, new System.Drawing.Point(20, 17), new System.Drawing.Point(endCoord, 17)); // X, Y

            // Counting down lets each lower story refer to the story above it at i + 1, which
            // already exists. When NumberOfStories is 0 the loop does not run and only the title
            // and rules are drawn.
            for (int i = _shearWallModel.Geometry.NumberOfStories - 1; i >= 0; i--)
            {
                // Each story moves the origin 60 in total: 20 before its header, 20 before its two
                // data rows, and 20 after them. The data rows are drawn at y = 0 and y = 20 from
                // the second shift.
                e.Graphics.TranslateTransform(00, 20);
                e.Graphics.DrawString("- Story " + (i + 1).ToString(), fBody, Brushes.DarkRed, 20, 0);
                e.Graphics.TranslateTransform(00, 20);

                // The top story has no story above it, so its load is printed as a single value
                // rather than as a sum.
                if (i == _shearWallModel.Geometry.NumberOfStories - 1)
                {
                    // A wind load above zero at the chosen index selects the wind rows. Zero or a
                    // negative value prints the seismic rows instead.
                    if (_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryWindShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex] > 0)
                    {
                        e.Graphics.DrawString("Story Wind Shear =  Vu" + (i + 1).ToString() + " = " + _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryWindShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb, fBody, Brushes.Black, 20, 0);
                        e.Graphics.DrawString("Story Wind Shear Strength = Σ Segments = " + _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryAllowableWindShearLoad.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb, fBody, Brushes.Black, 20, 20);
                        // NG is shown in red only when strength is strictly below the load. Equal
                        // values print " >  " with OK in green.
                        if (_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryAllowableWindShearLoad < _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryWindShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex])
                            e.Graphics.DrawString(" <  " + _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryWindShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb + "   NG", fBody, Brushes.Red, 300, 20);
                        else
                            e.Graphics.DrawString(" >  " + _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryWindShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb + "   OK", fBody, Brushes.Green, 300, 20);
                    }
                    else
                    {
                        e.Graphics.DrawString("Story Seismic Shear =  Vu" + (i + 1).ToString() + " = " + _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StorySeismicShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb, fBody, Brushes.Black, 20, 0);
                        e.Graphics.DrawString("Story Seismic Shear Strength = Σ Segments = " + _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryAllowableSeismicShearLoad.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb, fBody, Brushes.Black, 20, 20);
                        if (_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryAllowableSeismicShearLoad < _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StorySeismicShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex])
                            e.Graphics.DrawString(" <  " + _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StorySeismicShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb + "   NG", fBody, Brushes.Red, 300, 20);
                        else
                            e.Graphics.DrawString(" >  " + _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StorySeismicShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb + "   OK", fBody, Brushes.Green, 300, 20);
                    }
                }
                else
                {
                    // For lower stories the stored load already includes the stories above it. The
                    // "Vu" part is therefore derived here as this story's load minus the load of
                    // the story above.
                    if (_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryWindShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex] > 0)
                    {
                        // With story 2 wind at 1200 and story 1 wind at 2000, the line for story 1
                        // reads "Shear2 + Vu1 = 1200.0 + 800.0 = 2000.0". The total printed is the
                        // stored value, not the sum of the two rounded parts.
                        e.Graphics.DrawString("Story Wind Shear =  Shear" + (i + 2).ToString() + " + Vu" + (i + 1).ToString() + " = " + _shearWallModel.OutputVariables.ShearCapacityPerStory[i + 1].StoryWindShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F1") + " + " + (_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryWindShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex] - _shearWallModel.OutputVariables.ShearCapacityPerStory[i + 1].StoryWindShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex]).ToString("F1") + " = " + _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryWindShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb, fBody, Brushes.Black, 20, 0);
                        e.Graphics.DrawString("Story Wind Shear Strength = Σ Segments = " + _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryAllowableWindShearLoad.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb, fBody, Brushes.Black, 20, 20);
                        if (_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryAllowableWindShearLoad < _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryWindShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex])
                            e.Graphics.DrawString(" <  " + _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryWindShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb + "   NG", fBody, Brushes.Red, 300, 20);
                        else
                            e.Graphics.DrawString(" >  " + _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryWindShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb + "   OK", fBody, Brushes.Green, 300, 20);
                    }
                    else
                    {
                        // Seismic uses the same split, with StorySeismicShearLoad in place of the
                        // wind loads.
                        e.Graphics.DrawString("Story Seismic Shear =  Shear" + (i + 2).ToString() + " + Vu" + (i + 1).ToString() + " = " + _shearWallModel.OutputVariables.ShearCapacityPerStory[i + 1].StorySeismicShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F1") + " + " + (_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StorySeismicShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex] - _shearWallModel.OutputVariables.ShearCapacityPerStory[i + 1].StorySeismicShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex]).ToString("F1") + " = " + _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StorySeismicShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb, fBody, Brushes.Black, 20, 0);
                        e.Graphics.DrawString("Story Seismic Shear Strength = Σ Segments = " + _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryAllowableSeismicShearLoad.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb, fBody, Brushes.Black, 20, 20);
                        if (_shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryAllowableSeismicShearLoad < _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StorySeismicShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex])
                            e.Graphics.DrawString(" <  " + _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StorySeismicShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb + "   NG", fBody, Brushes.Red, 300, 20);
                        else
                            e.Graphics.DrawString(" >  " + _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StorySeismicShearLoad[_shearWallModel.OutputVariables.ShearCapacityIndex].ToString("F1") + "  " + _shearWallModel.UnitsVariables.Lb + "   OK", fBody, Brushes.Green, 300, 20);
                    }
                }
                e.Graphics.TranslateTransform(00, 20);
            }

            // As in Page30, the transform is reset before Footer so the footer does not move with
            // the number of stories.
            e.Graphics.ResetTransform();
            Footer(e, _shearWallModel, ref page, sf);
            e.HasMorePages = true;
            // Written after Footer, this becomes the value of the ref page argument when the
            // method returns.
            page = 5;
            e.Graphics.Dispose();
        }
    }
}
