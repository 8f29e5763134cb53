/*
 * Key-press and focus-loss handlers for the start and end position text boxes of the precombined
 * loads keep each entered position within the length of the segment named in
 * _beamModel.Loads.SegmentInLoads. Each handler maps that segment text to an index: Span 1 to Span
 * 5 give 1 to 5, L Cant gives 6, and any other text gives 7. It then reads that segment's length
 * from Geometry.SpanLength and one stored position from the three-index StartEnd_Precomb table,
 * and parses the box text with the current culture. A value above the length is replaced by the
 * length with two decimals. Otherwise a start value above the stored position is copied into its
 * paired end box, and an end value below it is copied into its paired start box. Parsable input
 * then calls Refreshing followed by SaveUndo, empty text calls neither, and other unparsable text
 * still calls both.
 */
using DatabaseManager;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

namespace Beam
{
    public partial class Beam : Form
    {
        #region Textboxes precombined

        /// <summary>
        /// Wind loads 1
        /// </summary>
        //wd1
        private void textBox_w4Start_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A FormatException from the parsing in the Enter branch below lands in the catch. The
            // segment lookup and the key filter run on every key press, not only on Enter.
            try
            {
                // k receives the selected segment's length and is the upper bound for any
                // position. x receives StartEnd_Precomb[4, 2, segment], the stored value a start
                // entry is compared with before it is copied to the end box.
                double k, x;

                // The segment text picks the SpanLength index and the third StartEnd_Precomb index
                // together, so length and stored position always belong to the same segment: Span
                // 1 to Span 5 give 1 to 5 and L Cant gives 6.
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    k = _beamModel.Geometry.SpanLength[1];
                    // First index 4 selects the w4 load row. Second index 2 is the column these
                    // start-box handlers read; the end-box handlers in this file read column 1
                    // instead.
                    x = _beamModel.Loads.StartEnd_Precomb[4, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    k = _beamModel.Geometry.SpanLength[2];
                    x = _beamModel.Loads.StartEnd_Precomb[4, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    k = _beamModel.Geometry.SpanLength[3];
                    x = _beamModel.Loads.StartEnd_Precomb[4, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    k = _beamModel.Geometry.SpanLength[4];
                    x = _beamModel.Loads.StartEnd_Precomb[4, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    k = _beamModel.Geometry.SpanLength[5];
                    x = _beamModel.Loads.StartEnd_Precomb[4, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    k = _beamModel.Geometry.SpanLength[6];
                    x = _beamModel.Loads.StartEnd_Precomb[4, 2, 6];
                }
                else
                {
                    // Reached for every SegmentInLoads value not matched above, including null, so
                    // any unrecognised segment text is treated as index 7.
                    k = _beamModel.Geometry.SpanLength[7];
                    x = _beamModel.Loads.StartEnd_Precomb[4, 2, 7];
                }
                // allow ',' and '.' for decimal input
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    // Setting Handled stops the TextBox from inserting the character. Digits,
                    // backspace (char 8), '.' and ',' pass through, so a typed '-' or space never
                    // appears. Enter (char 13) is also suppressed here but still reaches the check
                    // below, because Handled does not end the method.
                    e.Handled = true;
                }
                // Only Enter commits a value here; other keys just edit the text, so no clamping,
                // copying, Refreshing or SaveUndo happens until Enter is pressed.
                if (e.KeyChar == 13) // The control (!) for a digit (same amount of digits) for a number that is lower (<) than lenght
                {
                    // Text is read from the form's ActiveControl rather than from sender, so the
                    // box must still hold focus when the key arrives. NumberStyles.Number with the
                    // current culture accepts a sign, surrounding spaces and group separators, and
                    // which of '.' and ',' is the decimal separator depends on that culture.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                    {
                        // Clamps to the segment length with two decimals, formatted in the current
                        // culture so a later parse reads it back. With k = 6 the text becomes
                        // 6.00, or 6,00 where comma is the decimal separator. Because of the
                        // if/else-if, a clamped value is never copied into the end box.
                        this.ActiveControl.Text = k.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
                    {
                        // Worked case: Span 2 selected, SpanLength[2] = 5 and StartEnd_Precomb[4,
                        // 2, 2] = 3. Typing 4 then Enter is not above 5 but is above 3, so w4End
                        // receives the text 4 and both boxes show the same position.
                        textBox_w4End_Precombined.Text = this.ActiveControl.Text;
                    }
                    // If not using the control above, the value will pass and be accepted by the method
                    textInControl = this.ActiveControl.Text;

                    // textInControl already holds the possibly clamped text. Refreshing and
                    // SaveUndo then run in this order, the same sequence every handler in this
                    // file uses after a value is accepted.
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Empty text reaches the catch because double.Parse rejects it, and then nothing
                // is refreshed or saved. Non-empty text that is not a number in the current
                // culture still calls Refreshing and SaveUndo, but without clamping, copying or
                // updating textInControl.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Wind loads 2
        /// </summary>
        //W1
        private void textBox_w5Start_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same flow as the w4 start handler, applied to load row 5 and its end box w5End.
            try
            {
                // Both locals are assigned in every branch of the chain below, so the comparisons
                // after it always have values.
                double k, x;

                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    k = _beamModel.Geometry.SpanLength[1];
                    // For Span 1 this reads StartEnd_Precomb[5, 2, 1]. A typed start must be
                    // strictly above this entry before it is mirrored into w5End.
                    x = _beamModel.Loads.StartEnd_Precomb[5, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    k = _beamModel.Geometry.SpanLength[2];
                    x = _beamModel.Loads.StartEnd_Precomb[5, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    k = _beamModel.Geometry.SpanLength[3];
                    x = _beamModel.Loads.StartEnd_Precomb[5, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    k = _beamModel.Geometry.SpanLength[4];
                    x = _beamModel.Loads.StartEnd_Precomb[5, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    k = _beamModel.Geometry.SpanLength[5];
                    x = _beamModel.Loads.StartEnd_Precomb[5, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    k = _beamModel.Geometry.SpanLength[6];
                    x = _beamModel.Loads.StartEnd_Precomb[5, 2, 6];
                }
                else
                {
                    // Index 7 is shared by every segment text other than the six tested above.
                    k = _beamModel.Geometry.SpanLength[7];
                    x = _beamModel.Loads.StartEnd_Precomb[5, 2, 7];
                }
                // allow ',' and '.' for decimal input
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    // Only typed characters are limited here; the parse on Enter is what finally
                    // rejects text that is not a number.
                    e.Handled = true;
                }
                // Tested after the filter, so Enter is both marked handled and used to commit the
                // value.
                if (e.KeyChar == 13) // The control (!) for a digit (same amount of digits) for a number that is lower (<) than lenght
                {
                    // Example: Span 3 selected and SpanLength[3] = 4.5. Typing 10 then Enter turns
                    // this box into 4.50 and leaves w5End unchanged.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                    {
                        this.ActiveControl.Text = k.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
                    {
                        // The test is strictly greater, so a typed value equal to the stored entry
                        // is not copied to w5End.
                        textBox_w5End_Precombined.Text = this.ActiveControl.Text;
                    }
                    // If not using the control above, the value will pass and be accepted by the method
                    textInControl = this.ActiveControl.Text;


                    // Reached only on Enter, after textInControl has been set from the box.
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Same rule as the other handlers: an empty box on Enter is silently ignored.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Wind loads 3
        /// </summary>
        //W1
        private void textBox_w6Start_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same flow as the w4 and w5 start handlers, for load row 6 and end box w6End.
            try
            {
                double k, x;

                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    k = _beamModel.Geometry.SpanLength[1];
                    // Column 2 of load row 6 for Span 1. The other branches change only the third
                    // index, in step with the SpanLength index.
                    x = _beamModel.Loads.StartEnd_Precomb[6, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    k = _beamModel.Geometry.SpanLength[2];
                    x = _beamModel.Loads.StartEnd_Precomb[6, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    k = _beamModel.Geometry.SpanLength[3];
                    x = _beamModel.Loads.StartEnd_Precomb[6, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    k = _beamModel.Geometry.SpanLength[4];
                    x = _beamModel.Loads.StartEnd_Precomb[6, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    k = _beamModel.Geometry.SpanLength[5];
                    x = _beamModel.Loads.StartEnd_Precomb[6, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    k = _beamModel.Geometry.SpanLength[6];
                    x = _beamModel.Loads.StartEnd_Precomb[6, 2, 6];
                }
                else
                {
                    k = _beamModel.Geometry.SpanLength[7];
                    // Fallback index 7 for any segment text not listed above.
                    x = _beamModel.Loads.StartEnd_Precomb[6, 2, 7];
                }
                // allow ',' and '.' for decimal input
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    // Marks every blocked key handled, including Enter, which the next check still
                    // reacts to.
                    e.Handled = true;
                }
                if (e.KeyChar == 13) // The control (!) for a digit (same amount of digits) for a number that is lower (<) than lenght
                {
                    // double.Parse is called twice on the same text. The second call runs only
                    // when the first value did not exceed the segment length.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                    {
                        // The clamped text replaces what was typed and becomes textInControl
                        // below.
                        this.ActiveControl.Text = k.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
                    {
                        // The end box changes only through its Text property; this handler does
                        // not write to StartEnd_Precomb itself.
                        textBox_w6End_Precombined.Text = this.ActiveControl.Text;
                    }
                    // If not using the control above, the value will pass and be accepted by the method
                    textInControl = this.ActiveControl.Text;
                    // Called after textInControl is set, in the same order as the other handlers.
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Empty text skips both calls; other non-numeric text still calls them.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        #endregion Textboxes precombined
        #region Letting go of the textboxes precombined (when a value between 0-9 is filled in, but no enter is pressed

        //D1
        private void textBox_w1End_Precombined_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves the w1 end box, so a value typed without pressing Enter is
            // still checked. Unlike the key handlers, the lookup sits outside the try, there is no
            // key filter, and textInControl is not updated.
            double k, x;

            //Finds the segment lenght from Form_Beam.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                k = _beamModel.Geometry.SpanLength[1];
                // End handlers read column 1, here StartEnd_Precomb[1, 1, segment], and compare
                // with less-than, so the copy runs the opposite way to the start handlers: from
                // end box to start box.
                x = _beamModel.Loads.StartEnd_Precomb[1, 1, 1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                k = _beamModel.Geometry.SpanLength[2];
                x = _beamModel.Loads.StartEnd_Precomb[1, 1, 2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                k = _beamModel.Geometry.SpanLength[3];
                x = _beamModel.Loads.StartEnd_Precomb[1, 1, 3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                k = _beamModel.Geometry.SpanLength[4];
                x = _beamModel.Loads.StartEnd_Precomb[1, 1, 4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                k = _beamModel.Geometry.SpanLength[5];
                x = _beamModel.Loads.StartEnd_Precomb[1, 1, 5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                k = _beamModel.Geometry.SpanLength[6];
                x = _beamModel.Loads.StartEnd_Precomb[1, 1, 6];
            }
            else
            {
                // Any segment text other than Span 1 to Span 5 and L Cant uses index 7.
                k = _beamModel.Geometry.SpanLength[7];
                x = _beamModel.Loads.StartEnd_Precomb[1, 1, 7];
            }
            // Reads the named box directly rather than ActiveControl, so the result does not
            // depend on which control is taking focus.
            try
            {
                // Example: Span 1 with SpanLength[1] = 8. Leaving the box with 12 sets it to 8.00
                // and leaves the start box unchanged.
                if (double.Parse(textBox_w1End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                {
                    textBox_w1End_Precombined.Text = k.ToString("F2");
                }
                else if (double.Parse(textBox_w1End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x)
                {
                    // Example: StartEnd_Precomb[1, 1, 1] = 3 and the end box holds 2. Since 2 < 3,
                    // w1Start is set to 2, so both boxes show the same position. A value equal to
                    // 3 is not copied.
                    textBox_w1Start_Precombined.Text = textBox_w1End_Precombined.Text;
                }

                // Runs for every parsable value, whether it was clamped, copied or left as is, so
                // each focus loss with a number calls SaveUndo even when nothing changed.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // An empty box on leaving triggers neither call; non-numeric text still triggers
                // both.
                if (textBox_w1End_Precombined.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        //D2
        private void textBox_w2End_Precombined_Leave(object sender, EventArgs e)
        {
            // Same as the w1 end Leave handler, for load row 2 with start box w2Start.
            double k, x;

            //Finds the segment lenght from Form_Beam.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                k = _beamModel.Geometry.SpanLength[1];
                // Row 2, column 1, for Span 1; the later branches change only the segment index.
                x = _beamModel.Loads.StartEnd_Precomb[2, 1, 1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                k = _beamModel.Geometry.SpanLength[2];
                x = _beamModel.Loads.StartEnd_Precomb[2, 1, 2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                k = _beamModel.Geometry.SpanLength[3];
                x = _beamModel.Loads.StartEnd_Precomb[2, 1, 3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                k = _beamModel.Geometry.SpanLength[4];
                x = _beamModel.Loads.StartEnd_Precomb[2, 1, 4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                k = _beamModel.Geometry.SpanLength[5];
                x = _beamModel.Loads.StartEnd_Precomb[2, 1, 5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                k = _beamModel.Geometry.SpanLength[6];
                x = _beamModel.Loads.StartEnd_Precomb[2, 1, 6];
            }
            else
            {
                k = _beamModel.Geometry.SpanLength[7];
                x = _beamModel.Loads.StartEnd_Precomb[2, 1, 7];
            }

            try
            {
                // Values above the segment length are clamped and are then not compared with the
                // stored entry.
                if (double.Parse(textBox_w2End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                {
                    textBox_w2End_Precombined.Text = k.ToString("F2");
                }
                else if (double.Parse(textBox_w2End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x)
                {
                    // Copies the end text into w2Start only when it is strictly below
                    // StartEnd_Precomb[2, 1, segment].
                    textBox_w2Start_Precombined.Text = textBox_w2End_Precombined.Text;
                }

                // Called after any clamp or copy has updated the boxes.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Only non-empty unparsable text still calls Refreshing and SaveUndo.
                if (textBox_w2End_Precombined.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        //D3
        private void textBox_w3End_Precombined_Leave(object sender, EventArgs e)
        {
            // Same as the other end Leave handlers, for load row 3 with start box w3Start.
            double k, x;

            //Finds the segment lenght from Form_Beam.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                k = _beamModel.Geometry.SpanLength[1];
                // Row 3, column 1, for Span 1.
                x = _beamModel.Loads.StartEnd_Precomb[3, 1, 1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                k = _beamModel.Geometry.SpanLength[2];
                x = _beamModel.Loads.StartEnd_Precomb[3, 1, 2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                k = _beamModel.Geometry.SpanLength[3];
                x = _beamModel.Loads.StartEnd_Precomb[3, 1, 3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                k = _beamModel.Geometry.SpanLength[4];
                x = _beamModel.Loads.StartEnd_Precomb[3, 1, 4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                k = _beamModel.Geometry.SpanLength[5];
                x = _beamModel.Loads.StartEnd_Precomb[3, 1, 5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                k = _beamModel.Geometry.SpanLength[6];
                x = _beamModel.Loads.StartEnd_Precomb[3, 1, 6];
            }
            else
            {
                k = _beamModel.Geometry.SpanLength[7];
                x = _beamModel.Loads.StartEnd_Precomb[3, 1, 7];
            }

            try
            {
                // Example: SpanLength[2] = 7.25 with Span 2 selected. Leaving with 9 gives 7.25 in
                // this box.
                if (double.Parse(textBox_w3End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                {
                    textBox_w3End_Precombined.Text = k.ToString("F2");
                }
                else if (double.Parse(textBox_w3End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x)
                {
                    // Mirrors a smaller end value into w3Start, so both boxes then show the same
                    // number.
                    textBox_w3Start_Precombined.Text = textBox_w3End_Precombined.Text;
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Empty text on leaving is ignored.
                if (textBox_w3End_Precombined.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        //D4
        private void textBox_w4End_Precombined_Leave(object sender, EventArgs e)
        {
            // Same as the other end Leave handlers, for load row 4 with start box w4Start. Its key
            // counterpart is the w4 end KeyPress handler further down.
            double k, x;

            //Finds the segment lenght from Form_Beam.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                k = _beamModel.Geometry.SpanLength[1];
                // Row 4, column 1; the w4 start key handler reads column 2 of the same row
                // instead.
                x = _beamModel.Loads.StartEnd_Precomb[4, 1, 1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                k = _beamModel.Geometry.SpanLength[2];
                x = _beamModel.Loads.StartEnd_Precomb[4, 1, 2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                k = _beamModel.Geometry.SpanLength[3];
                x = _beamModel.Loads.StartEnd_Precomb[4, 1, 3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                k = _beamModel.Geometry.SpanLength[4];
                x = _beamModel.Loads.StartEnd_Precomb[4, 1, 4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                k = _beamModel.Geometry.SpanLength[5];
                x = _beamModel.Loads.StartEnd_Precomb[4, 1, 5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                k = _beamModel.Geometry.SpanLength[6];
                x = _beamModel.Loads.StartEnd_Precomb[4, 1, 6];
            }
            else
            {
                k = _beamModel.Geometry.SpanLength[7];
                x = _beamModel.Loads.StartEnd_Precomb[4, 1, 7];
            }

            try
            {
                // The text is parsed with the current culture, so the separator accepted as
                // decimal follows the user's settings.
                if (double.Parse(textBox_w4End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                {
                    textBox_w4End_Precombined.Text = k.ToString("F2");
                }
                else if (double.Parse(textBox_w4End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x)
                {
                    // Copies the end value into w4Start only when it is strictly below the stored
                    // entry.
                    textBox_w4Start_Precombined.Text = textBox_w4End_Precombined.Text;
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // An empty box is left alone without calling Refreshing or SaveUndo.
                if (textBox_w4End_Precombined.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        //D5
        private void textBox_w5End_Precombined_Leave(object sender, EventArgs e)
        {
            // Same as the other end Leave handlers, for load row 5 with start box w5Start.
            double k, x;

            //Finds the segment lenght from Form_Beam.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                k = _beamModel.Geometry.SpanLength[1];
                // Row 5, column 1, for Span 1.
                x = _beamModel.Loads.StartEnd_Precomb[5, 1, 1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                k = _beamModel.Geometry.SpanLength[2];
                x = _beamModel.Loads.StartEnd_Precomb[5, 1, 2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                k = _beamModel.Geometry.SpanLength[3];
                x = _beamModel.Loads.StartEnd_Precomb[5, 1, 3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                k = _beamModel.Geometry.SpanLength[4];
                x = _beamModel.Loads.StartEnd_Precomb[5, 1, 4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                k = _beamModel.Geometry.SpanLength[5];
                x = _beamModel.Loads.StartEnd_Precomb[5, 1, 5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                k = _beamModel.Geometry.SpanLength[6];
                x = _beamModel.Loads.StartEnd_Precomb[5, 1, 6];
            }
            else
            {
                k = _beamModel.Geometry.SpanLength[7];
                x = _beamModel.Loads.StartEnd_Precomb[5, 1, 7];
            }

            try
            {
                // A clamped value skips the lower comparison because of the else-if.
                if (double.Parse(textBox_w5End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                {
                    textBox_w5End_Precombined.Text = k.ToString("F2");
                }
                else if (double.Parse(textBox_w5End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x)
                {
                    // Start box receives the end text, so after this both boxes show the same
                    // value.
                    textBox_w5Start_Precombined.Text = textBox_w5End_Precombined.Text;
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Non-numeric text that is not empty still calls both methods.
                if (textBox_w5End_Precombined.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        //D6
        private void textBox_w6End_Precombined_Leave(object sender, EventArgs e)
        {
            // Same as the other end Leave handlers, for load row 6 with start box w6Start.
            double k, x;

            //Finds the segment lenght from Form_Beam.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                k = _beamModel.Geometry.SpanLength[1];
                // Row 6, column 1, for Span 1.
                x = _beamModel.Loads.StartEnd_Precomb[6, 1, 1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                k = _beamModel.Geometry.SpanLength[2];
                x = _beamModel.Loads.StartEnd_Precomb[6, 1, 2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                k = _beamModel.Geometry.SpanLength[3];
                x = _beamModel.Loads.StartEnd_Precomb[6, 1, 3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                k = _beamModel.Geometry.SpanLength[4];
                x = _beamModel.Loads.StartEnd_Precomb[6, 1, 4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                k = _beamModel.Geometry.SpanLength[5];
                x = _beamModel.Loads.StartEnd_Precomb[6, 1, 5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                k = _beamModel.Geometry.SpanLength[6];
                x = _beamModel.Loads.StartEnd_Precomb[6, 1, 6];
            }
            else
            {
                k = _beamModel.Geometry.SpanLength[7];
                x = _beamModel.Loads.StartEnd_Precomb[6, 1, 7];
            }

            try
            {
                // Example: L Cant selected and SpanLength[6] = 1.5. Leaving with 2 gives 1.50.
                if (double.Parse(textBox_w6End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                {
                    textBox_w6End_Precombined.Text = k.ToString("F2");
                }
                else if (double.Parse(textBox_w6End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x)
                {
                    // Only a strictly smaller end value is copied into w6Start.
                    textBox_w6Start_Precombined.Text = textBox_w6End_Precombined.Text;
                }

                // Every parsable value reaches these calls.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Empty text on leaving calls neither method.
                if (textBox_w6End_Precombined.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        #endregion Letting go of the textboxes precombined
        #region Keypress eventhandler at the enter/mouseclick events for the textboxes precombined

        //D1
        private void textBox_w1End_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter-key counterpart of the w1 end Leave handler, with the same lookup and rule.
            // Here the text comes from ActiveControl, the key filter applies, and textInControl is
            // updated.
            try
            {
                // k bounds the value from above. x, from column 1, is the stored entry below which
                // the value is copied to the start box.
                double k, x;

                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    k = _beamModel.Geometry.SpanLength[1];
                    // Row 1, column 1, for Span 1. The third index follows the SpanLength index in
                    // every branch.
                    x = _beamModel.Loads.StartEnd_Precomb[1, 1, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    k = _beamModel.Geometry.SpanLength[2];
                    x = _beamModel.Loads.StartEnd_Precomb[1, 1, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    k = _beamModel.Geometry.SpanLength[3];
                    x = _beamModel.Loads.StartEnd_Precomb[1, 1, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    k = _beamModel.Geometry.SpanLength[4];
                    x = _beamModel.Loads.StartEnd_Precomb[1, 1, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    k = _beamModel.Geometry.SpanLength[5];
                    x = _beamModel.Loads.StartEnd_Precomb[1, 1, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    k = _beamModel.Geometry.SpanLength[6];
                    x = _beamModel.Loads.StartEnd_Precomb[1, 1, 6];
                }
                else
                {
                    k = _beamModel.Geometry.SpanLength[7];
                    // Fallback index 7 for any other segment text.
                    x = _beamModel.Loads.StartEnd_Precomb[1, 1, 7];
                }
                // allow ',' and '.' for decimal input
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    // Blocks every character except digits, backspace, '.' and ','; Enter is
                    // blocked too but still handled below.
                    e.Handled = true;
                }
                // Checking happens only on Enter, so half-typed text is never clamped mid-entry.
                if (e.KeyChar == 13) // The control (!) for a digit (same amount of digits) for a number that is lower (<) than lenght
                {
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                    {
                        // Example: Span 4 selected and SpanLength[4] = 3. Entering 3.5 gives 3.00,
                        // and the start box is not touched.
                        this.ActiveControl.Text = k.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x)
                    {
                        // Example: StartEnd_Precomb[1, 1, 2] = 4 with Span 2 selected. Entering
                        // 1.5 copies 1.5 into w1Start.
                        textBox_w1Start_Precombined.Text = this.ActiveControl.Text;
                    }
                    // If not using the control above, the value will pass and be accepted by the method
                    textInControl = this.ActiveControl.Text;
                    // Runs after textInControl takes the final box text.
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // An empty box on Enter is ignored; other unparsable text still calls both
                // methods.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        //D2
        private void textBox_w2End_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same as the w1 end key handler, for load row 2 with start box w2Start.
            try
            {
                double k, x;

                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    k = _beamModel.Geometry.SpanLength[1];
                    // Row 2, column 1, for Span 1.
                    x = _beamModel.Loads.StartEnd_Precomb[2, 1, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    k = _beamModel.Geometry.SpanLength[2];
                    x = _beamModel.Loads.StartEnd_Precomb[2, 1, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    k = _beamModel.Geometry.SpanLength[3];
                    x = _beamModel.Loads.StartEnd_Precomb[2, 1, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    k = _beamModel.Geometry.SpanLength[4];
                    x = _beamModel.Loads.StartEnd_Precomb[2, 1, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    k = _beamModel.Geometry.SpanLength[5];
                    x = _beamModel.Loads.StartEnd_Precomb[2, 1, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    k = _beamModel.Geometry.SpanLength[6];
                    x = _beamModel.Loads.StartEnd_Precomb[2, 1, 6];
                }
                else /*R Cant*/
                {
                    // The inline label names one case, but this branch takes every segment text
                    // not matched above.
                    k = _beamModel.Geometry.SpanLength[7];
                    x = _beamModel.Loads.StartEnd_Precomb[2, 1, 7];
                }
                // allow ',' and '.' for decimal input
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    // Handled suppresses the typed character, including Enter.
                    e.Handled = true;
                }
                if (e.KeyChar == 13) // The control (!) for a digit (same amount of digits) for a number that is lower (<) than lenght
                {
                    // Values above the segment length are clamped and then not compared with the
                    // stored entry.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                    {
                        this.ActiveControl.Text = k.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x)
                    {
                        // Strictly smaller end values are mirrored into w2Start.
                        textBox_w2Start_Precombined.Text = this.ActiveControl.Text;
                    }
                    // If not using the control above, the value will pass and be accepted by the method
                    textInControl = this.ActiveControl.Text;
                    // Runs in the same order as every other handler in this file.
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Only non-empty unparsable text reaches these calls.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        //D3
        private void textBox_w3End_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same as the w1 end key handler, for load row 3 with start box w3Start.
            try
            {
                double k, x;

                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    k = _beamModel.Geometry.SpanLength[1];
                    // Row 3, column 1, for Span 1.
                    x = _beamModel.Loads.StartEnd_Precomb[3, 1, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    k = _beamModel.Geometry.SpanLength[2];
                    x = _beamModel.Loads.StartEnd_Precomb[3, 1, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    k = _beamModel.Geometry.SpanLength[3];
                    x = _beamModel.Loads.StartEnd_Precomb[3, 1, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    k = _beamModel.Geometry.SpanLength[4];
                    x = _beamModel.Loads.StartEnd_Precomb[3, 1, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    k = _beamModel.Geometry.SpanLength[5];
                    x = _beamModel.Loads.StartEnd_Precomb[3, 1, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    k = _beamModel.Geometry.SpanLength[6];
                    x = _beamModel.Loads.StartEnd_Precomb[3, 1, 6];
                }
                else /*R Cant*/
                {
                    // Index 7 for any segment text outside the six listed.
                    k = _beamModel.Geometry.SpanLength[7];
                    x = _beamModel.Loads.StartEnd_Precomb[3, 1, 7];
                }
                // allow ',' and '.' for decimal input
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    // Non-digit keys other than backspace, '.' and ',' are dropped here.
                    e.Handled = true;
                }
                if (e.KeyChar == 13) // The control (!) for a digit (same amount of digits) for a number that is lower (<) than lenght
                {
                    // The parse reads ActiveControl, so it sees the text of whichever box has
                    // focus when Enter is pressed.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                    {
                        this.ActiveControl.Text = k.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x)
                    {
                        // The start box takes the end value when it is strictly below
                        // StartEnd_Precomb[3, 1, segment].
                        textBox_w3Start_Precombined.Text = this.ActiveControl.Text;
                    }
                    // If not using the control above, the value will pass and be accepted by the method
                    textInControl = this.ActiveControl.Text;
                    // Called after textInControl is set, as in the other key handlers.
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Empty text on Enter calls neither method.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        //D4
        private void textBox_w4End_Precombined_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same as the w1 end key handler, for load row 4 with start box w4Start.
            try
            {
                double k, x;

                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    k = _beamModel.Geometry.SpanLength[1];
                    // Row 4, column 1, the same entry the w4 end Leave handler reads.
                    x = _beamModel.Loads.StartEnd_Precomb[4, 1, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    k = _beamModel.Geometry.SpanLength[2];
                    x = _beamModel.Loads.StartEnd_Precomb[4, 1, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    k = _beamModel.Geometry.SpanLength[3];
                    x = _beamModel.Loads.StartEnd_Precomb[4, 1, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    k = _beamModel.Geometry.SpanLength[4];
                    x = _beamModel.Loads.StartEnd_Precomb[4, 1, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    k = _beamModel.Geometry.SpanLength[5];
                    x = _beamModel.Loads.StartEnd_Precomb[4, 1, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    k = _beamModel.Geometry.SpanLength[6];
                    x = _beamModel.Loads.StartEnd_Precomb[4, 1, 6];
                }
                else /*R Cant*/
                {
                    // Fallback index 7 for any other segment text.
                    k = _beamModel.Geometry.SpanLength[7];
                    x = _beamModel.Loads.StartEnd_Precomb[4, 1, 7];
                }
                // allow ',' and '.' for decimal input
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    // Suppresses the character; Enter still falls through to the commit check.
                    e.Handled = true;
                }
                if (e.KeyChar == 13) // The control (!) for a digit (same amount of digits) for a number that is lower (<) than lenght
                {
                    // Example: Span 5 selected and SpanLength[5] = 2.4. Entering 5 gives 2.40 in
                    // the focused box.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                    {
                        this.ActiveControl.Text = k.ToString("F2");
                    }
                    else if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x)
                    {
                        // Strictly smaller end values are copied into w4Start.
                        textBox_w4Start_Precombined.Text = this.ActiveControl.Text;
                    }
                    // If not using the control above, the value will pass and be accepted by the method
                    textInControl = this.ActiveControl.Text;
                    Refreshing();
                    // Called after textInControl is set, as in every other key handler here.
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Empty text skips both calls; other non-numeric text still triggers them.
                if (this.ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        #endregion Keypress eventhandler at the enter/mouseclick events for the textboxes
    }
}
