/*
 * Drives the Combinations dialog the way a model does: it sets a code, the seismic flag, the
 * live-load factor F1 and empty user-defined tables, then calls Populate and AssignValues and
 * reads the resulting service and factored tables. Private fields and protected On* methods are
 * reached by reflection to tick radio buttons, type into boxes and leave them. Refused entries and
 * file failures show up as message boxes, which a timer counts and closes. Saving and retrieving
 * go through a temporary file.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Wood.Tests
{
    // The dialog is a Form (its constructor reads the screen DPI): run under xvfb-run.
    public class CombinationsTests
    {
        /// <summary>
        /// Finds private instance fields and also protected methods such as OnKeyPress and OnLeave,
        /// since NonPublic covers protected members.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// A misspelled name makes GetField return null, so GetValue then throws and the test fails
        /// at once.
        /// </summary>
        static T Field<T>(Combinations.Combinations dlg, string name)
        {
            return (T)typeof(Combinations.Combinations).GetField(name, Private).GetValue(dlg);
        }

        /// <summary>
        /// Calling the protected On* method fires the event as if a key were pressed or focus left,
        /// without real focus or input.
        /// </summary>
        static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, Private).Invoke(control, new object[] { e });
        }

        // The code reports a refused entry or a failed file with a MessageBox: close it, count it.
        static int MessagesShownDuring(Action act)
        {
            int shown = 0;
            // A Windows Forms timer ticks only while messages are pumped, and a MessageBox's modal
            // loop pumps them, so the tick runs while the box is open. Each tick closes at most
            // one form that is not the dialog.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (!(f is Combinations.Combinations)) { shown++; f.Close(); break; }
            };
            timer.Start();
            act();
            // Disposing stops the timer, so later tests' windows are not closed and counted.
            timer.Dispose();
            return shown;
        }

        // What LoadCombinations does in the beam, column, wall and shear-wall models.
        static Combinations.Combinations LoadedLikeAModel(string code, string f1)
        {
            var dlg = new Combinations.Combinations();
            dlg.CombinationsCode = code;
            dlg.SeismicProvisions = "n";
            dlg.F1 = f1;
            // 13 service rows and 12 factored rows, six columns each; Populate must run before
            // AssignValues, as in the models.
            dlg.ServiceFactors_UserDefined = new double[13, 6];
            dlg.FactoredFactors_UserDefined = new double[12, 6];
            dlg.Populate();
            dlg.AssignValues();
            return dlg;
        }

        /// <summary>
        /// Copies one row into a flat array so Assert.Equal compares it element by element.
        /// </summary>
        static double[] Row(double[,] table, int row)
        {
            var r = new double[6];
            for (int c = 0; c < 6; c++) r[c] = table[row, c];
            return r;
        }

        [Fact]
        public void Asce710FillsTheTablesAModelReads()
        {
            var dlg = LoadedLikeAModel("ASCE 7-10/16", "0.5");

            // Columns D, L, Lr, S, W, E; row index = combination number - 1.
            Assert.Equal(new[] { 1.2, 1.6, 0.5, 0, 0, 0 }, Row(dlg.FactoredFactors, 1));
            Assert.Equal(new[] { 1.2, 0, 1.6, 0, 0.5, 0 }, Row(dlg.FactoredFactors, 5));
            // Row index 11 is combination 12, with only dead load (0.9) and earthquake (1.0).
            Assert.Equal(new[] { 0.9, 0, 0, 0, 0, 1.0 }, Row(dlg.FactoredFactors, 11));
            Assert.Equal(new[] { 1.0, 0.75, 0.75, 0, 0, 0 }, Row(dlg.ServiceFactors, 3));
            Assert.Equal(new[] { 1.0, 0, 0, 0, 0.6, 0 }, Row(dlg.ServiceFactors, 5));
        }

        [Fact]
        public void LiveLoadRadioSetsTheLiveFactorOfTheRowsThatUseIt()
        {
            var dlg = LoadedLikeAModel("ASCE 7-10/16", "0.5");
            // With F1 "0.5", combination 4 carries a live factor of 0.5. Ticking LL1 turns F1 into
            // "1.0", and rows 3 and 9 pick it up, while row 1 keeps its fixed 1.6.
            Assert.Equal(0.5, dlg.FactoredFactors[3, 1]);

            Field<RadioButton>(dlg, "radioButton_LL1").Checked = true;
            dlg.AssignValues();

            Assert.Equal("1.0", dlg.F1);
            Assert.Equal(1.0, dlg.FactoredFactors[3, 1]);
            Assert.Equal(1.0, dlg.FactoredFactors[9, 1]);
            Assert.Equal(1.6, dlg.FactoredFactors[1, 1]);
        }

        [Fact]
        public void UserDefinedFactorIsKeptAcrossCodesAndANonNumberIsRefused()
        {
            var dlg = LoadedLikeAModel("User-defined", "0.5");
            var box = Field<TextBox>(dlg, "textBox_2L");

            // A letter is swallowed by the key filter, so Handled comes back true.
            var letter = new KeyPressEventArgs('x');
            Raise(box, "OnKeyPress", letter);
            Assert.True(letter.Handled);

            box.Text = "1.3";
            // Leaving the box stores 1.3 in the user-defined table. Switching to ASCE then blanks
            // the box, and switching back refills it from that table.
            Raise(box, "OnLeave", EventArgs.Empty);
            Field<RadioButton>(dlg, "radioButton_ASCE7_10").Checked = true;
            Assert.Equal("", box.Text);
            Field<RadioButton>(dlg, "radioButton_UserDefined").Checked = true;
            dlg.AssignValues();

            Assert.Equal("1.3", box.Text);
            Assert.Equal(1.3, dlg.ServiceFactors[1, 1]);

            // "1.2.3" passes the key filter; leaving the box refuses it and keeps the factor.
            box.Text = "1.2.3";
            // Exactly one message box is shown, and the stored factor stays at 1.3.
            Assert.Equal(1, MessagesShownDuring(() => Raise(box, "OnLeave", EventArgs.Empty)));
            Assert.Equal(1.3, dlg.ServiceFactors_UserDefined[1, 1]);
        }

        [Fact]
        public void TheMarkThatIsNotTheDecimalPointIsRefusedNotReadAsAGroupSeparator()
        {
            // The tests run in the invariant culture: '.' is the decimal mark, ',' groups thousands.
            var dlg = LoadedLikeAModel("User-defined", "0.5");
            // textBox_1E maps to service row 0, column E (5). textBox_10S_Factored maps to
            // factored row 9, column S (3). The comma passes the key filter, yet leaving each box
            // refuses "1,5", so both cells stay at 0.
            foreach (string name in new[] { "textBox_1E", "textBox_10S_Factored" })
            {
                var box = Field<TextBox>(dlg, name);
                var comma = new KeyPressEventArgs(',');
                Raise(box, "OnKeyPress", comma);
                Assert.False(comma.Handled);
                box.Text = "1,5";
                Assert.Equal(1, MessagesShownDuring(() => Raise(box, "OnLeave", EventArgs.Empty)));
            }
            Assert.Equal(0, dlg.ServiceFactors_UserDefined[0, 5]);
            Assert.Equal(0, dlg.FactoredFactors_UserDefined[9, 3]);
        }

        [Fact]
        public void UserDefinedWithSeismicProvisionsDerivesRow10FromSdsAndOmega()
        {
            var dlg = new Combinations.Combinations
            {
                CombinationsCode = "User-defined", SeismicProvisions = "y", Sds = 1.0, OmegaZero = 2.5, Rho = 1.3, F1 = "0.5",
                ServiceFactors_UserDefined = new double[13, 6], FactoredFactors_UserDefined = new double[12, 6]
            };
            dlg.Populate();
            dlg.AssignValues();

            // The expected values follow from Sds 1.0, OmegaZero 2.5 and Rho 1.3. They are
            // compared to 9 decimal places because the products are not exact in binary.
            Assert.Equal(1.105, dlg.ServiceFactors[9, 0], 9);
            Assert.Equal(1.70625, dlg.ServiceFactors[9, 5], 9);
        }

        [Fact]
        public void SaveThenRetrieveRestoresUserDefinedFactors()
        {
            var dlg = LoadedLikeAModel("User-defined", "0.5");
            string file = Path.Combine(Path.GetTempPath(), "CombinationsTests.cmb");
            // Points the private fileName field at a temporary file, which SaveComb and
            // RetrieveComb then use.
            typeof(Combinations.Combinations).GetField("fileName", Private).SetValue(dlg, file);
            dlg.ServiceFactors_UserDefined[1, 1] = 1.3;
            dlg.FactoredFactors_UserDefined[2, 0] = 1.1;
            // No message box means the save reported no failure.
            Assert.Equal(0, MessagesShownDuring(() =>
                typeof(Combinations.Combinations).GetMethod("SaveComb", Private).Invoke(dlg, null)));

            // Fresh zeroed tables show that the retrieve really refills them, rather than the old
            // values lingering.
            dlg.ServiceFactors_UserDefined = new double[13, 6];
            dlg.FactoredFactors_UserDefined = new double[12, 6];
            Assert.Equal(0, MessagesShownDuring(() =>
                typeof(Combinations.Combinations).GetMethod("RetrieveComb", Private).Invoke(dlg, null)));
            // The file is deleted before the asserts, so a failing assertion does not leave it
            // behind.
            File.Delete(file);

            Assert.Equal(1.3, dlg.ServiceFactors_UserDefined[1, 1]);
            Assert.Equal(1.1, dlg.FactoredFactors_UserDefined[2, 0]);
            // Retrieving also refreshes the text box from the restored table.
            Assert.Equal("1.3", Field<TextBox>(dlg, "textBox_2L").Text);
        }
    }
}
