/*
 * Event handlers on the Beam form that run when the user leaves or presses keys in several load
 * input boxes: the wind P6 and seismic P1 to P6 point-load boxes, the start and end positions of
 * three variable-position segments s1 to s3, their tributary widths, and one dead-load box. Every
 * handler ends by calling Refreshing and then SaveUndo, in that order, so SaveUndo is skipped
 * whenever Refreshing throws. Position handlers first bound the typed value by the length, in
 * Geometry.SpanLength, of the segment named in _beamModel.Loads.SegmentInLoads, and keep start and
 * end in order using the opposite end stored in Loads.StartEndVariable. The shared field
 * textInControl is compared against by the point-load handlers and written by the KeyPress
 * handlers when Enter is pressed.
 */
using System;
using System.Windows.Forms;
using BeamManager;
using BeamManager.Models;
using CustomMessageBox;
using ExtensionMethods;
using System.Globalization;

namespace Beam
{
    public partial class Beam : Form
    {
        /// <summary>
        /// Runs when the wind P6 box loses focus. It refreshes and records an undo step only if the
        /// box text differs from textInControl, so leaving a box whose text equals that stored
        /// value adds no undo entry. Only Refreshing and SaveUndo sit inside the try, so a
        /// FormatException here can only come from one of them.
        /// </summary>
        private void textBox_P6Wind_Leave(object sender, EventArgs e)
        {
            try
            {
                // The comparison is an ordinary string comparison, so "5" and "5.0" count as
                // different and trigger a refresh even though they parse to the same number.
                if (textInControl != textBox_P6Wind.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // A FormatException shows this message and puts focus back on the box. Because
                // focus returns, leaving the box again runs this handler a second time with
                // whatever text is then in it.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_P6Wind.Focus();
            }
        }

        /// <summary>
        /// Seismic P1 box, with the same logic as the wind P6 handler: refresh and push an undo
        /// step only when the text differs from textInControl, and on a FormatException show a
        /// message and refocus this box.
        /// </summary>
        private void textBox_P1Seismic_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P1Seismic.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Focus is returned to P1 specifically, not to whichever control is active, so the
                // user lands back on the box that was being left.
                this.textBox_P1Seismic.Focus();
            }
        }

        /// <summary>
        /// Seismic P2 box, the same change check and error handling as the P1 handler, with focus
        /// returned to the P2 box.
        /// </summary>
        private void textBox_P2Seismic_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P2Seismic.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_P2Seismic.Focus();
            }
        }

        /// <summary>
        /// Seismic P3 box, the same change check and error handling as P1 and P2, with focus
        /// returned to the P3 box on a FormatException.
        /// </summary>
        private void textBox_P3Seismic_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P3Seismic.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_P3Seismic.Focus();
            }
        }

        /// <summary>
        /// Seismic P4 box. It differs from the other seismic handlers only in the box it reads and
        /// refocuses.
        /// </summary>
        private void textBox_P4Seismic_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P4Seismic.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_P4Seismic.Focus();
            }
        }

        /// <summary>
        /// Seismic P5 box, with the same pattern of a textInControl comparison, then Refreshing
        /// before SaveUndo, then a message and refocus on failure.
        /// </summary>
        private void textBox_P5Seismic_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P5Seismic.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_P5Seismic.Focus();
            }
        }

        /// <summary>
        /// Seismic P6 box, the last of the six seismic handlers, all of which share one body apart
        /// from the box name.
        /// </summary>
        private void textBox_P6Seismic_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P6Seismic.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_P6Seismic.Focus();
            }
        }

        /// <summary>
        /// Runs when the s1 start box loses focus. It finds the active segment's length and the
        /// stored s1 end, caps the typed start at that length, and pushes the end box forward if
        /// the start has passed it. After that it refreshes and saves an undo step. Unlike the
        /// point-load handlers, it does not check textInControl, so leaving this box always
        /// refreshes as long as the text parses.
        /// </summary>
        private void textBox_s1Start_Leave(object sender, EventArgs e)
        {
            try
            {
                // Both locals are set by exactly one branch of the chain below, which ends in a
                // plain else, so the compiler accepts them as definitely assigned.
                double loadedAreaTotalLength, startEndPos;
                // Segment names map to array slots: "Span 1" to "Span 5" give slots 1 to 5, "L
                // Cant" gives 6, and any other value, including null, falls through to slot 7.
                // Slot 0 is never read here.
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[1];
                    // The first index of StartEndVariable picks the segment row (1 for s1). The
                    // second index is 2, which this handler treats as the end position, and the
                    // third is the span slot.
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[2];
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[3];
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[4];
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[5];
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[6];
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 2, 6];
                }
                else
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[7];
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 2, 7];
                }

                // Example: with SpanLength[1] = 6.0 and "7.5" typed, 7.5 > 6.0, so the box is
                // rewritten as "6.00". Parsing uses NumberStyles.Number with the current culture,
                // which allows group separators, so in a culture whose group separator is a comma,
                // "1,5" parses as 15.
                if (double.Parse(textBox_s1Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > loadedAreaTotalLength)
                {
                    // "F2" formats with the current culture, so the rewritten text uses the same
                    // decimal separator that double.Parse expects on the next pass.
                    textBox_s1Start.Text = loadedAreaTotalLength.ToString("F2");
                }
                else if (double.Parse(textBox_s1Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > startEndPos)
                {
                    // Example: the stored end is 3.0 and "4" is typed, so 4 > 3 and the end box
                    // becomes "4", giving a zero-length segment. Because this is an else-if, a
                    // start that was just capped to the span length does not also move the end
                    // box.
                    textBox_s1End.Text = textBox_s1Start.Text;
                }

                // Refreshing runs after any rewrite of the start or end box above, so it sees the
                // corrected text.
                Refreshing();
                SaveUndo();
            }
            catch(FormatException)
            {
                // Reached when the start text does not parse, or when Refreshing or SaveUndo throw
                // a FormatException. An empty box skips the refresh entirely. Any other text still
                // refreshes and saves, and these calls are outside any try.
                if (textBox_s1Start.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }

            }
        }

        /// <summary>
        /// The s2 start Leave handler, identical to the s1 version except that it reads row 2 of
        /// StartEndVariable and writes the s2 boxes.
        /// </summary>
        private void textBox_s2Start_Leave(object sender, EventArgs e)
        {
            try
            {
                double loadedAreaTotalLength, startEndPos;
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[1];
                    // Row 2 is segment s2. The middle index 2 is again the stored end that the new
                    // start is compared against.
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[2];
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[3];
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[4];
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[5];
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[6];
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 2, 6];
                }
                else
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[7];
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 2, 7];
                }

                // The value is parsed twice, once per comparison, and both parses use the same
                // culture and style, so both give the same number.
                if (double.Parse(textBox_s2Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > loadedAreaTotalLength)
                {
                    textBox_s2Start.Text = loadedAreaTotalLength.ToString("F2");
                }
                else if (double.Parse(textBox_s2Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > startEndPos)
                {
                    // If the start exceeds the stored s2 end, the end box copies the start text
                    // exactly as typed, with no reformatting to two decimals.
                    textBox_s2End.Text = textBox_s2Start.Text;
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Empty s2 start text means no refresh and no undo step. Non-empty text that
                // failed to parse still triggers both calls.
                if (textBox_s2Start.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }

            }
        }

        /// <summary>
        /// The s3 start Leave handler, which follows the same steps as s1 and s2 using row 3 of
        /// StartEndVariable and the s3 boxes.
        /// </summary>
        private void textBox_s3Start_Leave(object sender, EventArgs e)
        {
            try
            {

                double loadedAreaTotalLength, startEndPos;
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[1];
                    // Row 3 with middle index 2 gives the stored s3 end for the chosen span slot.
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[2];
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[3];
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[4];
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[5];
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[6];
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 2, 6];
                }
                else
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[7];
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 2, 7];
                }


                // The upper bound is the span length. There is no lower bound here, and since
                // NumberStyles.Number allows a leading sign, a pasted negative value passes
                // through.
                if (double.Parse(textBox_s3Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > loadedAreaTotalLength)
                {
                    textBox_s3Start.Text = loadedAreaTotalLength.ToString("F2");
                }
                else if (double.Parse(textBox_s3Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > startEndPos)
                {
                    // The copy keeps s3 start no greater than the stored s3 end, mirroring the end
                    // handler, which pulls the start back.
                    textBox_s3End.Text = textBox_s3Start.Text;
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Same empty-text rule as the other start handlers: a blank s3 start is left alone
                // with no refresh.
                if (textBox_s3Start.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }

            }
        }

        /// <summary>
        /// Key filter and Enter commit for the s1 start box. Each key press first looks up the
        /// active segment's length and stored s1 end, and even non-Enter keys pay for this lookup.
        /// Disallowed characters are swallowed, and Enter applies the same cap and end adjustment
        /// as the Leave handler, records the text in textInControl, and then refreshes and saves an
        /// undo step.
        /// </summary>
        private void textBox_s1Start_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The bounds are computed before the key is examined, so the lookup runs on every
                // key press, not only on Enter.
                double loadedAreaTotalLength, startEndPos;
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[1];
                    // Same slot mapping as the Leave handler: row 1, middle index 2 (the stored
                    // end), and the span slot from SegmentInLoads.
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[2];
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[3];
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[4];
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[5];
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[6];
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 2, 6];
                }
                else
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[7];
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 2, 7];
                }

                // Only digits, backspace (8), '.' and ',' reach the text box. Every other key,
                // including '-' and Enter itself, is marked Handled so the text box does not
                // insert it. Both separators are accepted whatever the current culture is.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                // Enter (13) is still processed here even though it was marked Handled above,
                // because setting Handled only stops the text box from acting on the key.
                if (e.KeyChar == (char)13)
                {
                    // This reads the form's ActiveControl rather than sender or textBox_s1Start,
                    // so it relies on the focused control being this box when Enter is pressed.
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > loadedAreaTotalLength)
                    {
                        ActiveControl.Text = loadedAreaTotalLength.ToString("F2");
                    }
                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > startEndPos)
                    {
                        // If the typed start has passed the stored end, the s1 end box is set to
                        // the same text, mirroring the Leave handler.
                        textBox_s1End.Text = ActiveControl.Text;
                    }
                    // The committed text is stored in textInControl after any capping, so it holds
                    // the final value, for example "6.00" rather than "7.5".
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // A parse failure on Enter with non-empty text still refreshes and saves. With
                // empty text nothing happens, and the key filter above has already run.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }

            }
        }

        /// <summary>
        /// Key filter and Enter commit for the s2 start box, the same as the s1 version but using
        /// row 2 of StartEndVariable and writing textBox_s2End.
        /// </summary>
        private void textBox_s2Start_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double loadedAreaTotalLength, startEndPos;
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[1];
                    // Row 2, middle index 2: the stored s2 end for the selected span slot.
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[2];
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[3];
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[4];
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[5];
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[6];
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 2, 6];
                }
                else
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[7];
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 2, 7];
                }

                // The same character filter as the s1 box: digits, backspace, '.' and ','.
                // Everything else is swallowed.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    // The value is read from ActiveControl. If it is greater than the span length
                    // it is replaced with the length in two-decimal form, otherwise it is compared
                    // with the stored end.
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > loadedAreaTotalLength)
                    {
                        ActiveControl.Text = loadedAreaTotalLength.ToString("F2");
                    }
                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > startEndPos)
                    {
                        textBox_s2End.Text = ActiveControl.Text;
                    }

                    // Recording textInControl before Refreshing means the stored text is set even
                    // if Refreshing then throws.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Empty text on Enter does nothing. Other unparsable text still refreshes and
                // pushes an undo step.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }

            }
        }

        /// <summary>
        /// Key filter and Enter commit for the s3 start box, using row 3 of StartEndVariable and
        /// writing textBox_s3End when the start overtakes the stored end.
        /// </summary>
        private void textBox_s3Start_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double loadedAreaTotalLength, startEndPos;
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[1];
                    // Row 3, middle index 2, the stored s3 end, chosen per span slot as in the
                    // other handlers.
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[2];
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[3];
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[4];
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[5];
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[6];
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 2, 6];
                }
                else
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[7];
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 2, 7];
                }

                // Filter identical to the other KeyPress handlers. Keys other than digits,
                // backspace, '.' and ',' never reach the box.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    // Example: SpanLength[3] = 4.5 and the box holds "9", so Enter rewrites it to
                    // "4.50". The end box is not touched in that case because the next check is an
                    // else-if.
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > loadedAreaTotalLength)
                    {
                        ActiveControl.Text = loadedAreaTotalLength.ToString("F2");
                    }
                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > startEndPos)
                    {
                        textBox_s3End.Text = ActiveControl.Text;
                    }
                    // textInControl receives the start text as it stands after the cap, before
                    // Refreshing runs.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // As in the other KeyPress handlers, a blank box on Enter is ignored and non-blank
                // unparsable text is still refreshed and saved.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }

            }
        }

        /// <summary>
        /// Runs when the s1 end box loses focus. It caps the end at the active segment's length
        /// and, if the end has dropped below the stored s1 start, pulls the start box back to
        /// match. The segment lookup sits before the try, so only parsing, Refreshing and SaveUndo
        /// are covered by the FormatException handler.
        /// </summary>
        private void textBox_s1End_Leave(object sender, EventArgs e)
        {
            // Assigned by exactly one branch below, as in the start handlers.
            double loadedAreaTotalLength, startEndPos;

            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[1];
                // Middle index 1 is used here as the stored start for row 1, the mirror of the
                // start handlers, which read index 2.
                startEndPos = _beamModel.Loads.StartEndVariable[1, 1, 1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[2];
                startEndPos = _beamModel.Loads.StartEndVariable[1, 1, 2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[3];
                startEndPos = _beamModel.Loads.StartEndVariable[1, 1, 3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[4];
                startEndPos = _beamModel.Loads.StartEndVariable[1, 1, 4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[5];
                startEndPos = _beamModel.Loads.StartEndVariable[1, 1, 5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[6];
                startEndPos = _beamModel.Loads.StartEndVariable[1, 1, 6];
            }
            else
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[7];
                startEndPos = _beamModel.Loads.StartEndVariable[1, 1, 7];
            }
            try
            {
                // Example: SpanLength[1] = 6.0 and "8" typed gives "6.00". The end is capped at
                // the top, and the stored start is the bound below it.
                if (double.Parse(textBox_s1End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > loadedAreaTotalLength)
                {
                    textBox_s1End.Text = loadedAreaTotalLength.ToString("F2");
                }
                else if (double.Parse(textBox_s1End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < startEndPos)
                {
                    // Example: the stored start is 2.0 and "1.5" is typed, so 1.5 < 2.0 and the
                    // start box becomes "1.5". As with the start handler, this runs only when no
                    // cap was applied.
                    textBox_s1Start.Text = textBox_s1End.Text;
                }
                // The refresh always follows a successful parse, whether or not either box was
                // rewritten. There is no textInControl check here.
                Refreshing();
                SaveUndo();

            }
            catch (FormatException)
            {
                // A blank end box skips the refresh. Any other unparsable text still calls
                // Refreshing and SaveUndo outside the try.
                if (textBox_s1End.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// The s2 end Leave handler, the same as s1 but reading row 2 of StartEndVariable and
        /// moving textBox_s2Start when the end falls below it.
        /// </summary>
        private void textBox_s2End_Leave(object sender, EventArgs e)
        {
            double loadedAreaTotalLength, startEndPos;

            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[1];
                // Row 2, middle index 1: the stored s2 start for the chosen span slot.
                startEndPos = _beamModel.Loads.StartEndVariable[2, 1, 1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[2];
                startEndPos = _beamModel.Loads.StartEndVariable[2, 1, 2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[3];
                startEndPos = _beamModel.Loads.StartEndVariable[2, 1, 3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[4];
                startEndPos = _beamModel.Loads.StartEndVariable[2, 1, 4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[5];
                startEndPos = _beamModel.Loads.StartEndVariable[2, 1, 5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[6];
                startEndPos = _beamModel.Loads.StartEndVariable[2, 1, 6];
            }
            else
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[7];
                startEndPos = _beamModel.Loads.StartEndVariable[2, 1, 7];
            }

            try
            {
                // The upper cap uses the same span length as the s2 start handlers, so both ends
                // share one bound.
                if (double.Parse(textBox_s2End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > loadedAreaTotalLength)
                {
                    textBox_s2End.Text = loadedAreaTotalLength.ToString("F2");
                }
                else if (double.Parse(textBox_s2End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < startEndPos)
                {
                    // Pulling the start down to the end leaves a zero-length segment rather than
                    // letting start exceed end.
                    textBox_s2Start.Text = textBox_s2End.Text;
                }

                Refreshing();
                SaveUndo();

            }
            catch (FormatException)
            {
                // Same blank-text rule: empty s2 end text leaves the model unrefreshed.
                if (textBox_s2End.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }

        }

        /// <summary>
        /// The s3 end Leave handler, which follows the s1 and s2 end handlers using row 3 of
        /// StartEndVariable and the s3 boxes.
        /// </summary>
        private void textBox_s3End_Leave(object sender, EventArgs e)
        {
            double loadedAreaTotalLength, startEndPos;

            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[1];
                // Row 3, middle index 1: the stored s3 start that the new end must not fall below.
                startEndPos = _beamModel.Loads.StartEndVariable[3, 1, 1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[2];
                startEndPos = _beamModel.Loads.StartEndVariable[3, 1, 2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[3];
                startEndPos = _beamModel.Loads.StartEndVariable[3, 1, 3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[4];
                startEndPos = _beamModel.Loads.StartEndVariable[3, 1, 4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[5];
                startEndPos = _beamModel.Loads.StartEndVariable[3, 1, 5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[6];
                startEndPos = _beamModel.Loads.StartEndVariable[3, 1, 6];
            }
            else
            {
                loadedAreaTotalLength = _beamModel.Geometry.SpanLength[7];
                startEndPos = _beamModel.Loads.StartEndVariable[3, 1, 7];
            }

            try
            {
                // Capping writes the length in "F2" form, so a later parse in the same culture
                // reads it back unchanged.
                if (double.Parse(textBox_s3End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > loadedAreaTotalLength)
                {
                    textBox_s3End.Text = loadedAreaTotalLength.ToString("F2");
                }
                else if (double.Parse(textBox_s3End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < startEndPos)
                {
                    // The start box is given the end text verbatim, for example "0.75" stays
                    // "0.75".
                    textBox_s3Start.Text = textBox_s3End.Text;
                }

                Refreshing();
                SaveUndo();

            }
            catch (FormatException)
            {
                // A blank s3 end skips the refresh. Non-blank unparsable text still refreshes and
                // saves.
                if (textBox_s3End.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for the s1 end box. It mirrors the start KeyPress handler,
        /// but on Enter it pulls textBox_s1Start down when the end is below the stored start, then
        /// records textInControl, refreshes and saves.
        /// </summary>
        private void textBox_s1End_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double loadedAreaTotalLength, startEndPos;

                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[1];
                    // Row 1, middle index 1, which is treated as the stored s1 start, matching the
                    // s1 end Leave handler.
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 1, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[2];
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 1, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[3];
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 1, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[4];
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 1, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[5];
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 1, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[6];
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 1, 6];
                }
                else
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[7];
                    startEndPos = _beamModel.Loads.StartEndVariable[1, 1, 7];
                }

                // The same allowed set as the start boxes: digits, backspace, '.' and ','. Enter
                // is swallowed here but handled below.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    // ActiveControl is assumed to be the s1 end box while this handler runs. The
                    // value is capped at the span length first.
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > loadedAreaTotalLength)
                    {
                        ActiveControl.Text = loadedAreaTotalLength.ToString("F2");
                    }
                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < startEndPos)
                    {
                        // Runs only when no cap applied and the end is below the stored start, and
                        // it makes the start equal to the end.
                        textBox_s1Start.Text = ActiveControl.Text;
                    }

                    // The final end text, capped or not, becomes textInControl before the refresh.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Blank text on Enter does nothing. Non-blank unparsable text is still refreshed
                // and saved.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }

            }
        }

        /// <summary>
        /// Key filter and Enter commit for the s2 end box, using row 2, middle index 1 as the
        /// stored start and writing textBox_s2Start when needed.
        /// </summary>
        private void textBox_s2End_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double loadedAreaTotalLength, startEndPos;

                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[1];
                    // Row 2, middle index 1 for the stored s2 start in the chosen span slot.
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 1, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[2];
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 1, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[3];
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 1, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[4];
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 1, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[5];
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 1, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[6];
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 1, 6];
                }
                else
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[7];
                    startEndPos = _beamModel.Loads.StartEndVariable[2, 1, 7];
                }

                // The same character filter as every KeyPress handler here.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    // Example: SpanLength[2] = 5.0 and "5.2" entered gives "5.00". Otherwise the
                    // value is compared with the stored s2 start.
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > loadedAreaTotalLength)
                    {
                        ActiveControl.Text = loadedAreaTotalLength.ToString("F2");
                    }
                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < startEndPos)
                    {
                        textBox_s2Start.Text = ActiveControl.Text;
                    }

                    // textInControl is updated on every Enter, whether or not either box changed.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // The empty-text rule is as elsewhere.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }

            }
        }

        /// <summary>
        /// Key filter and Enter commit for the s3 end box, the last of the six KeyPress handlers,
        /// using row 3, middle index 1 and textBox_s3Start.
        /// </summary>
        private void textBox_s3End_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double loadedAreaTotalLength, startEndPos;

                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[1];
                    // Row 3, middle index 1: the stored s3 start for the selected span slot.
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 1, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[2];
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 1, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[3];
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 1, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[4];
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 1, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[5];
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 1, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[6];
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 1, 6];
                }
                else
                {
                    loadedAreaTotalLength = _beamModel.Geometry.SpanLength[7];
                    startEndPos = _beamModel.Loads.StartEndVariable[3, 1, 7];
                }

                // Keys outside digits, backspace, '.' and ',' are suppressed before the Enter
                // check.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    // Capping is checked first. Only if the end fits within the span is it
                    // compared with the stored start.
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > loadedAreaTotalLength)
                    {
                        ActiveControl.Text = loadedAreaTotalLength.ToString("F2");
                    }
                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < startEndPos)
                    {
                        textBox_s3Start.Text = ActiveControl.Text;
                    }

                    // Stored after any cap or start adjustment, so textInControl reflects the
                    // committed end text.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Blank s3 end text on Enter is ignored. Other unparsable text still refreshes and
                // saves.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }

            }
        }
        /// <summary>
        /// The s1 tributary width box refreshes and saves an undo step on every leave, with no
        /// textInControl check and no range check. A FormatException from either call shows a
        /// message and refocuses the box.
        /// </summary>
        private void textBox_s1TribWidth_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Refocusing keeps the user on the width box. SaveUndo has been skipped if
                // Refreshing was the call that threw.
                this.textBox_s1TribWidth.Focus();
            }
        }

        /// <summary>
        /// The s2 tributary width box, the same unconditional refresh and undo with the same error
        /// handling as s1.
        /// </summary>
        private void textBox_s2TribWidth_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_s2TribWidth.Focus();
            }
        }

        /// <summary>
        /// The s3 tributary width box, following the s1 and s2 width handlers.
        /// </summary>
        private void textBox_s3TribWidth_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_s3TribWidth.Focus();
            }
        }

        /// <summary>
        /// Leave handler for the s1 start dead-load box: an unconditional Refreshing then SaveUndo,
        /// and on a FormatException a message with focus returned to this box.
        /// </summary>
        private void textBox_s1StartDead_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                this.textBox_s1StartDead.Focus();
            }
        }
    }
}
