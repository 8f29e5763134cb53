using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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

        // A sawn 2x6 stud (the 16 in spacing is the calculation's own: the file has no line for
        // it), 10 ft long, braced on its weak axis, with dead, live and snow axial loads and a
        // 20 psf wind pressure at step 1, in the line order SaveFile writes.
        static readonly string[] WallFile =
        {
            "Sawn", "1.5", "5.5", "10", "1", "0", "n", "n",
            "1000", "100", "800", "80", "0", "0", "600", "60",
            "0", "0", "20", "0", "0", "0",
            "us", "Project", "Engineer", "Stud wall"
        };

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
        public void OpeningAWallFileRunsTheCalculationAndDrawsBothViews()
        {
            using (var wall = NewWall())
            {
                wall.Show();
                Open(wall, WallFile);
                ShearWallModel model = Model(wall);
                Assert.Equal(10, model.Geometry.StudLength);
                Assert.Equal(20, model.Loads.Pressure_Wind[0]);
                // Slenderness from the file's length: 1 × 10 ft × 12 / 5.5 in.
                Assert.Equal(120 / 5.5, model.OutputVariables.SlendernessRatio_X, 6);
                // D+L on one stud: 1000 + 800 lb, and the 100 + 80 plf over 16 in.
                int dl = Array.IndexOf(model.CombinationsVariables.ComboService, "D+L");
                Assert.Equal(1800, model.OutputVariables.Pu[dl, 0, 0], 6);
                Assert.Equal(1800 + 180 * 16 / 12.0, model.OutputVariables.Pu_Stud[dl, 0], 6);
                Assert.Equal((1800 + 180 * 16 / 12.0) / 8.25, model.OutputVariables.fc[dl, 0], 6);
                // The detailed view drew page 5, with the graphs it prints.
                Assert.NotNull(model.GraphImage.GraphImage2);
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
                Assert.Equal(10, Model(wall).Geometry.StudLength);
                Assert.Equal(1000, Model(wall).Loads.P_Dead[0]);
            }
        }

        [Fact]
        public void UnitMenusConvertUsToSiToMetricAndBack()
        {
            using (var wall = NewWall())
            {
                Open(wall, WallFile);
                ShearWallModel model = Model(wall);
                Action<string> pick = item => Call(wall, "unitsToolStripMenuItem_Click", Get(wall, item), EventArgs.Empty);
                pick("siToolStripMenuItem");
                Assert.Equal("si", model.UnitsVariables.Units);
                Assert.Equal(3.048, model.Geometry.StudLength, 6);
                Assert.Equal(4448, model.Loads.P_Dead[0], 6);
                Assert.Equal(20 * 47.9, model.Loads.Pressure_Wind[0], 6);
                pick("meToolStripMenuItem");
                Assert.Equal("me", model.UnitsVariables.Units);
                Assert.Equal(4448 * 0.102, model.Loads.P_Dead[0], 6);
                pick("usToolStripMenuItem");
                Assert.Equal("us", model.UnitsVariables.Units);
                // Back where it started, but for the rounding of the factors (4.448 × 0.102 / 0.454).
                Assert.Equal(10, model.Geometry.StudLength, 6);
                Assert.InRange(model.Loads.P_Dead[0], 999, 1000);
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
    }
}
