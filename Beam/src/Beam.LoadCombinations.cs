/*
 * Turns the load factor tables held by the combinations dialog in the beam model into readable
 * combination labels, counts how many combinations are active and fills the graph's combination
 * picker. LoadCombinations copies the code choice, F1 and the user-defined factor flags from the
 * model into CombDlg, runs Populate and then AssignValues, and only then reads
 * CombDlg.ServiceFactors (13 rows) and FactoredFactors (12 rows), each with six load columns. The
 * labels are stored in CombinationsVariables.ComboService and Combo starting at index 1, and the
 * counts go into Calculations. The Loads.DesignMethod string decides whether the factored or the
 * service labels appear in comboBox_CombinationInGraph and which count becomes NumberOfCombs. All
 * state is read from and written back to the shared _beamModel, apart from the form's combo box.
 */
using System.Windows.Forms;
using BeamManager;
using ExtensionMethods;
using Microsoft.Win32;

namespace Beam
{
    public partial class Beam : Form
    {
        /// <summary>
        /// Rebuilds every combination label, both counts and the picker contents from scratch on
        /// each call, so it can be run again after the criteria or factors change. It needs
        /// _beamModel and its Calculations.CombDlg, CriteriaVariables, CombinationsVariables and
        /// Loads to be non-null. ServiceFactors needs at least 13 rows and FactoredFactors at least
        /// 12 rows, each with 6 columns. ComboService needs at least 14 slots and Combo at least
        /// 13, or an IndexOutOfRangeException stops the method partway. Because it touches a
        /// WinForms control, it has to run on the form's UI thread.
        /// </summary>
        private void LoadCombinations()
        {
            // The combination code chosen in the criteria is handed to the dialog before Populate
            // runs, so the factor tables read below come from a dialog already set to the current
            // code.
            _beamModel.Calculations.CombDlg.CombinationsCode = _beamModel.CriteriaVariables.CombinationsCode;
            // Seismic provisions are set to "n" on every call, whatever the model holds, so any
            // earlier value in the dialog is overwritten.
            _beamModel.Calculations.CombDlg.SeismicProvisions = "n";
            // F1 is copied from the model's combination variables into the dialog on each call,
            // keeping the two in step before the factor tables are built.
            _beamModel.Calculations.CombDlg.F1 = _beamModel.CombinationsVariables.F1;
            // The flag for user-defined service factors goes to the dialog along with the one for
            // factored factors below, before either table is populated.
            _beamModel.Calculations.CombDlg.ServiceFactors_UserDefined = _beamModel.CombinationsVariables.ServiceFactors_UserDefined;
            // The factored-factor flag is the last setting copied. All five settings are in place
            // before Populate is called.
            _beamModel.Calculations.CombDlg.FactoredFactors_UserDefined = _beamModel.CombinationsVariables.FactoredFactors_UserDefined;

            // Populate and AssignValues are called in this order, and only after all the settings
            // above are assigned. Every read of ServiceFactors and FactoredFactors below comes
            // after both calls return.
            _beamModel.Calculations.CombDlg.Populate();
            // Nothing in this method reads the factor tables before this call, so the labels and
            // counts reflect whatever state the dialog holds once AssignValues has run.
            _beamModel.Calculations.CombDlg.AssignValues();

            // Populate Service Combination Table

            _beamModel.CombinationsVariables.ComboService[1] = (_beamModel.Calculations.CombDlg.ServiceFactors[0, 0] != 0 ?
                (_beamModel.Calculations.CombDlg.ServiceFactors[0, 0] == 1.0 ? "D" :
                    _beamModel.Calculations.CombDlg.ServiceFactors[0, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[0, 1] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 1] == 1.0 ? "L" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[0, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[0, 2] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 2] == 1.0 ? "Lr" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[0, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[0, 3] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 3] == 1.0 ? "S" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[0, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[0, 4] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 4] == 1.0 ? "W" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[0, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[0, 5] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[0, 5] == 1.0 ? "E" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[0, 5].ToString("0.0##") + "E") : "");

            // Each label is built from six terms in column order D, L, Lr, S, W, E. A zero factor
            // drops its term, a factor of exactly 1.0 gives the bare letter, and any other factor
            // is formatted with "0.0##" (one to three decimals, current culture) and placed before
            // the letter. Every term except D carries a leading "+". ServiceFactors row 1 feeds
            // ComboService[2]; ComboService[1] above follows the same rule from row 0. Example:
            // row {1.0, 1.0, 0, 0, 0, 0} gives "D+L".
            _beamModel.CombinationsVariables.ComboService[2] = (_beamModel.Calculations.CombDlg.ServiceFactors[1, 0] != 0 ?
                (_beamModel.Calculations.CombDlg.ServiceFactors[1, 0] == 1.0 ? "D" :
                    _beamModel.Calculations.CombDlg.ServiceFactors[1, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[1, 1] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 1] == 1.0 ? "L" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[1, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[1, 2] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 2] == 1.0 ? "Lr" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[1, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[1, 3] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 3] == 1.0 ? "S" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[1, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[1, 4] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 4] == 1.0 ? "W" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[1, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[1, 5] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[1, 5] == 1.0 ? "E" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[1, 5].ToString("0.0##") + "E") : "");

            // ServiceFactors row 2 feeds ComboService[3], keeping the one-step offset between the
            // 0-based table rows and the 1-based label slots. Example: row {1.0, 0, 1.0, 0, 0, 0}
            // skips L, S, W and E and yields "D+Lr".
            _beamModel.CombinationsVariables.ComboService[3] = (_beamModel.Calculations.CombDlg.ServiceFactors[2, 0] != 0 ?
                (_beamModel.Calculations.CombDlg.ServiceFactors[2, 0] == 1.0 ? "D" :
                    _beamModel.Calculations.CombDlg.ServiceFactors[2, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[2, 1] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 1] == 1.0 ? "L" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[2, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[2, 2] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 2] == 1.0 ? "Lr" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[2, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[2, 3] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 3] == 1.0 ? "S" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[2, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[2, 4] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 4] == 1.0 ? "W" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[2, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[2, 5] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[2, 5] == 1.0 ? "E" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[2, 5].ToString("0.0##") + "E") : "");

            // Row 3 builds ComboService[4]. Factors other than 0 and 1.0 are written in front of
            // their letter. Example: row {1.0, 0.75, 0.75, 0, 0, 0} gives "D+0.75L+0.75Lr".
            _beamModel.CombinationsVariables.ComboService[4] = (_beamModel.Calculations.CombDlg.ServiceFactors[3, 0] != 0 ?
                (_beamModel.Calculations.CombDlg.ServiceFactors[3, 0] == 1.0 ? "D" :
                    _beamModel.Calculations.CombDlg.ServiceFactors[3, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[3, 1] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 1] == 1.0 ? "L" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[3, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[3, 2] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 2] == 1.0 ? "Lr" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[3, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[3, 3] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 3] == 1.0 ? "S" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[3, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[3, 4] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 4] == 1.0 ? "W" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[3, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[3, 5] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[3, 5] == 1.0 ? "E" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[3, 5].ToString("0.0##") + "E") : "");

            // Row 4 builds ComboService[5]. Example: row {1.0, 0, 0, 0, 0.6, 0} gives "D+0.6W",
            // since the three zero columns between D and W contribute nothing, not even a "+".
            _beamModel.CombinationsVariables.ComboService[5] = (_beamModel.Calculations.CombDlg.ServiceFactors[4, 0] != 0 ?
                (_beamModel.Calculations.CombDlg.ServiceFactors[4, 0] == 1.0 ? "D" :
                    _beamModel.Calculations.CombDlg.ServiceFactors[4, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[4, 1] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 1] == 1.0 ? "L" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[4, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[4, 2] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 2] == 1.0 ? "Lr" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[4, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[4, 3] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 3] == 1.0 ? "S" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[4, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[4, 4] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 4] == 1.0 ? "W" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[4, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[4, 5] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[4, 5] == 1.0 ? "E" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[4, 5].ToString("0.0##") + "E") : "");

            // Row 5 builds ComboService[6]. The test against 1.0 is an exact double comparison. A
            // factor stored as 1.0000001 is not equal to 1.0, so it is formatted as "1.0" and a D
            // of that value appears as "1.0D" instead of "D".
            _beamModel.CombinationsVariables.ComboService[6] = (_beamModel.Calculations.CombDlg.ServiceFactors[5, 0] != 0 ?
                (_beamModel.Calculations.CombDlg.ServiceFactors[5, 0] == 1.0 ? "D" :
                    _beamModel.Calculations.CombDlg.ServiceFactors[5, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[5, 1] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 1] == 1.0 ? "L" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[5, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[5, 2] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 2] == 1.0 ? "Lr" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[5, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[5, 3] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 3] == 1.0 ? "S" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[5, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[5, 4] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 4] == 1.0 ? "W" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[5, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[5, 5] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[5, 5] == 1.0 ? "E" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[5, 5].ToString("0.0##") + "E") : "");

            // Row 6 builds ComboService[7]. Only the D term lacks a leading "+". A row {0, 1.0, 0,
            // 0, 0, 0} therefore yields "+L", and an all-zero row yields the empty string.
            _beamModel.CombinationsVariables.ComboService[7] = (_beamModel.Calculations.CombDlg.ServiceFactors[6, 0] != 0 ?
                (_beamModel.Calculations.CombDlg.ServiceFactors[6, 0] == 1.0 ? "D" :
                    _beamModel.Calculations.CombDlg.ServiceFactors[6, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[6, 1] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 1] == 1.0 ? "L" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[6, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[6, 2] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 2] == 1.0 ? "Lr" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[6, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[6, 3] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 3] == 1.0 ? "S" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[6, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[6, 4] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 4] == 1.0 ? "W" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[6, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[6, 5] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[6, 5] == 1.0 ? "E" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[6, 5].ToString("0.0##") + "E") : "");

            // Row 7 builds ComboService[8]. Example: row {1.0, 0, 0, 0, 0, 0.7} gives "D+0.7E",
            // with E always coming last because the columns are concatenated in fixed order.
            _beamModel.CombinationsVariables.ComboService[8] = (_beamModel.Calculations.CombDlg.ServiceFactors[7, 0] != 0 ?
                (_beamModel.Calculations.CombDlg.ServiceFactors[7, 0] == 1.0 ? "D" :
                    _beamModel.Calculations.CombDlg.ServiceFactors[7, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[7, 1] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 1] == 1.0 ? "L" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[7, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[7, 2] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 2] == 1.0 ? "Lr" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[7, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[7, 3] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 3] == 1.0 ? "S" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[7, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[7, 4] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 4] == 1.0 ? "W" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[7, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[7, 5] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[7, 5] == 1.0 ? "E" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[7, 5].ToString("0.0##") + "E") : "");

            // Row 8 builds ComboService[9]. A D factor other than 1.0 is printed without a sign.
            // Example: row {0.6, 0, 0, 0, 0.6, 0} gives "0.6D+0.6W".
            _beamModel.CombinationsVariables.ComboService[9] = (_beamModel.Calculations.CombDlg.ServiceFactors[8, 0] != 0 ?
                (_beamModel.Calculations.CombDlg.ServiceFactors[8, 0] == 1.0 ? "D" :
                    _beamModel.Calculations.CombDlg.ServiceFactors[8, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[8, 1] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 1] == 1.0 ? "L" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[8, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[8, 2] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 2] == 1.0 ? "Lr" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[8, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[8, 3] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 3] == 1.0 ? "S" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[8, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[8, 4] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 4] == 1.0 ? "W" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[8, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[8, 5] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[8, 5] == 1.0 ? "E" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[8, 5].ToString("0.0##") + "E") : "");

            // Row 9 builds ComboService[10]. The "0.0" part of the format always keeps one
            // decimal. A D factor of 2.0 therefore prints as "2.0D", not "2D", because only
            // exactly 1.0 collapses to the bare letter.
            _beamModel.CombinationsVariables.ComboService[10] = (_beamModel.Calculations.CombDlg.ServiceFactors[9, 0] != 0 ?
                (_beamModel.Calculations.CombDlg.ServiceFactors[9, 0] == 1.0 ? "D" :
                    _beamModel.Calculations.CombDlg.ServiceFactors[9, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[9, 1] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 1] == 1.0 ? "L" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[9, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[9, 2] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 2] == 1.0 ? "Lr" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[9, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[9, 3] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 3] == 1.0 ? "S" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[9, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[9, 4] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 4] == 1.0 ? "W" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[9, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[9, 5] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[9, 5] == 1.0 ? "E" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[9, 5].ToString("0.0##") + "E") : "");

            // Row 10 builds ComboService[11]. The format allows at most three decimals and rounds
            // beyond that. Example: row {1.0, 0.1234, 0, 0, 0, 0} gives "D+0.123L".
            _beamModel.CombinationsVariables.ComboService[11] = (_beamModel.Calculations.CombDlg.ServiceFactors[10, 0] != 0 ?
                (_beamModel.Calculations.CombDlg.ServiceFactors[10, 0] == 1.0 ? "D" :
                    _beamModel.Calculations.CombDlg.ServiceFactors[10, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[10, 1] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 1] == 1.0 ? "L" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[10, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[10, 2] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 2] == 1.0 ? "Lr" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[10, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[10, 3] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 3] == 1.0 ? "S" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[10, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[10, 4] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 4] == 1.0 ? "W" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[10, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[10, 5] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[10, 5] == 1.0 ? "E" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[10, 5].ToString("0.0##") + "E") : "");

            // Row 11 builds ComboService[12]. ToString with only a format string uses the current
            // culture. Under a culture whose decimal separator is a comma, a factor of 0.75
            // appears as "0,75" inside the label.
            _beamModel.CombinationsVariables.ComboService[12] = (_beamModel.Calculations.CombDlg.ServiceFactors[11, 0] != 0 ?
                (_beamModel.Calculations.CombDlg.ServiceFactors[11, 0] == 1.0 ? "D" :
                    _beamModel.Calculations.CombDlg.ServiceFactors[11, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[11, 1] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 1] == 1.0 ? "L" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[11, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[11, 2] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 2] == 1.0 ? "Lr" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[11, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[11, 3] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 3] == 1.0 ? "S" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[11, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[11, 4] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 4] == 1.0 ? "W" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[11, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[11, 5] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[11, 5] == 1.0 ? "E" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[11, 5].ToString("0.0##") + "E") : "");

            // Row 12 is the highest ServiceFactors row read and fills ComboService[13], the last
            // service label. This is why the service table needs 13 rows and ComboService at least
            // 14 slots.
            _beamModel.CombinationsVariables.ComboService[13] = (_beamModel.Calculations.CombDlg.ServiceFactors[12, 0] != 0 ?
                (_beamModel.Calculations.CombDlg.ServiceFactors[12, 0] == 1.0 ? "D" :
                    _beamModel.Calculations.CombDlg.ServiceFactors[12, 0].ToString("0.0##") + "D") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[12, 1] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 1] == 1.0 ? "L" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[12, 1].ToString("0.0##") + "L") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[12, 2] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 2] == 1.0 ? "Lr" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[12, 2].ToString("0.0##") + "Lr") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[12, 3] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 3] == 1.0 ? "S" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[12, 3].ToString("0.0##") + "S") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[12, 4] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 4] == 1.0 ? "W" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[12, 4].ToString("0.0##") + "W") : "") +
                (_beamModel.Calculations.CombDlg.ServiceFactors[12, 5] != 0 ?
                    "+" + (_beamModel.Calculations.CombDlg.ServiceFactors[12, 5] == 1.0 ? "E" :
                        _beamModel.Calculations.CombDlg.ServiceFactors[12, 5].ToString("0.0##") + "E") : "");

            // Populate Factored Load Combination Table

            _beamModel.CombinationsVariables.Combo[1] = (_beamModel.Calculations.CombDlg.FactoredFactors[0, 0] != 0 ?
    (_beamModel.Calculations.CombDlg.FactoredFactors[0, 0] == 1.0 ? "D" :
        _beamModel.Calculations.CombDlg.FactoredFactors[0, 0].ToString("0.0##") + "D") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[0, 1] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 1] == 1.0 ? "L" :
            _beamModel.Calculations.CombDlg.FactoredFactors[0, 1].ToString("0.0##") + "L") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[0, 2] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 2] == 1.0 ? "Lr" :
            _beamModel.Calculations.CombDlg.FactoredFactors[0, 2].ToString("0.0##") + "Lr") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[0, 3] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 3] == 1.0 ? "S" :
            _beamModel.Calculations.CombDlg.FactoredFactors[0, 3].ToString("0.0##") + "S") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[0, 4] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 4] == 1.0 ? "W" :
            _beamModel.Calculations.CombDlg.FactoredFactors[0, 4].ToString("0.0##") + "W") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[0, 5] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[0, 5] == 1.0 ? "E" :
            _beamModel.Calculations.CombDlg.FactoredFactors[0, 5].ToString("0.0##") + "E") : "");

            // Factored labels follow exactly the same term rules as the service ones, reading
            // FactoredFactors instead. Row 1 feeds Combo[2]; Combo[1] above comes from row 0.
            // Example: row {1.2, 1.6, 0.5, 0, 0, 0} gives "1.2D+1.6L+0.5Lr".
            _beamModel.CombinationsVariables.Combo[2] = (_beamModel.Calculations.CombDlg.FactoredFactors[1, 0] != 0 ?
    (_beamModel.Calculations.CombDlg.FactoredFactors[1, 0] == 1.0 ? "D" :
        _beamModel.Calculations.CombDlg.FactoredFactors[1, 0].ToString("0.0##") + "D") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[1, 1] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 1] == 1.0 ? "L" :
            _beamModel.Calculations.CombDlg.FactoredFactors[1, 1].ToString("0.0##") + "L") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[1, 2] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 2] == 1.0 ? "Lr" :
            _beamModel.Calculations.CombDlg.FactoredFactors[1, 2].ToString("0.0##") + "Lr") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[1, 3] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 3] == 1.0 ? "S" :
            _beamModel.Calculations.CombDlg.FactoredFactors[1, 3].ToString("0.0##") + "S") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[1, 4] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 4] == 1.0 ? "W" :
            _beamModel.Calculations.CombDlg.FactoredFactors[1, 4].ToString("0.0##") + "W") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[1, 5] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[1, 5] == 1.0 ? "E" :
            _beamModel.Calculations.CombDlg.FactoredFactors[1, 5].ToString("0.0##") + "E") : "");

            // Row 2 builds Combo[3]. Factors of exactly 1.0 collapse to letters anywhere in the
            // row. Example: row {1.2, 1.0, 0, 0, 1.0, 0} gives "1.2D+L+W".
            _beamModel.CombinationsVariables.Combo[3] = (_beamModel.Calculations.CombDlg.FactoredFactors[2, 0] != 0 ?
    (_beamModel.Calculations.CombDlg.FactoredFactors[2, 0] == 1.0 ? "D" :
        _beamModel.Calculations.CombDlg.FactoredFactors[2, 0].ToString("0.0##") + "D") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[2, 1] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 1] == 1.0 ? "L" :
            _beamModel.Calculations.CombDlg.FactoredFactors[2, 1].ToString("0.0##") + "L") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[2, 2] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 2] == 1.0 ? "Lr" :
            _beamModel.Calculations.CombDlg.FactoredFactors[2, 2].ToString("0.0##") + "Lr") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[2, 3] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 3] == 1.0 ? "S" :
            _beamModel.Calculations.CombDlg.FactoredFactors[2, 3].ToString("0.0##") + "S") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[2, 4] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 4] == 1.0 ? "W" :
            _beamModel.Calculations.CombDlg.FactoredFactors[2, 4].ToString("0.0##") + "W") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[2, 5] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[2, 5] == 1.0 ? "E" :
            _beamModel.Calculations.CombDlg.FactoredFactors[2, 5].ToString("0.0##") + "E") : "");

            // Row 3 builds Combo[4]. A row whose only nonzero entry is D produces a single term.
            // Example: row {1.4, 0, 0, 0, 0, 0} gives "1.4D".
            _beamModel.CombinationsVariables.Combo[4] = (_beamModel.Calculations.CombDlg.FactoredFactors[3, 0] != 0 ?
    (_beamModel.Calculations.CombDlg.FactoredFactors[3, 0] == 1.0 ? "D" :
        _beamModel.Calculations.CombDlg.FactoredFactors[3, 0].ToString("0.0##") + "D") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[3, 1] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 1] == 1.0 ? "L" :
            _beamModel.Calculations.CombDlg.FactoredFactors[3, 1].ToString("0.0##") + "L") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[3, 2] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 2] == 1.0 ? "Lr" :
            _beamModel.Calculations.CombDlg.FactoredFactors[3, 2].ToString("0.0##") + "Lr") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[3, 3] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 3] == 1.0 ? "S" :
            _beamModel.Calculations.CombDlg.FactoredFactors[3, 3].ToString("0.0##") + "S") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[3, 4] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 4] == 1.0 ? "W" :
            _beamModel.Calculations.CombDlg.FactoredFactors[3, 4].ToString("0.0##") + "W") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[3, 5] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[3, 5] == 1.0 ? "E" :
            _beamModel.Calculations.CombDlg.FactoredFactors[3, 5].ToString("0.0##") + "E") : "");

            // Row 4 builds Combo[5]. Example: row {0.9, 0, 0, 0, 1.0, 0} gives "0.9D+W".
            _beamModel.CombinationsVariables.Combo[5] = (_beamModel.Calculations.CombDlg.FactoredFactors[4, 0] != 0 ?
    (_beamModel.Calculations.CombDlg.FactoredFactors[4, 0] == 1.0 ? "D" :
        _beamModel.Calculations.CombDlg.FactoredFactors[4, 0].ToString("0.0##") + "D") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[4, 1] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 1] == 1.0 ? "L" :
            _beamModel.Calculations.CombDlg.FactoredFactors[4, 1].ToString("0.0##") + "L") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[4, 2] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 2] == 1.0 ? "Lr" :
            _beamModel.Calculations.CombDlg.FactoredFactors[4, 2].ToString("0.0##") + "Lr") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[4, 3] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 3] == 1.0 ? "S" :
            _beamModel.Calculations.CombDlg.FactoredFactors[4, 3].ToString("0.0##") + "S") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[4, 4] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 4] == 1.0 ? "W" :
            _beamModel.Calculations.CombDlg.FactoredFactors[4, 4].ToString("0.0##") + "W") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[4, 5] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[4, 5] == 1.0 ? "E" :
            _beamModel.Calculations.CombDlg.FactoredFactors[4, 5].ToString("0.0##") + "E") : "");

            // Row 5 builds Combo[6]. Example: row {1.2, 0, 0, 1.6, 0.5, 0} gives "1.2D+1.6S+0.5W",
            // with S before W following the column order.
            _beamModel.CombinationsVariables.Combo[6] = (_beamModel.Calculations.CombDlg.FactoredFactors[5, 0] != 0 ?
    (_beamModel.Calculations.CombDlg.FactoredFactors[5, 0] == 1.0 ? "D" :
        _beamModel.Calculations.CombDlg.FactoredFactors[5, 0].ToString("0.0##") + "D") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[5, 1] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 1] == 1.0 ? "L" :
            _beamModel.Calculations.CombDlg.FactoredFactors[5, 1].ToString("0.0##") + "L") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[5, 2] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 2] == 1.0 ? "Lr" :
            _beamModel.Calculations.CombDlg.FactoredFactors[5, 2].ToString("0.0##") + "Lr") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[5, 3] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 3] == 1.0 ? "S" :
            _beamModel.Calculations.CombDlg.FactoredFactors[5, 3].ToString("0.0##") + "S") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[5, 4] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 4] == 1.0 ? "W" :
            _beamModel.Calculations.CombDlg.FactoredFactors[5, 4].ToString("0.0##") + "W") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[5, 5] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[5, 5] == 1.0 ? "E" :
            _beamModel.Calculations.CombDlg.FactoredFactors[5, 5].ToString("0.0##") + "E") : "");

            // Row 6 builds Combo[7]. Example: row {1.2, 1.0, 0, 0.2, 0, 1.0} gives
            // "1.2D+L+0.2S+E".
            _beamModel.CombinationsVariables.Combo[7] = (_beamModel.Calculations.CombDlg.FactoredFactors[6, 0] != 0 ?
    (_beamModel.Calculations.CombDlg.FactoredFactors[6, 0] == 1.0 ? "D" :
        _beamModel.Calculations.CombDlg.FactoredFactors[6, 0].ToString("0.0##") + "D") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[6, 1] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 1] == 1.0 ? "L" :
            _beamModel.Calculations.CombDlg.FactoredFactors[6, 1].ToString("0.0##") + "L") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[6, 2] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 2] == 1.0 ? "Lr" :
            _beamModel.Calculations.CombDlg.FactoredFactors[6, 2].ToString("0.0##") + "Lr") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[6, 3] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 3] == 1.0 ? "S" :
            _beamModel.Calculations.CombDlg.FactoredFactors[6, 3].ToString("0.0##") + "S") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[6, 4] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 4] == 1.0 ? "W" :
            _beamModel.Calculations.CombDlg.FactoredFactors[6, 4].ToString("0.0##") + "W") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[6, 5] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[6, 5] == 1.0 ? "E" :
            _beamModel.Calculations.CombDlg.FactoredFactors[6, 5].ToString("0.0##") + "E") : "");

            // Row 7 builds Combo[8]. An all-zero row gives an empty label. Because its D column is
            // zero, such a row is also left out of the factored count and the picker below.
            _beamModel.CombinationsVariables.Combo[8] = (_beamModel.Calculations.CombDlg.FactoredFactors[7, 0] != 0 ?
    (_beamModel.Calculations.CombDlg.FactoredFactors[7, 0] == 1.0 ? "D" :
        _beamModel.Calculations.CombDlg.FactoredFactors[7, 0].ToString("0.0##") + "D") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[7, 1] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 1] == 1.0 ? "L" :
            _beamModel.Calculations.CombDlg.FactoredFactors[7, 1].ToString("0.0##") + "L") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[7, 2] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 2] == 1.0 ? "Lr" :
            _beamModel.Calculations.CombDlg.FactoredFactors[7, 2].ToString("0.0##") + "Lr") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[7, 3] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 3] == 1.0 ? "S" :
            _beamModel.Calculations.CombDlg.FactoredFactors[7, 3].ToString("0.0##") + "S") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[7, 4] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 4] == 1.0 ? "W" :
            _beamModel.Calculations.CombDlg.FactoredFactors[7, 4].ToString("0.0##") + "W") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[7, 5] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[7, 5] == 1.0 ? "E" :
            _beamModel.Calculations.CombDlg.FactoredFactors[7, 5].ToString("0.0##") + "E") : "");

            // Row 8 builds Combo[9]. Example: row {0.9, 0, 0, 0, 0, 1.0} gives "0.9D+E".
            _beamModel.CombinationsVariables.Combo[9] = (_beamModel.Calculations.CombDlg.FactoredFactors[8, 0] != 0 ?
    (_beamModel.Calculations.CombDlg.FactoredFactors[8, 0] == 1.0 ? "D" :
        _beamModel.Calculations.CombDlg.FactoredFactors[8, 0].ToString("0.0##") + "D") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[8, 1] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 1] == 1.0 ? "L" :
            _beamModel.Calculations.CombDlg.FactoredFactors[8, 1].ToString("0.0##") + "L") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[8, 2] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 2] == 1.0 ? "Lr" :
            _beamModel.Calculations.CombDlg.FactoredFactors[8, 2].ToString("0.0##") + "Lr") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[8, 3] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 3] == 1.0 ? "S" :
            _beamModel.Calculations.CombDlg.FactoredFactors[8, 3].ToString("0.0##") + "S") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[8, 4] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 4] == 1.0 ? "W" :
            _beamModel.Calculations.CombDlg.FactoredFactors[8, 4].ToString("0.0##") + "W") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[8, 5] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[8, 5] == 1.0 ? "E" :
            _beamModel.Calculations.CombDlg.FactoredFactors[8, 5].ToString("0.0##") + "E") : "");

            // Row 9 builds Combo[10]. Two-decimal factors keep both digits. A D factor of 1.05
            // prints as "1.05D".
            _beamModel.CombinationsVariables.Combo[10] = (_beamModel.Calculations.CombDlg.FactoredFactors[9, 0] != 0 ?
    (_beamModel.Calculations.CombDlg.FactoredFactors[9, 0] == 1.0 ? "D" :
        _beamModel.Calculations.CombDlg.FactoredFactors[9, 0].ToString("0.0##") + "D") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[9, 1] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 1] == 1.0 ? "L" :
            _beamModel.Calculations.CombDlg.FactoredFactors[9, 1].ToString("0.0##") + "L") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[9, 2] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 2] == 1.0 ? "Lr" :
            _beamModel.Calculations.CombDlg.FactoredFactors[9, 2].ToString("0.0##") + "Lr") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[9, 3] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 3] == 1.0 ? "S" :
            _beamModel.Calculations.CombDlg.FactoredFactors[9, 3].ToString("0.0##") + "S") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[9, 4] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 4] == 1.0 ? "W" :
            _beamModel.Calculations.CombDlg.FactoredFactors[9, 4].ToString("0.0##") + "W") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[9, 5] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[9, 5] == 1.0 ? "E" :
            _beamModel.Calculations.CombDlg.FactoredFactors[9, 5].ToString("0.0##") + "E") : "");

            // Row 10 builds Combo[11]. Example: row {1.25, 0, 0, 0, 0, 0} gives "1.25D", since the
            // optional "##" places show the second decimal only when it is nonzero.
            _beamModel.CombinationsVariables.Combo[11] = (_beamModel.Calculations.CombDlg.FactoredFactors[10, 0] != 0 ?
    (_beamModel.Calculations.CombDlg.FactoredFactors[10, 0] == 1.0 ? "D" :
        _beamModel.Calculations.CombDlg.FactoredFactors[10, 0].ToString("0.0##") + "D") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[10, 1] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 1] == 1.0 ? "L" :
            _beamModel.Calculations.CombDlg.FactoredFactors[10, 1].ToString("0.0##") + "L") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[10, 2] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 2] == 1.0 ? "Lr" :
            _beamModel.Calculations.CombDlg.FactoredFactors[10, 2].ToString("0.0##") + "Lr") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[10, 3] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 3] == 1.0 ? "S" :
            _beamModel.Calculations.CombDlg.FactoredFactors[10, 3].ToString("0.0##") + "S") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[10, 4] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 4] == 1.0 ? "W" :
            _beamModel.Calculations.CombDlg.FactoredFactors[10, 4].ToString("0.0##") + "W") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[10, 5] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[10, 5] == 1.0 ? "E" :
            _beamModel.Calculations.CombDlg.FactoredFactors[10, 5].ToString("0.0##") + "E") : "");

            // Row 11 is the highest FactoredFactors row read and fills Combo[12], the last
            // factored label. This is why the factored table needs 12 rows and Combo at least 13
            // slots.
            _beamModel.CombinationsVariables.Combo[12] = (_beamModel.Calculations.CombDlg.FactoredFactors[11, 0] != 0 ?
    (_beamModel.Calculations.CombDlg.FactoredFactors[11, 0] == 1.0 ? "D" :
        _beamModel.Calculations.CombDlg.FactoredFactors[11, 0].ToString("0.0##") + "D") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[11, 1] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 1] == 1.0 ? "L" :
            _beamModel.Calculations.CombDlg.FactoredFactors[11, 1].ToString("0.0##") + "L") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[11, 2] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 2] == 1.0 ? "Lr" :
            _beamModel.Calculations.CombDlg.FactoredFactors[11, 2].ToString("0.0##") + "Lr") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[11, 3] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 3] == 1.0 ? "S" :
            _beamModel.Calculations.CombDlg.FactoredFactors[11, 3].ToString("0.0##") + "S") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[11, 4] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 4] == 1.0 ? "W" :
            _beamModel.Calculations.CombDlg.FactoredFactors[11, 4].ToString("0.0##") + "W") : "") +
    (_beamModel.Calculations.CombDlg.FactoredFactors[11, 5] != 0 ?
        "+" + (_beamModel.Calculations.CombDlg.FactoredFactors[11, 5] == 1.0 ? "E" :
            _beamModel.Calculations.CombDlg.FactoredFactors[11, 5].ToString("0.0##") + "E") : "");

            // Row 0 is always counted. Each later row adds one only when its D column (column 0)
            // is nonzero, whatever its other columns hold. The rows need not be contiguous. If
            // rows 1, 2 and 5 have a nonzero D and rows 3, 4 and 6 to 12 do not, the count is 1 +
            // 3 = 4. The service count ranges from 1 to 13.
            _beamModel.Calculations.NumberOfServiceCombs = 1;
            // Only column 0 is tested. A row with D zero but a nonzero L still builds a label
            // above, yet it is neither counted here nor added to the picker.
            if (_beamModel.Calculations.CombDlg.ServiceFactors[1, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[2, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[3, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[4, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[5, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[6, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[7, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[8, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[9, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[10, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            if (_beamModel.Calculations.CombDlg.ServiceFactors[11, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;
            // Row 12 exists only in the service table, so this count can reach 13 while the
            // factored count stops at 12.
            if (_beamModel.Calculations.CombDlg.ServiceFactors[12, 0] != 0) _beamModel.Calculations.NumberOfServiceCombs += 1;

            // Uses the same rule as the service count: row 0 is counted unconditionally, and each
            // of rows 1 to 11 adds one when its D factor is nonzero, giving a value from 1 to 12.
            _beamModel.Calculations.NumberOfFactoredCombs = 1;
            // These tests use the same conditions as the LRFD picker entries below, so the picker
            // ends up holding NumberOfFactoredCombs + 1 items, the extra one being "Controlling".
            if (_beamModel.Calculations.CombDlg.FactoredFactors[1, 0] != 0) _beamModel.Calculations.NumberOfFactoredCombs += 1;
            if (_beamModel.Calculations.CombDlg.FactoredFactors[2, 0] != 0) _beamModel.Calculations.NumberOfFactoredCombs += 1;
            if (_beamModel.Calculations.CombDlg.FactoredFactors[3, 0] != 0) _beamModel.Calculations.NumberOfFactoredCombs += 1;
            if (_beamModel.Calculations.CombDlg.FactoredFactors[4, 0] != 0) _beamModel.Calculations.NumberOfFactoredCombs += 1;
            if (_beamModel.Calculations.CombDlg.FactoredFactors[5, 0] != 0) _beamModel.Calculations.NumberOfFactoredCombs += 1;
            if (_beamModel.Calculations.CombDlg.FactoredFactors[6, 0] != 0) _beamModel.Calculations.NumberOfFactoredCombs += 1;
            if (_beamModel.Calculations.CombDlg.FactoredFactors[7, 0] != 0) _beamModel.Calculations.NumberOfFactoredCombs += 1;
            if (_beamModel.Calculations.CombDlg.FactoredFactors[8, 0] != 0) _beamModel.Calculations.NumberOfFactoredCombs += 1;
            if (_beamModel.Calculations.CombDlg.FactoredFactors[9, 0] != 0) _beamModel.Calculations.NumberOfFactoredCombs += 1;
            if (_beamModel.Calculations.CombDlg.FactoredFactors[10, 0] != 0) _beamModel.Calculations.NumberOfFactoredCombs += 1;
            // Row 11 is the last factored row tested. It matches the last Combo label built,
            // Combo[12].
            if (_beamModel.Calculations.CombDlg.FactoredFactors[11, 0] != 0) _beamModel.Calculations.NumberOfFactoredCombs += 1;

            // The string comparison is exact and case-sensitive. Only "LRFD" selects the factored
            // labels, and any other value, including null or "lrfd", falls through to the service
            // labels.
            if (_beamModel.Loads.DesignMethod == "LRFD")
            {
                // Clearing first stops labels from an earlier call from piling up. It also resets
                // SelectedIndex to -1, so the assignment at the end is a real change.
                comboBox_CombinationInGraph.Items.Clear();
                // "Controlling" always sits at item 0, so a picker index k greater than 0 refers
                // to a combination and not to this entry.
                comboBox_CombinationInGraph.Items.Add("Controlling");
                // Combo[1] is added without a check, matching the factored count that starts at 1.
                comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[1]);
                // Skipped rows leave no gap in the picker. If row 1 has D zero but row 2 does not,
                // item 2 holds Combo[3], so picker positions cannot be used directly as Combo
                // indexes.
                if (_beamModel.Calculations.CombDlg.FactoredFactors[1, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[2]);
                if (_beamModel.Calculations.CombDlg.FactoredFactors[2, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[3]);
                if (_beamModel.Calculations.CombDlg.FactoredFactors[3, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[4]);
                if (_beamModel.Calculations.CombDlg.FactoredFactors[4, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[5]);
                if (_beamModel.Calculations.CombDlg.FactoredFactors[5, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[6]);
                if (_beamModel.Calculations.CombDlg.FactoredFactors[6, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[7]);
                if (_beamModel.Calculations.CombDlg.FactoredFactors[7, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[8]);
                if (_beamModel.Calculations.CombDlg.FactoredFactors[8, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[9]);
                if (_beamModel.Calculations.CombDlg.FactoredFactors[9, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[10]);
                if (_beamModel.Calculations.CombDlg.FactoredFactors[10, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[11]);
                // This is the last factored entry. With every D factor nonzero, the picker holds
                // 13 items: "Controlling" plus Combo[1] to Combo[12].
                if (_beamModel.Calculations.CombDlg.FactoredFactors[11, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.Combo[12]);
                // Selecting item 0 makes "Controlling" the default after each rebuild. Because
                // Clear left the index at -1, this raises SelectedIndexChanged for any attached
                // handler.
                comboBox_CombinationInGraph.SelectedIndex = 0;
            }
            else
            {
                // The non-LRFD path rebuilds the same picker from the service labels. Clearing
                // first discards whatever entries the previous call left.
                comboBox_CombinationInGraph.Items.Clear();
                // "Controlling" again heads the list at index 0, ahead of the service labels.
                comboBox_CombinationInGraph.Items.Add("Controlling");
                // ComboService[1] is always listed, matching the service count that starts at 1.
                comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[1]);
                // Each service entry appears only when its row's D factor is nonzero, the same
                // condition the service count uses, so the item count equals NumberOfServiceCombs
                // + 1 before any pre-combined override.
                if (_beamModel.Calculations.CombDlg.ServiceFactors[1, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[2]);
                if (_beamModel.Calculations.CombDlg.ServiceFactors[2, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[3]);
                if (_beamModel.Calculations.CombDlg.ServiceFactors[3, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[4]);
                if (_beamModel.Calculations.CombDlg.ServiceFactors[4, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[5]);
                if (_beamModel.Calculations.CombDlg.ServiceFactors[5, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[6]);
                if (_beamModel.Calculations.CombDlg.ServiceFactors[6, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[7]);
                if (_beamModel.Calculations.CombDlg.ServiceFactors[7, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[8]);
                if (_beamModel.Calculations.CombDlg.ServiceFactors[8, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[9]);
                if (_beamModel.Calculations.CombDlg.ServiceFactors[9, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[10]);
                if (_beamModel.Calculations.CombDlg.ServiceFactors[10, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[11]);
                if (_beamModel.Calculations.CombDlg.ServiceFactors[11, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[12]);
                // Row 12 has no factored counterpart. The service picker can therefore hold up to
                // 14 items, one more than the LRFD picker.
                if (_beamModel.Calculations.CombDlg.ServiceFactors[12, 0] != 0) comboBox_CombinationInGraph.Items.Add(_beamModel.CombinationsVariables.ComboService[13]);
                // Resets the selection to "Controlling", raising SelectedIndexChanged just as on
                // the LRFD path.
                comboBox_CombinationInGraph.SelectedIndex = 0;

            }
            // This runs after the picker is filled, so with "y" the picker still lists every
            // active combination while both counts below drop to 1. The check is case-sensitive:
            // "Y" does not trigger it.
            if (_beamModel.Loads.PreCombined == "y")
            {
                // The factored count is reduced to a single combination, whatever the D column
                // tests above produced.
                _beamModel.Calculations.NumberOfFactoredCombs = 1;
                // The service count is forced to 1 in the same way, so whichever count is chosen
                // below will also be 1.
                _beamModel.Calculations.NumberOfServiceCombs = 1;
            }
            // NumberOfCombs takes the factored count for "LRFD" and the service count otherwise,
            // using the same test as the picker. It is also assigned after the pre-combined
            // override, so it reflects that override.
            if (_beamModel.Loads.DesignMethod == "LRFD")
                _beamModel.Calculations.NumberOfCombs = _beamModel.Calculations.NumberOfFactoredCombs;
            else
                _beamModel.Calculations.NumberOfCombs = _beamModel.Calculations.NumberOfServiceCombs;

        }
    }
}
