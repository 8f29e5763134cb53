/*
 * Handles the key and focus events of a set of user-defined factor text boxes, turning each box's
 * text into a double stored at a fixed cell of serviceFactors_UserDefined or
 * factoredFactors_UserDefined, then calling UpdateInput. Each box has a KeyPress handler that
 * drops keys other than digits, Backspace, '.' and ',' and commits on Enter, and a Leave handler
 * that commits when focus moves away. Both paths parse with the current culture and without group
 * separators, and they store zero for blank text. On a FormatException they leave the cell
 * unchanged and show a warning. UpdateInput is reached only after a cell has been written, so the
 * recalculation sees the value just committed.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Combinations
{
    public partial class Combinations : Form
    {
        #region COMBINATIONS UDF

        /// <summary>
        /// Commits textBox_12W to serviceFactors_UserDefined[11, 4] when focus leaves it, then
        /// recalculates the inputs.
        /// </summary>
        private void textBox_12W_Leave(object sender, EventArgs e)
        {
            // Only FormatException is handled; any other exception from Parse or UpdateInput is
            // not caught here.
            try
            {
                // Blank counts as zero, so clearing a box removes that factor from the inputs
                // instead of raising a warning. Leave also runs when focus moves on after Enter
                // has already committed, so the same value is stored again and UpdateInput runs a
                // second time.
                if (textBox_12W.Text == "")
                {
                    // Zero is written rather than skipping the store, so a cleared box and a box
                    // holding "0" leave the same value in [11, 4].
                    serviceFactors_UserDefined[11, 4] = 0;
                }
                else
                {
                    // The row is the box number minus one and the column comes from the letter
                    // suffix, e.g. textBox_12W writes [11, 4].
                    serviceFactors_UserDefined[11, 4] = double.Parse(textBox_12W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                // Reached only after [11, 4] has been written, either with zero or with the parsed
                // value.
                UpdateInput();
            }
            catch (FormatException)
            {
                // Blank text takes the zero branch without calling Parse, so a FormatException
                // normally arrives here with non-empty text. This check keeps a blank box from
                // showing the warning.
                if (textBox_12W.Text != "")
                {
                    // Whitespace-only text, for example pasted spaces, is not equal to "" and
                    // fails Parse, so it reaches this warning instead of being stored as zero.
                    MessageBox.Show("Please enter a valid number");
                    // Focus is put back so the user corrects the entry before moving on. The
                    // previous factor is still stored, because Parse failed before the assignment.
                    textBox_12W.Focus();
                }
            }
        }

        /// <summary>
        /// Filters keys for textBox_13W and, on Enter, commits it to serviceFactors_UserDefined[12,
        /// 4], the last row of column 4.
        /// </summary>
        private void textBox_13W_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The try covers both the key filter and the Enter commit. The filter only sets a
            // flag, so the Parse call in the commit is the step that raises the FormatException
            // caught below.
            try
            {
                // Only digits, Backspace, '.' and ',' pass through. Every other key, including
                // Enter and '-', is marked handled so the box never shows it. Negative factors
                // therefore cannot be typed. Enter is still acted on below, because Handled only
                // stops the text box from using the key and does not end this method.
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    // Handled affects only the key being pressed. Text that reaches the box
                    // without a KeyPress, such as a context-menu paste, is not filtered, so Parse
                    // still has to reject anything invalid.
                    e.Handled = true;
                }

                // Enter commits the value without leaving the box. The Return character was marked
                // handled above, so the single-line box neither inserts it nor beeps.
                if (e.KeyChar == (char)(Keys.Return))
                {
                    // Enter on an emptied box writes zero straight away, as the Leave handler
                    // does, so the factor drops out without the user leaving the box.
                    if (textBox_13W.Text == "")
                    {
                        // Row 12 is box 13 minus one, and column 4 is shared with textBox_12W.
                        serviceFactors_UserDefined[12, 4] = 0;
                    }
                    else
                    {
                        // The current culture decides which mark is the decimal point, and
                        // NumberStyles.Number without thousands accepts that culture's sign and
                        // surrounding spaces but not its group separator, so the other mark is
                        // rejected. For example, under a culture with '.' as the
                        // decimal mark, "1.25" stores 1.25. If Parse throws, the assignment never
                        // happens, so the stored factor keeps its previous value and UpdateInput
                        // is skipped.
                        serviceFactors_UserDefined[12, 4] = double.Parse(textBox_13W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Digit keys alone change only the text. The stored factor changes here on
                    // Enter or in textBox_13W_Leave, so this handler does not run UpdateInput on
                    // every keystroke.
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                // During a key press the box being typed in is normally the active control, so its
                // text is checked here. That box already has focus, so unlike the Leave handlers
                // no Focus call follows. Blank text is stored as zero above and gets no warning.
                if (ActiveControl.Text != "")
                {
                    // If the user then moves away without fixing the text, textBox_13W_Leave
                    // parses the same text, fails again, shows this message a second time and
                    // pulls focus back.
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Commits textBox_13W to serviceFactors_UserDefined[12, 4] on leaving, with the same blank
        /// and error rules as textBox_12W_Leave.
        /// </summary>
        private void textBox_13W_Leave(object sender, EventArgs e)
        {
            // Commits edits that never saw Enter, for example typing digits and then pressing Tab
            // or clicking another control.
            try
            {
                // Tested before Parse, because Parse throws a FormatException on an empty string.
                // Testing first lets blank mean zero without a warning.
                if (textBox_13W.Text == "")
                {
                    serviceFactors_UserDefined[12, 4] = 0;
                }
                else
                {
                    // Pasted text with a sign, such as "-2", parses here to -2, because
                    // NumberStyles.Number keeps the leading-sign flag and only the thousands flag
                    // is removed.
                    serviceFactors_UserDefined[12, 4] = double.Parse(textBox_13W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                // Same blank guard as the other Leave handlers: clearing the box is an accepted
                // way out and does not bring up the warning.
                if (textBox_13W.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Because the text is unchanged, the next attempt to leave runs the same parse
                    // and warning again, until the text is fixed or cleared.
                    textBox_13W.Focus();
                }
            }
        }

        /// <summary>
        /// Filters keys for textBox_1E and, on Enter, commits it to serviceFactors_UserDefined[0,
        /// 5]. The E boxes fill column 5, with row equal to box number minus one.
        /// </summary>
        private void textBox_1E_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same structure as the W-box handlers. Only the target cell differs, here [0, 5] for
            // box 1E.
            try
            {
                // Same key filter as textBox_13W_KeyPress.
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                // (char)Keys.Return is character 13, the KeyChar that KeyPress reports for Enter.
                if (e.KeyChar == (char)(Keys.Return))
                {
                    if (textBox_1E.Text == "")
                    {
                        // Box numbers start at 1 and rows at 0, so box 1E writes row 0 and box 13E
                        // writes row 12.
                        serviceFactors_UserDefined[0, 5] = 0;
                    }
                    else
                    {
                        // Example: under a culture with ',' as decimal mark and '.' as group
                        // separator, "0,9" stores 0.9. "0.9" throws, because group separators are
                        // not allowed.
                        serviceFactors_UserDefined[0, 5] = double.Parse(textBox_1E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Reached only when one of the two branches above has stored a value for [0,
                    // 5].
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                // ActiveControl is read instead of textBox_1E. While KeyPress fires for
                // textBox_1E, the form's active control is normally that box, so both give the
                // same text.
                if (ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Commits textBox_1E to serviceFactors_UserDefined[0, 5] on leaving; blank stores zero,
        /// and invalid text keeps the old value and returns focus.
        /// </summary>
        private void textBox_1E_Leave(object sender, EventArgs e)
        {
            // Leave fires when focus moves to another control. This makes it the commit for edits
            // finished with Tab or a mouse click rather than Enter.
            try
            {
                // Blank is an accepted entry here: it stores zero and calls UpdateInput like any
                // parsed number.
                if (textBox_1E.Text == "")
                {
                    serviceFactors_UserDefined[0, 5] = 0;
                }
                else
                {
                    // Same parse settings as textBox_1E_KeyPress, so Enter and Leave accept and
                    // reject the same strings for [0, 5].
                    serviceFactors_UserDefined[0, 5] = double.Parse(textBox_1E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_1E.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Calling Focus inside Leave sends the user back to textBox_1E, so the
                    // rejected text stays in view after the warning closes.
                    textBox_1E.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_2E into serviceFactors_UserDefined[1, 5].
        /// </summary>
        private void textBox_2E_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The handlers for boxes 2E through 13E repeat the 1E handlers, with the row advanced
            // by one per box. For example, textBox_2E writes [1, 5].
            try
            {
                // Both '.' and ',' are let through because the filter does not consult the
                // culture. Which of them actually parses is decided later by Parse.
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)(Keys.Return))
                {
                    if (textBox_2E.Text == "")
                    {
                        // Enter on a blank 2E sets [1, 5] to zero rather than keeping the previous
                        // factor.
                        serviceFactors_UserDefined[1, 5] = 0;
                    }
                    else
                    {
                        // A parse failure skips both the assignment and UpdateInput, since both
                        // come after the throwing call in the same try.
                        serviceFactors_UserDefined[1, 5] = double.Parse(textBox_2E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                // The message is shown but focus is not moved, so the user stays in textBox_2E and
                // can edit the text or press Enter again.
                if (ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave commit for textBox_2E into serviceFactors_UserDefined[1, 5].
        /// </summary>
        private void textBox_2E_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_2E.Text == "")
                {
                    serviceFactors_UserDefined[1, 5] = 0;
                }
                else
                {
                    // Example: with '.' as the current decimal mark, "3." parses to 3 and ".5" to
                    // 0.5, since a decimal point is allowed with digits on one side only.
                    serviceFactors_UserDefined[1, 5] = double.Parse(textBox_2E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_2E.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // [1, 5] still holds whatever was stored before the failed parse while the
                    // user corrects the text.
                    textBox_2E.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_3E into serviceFactors_UserDefined[2, 5].
        /// </summary>
        private void textBox_3E_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Box 3E writes [2, 5]. The filter and commit rules are unchanged from box 1E.
            try
            {
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                // Enter is acted on whether or not the text changed since the last commit, so
                // pressing it twice runs UpdateInput twice with the same value.
                if (e.KeyChar == (char)(Keys.Return))
                {
                    if (textBox_3E.Text == "")
                    {
                        serviceFactors_UserDefined[2, 5] = 0;
                    }
                    else
                    {
                        // Several dots, as in "1.2.3", pass the key filter but fail Parse here,
                        // leaving [2, 5] unchanged and leading to the warning below.
                        serviceFactors_UserDefined[2, 5] = double.Parse(textBox_3E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave commit for textBox_3E into serviceFactors_UserDefined[2, 5].
        /// </summary>
        private void textBox_3E_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_3E.Text == "")
                {
                    serviceFactors_UserDefined[2, 5] = 0;
                }
                else
                {
                    // Leading and trailing spaces in pasted text are accepted by
                    // NumberStyles.Number, so " 4 " stores 4 in [2, 5].
                    serviceFactors_UserDefined[2, 5] = double.Parse(textBox_3E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_3E.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_3E.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_4E into serviceFactors_UserDefined[3, 5].
        /// </summary>
        private void textBox_4E_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Box 4E writes [3, 5], following the rule used by every E box: the row is the box
            // number minus one.
            try
            {
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)(Keys.Return))
                {
                    if (textBox_4E.Text == "")
                    {
                        serviceFactors_UserDefined[3, 5] = 0;
                    }
                    else
                    {
                        // Leading zeros are accepted, so "007" stores 7 in [3, 5].
                        serviceFactors_UserDefined[3, 5] = double.Parse(textBox_4E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave commit for textBox_4E into serviceFactors_UserDefined[3, 5].
        /// </summary>
        private void textBox_4E_Leave(object sender, EventArgs e)
        {
            try
            {
                // Compared with "" exactly, so text made only of spaces is not treated as blank.
                if (textBox_4E.Text == "")
                {
                    serviceFactors_UserDefined[3, 5] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[3, 5] = double.Parse(textBox_4E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                // Called on every Leave that stores a value, even when the text has not changed
                // since the last commit.
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_4E.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_4E.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_5E into serviceFactors_UserDefined[4, 5].
        /// </summary>
        private void textBox_5E_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Box 5E writes [4, 5], with the same filter and Enter commit as the other E boxes.
            try
            {
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)(Keys.Return))
                {
                    if (textBox_5E.Text == "")
                    {
                        serviceFactors_UserDefined[4, 5] = 0;
                    }
                    else
                    {
                        // A value typed with a group separator, such as "1,000" under a culture
                        // where ',' groups digits, is rejected because AllowThousands has been
                        // removed.
                        serviceFactors_UserDefined[4, 5] = double.Parse(textBox_5E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (ActiveControl.Text != "")
                {
                    // The warning text is the same for every box, so it does not name the factor.
                    // The box that still has focus shows which entry failed.
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave commit for textBox_5E into serviceFactors_UserDefined[4, 5].
        /// </summary>
        private void textBox_5E_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_5E.Text == "")
                {
                    serviceFactors_UserDefined[4, 5] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[4, 5] = double.Parse(textBox_5E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_5E.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to textBox_5E, and [4, 5] keeps its earlier value until a
                    // later Leave or Enter stores a new one.
                    textBox_5E.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_6E into serviceFactors_UserDefined[5, 5].
        /// </summary>
        private void textBox_6E_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Box 6E writes [5, 5], with the same filter and commit rules as the other E boxes.
            try
            {
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)(Keys.Return))
                {
                    if (textBox_6E.Text == "")
                    {
                        serviceFactors_UserDefined[5, 5] = 0;
                    }
                    else
                    {
                        // NumberStyles.Number also allows a trailing sign, so pasted "2-" parses
                        // to -2 and is stored in [5, 5].
                        serviceFactors_UserDefined[5, 5] = double.Parse(textBox_6E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave commit for textBox_6E into serviceFactors_UserDefined[5, 5].
        /// </summary>
        private void textBox_6E_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_6E.Text == "")
                {
                    serviceFactors_UserDefined[5, 5] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[5, 5] = double.Parse(textBox_6E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                // The store into [5, 5] has already succeeded when this runs, whether the box was
                // blank or held a number.
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_6E.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_6E.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_7E into serviceFactors_UserDefined[6, 5].
        /// </summary>
        private void textBox_7E_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Box 7E writes [6, 5], one row below box 6E in the same column.
            try
            {
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)(Keys.Return))
                {
                    if (textBox_7E.Text == "")
                    {
                        serviceFactors_UserDefined[6, 5] = 0;
                    }
                    else
                    {
                        // Parse returns a double, so the stored factor is the nearest double to
                        // the typed decimal. For example, "0.1" under a '.' culture is kept as
                        // that nearest binary value.
                        serviceFactors_UserDefined[6, 5] = double.Parse(textBox_7E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave commit for textBox_7E into serviceFactors_UserDefined[6, 5].
        /// </summary>
        private void textBox_7E_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_7E.Text == "")
                {
                    serviceFactors_UserDefined[6, 5] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[6, 5] = double.Parse(textBox_7E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_7E.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // The blank line before the closing brace does not change the flow: after
                    // Focus the handler simply returns.
                    textBox_7E.Focus();
                }

            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_8E into serviceFactors_UserDefined[7, 5].
        /// </summary>
        private void textBox_8E_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Box 8E writes [7, 5], with the same filter and commit rules as the other E boxes.
            try
            {
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)(Keys.Return))
                {
                    if (textBox_8E.Text == "")
                    {
                        serviceFactors_UserDefined[7, 5] = 0;
                    }
                    else
                    {
                        // "0" parses to 0, giving [7, 5] the same value a blank box would.
                        serviceFactors_UserDefined[7, 5] = double.Parse(textBox_8E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave commit for textBox_8E into serviceFactors_UserDefined[7, 5].
        /// </summary>
        private void textBox_8E_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_8E.Text == "")
                {
                    serviceFactors_UserDefined[7, 5] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[7, 5] = double.Parse(textBox_8E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_8E.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to textBox_8E so the user stays there until the text parses or
                    // is cleared.
                    textBox_8E.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_9E into serviceFactors_UserDefined[8, 5].
        /// </summary>
        private void textBox_9E_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Box 9E writes [8, 5], with the same filter and commit rules as the other E boxes.
            try
            {
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)(Keys.Return))
                {
                    if (textBox_9E.Text == "")
                    {
                        serviceFactors_UserDefined[8, 5] = 0;
                    }
                    else
                    {
                        // As in every KeyPress handler here, the text is parsed as it stands when
                        // Enter arrives. The Return character is not part of it, because the
                        // filter marked it handled.
                        serviceFactors_UserDefined[8, 5] = double.Parse(textBox_9E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave commit for textBox_9E into serviceFactors_UserDefined[8, 5].
        /// </summary>
        private void textBox_9E_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_9E.Text == "")
                {
                    serviceFactors_UserDefined[8, 5] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[8, 5] = double.Parse(textBox_9E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_9E.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to textBox_9E, and [8, 5] keeps its earlier value until a
                    // parse succeeds or the box is cleared.
                    textBox_9E.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_10E into serviceFactors_UserDefined[9, 5].
        /// </summary>
        private void textBox_10E_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Box 10E writes [9, 5]. The box number now has two digits, but the row is still that
            // number minus one.
            try
            {
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)(Keys.Return))
                {
                    if (textBox_10E.Text == "")
                    {
                        serviceFactors_UserDefined[9, 5] = 0;
                    }
                    else
                    {
                        // Under a culture with '.' as decimal mark, "12.75" stores 12.75 in [9,
                        // 5]. Under a culture using ',' as decimal mark, the same text is
                        // rejected.
                        serviceFactors_UserDefined[9, 5] = double.Parse(textBox_10E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave commit for textBox_10E into serviceFactors_UserDefined[9, 5].
        /// </summary>
        private void textBox_10E_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_10E.Text == "")
                {
                    serviceFactors_UserDefined[9, 5] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[9, 5] = double.Parse(textBox_10E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_10E.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus goes back to textBox_10E, so the next Leave on it runs this same parse
                    // again.
                    textBox_10E.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_11E into serviceFactors_UserDefined[10, 5].
        /// </summary>
        private void textBox_11E_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Box 11E writes [10, 5], with the same filter and commit rules as the other E boxes.
            try
            {
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)(Keys.Return))
                {
                    if (textBox_11E.Text == "")
                    {
                        serviceFactors_UserDefined[10, 5] = 0;
                    }
                    else
                    {
                        // A failure here leaves [10, 5] as it was and skips UpdateInput, so the
                        // recalculation keeps using the previous factor.
                        serviceFactors_UserDefined[10, 5] = double.Parse(textBox_11E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave commit for textBox_11E into serviceFactors_UserDefined[10, 5].
        /// </summary>
        private void textBox_11E_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_11E.Text == "")
                {
                    serviceFactors_UserDefined[10, 5] = 0;
                }
                else
                {
                    // Same culture and style flags as textBox_11E_KeyPress, so text accepted on
                    // Enter is also accepted on Leave.
                    serviceFactors_UserDefined[10, 5] = double.Parse(textBox_11E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_11E.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_11E.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_12E into serviceFactors_UserDefined[11, 5].
        /// </summary>
        private void textBox_12E_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Box 12E writes [11, 5], sharing row 11 with textBox_12W, which writes column 4.
            try
            {
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)(Keys.Return))
                {
                    if (textBox_12E.Text == "")
                    {
                        serviceFactors_UserDefined[11, 5] = 0;
                    }
                    else
                    {
                        // A successful parse overwrites [11, 5] outright. No earlier value is
                        // added to it or compared with it.
                        serviceFactors_UserDefined[11, 5] = double.Parse(textBox_12E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave commit for textBox_12E into serviceFactors_UserDefined[11, 5].
        /// </summary>
        private void textBox_12E_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_12E.Text == "")
                {
                    serviceFactors_UserDefined[11, 5] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[11, 5] = double.Parse(textBox_12E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_12E.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to textBox_12E until its text parses or is cleared.
                    textBox_12E.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_13E into serviceFactors_UserDefined[12, 5], the
        /// last row of column 5.
        /// </summary>
        private void textBox_13E_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Box 13E writes [12, 5], the highest row any of these handlers writes.
            try
            {
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)(Keys.Return))
                {
                    if (textBox_13E.Text == "")
                    {
                        serviceFactors_UserDefined[12, 5] = 0;
                    }
                    else
                    {
                        // Under a culture with ',' as decimal mark, "1,5" stores 1.5 in [12, 5].
                        // "1.5" is rejected there, because '.' is that culture's group separator
                        // and group separators are not allowed.
                        serviceFactors_UserDefined[12, 5] = double.Parse(textBox_13E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave commit for textBox_13E into serviceFactors_UserDefined[12, 5].
        /// </summary>
        private void textBox_13E_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_13E.Text == "")
                {
                    serviceFactors_UserDefined[12, 5] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[12, 5] = double.Parse(textBox_13E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_13E.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // After this warning and refocus, [12, 5] still holds its last committed
                    // value.
                    textBox_13E.Focus();
                }
            }
        }

        /// <summary>
        /// Factored boxes write to factoredFactors_UserDefined instead of the service array, always
        /// in column 0, with row equal to box number minus one. For example, textBox_1D_Factored
        /// goes to [0, 0]. Key filtering and the Enter commit follow the same rules as the service
        /// boxes.
        /// </summary>
        private void textBox_1D_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The filter and commit below write only to factoredFactors_UserDefined.
            // serviceFactors_UserDefined is not touched by the factored handlers.
            try
            {
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)(Keys.Return))
                {
                    // Blank stores zero here too, so an emptied factored box drops out of the
                    // recalculation.
                    if (textBox_1D_Factored.Text == "")
                    {
                        // Row 0 is box 1 minus one, so textBox_1D_Factored writes the first row of
                        // column 0.
                        factoredFactors_UserDefined[0, 0] = 0;
                    }
                    else
                    {
                        // The same culture rules apply as for the service factors; if Parse fails,
                        // [0, 0] keeps its previous value.
                        factoredFactors_UserDefined[0, 0] = double.Parse(textBox_1D_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Called after a factored store just as after a service store, so the same
                    // recalculation call picks up both arrays.
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                // As in the service handlers, the warning appears only when something was typed,
                // and focus stays in the box.
                if (ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Commits textBox_1D_Factored to factoredFactors_UserDefined[0, 0] on leaving; invalid
        /// text keeps the old value and returns focus.
        /// </summary>
        private void textBox_1D_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                // An exact empty-string test, so spaces alone are not treated as blank and go on
                // to fail Parse.
                if (textBox_1D_Factored.Text == "")
                {
                    factoredFactors_UserDefined[0, 0] = 0;
                }
                else
                {
                    // Under a culture with '.' as decimal mark, "1.4" stores 1.4 in [0, 0]. "1,4"
                    // is rejected there, because ',' is a group separator and group separators are
                    // not allowed.
                    factoredFactors_UserDefined[0, 0] = double.Parse(textBox_1D_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                // Blank text was stored as zero above, so only non-empty text that failed to parse
                // reaches the warning.
                if (textBox_1D_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Returning focus here keeps the user on the factored box until its text
                    // parses or is cleared.
                    textBox_1D_Factored.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_2D_Factored into factoredFactors_UserDefined[1,
        /// 0].
        /// </summary>
        private void textBox_2D_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Box 2D_Factored writes [1, 0], one row below box 1D_Factored in the same column.
            try
            {
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)(Keys.Return))
                {
                    if (textBox_2D_Factored.Text == "")
                    {
                        factoredFactors_UserDefined[1, 0] = 0;
                    }
                    else
                    {
                        // If Parse throws, [1, 0] keeps its previous value and UpdateInput is
                        // skipped for this key press.
                        factoredFactors_UserDefined[1, 0] = double.Parse(textBox_2D_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave commit for textBox_2D_Factored into factoredFactors_UserDefined[1, 0].
        /// </summary>
        private void textBox_2D_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_2D_Factored.Text == "")
                {
                    factoredFactors_UserDefined[1, 0] = 0;
                }
                else
                {
                    factoredFactors_UserDefined[1, 0] = double.Parse(textBox_2D_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_2D_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to textBox_2D_Factored, so moving away again repeats this
                    // check.
                    textBox_2D_Factored.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_3D_Factored into factoredFactors_UserDefined[2,
        /// 0].
        /// </summary>
        private void textBox_3D_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Box 3D_Factored writes [2, 0], with the same filter and Enter commit as the other
            // factored boxes.
            try
            {
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)(Keys.Return))
                {
                    if (textBox_3D_Factored.Text == "")
                    {
                        factoredFactors_UserDefined[2, 0] = 0;
                    }
                    else
                    {
                        // Pasted text with spaces around the number, such as " 2 ", still parses
                        // and stores 2 in [2, 0].
                        factoredFactors_UserDefined[2, 0] = double.Parse(textBox_3D_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave commit for textBox_3D_Factored into factoredFactors_UserDefined[2, 0].
        /// </summary>
        private void textBox_3D_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_3D_Factored.Text == "")
                {
                    factoredFactors_UserDefined[2, 0] = 0;
                }
                else
                {
                    factoredFactors_UserDefined[2, 0] = double.Parse(textBox_3D_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_3D_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_3D_Factored.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_4D_Factored into factoredFactors_UserDefined[3,
        /// 0].
        /// </summary>
        private void textBox_4D_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Box 4D_Factored writes [3, 0], with the same filter and Enter commit as the other
            // factored boxes.
            try
            {
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)(Keys.Return))
                {
                    if (textBox_4D_Factored.Text == "")
                    {
                        factoredFactors_UserDefined[3, 0] = 0;
                    }
                    else
                    {
                        // Enter commits [3, 0] without moving focus, so a later Leave stores the
                        // same value again.
                        factoredFactors_UserDefined[3, 0] = double.Parse(textBox_4D_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave commit for textBox_4D_Factored into factoredFactors_UserDefined[3, 0].
        /// </summary>
        private void textBox_4D_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_4D_Factored.Text == "")
                {
                    factoredFactors_UserDefined[3, 0] = 0;
                }
                else
                {
                    factoredFactors_UserDefined[3, 0] = double.Parse(textBox_4D_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_4D_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_4D_Factored.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_5D_Factored into factoredFactors_UserDefined[4,
        /// 0].
        /// </summary>
        private void textBox_5D_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Box 5D_Factored writes [4, 0], with the same filter and Enter commit as the other
            // factored boxes.
            try
            {
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)(Keys.Return))
                {
                    if (textBox_5D_Factored.Text == "")
                    {
                        factoredFactors_UserDefined[4, 0] = 0;
                    }
                    else
                    {
                        // Text with two decimal marks, such as "1..2", passes the key filter but
                        // fails here, leaving [4, 0] unchanged.
                        factoredFactors_UserDefined[4, 0] = double.Parse(textBox_5D_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave commit for textBox_5D_Factored into factoredFactors_UserDefined[4, 0].
        /// </summary>
        private void textBox_5D_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_5D_Factored.Text == "")
                {
                    factoredFactors_UserDefined[4, 0] = 0;
                }
                else
                {
                    factoredFactors_UserDefined[4, 0] = double.Parse(textBox_5D_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_5D_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_5D_Factored.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_6D_Factored into factoredFactors_UserDefined[5,
        /// 0].
        /// </summary>
        private void textBox_6D_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Box 6D_Factored writes [5, 0], the highest factored row these handlers write.
            try
            {
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)(System.Windows.Forms.Keys.Back)) && (e.KeyChar != '.' && e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)(Keys.Return))
                {
                    if (textBox_6D_Factored.Text == "")
                    {
                        factoredFactors_UserDefined[5, 0] = 0;
                    }
                    else
                    {
                        // Under a culture with '.' as decimal mark, "0.85" stores 0.85 in [5, 0].
                        // A failed parse leaves the old value in place.
                        factoredFactors_UserDefined[5, 0] = double.Parse(textBox_6D_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave commit for textBox_6D_Factored into factoredFactors_UserDefined[5, 0].
        /// </summary>
        private void textBox_6D_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_6D_Factored.Text == "")
                {
                    factoredFactors_UserDefined[5, 0] = 0;
                }
                else
                {
                    factoredFactors_UserDefined[5, 0] = double.Parse(textBox_6D_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                // Runs only after a successful store, so the recalculation always sees the value
                // just committed.
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_6D_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to textBox_6D_Factored so the user corrects or clears the text
                    // before leaving.
                    textBox_6D_Factored.Focus();
                }
            }
        }

        #endregion
    }
}
