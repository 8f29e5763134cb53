/*
 * Converts text typed into the Factored text boxes into doubles held in the shared two-dimensional
 * array factoredFactors_UserDefined, one fixed cell per box. Each box has a KeyPress handler and a
 * Leave handler. The KeyPress handler drops characters other than digits, backspace, '.' and ','
 * and commits the value when Enter is pressed. The Leave handler commits the value whenever focus
 * moves away. A commit stores 0.0 for an empty box or the culture-aware parse of its text, then
 * calls UpdateInput; a FormatException skips UpdateInput, leaves the cell unchanged and shows a
 * message. The D boxes fill column 0 from row 6, the L boxes column 1 and the LR boxes column 2,
 * each from row 0 upward.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace Combinations
{
    public partial class Combinations : Form
    {
        // Event handler: textBox_7D_Factored_KeyPress
        private void textBox_7D_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The try covers both the character filter and the commit, but only the Enter branch
            // can throw, since the filter just reads KeyChar and sets Handled.
            try
            {
                // Keys.Back cast to char is the backspace character, so deleting still works.
                // Every other control character, Enter included, fails this test. Both '.' and ','
                // pass so that either decimal mark can be typed; the parse below then decides
                // which one is valid.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    // Handled only stops the TextBox from inserting the character; the method
                    // keeps running. That is why the Enter test below still sees Enter, even
                    // though Enter was just marked as handled here.
                    e.Handled = true;
                }

                // Enter is the commit point while typing. KeyPress fires before any character of
                // this key would be inserted, so Text holds exactly what the user has entered so
                // far.
                if (e.KeyChar == (char)Keys.Enter)
                {
                    // A blank box is stored as zero instead of being passed to double.Parse, which
                    // throws FormatException on an empty string. Clearing this box therefore
                    // stores 0.0 at [6, 0] without any message.
                    if (textBox_7D_Factored.Text == "")
                    {
                        // The D boxes use column 0, starting at row 6 for 7D and going up one row
                        // per box to row 11 for 12D.
                        this.factoredFactors_UserDefined[6, 0] = 0.0;
                    }
                    else
                    {
                        // NumberStyles.Number reads the decimal point from CurrentCulture and,
                        // without AllowThousands, refuses its group separator. Both '.' and ','
                        // pass the filter, but only the culture's decimal separator is accepted.
                        // With ',' as decimal separator, "1,5" gives 1.5. Only FormatException is caught here; on .NET Framework a
                        // value beyond the double range throws OverflowException, which this
                        // handler does not catch.
                        this.factoredFactors_UserDefined[6, 0] = double.Parse(textBox_7D_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Reached only after the cell is written. If Parse throws, control jumps to
                    // the catch, UpdateInput does not run and the old cell value stays in place.
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                // Tests the form's focused control rather than this text box by name. While
                // typing, focus is on the box raising KeyPress, so a non-empty entry that failed
                // to parse produces the message. Focus is not moved and the text is left as typed.
                if (this.ActiveControl.Text != "")
                {
                    // The bad text stays in the box, so when focus later leaves it, the Leave
                    // handler parses the same text and reports it again.
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_7D_Factored_Leave
        private void textBox_7D_Factored_Leave(object sender, EventArgs e)
        {
            // Leave fires whenever focus moves off the box, so a value is committed even if Enter
            // was never pressed. After an Enter commit, this parses the same text and calls
            // UpdateInput a second time.
            try
            {
                // Uses the same empty-means-zero rule as the KeyPress handler, so both commit
                // paths agree on what a blank box stores.
                if (textBox_7D_Factored.Text == "")
                {
                    this.factoredFactors_UserDefined[6, 0] = 0.0;
                }
                else
                {
                    // With a culture whose decimal mark is '.', "2.75" stores 2.75 at [6, 0].
                    // "2,75" throws FormatException there, because the group separator is refused.
                    this.factoredFactors_UserDefined[6, 0] = double.Parse(textBox_7D_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                // Runs on every successful Leave, even when the text has not changed since the
                // last commit.
                UpdateInput();
            }
            catch (FormatException)
            {
                // Unlike the KeyPress path, this checks the box by name rather than the form's
                // focused control.
                if (textBox_7D_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to the box holding the bad text so it can be corrected. The
                    // cell keeps its last good value until a later commit parses successfully.
                    textBox_7D_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_8D_Factored_KeyPress
        private void textBox_8D_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // A minus sign or a space typed here is rejected, so a negative value cannot be
                // typed in. Text assigned to the Text property from code never passes through this
                // filter.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                // (char)Keys.Enter is the carriage return, code 13, which is the KeyChar the Enter
                // key delivers.
                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_8D_Factored.Text == "")
                    {
                        // 8D maps to row 7 of column 0: the box number minus one gives the row.
                        this.factoredFactors_UserDefined[7, 0] = 0.0;
                    }
                    else
                    {
                        // Only FormatException is caught. An entry such as "1.2.3" lands there and
                        // leaves [7, 0] unchanged.
                        this.factoredFactors_UserDefined[7, 0] = double.Parse(textBox_8D_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // UpdateInput runs only after a successful write of [7, 0].
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                // The message appears only for non-empty focused text; an empty box never reaches
                // Parse, so it never throws here.
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_8D_Factored_Leave
        private void textBox_8D_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                // Writes [7, 0], the same cell as the KeyPress handler for this box, so whichever
                // commit runs last decides the stored value.
                if (textBox_8D_Factored.Text == "")
                {
                    this.factoredFactors_UserDefined[7, 0] = 0.0;
                }
                else
                {
                    // NumberStyles.Number also allows leading and trailing white space and a
                    // leading or trailing sign. Text like " -3 " that reaches the box other than
                    // by typing parses as -3.
                    this.factoredFactors_UserDefined[7, 0] = double.Parse(textBox_8D_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_8D_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Returns focus to this box after the message so the user fixes the entry
                    // before moving on.
                    textBox_8D_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_9D_Factored_KeyPress
        private void textBox_9D_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The filter only affects typed characters and never throws, so it runs the same
                // way for every key, Enter or not.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_9D_Factored.Text == "")
                    {
                        // 9D maps to row 8 of column 0.
                        this.factoredFactors_UserDefined[8, 0] = 0.0;
                    }
                    else
                    {
                        // AllowExponent is not part of NumberStyles.Number, so "1e5" throws
                        // FormatException here instead of becoming 100000.
                        this.factoredFactors_UserDefined[8, 0] = double.Parse(textBox_9D_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Skipped when the parse fails, because the exception leaves the try first.
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                // The form's focused control is read here, not textBox_9D_Factored itself.
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_9D_Factored_Leave
        private void textBox_9D_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_9D_Factored.Text == "")
                {
                    // Blank text stores 0.0 at [8, 0] and still calls UpdateInput below, so
                    // clearing the box counts as a commit.
                    this.factoredFactors_UserDefined[8, 0] = 0.0;
                }
                else
                {
                    // ".5" parses to 0.5 and "5." to 5, since digits on either side of the decimal
                    // mark are enough; a lone "." throws FormatException.
                    this.factoredFactors_UserDefined[8, 0] = double.Parse(textBox_9D_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_9D_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Sends focus back so the user cannot leave the box with unparsed text without
                    // another message on the next Leave.
                    textBox_9D_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_10D_Factored_KeyPress
        private void textBox_10D_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Digits, backspace, '.' and ',' are the only characters the box accepts from the
                // keyboard.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_10D_Factored.Text == "")
                    {
                        // 10D maps to row 9 of column 0.
                        this.factoredFactors_UserDefined[9, 0] = 0.0;
                    }
                    else
                    {
                        // The culture is read at each call, so a change of CurrentCulture while
                        // the form is open changes which decimal mark is accepted on the next
                        // commit.
                        this.factoredFactors_UserDefined[9, 0] = double.Parse(textBox_10D_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Called once per Enter commit of this box.
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_10D_Factored_Leave
        private void textBox_10D_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_10D_Factored.Text == "")
                {
                    // Row 9, column 0: the same cell the KeyPress handler for 10D writes.
                    this.factoredFactors_UserDefined[9, 0] = 0.0;
                }
                else
                {
                    // Parse failures throw before the assignment, so [9, 0] is never left
                    // half-written.
                    this.factoredFactors_UserDefined[9, 0] = double.Parse(textBox_10D_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                // Also runs when nothing changed since the last Enter commit, because Leave does
                // not compare old and new text.
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_10D_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus goes back to 10D once the message box closes.
                    textBox_10D_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_11D_Factored_KeyPress
        private void textBox_11D_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Characters rejected here never reach Text, so the parse below normally sees only
                // digits and the two separator characters.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_11D_Factored.Text == "")
                    {
                        // 11D maps to row 10 of column 0.
                        this.factoredFactors_UserDefined[10, 0] = 0.0;
                    }
                    else
                    {
                        // With ',' as the culture's decimal mark, "3.5" fails, because '.' is then
                        // read as a group separator, which is not allowed.
                        this.factoredFactors_UserDefined[10, 0] = double.Parse(textBox_11D_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Runs after [10, 0] holds the new value.
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_11D_Factored_Leave
        private void textBox_11D_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_11D_Factored.Text == "")
                {
                    // Blank input stores 0.0 at [10, 0].
                    this.factoredFactors_UserDefined[10, 0] = 0.0;
                }
                else
                {
                    // Same parse settings as the KeyPress handler, so a value accepted on Enter is
                    // also accepted on Leave.
                    this.factoredFactors_UserDefined[10, 0] = double.Parse(textBox_11D_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_11D_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Returns focus to 11D so the entry can be corrected.
                    textBox_11D_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_12D_Factored_KeyPress
        private void textBox_12D_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Setting Handled for a rejected key discards only that key; text already in the
                // box is untouched.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_12D_Factored.Text == "")
                    {
                        // 12D is the last D box: row 11 of column 0.
                        this.factoredFactors_UserDefined[11, 0] = 0.0;
                    }
                    else
                    {
                        // Any text that fails here leaves [11, 0] unchanged and skips UpdateInput.
                        this.factoredFactors_UserDefined[11, 0] = double.Parse(textBox_12D_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Called only on successful commits of 12D.
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_12D_Factored_Leave
        private void textBox_12D_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_12D_Factored.Text == "")
                {
                    // Row 11 of column 0; this is also the highest row index any handler here
                    // writes.
                    this.factoredFactors_UserDefined[11, 0] = 0.0;
                }
                else
                {
                    this.factoredFactors_UserDefined[11, 0] = double.Parse(textBox_12D_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                // Called for each successful Leave of 12D.
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_12D_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to 12D after the message.
                    textBox_12D_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_1L_Factored_KeyPress
        private void textBox_1L_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The character filter is the same for every Factored box, so the L boxes accept
                // the same characters as the D boxes.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_1L_Factored.Text == "")
                    {
                        // The L boxes use column 1 from row 0 up to row 11 for 12L. The array
                        // therefore needs at least 12 rows, or these writes throw
                        // IndexOutOfRangeException.
                        this.factoredFactors_UserDefined[0, 1] = 0.0;
                    }
                    else
                    {
                        // Same culture-dependent parse as the D boxes; a valid entry is stored at
                        // [0, 1].
                        this.factoredFactors_UserDefined[0, 1] = double.Parse(textBox_1L_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Runs only once [0, 1] has been written.
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                // Reports only when the focused control holds non-empty text; the key press itself
                // is already discarded by Handled.
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_1L_Factored_Leave
        private void textBox_1L_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_1L_Factored.Text == "")
                {
                    // Blank text stores 0.0 at [0, 1].
                    this.factoredFactors_UserDefined[0, 1] = 0.0;
                }
                else
                {
                    // Shares cell [0, 1] with the KeyPress handler for 1L.
                    this.factoredFactors_UserDefined[0, 1] = double.Parse(textBox_1L_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_1L_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus is returned to 1L so the invalid text can be corrected.
                    textBox_1L_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_2L_Factored_KeyPress
        private void textBox_2L_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_2L_Factored.Text == "")
                    {
                        // 2L maps to row 1 of column 1.
                        this.factoredFactors_UserDefined[1, 1] = 0.0;
                    }
                    else
                    {
                        // A pasted value such as "1,000" fails here in a culture with ',' as group
                        // separator, because thousands grouping is excluded from the style.
                        this.factoredFactors_UserDefined[1, 1] = double.Parse(textBox_2L_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Skipped whenever the parse above throws.
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_2L_Factored_Leave
        private void textBox_2L_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_2L_Factored.Text == "")
                {
                    // Row 1 of column 1.
                    this.factoredFactors_UserDefined[1, 1] = 0.0;
                }
                else
                {
                    // Parsing happens on every Leave, so the stored value always reflects the box
                    // text after the last successful commit.
                    this.factoredFactors_UserDefined[1, 1] = double.Parse(textBox_2L_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_2L_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Returns focus to 2L after the message.
                    textBox_2L_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_3L_Factored_KeyPress
        private void textBox_3L_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_3L_Factored.Text == "")
                    {
                        // 3L maps to row 2 of column 1.
                        this.factoredFactors_UserDefined[2, 1] = 0.0;
                    }
                    else
                    {
                        // On FormatException the previous value of [2, 1] stays in place.
                        this.factoredFactors_UserDefined[2, 1] = double.Parse(textBox_3L_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Runs after [2, 1] is written.
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_3L_Factored_Leave
        private void textBox_3L_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_3L_Factored.Text == "")
                {
                    // Row 2 of column 1; blank becomes 0.0.
                    this.factoredFactors_UserDefined[2, 1] = 0.0;
                }
                else
                {
                    // Same parse as the KeyPress handler for 3L.
                    this.factoredFactors_UserDefined[2, 1] = double.Parse(textBox_3L_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_3L_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus goes back to 3L.
                    textBox_3L_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_4L_Factored_KeyPress
        private void textBox_4L_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_4L_Factored.Text == "")
                    {
                        // 4L maps to row 3 of column 1.
                        this.factoredFactors_UserDefined[3, 1] = 0.0;
                    }
                    else
                    {
                        // " 4.5" with a leading space, set other than by typing, still parses
                        // under NumberStyles.Number.
                        this.factoredFactors_UserDefined[3, 1] = double.Parse(textBox_4L_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_4L_Factored_Leave
        private void textBox_4L_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_4L_Factored.Text == "")
                {
                    // Row 3 of column 1.
                    this.factoredFactors_UserDefined[3, 1] = 0.0;
                }
                else
                {
                    // Parse failures jump to the catch without touching [3, 1].
                    this.factoredFactors_UserDefined[3, 1] = double.Parse(textBox_4L_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_4L_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to 4L.
                    textBox_4L_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_5L_Factored_KeyPress
        private void textBox_5L_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_5L_Factored.Text == "")
                    {
                        // 5L maps to row 4 of column 1.
                        this.factoredFactors_UserDefined[4, 1] = 0.0;
                    }
                    else
                    {
                        // Writes [4, 1] only if the whole text parses.
                        this.factoredFactors_UserDefined[4, 1] = double.Parse(textBox_5L_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_5L_Factored_Leave
        private void textBox_5L_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_5L_Factored.Text == "")
                {
                    // Row 4 of column 1.
                    this.factoredFactors_UserDefined[4, 1] = 0.0;
                }
                else
                {
                    this.factoredFactors_UserDefined[4, 1] = double.Parse(textBox_5L_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                // Runs after each successful Leave of 5L.
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_5L_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to 5L.
                    textBox_5L_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_6L_Factored_KeyPress
        private void textBox_6L_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_6L_Factored.Text == "")
                    {
                        // 6L maps to row 5 of column 1.
                        this.factoredFactors_UserDefined[5, 1] = 0.0;
                    }
                    else
                    {
                        this.factoredFactors_UserDefined[5, 1] = double.Parse(textBox_6L_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Called only after a successful write of [5, 1].
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_6L_Factored_Leave
        private void textBox_6L_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_6L_Factored.Text == "")
                {
                    // Row 5 of column 1; blank becomes 0.0.
                    this.factoredFactors_UserDefined[5, 1] = 0.0;
                }
                else
                {
                    this.factoredFactors_UserDefined[5, 1] = double.Parse(textBox_6L_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_6L_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to 6L.
                    textBox_6L_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_7L_Factored_KeyPress
        private void textBox_7L_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_7L_Factored.Text == "")
                    {
                        // 7L maps to row 6 of column 1, the same row as 7D in column 0.
                        this.factoredFactors_UserDefined[6, 1] = 0.0;
                    }
                    else
                    {
                        // A value like "7,5" stores 7.5 only where ',' is the culture's decimal
                        // mark.
                        this.factoredFactors_UserDefined[6, 1] = double.Parse(textBox_7L_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_7L_Factored_Leave
        private void textBox_7L_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_7L_Factored.Text == "")
                {
                    // Row 6 of column 1.
                    this.factoredFactors_UserDefined[6, 1] = 0.0;
                }
                else
                {
                    this.factoredFactors_UserDefined[6, 1] = double.Parse(textBox_7L_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_7L_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to 7L.
                    textBox_7L_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_8L_Factored_KeyPress
        private void textBox_8L_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_8L_Factored.Text == "")
                    {
                        // 8L maps to row 7 of column 1.
                        this.factoredFactors_UserDefined[7, 1] = 0.0;
                    }
                    else
                    {
                        this.factoredFactors_UserDefined[7, 1] = double.Parse(textBox_8L_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Skipped when the parse throws.
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_8L_Factored_Leave
        private void textBox_8L_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_8L_Factored.Text == "")
                {
                    // Row 7 of column 1.
                    this.factoredFactors_UserDefined[7, 1] = 0.0;
                }
                else
                {
                    this.factoredFactors_UserDefined[7, 1] = double.Parse(textBox_8L_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_8L_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to 8L.
                    textBox_8L_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_9L_Factored_KeyPress
        private void textBox_9L_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_9L_Factored.Text == "")
                    {
                        // 9L maps to row 8 of column 1.
                        this.factoredFactors_UserDefined[8, 1] = 0.0;
                    }
                    else
                    {
                        this.factoredFactors_UserDefined[8, 1] = double.Parse(textBox_9L_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_9L_Factored_Leave
        private void textBox_9L_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_9L_Factored.Text == "")
                {
                    // Row 8 of column 1.
                    this.factoredFactors_UserDefined[8, 1] = 0.0;
                }
                else
                {
                    this.factoredFactors_UserDefined[8, 1] = double.Parse(textBox_9L_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_9L_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to 9L.
                    textBox_9L_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_10L_Factored_KeyPress
        private void textBox_10L_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_10L_Factored.Text == "")
                    {
                        // 10L maps to row 9 of column 1.
                        this.factoredFactors_UserDefined[9, 1] = 0.0;
                    }
                    else
                    {
                        this.factoredFactors_UserDefined[9, 1] = double.Parse(textBox_10L_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_10L_Factored_Leave
        private void textBox_10L_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_10L_Factored.Text == "")
                {
                    // Row 9 of column 1.
                    this.factoredFactors_UserDefined[9, 1] = 0.0;
                }
                else
                {
                    this.factoredFactors_UserDefined[9, 1] = double.Parse(textBox_10L_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_10L_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to 10L.
                    textBox_10L_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_11L_Factored_KeyPress
        private void textBox_11L_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_11L_Factored.Text == "")
                    {
                        // 11L maps to row 10 of column 1.
                        this.factoredFactors_UserDefined[10, 1] = 0.0;
                    }
                    else
                    {
                        this.factoredFactors_UserDefined[10, 1] = double.Parse(textBox_11L_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_11L_Factored_Leave
        private void textBox_11L_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_11L_Factored.Text == "")
                {
                    // Row 10 of column 1.
                    this.factoredFactors_UserDefined[10, 1] = 0.0;
                }
                else
                {
                    this.factoredFactors_UserDefined[10, 1] = double.Parse(textBox_11L_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_11L_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to 11L.
                    textBox_11L_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_12L_Factored_KeyPress
        private void textBox_12L_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_12L_Factored.Text == "")
                    {
                        // 12L is the last L box: row 11 of column 1.
                        this.factoredFactors_UserDefined[11, 1] = 0.0;
                    }
                    else
                    {
                        this.factoredFactors_UserDefined[11, 1] = double.Parse(textBox_12L_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Runs after [11, 1] holds the new value.
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_12L_Factored_Leave
        private void textBox_12L_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_12L_Factored.Text == "")
                {
                    // Row 11 of column 1.
                    this.factoredFactors_UserDefined[11, 1] = 0.0;
                }
                else
                {
                    this.factoredFactors_UserDefined[11, 1] = double.Parse(textBox_12L_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_12L_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to 12L.
                    textBox_12L_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_1LR_Factored_KeyPress
        private void textBox_1LR_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The LR boxes use the same character filter as the D and L boxes.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_1LR_Factored.Text == "")
                    {
                        // The LR boxes use column 2, starting at row 0 for 1LR. The array
                        // therefore needs at least three columns.
                        this.factoredFactors_UserDefined[0, 2] = 0.0;
                    }
                    else
                    {
                        // On success the value is stored at [0, 2]; on FormatException that cell
                        // is left unchanged.
                        this.factoredFactors_UserDefined[0, 2] = double.Parse(textBox_1LR_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Called only after [0, 2] is written.
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        // Event handler: textBox_1LR_Factored_Leave
        private void textBox_1LR_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_1LR_Factored.Text == "")
                {
                    // Row 0 of column 2; blank becomes 0.0.
                    this.factoredFactors_UserDefined[0, 2] = 0.0;
                }
                else
                {
                    // Shares cell [0, 2] with the KeyPress handler for 1LR.
                    this.factoredFactors_UserDefined[0, 2] = double.Parse(textBox_1LR_Factored.Text,
                        NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_1LR_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to 1LR after the message.
                    textBox_1LR_Factored.Focus();
                }
            }
        }

        // Event handler: textBox_2LR_Factored_KeyPress
        private void textBox_2LR_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Rejects every key other than digits, backspace, '.' and ','; Enter is rejected
                // too but still handled below.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back &&
                    e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)Keys.Enter)
                {
                    if (textBox_2LR_Factored.Text == "")
                    {
                        // 2LR maps to row 1 of column 2.
                        this.factoredFactors_UserDefined[1, 2] = 0.0;
                    }
                    else
                    {
                        // Same culture rules as every other box: only the culture's decimal mark
                        // is accepted, and no exponent or grouping.
                        this.factoredFactors_UserDefined[1, 2] = double.Parse(textBox_2LR_Factored.Text,
                            NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Runs only once [1, 2] has been written successfully.
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                // Checks the form's focused control, which during this key press is the box being
                // typed in.
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }
    }
}
