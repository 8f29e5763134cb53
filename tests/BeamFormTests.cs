/*
 * Drives the Beam form end to end through reflection, reading and writing its fields by name and
 * raising Control's protected On-methods so that the designer-wired handlers run. Each test builds
 * its form with LoadedBeam, which shows a form from NewBeam using a fresh temporary directory for
 * the defaults, undo and redo files, then types a one-span beam with one uniform load and one
 * point load. Dialogs and message boxes that open during a step are answered through WithDialogs
 * from Helpers. Assertions read the BeamModel held in _beamModel, so every check reflects the
 * form's own recalculation after the input. Each test disposes its form in a using block.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BeamManager.Models;
using Xunit;
using static Wood.Tests.Helpers;

namespace Wood.Tests
{
    // The Beam program's jobs through its own form, as Beam.exe joins it (a Form: run under
    // xvfb-run). Input goes in through the controls and their events, so the designer's wiring
    // is what reaches the handlers.
    public class BeamFormTests
    {
        /// <summary>
        /// Lookups match private and public instance members alike, but not static ones; a misspelt
        /// name makes GetField or GetMethod return null, so the next call fails with a
        /// NullReferenceException.
        /// </summary>
        const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        /// <summary>
        /// Looks the field up on the owner's runtime type, so private fields declared only in a
        /// base class are not found; a wrong T throws InvalidCastException.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        /// <summary>
        /// Used to point the form's file paths at the test directory before Load runs.
        /// </summary>
        static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, Members).SetValue(owner, value);
        }

        /// <summary>
        /// Invokes a parameterless method; any exception it throws arrives wrapped in a
        /// TargetInvocationException.
        /// </summary>
        static void Call(object owner, string name)
        {
            owner.GetType().GetMethod(name, Members).Invoke(owner, null);
        }

        /// <summary>
        /// Every assertion on calculated values goes through this field.
        /// </summary>
        static BeamModel Model(global::Beam.Beam beam)
        {
            return Field<BeamModel>(beam, "_beamModel");
        }

        static void Raise(Control control, string onEvent, EventArgs e)
        {
            // Looking the method up on Control finds OnLeave or OnKeyPress whatever the derived
            // type is, and the On-method raises the event to every handler attached to it.
            typeof(Control).GetMethod(onEvent, Members).Invoke(control, new object[] { e });
        }

        static string TempDir()
        {
            // The "N" format gives 32 hex digits without hyphens, so each call returns a directory
            // that no other test shares.
            string dir = Path.Combine(Path.GetTempPath(), "BeamFormTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        // A start of Beam.exe's form with its defaults, undo and redo files in dir: shown, so that
        // Load reads the input and the defaults file and computes. Messages on the way go to messages.
        static global::Beam.Beam NewBeam(string dir, CalculationResultSetter result = null, List<string> messages = null)
        {
            var beam = new global::Beam.Beam();
            // Runs before the paths are set and before Show, so a calcResult placed here is
            // already present when Load reads it, as in the reopen test.
            result?.Invoke(beam);
            // These paths must be in place before Show, because Load reads the defaults file.
            Set(beam, "fileInitial", Path.Combine(dir, "bm_default.def"));
            Set(beam, "fileundo", Path.Combine(dir, "fileundo.dat"));
            Set(beam, "fileredo", Path.Combine(dir, "fileredo.dat"));
            try
            {
                // The callback gets every message box that opens while Show runs and closes it so
                // that Show can return; its text is recorded only when a list is passed.
                WithDialogs(beam.Show, box => { messages?.Add(MessageText(box)); box.Close(); });
            }
            catch
            {
                // A form that failed to load is not left open for the tests after this one.
                beam.Dispose();
                // A bare throw rethrows the original exception and keeps its stack trace.
                throw;
            }
            return beam;
        }

        /// <summary>
        /// The hook's type; the lambda passed in the reopen test converts to it.
        /// </summary>
        delegate void CalculationResultSetter(global::Beam.Beam beam);

        // A first start that finds a defaults file, as after SaveInitial.
        static global::Beam.Beam NewBeam()
        {
            string dir = TempDir();
            // This form is never shown; it only writes a defaults file into dir and is disposed,
            // so the start that follows finds the file and raises no missing-file warning.
            using (var setup = new global::Beam.Beam())
            {
                Set(setup, "fileInitial", Path.Combine(dir, "bm_default.def"));
                Call(setup, "SaveInitial");
            }
            return NewBeam(dir);
        }

        // Shows the tab that holds the control, as a click on it would.
        static void Reveal(Control control)
        {
            // Every TabPage on the way up is selected in its parent, so a control inside nested
            // tabs has all of them opened; the cast expects each TabPage to sit in a TabControl.
            for (Control c = control; c != null; c = c.Parent)
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
        }

        // Types text into a box: focus comes in (Enter), the text changes, focus goes (Leave).
        static void Type(global::Beam.Beam beam, string box, string text)
        {
            var textBox = Field<TextBox>(beam, box);
            Reveal(textBox);
            // Focus goes to the box, and setting Text then raises TextChanged.
            beam.ActiveControl = textBox;
            textBox.Text = text;
            // Focus never moves away here, so Leave is raised directly; the form's number check
            // and recalculation after typing come through these events.
            Raise(textBox, "OnLeave", EventArgs.Empty);
        }

        // One span of 10 ft with self-weight off: w1 over the full span with 200 psf dead, 300 psf
        // live and 150 psf snow on a 1 ft width, and P1 of 1 kip dead and 2 kip live at 5 ft.
        static global::Beam.Beam LoadedBeam()
        {
            var beam = NewBeam();
            // With self-weight off, the results depend only on the typed loads.
            Field<CheckBox>(beam, "checkBox_CalculateSelfweight").Checked = false;
            // Index 0 is one span; the first test shows that index 1 gives three supports.
            Field<ComboBox>(beam, "comboBox_Supports").SelectedIndex = 0;
            Type(beam, "textBox_Span1", "10");
            // The checkbox's tab is opened first, as a user would do.
            Reveal(Field<CheckBox>(beam, "checkBox_w1Full"));
            Field<CheckBox>(beam, "checkBox_w1Full").Checked = true;
            Type(beam, "textBox_w1Dead", "200");
            Type(beam, "textBox_w1Live", "300");
            Type(beam, "textBox_w1Snow", "150");
            Type(beam, "textBox_P1Dist", "5");
            Type(beam, "textBox_P1Dead", "1");
            Type(beam, "textBox_P1Live", "2");
            return beam;
        }

        // D+L at midspan: 0.5 klf over 10 ft and 3 kip at 5 ft (Calcs keeps 0.0001 klf of dead load
        // with self-weight off).
        const double OneSpanMoment = 0.5001 * 100 / 8 + 3 * 10 / 4.0;

        /// <summary>
        /// Uniform[1,1,1] holds the 200 psf dead load and StartEnd[1,2,1] the 10 ft end that the
        /// full-span box gives w1; the moment is 6.25125 + 7.5 = 13.75125 kip-ft.
        /// </summary>
        [Fact]
        public void LoadsTypedInComputeOneAndTwoSpansSawnThenGlulamAndDrawTheViews()
        {
            using (var beam = LoadedBeam())
            {
                BeamModel model = Model(beam);
                Assert.Equal(200, model.Loads.Uniform[1, 1, 1]);
                Assert.Equal(10, model.Loads.StartEnd[1, 2, 1]);
                Near(OneSpanMoment, model.OutputVariables.MMaxPos);
                Assert.Equal("D+L", model.OutputVariables.Comb_MmaxPos);
                // Refreshing drew the condensed and detailed views and the diagrams.
                Assert.Equal(570, Field<Panel>(beam, "panel_Condensed").AutoScrollMinSize.Width);
                Assert.True(Field<Panel>(beam, "panel_Detailed").AutoScrollMinSize.Height >= 4000);
                Assert.NotNull(model.GraphImage.GraphImage12);
                Assert.NotNull(model.GraphImage.GraphImage14);

                // With two 10 ft spans the beam is continuous: a negative moment appears over the
                // middle support and the positive moment drops below the single-span value.
                Field<ComboBox>(beam, "comboBox_Supports").SelectedIndex = 1;
                Type(beam, "textBox_Span2", "10");
                Assert.Equal(3, model.Geometry.NumberOfSupports);
                Assert.True(model.OutputVariables.MMaxNeg < 0);
                Assert.True(model.OutputVariables.MMaxPos < OneSpanMoment);
                // Kept so that switching to glulam and back can be compared with it.
                double sawnRatio = model.WoodDesignOutputs.maxStress.dcrMax;

                Field<TabControl>(beam, "tabControl_BeamType").SelectedIndex = 1;
                Assert.Equal("Glulam", model.Geometry.BeamType);
                Assert.True(model.WoodDesignOutputs.maxStress.dcrMax < sawnRatio);

                // Going back to Sawn gives the same ratio to 6 decimals, so the sawn input
                // survives the trip through the glulam tab.
                Field<TabControl>(beam, "tabControl_BeamType").SelectedIndex = 0;
                Assert.Equal("Sawn", model.Geometry.BeamType);
                Assert.Equal(sawnRatio, model.WoodDesignOutputs.maxStress.dcrMax, 6);
            }
        }

        [Fact]
        public void ANonNumberInALoadBoxIsRefusedWithAMessage()
        {
            using (var beam = LoadedBeam())
            {
                var dead = Field<TextBox>(beam, "textBox_w1Dead");
                // Handled set to true means the KeyPress handler refused the letter.
                var letter = new KeyPressEventArgs('a');
                Raise(dead, "OnKeyPress", letter);
                Assert.True(letter.Handled);

                // "1,5": the key filter lets ',' through, and in the tests' invariant culture it is
                // the group separator, so it is refused, not read as 15.
                foreach (string text in new[] { "1..2", "1,5" })
                {
                    var messages = new List<string>();
                    WithDialogs(() => Type(beam, "textBox_w1Dead", text), box => { messages.Add(MessageText(box)); box.Close(); });
                    Assert.Contains("Please enter a valid number", messages);
                    // Each refused entry leaves the earlier 200 psf in the model.
                    Assert.Equal(200, Model(beam).Loads.Uniform[1, 1, 1]);
                }
            }
        }

        [Fact]
        public void AUserDefinedCombinationFactorChangesTheResults()
        {
            using (var beam = LoadedBeam())
            {
                // The callback works the combinations dialog as a user would: it picks
                // user-defined, sets the live factor to 2, leaves the box so the value is taken,
                // and confirms with button4.
                WithDialogs(() => Field<ToolStripMenuItem>(beam, "combinationsToolStripMenuItem").PerformClick(), dialog =>
                {
                    Field<RadioButton>(dialog, "radioButton_UserDefined").Checked = true;
                    var live = Field<TextBox>(dialog, "textBox_1L");
                    live.Text = "2";
                    Raise(live, "OnLeave", EventArgs.Empty);
                    Field<Button>(dialog, "button4").PerformClick();
                });
                BeamModel model = Model(beam);
                Assert.Equal("User-defined", model.CriteriaVariables.CombinationsCode);
                Assert.Equal("D+2.0L", model.OutputVariables.Comb_MmaxPos);
                // Doubled live load at midspan: 2.50125 dead plus 0.6 klf giving 7.5, plus (1 + 2
                // × 2) kip giving 12.5, for 22.50125 kip-ft; snow is not in D+2.0L.
                Near(0.2001 * 100 / 8 + 0.6 * 100 / 8 + (1 + 4) * 10 / 4.0, model.OutputVariables.MMaxPos);
            }
        }

        [Fact]
        public void TheSizeAndValuesButtonsPickFromTheTablesForTheBeamType()
        {
            using (var beam = LoadedBeam())
            {
                var tables = new List<string>();
                // Picks the first row with a cell that reads pick.
                Action<Form> choose = null;
                string pick = null;
                choose = dialog =>
                {
                    // The dialog is a generic type, and the name of its type argument records
                    // which table opened.
                    tables.Add(dialog.GetType().GetGenericArguments()[0].Name);
                    var grid = (DataGridView)dialog.Controls.Find("dataGridView", true)[0];
                    DataGridViewCell found = null;
                    // Takes the first visible cell in row order whose value equals pick; a
                    // non-string or null value simply compares unequal.
                    foreach (DataGridViewRow row in grid.Rows)
                        foreach (DataGridViewCell cell in row.Cells)
                            if (found == null && cell.Visible && pick.Equals(cell.Value)) found = cell;
                    grid.CurrentCell = found;
                    ((Button)dialog.Controls.Find("buttonSelect", true)[0]).PerformClick();
                };
                pick = "4x8";
                Reveal(Field<Button>(beam, "button_SizeDatabase"));
                WithDialogs(() => Field<Button>(beam, "button_SizeDatabase").PerformClick(), choose);
                pick = "No. 2";
                Reveal(Field<Button>(beam, "button_ValuesDatabase"));
                WithDialogs(() => Field<Button>(beam, "button_ValuesDatabase").PerformClick(), choose);

                BeamModel model = Model(beam);
                // A sawn beam opens Table1B for the size and Table4B for the values.
                Assert.Equal(new[] { "Table1B", "Table4B" }, tables);
                Assert.Equal("4x8", model.Geometry.NominalSize);
                // Choosing 4x8 sets the dressed width of 3.5 in.
                Assert.Equal(3.5, model.Geometry.BeamWidth);
                Assert.Equal("No. 2", model.Materials.Grade);
                Assert.Equal("1100", Field<TextBox>(beam, "textBox_Fb").Text);
            }
        }

        [Fact]
        public void UnitsGoFromUsToSiToMetricAndBack()
        {
            using (var beam = LoadedBeam())
            {
                BeamModel model = Model(beam);
                var spans = new List<string>();
                var moments = new List<double>();
                double usRatio = model.WoodDesignOutputs.maxStress.dcrMax;
                var ratios = new List<double>();
                // The order matters: each step converts from the system chosen in the step before.
                foreach (string system in new[] { "SI", "ME", "US" })
                {
                    WithDialogs(() => Field<ToolStripMenuItem>(beam, "unitsToolStripMenuItem").PerformClick(), dialog =>
                    {
                        Field<RadioButton>(dialog, "radioButton" + system).Checked = true;
                        Field<Button>(dialog, "buttonOK").PerformClick();
                    });
                    spans.Add(model.UnitsVariables.Units + " " + Field<TextBox>(beam, "textBox_Span1").Text);
                    moments.Add(model.OutputVariables.MMaxPos);
                    ratios.Add(model.WoodDesignOutputs.maxStress.dcrMax);
                }
                // A 10 ft span shows as 3.05 in both metric systems and comes back as 10.00 ft.
                Assert.Equal(new[] { "si 3.05", "me 3.05", "us 10.00" }, spans);
                // 13.75125 kip-ft × 1.35582 ≈ 18.64, held to 0.01.
                Near(OneSpanMoment * 1.35582, moments[0], 1e-2);
                Near(OneSpanMoment * 0.138255, moments[1], 1e-2);
                Near(OneSpanMoment, moments[2], 1e-2);
                // The strengths convert with the loads, so the design ratio stays as in US units.
                Assert.All(ratios, ratio => Near(usRatio, ratio, 1e-2));
            }
        }

        [Fact]
        public void SaveAsOpenUndoRedoCopyAndPaste()
        {
            global::Beam.CalculationResult saved;
            using (var beam = LoadedBeam())
            {
                // Copy from span 1, paste into span 2 of two spans.
                Field<ComboBox>(beam, "comboBox_Supports").SelectedIndex = 1;
                Type(beam, "textBox_Span1", "12");
                // The active control is the source for Copy and then the target for Paste.
                beam.ActiveControl = Field<TextBox>(beam, "textBox_Span1");
                Field<ToolStripMenuItem>(beam, "copyToolStripMenuItem").PerformClick();
                beam.ActiveControl = Field<TextBox>(beam, "textBox_Span2");
                Field<ToolStripMenuItem>(beam, "pasteToolStripMenuItem").PerformClick();
                // Span indices start at 1, so index 2 is the second span.
                Assert.Equal(12, Model(beam).Geometry.SpanLength[2]);

                // A user-defined height, undone and redone.
                Reveal(Field<RadioButton>(beam, "radioButton_SizeUserDefined"));
                Field<RadioButton>(beam, "radioButton_SizeUserDefined").Checked = true;
                // Kept before typing, so that Undo can be checked against it.
                double height = Model(beam).Geometry.BeamHeight;
                Type(beam, "textBox_BeamHeight", "9.25");
                Assert.Equal(9.25, Model(beam).Geometry.BeamHeight);
                Field<ToolStripMenuItem>(beam, "undoToolStripMenuItem").PerformClick();
                Assert.Equal(height, Model(beam).Geometry.BeamHeight);
                Field<ToolStripMenuItem>(beam, "redoToolStripMenuItem").PerformClick();
                Assert.Equal(9.25, Model(beam).Geometry.BeamHeight);

                // Save As closes the form, which saves its input into the calculation result.
                Field<ToolStripMenuItem>(beam, "saveAsToolStripMenuItem").PerformClick();
                // Read after the click, before disposal, from the result the closing form filled
                // in.
                saved = beam.calcResult;
            }
            Assert.Equal("n", saved.first);
            // A fresh directory has no undo, redo or defaults files of the first form, so the
            // values below can only come from the saved result.
            using (var reopened = NewBeam(TempDir(), b => b.calcResult = saved))
            {
                BeamModel model = Model(reopened);
                Assert.Equal(12, model.Geometry.SpanLength[2]);
                // The 300 psf live load on w1 came through as well.
                Assert.Equal(300, model.Loads.Uniform[1, 2, 1]);
                Assert.Equal("12.00", Field<TextBox>(reopened, "textBox_Span2").Text);
                Assert.Equal(9.25, model.Geometry.BeamHeight);
            }
        }

        [Fact]
        public void TheCondensedAndDetailedReportsPrintTheirPagesAndPrintingStaysBehindTheLicence()
        {
            using (var beam = LoadedBeam())
            {
                // Pages from Helpers renders each page of a document to a bitmap; the condensed
                // report gives 3 pages and the detailed report 6.
                List<Bitmap> condensed = Pages(Field<PrintDocument>(beam, "printDocument"));
                List<Bitmap> detailed = Pages(Field<PrintDocument>(beam, "printDocument1"));
                Assert.Equal(6, detailed.Count);
                Assert.Equal(3, condensed.Count);
                Assert.All(condensed, p => Assert.True(Inked(p)));
                Assert.All(detailed, p => Assert.True(Inked(p)));
                // Each preview dialog previews the document of its own report.
                Assert.Same(Field<PrintDocument>(beam, "printDocument"), Field<PrintPreviewDialog>(beam, "dlgPrintPreview").Document);
                Assert.Same(Field<PrintDocument>(beam, "printDocument1"), Field<PrintPreviewDialog>(beam, "printPreviewDialog1").Document);

                // Print answered OK in both dialogs: with Demo other than "n" nothing is printed.
                Assert.NotEqual("n", Model(beam).GlobalVariables.Demo);
                bool printed = false;
                // BeginPrint fires only if printing starts, so printed stays false when the
                // licence check stops it.
                Field<PrintDocument>(beam, "printDocument").BeginPrint += (s, e) => printed = true;
                WithDialogs(() => Field<ToolStripMenuItem>(beam, "printToolStripMenuItem1").PerformClick(), dialog =>
                {
                    dialog.DialogResult = DialogResult.OK;
                });
                Assert.False(printed);
            }
        }

        [Fact]
        public void DefaultsSavedAreReadAtTheNextFirstStartAndAMissingFileOnlyWarns()
        {
            // Both starts share this directory, so the second one finds the file that the first
            // one saves.
            string dir = TempDir();
            var messages = new List<string>();
            using (var first = NewBeam(dir, null, messages))
            {
                Assert.True(first.Visible);
                // With no defaults file, the only message names the missing file, and the form
                // still opens.
                Assert.Single(messages);
                Assert.Contains("bm_default.def", messages[0]);
                Model(first).CriteriaVariables.CombinationsCode = "ASCE 7-05";
                Model(first).CriteriaVariables.Allow_LDelta_A = 480;
                // Writes the changed criteria to bm_default.def in dir.
                Field<ToolStripMenuItem>(first, "saveDefaultsToolStripMenuItem").PerformClick();
            }
            messages.Clear();
            using (var next = NewBeam(dir, null, messages))
            {
                Assert.Empty(messages);
                Assert.Equal("ASCE 7-05", Model(next).CriteriaVariables.CombinationsCode);
                Assert.Equal(480, Model(next).CriteriaVariables.Allow_LDelta_A);
            }
        }

        [Fact]
        public void ANewCalculationIsTheTrialVersionAndComputesA15FtSpanAs12Ft()
        {
            using (var beam = LoadedBeam())
            {
                var messages = new List<string>();
                WithDialogs(() => Type(beam, "textBox_Span1", "15"), box => { messages.Add(MessageText(box)); box.Close(); });
                Assert.Contains("Span length cannot be greater than 12.0 ft in the trial version", messages);
                // The span is cut to 12 ft with w1 left on 0 to 10 ft: the left reaction is
                // (0.5001 × 10 × 7 + 3 × 7) / 12 = 4.66725 kip, so the moment at 5 ft is 23.33625
                // − 6.25125 = 17.085 kip-ft.
                Assert.Equal(12, Model(beam).Geometry.SpanLength[1]);
                // D+L at the point load, 5 ft into the 12 ft span: w1 stays on 0 to 10 ft.
                Near((0.5001 * 10 * 7 + 3 * 7) / 12 * 5 - 0.5001 * 5 * 5 / 2, Model(beam).OutputVariables.MMaxPos);
            }
        }

        [Fact]
        public void TheGraphTabShowsTheBeamElevationWhenItOpens()
        {
            using (var beam = LoadedBeam())
            {
                var elevation = Field<Panel>(beam, "panel_BeamElevation");
                Reveal(elevation);
                // Pumps messages for about a second, so that the tab change and the panel's
                // painting take place before the screen is read.
                for (int i = 0; i < 20; i++)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(50);
                }
                // The panel as the screen shows it, within the screen.
                Rectangle shown = Rectangle.Intersect(elevation.RectangleToScreen(elevation.ClientRectangle), Screen.PrimaryScreen.Bounds);
                // CopyFromScreen reads what the display shows, so this needs a running display; an
                // empty intersection gives zero width, and the Bitmap constructor then throws
                // ArgumentException.
                using (var shot = new Bitmap(shown.Width, shown.Height))
                {
                    using (var g = Graphics.FromImage(shot))
                        g.CopyFromScreen(shown.Location, Point.Empty, shown.Size);
                    Assert.True(Inked(shot));
                }
            }
        }
    }
}
