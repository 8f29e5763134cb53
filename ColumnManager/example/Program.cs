using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using ColumnManager.Models;
using ColumnManager.Services;
using Super2d3dGraphLibrary;

namespace ColumnExample
{
    /// <summary>
    /// Runs the column library on a sawn 4x4 and a glulam column, 10 ft long, under an axial dead
    /// and live load and then with wind on the column, and writes the screen view, the graphs and
    /// the report pages as PNG files (folder: first argument, or wood-column-example in the temp
    /// folder). No licence is held, so the calculation runs as the trial version.
    /// </summary>
    static class Program
    {
        static string folder;

        [STAThread]
        static void Main(string[] args)
        {
            folder = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "wood-column-example");
            Directory.CreateDirectory(folder);
            // The report's formula images are rendered through this file, as the programs set it.
            CommonUtilities.FormulaToImageConverter.FileName = Path.Combine(folder, "formula.png");
            foreach (bool wind in new[] { false, true })
            {
                Run("sawn" + (wind ? "-wind" : ""), Sawn4x4(wind));
                Run("glulam" + (wind ? "-wind" : ""), Glulam(wind));
            }
            Console.WriteLine("PNG files in " + folder);
        }

        // 1 kip dead and 2 kip live (sawn) or 4 and 8 kip (glulam) on a pinned column 10 ft long;
        // with wind, 150 plf of wind on the column about its x axis at every wind step.
        static ColumnModel Column(string type, bool wind, double dead, double live)
        {
            var model = new ColumnModel();
            model.Geometry.ColumnType = type;
            model.Geometry.ColumnLength = 10;
            model.Loads.PreCombined = "n";
            model.Loads.P_Dead = dead;
            model.Loads.P_Live = live;
            if (wind)
                for (int step = 0; step < 12; step++)
                    model.Loads.Wy_WindImport[step] = 150;
            model.Materials.IncisedLumber = false;
            model.Materials.Flat = false;
            model.GlobalVariables.Demo = "y";
            // Blank placeholder for the trial watermark the report footer draws.
            model.GlobalVariables.Watermark = new Bitmap(200, 100);
            model.GlobalVariables.Project = "Column example";
            var units = model.UnitsVariables;
            units.Feet = "ft"; units.Inches = "in"; units.In2 = "in²"; units.In3 = "in³"; units.In4 = "in⁴";
            units.Kip = "kip"; units.Ksi = "ksi"; units.Psi = "psi"; units.K_ft = "k-ft"; units.Lb = "lb";
            units.Lb_ft = "lb-ft"; units.Plf = "plf"; units.Psf = "psf"; units.Ksf = "ksf"; units.Pcf = "pcf";
            units.K_per_ft = "k/ft";
            return model;
        }

        // Douglas Fir-Larch No. 1 4x4 (NDS Supplement Table 4A).
        static ColumnModel Sawn4x4(bool wind)
        {
            var model = Column("Sawn", wind, 1000, 2000);
            model.Geometry.SpeciesRegion = "Western Species";
            model.Geometry.NominalSize = "4x4";
            model.Geometry.ColumnWidth = model.Geometry.ColumnHeight = 3.5;
            model.Geometry.Area = 12.25; model.Geometry.Ix = model.Geometry.Iy = 12.51; model.Geometry.Sx = model.Geometry.Sy = 7.146;
            var m = model.Materials;
            m.Species = "Douglas Fir-Larch"; m.Grade = "No. 1";
            m.Fb = 1000; m.Ft = 675; m.Fv = 180; m.FcPerpen = 625; m.FcParallel = 1500; m.E = 1700; m.Emin = 620; m.SpGravity = 0.5;
            return model;
        }

        // A 5 x 5-1/2 Southern Pine glulam of four laminations with the model's Table 5B values.
        static ColumnModel Glulam(bool wind)
        {
            var model = Column("Glulam", wind, 4000, 8000);
            model.Geometry.SpeciesRegion = "Southern Pine";
            model.Geometry.NominalSize = "5x5.5";
            model.Geometry.ColumnWidth = 5; model.Geometry.ColumnHeight = 5.5;
            model.Geometry.Laminations = "4 or more";
            // The screen and the reports show the combination symbol and species under these names.
            model.Materials.CombinationSymbol = model.Materials.CombinationSymbol_5B;
            model.Materials.SpeciesOuterCore = model.Materials.Species_5B;
            model.Geometry.Area = 27.5; model.Geometry.Ix = 69.32; model.Geometry.Sx = 25.21; model.Geometry.Iy = 57.29; model.Geometry.Sy = 22.92;
            return model;
        }

        static void Run(string name, ColumnModel model)
        {
            var calculations = new CalculationsService();
            calculations.LoadCombinations(model);
            // The trial message box is shown modally: a timer saves it as a PNG and closes it.
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form.Text == "Trial Limitations")
                    {
                        timer.Stop();
                        using (var shot = new Bitmap(form.Width, form.Height))
                        {
                            form.DrawToBitmap(shot, new Rectangle(0, 0, form.Width, form.Height));
                            shot.Save(Path.Combine(folder, name + "-trial-message.png"), ImageFormat.Png);
                        }
                        Console.WriteLine(name + ": trial message shown");
                        form.Close();
                        break;
                    }
            };
            timer.Start();
            calculations.Calcs(model);
            timer.Stop();

            var output = model.OutputVariables;
            int comb = output.CombinedRatio_combIndex, step = output.CombinedRatio_stepIndex;
            string combo = model.Loads.DesignMethod == "LRFD" ? model.CombinationsVariables.Combo[comb] : model.CombinationsVariables.ComboService[comb];
            dynamic factors = model.Geometry.ColumnType == "Sawn" ? (object)model.SawnASDfactors : model.GlulamASDfactors;
            factors.Combo = combo;
            double ratio = Math.Max(Math.Max(Math.Max(output.CombinedRatio_3_9_1[comb, step], output.CombinedRatio_3_9_2[comb, step]),
                Math.Max(output.CombinedRatio_3_9_3[comb, step], output.CombinedRatio_3_9_4[comb, step])),
                Math.Max(Math.Max(output.CombinedRatio_3_9_4a[comb, step], output.CombinedRatio_3_9_4b[comb, step]), output.CombinedRatio_3_9_4c[comb, step]));
            Console.WriteLine($"{name}: L = {model.Geometry.ColumnLength} ft, le/d = {output.SlendernessRatio:F2}, governing {combo} (step {step}): " +
                $"fc = {output.fc[comb, step]:F1} psi, fbx = {output.fbx[comb, step]:F1} psi, Fc* = {factors.GetFcAsterisk():F1} psi, " +
                $"FcE = {factors.GetFcE():F1} psi, Cp = {factors.GetCp():F4}, F'c = {output.CompressionStrength[comb]:F1} psi, " +
                $"F'bx = {output.BendingStrength_X[comb]:F1} psi, ratio = {ratio:F3} (3.9-3 {output.CombinedRatio_3_9_3[comb, step]:F3}, " +
                $"fc/FcE1 {output.CombinedRatio_3_9_4a[comb, step]:F3})");

            // The graphs, as the report reads them.
            var graphs = new GraphServices();
            model.GraphImage.GraphImage2 = graphs.Graph2(model, 96);
            model.GraphImage.GraphImage3 = graphs.Graph3(model, 96);
            model.GraphImage.GraphImage3a = graphs.Graph3a(model, 96, new Super2d3dGraph());
            model.GraphImage.GraphImage4 = graphs.Graph4(model, 96);
            model.GraphImage.GraphImage2.Save(Path.Combine(folder, name + "-graph2.png"), ImageFormat.Png);
            model.GraphImage.GraphImage3.Save(Path.Combine(folder, name + "-graph3.png"), ImageFormat.Png);
            model.GraphImage.GraphImage3a.Save(Path.Combine(folder, name + "-graph3a.png"), ImageFormat.Png);
            model.GraphImage.GraphImage4.Save(Path.Combine(folder, name + "-graph4.png"), ImageFormat.Png);

            // The condensed screen view.
            using (var screen = new Bitmap(600, 1400))
            using (var g = Graphics.FromImage(screen))
            {
                int mcStep = step;
                new CondensedService().Condensed(model, g, 0, 0, 96, ref mcStep);
                screen.Save(Path.Combine(folder, name + "-condensed.png"), ImageFormat.Png);
            }

            // The condensed (two pages) and the detailed (five pages) reports.
            var sf = new StringFormat { Alignment = StringAlignment.Far };
            int page = 1, endCoord = 540, mc = step;
            var condensedReport = new CondensedReportService();
            Save(Preview(() => { page = 1; output.TotalPages = 2; }, e =>
            {
                condensedReport.Header(e, model);
                if (page == 1) condensedReport.Page1(e, model, ref page, sf, ref mc);
                else condensedReport.Page2(e, model, ref page, sf, ref mc);
            }), name + "-condensed-report");
            var detailedReport = new DetailedReportService();
            Save(Preview(() => { page = 1; output.TotalPages = 5; }, e =>
            {
                detailedReport.Header(e, model);
                if (page == 1) detailedReport.Page10(e, model, ref endCoord, ref page, sf, ref mc);
                else if (page == 2) detailedReport.Page20(e, model, ref endCoord, ref page, sf, ref mc);
                else if (page == 3) detailedReport.Page30(e, model, ref endCoord, ref page, sf, ref mc);
                else if (page == 4) detailedReport.Page40(e, model, ref endCoord, ref page, sf, ref mc);
                else detailedReport.Page50(e, model, ref endCoord, ref page, sf, ref mc);
            }), name + "-detailed-report");
        }

        // Mono's PrintDocument.Print needs an installed printer, so the print events are raised
        // here, as a preview does, onto Letter-size sheets.
        class PreviewDocument : PrintDocument
        {
            public List<Bitmap> Preview()
            {
                var pages = new List<Bitmap>();
                OnBeginPrint(new PrintEventArgs());
                PrintPageEventArgs e;
                do
                {
                    var sheet = new Bitmap(850, 1100);
                    pages.Add(sheet);
                    var g = Graphics.FromImage(sheet);
                    g.Clear(Color.White);
                    e = new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
                    OnPrintPage(e);
                } while (e.HasMorePages && pages.Count < 20);
                OnEndPrint(new PrintEventArgs());
                return pages;
            }
        }

        static List<Bitmap> Preview(Action beginPrint, Action<PrintPageEventArgs> printPage)
        {
            var document = new PreviewDocument();
            document.BeginPrint += (s, e) => beginPrint();
            document.PrintPage += (s, e) => printPage(e);
            return document.Preview();
        }

        static void Save(List<Bitmap> pages, string name)
        {
            for (int i = 0; i < pages.Count; i++)
                pages[i].Save(Path.Combine(folder, name + (i + 1) + ".png"), ImageFormat.Png);
        }
    }
}
