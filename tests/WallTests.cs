using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BearingWallManager.Services;
using ShearWallManager.Models;
using Xunit;

namespace Wood.Tests
{
    // The Wall program's jobs through its own form (a Form: run under xvfb-run).
    public class WallTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static object Get(global::Wall.Wall wall, string name)
        {
            return typeof(global::Wall.Wall).GetField(name, Private).GetValue(wall);
        }

        static void Set(global::Wall.Wall wall, string name, object value)
        {
            typeof(global::Wall.Wall).GetField(name, Private).SetValue(wall, value);
        }

        static void Call(global::Wall.Wall wall, string name, params object[] args)
        {
            typeof(global::Wall.Wall).GetMethod(name, Private).Invoke(wall, args);
        }

        static ShearWallModel Model(global::Wall.Wall wall)
        {
            return (ShearWallModel)Get(wall, "_bearingWallModel");
        }

        // A sawn 2x4 stud (1.5 x 3.5 in; the form starts with a 2x6, and the 16 in spacing is the
        // calculation's own: the file has no line for it), 8 ft long, braced on its weak axis,
        // with dead, live and roof live axial loads and a 20 psf wind pressure at step 1, in the
        // line order SaveFile writes.
        static readonly string[] WallFile =
        {
            "Sawn", "1.5", "3.5", "8", "1", "0", "n", "n",
            "300", "0", "600", "0", "400", "0", "0", "0",
            "0", "0", "20", "0", "0", "0",
            "us", "Project", "Engineer", "Stud wall"
        };

        // The largest axial stress of the combinations at wind step 1.
        static double MaxFc(ShearWallModel model)
        {
            return Enumerable.Range(1, model.Calculations.NumberOfCombs).Max(i => model.OutputVariables.fc[i, 0]);
        }

        static string TempFile(string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }

        // The form with its undo and redo files in the temp folder.
        static global::Wall.Wall NewWall()
        {
            var wall = new global::Wall.Wall();
            Set(wall, "fileundo", Path.GetTempFileName());
            Set(wall, "fileredo", Path.GetTempFileName());
            Set(wall, "filename", Get(wall, "fileredo"));
            Call(wall, "SaveFile");
            return wall;
        }

        static void Open(global::Wall.Wall wall, string[] lines)
        {
            Set(wall, "filename", TempFile(lines));
            Call(wall, "OpenFile");
        }

        [Fact]
        public void OpeningAWallFileRunsTheCalculationOnItsStudAndDrawsBothViews()
        {
            using (var wall = NewWall())
            {
                wall.Show();
                Open(wall, WallFile);
                ShearWallModel model = Model(wall);
                Assert.Equal(8, model.Geometry.StudLength);
                Assert.Equal(20, model.Loads.Pressure_Wind[0]);
                // Slenderness from the file's length: 1 × 8 ft × 12 / 3.5 in.
                Assert.Equal(96 / 3.5, model.OutputVariables.SlendernessRatio_X, 6);
                // The 2x4's own section, not the 2x6 the form started with.
                Assert.Equal(1.5 * 3.5, model.Geometry.Area, 6);
                Assert.Equal(1.5 * 3.5 * 3.5 / 6, model.Geometry.Sx, 6);
                // D + 0.75 (L + Lr) governs: 300 + 0.75 × 1000 = 1050 lb over 5.25 in².
                Assert.Equal(200, MaxFc(model), 6);
                // The detailed view drew page 5, with the graphs it prints.
                Assert.NotNull(model.GraphImage.GraphImage2);
            }
        }

        [Fact]
        public void TheTrialHoldsALongerWallTo9FeetWithItsMessage()
        {
            using (var wall = NewWall())
            {
                string[] longWall = (string[])WallFile.Clone();
                longWall[3] = "12";
                var messages = new List<string>();
                Helpers.WithDialogs(() => Open(wall, longWall), box => { messages.Add(Helpers.MessageText(box)); box.Close(); });
                Assert.Equal(new[] { "Column length cannot be greater than 9.0 ft in the trial version" }, messages);
                Assert.Equal(9, Model(wall).Geometry.StudLength);
                Assert.Equal(108 / 3.5, Model(wall).OutputVariables.SlendernessRatio_X, 6);
            }
        }

        [Fact]
        public void SavingWritesTheOpenedFileBackLineForLine()
        {
            using (var wall = NewWall())
            {
                Open(wall, WallFile);
                string saved = Path.GetTempFileName();
                Set(wall, "filename", saved);
                Call(wall, "SaveFile");
                Assert.Equal(WallFile, File.ReadAllLines(saved));
            }
        }

        [Fact]
        public void UndoAndRedoGoBackAndForthOverAnOpenedFile()
        {
            using (var wall = NewWall())
            {
                double length = Model(wall).Geometry.StudLength;
                Open(wall, WallFile);
                Call(wall, "SaveUndo");
                Call(wall, "Undo");
                Assert.Equal(length, Model(wall).Geometry.StudLength);
                Assert.Equal(0, Model(wall).Loads.P_Dead[0]);
                Call(wall, "Redo");
                Assert.Equal(8, Model(wall).Geometry.StudLength);
                Assert.Equal(300, Model(wall).Loads.P_Dead[0]);
            }
        }

        [Fact]
        public void UnitMenusConvertUsToSiToMetricAndBackWithTheStudsSection()
        {
            using (var wall = NewWall())
            {
                Open(wall, WallFile);
                ShearWallModel model = Model(wall);
                double fc = MaxFc(model), fbx = model.OutputVariables.fbx[1, 0];
                double fcParallel = model.Materials.FcParallel, e = model.Materials.E;
                Action<string> pick = item => Call(wall, "unitsToolStripMenuItem_Click", Get(wall, item), EventArgs.Empty);
                pick("siToolStripMenuItem");
                Assert.Equal("si", model.UnitsVariables.Units);
                Assert.Equal(8 * 0.3048, model.Geometry.StudLength, 6);
                Assert.Equal(300 * 4.448, model.Loads.P_Dead[0], 6);
                Assert.Equal(20 * 47.9, model.Loads.Pressure_Wind[0], 6);
                // The section follows the stud's width and height in cm, so the stresses in kPa
                // are the US ones × 6.895.
                Assert.Equal(1.5 * 3.5 * 2.54 * 2.54, model.Geometry.Area, 6);
                Helpers.Near(fc * 6.895, MaxFc(model));
                Helpers.Near(fbx * 6.895, model.OutputVariables.fbx[1, 0]);
                double fcSI = MaxFc(model);
                pick("meToolStripMenuItem");
                Assert.Equal("me", model.UnitsVariables.Units);
                Assert.Equal(300 * 4.448 * 0.102, model.Loads.P_Dead[0], 6);
                // kgf over the same cm², where SI had N × 10 (kPa).
                Helpers.Near(fcSI / 10 * 0.102, MaxFc(model));
                // Fc in KPa and E in MPa both go to Kg/cm², as they go there from psi and ksi.
                Helpers.Near(fcParallel * 0.0703, model.Materials.FcParallel);
                Helpers.Near(e * 70.307, model.Materials.E);
                pick("usToolStripMenuItem");
                Assert.Equal("us", model.UnitsVariables.Units);
                // Back where it started, but for the rounding of the factors (4.448 × 0.102 / 0.454).
                Assert.Equal(8, model.Geometry.StudLength, 6);
                Assert.InRange(model.Loads.P_Dead[0], 299, 300);
                Helpers.Near(fc, MaxFc(model), 2e-3);
            }
        }

        [Fact]
        public void MetricToSiKeepsTheLoadSpacingInCm()
        {
            using (var wall = NewWall())
            {
                Open(wall, WallFile);
                ShearWallModel model = Model(wall);
                double spacing = model.Loads.PSpacing, fcParallel = model.Materials.FcParallel, e = model.Materials.E;
                Action<string> pick = item => Call(wall, "unitsToolStripMenuItem_Click", Get(wall, item), EventArgs.Empty);
                pick("meToolStripMenuItem");
                pick("siToolStripMenuItem");
                // Metric and SI both give lengths in cm: the spacing stays the US one × 2.54.
                Assert.Equal(spacing * 2.54, model.Loads.PSpacing, 6);
                // Fc and E from Kg/cm² to KPa and MPa land where they land from psi and ksi.
                Helpers.Near(fcParallel * 6.895, model.Materials.FcParallel);
                Helpers.Near(e * 6.895, model.Materials.E);
            }
        }

        [Fact]
        public void CopyAndPasteCarryTheFocusedText()
        {
            using (var wall = NewWall())
            {
                wall.Show();
                var wind = (ComboBox)Get(wall, "comboBox_windSteps");
                var seismic = (ComboBox)Get(wall, "comboBox_seismicSteps");
                wind.SelectedIndex = 2;
                wall.ActiveControl = wind;
                Call(wall, "copyToolStripMenuItem_Click", null, EventArgs.Empty);
                wall.ActiveControl = seismic;
                Call(wall, "pasteToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("3", seismic.Text);
                Assert.Equal(2, seismic.SelectedIndex);
            }
        }

        [Fact]
        public void SavedDefaultsAreReadAtTheNextStart()
        {
            string fileInitial;
            using (var wall = new global::Wall.Wall())
                fileInitial = (string)Get(wall, "fileInitial");
            byte[] kept = File.Exists(fileInitial) ? File.ReadAllBytes(fileInitial) : null;
            try
            {
                using (var wall = new global::Wall.Wall())
                {
                    Model(wall).CriteriaVariables.WoodCode = "NDS 2015";
                    Model(wall).CriteriaVariables.CombinationsCode = "ASCE 7-05";
                    Call(wall, "saveDefaultsToolStripMenuItem_Click", null, EventArgs.Empty);
                }
                using (var wall = new global::Wall.Wall())
                {
                    Assert.Equal("NDS 2015", Model(wall).CriteriaVariables.WoodCode);
                    Assert.Equal("ASCE 7-05", Model(wall).CriteriaVariables.CombinationsCode);
                }
            }
            finally
            {
                if (kept == null) File.Delete(fileInitial);
                else File.WriteAllBytes(fileInitial, kept);
            }
        }

        [Fact]
        public void TheCondensedViewChecksBearingAgainstFcStarOnItsFirstPaint()
        {
            using (var wall = NewWall())
            {
                Open(wall, WallFile);
                using (var screen = new Bitmap(600, 1400))
                using (var g = Graphics.FromImage(screen))
                {
                    g.Clear(Color.White);
                    int step = 0;
                    new CondensedService().Condensed(Model(wall), g, 0, 0, 96, ref step);
                    // fc = 200 psi is below Fc* and the plate's F'c⊥: both bearing lines are
                    // marked OK in green, not NG in red (x 255-300 beside the bearing block).
                    Assert.True(Helpers.MarkedOkNotNg(screen, Rectangle.FromLTRB(255, 675, 300, 780)));
                }
            }
        }
    }
}
