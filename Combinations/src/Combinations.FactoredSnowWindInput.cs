/*
 * Turns the text typed into a set of factor text boxes into numbers stored in the shared
 * two-dimensional array factoredFactors_UserDefined, and calls UpdateInput after each value is
 * stored. Each box has two handlers that write the same cell: the KeyPress handler drops unwanted
 * keys and stores the value on Enter, and the Leave handler stores it when focus moves away. A box
 * named with number N and letter S, W or E writes row N−1 of column 3, 4 or 5, so
 * textBox_12S_Factored writes [11, 3] and textBox_1E_Factored writes [0, 5]. An empty box stores
 * 0. Text that fails to parse leaves the cell unchanged, skips UpdateInput and shows a message; on
 * Leave, focus also returns to the box.
 */
using System;
using System.Globalization;
using System.Windows.Forms;


namespace Combinations
{
  public partial class Combinations : Form
    {

    /// <summary>
    /// Runs for each character typed into textBox_10S_Factored and writes cell [9, 3]. It does two
    /// independent things: it filters the key, and on Enter it parses the box's current text and
    /// stores it.
    /// </summary>
    private void textBox_10S_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        // Lets through only digits, backspace (char 8), '.' and ','; setting Handled stops any
        // other key, such as a letter, a space or a minus sign, from reaching the box. Both marks
        // are let through so either culture's decimal mark can be typed, and the parse below
        // decides which one is valid. Enter also fails this test and is marked handled, but the
        // test below reads KeyChar, which Handled does not change, so Enter still commits.
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        // Only Enter stores a value here. Other accepted keys just edit the text, and the cell
        // keeps its old value until Enter or the Leave handler. The text read below does not
        // include the key now being pressed.
        if (e.KeyChar == (char)13)
        {
          // An empty box stores 0 without calling Parse, so clearing the box resets the cell and
          // never shows the error message.
          if (textBox_10S_Factored.Text == "")
          { factoredFactors_UserDefined[9, 3] = 0; }
          else
          {
            // NumberStyles.Number without AllowThousands allows leading and trailing white space,
            // a leading sign and a decimal point, read with the user's culture, but no group
            // separator. For example, "1,5" becomes 1.5 under a culture that uses a comma decimal
            // mark, while under en-US "1,5" and "1.2.3" throw FormatException, so the other mark
            // is never read as a group separator.
            factoredFactors_UserDefined[9, 3] = double.Parse(textBox_10S_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

          }

          // Reached only after the cell is written. If Parse throws, control jumps to the catch,
          // so UpdateInput is skipped and the cell keeps its previous value. For example, a lone
          // "." passes the key filter, but on Enter Parse throws and nothing is stored.
          UpdateInput();
        }

      }
      catch (FormatException)
      {

        // Tests the text of the form's active control rather than naming this box. The empty case
        // never reaches Parse, so the message appears for text that is not empty but is not a
        // number.
        if (this.ActiveControl.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
        }
      }
    }


    /// <summary>
    /// Stores textBox_10S_Factored into [9, 3] when focus leaves the box, so a value is kept even
    /// if Enter was never pressed. Pressing Enter and then tabbing away stores the same value twice
    /// and calls UpdateInput twice.
    /// </summary>
    private void textBox_10S_Factored_Leave(object sender, EventArgs e)
    {
            try
            {
              // Same empty-to-zero rule as on Enter, so leaving a cleared box sets [9, 3] to 0.
              if (textBox_10S_Factored.Text == "")
              { factoredFactors_UserDefined[9, 3] = 0; }
              else
              {
                // Uses the same style and culture as the KeyPress parse, so Enter and Leave accept
                // exactly the same texts.
                factoredFactors_UserDefined[9, 3] = double.Parse(textBox_10S_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

              }

              // As on Enter, this runs only after a successful store.
              UpdateInput();
            }
            catch (FormatException)
            {

                // Only text that is not empty can reach this catch, because empty text was handled
                // before Parse.
                if (textBox_10S_Factored.Text != "")
                {
                    MessageBox.Show("Please enter a valid number");
                    // Puts focus back in the box after the message, so the user is returned to the
                    // invalid text. The cell still holds its old value until valid text or an
                    // empty box is committed.
                    textBox_10S_Factored.Focus();
                }
            }
    }

    /// <summary>
    /// Enter handler for textBox_11S_Factored, cell [10, 3]; the key filter and commit rules match
    /// box 10S.
    /// </summary>
    private void textBox_11S_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          if (textBox_11S_Factored.Text == "")
          { factoredFactors_UserDefined[10, 3] = 0; }
          else
          {
            // Under en-US, "0.9" followed by Enter stores 0.9 in [10, 3]; ".5" also parses, to
            // 0.5.
            factoredFactors_UserDefined[10, 3] = double.Parse(textBox_11S_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

          }

          // Skipped when Parse throws, so a failed entry never triggers an update.
          UpdateInput();
        }

      }
      catch (FormatException)
      {

        // Unlike the Leave handler, this catch does not call Focus; the key was typed into the
        // box, so the user is still working in it.
        if (this.ActiveControl.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
        }
      }
    }


    /// <summary>
    /// Leave handler for textBox_11S_Factored; it writes [10, 3], the same cell as its Enter
    /// handler.
    /// </summary>
    private void textBox_11S_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_11S_Factored.Text == "")
        { factoredFactors_UserDefined[10, 3] = 0; }
        else
        {
          // Parse failure throws before the assignment, so [10, 3] is never partly updated.
          factoredFactors_UserDefined[10, 3] = double.Parse(textBox_11S_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        if (textBox_11S_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          // Returns focus to the box after an invalid entry; a cleared box stores 0 instead and
          // lets focus move on.
          textBox_11S_Factored.Focus();
        }
      }
    }

    /// <summary>
    /// Enter handler for textBox_12S_Factored, cell [11, 3], the last S row shown here; it filters
    /// keys as the other boxes do.
    /// </summary>
    private void textBox_12S_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          if (textBox_12S_Factored.Text == "")
          { factoredFactors_UserDefined[11, 3] = 0; }
          else
          {
            // The decimal mark accepted depends on CultureInfo.CurrentCulture at the moment of the
            // key press, not on the culture the form was built under.
            factoredFactors_UserDefined[11, 3] = double.Parse(textBox_12S_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

          }

          // Runs only after [11, 3] has been written.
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
    /// Leave handler for textBox_12S_Factored, also writing [11, 3].
    /// </summary>
    private void textBox_12S_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_12S_Factored.Text == "")
        { factoredFactors_UserDefined[11, 3] = 0; }
        else
        {
          factoredFactors_UserDefined[11, 3] = double.Parse(textBox_12S_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        // The message and the refocus are skipped for empty text, which already stored 0 before
        // Parse.
        if (textBox_12S_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          textBox_12S_Factored.Focus();
        }
      }
    }

    /// <summary>
    /// Enter handler for textBox_1W_Factored. The W boxes write column 4, and box N writes row N−1,
    /// so this one writes [0, 4].
    /// </summary>
    private void textBox_1W_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          // An empty box stores 0 in [0, 4] on Enter.
          if (textBox_1W_Factored.Text == "")
          { factoredFactors_UserDefined[0, 4] = 0; }
          else
          {
            factoredFactors_UserDefined[0, 4] = double.Parse(textBox_1W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

          }

          // Only a successful store reaches this call.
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
    /// Leave handler for textBox_1W_Factored, cell [0, 4].
    /// </summary>
    private void textBox_1W_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_1W_Factored.Text == "")
        { factoredFactors_UserDefined[0, 4] = 0; }
        else
        {
          factoredFactors_UserDefined[0, 4] = double.Parse(textBox_1W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        if (textBox_1W_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          // Returns focus so the invalid text can be corrected; [0, 4] keeps its earlier value.
          textBox_1W_Factored.Focus();
        }
      }
    }

    /// <summary>
    /// Enter handler for textBox_2W_Factored, cell [1, 4].
    /// </summary>
    private void textBox_2W_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          if (textBox_2W_Factored.Text == "")
          {
            // Clearing the box and pressing Enter resets [1, 4] to 0.
            factoredFactors_UserDefined[1, 4] = 0;
          }
          else
          {
            // Under en-US, "12.5" stores 12.5; "12,5" throws and leads to the message.
            factoredFactors_UserDefined[1, 4] = double.Parse(textBox_2W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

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
    /// Leave handler for textBox_2W_Factored, cell [1, 4].
    /// </summary>
    private void textBox_2W_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_2W_Factored.Text == "")
        { factoredFactors_UserDefined[1, 4] = 0; }
        else
        {
          factoredFactors_UserDefined[1, 4] = double.Parse(textBox_2W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        if (textBox_2W_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          // Focus returns here after an invalid entry.
          textBox_2W_Factored.Focus();
        }
      }
    }

    /// <summary>
    /// Enter handler for textBox_3W_Factored, cell [2, 4].
    /// </summary>
    private void textBox_3W_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          if (textBox_3W_Factored.Text == "")
          { factoredFactors_UserDefined[2, 4] = 0; }
          else
          {
            // Stores the parsed value in row 2 of column 4.
            factoredFactors_UserDefined[2, 4] = double.Parse(textBox_3W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

          }

          UpdateInput();
        }

      }
      catch (FormatException)
      {

        // Shows the message for text that is not empty but fails to parse.
        if (this.ActiveControl.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
        }
      }
    }


    /// <summary>
    /// Leave handler for textBox_3W_Factored, cell [2, 4].
    /// </summary>
    private void textBox_3W_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_3W_Factored.Text == "")
        { factoredFactors_UserDefined[2, 4] = 0; }
        else
        {
          factoredFactors_UserDefined[2, 4] = double.Parse(textBox_3W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        if (textBox_3W_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          // Refocus keeps the user in box 3W until the text parses or is cleared.
          textBox_3W_Factored.Focus();
        }
      }
    }

    /// <summary>
    /// Enter handler for textBox_4W_Factored, cell [3, 4].
    /// </summary>
    private void textBox_4W_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          if (textBox_4W_Factored.Text == "")
          { factoredFactors_UserDefined[3, 4] = 0; }
          else
          {
            // A lone ',' passes the key filter but fails here under any culture, because it is not
            // a number.
            factoredFactors_UserDefined[3, 4] = double.Parse(textBox_4W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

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
    /// Leave handler for textBox_4W_Factored, cell [3, 4].
    /// </summary>
    private void textBox_4W_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_4W_Factored.Text == "")
        { factoredFactors_UserDefined[3, 4] = 0; }
        else
        {
          factoredFactors_UserDefined[3, 4] = double.Parse(textBox_4W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        if (textBox_4W_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          // Focus goes back to box 4W after the message.
          textBox_4W_Factored.Focus();
        }
      }
    }

    /// <summary>
    /// Enter handler for textBox_5W_Factored, cell [4, 4].
    /// </summary>
    private void textBox_5W_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          if (textBox_5W_Factored.Text == "")
          { factoredFactors_UserDefined[4, 4] = 0; }
          else
          {
            // Trailing marks are accepted: under en-US "5." stores 5.
            factoredFactors_UserDefined[4, 4] = double.Parse(textBox_5W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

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
    /// Leave handler for textBox_5W_Factored, cell [4, 4].
    /// </summary>
    private void textBox_5W_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_5W_Factored.Text == "")
        { factoredFactors_UserDefined[4, 4] = 0; }
        else
        {
          factoredFactors_UserDefined[4, 4] = double.Parse(textBox_5W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        if (textBox_5W_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          // Returns focus to box 5W after an invalid entry.
          textBox_5W_Factored.Focus();
        }
      }
    }

    /// <summary>
    /// Enter handler for textBox_6W_Factored, cell [5, 4].
    /// </summary>
    private void textBox_6W_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          if (textBox_6W_Factored.Text == "")
          { factoredFactors_UserDefined[5, 4] = 0; }
          else
          {
            // Row 5 of column 4 gets the parsed value; the previous value is overwritten only on
            // success.
            factoredFactors_UserDefined[5, 4] = double.Parse(textBox_6W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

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
    /// Leave handler for textBox_6W_Factored, cell [5, 4].
    /// </summary>
    private void textBox_6W_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_6W_Factored.Text == "")
        { factoredFactors_UserDefined[5, 4] = 0; }
        else
        {
          factoredFactors_UserDefined[5, 4] = double.Parse(textBox_6W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        if (textBox_6W_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          // Focus returns to box 6W.
          textBox_6W_Factored.Focus();
        }
      }
    }

    /// <summary>
    /// Enter handler for textBox_7W_Factored; by the N−1 row rule it writes [6, 4].
    /// </summary>
    private void textBox_7W_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          if (textBox_7W_Factored.Text == "")
          { factoredFactors_UserDefined[6, 4] = 0; }
          else
          {
            // Stores into [6, 4] only when the whole text is a number; any failure jumps to the
            // catch with the cell untouched.
            factoredFactors_UserDefined[6, 4] = double.Parse(textBox_7W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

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
    /// Leave handler for textBox_7W_Factored, cell [6, 4].
    /// </summary>
    private void textBox_7W_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_7W_Factored.Text == "")
        { factoredFactors_UserDefined[6, 4] = 0; }
        else
        {
          factoredFactors_UserDefined[6, 4] = double.Parse(textBox_7W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        if (textBox_7W_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          // Refocus follows the message, so focus does not move on from an invalid box.
          textBox_7W_Factored.Focus();
        }
      }
    }

    /// <summary>
    /// Enter handler for textBox_8W_Factored, cell [7, 4].
    /// </summary>
    private void textBox_8W_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          if (textBox_8W_Factored.Text == "")
          { factoredFactors_UserDefined[7, 4] = 0; }
          else
          {
            // Writes row 7 of column 4.
            factoredFactors_UserDefined[7, 4] = double.Parse(textBox_8W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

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
    /// Leave handler for textBox_8W_Factored, cell [7, 4].
    /// </summary>
    private void textBox_8W_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_8W_Factored.Text == "")
        { factoredFactors_UserDefined[7, 4] = 0; }
        else
        {
          factoredFactors_UserDefined[7, 4] = double.Parse(textBox_8W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        if (textBox_8W_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          // Focus returns to box 8W after the message.
          textBox_8W_Factored.Focus();
        }
      }
    }

    /// <summary>
    /// Enter handler for textBox_9W_Factored, cell [8, 4].
    /// </summary>
    private void textBox_9W_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          if (textBox_9W_Factored.Text == "")
          { factoredFactors_UserDefined[8, 4] = 0; }
          else
          {
            // Writes row 8 of column 4.
            factoredFactors_UserDefined[8, 4] = double.Parse(textBox_9W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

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
    /// Leave handler for textBox_9W_Factored, cell [8, 4].
    /// </summary>
    private void textBox_9W_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_9W_Factored.Text == "")
        { factoredFactors_UserDefined[8, 4] = 0; }
        else
        {
          factoredFactors_UserDefined[8, 4] = double.Parse(textBox_9W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        if (textBox_9W_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          // Focus returns to box 9W.
          textBox_9W_Factored.Focus();
        }
      }
    }

    /// <summary>
    /// Enter handler for textBox_10W_Factored, cell [9, 4]; it shares row 9 with box 10S, which
    /// writes column 3.
    /// </summary>
    private void textBox_10W_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          if (textBox_10W_Factored.Text == "")
          { factoredFactors_UserDefined[9, 4] = 0; }
          else
          {
            // Writes row 9 of column 4.
            factoredFactors_UserDefined[9, 4] = double.Parse(textBox_10W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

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
    /// Leave handler for textBox_10W_Factored, cell [9, 4].
    /// </summary>
    private void textBox_10W_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_10W_Factored.Text == "")
        { factoredFactors_UserDefined[9, 4] = 0; }
        else
        {
          factoredFactors_UserDefined[9, 4] = double.Parse(textBox_10W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        if (textBox_10W_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          // Focus returns to box 10W.
          textBox_10W_Factored.Focus();
        }
      }
    }

    /// <summary>
    /// Enter handler for textBox_11W_Factored, cell [10, 4].
    /// </summary>
    private void textBox_11W_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          if (textBox_11W_Factored.Text == "")
          { factoredFactors_UserDefined[10, 4] = 0; }
          else
          {
            // Writes row 10 of column 4.
            factoredFactors_UserDefined[10, 4] = double.Parse(textBox_11W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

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
    /// Leave handler for textBox_11W_Factored, cell [10, 4].
    /// </summary>
    private void textBox_11W_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_11W_Factored.Text == "")
        { factoredFactors_UserDefined[10, 4] = 0; }
        else
        {
          factoredFactors_UserDefined[10, 4] = double.Parse(textBox_11W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        if (textBox_11W_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          // Focus returns to box 11W.
          textBox_11W_Factored.Focus();
        }
      }
    }

    /// <summary>
    /// Enter handler for textBox_12W_Factored, cell [11, 4], the last W row shown.
    /// </summary>
    private void textBox_12W_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          if (textBox_12W_Factored.Text == "")
          { factoredFactors_UserDefined[11, 4] = 0; }
          else
          {
            // Writes row 11 of column 4, the highest row index used by any box here.
            factoredFactors_UserDefined[11, 4] = double.Parse(textBox_12W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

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
    /// Leave handler for textBox_12W_Factored, cell [11, 4].
    /// </summary>
    private void textBox_12W_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_12W_Factored.Text == "")
        { factoredFactors_UserDefined[11, 4] = 0; }
        else
        {
          factoredFactors_UserDefined[11, 4] = double.Parse(textBox_12W_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        if (textBox_12W_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          // Focus returns to box 12W.
          textBox_12W_Factored.Focus();
        }
      }
    }

    // 1E
    private void textBox_1E_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter handler for textBox_1E_Factored. The E boxes write column 5, so this one writes [0,
      // 5]; the try also covers the key filter.
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          if (textBox_1E_Factored.Text == "")
          { factoredFactors_UserDefined[0, 5] = 0; }
          else
          {
            // Writes row 0 of column 5.
            factoredFactors_UserDefined[0, 5] = double.Parse(textBox_1E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

          }

          // Runs only after [0, 5] is stored.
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
    /// Leave handler for textBox_1E_Factored, cell [0, 5].
    /// </summary>
    private void textBox_1E_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_1E_Factored.Text == "")
        { factoredFactors_UserDefined[0, 5] = 0; }
        else
        {
          factoredFactors_UserDefined[0, 5] = double.Parse(textBox_1E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        if (textBox_1E_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          // Focus returns to box 1E after an invalid entry.
          textBox_1E_Factored.Focus();
        }
      }
    }

    // 2E
    private void textBox_2E_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter handler for textBox_2E_Factored, cell [1, 5].
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          if (textBox_2E_Factored.Text == "")
          { factoredFactors_UserDefined[1, 5] = 0; }
          else
          {
            // Writes row 1 of column 5.
            factoredFactors_UserDefined[1, 5] = double.Parse(textBox_2E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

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
    /// Leave handler for textBox_2E_Factored, cell [1, 5].
    /// </summary>
    private void textBox_2E_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_2E_Factored.Text == "")
        { factoredFactors_UserDefined[1, 5] = 0; }
        else
        {
          factoredFactors_UserDefined[1, 5] = double.Parse(textBox_2E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        if (textBox_2E_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          // Focus returns to box 2E.
          textBox_2E_Factored.Focus();
        }
      }
    }
    // 3E 

    private void textBox_3E_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter handler for textBox_3E_Factored, cell [2, 5].
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          if (textBox_3E_Factored.Text == "")
          { factoredFactors_UserDefined[2, 5] = 0; }
          else
          {
            // Writes row 2 of column 5.
            factoredFactors_UserDefined[2, 5] = double.Parse(textBox_3E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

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
    /// Leave handler for textBox_3E_Factored, cell [2, 5].
    /// </summary>
    private void textBox_3E_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_3E_Factored.Text == "")
        { factoredFactors_UserDefined[2, 5] = 0; }
        else
        {
          factoredFactors_UserDefined[2, 5] = double.Parse(textBox_3E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        if (textBox_3E_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          // Focus returns to box 3E.
          textBox_3E_Factored.Focus();
        }
      }
    }

    // 4E
    private void textBox_4E_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter handler for textBox_4E_Factored, cell [3, 5].
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          if (textBox_4E_Factored.Text == "")
          { factoredFactors_UserDefined[3, 5] = 0; }
          else
          {
            // Writes row 3 of column 5.
            factoredFactors_UserDefined[3, 5] = double.Parse(textBox_4E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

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
    /// Leave handler for textBox_4E_Factored, cell [3, 5].
    /// </summary>
    private void textBox_4E_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_4E_Factored.Text == "")
        { factoredFactors_UserDefined[3, 5] = 0; }
        else
        {
          factoredFactors_UserDefined[3, 5] = double.Parse(textBox_4E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        if (textBox_4E_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          // Focus returns to box 4E.
          textBox_4E_Factored.Focus();
        }
      }
    }
    // 5E
    private void textBox_5E_Factored_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter handler for textBox_5E_Factored, cell [4, 5], the last E row shown.
      try
      {
        if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8) && (e.KeyChar != '.') && (e.KeyChar != ','))
        {
          e.Handled = true;
        }
        if (e.KeyChar == (char)13)
        {
          if (textBox_5E_Factored.Text == "")
          { factoredFactors_UserDefined[4, 5] = 0; }
          else
          {
            // Writes row 4 of column 5.
            factoredFactors_UserDefined[4, 5] = double.Parse(textBox_5E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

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
    /// Leave handler for textBox_5E_Factored, cell [4, 5].
    /// </summary>
    private void textBox_5E_Factored_Leave(object sender, EventArgs e)
    {
      try
      {
        if (textBox_5E_Factored.Text == "")
        { factoredFactors_UserDefined[4, 5] = 0; }
        else
        {
          // As in every handler here, the empty check above keeps Parse from ever seeing empty
          // text.
          factoredFactors_UserDefined[4, 5] = double.Parse(textBox_5E_Factored.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        }

        UpdateInput();
      }
      catch (FormatException)
      {

        if (textBox_5E_Factored.Text != "")
        {
          MessageBox.Show("Please enter a valid number");
          // Focus returns to box 5E, so the user must enter valid text or clear the box before
          // focus moves on.
          textBox_5E_Factored.Focus();
        }
      }
    }
  }
}
