/*
 * Builds one shear-wall model in code, runs the calculations, prints the governing results to the
 * console and writes every drawing and report page to PNG files. The model is filled in a fixed
 * order (units, geometry, materials, loads) before LoadCombinations and then Calcs run on it, and
 * Print and the graph calls read its outputs afterwards. Both reports are drawn by Preview, which
 * raises simulated print-page events onto bitmaps, and Save writes each bitmap. The local
 * variables page, mcStep and endCoord are shared state that the lambdas capture and the report
 * methods change by ref.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using DatabaseManager.Models;
using ShearWallManager.Models;
using ShearWallManager.Services;

namespace ShearWallExample
{
    /// <summary>
    /// Runs the shear-wall library on one wall: a one-story wall of two segments with one opening,
    /// 15/32" wood structural panel sheathing with 10d nails at 6", a gravity load and a lateral
    /// wind load. Prints the results and writes the drawings and report pages as PNG files.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            // The first argument, if given, is the output folder; CreateDirectory does nothing
            // when the folder already exists.
            string folder = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "wood-shear-wall");
            Directory.CreateDirectory(folder);

            // The SDPWS Table 4.3A row the sheathing picker gives (WoodDB.sql row 4).
            var sheathing = new Table4_3A { NominalPanelThickness = "15/32", NominalSheathingThicknessDecimal = 0.4688, MinimumNailBearingLength = "1 1/2", SheathingType = "Sheathing", NailSize = "10d Nails", NailSpacingString = "6", NailSpacing = 6, ShearCapacity = 620 };

            var model = new ShearWallModel();
            var u = model.UnitsVariables;
            u.Feet = "ft"; u.Inches = "in"; u.In2 = "in²"; u.In3 = "in³"; u.In4 = "in⁴"; u.Lb = "lb"; u.Lb_ft = "lb-ft"; u.Plf = "plf";
            u.Psf = "psf"; u.Psi = "psi"; u.Ksi = "ksi"; u.Pcf = "pcf"; u.Kip = "kip"; u.Ksf = "ksf"; u.K_ft = "kip-ft"; u.K_per_ft = "klf";
            var g = model.Geometry;
            // Index 0 of each per-story and per-opening array is the one story and the one
            // opening. The two segment widths add up to 10 ft, which Print divides into the story
            // shear.
            g.NumberOfStories = 1; g.StoryHeight[0] = 8;
            g.NumberOfSegments = 2; g.SegmentWidth[0] = 6; g.SegmentWidth[1] = 4;
            g.OpeningWidth[0] = 3; g.OpeningHeight[0] = 6.67;
            g.SheatingNailPattern = "Wood Structural Panel, 15/32\" Thick Sheathing, 1 1/2\" Penetration, 10d Nails @ 6\"";
            // Shear strength 620 and thickness 0.4688 are copied from the sheathing row, so the
            // model agrees with the row passed to the condensed and detailed reports.
            g.ShearStrength = sheathing.ShearCapacity; g.PanelThickness = sheathing.NominalSheathingThicknessDecimal;
            // Southern Pine No. 2 2x8 chords and studs (NDS Supplement Tables 1B and 4B).
            g.NominalSize = "2x8"; g.StudWidth = 1.5; g.StudHeight = 7.25;
            // These follow from 1.5 × 7.25 in: Area = 10.875 in², Sx = 1.5 × 7.25² / 6 = 13.14
            // in³, Ix = 1.5 × 7.25³ / 12 = 47.63 in⁴, Sy = 7.25 × 1.5² / 6 = 2.719 in³ and Iy =
            // 7.25 × 1.5³ / 12 = 2.039 in⁴. AreaNet is set equal to Area.
            g.Area = 10.875; g.AreaNet = 10.875; g.Sx = 13.14; g.Ix = 47.63; g.Sy = 2.719; g.Iy = 2.039;
            var m = model.Materials;
            m.Species = "Southern Pine"; m.Grade = "No. 2"; m.IncisedLumber = false;
            m.Fb = 925; m.Ft = 500; m.Fv = 175; m.FcPerpen = 565; m.FcParallel = 1350; m.E = 1400; m.Emin = 510; m.SpGravity = 0.55;
            // Gravity on top of the wall (plf) and the story's wind shear (lb), ASD.
            model.Loads.W_Dead[0] = 300; model.Loads.W_Live[0] = 400;
            model.Loads.V_Wind[0, 0] = 3000;
            model.Loads.SeismicProvisions = "n";
            model.GlobalVariables.Demo = "y";
            // Blank placeholder for the trial watermark the report footer draws.
            model.GlobalVariables.Watermark = new Bitmap(200, 100);
            model.GlobalVariables.Project = "Shear wall example"; model.GlobalVariables.Engineer = "Example";

            var calculations = new CalculationsService();
            // LoadCombinations runs before Calcs on the same model, and everything below reads the
            // outputs that these two calls leave.
            calculations.LoadCombinations(model);
            calculations.Calcs(model);
            Print(model);

            var graphs = new GraphServices();
            // The same value 96 goes to each graph, condensed and report call that takes one.
            model.GraphImage.GraphImage_InteractionTension = graphs.Graph_InteractionTension(model, 96);
            model.GraphImage.GraphImage_InteractionCompression = graphs.Graph_InteractionCompression(model, 96);
            model.GraphImage.GraphImage_Section = graphs.Graph_Section(model, 96);
            model.GraphImage.GraphImage_Geometry = graphs.Graph_Geometry();
            model.GraphImage.GraphImage_ProjectManager = graphs.Graph_ProjectManager();
            model.GraphImage.GraphImage_Construction = graphs.Graph_Construction(model, 96);
            model.GraphImage.GraphImage_InteractionTension.Save(Path.Combine(folder, "graph-interaction-tension.png"), ImageFormat.Png);
            model.GraphImage.GraphImage_InteractionCompression.Save(Path.Combine(folder, "graph-interaction-compression.png"), ImageFormat.Png);
            model.GraphImage.GraphImage_Section.Save(Path.Combine(folder, "graph-section.png"), ImageFormat.Png);
            model.GraphImage.GraphImage_Geometry.Save(Path.Combine(folder, "graph-geometry.png"), ImageFormat.Png);
            model.GraphImage.GraphImage_Construction.Save(Path.Combine(folder, "graph-construction.png"), ImageFormat.Png);

            // endCoord is passed by ref to Condensed and is not reset afterwards, so whatever
            // Condensed leaves there is where the detailed report starts.
            int endCoord = 540;
            new CondensedService().Condensed(model, 96, ref endCoord, sheathing).Save(Path.Combine(folder, "condensed.png"), ImageFormat.Png);

            // Far alignment right-aligns text, and this one StringFormat is shared by every page
            // method.
            var sf = new StringFormat { Alignment = StringAlignment.Far };
            // Only page is reset by each beginPrint, so mcStep keeps its value from the condensed
            // report into the detailed one.
            int page = 1, mcStep = 0;
            var condensedReport = new CondensedReportService();
            // beginPrint resets page to 1 and sets TotalPages before the first sheet. Each Page
            // method gets page by ref, so the value it leaves picks the method for the next sheet,
            // and any value outside 1 to 5 goes to Page6.
            Save(Preview(() => { page = 1; model.OutputVariables.TotalPages = 6; }, e =>
            {
                // The header is drawn on every sheet before the page body.
                condensedReport.Header(e, model);
                if (page == 1) condensedReport.Page1(e, model, ref page, sf, ref mcStep, sheathing);
                else if (page == 2) condensedReport.Page2(e, model, ref page, sf, ref mcStep);
                else if (page == 3) condensedReport.Page3(e, model, ref page, sf, ref mcStep);
                else if (page == 4) condensedReport.Page4(e, model, ref page, sf, ref mcStep);
                else if (page == 5) condensedReport.Page5(e, model, ref page, sf, ref mcStep);
                else condensedReport.Page6(e, model, ref page, sf, ref mcStep);
            }), folder, "condensed-report");

            var detailedReport = new DetailedReportService();
            Save(Preview(() => { page = 1; model.OutputVariables.TotalPages = 10; }, e =>
            {
                detailedReport.Header(e, model);
                if (page == 2) page = 3; // the report's own page numbers run 1, 3 to 10
                // Any page value not matched below, including 10, falls through to Page100.
                if (page == 1) detailedReport.Page10(e, model, ref endCoord, ref page, sf, ref mcStep, sheathing);
                else if (page == 3) detailedReport.Page30(e, model, ref endCoord, ref page, sf, ref mcStep);
                else if (page == 4) detailedReport.Page40(e, model, ref endCoord, ref page, sf, ref mcStep);
                else if (page == 5) detailedReport.Page50(e, model, ref endCoord, ref page, sf, ref mcStep);
                else if (page == 6) detailedReport.Page60(e, model, ref endCoord, ref page, sf, ref mcStep);
                else if (page == 7) detailedReport.Page70(e, model, ref endCoord, ref page, sf, ref mcStep);
                else if (page == 8) detailedReport.Page80(e, model, ref endCoord, ref page, sf, ref mcStep);
                else if (page == 9) detailedReport.Page90(e, model, ref endCoord, ref page, sf, ref mcStep);
                else detailedReport.Page100(e, model, ref endCoord, ref page, sf, ref mcStep);
            }), folder, "detailed-report");
            Console.WriteLine("PNG files in " + folder);
        }

        static void Print(ShearWallModel model)
        {
            // Story 0 is the only story. ShearCapacityIndex is the governing combination and
            // indexes both ComboService and StoryWindShearLoad.
            var story = model.OutputVariables.ShearCapacityPerStory[0];
            int comb = model.OutputVariables.ShearCapacityIndex;
            Console.WriteLine("Governing shear combination " + model.CombinationsVariables.ComboService[comb] + ": story shear V = " + story.StoryWindShearLoad[comb].ToString("F1") + " lb");
            foreach (var segment in model.OutputVariables.AllowableUnitShearCapacities[0].Segments)
                Console.WriteLine("  segment b = " + segment.SegmentWidth + " ft, h/b = " + segment.AspectRatio.ToString("F3") + ", allowable unit shear " + segment.AllowableUnitShearCapacityWind.ToString("F1") + " plf");
            // Only the first two segment widths are summed, which matches NumberOfSegments = 2
            // here. For example, a shear of 3000 lb gives 3000 / (6 + 4) = 300 plf.
            Console.WriteLine("Unit shear v = V/b = " + (story.StoryWindShearLoad[comb] / (model.Geometry.SegmentWidth[0] + model.Geometry.SegmentWidth[1])).ToString("F1") + " plf; allowable story shear " + story.StoryAllowableWindShearLoad.ToString("F1") + " lb; ratio " + story.UtilizationRatio[comb].ToString("F4"));
            var o = model.OutputVariables;
            // Tension and compression each use their own governing combination index and step from
            // the outputs, so the two values can come from different combinations.
            for (int j = 0; j < model.Geometry.NumberOfSegments; j++)
            {
                var chord = o.ChordAnalysis[0].Segments[j];
                Console.WriteLine("Segment " + (j + 1) + ": tension T = " + chord.TensionInChord[o.TensionChordIndex, o.TensionChordStep].ToString("F1") + " lb (" + model.CombinationsVariables.ComboService[o.TensionChordIndex] + "), compression C = " + chord.CompressionInChord[o.CompressionChordIndex, o.CompressionChordStep].ToString("F1") + " lb (" + model.CombinationsVariables.ComboService[o.CompressionChordIndex] + ")");
                Console.WriteLine("  ft = " + o.ft[0, j].ToString("F1") + " psi, ft/F't = " + o.ft_Ratio[0, j].ToString("F4") + "; fc = " + o.fc[0, j].ToString("F1") + " psi, fc/F'c = " + o.fc_Ratio[0, j].ToString("F4"));
            }
            // F't and F'c are read at the governing tension and compression combination indexes.
            Console.WriteLine("F't = " + o.TensionStrength[o.TensionChordIndex].ToString("F1") + " psi, F'c = " + o.CompressionStrength[o.CompressionChordIndex].ToString("F1") + " psi");
        }

        // Mono's PrintDocument.Print wants an installed printer, so the print events are raised
        // here onto Letter-size bitmaps, as a print preview does.
        static List<Bitmap> Preview(Action beginPrint, Action<PrintPageEventArgs> printPage)
        {
            var pages = new List<Bitmap>();
            // beginPrint is called once, before any sheet is drawn.
            beginPrint();
            PrintPageEventArgs e;
            do
            {
                // 850 × 1100 pixels is 8.5 × 11 in at 100 pixels per inch. The margin rectangle
                // below leaves 1 in on every side.
                var sheet = new Bitmap(850, 1100);
                pages.Add(sheet);
                // The Graphics object is disposed after each sheet, while the bitmap stays in the
                // list.
                using (var graphics = Graphics.FromImage(sheet))
                {
                    graphics.Clear(Color.White);
                    e = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    // The handler sets HasMorePages to ask for another sheet.
                    printPage(e);
                }
            } while (e.HasMorePages && pages.Count < 20);
            return pages;
        }

        static void Save(List<Bitmap> pages, string folder, string name)
        {
            // File numbers start at 1, so the first page of the condensed report is
            // condensed-report1.png.
            for (int i = 0; i < pages.Count; i++)
                pages[i].Save(Path.Combine(folder, name + (i + 1) + ".png"), ImageFormat.Png);
        }
    }
}
