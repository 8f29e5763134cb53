/*
 * Draws the last three pages of the detailed shear-wall report onto a print page: chord tension
 * and compression stress checks per segment, the bearing checks for the governing compression
 * segment with the design-code table and interaction and section images, and a final construction
 * image. Each method shifts the Graphics origin 20 units down per text row, so every row is drawn
 * at the same local y of 20. It then resets the transform and calls Footer. It sets HasMorePages
 * and, for the first two, the page number the caller uses to pick the next method. The allowable
 * stresses FtPrime, FcPrime, FcAsterisk and FcPerpen are class members that are read here, not
 * computed.
 */
using ShearWallManager.Models;
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Text;
using System.Drawing.Printing;

namespace ShearWallManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Renders the chord stress page. The origin starts at (80,180), and every later
        /// TranslateTransform adds to it. The title and tension header each take a 20-unit step,
        /// every segment then adds three rows of 20, and the compression block repeats the pattern.
        /// With two segments the origin reaches y = 180 + 20 + 2*60 + 20 + 2*60 = 460 before the
        /// reset. Rows are not checked against the page height, so many segments run past the
        /// bottom of the sheet.
        /// </summary>
        public void Page80(PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int endCoord, ref int page, StringFormat sf, ref int McStep)
        {
            StringFormat sfCenter = new StringFormat();
            sfCenter.Alignment = StringAlignment.Center;
            Font courier = new Font("Microsoft Sans Serif", 8.25f);
            Font courierBold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font courierItalic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font fontWingdings = new Font("Wingdings", 12);
            Font courierUnderline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font courierSmall = new Font("Microsoft Sans Serif", 7);
            Font courierBoldUnderline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            Pen blackPen = new Pen(Color.Black);
            StringBuilder stringB = new StringBuilder();

            // Page 8
            e.Graphics.TranslateTransform(80, 180.0f);
           

            // The title is centred on the midpoint between x = 20 and endCoord, and the two lines
            // at y 35 and 37 form a double rule under it. These coordinates are relative to the
            // (80,180) origin.
            e.Graphics.DrawString("CHORD STRESSES", courierBold, Brushes.Green, (20 + endCoord) / 2, 20, sfCenter);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(endCoord, 37));
            e.Graphics.TranslateTransform(0.0f, 20.0f);
            // Under ASD the combination name comes from ComboService; any other DesignMethod
            // string uses Combo. Both lists are indexed by the same TensionChordIndex.
            if (_shearWallModel.Loads.DesignMethod == "ASD")
                e.Graphics.DrawString("- Tension  (Comb: " + _shearWallModel.CombinationsVariables.ComboService[_shearWallModel.OutputVariables.TensionChordIndex] + ")", courierUnderline, Brushes.Green, 20, 20);
            else
                e.Graphics.DrawString("- Tension  (Comb: " + _shearWallModel.CombinationsVariables.Combo[_shearWallModel.OutputVariables.TensionChordIndex] + ")", courierUnderline, Brushes.Green, 20, 20);

            // Every segment is labelled Story 1 and reads index 0 of ChordAnalysis and of ft. Only
            // the first story is reported, whatever the model holds.
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfSegments; i++)
            {
                e.Graphics.TranslateTransform(0.0f, 20.0f);
                e.Graphics.DrawString("- Segment " + (i+1).ToString() + "  ,    Story 1", courier, Brushes.DarkRed, 20, 20);

                e.Graphics.TranslateTransform(0.0f, 20.0f);
                // Every segment uses the same combination index and step, TensionChordIndex and
                // TensionChordStep, in its TensionInChord table. Segments are compared under one
                // governing case, not each at its own worst case.
                e.Graphics.DrawString("Axial load  Pu = " + _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].TensionInChord[_shearWallModel.OutputVariables.TensionChordIndex, _shearWallModel.OutputVariables.TensionChordStep].ToString("F1")
                    + "  " + _shearWallModel.UnitsVariables.Lb, courier, Brushes.Black, 20, 20);

                e.Graphics.TranslateTransform(0.0f, 20.0f);
                e.Graphics.DrawString("Tension stress ", courier, Brushes.Black, 20, 20);
                e.Graphics.DrawString("ft = Pu / An = ", courierItalic, Brushes.Black, 100, 20);
                // The formula text shows Pu / (StudsInChord * AreaNet), but the result printed is
                // the stored ft[0, i] and is not recomputed here. With Pu = 1234.5, 3 studs and
                // AreaNet = 5.3 the line reads "1234.5 / (3 * 5.3) = " followed by whatever ft
                // holds, so the rounded operands need not reproduce it exactly.
                e.Graphics.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].TensionInChord[_shearWallModel.OutputVariables.TensionChordIndex, _shearWallModel.OutputVariables.TensionChordStep].ToString("F1")
                    + " / (" + _shearWallModel.Geometry.StudsInChord.ToString() + " * " + _shearWallModel.Geometry.AreaNet.ToString("F1") + ") = " + _shearWallModel.OutputVariables.ft[0, i].ToString("F1") + " " + _shearWallModel.UnitsVariables.Psi, courier, Brushes.Black, 170, 20);
                
                // The section reference is drawn at x = endCoord with the caller's sf, so its
                // placement depends on how the caller set up that format.
                e.Graphics.DrawString("3.8.1", courier, Brushes.DarkRed, endCoord, 20, sf);

                // The test is strictly greater-than, so a stress exactly equal to F't is reported
                // OK and prints the "<" sign.
                if (_shearWallModel.OutputVariables.ft[0, i] > FtPrime)
                    e.Graphics.DrawString(" >   F't = " + FtPrime.ToString("F1") + " " + _shearWallModel.UnitsVariables.Psi + "    NG", courier, Brushes.Red, 340, 20);
                else
                    e.Graphics.DrawString(" <   F't = " + FtPrime.ToString("F1") + " " + _shearWallModel.UnitsVariables.Psi + "    OK", courier, Brushes.Green, 340, 20);
            }

            // The compression header picks its combination name the same way as the tension
            // header, but with CompressionChordIndex.
            e.Graphics.TranslateTransform(0.0f, 20.0f);
            if (_shearWallModel.Loads.DesignMethod == "ASD")
                e.Graphics.DrawString("- Compression  (Comb: " + _shearWallModel.CombinationsVariables.ComboService[_shearWallModel.OutputVariables.CompressionChordIndex] + ")", courierUnderline, Brushes.Green, 20, 20);
            else
                e.Graphics.DrawString("- Compression  (Comb: " + _shearWallModel.CombinationsVariables.Combo[_shearWallModel.OutputVariables.CompressionChordIndex] + ")", courierUnderline, Brushes.Green, 20, 20);

            for (int i = 0; i < _shearWallModel.Geometry.NumberOfSegments; i++)
            {
                e.Graphics.TranslateTransform(0.0f, 20.0f);
                e.Graphics.DrawString("- Segment " + (i+1).ToString() + "  ,    Story 1", courier, Brushes.DarkRed, 20, 20);

                e.Graphics.TranslateTransform(0.0f, 20.0f);
                // The compression load uses CompressionChordIndex and CompressionChordStep, which
                // are separate from the tension pair.
                e.Graphics.DrawString("Axial load  Pu = " + _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].CompressionInChord[_shearWallModel.OutputVariables.CompressionChordIndex, _shearWallModel.OutputVariables.CompressionChordStep].ToString("F1")
                    + "  " + _shearWallModel.UnitsVariables.Lb, courier, Brushes.Black, 20, 20);

                e.Graphics.TranslateTransform(0.0f, 20.0f);
                e.Graphics.DrawString("Compressive stress ", courier, Brushes.Black, 20, 20);
                e.Graphics.DrawString("fc = Pu / Ag = ", courierItalic, Brushes.Black, 130, 20);
                // Compression is shown over the gross Area, unlike the tension formula, which uses
                // AreaNet. The printed result is again the stored fc[0, i].
                e.Graphics.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[0].Segments[i].CompressionInChord[_shearWallModel.OutputVariables.CompressionChordIndex, _shearWallModel.OutputVariables.CompressionChordStep].ToString("F1")
                    + " / (" + _shearWallModel.Geometry.StudsInChord.ToString() + " * " + _shearWallModel.Geometry.Area.ToString("F1") + ") = " + _shearWallModel.OutputVariables.fc[0, i].ToString("F1") + " " + _shearWallModel.UnitsVariables.Psi, courier, Brushes.Black, 205, 20);

                e.Graphics.DrawString("3.6.3", courier, Brushes.DarkRed, endCoord, 20, sf);

                // The check is against FcPrime with a strict comparison, so equality counts as OK.
                if (_shearWallModel.OutputVariables.fc[0, i] > FcPrime)
                    e.Graphics.DrawString(" >   F'c = " + FcPrime.ToString("F1") + " " + _shearWallModel.UnitsVariables.Psi + "    NG", courier, Brushes.Red, 370, 20);
                else
                    e.Graphics.DrawString(" <   F'c = " + FcPrime.ToString("F1") + " " + _shearWallModel.UnitsVariables.Psi + "    OK", courier, Brushes.Green, 370, 20);
            }
        

            // The accumulated translations must be cleared so that Footer draws in plain page
            // coordinates rather than below the last row.
            e.Graphics.ResetTransform();

            Footer(e, _shearWallModel, ref page, sf);

            // Setting HasMorePages makes the print document raise another page event. Setting page
            // to 9 is what routes that event to Page90, and it overwrites any change Footer made
            // through its ref parameter.
            e.HasMorePages = true;
            page = 9;
            e.Graphics.Dispose();
        }

        /// <summary>
        /// Renders the bearing page for the single governing segment, CompressionChordSegment,
        /// under the compression combination. It then draws the design-code table and places the
        /// tension and compression interaction images and the section image at fixed page
        /// positions.
        /// </summary>
        public void Page90(PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int endCoord, ref int page, StringFormat sf, ref int McStep)
        {
            StringFormat sfCenter = new StringFormat();
            sfCenter.Alignment = StringAlignment.Center;
            Font courier = new Font("Microsoft Sans Serif", 8.25f);
            Font courierBold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font courierItalic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font fontWingdings = new Font("Wingdings", 12);
            Font courierUnderline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font courierSmall = new Font("Microsoft Sans Serif", 7);
            Font courierBoldUnderline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            Pen blackPen = new Pen(Color.Black);
            StringBuilder stringB = new StringBuilder();

            // The compression combination name is reused for the heading. It is also written into
            // the Sawn, Glulam and LVL factor objects of the active design method only, which
            // changes the model as a side effect of printing. The factor objects of the other
            // method keep their previous Combo.
            string comboAny;
            if (_shearWallModel.Loads.DesignMethod == "ASD")
            {
                comboAny = _shearWallModel.CombinationsVariables.ComboService[_shearWallModel.OutputVariables.CompressionChordIndex];
                _shearWallModel.SawnASDfactors.Combo = comboAny; _shearWallModel.GlulamASDfactors.Combo = comboAny; _shearWallModel.LvlASDfactors.Combo = comboAny;
            }
            else
            {
                comboAny = _shearWallModel.CombinationsVariables.Combo[_shearWallModel.OutputVariables.CompressionChordIndex];
                _shearWallModel.SawnLRFDfactors.Combo = comboAny; _shearWallModel.GlulamLRFDfactors.Combo = comboAny; _shearWallModel.LvlLRFDfactors.Combo = comboAny;
            }
            e.Graphics.TranslateTransform(80, 180.0f);
            e.Graphics.DrawString("BEARING CALCULATIONS  (Comb. " + comboAny + ")", courierBold, Brushes.Green, (20 + endCoord) / 2, 20, sfCenter);
            e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(endCoord, 37));

            e.Graphics.TranslateTransform(0.0f, 20.0f);
            // The load is taken from the governing segment at the compression index and step, the
            // same entry used for that segment on the chord stress page.
            e.Graphics.DrawString("Max. bearing load  Pu = " + _shearWallModel.OutputVariables.ChordAnalysis[0].Segments[_shearWallModel.OutputVariables.CompressionChordSegment].CompressionInChord[_shearWallModel.OutputVariables.CompressionChordIndex, _shearWallModel.OutputVariables.CompressionChordStep].ToString("F1")
                    + "  " + _shearWallModel.UnitsVariables.Lb, courier, Brushes.Black, 20, 20);

            e.Graphics.TranslateTransform(0.0f, 20.0f);
            e.Graphics.DrawString("Chord bearing stress ", courier, Brushes.Black, 20, 20);
            e.Graphics.DrawString("fc = Pu / Ag = ", courierItalic, Brushes.Black, 130, 20);
            // The printed result is the stored fc value for the governing segment, so it matches
            // that segment's row on the chord stress page.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.ChordAnalysis[0].Segments[_shearWallModel.OutputVariables.CompressionChordSegment].CompressionInChord[_shearWallModel.OutputVariables.CompressionChordIndex, _shearWallModel.OutputVariables.CompressionChordStep].ToString("F1")
                + " / (" + _shearWallModel.Geometry.StudsInChord.ToString() + " * " + _shearWallModel.Geometry.Area.ToString("F1") + ") = " + _shearWallModel.OutputVariables.fc[0, _shearWallModel.OutputVariables.CompressionChordSegment].ToString("F1") + " " + _shearWallModel.UnitsVariables.Psi, courier, Brushes.Black, 205, 20);

            e.Graphics.DrawString("3.10.1.2", courier, Brushes.DarkRed, endCoord, 20, sf);

            // Compared with FcAsterisk by strict greater-than, so equality prints OK.
            if (_shearWallModel.OutputVariables.fc[0, _shearWallModel.OutputVariables.CompressionChordSegment] > FcAsterisk)
                e.Graphics.DrawString(" >   Fc* = " + FcAsterisk.ToString("F1") + " " + _shearWallModel.UnitsVariables.Psi + "    NG", courier, Brushes.Red, 360, 20);
            else
                e.Graphics.DrawString(" <   Fc* = " + FcAsterisk.ToString("F1") + " " + _shearWallModel.UnitsVariables.Psi + "    OK", courier, Brushes.Green, 360, 20);

            e.Graphics.TranslateTransform(0.0f, 20.0f);

            // The plate rule triggers above 75% of FcAsterisk. For example, with FcAsterisk = 1000
            // psi the limit is 750.0. An fc of 800 prints that a 20-gage plate is required, while
            // 700 prints that none is needed.
            if (_shearWallModel.OutputVariables.fc[0, _shearWallModel.OutputVariables.CompressionChordSegment] > 0.75 * FcAsterisk)
            {
                e.Graphics.DrawString("Bearing fc  >   0.75 * Fc* = " + ((0.75 * FcAsterisk).ToString("F1")) + " " + _shearWallModel.UnitsVariables.Psi, courier, Brushes.Black, 20, 20);
                e.Graphics.DrawString("A 20-gage bearing plate is required", courier, Brushes.Red, 260, 20);
            }
            else
            {
                e.Graphics.DrawString("Bearing fc  <   0.75 * Fc* = " + ((0.75 * FcAsterisk).ToString("F1")) + " " + _shearWallModel.UnitsVariables.Psi, courier, Brushes.Black, 20, 20);
                e.Graphics.DrawString("No steel bearing plate is required", courier, Brushes.Green, 260, 20);
            }

            e.Graphics.DrawString("3.10.1.3", courier, Brushes.DarkRed, endCoord, 20, sf);

            e.Graphics.TranslateTransform(0.0f, 20.0f);
            // The third check compares the same fc with FcPerpen. Its verdict is drawn separately
            // at x = 260, on its own row.
            if (_shearWallModel.OutputVariables.fc[0, _shearWallModel.OutputVariables.CompressionChordSegment] > FcPerpen)
            {
                e.Graphics.DrawString("Bearing fc  >   Plate F'c⊥ = " + (FcPerpen.ToString("F1")) + " " + _shearWallModel.UnitsVariables.Psi, courier, Brushes.Black, 20, 20);
                e.Graphics.DrawString("NG", courier, Brushes.Red, 260, 20);
            }
            else
            {
                e.Graphics.DrawString("Bearing fc  <   Plate F'c⊥ = " + ((FcPerpen).ToString("F1")) + " " + _shearWallModel.UnitsVariables.Psi, courier, Brushes.Black, 20, 20);
                e.Graphics.DrawString("OK", courier, Brushes.Green, 260, 20);
            }
            e.Graphics.DrawString("3.10.2", courier, Brushes.DarkRed, endCoord, 20, sf);

            // Page 9
            e.Graphics.TranslateTransform(80.0f, 40.0f);
            
            // The earlier (80,40) translation adds to the offset built up by the bearing rows, so
            // the table's columns at x 300 and 490 sit relative to that shifted origin, not to the
            // page edge.
            e.Graphics.DrawString("DESIGN CODES", courierBold, Brushes.Green, 440, 20, sfCenter);
            e.Graphics.DrawLine(Pens.Black, new Point(300, 35), new Point(580, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(300, 37), new Point(580, 37));

            e.Graphics.DrawString("Structural Analysis  ...............", courier, Brushes.Black, 300, 40);
            e.Graphics.DrawString("Wood Design  ........................", courier, Brushes.Black, 300, 60);
            e.Graphics.DrawString("Load Combinations  ..............", courier, Brushes.Black, 300, 80);

            e.Graphics.DrawString("SDPWS 2021", courier, Brushes.Blue, 490, 40);
            e.Graphics.DrawString(_shearWallModel.CriteriaVariables.WoodCode, courier, Brushes.Blue, 490, 60);
            // Only the exact string "n" shows the combinations code. Any other value, including
            // null, prints Pre-combined.
            if (_shearWallModel.Loads.PreCombined == "n")
                e.Graphics.DrawString(_shearWallModel.CriteriaVariables.CombinationsCode, courier, Brushes.Blue, 490, 80);
            else
                e.Graphics.DrawString("Pre-combined", courier, Brushes.Blue, 490, 80);
            // The reset lets the images below be placed at absolute page positions.
            e.Graphics.ResetTransform();

            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // Sizes are taken at scale 1.0 and clamped to at least 1 pixel. The compression image
            // is drawn with the tension image's width and height, so a compression image of a
            // different size is stretched to fit. A 400x280 tension image puts both at 400x280, at
            // y 400 and y 710.
            int iwidth = (int)Math.Max(_shearWallModel.GraphImage.GraphImage_InteractionTension.Width * 1.0, 1);
            int iheight = (int)Math.Max(_shearWallModel.GraphImage.GraphImage_InteractionTension.Height * 1.0, 1);
            e.Graphics.DrawImage(_shearWallModel.GraphImage.GraphImage_InteractionTension, new Rectangle(90, 400, iwidth, iheight),
                new Rectangle(0, 0, _shearWallModel.GraphImage.GraphImage_InteractionTension.Width, _shearWallModel.GraphImage.GraphImage_InteractionTension.Height), GraphicsUnit.Pixel);
            e.Graphics.DrawImage(_shearWallModel.GraphImage.GraphImage_InteractionCompression, new Rectangle(90, 710, iwidth, iheight),
            new Rectangle(0, 0, _shearWallModel.GraphImage.GraphImage_InteractionCompression.Width, _shearWallModel.GraphImage.GraphImage_InteractionCompression.Height), GraphicsUnit.Pixel);

            // The section image is copied 1:1 from a fixed 170x160 region at its top-left,
            // whatever its actual size.
            e.Graphics.DrawImage(_shearWallModel.GraphImage.GraphImage_Section, new Rectangle(470, 440, 170, 160), new Rectangle(0, 0, 170, 160), GraphicsUnit.Pixel);
            e.Graphics.ResetTransform();

            // Footer is called after the reset, so it draws in page coordinates, as on the other
            // pages.
            Footer(e, _shearWallModel, ref page, sf);

            e.HasMorePages = true;
            // The value 10 routes the next page event to Page100.
            page = 10;
            e.Graphics.Dispose();
        }

        /// <summary>
        /// Renders the closing page, which holds only the construction drawing and the footer. It
        /// is the last page of the job.
        /// </summary>
        public void Page100(PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int endCoord, ref int page, StringFormat sf, ref int McStep)
        {
            StringFormat sfCenter = new StringFormat();
            sfCenter.Alignment = StringAlignment.Center;
            Font courier = new Font("Microsoft Sans Serif", 8.25f);
            Font courierBold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font courierItalic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font fontWingdings = new Font("Wingdings", 12);
            Font courierUnderline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font courierSmall = new Font("Microsoft Sans Serif", 7);
            Font courierBoldUnderline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            Pen blackPen = new Pen(Color.Black);
            StringBuilder stringB = new StringBuilder();
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            
            // The construction image is enlarged by 10% and truncated to whole pixels, with a
            // minimum of 1. A 500x300 image is drawn as 550x330 with its top-left corner at
            // (120,220).
            int iwidth = (int)Math.Max(_shearWallModel.GraphImage.GraphImage_Construction.Width * 1.1, 1);
            int iheight = (int)Math.Max(_shearWallModel.GraphImage.GraphImage_Construction.Height * 1.1, 1);
            e.Graphics.DrawImage(_shearWallModel.GraphImage.GraphImage_Construction, new Rectangle(120, 220, iwidth, iheight),
                new Rectangle(0, 0, _shearWallModel.GraphImage.GraphImage_Construction.Width, _shearWallModel.GraphImage.GraphImage_Construction.Height), GraphicsUnit.Pixel);
            // No transform was applied on this page, so this reset only matters if an earlier
            // state carried over on the same Graphics.
            e.Graphics.ResetTransform();

            Footer(e, _shearWallModel, ref page, sf);

            // Setting HasMorePages to false ends the print job. The page number is not advanced
            // because no page follows.
            e.HasMorePages = false;
            e.Graphics.Dispose();
        }
    }


}
