using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using ColumnManager.Models;
using ColumnManager.Services;
using Super2d3dGraphLibrary;
using Xunit;
using static Wood.Tests.Helpers;

namespace Wood.Tests
{
    /// <summary>
    /// The column calculation (005) as its example runs it: LoadCombinations, then Calcs, then the
    /// screen view, the graphs and the printed reports, checked against hand values (NDS 3.7.1 and
    /// 3.9.2).
    /// </summary>
    public class ColumnTests
    {
        // A pinned Douglas Fir-Larch No. 1 4x4 (Table 4A), 10 ft, 1 kip dead and 2 kip live.
        static ColumnModel Sawn4x4(double windPlf = 0)
        {
            var model = new ColumnModel();
            model.Geometry.ColumnType = "Sawn";
            model.Geometry.SpeciesRegion = "Western Species";
            model.Geometry.NominalSize = "4x4";
            model.Geometry.ColumnWidth = model.Geometry.ColumnHeight = 3.5;
            model.Geometry.ColumnLength = 10;
            model.Geometry.Area = 12.25; model.Geometry.Ix = model.Geometry.Iy = 12.51; model.Geometry.Sx = model.Geometry.Sy = 7.146;
            var m = model.Materials;
            m.Species = "Douglas Fir-Larch"; m.Grade = "No. 1"; m.IncisedLumber = false; m.Flat = false;
            m.Fb = 1000; m.Ft = 675; m.Fv = 180; m.FcPerpen = 625; m.FcParallel = 1500; m.E = 1700; m.Emin = 620;
            model.Loads.PreCombined = "n";
            model.Loads.P_Dead = 1000;
            model.Loads.P_Live = 2000;
            for (int step = 0; step < 12; step++)
                model.Loads.Wy_WindImport[step] = windPlf;
            model.UnitsVariables.Psi = "psi"; model.UnitsVariables.Inches = "in"; model.UnitsVariables.Feet = "ft";
            return model;
        }

        static ColumnModel Calculate(ColumnModel model)
        {
            var calculations = new CalculationsService();
            calculations.LoadCombinations(model);
            calculations.Calcs(model);
            return model;
        }

        // NDS Eq. 3.7-1.
        static double Cp(double FcE, double FcStar, double c)
        {
            double a = (1 + FcE / FcStar) / (2 * c);
            return a - Math.Sqrt(a * a - FcE / FcStar / c);
        }

        static double GoverningRatio(ColumnModel model)
        {
            var o = model.OutputVariables;
            int i = o.CombinedRatio_combIndex, j = o.CombinedRatio_stepIndex;
            return Math.Max(Math.Max(Math.Max(o.CombinedRatio_3_9_1[i, j], o.CombinedRatio_3_9_2[i, j]), Math.Max(o.CombinedRatio_3_9_3[i, j], o.CombinedRatio_3_9_4[i, j])),
                Math.Max(Math.Max(o.CombinedRatio_3_9_4a[i, j], o.CombinedRatio_3_9_4b[i, j]), o.CombinedRatio_3_9_4c[i, j]));
        }

        [Fact]
        public void SawnColumnAxialLoadMatchesHandValues()
        {
            var model = Calculate(Sawn4x4());
            var o = model.OutputVariables;
            int comb = o.CombinedRatio_combIndex;

            Assert.Equal("D+L", model.CombinationsVariables.ComboService[comb]);
            double fc = 3000 / 12.25;
            Near(fc, o.fc[comb, o.CombinedRatio_stepIndex]);
            // le/d = 120 / 3.5; FcE = 0.822 E'min / (le/d)^2; Fc* = Fc CD CF with CD 1.0 and CF 1.15
            // (Table 4A, 4 in wide); c = 0.8 for sawn lumber.
            Near(120 / 3.5, o.SlendernessRatio);
            model.SawnASDfactors.Combo = "D+L";
            double FcE = 0.822 * 620000 / Math.Pow(120 / 3.5, 2), FcStar = 1500 * 1.15;
            Near(Cp(FcE, FcStar, 0.8), model.SawnASDfactors.GetCp());
            Near(FcStar * Cp(FcE, FcStar, 0.8), o.CompressionStrength[comb]);
            // Axial load only: fc / FcE (the 3.9-3 limit) governs over (fc / F'c)^2.
            Near(fc / FcE, GoverningRatio(model));
        }

        // The example's 5 x 5-1/2 Southern Pine glulam column under 4000 lb dead and 8000 lb live load.
        static ColumnModel GlulamColumn(double length)
        {
            var model = new ColumnModel();
            model.Geometry.ColumnType = "Glulam";
            model.Geometry.SpeciesRegion = "Southern Pine";
            model.Geometry.NominalSize = "5x5.5";
            model.Geometry.ColumnWidth = 5; model.Geometry.ColumnHeight = 5.5; model.Geometry.ColumnLength = length;
            model.Geometry.Laminations = "4 or more";
            model.Geometry.Area = 27.5; model.Geometry.Ix = 69.32; model.Geometry.Sx = 25.21; model.Geometry.Iy = 57.29; model.Geometry.Sy = 22.92;
            model.Materials.Flat = false;
            model.Loads.PreCombined = "n";
            model.Loads.P_Dead = 4000;
            model.Loads.P_Live = 8000;
            return model;
        }

        [Fact]
        public void GlulamColumnTakesTable5BValuesAndTheGlulamColumnCurve()
        {
            var model = GlulamColumn(10);
            Calculate(model);
            var o = model.OutputVariables;
            int comb = o.CombinedRatio_combIndex;

            double fc = 12000 / 27.5;
            Near(fc, o.fc[comb, o.CombinedRatio_stepIndex]);
            // The weak axis governs: le/d = 120 / 5; Emin = 740 ksi and Fc = 1900 psi (4 or more
            // laminations); c = 0.9 for glulam.
            double FcE = 0.822 * 740000 / Math.Pow(120 / 5.0, 2), FcStar = 1900;
            Near(FcStar * Cp(FcE, FcStar, 0.9), o.CompressionStrength[comb]);
            Near(fc / FcE, GoverningRatio(model));
        }

        [Fact]
        public void BiaxialWindOnTheGlulamColumnTakesEq393WithItsWeakAxisTerms()
        {
            // The example's glulam column at the trial's 9 ft with 150 plf of wind about each
            // axis. NDS Eq. 3.9-3: the weak-axis term is fby / (F'by (1 - fc/FcE2 - (fbx/FbE)^2)),
            // and F'by = Fby CD Cfu takes no CL (weak-axis bending does not buckle sideways).
            var model = GlulamColumn(9);
            for (int s = 0; s < 12; s++)
                model.Loads.Wy_WindImport[s] = model.Loads.Wx_WindImport[s] = 150;
            var o = Calculate(model).OutputVariables;
            int comb = o.CombinedRatio_combIndex, step = o.CombinedRatio_stepIndex;

            Assert.Equal("D+0.75L+0.75Lr+0.45W", model.CombinationsVariables.ComboService[comb]);
            double fc = 10000 / 27.5, M = 0.45 * 150 * 81 / 8 * 12, fbx = M / 25.21, fby = M / 22.92;
            // CD = 1.6, E'min = 740 ksi, Cv = 1, Cfu = (12/b)^(1/9); CL is Eq. 3.3-6, the curve of
            // Cp with c = 0.95, with le = 1.84 lu (lu/d > 14.3) and RB² = le d / b². The weak-axis
            // term's share is small here, so the ratio is held to 1e-5.
            double FcE1 = 0.822 * 740000 / Math.Pow(108 / 5.5, 2), FcE2 = 0.822 * 740000 / Math.Pow(108 / 5.0, 2);
            double FbE = 1.2 * 740000 / (1.84 * 108 * 5.5 / 25), FcStar = 1900 * 1.6, FbxStar = 1400 * 1.6;
            double FcPrime = FcStar * Cp(FcE2, FcStar, 0.9), FbxPrime = FbxStar * Cp(FbE, FbxStar, 0.95), FbyPrime = 1750 * 1.6 * Math.Pow(12 / 5.0, 1 / 9.0);
            Near(FbyPrime, o.BendingStrength_Y[comb]);
            Near(Math.Pow(fc / FcPrime, 2) + fbx / (FbxPrime * (1 - fc / FcE1)) + fby / (FbyPrime * (1 - fc / FcE2 - Math.Pow(fbx / FbE, 2))),
                o.CombinedRatio_3_9_3[comb, step], 1e-5);
        }

        [Fact]
        public void DeepGlulamColumnTakesTheVolumeFactorOfItsDepth()
        {
            // An 8.75 x 36 column, 9 ft: Cv = (21/L)^(1/20) (12/d)^(1/20) (5.125/b)^(1/20) with
            // d = 36 in is 0.961, below CL = 0.987 (le = 1.63 lu + 3 d, RB² = le d / b²), so
            // F'bx = Fbx CD Cv with CD 1.0 for D+L.
            var model = GlulamColumn(9);
            model.Geometry.NominalSize = "8.75x36";
            model.Geometry.ColumnWidth = 8.75; model.Geometry.ColumnHeight = 36; model.Geometry.Area = 315;
            var o = Calculate(model).OutputVariables;
            double Cv = Math.Pow(21 / 9.0 * 12 / 36 * 5.125 / 8.75, 1 / 20.0);
            double FbE = 1.2 * 740000 / ((1.63 * 108 + 3 * 36) * 36 / (8.75 * 8.75));
            Assert.True(Cv < Cp(FbE, 1400, 0.95));
            Near(1400 * Cv, o.BendingStrength_X[o.CombinedRatio_combIndex]);
        }

        [Fact]
        public void FlatNo1TimberColumnTakesItsTable4DFlatUseFactors()
        {
            // A 6x6 Douglas Fir-Larch No. 1 (Table 4D) used flat: Cfu 0.74 for Fb, 0.90 for E.
            var model = Sawn4x4();
            model.Geometry.NominalSize = "6x6";
            model.Geometry.ColumnWidth = model.Geometry.ColumnHeight = 5.5; model.Geometry.Area = 30.25;
            model.Materials.Flat = true;
            Calculate(model);
            model.SawnASDfactors.Combo = "D+L";
            Near(0.74, model.SawnASDfactors.GetCfu());
            Near(0.9, model.SawnASDfactors.GetCfuForTable4D());
        }

        [Fact]
        public void Table4ASizeFactorForFcTakesTheStudRowAndTheRowOfADressedWidth()
        {
            // 9 ft, pinned: le/d = 108 / 3.5 about the 3.5 in face. A Stud 4x4 takes CF 1.05; a
            // No. 1 column 3.5 x 7.25 in takes the 8 in row's 1.05.
            var stud = Sawn4x4();
            stud.Materials.Grade = "Stud";
            var dressed = Sawn4x4();
            dressed.Geometry.NominalSize = "3.5x7.25";
            dressed.Geometry.ColumnHeight = 7.25;
            dressed.Geometry.Area = 3.5 * 7.25;
            foreach (var model in new[] { stud, dressed })
            {
                model.Geometry.ColumnLength = 9;
                var o = Calculate(model).OutputVariables;
                Near(108 / 3.5, o.SlendernessRatio);
                double FcE = 0.822 * 620000 / Math.Pow(108 / 3.5, 2), FcStar = 1500 * 1.05;
                Near(FcStar * Cp(FcE, FcStar, 0.8), o.CompressionStrength[o.CombinedRatio_combIndex]);
            }
        }

        [Fact]
        public void WindOnTheColumnAddsBendingToTheInteraction()
        {
            var model = Calculate(Sawn4x4(windPlf: 150));
            var o = model.OutputVariables;
            int comb = o.CombinedRatio_combIndex, step = o.CombinedRatio_stepIndex;

            Assert.Equal("D+0.75L+0.75Lr+0.45W", model.CombinationsVariables.ComboService[comb]);
            double fc = 2500 / 12.25, fbx = 0.45 * 150 * 100 / 8 * 12 / 7.146;
            Near(fc, o.fc[comb, step]);
            Near(fbx, o.fbx[comb, step]);
            // NDS Eq. 3.9-3 with CD = 1.6: F'c = Fc CD CF Cp, F'bx = Fb CD CF (CF 1.5 for Fb).
            double FcE = 0.822 * 620000 / Math.Pow(120 / 3.5, 2), FcStar = 1500 * 1.6 * 1.15;
            double FcPrime = FcStar * Cp(FcE, FcStar, 0.8), FbPrime = 1000 * 1.6 * 1.5;
            Near(FbPrime, o.BendingStrength_X[comb]);
            Near(Math.Pow(fc / FcPrime, 2) + fbx / (FbPrime * (1 - fc / FcE)), GoverningRatio(model));
        }

        [Fact]
        public void WindCaseChecksFb1OverFbEAsTheReportsPrintIt()
        {
            // The example's wind column at the trial's 9 ft: fb1 = fbx = 1147.7 psi against
            // FbE = 1.2 E'min / RB² = 13103.9 psi, RB² = le d / b² with le = 1.84 lu (NDS 3.3.3):
            // the Eq. 3.9-3 condition fb1 / FbE = 0.09 < 1.0.
            var model = Sawn4x4(windPlf: 150);
            model.Geometry.ColumnLength = 9;
            var o = Calculate(model).OutputVariables;
            int comb = o.CombinedRatio_combIndex, step = o.CombinedRatio_stepIndex;
            double fbx = 0.45 * 150 * 81 / 8 * 12 / 7.146, FbE = 1.2 * 620000 / (1.84 * 108 * 3.5 / (3.5 * 3.5));
            Near(fbx, o.fbx[comb, step]);
            Near(fbx / FbE, o.CombinedRatio_3_9_4c[comb, step]);
        }

        [Fact]
        public void TrialVersionHoldsTheColumnToNineFeetWithItsMessage()
        {
            var model = Sawn4x4();
            model.GlobalVariables.Demo = "y";
            model.Geometry.Kx = 2;
            string caption = null;
            // The message box is modal: a timer on this thread closes it.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                    if (form.Text == "Trial Limitations") { caption = form.Text; timer.Stop(); form.Close(); break; }
            };
            timer.Start();
            Calculate(model);
            timer.Stop();

            Assert.Equal("Trial Limitations", caption);
            Assert.Equal(9.0, model.Geometry.ColumnLength);
            Assert.Equal(1.0, model.Geometry.Kx);
            Near(108 / 3.5, model.OutputVariables.SlendernessRatio);
        }

        static void BuildGraphImages(ColumnModel model)
        {
            var graphs = new GraphServices();
            model.GraphImage.GraphImage2 = graphs.Graph2(model, 96);
            model.GraphImage.GraphImage3 = graphs.Graph3(model, 96);
            model.GraphImage.GraphImage3a = graphs.Graph3a(model, 96, new Super2d3dGraph());
            model.GraphImage.GraphImage4 = graphs.Graph4(model, 96);
        }

        [Fact]
        public void GraphsDrawTheInteractionDiagramsAndTheSection()
        {
            var model = Calculate(Sawn4x4(windPlf: 150));
            BuildGraphImages(model);
            Assert.True(Inked(model.GraphImage.GraphImage2), "tension interaction");
            Assert.True(Inked(model.GraphImage.GraphImage3), "compression interaction");
            Assert.True(Inked(model.GraphImage.GraphImage3a), "biaxial interaction");
            Assert.True(Inked(model.GraphImage.GraphImage4), "section");
        }

        [Fact]
        public void CondensedViewChecksBearingAgainstFcStarOnItsFirstPaint()
        {
            var model = Calculate(Sawn4x4());
            using (var screen = new Bitmap(600, 1400))
            using (var g = Graphics.FromImage(screen))
            {
                int step = 0;
                new CondensedService().Condensed(model, g, 0, 0, 96, ref step);
                Assert.True(Inked(screen));
                // fc = 245 psi is below Fc* = 1725 psi: the bearing line is marked OK in green,
                // not NG in red (x 265-300 beside the bearing block, y 600-800).
                Assert.True(MarkedOkNotNg(screen, Rectangle.FromLTRB(265, 600, 300, 800)));
            }
        }

        [Fact]
        public void DetailedReportPrintsTheGlulamFcPerpYInItsOwnRow()
        {
            // The input page's Fc⊥y row reads Fc⊥y: a user value below Fc⊥xC (565 psi) shows on
            // the page.
            byte[] InputPage(double fcyPerpen)
            {
                var model = Calculate(GlulamColumn(9));
                model.Materials.ValuesUserDefined = "y";
                model.Materials.FcyPerpen = fcyPerpen;
                int page = 1, endCoord = 540, step = 0;
                using (var png = new System.IO.MemoryStream())
                {
                    Pages((s, e) =>
                    {
                        new DetailedReportService().Page10(e, model, ref endCoord, ref page, new StringFormat { Alignment = StringAlignment.Far }, ref step);
                        e.HasMorePages = false;
                    })[0].Save(png, System.Drawing.Imaging.ImageFormat.Png);
                    return png.ToArray();
                }
            }
            Assert.NotEqual(InputPage(565), InputPage(375));
        }

        [Fact]
        public void ReportsPrintTwoCondensedAndFiveDetailedPages()
        {
            var model = Calculate(Sawn4x4(windPlf: 150));
            BuildGraphImages(model);
            CommonUtilities.FormulaToImageConverter.FileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "wood-column-formula.png");
            var sf = new StringFormat { Alignment = StringAlignment.Far };
            int page = 1, endCoord = 540, step = model.OutputVariables.CombinedRatio_stepIndex;

            var condensedReport = new CondensedReportService();
            var condensed = new PrintDocument();
            condensed.BeginPrint += (s, e) => { page = 1; model.OutputVariables.TotalPages = 2; };
            condensed.PrintPage += (s, e) =>
            {
                condensedReport.Header(e, model);
                if (page == 1) condensedReport.Page1(e, model, ref page, sf, ref step);
                else condensedReport.Page2(e, model, ref page, sf, ref step);
            };
            var condensedPages = Pages(condensed);
            Assert.Equal(2, condensedPages.Count);
            Assert.All(condensedPages, p => Assert.True(Inked(p)));

            var detailedReport = new DetailedReportService();
            var detailed = new PrintDocument();
            detailed.BeginPrint += (s, e) => { page = 1; model.OutputVariables.TotalPages = 5; };
            detailed.PrintPage += (s, e) =>
            {
                detailedReport.Header(e, model);
                if (page == 1) detailedReport.Page10(e, model, ref endCoord, ref page, sf, ref step);
                else if (page == 2) detailedReport.Page20(e, model, ref endCoord, ref page, sf, ref step);
                else if (page == 3) detailedReport.Page30(e, model, ref endCoord, ref page, sf, ref step);
                else if (page == 4) detailedReport.Page40(e, model, ref endCoord, ref page, sf, ref step);
                else detailedReport.Page50(e, model, ref endCoord, ref page, sf, ref step);
            };
            var detailedPages = Pages(detailed);
            Assert.Equal(5, detailedPages.Count);
            Assert.All(detailedPages, p => Assert.True(Inked(p)));
        }
    }
}
