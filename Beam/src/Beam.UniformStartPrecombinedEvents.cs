/*
 * Checks and limits the position values typed into the form's load text boxes: the end boxes of
 * loads 3 to 6, and the precombined start boxes of loads 1 to 6. Every handler first maps the
 * string in _beamModel.Loads.SegmentInLoads to a segment index, then reads that segment's length
 * from Geometry.SpanLength and a paired position from StartEnd or StartEnd_Precomb. KeyPress
 * handlers drop characters other than digits, backspace, '.' and ',', and act only on Enter; Leave
 * handlers act when focus moves away. When a handler acts, a value above the segment length is
 * replaced by that length with two decimals. Otherwise an end value below its start slot, or a
 * start value above its end slot, is copied into the partner box. Unless the text is empty, the
 * handler then calls Refreshing and then SaveUndo, and the key handlers also store the text in the
 * shared textInControl field.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using BeamManager.Models;
using CommonUtilities;
using DatabaseManager;

namespace Beam
{
    public partial class Beam : Form
    {
        /// <summary>
        /// Handles a key in the end box of load 3. k is the selected segment's length and x is
        /// StartEnd[3, 1, segment], the slot compared here and mirrored into textBox_w3Start.
        /// Example in en-US with "Span 2", SpanLength[2] = 6 and StartEnd[3, 1, 2] = 1.5: Enter on
        /// 7 sets the end box to "6.00", Enter on 1 copies "1" into the start box, and Enter on 3
        /// changes neither box.
        /// </summary>
        private void textBox_w3End_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double k, x;

                // Segment names map to the last index: "Span 1" to "Span 5" give 1 to 5, "L Cant"
                // gives 6, and any other string, null included, falls through to 7. The lookup
                // runs on every key, even keys that are only filtered.
                if (_beamModel.Loads.SegmentInLoads == "Span 1") { k = _beamModel.Geometry.SpanLength[1]; x = _beamModel.Loads.StartEnd[3, 1, 1]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2") { k = _beamModel.Geometry.SpanLength[2]; x = _beamModel.Loads.StartEnd[3, 1, 2]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3") { k = _beamModel.Geometry.SpanLength[3]; x = _beamModel.Loads.StartEnd[3, 1, 3]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4") { k = _beamModel.Geometry.SpanLength[4]; x = _beamModel.Loads.StartEnd[3, 1, 4]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5") { k = _beamModel.Geometry.SpanLength[5]; x = _beamModel.Loads.StartEnd[3, 1, 5]; }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant") { k = _beamModel.Geometry.SpanLength[6]; x = _beamModel.Loads.StartEnd[3, 1, 6]; }
                else { k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd[3, 1, 7]; }

                // Both '.' and ',' pass because the current culture decides which one is the
                // decimal separator. Enter (13) also fails this test, so it is marked handled and
                // never inserted into the box, yet the branch below still reacts to it.
                if (!char.IsDigit(e.KeyChar)
                    && e.KeyChar != 8
                    && e.KeyChar != '.'
                    && e.KeyChar != ',') { e.Handled = true; }

                // Any allowed key other than Enter returns here with Handled still false, so the
                // text box inserts it. Everything after this line runs only on Enter.
                if (e.KeyChar != 13) return;

                // The parse uses NumberStyles.Number and the current culture, so in en-US
                // "1,250.5" reads as 1250.5. The clamp to k is tried first. Only a value not above
                // k is compared with x, and a value below x is copied into the start box.
                if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k) { textBox_w3End.Text = k.ToString("F2"); }
                else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x) { textBox_w3Start.Text = this.ActiveControl.Text; }

                // When the end box is the active control, this stores the text after any clamping,
                // so in the example above Enter on 7 leaves "6.00" here.
                textInControl = this.ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // double.Parse throws for an empty box, and also for typed text like "1.2.3". An
                // empty box ends the handler with no refresh or undo step. Other unparsable text
                // still refreshes and saves undo, but textInControl keeps its old value.
                if (this.ActiveControl.Text == "") return;
                Refreshing();
                SaveUndo();
            }
        }

        /// <summary>
        /// Load 4 version of the end-box key handler: x is StartEnd[4, 1, segment] and a value
        /// below it is mirrored into textBox_w4Start.
        /// </summary>
        private void textBox_w4End_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double k, x;

                // With "L Cant" selected, the limits come from SpanLength[6] and StartEnd[4, 1,
                // 6].
                if (_beamModel.Loads.SegmentInLoads == "Span 1") { k = _beamModel.Geometry.SpanLength[1]; x = _beamModel.Loads.StartEnd[4, 1, 1]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2") { k = _beamModel.Geometry.SpanLength[2]; x = _beamModel.Loads.StartEnd[4, 1, 2]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3") { k = _beamModel.Geometry.SpanLength[3]; x = _beamModel.Loads.StartEnd[4, 1, 3]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4") { k = _beamModel.Geometry.SpanLength[4]; x = _beamModel.Loads.StartEnd[4, 1, 4]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5") { k = _beamModel.Geometry.SpanLength[5]; x = _beamModel.Loads.StartEnd[4, 1, 5]; }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant") { k = _beamModel.Geometry.SpanLength[6]; x = _beamModel.Loads.StartEnd[4, 1, 6]; }
                else { k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd[4, 1, 7]; }

                // The filter checks one typed character at a time, so the box can still end up
                // holding several separators, which is what makes the FormatException path below
                // reachable.
                if (!char.IsDigit(e.KeyChar)
                    && e.KeyChar != 8
                    && e.KeyChar != '.'
                    && e.KeyChar != ',') { e.Handled = true; }

                if (e.KeyChar != 13) return;
                // The second parse runs only when the first comparison fails, so one Enter either
                // clamps the end box or mirrors into the start box, never both.
                if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k) { textBox_w4End.Text = k.ToString("F2"); }
                else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x) { textBox_w4Start.Text = this.ActiveControl.Text; }

                textInControl = this.ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Same empty-text rule as the other handlers: no refresh and no undo entry.
                if (this.ActiveControl.Text == "") return;
                Refreshing();
                SaveUndo();
            }
        }

        /// <summary>
        /// Load 5 version of the end-box key handler, reading StartEnd[5, 1, segment] and mirroring
        /// into textBox_w5Start.
        /// </summary>
        private void textBox_w5End_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double k, x;

                if (_beamModel.Loads.SegmentInLoads == "Span 1") { k = _beamModel.Geometry.SpanLength[1]; x = _beamModel.Loads.StartEnd[5, 1, 1]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2") { k = _beamModel.Geometry.SpanLength[2]; x = _beamModel.Loads.StartEnd[5, 1, 2]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3") { k = _beamModel.Geometry.SpanLength[3]; x = _beamModel.Loads.StartEnd[5, 1, 3]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4") { k = _beamModel.Geometry.SpanLength[4]; x = _beamModel.Loads.StartEnd[5, 1, 4]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5") { k = _beamModel.Geometry.SpanLength[5]; x = _beamModel.Loads.StartEnd[5, 1, 5]; }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant") { k = _beamModel.Geometry.SpanLength[6]; x = _beamModel.Loads.StartEnd[5, 1, 6]; }
                else { k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd[5, 1, 7]; }

                if (!char.IsDigit(e.KeyChar)
                    && e.KeyChar != 8
                    && e.KeyChar != '.'
                    && e.KeyChar != ',') { e.Handled = true; }

                if (e.KeyChar != 13) return;
                // Both tests are strict, so a value exactly equal to k or to x passes unchanged
                // and is not reformatted.
                if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k) { textBox_w5End.Text = k.ToString("F2"); }
                else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x) { textBox_w5Start.Text = this.ActiveControl.Text; }

                textInControl = this.ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text == "") return;
                Refreshing();
                SaveUndo();
            }
        }

        /// <summary>
        /// Load 6 version of the end-box key handler, reading StartEnd[6, 1, segment] and mirroring
        /// into textBox_w6Start.
        /// </summary>
        private void textBox_w6End_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double k, x;

                if (_beamModel.Loads.SegmentInLoads == "Span 1") { k = _beamModel.Geometry.SpanLength[1]; x = _beamModel.Loads.StartEnd[6, 1, 1]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2") { k = _beamModel.Geometry.SpanLength[2]; x = _beamModel.Loads.StartEnd[6, 1, 2]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3") { k = _beamModel.Geometry.SpanLength[3]; x = _beamModel.Loads.StartEnd[6, 1, 3]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4") { k = _beamModel.Geometry.SpanLength[4]; x = _beamModel.Loads.StartEnd[6, 1, 4]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5") { k = _beamModel.Geometry.SpanLength[5]; x = _beamModel.Loads.StartEnd[6, 1, 5]; }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant") { k = _beamModel.Geometry.SpanLength[6]; x = _beamModel.Loads.StartEnd[6, 1, 6]; }
                else { k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd[6, 1, 7]; }

                if (!char.IsDigit(e.KeyChar)
                    && e.KeyChar != 8
                    && e.KeyChar != '.'
                    && e.KeyChar != ',') { e.Handled = true; }

                if (e.KeyChar != 13) return;
                // Example with k = 4 and x = 0.5 in en-US: Enter on 4.01 writes "4.00", Enter on
                // 0.2 copies "0.2" into the start box, and Enter on 4 or 0.5 changes nothing.
                if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k) { textBox_w6End.Text = k.ToString("F2"); }
                else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x) { textBox_w6Start.Text = this.ActiveControl.Text; }

                textInControl = this.ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text == "") return;
                Refreshing();
                SaveUndo();
            }
        }

        // textbox precombined loads
        private void textBox_w1Start_Precombined_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the precombined start box of load 1. k is the segment length
            // and x is StartEnd_Precomb[1, 2, segment]. Note the middle index 2, against index 1
            // in the end-box handlers. A start value above x is copied into
            // textBox_w1End_Precombined.
            try
            {
                double k, x;

                if (_beamModel.Loads.SegmentInLoads == "Span 1") { k = _beamModel.Geometry.SpanLength[1]; x = _beamModel.Loads.StartEnd_Precomb[1, 2, 1]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2") { k = _beamModel.Geometry.SpanLength[2]; x = _beamModel.Loads.StartEnd_Precomb[1, 2, 2]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3") { k = _beamModel.Geometry.SpanLength[3]; x = _beamModel.Loads.StartEnd_Precomb[1, 2, 3]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4") { k = _beamModel.Geometry.SpanLength[4]; x = _beamModel.Loads.StartEnd_Precomb[1, 2, 4]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5") { k = _beamModel.Geometry.SpanLength[5]; x = _beamModel.Loads.StartEnd_Precomb[1, 2, 5]; }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant") { k = _beamModel.Geometry.SpanLength[6]; x = _beamModel.Loads.StartEnd_Precomb[1, 2, 6]; }
                else { k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd_Precomb[1, 2, 7]; }

                // The box is read by name rather than through ActiveControl. Example in en-US with
                // SpanLength[1] = 5 and StartEnd_Precomb[1, 2, 1] = 3: leaving at 6 rewrites the
                // box to "5.00", leaving at 4 copies "4" into the end box, and leaving at 2
                // changes nothing.
                if (double.Parse(textBox_w1Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k) { textBox_w1Start_Precombined.Text = k.ToString("F2"); }
                else if (double.Parse(textBox_w1Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
                {
                    textBox_w1End_Precombined.Text = textBox_w1Start_Precombined.Text;
                }

                // textInControl is not touched here, and every Leave with parsable text calls
                // Refreshing and SaveUndo, even when the value did not change.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Leaving an empty box skips both calls. Other text that fails to parse still
                // triggers a refresh and an undo entry.
                if (textBox_w1Start_Precombined.Text == "") return;
                Refreshing();
                SaveUndo();
            }
        }

        /// <summary>
        /// Load 2 version of the precombined start Leave handler, using StartEnd_Precomb[2, 2,
        /// segment] and mirroring into textBox_w2End_Precombined.
        /// </summary>
        private void textBox_w2Start_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                double k, x;

                if (_beamModel.Loads.SegmentInLoads == "Span 1") { k = _beamModel.Geometry.SpanLength[1]; x = _beamModel.Loads.StartEnd_Precomb[2, 2, 1]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2") { k = _beamModel.Geometry.SpanLength[2]; x = _beamModel.Loads.StartEnd_Precomb[2, 2, 2]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3") { k = _beamModel.Geometry.SpanLength[3]; x = _beamModel.Loads.StartEnd_Precomb[2, 2, 3]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4") { k = _beamModel.Geometry.SpanLength[4]; x = _beamModel.Loads.StartEnd_Precomb[2, 2, 4]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5") { k = _beamModel.Geometry.SpanLength[5]; x = _beamModel.Loads.StartEnd_Precomb[2, 2, 5]; }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant") { k = _beamModel.Geometry.SpanLength[6]; x = _beamModel.Loads.StartEnd_Precomb[2, 2, 6]; }
                else { k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd_Precomb[2, 2, 7]; }

                // k.ToString("F2") also follows the current culture, so a length of 8 becomes
                // "8,00" where ',' is the decimal separator. A later parse in that same culture
                // reads it back as 8.
                if (double.Parse(textBox_w2Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k) { textBox_w2Start_Precombined.Text = k.ToString("F2"); }
                else if (double.Parse(textBox_w2Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
                {
                    textBox_w2End_Precombined.Text = textBox_w2Start_Precombined.Text;
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                if (textBox_w2Start_Precombined.Text == "") return;
                Refreshing();
                SaveUndo();
            }
        }

        /// <summary>
        /// Load 3 version of the precombined start Leave handler, using StartEnd_Precomb[3, 2,
        /// segment] and textBox_w3End_Precombined.
        /// </summary>
        private void textBox_w3Start_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                double k, x;

                if (_beamModel.Loads.SegmentInLoads == "Span 1") { k = _beamModel.Geometry.SpanLength[1]; x = _beamModel.Loads.StartEnd_Precomb[3, 2, 1]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2") { k = _beamModel.Geometry.SpanLength[2]; x = _beamModel.Loads.StartEnd_Precomb[3, 2, 2]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3") { k = _beamModel.Geometry.SpanLength[3]; x = _beamModel.Loads.StartEnd_Precomb[3, 2, 3]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4") { k = _beamModel.Geometry.SpanLength[4]; x = _beamModel.Loads.StartEnd_Precomb[3, 2, 4]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5") { k = _beamModel.Geometry.SpanLength[5]; x = _beamModel.Loads.StartEnd_Precomb[3, 2, 5]; }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant") { k = _beamModel.Geometry.SpanLength[6]; x = _beamModel.Loads.StartEnd_Precomb[3, 2, 6]; }
                else { k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd_Precomb[3, 2, 7]; }

                // The clamp takes priority. With k = 5 and x = 2, leaving at 9 sets the start box
                // to "5.00" and skips the x test, so the end box keeps whatever it held.
                if (double.Parse(textBox_w3Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k) { textBox_w3Start_Precombined.Text = k.ToString("F2"); }
                else if (double.Parse(textBox_w3Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
                {
                    textBox_w3End_Precombined.Text = textBox_w3Start_Precombined.Text;
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                if (textBox_w3Start_Precombined.Text == "") return;
                Refreshing();
                SaveUndo();
            }
        }

        /// <summary>
        /// Load 4 version of the precombined start Leave handler, paired with
        /// textBox_w4End_Precombined.
        /// </summary>
        private void textBox_w4Start_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                double k, x;

                // With "L Cant" selected, the limits are SpanLength[6] and StartEnd_Precomb[4, 2,
                // 6]. Any unlisted segment string uses index 7.
                if (_beamModel.Loads.SegmentInLoads == "Span 1") { k = _beamModel.Geometry.SpanLength[1]; x = _beamModel.Loads.StartEnd_Precomb[4, 2, 1]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2") { k = _beamModel.Geometry.SpanLength[2]; x = _beamModel.Loads.StartEnd_Precomb[4, 2, 2]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3") { k = _beamModel.Geometry.SpanLength[3]; x = _beamModel.Loads.StartEnd_Precomb[4, 2, 3]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4") { k = _beamModel.Geometry.SpanLength[4]; x = _beamModel.Loads.StartEnd_Precomb[4, 2, 4]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5") { k = _beamModel.Geometry.SpanLength[5]; x = _beamModel.Loads.StartEnd_Precomb[4, 2, 5]; }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant") { k = _beamModel.Geometry.SpanLength[6]; x = _beamModel.Loads.StartEnd_Precomb[4, 2, 6]; }
                else { k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd_Precomb[4, 2, 7]; }

                if (double.Parse(textBox_w4Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k) { textBox_w4Start_Precombined.Text = k.ToString("F2"); }
                else if (double.Parse(textBox_w4Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
                {
                    textBox_w4End_Precombined.Text = textBox_w4Start_Precombined.Text;
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                if (textBox_w4Start_Precombined.Text == "") return;
                Refreshing();
                SaveUndo();
            }
        }

        /// <summary>
        /// Load 5 version of the precombined start Leave handler, paired with
        /// textBox_w5End_Precombined.
        /// </summary>
        private void textBox_w5Start_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                double k, x;

                if (_beamModel.Loads.SegmentInLoads == "Span 1") { k = _beamModel.Geometry.SpanLength[1]; x = _beamModel.Loads.StartEnd_Precomb[5, 2, 1]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2") { k = _beamModel.Geometry.SpanLength[2]; x = _beamModel.Loads.StartEnd_Precomb[5, 2, 2]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3") { k = _beamModel.Geometry.SpanLength[3]; x = _beamModel.Loads.StartEnd_Precomb[5, 2, 3]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4") { k = _beamModel.Geometry.SpanLength[4]; x = _beamModel.Loads.StartEnd_Precomb[5, 2, 4]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5") { k = _beamModel.Geometry.SpanLength[5]; x = _beamModel.Loads.StartEnd_Precomb[5, 2, 5]; }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant") { k = _beamModel.Geometry.SpanLength[6]; x = _beamModel.Loads.StartEnd_Precomb[5, 2, 6]; }
                else { k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd_Precomb[5, 2, 7]; }

                // A start equal to x stays where it is because the test is strict. Only a larger
                // value is copied into the end box.
                if (double.Parse(textBox_w5Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k) { textBox_w5Start_Precombined.Text = k.ToString("F2"); }
                else if (double.Parse(textBox_w5Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
                {
                    textBox_w5End_Precombined.Text = textBox_w5Start_Precombined.Text;
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                if (textBox_w5Start_Precombined.Text == "") return;
                Refreshing();
                SaveUndo();
            }
        }

        /// <summary>
        /// Load 6 version of the precombined start Leave handler, paired with
        /// textBox_w6End_Precombined.
        /// </summary>
        private void textBox_w6Start_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                double k, x;

                if (_beamModel.Loads.SegmentInLoads == "Span 1") { k = _beamModel.Geometry.SpanLength[1]; x = _beamModel.Loads.StartEnd_Precomb[6, 2, 1]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2") { k = _beamModel.Geometry.SpanLength[2]; x = _beamModel.Loads.StartEnd_Precomb[6, 2, 2]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3") { k = _beamModel.Geometry.SpanLength[3]; x = _beamModel.Loads.StartEnd_Precomb[6, 2, 3]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4") { k = _beamModel.Geometry.SpanLength[4]; x = _beamModel.Loads.StartEnd_Precomb[6, 2, 4]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5") { k = _beamModel.Geometry.SpanLength[5]; x = _beamModel.Loads.StartEnd_Precomb[6, 2, 5]; }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant") { k = _beamModel.Geometry.SpanLength[6]; x = _beamModel.Loads.StartEnd_Precomb[6, 2, 6]; }
                else { k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd_Precomb[6, 2, 7]; }

                // A value exactly equal to k is kept as typed and not rewritten with two decimals.
                if (double.Parse(textBox_w6Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k) { textBox_w6Start_Precombined.Text = k.ToString("F2"); }
                else if (double.Parse(textBox_w6Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
                {
                    textBox_w6End_Precombined.Text = textBox_w6Start_Precombined.Text;
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                if (textBox_w6Start_Precombined.Text == "") return;
                Refreshing();
                SaveUndo();
            }
        }


        //  wStart & wEnd key presses
        private void textBox_w1Start_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key handler for the precombined start box of load 1. It does the same k and
            // StartEnd_Precomb[1, 2, segment] lookup as the matching Leave handler, and uses the
            // same character filter as the end-box handlers. It clamps in ActiveControl itself and
            // copies a value above x into textBox_w1End_Precombined.
            try
            {
                double k, x;

                if (_beamModel.Loads.SegmentInLoads == "Span 1") { k = _beamModel.Geometry.SpanLength[1]; x = _beamModel.Loads.StartEnd_Precomb[1, 2, 1]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2") { k = _beamModel.Geometry.SpanLength[2]; x = _beamModel.Loads.StartEnd_Precomb[1, 2, 2]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3") { k = _beamModel.Geometry.SpanLength[3]; x = _beamModel.Loads.StartEnd_Precomb[1, 2, 3]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4") { k = _beamModel.Geometry.SpanLength[4]; x = _beamModel.Loads.StartEnd_Precomb[1, 2, 4]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5") { k = _beamModel.Geometry.SpanLength[5]; x = _beamModel.Loads.StartEnd_Precomb[1, 2, 5]; }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant") { k = _beamModel.Geometry.SpanLength[6]; x = _beamModel.Loads.StartEnd_Precomb[1, 2, 6]; }
                else { k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd_Precomb[1, 2, 7]; }

                if (!char.IsDigit(e.KeyChar)
                    && e.KeyChar != 8
                    && e.KeyChar != '.'
                    && e.KeyChar != ',') { e.Handled = true; }

                // Enter has already been marked handled by the filter and is acted on here. Every
                // other allowed key returns with Handled left false.
                if (e.KeyChar != 13) return;
                // Writes go to whatever control the form reports as active, not to the named start
                // box. Example in en-US with k = 5 and x = 3: Enter on 6 writes "5.00" there, and
                // Enter on 4 copies "4" into the end box.
                if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k) { this.ActiveControl.Text = k.ToString("F2"); }
                else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
                {
                    textBox_w1End_Precombined.Text = this.ActiveControl.Text;
                }

                // Of the handlers here, only the key handlers set textInControl, and they set it
                // only after a successful parse.
                textInControl = this.ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Unparsable text other than an empty box still refreshes and saves undo, without
                // updating textInControl.
                if (this.ActiveControl.Text == "") return;
                Refreshing();
                SaveUndo();
            }
        }

        /// <summary>
        /// Load 2 version of the precombined start key handler, reading StartEnd_Precomb[2, 2,
        /// segment] and mirroring into textBox_w2End_Precombined.
        /// </summary>
        private void textBox_w2Start_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double k, x;

                if (_beamModel.Loads.SegmentInLoads == "Span 1") { k = _beamModel.Geometry.SpanLength[1]; x = _beamModel.Loads.StartEnd_Precomb[2, 2, 1]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2") { k = _beamModel.Geometry.SpanLength[2]; x = _beamModel.Loads.StartEnd_Precomb[2, 2, 2]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3") { k = _beamModel.Geometry.SpanLength[3]; x = _beamModel.Loads.StartEnd_Precomb[2, 2, 3]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4") { k = _beamModel.Geometry.SpanLength[4]; x = _beamModel.Loads.StartEnd_Precomb[2, 2, 4]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5") { k = _beamModel.Geometry.SpanLength[5]; x = _beamModel.Loads.StartEnd_Precomb[2, 2, 5]; }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant") { k = _beamModel.Geometry.SpanLength[6]; x = _beamModel.Loads.StartEnd_Precomb[2, 2, 6]; }
                else { k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd_Precomb[2, 2, 7]; }

                if (!char.IsDigit(e.KeyChar)
                    && e.KeyChar != 8
                    && e.KeyChar != '.'
                    && e.KeyChar != ',') { e.Handled = true; }

                if (e.KeyChar != 13) return;
                // Example in en-US with k = 10 and x = 4: Enter on "12" writes "10.00" into the
                // active control, and Enter on "6" copies "6" into the end box.
                if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k) { this.ActiveControl.Text = k.ToString("F2"); }
                else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
                {
                    textBox_w2End_Precombined.Text = this.ActiveControl.Text;
                }

                textInControl = this.ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text == "") return;
                Refreshing();
                SaveUndo();
            }
        }

        /// <summary>
        /// Load 3 version of the precombined start key handler, reading StartEnd_Precomb[3, 2,
        /// segment] and mirroring into textBox_w3End_Precombined.
        /// </summary>
        private void textBox_w3Start_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double k, x;

                if (_beamModel.Loads.SegmentInLoads == "Span 1") { k = _beamModel.Geometry.SpanLength[1]; x = _beamModel.Loads.StartEnd_Precomb[3, 2, 1]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2") { k = _beamModel.Geometry.SpanLength[2]; x = _beamModel.Loads.StartEnd_Precomb[3, 2, 2]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3") { k = _beamModel.Geometry.SpanLength[3]; x = _beamModel.Loads.StartEnd_Precomb[3, 2, 3]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4") { k = _beamModel.Geometry.SpanLength[4]; x = _beamModel.Loads.StartEnd_Precomb[3, 2, 4]; }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5") { k = _beamModel.Geometry.SpanLength[5]; x = _beamModel.Loads.StartEnd_Precomb[3, 2, 5]; }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant") { k = _beamModel.Geometry.SpanLength[6]; x = _beamModel.Loads.StartEnd_Precomb[3, 2, 6]; }
                else { k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd_Precomb[3, 2, 7]; }

                if (!char.IsDigit(e.KeyChar)
                    && e.KeyChar != 8
                    && e.KeyChar != '.'
                    && e.KeyChar != ',') { e.Handled = true; }

                if (e.KeyChar != 13) return;
                // The clamp is tried before the x test, so a value above k is rewritten and the
                // end box is left unchanged on that Enter.
                if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k) { this.ActiveControl.Text = k.ToString("F2"); }
                else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
                {
                    textBox_w3End_Precombined.Text = this.ActiveControl.Text;
                }

                textInControl = this.ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // An empty box returns without a refresh or undo entry.
                if (this.ActiveControl.Text == "") return;
                Refreshing();
                SaveUndo();
            }
        }


    }

}
