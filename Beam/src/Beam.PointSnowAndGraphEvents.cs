namespace Beam
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    
    /// <summary>
    /// Represents the Beam.
    /// </summary>
    public partial class Beam : Form
    {
        #region ---Events

        /// <summary>
        /// Accepts only digits, backspace (8), '.' (46), ',' (44) and '-' (45), so a typed letter
        /// never reaches the box. The check does not stop "1.-2" or several separators, so
        /// Refreshing can still see text that fails to parse. Enter (13) is refused as a character
        /// but is still handled below to commit the value.
        /// </summary>
        private void textBox32_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            try
            {
                bool refuseKey;
                if (char.IsDigit(e.KeyChar))
                {
                    refuseKey = false;
                }
                else
                {
                    if (e.KeyChar == 8)
                    {
                        refuseKey = false;
                    }
                    else
                    {
                        if (e.KeyChar == 46)
                        {
                            refuseKey = false;
                        }
                        else
                        {
                            refuseKey = e.KeyChar != 44 && e.KeyChar != 45;
                        }
                    }
                }

                if (refuseKey)
                {
                    e.Handled = true;
                }
                // Enter commits without leaving the box. textInControl is updated first so that
                // the Leave handler, which compares against it, does not run Refreshing and
                // SaveUndo a second time for the same text.
                if (e.KeyChar == 13)
                {
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    // SaveUndo comes after Refreshing, so if Refreshing throws, no undo snapshot
                    // is taken for the rejected text.
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Records the text on entry so Leave can tell whether the value was edited.
        /// </summary>
        private void textBox55_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Recalculates only when the text differs from what Enter or the last Enter-key commit
        /// recorded. Tabbing through without editing adds no undo entry.
        /// </summary>
        private void textBox55_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P6RLive.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Focus goes back to the box with the text that failed to parse, so the value is
                // corrected before moving on.
                textBox_P6RLive.Focus();
            }
        }

        /// <summary>
        /// Same key filter and Enter commit as textBox32_KeyPress_1.
        /// </summary>
        private void textBox55_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                bool refuseKey;
                if (char.IsDigit(e.KeyChar))
                {
                    refuseKey = false;
                }
                else
                {
                    if (e.KeyChar == 8)
                    {
                        refuseKey = false;
                    }
                    else
                    {
                        if (e.KeyChar == 46)
                        {
                            refuseKey = false;
                        }
                        else
                        {
                            refuseKey = e.KeyChar != 44 && e.KeyChar != 45;
                        }
                    }
                }

                if (refuseKey)
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Records the text on entry for the comparison in textBox30_Leave.
        /// </summary>
        private void textBox30_Enter_1(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Recalculates only on a real change. On a parse failure, focus goes back to this box.
        /// </summary>
        private void textBox30_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P1Snow.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P1Snow.Focus();
            }
        }

        /// <summary>
        /// Same key filter and Enter commit as textBox32_KeyPress_1.
        /// </summary>
        private void textBox30_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            try
            {
                bool refuseKey;
                if (char.IsDigit(e.KeyChar))
                {
                    refuseKey = false;
                }
                else
                {
                    if (e.KeyChar == 8)
                    {
                        refuseKey = false;
                    }
                    else
                    {
                        if (e.KeyChar == 46)
                        {
                            refuseKey = false;
                        }
                        else
                        {
                            refuseKey = e.KeyChar != 44 && e.KeyChar != 45;
                        }
                    }
                }

                if (refuseKey)
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox31_Enter_1(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox31_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P2Snow.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P2Snow.Focus();
            }
        }

        /// <summary>
        /// Same key filter and Enter commit as textBox32_KeyPress_1.
        /// </summary>
        private void textBox31_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            try
            {
                bool refuseKey;
                if (char.IsDigit(e.KeyChar))
                {
                    refuseKey = false;
                }
                else
                {
                    if (e.KeyChar == 8)
                    {
                        refuseKey = false;
                    }
                    else
                    {
                        if (e.KeyChar == 46)
                        {
                            refuseKey = false;
                        }
                        else
                        {
                            refuseKey = e.KeyChar != 44 && e.KeyChar != 45;
                        }
                    }
                }

                if (refuseKey)
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox37_Enter_1(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox37_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P3Snow.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P3Snow.Focus();
            }
        }

        /// <summary>
        /// Same key filter and Enter commit as textBox32_KeyPress_1.
        /// </summary>
        private void textBox37_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            try
            {
                bool refuseKey;
                if (char.IsDigit(e.KeyChar))
                {
                    refuseKey = false;
                }
                else
                {
                    if (e.KeyChar == 8)
                    {
                        refuseKey = false;
                    }
                    else
                    {
                        if (e.KeyChar == 46)
                        {
                            refuseKey = false;
                        }
                        else
                        {
                            refuseKey = e.KeyChar != 44 && e.KeyChar != 45;
                        }
                    }
                }

                if (refuseKey)
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox42_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox42_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P4Snow.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P4Snow.Focus();
            }
        }

        /// <summary>
        /// Same key filter and Enter commit as textBox32_KeyPress_1.
        /// </summary>
        private void textBox42_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                bool refuseKey;
                if (char.IsDigit(e.KeyChar))
                {
                    refuseKey = false;
                }
                else
                {
                    if (e.KeyChar == 8)
                    {
                        refuseKey = false;
                    }
                    else
                    {
                        if (e.KeyChar == 46)
                        {
                            refuseKey = false;
                        }
                        else
                        {
                            refuseKey = e.KeyChar != 44 && e.KeyChar != 45;
                        }
                    }
                }

                if (refuseKey)
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox49_Enter_1(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox49_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P5Snow.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P5Snow.Focus();
            }
        }

        /// <summary>
        /// Same key filter and Enter commit as textBox32_KeyPress_1.
        /// </summary>
        private void textBox49_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            try
            {
                bool refuseKey;
                if (char.IsDigit(e.KeyChar))
                {
                    refuseKey = false;
                }
                else
                {
                    if (e.KeyChar == 8)
                    {
                        refuseKey = false;
                    }
                    else
                    {
                        if (e.KeyChar == 46)
                        {
                            refuseKey = false;
                        }
                        else
                        {
                            refuseKey = e.KeyChar != 44 && e.KeyChar != 45;
                        }
                    }
                }

                if (refuseKey)
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        private void textBox57_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        private void textBox57_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_P6Snow.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P6Snow.Focus();
            }
        }

        /// <summary>
        /// Same key filter and Enter commit as textBox32_KeyPress_1.
        /// </summary>
        private void textBox57_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                bool refuseKey;
                if (char.IsDigit(e.KeyChar))
                {
                    refuseKey = false;
                }
                else
                {
                    if (e.KeyChar == 8)
                    {
                        refuseKey = false;
                    }
                    else
                    {
                        if (e.KeyChar == 46)
                        {
                            refuseKey = false;
                        }
                        else
                        {
                            refuseKey = e.KeyChar != 44 && e.KeyChar != 45;
                        }
                    }
                }

                if (refuseKey)
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Switches between pre-combined loads and loads with a combination chosen for the graphs.
        /// The flag is stored as the strings "y" and "n". The combination selector is hidden in
        /// pre-combined mode.
        /// </summary>
        private void radioButton6_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_PreCombined.Checked)
            {
                _beamModel.Loads.PreCombined = "y";
                label_CombinationInGraph.Visible = false;
                comboBox_CombinationInGraph.Visible = false;
            }
            else
            {
                _beamModel.Loads.PreCombined = "n";
                label_CombinationInGraph.Visible = true;
                comboBox_CombinationInGraph.Visible = true;
            }
            // The combination list is rebuilt and the inputs are reloaded before the checkboxes
            // and boxes below are reset.
            LoadCombinations();
            UpdateInput(false);
            // Every "Full" flag in both the regular and the pre-combined set is cleared, and every
            // start/end box is enabled. Both input sets therefore leave a mode switch in the same
            // state, whatever was set before.
            checkBox_w6Full.Checked = checkBox_w5Full.Checked = checkBox_w4Full.Checked = checkBox_w3Full.Checked = checkBox_w2Full.Checked = checkBox_w1Full.Checked = false;
            checkBox_w6Full_Precombined.Checked = checkBox_w5Full_Precombined.Checked = checkBox_w4Full_Precombined.Checked = checkBox_w3Full_Precombined.Checked = checkBox_w2Full_Precombined.Checked = checkBox_w1Full_Precombined.Checked = false;
            checkBox_s3Full.Checked = checkBox_s2Full.Checked = checkBox_s1Full.Checked = false;
            checkBox_s3Full_Precombined.Checked = checkBox_s2Full_Precombined.Checked = checkBox_s1Full_Precombined.Checked = false;

            textBox_w6Start.Enabled = textBox_w6End.Enabled = textBox_w5Start.Enabled = textBox_w5End.Enabled = textBox_w4Start.Enabled = textBox_w4End.Enabled = textBox_w3Start.Enabled = textBox_w3End.Enabled = textBox_w2Start.Enabled = textBox_w2End.Enabled = textBox_w1Start.Enabled = textBox_w1End.Enabled = true;
            textBox_w6Start_Precombined.Enabled = textBox_w6End_Precombined.Enabled = textBox_w5Start_Precombined.Enabled = textBox_w5End_Precombined.Enabled = textBox_w4Start_Precombined.Enabled = textBox_w4End_Precombined.Enabled = textBox_w3Start_Precombined.Enabled = textBox_w3End_Precombined.Enabled = textBox_w2Start_Precombined.Enabled = textBox_w2End_Precombined.Enabled = textBox_w1Start_Precombined.Enabled = textBox_w1End_Precombined.Enabled = true;
            textBox_s1Start.Enabled = textBox_s1End.Enabled = textBox_s2Start.Enabled = textBox_s2End.Enabled = textBox_s3Start.Enabled = textBox_s3End.Enabled = true;
            textBox_s1Start_Precombined.Enabled = textBox_s1End_Precombined.Enabled = textBox_s2Start_Precombined.Enabled = textBox_s2End_Precombined.Enabled = textBox_s3Start_Precombined.Enabled = textBox_s3End_Precombined.Enabled = true;

            // While loadEvent is not "n", selection and check changes only update the model and
            // skip recalculation.
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// The left support always comes from the first support combo, whatever the number of
        /// supports.
        /// </summary>
        private void comboBox11_SelectedIndexChanged(object sender, EventArgs e)
        {
            _beamModel.Geometry.LeftSupport = comboBox_Support1.SelectedItem.ToString();
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// The right support is taken only from the combo whose number equals NumberOfSupports.
        /// Changes in the other support combos do not touch RightSupport.
        /// </summary>
        private void comboBox12_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_beamModel.Geometry.NumberOfSupports == 2)
            {
                _beamModel.Geometry.RightSupport = comboBox_Support2.SelectedItem.ToString();
                if (loadEvent == "n")
                {
                    Refreshing();
                }
            }
        }

        private void comboBox13_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_beamModel.Geometry.NumberOfSupports == 3)
            {
                _beamModel.Geometry.RightSupport = comboBox_Support3.SelectedItem.ToString();
                if (loadEvent == "n")
                {
                    Refreshing();
                }
            }
        }

        private void comboBox14_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                _beamModel.Geometry.RightSupport = comboBox_Support4.SelectedItem.ToString();
                if (loadEvent == "n")
                {
                    Refreshing();
                }
            }
        }

        private void comboBox15_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                _beamModel.Geometry.RightSupport = comboBox_Support5.SelectedItem.ToString();
                if (loadEvent == "n")
                {
                    Refreshing();
                }
            }
        }

        private void comboBox16_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                _beamModel.Geometry.RightSupport = comboBox_Support6.SelectedItem.ToString();
                if (loadEvent == "n")
                {
                    Refreshing();
                }
            }
        }

        private void panel13_Paint(object sender, PaintEventArgs e)
        {
            Render();
        }

        /// <summary>
        /// Maps the segment label to an index. "ALL" is 0, "Span 1" to "Span 5" are 1 to 5, "L
        /// Cant" is 6, and any other text is 7. The comparison is exact text, so renaming an item
        /// in the combo moves it to 7.
        /// </summary>
        private void comboBox17_SelectedIndexChanged(object sender, EventArgs e)
        {
            _beamModel.Graph.SegmentInDiagrams = comboBox_SegmentInGraph.SelectedItem.ToString();
            if (_beamModel.Graph.SegmentInDiagrams == "ALL")
            {
                _beamModel.OutputVariables.SegmentInDiagramsIndex = 0;
            }
            else if (_beamModel.Graph.SegmentInDiagrams == "Span 1")
            {
                _beamModel.OutputVariables.SegmentInDiagramsIndex = 1;
            }
            else if (_beamModel.Graph.SegmentInDiagrams == "Span 2")
            {
                _beamModel.OutputVariables.SegmentInDiagramsIndex = 2;
            }
            else if (_beamModel.Graph.SegmentInDiagrams == "Span 3")
            {
                _beamModel.OutputVariables.SegmentInDiagramsIndex = 3;
            }
            else if (_beamModel.Graph.SegmentInDiagrams == "Span 4")
            {
                _beamModel.OutputVariables.SegmentInDiagramsIndex = 4;
            }
            else if (_beamModel.Graph.SegmentInDiagrams == "Span 5")
            {
                _beamModel.OutputVariables.SegmentInDiagramsIndex = 5;
            }
            else if (_beamModel.Graph.SegmentInDiagrams == "L Cant")
            {
                _beamModel.OutputVariables.SegmentInDiagramsIndex = 6;
            }
            else
            {
                _beamModel.OutputVariables.SegmentInDiagramsIndex = 7;
            }
            // Changing the displayed segment only redraws. No recalculation is needed.
            if (loadEvent == "n")
            {
                Render();
            }
        }

        /// <summary>
        /// Index 0 and index 1 both select combination 1. For example, SelectedIndex 0 gives 1, 1
        /// gives 1, and 3 gives 3. Every other index is used unchanged.
        /// </summary>
        private void comboBox18_SelectedIndexChanged(object sender, EventArgs e)
        {
            _beamModel.Graph.CombInDiagrams = comboBox_CombinationInGraph.SelectedItem.ToString();
            if (comboBox_CombinationInGraph.SelectedIndex == 0)
            {
                _beamModel.OutputVariables.CombInDiagramsIndex = 1;
            }
            else
            {
                _beamModel.OutputVariables.CombInDiagramsIndex = comboBox_CombinationInGraph.SelectedIndex;
            }
            // Only the diagrams change, so Render is enough.
            if (loadEvent == "n")
            {
                Render();
            }
        }

        /// <summary>
        /// Copies the current combination settings into the dialog and copies them back only on OK.
        /// Cancel leaves the model unchanged. DesignMethod and CallerModule are inputs only and are
        /// never read back.
        /// </summary>
        private void combinationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            _beamModel.Calculations.CombDlg.DesignMethod = _beamModel.Loads.DesignMethod;
            _beamModel.Calculations.CombDlg.CombinationsCode = _beamModel.CriteriaVariables.CombinationsCode;
            _beamModel.Calculations.CombDlg.F1 = _beamModel.CombinationsVariables.F1;
            _beamModel.Calculations.CombDlg.ServiceFactors_UserDefined = _beamModel.CombinationsVariables.ServiceFactors_UserDefined;
            _beamModel.Calculations.CombDlg.FactoredFactors_UserDefined = _beamModel.CombinationsVariables.FactoredFactors_UserDefined;
            _beamModel.Calculations.CombDlg.CallerModule = "Beam";
            if (_beamModel.Calculations.CombDlg.ShowDialog() == DialogResult.OK)
            {
                _beamModel.CriteriaVariables.CombinationsCode = _beamModel.Calculations.CombDlg.CombinationsCode;
                _beamModel.CombinationsVariables.F1 = _beamModel.Calculations.CombDlg.F1;
                _beamModel.CombinationsVariables.ServiceFactors_UserDefined = _beamModel.Calculations.CombDlg.ServiceFactors_UserDefined;
                _beamModel.CombinationsVariables.FactoredFactors_UserDefined = _beamModel.Calculations.CombDlg.FactoredFactors_UserDefined;
                // The combination list is rebuilt before Refreshing so the recalculation uses the
                // new factors.
                LoadCombinations();
                Refreshing();
            }
        }

        /// <summary>
        /// Output is rebuilt on every repaint of this panel, not only after input changes.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            UpdateOutput();
        }

        /// <summary>
        /// Starts the program named by fileTwuX. Handle is this form's native window handle,
        /// written as a number after "/w:".
        /// </summary>
        private void checkForUpdates_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo.FileName = fileTwuX;
            process.StartInfo.Arguments = "/w:" + Handle + " https://www.vendor.example/webupdate/ALNORIO-Wood3-Setup.txt";
            process.Start();
        }

        private void updatesHistory_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor.example/update/");
        }

        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor.example/wood-design/");
        }

        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor.example/alnorio-wood-release/");
        }

        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("https://www.vendor.example/alnorio-wood-quick-overview/");
        }

        /// <summary>
        /// The detailed panel is drawn by Detailed in its Paint handler, so a scroll must
        /// invalidate it to redraw the content at the new offset.
        /// </summary>
        private void panel23_Scroll(object sender, ScrollEventArgs e)
        {
            panel_Detailed.Invalidate();
        }

        private void panel23_Paint(object sender, PaintEventArgs e)
        {
            Detailed();
        }

        /// <summary>
        /// Wheel input in Windows Forms goes to the focused control. Taking focus on mouse enter
        /// lets the wheel scroll this panel without a click.
        /// </summary>
        private void panel23_MouseEnter(object sender, EventArgs e)
        {
            panel_Detailed.Focus();
        }

        /// <summary>
        /// Resets the page counter at the start of every print job, so a second print or preview
        /// starts again at page 1. TotalPages matches the six page branches in PrintPage.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            page = 1;
            _beamModel.OutputVariables.TotalPages = 6;
        }

        /// <summary>
        /// Each call prints the page selected by page. Every Page method gets page and endCoord by
        /// reference and can move them forward. A page value outside 1 to 6 prints nothing.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // sf is shared with every Page method, so its alignment is set again at the start of
            // each page.
            sf.Alignment = StringAlignment.Far;


            if (page == 1)
            {
                _detailedReportService.Header(e, _beamModel);
                _detailedReportService.Page10(e, _beamModel, ref endCoord, ref page, sf);
            }
            else if (page == 2)
            {
                _detailedReportService.Header(e, _beamModel);
                _detailedReportService.Page20(e, _beamModel, ref endCoord, ref page, sf);
            }
            else if (page == 3)
            {
                _detailedReportService.Header(e, _beamModel);
                _detailedReportService.Page30(e, _beamModel, ref endCoord, ref page, sf);
            }
            else if (page == 4)
            {
                _detailedReportService.Header(e, _beamModel);
                // Pages 4 and 5 also take segment.
                _detailedReportService.Page40(e, _beamModel, ref endCoord, ref page, sf, segment);
            }
            else if (page == 5)
            {
                _detailedReportService.Header(e, _beamModel);
                _detailedReportService.Page45(e, _beamModel, ref endCoord, ref page, sf, segment);
            }
            else if (page == 6)
            {
                _detailedReportService.Header(e, _beamModel);
                _detailedReportService.Page50(e, _beamModel, ref endCoord, ref page, sf);
            }
        }
        #endregion



    }
}
