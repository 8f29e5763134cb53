/*
 * Keeps the two-column table serviceFactors_UserDefined in step with the form's text boxes. A box
 * named with a number and D writes column 0, a box named with a number and L writes column 1, and
 * the number minus one picks the row, so textBox_2D feeds [1, 0] and textBox_9L feeds [8, 1]. Each
 * box has a KeyPress handler that filters typed characters and commits on Enter, and a Leave
 * handler that commits when focus moves away. Empty text stores 0, text that fails to parse leaves
 * the cell unchanged and shows a message, and each successful write is followed by UpdateInput.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Combinations
    {
    public partial class Combinations : Form
        {

        /// <summary>
        /// Handles typed characters for textBox_2D, whose value belongs in cell [1, 0]. Both tests
        /// below run for every key, so a key can be swallowed by the filter and still trigger the
        /// commit.
        /// </summary>
        private void textBox_2D_KeyPress(object sender, KeyPressEventArgs e)
            {
            // A FormatException from the parse jumps straight to the catch, so for that key
            // neither the cell write nor UpdateInput happens.
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    // Only digits, character code 8 (backspace), '.' and ',' get through. Enter
                    // ('\r') is none of these, so it is swallowed here too and the text box does
                    // not act on it, yet the next check still sees it. A minus sign is refused, so
                    // a typed value cannot be negative even though the parse would accept a sign.
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    // Pressing Enter on an empty box resets the cell to 0 instead of keeping the
                    // old value.
                    if (textBox_2D.Text == "")
                        {
                        serviceFactors_UserDefined[1, 0] = 0;
                        }
                    else
                        {
                        // Whether '.' or ',' is the decimal mark depends on the current culture.
                        // Without AllowThousands the other one, the group separator, is refused.
                        // Under de-DE, "1,5" gives 1.5 and "1.500" throws; under en-US, "1,5"
                        // throws. The cell is written only after a successful parse, so on
                        // failure it keeps its previous value.
                        serviceFactors_UserDefined[1, 0] = double.Parse(textBox_2D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                        }
                    // Reached only after the write above succeeded, so the code that follows
                    // always sees the new cell value.
                    UpdateInput();
                    }
                }
            catch (FormatException)
                {
                // This checks the focused control's text rather than textBox_2D by name, and stays
                // silent when that text is empty.
                if (ActiveControl.Text != "")
                    {
                    // Focus is not moved here, so the user can correct the text in place and press
                    // Enter again.
                    MessageBox.Show("Please enter a valid number");
                    }
                }
            }

        /// <summary>
        /// Commits textBox_2D into [1, 0] whenever focus leaves the box, so a value is taken even
        /// when the user tabs or clicks away without pressing Enter.
        /// </summary>
        private void textBox_2D_Leave(object sender, EventArgs e)
            {
            try
                {
                // Clearing the box and leaving stores 0; for example, deleting "2,5" under a
                // comma-decimal culture and tabbing away turns the cell from 2.5 to 0.
                if (textBox_2D.Text == "")
                    {
                    serviceFactors_UserDefined[1, 0] = 0;

                    }
                else
                    {
                    serviceFactors_UserDefined[1, 0] = double.Parse(textBox_2D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                // If the value was already committed with Enter, leaving writes the same number
                // again and UpdateInput runs a second time.
                UpdateInput();
                }
            catch (FormatException)
                {
                // Unlike the KeyPress catch, this checks the box itself, because by now focus may
                // already be on another control.
                if (textBox_2D.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Focus is pulled back so the bad text gets fixed before the user moves on;
                    // meanwhile the cell keeps its earlier value.
                    textBox_2D.Focus();
                    }
                }
            }

        /// <summary>
        /// Same key rules as the other boxes, for textBox_3D and cell [2, 0].
        /// </summary>
        private void textBox_3D_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    // The filter acts only on typed keys; backspace stays allowed so the text can
                    // still be edited.
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    // Enter is the only key that writes to the cell here; other accepted keys just
                    // change the text.
                    if (textBox_3D.Text == "")
                        {
                        serviceFactors_UserDefined[2, 0] = 0;
                        }
                    else
                        {
                        // "1.2.3" gets through the key filter one character at a time but fails
                        // here, so the check on '.' and ',' alone does not ensure a number.
                        serviceFactors_UserDefined[2, 0] = double.Parse(textBox_3D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                        }
                    // Skipped when the parse throws.
                    UpdateInput();
                    }
                }
            catch (FormatException)
                {
                // An error shows the message but leaves the text in place for correction.
                if (ActiveControl.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    }
                }
            }

        /// <summary>
        /// Focus-loss commit for textBox_3D into [2, 0].
        /// </summary>
        private void textBox_3D_Leave(object sender, EventArgs e)
            {
            try
                {
                // An empty box means 0, not "no value".
                if (textBox_3D.Text == "")
                    {
                    serviceFactors_UserDefined[2, 0] = 0;

                    }
                else
                    {
                    // Leading zeros are harmless: "007" parses to 7.
                    serviceFactors_UserDefined[2, 0] = double.Parse(textBox_3D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_3D.Text != "")
                    {
                    // Shown only for non-empty text that could not be parsed.
                    MessageBox.Show("Please enter a valid number");
                    // Returns focus so the faulty entry is corrected before work continues.
                    textBox_3D.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_4D; a committed value lands in [3, 0].
        /// </summary>
        private void textBox_4D_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    // Swallowing a key keeps it out of the box's text; every key outside the
                    // allowed set, Enter included, ends here.
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    if (textBox_4D.Text == "")
                        {
                        serviceFactors_UserDefined[3, 0] = 0;
                        }
                    else
                        {
                        // Parsed with the current culture's decimal mark, without group
                        // separators.
                        serviceFactors_UserDefined[3, 0] = double.Parse(textBox_4D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                        }
                    // Reached only after a valid number or 0 has been stored.
                    UpdateInput();
                    }
                }
            catch (FormatException)
                {
                // No focus change follows, unlike the Leave handler.
                if (ActiveControl.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    }
                }
            }

        /// <summary>
        /// Commits textBox_4D into [3, 0] when focus leaves it.
        /// </summary>
        private void textBox_4D_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_4D.Text == "")
                    {
                    serviceFactors_UserDefined[3, 0] = 0;

                    }
                else
                    {
                    // On a failed parse, the assignment never happens and the catch runs.
                    serviceFactors_UserDefined[3, 0] = double.Parse(textBox_4D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                // Runs even if the same value was just committed with Enter.
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_4D.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Keeps the user in the box until the text parses or is cleared, since
                    // clearing it stores 0 without an error.
                    textBox_4D.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_5D and cell [4, 0].
        /// </summary>
        private void textBox_5D_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    // Allowed characters: digits, backspace, '.' and ','; a space or letter is
                    // dropped.
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    // An Enter on an empty box stores 0.
                    if (textBox_5D.Text == "")
                        {
                        serviceFactors_UserDefined[4, 0] = 0;
                        }
                    else
                        {
                        // For example, "12,5" under de-DE gives 12.5, while under en-US the comma
                        // counts as a group separator and is refused.
                        serviceFactors_UserDefined[4, 0] = double.Parse(textBox_5D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                        }
                    UpdateInput();
                    }
                }
            catch (FormatException)
                {
                // Stays silent when the focused control holds no text.
                if (ActiveControl.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    }
                }
            }

        /// <summary>
        /// Leave handler for textBox_5D; on success [4, 0] follows the box.
        /// </summary>
        private void textBox_5D_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_5D.Text == "")
                    {
                    serviceFactors_UserDefined[4, 0] = 0;

                    }
                else
                    {
                    serviceFactors_UserDefined[4, 0] = double.Parse(textBox_5D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                // Skipped for unparsable text, which leaves [4, 0] as it was.
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_5D.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to the box after the message.
                    textBox_5D.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_6D feeding [5, 0].
        /// </summary>
        private void textBox_6D_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    // Enter commits the whole current text, not only the last key.
                    if (textBox_6D.Text == "")
                        {
                        serviceFactors_UserDefined[5, 0] = 0;
                        }
                    else
                        {
                        // Row 5 matches the 6 in the box name, minus one.
                        serviceFactors_UserDefined[5, 0] = double.Parse(textBox_6D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                        }
                    UpdateInput();
                    }
                }
            catch (FormatException)
                {
                // The message appears only for non-empty text.
                if (ActiveControl.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    }
                }
            }

        /// <summary>
        /// Leave handler for textBox_6D; it writes [5, 0] whenever focus moves away.
        /// </summary>
        private void textBox_6D_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_6D.Text == "")
                    {
                    serviceFactors_UserDefined[5, 0] = 0;

                    }
                else
                    {
                    // A valid value replaces the cell even if it equals the previous one.
                    serviceFactors_UserDefined[5, 0] = double.Parse(textBox_6D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_6D.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Moves focus back so the invalid entry can be fixed.
                    textBox_6D.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_7D and row 6 of column 0.
        /// </summary>
        private void textBox_7D_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    // Enter is swallowed here too, yet it is still handled by the commit check
                    // below.
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    if (textBox_7D.Text == "")
                        {
                        serviceFactors_UserDefined[6, 0] = 0;
                        }
                    else
                        {
                        // Both the '.' and ',' keys get through, but only the current culture's
                        // decimal mark parses.
                        serviceFactors_UserDefined[6, 0] = double.Parse(textBox_7D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                        }
                    // Follows the write, so the new value is in the table before this runs.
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
        /// Leave handler for textBox_7D and [6, 0].
        /// </summary>
        private void textBox_7D_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_7D.Text == "")
                    {
                    // Leaving an empty box zeroes the cell.
                    serviceFactors_UserDefined[6, 0] = 0;

                    }
                else
                    {
                    serviceFactors_UserDefined[6, 0] = double.Parse(textBox_7D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_7D.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Keeps the user on the box after a failed parse.
                    textBox_7D.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_8D; its values go to [7, 0].
        /// </summary>
        private void textBox_8D_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    if (textBox_8D.Text == "")
                        {
                        // Enter on an empty box gives 0.
                        serviceFactors_UserDefined[7, 0] = 0;
                        }
                    else
                        {
                        // A failed parse leaves [7, 0] unchanged.
                        serviceFactors_UserDefined[7, 0] = double.Parse(textBox_8D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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
        /// Leave handler for textBox_8D; it writes [7, 0].
        /// </summary>
        private void textBox_8D_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_8D.Text == "")
                    {
                    serviceFactors_UserDefined[7, 0] = 0;

                    }
                else
                    {
                    serviceFactors_UserDefined[7, 0] = double.Parse(textBox_8D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                // Called again on leave even after an Enter commit.
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_8D.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns after the error message.
                    textBox_8D.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_9D, cell [8, 0].
        /// </summary>
        private void textBox_9D_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    // Typed minus signs and spaces are dropped here.
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    if (textBox_9D.Text == "")
                        {
                        serviceFactors_UserDefined[8, 0] = 0;
                        }
                    else
                        {
                        // Digits alone, such as "42", parse to 42.
                        serviceFactors_UserDefined[8, 0] = double.Parse(textBox_9D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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
        /// Leave handler for textBox_9D and [8, 0].
        /// </summary>
        private void textBox_9D_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_9D.Text == "")
                    {
                    serviceFactors_UserDefined[8, 0] = 0;

                    }
                else
                    {
                    serviceFactors_UserDefined[8, 0] = double.Parse(textBox_9D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                // Reached only after a successful write.
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_9D.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Brings focus back so the text can be corrected.
                    textBox_9D.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_10D; the two-digit number still maps as number minus one, giving
        /// row 9.
        /// </summary>
        private void textBox_10D_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    if (textBox_10D.Text == "")
                        {
                        serviceFactors_UserDefined[9, 0] = 0;
                        }
                    else
                        {
                        // The parse accepts at most one decimal mark, so "1,2,3" fails under
                        // de-DE.
                        serviceFactors_UserDefined[9, 0] = double.Parse(textBox_10D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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
        /// Leave handler for textBox_10D, writing [9, 0].
        /// </summary>
        private void textBox_10D_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_10D.Text == "")
                    {
                    serviceFactors_UserDefined[9, 0] = 0;

                    }
                else
                    {
                    serviceFactors_UserDefined[9, 0] = double.Parse(textBox_10D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_10D.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Returns focus after a failed parse; the cell keeps its old value.
                    textBox_10D.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_11D and cell [10, 0].
        /// </summary>
        private void textBox_11D_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    if (textBox_11D.Text == "")
                        {
                        serviceFactors_UserDefined[10, 0] = 0;
                        }
                    else
                        {
                        // Enter writes the parsed value into row 10.
                        serviceFactors_UserDefined[10, 0] = double.Parse(textBox_11D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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
        /// Leave handler for textBox_11D; focus loss commits [10, 0].
        /// </summary>
        private void textBox_11D_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_11D.Text == "")
                    {
                    serviceFactors_UserDefined[10, 0] = 0;

                    }
                else
                    {
                    serviceFactors_UserDefined[10, 0] = double.Parse(textBox_11D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_11D.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Returns focus to the box so the entry can be corrected.
                    textBox_11D.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_12D; its values go to [11, 0].
        /// </summary>
        private void textBox_12D_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    if (textBox_12D.Text == "")
                        {
                        serviceFactors_UserDefined[11, 0] = 0;
                        }
                    else
                        {
                        // A parse error skips this write and UpdateInput.
                        serviceFactors_UserDefined[11, 0] = double.Parse(textBox_12D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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
        /// Leave handler for textBox_12D, writing [11, 0].
        /// </summary>
        private void textBox_12D_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_12D.Text == "")
                    {
                    serviceFactors_UserDefined[11, 0] = 0;

                    }
                else
                    {
                    serviceFactors_UserDefined[11, 0] = double.Parse(textBox_12D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_12D.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns after the message.
                    textBox_12D.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_13D, the last box in column 0, writing row 12.
        /// </summary>
        private void textBox_13D_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    if (textBox_13D.Text == "")
                        {
                        serviceFactors_UserDefined[12, 0] = 0;
                        }
                    else
                        {
                        // Row 12 comes from the 13 in the box name, minus one.
                        serviceFactors_UserDefined[12, 0] = double.Parse(textBox_13D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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
        /// Leave handler for textBox_13D and [12, 0].
        /// </summary>
        private void textBox_13D_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_13D.Text == "")
                    {
                    serviceFactors_UserDefined[12, 0] = 0;

                    }
                else
                    {
                    serviceFactors_UserDefined[12, 0] = double.Parse(textBox_13D.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_13D.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Keeps focus on the box after an invalid entry.
                    textBox_13D.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_1L, the first column-1 box, writing [0, 1]; the number-minus-one
        /// rule is the same as for the D boxes.
        /// </summary>
        private void textBox_1L_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    if (textBox_1L.Text == "")
                        {
                        // Enter on an empty box resets [0, 1] to 0.
                        serviceFactors_UserDefined[0, 1] = 0;
                        }
                    else
                        {
                        // Under en-US, "0.75" gives 0.75.
                        serviceFactors_UserDefined[0, 1] = double.Parse(textBox_1L.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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
        /// Leave handler for textBox_1L and [0, 1].
        /// </summary>
        private void textBox_1L_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_1L.Text == "")
                    {
                    serviceFactors_UserDefined[0, 1] = 0;

                    }
                else
                    {
                    serviceFactors_UserDefined[0, 1] = double.Parse(textBox_1L.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                // Also runs when the value was already committed with Enter.
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_1L.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Focus is returned so the entry gets corrected.
                    textBox_1L.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_2L, cell [1, 1], the column-1 partner of textBox_2D.
        /// </summary>
        private void textBox_2L_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    if (textBox_2L.Text == "")
                        {
                        serviceFactors_UserDefined[1, 1] = 0;
                        }
                    else
                        {
                        // On success this replaces the previous value of [1, 1].
                        serviceFactors_UserDefined[1, 1] = double.Parse(textBox_2L.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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
        /// Leave handler for textBox_2L, writing [1, 1].
        /// </summary>
        private void textBox_2L_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_2L.Text == "")
                    {
                    serviceFactors_UserDefined[1, 1] = 0;

                    }
                else
                    {
                    serviceFactors_UserDefined[1, 1] = double.Parse(textBox_2L.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_2L.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Pulls focus back after a failed parse.
                    textBox_2L.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_3L; its values go to [2, 1].
        /// </summary>
        private void textBox_3L_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    if (textBox_3L.Text == "")
                        {
                        serviceFactors_UserDefined[2, 1] = 0;
                        }
                    else
                        {
                        // A failed parse leaves [2, 1] unchanged.
                        serviceFactors_UserDefined[2, 1] = double.Parse(textBox_3L.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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
        /// Leave handler for textBox_3L and [2, 1].
        /// </summary>
        private void textBox_3L_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_3L.Text == "")
                    {
                    serviceFactors_UserDefined[2, 1] = 0;

                    }
                else
                    {
                    serviceFactors_UserDefined[2, 1] = double.Parse(textBox_3L.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_3L.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Returns focus to the box after the message.
                    textBox_3L.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_4L, cell [3, 1].
        /// </summary>
        private void textBox_4L_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    if (textBox_4L.Text == "")
                        {
                        serviceFactors_UserDefined[3, 1] = 0;
                        }
                    else
                        {
                        // Writes row 3 of column 1 after a successful parse.
                        serviceFactors_UserDefined[3, 1] = double.Parse(textBox_4L.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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
        /// Leave handler for textBox_4L; it writes [3, 1].
        /// </summary>
        private void textBox_4L_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_4L.Text == "")
                    {
                    serviceFactors_UserDefined[3, 1] = 0;

                    }
                else
                    {
                    serviceFactors_UserDefined[3, 1] = double.Parse(textBox_4L.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_4L.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Keeps the user on the box after an invalid entry.
                    textBox_4L.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_5L; its values go to [4, 1].
        /// </summary>
        private void textBox_5L_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    if (textBox_5L.Text == "")
                        {
                        serviceFactors_UserDefined[4, 1] = 0;
                        }
                    else
                        {
                        // The parse accepts only the current culture's decimal mark.
                        serviceFactors_UserDefined[4, 1] = double.Parse(textBox_5L.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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
        /// Leave handler for textBox_5L and [4, 1].
        /// </summary>
        private void textBox_5L_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_5L.Text == "")
                    {
                    serviceFactors_UserDefined[4, 1] = 0;

                    }
                else
                    {
                    serviceFactors_UserDefined[4, 1] = double.Parse(textBox_5L.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_5L.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns after the error message.
                    textBox_5L.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_6L, cell [5, 1].
        /// </summary>
        private void textBox_6L_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    if (textBox_6L.Text == "")
                        {
                        serviceFactors_UserDefined[5, 1] = 0;
                        }
                    else
                        {
                        // Enter commits the parsed text into row 5.
                        serviceFactors_UserDefined[5, 1] = double.Parse(textBox_6L.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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
        /// Leave handler for textBox_6L, writing [5, 1].
        /// </summary>
        private void textBox_6L_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_6L.Text == "")
                    {
                    serviceFactors_UserDefined[5, 1] = 0;

                    }
                else
                    {
                    serviceFactors_UserDefined[5, 1] = double.Parse(textBox_6L.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_6L.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Returns focus so the bad text can be fixed.
                    textBox_6L.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_7L; its values go to [6, 1].
        /// </summary>
        private void textBox_7L_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    if (textBox_7L.Text == "")
                        {
                        serviceFactors_UserDefined[6, 1] = 0;
                        }
                    else
                        {
                        // A parse error skips this write and the update after it.
                        serviceFactors_UserDefined[6, 1] = double.Parse(textBox_7L.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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
        /// Leave handler for textBox_7L and [6, 1].
        /// </summary>
        private void textBox_7L_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_7L.Text == "")
                    {
                    serviceFactors_UserDefined[6, 1] = 0;

                    }
                else
                    {
                    serviceFactors_UserDefined[6, 1] = double.Parse(textBox_7L.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_7L.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Pulls focus back after the message.
                    textBox_7L.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_8L, cell [7, 1].
        /// </summary>
        private void textBox_8L_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    if (textBox_8L.Text == "")
                        {
                        serviceFactors_UserDefined[7, 1] = 0;
                        }
                    else
                        {
                        // Writes row 7 of column 1.
                        serviceFactors_UserDefined[7, 1] = double.Parse(textBox_8L.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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
        /// Leave handler for textBox_8L; it writes [7, 1].
        /// </summary>
        private void textBox_8L_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_8L.Text == "")
                    {
                    serviceFactors_UserDefined[7, 1] = 0;

                    }
                else
                    {
                    serviceFactors_UserDefined[7, 1] = double.Parse(textBox_8L.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_8L.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Keeps the user on the box after an invalid entry.
                    textBox_8L.Focus();
                    }
                }
            }

        /// <summary>
        /// Key handler for textBox_9L, the last box in column 1, writing row 8.
        /// </summary>
        private void textBox_9L_KeyPress(object sender, KeyPressEventArgs e)
            {
            try
                {
                //Zulässige Zeichen
                if (!Char.IsDigit(e.KeyChar) & e.KeyChar != 8 & e.KeyChar != '.' & e.KeyChar != ',')
                    {
                    e.Handled = true;
                    }
                //Wertübernahme in Array mittels Entertaste
                if (e.KeyChar == '\r')
                    {
                    if (textBox_9L.Text == "")
                        {
                        serviceFactors_UserDefined[8, 1] = 0;
                        }
                    else
                        {
                        // Row 8 comes from the 9 in the box name, minus one.
                        serviceFactors_UserDefined[8, 1] = double.Parse(textBox_9L.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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
        /// Leave handler for textBox_9L and [8, 1].
        /// </summary>
        private void textBox_9L_Leave(object sender, EventArgs e)
            {
            try
                {
                if (textBox_9L.Text == "")
                    {
                    serviceFactors_UserDefined[8, 1] = 0;

                    }
                else
                    {
                    serviceFactors_UserDefined[8, 1] = double.Parse(textBox_9L.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

                    }
                // Runs only after a successful write to [8, 1].
                UpdateInput();
                }
            catch (FormatException)
                {
                if (textBox_9L.Text != "")
                    {
                    MessageBox.Show("Please enter a valid number");
                    // Returns focus to the box after a failed parse; the cell keeps its old value.
                    textBox_9L.Focus();
                    }
                }
            }
        }
    }
