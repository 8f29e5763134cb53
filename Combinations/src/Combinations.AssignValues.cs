/*
 * Copies the load-factor grid typed into the form into two two-dimensional arrays: serviceFactors
 * for the ASD rows and factoredFactors for the LRFD rows. Each numbered row of boxes maps to the
 * array row one lower, and the box suffixes D, L, LR, S, W and E map to columns 0 to 5. An empty
 * box becomes 0, and any other text is parsed as a decimal, using the invariant culture for a
 * named code and the current culture for the user-defined set. When seismic provisions are on,
 * several D and E cells are computed from Sds, OmegaZero and Rho instead of being read, so those
 * three must hold their intended values before the call.
 */
using System.Windows.Forms;

namespace Combinations
{
    public partial class Combinations : Form
    {
        /// <summary>
        /// Fills both arrays in place and returns nothing. Both arrays must already exist:
        /// serviceFactors needs at least 13 rows and factoredFactors at least 12, each with at
        /// least 6 columns, or the first write past the end throws. Cells are written one at a
        /// time, in order. If double.Parse rejects a box's text, such as "abc" or "1e-3"
        /// (NumberStyles.Number allows no exponent), the FormatException stops the method. Cells
        /// written before that point hold new values, and cells after it keep whatever they held
        /// before the call.
        /// </summary>
        public void AssignValues()
        {
            // A null SeismicProvisions is replaced by "n", and that value stays in the field after
            // the method returns. Every later test uses ordinary case-sensitive string equality
            // with "n". Only the exact text "n" therefore keeps the typed D and E values. "N", "y"
            // or an empty string all switch the seismic rows to the computed formulas.
            if (SeismicProvisions == null)
                SeismicProvisions = "n";

            // The test is exact and case-sensitive, so any code name other than "User-defined",
            // including null, takes this first branch. The branches differ in three ways. This one
            // parses with the invariant culture. It reads an empty first D box as 0 rather than
            // 1.0. It also ties the seismic overrides of rows 11 to 13 to the chosen code name,
            // while the user-defined branch applies one fixed pattern to those rows.
            if (CombinationsCode != "User-defined")
            {
                // 1D ASD
                serviceFactors[0, 0] = textBox_1D.Text == "" ? 0 : double.Parse(textBox_1D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // Every row below uses the same column order, taken from the box suffixes: 0 is D,
                // 1 is L, 2 is LR, 3 is S, 4 is W and 5 is E. A blank box yields a factor of 0 for
                // that load type in that row rather than an error, because the emptiness test runs
                // before any parse is attempted.
                serviceFactors[0, 1] = textBox_1L.Text == "" ? 0 : double.Parse(textBox_1L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // InvariantCulture fixes '.' as the decimal separator whatever the machine's
                // regional settings are, so "1.6" always reads as 1.6. NumberStyles.Number also
                // allows group separators, and under the invariant culture the comma is one. "1,6"
                // therefore reads as 16, not 1.6, and "1,000" reads as 1000.
                serviceFactors[0, 2] = textBox_1LR.Text == "" ? 0 : double.Parse(textBox_1LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // NumberStyles.Number accepts leading and trailing spaces and a leading or
                // trailing sign, so " -0.6 " parses to -0.6. The value is stored as typed, because
                // this method applies no range check.
                serviceFactors[0, 3] = textBox_1S.Text == "" ? 0 : double.Parse(textBox_1S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // Only the exact empty string counts as blank. A box holding nothing but spaces is
                // passed to double.Parse, which rejects it with a FormatException and ends the
                // method at this cell.
                serviceFactors[0, 4] = textBox_1W.Text == "" ? 0 : double.Parse(textBox_1W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // Currency symbols and percent signs are not part of NumberStyles.Number, so text
                // such as "5%" in a box throws rather than being read as a fraction.
                serviceFactors[0, 5] = textBox_1E.Text == "" ? 0 : double.Parse(textBox_1E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 2D ASD
                serviceFactors[1, 0] = textBox_2D.Text == "" ? 0 : double.Parse(textBox_2D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // Row index 1 comes from the boxes numbered 2. The offset of one holds for every
                // row in both arrays, so textBox_5W feeds serviceFactors[4, 4] and textBox_2LR
                // feeds serviceFactors[1, 2].
                serviceFactors[1, 1] = textBox_2L.Text == "" ? 0 : double.Parse(textBox_2L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // Each cell is parsed on its own, so a partly filled row is accepted. For example,
                // D typed as 1.0 with every other box in the row blank gives the row 1.0, 0, 0, 0,
                // 0, 0.
                serviceFactors[1, 2] = textBox_2LR.Text == "" ? 0 : double.Parse(textBox_2LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[1, 3] = textBox_2S.Text == "" ? 0 : double.Parse(textBox_2S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[1, 4] = textBox_2W.Text == "" ? 0 : double.Parse(textBox_2W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[1, 5] = textBox_2E.Text == "" ? 0 : double.Parse(textBox_2E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 3D ASD
                serviceFactors[2, 0] = textBox_3D.Text == "" ? 0 : double.Parse(textBox_3D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // Rows 3 to 6 (indices 2 to 5) have no seismic case in either branch. All six of
                // their cells come straight from their boxes whatever SeismicProvisions, Sds,
                // OmegaZero or Rho hold.
                serviceFactors[2, 1] = textBox_3L.Text == "" ? 0 : double.Parse(textBox_3L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[2, 2] = textBox_3LR.Text == "" ? 0 : double.Parse(textBox_3LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[2, 3] = textBox_3S.Text == "" ? 0 : double.Parse(textBox_3S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[2, 4] = textBox_3W.Text == "" ? 0 : double.Parse(textBox_3W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[2, 5] = textBox_3E.Text == "" ? 0 : double.Parse(textBox_3E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 4D ASD
                serviceFactors[3, 0] = textBox_4D.Text == "" ? 0 : double.Parse(textBox_4D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // Only the Text of each box is read, and no box is written. A factor computed for
                // a seismic row further down is therefore never shown back in its box by this
                // method, and the box may still display a different number.
                serviceFactors[3, 1] = textBox_4L.Text == "" ? 0 : double.Parse(textBox_4L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[3, 2] = textBox_4LR.Text == "" ? 0 : double.Parse(textBox_4LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[3, 3] = textBox_4S.Text == "" ? 0 : double.Parse(textBox_4S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[3, 4] = textBox_4W.Text == "" ? 0 : double.Parse(textBox_4W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[3, 5] = textBox_4E.Text == "" ? 0 : double.Parse(textBox_4E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 5D ASD
                serviceFactors[4, 0] = textBox_5D.Text == "" ? 0 : double.Parse(textBox_5D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // textBox_5S feeds serviceFactors[4, 3]. In this branch the row is read the same
                // way for "ASCE 7-05", "ASCE 7-10/16" and any other code name that is not
                // "User-defined".
                serviceFactors[4, 1] = textBox_5L.Text == "" ? 0 : double.Parse(textBox_5L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[4, 2] = textBox_5LR.Text == "" ? 0 : double.Parse(textBox_5LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[4, 3] = textBox_5S.Text == "" ? 0 : double.Parse(textBox_5S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[4, 4] = textBox_5W.Text == "" ? 0 : double.Parse(textBox_5W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[4, 5] = textBox_5E.Text == "" ? 0 : double.Parse(textBox_5E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 6D ASD
                serviceFactors[5, 0] = textBox_6D.Text == "" ? 0 : double.Parse(textBox_6D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // Every assignment overwrites its cell. Calling the method again after the boxes
                // change refreshes every cell it reaches, and no earlier value survives unless a
                // parse failure stops the method first.
                serviceFactors[5, 1] = textBox_6L.Text == "" ? 0 : double.Parse(textBox_6L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[5, 2] = textBox_6LR.Text == "" ? 0 : double.Parse(textBox_6LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[5, 3] = textBox_6S.Text == "" ? 0 : double.Parse(textBox_6S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[5, 4] = textBox_6W.Text == "" ? 0 : double.Parse(textBox_6W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[5, 5] = textBox_6E.Text == "" ? 0 : double.Parse(textBox_6E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 7D ASD
                if (SeismicProvisions == "n")
                    serviceFactors[6, 0] = textBox_7D.Text == "" ? 0 : double.Parse(textBox_7D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                else
                    serviceFactors[6, 0] = 1.0 + 0.14 * Sds;
                // When seismic provisions are on, only columns 0 and 5 of row 7 are computed. L,
                // LR, S and W are still parsed from their boxes. For example, with Sds = 1.0 the D
                // cell above becomes 1.0 + 0.14 × 1.0 = 1.14, and with Sds = 0 it is exactly 1.0.
                serviceFactors[6, 1] = textBox_7L.Text == "" ? 0 : double.Parse(textBox_7L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[6, 2] = textBox_7LR.Text == "" ? 0 : double.Parse(textBox_7LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[6, 3] = textBox_7S.Text == "" ? 0 : double.Parse(textBox_7S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[6, 4] = textBox_7W.Text == "" ? 0 : double.Parse(textBox_7W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // E repeats the same test as D, so the two cells switch together. With OmegaZero =
                // 3 and Rho = 1.3, the seismic E factor is 0.7 × 3 × 1.3 = 2.73. If either
                // OmegaZero or Rho is 0, the seismic E factor is 0 whatever the box says.
                if (SeismicProvisions == "n")
                    serviceFactors[6, 5] = textBox_7E.Text == "" ? 0 : double.Parse(textBox_7E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                else
                    serviceFactors[6, 5] = 0.7 * OmegaZero * Rho;

                // 8D ASD
                serviceFactors[7, 0] = textBox_8D.Text == "" ? 0 : double.Parse(textBox_8D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // Rows 8 and 9 (indices 7 and 8) have no seismic override. Their E column is
                // whatever the user typed even when seismic provisions are on, and a blank E box
                // gives 0 there.
                serviceFactors[7, 1] = textBox_8L.Text == "" ? 0 : double.Parse(textBox_8L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[7, 2] = textBox_8LR.Text == "" ? 0 : double.Parse(textBox_8LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[7, 3] = textBox_8S.Text == "" ? 0 : double.Parse(textBox_8S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[7, 4] = textBox_8W.Text == "" ? 0 : double.Parse(textBox_8W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[7, 5] = textBox_8E.Text == "" ? 0 : double.Parse(textBox_8E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 9D ASD
                serviceFactors[8, 0] = textBox_9D.Text == "" ? 0 : double.Parse(textBox_9D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // textBox_9S feeds serviceFactors[8, 3]. After this row, the next ASD row whose D
                // and E can be computed is row 10.
                serviceFactors[8, 1] = textBox_9L.Text == "" ? 0 : double.Parse(textBox_9L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[8, 2] = textBox_9LR.Text == "" ? 0 : double.Parse(textBox_9LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[8, 3] = textBox_9S.Text == "" ? 0 : double.Parse(textBox_9S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[8, 4] = textBox_9W.Text == "" ? 0 : double.Parse(textBox_9W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[8, 5] = textBox_9E.Text == "" ? 0 : double.Parse(textBox_9E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 10D ASD
                if (SeismicProvisions == "n")
                    serviceFactors[9, 0] = textBox_10D.Text == "" ? 0 : double.Parse(textBox_10D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                else
                    serviceFactors[9, 0] = 1.0 + 0.105 * Sds;
                // Row 10 uses smaller coefficients than row 7. With Sds = 1.0, D becomes 1.0 +
                // 0.105 × 1.0 = 1.105. Here 0.105 is 0.75 × 0.14, so the Sds term is three
                // quarters of the row-7 term. Unlike rows 11 to 13, this override applies for
                // every code name in this branch.
                serviceFactors[9, 1] = textBox_10L.Text == "" ? 0 : double.Parse(textBox_10L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[9, 2] = textBox_10LR.Text == "" ? 0 : double.Parse(textBox_10LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[9, 3] = textBox_10S.Text == "" ? 0 : double.Parse(textBox_10S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[9, 4] = textBox_10W.Text == "" ? 0 : double.Parse(textBox_10W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // With OmegaZero = 3 and Rho = 1.3, E here is 0.525 × 3 × 1.3 = 2.0475. That is
                // 0.75 of the row-7 value of 2.73, because 0.525 = 0.75 × 0.7.
                if (SeismicProvisions == "n")
                    serviceFactors[9, 5] = textBox_10E.Text == "" ? 0 : double.Parse(textBox_10E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                else
                    serviceFactors[9, 5] = 0.525 * OmegaZero * Rho;

                // 11D ASD
                if (CombinationsCode == "ASCE 7-05")
                {
                    // The override for row 11 needs two conditions: the code name must be exactly
                    // "ASCE 7-05", and seismic provisions must be on. For "ASCE 7-10/16" or any
                    // other name, the D box is read as typed even when seismic provisions are on,
                    // so its text must already hold the intended factor.
                    if (SeismicProvisions == "n")
                        serviceFactors[10, 0] = textBox_11D.Text == "" ? 0 : double.Parse(textBox_11D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                    else
                        serviceFactors[10, 0] = 1.0 + 0.105 * Sds;
                }
                else
                    serviceFactors[10, 0] = textBox_11D.Text == "" ? 0 : double.Parse(textBox_11D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // The middle four columns of row 11 ignore both the code name and the seismic
                // setting and always come from their boxes.
                serviceFactors[10, 1] = textBox_11L.Text == "" ? 0 : double.Parse(textBox_11L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[10, 2] = textBox_11LR.Text == "" ? 0 : double.Parse(textBox_11LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[10, 3] = textBox_11S.Text == "" ? 0 : double.Parse(textBox_11S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[10, 4] = textBox_11W.Text == "" ? 0 : double.Parse(textBox_11W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // The E cell repeats the same nested test as D instead of sharing one flag. If
                // only one of the two conditions were edited, D and E in this row could come from
                // different sources.
                if (CombinationsCode == "ASCE 7-05")
                {
                    // Under "ASCE 7-05" with seismic provisions on, row 11 ends up with the same
                    // computed D and E as row 10: 1.0 + 0.105 × Sds and 0.525 × OmegaZero × Rho.
                    if (SeismicProvisions == "n")
                        serviceFactors[10, 5] = textBox_11E.Text == "" ? 0 : double.Parse(textBox_11E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                    else
                        serviceFactors[10, 5] = 0.525 * OmegaZero * Rho;
                }
                else
                    serviceFactors[10, 5] = textBox_11E.Text == "" ? 0 : double.Parse(textBox_11E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 12D ASD
                if (CombinationsCode == "ASCE 7-10/16")
                {
                    // Row 12 is overridden only for "ASCE 7-10/16", the reverse of rows 11 and 13,
                    // which are overridden only for "ASCE 7-05". This D falls as Sds rises. Sds =
                    // 1.0 gives 0.6 − 0.14 = 0.46, and any Sds above about 4.29 makes it negative,
                    // because no lower bound is applied.
                    if (SeismicProvisions == "n")
                        serviceFactors[11, 0] = textBox_12D.Text == "" ? 0 : double.Parse(textBox_12D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                    else
                        serviceFactors[11, 0] = 0.6 - 0.14 * Sds;
                }
                else
                    serviceFactors[11, 0] = textBox_12D.Text == "" ? 0 : double.Parse(textBox_12D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // For any code name other than "ASCE 7-10/16", all six cells of row 12 are the
                // typed values, including D and E.
                serviceFactors[11, 1] = textBox_12L.Text == "" ? 0 : double.Parse(textBox_12L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[11, 2] = textBox_12LR.Text == "" ? 0 : double.Parse(textBox_12LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[11, 3] = textBox_12S.Text == "" ? 0 : double.Parse(textBox_12S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[11, 4] = textBox_12W.Text == "" ? 0 : double.Parse(textBox_12W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // E for row 12 uses 0.7, the same multiplier as row 7. With OmegaZero = 3 and Rho
                // = 1.3, both cells hold 2.73.
                if (CombinationsCode == "ASCE 7-10/16")
                {
                    if (SeismicProvisions == "n")
                        serviceFactors[11, 5] = textBox_12E.Text == "" ? 0 : double.Parse(textBox_12E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                    else
                        serviceFactors[11, 5] = 0.7 * OmegaZero * Rho;
                }
                else
                    serviceFactors[11, 5] = textBox_12E.Text == "" ? 0 : double.Parse(textBox_12E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 13D ASD
                if (CombinationsCode == "ASCE 7-05")
                {
                    // Under "ASCE 7-05", the 0.6 − 0.14 × Sds formula sits on row 13, one row
                    // lower than it does for "ASCE 7-10/16". The same formula therefore lands in a
                    // different array row depending on the code name, and the row it does not land
                    // in stays typed.
                    if (SeismicProvisions == "n")
                        serviceFactors[12, 0] = textBox_13D.Text == "" ? 0 : double.Parse(textBox_13D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                    else
                        serviceFactors[12, 0] = 0.6 - 0.14 * Sds;
                }
                else
                    serviceFactors[12, 0] = textBox_13D.Text == "" ? 0 : double.Parse(textBox_13D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // Row 13 exists only in serviceFactors. factoredFactors stops at row index 11, so
                // no LRFD cell corresponds to this row.
                serviceFactors[12, 1] = textBox_13L.Text == "" ? 0 : double.Parse(textBox_13L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[12, 2] = textBox_13LR.Text == "" ? 0 : double.Parse(textBox_13LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[12, 3] = textBox_13S.Text == "" ? 0 : double.Parse(textBox_13S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                serviceFactors[12, 4] = textBox_13W.Text == "" ? 0 : double.Parse(textBox_13W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // With Sds = 1.5 and "ASCE 7-05", row 13 D is 0.6 − 0.21 = 0.39. E here depends
                // only on OmegaZero and Rho, not on Sds.
                if (CombinationsCode == "ASCE 7-05")
                {
                    if (SeismicProvisions == "n")
                        serviceFactors[12, 5] = textBox_13E.Text == "" ? 0 : double.Parse(textBox_13E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                    else
                        serviceFactors[12, 5] = 0.7 * OmegaZero * Rho;
                }
                else
                    serviceFactors[12, 5] = textBox_13E.Text == "" ? 0 : double.Parse(textBox_13E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 1D LRFD
                factoredFactors[0, 0] = textBox_1D_Factored.Text == "" ? 0 : double.Parse(textBox_1D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // The LRFD boxes carry a _Factored suffix but use the same column order D, L, LR,
                // S, W, E as the ASD boxes. As a result, factoredFactors[r, c] and
                // serviceFactors[r, c] share a load-type column. In this branch an empty first
                // LRFD D box gives 0.
                factoredFactors[0, 1] = textBox_1L_Factored.Text == "" ? 0 : double.Parse(textBox_1L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[0, 2] = textBox_1LR_Factored.Text == "" ? 0 : double.Parse(textBox_1LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[0, 3] = textBox_1S_Factored.Text == "" ? 0 : double.Parse(textBox_1S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[0, 4] = textBox_1W_Factored.Text == "" ? 0 : double.Parse(textBox_1W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[0, 5] = textBox_1E_Factored.Text == "" ? 0 : double.Parse(textBox_1E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 2D LRFD
                factoredFactors[1, 0] = textBox_2D_Factored.Text == "" ? 0 : double.Parse(textBox_2D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // Rows 2 to 9 of factoredFactors (indices 1 to 8) have no seismic override,
                // whereas the ASD grid already switches at row 7.
                factoredFactors[1, 1] = textBox_2L_Factored.Text == "" ? 0 : double.Parse(textBox_2L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[1, 2] = textBox_2LR_Factored.Text == "" ? 0 : double.Parse(textBox_2LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[1, 3] = textBox_2S_Factored.Text == "" ? 0 : double.Parse(textBox_2S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[1, 4] = textBox_2W_Factored.Text == "" ? 0 : double.Parse(textBox_2W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[1, 5] = textBox_2E_Factored.Text == "" ? 0 : double.Parse(textBox_2E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 3D LRFD
                factoredFactors[2, 0] = textBox_3D_Factored.Text == "" ? 0 : double.Parse(textBox_3D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // These cells are parsed with the invariant culture, as the ASD cells above are,
                // so the same text gives the same number in both grids.
                factoredFactors[2, 1] = textBox_3L_Factored.Text == "" ? 0 : double.Parse(textBox_3L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[2, 2] = textBox_3LR_Factored.Text == "" ? 0 : double.Parse(textBox_3LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[2, 3] = textBox_3S_Factored.Text == "" ? 0 : double.Parse(textBox_3S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[2, 4] = textBox_3W_Factored.Text == "" ? 0 : double.Parse(textBox_3W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[2, 5] = textBox_3E_Factored.Text == "" ? 0 : double.Parse(textBox_3E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 4D LRFD
                factoredFactors[3, 0] = textBox_4D_Factored.Text == "" ? 0 : double.Parse(textBox_4D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // textBox_4W_Factored feeds factoredFactors[3, 4]. The offset of one between box
                // number and array row is the same as in the ASD grid.
                factoredFactors[3, 1] = textBox_4L_Factored.Text == "" ? 0 : double.Parse(textBox_4L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[3, 2] = textBox_4LR_Factored.Text == "" ? 0 : double.Parse(textBox_4LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[3, 3] = textBox_4S_Factored.Text == "" ? 0 : double.Parse(textBox_4S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[3, 4] = textBox_4W_Factored.Text == "" ? 0 : double.Parse(textBox_4W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[3, 5] = textBox_4E_Factored.Text == "" ? 0 : double.Parse(textBox_4E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 5D LRFD
                factoredFactors[4, 0] = textBox_5D_Factored.Text == "" ? 0 : double.Parse(textBox_5D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // Rows are written in fixed order from index 0 upward, and the whole ASD grid
                // comes first. A parse failure in LRFD row 5 therefore leaves the ASD grid fully
                // updated but LRFD rows 5 to 12 holding their earlier values.
                factoredFactors[4, 1] = textBox_5L_Factored.Text == "" ? 0 : double.Parse(textBox_5L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[4, 2] = textBox_5LR_Factored.Text == "" ? 0 : double.Parse(textBox_5LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[4, 3] = textBox_5S_Factored.Text == "" ? 0 : double.Parse(textBox_5S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[4, 4] = textBox_5W_Factored.Text == "" ? 0 : double.Parse(textBox_5W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[4, 5] = textBox_5E_Factored.Text == "" ? 0 : double.Parse(textBox_5E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 6D LRFD
                factoredFactors[5, 0] = textBox_6D_Factored.Text == "" ? 0 : double.Parse(textBox_6D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // As in the ASD grid, a blank box here yields 0 and only the exact empty string
                // counts as blank.
                factoredFactors[5, 1] = textBox_6L_Factored.Text == "" ? 0 : double.Parse(textBox_6L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[5, 2] = textBox_6LR_Factored.Text == "" ? 0 : double.Parse(textBox_6LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[5, 3] = textBox_6S_Factored.Text == "" ? 0 : double.Parse(textBox_6S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[5, 4] = textBox_6W_Factored.Text == "" ? 0 : double.Parse(textBox_6W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[5, 5] = textBox_6E_Factored.Text == "" ? 0 : double.Parse(textBox_6E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 7D LRFD
                factoredFactors[6, 0] = textBox_7D_Factored.Text == "" ? 0 : double.Parse(textBox_7D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // LRFD row 7 stays fully typed even when seismic provisions are on. The first LRFD
                // row with computed cells is row 10.
                factoredFactors[6, 1] = textBox_7L_Factored.Text == "" ? 0 : double.Parse(textBox_7L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[6, 2] = textBox_7LR_Factored.Text == "" ? 0 : double.Parse(textBox_7LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[6, 3] = textBox_7S_Factored.Text == "" ? 0 : double.Parse(textBox_7S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[6, 4] = textBox_7W_Factored.Text == "" ? 0 : double.Parse(textBox_7W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[6, 5] = textBox_7E_Factored.Text == "" ? 0 : double.Parse(textBox_7E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 8D LRFD
                factoredFactors[7, 0] = textBox_8D_Factored.Text == "" ? 0 : double.Parse(textBox_8D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // LRFD rows 8 and 9 are read exactly as typed, including their E columns.
                factoredFactors[7, 1] = textBox_8L_Factored.Text == "" ? 0 : double.Parse(textBox_8L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[7, 2] = textBox_8LR_Factored.Text == "" ? 0 : double.Parse(textBox_8LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[7, 3] = textBox_8S_Factored.Text == "" ? 0 : double.Parse(textBox_8S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[7, 4] = textBox_8W_Factored.Text == "" ? 0 : double.Parse(textBox_8W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[7, 5] = textBox_8E_Factored.Text == "" ? 0 : double.Parse(textBox_8E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 9D LRFD
                factoredFactors[8, 0] = textBox_9D_Factored.Text == "" ? 0 : double.Parse(textBox_9D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[8, 1] = textBox_9L_Factored.Text == "" ? 0 : double.Parse(textBox_9L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[8, 2] = textBox_9LR_Factored.Text == "" ? 0 : double.Parse(textBox_9LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[8, 3] = textBox_9S_Factored.Text == "" ? 0 : double.Parse(textBox_9S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[8, 4] = textBox_9W_Factored.Text == "" ? 0 : double.Parse(textBox_9W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[8, 5] = textBox_9E_Factored.Text == "" ? 0 : double.Parse(textBox_9E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 10D LRFD
                if (SeismicProvisions == "n")
                    factoredFactors[9, 0] = textBox_10D_Factored.Text == "" ? 0 : double.Parse(textBox_10D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                else
                    factoredFactors[9, 0] = 1.2 + 0.2 * Sds;
                // LRFD row 10 is the only LRFD row whose D rises with Sds. Sds = 1.0 gives 1.2 +
                // 0.2 = 1.4, and Sds = 0 leaves 1.2. Both branches of the method use this same
                // formula, and neither checks the code name here.
                factoredFactors[9, 1] = textBox_10L_Factored.Text == "" ? 0 : double.Parse(textBox_10L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[9, 2] = textBox_10LR_Factored.Text == "" ? 0 : double.Parse(textBox_10LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[9, 3] = textBox_10S_Factored.Text == "" ? 0 : double.Parse(textBox_10S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[9, 4] = textBox_10W_Factored.Text == "" ? 0 : double.Parse(textBox_10W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // E uses the multiplier 1.0, so the seismic E factor is just OmegaZero × Rho. With
                // 3 and 1.3 that is 3.9, which equals the ASD row-7 value of 2.73 divided by 0.7.
                if (SeismicProvisions == "n")
                    factoredFactors[9, 5] = textBox_10E_Factored.Text == "" ? 0 : double.Parse(textBox_10E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                else
                    factoredFactors[9, 5] = 1.0 * OmegaZero * Rho;

                // 11D LRFD
                factoredFactors[10, 0] = textBox_11D_Factored.Text == "" ? 0 : double.Parse(textBox_11D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // LRFD row 11 has no seismic override in either branch. All six cells, including
                // E, come from the boxes.
                factoredFactors[10, 1] = textBox_11L_Factored.Text == "" ? 0 : double.Parse(textBox_11L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[10, 2] = textBox_11LR_Factored.Text == "" ? 0 : double.Parse(textBox_11LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[10, 3] = textBox_11S_Factored.Text == "" ? 0 : double.Parse(textBox_11S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[10, 4] = textBox_11W_Factored.Text == "" ? 0 : double.Parse(textBox_11W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[10, 5] = textBox_11E_Factored.Text == "" ? 0 : double.Parse(textBox_11E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);

                // 12D LRFD
                if (SeismicProvisions == "n")
                    factoredFactors[11, 0] = textBox_12D_Factored.Text == "" ? 0 : double.Parse(textBox_12D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                else
                    factoredFactors[11, 0] = 0.9 - 0.2 * Sds;
                // Row 12 D falls as Sds rises. Sds = 1.0 gives 0.9 − 0.2 = 0.7, and the value
                // turns negative once Sds exceeds 4.5.
                factoredFactors[11, 1] = textBox_12L_Factored.Text == "" ? 0 : double.Parse(textBox_12L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[11, 2] = textBox_12LR_Factored.Text == "" ? 0 : double.Parse(textBox_12LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[11, 3] = textBox_12S_Factored.Text == "" ? 0 : double.Parse(textBox_12S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                factoredFactors[11, 4] = textBox_12W_Factored.Text == "" ? 0 : double.Parse(textBox_12W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                // Row 12 E equals row 10 E: both are OmegaZero × Rho. With seismic provisions on,
                // the two computed LRFD rows differ only in D and in the typed L, LR, S and W
                // values.
                if (SeismicProvisions == "n")
                    factoredFactors[11, 5] = textBox_12E_Factored.Text == "" ? 0 : double.Parse(textBox_12E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                else
                    factoredFactors[11, 5] = 1.0 * OmegaZero * Rho;
            }
            // User-defined
            else
            {
                // 1D ASD
                serviceFactors[0, 0] = textBox_1D.Text == "" ? 1.0 : double.Parse(textBox_1D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                // Every parse in the user-defined branch uses CurrentCulture, so the separators
                // depend on the machine's regional settings. Under a culture with a comma as
                // decimal separator and a period as group separator, "1,2" reads as 1.2 and "1.2"
                // reads as 12. The same text can therefore yield different numbers here than under
                // a named code. The first D box is the only service cell whose empty value is 1.0.
                serviceFactors[0, 1] = textBox_1L.Text == "" ? 0 : double.Parse(textBox_1L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[0, 2] = textBox_1LR.Text == "" ? 0 : double.Parse(textBox_1LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[0, 3] = textBox_1S.Text == "" ? 0 : double.Parse(textBox_1S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[0, 4] = textBox_1W.Text == "" ? 0 : double.Parse(textBox_1W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[0, 5] = textBox_1E.Text == "" ? 0 : double.Parse(textBox_1E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 2D ASD
                serviceFactors[1, 0] = textBox_2D.Text == "" ? 0 : double.Parse(textBox_2D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                // Apart from the culture and the 1.0 default for the very first cell, rows 2 to 6
                // are read exactly as in the code-based branch, with no seismic case.
                serviceFactors[1, 1] = textBox_2L.Text == "" ? 0 : double.Parse(textBox_2L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[1, 2] = textBox_2LR.Text == "" ? 0 : double.Parse(textBox_2LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[1, 3] = textBox_2S.Text == "" ? 0 : double.Parse(textBox_2S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[1, 4] = textBox_2W.Text == "" ? 0 : double.Parse(textBox_2W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[1, 5] = textBox_2E.Text == "" ? 0 : double.Parse(textBox_2E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 3D ASD
                serviceFactors[2, 0] = textBox_3D.Text == "" ? 0 : double.Parse(textBox_3D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                // textBox_3LR feeds serviceFactors[2, 2]. A blank box gives 0, and a space-only
                // box throws.
                serviceFactors[2, 1] = textBox_3L.Text == "" ? 0 : double.Parse(textBox_3L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[2, 2] = textBox_3LR.Text == "" ? 0 : double.Parse(textBox_3LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[2, 3] = textBox_3S.Text == "" ? 0 : double.Parse(textBox_3S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[2, 4] = textBox_3W.Text == "" ? 0 : double.Parse(textBox_3W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[2, 5] = textBox_3E.Text == "" ? 0 : double.Parse(textBox_3E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 4D ASD
                serviceFactors[3, 0] = textBox_4D.Text == "" ? 0 : double.Parse(textBox_4D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                // A parse failure in any of these rows stops the method with the later ASD rows
                // and the whole LRFD grid still holding their earlier values.
                serviceFactors[3, 1] = textBox_4L.Text == "" ? 0 : double.Parse(textBox_4L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[3, 2] = textBox_4LR.Text == "" ? 0 : double.Parse(textBox_4LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[3, 3] = textBox_4S.Text == "" ? 0 : double.Parse(textBox_4S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[3, 4] = textBox_4W.Text == "" ? 0 : double.Parse(textBox_4W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[3, 5] = textBox_4E.Text == "" ? 0 : double.Parse(textBox_4E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 5D ASD
                serviceFactors[4, 0] = textBox_5D.Text == "" ? 0 : double.Parse(textBox_5D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[4, 1] = textBox_5L.Text == "" ? 0 : double.Parse(textBox_5L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[4, 2] = textBox_5LR.Text == "" ? 0 : double.Parse(textBox_5LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[4, 3] = textBox_5S.Text == "" ? 0 : double.Parse(textBox_5S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[4, 4] = textBox_5W.Text == "" ? 0 : double.Parse(textBox_5W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[4, 5] = textBox_5E.Text == "" ? 0 : double.Parse(textBox_5E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 6D ASD
                serviceFactors[5, 0] = textBox_6D.Text == "" ? 0 : double.Parse(textBox_6D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[5, 1] = textBox_6L.Text == "" ? 0 : double.Parse(textBox_6L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[5, 2] = textBox_6LR.Text == "" ? 0 : double.Parse(textBox_6LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[5, 3] = textBox_6S.Text == "" ? 0 : double.Parse(textBox_6S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[5, 4] = textBox_6W.Text == "" ? 0 : double.Parse(textBox_6W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[5, 5] = textBox_6E.Text == "" ? 0 : double.Parse(textBox_6E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 7D ASD
                if (SeismicProvisions == "n")
                    serviceFactors[6, 0] = textBox_7D.Text == "" ? 0 : double.Parse(textBox_7D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                else
                    serviceFactors[6, 0] = 1.0 + 0.14 * Sds;
                // Row 7 uses the same seismic formulas as in the code-based branch. Switching
                // between a code name and "User-defined" therefore does not change its D and E
                // while seismic provisions are on. Only how its L, LR, S and W text is parsed
                // changes.
                serviceFactors[6, 1] = textBox_7L.Text == "" ? 0 : double.Parse(textBox_7L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[6, 2] = textBox_7LR.Text == "" ? 0 : double.Parse(textBox_7LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[6, 3] = textBox_7S.Text == "" ? 0 : double.Parse(textBox_7S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[6, 4] = textBox_7W.Text == "" ? 0 : double.Parse(textBox_7W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                if (SeismicProvisions == "n")
                    serviceFactors[6, 5] = textBox_7E.Text == "" ? 0 : double.Parse(textBox_7E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                else
                    serviceFactors[6, 5] = 0.7 * OmegaZero * Rho;

                // 8D ASD
                serviceFactors[7, 0] = textBox_8D.Text == "" ? 0 : double.Parse(textBox_8D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                // Rows 8 and 9 are plain typed rows here too, so their E cells stay as entered
                // even when seismic provisions are on.
                serviceFactors[7, 1] = textBox_8L.Text == "" ? 0 : double.Parse(textBox_8L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[7, 2] = textBox_8LR.Text == "" ? 0 : double.Parse(textBox_8LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[7, 3] = textBox_8S.Text == "" ? 0 : double.Parse(textBox_8S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[7, 4] = textBox_8W.Text == "" ? 0 : double.Parse(textBox_8W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[7, 5] = textBox_8E.Text == "" ? 0 : double.Parse(textBox_8E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 9D ASD
                serviceFactors[8, 0] = textBox_9D.Text == "" ? 0 : double.Parse(textBox_9D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[8, 1] = textBox_9L.Text == "" ? 0 : double.Parse(textBox_9L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[8, 2] = textBox_9LR.Text == "" ? 0 : double.Parse(textBox_9LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[8, 3] = textBox_9S.Text == "" ? 0 : double.Parse(textBox_9S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[8, 4] = textBox_9W.Text == "" ? 0 : double.Parse(textBox_9W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[8, 5] = textBox_9E.Text == "" ? 0 : double.Parse(textBox_9E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 10D ASD
                if (SeismicProvisions == "n")
                    serviceFactors[9, 0] = textBox_10D.Text == "" ? 0 : double.Parse(textBox_10D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                else
                    serviceFactors[9, 0] = 1.0 + 0.105 * Sds;
                // Row 10 also matches the code-based branch. With seismic provisions on, D = 1.0 +
                // 0.105 × Sds (1.105 for Sds = 1.0) and E = 0.525 × OmegaZero × Rho.
                serviceFactors[9, 1] = textBox_10L.Text == "" ? 0 : double.Parse(textBox_10L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[9, 2] = textBox_10LR.Text == "" ? 0 : double.Parse(textBox_10LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[9, 3] = textBox_10S.Text == "" ? 0 : double.Parse(textBox_10S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[9, 4] = textBox_10W.Text == "" ? 0 : double.Parse(textBox_10W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                if (SeismicProvisions == "n")
                    serviceFactors[9, 5] = textBox_10E.Text == "" ? 0 : double.Parse(textBox_10E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                else
                    serviceFactors[9, 5] = 0.525 * OmegaZero * Rho;

                // 11D ASD
                if (SeismicProvisions == "n")
                    serviceFactors[10, 0] = textBox_11D.Text == "" ? 0 : double.Parse(textBox_11D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                else
                    serviceFactors[10, 0] = 1.0 + 0.105 * Sds;
                // Row 11 is overridden here whenever seismic provisions are on, with no code-name
                // test. It takes the same 1.0 + 0.105 × Sds and 0.525 × OmegaZero × Rho values
                // that the code-based branch gives it only for "ASCE 7-05".
                serviceFactors[10, 1] = textBox_11L.Text == "" ? 0 : double.Parse(textBox_11L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[10, 2] = textBox_11LR.Text == "" ? 0 : double.Parse(textBox_11LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[10, 3] = textBox_11S.Text == "" ? 0 : double.Parse(textBox_11S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[10, 4] = textBox_11W.Text == "" ? 0 : double.Parse(textBox_11W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                if (SeismicProvisions == "n")
                    serviceFactors[10, 5] = textBox_11E.Text == "" ? 0 : double.Parse(textBox_11E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                else
                    serviceFactors[10, 5] = 0.525 * OmegaZero * Rho;

                // 12D ASD
                serviceFactors[11, 0] = textBox_12D.Text == "" ? 0 : double.Parse(textBox_12D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                // Row 12 has no seismic override in this branch. All six cells come from the
                // boxes, which matches the code-based branch for any name other than "ASCE
                // 7-10/16".
                serviceFactors[11, 1] = textBox_12L.Text == "" ? 0 : double.Parse(textBox_12L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[11, 2] = textBox_12LR.Text == "" ? 0 : double.Parse(textBox_12LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[11, 3] = textBox_12S.Text == "" ? 0 : double.Parse(textBox_12S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[11, 4] = textBox_12W.Text == "" ? 0 : double.Parse(textBox_12W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                // Because row 12 E is typed, a blank E box gives 0 here even when seismic
                // provisions are on and OmegaZero and Rho are set.
                serviceFactors[11, 5] = textBox_12E.Text == "" ? 0 : double.Parse(textBox_12E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 13D ASD
                if (SeismicProvisions == "n")
                    serviceFactors[12, 0] = textBox_13D.Text == "" ? 0 : double.Parse(textBox_13D.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                else
                    serviceFactors[12, 0] = 0.6 - 0.14 * Sds;
                // Row 13 gets the 0.6 − 0.14 × Sds and 0.7 × OmegaZero × Rho pair whenever seismic
                // provisions are on, which the code-based branch does only for "ASCE 7-05". For
                // example, Sds = 0.5 gives a D of 0.6 − 0.07 = 0.53.
                serviceFactors[12, 1] = textBox_13L.Text == "" ? 0 : double.Parse(textBox_13L.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[12, 2] = textBox_13LR.Text == "" ? 0 : double.Parse(textBox_13LR.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[12, 3] = textBox_13S.Text == "" ? 0 : double.Parse(textBox_13S.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                serviceFactors[12, 4] = textBox_13W.Text == "" ? 0 : double.Parse(textBox_13W.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                if (SeismicProvisions == "n")
                    serviceFactors[12, 5] = textBox_13E.Text == "" ? 0 : double.Parse(textBox_13E.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                else
                    serviceFactors[12, 5] = 0.7 * OmegaZero * Rho;

                // 1D LRFD
                factoredFactors[0, 0] = textBox_1D_Factored.Text == "" ? 1.0 : double.Parse(textBox_1D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                // The first LRFD D box also defaults to 1.0 when empty, while every other empty
                // LRFD box gives 0. An entirely blank LRFD row 1 therefore reads 1.0, 0, 0, 0, 0,
                // 0.
                factoredFactors[0, 1] = textBox_1L_Factored.Text == "" ? 0 : double.Parse(textBox_1L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[0, 2] = textBox_1LR_Factored.Text == "" ? 0 : double.Parse(textBox_1LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[0, 3] = textBox_1S_Factored.Text == "" ? 0 : double.Parse(textBox_1S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[0, 4] = textBox_1W_Factored.Text == "" ? 0 : double.Parse(textBox_1W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[0, 5] = textBox_1E_Factored.Text == "" ? 0 : double.Parse(textBox_1E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 2D LRFD
                factoredFactors[1, 0] = textBox_2D_Factored.Text == "" ? 0 : double.Parse(textBox_2D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                // Rows 2 to 9 of the LRFD grid are parsed with the current culture and have no
                // seismic override, as in the code-based branch.
                factoredFactors[1, 1] = textBox_2L_Factored.Text == "" ? 0 : double.Parse(textBox_2L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[1, 2] = textBox_2LR_Factored.Text == "" ? 0 : double.Parse(textBox_2LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[1, 3] = textBox_2S_Factored.Text == "" ? 0 : double.Parse(textBox_2S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[1, 4] = textBox_2W_Factored.Text == "" ? 0 : double.Parse(textBox_2W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[1, 5] = textBox_2E_Factored.Text == "" ? 0 : double.Parse(textBox_2E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 3D LRFD
                factoredFactors[2, 0] = textBox_3D_Factored.Text == "" ? 0 : double.Parse(textBox_3D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[2, 1] = textBox_3L_Factored.Text == "" ? 0 : double.Parse(textBox_3L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[2, 2] = textBox_3LR_Factored.Text == "" ? 0 : double.Parse(textBox_3LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[2, 3] = textBox_3S_Factored.Text == "" ? 0 : double.Parse(textBox_3S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[2, 4] = textBox_3W_Factored.Text == "" ? 0 : double.Parse(textBox_3W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[2, 5] = textBox_3E_Factored.Text == "" ? 0 : double.Parse(textBox_3E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 4D LRFD
                factoredFactors[3, 0] = textBox_4D_Factored.Text == "" ? 0 : double.Parse(textBox_4D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                // textBox_4W_Factored feeds factoredFactors[3, 4], the same cell the code-based
                // branch fills from that box.
                factoredFactors[3, 1] = textBox_4L_Factored.Text == "" ? 0 : double.Parse(textBox_4L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[3, 2] = textBox_4LR_Factored.Text == "" ? 0 : double.Parse(textBox_4LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[3, 3] = textBox_4S_Factored.Text == "" ? 0 : double.Parse(textBox_4S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[3, 4] = textBox_4W_Factored.Text == "" ? 0 : double.Parse(textBox_4W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[3, 5] = textBox_4E_Factored.Text == "" ? 0 : double.Parse(textBox_4E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 5D LRFD
                factoredFactors[4, 0] = textBox_5D_Factored.Text == "" ? 0 : double.Parse(textBox_5D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[4, 1] = textBox_5L_Factored.Text == "" ? 0 : double.Parse(textBox_5L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[4, 2] = textBox_5LR_Factored.Text == "" ? 0 : double.Parse(textBox_5LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[4, 3] = textBox_5S_Factored.Text == "" ? 0 : double.Parse(textBox_5S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[4, 4] = textBox_5W_Factored.Text == "" ? 0 : double.Parse(textBox_5W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[4, 5] = textBox_5E_Factored.Text == "" ? 0 : double.Parse(textBox_5E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 6D LRFD
                factoredFactors[5, 0] = textBox_6D_Factored.Text == "" ? 0 : double.Parse(textBox_6D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[5, 1] = textBox_6L_Factored.Text == "" ? 0 : double.Parse(textBox_6L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[5, 2] = textBox_6LR_Factored.Text == "" ? 0 : double.Parse(textBox_6LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[5, 3] = textBox_6S_Factored.Text == "" ? 0 : double.Parse(textBox_6S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[5, 4] = textBox_6W_Factored.Text == "" ? 0 : double.Parse(textBox_6W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[5, 5] = textBox_6E_Factored.Text == "" ? 0 : double.Parse(textBox_6E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 7D LRFD
                factoredFactors[6, 0] = textBox_7D_Factored.Text == "" ? 0 : double.Parse(textBox_7D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                // LRFD row 7 stays fully typed in this branch as well, whatever the seismic
                // setting.
                factoredFactors[6, 1] = textBox_7L_Factored.Text == "" ? 0 : double.Parse(textBox_7L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[6, 2] = textBox_7LR_Factored.Text == "" ? 0 : double.Parse(textBox_7LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[6, 3] = textBox_7S_Factored.Text == "" ? 0 : double.Parse(textBox_7S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[6, 4] = textBox_7W_Factored.Text == "" ? 0 : double.Parse(textBox_7W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[6, 5] = textBox_7E_Factored.Text == "" ? 0 : double.Parse(textBox_7E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 8D LRFD
                factoredFactors[7, 0] = textBox_8D_Factored.Text == "" ? 0 : double.Parse(textBox_8D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[7, 1] = textBox_8L_Factored.Text == "" ? 0 : double.Parse(textBox_8L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[7, 2] = textBox_8LR_Factored.Text == "" ? 0 : double.Parse(textBox_8LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[7, 3] = textBox_8S_Factored.Text == "" ? 0 : double.Parse(textBox_8S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[7, 4] = textBox_8W_Factored.Text == "" ? 0 : double.Parse(textBox_8W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[7, 5] = textBox_8E_Factored.Text == "" ? 0 : double.Parse(textBox_8E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 9D LRFD
                factoredFactors[8, 0] = textBox_9D_Factored.Text == "" ? 0 : double.Parse(textBox_9D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[8, 1] = textBox_9L_Factored.Text == "" ? 0 : double.Parse(textBox_9L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[8, 2] = textBox_9LR_Factored.Text == "" ? 0 : double.Parse(textBox_9LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[8, 3] = textBox_9S_Factored.Text == "" ? 0 : double.Parse(textBox_9S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[8, 4] = textBox_9W_Factored.Text == "" ? 0 : double.Parse(textBox_9W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[8, 5] = textBox_9E_Factored.Text == "" ? 0 : double.Parse(textBox_9E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 10D LRFD
                if (SeismicProvisions == "n")
                    factoredFactors[9, 0] = textBox_10D_Factored.Text == "" ? 0 : double.Parse(textBox_10D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                else
                    factoredFactors[9, 0] = 1.2 + 0.2 * Sds;
                // The computed LRFD rows 10 and 12 use the same formulas in both branches. For
                // them the code name changes only how the typed L, LR, S and W text is parsed, and
                // how D and E are parsed when seismic provisions are off.
                factoredFactors[9, 1] = textBox_10L_Factored.Text == "" ? 0 : double.Parse(textBox_10L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[9, 2] = textBox_10LR_Factored.Text == "" ? 0 : double.Parse(textBox_10LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[9, 3] = textBox_10S_Factored.Text == "" ? 0 : double.Parse(textBox_10S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[9, 4] = textBox_10W_Factored.Text == "" ? 0 : double.Parse(textBox_10W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                if (SeismicProvisions == "n")
                    factoredFactors[9, 5] = textBox_10E_Factored.Text == "" ? 0 : double.Parse(textBox_10E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                else
                    factoredFactors[9, 5] = 1.0 * OmegaZero * Rho;

                // 11D LRFD
                factoredFactors[10, 0] = textBox_11D_Factored.Text == "" ? 0 : double.Parse(textBox_11D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                // LRFD row 11 stays fully typed in this branch too, including E.
                factoredFactors[10, 1] = textBox_11L_Factored.Text == "" ? 0 : double.Parse(textBox_11L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[10, 2] = textBox_11LR_Factored.Text == "" ? 0 : double.Parse(textBox_11LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[10, 3] = textBox_11S_Factored.Text == "" ? 0 : double.Parse(textBox_11S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[10, 4] = textBox_11W_Factored.Text == "" ? 0 : double.Parse(textBox_11W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[10, 5] = textBox_11E_Factored.Text == "" ? 0 : double.Parse(textBox_11E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

                // 12D LRFD
                if (SeismicProvisions == "n")
                    factoredFactors[11, 0] = textBox_12D_Factored.Text == "" ? 0 : double.Parse(textBox_12D_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                else
                    factoredFactors[11, 0] = 0.9 - 0.2 * Sds;
                // With Sds = 0, every computed D factor reduces to its constant term. That is 1.0
                // for ASD rows 7 and 10 and ASD row 11 when overridden, 0.6 for whichever of ASD
                // rows 12 and 13 is overridden, 1.2 for LRFD row 10 and 0.9 for LRFD row 12.
                factoredFactors[11, 1] = textBox_12L_Factored.Text == "" ? 0 : double.Parse(textBox_12L_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[11, 2] = textBox_12LR_Factored.Text == "" ? 0 : double.Parse(textBox_12LR_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[11, 3] = textBox_12S_Factored.Text == "" ? 0 : double.Parse(textBox_12S_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                factoredFactors[11, 4] = textBox_12W_Factored.Text == "" ? 0 : double.Parse(textBox_12W_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                // This is the last cell written. If the method returns without an exception, every
                // cell from [0, 0] to [12, 5] of serviceFactors and from [0, 0] to [11, 5] of
                // factoredFactors has been assigned in this call.
                if (SeismicProvisions == "n")
                    factoredFactors[11, 5] = textBox_12E_Factored.Text == "" ? 0 : double.Parse(textBox_12E_Factored.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
                else
                    factoredFactors[11, 5] = 1.0 * OmegaZero * Rho;
            }
        }
    }
}
