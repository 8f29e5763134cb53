using AboutBoxWood;

namespace Beam
{
  using System;
  using System.Globalization;
  using System.Windows.Forms;
  using System.Linq;
  using CustomMessageBox;
  using ExtensionMethods.Parsing;

  public partial class Beam
  {
    #region Event Handlers

    /// <summary>
    /// Right cantilever decision
    /// </summary>
    private void checkBox7_CheckedChanged(object sender, EventArgs e)
    {
      // Each toggle also rewrites which support combo boxes are enabled and rebuilds the three
      // segment lists, because the cantilever changes which segments exist.
      if (this.checkBox_RightCantilever.Checked)
      {
        // RightCantExists must be set before the segment lists are rebuilt below, since the "R
        // Cant" entry is added only when it reads "y".
        this._beamModel.Geometry.RightCantExists = "y";
        this.label_Span7.Enabled = this.textBox_Span7.Enabled = this.label_Span7Units.Enabled = true;

        // With a right cantilever, every support combo box from 2 to 6 is disabled and reset to
        // its first entry, so none keeps an earlier choice.
        this.comboBox_Support2.Enabled = this.comboBox_Support3.Enabled = this.comboBox_Support4.Enabled = this.comboBox_Support5.Enabled = this.comboBox_Support6.Enabled = false;
        this.comboBox_Support2.SelectedIndex = this.comboBox_Support3.SelectedIndex = this.comboBox_Support4.SelectedIndex = this.comboBox_Support5.SelectedIndex = this.comboBox_Support6.SelectedIndex = 0;
      }
      else
      {
        // Unchecking clears span 7 in three places: the text box, SpanLength[7] and the loads on
        // segment 7. That way no old right cantilever length or load is carried into the next
        // calculation.
        this._beamModel.Geometry.RightCantExists = "n";
        this.label_Span7.Enabled = this.textBox_Span7.Enabled = this.label_Span7Units.Enabled = false;

        this.textBox_Span7.Text = "0.00";
        this._beamModel.Geometry.SpanLength[7] = 0;

        // Index 7 is the right cantilever slot. The same index is used by SpanLength[7] and by the
        // default branch of the load segment switch.
        CleanUpSpanLoads(7);

        // All support combo boxes are disabled first, so at most one is enabled afterwards: the
        // one whose number equals NumberOfSupports. Any count outside 2 to 6 leaves all of them
        // disabled.
        this.comboBox_Support2.Enabled = this.comboBox_Support3.Enabled = this.comboBox_Support4.Enabled = this.comboBox_Support5.Enabled = this.comboBox_Support6.Enabled = false;
        if (this._beamModel.Geometry.NumberOfSupports == 2)
        {
          this.comboBox_Support2.Enabled = true;
        }
        else if (this._beamModel.Geometry.NumberOfSupports == 3)
        {
          this.comboBox_Support3.Enabled = true;
        }
        else if (this._beamModel.Geometry.NumberOfSupports == 4)
        {
          this.comboBox_Support4.Enabled = true;
        }
        else if (this._beamModel.Geometry.NumberOfSupports == 5)
        {
          this.comboBox_Support5.Enabled = true;
        }
        else if (this._beamModel.Geometry.NumberOfSupports == 6)
        {
          this.comboBox_Support6.Enabled = true;
        }
      }

      // Updates span selections legal for graphs in dropdown menus.
      if (this._beamModel.Geometry.NumberOfSupports == 2)
      {
        // Each list is cleared before it is refilled, so toggling repeatedly never adds duplicate
        // entries.
        this.comboBox_SegmentInLoads.Items.Clear();
        this.comboBox_ReinfSegment.Items.Clear();
        this.comboBox_SegmentInGraph.Items.Clear();
        // A beam with n supports gets n - 1 spans. For example, 4 supports give "Span 1" to "Span
        // 3".
        this.comboBox_SegmentInLoads.Items.Add("Span 1");
        this.comboBox_ReinfSegment.Items.Add("Span 1");
        // Only the graph list starts with "ALL". The load and reinforcement lists hold single
        // segments only.
        this.comboBox_SegmentInGraph.Items.Add("ALL");
        this.comboBox_SegmentInGraph.Items.Add("Span 1");
      }
      else if (this._beamModel.Geometry.NumberOfSupports == 3)
      {
        this.comboBox_SegmentInLoads.Items.Clear();
        this.comboBox_ReinfSegment.Items.Clear();
        this.comboBox_SegmentInGraph.Items.Clear();
        this.comboBox_SegmentInLoads.Items.Add("Span 1");
        this.comboBox_ReinfSegment.Items.Add("Span 1");
        this.comboBox_SegmentInGraph.Items.Add("ALL");
        this.comboBox_SegmentInGraph.Items.Add("Span 1");
        this.comboBox_SegmentInLoads.Items.Add("Span 2");
        this.comboBox_ReinfSegment.Items.Add("Span 2");
        this.comboBox_SegmentInGraph.Items.Add("Span 2");
      }
      else if (this._beamModel.Geometry.NumberOfSupports == 4)
      {
        this.comboBox_SegmentInLoads.Items.Clear();
        this.comboBox_ReinfSegment.Items.Clear();
        this.comboBox_SegmentInGraph.Items.Clear();
        this.comboBox_SegmentInLoads.Items.Add("Span 1");
        this.comboBox_ReinfSegment.Items.Add("Span 1");
        this.comboBox_SegmentInGraph.Items.Add("ALL");
        this.comboBox_SegmentInGraph.Items.Add("Span 1");
        this.comboBox_SegmentInLoads.Items.Add("Span 2");
        this.comboBox_ReinfSegment.Items.Add("Span 2");
        this.comboBox_SegmentInGraph.Items.Add("Span 2");
        this.comboBox_SegmentInLoads.Items.Add("Span 3");
        this.comboBox_ReinfSegment.Items.Add("Span 3");
        this.comboBox_SegmentInGraph.Items.Add("Span 3");
      }
      else if (this._beamModel.Geometry.NumberOfSupports == 5)
      {
        this.comboBox_SegmentInLoads.Items.Clear();
        this.comboBox_ReinfSegment.Items.Clear();
        this.comboBox_SegmentInGraph.Items.Clear();
        this.comboBox_SegmentInLoads.Items.Add("Span 1");
        this.comboBox_ReinfSegment.Items.Add("Span 1");
        this.comboBox_SegmentInGraph.Items.Add("ALL");
        this.comboBox_SegmentInGraph.Items.Add("Span 1");
        this.comboBox_SegmentInLoads.Items.Add("Span 2");
        this.comboBox_ReinfSegment.Items.Add("Span 2");
        this.comboBox_SegmentInGraph.Items.Add("Span 2");
        this.comboBox_SegmentInLoads.Items.Add("Span 3");
        this.comboBox_ReinfSegment.Items.Add("Span 3");
        this.comboBox_SegmentInGraph.Items.Add("Span 3");
        this.comboBox_SegmentInLoads.Items.Add("Span 4");
        this.comboBox_ReinfSegment.Items.Add("Span 4");
        this.comboBox_SegmentInGraph.Items.Add("Span 4");
      }
      else
      {
        // This branch covers 6 supports and any other value not matched above, always giving five
        // spans.
        this.comboBox_SegmentInLoads.Items.Clear();
        this.comboBox_ReinfSegment.Items.Clear();
        this.comboBox_SegmentInGraph.Items.Clear();
        this.comboBox_SegmentInLoads.Items.Add("Span 1");
        this.comboBox_ReinfSegment.Items.Add("Span 1");
        this.comboBox_SegmentInGraph.Items.Add("ALL");
        this.comboBox_SegmentInGraph.Items.Add("Span 1");
        this.comboBox_SegmentInLoads.Items.Add("Span 2");
        this.comboBox_ReinfSegment.Items.Add("Span 2");
        this.comboBox_SegmentInGraph.Items.Add("Span 2");
        this.comboBox_SegmentInLoads.Items.Add("Span 3");
        this.comboBox_ReinfSegment.Items.Add("Span 3");
        this.comboBox_SegmentInGraph.Items.Add("Span 3");
        this.comboBox_SegmentInLoads.Items.Add("Span 4");
        this.comboBox_ReinfSegment.Items.Add("Span 4");
        this.comboBox_SegmentInGraph.Items.Add("Span 4");
        this.comboBox_SegmentInLoads.Items.Add("Span 5");
        this.comboBox_ReinfSegment.Items.Add("Span 5");
        this.comboBox_SegmentInGraph.Items.Add("Span 5");
      }

      // Cantilever entries always follow the spans, with "L Cant" before "R Cant". These strings
      // must match the case labels used by the load handlers.
      if (this._beamModel.Geometry.LeftCantExists == "y")
      {
        this.comboBox_SegmentInLoads.Items.Add("L Cant");
        this.comboBox_ReinfSegment.Items.Add("L Cant");
        this.comboBox_SegmentInGraph.Items.Add("L Cant");
      }

      if (this._beamModel.Geometry.RightCantExists == "y")
      {
        this.comboBox_SegmentInLoads.Items.Add("R Cant");
        this.comboBox_ReinfSegment.Items.Add("R Cant");
        this.comboBox_SegmentInGraph.Items.Add("R Cant");
      }

      // The lists were rebuilt, so the selection is restored from the model's stored segment names
      // rather than from the old items.
      this.comboBox_SegmentInLoads.SelectedItem = this._beamModel.Loads.SegmentInLoads;
      this.comboBox_SegmentInGraph.SelectedItem = this._beamModel.Graph.SegmentInDiagrams;

      // Refreshing runs once, after the model and all lists are consistent.
      this.Refreshing();
    }

    /// <summary>
    /// Used to refresh and load the graphs that need to go in the material picture box
    /// </summary>
    private void tabMaterials_Paint(object sender, PaintEventArgs e)
    {
      // The diagrams are drawn again on every paint of the materials tab.
      this.Render();
    }

    /// <summary>
    /// Event Handler for when we enter the beam height text box
    /// </summary>
    private void textBox1_Enter(object sender, EventArgs e)
    {
      // The text is saved on entry so it can be compared with the text after editing.
      this.textInControl = this.ActiveControl.Text;
    }

    /// <summary>
    /// Code for any time we leave the Beam Height text box. Changes value of the height to the minimum if below it, and
    /// otherwise just updates and renders output as a result.
    /// </summary>
    private void textBox_BeamHeight_Leave(object sender, EventArgs e)
    {
      // The minimum is 1 when Units is "us" and 2.5 (25 / 10) otherwise.
      double minHeight;
      if (this._beamModel.UnitsVariables.Units == "us")
      {
        minHeight = 1;
      }
      else
      {
        minHeight = 25.0 / 10.0;
      }

      try
      {
        // Parsing uses the current culture, so the accepted decimal separator depends on the
        // user's regional settings.
        if (double.Parse(this.textBox_BeamHeight.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) < minHeight)
        {
          // A value below the minimum is replaced by the minimum written in the current culture.
          // For example, 0.5 in "us" units becomes "1".
          this.textBox_BeamHeight.Text = minHeight.ToString();
        }

        // The stored height is read back from the text box after any clamping, so it always
        // matches what is displayed.
        this.textBox_BeamHeight_UserDefined = StringToDouble.GetDoubleValue(this.textBox_BeamHeight.Text);

        // Refreshing runs before SaveUndo, so the undo snapshot is taken after the recalculation.
        this.Refreshing();
        this.SaveUndo();
      }
      catch (FormatException)
      {
        // On text that cannot be parsed, Refreshing and SaveUndo are skipped and focus returns to
        // the box, leaving the model unchanged.
        CustomMessageBox.Show("Please enter a valid number");
        this.textBox_BeamHeight.Focus();
      }

    }

    /// <summary>
    /// Code for any time that a key is pressed inside the Height text box; makes sure input is a valid number
    /// to trigger re-calculations, and refreshing.
    /// </summary>
    private void textBox_BeamHeight_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        double minHeight;
        if (this._beamModel.UnitsVariables.Units == "us")
        {
          // The same minimums as on Leave are used, so pressing Enter and leaving the box clamp
          // alike.
          minHeight = 1;
        }
        else
        {
          minHeight = 25.0 / 10.0;
        }

        // Allow user to input numbers, '.' as decimal separator, and backspace.
        if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
        {
          e.Handled = true;
        }

        // read the value in the text box when enter is clicked, save to undo, and refresh graphs.
        if (e.KeyChar == '\r')
        {
          // ActiveControl is the focused box, and during this key press that is the height box.
          if (double.Parse(this.ActiveControl.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) < minHeight)
          {
            this.ActiveControl.Text = minHeight.ToString();
          }

          // The saved text is updated to the committed value, so a later comparison treats it as
          // unchanged.
          this.textInControl = this.ActiveControl.Text;

          this.textBox_BeamHeight_UserDefined = StringToDouble.GetDoubleValue(this.textBox_BeamHeight.Text);

          this.Refreshing();
          this.SaveUndo();
        }
      }
      catch (FormatException)
      {
        CustomMessageBox.Show("Please enter a valid number");
      }
    }

    /// <summary>
    /// Event Handler for when we enter the beam witdh text box
    /// </summary>

    private void textBox3_Enter(object sender, EventArgs e)
    {
      this.textInControl = this.ActiveControl.Text;
    }

    /// <summary>
    /// Code for any time we leave the Beam Width text box. Changes value of the width to the minimum if below it, and
    /// otherwise just updates and renders output as a result.
    /// </summary>
    private void textBox_BeamWidth_Leave(object sender, EventArgs e)
    {
      // The width uses the same minimums as the height: 1 in "us" units, 2.5 otherwise.
      double minWidth;
      if (this._beamModel.UnitsVariables.Units == "us")
      {
        minWidth = 1;
      }
      else
      {
        minWidth = 25.0 / 10.0;
      }

      try
      {
        if (double.Parse(this.textBox_BeamWidth.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) < minWidth)
        {
          // A width below the minimum is replaced by the minimum before it is stored.
          this.textBox_BeamWidth.Text = minWidth.ToString();
        }

        this.textBox_BeamWidth_UserDefined = StringToDouble.GetDoubleValue(this.textBox_BeamWidth.Text);

        this.Refreshing();
        this.SaveUndo();
      }
      catch (FormatException)
      {
        // When the width cannot be parsed, nothing is stored and focus returns to the width box.
        CustomMessageBox.Show("Please enter a valid number");
        this.textBox_BeamWidth.Focus();
      }

    }

    /// <summary>
    /// Code for any time that a key is pressed inside the Width text box; makes sure input is a valid number
    /// to trigger re-calculations, and refreshing.
    /// </summary>
    private void textBox_BeamWidth_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        double minWidth;
        if (this._beamModel.UnitsVariables.Units == "us")
        {
          minWidth = 1;
        }
        else
        {
          minWidth = 25.0 / 10.0;
        }

        // Allow user to input numbers, '.' as decimal separator, and backspace.
        if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
        {
          e.Handled = true;
        }

        // read the value in the text box when enter is clicked, save to undo, and refresh graphs.
        if (e.KeyChar == '\r')
        {
          // ActiveControl is the width box while it receives this key press.
          if (double.Parse(this.ActiveControl.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) < minWidth)
          {
            this.ActiveControl.Text = minWidth.ToString();
          }

          this.textInControl = this.ActiveControl.Text;

          this.textBox_BeamWidth_UserDefined = StringToDouble.GetDoubleValue(this.textBox_BeamWidth.Text);

          this.Refreshing();
          this.SaveUndo();
        }
      }
      catch (FormatException)
      {
        CustomMessageBox.Show("Please enter a valid number");
      }
    }

    /// <summary>
    /// Event Handler for when we enter the Span 1 text box
    /// </summary>
    private void textBox53_Enter(object sender, EventArgs e)
    {
      this.textInControl = this.ActiveControl.Text;
    }

    /// <summary>
    /// Code for any time we leave the Span 1 text box. Updates the internal property model as well as the model for 
    /// loads. After this, it renders any changes in the graphs.
    /// </summary>
    private void textBox53_Leave(object sender, EventArgs e)
    {
      try
      {
        // Span lengths are stored as parsed, with no minimum applied.
        this._beamModel.Geometry.SpanLength[1] = double.Parse(this.textBox_Span1.Text,NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        // UpdateInput(false) runs after the new length is stored and before Refreshing, so the
        // load fields are rebuilt against the new span.
        this.UpdateInput(false);
        this.Refreshing();
        this.SaveUndo();
      }
      catch (FormatException)
      {
        // On a parse failure SpanLength[1] keeps its previous value and focus returns to the box.
        CustomMessageBox.Show("Please enter a valid number");
        this.textBox_Span1.Focus();
      }
    }


    /// <summary>
    /// Code for any time that a key is pressed inside the Span 1 text box; makes sure input is a valid number
    /// to trigger re-calculations, and refreshing.
    /// </summary>
    private void textBox53_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        // Allow user to input numbers, '.' as decimal separator, and backspace.
        if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
        {
          e.Handled = true;
        }

        // read the value in the text box when enter is clicked, save to undo, and refresh graphs.
        if (e.KeyChar == '\r')
        {
          // Enter commits the same way as leaving the box. The text is read from ActiveControl,
          // which is the Span 1 box here.
          this._beamModel.Geometry.SpanLength[1] = double.Parse(this.ActiveControl.Text,NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

          this.textInControl = this.ActiveControl.Text;

          this.UpdateInput(false);
          this.Refreshing();
          this.SaveUndo();
        }
      }
      catch (FormatException)
      {
        CustomMessageBox.Show("Please enter a valid number");
      }
    }

    /// <summary>
    /// Event Handler for when we enter the Span 2 text box
    /// </summary>
    private void textBox52_Enter(object sender, EventArgs e)
    {
      this.textInControl = this.ActiveControl.Text;
    }

    /// <summary>
    /// Code for any time we leave the Span 2 text box. Updates the internal property model as well as the model for 
    /// loads. After this, it renders any changes in the graphs.
    /// </summary>
    private void textBox52_Leave(object sender, EventArgs e)
    {
      try
      {
        // Index 2 of SpanLength is Span 2. Indexes 1 to 5 are the spans, 6 is the left cantilever
        // and 7 is the right.
        this._beamModel.Geometry.SpanLength[2] = double.Parse(this.textBox_Span2.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        this.UpdateInput(false);
        this.Refreshing();
        this.SaveUndo();
      }
      catch (FormatException)
      {
        CustomMessageBox.Show("Please enter a valid number");
        this.textBox_Span2.Focus();
      }
    }

    /// <summary>
    /// Code for any time that a key is pressed inside the Span 2 text box; makes sure input is a valid number
    /// to trigger re-calculations, and refreshing.
    /// </summary>
    private void textBox52_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        // Allow user to input numbers, '.' as decimal separator, and backspace.
        if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
        {
          e.Handled = true;
        }

        // read the value in the text box when enter is clicked, save to undo, and refresh graphs.
        if (e.KeyChar == '\r')
        {
          this._beamModel.Geometry.SpanLength[2] = double.Parse(this.ActiveControl.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

          this.textInControl = this.ActiveControl.Text;

          this.UpdateInput(false);
          this.Refreshing();
          this.SaveUndo();
        }
      }
      catch (FormatException)
      {
        CustomMessageBox.Show("Please enter a valid number");
      }
    }

    /// <summary>
    /// Event Handler for when we enter the Span 3 text box
    /// </summary>
    private void textBox41_Enter(object sender, EventArgs e)
    {
      this.textInControl = this.ActiveControl.Text;
    }

    /// <summary>
    /// Code for any time we leave the Span 3 text box. Updates the internal property model as well as the model for 
    /// loads. After this, it renders any changes in the graphs.
    /// </summary>
    private void textBox41_Leave(object sender, EventArgs e)
    {
      try
      {
        this._beamModel.Geometry.SpanLength[3] = double.Parse(this.textBox_Span3.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        this.UpdateInput(false);
        this.Refreshing();
        this.SaveUndo();
      }
      catch (FormatException)
      {
        CustomMessageBox.Show("Please enter a valid number");
        this.textBox_Span3.Focus();
      }
    }

    /// <summary>
    /// Code for any time that a key is pressed inside the Span 3 text box; makes sure input is a valid number
    /// to trigger re-calculations, and refreshing.
    /// </summary>
    private void textBox41_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        // Allow user to input numbers, '.' as decimal separator, and backspace.
        if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
        {
          e.Handled = true;
        }

        // read the value in the text box when enter is clicked, save to undo, and refresh graphs.
        if (e.KeyChar == '\r')
        {
          this._beamModel.Geometry.SpanLength[3] = double.Parse(this.ActiveControl.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

          this.textInControl = this.ActiveControl.Text;

          this.UpdateInput(false);
          this.Refreshing();
          this.SaveUndo();
        }
      }
      catch (FormatException)
      {
        CustomMessageBox.Show("Please enter a valid number");
      }
    }

    /// <summary>
    /// Event Handler for when we enter the Span 4 text box
    /// </summary>
    private void textBox40_Enter(object sender, EventArgs e)
    {
      this.textInControl = this.ActiveControl.Text;
    }

    /// <summary>
    /// Code for any time we leave the Span 4 text box. Updates the internal property model as well as the model for 
    /// loads. After this, it renders any changes in the graphs.
    /// </summary>
    private void textBox40_Leave(object sender, EventArgs e)
    {
      try
      {
        this._beamModel.Geometry.SpanLength[4] = double.Parse(this.textBox_Span4.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        this.UpdateInput(false);
        this.Refreshing();
        this.SaveUndo();
      }
      catch (FormatException)
      {
        CustomMessageBox.Show("Please enter a valid number");
        this.textBox_Span4.Focus();
      }
    }

    /// <summary>
    /// Code for any time that a key is pressed inside the Span 4 text box; makes sure input is a valid number
    /// to trigger re-calculations, and refreshing.
    /// </summary>
    private void textBox40_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        // Allow user to input numbers, '.' as decimal separator, and backspace.
        if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
        {
          e.Handled = true;
        }

        // read the value in the text box when enter is clicked, save to undo, and refresh graphs.
        if (e.KeyChar == '\r')
        {
          this._beamModel.Geometry.SpanLength[4] = double.Parse(this.ActiveControl.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

          this.textInControl = this.ActiveControl.Text;

          this.UpdateInput(false);
          this.Refreshing();
          this.SaveUndo();
        }
      }
      catch (FormatException)
      {
        CustomMessageBox.Show("Please enter a valid number");
      }
    }

    /// <summary>
    /// Event Handler for when we enter the Span 5 text box
    /// </summary>
    private void textBox39_Enter(object sender, EventArgs e)
    {
      this.textInControl = this.ActiveControl.Text;
    }

    /// <summary>
    /// Code for any time we leave the Span 5 text box. Updates the internal property model as well as the model for 
    /// loads. After this, it renders any changes in the graphs.
    /// </summary>
    private void textBox39_Leave(object sender, EventArgs e)
    {
      try
      {
        this._beamModel.Geometry.SpanLength[5] = double.Parse(this.textBox_Span5.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        this.UpdateInput(false);
        this.Refreshing();
        this.SaveUndo();
      }
      catch (FormatException)
      {
        CustomMessageBox.Show("Please enter a valid number");
        this.textBox_Span5.Focus();
      }
    }

    /// <summary>
    /// Code for any time that a key is pressed inside the Span 5 text box; makes sure input is a valid number
    /// to trigger re-calculations, and refreshing.
    /// </summary>
    private void textBox39_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        // Allow user to input numbers, '.' as decimal separator, and backspace.
        if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
        {
          e.Handled = true;
        }

        // read the value in the text box when enter is clicked, save to undo, and refresh graphs.
        if (e.KeyChar == '\r')
        {
          this._beamModel.Geometry.SpanLength[5] = double.Parse(this.ActiveControl.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

          this.textInControl = this.ActiveControl.Text;

          this.UpdateInput(false);
          this.Refreshing();
          this.SaveUndo();
        }
      }
      catch (FormatException)
      {
        CustomMessageBox.Show("Please enter a valid number");
      }
    }

    /// <summary>
    /// Event Handler for when we enter the Span 6 text box
    /// </summary>
    private void textBox14_Enter(object sender, EventArgs e)
    {
      this.textInControl = this.ActiveControl.Text;
    }

    /// <summary>
    /// Code for any time we leave the Span 6 text box. Updates the internal property model as well as the model for 
    /// loads. After this, it renders any changes in the graphs.
    /// </summary>
    private void textBox14_Leave(object sender, EventArgs e)
    {
      try
      {
        // Index 6 is the slot used for "L Cant" by the load segment switch.
        this._beamModel.Geometry.SpanLength[6] = double.Parse(this.textBox_Span6.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        this.UpdateInput(false);
        this.Refreshing();
        this.SaveUndo();
      }
      catch (FormatException)
      {
        CustomMessageBox.Show("Please enter a valid number");
        this.textBox_Span6.Focus();
      }
    }

    /// <summary>
    /// Code for any time that a key is pressed inside the Span 6 text box; makes sure input is a valid number
    /// to trigger re-calculations, and refreshing.
    /// </summary>
    private void textBox14_KeyPress(object sender, KeyPressEventArgs e)
    {
    
      double maximum;
      // PreCombined chooses between the two sets of load arrays, the plain one for "n" and the
      // _Precomb one otherwise.
      if (this._beamModel.Loads.PreCombined == "n")
      {
         maximum = Math.Max(
          Math.Max(Math.Max(Math.Max(
            Math.Max(Math.Max(Math.Max(
              this._beamModel.Loads.StartEnd[1, 2, 6],
              this._beamModel.Loads.StartEnd[2, 2, 6]),
              this._beamModel.Loads.Dist[1, 6]),
              this._beamModel.Loads.Dist[2, 6]),
              this._beamModel.Loads.Dist[3, 6]),
              this._beamModel.Loads.Dist[4, 6]),
              this._beamModel.Loads.Dist[5, 6]),
              this._beamModel.Loads.Dist[6, 6]);
      }
      else
      {
        maximum = 
          Math.Max(
          Math.Max(Math.Max(Math.Max(
            Math.Max(Math.Max(Math.Max(
              this._beamModel.Loads.StartEnd_Precomb[1, 2, 6],
              this._beamModel.Loads.StartEnd_Precomb[2, 2, 6]),
              this._beamModel.Loads.Dist_Precomb[1, 6]),
              this._beamModel.Loads.Dist_Precomb[2, 6]),
              this._beamModel.Loads.Dist_Precomb[3, 6]),
              this._beamModel.Loads.Dist_Precomb[4, 6]),
              this._beamModel.Loads.Dist_Precomb[5, 6]),
              this._beamModel.Loads.Dist_Precomb[6, 6]);
      }

      try
      {
        // Allow user to input numbers, '.' as decimal separator, and backspace.
        if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
        {
          e.Handled = true;
        }

        // read the value in the text box when enter is clicked, save to undo, and refresh graphs.
        if (e.KeyChar == '\r')
        {
          this._beamModel.Geometry.SpanLength[6] = double.Parse(this.ActiveControl.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

          this.textInControl = this.ActiveControl.Text;

          this.UpdateInput(false);
          this.Refreshing();
          this.SaveUndo();
        }
      }
      catch (FormatException)
      {
        CustomMessageBox.Show("Please enter a valid number");
      }
    }

    /// <summary>
    /// Event Handler for when we enter the Span 7 text box
    /// </summary>
    private void textBox54_Enter(object sender, EventArgs e)
    {
      this.textInControl = this.ActiveControl.Text;
    }

    /// <summary>
    /// Code for any time we leave the Span 7 text box. Updates the internal property model as well as the model for 
    /// loads. After this, it renders any changes in the graphs.
    /// </summary>
    private void textBox54_Leave(object sender, EventArgs e)
    {
      try
      {
        // Span 7 is the right cantilever length. Its box is editable only while the right
        // cantilever check box is checked.
        this._beamModel.Geometry.SpanLength[7] = double.Parse(this.textBox_Span7.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

        this.UpdateInput(false);
        this.Refreshing();
        this.SaveUndo();
      }
      catch (FormatException)
      {
        CustomMessageBox.Show("Please enter a valid number");
        this.textBox_Span7.Focus();
      }
    }

    /// <summary>
    /// Code for any time that a key is pressed inside the Span 7 text box; makes sure input is a valid number
    /// to trigger re-calculations, and refreshing.
    /// </summary>
    private void textBox54_KeyPress(object sender, KeyPressEventArgs e)
    {
      try
      {
        // Allow user to input numbers, '.' as decimal separator, and backspace.
        if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
        {
          e.Handled = true;
        }

        // read the value in the text box when enter is clicked, save to undo, and refresh graphs.
        if (e.KeyChar == '\r')
        {
          this._beamModel.Geometry.SpanLength[7] = double.Parse(this.ActiveControl.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);

          this.textInControl = this.ActiveControl.Text;

          this.UpdateInput(false);
          this.Refreshing();
          this.SaveUndo();
        }
      }
      catch (FormatException)
      {
        CustomMessageBox.Show("Please enter a valid number");
      }
    }


    /// <summary>
    /// Changing spans for loads rendering.
    /// </summary>
    private void comboBox_SegmentInLoads_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Every "full length" check box is cleared when the segment changes, so no option left from
      // the previous segment is applied to the new one.
      this.checkBox_w1Full.Checked = this.checkBox_w2Full.Checked = this.checkBox_w3Full.Checked = this.checkBox_w4Full.Checked = this.checkBox_w5Full.Checked = this.checkBox_w6Full.Checked = false;
      this.checkBox_w1Full_Precombined.Checked = this.checkBox_w2Full_Precombined.Checked = this.checkBox_w3Full_Precombined.Checked = this.checkBox_w4Full_Precombined.Checked = this.checkBox_w5Full_Precombined.Checked = this.checkBox_w6Full_Precombined.Checked = false;
      this.checkBox_s1Full.Checked = this.checkBox_s2Full.Checked = this.checkBox_s3Full.Checked = this.checkBox_s1Full_Precombined.Checked = this.checkBox_s2Full_Precombined.Checked = this.checkBox_s3Full_Precombined.Checked = false;

      // All start and end boxes are enabled again, because a "full length" option may have
      // disabled them on the previous segment.
      this.textBox_w1Start.Enabled =
        this.textBox_w1End.Enabled =
        this.textBox_w2Start.Enabled =
        this.textBox_w2End.Enabled =
        this.textBox_w3Start.Enabled =
        this.textBox_w3End.Enabled =
        this.textBox_w4Start.Enabled =
        this.textBox_w4End.Enabled =
        this.textBox_w5Start.Enabled =
        this.textBox_w5End.Enabled =
        this.textBox_w6Start.Enabled =
        this.textBox_w6End.Enabled =
        this.textBox_w1Start_Precombined.Enabled =
        this.textBox_w1End_Precombined.Enabled =
        this.textBox_w2Start_Precombined.Enabled =
        this.textBox_w2End_Precombined.Enabled =
        this.textBox_w3Start_Precombined.Enabled =
        this.textBox_w3End_Precombined.Enabled =
        this.textBox_w4Start_Precombined.Enabled =
        this.textBox_w4End_Precombined.Enabled =
        this.textBox_w5Start_Precombined.Enabled =
        this.textBox_w5End_Precombined.Enabled =
        this.textBox_w6Start_Precombined.Enabled =
        this.textBox_w6End_Precombined.Enabled =
        this.textBox_s1Start.Enabled =
        this.textBox_s1End.Enabled =
        this.textBox_s2Start.Enabled =
        this.textBox_s2End.Enabled =
        this.textBox_s3Start.Enabled =
        this.textBox_s3End.Enabled =
        this.textBox_s1Start_Precombined.Enabled =
        this.textBox_s1End_Precombined.Enabled =
        this.textBox_s2Start_Precombined.Enabled =
        this.textBox_s2End_Precombined.Enabled =
        this.textBox_s3Start_Precombined.Enabled =
        this.textBox_s3End_Precombined.Enabled = true;

      // The model stores the segment name as text. The switch in textBox7_Leave compares against
      // these exact strings.
      this._beamModel.Loads.SegmentInLoads = this.comboBox_SegmentInLoads.SelectedItem.ToString();
        
      // Load fields are reloaded for the new segment before any refresh.
      this.UpdateInput(false);
      // To stop double rendering we use a variable "loadEvent" declared in its name space.
      if (this.loadEvent == "n")
      {
        this.Refreshing();
      }
    }

    /// <summary>
    /// Event Handler for when we enter the Start of W1 text box
    /// </summary>
    private void textBox7_Enter(object sender, EventArgs e)
    {
      this.textInControl = this.ActiveControl.Text;
    }

    /// <summary>
    /// Code for any time we leave the Start of W1 text box. Depending on the segment selected in the load segments drop downs,
    /// the program segments the model accordingly.
    /// </summary>
    private void textBox7_Leave(object sender, EventArgs e)
    {
      try
      {

        // lengthW1 is the length of the selected segment, and ends1 is StartEnd[1, 2, n] for that
        // segment.
        double lengthW1, ends1;
        switch (this._beamModel.Loads.SegmentInLoads)
        {
          case "Span 1":
            lengthW1 = this._beamModel.Geometry.SpanLength[1];
            ends1 = this._beamModel.Loads.StartEnd[1, 2, 1];
            break;
          case "Span 2":
            lengthW1 = this._beamModel.Geometry.SpanLength[2];
            ends1 = this._beamModel.Loads.StartEnd[1, 2, 2];
            break;
          case "Span 3":
            lengthW1 = this._beamModel.Geometry.SpanLength[3];
            ends1 = this._beamModel.Loads.StartEnd[1, 2, 3];
            break;
          case "Span 4":
            lengthW1 = this._beamModel.Geometry.SpanLength[4];
            ends1 = this._beamModel.Loads.StartEnd[1, 2, 4];
            break;
          case "Span 5":
            lengthW1 = this._beamModel.Geometry.SpanLength[5];
            ends1 = this._beamModel.Loads.StartEnd[1, 2, 5];
            break;
          // "L Cant" maps to index 6. The default branch maps "R Cant", and any name not listed,
          // to index 7.
          case "L Cant":
            lengthW1 = this._beamModel.Geometry.SpanLength[6];
            ends1 = this._beamModel.Loads.StartEnd[1, 2, 6];
            break;
          default:
            lengthW1 = this._beamModel.Geometry.SpanLength[7];
            ends1 = this._beamModel.Loads.StartEnd[1, 2, 7];
            break;
        }

        // A start past the segment length is clamped to the length with two decimals. For example,
        // with a 4 m span an entry of 5 becomes "4.00".
        if (double.Parse(this.textBox_w1Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > lengthW1)
        {
          this.textBox_w1Start.Text = lengthW1.ToString("F2");
        }
        else if (double.Parse(this.textBox_w1Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > ends1)
        {
          this.textBox_w1End.Text = this.textBox_w1Start.Text;
        }

        this.Refreshing();
        this.SaveUndo();
      }
      catch (FormatException)
      {
        // An empty box is left without refreshing or saving undo. Other text that cannot be parsed
        // still triggers a refresh and an undo save.
        if (this.textBox_w1Start.Text != "")
        {
          this.Refreshing();
          this.SaveUndo();
        }
      }
    }

    #endregion
  }
}
