/*
 * Handles the user's edits to the precombined loads panel of the Beam form. It filters keystrokes
 * and keeps distributed load end positions and point load positions within the selected segment's
 * length. It also runs the full-length checkboxes and commits values on Enter or when focus leaves
 * a box. Every handler works out the active segment from _beamModel.Loads.SegmentInLoads and uses
 * it as an index into Geometry.SpanLength: 1 to 5 for "Span 1" to "Span 5", 6 for "L Cant", and 7
 * for any other value. Where a commit happens, it is Refreshing followed by SaveUndo. The field
 * textInControl is shared: key handlers write it on Enter, and the point and wind Leave handlers
 * compare against it so the same text is not committed twice. The field loadEvent decides whether
 * the checkbox handlers refresh at all.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using BeamManager;
using CustomMessageBox;
namespace Beam
{
    public partial class Beam : Form
    {

        // Reads in precombined distributed loads
        #region Distributed Load TextChange/LostFocus/Key Events

        private void textBox_w5End_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Handles keystrokes in the end-position box of distributed load 5. It drops unwanted
            // characters and, on Enter, checks the typed end against the selected segment before
            // committing. Everything, including the segment lookup, is inside the try, so a
            // FormatException from parsing ends in the catch below.
            try
            {
                // lengthSpan is the selected segment's length, used as the upper limit for the
                // end. lengthStart is the value stored in the model at StartEnd_Precomb[5, 1, n]
                // for that segment n, not the text of the start box.
                double lengthSpan;
                double lengthStart;
                // The segment index n comes from an exact, case-sensitive string match. "Span 1"
                // to "Span 5" give 1 to 5 and "L Cant" gives 6. Any other string, including null
                // or a differently cased "span 1", falls through to the final else and gives 7.
                if(_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    lengthSpan = _beamModel.Geometry.SpanLength[1];
                    lengthStart = _beamModel.Loads.StartEnd_Precomb[5, 1, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    lengthSpan = _beamModel.Geometry.SpanLength[2];
                    lengthStart = _beamModel.Loads.StartEnd_Precomb[5, 1, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    lengthSpan = _beamModel.Geometry.SpanLength[3];
                    lengthStart = _beamModel.Loads.StartEnd_Precomb[5, 1, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    lengthSpan = _beamModel.Geometry.SpanLength[4];
                    lengthStart = _beamModel.Loads.StartEnd_Precomb[5, 1, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    lengthSpan = _beamModel.Geometry.SpanLength[5];
                    lengthStart = _beamModel.Loads.StartEnd_Precomb[5, 1, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    lengthSpan = _beamModel.Geometry.SpanLength[6];
                    lengthStart = _beamModel.Loads.StartEnd_Precomb[5, 1, 6];
                }
                else
                {
                    // Reached for every value of SegmentInLoads not matched above.
                    lengthSpan = _beamModel.Geometry.SpanLength[7];
                    lengthStart = _beamModel.Loads.StartEnd_Precomb[5, 1, 7];
                }


                // Any character other than a digit, backspace (code 8), '.' or ',' is marked
                // handled, so it never reaches the text box. Both separators are let through, and
                // which one actually parses depends on CurrentCulture below. Enter (13) is
                // suppressed as a character too, but the next check still sees it because
                // e.KeyChar itself is unchanged.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 &&
                        e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                // Enter is the commit key. The text is read from ActiveControl, the form's focused
                // control, rather than from a named box.
                if (e.KeyChar == 13)
                {
                    // The text is parsed with NumberStyles.Number in the current culture, so a
                    // leading sign and group separators are accepted. For example, with a segment
                    // length of 6.0, typing "7.5" replaces the text with "6.00", clamping the end
                    // to the segment. Values exactly equal to the length are kept because the test
                    // is strictly greater. Empty text throws FormatException and goes to the
                    // catch.
                    if (Double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > lengthSpan)
                    {
                        this.ActiveControl.Text = lengthSpan.ToString("F2");
                    }
                    else if (Double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < lengthStart)
                    {
                        this.textBox_w5Start_Precombined.Text = this.ActiveControl.Text;
                    }
                    // This records the text as committed, so the Leave handlers that compare
                    // against textInControl skip it. It is set before Refreshing, so the record is
                    // kept even if the refresh throws.
                    textInControl = this.ActiveControl.Text;
                    // Refreshing runs before SaveUndo, so the undo snapshot is taken after the
                    // refresh.
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // A FormatException from the parse or from Refreshing lands here. Empty text
                // commits nothing and saves no undo step. Non-empty text that failed to parse is
                // still passed to Refreshing and SaveUndo, without the range checks above. A
                // second exception thrown here leaves the handler.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }


        }

        /// <summary>
        /// Does the same as the load 5 handler for the end box of distributed load 6. It looks up
        /// the segment length and the value stored at StartEnd_Precomb[6, 1, n] and filters keys.
        /// On Enter it clamps the end to the span or copies a too-small end into
        /// textBox_w6Start_Precombined.
        /// </summary>
        private void textBox_w6End_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double lengthSpan;
                double lengthStart;

                // Uses the same segment index as the load 5 handler: 1 to 5 for the spans, 6 for
                // "L Cant", and 7 for any other value.
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    lengthSpan = _beamModel.Geometry.SpanLength[1];
                    lengthStart = _beamModel.Loads.StartEnd_Precomb[6, 1, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    lengthSpan = _beamModel.Geometry.SpanLength[2];
                    lengthStart = _beamModel.Loads.StartEnd_Precomb[6, 1, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    lengthSpan = _beamModel.Geometry.SpanLength[3];
                    lengthStart = _beamModel.Loads.StartEnd_Precomb[6, 1, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    lengthSpan = _beamModel.Geometry.SpanLength[4];
                    lengthStart = _beamModel.Loads.StartEnd_Precomb[6, 1, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    lengthSpan = _beamModel.Geometry.SpanLength[5];
                    lengthStart = _beamModel.Loads.StartEnd_Precomb[6, 1, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    lengthSpan = _beamModel.Geometry.SpanLength[6];
                    lengthStart = _beamModel.Loads.StartEnd_Precomb[6, 1, 6];
                }
                else
                {
                    lengthSpan = _beamModel.Geometry.SpanLength[7];
                    lengthStart = _beamModel.Loads.StartEnd_Precomb[6, 1, 7];
                }



                // Uses the same character filter as the load 5 handler. Enter is kept out of the
                // text but still triggers the commit below.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 &&
                        e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == 13)
                {
                    // For example, with a segment length of 4.0, "4.25" becomes "4.00", while "4"
                    // is kept as typed.
                    if (Double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > lengthSpan)
                    {
                        this.ActiveControl.Text = lengthSpan.ToString("F2");
                    }
                    else if (Double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < lengthStart)
                    {
                        this.textBox_w6Start_Precombined.Text = this.ActiveControl.Text;
                    }
                    // Written before the commit so later Leave comparisons see this text as
                    // already committed.
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }

            }
            catch (FormatException)
            {
                // Same fallback as for load 5: non-empty text that did not parse still refreshes
                // and saves an undo step, and empty text does nothing.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }

        }
        /// <summary>
        /// Toggles whether distributed load 1 covers its whole segment. When checked, the start is
        /// set to "0.00", the end to the segment length, and both boxes are disabled so they cannot
        /// be edited. When unchecked, both boxes are enabled again and keep whatever text they had.
        /// </summary>
        private void checkBox_w1Full_PreCombined_CheckedChanged(object sender, EventArgs e)
        {
            double lengthSpan;

            // Same segment lookup as the key handlers: 1 to 5 for "Span 1" to "Span 5", 6 for "L
            // Cant", and 7 otherwise.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                lengthSpan = _beamModel.Geometry.SpanLength[7];
            }

            if (checkBox_w1Full_Precombined.Checked)
            {

                // The text is written before the boxes are disabled. The end uses
                // lengthSpan.ToString() with no format string, in the current culture. A length of
                // 6 shows as "6" and 5.125 as "5.125", unlike the "F2" used when clamping.
                textBox_w1Start_Precombined.Text = "0.00";
                textBox_w1End_Precombined.Text = lengthSpan.ToString();
                textBox_w1Start_Precombined.Enabled = false;
                textBox_w1End_Precombined.Enabled = false;
            }
            else
            {
                // Unchecking only unlocks the boxes. The full-length values stay until the user
                // changes them.
                textBox_w1Start_Precombined.Enabled = true;
                textBox_w1End_Precombined.Enabled = true;
            }
            // Refreshing runs only when loadEvent holds "n". With any other value, the boxes are
            // updated but nothing is refreshed. No undo step is saved here in either case.
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }


        /// <summary>
        /// Full-length toggle for distributed load 2, with the same steps as for load 1.
        /// </summary>
        private void checkBox_w2Full_Precombined_CheckedChanged(object sender, EventArgs e)
        {
            double lengthSpan;

            // Segment index lookup, the same as in the other handlers.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                lengthSpan = _beamModel.Geometry.SpanLength[7];
            }

            if (checkBox_w2Full_Precombined.Checked)
            {

                // For full length, the start is set to "0.00" and the end to the unformatted
                // segment length, then both boxes are locked.
                textBox_w2Start_Precombined.Text = "0.00";
                textBox_w2End_Precombined.Text = lengthSpan.ToString();
                textBox_w2Start_Precombined.Enabled = false;
                textBox_w2End_Precombined.Enabled = false;
            }
            else
            {
                // Re-enables the boxes without changing their text.
                textBox_w2Start_Precombined.Enabled = true;
                textBox_w2End_Precombined.Enabled = true;
            }
            // The refresh is skipped unless loadEvent is "n", as for load 1.
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Full-length toggle for distributed load 3, with the same steps as for load 1.
        /// </summary>
        private void checkBox_w3Full_Precombined_CheckedChanged(object sender, EventArgs e)
        {
            double lengthSpan;

            // Same mapping of SegmentInLoads to a SpanLength index, 1 to 7.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                lengthSpan = _beamModel.Geometry.SpanLength[7];
            }

            if (checkBox_w3Full_Precombined.Checked)
            {

                // Fills in the whole segment, then disables editing of both boxes.
                textBox_w3Start_Precombined.Text = "0.00";
                textBox_w3End_Precombined.Text = lengthSpan.ToString();
                textBox_w3Start_Precombined.Enabled = false;
                textBox_w3End_Precombined.Enabled = false;
            }
            else
            {
                textBox_w3Start_Precombined.Enabled = true;
                textBox_w3End_Precombined.Enabled = true;
            }
            // The refresh is gated on loadEvent, and no undo step is saved.
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Full-length toggle for distributed load 4, with the same steps as for load 1.
        /// </summary>
        private void checkBox_w4Full_Precombined_CheckedChanged(object sender, EventArgs e)
        {
            double lengthSpan;

            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                lengthSpan = _beamModel.Geometry.SpanLength[7];
            }

            if (checkBox_w4Full_Precombined.Checked)
            {

                // Sets the start to "0.00" and the end to the segment length in default number
                // format, then locks both boxes.
                textBox_w4Start_Precombined.Text = "0.00";
                textBox_w4End_Precombined.Text = lengthSpan.ToString();
                textBox_w4Start_Precombined.Enabled = false;
                textBox_w4End_Precombined.Enabled = false;
            }
            else
            {
                textBox_w4Start_Precombined.Enabled = true;
                textBox_w4End_Precombined.Enabled = true;
            }
            // Refreshes only while loadEvent is "n".
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Full-length toggle for distributed load 5. Its end box is the one watched by
        /// textBox_w5End_Precombined_KeyPress, and a disabled box receives no key input, so that
        /// handler does not run while the box is checked.
        /// </summary>
        private void checkBox_w5Full_Precombined_CheckedChanged(object sender, EventArgs e)
        {
            double lengthSpan;

            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                lengthSpan = _beamModel.Geometry.SpanLength[7];
            }

            if (checkBox_w5Full_Precombined.Checked)
            {

                // The end is written unclamped as the full segment length, so the key handler's
                // range check is not involved here.
                textBox_w5Start_Precombined.Text = "0.00";
                textBox_w5End_Precombined.Text = lengthSpan.ToString();
                textBox_w5Start_Precombined.Enabled = false;
                textBox_w5End_Precombined.Enabled = false;
            }
            else
            {
                textBox_w5Start_Precombined.Enabled = true;
                textBox_w5End_Precombined.Enabled = true;
            }
            // Refreshes only while loadEvent is "n".
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Full-length toggle for distributed load 6. As with load 5, disabling the end box stops
        /// textBox_w6End_Precombined_KeyPress from receiving keys.
        /// </summary>
        private void checkBox_w6Full_Precombined_CheckedChanged(object sender, EventArgs e)
        {
            double lengthSpan;

            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                lengthSpan = _beamModel.Geometry.SpanLength[7];
            }

            if (checkBox_w6Full_Precombined.Checked)
            {

                // Start "0.00" and end equal to the segment length, then both boxes are disabled.
                textBox_w6Start_Precombined.Text = "0.00";
                textBox_w6End_Precombined.Text = lengthSpan.ToString();
                textBox_w6Start_Precombined.Enabled = false;
                textBox_w6End_Precombined.Enabled = false;
            }
            else
            {
                textBox_w6Start_Precombined.Enabled = true;
                textBox_w6End_Precombined.Enabled = true;
            }
            // Refreshes only while loadEvent is "n", with no undo step.
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Commits the tributary width of distributed load 1 when focus leaves the box. If
        /// Refreshing or SaveUndo throws, a message is shown and focus is sent back to this box so
        /// the value can be corrected.
        /// </summary>
        private void textBox_w1TribWidth_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch
            {
                // This handler and the load 2 handler use a bare catch, so any exception type, not
                // only a bad number, leads to the same message and refocus.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w1TribWidth_Precombined.Focus();
            }
        }

        /// <summary>
        /// Leave handler for load 2's tributary width, which also catches every exception type.
        /// </summary>
        private void textBox_w2TribWidth_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w2TribWidth_Precombined.Focus();
            }
        }

        /// <summary>
        /// For loads 3 to 6 only FormatException is caught. Any other exception from Refreshing or
        /// SaveUndo leaves the handler without the message.
        /// </summary>
        private void textBox_w3TribWidth_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w3TribWidth_Precombined.Focus();
            }
        }

        /// <summary>
        /// Commits load 4's tributary width on leaving and refocuses the box after a
        /// FormatException.
        /// </summary>
        private void textBox_w4TribWidth_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w4TribWidth_Precombined.Focus();
            }
        }

        /// <summary>
        /// Commits load 5's tributary width on leaving and refocuses the box after a
        /// FormatException.
        /// </summary>
        private void textBox_w5TribWidth_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w5TribWidth_Precombined.Focus();
            }
        }

        /// <summary>
        /// Commits load 6's tributary width on leaving and refocuses the box after a
        /// FormatException.
        /// </summary>
        private void textBox_w6TribWidth_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w6TribWidth_Precombined.Focus();
            }
        }

        /// <summary>
        /// Key handler for load 1's tributary width. It uses the same character filter as the
        /// end-position handlers but has no range check. Enter records textInControl and then
        /// commits. A FormatException from the commit shows the message without moving focus.
        /// </summary>
        private void textBox_w1TribWidth_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Digits, backspace, '.' and ',' pass. Everything else, including Enter, is kept
                // out of the text.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == 13)
                {
                    // textInControl is set before the commit, so a later Leave comparison treats
                    // this text as committed.
                    textInControl = this.ActiveControl.Text;

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }



        #endregion

        #region Point Load TextChange/LostFocus/Key Events

        /// <summary>
        /// Commits textBox_w1_Precombined when focus leaves it, and after a FormatException shows
        /// the message and returns focus. This box has no textInControl comparison, unlike the
        /// point load magnitude boxes below. Every Leave therefore refreshes and saves an undo
        /// step, even if the text did not change.
        /// </summary>
        private void textBox_w1_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w1_Precombined.Focus();
            }
        }
        /// <summary>
        /// Leave commit for textBox_w2_Precombined, refocusing it after a FormatException.
        /// </summary>
        private void textBox_w2_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w2_Precombined.Focus();
            }
        }

        /// <summary>
        /// Leave commit for textBox_w3_Precombined, refocusing it after a FormatException.
        /// </summary>
        private void textBox_w3_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w3_Precombined.Focus();
            }
        }

        /// <summary>
        /// Leave commit for textBox_w4_Precombined, refocusing it after a FormatException.
        /// </summary>
        private void textBox_w4_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w4_Precombined.Focus();
            }
        }

        /// <summary>
        /// Leave commit for textBox_w5_Precombined, refocusing it after a FormatException.
        /// </summary>
        private void textBox_w5_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w5_Precombined.Focus();
            }
        }

        /// <summary>
        /// Leave commit for textBox_w6_Precombined, refocusing it after a FormatException.
        /// </summary>
        private void textBox_w6_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w6_Precombined.Focus();
            }
        }

        /// <summary>
        /// Key handler for textBox_w1_Precombined, with the same steps as the tributary width key
        /// handler: filter characters, and on Enter record the text and commit.
        /// </summary>
        private void textBox_w1_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                // textInControl is written before Refreshing, so it holds this text even if the
                // commit throws.
                if (e.KeyChar == 13)
                {
                    textInControl = this.ActiveControl.Text;

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// When focus leaves the position box of point load 1, the typed distance is checked
        /// against the selected segment's length. A distance above the length shows a standard
        /// MessageBox and commits nothing. The text stays in the box and focus is not sent back to
        /// it.
        /// </summary>
        private void textBox_P1Dist_Precombined_Leave(object sender, EventArgs e)
        {
            // The segment lookup happens outside the try, so only the parse and the commit are
            // covered by the FormatException catch.
            double lengthSpan;

            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                lengthSpan = _beamModel.Geometry.SpanLength[7];
            }
            try
            {
                // Only the upper bound is compared, and a value equal to the segment length
                // commits. For example, with a segment length of 5.0, "5.0" commits and "5.01"
                // shows the message.
                if (Double.Parse(textBox_P1Dist_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > lengthSpan)
                {
                    MessageBox.Show("Load is out of the beam. Please enter a valid number");
                }
                else
                {
                    this.Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Text that does not parse is handled as in the end-position handlers. Non-empty
                // text still refreshes and saves an undo step. An emptied box commits nothing
                // here.
                if (textBox_P1Dist_Precombined.Text != "")
                {
                    this.Refreshing();
                    SaveUndo();
                }
            }

        }

        /// <summary>
        /// Same range check and commit for the position of point load 2.
        /// </summary>
        private void textBox_P2Dist_Precombined_Leave(object sender, EventArgs e)
        {
            double lengthSpan;

            // Maps SegmentInLoads to a SpanLength index: 1 to 5, 6 for "L Cant", 7 otherwise.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                lengthSpan = _beamModel.Geometry.SpanLength[7];
            }
            try
            {
                // A distance beyond the segment shows the message only, with no refresh and no
                // undo step.
                if (Double.Parse(textBox_P2Dist_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > lengthSpan)
                {
                    MessageBox.Show("Load is out of the beam. Please enter a valid number");
                }
                else
                {
                    this.Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Same fallback as point load 1 for text that does not parse.
                if (textBox_P2Dist_Precombined.Text != "")
                {
                    this.Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Same range check and commit for the position of point load 3.
        /// </summary>
        private void textBox_P3Dist_Precombined_Leave(object sender, EventArgs e)
        {
            double lengthSpan;

            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                lengthSpan = _beamModel.Geometry.SpanLength[7];
            }
            try
            {
                // Strictly greater than the segment length is rejected, and equal or smaller
                // values commit.
                if (Double.Parse(textBox_P3Dist_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > lengthSpan)
                {
                    MessageBox.Show("Load is out of the beam. Please enter a valid number");
                }
                else
                {
                    this.Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Non-empty unparsable text still commits, and empty text does not.
                if (textBox_P3Dist_Precombined.Text != "")
                {
                    this.Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Same range check and commit for the position of point load 4.
        /// </summary>
        private void textBox_P4Dist_Precombined_Leave(object sender, EventArgs e)
        {
            double lengthSpan;

            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                lengthSpan = _beamModel.Geometry.SpanLength[7];
            }
            try
            {
                // A distance past the segment length is reported and not committed.
                if (Double.Parse(textBox_P4Dist_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > lengthSpan)
                {
                    MessageBox.Show("Load is out of the beam. Please enter a valid number");
                }
                else
                {
                    this.Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Unparsable text is handled as in the other position boxes.
                if (textBox_P4Dist_Precombined.Text != "")
                {
                    this.Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Same range check and commit for the position of point load 5.
        /// </summary>
        private void textBox_P5Dist_Precombined_Leave(object sender, EventArgs e)
        {
            double lengthSpan;

            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                lengthSpan = _beamModel.Geometry.SpanLength[7];
            }
            try
            {
                // Only a value above lengthSpan is reported, and all other parsed values commit.
                if (Double.Parse(textBox_P5Dist_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > lengthSpan)
                {
                    MessageBox.Show("Load is out of the beam. Please enter a valid number");
                }
                else
                {
                    this.Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Non-empty text that failed to parse is still passed to Refreshing and SaveUndo.
                if (textBox_P5Dist_Precombined.Text != "")
                {
                    this.Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Same range check and commit for the position of point load 6.
        /// </summary>
        private void textBox_P6Dist_Precombined_Leave(object sender, EventArgs e)
        {
            double lengthSpan;

            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                lengthSpan = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                lengthSpan = _beamModel.Geometry.SpanLength[7];
            }
            try
            {
                // The message is shown and nothing is committed when the distance exceeds the
                // selected segment.
                if (Double.Parse(textBox_P6Dist_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > lengthSpan)
                {
                    MessageBox.Show("Load is out of the beam. Please enter a valid number");
                }
                else
                {
                    this.Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Empty text commits nothing, and other unparsable text still commits.
                if (textBox_P6Dist_Precombined.Text != "")
                {
                    this.Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Commits the magnitude of point load 1 on leaving, but only if its text differs from
        /// textInControl. Text already committed by a key handler that set textInControl is not
        /// refreshed or saved a second time. For example, "10" committed with Enter and left
        /// unchanged is skipped, while changing it to "12" and leaving commits.
        /// </summary>
        private void textBox_P1_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                // textInControl is one field shared by all these handlers. The comparison is
                // against whatever text was last recorded from any box, not necessarily this one.
                if (textInControl != textBox_P1_Precombined.Text)
                {

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // A FormatException from the commit shows the message and returns focus to this
                // box.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P1_Precombined.Focus();
            }
        }

        /// <summary>
        /// Leave handler for point load 2's magnitude, committing only when the text differs from
        /// textInControl.
        /// </summary>
        private void textBox_P2_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P2_Precombined.Text)
                {

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P2_Precombined.Focus();
            }
        }

        /// <summary>
        /// Leave handler for point load 3's magnitude, with the same compare-then-commit rule.
        /// </summary>
        private void textBox_P3_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P3_Precombined.Text)
                {

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P3_Precombined.Focus();
            }
        }

        /// <summary>
        /// Leave handler for point load 4's magnitude, with the same compare-then-commit rule.
        /// </summary>
        private void textBox_P4_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P4_Precombined.Text)
                {

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P4_Precombined.Focus();
            }
        }

        /// <summary>
        /// Leave handler for point load 5's magnitude, with the same compare-then-commit rule.
        /// </summary>
        private void textBox_P5_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P5_Precombined.Text)
                {

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P5_Precombined.Focus();
            }
        }

        /// <summary>
        /// Leave handler for point load 6's magnitude, with the same compare-then-commit rule.
        /// </summary>
        private void textBox_P6_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P6_Precombined.Text)
                {

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P6_Precombined.Focus();
            }
        }

        #endregion

        #region WindPoint Load TextChange/LostFocus
        /// <summary>
        /// Commits wind point load 1 on leaving, using the same rule as the point load magnitudes.
        /// It skips the commit when the text equals textInControl and refocuses the box after a
        /// FormatException.
        /// </summary>
        private void textBox_P1Wind_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P1Wind.Text)
                {

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P1Wind.Focus();
            }
        }

        /// <summary>
        /// Wind point load 2, committed on leaving only when its text differs from textInControl.
        /// </summary>
        private void textBox_P2Wind_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P2Wind.Text)
                {

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P2Wind.Focus();
            }
        }

        /// <summary>
        /// Wind point load 3, committed on leaving only when its text differs from textInControl.
        /// </summary>
        private void textBox_P3Wind_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P3Wind.Text)
                {

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P3Wind.Focus();
            }
        }

        /// <summary>
        /// Wind point load 4, committed on leaving only when its text differs from textInControl.
        /// </summary>
        private void textBox_P4Wind_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P4Wind.Text)
                {

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P4Wind.Focus();
            }
        }

        /// <summary>
        /// Wind point load 5, committed on leaving only when its text differs from textInControl.
        /// </summary>
        private void textBox_P5Wind_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P5Wind.Text)
                {

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P5Wind.Focus();
            }
        }



        #endregion







    }
}
