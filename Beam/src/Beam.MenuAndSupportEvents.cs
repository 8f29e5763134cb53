/*
 * Connects the beam form's menus, toolbar buttons, panels and geometry controls to the form's
 * shared methods and to the _beamModel object. Most handlers only forward to methods such as
 * CopyToClipboard, Undo, Redo, Condensed, UpdateOutput or Render, so a menu item and its matching
 * toolbar button behave the same. The support-count and left-cantilever handlers do the real work.
 * They write the number of supports, the cantilever flags and the span lengths into
 * _beamModel.Geometry, enable or hide the matching span and support controls, clear loads on spans
 * that no longer exist, and rebuild the span lists in the loads, reinforcement and graph combo
 * boxes. The loadEvent field gates recalculation: the tab and support-count handlers call
 * Refreshing only when it equals "n", while the left-cantilever handler always calls it.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using AboutBoxWood;
using Beam;
using System.Diagnostics.SymbolStore;
using System.Linq;

namespace Beam
{
    public partial class Beam : System.Windows.Forms.Form
    {
        private void OnFilePrintPreview(object sender, EventArgs e)
        {
            Print_Preview.Print_Preview dlgPrintOption = new Print_Preview.Print_Preview();

            dlgPrintOption.Text = "Print Preview";

            // If the option dialog is cancelled, nothing is shown. On OK, its PreviewCondensed
            // answer picks which of the form's two preview dialogs opens, each maximized and
            // modal.
            if (dlgPrintOption.ShowDialog() == DialogResult.OK)
            {
                // Only the exact string "y" selects dlgPrintPreview. Any other value, including
                // null, falls through to printPreviewDialog1.
                if (dlgPrintOption.PreviewCondensed == "y")
                {
                    dlgPrintPreview.WindowState = FormWindowState.Maximized;
                    dlgPrintPreview.ShowDialog();
                }
                else
                {
                    printPreviewDialog1.WindowState = FormWindowState.Maximized;
                    printPreviewDialog1.ShowDialog();
                }
            }
        }
        
        /// <summary>
        /// The copy menu item and the copy toolbar button both forward to CopyToClipboard, so any
        /// change in copy behaviour belongs there rather than in either handler.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CopyToClipboard();
        }

        private void copyToolStripButton_Click(object sender, EventArgs e)
        {
            CopyToClipboard();
        }

        /// <summary>
        /// Refreshing runs after every paste, from both the menu item and the button. The copy,
        /// undo and redo handlers here make no refresh call of their own.
        /// </summary>
        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PasteFromClipboard();
            Refreshing();
        }

        private void pasteToolStripButton_Click(object sender, EventArgs e)
        {
            PasteFromClipboard();
            Refreshing();

        }

        private void undoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Undo();
        }

        private void undoToolStripButton_Click(object sender, EventArgs e)
        {
            Undo();
        }

        private void redoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Redo();
        }

        private void redoToolStripButton_Click(object sender, EventArgs e)
        {
            Redo();
        }

        /// <summary>
        /// Close shuts only this form and asks for no confirmation. The Exit item below asks first
        /// and then ends the whole application.
        /// </summary>
        private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// This toolbar button does the same as the Close menu item.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only an OK answer quits. Cancel, or dismissing the box, returns to the form with
            // nothing changed.
            if (MessageBox.Show("Are you sure you want to Quit?", "Exit", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Condensed redraws the panel on every paint, so anything that invalidates panel_Condensed
        /// triggers a full redraw.
        /// </summary>
        private void panel_Condensed_Paint(object sender, PaintEventArgs e)
        {
            Condensed();

        }

        private void panel1_Scroll(object sender, ScrollEventArgs e)
        {

            // Scrolling alone does not repaint panel_Condensed. Invalidating it queues a Paint
            // event, which runs Condensed again at the new scroll position.
            panel_Condensed.Invalidate();
        }

        private void panel1_MouseEnter(object sender, EventArgs e)
        {

            // Focusing panel_Condensed when the mouse enters lets it receive keyboard and
            // mouse-wheel input without a click first.
            panel_Condensed.Focus();
        }

        private void Restrained_FormClosed(object sender, FormClosedEventArgs e)
        {
            // DialogResult is set to OK both while closing and after closing. A caller that showed
            // this form with ShowDialog therefore reads OK however the form was closed.
            DialogResult = DialogResult.OK;
        }

        private void Restrained_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Refreshing is called before SaveInput, so any state it updates is current when the
            // input is saved. Nothing here sets e.Cancel, so closing always goes ahead.
            DialogResult = DialogResult.OK;
            Refreshing();
            SaveInput();
        }

        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The dialog's company, license and version fields are copied from
            // _beamModel.GlobalVariables before it is shown modally.
            AboutBoxWood.About help = new AboutBoxWood.About();
            help.companyName = _beamModel.GlobalVariables.CompanyName;
            help.license = _beamModel.GlobalVariables.Key;
            help.version = _beamModel.GlobalVariables.Version;

            help.ShowDialog();
        }

        private void helpToolStripButton_Click(object sender, EventArgs e)
        {
            // The toolbar help button and the Contents menu item open the same help file at its
            // default page. The Index and Search items open that file on its index or search view
            // through HelpNavigator.
            Help.ShowHelp(this, "ALNORIO Wood.chm");
        }

        private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "ALNORIO Wood.chm");
        }

        private void indexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "ALNORIO Wood.chm", HelpNavigator.Index);
        }

        private void searchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, "ALNORIO Wood.chm", HelpNavigator.Find);
        }

        /// <summary>
        /// Each repaint of panel5 runs UpdateOutput and each repaint of panel10 runs Render, so
        /// both panels are rebuilt whenever they are invalidated.
        /// </summary>
        private void panel5_Paint(object sender, PaintEventArgs e)
        {
            UpdateOutput();
        }

        private void panel10_Paint_1(object sender, PaintEventArgs e)
        {
            Render();
        }

        //PAGE 1 GEOMETRY - NEW
        private void tabControl5_Selected(object sender, TabControlEventArgs e)
        {
            // Only the first tab is handled. It sets the beam type to "Rect", shows the
            // sawn-section picture and places both labels at x = 20. Selecting any other tab
            // leaves the model unchanged here.
            if (tabControl_BeamType.SelectedIndex == 0)
            {
                _beamModel.Geometry.BeamType = "Rect";
                pictureBox_GeometrySawn.Visible = true;

                columnlabel.Left = label56.Left = 20;
            }
          
            // Refreshing is skipped unless loadEvent is "n". While loadEvent holds any other
            // value, selecting a tab only updates the model and the controls.
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        private void comboBox7_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The support-count index maps to i + 2 supports and n - 1 spans. Index 4 gives 6
            // supports, so all five interior spans and supports 3 to 6 are active. The end combos
            // take the stored left and right support types, and the interior combos are reset to
            // their first entry.
            if (comboBox_Supports.SelectedIndex == 4)
            {
                _beamModel.Geometry.NumberOfSupports = 6;

                // Exactly one schematic picture stays visible per support count.
                pictureBox_6supports.Visible = true;
                pictureBox_5supports.Visible = false;
                pictureBox_4supports.Visible = false;
                pictureBox_3supports.Visible = false;
                pictureBox_2supports.Visible = false;


                // Each chained assignment enables or disables a span's label, length box and units
                // label together.
                label_Span2.Enabled = textBox_Span2.Enabled = label_Span2Units.Enabled = true;
                label_Span3.Enabled = textBox_Span3.Enabled = label_Span3Units.Enabled = true;
                label_Span4.Enabled = textBox_Span4.Enabled = label_Span4Units.Enabled = true;
                label_Span5.Enabled = textBox_Span5.Enabled = label_Span5Units.Enabled = true;

                label_Support3.Enabled = true;
                comboBox_Support3.Visible = true;
                label_Support4.Enabled = true;
                comboBox_Support4.Visible = true;
                label_Support5.Enabled = true;
                comboBox_Support5.Visible = true;
                label_Support6.Enabled = true;
                comboBox_Support6.Visible = true;

                comboBox_Support1.SelectedItem = _beamModel.Geometry.LeftSupport;
                comboBox_Support2.SelectedIndex = comboBox_Support3.SelectedIndex = comboBox_Support4.SelectedIndex = comboBox_Support5.SelectedIndex = 0;
                comboBox_Support6.SelectedItem = _beamModel.Geometry.RightSupport;

                // Math.Max(1, ...) lifts a span zeroed under a smaller count to length 1 and
                // leaves longer spans unchanged. For example, going from 3 to 5 supports turns
                // SpanLength[3] and SpanLength[4] from 0 into 1. SpanLength[1] is never changed by
                // this handler.
                _beamModel.Geometry.SpanLength[2] = Math.Max(1, _beamModel.Geometry.SpanLength[2]); //for backward compatibility
                _beamModel.Geometry.SpanLength[3] = Math.Max(1, _beamModel.Geometry.SpanLength[3]); //for backward compatibility
                _beamModel.Geometry.SpanLength[4] = Math.Max(1, _beamModel.Geometry.SpanLength[4]); //for backward compatibility
                _beamModel.Geometry.SpanLength[5] = Math.Max(1, _beamModel.Geometry.SpanLength[5]); //for backward compatibility

            }
            else if (comboBox_Supports.SelectedIndex == 3)
            {
                // Index 3 gives 5 supports. Span 5 and support 6 are switched off, and the right
                // support type moves to comboBox_Support5.
                _beamModel.Geometry.NumberOfSupports = 5;

                pictureBox_6supports.Visible = false;
                pictureBox_5supports.Visible = true;
                pictureBox_4supports.Visible = false;
                pictureBox_3supports.Visible = false;
                pictureBox_2supports.Visible = false;


                label_Span2.Enabled = textBox_Span2.Enabled = label_Span2Units.Enabled = true;
                label_Span3.Enabled = textBox_Span3.Enabled = label_Span3Units.Enabled = true;
                label_Span4.Enabled = textBox_Span4.Enabled = label_Span4Units.Enabled = true;
                label_Span5.Enabled = textBox_Span5.Enabled = label_Span5Units.Enabled = false;

                textBox_Span5.Text = "0.00";

                label_Support3.Enabled = true;
                comboBox_Support3.Visible = true;
                label_Support4.Enabled = true;
                comboBox_Support4.Visible = true;
                label_Support5.Enabled = true;
                comboBox_Support5.Visible = true;
                label_Support6.Enabled = false;
                comboBox_Support6.Visible = false;

                comboBox_Support1.SelectedItem = _beamModel.Geometry.LeftSupport;
                comboBox_Support2.SelectedIndex = comboBox_Support3.SelectedIndex = comboBox_Support4.SelectedIndex = 0;
                comboBox_Support5.SelectedItem = _beamModel.Geometry.RightSupport;

                _beamModel.Geometry.SpanLength[2] = Math.Max(1, _beamModel.Geometry.SpanLength[2]); //for backward compatibility
                _beamModel.Geometry.SpanLength[3] = Math.Max(1, _beamModel.Geometry.SpanLength[3]); //for backward compatibility
                _beamModel.Geometry.SpanLength[4] = Math.Max(1, _beamModel.Geometry.SpanLength[4]); //for backward compatibility
                _beamModel.Geometry.SpanLength[5] = 0; //for backward compatibility

                // Span 5 is zeroed rather than clamped, and its loads are removed, so no load
                // remains on a span that is no longer part of the beam.
                CleanUpSpanLoads(5);

            }
            else if (comboBox_Supports.SelectedIndex == 2)
            {
                // Index 2 gives 4 supports. Spans 4 and 5 and supports 5 and 6 are switched off,
                // and the right support type goes to comboBox_Support4. Loads on spans 4 and 5 are
                // cleared below.
                _beamModel.Geometry.NumberOfSupports = 4;

                pictureBox_6supports.Visible = false;
                pictureBox_5supports.Visible = false;
                pictureBox_4supports.Visible = true;
                pictureBox_3supports.Visible = false;
                pictureBox_2supports.Visible = false;


                label_Span2.Enabled = textBox_Span2.Enabled = label_Span2Units.Enabled = true;
                label_Span3.Enabled = textBox_Span3.Enabled = label_Span3Units.Enabled = true;
                label_Span4.Enabled = textBox_Span4.Enabled = label_Span4Units.Enabled = false;
                label_Span5.Enabled = textBox_Span5.Enabled = label_Span5Units.Enabled = false;

                textBox_Span4.Text = "0.00";
                textBox_Span5.Text = "0.00";

                label_Support3.Enabled = true;
                comboBox_Support3.Visible = true;
                label_Support4.Enabled = true;
                comboBox_Support4.Visible = true;
                label_Support5.Enabled = false;
                comboBox_Support5.Visible = false;
                label_Support6.Enabled = false;
                comboBox_Support6.Visible = false;

                comboBox_Support1.SelectedItem = _beamModel.Geometry.LeftSupport;
                comboBox_Support2.SelectedIndex = comboBox_Support3.SelectedIndex = 0;
                comboBox_Support4.SelectedItem = _beamModel.Geometry.RightSupport;

                _beamModel.Geometry.SpanLength[2] = Math.Max(1, _beamModel.Geometry.SpanLength[2]); //for backward compatibility
                _beamModel.Geometry.SpanLength[3] = Math.Max(1, _beamModel.Geometry.SpanLength[3]); //for backward compatibility
                _beamModel.Geometry.SpanLength[4] = 0; //for backward compatibility
                _beamModel.Geometry.SpanLength[5] = 0; //for backward compatibility

                CleanUpSpanLoads(4);
                CleanUpSpanLoads(5);

            }
            else if (comboBox_Supports.SelectedIndex == 1)
            {
                // Index 1 gives 3 supports. Only spans 1 and 2 remain, the right support type goes
                // to comboBox_Support3, and loads on spans 3 to 5 are cleared.
                _beamModel.Geometry.NumberOfSupports = 3;

                pictureBox_6supports.Visible = false;
                pictureBox_5supports.Visible = false;
                pictureBox_4supports.Visible = false;
                pictureBox_3supports.Visible = true;
                pictureBox_2supports.Visible = false;


                label_Span2.Enabled = textBox_Span2.Enabled = label_Span2Units.Enabled = true;
                label_Span3.Enabled = textBox_Span3.Enabled = label_Span3Units.Enabled = false;
                label_Span4.Enabled = textBox_Span4.Enabled = label_Span4Units.Enabled = false;
                label_Span5.Enabled = textBox_Span5.Enabled = label_Span5Units.Enabled = false;

                textBox_Span3.Text = "0.00";
                textBox_Span4.Text = "0.00";
                textBox_Span5.Text = "0.00";

                label_Support3.Enabled = true;
                comboBox_Support3.Visible = true;
                label_Support4.Enabled = false;
                comboBox_Support4.Visible = false;
                label_Support5.Enabled = false;
                comboBox_Support5.Visible = false;
                label_Support6.Enabled = false;
                comboBox_Support6.Visible = false;

                comboBox_Support1.SelectedItem = _beamModel.Geometry.LeftSupport;
                comboBox_Support2.SelectedIndex = 0;
                comboBox_Support3.SelectedItem = _beamModel.Geometry.RightSupport;

                _beamModel.Geometry.SpanLength[2] = Math.Max(1, _beamModel.Geometry.SpanLength[2]); //for backward compatibility
                _beamModel.Geometry.SpanLength[3] = 0; //for backward compatibility
                _beamModel.Geometry.SpanLength[4] = 0; //for backward compatibility
                _beamModel.Geometry.SpanLength[5] = 0; //for backward compatibility

                CleanUpSpanLoads(3);
                CleanUpSpanLoads(4);
                CleanUpSpanLoads(5);
            }
            else
            {
                // Any other index, including 0, or -1 with nothing selected, is treated as 2
                // supports. That leaves a single span, hides every interior support combo and
                // clears loads on spans 2 to 5.
                _beamModel.Geometry.NumberOfSupports = 2;


                pictureBox_6supports.Visible = false;
                pictureBox_5supports.Visible = false;
                pictureBox_4supports.Visible = false;
                pictureBox_3supports.Visible = false;
                pictureBox_2supports.Visible = true;


                label_Span2.Enabled = textBox_Span2.Enabled = label_Span2Units.Enabled = false;
                label_Span3.Enabled = textBox_Span3.Enabled = label_Span3Units.Enabled = false;
                label_Span4.Enabled = textBox_Span4.Enabled = label_Span4Units.Enabled = false;
                label_Span5.Enabled = textBox_Span5.Enabled = label_Span5Units.Enabled = false;

                textBox_Span2.Text = "0.00";
                textBox_Span3.Text = "0.00";
                textBox_Span4.Text = "0.00";
                textBox_Span5.Text = "0.00";

                label_Support3.Enabled = false;
                comboBox_Support3.Visible = false;
                label_Support4.Enabled = false;
                comboBox_Support4.Visible = false;
                label_Support5.Enabled = false;
                comboBox_Support5.Visible = false;
                label_Support6.Enabled = false;
                comboBox_Support6.Visible = false;

                comboBox_Support1.SelectedItem = _beamModel.Geometry.LeftSupport;
                comboBox_Support2.SelectedItem = _beamModel.Geometry.RightSupport;

                _beamModel.Geometry.SpanLength[2] = 0; //for backward compatibility
                _beamModel.Geometry.SpanLength[3] = 0; //for backward compatibility
                _beamModel.Geometry.SpanLength[4] = 0; //for backward compatibility
                _beamModel.Geometry.SpanLength[5] = 0; //for backward compatibility

                CleanUpSpanLoads(2);
                CleanUpSpanLoads(3);
                CleanUpSpanLoads(4);
                CleanUpSpanLoads(5);
            }

            // The cantilever blocks run after the support-count block, so they override the
            // end-support selections made above. Span 6 is the left cantilever. When it exists,
            // its length box is enabled and comboBox_Support1 is locked at its first entry;
            // otherwise its length and loads are cleared.
            if (_beamModel.Geometry.LeftCantExists == "y")
            {
                label_Span6.Enabled = textBox_Span6.Enabled = label_Span6Units.Enabled = true;

                comboBox_Support1.Enabled = false;
                comboBox_Support1.SelectedIndex = 0;

            }
            else
            {
                // Any flag value other than "y", including null, is normalized to "n" here.
                _beamModel.Geometry.LeftCantExists = "n";
                label_Span6.Enabled = textBox_Span6.Enabled = label_Span6Units.Enabled = false;

                textBox_Span6.Text = "0.00";

                _beamModel.Geometry.SpanLength[6] = 0; //for backward compatibility

                comboBox_Support1.Enabled = true;

                CleanUpSpanLoads(6);
            }

            // Span 7 is the right cantilever. When it exists, every right-hand support combo is
            // disabled and reset to its first entry, whatever support count was chosen.
            if (_beamModel.Geometry.RightCantExists == "y")
            {
                checkBox_RightCantilever.Checked = true;

                label_Span7.Enabled = textBox_Span7.Enabled = label_Span7Units.Enabled = true;

                comboBox_Support2.Enabled = comboBox_Support3.Enabled = comboBox_Support4.Enabled = comboBox_Support5.Enabled = comboBox_Support6.Enabled = false;
                comboBox_Support2.SelectedIndex = comboBox_Support3.SelectedIndex = comboBox_Support4.SelectedIndex = comboBox_Support5.SelectedIndex = comboBox_Support6.SelectedIndex = 0;

            }
            else
            {
                checkBox_RightCantilever.Checked = false;

                label_Span7.Enabled = textBox_Span7.Enabled = label_Span7Units.Enabled = false;
                textBox_Span7.Text = "0.00";

                _beamModel.Geometry.SpanLength[7] = 0; //for backward compatibility
                CleanUpSpanLoads(7);

                // Without a right cantilever, all right-hand combos are disabled first. Then only
                // the one numbered NumberOfSupports is enabled. With 4 supports, for example, only
                // comboBox_Support4 stays editable.
                comboBox_Support2.Enabled = comboBox_Support3.Enabled = comboBox_Support4.Enabled = comboBox_Support5.Enabled = comboBox_Support6.Enabled = false;

                if (_beamModel.Geometry.NumberOfSupports == 2) comboBox_Support2.Enabled = true;
                if (_beamModel.Geometry.NumberOfSupports == 3) comboBox_Support3.Enabled = true;
                if (_beamModel.Geometry.NumberOfSupports == 4) comboBox_Support4.Enabled = true;
                if (_beamModel.Geometry.NumberOfSupports == 5) comboBox_Support5.Enabled = true;
                if (_beamModel.Geometry.NumberOfSupports == 6) comboBox_Support6.Enabled = true;
            }

            // The span lists are rebuilt from scratch. The loads and reinforcement lists hold
            // "Span 1" to "Span n-1", and the graph list starts with an extra "ALL" entry. With 3
            // supports and a right cantilever, the graph list is ALL, Span 1, Span 2, R Cant.
            if (_beamModel.Geometry.NumberOfSupports == 2)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();

                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");
            }
            else if (_beamModel.Geometry.NumberOfSupports == 3)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();

                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");

                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_ReinfSegment.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();

                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");

                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_ReinfSegment.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");

                comboBox_SegmentInLoads.Items.Add("Span 3");
                comboBox_ReinfSegment.Items.Add("Span 3");
                comboBox_SegmentInGraph.Items.Add("Span 3");
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();

                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");

                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_ReinfSegment.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");

                comboBox_SegmentInLoads.Items.Add("Span 3");
                comboBox_ReinfSegment.Items.Add("Span 3");
                comboBox_SegmentInGraph.Items.Add("Span 3");

                comboBox_SegmentInLoads.Items.Add("Span 4");
                comboBox_ReinfSegment.Items.Add("Span 4");
                comboBox_SegmentInGraph.Items.Add("Span 4");
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();

                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");

                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_ReinfSegment.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");

                comboBox_SegmentInLoads.Items.Add("Span 3");
                comboBox_ReinfSegment.Items.Add("Span 3");
                comboBox_SegmentInGraph.Items.Add("Span 3");

                comboBox_SegmentInLoads.Items.Add("Span 4");
                comboBox_ReinfSegment.Items.Add("Span 4");
                comboBox_SegmentInGraph.Items.Add("Span 4");

                comboBox_SegmentInLoads.Items.Add("Span 5");
                comboBox_ReinfSegment.Items.Add("Span 5");
                comboBox_SegmentInGraph.Items.Add("Span 5");
            }

            // Cantilever entries are appended after the spans, left before right, so their
            // positions in each list shift with the span count.
            if (_beamModel.Geometry.LeftCantExists == "y")
            {
                comboBox_SegmentInLoads.Items.Add("L Cant");
                comboBox_ReinfSegment.Items.Add("L Cant");
                comboBox_SegmentInGraph.Items.Add("L Cant");
            }

            if (_beamModel.Geometry.RightCantExists == "y")
            {
                comboBox_SegmentInLoads.Items.Add("R Cant");
                comboBox_ReinfSegment.Items.Add("R Cant");
                comboBox_SegmentInGraph.Items.Add("R Cant");
            }

            // Clearing the items dropped the old selection. The names stored in the loads and
            // graph settings are selected again by their text, while comboBox_ReinfSegment is left
            // with no selection.
            comboBox_SegmentInLoads.SelectedItem = _beamModel.Loads.SegmentInLoads;
            comboBox_SegmentInGraph.SelectedItem = _beamModel.Graph.SegmentInDiagrams;

            // As in the tab handler, recalculation waits unless loadEvent is "n".
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            // The left-cantilever flag is set from the checkbox, and the segment lists are rebuilt
            // as in the support-count handler. Unlike that handler, this one calls Refreshing
            // whatever loadEvent holds.
            if (checkBox_LeftCantilever.Checked)
            {
                _beamModel.Geometry.LeftCantExists = "y";

                label_Span6.Enabled = textBox_Span6.Enabled = label_Span6Units.Enabled = true;

                // The support combo under a cantilever is locked at index 0. After unchecking, the
                // combo is enabled again but keeps index 0 until the user picks another type.
                comboBox_Support1.Enabled = false;
                comboBox_Support1.SelectedIndex = 0; //initialize support type for a cantilever
            }
            else
            {
                _beamModel.Geometry.LeftCantExists = "n";

                // Unchecking clears the cantilever's length box, its SpanLength[6] entry and its
                // loads, so checking it again starts from a zero length.
                label_Span6.Enabled = textBox_Span6.Enabled = label_Span6Units.Enabled = false;
                textBox_Span6.Text = "0.00";

                _beamModel.Geometry.SpanLength[6] = 0; //for backward compatibility

                comboBox_Support1.Enabled = true;

                CleanUpSpanLoads(6);
            }

            // This is the same list rebuild as in the support-count handler, except that the final
            // else treats any count other than 2 to 5 as 6 supports. As a result, the lists are
            // always cleared before they are refilled here.
            if (_beamModel.Geometry.NumberOfSupports == 2)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();

                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");
            }
            else if (_beamModel.Geometry.NumberOfSupports == 3)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();

                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");

                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_ReinfSegment.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();

                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");

                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_ReinfSegment.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");

                comboBox_SegmentInLoads.Items.Add("Span 3");
                comboBox_ReinfSegment.Items.Add("Span 3");
                comboBox_SegmentInGraph.Items.Add("Span 3");
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();

                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");

                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_ReinfSegment.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");

                comboBox_SegmentInLoads.Items.Add("Span 3");
                comboBox_ReinfSegment.Items.Add("Span 3");
                comboBox_SegmentInGraph.Items.Add("Span 3");

                comboBox_SegmentInLoads.Items.Add("Span 4");
                comboBox_ReinfSegment.Items.Add("Span 4");
                comboBox_SegmentInGraph.Items.Add("Span 4");
            }
            else
            {
                comboBox_SegmentInLoads.Items.Clear();
                comboBox_ReinfSegment.Items.Clear();
                comboBox_SegmentInGraph.Items.Clear();

                comboBox_SegmentInLoads.Items.Add("Span 1");
                comboBox_ReinfSegment.Items.Add("Span 1");
                comboBox_SegmentInGraph.Items.Add("ALL");
                comboBox_SegmentInGraph.Items.Add("Span 1");

                comboBox_SegmentInLoads.Items.Add("Span 2");
                comboBox_ReinfSegment.Items.Add("Span 2");
                comboBox_SegmentInGraph.Items.Add("Span 2");

                comboBox_SegmentInLoads.Items.Add("Span 3");
                comboBox_ReinfSegment.Items.Add("Span 3");
                comboBox_SegmentInGraph.Items.Add("Span 3");

                comboBox_SegmentInLoads.Items.Add("Span 4");
                comboBox_ReinfSegment.Items.Add("Span 4");
                comboBox_SegmentInGraph.Items.Add("Span 4");

                comboBox_SegmentInLoads.Items.Add("Span 5");
                comboBox_ReinfSegment.Items.Add("Span 5");
                comboBox_SegmentInGraph.Items.Add("Span 5");
            }

            // The flag set at the top of this handler decides whether "L Cant" is offered. The
            // right cantilever entry follows the model flag, which this handler does not change.
            if (_beamModel.Geometry.LeftCantExists == "y")
            {
                comboBox_SegmentInLoads.Items.Add("L Cant");
                comboBox_ReinfSegment.Items.Add("L Cant");
                comboBox_SegmentInGraph.Items.Add("L Cant");
            }

            if (_beamModel.Geometry.RightCantExists == "y")
            {
                comboBox_SegmentInLoads.Items.Add("R Cant");
                comboBox_ReinfSegment.Items.Add("R Cant");
                comboBox_SegmentInGraph.Items.Add("R Cant");
            }

            // Selecting by the stored text keeps the user's loads and graph segment when that name
            // is still in the rebuilt list.
            comboBox_SegmentInLoads.SelectedItem = _beamModel.Loads.SegmentInLoads;
            comboBox_SegmentInGraph.SelectedItem = _beamModel.Graph.SegmentInDiagrams;

            // The model and controls are fully updated before Refreshing runs, so it sees the new
            // cantilever flag, span length and segment lists.
            Refreshing();
        }
    }
}
