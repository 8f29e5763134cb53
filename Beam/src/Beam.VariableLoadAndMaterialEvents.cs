/*
 * Event handlers of the Beam form respond to edits in the span input boxes, the material value
 * boxes, the two database buttons and the beam-type, size, values and species selectors, and
 * nearly all of them end by calling Refreshing. The span Leave handlers only recompute and then
 * record an undo step; they turn a FormatException into a message and send focus back to the box.
 * Material boxes first go through UpdateMaterailTextBoxesUserDefined, which copies the parsed text
 * into the material record chosen by _beamModel.Geometry.BeamType and SpeciesRegion. Some material
 * boxes are first raised to a minimum that depends on the units. The database buttons open a
 * SelectFromDatabase dialog for the matching table, keep the chosen row in a selected-line field,
 * and call UpdateInput(false) before Refreshing.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using DatabaseManager;
using DatabaseManager.Models;
using CustomMessageBox;
using BeamManager;
using static ExtensionMethods.Parsing.StringToDouble;
using AboutBoxWood;

namespace Beam
{
    public partial class Beam : Form
    {
        /// <summary>
        /// Runs when focus leaves the box. The handler reads no text itself, so any parsing happens
        /// inside Refreshing. FormatException is the only exception caught here; any other
        /// exception type propagates out of the handler.
        /// </summary>
        private void textBox_s2StartDead_Leave(object sender, EventArgs e)
        {
            try
            {
                // Refreshing runs before SaveUndo. If it throws a FormatException, the undo
                // snapshot is skipped and the bad text is never recorded as an undo state.
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // The message is shown before focus moves back, so the user sees the error first
                // and then lands again in the box that holds the bad text.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                // Calling Focus inside the Leave handler puts the caret back into this same box.
                // If the user leaves again while the text still fails, the same message and
                // refocus repeat.
                textBox_s2StartDead.Focus(); 
                return;
            }
        }

        /// <summary>
        /// Same shape as the other span handlers: recompute, then save an undo step. On a
        /// FormatException it shows the message and refocuses this box.
        /// </summary>
        private void textBox_s3StartDead_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s3StartDead.Focus(); 
                return;
            }
        }

        /// <summary>
        /// The try body matches every other span handler. Only the field named in the catch
        /// differs, and that decides which box gets focus back.
        /// </summary>
        private void textBox_s1EndDead_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                // Focus goes to textBox_s1EndDead by field name, not through sender. The box
                // refocused is therefore always this one, whichever control raised the event.
                textBox_s1EndDead.Focus(); 
                return;
            }
        }

        private void textBox_s2EndDead_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                // The refocus target is fixed to textBox_s2EndDead, so wiring this handler to
                // another box would still send focus here.
                textBox_s2EndDead.Focus(); 
                return;
            }
        }

        private void textBox_s3EndDead_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s3EndDead.Focus(); 
                return;
            }
        }

        /// <summary>
        /// First handler of the Live group. It keeps the same order: Refreshing, then SaveUndo only
        /// if Refreshing did not throw.
        /// </summary>
        private void textBox_s1StartLive_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s1StartLive.Focus(); 
                return;
            }
        }

        /// <summary>
        /// Same Refreshing-then-SaveUndo pattern. A failure leaves the undo history unchanged and
        /// returns focus to textBox_s1EndLive.
        /// </summary>
        private void textBox_s1EndLive_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s1EndLive.Focus(); 
                return;
            }
        }

        private void textBox_s2StartLive_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s2StartLive.Focus(); 
                return;
            }
        }

        /// <summary>
        /// An end box of the Live group. Its handler does not compare the value with the matching
        /// start box; any such check would have to happen inside Refreshing.
        /// </summary>
        private void textBox_s2EndLive_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s2EndLive.Focus(); 
                return;
            }
        }

        private void textBox_s3StartLive_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s3StartLive.Focus(); 
                return;
            }
        }

        private void textBox_s3EndLive_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s3EndLive.Focus(); 
                return;
            }
        }

        /// <summary>
        /// First handler of the RLive group, identical in form to the Dead and Live handlers.
        /// </summary>
        private void textBox_s1StartRLive_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s1StartRLive.Focus(); 
                return;
            }
        }

        private void textBox_s1EndRLive_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s1EndRLive.Focus(); 
                return;
            }
        }

        private void textBox_s2StartRLive_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s2StartRLive.Focus(); 
                return;
            }
        }

        /// <summary>
        /// Refocuses textBox_s2EndRLive on failure. Nothing else in the handler depends on which
        /// box raised the event.
        /// </summary>
        private void textBox_s2EndRLive_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s2EndRLive.Focus(); 
                return;
            }
        }

        private void textBox_s3StartRLive_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s3StartRLive.Focus(); 
                return;
            }
        }

        private void textBox_s3EndRLive_Leave(object sender, EventArgs e)
        {

            // The blank line above this try has no effect; the handler behaves exactly like the
            // other RLive handlers.
            try
            {
                Refreshing();
                SaveUndo();
            } 
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s3EndRLive.Focus(); 
                return;
            } 
        }

        /// <summary>
        /// First handler of the Snow group. Like the groups before it, it writes nothing to
        /// _beamModel directly.
        /// </summary>
        private void textBox_s1StartSnow_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s1StartSnow.Focus(); 
                return;
            }
        }

        private void textBox_s1EndSnow_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s1EndSnow.Focus(); 
                return;
            }
        }

        /// <summary>
        /// Same pattern as the other Snow boxes: recompute, record undo, or on a FormatException
        /// show the message and refocus textBox_s2StartSnow.
        /// </summary>
        private void textBox_s2StartSnow_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s2StartSnow.Focus(); 
                return;
            }
        }

        private void textBox_s2EndSnow_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s2EndSnow.Focus(); 
                return;
            }
        }

        /// <summary>
        /// The remaining Snow handler, for textBox_s3EndSnow, appears further down next to the Wind
        /// handler and works the same way.
        /// </summary>
        private void textBox_s3StartSnow_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s3StartSnow.Focus(); 
                return;
            }
        }

        // The calls below name the parsing extension method in plain form, which "using static"
        // does not bring in; this hands them on to it.
        private static double GetDoubleValue(string input) => input.GetDoubleValue();

        /// <summary>
        /// Copies one material box's text into a field of the material record that matches the
        /// current beam type and species region. The switch keys on the control's Name string, so a
        /// renamed box, or a name with no case in the active branch, leaves every record unchanged.
        /// A sawn beam whose species region matches neither branch, or a beam type other than the
        /// four checked, also writes nothing.
        /// </summary>
        private void UpdateMaterailTextBoxesUserDefined(string textBoxName)
        {
            // Sawn lumber with region "Western Species" writes into textBox_table4A. Both strings
            // must match exactly, including case.
            if (_beamModel.Geometry.BeamType == "Sawn" && _beamModel.Geometry.SpeciesRegion == "Western Species")
            {
                switch (textBoxName)
                {
                    case "textBox_Fb":
                    {
                            // GetDoubleValue passes the box text to the parsing extension method.
                            // The result overwrites Fb on textBox_table4A, and whatever that
                            // method throws on bad text leaves this method at once.
                            textBox_table4A.Fb = GetDoubleValue(textBox_Fb.Text);
                            break;
                    }
                    case "textBox_Ft":
                    {
                            textBox_table4A.Ft = GetDoubleValue(textBox_Ft.Text);
                            break;
                    }
                    case "textBox_Fv":
                    {
                            textBox_table4A.Fv = GetDoubleValue(textBox_Fv.Text);
                            break;
                    }
                    case "textBox_FcPerpen":
                    {
                            textBox_table4A.Fcp = GetDoubleValue(textBox_FcPerpen.Text);
                            break;
                    }
                    case "textBox_FcParallel":
                    {
                            // The parallel-compression box writes Fc and the perpendicular box
                            // writes Fcp. The record's field names do not repeat the box names.
                            textBox_table4A.Fc = GetDoubleValue(textBox_FcParallel.Text);
                            break;
                    }
                    case "textBox_E":
                    {
                            textBox_table4A.E = GetDoubleValue(textBox_E.Text);
                            break;
                    }
                    case "textBox_Emin":
                    {
                            textBox_table4A.Emin = GetDoubleValue(textBox_Emin.Text);
                            break;
                    }
                    case "textBox_SpGravity":
                    {
                            textBox_table4A.Gravity = GetDoubleValue(textBox_SpGravity.Text);
                            break;
                        }
                }
            }
            else if (_beamModel.Geometry.BeamType == "Sawn" && _beamModel.Geometry.SpeciesRegion == "Southern Pine")
            {
                // Sawn lumber in "Southern Pine" writes the same eight boxes into the same eight
                // fields, but on textBox_table4B.
                switch (textBoxName)
                {
                    case "textBox_Fb":
                    {
                            textBox_table4B.Fb = GetDoubleValue(textBox_Fb.Text);
                            break;
                    }
                    case "textBox_Ft":
                    {
                            textBox_table4B.Ft = GetDoubleValue(textBox_Ft.Text);
                            break;
                    }
                    case "textBox_Fv":
                    {
                            textBox_table4B.Fv = GetDoubleValue(textBox_Fv.Text);
                            break;
                    }
                    case "textBox_FcPerpen":
                    {
                            textBox_table4B.Fcp = GetDoubleValue(textBox_FcPerpen.Text);
                            break;
                    }
                    case "textBox_FcParallel":
                    {
                            textBox_table4B.Fc = GetDoubleValue(textBox_FcParallel.Text);
                            break;
                    }
                    case "textBox_E":
                    {
                            textBox_table4B.E = GetDoubleValue(textBox_E.Text);
                            break;
                    }
                    case "textBox_Emin":
                    {
                            textBox_table4B.Emin = GetDoubleValue(textBox_Emin.Text);
                            break;
                    }
                    case "textBox_SpGravity":
                    {
                            textBox_table4B.Gravity = GetDoubleValue(textBox_SpGravity.Text);
                            break;
                        }
                }
            }
            else if (_beamModel.Geometry.BeamType == "Glulam")
            {
                // Glulam always uses textBox_table5A, whatever the species region, unlike the sawn
                // branches that split on it. This branch covers separate x- and y-direction boxes.
                switch (textBoxName)
                {
                    case "textBox_FbxPos":
                    {
                            // The positive and negative bending boxes write separate fields,
                            // FbxPlus and FbxMinus.
                            textBox_table5A.FbxPlus = GetDoubleValue(textBox_FbxPos.Text);
                            break;
                    }
                    case "textBox_FbxNeg":
                    {
                            textBox_table5A.FbxMinus = GetDoubleValue(textBox_FbxNeg.Text);
                            break;
                    }
                    case "textBox_FcxPerpTens":
                    {
                            textBox_table5A.Fcxt = GetDoubleValue(textBox_FcxPerpTens.Text);
                            break;
                    }
                    case "textBox_FcxPerpComp":
                    {
                            textBox_table5A.Fcxc = GetDoubleValue(textBox_FcxPerpComp.Text);
                            break;
                    }
                    case "textBox_Fvx":
                    {
                            textBox_table5A.Fvx = GetDoubleValue(textBox_Fvx.Text);
                            break;
                    }
                    case "textBox_ExTrue":
                    {
                            textBox_table5A.ExTrue = GetDoubleValue(textBox_ExTrue.Text);
                            break;
                    }
                    case "textBox_ExApp":
                    {
                            textBox_table5A.ExApp = GetDoubleValue(textBox_ExApp.Text);
                            break;
                    }
                    case "textBox_ExMin":
                    {
                            textBox_table5A.ExMin = GetDoubleValue(textBox_ExMin.Text);
                            break;
                    }
                    case "textBox_Fby":
                    {
                            textBox_table5A.Fby = GetDoubleValue(textBox_Fby.Text);
                            break;
                    }
                    case "textBox_FcyPerpComp":
                    {
                            textBox_table5A.Fcy = GetDoubleValue(textBox_FcyPerpComp.Text);
                            break;
                    }
                    case "textBox_Fvy":
                    {
                            textBox_table5A.Fvy = GetDoubleValue(textBox_Fvy.Text);
                            break;
                    }
                    case "textBox_EyTrue":
                    {
                            textBox_table5A.EyTrue = GetDoubleValue(textBox_EyTrue.Text);
                            break;
                    }
                    case "textBox_EyApp":
                    {
                            textBox_table5A.EyApp = GetDoubleValue(textBox_EyApp.Text);
                            break;
                    }
                    case "textBox_EyMin":
                    {
                            textBox_table5A.EyMin = GetDoubleValue(textBox_EyMin.Text);
                            break;
                    }
                    // Glulam tension comes from textBox_Ft_5A, a different control from the sawn
                    // textBox_Ft, so each beam type keeps its own tension box.
                    case "textBox_Ft_5A":
                    {
                            textBox_table5A.Ft = GetDoubleValue(textBox_Ft_5A.Text);
                            break;
                    }
                    case "textBox_Fc":
                    {
                            textBox_table5A.Fc = GetDoubleValue(textBox_Fc.Text);
                            break;
                    }
                    case "textBox_SpGravityTopBot":
                    {
                            // Two gravity boxes feed two fields: the top/bottom box writes G and
                            // the side box writes G1.
                            textBox_table5A.G = GetDoubleValue(textBox_SpGravityTopBot.Text);
                            break;
                    }
                    case "textBox_SpGravitySide":
                    {
                            textBox_table5A.G1 = GetDoubleValue(textBox_SpGravitySide.Text);
                            break;
                        }
                }
            }
            else if (_beamModel.Geometry.BeamType == "Composite")
            {
                // Composite writes into textBox_tableComposite_Material, and its box names all end
                // in _Composite, so none of them overlap with the sawn or glulam cases.
                switch (textBoxName)
                {
                    case "textBox_Fbx_Composite":
                    {
                            textBox_tableComposite_Material.Fbx = GetDoubleValue(textBox_Fbx_Composite.Text);
                            break;
                    }
                    case "textBox_Fvx_Composite":
                    {
                            textBox_tableComposite_Material.Fvx = GetDoubleValue(textBox_Fvx_Composite.Text);
                            break;
                    }
                    case "textBox_FcxPerp_Composite":
                    {
                            textBox_tableComposite_Material.FcxPerpen = GetDoubleValue(textBox_FcxPerp_Composite.Text);
                            break;
                    }
                    case "textBox_G_Composite":
                    {
                            textBox_tableComposite_Material.G = GetDoubleValue(textBox_G_Composite.Text);
                            break;
                    }
                    case "textBox_Ey_Composite":
                    {
                            // On this record the Ey box writes Emin and the Ex box writes E. The
                            // mapping is by assignment, not by matching names.
                            textBox_tableComposite_Material.Emin = GetDoubleValue(textBox_Ey_Composite.Text);
                            break;
                    }
                    case "textBox_Ex_Composite":
                    {
                            textBox_tableComposite_Material.E = GetDoubleValue(textBox_Ex_Composite.Text);
                            break;
                    }
                    case "textBox_Fc_Composite":
                    {
                            textBox_tableComposite_Material.Fc = GetDoubleValue(textBox_Fc_Composite.Text);
                            break;
                    }
                    case "textBox_Ft_Composite":
                    {
                            textBox_tableComposite_Material.Ft = GetDoubleValue(textBox_Ft_Composite.Text);
                            break;
                    }
                    case "textBox_FcyPerp_Composite":
                    {
                            textBox_tableComposite_Material.FcyPerpen = GetDoubleValue(textBox_FcyPerp_Composite.Text);
                            break;
                    }
                    case "textBox_Fvy_Composite":
                    {
                            textBox_tableComposite_Material.Fvy = GetDoubleValue(textBox_Fvy_Composite.Text);
                            break;
                    }
                    case "textBox_Fby_Composite":
                    {
                            textBox_tableComposite_Material.Fby = GetDoubleValue(textBox_Fby_Composite.Text);
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Shared Leave handler for material boxes that need no minimum. It finds the box through
        /// sender, so one method serves every box wired to it.
        /// </summary>
        private void textBox_Leave(object sender, EventArgs e)
        {
            try
            {
                // The record is updated before Refreshing and SaveUndo run, so both run after the
                // new value is already stored.
                UpdateMaterailTextBoxesUserDefined(((TextBox)sender).Name);

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                // A FormatException from any of the three steps lands here. SaveUndo is skipped,
                // and focus returns to whichever box raised the event.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                ((TextBox)sender).Focus(); 
                return;
            }
        }

        /// <summary>
        /// Last Snow handler, with the same Refreshing-then-SaveUndo shape and refocus of
        /// textBox_s3EndSnow.
        /// </summary>
        private void textBox_s3EndSnow_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s3EndSnow.Focus(); 
                return;
            }
        }

        /// <summary>
        /// Wind handler, with the same shape and refocus of textBox_s1StartWind on a
        /// FormatException.
        /// </summary>
        private void textBox_s1StartWind_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");   
                textBox_s1StartWind.Focus(); 
                return;
            }
        }

        /// <summary>
        /// Opens a picker for a section size from the table that matches the beam type. If the user
        /// confirms, the chosen row is stored in the matching selected-line field.
        /// </summary>
        private void button_SizeDatabase_Click(object sender, EventArgs e)
        {
            // Every sawn beam uses Table1B, whatever its species region. Only glulam splits by
            // region.
            if (_beamModel.Geometry.BeamType == "Sawn")
            {
                // The dialog gets the current units and the row currently selected, so it can open
                // with that row already in view.
                SelectFromDatabase<Table1B> SelectFromDatabase1B = new SelectFromDatabase<Table1B>(_beamModel.UnitsVariables.Units, 
                    table1BSelectedLine); 
                // ShowDialog blocks until the dialog closes. DialogResult is read only after that.
                SelectFromDatabase1B.ShowDialog();
                if (SelectFromDatabase1B.DialogResult == DialogResult.OK)
                {
                    // On OK, the row whose ID equals SelectedRecordId replaces
                    // table1BSelectedLine. On any other result the previous row is kept.
                    table1BSelectedLine = SelectFromDatabase1B.GetSelectedRecord(k => k.ID == SelectFromDatabase1B.SelectedRecordId);
                }
            }
            else if (_beamModel.Geometry.BeamType == "Glulam" && _beamModel.Geometry.SpeciesRegion == "Western Species")
            {
                // Western Species glulam uses Table1C. ShowDialog sits on the same source line as
                // the constructor call but runs after it.
                SelectFromDatabase<Table1C> SelectFromDatabase1C = new SelectFromDatabase<Table1C>(_beamModel.UnitsVariables.Units, 
                    table1CSelectedLine); SelectFromDatabase1C.ShowDialog();
                if (SelectFromDatabase1C.DialogResult == DialogResult.OK)
                {
                    table1CSelectedLine = SelectFromDatabase1C.GetSelectedRecord(x => x.ID == SelectFromDatabase1C.SelectedRecordId);
                }
            }
            else if (_beamModel.Geometry.BeamType == "Glulam" && _beamModel.Geometry.SpeciesRegion == "Southern Pine")
            {
                // Southern Pine glulam uses Table1D. A glulam beam with any other region matches
                // no branch and opens no dialog.
                SelectFromDatabase<Table1D> SelectFromDatabase1D = new SelectFromDatabase<Table1D>(_beamModel.UnitsVariables.Units, 
                    table1DSelectedLine); 
                SelectFromDatabase1D.ShowDialog();
                if (SelectFromDatabase1D.DialogResult == DialogResult.OK)
                {
                    table1DSelectedLine = SelectFromDatabase1D.GetSelectedRecord(
                        k => k.ID == SelectFromDatabase1D.SelectedRecordId);
                }
            }
            else if (_beamModel.Geometry.BeamType.Equals("Composite"))
            {
                // The composite picker also receives _beamModel.Geometry.CompositeType as a third
                // argument, on top of the units and the current row.
                SelectFromDatabase<TableComposite_Size> SelectFromDatabaseComposite_Size = new SelectFromDatabase<TableComposite_Size>(
                    _beamModel.UnitsVariables.Units, tableComposite_SizeSelectedLine, _beamModel.Geometry.CompositeType); 
                SelectFromDatabaseComposite_Size.ShowDialog();
                if (SelectFromDatabaseComposite_Size.DialogResult == DialogResult.OK)
                {
                    tableComposite_SizeSelectedLine = SelectFromDatabaseComposite_Size.GetSelectedRecord(
                        k => k.ID == SelectFromDatabaseComposite_Size.SelectedRecordId);
                }
            }

            // UpdateInput(false) and Refreshing run after every click, whether or not a row was
            // chosen. Cancelling the dialog therefore still updates the form.
            UpdateInput(false);
            Refreshing();
        }

        /// <summary>
        /// Opens a picker for design values. For sawn beams the table depends on the nominal size
        /// as well as the species region.
        /// </summary>
        private void button_ValuesDatabase_Click(object sender, EventArgs e)
        {
            if (_beamModel.Geometry.BeamType == "Sawn")
            {
                // Takes the text before the first 'x': "6x10" gives "6", then 6, and "2x8" gives
                // 2. With no 'x', IndexOf returns -1 and Substring throws
                // ArgumentOutOfRangeException. A non-integer leading part makes Convert.ToInt32
                // throw FormatException. Neither exception is caught in this handler.
                int nominalSize = Convert.ToInt32(_beamModel.Geometry.NominalSize.Substring(0, _beamModel.Geometry.NominalSize.IndexOf('x')));
                // Above 4, Table4D is used for any species region, so "6x10" goes there. Sizes of
                // 4 and below split by region between Table4A and Table4B.
                if (nominalSize > 4)
                {
                    SelectFromDatabase<Table4D> SelectFromDatabase4D = new SelectFromDatabase<Table4D>(_beamModel.UnitsVariables.Units, 
                        table4DSelectedLine); SelectFromDatabase4D.ShowDialog();
                    if (SelectFromDatabase4D.DialogResult == DialogResult.OK)
                    {
                        table4DSelectedLine = SelectFromDatabase4D.GetSelectedRecord(
                            x => x.ID == SelectFromDatabase4D.SelectedRecordId);
                    }
                }
                else if (_beamModel.Geometry.SpeciesRegion == "Western Species")
                {
                    // A nominal size of 4 or less with "Western Species" uses Table4A. A region
                    // matching neither string opens no dialog.
                    SelectFromDatabase<Table4A> SelectFromDatabase4A = new SelectFromDatabase<Table4A>(_beamModel.UnitsVariables.Units, 
                        table4ASelectedLine); 
                    SelectFromDatabase4A.ShowDialog();
                    if (SelectFromDatabase4A.DialogResult == DialogResult.OK)
                    {
                        table4ASelectedLine = SelectFromDatabase4A.GetSelectedRecord(k => k.ID == SelectFromDatabase4A.SelectedRecordId);
                    }
                }
                else if (_beamModel.Geometry.SpeciesRegion == "Southern Pine")
                {
                    // A nominal size of 4 or less with "Southern Pine" uses Table4B. The pick is
                    // stored only on OK.
                    SelectFromDatabase<Table4B> SelectFromDatabase4B = new SelectFromDatabase<Table4B>(_beamModel.UnitsVariables.Units, 
                        table4BSelectedLine); SelectFromDatabase4B.ShowDialog();
                    if (SelectFromDatabase4B.DialogResult == DialogResult.OK)
                    {
                        table4BSelectedLine = SelectFromDatabase4B.GetSelectedRecord(
                            k => k.ID == SelectFromDatabase4B.SelectedRecordId);
                    }
                }
            }
            else if (_beamModel.Geometry.BeamType == "Glulam")
            {
                // Glulam uses Table5A for every region. Its lookup matches on the Id property of
                // Table5A.
                SelectFromDatabase<Table5A> SelectFromDatabase5A = new SelectFromDatabase<Table5A>(_beamModel.UnitsVariables.Units, 
                    table5ASelectedLine); 
                SelectFromDatabase5A.ShowDialog();
                if (SelectFromDatabase5A.DialogResult == DialogResult.OK)
                {
                    table5ASelectedLine = SelectFromDatabase5A.GetSelectedRecord(k => k.Id == SelectFromDatabase5A.SelectedRecordId);
                }
            }
            else if (_beamModel.Geometry.BeamType.Equals("Composite"))
            {
                // The composite materials picker also receives CompositeType, the same way the
                // size picker does.
                SelectFromDatabase<TableComposite_Material> SelectFromDatabase_Material_Composite = new SelectFromDatabase<TableComposite_Material>(
                    _beamModel.UnitsVariables.Units, tableComposite_MaterialSelectedLine, _beamModel.Geometry.CompositeType); 
                SelectFromDatabase_Material_Composite.ShowDialog();
                if (SelectFromDatabase_Material_Composite.DialogResult == DialogResult.OK)
                {
                    tableComposite_MaterialSelectedLine = SelectFromDatabase_Material_Composite.GetSelectedRecord(
                        k => k.ID == SelectFromDatabase_Material_Composite.SelectedRecordId);
                }
            }

            // Runs after every click, as in the size handler, even when the dialog was cancelled.
            UpdateInput(false);
            Refreshing();
        }

        /// <summary>
        /// Maps tab index 0, 1 and 2 to "Sawn", "Glulam" and "Composite". Any other index leaves
        /// BeamType as it was, but the form is still updated and refreshed.
        /// </summary>
        private void tabControl_BeamType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl_BeamType.SelectedIndex == 0)
            {
                _beamModel.Geometry.BeamType = "Sawn";
            }
            else if (tabControl_BeamType.SelectedIndex == 1)
            {
                _beamModel.Geometry.BeamType = "Glulam";
            }
            else if (tabControl_BeamType.SelectedIndex == 2)
            { 
                _beamModel.Geometry.BeamType = "Composite";
            }
            // No SaveUndo call follows here, so switching beam type adds no undo step of its own.
            UpdateInput(false);
            Refreshing();
        }

        /// <summary>
        /// CheckedChanged fires both when this radio button becomes checked and when it becomes
        /// unchecked, so the flag follows its state either way.
        /// </summary>
        private void radioButton_SizeUserDefined_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_SizeUserDefined.Checked)
            {
                // The flag is stored as the string "y" or "n", not as a bool.
                _beamModel.Geometry.SizeUserDefined = "y";
            }
            else
            {
                _beamModel.Geometry.SizeUserDefined = "n";
            }
            UpdateInput(false);
            Refreshing();
        }

        private void radioButton_ValuesUserDefined_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ValuesUserDefined.Checked)
            {
                // Same "y"/"n" convention, stored on Materials instead of Geometry.
                _beamModel.Materials.ValuesUserDefined = "y";
            }
            else
            {
                _beamModel.Materials.ValuesUserDefined = "n";
            }
            UpdateInput(false);
            Refreshing();
        }

        /// <summary>
        /// Stores the selected item's text as SpeciesRegion. The exact strings the branches above
        /// compare against must match the combo box items.
        /// </summary>
        private void comboBox_Species_SelectedIndexChanged(object sender, EventArgs e)
        {
            _beamModel.Geometry.SpeciesRegion = comboBox_Species.SelectedItem.ToString();
            // Only Refreshing is called here, with no UpdateInput and no SaveUndo, unlike the
            // beam-type tab handler.
            Refreshing();
        }

        /// <summary>
        /// Leave handler that raises a value below a units-dependent minimum up to that minimum,
        /// then copies it into the material record and refreshes.
        /// </summary>
        private void textBox_FbPos_Leave(object sender, EventArgs e)
        {
            double nonzero;

            // The minimum is 100 when Units is "us", 690 when it is "si", and 7 for any other unit
            // string.
            if (_beamModel.UnitsVariables.Units == "us")
                nonzero = 100;
            else if (_beamModel.UnitsVariables.Units == "si")
                nonzero = 690;
            else
                nonzero = 7;

            // With Units "us" and input "50", the text becomes "100" before the copy. An input of
            // "150" is left alone.
            try
            {
                // This parses with the current culture and NumberStyles.Number without
                // AllowThousands, so a leading sign is accepted, ',' or '.' as the decimal mark
                // follows the user's regional settings and the other one, the group separator, is
                // refused. Text that does not parse throws a
                // FormatException, which is handled in the catch below.
                if (double.Parse(((TextBox)sender).Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) < nonzero)
                {
                    ((TextBox)sender).Text = nonzero.ToString();
                }
                // Clamping happens before this call, so the record receives the raised value and
                // not the text the user typed.
                UpdateMaterailTextBoxesUserDefined(((TextBox)sender).Name);

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                ((TextBox)sender).Focus();
                return;
            }
        }

        /// <summary>
        /// Key filter for the same box, which also commits the value when Enter is pressed, using
        /// the same minimum as the Leave handler.
        /// </summary>
        private void textBox_FbPos_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double nonzero;

                if (_beamModel.UnitsVariables.Units == "us")
                    nonzero = 100;
                else if (_beamModel.UnitsVariables.Units == "si")
                    nonzero = 690;
                else
                    nonzero = 7;

                // Only digits, backspace (8), '.' and ',' reach the box. A minus sign, letters and
                // spaces are swallowed by setting Handled.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }

                // Enter (13) fails the filter above, so it is also marked handled and never
                // inserted into the text. The commit below then runs.
                if (e.KeyChar == 13)
                {
                    // Reads the form's ActiveControl, not sender, with the same culture rules as
                    // the Leave handler. A number below the minimum is replaced by it.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) < nonzero)
                    {
                        this.ActiveControl.Text = nonzero.ToString();
                    }
                    // Keeps the accepted text, after any raise to the minimum, in textInControl.
                    textInControl = this.ActiveControl.Text;

                    // The record name still comes from sender, while the text was read from
                    // ActiveControl. Both refer to the box when it has focus.
                    UpdateMaterailTextBoxesUserDefined(((TextBox)sender).Name);

                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Unlike the Leave handlers, this catch does not call Focus. Enter does not move
                // focus, so the box keeps it.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                return;
            }
        }

        /// <summary>
        /// Same clamp-then-copy order as the positive handler, using the same minimums per unit.
        /// </summary>
        private void textBox_FbNeg_Leave(object sender, EventArgs e)
        {
            double nonzero;

            if (_beamModel.UnitsVariables.Units == "us")
                nonzero = 100;
            else if (_beamModel.UnitsVariables.Units == "si")
                nonzero = 690;
            else
                nonzero = 7;

            try
            {
                // Parses and clamps textBox_FbxNeg by field name, but passes sender's Name to the
                // record update.
                if (double.Parse(textBox_FbxNeg.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) < nonzero)
                {
                   textBox_FbxNeg.Text = nonzero.ToString();
                }
                UpdateMaterailTextBoxesUserDefined(((TextBox)sender).Name);

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_FbxNeg.Focus();
                return;
            }
        }

        /// <summary>
        /// Same clamp-then-copy pattern for textBox_Ft, the sawn tension box.
        /// </summary>
        private void textBox_Ft_Leave(object sender, EventArgs e)
        {
            double nonzero;

            if (_beamModel.UnitsVariables.Units == "us")
                nonzero = 100;
            else if (_beamModel.UnitsVariables.Units == "si")
                nonzero = 690;
            else
                nonzero = 7;

            try
            {
                // With Units "si" and input "500", the text becomes "690". The record update then
                // stores 690 in the field for the active branch.
                if (double.Parse(textBox_Ft.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) < nonzero)
                {
                    textBox_Ft.Text = nonzero.ToString();
                }
                UpdateMaterailTextBoxesUserDefined(((TextBox)sender).Name);

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_Ft.Focus();
                return;
            }
        }

        /// <summary>
        /// Same pattern for textBox_Fv. A FormatException skips both the record update and
        /// SaveUndo, then returns focus to the box.
        /// </summary>
        private void textBox_Fv_Leave(object sender, EventArgs e)
        {
            double nonzero;

            if (_beamModel.UnitsVariables.Units == "us")
                nonzero = 100;
            else if (_beamModel.UnitsVariables.Units == "si")
                nonzero = 690;
            else
                nonzero = 7;

            try
            {
                // The minimum is checked before anything is written, so the record and the undo
                // history never see a value below it from this box.
                if (double.Parse(textBox_Fv.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) < nonzero)
                {
                    textBox_Fv.Text = nonzero.ToString();
                }
                UpdateMaterailTextBoxesUserDefined(((TextBox)sender).Name);

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_Fv.Focus();
                return;
            }
        }
    }
}
