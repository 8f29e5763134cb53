using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using DatabaseManager.Models;
using ShearWallManager.Models;
using ShearWallManager.Services;
using Xunit;
using static Wood.Tests.Helpers;

namespace Wood.Tests
{
    /// <summary>
    /// The shear-wall library (011) as its example runs it: LoadCombinations, then Calcs, then
    /// the screen views, graphs and printed reports, checked against hand values.
    /// </summary>
    public class ShearWallTests
    {
        // SDPWS Table 4.3A, 15/32" sheathing with 10d nails at 6" (WoodDB.sql row 4).
        static readonly Table4_3A Sheathing = new Table4_3A { NominalPanelThickness = "15/32", NominalSheathingThicknessDecimal = 0.4688, MinimumNailBearingLength = "1 1/2", NailSize = "10d Nails", NailSpacingString = "6", NailSpacing = 6, ShearCapacity = 620 };

        // One story 8 ft high: segments of 6 ft and 4 ft beside a 3 ft by 6.67 ft opening,
        // Southern Pine No. 2 2x8 studs at 16", two in each chord, 300 plf dead and 400 plf live on
        // top and 3000 lb of wind shear.
        static ShearWallModel Wall(string designMethod = "ASD", double storyHeight = 8)
        {
            var model = new ShearWallModel();
            var g = model.Geometry;
            g.NumberOfStories = 1; g.StoryHeight[0] = storyHeight;
            g.NumberOfSegments = 2; g.SegmentWidth[0] = 6; g.SegmentWidth[1] = 4;
            g.OpeningWidth[0] = 3; g.OpeningHeight[0] = 6.67;
            g.ShearStrength = Sheathing.ShearCapacity; g.PanelThickness = Sheathing.NominalSheathingThicknessDecimal;
            g.NominalSize = "2x8"; g.StudWidth = 1.5; g.StudHeight = 7.25;
            g.Area = 10.875; g.Sx = 13.14; g.Ix = 47.63; g.Sy = 2.719; g.Iy = 2.039;
            var m = model.Materials;
            m.Species = "Southern Pine"; m.Grade = "No. 2"; m.IncisedLumber = false;
            m.Fb = 925; m.Ft = 500; m.Fv = 175; m.FcPerpen = 565; m.FcParallel = 1350; m.E = 1400; m.Emin = 510; m.SpGravity = 0.55;
            model.Loads.DesignMethod = designMethod;
            model.Loads.W_Dead[0] = 300; model.Loads.W_Live[0] = 400;
            model.Loads.V_Wind[0, 0] = 3000;
            model.Loads.SeismicProvisions = "n";
            return model;
        }

        static ShearWallModel Calculate(ShearWallModel model)
        {
            var service = new CalculationsService();
            service.LoadCombinations(model);
            service.Calcs(model);
            return model;
        }

        // Wall self-weight (psf): the 1.5 x 7.25 stud at 62.4 G pcf (moisture 0) over 16", times
        // 1.7, plus 3 psf.
        static readonly double SelfWeight = 1.5 * 7.25 / 144 * 62.4 * 0.55 / 16 * 12 * 1.7 + 3;

        [Fact]
        public void AsdWallMatchesHandValues()
        {
            var model = Calculate(Wall());
            var o = model.OutputVariables;
            var story = o.ShearCapacityPerStory[0];
            int comb = o.ShearCapacityIndex;

            // D + 0.6W governs the shear: V = 1800 lb on 10 ft of wall, v = 180 plf against 620 / 2.
            Assert.Equal("D+0.6W", model.CombinationsVariables.ComboService[comb]);
            Near(1800, story.StoryWindShearLoad[comb]);
            Near(310, o.AllowableUnitShearCapacities[0].Segments[1].AllowableUnitShearCapacityWind);
            Near(3100, story.StoryAllowableWindShearLoad);
            Near(180.0 / 310, story.UtilizationRatio[comb]);

            // Tension under 0.6D + 0.6W: segment shear by capacity, overturning less the gravity
            // moment, over the width less 6 in.
            Assert.Equal("0.6D+0.6W", model.CombinationsVariables.ComboService[o.TensionChordIndex]);
            double gravity1 = 0.6 * 300 * 6 + 0.6 * SelfWeight * 8 * 6;
            Near((1080 * 8 - gravity1 * 3) / 5.5, o.ChordAnalysis[0].Segments[0].TensionInChord[o.TensionChordIndex, o.TensionChordStep]);
            double gravity2 = 0.6 * 300 * 4 + 0.6 * SelfWeight * 8 * 4;
            Near((720 * 8 - gravity2 * 2) / 3.5, o.ChordAnalysis[0].Segments[1].TensionInChord[o.TensionChordIndex, o.TensionChordStep]);

            // Compression under D + 0.75L + 0.75Lr + 0.45W: half a stud spacing of the top load,
            // the header reaction of the 3 ft opening, the self-weight above the opening and along
            // the stud, and the overturning.
            Assert.Equal("D+0.75L+0.75Lr+0.45W", model.CombinationsVariables.ComboService[o.CompressionChordIndex]);
            double compression = 600 * 16.0 / 12 / 2 + 0.5 * 3 * 600 + 0.5 * SelfWeight * 3 * (8 - 6.67) + SelfWeight * 8 * 16.0 / 12 / 2 + 1350 * 0.6 * 8 / 5.5;
            Near(compression, o.ChordAnalysis[0].Segments[0].CompressionInChord[o.CompressionChordIndex, o.CompressionChordStep]);

            // F't = Ft CD (CF = 1 for Southern Pine 2x8); F'c = Fc CD CP with le/d = 96 / 7.25.
            Near(500 * 1.6, o.TensionStrength[o.TensionChordIndex]);
            double fcStar = 1350 * 1.6, alpha = 0.822 * 510000 / Math.Pow(96 / 7.25, 2) / fcStar, c = 0.8;
            double cp = (1 + alpha) / (2 * c) - Math.Sqrt(Math.Pow((1 + alpha) / (2 * c), 2) - alpha / c);
            Near(fcStar * cp, o.CompressionStrength[o.CompressionChordIndex]);
            Near(compression / (2 * 10.875) / (fcStar * cp), o.fc_Ratio[0, 0]);
        }

        [Fact]
        public void GlulamStudVolumeFactorTakesTheStudDepth()
        {
            // A 6.75 x 24 in Southern Pine glulam stud 9 ft long: Cv = [(21/L)(12/d)(5.125/b)]^(1/20)
            // with d the depth, 24 in, not the width.
            var model = Wall();
            var g = model.Geometry;
            g.StudType = "Glulam"; g.StudWidth = 6.75; g.StudHeight = 24;
            g.Area = 162; g.Sx = 648; g.Ix = 7776; g.Sy = 182.3; g.Iy = 615.1;
            Calculate(model);
            model.GlulamASDfactors.Combo = "D+L";
            Near(Math.Pow(21 / 9.0 * 12 / 24 * 5.125 / 6.75, 1.0 / 20), model.GlulamASDfactors.GetCv());
        }

        [Fact]
        public void SiWallSelfWeightAdds143Point7Pa()
        {
            // The wall in SI: 2.4 m high, 3.8 x 18.4 cm studs at 40.6 cm, 9810 G N/m³; the fixed
            // addition is 143.7 Pa (3 psf).
            var model = Wall(storyHeight: 2.4);
            model.UnitsVariables.Units = "si";
            model.Geometry.SegmentWidth[0] = 1.8; model.Geometry.SegmentWidth[1] = 1.2;
            model.Geometry.OpeningWidth[0] = 0.9; model.Geometry.OpeningHeight[0] = 2.0;
            model.Geometry.StudWidth = 3.8; model.Geometry.StudHeight = 18.4; model.Geometry.StudSpacing = 40.6;
            Calculate(model);
            Near(3.8 * 18.4 / 10000 * 9810 * 0.55 / 40.6 * 100 * 1.7 + 143.7, model.OutputVariables.WallSelfweight);
        }

        [Fact]
        public void LrfdTakesFactoredWindAndResistance()
        {
            var model = Calculate(Wall("LRFD"));
            var story = model.OutputVariables.ShearCapacityPerStory[0];
            int comb = model.OutputVariables.ShearCapacityIndex;

            // 1.0W on the factored side, against 0.8 times the nominal unit shear.
            Assert.Equal(model.Calculations.NumberOfFactoredCombs, model.Calculations.NumberOfCombs);
            Near(3000, story.StoryWindShearLoad[comb]);
            Near(620 * 0.8 * 10, story.StoryAllowableWindShearLoad);
            Near(3000 / (620 * 0.8 * 10), story.UtilizationRatio[comb]);
        }

        [Fact]
        public void LrfdWetStudTakesTheFcPerpenWetFactorAndNoTimeEffect()
        {
            // At 20% moisture F'c⊥ = Fc⊥ CM KF φ with Table 4B's CM for Fc⊥, 0.67 (0.97 is Fv's),
            // and no λ (NDS Table 4.3.1), here under 1.4D, whose λ is 0.6.
            var model = Wall("LRFD");
            model.Materials.MoistureContent = 20;
            Calculate(model);
            model.SawnLRFDfactors.Combo = "1.4D";
            Near(565 * 0.67 * 1.67 * 0.9, model.SawnLRFDfactors.GetFcPerpen());
        }

        [Fact]
        public void GlulamStudTakesTheTwoLaminationFby()
        {
            // The model's glulam stud has "2 Lams": F'by* starts from Fby2Lam, 1300 psi, times
            // Cfu = (12 / 1.5)^(1/9) and, under the wind, CD 1.6 (ASD) or KF 2.54, φ 0.85, λ 1 (LRFD).
            foreach (var method in new[] { "ASD", "LRFD" })
            {
                var model = Wall(method);
                model.Geometry.StudType = "Glulam";
                Calculate(model);
                bool asd = method == "ASD";
                int comb = Array.IndexOf(asd ? model.CombinationsVariables.ComboService : model.CombinationsVariables.Combo, asd ? "D+0.6W" : "0.9D+W");
                Near(1300 * (asd ? 1.6 : 2.54 * 0.85) * Math.Pow(12 / 1.5, 1.0 / 9), model.OutputVariables.FbyAsterisk[comb]);
            }
        }

        [Fact]
        public void WesternStudGradeTakesTheStudRowOfTable4AForFc()
        {
            // Douglas Fir-Larch Stud 2x4 chords (NDS Supplement Table 4A): CF for Fc is the Stud
            // row's 1.05, not the structural grades' 1.15; F'c = Fc CD CF CP with le/d = 96 / 3.5.
            var model = Wall();
            var g = model.Geometry;
            g.SpeciesRegion = "Western Species";
            g.NominalSize = "2x4"; g.StudHeight = 3.5; g.Area = 5.25; g.Sx = 3.063; g.Ix = 5.359; g.Sy = 1.313; g.Iy = 0.984;
            var m = model.Materials;
            m.Species = "Douglas Fir-Larch"; m.Grade = "Stud";
            m.Fb = 700; m.Ft = 450; m.Fv = 180; m.FcPerpen = 625; m.FcParallel = 850; m.Emin = 510; m.SpGravity = 0.5;
            var o = Calculate(model).OutputVariables;
            double fcStar = 850 * 1.6 * 1.05, alpha = 0.822 * 510000 / Math.Pow(96 / 3.5, 2) / fcStar, c = 0.8;
            double cp = (1 + alpha) / (2 * c) - Math.Sqrt(Math.Pow((1 + alpha) / (2 * c), 2) - alpha / c);
            Near(fcStar * cp, o.CompressionStrength[o.CompressionChordIndex]);
        }

        [Fact]
        public void SlenderSegmentTakesTheAspectRatioFactor()
        {
            // At 9 ft the 4 ft segment has h/b = 2.25: a one-story wall reduces it by 1.25 - 0.125 h/b
            // (SDPWS), 1.0 at h/b = 2.
            var model = Calculate(Wall(storyHeight: 9));
            var segments = model.OutputVariables.AllowableUnitShearCapacities[0].Segments;
            Near(0.96875, segments[1].AspectRatioFactor);
            Near(310 * 6 + 310 * 0.96875 * 4, model.OutputVariables.ShearCapacityPerStory[0].StoryAllowableWindShearLoad);
            // The story shear is shared by capacity, not by width.
            var chords = model.OutputVariables.ChordAnalysis[0].Segments;
            Near(1800 * 310 * 0.96875 * 4 / (310 * 6 + 310 * 0.96875 * 4), chords[1].WindShearInSegment[model.OutputVariables.ShearCapacityIndex]);
        }

        // The graphs the screen views and reports draw, built as the example does.
        static ShearWallModel WithGraphs(ShearWallModel model)
        {
            var graphs = new GraphServices();
            model.GraphImage.GraphImage_InteractionTension = graphs.Graph_InteractionTension(model, 96);
            model.GraphImage.GraphImage_InteractionCompression = graphs.Graph_InteractionCompression(model, 96);
            model.GraphImage.GraphImage_Section = graphs.Graph_Section(model, 96);
            model.GraphImage.GraphImage_Construction = graphs.Graph_Construction(model, 96);
            return model;
        }

        [Fact]
        public void GraphsDrawTheWallAndItsInteractionDiagrams()
        {
            var model = WithGraphs(Calculate(Wall()));
            Assert.True(Inked(model.GraphImage.GraphImage_Construction), "wall elevation");
            Assert.True(Inked(model.GraphImage.GraphImage_InteractionTension), "tension interaction");
            Assert.True(Inked(model.GraphImage.GraphImage_InteractionCompression), "compression interaction");
            Assert.True(Inked(model.GraphImage.GraphImage_Section), "stud section");
            Assert.True(Inked(new GraphServices().Graph_Geometry()), "geometry help");
        }

        [Fact]
        public void CondensedScreenViewDrawsTheCalculation()
        {
            var model = WithGraphs(Calculate(Wall()));
            int endCoord = 540;
            Assert.True(Inked(new CondensedService().Condensed(model, 96, ref endCoord, Sheathing)));
        }

        [Fact]
        public void CondensedReportPrintsSixPages()
        {
            var model = WithGraphs(Calculate(Wall()));
            var sf = new StringFormat { Alignment = StringAlignment.Far };
            int page = 1, mcStep = 0;
            model.OutputVariables.TotalPages = 6;
            var condensed = new CondensedReportService();
            var condensedPages = Pages((s, e) =>
            {
                condensed.Header(e, model);
                if (page == 1) condensed.Page1(e, model, ref page, sf, ref mcStep, Sheathing);
                else if (page == 2) condensed.Page2(e, model, ref page, sf, ref mcStep);
                else if (page == 3) condensed.Page3(e, model, ref page, sf, ref mcStep);
                else if (page == 4) condensed.Page4(e, model, ref page, sf, ref mcStep);
                else if (page == 5) condensed.Page5(e, model, ref page, sf, ref mcStep);
                else condensed.Page6(e, model, ref page, sf, ref mcStep);
            });
            Assert.Equal(6, condensedPages.Count);
            Assert.All(condensedPages, p => Assert.True(Inked(p)));
        }

        [Fact]
        public void DetailedReportPrintsNinePages()
        {
            var model = WithGraphs(Calculate(Wall()));
            var sf = new StringFormat { Alignment = StringAlignment.Far };
            int page = 1, mcStep = 0, endCoord = 540;
            model.OutputVariables.TotalPages = 10;
            var detailed = new DetailedReportService();
            var detailedPages = Pages((s, e) =>
            {
                detailed.Header(e, model);
                if (page == 2) page = 3; // the report's own page numbers run 1, 3 to 10
                if (page == 1) detailed.Page10(e, model, ref endCoord, ref page, sf, ref mcStep, Sheathing);
                else if (page == 3) detailed.Page30(e, model, ref endCoord, ref page, sf, ref mcStep);
                else if (page == 4) detailed.Page40(e, model, ref endCoord, ref page, sf, ref mcStep);
                else if (page == 5) detailed.Page50(e, model, ref endCoord, ref page, sf, ref mcStep);
                else if (page == 6) detailed.Page60(e, model, ref endCoord, ref page, sf, ref mcStep);
                else if (page == 7) detailed.Page70(e, model, ref endCoord, ref page, sf, ref mcStep);
                else if (page == 8) detailed.Page80(e, model, ref endCoord, ref page, sf, ref mcStep);
                else if (page == 9) detailed.Page90(e, model, ref endCoord, ref page, sf, ref mcStep);
                else detailed.Page100(e, model, ref endCoord, ref page, sf, ref mcStep);
            });
            Assert.Equal(9, detailedPages.Count);
            Assert.All(detailedPages, p => Assert.True(Inked(p)));
        }
    }
}
