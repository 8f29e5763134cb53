/*
 * Takes factor values from six text boxes labelled 6E to 12E and stores each one in column 5 of
 * the shared factoredFactors_UserDefined array. Row 5 holds 6E and row 11 holds 12E. Key presses
 * are filtered as they are typed, but a value is only stored when the user presses Enter or leaves
 * the box. An empty box stores 0, and each successful store calls UpdateInput. Save and retrieve
 * buttons get a path from a file dialog, put it in the shared fileName field, and then call
 * SaveComb or RetrieveComb, which take no arguments.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Globalization;
using System.Runtime.CompilerServices;


namespace Combinations
{
    public partial class Combinations : Form
    {
        /// <summary>
        /// Filters key presses in the 6E box and stores its value on Enter at row 5, column 5 of
        /// factoredFactors_UserDefined. Each box's row is its number minus one, so 6E uses row 5
        /// and 12E uses row 11 in the handlers below.
        /// </summary>
        private void textBox_6E_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits, backspace (char 8), '.' and ',' get through; setting Handled drops
                // every other key. This drops the minus sign, so a negative value cannot be typed.
                // Enter is dropped too, so it never reaches the box as a character, but the check
                // below still sees it.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8
                && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                // Enter (char 13) is the only key that stores a value; other key presses never
                // touch the array.
                if (e.KeyChar == (char)13)
                {
                    // An empty box is stored as 0, not left at its old value, so clearing the
                    // field resets the factor.
                    if (textBox_6E_Factored.Text == "")
                    {
                        factoredFactors_UserDefined[5, 5] = 0;
                    }
                    else
                    {
                        // NumberStyles.Number without AllowThousands accepts a leading sign and
                        // surrounding spaces but no group separator. So "1,5" throws where ','
                        // groups thousands, and becomes 1.5 where ',' is the decimal mark.
                        factoredFactors_UserDefined[5, 5] 
                        = double.Parse(textBox_6E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands,
                                      CultureInfo.CurrentCulture);
                    }
                    // This line runs only after a value is stored. A failed parse jumps to the
                    // catch, which keeps the old array value and skips UpdateInput.
                    UpdateInput();
                }

            }
            catch (FormatException)
            {
                // This reads the form's ActiveControl, not textBox_6E_Factored, and shows the
                // message only when that control has text.
                if (this.ActiveControl.Text != "")
                {
                    // The message does not clear the text or move focus, so the bad entry stays.
                    // If the text is unchanged when the box loses focus, the Leave handler reports
                    // it again and pulls focus back.
                    MessageBox.Show("Please enter a valid number");
                }

            }
        }

        /// <summary>
        /// Stores the 6E value whenever focus leaves the box, so a value typed without pressing
        /// Enter still reaches factoredFactors_UserDefined[5, 5]. After an Enter store, leaving
        /// parses the same text again and calls UpdateInput a second time.
        /// </summary>
        private void textBox_6E_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_6E_Factored.Text == "")
                {
                    factoredFactors_UserDefined[5, 5] = 0;
                }
                else
                {
                    // Same culture-aware parse as on Enter. In a culture with '.' as the decimal
                    // mark, "2.5" stores 2.5. In a culture that uses ',' for decimals and '.' for
                    // grouping, "2.5" throws, because group separators are not allowed.
                    factoredFactors_UserDefined[5, 5]
                    = double.Parse(textBox_6E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands,
                                  CultureInfo.CurrentCulture);
                }
                // Runs on every successful leave, even when the text has not changed since the
                // last store.
                UpdateInput();

            }
            catch (FormatException)
            {

                // Text that is not empty but fails to parse ends up here, for example "1.2.3"
                // where '.' is the decimal mark.
                if (textBox_6E_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Focus() sends the user back into the box, so the bad text must be fixed or
                    // cleared first. A cleared box then stores 0 on the next leave.
                    textBox_6E_Factored.Focus();
                }

            }
        }

        /// <summary>
        /// Same Enter handling as the 6E box, writing factoredFactors_UserDefined[6, 5].
        /// </summary>
        private void textBox_7E_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8
                && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                // Enter stores the value; the filter above has already marked the key handled.
                if (e.KeyChar == (char)13)
                {
                    if (textBox_7E_Factored.Text == "")
                    {
                        factoredFactors_UserDefined[6, 5] = 0;
                    }
                    else
                    {
                        factoredFactors_UserDefined[6, 5]
                        = double.Parse(textBox_7E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands,
                                      CultureInfo.CurrentCulture);
                    }
                    UpdateInput();
                }
            }
            catch (FormatException)
            {
                // During this key press, ActiveControl is normally the 7E box itself.
                if (this.ActiveControl.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                }
            }
        }

        /// <summary>
        /// Stores the 7E value into row 6 when focus leaves. After an Enter store this parses the
        /// same text again.
        /// </summary>
        private void textBox_7E_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_7E_Factored.Text == "")
                {
                    factoredFactors_UserDefined[6, 5] = 0;
                }
                else
                {
                    factoredFactors_UserDefined[6, 5]
                    = double.Parse(textBox_7E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands,
                                  CultureInfo.CurrentCulture);
                }
                UpdateInput();

            }
            catch (FormatException)
            {

                if (textBox_7E_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // The user stays in 7E until the text parses or is emptied.
                    textBox_7E_Factored.Focus();
                }
            }
        }

        /// <summary>
        /// Same pattern for 8E, writing factoredFactors_UserDefined[7, 5].
        /// </summary>
        private void textBox_8E_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8
                && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    if (textBox_8E_Factored.Text == "")
                    {
                        factoredFactors_UserDefined[7, 5] = 0;
                    }
                    else
                    {
                        factoredFactors_UserDefined[7, 5]
                        = double.Parse(textBox_8E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands,
                                      CultureInfo.CurrentCulture);
                    }
                    // Skipped when the parse throws, so the array keeps its previous value for row
                    // 7.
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
        /// Stores 8E into row 7 on leave; empty text stores 0.
        /// </summary>
        private void textBox_8E_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_8E_Factored.Text == "")
                {
                    factoredFactors_UserDefined[7, 5] = 0;
                }
                else
                {
                    factoredFactors_UserDefined[7, 5]
                    = double.Parse(textBox_8E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands,
                                  CultureInfo.CurrentCulture);
                }
                UpdateInput();

            }
            catch (FormatException)
            {

                if (textBox_8E_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_8E_Factored.Focus();
                }
            }
        }

        /// <summary>
        /// Same pattern for 9E, writing factoredFactors_UserDefined[8, 5].
        /// </summary>
        private void textBox_9E_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Same key filter as the other boxes: digits, backspace, '.' and ','.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8
                && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    if (textBox_9E_Factored.Text == "")
                    {
                        factoredFactors_UserDefined[8, 5] = 0;
                    }
                    else
                    {
                        factoredFactors_UserDefined[8, 5]
                        = double.Parse(textBox_9E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands,
                                      CultureInfo.CurrentCulture);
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
        /// Stores 9E into row 8 on leave and calls UpdateInput when the parse succeeds.
        /// </summary>
        private void textBox_9E_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_9E_Factored.Text == "")
                {
                    factoredFactors_UserDefined[8, 5] = 0;
                }
                else
                {
                    factoredFactors_UserDefined[8, 5]
                    = double.Parse(textBox_9E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands,
                                  CultureInfo.CurrentCulture);
                }
                UpdateInput();

            }
            catch (FormatException)
            {

                if (textBox_9E_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_9E_Factored.Focus();
                }
            }
        }

        /// <summary>
        /// Same pattern for 10E, writing row 9, column 5.
        /// </summary>
        private void textBox_10E_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8
                && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    if (textBox_10E_Factored.Text == "")
                    {
                        factoredFactors_UserDefined[9, 5] = 0;
                    }
                    else
                    {
                        factoredFactors_UserDefined[9, 5]
                        = double.Parse(textBox_10E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands,
                                      CultureInfo.CurrentCulture);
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
        /// Stores 10E into row 9 on leave; a parse failure shows the message and refocuses the box.
        /// </summary>
        private void textBox_10E_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_10E_Factored.Text == "")
                {
                    factoredFactors_UserDefined[9, 5] = 0;
                }
                else
                {
                    factoredFactors_UserDefined[9, 5]
                    = double.Parse(textBox_10E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands,
                                  CultureInfo.CurrentCulture);
                }
                UpdateInput();

            }
            catch (FormatException)
            {

                if (textBox_10E_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_10E_Factored.Focus();
                }
            }
        }

        /// <summary>
        /// Same pattern for 11E, writing row 10, column 5.
        /// </summary>
        private void textBox_11E_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8
                && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    if (textBox_11E_Factored.Text == "")
                    {
                        factoredFactors_UserDefined[10, 5] = 0;
                    }
                    else
                    {
                        factoredFactors_UserDefined[10, 5]
                        = double.Parse(textBox_11E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands,
                                      CultureInfo.CurrentCulture);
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
        /// Stores 11E into row 10 on leave.
        /// </summary>
        private void textBox_11E_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_11E_Factored.Text == "")
                {
                    factoredFactors_UserDefined[10, 5] = 0;
                }
                else
                {
                    factoredFactors_UserDefined[10, 5]
                    = double.Parse(textBox_11E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands,
                                  CultureInfo.CurrentCulture);
                }
                UpdateInput();

            }
            catch (FormatException)
            {

                if (textBox_11E_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_11E_Factored.Focus();
                }
            }
        }

        /// <summary>
        /// Same pattern for 12E, writing row 11, the last row these handlers use.
        /// </summary>
        private void textBox_12E_Factored_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8
                && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                if (e.KeyChar == (char)13)
                {
                    if (textBox_12E_Factored.Text == "")
                    {
                        factoredFactors_UserDefined[11, 5] = 0;
                    }
                    else
                    {
                        factoredFactors_UserDefined[11, 5]
                        = double.Parse(textBox_12E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands,
                                      CultureInfo.CurrentCulture);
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
        /// Stores 12E into row 11 on leave, so rows 5 to 11 of column 5 are all filled from these
        /// boxes.
        /// </summary>
        private void textBox_12E_Factored_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_12E_Factored.Text == "")
                {
                    factoredFactors_UserDefined[11, 5] = 0;
                }
                else
                {
                    factoredFactors_UserDefined[11, 5]
                    = double.Parse(textBox_12E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands,
                                  CultureInfo.CurrentCulture);
                }
                UpdateInput();

            }
            catch (FormatException)
            {

                if (textBox_12E_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    textBox_12E_Factored.Focus();
                }
            }
        }

        /// <summary>
        /// Cancelling the dialog changes nothing: fileName keeps its old value and SaveComb is not
        /// called.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            if (dlgSaveFile.ShowDialog() == DialogResult.OK)
            {
                // This is set after the dialog has closed, so it only affects where the dialog
                // starts the next time it opens.
                dlgSaveFile.InitialDirectory = fileFolder;

                // SaveComb takes no argument, so the chosen path must be in fileName before the
                // call. The retrieve handlers share this field, so it holds the path chosen in
                // whichever dialog was used last.
                fileName = dlgSaveFile.FileName;
                SaveComb();
            }
        }

        /// <summary>
        /// Does the same as button_Save_Click, using the same dialog, fields and SaveComb call.
        /// </summary>
        private void button_Save2_Click(object sender, EventArgs e)
        {
            if (dlgSaveFile.ShowDialog() == DialogResult.OK)
            {
                dlgSaveFile.InitialDirectory = fileFolder;

                fileName = dlgSaveFile.FileName;
                SaveComb();
            }
        }

        /// <summary>
        /// Opens dlgOpenFile; cancelling leaves fileName unchanged and loads nothing.
        /// </summary>
        private void button_Retrieve_Click(object sender, EventArgs e)
        {
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                dlgOpenFile.InitialDirectory = fileFolder;

                // RetrieveComb, like SaveComb, gets its path only through fileName, which must be
                // set first.
                fileName = dlgOpenFile.FileName;
                RetrieveComb();
            }
        }

        /// <summary>
        /// Does the same as button_Retrieve_Click, using the same dialog and RetrieveComb call.
        /// </summary>
        private void button_Retrieve2_Click(object sender, EventArgs e)
        {
            if (dlgOpenFile.ShowDialog() == DialogResult.OK)
            {
                dlgOpenFile.InitialDirectory = fileFolder;

                fileName = dlgOpenFile.FileName;
                RetrieveComb();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the form's designer-created components. They are disposed only when
            // disposing is true, not on a finalizer call.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose runs in both cases and comes after the components are released.
            base.Dispose(disposing);
        }

    }
}


// end of file
