using System;
using System.Windows.Forms;
using Beam;
using System.Globalization;

namespace Beam
{
    public partial class Beam : Form
    {
        // textBox_s2End_Precombined.Leave
        /// <summary>
        /// Verifies that the span 2 ending load location is valid. Avoid overlap with its starting point.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_s2End_Precombined_Leave(object sender, EventArgs e)
        {
            double a; double b;
            // The end position is checked against two limits: the length of the selected segment
            // (a) and the stored value b read for this row and segment. Any SegmentInLoads text
            // other than the six named ones falls through to index 7.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                a = _beamModel.Geometry.SpanLength[1];
                b = _beamModel.Loads.StartEndVariable_Precomb[2, 1, 1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                a = _beamModel.Geometry.SpanLength[2];
                b = _beamModel.Loads.StartEndVariable_Precomb[2, 1, 2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                a = _beamModel.Geometry.SpanLength[3];
                b = _beamModel.Loads.StartEndVariable_Precomb[2, 1, 3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                a = _beamModel.Geometry.SpanLength[4];
                b = _beamModel.Loads.StartEndVariable_Precomb[2, 1, 4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                a = _beamModel.Geometry.SpanLength[5];
                b = _beamModel.Loads.StartEndVariable_Precomb[2, 1, 5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                a = _beamModel.Geometry.SpanLength[6];
                b = _beamModel.Loads.StartEndVariable_Precomb[2, 1, 6];
            }
            else
            {
                a = _beamModel.Geometry.SpanLength[7];
                b = _beamModel.Loads.StartEndVariable_Precomb[2, 1, 7];
            }

            // Order matters here. A value over the span is clamped first. Only a value inside the
            // span is then compared with b, so one entry never triggers both changes.
            try
            {
                // The text is parsed with the current culture, so a comma decimal separator is
                // read correctly on machines set up that way.
                if (double.Parse(textBox_s2End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > a)
                {
                    // The end is clamped to the segment length, written with two decimals. For
                    // example, with a span of 12.5 and an entry of 14, the box becomes "12.50".
                    textBox_s2End_Precombined.Text = a.ToString("F2");
                }
                else if (double.Parse(textBox_s2End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < b)
                {
                    // When the end falls below b, the start box is moved down to the end value,
                    // not the other way round. The result is a zero-length load at the typed
                    // position.
                    textBox_s2Start_Precombined.Text = textBox_s2End_Precombined.Text;
                }

                // Refreshing runs before SaveUndo, so the undo snapshot records the values after
                // any clamping or start adjustment above.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // An empty box parses as a FormatException and is left alone, with no refresh and
                // no undo entry. Any other unparsable text still refreshes and records an undo
                // step.
                if (textBox_s2End_Precombined.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        // textBox_s3End_Precombined.Leave
        /// <summary>
        /// Verifies that the span 3 ending load location is valid. Avoid overlap with its starting point.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_s3End_Precombined_Leave(object sender, EventArgs e)
        {
            // This works the same as the span 2 check, using row 3 of StartEndVariable_Precomb
            // together with the start and end boxes for span 3.
            double a; double b;
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                a = _beamModel.Geometry.SpanLength[1];
                b = _beamModel.Loads.StartEndVariable_Precomb[3, 1, 1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                a = _beamModel.Geometry.SpanLength[2];
                b = _beamModel.Loads.StartEndVariable_Precomb[3, 1, 2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                a = _beamModel.Geometry.SpanLength[3];
                b = _beamModel.Loads.StartEndVariable_Precomb[3, 1, 3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                a = _beamModel.Geometry.SpanLength[4];
                b = _beamModel.Loads.StartEndVariable_Precomb[3, 1, 4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                a = _beamModel.Geometry.SpanLength[5];
                b = _beamModel.Loads.StartEndVariable_Precomb[3, 1, 5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                a = _beamModel.Geometry.SpanLength[6];
                b = _beamModel.Loads.StartEndVariable_Precomb[3, 1, 6];
            }
            else
            {
                a = _beamModel.Geometry.SpanLength[7];
                b = _beamModel.Loads.StartEndVariable_Precomb[3, 1, 7];
            }

            // If the typed end is below b, the start box takes the end value instead of the end
            // being raised.
            try
            {
                // This is a good example of how the program works
                // Scenario: the user types "2"
                // We will get to this event and verify that the user didn't exceed the length of the span
                // If the user did, we automatically adjusted it to a suitable value
                // 2 is not greater than the span, so we go to the next check
                if (double.Parse(textBox_s3End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > a)
                {
                    textBox_s3End_Precombined.Text = a.ToString("F2");
                }
                else if (double.Parse(textBox_s3End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < b)
                {
                    textBox_s3Start_Precombined.Text = textBox_s3End_Precombined.Text;
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // An empty box skips both the refresh and the undo entry. Non-empty text that
                // cannot be parsed still causes both.
                if (textBox_s3End_Precombined.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        // textBox_s1End_Precombined.KeyPress
        /// <summary>
        /// Verifies that the span 1 ending load location is valid. Avoid overlap with its starting point when using the keyboard.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_s1End_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The whole handler sits inside the try block, so a parse failure on Enter ends up in
            // the catch below.
            try
            {
                double a; double b;
                // The limits are picked in the same way as in the Leave handlers: segment length
                // as the upper bound, and the stored value at [1, 1, segment] as the lower bound
                // for the end.
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    a = _beamModel.Geometry.SpanLength[1];
                    b = _beamModel.Loads.StartEndVariable_Precomb[1, 1, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    a = _beamModel.Geometry.SpanLength[2];
                    b = _beamModel.Loads.StartEndVariable_Precomb[1, 1, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    a = _beamModel.Geometry.SpanLength[3];
                    b = _beamModel.Loads.StartEndVariable_Precomb[1, 1, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    a = _beamModel.Geometry.SpanLength[4];
                    b = _beamModel.Loads.StartEndVariable_Precomb[1, 1, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    a = _beamModel.Geometry.SpanLength[5];
                    b = _beamModel.Loads.StartEndVariable_Precomb[1, 1, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    a = _beamModel.Geometry.SpanLength[6];
                    b = _beamModel.Loads.StartEndVariable_Precomb[1, 1, 6];
                }
                else
                {
                    a = _beamModel.Geometry.SpanLength[7];
                    b = _beamModel.Loads.StartEndVariable_Precomb[1, 1, 7];
                }

                // Only digits, backspace (8), period and comma reach the box. Both separators are
                // allowed because parsing uses the current culture. Every other key, Enter
                // included, is marked as handled, which keeps it out of the text.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    // Pretty slick, this makes either a comma or period possible, as he texbox uses cultureinfo
                    e.Handled = true;
                }

                // Enter (13) is still acted on here, even though it was marked as handled above.
                // It applies the same clamp and start adjustment as leaving the box.
                if (e.KeyChar == 13)
                {
                    // The handler reads and writes ActiveControl instead of the named box. It
                    // assumes the focused control is the box raising KeyPress.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > a)
                    {
                        this.ActiveControl.Text = a.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < b)
                    {
                        // The start box is pulled down to the end value, so the load never ends
                        // before it starts.
                        textBox_s1Start_Precombined.Text = this.ActiveControl.Text;
                    }
                    // The accepted text is stored in textInControl before refreshing.
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // An empty focused box after Enter produces no refresh and no undo entry.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        // textBox_s2End_Precombined.KeyPress
        /// <summary>
        /// Verifies that the span 2 ending load location is valid. Avoid overlap with its starting point when using the keyboard.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_s2End_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double a; double b;
                // This works the same as the span 1 key handler, using row 2 of
                // StartEndVariable_Precomb and the span 2 start box.
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    a = _beamModel.Geometry.SpanLength[1];
                    b = _beamModel.Loads.StartEndVariable_Precomb[2, 1, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    a = _beamModel.Geometry.SpanLength[2];
                    b = _beamModel.Loads.StartEndVariable_Precomb[2, 1, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    a = _beamModel.Geometry.SpanLength[3];
                    b = _beamModel.Loads.StartEndVariable_Precomb[2, 1, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    a = _beamModel.Geometry.SpanLength[4];
                    b = _beamModel.Loads.StartEndVariable_Precomb[2, 1, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    a = _beamModel.Geometry.SpanLength[5];
                    b = _beamModel.Loads.StartEndVariable_Precomb[2, 1, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    a = _beamModel.Geometry.SpanLength[6];
                    b = _beamModel.Loads.StartEndVariable_Precomb[2, 1, 6];
                }
                else
                {
                    a = _beamModel.Geometry.SpanLength[7];
                    b = _beamModel.Loads.StartEndVariable_Precomb[2, 1, 7];
                }

                // Enter is also suppressed here, but it is still processed by the block below.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    // Pretty slick, this makes either a comma or period possible, as he texbox uses cultureinfo
                    e.Handled = true;
                }

                if (e.KeyChar == 13)
                {
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > a)
                    {
                        this.ActiveControl.Text = a.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < b)
                    {
                        textBox_s2Start_Precombined.Text = this.ActiveControl.Text;
                    }
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        // textBox_s3End_Precombined.KeyPress
        /// <summary>
        /// Verifies that the span 3 ending load location is valid. Avoid overlap with its starting point when using the keyboard.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_s3End_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double a; double b;
                // This works the same as the span 1 key handler, using row 3 of
                // StartEndVariable_Precomb and the span 3 start box.
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    a = _beamModel.Geometry.SpanLength[1];
                    b = _beamModel.Loads.StartEndVariable_Precomb[3, 1, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    a = _beamModel.Geometry.SpanLength[2];
                    b = _beamModel.Loads.StartEndVariable_Precomb[3, 1, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    a = _beamModel.Geometry.SpanLength[3];
                    b = _beamModel.Loads.StartEndVariable_Precomb[3, 1, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    a = _beamModel.Geometry.SpanLength[4];
                    b = _beamModel.Loads.StartEndVariable_Precomb[3, 1, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    a = _beamModel.Geometry.SpanLength[5];
                    b = _beamModel.Loads.StartEndVariable_Precomb[3, 1, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    a = _beamModel.Geometry.SpanLength[6];
                    b = _beamModel.Loads.StartEndVariable_Precomb[3, 1, 6];
                }
                else
                {
                    a = _beamModel.Geometry.SpanLength[7];
                    b = _beamModel.Loads.StartEndVariable_Precomb[3, 1, 7];
                }

                // Backspace is 8 and Enter is 13. Pasted text bypasses this filter, and the catch
                // block below handles it if parsing fails.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    // Pretty slick, this makes either a comma or period possible, as he texbox uses cultureinfo
                    e.Handled = true;
                }

                if (e.KeyChar == 13)
                {
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > a)
                    {
                        this.ActiveControl.Text = a.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < b)
                    {
                        textBox_s3Start_Precombined.Text = this.ActiveControl.Text;
                    }

                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        // textBox_s1TribWidth_Precombined.Leave
        /// <summary>
        /// Span 1's tributary width textbox is being exited and we verify the number the user entered makes sense. Note that this textbox is for pre-combined ASD and LRFD load combinations.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_s1TribWidth_Precombined_Leave(object sender, EventArgs e)
        {
            // No parsing happens in this handler. A FormatException can only come from Refreshing
            // or SaveUndo. If one does, the user is told and focus goes back to this box, so they
            // cannot leave it until the entry parses.
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // The message is shown before Focus, so the box is focused again once the dialog
                // closes.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s1TribWidth_Precombined.Focus();
            }
        }

        // textBox_s2TribWidth_Precombined.Leave
        /// <summary>
        /// Span 2's tributary width textbox is being exited and we verify the number the user entered makes sense. Note that this textbox is for pre-combined ASD and LRFD load combinations.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_s2TribWidth_Precombined_Leave(object sender, EventArgs e)
        {
            // Unlike its sibling handlers, this catch takes any exception, not just
            // FormatException. Every failure in Refreshing or SaveUndo therefore shows the number
            // prompt.
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s2TribWidth_Precombined.Focus();
            }
        }

        // textBox_s3TribWidth_Precombined.Leave
        /// <summary>
        /// Span 3's tributary width textbox is being exited and we verify the number the user entered makes sense. Note that this textbox is for pre-combined ASD and LRFD load combinations.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_s3TribWidth_Precombined_Leave(object sender, EventArgs e)
        {
            // On a FormatException, focus returns to the span 3 tributary width box.
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s3TribWidth_Precombined.Focus();
            }
        }

        // textBox_s1StartLoad_Precombined.Leave
        /// <summary>
        /// Span 1's starting load textbox is being exited and we verify the number the user entered makes sense. Note that this textbox is for pre-combined ASD and LRFD load combinations.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_s1StartLoad_Precombined_Leave(object sender, EventArgs e)
        {
            // Validation is left to Refreshing. A FormatException there keeps focus on this box.
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s1StartLoad_Precombined.Focus();
            }
        }

        // textBox_s1EndLoad_Precombined.Leave
        /// <summary>
        /// Span 1's ending load textbox is being exited and we verify the number the user entered makes sense. Note that this textbox is for pre-combined ASD and LRFD load combinations.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_s1EndLoad_Precombined_Leave(object sender, EventArgs e)
        {
            // If parsing fails during Refreshing, focus stays on this box.
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s1EndLoad_Precombined.Focus();
            }
        }

        // textBox_s2StartLoad_Precombined.Leave
        /// <summary>
        /// Span 2's starting load textbox is being exited and we verify the number the user entered makes sense. Note that this textbox is for pre-combined ASD and LRFD load combinations.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_s2StartLoad_Precombined_Leave(object sender, EventArgs e)
        {
            // If parsing fails during Refreshing, focus stays on this box.
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s2StartLoad_Precombined.Focus();
            }
        }

        // textBox_s2EndLoad_Precombined.Leave
        /// <summary>
        /// Span 2's ending load textbox is being exited and we verify the number the user entered makes sense. Note that this textbox is for pre-combined ASD and LRFD load combinations.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_s2EndLoad_Precombined_Leave(object sender, EventArgs e)
        {
            // If parsing fails during Refreshing, focus stays on this box.
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s2EndLoad_Precombined.Focus();
            }
        }

        // textBox_s3StartLoad_Precombined.Leave
        /// <summary>
        /// Span 3's starting load textbox is being exited and we verify the number the user entered makes sense. Note that this textbox is for pre-combined ASD and LRFD load combinations.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_s3StartLoad_Precombined_Leave(object sender, EventArgs e)
        {
            // If parsing fails during Refreshing, focus stays on this box.
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s3StartLoad_Precombined.Focus();
            }
        }

        // textBox_s3EndLoad_Precombined.Leave
        /// <summary>
        /// Span 3's ending load textbox is being exited and we verify the number the user entered makes sense. Note that this textbox is for pre-combined ASD and LRFD load combinations.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_s3EndLoad_Precombined_Leave(object sender, EventArgs e)
        {
            // If parsing fails during Refreshing, focus stays on this box.
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_s3EndLoad_Precombined.Focus();
            }
        }

        // button_w1Delete.Click
        private void button_w1Delete_Click(object sender, EventArgs e)
        {
            // PreCombined "n" means loads are typed per load type, so only those boxes are
            // cleared. Any other value clears the single pre-combined box. The other set of boxes
            // keeps its values.
            if (_beamModel.Loads.PreCombined == "n") // All Others
            {
                // The magnitudes are emptied rather than zeroed, which matches the empty-text case
                // the Leave handlers ignore.
                textBox_w1Dead.Text = textBox_w1Live.Text = textBox_w1RLive.Text = textBox_w1Snow.Text = textBox_w1Wind.Text = textBox_w1Seismic.Text = "";
                // The tributary width resets to 1.00, not 0, so a later entry is not multiplied by
                // zero.
                textBox_w1TribWidth.Text = "1.00";
                // Start and end both go to 0.00, so the end is not below the start after clearing.
                textBox_w1Start.Text = textBox_w1End.Text = "0.00";
                // Unchecking Full lets the cleared 0.00 positions apply.
                checkBox_w1Full.Checked = false;
            }
            else // ASD or LRFD
            {
                textBox_w1_Precombined.Text = "";
                textBox_w1TribWidth_Precombined.Text = "1.00";
                textBox_w1Start_Precombined.Text = textBox_w1End_Precombined.Text = "0.00";
                checkBox_w1Full_Precombined.Checked = false;
            }

            // The refresh runs after every box is reset, so it sees one consistent state. No undo
            // entry is recorded here.
            Refreshing();
        }

        /// <summary>
        /// Every repaint of panel1 calls Refreshing, so that method runs often and should not
        /// itself force a repaint of panel1.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            Refreshing();
        }

        // button_w2Delete.Click
        private void button_w2Delete_Click(object sender, EventArgs e)
        {
            // This clears the w2 boxes for whichever load mode is active. The other mode's boxes
            // are untouched.
            if (_beamModel.Loads.PreCombined == "n") // All Others
            {
                textBox_w2Dead.Text = textBox_w2Live.Text = textBox_w2RLive.Text = textBox_w2Snow.Text = textBox_w2Wind.Text = textBox_w2Seismic.Text = "";
                textBox_w2TribWidth.Text = "1.00";
                textBox_w2Start.Text = textBox_w2End.Text = "0.00";
                checkBox_w2Full.Checked = false;
            }
            else // ASD or LRFD
            {
                textBox_w2_Precombined.Text = "";
                textBox_w2TribWidth_Precombined.Text = "1.00";
                textBox_w2Start_Precombined.Text = textBox_w2End_Precombined.Text = "0.00";
                checkBox_w2Full_Precombined.Checked = false;
            }

            Refreshing();
        }

        // button_w3Delete.Click
        private void button_w3Delete_Click(object sender, EventArgs e)
        {
            // This clears the w3 boxes for the active load mode only.
            if (_beamModel.Loads.PreCombined == "n") // All Others
            {
                textBox_w3Dead.Text = textBox_w3Live.Text = textBox_w3RLive.Text = textBox_w3Snow.Text = textBox_w3Wind.Text = textBox_w3Seismic.Text = "";
                textBox_w3TribWidth.Text = "1.00";
                textBox_w3Start.Text = textBox_w3End.Text = "0.00";
                checkBox_w3Full.Checked = false;
            }
            else // ASD or LRFD
            {
                textBox_w3_Precombined.Text = "";
                textBox_w3TribWidth_Precombined.Text = "1.00";
                textBox_w3Start_Precombined.Text = textBox_w3End_Precombined.Text = "0.00";
                checkBox_w3Full_Precombined.Checked = false;
            }

            Refreshing();
        }

        // button_w4Delete.Click
        private void button_w4Delete_Click(object sender, EventArgs e)
        {
            // This clears the w4 boxes for the active load mode only.
            if (_beamModel.Loads.PreCombined == "n") // All Others
            {
                textBox_w4Dead.Text = textBox_w4Live.Text = textBox_w4RLive.Text = textBox_w4Snow.Text = textBox_w4Wind.Text = textBox_w4Seismic.Text = "";
                textBox_w4TribWidth.Text = "1.00";
                textBox_w4Start.Text = textBox_w4End.Text = "0.00";
                checkBox_w4Full.Checked = false;
            }
            else // ASD or LRFD
            {
                textBox_w4_Precombined.Text = "";
                textBox_w4TribWidth_Precombined.Text = "1.00";
                textBox_w4Start_Precombined.Text = textBox_w4End_Precombined.Text = "0.00";
                checkBox_w4Full_Precombined.Checked = false;
            }

            Refreshing();
        }

        // button_w5Delete.Click
        private void button_w5Delete_Click(object sender, EventArgs e)
        {
            // This clears the w5 boxes for the active load mode only.
            if (_beamModel.Loads.PreCombined == "n") // All Others
            {
                textBox_w5Dead.Text = textBox_w5Live.Text = textBox_w5RLive.Text = textBox_w5Snow.Text = textBox_w5Wind.Text = textBox_w5Seismic.Text = "";
                textBox_w5TribWidth.Text = "1.00";
                textBox_w5Start.Text = textBox_w5End.Text = "0.00";
                checkBox_w5Full.Checked = false;
            }
            else // ASD or LRFD
            {
                textBox_w5_Precombined.Text = "";
                textBox_w5TribWidth_Precombined.Text = "1.00";
                textBox_w5Start_Precombined.Text = textBox_w5End_Precombined.Text = "0.00";
                checkBox_w5Full_Precombined.Checked = false;
            }

            Refreshing();
        }

        // button_w6Delete.Click
        private void button_w6Delete_Click(object sender, EventArgs e)
        {
            // This clears the w6 boxes for the active load mode only.
            if (_beamModel.Loads.PreCombined == "n") // All Others
            {
                textBox_w6Dead.Text = textBox_w6Live.Text = textBox_w6RLive.Text = textBox_w6Snow.Text = textBox_w6Wind.Text = textBox_w6Seismic.Text = "";
                textBox_w6TribWidth.Text = "1.00";
                textBox_w6Start.Text = textBox_w6End.Text = "0.00";
                checkBox_w6Full.Checked = false;
            }
            else // ASD or LRFD
            {
                textBox_w6_Precombined.Text = "";
                textBox_w6TribWidth_Precombined.Text = "1.00";
                textBox_w6Start_Precombined.Text = textBox_w6End_Precombined.Text = "0.00";
                checkBox_w6Full_Precombined.Checked = false;
            }

            Refreshing();
        }

        // button_s1Delete.Click
        private void button_s1Delete_Click(object sender, EventArgs e)
        {
            // In separate mode, both the start and end magnitudes of each load type are emptied.
            if (_beamModel.Loads.PreCombined == "n") // All Others
            {
                textBox_s1StartDead.Text = textBox_s1StartLive.Text = textBox_s1StartRLive.Text = textBox_s1StartSnow.Text = textBox_s1StartWind.Text = textBox_s1StartSeismic.Text = "";
                textBox_s1TribWidth.Text = "1.00";
                textBox_s1EndDead.Text = textBox_s1EndLive.Text = textBox_s1EndRLive.Text = textBox_s1EndSnow.Text = textBox_s1EndWind.Text = textBox_s1EndSeismic.Text = "";
                textBox_s1Start.Text = textBox_s1End.Text = "0.00";
                checkBox_s1Full.Checked = false;
            }
            else // ASD or LRFD
            {
                // In pre-combined mode, the start and end load boxes are emptied here.
                textBox_s1StartLoad_Precombined.Text = textBox_s1EndLoad_Precombined.Text = "";
                textBox_s1TribWidth_Precombined.Text = "1.00";
                textBox_s1Start_Precombined.Text = textBox_s1End_Precombined.Text = "0.00";
                checkBox_s1Full_Precombined.Checked = false;
            }

            Refreshing();
        }

        // button_s2Delete.Click
        private void button_s2Delete_Click(object sender, EventArgs e)
        {
            // In separate mode, the start and end magnitudes for span 2 are emptied, and width and
            // positions go back to their defaults.
            if (_beamModel.Loads.PreCombined == "n") // All Others
            {
                textBox_s2StartDead.Text = textBox_s2StartLive.Text = textBox_s2StartRLive.Text = textBox_s2StartSnow.Text = textBox_s2StartWind.Text = textBox_s2StartSeismic.Text = "";
                textBox_s2EndDead.Text = textBox_s2EndLive.Text = textBox_s2EndRLive.Text = textBox_s2EndSnow.Text = textBox_s2EndWind.Text = textBox_s2EndSeismic.Text = "";
                textBox_s2TribWidth.Text = "1.00";
                textBox_s2Start.Text = textBox_s2End.Text = "0.00";
                checkBox_s2Full.Checked = false;
            }
            else // ASD or LRFD
            {
                // In pre-combined mode, the start and end load boxes are emptied here.
                textBox_s2StartLoad_Precombined.Text = textBox_s2EndLoad_Precombined.Text = "";
                textBox_s2TribWidth_Precombined.Text = "1.00";
                textBox_s2Start_Precombined.Text = textBox_s2End_Precombined.Text = "0.00";
                checkBox_s2Full_Precombined.Checked = false;
            }

            Refreshing();
        }

        // button_s3Delete.Click
        private void button_s3Delete_Click(object sender, EventArgs e)
        {
            // In separate mode, the start and end magnitudes for span 3 are emptied, and width and
            // positions go back to their defaults.
            if (_beamModel.Loads.PreCombined == "n") // All Others
            {
                textBox_s3StartDead.Text = textBox_s3StartLive.Text = textBox_s3StartRLive.Text = textBox_s3StartSnow.Text = textBox_s3StartWind.Text = textBox_s3StartSeismic.Text = "";
                textBox_s3EndDead.Text = textBox_s3EndLive.Text = textBox_s3EndRLive.Text = textBox_s3EndSnow.Text = textBox_s3EndWind.Text = textBox_s3EndSeismic.Text = "";
                textBox_s3TribWidth.Text = "1.00";
                textBox_s3Start.Text = textBox_s3End.Text = "0.00";
                checkBox_s3Full.Checked = false;
            }
            else // ASD or LRFD
            {
                // In pre-combined mode, the start and end load boxes are emptied here.
                textBox_s3StartLoad_Precombined.Text = textBox_s3EndLoad_Precombined.Text = "";
                textBox_s3TribWidth_Precombined.Text = "1.00";
                textBox_s3Start_Precombined.Text = textBox_s3End_Precombined.Text = "0.00";
                checkBox_s3Full_Precombined.Checked = false;
            }

            Refreshing();
        }

        // button_P1Delete.Click
        private void button_P1Delete_Click(object sender, EventArgs e)
        {
            // A point load has no width or span, so only its magnitudes and its distance are
            // reset.
            if (_beamModel.Loads.PreCombined == "n") // All Others
            {
                textBox_P1Dead.Text = textBox_P1Live.Text = textBox_P1RLive.Text = textBox_P1Snow.Text = textBox_P1Wind.Text = textBox_P1Seismic.Text = "";
                // The distance resets to 0.00, the start of the segment.
                textBox_P1Dist.Text = "0.00";
            }
            else // ASD or LRFD
            {
                textBox_P1_Precombined.Text = "";
                textBox_P1Dist_Precombined.Text = "0.00";
            }

            Refreshing();
        }

        // button_P2Delete.Click
        private void button_P2Delete_Click(object sender, EventArgs e)
        {
            // This resets P2's magnitudes and its distance to 0.00 in the active mode.
            if (_beamModel.Loads.PreCombined == "n") // All Others
            {
                textBox_P2Dead.Text = textBox_P2Live.Text = textBox_P2RLive.Text = textBox_P2Snow.Text = textBox_P2Wind.Text = textBox_P2Seismic.Text = "";
                textBox_P2Dist.Text = "0.00";
            }
            else // ASD or LRFD
            {
                textBox_P2_Precombined.Text = "";
                textBox_P2Dist_Precombined.Text = "0.00";
            }

            Refreshing();
        }

        // button_P3Delete.Click
        private void button_P3Delete_Click(object sender, EventArgs e)
        {
            // This resets P3's magnitudes and its distance to 0.00 in the active mode.
            if (_beamModel.Loads.PreCombined == "n") // All Others
            {
                textBox_P3Dead.Text = textBox_P3Live.Text = textBox_P3RLive.Text = textBox_P3Snow.Text = textBox_P3Wind.Text = textBox_P3Seismic.Text = "";
                textBox_P3Dist.Text = "0.00";
            }
            else // ASD or LRFD
            {
                textBox_P3_Precombined.Text = "";
                textBox_P3Dist_Precombined.Text = "0.00";
            }

            Refreshing();
        }

        // button_P4Delete.Click
        private void button_P4Delete_Click(object sender, EventArgs e)
        {
            // This resets P4's magnitudes and its distance to 0.00 in the active mode.
            if (_beamModel.Loads.PreCombined == "n") // All Others
            {
                textBox_P4Dead.Text = textBox_P4Live.Text = textBox_P4RLive.Text = textBox_P4Snow.Text = textBox_P4Wind.Text = textBox_P4Seismic.Text = "";
                textBox_P4Dist.Text = "0.00";
            }
            else // ASD or LRFD
            {
                textBox_P4_Precombined.Text = "";
                textBox_P4Dist_Precombined.Text = "0.00";
            }

            Refreshing();
        }
    }
}
