/*
 * Sets up the beam form when it opens, and handles the unit change, the project-info text boxes
 * and printing. Restrained_Load reads input. On a first run it converts the starting values from
 * US units and runs the calculations. It then copies the model's geometry, loads and materials
 * into the controls while loadEvent is "y", and writes the opening state to the redo file. The
 * units menu converts the model to another system, then recalculates and redraws everything.
 * OnFilePrint sends output to one of two print documents; printDocument_BeginPrint resets the
 * shared page counter and page total, and OnPrintPage draws a header plus the page that counter
 * selects.
 */
#region Using Directives
using BeamManager.Models;
using BeamManager.Services;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms; 
#endregion

namespace Beam
{
	public partial class Beam : Form
	{

		/// <summary>
		/// Order matters here: input is read, and on a first run converted and calculated, before
		/// any control is set from the model; loadEvent stays "y" until every control is filled and
		/// drops to "n" just before the last Refreshing.
		/// </summary>
		private void Restrained_Load(object sender, EventArgs e)
		{
			ReadInput();
			SetFormTitle();
			tabGraph.BackColor = tabDiagrams.BackColor = Color.White;
			tabDetailed.BackColor = tabTemplate.BackColor = tabCondensed.BackColor = Color.White;
			loadEvent = "y";
			// On a first run, ReadInitial's values are loaded with Units forced to "us", and then
			// Units switches to UnitsGlobal. The model is then converted from US: "si" runs
			// ConvertUStoSI, "me" runs ConvertUStoME, and any other value stays in US units. Calcs
			// and a second UpdateInput then show the converted, calculated values.
			if (_beamModel.GlobalVariables.First == "y")
			{
				ReadInitial();
				_beamModel.UnitsVariables.Units = "us";
				UpdateInput(false);
				Refreshing();
				// First is cleared here, so a later load of the form takes the UpdateInput(true)
				// path instead.
				_beamModel.GlobalVariables.First = "n";
				_beamModel.UnitsVariables.Units = _beamModel.GlobalVariables.UnitsGlobal;
				if (_beamModel.UnitsVariables.Units == "si")
				{
					ConvertUStoSI();
				}
				else
				{
					if (_beamModel.UnitsVariables.Units == "me")
					{
						ConvertUStoME();
					}
				}
				_calculationsService.Calcs(_beamModel, segment);
				UpdateInput(false);
				UpdateOutput();
			}
			else
			{
				UpdateInput(true);
			}
			// Sawn, Glulam and Composite select tabs 0, 1 and 2; any other BeamType leaves the tab
			// selection as it was.
			if (_beamModel.Geometry.BeamType == "Sawn")
			{
				tabControl_BeamType.SelectedIndex = 0;
			}
			else
			{
				if (_beamModel.Geometry.BeamType == "Glulam")
				{
					tabControl_BeamType.SelectedIndex = 1;
				}
				else
				{
					if (_beamModel.Geometry.BeamType == "Composite")
					{
						tabControl_BeamType.SelectedIndex = 2;
					}
				}
			}
			// enabled is a scratch value for chained assignments, which run right to left.
			// textBox_Span2.Enabled = enabled = label_Span2Units.Enabled = true sets the units
			// label, enabled and the text box to true, and the next line copies that value to the
			// span label.
			bool enabled;
			// The supports combo index is NumberOfSupports minus 2, so 6 gives 4 and 3 gives 1.
			// Each branch shows one support picture and enables span boxes 2 up to
			// NumberOfSupports - 1. It disables the rest and resets their text to "0.00". It also
			// shows one support combo per support. The left support goes to comboBox_Support1, the
			// right support to the combo of the last support, and interior supports start at index
			// 0.
			if (_beamModel.Geometry.NumberOfSupports == 6)
			{
				comboBox_Supports.SelectedIndex = 4;
				pictureBox_6supports.Visible = true;
				pictureBox_5supports.Visible = false;
				pictureBox_4supports.Visible = false;
				pictureBox_3supports.Visible = false;
				pictureBox_2supports.Visible = false;
				textBox_Span2.Enabled = enabled = label_Span2Units.Enabled = true;
				label_Span2.Enabled = enabled;
				textBox_Span3.Enabled = enabled = label_Span3Units.Enabled = true;
				label_Span3.Enabled = enabled;
				textBox_Span4.Enabled = enabled = label_Span4Units.Enabled = true;
				label_Span4.Enabled = enabled;
				textBox_Span5.Enabled = enabled = label_Span5Units.Enabled = true;
				label_Span5.Enabled = enabled;
				label_Support3.Enabled = true;
				comboBox_Support3.Visible = true;
				label_Support4.Enabled = true;
				comboBox_Support4.Visible = true;
				label_Support5.Enabled = true;
				comboBox_Support5.Visible = true;
				label_Support6.Enabled = true;
				comboBox_Support6.Visible = true;
				comboBox_Support1.SelectedItem = _beamModel.Geometry.LeftSupport;
				comboBox_Support4.SelectedIndex = comboBox_Support5.SelectedIndex = 0;
				comboBox_Support3.SelectedIndex = 0;
				comboBox_Support2.SelectedIndex = 0;
				comboBox_Support6.SelectedItem = _beamModel.Geometry.RightSupport;
			}
			else
			{
				if (_beamModel.Geometry.NumberOfSupports == 5)
				{
					comboBox_Supports.SelectedIndex = 3;
					pictureBox_6supports.Visible = false;
					pictureBox_5supports.Visible = true;
					pictureBox_4supports.Visible = false;
					pictureBox_3supports.Visible = false;
					pictureBox_2supports.Visible = false;
					textBox_Span2.Enabled = enabled = label_Span2Units.Enabled = true;
					label_Span2.Enabled = enabled;
					textBox_Span3.Enabled = enabled = label_Span3Units.Enabled = true;
					label_Span3.Enabled = enabled;
					textBox_Span4.Enabled = enabled = label_Span4Units.Enabled = true;
					label_Span4.Enabled = enabled;
					textBox_Span5.Enabled = enabled = label_Span5Units.Enabled = false;
					label_Span5.Enabled = enabled;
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
					comboBox_Support4.SelectedIndex = 0;
					comboBox_Support3.SelectedIndex = 0;
					comboBox_Support2.SelectedIndex = 0;
					comboBox_Support5.SelectedItem = _beamModel.Geometry.RightSupport;
				}
				else
				{
					if (_beamModel.Geometry.NumberOfSupports == 4)
					{
						comboBox_Supports.SelectedIndex = 2;
						pictureBox_6supports.Visible = false;
						pictureBox_5supports.Visible = false;
						pictureBox_4supports.Visible = true;
						pictureBox_3supports.Visible = false;
						pictureBox_2supports.Visible = false;
						textBox_Span2.Enabled = enabled = label_Span2Units.Enabled = true;
						label_Span2.Enabled = enabled;
						textBox_Span3.Enabled = enabled = label_Span3Units.Enabled = true;
						label_Span3.Enabled = enabled;
						textBox_Span4.Enabled = enabled = label_Span4Units.Enabled = false;
						label_Span4.Enabled = enabled;
						textBox_Span4.Text = "0.00";
						textBox_Span5.Enabled = enabled = label_Span5Units.Enabled = false;
						label_Span5.Enabled = enabled;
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
						comboBox_Support3.SelectedIndex = 0;
						comboBox_Support2.SelectedIndex = 0;
						comboBox_Support4.SelectedItem = _beamModel.Geometry.RightSupport;
					}
					else
					{
						if (_beamModel.Geometry.NumberOfSupports == 3)
						{
							comboBox_Supports.SelectedIndex = 1;
							pictureBox_6supports.Visible = false;
							pictureBox_5supports.Visible = false;
							pictureBox_4supports.Visible = false;
							pictureBox_3supports.Visible = true;
							pictureBox_2supports.Visible = false;
							textBox_Span2.Enabled = enabled = label_Span2Units.Enabled = true;
							label_Span2.Enabled = enabled;
							textBox_Span3.Enabled = enabled = label_Span3Units.Enabled = false;
							label_Span3.Enabled = enabled;
							textBox_Span3.Text = "0.00";
							textBox_Span4.Enabled = enabled = label_Span4Units.Enabled = false;
							label_Span4.Enabled = enabled;
							textBox_Span4.Text = "0.00";
							textBox_Span5.Enabled = enabled = label_Span5Units.Enabled = false;
							label_Span5.Enabled = enabled;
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
						}
						else
						{
							// Two-support layout, also reached by any NumberOfSupports outside 3
							// to 6: every span box but span 1 is disabled and zeroed, and the
							// Support3 to Support6 combos are hidden.
							comboBox_Supports.SelectedIndex = 0;
							pictureBox_6supports.Visible = false;
							pictureBox_5supports.Visible = false;
							pictureBox_4supports.Visible = false;
							pictureBox_3supports.Visible = false;
							pictureBox_2supports.Visible = true;
							textBox_Span2.Enabled = enabled = label_Span2Units.Enabled = false;
							label_Span2.Enabled = enabled;
							textBox_Span2.Text = "0.00";
							textBox_Span3.Enabled = enabled = label_Span3Units.Enabled = false;
							label_Span3.Enabled = enabled;
							textBox_Span3.Text = "0.00";
							textBox_Span4.Enabled = enabled = label_Span4Units.Enabled = false;
							label_Span4.Enabled = enabled;
							textBox_Span4.Text = "0.00";
							textBox_Span5.Enabled = enabled = label_Span5Units.Enabled = false;
							label_Span5.Enabled = enabled;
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
						}
					}
				}
			}
			// The three segment lists are rebuilt with one "Span n" entry per span,
			// NumberOfSupports - 1 entries in all, and only the graph list gets a leading "ALL".
			// For 4 supports the load list is Span 1, Span 2, Span 3, and the graph list is ALL,
			// Span 1, Span 2, Span 3.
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
			else
			{
				if (_beamModel.Geometry.NumberOfSupports == 3)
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
				else
				{
					if (_beamModel.Geometry.NumberOfSupports == 4)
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
					else
					{
						if (_beamModel.Geometry.NumberOfSupports == 5)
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
							if (_beamModel.Geometry.NumberOfSupports == 6)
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
						}
					}
				}
			}
			// Cantilever entries are appended after the spans, left before right, so 3 supports
			// with both cantilevers give Span 1, Span 2, L Cant, R Cant.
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
			// Without a left cantilever, span 6 is disabled and zeroed and the left support stays
			// selectable; with one, comboBox_Support1 is disabled and locked to its first item.
			if (_beamModel.Geometry.LeftCantExists != "y")
			{
				checkBox_LeftCantilever.Checked = false;
				textBox_Span6.Enabled = enabled = label_Span6Units.Enabled = false;
				label_Span6.Enabled = enabled;
				textBox_Span6.Text = "0.00";
				comboBox_Support1.Enabled = true;
			}
			else
			{
				checkBox_LeftCantilever.Checked = true;
				textBox_Span6.Enabled = enabled = label_Span6Units.Enabled = true;
				label_Span6.Enabled = enabled;
				comboBox_Support1.Enabled = false;
				comboBox_Support1.SelectedIndex = 0;
			}
			// Without a right cantilever, every combo from Support2 to Support6 is first disabled
			// through the chain on enabled. Then only the combo of the last support is enabled
			// again; for 4 supports, comboBox_Support4 is the only one of them left editable.
			// Interior supports therefore stay at the index 0 set above.
			if (_beamModel.Geometry.RightCantExists != "y")
			{
				checkBox_RightCantilever.Checked = false;
				textBox_Span7.Enabled = enabled = label_Span7Units.Enabled = false;
				label_Span7.Enabled = enabled;
				textBox_Span7.Text = "0.00";
				comboBox_Support5.Enabled = enabled = comboBox_Support6.Enabled = false;
				comboBox_Support3.Enabled = comboBox_Support4.Enabled = enabled;
				comboBox_Support2.Enabled = enabled;
				if (_beamModel.Geometry.NumberOfSupports == 2)
				{
					comboBox_Support2.Enabled = true;
				}
				else
				{
					if (_beamModel.Geometry.NumberOfSupports == 3)
					{
						comboBox_Support3.Enabled = true;
					}
					else
					{
						if (_beamModel.Geometry.NumberOfSupports == 4)
						{
							comboBox_Support4.Enabled = true;
						}
						else
						{
							if (_beamModel.Geometry.NumberOfSupports == 5)
							{
								comboBox_Support5.Enabled = true;
							}
							else
							{
								if (_beamModel.Geometry.NumberOfSupports == 6)
								{
									comboBox_Support6.Enabled = true;
								}
							}
						}
					}
				}
			}
			else
			{
				// With a right cantilever, span 7 is editable, and Support2 to Support6 are all
				// disabled and reset to index 0, so no support from the second on can be picked.
				checkBox_RightCantilever.Checked = true;
				textBox_Span7.Enabled = enabled = label_Span7Units.Enabled = true;
				label_Span7.Enabled = enabled;
				comboBox_Support5.Enabled = enabled = comboBox_Support6.Enabled = false;
				comboBox_Support3.Enabled = comboBox_Support4.Enabled = enabled;
				comboBox_Support2.Enabled = enabled;
				comboBox_Support4.SelectedIndex = comboBox_Support5.SelectedIndex = comboBox_Support6.SelectedIndex = 0;
				comboBox_Support3.SelectedIndex = 0;
				comboBox_Support2.SelectedIndex = 0;
			}
			// The load segment restores the saved choice, while the graph segment always restarts
			// at "ALL".
			comboBox_SegmentInLoads.SelectedItem = _beamModel.Loads.SegmentInLoads;
			comboBox_SegmentInGraph.SelectedItem = "ALL";
			comboBox_CombinationInGraph.SelectedItem = _beamModel.Graph.CombInDiagrams;
			checkBox_IncisedLumber.Checked = _beamModel.Materials.IncisedLumber;
			// This UpdateInput(false) runs after the segment lists and support combos have been
			// rebuilt.
			UpdateInput(false);
			if (_beamModel.Loads.SelfWeightCalc != "y")
			{
				checkBox_CalculateSelfweight.Checked = false;
			}
			else
			{
				checkBox_CalculateSelfweight.Checked = true;
			}
			// Every full-length check box, for loads w1 to w6 and s1 to s3 in both the plain and
			// precombined sets, is cleared, and all their start and end boxes are enabled, using
			// the same right-to-left chaining through enabled.
			checkBox_w4Full.Checked = enabled = checkBox_w5Full.Checked = checkBox_w6Full.Checked = false;
			checkBox_w3Full.Checked = enabled;
			checkBox_w2Full.Checked = enabled;
			checkBox_w1Full.Checked = enabled;
			checkBox_w4Full_Precombined.Checked = enabled = checkBox_w5Full_Precombined.Checked = checkBox_w6Full_Precombined.Checked = false;
			checkBox_w3Full_Precombined.Checked = enabled;
			checkBox_w2Full_Precombined.Checked = enabled;
			checkBox_w1Full_Precombined.Checked = enabled;
			checkBox_s1Full_Precombined.Checked = enabled = checkBox_s2Full_Precombined.Checked = checkBox_s3Full_Precombined.Checked = false;
			checkBox_s3Full.Checked = enabled;
			checkBox_s2Full.Checked = enabled;
			checkBox_s1Full.Checked = enabled;
			textBox_w6Start.Enabled = enabled = textBox_w6End.Enabled = true;
			textBox_w5End.Enabled = enabled;
			textBox_w5Start.Enabled = enabled;
			textBox_w4End.Enabled = enabled;
			textBox_w4Start.Enabled = enabled;
			textBox_w3End.Enabled = enabled;
			textBox_w3Start.Enabled = enabled;
			textBox_w2End.Enabled = enabled;
			textBox_w2Start.Enabled = enabled;
			textBox_w1End.Enabled = enabled;
			textBox_w1Start.Enabled = enabled;
			textBox_w6Start_Precombined.Enabled = enabled = textBox_w6End_Precombined.Enabled = true;
			textBox_w5End_Precombined.Enabled = enabled;
			textBox_w5Start_Precombined.Enabled = enabled;
			textBox_w4End_Precombined.Enabled = enabled;
			textBox_w4Start_Precombined.Enabled = enabled;
			textBox_w3End_Precombined.Enabled = enabled;
			textBox_w3Start_Precombined.Enabled = enabled;
			textBox_w2End_Precombined.Enabled = enabled;
			textBox_w2Start_Precombined.Enabled = enabled;
			textBox_w1End_Precombined.Enabled = enabled;
			textBox_w1Start_Precombined.Enabled = enabled;
			textBox_s3Start_Precombined.Enabled = enabled = textBox_s3End_Precombined.Enabled = true;
			textBox_s2End_Precombined.Enabled = enabled;
			textBox_s2Start_Precombined.Enabled = enabled;
			textBox_s1End_Precombined.Enabled = enabled;
			textBox_s1Start_Precombined.Enabled = enabled;
			textBox_s3End.Enabled = enabled;
			textBox_s3Start.Enabled = enabled;
			textBox_s2End.Enabled = enabled;
			textBox_s2Start.Enabled = enabled;
			textBox_s1End.Enabled = enabled;
			textBox_s1Start.Enabled = enabled;
			// When loads are precombined, the combination selector for the graph is hidden; any
			// PreCombined value other than "y" shows it.
			if (_beamModel.Loads.PreCombined != "y")
			{
				radioButton_PreCombined.Checked = false;
				label_CombinationInGraph.Visible = true;
				comboBox_CombinationInGraph.Visible = true;
			}
			else
			{
				radioButton_PreCombined.Checked = true;
				label_CombinationInGraph.Visible = false;
				comboBox_CombinationInGraph.Visible = false;
			}
			// Any DesignMethod other than "LRFD", null included, selects ASD.
			if (_beamModel.Loads.DesignMethod != "LRFD")
			{
				radioButton_ASD.Checked = true;
				radioButton_LRFD.Checked = false;
			}
			else
			{
				radioButton_ASD.Checked = false;
				radioButton_LRFD.Checked = true;
			}
			comboBox_Species.SelectedItem = _beamModel.Geometry.SpeciesRegion;
			comboBox_CompositeType.SelectedItem = _beamModel.Geometry.CompositeType;
			comboBox_Temperature.SelectedItem = _beamModel.Materials.Temperature;
			checkBox_Flat.Checked = _beamModel.Materials.Flat;
			checkBox_Repetitive.Checked = _beamModel.Materials.Repetitive;
			checkBox_PressureTreated.Checked = _beamModel.Materials.PressureTreated;
			checkBox_IncisedLumber.Checked = _beamModel.Materials.IncisedLumber;
			// LoadCombinations still runs while loadEvent is "y"; the flag is cleared only before
			// the closing Refreshing.
			LoadCombinations();
			loadEvent = "n";
			Refreshing();
			// SaveUndo copies the redo file to the undo slot before writing the new state, so the
			// state on opening is written to the redo file first.
			filename = fileredo;
			SaveFile();
			// The print button goes from both preview tool bars, so printing passes only through
			// OnFilePrint. .NET's preview holds its buttons in a ToolStrip, Mono's in a ToolBar.
			foreach (PrintPreviewDialog preview in new[] { dlgPrintPreview, printPreviewDialog1 })
				foreach (Control bar in preview.Controls)
					if (bar is ToolStrip) ((ToolStrip)bar).Items.RemoveAt(0);
					else if (bar is ToolBar) ((ToolBar)bar).Buttons.RemoveAt(0);
		}


		/// <summary>
		/// Stores the text on focus in textInControl, the snapshot field shared with the textBox16
		/// and textBox17 handlers.
		/// </summary>
		private void textBox15_Enter(object sender, EventArgs e)
		{
			textInControl = this.ActiveControl.Text;
		}

		/// <summary>
		/// Shows the notice on every key press; e.Handled is not set here, so this handler does not
		/// cancel the key itself.
		/// </summary>
		private void textBox15_KeyPress(object sender, KeyPressEventArgs e)
		{
			MessageBox.Show("Please enter the project information in the Project Manager under Settings | Information", "Project Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}

		/// <summary>
		/// Snapshot taken on entry; textBox16_Validating compares the box against it to decide
		/// whether anything changed.
		/// </summary>
		private void textBox16_Enter(object sender, EventArgs e)
		{
			textInControl = this.ActiveControl.Text;
		}

		private void textBox16_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Pressing Enter first moves the snapshot to the current text, then refreshes and
			// saves an undo step, so leaving the box afterwards does not save the same edit again.
			// For example, entering with "A", typing "B" and pressing Enter saves once, and
			// tabbing away then finds "B" equal to the snapshot.
			if (e.KeyChar == '\r')
			{
				textInControl = this.ActiveControl.Text;
				Refreshing();
				SaveUndo();
			}
		}

		private void textBox16_Validating(object sender, CancelEventArgs e)
		{
			// Only an edit made since entry, or since the last Enter, triggers Refreshing and
			// SaveUndo; leaving the box unchanged does nothing.
			if (textInControl != textBox16.Text)
			{
				Refreshing();
				SaveUndo();
			}
		}

		/// <summary>
		/// Same snapshot on entry as for textBox16, checked by textBox17_Validating.
		/// </summary>
		private void textBox17_Enter(object sender, EventArgs e)
		{
			textInControl = this.ActiveControl.Text;
		}

		private void textBox17_KeyPress(object sender, KeyPressEventArgs e)
		{
			// As with textBox16, the snapshot is moved before refreshing, so Enter followed by
			// leaving the box records one undo step, not two.
			if (e.KeyChar == '\r')
			{
				textInControl = this.ActiveControl.Text;
				Refreshing();
				SaveUndo();
			}
		}

		private void textBox17_Validating(object sender, CancelEventArgs e)
		{
			// Refreshes and saves undo only when the text differs from the last snapshot.
			if (textInControl != textBox17.Text)
			{
				Refreshing();
				SaveUndo();
			}
		}

		private void unitsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Opens the unit dialog on the current units with checkBox1 hidden. On OK, the model
			// is converted from the current system to the chosen one while Units still holds the
			// old value.
			UnitSystem.Units unit = new UnitSystem.Units()
			{
				selectedUnits = _beamModel.UnitsVariables.Units,
				checkBox1 = { Visible = false }
			};
			if (unit.ShowDialog() == DialogResult.OK)
			{
				// PsfDivider becomes 1 whenever the target is "si" and 1000 whenever the target is
				// "us" or "me". Choosing the current system skips both the conversion and the
				// divider change. Any current Units other than "us" or "si" is treated as "me".
				if (_beamModel.UnitsVariables.Units == "us")
				{
					if (unit.selectedUnits == "si")
					{
						_beamModel.UnitsVariables.PsfDivider = 1;
						ConvertUStoSI();
					}
					else
					{
						if (unit.selectedUnits == "me")
						{
							_beamModel.UnitsVariables.PsfDivider = 1000;
							ConvertUStoME();
						}
					}
				}
				else
				{
					if (_beamModel.UnitsVariables.Units == "si")
					{
						if (unit.selectedUnits == "us")
						{
							_beamModel.UnitsVariables.PsfDivider = 1000;
							ConvertSItoUS();
						}
						else
						{
							if (unit.selectedUnits == "me")
							{
								_beamModel.UnitsVariables.PsfDivider = 1000;
								ConvertSItoME();
							}
						}
					}
					else
					{
						if (unit.selectedUnits == "us")
						{
							_beamModel.UnitsVariables.PsfDivider = 1000;
							ConvertMEtoUS();
						}
						else
						{
							if (unit.selectedUnits == "si")
							{
								_beamModel.UnitsVariables.PsfDivider = 1;
								ConvertMEtoSI();
							}
						}
					}
				}
				// Units is updated only after the conversion. The model is then recalculated, and
				// the inputs, outputs, condensed and detailed reports and the drawing are all
				// rebuilt, even when the system did not change.
				_beamModel.UnitsVariables.Units = unit.selectedUnits;
				_calculationsService.Calcs(_beamModel, segment);
				UpdateInput(false);
				UpdateOutput();
				Condensed();
				Detailed();
				Render();
			}
		}

		private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Closes the form; this handler writes nothing.
			Close();
		}

		private void OnFilePrint(object sender, EventArgs e)
		{
			// The Print_Preview dialog picks the report: PreviewCondensed "y" prints printDocument
			// through dlgPrint, and any other value prints printDocument1 through dlgPrint1.
			Print_Preview.Print_Preview print_Preview = new Print_Preview.Print_Preview()
			{
				Text = "Print"
			};
			if (print_Preview.ShowDialog() == DialogResult.OK)
			{
				if (print_Preview.PreviewCondensed == "y")
				{
					try
					{
						// Printing happens only when the print dialog returns OK and Demo is "n";
						// otherwise the method returns with no output and no message. An
						// InvalidPrinterException thrown by the dialog or by Print is shown in a
						// message box.
						if (dlgPrint.ShowDialog() == DialogResult.OK && _beamModel.GlobalVariables.Demo == "n")
						{
							printDocument.Print();
							return;
						}
						else
						{
							return;
						}
					}
					catch (InvalidPrinterException invalidPrinterException)
					{
						MessageBox.Show(invalidPrinterException.Message, "ALNORIO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
				else
				{
					try
					{
						// Same rules as the condensed branch: print only on OK with Demo "n", and
						// report an invalid printer in a message box.
						if (dlgPrint1.ShowDialog() == DialogResult.OK && _beamModel.GlobalVariables.Demo == "n")
						{
							printDocument1.Print();
							return;
						}
						else
						{
							return;
						}
					}
					catch (InvalidPrinterException invalidPrinterException)
					{
						MessageBox.Show(invalidPrinterException.Message, "ALNORIO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					}
				}
			}
		}

		/// <summary>
		/// Draws one page per PrintPage event: the header on each page, then the body chosen by the
		/// shared page counter. Pages 2, 3 and 4 have their own bodies, and any other value, 1
		/// included, draws Page1. page is passed by ref, so the value the service leaves in it
		/// chooses the next event's body.
		/// </summary>
		private void OnPrintPage(object sender, PrintPageEventArgs e)
		{
			// The same StringFormat is handed to the service, and its alignment is set to far
			// before every page is drawn.
			sf.Alignment = StringAlignment.Far;
			if (page == 4)
			{
				_condensedReportService.Header(e, _beamModel);
				_condensedReportService.Page4(e, _beamModel, ref page, sf);
				return;
			}
			else
			if (page == 3)
			{
				_condensedReportService.Header(e, _beamModel);
				_condensedReportService.Page3(e, _beamModel, ref page, sf);
				return;
			}
			else
			if (page == 2)
			{
				_condensedReportService.Header(e, _beamModel);
				_condensedReportService.Page2(e, _beamModel, ref page, sf);
				return;
			}
			else
			{
				_condensedReportService.Header(e, _beamModel);
				_condensedReportService.Page1(e, _beamModel, ref page, sf);
				return;
			}
		}

		/// <summary>
		/// Resets the page counter to 1 at the start of each print job and sets the page total: up
		/// to 3 supports gives 3 pages, and more than 3 gives 4.
		/// </summary>
		private void printDocument_BeginPrint(object sender, PrintEventArgs e)
		{
			page = 1;
			if (_beamModel.Geometry.NumberOfSupports <= 3)
			{
				_beamModel.OutputVariables.TotalPages = 3;
				return;
			}
			else
			{
				_beamModel.OutputVariables.TotalPages = 4;
				return;
			}
		}
	}
}
