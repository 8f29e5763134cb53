using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using BeamManager.Models;
using BeamManager.Services;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.WoodInputsOutputs.MaterialTypes;
using Xunit;
using static Wood.Tests.Helpers;

namespace Wood.Tests
{
    /// <summary>
    /// The beam calculation (003) as the Beam form runs it: LoadCombinations, then Calcs(model,
    /// segment), then the screen views and the printed reports, checked against hand values.
    /// </summary>
    public class BeamCalculationTests
    {
        static readonly string[] Segment = { null, "Span 1", "Span 2", "Span 3", "Span 4", "Span 5", "L Cant", "R Cant" };

        // With self-weight off, Calcs still puts 0.0001 klf of dead load on the span.
        const double PlaceholderSelfWeight = 0.0001;

        // The Beam form's LoadCombinations (002 Beam.LoadCombinations.cs), in its order: the model's code and
        // factors into the dialog, Populate, AssignValues, the labels and the active counts.
        static void LoadCombinations(BeamModel model)
        {
            var dlg = model.Calculations.CombDlg;
            dlg.CombinationsCode = model.CriteriaVariables.CombinationsCode;
            dlg.SeismicProvisions = "n";
            dlg.F1 = model.CombinationsVariables.F1;
            dlg.ServiceFactors_UserDefined = model.CombinationsVariables.ServiceFactors_UserDefined;
            dlg.FactoredFactors_UserDefined = model.CombinationsVariables.FactoredFactors_UserDefined;
            dlg.Populate();
            dlg.AssignValues();
            for (int row = 0; row < 13; row++)
                model.CombinationsVariables.ComboService[row + 1] = Label(dlg.ServiceFactors, row);
            for (int row = 0; row < 12; row++)
                model.CombinationsVariables.Combo[row + 1] = Label(dlg.FactoredFactors, row);
            model.Calculations.NumberOfServiceCombs = 1;
            for (int row = 1; row < 13; row++)
                if (dlg.ServiceFactors[row, 0] != 0) model.Calculations.NumberOfServiceCombs += 1;
            model.Calculations.NumberOfFactoredCombs = 1;
            for (int row = 1; row < 12; row++)
                if (dlg.FactoredFactors[row, 0] != 0) model.Calculations.NumberOfFactoredCombs += 1;
            if (model.Loads.PreCombined == "y")
                model.Calculations.NumberOfFactoredCombs = model.Calculations.NumberOfServiceCombs = 1;
            model.Calculations.NumberOfCombs = model.Loads.DesignMethod == "LRFD"
                ? model.Calculations.NumberOfFactoredCombs : model.Calculations.NumberOfServiceCombs;
        }

        // Beam.LoadCombinations.cs's label rule: D, L, Lr, S, W, E joined with "+", factor 1.0 shows the letter only.
        static string Label(double[,] factors, int row)
        {
            string[] letters = { "D", "L", "Lr", "S", "W", "E" };
            string label = "";
            for (int c = 0; c < 6; c++)
                if (factors[row, c] != 0)
                    label += (c == 0 ? "" : "+") + (factors[row, c] == 1.0 ? "" : factors[row, c].ToString("0.0##")) + letters[c];
            return label;
        }

        static BeamModel Calculate(BeamModel model)
        {
            LoadCombinations(model);
            new CalculationsService().Calcs(model, Segment);
            return model;
        }

        // One simple span with a dead and a live uniform load (psf on a 1 ft tributary width, so
        // klf = psf / 1000), self-weight off.
        static BeamModel SimpleSpan(double span, double deadPsf, double livePsf, string designMethod = "ASD")
        {
            var model = new BeamModel();
            model.Loads.DesignMethod = designMethod;
            model.Geometry.SpanLength[1] = span;
            model.Materials.IncisedLumber = false;
            model.Loads.PreCombined = "n";
            model.Loads.SelfWeightCalc = "n";
            model.Loads.Uniform[1, 1, 1] = deadPsf;
            model.Loads.Uniform[1, 2, 1] = livePsf;
            model.Loads.TribWidth[1, 1] = 1;
            model.Loads.StartEnd[1, 1, 1] = 0;
            model.Loads.StartEnd[1, 2, 1] = span;
            return model;
        }

        // A Southern Pine No. 2 2x8 (NDS Supplement Tables 1B and 4B), as the form sets it from the tables.
        static BeamModel Sawn2x8(BeamModel model)
        {
            model.Geometry.BeamType = "Sawn";
            model.Geometry.SpeciesRegion = "Southern Pine";
            model.Geometry.NominalSize = "2x8";
            model.Geometry.BeamWidth = 1.5; model.Geometry.BeamHeight = 7.25;
            model.Geometry.Area = 10.875; model.Geometry.Sx = 13.14; model.Geometry.Ix = 47.63;
            model.Geometry.Sy = 2.719; model.Geometry.Iy = 2.039;
            model.Materials.Species = "Southern Pine"; model.Materials.Grade = "No. 2";
            model.Materials.Fb = 925; model.Materials.Ft = 500; model.Materials.Fv = 175;
            model.Materials.FcPerpen = 565; model.Materials.FcParallel = 1350;
            model.Materials.E = 1400; model.Materials.Emin = 510; model.Materials.SpGravity = 0.55;
            return model;
        }

        [Fact]
        public void SimpleSpanSawnBeamMatchesHandValues()
        {
            var model = Calculate(Sawn2x8(SimpleSpan(10, 20, 40)));
            var output = model.OutputVariables;
            double dead = 0.020 + PlaceholderSelfWeight, live = 0.040, w = dead + live, L = 10;

            Assert.Equal("D+L", model.CombinationsVariables.ComboService[1]);
            Near(w * L * L / 8, output.MMaxPos);
            Near(w * L / 2, output.RMaxPos);
            // Design shear is taken at d from the face of a 12 in support (NDS 3.4.3.1).
            Near(w * (L / 2 - (6 + 7.25) / 12), output.VMaxPos);
            // 5wL^4/384EI in inches: w in lb/in, L in in, E in psi.
            double EI = 1400000 * 47.63, Lin = L * 12;
            Near(5 * (live * 1000 / 12) * Math.Pow(Lin, 4) / (384 * EI), output.MaxDeflectionLive);
            Near(5 * (dead * 1000 / 12) * Math.Pow(Lin, 4) / (384 * EI), output.MaxDeflectionDead);
            // Bending governs: fb = M / Sx against F'b = Fb (CD, CM, Ct, CL, CF, Cfu, Ci, Cr all 1).
            var stress = model.WoodDesignOutputs.maxStress;
            double fb = w * L * L / 8 * 12000 / 13.14;
            Near(fb / 925, stress.dcrMax);
            Near(fb / 925, stress.dcr_ForMaxPosBending);
            Assert.Equal("D+L", stress.comboForMaxPosBending);
            Near(1.5 * output.VMaxPos * 1000 / 10.875 / 175, stress.dcr_ForMaxAbsShear);
        }

        [Fact]
        public void LrfdRatioTakesTheFormatConversionResistanceAndTimeEffectFactors()
        {
            var model = Calculate(Sawn2x8(SimpleSpan(10, 20, 40, "LRFD")));
            double wu = 1.2 * (0.020 + PlaceholderSelfWeight) + 1.6 * 0.040, L = 10;

            Assert.Equal("1.2D+1.6L+0.5Lr", model.OutputVariables.Comb_MmaxPos);
            Near(wu * L * L / 8, model.OutputVariables.MMaxPos);
            // F'b = Fb KF phi lambda with KF 2.54, phi 0.85 and lambda 0.8 for 1.2D + 1.6L.
            Near(wu * L * L / 8 * 12000 / 13.14 / (925 * 2.54 * 0.85 * 0.8), model.WoodDesignOutputs.maxStress.dcrMax);
        }

        [Fact]
        public void WetServiceLowersSawnBendingAndBearingStrength()
        {
            var model = Sawn2x8(SimpleSpan(10, 20, 40));
            model.Materials.MoistureContent = 25;
            Calculate(model);
            double w = 0.060 + PlaceholderSelfWeight;

            // CM for Fb is 0.85 above 19 % moisture (Table 4B adjustment factors).
            Near(w * 100 / 8 * 12000 / 13.14 / (925 * 0.85), model.WoodDesignOutputs.maxStress.dcr_ForMaxPosBending);
            // F'c⊥ takes Fc⊥'s CM of 0.67 (not Fv's 0.97): R / (F'c⊥ b lb) on the 12 in support (Cb 1).
            Near(w * 10 / 2 * 1000 / (565 * 0.67 * 1.5 * 12), model.WoodDesignOutputs.maxStress.dcr_ForMaxBearing);

            // Table 4D's CM for Fb is 1: the wet 6x14 keeps F'b = Fb CF.
            var timber = Timber6x14(SimpleSpan(12, 100, 200));
            timber.Materials.MoistureContent = 25;
            Calculate(timber);
            w = 0.300 + PlaceholderSelfWeight;
            Near(w * 144 / 8 * 12000 / 167.1 / (1350 * Math.Pow(12.0 / 14.0, 1.0 / 9.0)), timber.WoodDesignOutputs.maxStress.dcr_ForMaxPosBending);
        }

        // A Douglas Fir-Larch No. 1 6x14 (Table 4D).
        static BeamModel Timber6x14(BeamModel model)
        {
            model.Geometry.BeamType = "Sawn";
            model.Geometry.SpeciesRegion = "Douglas Fir-Larch";
            model.Geometry.NominalSize = "6x14";
            model.Geometry.BeamWidth = 5.5; model.Geometry.BeamHeight = 13.5;
            model.Geometry.Area = 74.25; model.Geometry.Sx = 167.1; model.Geometry.Ix = 1128;
            model.Geometry.Sy = 68.06; model.Geometry.Iy = 187.2;
            model.Materials.Species = "Douglas Fir-Larch"; model.Materials.Grade = "No. 1";
            model.Materials.Fb = 1350; model.Materials.Ft = 675; model.Materials.Fv = 170;
            model.Materials.FcPerpen = 625; model.Materials.FcParallel = 925;
            model.Materials.E = 1600; model.Materials.Emin = 580; model.Materials.SpGravity = 0.5;
            return model;
        }

        [Fact]
        public void TimberSizeFactorIsTwelveOverDepthToTheNinth()
        {
            // The 6x14 beam over 12 ft.
            var model = Calculate(Timber6x14(SimpleSpan(12, 100, 200)));
            double w = 0.300 + PlaceholderSelfWeight, L = 12;

            // CF = (12/d)^(1/9) (NDS Eq. 4.3-1) with the nominal 14 in depth.
            Near(w * L * L / 8 * 12000 / 167.1 / (1350 * Math.Pow(12.0 / 14.0, 1.0 / 9.0)), model.WoodDesignOutputs.maxStress.dcr_ForMaxPosBending);
        }

        // A 5-1/8 x 24 24F-V4 DF/DF glulam (Table 5A).
        static BeamModel Glulam24FV4(BeamModel model)
        {
            model.Geometry.BeamType = "Glulam";
            model.Geometry.SpeciesRegion = "Western Species";
            model.Geometry.NominalSize = "5.1x24.0";
            model.Geometry.BeamWidth = 5.125; model.Geometry.BeamHeight = 24;
            model.Geometry.Area = 123; model.Geometry.Sx = 492; model.Geometry.Ix = 5904;
            model.Geometry.Sy = 105.1; model.Geometry.Iy = 269.2;
            model.Materials.CombinationSymbol = "24F-V4"; model.Materials.SpeciesOuterCore = "DF/DF";
            model.Materials.FbxPos = 2400; model.Materials.FbxNeg = 1850;
            model.Materials.FcxPerpenTension = 650; model.Materials.FcxPerpenCompression = 650; model.Materials.Fvx = 265;
            model.Materials.ExTrue = 1800; model.Materials.ExApp = 1800; model.Materials.ExMin = 950;
            model.Materials.Fby = 1450; model.Materials.FcyPerpen = 560; model.Materials.Fvy = 230;
            model.Materials.EyTrue = 1600; model.Materials.EyApp = 1600; model.Materials.EyMin = 850;
            model.Materials.Ft_5A = 1100; model.Materials.Fc = 1650; model.Materials.SpGravity = 0.5;
            return model;
        }

        [Fact]
        public void GlulamBendingTakesTheVolumeFactor()
        {
            // The 24F-V4 glulam over 12 ft.
            var model = Calculate(Glulam24FV4(SimpleSpan(12, 100, 200)));
            double w = 0.300 + PlaceholderSelfWeight, L = 12;

            // CV = (21/L)^(1/10) (12/d)^(1/10) (5.125/b)^(1/10) for species other than Southern
            // Pine; it is below the CL of 1 for a braced beam, so it sets F'b.
            Near(w * L * L / 8 * 12000 / 492 / (2400 * Math.Pow(21 / L * 12 / 24, 0.1)), model.WoodDesignOutputs.maxStress.dcr_ForMaxPosBending);
            Near(5 * (0.200 * 1000 / 12) * Math.Pow(L * 12, 4) / (384 * 1800000.0 * 5904), model.OutputVariables.MaxDeflectionLive);
        }

        [Fact]
        public void DetailedReportPrintsTheGlulamFcPerpYInItsOwnRow()
        {
            // The input page's Fc⊥y row reads Fc⊥y: another value than 560 psi shows on the page.
            var model = Calculate(Glulam24FV4(SimpleSpan(12, 100, 200)));
            BuildGraphImages(model);
            byte[] InputPage(double fcyPerpen)
            {
                model.Materials.FcyPerpen = fcyPerpen;
                int page = 1, endCoord = 540;
                using (var png = new MemoryStream())
                {
                    Pages((s, e) => new DetailedReportService().Page10(e, model, ref endCoord, ref page, new StringFormat()))[0].Save(png, ImageFormat.Png);
                    return png.ToArray();
                }
            }
            Assert.NotEqual(InputPage(560), InputPage(375));
        }

        [Fact]
        public void GlulamAtSixteenPercentMoistureIsInWetService()
        {
            // NDS 5.1.4: glulam is wet at 16 % moisture or more. Table 5A's CM is 0.8 for Fb and
            // 0.53 for Fc⊥; bearing is R / (F'c⊥ b lb) on the 12 in support (Cb 1).
            var model = Glulam24FV4(SimpleSpan(12, 100, 200));
            model.Materials.MoistureContent = 16;
            var stress = Calculate(model).WoodDesignOutputs.maxStress;
            double w = 0.300 + PlaceholderSelfWeight, L = 12;

            Near(w * L * L / 8 * 12000 / 492 / (2400 * 0.8 * Math.Pow(21 / L * 12 / 24, 0.1)), stress.dcr_ForMaxPosBending);
            Near(w * L / 2 * 1000 / (650 * 0.53 * 5.125 * 12), stress.dcr_ForMaxBearing);
        }

        [Fact]
        public void CompositeWeakAxisBendingTakesNoBeamStabilityFactor()
        {
            // A 1-3/4 x 11-7/8 LP SolidStart LVL 2900Fb-2.0E (the model's material) over 10 ft,
            // braced at 10 ft: its strong-axis CL is well below 1, but flatwise bending has no
            // lateral-torsional buckling, so F'by = Fby Cv (CD 1 for D + L) and, in LRFD,
            // Fby Cv KF phi lambda.
            foreach (var method in new[] { "ASD", "LRFD" })
            {
                var model = SimpleSpan(10, 20, 40, method);
                model.Geometry.BeamType = "Composite";
                model.Geometry.BeamWidth = 1.75; model.Geometry.BeamHeight = 11.875;
                model.Geometry.Area = 20.78; model.Geometry.Sx = 41.13; model.Geometry.Ix = 244.2;
                model.Geometry.Sy = 6.061; model.Geometry.Iy = 5.304;
                model.Geometry.BracingStatus = "Spacing"; model.Geometry.BracingSpacing = 10;
                Calculate(model);
                double cv = Math.Pow(12 / 11.875, 0.111);
                if (method == "ASD")
                {
                    model.LvlASDfactors.Combo = model.OutputVariables.Comb_MmaxPos;
                    Assert.True(model.LvlASDfactors.GetCLx() < 0.9);
                    Near(2950 * cv, model.LvlASDfactors.GetFPrimeBy());
                }
                else
                {
                    model.LvlLRFDfactors.Combo = model.OutputVariables.Comb_MmaxPos;
                    Assert.True(model.LvlLRFDfactors.GetCLx() < 0.9);
                    Near(2950 * cv * 2.54 * 0.85 * 0.8, model.LvlLRFDfactors.GetFPrimeBy());
                }
            }
        }

        [Fact]
        public void AGoverningCantileverGivesTheMaximumDeflectionsUnderAbsoluteLimits()
        {
            // The 2x8 over 10 ft with a loaded 3 ft cantilever on one side only, against absolute
            // limits (no span/deflection ratios) that the cantilever governs: the maxima and
            // their segment are the cantilever's, not those of the absent one.
            foreach (int cant in new[] { 6, 7 })
            {
                var model = Sawn2x8(SimpleSpan(10, 0, 0));
                if (cant == 6) model.Geometry.LeftCantExists = "y"; else model.Geometry.RightCantExists = "y";
                model.Geometry.SpanLength[cant] = 3;
                model.Loads.Uniform[1, 1, cant] = 20; model.Loads.Uniform[1, 2, cant] = 40; model.Loads.Uniform[1, 3, cant] = 20;
                model.Loads.TribWidth[1, cant] = 1; model.Loads.StartEnd[1, 2, cant] = 3;
                var criteria = model.CriteriaVariables;
                criteria.Interior_LDelta = criteria.Cantilever_LDelta = "n";
                criteria.Interior_delta = criteria.Cantilever_delta = "y";
                criteria.Allow_delta_A = criteria.Allow_delta_B = criteria.Allow_delta_C = criteria.Allow_delta_D = 1;
                criteria.AllowCantilever_delta_A = criteria.AllowCantilever_delta_B = criteria.AllowCantilever_delta_C = criteria.AllowCantilever_delta_D = 0.01;
                var output = Calculate(model).OutputVariables;
                Assert.Equal("n", output.DeflectionInteriorControls);
                Assert.True(output.Deflection[2, cant] > 0);
                Assert.Equal(cant, output.K_maxDeflectionLive);
                Assert.Equal(output.Deflection[2, cant], output.MaxDeflectionLive);
                Assert.Equal(cant, output.K_maxDeflectionLiveSnowWind);
                Assert.Equal(cant, output.K_maxDeflectionLT);
                Assert.Equal(output.Deflection[8, cant], output.MaxDeflectionLT);
            }
        }

        // The 2x8 continuous over two 10 ft spans, the same dead and live load on both.
        static BeamModel TwoSpans(double deadPsf, double livePsf)
        {
            var model = Sawn2x8(SimpleSpan(10, deadPsf, livePsf));
            model.Geometry.NumberOfSupports = 3;
            model.Geometry.SpanLength[2] = 10;
            model.Loads.Uniform[1, 1, 2] = deadPsf; model.Loads.Uniform[1, 2, 2] = livePsf;
            model.Loads.TribWidth[1, 2] = 1; model.Loads.StartEnd[1, 2, 2] = 10;
            return model;
        }

        [Fact]
        public void TwoSpanShearMaximaKeepTheirSide()
        {
            // Shear rises to +5wL/8 at the left end of span 2 and falls to -5wL/8 at the right
            // end of span 1: the maximum positive shear is span 2's, the negative span 1's.
            var stress = Calculate(TwoSpans(20, 40)).WoodDesignOutputs.maxStress;
            Assert.Equal(2, stress.spanNumForMaxPosShear);
            Assert.Equal(1, stress.spanNumForMaxNegShear);
        }

        [Fact]
        public void DetailedBearingCheckIsTheMaximumReactionsOwn()
        {
            // The interior reaction 5wL/4 = 11.25 kips exceeds F'c⊥ b lb = 565 * 1.5 * 12 lb; the
            // end reaction 3wL/8 does not. The bearing rows of the detailed design-check page
            // (y 590 on) are those of support 2, whichever span the negative shear took.
            var model = Calculate(TwoSpans(300, 600));
            var stress = model.WoodDesignOutputs.maxStress;
            Assert.Equal(2, stress.spanNumForMaxBearing);
            Bitmap DesignChecks(int negativeShearSpan)
            {
                stress.spanNumForMaxNegShear = negativeShearSpan;
                int page = 4, endCoord = 540;
                var report = new DetailedReportService();
                return Pages((s, e) => report.Page40(e, model, ref endCoord, ref page, new StringFormat(), Segment))[0];
            }
            Bitmap first = DesignChecks(1), second = DesignChecks(2);
            for (int y = 590; y < 800; y++)
                for (int x = 0; x < first.Width; x++)
                    Assert.Equal(second.GetPixel(x, y), first.GetPixel(x, y));
        }

        // The Beam form's UpdateOutput and Render build these images before they are drawn.
        static void BuildGraphImages(BeamModel model)
        {
            var graphs = new GraphServices();
            model.GraphImage.GraphImage6a = graphs.Graph6a();
            model.GraphImage.GraphImage6b = graphs.Graph6b();
            model.GraphImage.GraphImage6c = graphs.Graph6c();
            model.OutputVariables.DeflectionCondensed = 0;
            model.GraphImage.GraphImage16 = graphs.Graph16(model, 96);
            model.GraphImage.GraphImage12 = graphs.Graph12(model, 96);
            model.GraphImage.GraphImage13 = graphs.Graph13(model, 96);
            model.GraphImage.GraphImage14 = graphs.Graph14(model, 96);
        }

        [Fact]
        public void ScreenViewsDrawIntoBitmaps()
        {
            var model = Calculate(Sawn2x8(SimpleSpan(10, 20, 40)));
            BuildGraphImages(model);
            Assert.True(Inked(model.GraphImage.GraphImage12), "shear diagram");
            Assert.True(Inked(model.GraphImage.GraphImage13), "moment diagram");
            Assert.True(Inked(model.GraphImage.GraphImage14), "beam elevation");

            using (var condensed = new Bitmap(600, 2000))
            using (var g = Graphics.FromImage(condensed))
            {
                new CondensedService().Condensed(g, model, 0, 0, 96);
                Assert.True(Inked(condensed));
            }
            using (var detailed = new Bitmap(600, 4800))
            using (var g = Graphics.FromImage(detailed))
            {
                int endCoord = 540, deflectionPoints = 0, spaceCount = 0;
                new DetailedService().Detailed(model, g, ref endCoord, ref deflectionPoints, ref spaceCount, 0, 0, 96, Segment);
                Assert.True(Inked(detailed));
            }
        }

        static void Save(List<Bitmap> pages, string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), "wood-beam-report");
            Directory.CreateDirectory(folder);
            for (int i = 0; i < pages.Count; i++)
                pages[i].Save(Path.Combine(folder, name + (i + 1) + ".png"), ImageFormat.Png);
        }

        [Fact]
        public void ReportsPrintThreeCondensedAndSixDetailedPages()
        {
            var model = Calculate(Sawn2x8(SimpleSpan(10, 20, 40)));
            BuildGraphImages(model);
            var sf = new StringFormat();
            int page = 1, endCoord = 540;

            // The Beam form's condensed print handlers (002 Beam.LoadAndPrint.cs).
            var condensedReport = new CondensedReportService();
            var condensed = new PrintDocument();
            condensed.BeginPrint += (s, e) => { page = 1; model.OutputVariables.TotalPages = 3; };
            condensed.PrintPage += (s, e) =>
            {
                sf.Alignment = StringAlignment.Far;
                condensedReport.Header(e, model);
                if (page == 3) condensedReport.Page3(e, model, ref page, sf);
                else if (page == 2) condensedReport.Page2(e, model, ref page, sf);
                else condensedReport.Page1(e, model, ref page, sf);
            };
            var condensedPages = Pages(condensed);
            Save(condensedPages, "condensed");
            Assert.Equal(3, condensedPages.Count);
            Assert.All(condensedPages, p => Assert.True(Inked(p)));

            // The Beam form's detailed print handlers (002 Beam.PointSnowAndGraphEvents.cs).
            var detailedReport = new DetailedReportService();
            var detailed = new PrintDocument();
            detailed.BeginPrint += (s, e) => { page = 1; model.OutputVariables.TotalPages = 6; };
            detailed.PrintPage += (s, e) =>
            {
                sf.Alignment = StringAlignment.Far;
                detailedReport.Header(e, model);
                if (page == 1) detailedReport.Page10(e, model, ref endCoord, ref page, sf);
                else if (page == 2) detailedReport.Page20(e, model, ref endCoord, ref page, sf);
                else if (page == 3) detailedReport.Page30(e, model, ref endCoord, ref page, sf);
                else if (page == 4) detailedReport.Page40(e, model, ref endCoord, ref page, sf, Segment);
                else if (page == 5) detailedReport.Page45(e, model, ref endCoord, ref page, sf, Segment);
                else detailedReport.Page50(e, model, ref endCoord, ref page, sf);
            };
            var detailedPages = Pages(detailed);
            Save(detailedPages, "detailed");
            Assert.Equal(6, detailedPages.Count);
            Assert.All(detailedPages, p => Assert.True(Inked(p)));
        }

        // NDS Eq. 3.3-6: CL from FbE = 1.20 E'min / RB^2 with RB^2 = le d / b^2, against Fb*.
        static double BeamStabilityFactor(double le, double d, double b, double eMin, double fbStar)
        {
            double ratio = 1.2 * eMin * b * b / (le * d) / fbStar, a = (1 + ratio) / 1.9;
            return a - Math.Sqrt(a * a - ratio / 0.95);
        }

        [Fact]
        public void UnbracedSpanTakesTheTable333EffectiveLengthOfItsLoads()
        {
            // An unbraced 2x8 over 10 ft: lu / d = 120 / 7.25 is above 14.3, so each load kind
            // picks its own row of NDS Table 3.3.3. fb = M / Sx with the 0.0001 klf placeholder.
            double lu = 120, d = 7.25, P = 0.2, w = PlaceholderSelfWeight;
            BeamModel Unbraced(double livePsf)
            {
                var model = Sawn2x8(SimpleSpan(10, 0, livePsf));
                model.Geometry.BracingStatus = "Unbraced";
                return model;
            }
            double Ratio(BeamModel model) => Calculate(model).WoodDesignOutputs.maxStress.dcr_ForMaxPosBending;

            // Uniform load only: le = 1.63 lu + 3d.
            Near((w + 0.040) * 100 / 8 * 12000 / 13.14 / (925 * BeamStabilityFactor(1.63 * lu + 3 * d, d, 1.5, 510000, 925)), Ratio(Unbraced(40)));

            // One live point load at midspan (load 1 of the live case, at Dist[1, 1]): le = 1.37 lu + 3d.
            var centre = Unbraced(0);
            centre.Loads.Concentrated[1, 2, 1] = P;
            centre.Loads.Dist[1, 1] = 5;
            Near((P * 10 / 4 + w * 100 / 8) * 12000 / 13.14 / (925 * BeamStabilityFactor(1.37 * lu + 3 * d, d, 1.5, 510000, 925)), Ratio(centre));

            // The point load with a uniform load too is a load case the table does not list: le = 1.84 lu.
            var mixed = Unbraced(20);
            mixed.Loads.Concentrated[1, 2, 1] = P;
            mixed.Loads.Dist[1, 1] = 5;
            Near((P * 10 / 4 + (w + 0.020) * 100 / 8) * 12000 / 13.14 / (925 * BeamStabilityFactor(1.84 * lu, d, 1.5, 510000, 925)), Ratio(mixed));
        }

        [Fact]
        public void FlatUseTimberTakesItsTable4DFactors()
        {
            // Table 4D's flat use factors are 1 for any grade and value but Select Structural
            // and No. 1 bending and stiffness.
            Near(1, new SawnLumberTable4D().GetCfu(CfuConditions4D.Others, CfuItems4D.Others, true).unitVal.val);
            // The 6x14 No. 1 used flat: Cfu 0.74 for Fb and 0.90 for E and Emin.
            var model = Timber6x14(SimpleSpan(12, 100, 200));
            model.Materials.Flat = true;
            Calculate(model);
            var ch4 = model.WoodDesignOutputs.returnCh4(model.WoodDesignOutputs.Ch4, 1, "D+L");
            Near(0.74, ch4[Ch4DesignItems.cfuFb].unitVal.val);
            Near(0.9, ch4[Ch4DesignItems.cfuE4D].unitVal.val);
        }

        [Fact]
        public void FlatUseSouthernPineTakesItsTable4BFactor()
        {
            // A 2x8 used flat: Table 4B gives Cfu = 1.15 for 8 in wide, 2 in thick.
            var model = Sawn2x8(SimpleSpan(10, 20, 40));
            model.Materials.Flat = true;
            Calculate(model);
            var ch4 = model.WoodDesignOutputs.returnCh4(model.WoodDesignOutputs.Ch4, 1, "D+L");
            Near(1.15, ch4[Ch4DesignItems.cfuFb].unitVal.val);
        }
    }
}
