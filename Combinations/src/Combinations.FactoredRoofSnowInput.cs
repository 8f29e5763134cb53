#pragma warning disable 162 
#pragma warning disable 108
#pragma warning disable 105

using System;
using System.Windows.Forms;

namespace Combinations
{
public partial class Combinations : System.Windows.Forms.Form
{
/// <summary>
/// Commits the 2LR box when focus leaves it, writing to row 1, column 2. This handler and every
/// later Leave handler follow the same steps: an empty box stores 0.0, a parsable text stores its
/// value, and either of these is followed by UpdateInput. A text that fails to parse shows a
/// message and pulls focus back to the box.
/// </summary>
private void textBox_2LR_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        // An empty box is stored as 0.0 directly, without calling Parse, so clearing a box resets
        // its factor instead of raising FormatException.
        if (textBox_2LR_Factored.Text=="")
        {
          factoredFactors_UserDefined[1, 2] = 0.0;
        }
        else
        {
          // Row 1 is this box's number, 2, minus one. The parse accepts the culture's decimal mark
          // but not its group separator, so "1.25" under en-US stores 1.25.
          factoredFactors_UserDefined[1, 2] = double.Parse(textBox_2LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        // UpdateInput runs only after the store succeeds. When Parse throws, control jumps to the
        // catch, and the cell keeps whatever value it held before.
        UpdateInput();
      }
      catch (System.FormatException)
      {
        // Text that reaches Parse is never empty, so this check passes whenever the catch runs.
        // Only FormatException is caught here; any other exception from Parse passes to the
        // caller.
        if (textBox_2LR_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Focus goes back to the box so the rejected text can be corrected before the user moves
          // on.
          textBox_2LR_Factored.Focus();
        }
      }
    }
/// <summary>
/// Filters keystrokes in the 3LR box and, on Enter, commits its text to row 2, column 2. The later
/// KeyPress handlers follow the same steps for their own boxes.
/// </summary>
private void textBox_3LR_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        // Only digits, backspace (char 8), '.' and ',' reach the box. Setting Handled drops any
        // other key, so a typed '-' or a letter never appears, even though the parse itself would
        // accept a sign. Both separator keys pass because the decimal mark depends on the culture.
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        // Enter (char 13) is not in the allowed set, so the check above has already marked it
        // handled. The key is therefore swallowed, yet this branch still runs and commits the
        // text.
        if (e.KeyChar==(char)13)
        {
          if (textBox_3LR_Factored.Text=="")
          {
            factoredFactors_UserDefined[2, 2] = 0.0;
          }
          else
          {
            // NumberStyles.Number without AllowThousands allows surrounding whitespace, a leading
            // or trailing sign and one decimal mark read from CurrentCulture, but no group
            // separator. Under en-US "1,5" and "1.2.3" throw FormatException. Under de-DE "1,5"
            // gives 1.5 and "1.5" throws, because '.' is a group separator there.
            factoredFactors_UserDefined[2, 2] = double.Parse(textBox_3LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          // Called only when the store above completed. Pressing Enter and then leaving the box
          // commits the same text twice and calls UpdateInput twice.
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        // The message depends on the text of the form's ActiveControl, not on a field named for
        // this box. Focus is not moved, because the user is still typing in the box.
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Commits the 3LR box to row 2, column 2 when focus leaves it. This writes the same cell as the
/// Enter path in the KeyPress handler above.
/// </summary>
private void textBox_3LR_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_3LR_Factored.Text=="")
        {
          // Clearing the box sets the factor to 0.0 and then still refreshes through UpdateInput.
          factoredFactors_UserDefined[2, 2] = 0.0;
        }
        else
        {
          factoredFactors_UserDefined[2, 2] = double.Parse(textBox_3LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        // Runs only after a successful store, so the rest of the form never sees a half-parsed
        // value.
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_3LR_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Returns focus so an unparsable entry such as "1.2.3" can be corrected right away.
          textBox_3LR_Factored.Focus();
        }
      }
    }
/// <summary>
/// Handles keys in the 4LR box; Enter commits to row 3, column 2 (box 4 minus one).
/// </summary>
private void textBox_4LR_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        // Filters keys the same way as the 3LR handler: digits, backspace, '.' and ',' pass, and
        // every other key is marked handled.
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        // A typed value is committed on Enter and, separately, again by the Leave handler.
        if (e.KeyChar==(char)13)
        {
          if (textBox_4LR_Factored.Text=="")
          {
            factoredFactors_UserDefined[3, 2] = 0.0;
          }
          else
          {
            factoredFactors_UserDefined[3, 2] = double.Parse(textBox_4LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        // Parse errors show a message but leave focus where it is and skip UpdateInput, so cell
        // [3, 2] keeps its old value.
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Commits the 4LR box to row 3, column 2 on Leave. An empty box gives 0.0.
/// </summary>
private void textBox_4LR_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_4LR_Factored.Text=="")
        {
          factoredFactors_UserDefined[3, 2] = 0.0;
        }
        else
        {
          factoredFactors_UserDefined[3, 2] = double.Parse(textBox_4LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_4LR_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Pulls focus back after a rejected value, so the user cannot leave the box until it
          // parses.
          textBox_4LR_Factored.Focus();
        }
      }
    }
/// <summary>
/// 5LR box: keys are filtered as above, and Enter writes row 4, column 2.
/// </summary>
private void textBox_5LR_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        if (e.KeyChar==(char)13)
        {
          if (textBox_5LR_Factored.Text=="")
          {
            factoredFactors_UserDefined[4, 2] = 0.0;
          }
          else
          {
            // For example, typing "0,5" under a culture whose decimal mark is ',' stores 0.5 in
            // [4, 2].
            factoredFactors_UserDefined[4, 2] = double.Parse(textBox_5LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        // On a bad parse the cell is not changed and UpdateInput is not called.
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Leave commit for 5LR into [4, 2], followed by UpdateInput on success.
/// </summary>
private void textBox_5LR_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_5LR_Factored.Text=="")
        {
          factoredFactors_UserDefined[4, 2] = 0.0;
        }
        else
        {
          factoredFactors_UserDefined[4, 2] = double.Parse(textBox_5LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_5LR_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Refocusing keeps the user in this box after a bad entry.
          textBox_5LR_Factored.Focus();
        }
      }
    }
/// <summary>
/// 6LR box, row 5, column 2: keys are filtered, and Enter triggers the commit.
/// </summary>
private void textBox_6LR_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        if (e.KeyChar==(char)13)
        {
          if (textBox_6LR_Factored.Text=="")
          {
            factoredFactors_UserDefined[5, 2] = 0.0;
          }
          else
          {
            // Parsed with CurrentCulture, so the accepted decimal mark follows the thread's
            // culture settings.
            factoredFactors_UserDefined[5, 2] = double.Parse(textBox_6LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        // The message is shown only when the active control's text is not empty.
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Leave commit for 6LR into [5, 2].
/// </summary>
private void textBox_6LR_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_6LR_Factored.Text=="")
        {
          factoredFactors_UserDefined[5, 2] = 0.0;
        }
        else
        {
          factoredFactors_UserDefined[5, 2] = double.Parse(textBox_6LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_6LR_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Focus returns here after a FormatException.
          textBox_6LR_Factored.Focus();
        }
      }
    }
/// <summary>
/// 7LR box: row 6 (7 minus one), column 2.
/// </summary>
private void textBox_7LR_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        if (e.KeyChar==(char)13)
        {
          if (textBox_7LR_Factored.Text=="")
          {
            factoredFactors_UserDefined[6, 2] = 0.0;
          }
          else
          {
            // Stores the parsed value in [6, 2]. The existing comment on the 3LR handler covers
            // which texts parse.
            factoredFactors_UserDefined[6, 2] = double.Parse(textBox_7LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        // A failed parse leaves [6, 2] untouched.
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Leave commit for 7LR into [6, 2]; an empty box gives 0.0.
/// </summary>
private void textBox_7LR_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_7LR_Factored.Text=="")
        {
          factoredFactors_UserDefined[6, 2] = 0.0;
        }
        else
        {
          factoredFactors_UserDefined[6, 2] = double.Parse(textBox_7LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_7LR_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Sends focus back to the box whose text could not be parsed.
          textBox_7LR_Factored.Focus();
        }
      }
    }
/// <summary>
/// 8LR box, row 7, column 2: keys are filtered, and Enter commits.
/// </summary>
private void textBox_8LR_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        if (e.KeyChar==(char)13)
        {
          if (textBox_8LR_Factored.Text=="")
          {
            factoredFactors_UserDefined[7, 2] = 0.0;
          }
          else
          {
            // The write to [7, 2] happens before UpdateInput, so the update sees the new value.
            factoredFactors_UserDefined[7, 2] = double.Parse(textBox_8LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        // Shows the error without moving focus.
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Leave commit for 8LR into [7, 2].
/// </summary>
private void textBox_8LR_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_8LR_Factored.Text=="")
        {
          factoredFactors_UserDefined[7, 2] = 0.0;
        }
        else
        {
          factoredFactors_UserDefined[7, 2] = double.Parse(textBox_8LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_8LR_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Keeps the user in the 8LR box until its text parses.
          textBox_8LR_Factored.Focus();
        }
      }
    }
/// <summary>
/// 9LR box, row 8, column 2.
/// </summary>
private void textBox_9LR_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        if (e.KeyChar==(char)13)
        {
          if (textBox_9LR_Factored.Text=="")
          {
            factoredFactors_UserDefined[8, 2] = 0.0;
          }
          else
          {
            // Stores the parsed value in [8, 2]; the parse accepts no group separators.
            factoredFactors_UserDefined[8, 2] = double.Parse(textBox_9LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        // On failure neither the cell nor the rest of the form is updated.
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Leave commit for 9LR into [8, 2].
/// </summary>
private void textBox_9LR_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_9LR_Factored.Text=="")
        {
          factoredFactors_UserDefined[8, 2] = 0.0;
        }
        else
        {
          factoredFactors_UserDefined[8, 2] = double.Parse(textBox_9LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_9LR_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Refocuses the 9LR box after a bad entry.
          textBox_9LR_Factored.Focus();
        }
      }
    }
/// <summary>
/// 10LR box: row 9, column 2. The row is still the box's number minus one, here 10 - 1 = 9.
/// </summary>
private void textBox_10LR_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        if (e.KeyChar==(char)13)
        {
          if (textBox_10LR_Factored.Text=="")
          {
            factoredFactors_UserDefined[9, 2] = 0.0;
          }
          else
          {
            // Writes [9, 2], then refreshes through UpdateInput.
            factoredFactors_UserDefined[9, 2] = double.Parse(textBox_10LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        // The error message is shown only when the active control holds text.
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Leave commit for 10LR into [9, 2].
/// </summary>
private void textBox_10LR_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_10LR_Factored.Text=="")
        {
          factoredFactors_UserDefined[9, 2] = 0.0;
        }
        else
        {
          factoredFactors_UserDefined[9, 2] = double.Parse(textBox_10LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_10LR_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Focus returns to the 10LR box.
          textBox_10LR_Factored.Focus();
        }
      }
    }
/// <summary>
/// 11LR box: row 10, column 2.
/// </summary>
private void textBox_11LR_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        if (e.KeyChar==(char)13)
        {
          if (textBox_11LR_Factored.Text=="")
          {
            factoredFactors_UserDefined[10, 2] = 0.0;
          }
          else
          {
            // Stores the parsed value in [10, 2].
            factoredFactors_UserDefined[10, 2] = double.Parse(textBox_11LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        // A failed parse keeps the previous value in [10, 2].
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Leave commit for 11LR into [10, 2].
/// </summary>
private void textBox_11LR_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_11LR_Factored.Text=="")
        {
          factoredFactors_UserDefined[10, 2] = 0.0;
        }
        else
        {
          factoredFactors_UserDefined[10, 2] = double.Parse(textBox_11LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_11LR_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Refocuses the 11LR box so the entry can be fixed.
          textBox_11LR_Factored.Focus();
        }
      }
    }
/// <summary>
/// 12LR box: row 11, column 2, the highest row any LR box writes.
/// </summary>
private void textBox_12LR_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        if (e.KeyChar==(char)13)
        {
          if (textBox_12LR_Factored.Text=="")
          {
            factoredFactors_UserDefined[11, 2] = 0.0;
          }
          else
          {
            // Stores the parsed value in [11, 2], then updates.
            factoredFactors_UserDefined[11, 2] = double.Parse(textBox_12LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        // Shows the error, leaves focus and the stored value as they were.
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Leave commit for 12LR into [11, 2].
/// </summary>
private void textBox_12LR_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_12LR_Factored.Text=="")
        {
          factoredFactors_UserDefined[11, 2] = 0.0;
        }
        else
        {
          factoredFactors_UserDefined[11, 2] = double.Parse(textBox_12LR_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_12LR_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Returns focus to the 12LR box.
          textBox_12LR_Factored.Focus();
        }
      }
    }
/// <summary>
/// The S boxes start here and write column 3 instead of column 2. Box 1S maps to row 0, and Enter
/// commits.
/// </summary>
private void textBox_1S_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        if (e.KeyChar==(char)13)
        {
          if (textBox_1S_Factored.Text=="")
          {
            // The integer literal 0 converts to the double 0.0, so this stores the same value as
            // the other empty-box branches.
            factoredFactors_UserDefined[0, 3] = 0;
          }
          else
          {
            // Stores the parsed value in [0, 3] with the same culture rules as the LR boxes.
            factoredFactors_UserDefined[0, 3] = double.Parse(textBox_1S_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        // The error is shown without moving focus.
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Leave commit for 1S into [0, 3].
/// </summary>
private void textBox_1S_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_1S_Factored.Text=="")
        {
          factoredFactors_UserDefined[0, 3] = 0.0;
        }
        else
        {
          factoredFactors_UserDefined[0, 3] = double.Parse(textBox_1S_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_1S_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Refocuses the 1S box after a bad entry.
          textBox_1S_Factored.Focus();
        }
      }
    }
/// <summary>
/// 2S box: row 1, column 3.
/// </summary>
private void textBox_2S_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        if (e.KeyChar==(char)13)
        {
          if (textBox_2S_Factored.Text=="")
          {
            factoredFactors_UserDefined[1, 3] = 0.0;
          }
          else
          {
            // Stores the parsed value in [1, 3].
            factoredFactors_UserDefined[1, 3] = double.Parse(textBox_2S_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Leave commit for 2S into [1, 3].
/// </summary>
private void textBox_2S_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_2S_Factored.Text=="")
        {
          factoredFactors_UserDefined[1, 3] = 0.0;
        }
        else
        {
          factoredFactors_UserDefined[1, 3] = double.Parse(textBox_2S_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_2S_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Focus returns to the 2S box.
          textBox_2S_Factored.Focus();
        }
      }
    }
/// <summary>
/// 3S box: row 2, column 3.
/// </summary>
private void textBox_3S_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        if (e.KeyChar==(char)13)
        {
          if (textBox_3S_Factored.Text=="")
          {
            factoredFactors_UserDefined[2, 3] = 0.0;
          }
          else
          {
            // Stores the parsed value in [2, 3].
            factoredFactors_UserDefined[2, 3] = double.Parse(textBox_3S_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Leave commit for 3S into [2, 3].
/// </summary>
private void textBox_3S_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_3S_Factored.Text=="")
        {
          factoredFactors_UserDefined[2, 3] = 0.0;
        }
        else
        {
          factoredFactors_UserDefined[2, 3] = double.Parse(textBox_3S_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_3S_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Refocuses the 3S box.
          textBox_3S_Factored.Focus();
        }
      }
    }
/// <summary>
/// 4S box: row 3, column 3.
/// </summary>
private void textBox_4S_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        if (e.KeyChar==(char)13)
        {
          if (textBox_4S_Factored.Text=="")
          {
            factoredFactors_UserDefined[3, 3] = 0.0;
          }
          else
          {
            // Stores the parsed value in [3, 3].
            factoredFactors_UserDefined[3, 3] = double.Parse(textBox_4S_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Leave commit for 4S into [3, 3].
/// </summary>
private void textBox_4S_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_4S_Factored.Text=="")
        {
          factoredFactors_UserDefined[3, 3] = 0.0;
        }
        else
        {
          factoredFactors_UserDefined[3, 3] = double.Parse(textBox_4S_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_4S_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Focus returns to the 4S box.
          textBox_4S_Factored.Focus();
        }
      }
    }
/// <summary>
/// 5S box: row 4, column 3.
/// </summary>
private void textBox_5S_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        if (e.KeyChar==(char)13)
        {
          if (textBox_5S_Factored.Text=="")
          {
            factoredFactors_UserDefined[4, 3] = 0.0;
          }
          else
          {
            // Stores the parsed value in [4, 3].
            factoredFactors_UserDefined[4, 3] = double.Parse(textBox_5S_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Leave commit for 5S into [4, 3].
/// </summary>
private void textBox_5S_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_5S_Factored.Text=="")
        {
          factoredFactors_UserDefined[4, 3] = 0.0;
        }
        else
        {
          factoredFactors_UserDefined[4, 3] = double.Parse(textBox_5S_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_5S_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Refocuses the 5S box.
          textBox_5S_Factored.Focus();
        }
      }
    }
/// <summary>
/// 6S box: row 5, column 3.
/// </summary>
private void textBox_6S_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        if (e.KeyChar==(char)13)
        {
          if (textBox_6S_Factored.Text=="")
          {
            factoredFactors_UserDefined[5, 3] = 0.0;
          }
          else
          {
            // Stores the parsed value in [5, 3].
            factoredFactors_UserDefined[5, 3] = double.Parse(textBox_6S_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Leave commit for 6S into [5, 3].
/// </summary>
private void textBox_6S_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_6S_Factored.Text=="")
        {
          factoredFactors_UserDefined[5, 3] = 0.0;
        }
        else
        {
          factoredFactors_UserDefined[5, 3] = double.Parse(textBox_6S_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_6S_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Focus returns to the 6S box.
          textBox_6S_Factored.Focus();
        }
      }
    }
/// <summary>
/// 7S box: row 6, column 3.
/// </summary>
private void textBox_7S_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        if (e.KeyChar==(char)13)
        {
          if (textBox_7S_Factored.Text=="")
          {
            factoredFactors_UserDefined[6, 3] = 0.0;
          }
          else
          {
            // Stores the parsed value in [6, 3].
            factoredFactors_UserDefined[6, 3] = double.Parse(textBox_7S_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Leave commit for 7S into [6, 3].
/// </summary>
private void textBox_7S_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_7S_Factored.Text=="")
        {
          factoredFactors_UserDefined[6, 3] = 0.0;
        }
        else
        {
          factoredFactors_UserDefined[6, 3] = double.Parse(textBox_7S_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_7S_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Refocuses the 7S box.
          textBox_7S_Factored.Focus();
        }
      }
    }
/// <summary>
/// 8S box: row 7, column 3.
/// </summary>
private void textBox_8S_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        if (e.KeyChar==(char)13)
        {
          if (textBox_8S_Factored.Text=="")
          {
            factoredFactors_UserDefined[7, 3] = 0.0;
          }
          else
          {
            // Stores the parsed value in [7, 3].
            factoredFactors_UserDefined[7, 3] = double.Parse(textBox_8S_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Leave commit for 8S into [7, 3].
/// </summary>
private void textBox_8S_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_8S_Factored.Text=="")
        {
          factoredFactors_UserDefined[7, 3] = 0.0;
        }
        else
        {
          factoredFactors_UserDefined[7, 3] = double.Parse(textBox_8S_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_8S_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Focus returns to the 8S box.
          textBox_8S_Factored.Focus();
        }
      }
    }
/// <summary>
/// 9S box: row 8, column 3, the highest row any S box writes.
/// </summary>
private void textBox_9S_Factored_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
    {
      try
      {
        if (!(System.Char.IsDigit(e.KeyChar) || e.KeyChar==(char)8 || e.KeyChar=='.' || e.KeyChar==','))
        {
          e.Handled=true;
        }
        if (e.KeyChar==(char)13)
        {
          if (textBox_9S_Factored.Text=="")
          {
            factoredFactors_UserDefined[8, 3] = 0.0;
          }
          else
          {
            // Stores the parsed value in [8, 3], then UpdateInput runs.
            factoredFactors_UserDefined[8, 3] = double.Parse(textBox_9S_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
          }
          UpdateInput();
        }
      }
      catch (System.FormatException)
      {
        // A failed parse leaves [8, 3] unchanged and shows the message only when the active
        // control holds text.
        if (ActiveControl.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
        }
      }
    }
/// <summary>
/// Leave commit for 9S into [8, 3]. An empty box gives 0.0, and both successful paths end in
/// UpdateInput.
/// </summary>
private void textBox_9S_Factored_Leave(System.Object sender, System.EventArgs e)
    {
      try
      {
        if (textBox_9S_Factored.Text=="")
        {
          factoredFactors_UserDefined[8, 3] = 0.0;
        }
        else
        {
          // Same parse rules as every other box: the current culture's decimal mark and no group
          // separators.
          factoredFactors_UserDefined[8, 3] = double.Parse(textBox_9S_Factored.Text,System.Globalization.NumberStyles.Number & ~System.Globalization.NumberStyles.AllowThousands,System.Globalization.CultureInfo.CurrentCulture);
        }
        UpdateInput();
      }
      catch (System.FormatException)
      {
        if (textBox_9S_Factored.Text!="")
        {
          System.Windows.Forms.MessageBox.Show("Please enter a valid number");
          // Returns focus to the 9S box so its text can be corrected.
          textBox_9S_Factored.Focus();
        }
      }
    }
}
}
#pragma warning restore 162 
#pragma warning restore 108
#pragma warning restore 105
