/*
 * Handles keyboard, focus and checkbox events for the w1 and w2 load rows, their Dead, Live, RLive
 * and Snow value boxes, and the P1 and P2 distance boxes on the Beam form. Each handler that
 * bounds a position maps _beamModel.Loads.SegmentInLoads to a segment index: "Span 1" to "Span 5"
 * become 1 to 5, "L Cant" becomes 6, and any other value becomes 7. It then reads that segment's
 * SpanLength as the upper limit. The start/end handlers also read StartEnd[load, 1 or 2, segment],
 * so that editing one box can overwrite its partner. Committing a value calls Refreshing and then
 * SaveUndo, while the checkboxes call only Refreshing, and only when loadEvent is "n".
 */
namespace Beam
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;
    using BeamManager;
    using BeamManager.Models;

    public partial class Beam : Form
    {
        /// <summary>
        /// Enter-key commit for a w1 position box, checked against StartEnd[1, 2, segment]. The
        /// value is capped at the selected segment's length, and a value above the stored index-2
        /// position is copied into textBox_w1End.
        /// </summary>
        private void textBox7_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // k is the length of the selected segment and serves as the upper limit for any
                // typed position.
                double k;
                double x;
                // The comparisons are exact and case-sensitive, so a label spelled any other way
                // falls through to index 7.
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    k = _beamModel.Geometry.SpanLength[1];
                    x = _beamModel.Loads.StartEnd[1, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    k = _beamModel.Geometry.SpanLength[2];
                    x = _beamModel.Loads.StartEnd[1, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    k = _beamModel.Geometry.SpanLength[3];
                    x = _beamModel.Loads.StartEnd[1, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    k = _beamModel.Geometry.SpanLength[4];
                    x = _beamModel.Loads.StartEnd[1, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    k = _beamModel.Geometry.SpanLength[5];
                    x = _beamModel.Loads.StartEnd[1, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    k = _beamModel.Geometry.SpanLength[6];
                    x = _beamModel.Loads.StartEnd[1, 2, 6];
                }
                else // right cantilever
                {
                    // This branch also catches null or unexpected labels, because no branch throws
                    // for an unknown segment.
                    k = _beamModel.Geometry.SpanLength[7];
                    x = _beamModel.Loads.StartEnd[1, 2, 7];
                }

                // Suppresses every key except digits, backspace (8), '.' and ','. Both separators
                // pass whatever the culture is, and Enter (13) is also suppressed here, yet the
                // handler still continues for it below.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',') e.Handled = true;

                // Any key other than Enter stops here, so typing alone never changes the model.
                if (e.KeyChar != 13) return;
                // Example: span length 6 and stored value 4. Typing 7 gives "6.00" (F2 in the
                // current culture). Typing 5 copies "5" to the w1 end box. Typing 3 changes
                // nothing else.
                if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                {
                    ActiveControl.Text = k.ToString("F2");
                }
                else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
                {
                    // This branch is reached only when the value was not clamped. A clamped value
                    // therefore never updates textBox_w1End in the same keypress.
                    textBox_w1End.Text = ActiveControl.Text;
                }

                // Records the committed text in the shared textInControl field, which the
                // focus-Enter handlers also write.
                textInControl = ActiveControl.Text;
                // Refreshing runs before SaveUndo here, and in every other handler of this file
                // that calls both.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Empty text exits quietly. Any other text that fails to parse still goes on to
                // Refreshing and SaveUndo.
                if (ActiveControl.Text == "") return;

                Refreshing();
                SaveUndo();
            }
        }
        /// <summary>
        /// Stores the box's text when it gains focus, in the same textInControl field the Enter key
        /// updates.
        /// </summary>
        private void textBox8_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Validation on leaving textBox_w1End. It caps the value at the segment length and copies
        /// it into textBox_w1Start when it is below StartEnd[1, 1, segment].
        /// </summary>
        private void textBox8_Leave(object sender, EventArgs e)
        {
            double k;
            double x;
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                k = _beamModel.Geometry.SpanLength[1];
                // Index 1 in the middle slot is the stored value compared against the end box.
                // Index 2 is the one used by the start-box handlers.
                x = _beamModel.Loads.StartEnd[1, 1, 1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                k = _beamModel.Geometry.SpanLength[2];
                x = _beamModel.Loads.StartEnd[1, 1, 2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                k = _beamModel.Geometry.SpanLength[3];
                x = _beamModel.Loads.StartEnd[1, 1, 3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                k = _beamModel.Geometry.SpanLength[4];
                x = _beamModel.Loads.StartEnd[1, 1, 4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                k = _beamModel.Geometry.SpanLength[5];
                x = _beamModel.Loads.StartEnd[1, 1, 5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                k = _beamModel.Geometry.SpanLength[6];
                x = _beamModel.Loads.StartEnd[1, 1, 6];
            }
            else // right cantilever
            {
                k = _beamModel.Geometry.SpanLength[7];
                x = _beamModel.Loads.StartEnd[1, 1, 7];
            }
            // Only the parsing is guarded. The segment lookup above runs outside the try.
            try
            {
                // Example: span 5 with stored value 2. An end of 8 becomes "5.00", and an end of 1
                // copies "1" into the start box.
                if (double.Parse(textBox_w1End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                {
                    textBox_w1End.Text = k.ToString("F2");
                }
                else if (double.Parse(textBox_w1End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x)
                {
                    textBox_w1Start.Text = textBox_w1End.Text;
                }

                // Runs after any correction, so the refresh sees the adjusted text.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // An emptied box leaves without a refresh or undo entry. Unparsable non-empty text
                // still triggers both.
                if (textBox_w1End.Text == "") return;

                Refreshing();
                SaveUndo();
            }
        }

        /// <summary>
        /// Enter-key version of textBox8_Leave. The clamp writes to textBox_w1End by name, and the
        /// copy takes ActiveControl's text.
        /// </summary>
        private void textBox8_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double k;
                double x;
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    k = _beamModel.Geometry.SpanLength[1];
                    x = _beamModel.Loads.StartEnd[1, 1, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    k = _beamModel.Geometry.SpanLength[2];
                    x = _beamModel.Loads.StartEnd[1, 1, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    k = _beamModel.Geometry.SpanLength[3];
                    x = _beamModel.Loads.StartEnd[1, 1, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    k = _beamModel.Geometry.SpanLength[4];
                    x = _beamModel.Loads.StartEnd[1, 1, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    k = _beamModel.Geometry.SpanLength[5];
                    x = _beamModel.Loads.StartEnd[1, 1, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    k = _beamModel.Geometry.SpanLength[6];
                    x = _beamModel.Loads.StartEnd[1, 1, 6];
                }
                else // right cantilever
                {
                    k = _beamModel.Geometry.SpanLength[7];
                    x = _beamModel.Loads.StartEnd[1, 1, 7];
                }

                // Same key filter as the other position boxes. '-' is not accepted, so negative
                // positions cannot be typed.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',') e.Handled = true;

                // Only Enter reaches the bound checks and the model refresh.
                if (e.KeyChar != 13) return;
                // The value is parsed twice, once per comparison, with NumberStyles.Number, so
                // group separators of the current culture are also accepted.
                if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                {
                    textBox_w1End.Text = k.ToString("F2");
                }
                else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x)
                {
                    // Triggered only for values within the span but below StartEnd[1, 1, segment].
                    textBox_w1Start.Text = ActiveControl.Text;
                }

                // textInControl is updated after any correction, so it holds the text as it stands
                // after the checks.
                textInControl = ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // An empty box on Enter is ignored. Other parse failures still refresh and save.
                if (ActiveControl.Text == "") return;

                Refreshing();
                SaveUndo();
            }
        }

        /// <summary>
        /// Stores the w2 start box's text on focus.
        /// </summary>
        private void textBox60_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Leave validation for textBox_w2Start. Unlike the w1 end handler, the segment lookup sits
        /// inside the try.
        /// </summary>
        private void textBox60_Leave(object sender, EventArgs e)
        {
            try
            {
                double k;
                double x;
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    k = _beamModel.Geometry.SpanLength[1];
                    // The first index selects the load (2 for w2), the second selects the stored
                    // value compared against, and the third is the segment.
                    x = _beamModel.Loads.StartEnd[2, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    k = _beamModel.Geometry.SpanLength[2];
                    x = _beamModel.Loads.StartEnd[2, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    k = _beamModel.Geometry.SpanLength[3];
                    x = _beamModel.Loads.StartEnd[2, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    k = _beamModel.Geometry.SpanLength[4];
                    x = _beamModel.Loads.StartEnd[2, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    k = _beamModel.Geometry.SpanLength[5];
                    x = _beamModel.Loads.StartEnd[2, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    k = _beamModel.Geometry.SpanLength[6];
                    x = _beamModel.Loads.StartEnd[2, 2, 6];
                }
                else // right cantilever
                {
                    k = _beamModel.Geometry.SpanLength[7];
                    x = _beamModel.Loads.StartEnd[2, 2, 7];
                }

                // Example: span 4 with stored value 1.5. A start of 6 becomes "4.00", and a start
                // of 2 is also written to textBox_w2End.
                if (double.Parse(textBox_w2Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                    textBox_w2Start.Text = k.ToString("F2");
                else if (double.Parse(textBox_w2Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
                    textBox_w2End.Text = textBox_w2Start.Text;

                // Reached after either correction or none.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Leaving an empty box skips the refresh and the undo snapshot.
                if (textBox_w2Start.Text == "") return;

                Refreshing();
                SaveUndo();
            }

        }

        /// <summary>
        /// Enter-key commit for the w2 start box, mirroring textBox60_Leave but reading
        /// ActiveControl.
        /// </summary>
        private void textBox60_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double k;
                double x;
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    k = _beamModel.Geometry.SpanLength[1];
                    x = _beamModel.Loads.StartEnd[2, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    k = _beamModel.Geometry.SpanLength[2];
                    x = _beamModel.Loads.StartEnd[2, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    k = _beamModel.Geometry.SpanLength[3];
                    x = _beamModel.Loads.StartEnd[2, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    k = _beamModel.Geometry.SpanLength[4];
                    x = _beamModel.Loads.StartEnd[2, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    k = _beamModel.Geometry.SpanLength[5];
                    x = _beamModel.Loads.StartEnd[2, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    k = _beamModel.Geometry.SpanLength[6];
                    x = _beamModel.Loads.StartEnd[2, 2, 6];
                }
                else // right cantilever
                {
                    k = _beamModel.Geometry.SpanLength[7];
                    x = _beamModel.Loads.StartEnd[2, 2, 7];
                }

                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',') e.Handled = true;

                if (e.KeyChar != 13) return;
                // A clamped value skips the end-box copy below because of the else-if.
                if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                {
                    ActiveControl.Text = k.ToString("F2");
                }
                else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
                {
                    textBox_w2End.Text = ActiveControl.Text;
                }

                textInControl = ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                if (ActiveControl.Text == "") return;

                Refreshing();
                SaveUndo();
            }
        }

        /// <summary>
        /// Stores the w2 end box's text on focus.
        /// </summary>
        private void textBox61_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Leave validation for textBox_w2End, compared against StartEnd[2, 1, segment].
        /// </summary>
        private void textBox61_Leave(object sender, EventArgs e)
        {
            double k;
            double x;
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                k = _beamModel.Geometry.SpanLength[1];
                x = _beamModel.Loads.StartEnd[2, 1, 1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                k = _beamModel.Geometry.SpanLength[2];
                x = _beamModel.Loads.StartEnd[2, 1, 2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                k = _beamModel.Geometry.SpanLength[3];
                x = _beamModel.Loads.StartEnd[2, 1, 3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                k = _beamModel.Geometry.SpanLength[4];
                x = _beamModel.Loads.StartEnd[2, 1, 4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                k = _beamModel.Geometry.SpanLength[5];
                x = _beamModel.Loads.StartEnd[2, 1, 5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                k = _beamModel.Geometry.SpanLength[6];
                x = _beamModel.Loads.StartEnd[2, 1, 6];
            }
            else // right cantilever
            {
                k = _beamModel.Geometry.SpanLength[7];
                x = _beamModel.Loads.StartEnd[2, 1, 7];
            }
            try
            {
                // Example: span 3 with stored value 1. An end of 5 becomes "3.00", and an end of
                // 0.5 copies "0.5" to textBox_w2Start.
                if (double.Parse(textBox_w2End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                    textBox_w2End.Text = k.ToString("F2");
                else if (double.Parse(textBox_w2End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x)
                    textBox_w2Start.Text = textBox_w2End.Text;

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // Empty text returns without refreshing.
                if (textBox_w2End.Text == "") return;

                Refreshing();
                SaveUndo();
            }
        }

        /// <summary>
        /// Enter-key commit for the w2 end box, with the same checks as textBox61_Leave.
        /// </summary>
        private void textBox61_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double k;
                double x;
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    k = _beamModel.Geometry.SpanLength[1];
                    x = _beamModel.Loads.StartEnd[2, 1, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    k = _beamModel.Geometry.SpanLength[2];
                    x = _beamModel.Loads.StartEnd[2, 1, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    k = _beamModel.Geometry.SpanLength[3];
                    x = _beamModel.Loads.StartEnd[2, 1, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    k = _beamModel.Geometry.SpanLength[4];
                    x = _beamModel.Loads.StartEnd[2, 1, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    k = _beamModel.Geometry.SpanLength[5];
                    x = _beamModel.Loads.StartEnd[2, 1, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    k = _beamModel.Geometry.SpanLength[6];
                    x = _beamModel.Loads.StartEnd[2, 1, 6];
                }
                else // right cantilever
                {
                    k = _beamModel.Geometry.SpanLength[7];
                    x = _beamModel.Loads.StartEnd[2, 1, 7];
                }

                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',') e.Handled = true;

                if (e.KeyChar != 13) return;

                // Parsing ActiveControl.Text assumes the focused control is this box when Enter is
                // pressed.
                if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                {
                    textBox_w2End.Text = k.ToString("F2");
                }
                else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x)
                {
                    // Copies the typed text, not a formatted number, into the start box.
                    textBox_w2Start.Text = ActiveControl.Text;
                }

                textInControl = ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                if (ActiveControl.Text == "") return;

                Refreshing();
                SaveUndo();
            }
        }

        /// <summary>
        /// Stores the w1 Dead box's text on focus.
        /// </summary>
        private void textBox2_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Leave handler for the w1 Dead value. It does no bounds check of its own and relies on
        /// Refreshing and SaveUndo.
        /// </summary>
        private void textBox2_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch
            {
                // Any exception from Refreshing or SaveUndo, not only a FormatException, shows
                // this message.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Focus is returned to the Dead box, so the user stays there until the refresh
                // succeeds.
                textBox_w1Dead.Focus();
            }
        }

        /// <summary>
        /// Key filter and Enter commit for the w1 Dead value.
        /// </summary>
        private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // This is the only filter in the file that also lets '-' through, so only this
                // value can be typed as negative.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != '-')
                    e.Handled = true;

                // Non-Enter keys stop here after filtering.
                if (e.KeyChar != 13) return;
                textInControl = ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // The filter itself cannot throw, so this catches a FormatException raised by
                // Refreshing or SaveUndo.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Focus-Enter, Leave and KeyPress for the w1 Live box follow the same pattern as the Dead
        /// box, without the '-' key.
        /// </summary>
        private void textBox9_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox9_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Refocuses the Live box after a failed refresh.
                textBox_w1Live.Focus();
            }
        }

        private void textBox9_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',') e.Handled = true;

                if (e.KeyChar != 13) return;
                textInControl = ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Same pattern for the w1 RLive box.
        /// </summary>
        private void textBox4_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox4_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Refocuses the RLive box after a failed refresh.
                textBox_w1RLive.Focus();
            }
        }

        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',') e.Handled = true;

                if (e.KeyChar != 13) return;
                textInControl = ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }


        /// <summary>
        /// Same pattern for the w1 Snow box.
        /// </summary>
        private void textBox6_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox6_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Refocuses the Snow box after a failed refresh.
                textBox_w1Snow.Focus();
            }
        }

        private void textBox6_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',') e.Handled = true;
                if (e.KeyChar != 13) return;
                textInControl = ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// The following handlers repeat the pattern for the w2 Dead, Live, RLive and Snow boxes.
        /// </summary>
        private void textBox62_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox62_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Refocuses the w2 Dead box. Unlike w1 Dead, its key filter rejects '-'.
                textBox_w2Dead.Focus();
            }
        }

        private void textBox62_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',') e.Handled = true;
                if (e.KeyChar != 13) return;
                textInControl = ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox63_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox63_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Refocuses the w2 Live box after a failed refresh.
                textBox_w2Live.Focus();
            }
        }

        private void textBox63_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',') e.Handled = true;
                if (e.KeyChar != 13) return;
                textInControl = ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox64_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox64_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Refocuses the w2 RLive box after a failed refresh.
                textBox_w2RLive.Focus();
            }
        }

        private void textBox64_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',') e.Handled = true;
                if (e.KeyChar != 13) return;
                textInControl = ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox65_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox65_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Refocuses the w2 Snow box after a failed refresh.
                textBox_w2Snow.Focus();
            }
        }

        private void textBox65_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',') e.Handled = true;
                if (e.KeyChar != 13) return;
                textInControl = ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Stores the self-weight checkbox state in the model as the strings "y" or "n".
        /// </summary>
        private void checkBox18_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_CalculateSelfweight.Checked) _beamModel.Loads.SelfWeightCalc = "y";
            else _beamModel.Loads.SelfWeightCalc = "n";

            // While loadEvent is not "n", the flag is updated but no refresh happens. No undo
            // snapshot is taken in either case.
            if (loadEvent == "n")
                Refreshing();
        }

        /// <summary>
        /// UDL "Full Span" checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            // Span length of the selected segment, used as the full-span end value.
            double k;
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
                k = _beamModel.Geometry.SpanLength[1];
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                k = _beamModel.Geometry.SpanLength[2];
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                k = _beamModel.Geometry.SpanLength[3];
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                k = _beamModel.Geometry.SpanLength[4];
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                k = _beamModel.Geometry.SpanLength[5];
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                k = _beamModel.Geometry.SpanLength[6];
            else // right cantilever
                k = _beamModel.Geometry.SpanLength[7];

            // When checked, the w1 load spans the whole segment and both boxes are locked.
            if (checkBox_w1Full.Checked)
            {
                textBox_w1Start.Text = "0.00";
                // Uses the default ToString, so a length of 6 shows as "6" and 4.5 as "4.5",
                // unlike the "F2" text used elsewhere.
                textBox_w1End.Text = k.ToString();
                textBox_w1Start.Enabled = false;
                textBox_w1End.Enabled = false;
            }
            else
            {
                // Unchecking only re-enables the boxes and leaves the full-span values in place.
                textBox_w1Start.Enabled = true;
                textBox_w1End.Enabled = true;
            }

            // Refreshes only when loadEvent is "n". This handler does not call SaveUndo.
            if (loadEvent == "n")
                Refreshing();
        }

        /// <summary>
        /// Full-span checkbox for w2. It behaves the same as the w1 version but writes the w2
        /// boxes.
        /// </summary>
        private void checkBox19_CheckedChanged(object sender, EventArgs e)
        {
            double k;
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
                k = _beamModel.Geometry.SpanLength[1];
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                k = _beamModel.Geometry.SpanLength[2];
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                k = _beamModel.Geometry.SpanLength[3];
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                k = _beamModel.Geometry.SpanLength[4];
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                k = _beamModel.Geometry.SpanLength[5];
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                k = _beamModel.Geometry.SpanLength[6];
            else // right cantilever
                k = _beamModel.Geometry.SpanLength[7];

            if (checkBox_w2Full.Checked)
            {
                textBox_w2Start.Text = "0.00";
                // Same unformatted span length as the w1 full-span case.
                textBox_w2End.Text = k.ToString();
                textBox_w2Start.Enabled = false;
                textBox_w2End.Enabled = false;
            }
            else
            {
                textBox_w2Start.Enabled = true;
                textBox_w2End.Enabled = true;
            }

            if (loadEvent == "n")
                Refreshing();
        }


        /// <summary>
        /// Stores the P1 distance box's text on focus.
        /// </summary>
        private void textBox69_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Leave validation for textBox_P1Dist. A distance beyond the segment length is cleared
        /// rather than clamped.
        /// </summary>
        private void textBox69_Leave(object sender, EventArgs e)
        {

            double k;
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
                k = _beamModel.Geometry.SpanLength[1];
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                k = _beamModel.Geometry.SpanLength[2];
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                k = _beamModel.Geometry.SpanLength[3];
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                k = _beamModel.Geometry.SpanLength[4];
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                k = _beamModel.Geometry.SpanLength[5];
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                k = _beamModel.Geometry.SpanLength[6];
            else // right cantilever
                k = _beamModel.Geometry.SpanLength[7];
            try
            {
                // Example: span 5. A distance of 6 empties the box and skips the refresh and undo,
                // while 3 refreshes and saves.
                if (double.Parse(textBox_P1Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k) textBox_P1Dist.Text = "";

                else
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // An empty box, including one just cleared by a too-long distance on a later
                // leave, exits without refreshing.
                if (textBox_P1Dist.Text == "") return;

                Refreshing();
                SaveUndo();
            }
        }

        /// <summary>
        /// Enter-key commit for the P1 distance, with the same clear-if-too-long rule as the Leave
        /// handler.
        /// </summary>
        private void textBox69_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Starts at 0.0, but every branch of the chain below assigns it.
            var k = 0.0;
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
                k = _beamModel.Geometry.SpanLength[1];
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                k = _beamModel.Geometry.SpanLength[2];
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                k = _beamModel.Geometry.SpanLength[3];
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                k = _beamModel.Geometry.SpanLength[4];
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                k = _beamModel.Geometry.SpanLength[5];
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                k = _beamModel.Geometry.SpanLength[6];
            else // right cantilever
                k = _beamModel.Geometry.SpanLength[7];

            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',') e.Handled = true;
                if (e.KeyChar != 13) return;

                // Clearing the box ends the handler without touching textInControl or calling
                // Refreshing.
                if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
                    ActiveControl.Text = "";
                else
                {
                    // textInControl is updated only for an accepted distance.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                if (ActiveControl.Text == "") return;

                Refreshing();
                SaveUndo();
            }
        }

        /// <summary>
        /// Stores the P2 distance box's text on focus.
        /// </summary>
        private void textBox58_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Leave validation for textBox_P2Dist, the same as the P1 version. This pair has no
        /// KeyPress handler in this file.
        /// </summary>
        private void textBox58_Leave(object sender, EventArgs e)
        {

            var k = 0.0;
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
                k = _beamModel.Geometry.SpanLength[1];
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                k = _beamModel.Geometry.SpanLength[2];
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                k = _beamModel.Geometry.SpanLength[3];
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                k = _beamModel.Geometry.SpanLength[4];
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                k = _beamModel.Geometry.SpanLength[5];
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                k = _beamModel.Geometry.SpanLength[6];
            else // right cantilever
                k = _beamModel.Geometry.SpanLength[7];
            try
            {
                // A distance greater than the segment length empties the box. Negative values are
                // not checked here.
                if (double.Parse(textBox_P2Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k) textBox_P2Dist.Text = "";
                else
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Empty text returns. Other unparsable text still refreshes and saves.
                if (textBox_P2Dist.Text == "") return;

                Refreshing();
                SaveUndo();
            }
        }



    }
}
