/*
 * Turns what the user types into the S and W text boxes into numbers in serviceFactors_UserDefined
 * and then calls UpdateInput so the form can recompute. Each box owns one cell. The S box numbered
 * n writes row n-1 of column 3, and the W box numbered n writes row n-1 of column 4, so textBox_4S
 * feeds [3, 3] and textBox_1W feeds [0, 4]. The Leave handlers commit a box's text when focus
 * moves away. The KeyPress handlers drop unwanted keystrokes and commit the text when Enter is
 * pressed. Empty text stores 0. Text that fails to parse leaves the cell unchanged, skips
 * UpdateInput and shows a message box.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace Combinations
{
    public partial class Combinations : Form
    {
        /// <summary>
        /// Commits textBox_4S into cell [3, 3] when focus leaves the box. An empty box stores 0
        /// without parsing, because Double.Parse rejects an empty string. UpdateInput runs only
        /// after a store succeeds, so a rejected entry keeps the old value and triggers no
        /// recompute.
        /// </summary>
        private void textBox_4S_Leave(object sender, EventArgs e)
        {
            try
            {
                // Only the exact empty string takes this branch. A box holding only spaces goes on
                // to Double.Parse, which throws FormatException, and the catch then shows the
                // message because the text is not empty.
                if (textBox_4S.Text == "")
                {
                    serviceFactors_UserDefined[3, 3] = 0;
                }
                else
                {
                    // Number style without AllowThousands, with the current culture, accepts a
                    // leading or trailing sign and surrounding white space, but no group
                    // separator. Where the comma is the group separator, "1,5" throws
                    // FormatException. Where the comma is the decimal separator, it stores 1.5,
                    // and "1.5" throws.
                    serviceFactors_UserDefined[3, 3] = Double.Parse(textBox_4S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                // Reached only when the assignment above did not throw. The try also spans this
                // call, so a FormatException raised inside UpdateInput lands in the catch below as
                // well.
                UpdateInput();
            }
            catch (FormatException)
            {
                // With empty text the parse is skipped, so the message appears only when there was
                // text to reject.
                if (textBox_4S.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus returns to the box so the entry can be corrected or cleared. Until
                    // then, cell [3, 3] holds whatever value it had before this attempt.
                    textBox_4S.Focus();
                }
            }
        }

        /// <summary>
        /// Filters keystrokes for textBox_5S and commits its text to cell [4, 3] when Enter is
        /// pressed. Allowed characters are decimal digits, backspace, '.' and ','. Anything else is
        /// marked handled, so the box discards it. The filter does not check where a character
        /// goes, so '1.2.3' or '1,,5' can be typed and is rejected only by the parse.
        /// </summary>
        private void textBox_5S_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The non-short-circuit & runs all four tests on every key, with the same result
                // as &&. A minus sign is filtered out, so a negative value cannot be typed even
                // though the parse style accepts a leading sign. The Enter character is not in the
                // allowed set either, so it is marked handled here before the test below acts on
                // it.
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                // (char)Keys.Enter is carriage return, character 13, which is the KeyChar the
                // Enter key produces.
                if (e.KeyChar == (char)(Keys.Enter))
                {
                    // A blank box commits as 0 rather than reaching Double.Parse, which would
                    // throw on an empty string.
                    if (textBox_5S.Text == "")
                    {
                        serviceFactors_UserDefined[4, 3] = 0;
                    }
                    else
                    {
                        serviceFactors_UserDefined[4, 3] = Double.Parse(textBox_5S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Enter commits without moving focus. Leaving the box later parses the same
                    // text again and calls UpdateInput a second time.
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                // Tests the form's ActiveControl rather than textBox_5S by name. Unlike the Leave
                // handlers, this path calls no Focus after the message.
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave counterpart for textBox_5S, writing cell [4, 3]. It stores 0 for an empty box,
        /// stores the parsed value otherwise, and then calls UpdateInput. On a parse failure it
        /// warns and pulls focus back.
        /// </summary>
        private void textBox_5S_Leave(object sender, EventArgs e)
        {
            try
            {
                // Blank means 0 here, not "unchanged": clearing the box overwrites whatever value
                // was in [4, 3].
                if (textBox_5S.Text == "")
                {
                    serviceFactors_UserDefined[4, 3] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[4, 3] = Double.Parse(textBox_5S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_5S.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Refocusing keeps the user in textBox_5S until its text parses or is cleared.
                    textBox_5S.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_6S, writing cell [5, 3]. For example, typing 2.5
        /// then Enter under a culture whose decimal separator is '.' stores 2.5. Under a culture
        /// that uses ',' the same text fails to parse and the cell keeps its old value.
        /// </summary>
        private void textBox_6S_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Backspace is let through explicitly because it is not a digit. Without it, the
                // user could not erase characters with that key.
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_6S.Text == "")
                    {
                        serviceFactors_UserDefined[5, 3] = 0;
                    }
                    else
                    {
                        // Commits under the current culture, so the key filter letting both '.'
                        // and ',' through does not mean both are accepted here.
                        serviceFactors_UserDefined[5, 3] = Double.Parse(textBox_6S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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

        /// <summary>
        /// Leave handler for textBox_6S, writing cell [5, 3], with the same empty, parse and
        /// refocus handling as the other Leave handlers.
        /// </summary>
        private void textBox_6S_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_6S.Text == "")
                {
                    serviceFactors_UserDefined[5, 3] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[5, 3] = Double.Parse(textBox_6S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                // A non-empty box that failed to parse gets the message. The cell and the computed
                // state stay as they were before this Leave.
                if (textBox_6S.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_6S.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_7S, writing cell [6, 3]. Non-digit keys other
        /// than backspace, '.' and ',' are swallowed by setting Handled.
        /// </summary>
        private void textBox_7S_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // This check runs before the Enter test. Setting Handled for Enter does not stop
                // the commit below, because the commit reads e.KeyChar, not e.Handled.
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                // The commit path runs only for Enter. Every other accepted key just edits the
                // text and leaves the cell alone until Enter or Leave.
                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_7S.Text == "")
                    {
                        serviceFactors_UserDefined[6, 3] = 0;
                    }
                    else
                    {
                        serviceFactors_UserDefined[6, 3] = Double.Parse(textBox_7S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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

        /// <summary>
        /// Leave handler for textBox_7S, writing cell [6, 3]. An empty box stores 0. A number
        /// stores its parsed value. Either way UpdateInput follows.
        /// </summary>
        private void textBox_7S_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_7S.Text == "")
                {
                    serviceFactors_UserDefined[6, 3] = 0;
                }
                else
                {
                    // A value such as '12.' parses under a '.' decimal culture to 12, because a
                    // trailing decimal separator with no digits is allowed by the Number style.
                    serviceFactors_UserDefined[6, 3] = Double.Parse(textBox_7S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_7S.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_7S.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_8S, writing cell [7, 3], following the same
        /// pattern as the other KeyPress handlers.
        /// </summary>
        private void textBox_8S_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_8S.Text == "")
                    {
                        serviceFactors_UserDefined[7, 3] = 0;
                    }
                    else
                    {
                        serviceFactors_UserDefined[7, 3] = Double.Parse(textBox_8S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Runs only after the cell was written without an exception, so UpdateInput
                    // never sees a half-entered value from this box.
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

        /// <summary>
        /// Leave handler for textBox_8S, writing cell [7, 3]. On a parse failure it shows a message
        /// and returns focus to the box.
        /// </summary>
        private void textBox_8S_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_8S.Text == "")
                {
                    serviceFactors_UserDefined[7, 3] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[7, 3] = Double.Parse(textBox_8S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                // The recompute happens on every successful Leave, even if the text is unchanged
                // since the last commit.
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_8S.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_8S.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_9S, writing cell [8, 3]. A character rejected by
        /// the filter never reaches the box text, so it cannot cause a parse failure.
        /// </summary>
        private void textBox_9S_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_9S.Text == "")
                    {
                        // Typed digits and separators can still form malformed text. For example,
                        // '3..1' passes the filter, throws in Double.Parse and leaves [8, 3]
                        // unchanged.
                        serviceFactors_UserDefined[8, 3] = 0;
                    }
                    else
                    {
                        serviceFactors_UserDefined[8, 3] = Double.Parse(textBox_9S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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

        /// <summary>
        /// Leave handler for textBox_9S, writing cell [8, 3], with the shared blank-to-zero and
        /// refocus-on-error handling.
        /// </summary>
        private void textBox_9S_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_9S.Text == "")
                {
                    serviceFactors_UserDefined[8, 3] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[8, 3] = Double.Parse(textBox_9S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_9S.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus is moved back only when the text is non-empty. An empty box has
                    // already stored 0 and needs no correction.
                    textBox_9S.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_10S, writing cell [9, 3].
        /// </summary>
        private void textBox_10S_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_10S.Text == "")
                    {
                        serviceFactors_UserDefined[9, 3] = 0;
                    }
                    else
                    {
                        // The Number style with thousands removed allows a leading or trailing
                        // sign and one decimal separator but no group separator, so '1,000' fails
                        // where ',' groups digits.
                        serviceFactors_UserDefined[9, 3] = Double.Parse(textBox_10S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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

        /// <summary>
        /// Leave handler for textBox_10S, writing cell [9, 3]. A failed parse skips UpdateInput and
        /// shows the message.
        /// </summary>
        private void textBox_10S_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_10S.Text == "")
                {
                    serviceFactors_UserDefined[9, 3] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[9, 3] = Double.Parse(textBox_10S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                // The message is shown only for text that was actually handed to the parser, since
                // empty text never is.
                if (textBox_10S.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_10S.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_11S, writing cell [10, 3].
        /// </summary>
        private void textBox_11S_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_11S.Text == "")
                    {
                        // Enter on an empty textBox_11S resets [10, 3] to 0 at once, without
                        // waiting for Leave.
                        serviceFactors_UserDefined[10, 3] = 0;
                    }
                    else
                    {
                        serviceFactors_UserDefined[10, 3] = Double.Parse(textBox_11S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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

        /// <summary>
        /// Leave handler for textBox_11S, writing cell [10, 3], storing 0 for empty text and the
        /// parsed value otherwise before calling UpdateInput.
        /// </summary>
        private void textBox_11S_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_11S.Text == "")
                {
                    serviceFactors_UserDefined[10, 3] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[10, 3] = Double.Parse(textBox_11S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_11S.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Keeps focus in textBox_11S after the warning, so the bad text stays in view
                    // for editing.
                    textBox_11S.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_12S, writing cell [11, 3].
        /// </summary>
        private void textBox_12S_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_12S.Text == "")
                    {
                        serviceFactors_UserDefined[11, 3] = 0;
                    }
                    else
                    {
                        // Row 11 matches the box number 12 minus one, the same offset used by
                        // every S and W box here.
                        serviceFactors_UserDefined[11, 3] = Double.Parse(textBox_12S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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

        /// <summary>
        /// Leave handler for textBox_12S, writing cell [11, 3].
        /// </summary>
        private void textBox_12S_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_12S.Text == "")
                {
                    serviceFactors_UserDefined[11, 3] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[11, 3] = Double.Parse(textBox_12S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                // Called only on a successful store, so a rejected entry never triggers a
                // recompute from this box.
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_12S.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_12S.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_13S, writing cell [12, 3], the highest row any S
        /// box writes.
        /// </summary>
        private void textBox_13S_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_13S.Text == "")
                    {
                        serviceFactors_UserDefined[12, 3] = 0;
                    }
                    else
                    {
                        serviceFactors_UserDefined[12, 3] = Double.Parse(textBox_13S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Pressing Enter here recomputes immediately, and a later Leave recomputes
                    // again with the same value.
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

        /// <summary>
        /// Leave handler for textBox_13S, writing cell [12, 3], with the shared empty, parse and
        /// refocus handling.
        /// </summary>
        private void textBox_13S_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_13S.Text == "")
                {
                    serviceFactors_UserDefined[12, 3] = 0;
                }
                else
                {
                    // A parse failure throws before the assignment, so [12, 3] is written only
                    // with a fully parsed value.
                    serviceFactors_UserDefined[12, 3] = Double.Parse(textBox_13S.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_13S.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_13S.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_1W, writing cell [0, 4]. The W boxes use column
        /// 4 where the S boxes use column 3, with the same row offset of box number minus one.
        /// </summary>
        private void textBox_1W_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The filter has the same four allowed kinds of character as the S boxes, so the W
                // boxes accept the same input.
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_1W.Text == "")
                    {
                        serviceFactors_UserDefined[0, 4] = 0;
                    }
                    else
                    {
                        serviceFactors_UserDefined[0, 4] = Double.Parse(textBox_1W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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

        /// <summary>
        /// Leave handler for textBox_1W, writing cell [0, 4].
        /// </summary>
        private void textBox_1W_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_1W.Text == "")
                {
                    serviceFactors_UserDefined[0, 4] = 0;
                }
                else
                {
                    // The same text gives different results in different cultures. '0.7' stores
                    // 0.7 where '.' is the decimal separator and throws where ',' is.
                    serviceFactors_UserDefined[0, 4] = Double.Parse(textBox_1W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_1W.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_1W.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_2W, writing cell [1, 4].
        /// </summary>
        private void textBox_2W_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_2W.Text == "")
                    {
                        serviceFactors_UserDefined[1, 4] = 0;
                    }
                    else
                    {
                        serviceFactors_UserDefined[1, 4] = Double.Parse(textBox_2W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // UpdateInput follows the store, so the new [1, 4] value is in place before
                    // the recompute reads the grid.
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

        /// <summary>
        /// Leave handler for textBox_2W, writing cell [1, 4].
        /// </summary>
        private void textBox_2W_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_2W.Text == "")
                {
                    serviceFactors_UserDefined[1, 4] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[1, 4] = Double.Parse(textBox_2W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_2W.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Refocusing after the warning makes the user fix or clear textBox_2W before
                    // moving on.
                    textBox_2W.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_3W, writing cell [2, 4].
        /// </summary>
        private void textBox_3W_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_3W.Text == "")
                    {
                        // An empty box commits as 0 on Enter, matching what the Leave handler
                        // stores for the same box.
                        serviceFactors_UserDefined[2, 4] = 0;
                    }
                    else
                    {
                        serviceFactors_UserDefined[2, 4] = Double.Parse(textBox_3W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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

        /// <summary>
        /// Leave handler for textBox_3W, writing cell [2, 4].
        /// </summary>
        private void textBox_3W_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_3W.Text == "")
                {
                    serviceFactors_UserDefined[2, 4] = 0;
                }
                else
                {
                    // Surrounding white space is allowed by the Number style, so ' 4 ' stores 4.
                    // Text of spaces alone still fails.
                    serviceFactors_UserDefined[2, 4] = Double.Parse(textBox_3W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_3W.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_3W.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_4W, writing cell [3, 4].
        /// </summary>
        private void textBox_4W_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_4W.Text == "")
                    {
                        serviceFactors_UserDefined[3, 4] = 0;
                    }
                    else
                    {
                        serviceFactors_UserDefined[3, 4] = Double.Parse(textBox_4W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                // The failure path here warns through the form's ActiveControl text and leaves
                // focus alone, unlike the matching Leave handler.
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Leave handler for textBox_4W, writing cell [3, 4].
        /// </summary>
        private void textBox_4W_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_4W.Text == "")
                {
                    serviceFactors_UserDefined[3, 4] = 0;
                }
                else
                {
                    // Stores the parsed value only when Double.Parse returns. A FormatException
                    // skips both this store and UpdateInput.
                    serviceFactors_UserDefined[3, 4] = Double.Parse(textBox_4W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_4W.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_4W.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_5W, writing cell [4, 4].
        /// </summary>
        private void textBox_5W_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_5W.Text == "")
                    {
                        serviceFactors_UserDefined[4, 4] = 0;
                    }
                    else
                    {
                        serviceFactors_UserDefined[4, 4] = Double.Parse(textBox_5W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // The recompute runs from inside the key event, before the box loses focus.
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

        /// <summary>
        /// Leave handler for textBox_5W, writing cell [4, 4].
        /// </summary>
        private void textBox_5W_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_5W.Text == "")
                {
                    serviceFactors_UserDefined[4, 4] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[4, 4] = Double.Parse(textBox_5W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                // A non-empty box reaching this catch either failed to parse or hit a
                // FormatException in UpdateInput. Both cases show the same message.
                if (textBox_5W.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_5W.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_6W, writing cell [5, 4].
        /// </summary>
        private void textBox_6W_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_6W.Text == "")
                    {
                        serviceFactors_UserDefined[5, 4] = 0;
                    }
                    else
                    {
                        // Only the current culture's decimal separator is valid here, whichever of
                        // '.' or ',' the filter let through.
                        serviceFactors_UserDefined[5, 4] = Double.Parse(textBox_6W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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

        /// <summary>
        /// Leave handler for textBox_6W, writing cell [5, 4].
        /// </summary>
        private void textBox_6W_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_6W.Text == "")
                {
                    serviceFactors_UserDefined[5, 4] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[5, 4] = Double.Parse(textBox_6W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                // Empty text never gets here through the parse, so this test only decides whether
                // to warn.
                if (textBox_6W.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_6W.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_7W, writing cell [6, 4].
        /// </summary>
        private void textBox_7W_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_7W.Text == "")
                    {
                        serviceFactors_UserDefined[6, 4] = 0;
                    }
                    else
                    {
                        serviceFactors_UserDefined[6, 4] = Double.Parse(textBox_7W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    // Runs after a successful store. Leaving textBox_7W later repeats the parse
                    // and this call.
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

        /// <summary>
        /// Leave handler for textBox_7W, writing cell [6, 4].
        /// </summary>
        private void textBox_7W_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_7W.Text == "")
                {
                    // Clearing the box and moving away resets [6, 4] to 0 and recomputes.
                    serviceFactors_UserDefined[6, 4] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[6, 4] = Double.Parse(textBox_7W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_7W.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_7W.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_8W, writing cell [7, 4].
        /// </summary>
        private void textBox_8W_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_8W.Text == "")
                    {
                        serviceFactors_UserDefined[7, 4] = 0;
                    }
                    else
                    {
                        // For example, '1.5' stores 1.5 where '.' is the decimal separator, and
                        // '1.5.' throws and leaves [7, 4] unchanged.
                        serviceFactors_UserDefined[7, 4] = Double.Parse(textBox_8W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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

        /// <summary>
        /// Leave handler for textBox_8W, writing cell [7, 4].
        /// </summary>
        private void textBox_8W_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_8W.Text == "")
                {
                    serviceFactors_UserDefined[7, 4] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[7, 4] = Double.Parse(textBox_8W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                // Warns only for text that was handed to the parser, then returns focus to
                // textBox_8W.
                if (textBox_8W.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_8W.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_9W, writing cell [8, 4].
        /// </summary>
        private void textBox_9W_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_9W.Text == "")
                    {
                        serviceFactors_UserDefined[8, 4] = 0;
                    }
                    else
                    {
                        // A leading minus cannot be typed because the filter drops it, but the
                        // parse style would accept it if the text held one.
                        serviceFactors_UserDefined[8, 4] = Double.Parse(textBox_9W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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

        /// <summary>
        /// Leave handler for textBox_9W, writing cell [8, 4].
        /// </summary>
        private void textBox_9W_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_9W.Text == "")
                {
                    serviceFactors_UserDefined[8, 4] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[8, 4] = Double.Parse(textBox_9W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_9W.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus goes back to textBox_9W while [8, 4] still holds the value from before
                    // this attempt.
                    textBox_9W.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_10W, writing cell [9, 4].
        /// </summary>
        private void textBox_10W_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_10W.Text == "")
                    {
                        serviceFactors_UserDefined[9, 4] = 0;
                    }
                    else
                    {
                        // The stored value is whatever Double.Parse returns. No range check is
                        // applied before UpdateInput sees it.
                        serviceFactors_UserDefined[9, 4] = Double.Parse(textBox_10W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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

        /// <summary>
        /// Leave handler for textBox_10W, writing cell [9, 4].
        /// </summary>
        private void textBox_10W_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_10W.Text == "")
                {
                    serviceFactors_UserDefined[9, 4] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[9, 4] = Double.Parse(textBox_10W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                // The recompute follows every successful Leave, including one right after an Enter
                // commit of the same text.
                UpdateInput();
            }
            catch (FormatException)
            {
                if (textBox_10W.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_10W.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_11W, writing cell [10, 4].
        /// </summary>
        private void textBox_11W_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_11W.Text == "")
                    {
                        // Enter on a blank textBox_11W sets [10, 4] to 0 immediately.
                        serviceFactors_UserDefined[10, 4] = 0;
                    }
                    else
                    {
                        serviceFactors_UserDefined[10, 4] = Double.Parse(textBox_11W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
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

        /// <summary>
        /// Leave handler for textBox_11W, writing cell [10, 4].
        /// </summary>
        private void textBox_11W_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_11W.Text == "")
                {
                    serviceFactors_UserDefined[10, 4] = 0;
                }
                else
                {
                    serviceFactors_UserDefined[10, 4] = Double.Parse(textBox_11W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                }
                UpdateInput();
            }
            catch (FormatException)
            {
                // Only non-empty text triggers the warning and the refocus, so an empty box can
                // always be left freely.
                if (textBox_11W.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_11W.Focus();
                }
            }
        }

        /// <summary>
        /// Key filter and Enter commit for textBox_12W, writing cell [11, 4], the highest row any W
        /// box writes.
        /// </summary>
        private void textBox_12W_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) & e.KeyChar != (char)(Keys.Back) & e.KeyChar != '.' & e.KeyChar != ',')
                    e.Handled = true;

                // Enter was already marked handled by the filter above. This test reads only
                // KeyChar, so the commit still runs.
                if (e.KeyChar == (char)(Keys.Enter))
                {
                    if (textBox_12W.Text == "")
                    {
                        serviceFactors_UserDefined[11, 4] = 0;
                    }
                    else
                    {
                        // Uses the same number style and culture as every other box, so all cells
                        // get the same parsing rules.
                        serviceFactors_UserDefined[11, 4] = Double.Parse(textBox_12W.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                // Checks the form's ActiveControl text, and no Focus call follows the message on
                // this path.
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }
    }
}
