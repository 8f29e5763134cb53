/*
 * Handles keyboard and focus events for the point-load text boxes of the Beam form: the distance
 * boxes for points 3 to 6, the dead and live load boxes for points 1 to 6, and the RLive boxes for
 * points 1 to 5. KeyPress handlers filter typed characters and, on Enter, commit the text by
 * calling Refreshing and then SaveUndo. Leave handlers commit the same way when focus moves away.
 * The shared field textInControl holds the text captured when a box gains focus or when a value is
 * committed, and the load Leave handlers compare against it so that an unchanged value triggers
 * nothing. The distance handlers also cap the typed value at the length of the segment named by
 * _beamModel.Loads.SegmentInLoads, and clear the box when that cap is exceeded.
 */
namespace Beam
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;
    using BeamManager.Models;
    using CustomMessageBox;

    public partial class Beam : Form
    {
        #region DistPoint3

        /// <summary>
        /// Key handler for a distance box. It works on ActiveControl rather than on a named box, so
        /// it acts on whichever control has focus when the key arrives. The span limit is looked up
        /// on every keystroke, though only the Enter path uses it.
        /// </summary>
        private void textBox58_KeyPress(object sender, KeyPressEventArgs e)
        {
            double spanSelection;

            // Maps the segment name to an index into SpanLength. "Span 1" to "Span 5" give indexes
            // 1 to 5, "L Cant" gives 6, and any other value, null included, falls through to 7.
            // Index 0 is never read. Example: with SegmentInLoads "Span 2" and SpanLength[2] =
            // 5.0, the cap is 5.0.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
                spanSelection = _beamModel.Geometry.SpanLength[1];
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                spanSelection = _beamModel.Geometry.SpanLength[2];
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                spanSelection = _beamModel.Geometry.SpanLength[3];
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                spanSelection = _beamModel.Geometry.SpanLength[4];
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                spanSelection = _beamModel.Geometry.SpanLength[5];
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                spanSelection = _beamModel.Geometry.SpanLength[6];
            else
                spanSelection = _beamModel.Geometry.SpanLength[7];

            // The try covers the parse below. An empty or malformed box makes double.Parse throw
            // FormatException, and the catch turns that into a quiet path instead of an error.
            try
            {
                // Lets through digits, backspace (char 8), '.' and ','. Every other key, the minus
                // sign included, is marked handled so it never reaches the box. Enter (char 13) is
                // not in the list, so it is marked handled too. This keeps a carriage return out
                // of the text, while the check below still sees the key.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;
                // Enter commits the value. NumberStyles.Number with the current culture accepts
                // surrounding spaces, a leading sign, group separators and a decimal point. A
                // value above the cap clears the box, and a value equal to the cap is accepted.
                // Example: with a cap of 6.0, "7.5" empties the box, while "6" is kept and
                // committed.
                if (e.KeyChar == 13)
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) >
                        spanSelection)
                        ActiveControl.Text = "";
                    else
                    {
                        // Recording the committed text keeps textInControl in step with the box,
                        // in the same way the Enter handler captures it on focus.
                        textInControl = ActiveControl.Text;
                        // Refreshing is called first and SaveUndo second. Every commit path in
                        // this file uses this same pairing in this order.
                        Refreshing();
                        SaveUndo();
                    }
            }
            catch (FormatException)
            {
                // Reached when the text cannot be parsed. An empty box does nothing, so clearing a
                // distance and pressing Enter commits nothing. Non-empty text that fails to parse,
                // such as "3..", still goes through Refreshing and SaveUndo.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Copies the box text into the shared textInControl field when the box gains focus. The
        /// distance Leave handlers do not read it, but each Enter handler in this file overwrites
        /// it.
        /// </summary>
        private void textBox59_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Leave handler that reads textBox_P3Dist by name and applies the same span cap as the key
        /// handler. A value typed and then tabbed away from, without pressing Enter, is therefore
        /// still checked when focus moves on.
        /// </summary>
        private void textBox59_Leave(object sender, EventArgs e)
        {
            double spanSelection;

            // Same segment-to-index lookup as the key handlers. Every copy must change together if
            // the segment names or the SpanLength layout change.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
                spanSelection = _beamModel.Geometry.SpanLength[1];
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                spanSelection = _beamModel.Geometry.SpanLength[2];
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                spanSelection = _beamModel.Geometry.SpanLength[3];
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                spanSelection = _beamModel.Geometry.SpanLength[4];
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                spanSelection = _beamModel.Geometry.SpanLength[5];
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                spanSelection = _beamModel.Geometry.SpanLength[6];
            else
                spanSelection = _beamModel.Geometry.SpanLength[7];

            try
            {
                // Unlike the load boxes, there is no comparison with textInControl here. Leaving
                // with valid, in-range text always calls Refreshing and SaveUndo, even when the
                // text was not edited. Text over the cap is cleared and nothing is committed.
                if (double.Parse(textBox_P3Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanSelection)
                    textBox_P3Dist.Text = "";
                else
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // An empty textBox_P3Dist throws on parse and is skipped. Non-empty text that
                // cannot be parsed is still committed.
                if (textBox_P3Dist.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        #endregion

        #region DistPoint4

        /// <summary>
        /// Same filtering and Enter commit as the DistPoint3 key handler, grouped under DistPoint4.
        /// Because it reads ActiveControl, the box it edits is whichever one holds focus when it
        /// fires.
        /// </summary>
        private void textBox59_KeyPress(object sender, KeyPressEventArgs e)
        {
            double spanSelection;

            // The cap is recomputed from SegmentInLoads on each call, so switching the segment
            // between keystrokes changes the limit used on the next Enter.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
                spanSelection = _beamModel.Geometry.SpanLength[1];
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                spanSelection = _beamModel.Geometry.SpanLength[2];
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                spanSelection = _beamModel.Geometry.SpanLength[3];
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                spanSelection = _beamModel.Geometry.SpanLength[4];
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                spanSelection = _beamModel.Geometry.SpanLength[5];
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                spanSelection = _beamModel.Geometry.SpanLength[6];
            else
                spanSelection = _beamModel.Geometry.SpanLength[7];

            try
            {
                // Digits, backspace, '.' and ',' pass. The minus sign is blocked, so a negative
                // distance cannot be typed from the keyboard.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;
                // On Enter, a parsed value greater than the current segment length wipes the
                // active box. Otherwise the text is recorded and committed.
                if (e.KeyChar == 13)
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) >
                        spanSelection)
                        ActiveControl.Text = "";
                    else
                    {
                        textInControl = ActiveControl.Text;
                        Refreshing();
                        SaveUndo();
                    }
            }
            catch (FormatException)
            {
                // Empty text is ignored. Unparsable non-empty text is committed anyway.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Stores the box text in the shared textInControl when focus arrives.
        /// </summary>
        private void textBox66_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }


        /// <summary>
        /// Leave check for textBox_P4Dist against the current segment length. It re-parses the text
        /// rather than relying on the key handler, so the cap holds whichever way focus left.
        /// </summary>
        private void textBox66_Leave(object sender, EventArgs e)
        {
            double spanSelection;

            if (_beamModel.Loads.SegmentInLoads == "Span 1")
                spanSelection = _beamModel.Geometry.SpanLength[1];
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                spanSelection = _beamModel.Geometry.SpanLength[2];
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                spanSelection = _beamModel.Geometry.SpanLength[3];
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                spanSelection = _beamModel.Geometry.SpanLength[4];
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                spanSelection = _beamModel.Geometry.SpanLength[5];
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                spanSelection = _beamModel.Geometry.SpanLength[6];
            else
                spanSelection = _beamModel.Geometry.SpanLength[7];

            try
            {
                // Example: SegmentInLoads is "L Cant" and SpanLength[6] = 1.2. Leaving with "1.5"
                // clears the box, while "1.2" or "0.8" runs Refreshing and then SaveUndo.
                if (double.Parse(textBox_P4Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanSelection)
                    textBox_P4Dist.Text = "";
                else
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // An empty textBox_P4Dist fails the parse and leads to no commit.
                if (textBox_P4Dist.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        #endregion

        #region DistPoint5

        /// <summary>
        /// Key handler grouped under DistPoint5. Its logic matches the other distance key handlers,
        /// including the Enter cap against SpanLength.
        /// </summary>
        private void textBox66_KeyPress(object sender, KeyPressEventArgs e)
        {
            double spanSelection;

            // Any segment string other than the six listed selects index 7.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
                spanSelection = _beamModel.Geometry.SpanLength[1];
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                spanSelection = _beamModel.Geometry.SpanLength[2];
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                spanSelection = _beamModel.Geometry.SpanLength[3];
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                spanSelection = _beamModel.Geometry.SpanLength[4];
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                spanSelection = _beamModel.Geometry.SpanLength[5];
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                spanSelection = _beamModel.Geometry.SpanLength[6];
            else
                spanSelection = _beamModel.Geometry.SpanLength[7];

            try
            {
                // The filter runs before the Enter check, and both parts see the same KeyChar.
                // Enter is therefore suppressed from the text and also triggers the commit.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;
                // The whole active text is parsed, not just the last key, and NumberStyles.Number
                // tolerates a leading or trailing space.
                if (e.KeyChar == 13)
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) >
                        spanSelection)
                        ActiveControl.Text = "";
                    else
                    {
                        textInControl = ActiveControl.Text;
                        Refreshing();
                        SaveUndo();
                    }
            }
            catch (FormatException)
            {
                // FormatException from the parse lands here, and empty text is skipped.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Focus snapshot into textInControl.
        /// </summary>
        private void textBox67_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Leave check for textBox_P5Dist, using the same segment lookup and cap.
        /// </summary>
        private void textBox67_Leave(object sender, EventArgs e)
        {
            double spanSelection;

            if (_beamModel.Loads.SegmentInLoads == "Span 1")
                spanSelection = _beamModel.Geometry.SpanLength[1];
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                spanSelection = _beamModel.Geometry.SpanLength[2];
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                spanSelection = _beamModel.Geometry.SpanLength[3];
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                spanSelection = _beamModel.Geometry.SpanLength[4];
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                spanSelection = _beamModel.Geometry.SpanLength[5];
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                spanSelection = _beamModel.Geometry.SpanLength[6];
            else
                spanSelection = _beamModel.Geometry.SpanLength[7];

            try
            {
                // Values up to and including the segment length are committed. Only a strictly
                // greater value is cleared.
                if (double.Parse(textBox_P5Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanSelection)
                    textBox_P5Dist.Text = "";
                else
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                if (textBox_P5Dist.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        #endregion

        #region DistPoint6

        /// <summary>
        /// Distance key handler for the DistPoint6 group. The comparison uses '&gt;', so zero and
        /// the full span length are both accepted when the span length is positive.
        /// </summary>
        private void textBox67_KeyPress(object sender, KeyPressEventArgs e)
        {
            double spanSelection;

            if (_beamModel.Loads.SegmentInLoads == "Span 1")
                spanSelection = _beamModel.Geometry.SpanLength[1];
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                spanSelection = _beamModel.Geometry.SpanLength[2];
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                spanSelection = _beamModel.Geometry.SpanLength[3];
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                spanSelection = _beamModel.Geometry.SpanLength[4];
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                spanSelection = _beamModel.Geometry.SpanLength[5];
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                spanSelection = _beamModel.Geometry.SpanLength[6];
            else
                spanSelection = _beamModel.Geometry.SpanLength[7];

            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;
                // Enter with text over the cap empties the active box without calling Refreshing
                // or SaveUndo.
                if (e.KeyChar == 13)
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) >
                        spanSelection)
                        ActiveControl.Text = "";
                    else
                    {
                        textInControl = ActiveControl.Text;
                        Refreshing();
                        SaveUndo();
                    }
            }
            catch (FormatException)
            {
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Focus snapshot, overwriting whatever the previously focused box left in textInControl.
        /// </summary>
        private void textBox68_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Leave check for textBox_P6Dist against the selected segment's length.
        /// </summary>
        private void textBox68_Leave(object sender, EventArgs e)
        {
            double spanSelection;

            if (_beamModel.Loads.SegmentInLoads == "Span 1")
                spanSelection = _beamModel.Geometry.SpanLength[1];
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                spanSelection = _beamModel.Geometry.SpanLength[2];
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                spanSelection = _beamModel.Geometry.SpanLength[3];
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                spanSelection = _beamModel.Geometry.SpanLength[4];
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                spanSelection = _beamModel.Geometry.SpanLength[5];
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                spanSelection = _beamModel.Geometry.SpanLength[6];
            else
                spanSelection = _beamModel.Geometry.SpanLength[7];

            try
            {
                // Clearing sets the text to an empty string. A later Leave on that empty box
                // throws on parse and commits nothing.
                if (double.Parse(textBox_P6Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > spanSelection)
                    textBox_P6Dist.Text = "";
                else
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // An empty textBox_P6Dist is skipped, while any other unparsable text is
                // committed.
                if (textBox_P6Dist.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        #endregion

        #region Trapz1One

        /// <summary>
        /// Key handler grouped under Trapz1One. It applies the same segment-length cap as the
        /// distance key handlers and clears the active box on Enter when the typed value exceeds
        /// it.
        /// </summary>
        private void textBox68_KeyPress(object sender, KeyPressEventArgs e)
        {
            double spanSelection;

            if (_beamModel.Loads.SegmentInLoads == "Span 1")
                spanSelection = _beamModel.Geometry.SpanLength[1];
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                spanSelection = _beamModel.Geometry.SpanLength[2];
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                spanSelection = _beamModel.Geometry.SpanLength[3];
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                spanSelection = _beamModel.Geometry.SpanLength[4];
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                spanSelection = _beamModel.Geometry.SpanLength[5];
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                spanSelection = _beamModel.Geometry.SpanLength[6];
            else
                spanSelection = _beamModel.Geometry.SpanLength[7];

            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                    e.Handled = true;
                if (e.KeyChar == 13)
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) >
                        spanSelection)
                        ActiveControl.Text = "";
                    else
                    {
                        textInControl = ActiveControl.Text;
                        Refreshing();
                        SaveUndo();
                    }
            }
            catch (FormatException)
            {
                // As in the other distance key handlers, empty text commits nothing.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        #endregion

        #region Dead1

        /// <summary>
        /// Captures the text on focus. textBox10_Leave compares against this value to decide
        /// whether anything changed.
        /// </summary>
        private void textBox10_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Commits textBox_P1Dead only if its text differs from the focus snapshot.
        /// </summary>
        private void textBox10_Leave(object sender, EventArgs e)
        {
            try
            {
                // This is a plain string comparison, so changing "10" to "10.0" counts as a
                // change, while retyping "10" does not. Example: focusing with "10" and leaving
                // with "10" runs nothing, whereas leaving with "12" runs Refreshing and then
                // SaveUndo.
                if (textInControl != textBox_P1Dead.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Nothing in the try parses text, so a FormatException here can only come out of
                // Refreshing or SaveUndo. The message is shown and focus is put back on
                // textBox_P1Dead.
                CustomMessageBox.Show("Please enter a valid number");
                textBox_P1Dead.Focus();
            }
        }


        /// <summary>
        /// Key filter for the dead load box. Unlike the distance boxes, it also allows '-', so
        /// negative loads can be typed, and no range cap is applied.
        /// </summary>
        private void textBox10_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','
                    && e.KeyChar != '-')
                    e.Handled = true;

                if (e.KeyChar == 13)
                {
                    // Recording the text before committing means a later textBox10_Leave sees no
                    // change and does not call Refreshing and SaveUndo a second time.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Shows the same message as the Leave handler but leaves focus where it is.
                CustomMessageBox.Show("Please enter a valid number");
            }
        }

        #endregion

        #region Dead2

        /// <summary>
        /// Focus snapshot for textBox_P2Dead, read back by textBox27_Leave.
        /// </summary>
        private void textBox27_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox27_Leave(object sender, EventArgs e)
        {
            try
            {
                // Unchanged text skips the commit entirely.
                if (textInControl != textBox_P2Dead.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // A FormatException raised while committing shows the message and returns focus to
                // textBox_P2Dead.
                CustomMessageBox.Show("Please enter a valid number");
                textBox_P2Dead.Focus();
            }
        }


        private void textBox27_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Accepts digits, backspace, '.', ',' and '-'. Enter is also marked handled, which
                // keeps it out of the text.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','
                    && e.KeyChar != '-')
                    e.Handled = true;

                if (e.KeyChar == 13)
                {
                    // Syncing textInControl first prevents a duplicate commit on Leave.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.Show("Please enter a valid number");
            }
        }

        #endregion

        #region Dead3

        /// <summary>
        /// Focus snapshot for the third dead load box, compared in textBox36_Leave.
        /// </summary>
        private void textBox36_Enter_1(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox36_Leave(object sender, EventArgs e)
        {
            try
            {
                // Only an edited textBox_P3Dead leads to Refreshing and SaveUndo.
                if (textInControl != textBox_P3Dead.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // After the message, focus goes back to textBox_P3Dead.
                CustomMessageBox.Show("Please enter a valid number");
                textBox_P3Dead.Focus();
            }
        }


        /// <summary>
        /// Same filter as the other load boxes: the minus sign is allowed, and there is no parse or
        /// cap at key time.
        /// </summary>
        private void textBox36_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','
                    && e.KeyChar != '-')
                    e.Handled = true;

                if (e.KeyChar == 13)
                {
                    // The snapshot taken here makes the following Leave a no-op unless the user
                    // edits again.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.Show("Please enter a valid number");
            }
        }

        #endregion

        #region Dead4

        /// <summary>
        /// Focus snapshot for textBox_P4Dead.
        /// </summary>
        private void textBox38_Enter_1(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox38_Leave(object sender, EventArgs e)
        {
            try
            {
                // Compares against the text held since focus or the last Enter.
                if (textInControl != textBox_P4Dead.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Any FormatException from the commit calls is reported here, and focus returns to
                // textBox_P4Dead.
                CustomMessageBox.Show("Please enter a valid number");
                textBox_P4Dead.Focus();
            }
        }


        /// <summary>
        /// Key filter and Enter commit for the fourth dead load box.
        /// </summary>
        private void textBox38_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','
                    && e.KeyChar != '-')
                    e.Handled = true;

                if (e.KeyChar == 13)
                {
                    // Updating textInControl before Refreshing keeps Leave from committing the
                    // same text again.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.Show("Please enter a valid number");
            }
        }

        #endregion

        #region Dead5

        /// <summary>
        /// Focus snapshot for textBox_P5Dead.
        /// </summary>
        private void textBox43_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox43_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving textBox_P5Dead with its original text does nothing.
                if (textInControl != textBox_P5Dead.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // The error message is followed by refocusing textBox_P5Dead.
                CustomMessageBox.Show("Please enter a valid number");
                textBox_P5Dead.Focus();
            }
        }


        /// <summary>
        /// Negative values are allowed here, unlike in the distance boxes.
        /// </summary>
        private void textBox43_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','
                    && e.KeyChar != '-')
                    e.Handled = true;

                if (e.KeyChar == 13)
                {
                    // Enter records and commits the current text without parsing it in this
                    // handler.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.Show("Please enter a valid number");
            }
        }

        #endregion

        #region Dead6

        /// <summary>
        /// Focus snapshot for the sixth dead load box.
        /// </summary>
        private void textBox56_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox56_Leave(object sender, EventArgs e)
        {
            try
            {
                // A changed textBox_P6Dead triggers Refreshing and then SaveUndo.
                if (textInControl != textBox_P6Dead.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Focus returns to textBox_P6Dead after the message.
                CustomMessageBox.Show("Please enter a valid number");
                textBox_P6Dead.Focus();
            }
        }

        /// <summary>
        /// Digits, backspace, '.', ',' and '-' pass, and any other key is swallowed.
        /// </summary>
        private void textBox56_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','
                    && e.KeyChar != '-')
                    e.Handled = true;

                if (e.KeyChar == 13)
                {
                    // The synced snapshot stops textBox56_Leave from repeating the commit.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.Show("Please enter a valid number");
            }
        }

        #endregion Dead6

        #region Live1

        /// <summary>
        /// Focus snapshot for textBox_P1Live, compared in textBox70_Leave.
        /// </summary>
        private void textBox70_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox70_Leave(object sender, EventArgs e)
        {
            try
            {
                // The live load boxes use the same change test as the dead ones: string inequality
                // against the snapshot.
                if (textInControl != textBox_P1Live.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Shows the message and refocuses textBox_P1Live when committing throws
                // FormatException.
                CustomMessageBox.Show("Please enter a valid number");
                textBox_P1Live.Focus();
            }
        }
        /// <summary>
        /// Key filter for the first live load box. Negative values can be typed.
        /// </summary>
        private void textBox70_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','
                    && e.KeyChar != '-')
                    e.Handled = true;

                if (e.KeyChar == 13)
                {
                    // Recording the text here means an immediate Leave finds it unchanged.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.Show("Please enter a valid number");
            }
        }

        #endregion Live1

        #region Live2

        /// <summary>
        /// Focus snapshot for textBox_P2Live.
        /// </summary>
        private void textBox71_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox71_Leave(object sender, EventArgs e)
        {
            try
            {
                // Nothing is committed if textBox_P2Live still matches the snapshot.
                if (textInControl != textBox_P2Live.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // After the message, focus is put back on textBox_P2Live.
                CustomMessageBox.Show("Please enter a valid number");
                textBox_P2Live.Focus();
            }
        }
        /// <summary>
        /// Filters keys and commits on Enter for the second live load box.
        /// </summary>
        private void textBox71_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','
                    && e.KeyChar != '-')
                    e.Handled = true;

                if (e.KeyChar == 13)
                {
                    // Keeps textInControl equal to the committed text.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.Show("Please enter a valid number");
            }
        }
        #endregion Live2

        #region Live3

        /// <summary>
        /// Focus snapshot for textBox_P3Live.
        /// </summary>
        private void textBox72_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox72_Leave(object sender, EventArgs e)
        {
            try
            {
                // Only an edit since focus or the last Enter commits textBox_P3Live.
                if (textInControl != textBox_P3Live.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Refocuses textBox_P3Live after reporting the error.
                CustomMessageBox.Show("Please enter a valid number");
                textBox_P3Live.Focus();
            }
        }
        /// <summary>
        /// Key handler for the third live load box, which accepts a minus sign.
        /// </summary>
        private void textBox72_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','
                    && e.KeyChar != '-')
                    e.Handled = true;

                if (e.KeyChar == 13)
                {
                    // Syncing the snapshot before the commit avoids a second SaveUndo on Leave.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.Show("Please enter a valid number");
            }
        }

        #endregion Live3

        #region Live4

        /// <summary>
        /// Focus snapshot for textBox_P4Live.
        /// </summary>
        private void textBox73_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox73_Leave(object sender, EventArgs e)
        {
            try
            {
                // Compares textBox_P4Live with the text held in textInControl.
                if (textInControl != textBox_P4Live.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Focus goes back to textBox_P4Live after the message.
                CustomMessageBox.Show("Please enter a valid number");
                textBox_P4Live.Focus();
            }
        }

        /// <summary>
        /// Key filter and Enter commit for the fourth live load box.
        /// </summary>
        private void textBox73_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','
                    && e.KeyChar != '-')
                    e.Handled = true;

                if (e.KeyChar == 13)
                {
                    // Records the text that is about to be committed.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.Show("Please enter a valid number");
            }
        }

        #endregion Live4

        #region Live5

        /// <summary>
        /// Focus snapshot for textBox_P5Live.
        /// </summary>
        private void textBox74_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox74_Leave(object sender, EventArgs e)
        {
            try
            {
                // Unchanged textBox_P5Live text skips Refreshing and SaveUndo.
                if (textInControl != textBox_P5Live.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Shows the message and returns focus to textBox_P5Live.
                CustomMessageBox.Show("Please enter a valid number");
                textBox_P5Live.Focus();
            }
        }

        /// <summary>
        /// Key handler for the fifth live load box. Like the other load boxes, it has no range cap.
        /// </summary>
        private void textBox74_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','
                    && e.KeyChar != '-')
                    e.Handled = true;

                if (e.KeyChar == 13)
                {
                    // The updated snapshot makes the next Leave a no-op unless the text changes
                    // again.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.Show("Please enter a valid number");
            }
        }

        #endregion Live5

        #region Live6

        /// <summary>
        /// Focus snapshot for textBox_P6Live.
        /// </summary>
        private void textBox75_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox75_Leave(object sender, EventArgs e)
        {
            try
            {
                // Commits textBox_P6Live only when its text differs from the snapshot.
                if (textInControl != textBox_P6Live.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Refocuses textBox_P6Live after the error message.
                CustomMessageBox.Show("Please enter a valid number");
                textBox_P6Live.Focus();
            }
        }
        /// <summary>
        /// Filters keys and commits on Enter for the sixth live load box.
        /// </summary>
        private void textBox75_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','
                    && e.KeyChar != '-')
                    e.Handled = true;

                if (e.KeyChar == 13)
                {
                    // Syncs textInControl before committing, as in every load key handler.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.Show("Please enter a valid number");
            }
        }
        #endregion Live6

        /// <summary>
        /// Focus snapshot for textBox_P1RLive. These RLive handlers follow the same pattern as the
        /// dead and live load boxes.
        /// </summary>
        private void textBox29_Enter_1(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox29_Leave(object sender, EventArgs e)
        {
            try
            {
                // String comparison against the snapshot decides whether textBox_P1RLive is
                // committed.
                if (textInControl != textBox_P1RLive.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Focus returns to textBox_P1RLive after a FormatException from the commit calls.
                CustomMessageBox.Show("Please enter a valid number");
                textBox_P1RLive.Focus();
            }
        }

        /// <summary>
        /// Key filter for the first RLive box. The '-' character is allowed.
        /// </summary>
        private void textBox29_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','
                    && e.KeyChar != '-')
                    e.Handled = true;

                if (e.KeyChar == 13)
                {
                    // Prevents textBox29_Leave from committing the same text again.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Focus snapshot for textBox_P2RLive.
        /// </summary>
        private void textBox28_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox28_Leave(object sender, EventArgs e)
        {
            try
            {
                // Unchanged textBox_P2RLive text does nothing on Leave.
                if (textInControl != textBox_P2RLive.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // The message is followed by refocusing textBox_P2RLive.
                CustomMessageBox.Show("Please enter a valid number");
                textBox_P2RLive.Focus();
            }
        }

        /// <summary>
        /// Key handler for the second RLive box.
        /// </summary>
        private void textBox28_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','
                    && e.KeyChar != '-')
                    e.Handled = true;

                if (e.KeyChar == 13)
                {
                    // Records the committed text in textInControl.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Focus snapshot for textBox_P3RLive.
        /// </summary>
        private void textBox34_Enter_1(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox34_Leave(object sender, EventArgs e)
        {
            try
            {
                // Only an edited textBox_P3RLive runs Refreshing and SaveUndo.
                if (textInControl != textBox_P3RLive.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Refocuses textBox_P3RLive after the error message.
                CustomMessageBox.Show("Please enter a valid number");
                textBox_P3RLive.Focus();
            }
        }

        /// <summary>
        /// Key filter and Enter commit for the third RLive box.
        /// </summary>
        private void textBox34_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','
                    && e.KeyChar != '-')
                    e.Handled = true;

                if (e.KeyChar == 13)
                {
                    // Keeps Leave from repeating the commit.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Focus snapshot for textBox_P4RLive.
        /// </summary>
        private void textBox33_Enter_1(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox33_Leave(object sender, EventArgs e)
        {
            try
            {
                // Compares textBox_P4RLive against the snapshot.
                if (textInControl != textBox_P4RLive.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Focus goes back to textBox_P4RLive after the message.
                CustomMessageBox.Show("Please enter a valid number");
                textBox_P4RLive.Focus();
            }
        }

        /// <summary>
        /// Key handler for the fourth RLive box, which accepts negative values.
        /// </summary>
        private void textBox33_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','
                    && e.KeyChar != '-')
                    e.Handled = true;

                if (e.KeyChar == 13)
                {
                    // Syncs the snapshot ahead of Refreshing and SaveUndo.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Focus snapshot for textBox_P5RLive, compared in textBox32_Leave.
        /// </summary>
        private void textBox32_Enter_1(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Commits textBox_P5RLive on Leave only when its text has changed since focus.
        /// </summary>
        private void textBox32_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P5RLive.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Reports a FormatException raised by Refreshing or SaveUndo.
                CustomMessageBox.Show("Please enter a valid number");

                // Returns focus to textBox_P5RLive so the value can be corrected.
                textBox_P5RLive.Focus();
            }
        }
    }
}
