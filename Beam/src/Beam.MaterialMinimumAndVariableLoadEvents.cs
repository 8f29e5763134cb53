/*
 * Validates and commits edits made in the beam form's material, wind, seismic and precombined load
 * boxes when focus leaves them or Enter is pressed. Material boxes are raised to a floor that
 * depends on the unit system in _beamModel.UnitsVariables.Units. Precombined start and end boxes
 * are checked against the length of the segment named by _beamModel.Loads.SegmentInLoads and
 * against values stored in StartEndVariable_Precomb. After a committed text edit, every handler
 * calls Refreshing and then SaveUndo, so each undo step is taken after the refresh. Key-press
 * handlers let through only digits, backspace, '.' and ','. They commit on Enter and record the
 * committed text in textInControl.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using BeamManager.Models;
using CustomMessageBox;

namespace Beam
{
    // ReSharper disable once InconsistentNaming
    public partial class Beam : Form
    {
        /// <summary>
        /// Runs when focus leaves textBox_FcPerpen. It raises the entry to a floor that depends on
        /// the unit system, then passes the change through UpdateMaterailTextBoxesUserDefined,
        /// Refreshing and SaveUndo, in that order.
        /// </summary>
        private void textBox_FcPerpen_Leave(object sender, EventArgs e)
        {
            // The floor for this box is 100 for "us", 690 for "si" and 7 for any other Units
            // string. The comparison is exact and case-sensitive, so "US" or null takes the last
            // branch.
            double nonzero;
            if (_beamModel.UnitsVariables.Units == "us")
            {
                nonzero = 100.0;
            }
            else if (_beamModel.UnitsVariables.Units == "si")
            {
                nonzero = 690.0;
            }
            else
            {
                nonzero = 7.0;
            }
            // Only values below the floor are changed. For example, with Units "si", 500 becomes
            // "690" and 800 is kept. The floor is written back with nonzero.ToString(), so it
            // follows current-culture formatting with no fixed number of decimals.
            try
            {
                // Parsing follows the current culture, so the accepted decimal separator changes
                // with the user's locale; the group separator is refused. An empty box also fails
                // here and is reported as an invalid number.
                if (double.Parse(textBox_FcPerpen.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) < nonzero)
                    textBox_FcPerpen.Text = nonzero.ToString();
                // The sender's Name is passed so that the called method can tell which box
                // changed. The cast assumes this handler is attached to a TextBox. The call runs
                // before Refreshing and SaveUndo, so whatever it updates is already in place when
                // they run.
                UpdateMaterailTextBoxesUserDefined(((TextBox)sender).Name);
                Refreshing();
                // SaveUndo is reached only when parsing and both earlier calls succeed. A rejected
                // entry therefore adds no undo step.
                SaveUndo();
            }
            catch (FormatException ex)
            {
                // On a bad entry no refresh or undo step happens. The message is shown and focus
                // is sent back to this box so the user can correct the text.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_FcPerpen.Focus();
            }
        }

        /// <summary>
        /// Same flow as textBox_FcPerpen_Leave, applied to textBox_FcParallel, with the same floors
        /// of 100, 690 and 7.
        /// </summary>
        private void textBox_FcParallel_Leave(object sender, EventArgs e)
        {
            double nonzero;
            if (_beamModel.UnitsVariables.Units == "us")
            {
                nonzero = 100.0;
            }
            else if (_beamModel.UnitsVariables.Units == "si")
            {
                nonzero = 690.0;
            }
            else
            {
                nonzero = 7.0;
            }
            try
            {
                // Example: under a culture whose decimal separator is '.', "1,500" throws and is
                // reported rather than read as 1500, and "50" under "us" becomes "100".
                if (double.Parse(textBox_FcParallel.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) < nonzero)
                    textBox_FcParallel.Text = nonzero.ToString();
                // The sender's Name again tells the shared update method which material box
                // changed before the refresh.
                UpdateMaterailTextBoxesUserDefined(((TextBox)sender).Name);
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                // Same failure path as the other material boxes: message shown, focus returned, no
                // refresh and no undo step.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_FcParallel.Focus();
            }
        }

        /// <summary>
        /// Same flow for textBox_E. Here the fallback floor for an unrecognised unit system is 7000
        /// rather than 7, while "us" and "si" keep 100 and 690.
        /// </summary>
        private void textBox_E_Leave(object sender, EventArgs e)
        {
            double nonzero;
            if (_beamModel.UnitsVariables.Units == "us")
            {
                nonzero = 100.0;
            }
            else if (_beamModel.UnitsVariables.Units == "si")
            {
                nonzero = 690.0;
            }
            else
            {
                nonzero = 7000.0;
            }
            try
            {
                // Example: with Units "us", 50 becomes "100" and 29000 is kept. With an
                // unrecognised Units value, 5000 becomes "7000".
                if (double.Parse(textBox_E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) < nonzero)
                    textBox_E.Text = nonzero.ToString();
                UpdateMaterailTextBoxesUserDefined(((TextBox)sender).Name);
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_E.Focus();
            }
        }

        /// <summary>
        /// Same flow for textBox_Emin, with the same floors as textBox_E: 100, 690, and 7000 for
        /// any other unit string.
        /// </summary>
        private void textBox_Emin_Leave(object sender, EventArgs e)
        {
            double nonzero;
            if (_beamModel.UnitsVariables.Units == "us")
            {
                nonzero = 100.0;
            }
            else if (_beamModel.UnitsVariables.Units == "si")
            {
                nonzero = 690.0;
            }
            else
            {
                nonzero = 7000.0;
            }
            try
            {
                // The value is clamped before UpdateMaterailTextBoxesUserDefined runs, so that
                // method sees the raised text rather than what was typed.
                if (double.Parse(textBox_Emin.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) < nonzero)
                    textBox_Emin.Text = nonzero.ToString();
                UpdateMaterailTextBoxesUserDefined(((TextBox)sender).Name);
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_Emin.Focus();
            }
        }

        /// <summary>
        /// No value is parsed or clamped here. The catch can only see a FormatException raised
        /// inside Refreshing or SaveUndo, and in that case focus goes to textBox_SpGravity.
        /// </summary>
        private void textBox_Density_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_SpGravity.Focus();
            }
        }

        /// <summary>
        /// Filters keystrokes and commits the value on Enter. Unlike the Leave handlers, it reads
        /// and writes ActiveControl rather than a named box, so it acts on whichever control has
        /// focus when the key arrives. The Name passed on still comes from sender.
        /// </summary>
        private void textBox_E_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The floors match textBox_E_Leave: 100, 690, and 7000 for any other unit string.
                // They are worked out on every key press, not only on Enter.
                double nonzero;
                if (_beamModel.UnitsVariables.Units == "us")
                {
                    nonzero = 100.0;
                }
                else if (_beamModel.UnitsVariables.Units == "si")
                {
                    nonzero = 690.0;
                }
                else
                {
                    nonzero = 7000.0;
                }
                // Any key other than a digit, backspace (8), '.' or ',' is swallowed. Both
                // separators get through whatever the culture, so the parse below is what rejects
                // the wrong one. Enter (13) is also swallowed here, which keeps it from reaching
                // the box, but the block below still runs.
                if (!char.IsDigit((e).KeyChar) && (e).KeyChar != 8 && ((e).KeyChar != '.' && (e).KeyChar != ','))
                    (e).Handled = true;
                // On Enter, the same floor check as the Leave handlers runs. Then textInControl
                // records the committed text, and only after that do Refreshing and SaveUndo run.
                if ((e).KeyChar == 13)
                {
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) < nonzero)
                        ActiveControl.Text = nonzero.ToString();
                    UpdateMaterailTextBoxesUserDefined(((TextBox)sender).Name);
                    // Stores the text after the floor has been applied, so "50" under "us" is
                    // recorded as "100".
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException ex)
            {
                // Example: in a culture using '.', typing "12,5" and pressing Enter throws here.
                // The message is shown, textInControl keeps its previous value, and no Focus call
                // is made.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Wind and seismic range boxes get no parsing or clamping in their handlers, which only
        /// refresh and save an undo step. A FormatException thrown from inside those calls is
        /// reported and focus returns to this box. If Refreshing throws, SaveUndo is skipped.
        /// </summary>
        private void textBox_s1EndWind_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s1EndWind.Focus();
            }
        }

        /// <summary>
        /// Same pattern as textBox_s1EndWind_Leave, for textBox_s2StartWind.
        /// </summary>
        private void textBox_s2StartWind_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s2StartWind.Focus();
            }
        }

        /// <summary>
        /// Same pattern as textBox_s1EndWind_Leave, for textBox_s2EndWind.
        /// </summary>
        private void textBox_s2EndWind_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s2EndWind.Focus();
            }
        }

        /// <summary>
        /// Same pattern as textBox_s1EndWind_Leave, for textBox_s3StartWind.
        /// </summary>
        private void textBox_s3StartWind_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s3StartWind.Focus();
            }
        }

        /// <summary>
        /// Same pattern as textBox_s1EndWind_Leave, for textBox_s3EndWind.
        /// </summary>
        private void textBox_s3EndWind_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s3EndWind.Focus();
            }
        }

        /// <summary>
        /// Seismic boxes follow the same pattern as the wind boxes: refresh, then an undo step,
        /// with focus returned to textBox_s1StartSeismic on a FormatException.
        /// </summary>
        private void textBox_s1StartSeismic_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s1StartSeismic.Focus();
            }
        }

        /// <summary>
        /// Same pattern, for textBox_s1EndSeismic.
        /// </summary>
        private void textBox_s1EndSeismic_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s1EndSeismic.Focus();
            }
        }


        /// <summary>
        /// Same pattern, for textBox_s2StartSeismic.
        /// </summary>
        private void textBox_s2StartSeismic_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s2StartSeismic.Focus();
            }
        }

        /// <summary>
        /// Same pattern, for textBox_s2EndSeismic.
        /// </summary>
        private void textBox_s2EndSeismic_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s2EndSeismic.Focus();
            }
        }

        /// <summary>
        /// Same pattern, for textBox_s3StartSeismic.
        /// </summary>
        private void textBox_s3StartSeismic_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s3StartSeismic.Focus();
            }
        }

        /// <summary>
        /// Same pattern, for textBox_s3EndSeismic. Because nothing is parsed in the handler, a bad
        /// entry in any of these boxes surfaces only if Refreshing or SaveUndo raise a
        /// FormatException.
        /// </summary>
        private void textBox_s3EndSeismic_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s3EndSeismic.Focus();
            }
        }


        /// <summary>
        /// Toggles a full-length setting for the first precombined load. When checked, start and
        /// end are forced to 0.00 and to the selected segment's length, and both boxes are locked.
        /// When unchecked, the boxes are unlocked but keep whatever text they hold.
        /// </summary>
        private void checkBox_s1Full_Precombined_CheckedChanged(object sender, EventArgs e)
        {
            // SegmentInLoads picks the SpanLength entry. "Span 1" to "Span 5" map to indices 1 to
            // 5, "L Cant" maps to 6, and any other string maps to 7, so index 0 is never read.
            // Example: "Span 3" with SpanLength[3] = 20 gives 20.
            double spanLength;
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                spanLength = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                spanLength = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                spanLength = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                spanLength = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                spanLength = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                spanLength = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                spanLength = _beamModel.Geometry.SpanLength[7];
            }

            if (checkBox_s1Full_Precombined.Checked)
            {
                textBox_s1Start_Precombined.Text = "0.00";
                // The end uses the default ToString() rather than "F2", so 20 shows as "20" and
                // 12.5 as "12.5". The start is the literal "0.00".
                textBox_s1End_Precombined.Text = spanLength.ToString();
                textBox_s1Start_Precombined.Enabled = false;
                textBox_s1End_Precombined.Enabled = false;
            }
            else
            {
                // Unchecking does not restore earlier values: the full-length start and end stay
                // in the boxes until the user edits them.
                textBox_s1Start_Precombined.Enabled = true;
                textBox_s1End_Precombined.Enabled = true;
            }

            // Refreshing runs only when loadEvent equals "n". For any other value the boxes are
            // updated without a refresh. No undo step is saved here, unlike the text handlers.
            if (loadEvent == "n")
            {
                Refreshing();
            }

        }

        /// <summary>
        /// Same as the first check box, for the second precombined load's start and end boxes,
        /// using the same segment-to-index mapping.
        /// </summary>
        private void checkBox_s2Full_Precombined_CheckedChanged(object sender, EventArgs e)
        {
            double spanLength;
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                spanLength = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                spanLength = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                spanLength = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                spanLength = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                spanLength = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                spanLength = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                spanLength = _beamModel.Geometry.SpanLength[7];
            }

            if (checkBox_s2Full_Precombined.Checked)
            {
                textBox_s2Start_Precombined.Text = "0.00";
                // Example: with SegmentInLoads "L Cant" and SpanLength[6] = 4.5, the boxes show
                // "0.00" and "4.5".
                textBox_s2End_Precombined.Text = spanLength.ToString();
                textBox_s2Start_Precombined.Enabled = false;
                textBox_s2End_Precombined.Enabled = false;
            }
            else
            {
                textBox_s2Start_Precombined.Enabled = true;
                textBox_s2End_Precombined.Enabled = true;
            }

            // The refresh is gated on loadEvent exactly as in the first check-box handler.
            if (loadEvent == "n")
            {
                Refreshing();
            }

        }
        /// <summary>
        /// Same as the first check box, for the third precombined load's start and end boxes.
        /// </summary>
        private void checkBox_s3Full_Precombined_CheckedChanged(object sender, EventArgs e)
        {
            double spanLength;
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                spanLength = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                spanLength = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                spanLength = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                spanLength = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                spanLength = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                spanLength = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                spanLength = _beamModel.Geometry.SpanLength[7];
            }

            if (checkBox_s3Full_Precombined.Checked)
            {
                textBox_s3Start_Precombined.Text = "0.00";
                textBox_s3End_Precombined.Text = spanLength.ToString();
                textBox_s3Start_Precombined.Enabled = false;
                textBox_s3End_Precombined.Enabled = false;
            }
            else
            {
                textBox_s3Start_Precombined.Enabled = true;
                textBox_s3End_Precombined.Enabled = true;
            }

            // Again the refresh runs only when loadEvent is "n", and no undo step is taken.
            if (loadEvent == "n")
            {
                Refreshing();
            }

        }
        /// <summary>
        /// Keeps the first precombined load's start within the selected segment and in step with
        /// the end. The entered value is compared with the span length and with a stored model
        /// value. It is then either clamped or copied to the end box, after which the form
        /// refreshes and saves an undo step.
        /// </summary>
        private void textBox_s1Start_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                // The first index of StartEndVariable_Precomb is the load row: 1 here, 2 and 3 in
                // the s2 and s3 handlers. The middle index 2 is the slot these start handlers
                // compare against. The last index is the same segment index used for SpanLength.
                double spanLength, combStart;
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    spanLength = _beamModel.Geometry.SpanLength[1];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[1, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    spanLength = _beamModel.Geometry.SpanLength[2];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[1, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    spanLength = _beamModel.Geometry.SpanLength[3];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[1, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    spanLength = _beamModel.Geometry.SpanLength[4];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[1, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    spanLength = _beamModel.Geometry.SpanLength[5];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[1, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    spanLength = _beamModel.Geometry.SpanLength[6];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[1, 2, 6];
                }
                else
                {
                    spanLength = _beamModel.Geometry.SpanLength[7];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[1, 2, 7];
                }

                // Parsing here uses the full NumberStyles.Number, so group separators are
                // accepted, unlike the material boxes: in en-US, "1,200" reads as 1200. Example
                // with span 12 and a stored value of 8: 15 becomes "12.00", 10 copies "10" into
                // the end box, and 5 changes nothing.
                if (double.Parse(textBox_s1Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLength)
                {
                    textBox_s1Start_Precombined.Text = spanLength.ToString("F2");
                }
                else if (double.Parse(textBox_s1Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > combStart)
                {
                    // The end is moved up to the start only when the start passes the stored model
                    // value, not the current end-box text. If the first branch clamped the start,
                    // the end box is left alone.
                    textBox_s1End_Precombined.Text = textBox_s1Start_Precombined.Text;
                }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                // A bad entry shows no message. Non-empty unparseable text still triggers
                // Refreshing and SaveUndo, while an empty box does nothing.
                if (textBox_s1Start_Precombined.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Same checks as textBox_s1Start_Precombined_Leave for the second precombined load,
        /// reading row 2 of StartEndVariable_Precomb.
        /// </summary>
        private void textBox_s2Start_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                double spanLength, combStart;
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    spanLength = _beamModel.Geometry.SpanLength[1];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[2, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    spanLength = _beamModel.Geometry.SpanLength[2];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[2, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    spanLength = _beamModel.Geometry.SpanLength[3];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[2, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    spanLength = _beamModel.Geometry.SpanLength[4];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[2, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    spanLength = _beamModel.Geometry.SpanLength[5];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[2, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    spanLength = _beamModel.Geometry.SpanLength[6];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[2, 2, 6];
                }
                else
                {
                    spanLength = _beamModel.Geometry.SpanLength[7];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[2, 2, 7];
                }

                // Example with span 10 and a stored value of 3: 11 becomes "10.00" and 4 copies
                // "4" into textBox_s2End_Precombined.
                if (double.Parse(textBox_s2Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLength)
                {
                    textBox_s2Start_Precombined.Text = spanLength.ToString("F2");
                }
                else if (double.Parse(textBox_s2Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > combStart)
                {
                    textBox_s2End_Precombined.Text = textBox_s2Start_Precombined.Text;
                }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                // Same silent handling as the first start box: empty text is ignored, and any
                // other unparseable text still refreshes and saves an undo step.
                if (textBox_s2Start_Precombined.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Same checks for the third precombined load, reading row 3 of StartEndVariable_Precomb.
        /// </summary>
        private void textBox_s3Start_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                double spanLength, combStart;
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    spanLength = _beamModel.Geometry.SpanLength[1];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[3, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    spanLength = _beamModel.Geometry.SpanLength[2];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[3, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    spanLength = _beamModel.Geometry.SpanLength[3];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[3, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    spanLength = _beamModel.Geometry.SpanLength[4];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[3, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    spanLength = _beamModel.Geometry.SpanLength[5];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[3, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    spanLength = _beamModel.Geometry.SpanLength[6];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[3, 2, 6];
                }
                else
                {
                    spanLength = _beamModel.Geometry.SpanLength[7];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[3, 2, 7];
                }

                // A start equal to the span length or to the stored value takes neither branch,
                // because both tests are strict.
                if (double.Parse(textBox_s3Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLength)
                {
                    textBox_s3Start_Precombined.Text = spanLength.ToString("F2");
                }
                else if (double.Parse(textBox_s3Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > combStart)
                {
                    textBox_s3End_Precombined.Text = textBox_s3Start_Precombined.Text;
                }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                // Empty text is ignored. Other unparseable text still refreshes and saves an undo
                // step.
                if (textBox_s3Start_Precombined.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Key filter plus an Enter commit for the first precombined start box, mirroring
        /// textBox_s1Start_Precombined_Leave but acting on ActiveControl. The span length and
        /// stored value are looked up on every key press, not only on Enter.
        /// </summary>
        private void textBox_s1Start_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double spanLength, combStart;
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    spanLength = _beamModel.Geometry.SpanLength[1];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[1, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    spanLength = _beamModel.Geometry.SpanLength[2];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[1, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    spanLength = _beamModel.Geometry.SpanLength[3];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[1, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    spanLength = _beamModel.Geometry.SpanLength[4];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[1, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    spanLength = _beamModel.Geometry.SpanLength[5];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[1, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    spanLength = _beamModel.Geometry.SpanLength[6];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[1, 2, 6];
                }
                else
                {
                    spanLength = _beamModel.Geometry.SpanLength[7];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[1, 2, 7];
                }
                // Same filter as textBox_E_KeyPress: only digits, backspace, '.' and ',' reach the
                // box. Enter is swallowed but still commits below.
                if (!char.IsDigit((e).KeyChar) && (e).KeyChar != 8 && ((e).KeyChar != '.' && (e).KeyChar != ','))
                    (e).Handled = true;
                if ((e).KeyChar == 13)
                {
                    // Clamp or copy as in the Leave handler, after which textInControl records the
                    // final text. Unlike textBox_E_KeyPress, UpdateMaterailTextBoxesUserDefined is
                    // not called.
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLength)
                    {
                        ActiveControl.Text = spanLength.ToString("F2");
                    }
                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > combStart)
                    {
                        // The copy target is the named end box, while the source is whatever
                        // control is active.
                        textBox_s1End_Precombined.Text = ActiveControl.Text;
                    }
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException ex)
            {
                // This path is reached only on Enter, since parsing happens nowhere else. Empty
                // text is ignored. Other unparseable text still refreshes and saves an undo step,
                // shows no message and leaves textInControl unchanged.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Same Enter commit for the second precombined start box, using row 2 of
        /// StartEndVariable_Precomb.
        /// </summary>
        private void textBox_s2Start_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double spanLength, combStart;
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    spanLength = _beamModel.Geometry.SpanLength[1];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[2, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    spanLength = _beamModel.Geometry.SpanLength[2];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[2, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    spanLength = _beamModel.Geometry.SpanLength[3];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[2, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    spanLength = _beamModel.Geometry.SpanLength[4];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[2, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    spanLength = _beamModel.Geometry.SpanLength[5];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[2, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    spanLength = _beamModel.Geometry.SpanLength[6];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[2, 2, 6];
                }
                else
                {
                    spanLength = _beamModel.Geometry.SpanLength[7];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[2, 2, 7];
                }

                if (!char.IsDigit((e).KeyChar) && (e).KeyChar != 8 && ((e).KeyChar != '.' && (e).KeyChar != ','))
                    (e).Handled = true;
                if ((e).KeyChar == 13)
                {
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLength)
                    {
                        ActiveControl.Text = spanLength.ToString("F2");
                    }
                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > combStart)
                    {
                        // On Enter, a start above the stored value is copied into
                        // textBox_s2End_Precombined, as in the matching Leave handler.
                        textBox_s2End_Precombined.Text = ActiveControl.Text;
                    }
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException ex)
            {
                // Same silent handling as the first key-press handler.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Same Enter commit for the third precombined start box, using row 3 of
        /// StartEndVariable_Precomb.
        /// </summary>
        private void textBox_s3Start_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double spanLength, combStart;
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    spanLength = _beamModel.Geometry.SpanLength[1];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[3, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    spanLength = _beamModel.Geometry.SpanLength[2];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[3, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    spanLength = _beamModel.Geometry.SpanLength[3];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[3, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    spanLength = _beamModel.Geometry.SpanLength[4];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[3, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    spanLength = _beamModel.Geometry.SpanLength[5];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[3, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    spanLength = _beamModel.Geometry.SpanLength[6];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[3, 2, 6];
                }
                else
                {
                    spanLength = _beamModel.Geometry.SpanLength[7];
                    combStart = _beamModel.Loads.StartEndVariable_Precomb[3, 2, 7];
                }

                if (!char.IsDigit((e).KeyChar) && (e).KeyChar != 8 && ((e).KeyChar != '.' && (e).KeyChar != ','))
                    (e).Handled = true;
                if ((e).KeyChar == 13)
                {
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLength)
                    {
                        ActiveControl.Text = spanLength.ToString("F2");
                    }
                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > combStart)
                    {
                        // On Enter, a start above the stored value is copied into
                        // textBox_s3End_Precombined.
                        textBox_s3End_Precombined.Text = ActiveControl.Text;
                    }
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }

            }
            catch (FormatException ex)
            {
                // Empty text is ignored. Any other unparseable text on Enter still refreshes and
                // saves an undo step.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Counterpart for the end box of the first precombined load. An end beyond the segment
        /// length is clamped to it. An end below the stored value at [1, 1, segment] is copied into
        /// the start box. Then the form refreshes and saves an undo step.
        /// </summary>
        private void textBox_s1End_Precombined_Leave(object sender, EventArgs e)
        {
            // Unlike the start handlers, this lookup runs outside the try block. The middle index
            // 1 is the slot the end handler compares against.
            double spanLength, combEnd;
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                spanLength = _beamModel.Geometry.SpanLength[1];
                combEnd = _beamModel.Loads.StartEndVariable_Precomb[1, 1, 1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                spanLength = _beamModel.Geometry.SpanLength[2];
                combEnd = _beamModel.Loads.StartEndVariable_Precomb[1, 1, 2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                spanLength = _beamModel.Geometry.SpanLength[3];
                combEnd = _beamModel.Loads.StartEndVariable_Precomb[1, 1, 3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                spanLength = _beamModel.Geometry.SpanLength[4];
                combEnd = _beamModel.Loads.StartEndVariable_Precomb[1, 1, 4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                spanLength = _beamModel.Geometry.SpanLength[5];
                combEnd = _beamModel.Loads.StartEndVariable_Precomb[1, 1, 5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                spanLength = _beamModel.Geometry.SpanLength[6];
                combEnd = _beamModel.Loads.StartEndVariable_Precomb[1, 1, 6];
            }
            else
            {
                spanLength = _beamModel.Geometry.SpanLength[7];
                combEnd = _beamModel.Loads.StartEndVariable_Precomb[1, 1, 7];
            }

            try
            {
                // Example with span 12 and a stored value of 4: 15 becomes "12.00", 3 copies "3"
                // into the start box, and 6 changes nothing. Group separators are accepted here,
                // as in the start handlers.
                if (double.Parse(textBox_s1End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanLength)
                {
                    textBox_s1End_Precombined.Text = spanLength.ToString("F2");
                }
                else if (double.Parse(textBox_s1End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < combEnd)
                {
                    textBox_s1Start_Precombined.Text = textBox_s1End_Precombined.Text;
                }
                Refreshing();
                SaveUndo();
            }
            catch (FormatException ex)
            {
                // As with the start boxes, an empty end box does nothing and any other unparseable
                // text still refreshes and saves an undo step without a message.
                if (textBox_s1End_Precombined.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
    }
}
