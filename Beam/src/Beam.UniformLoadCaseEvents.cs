/*
 * Validates and commits the uniform-load entries on the beam form when the user leaves a text box
 * or presses Enter in one. Plain load boxes call Refreshing and then SaveUndo. On a
 * FormatException they show a message and put focus back on the box. Start and end boxes first
 * look up two values for the segment named in _beamModel.Loads.SegmentInLoads: a length from
 * _beamModel.Geometry.SpanLength and a stored value from _beamModel.Loads.StartEnd. They cap the
 * typed value at that length and copy it into the opposite box when it passes the stored value,
 * then refresh and save. Every path that commits a value calls Refreshing before SaveUndo.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using CustomMessageBox;

namespace Beam
{
	public partial class Beam : Form
	{
		/// <summary>
		/// Commits the box on leave by calling Refreshing and then SaveUndo. Only a FormatException
		/// from either call is handled here, and any other exception type leaves the handler
		/// uncaught.
		/// </summary>
		private void textBox_w6Dead_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				// If Refreshing throws, SaveUndo is skipped. The user is told and focus returns to
				// this box, so leaving it again runs this handler again.
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w6Dead.Focus();
			}
		}

		/// <summary>
		/// Uses the same commit-and-refocus pattern as the dead-load handler; only the box that
		/// gets focus back differs.
		/// </summary>
		private void textBox_w3Live_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w3Live.Focus();
			}
		}
		private void textBox_w4Live_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w4Live.Focus();
			}
		}

		private void textBox_w5Live_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w5Live.Focus();
			}
		}

		private void textBox_w6Live_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w6Live.Focus();
			}
		}

		/// <summary>
		/// The RLive handlers repeat the pattern. Each refocuses the box it names directly rather
		/// than using sender.
		/// </summary>
		private void textBox_w3RLive_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w3RLive.Focus();
			}
		}

		private void textBox_w4RLive_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w4RLive.Focus();
			}
		}

		private void textBox_w5RLive_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w5RLive.Focus();
			}
		}

		private void textBox_w6RLive_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w6RLive.Focus();
			}
		}

		/// <summary>
		/// Snow boxes w3 to w6 follow the same commit sequence.
		/// </summary>
		private void textBox_w3Snow_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w3Snow.Focus();
			}
		}

		private void textBox_w4Snow_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w4Snow.Focus();
			}
		}

		private void textBox_w5Snow_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w5Snow.Focus();
			}
		}

		private void textBox_w6Snow_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w6Snow.Focus();
			}
		}

		/// <summary>
		/// The wind handlers start at w1, and each refocuses only its own box on a FormatException.
		/// </summary>
		private void textBox_w1Wind_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w1Wind.Focus();
			}
		}

		private void textBox_w2Wind_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w2Wind.Focus();
			}
		}

		private void textBox_w3Wind_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w3Wind.Focus();
			}
		}

		private void textBox_w4Wind_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w4Wind.Focus();
			}
		}

		private void textBox_w5Wind_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w5Wind.Focus();
			}
		}

		private void textBox_w6Wind_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w6Wind.Focus();
			}
		}

		/// <summary>
		/// Seismic boxes w1 to w6 use the identical sequence, so a change to the error handling
		/// must be repeated in every one of these handlers.
		/// </summary>
		private void textBox_w1Seismic_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w1Seismic.Focus();
			}
		}

		private void textBox_w2Seismic_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w2Seismic.Focus();
			}
		}

		private void textBox_w3Seismic_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w3Seismic.Focus();
			}
		}

		private void textBox_w4Seismic_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w4Seismic.Focus();
			}
		}

		private void textBox_w5Seismic_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w5Seismic.Focus();
			}
		}

		private void textBox_w6Seismic_Leave(object sender, EventArgs e)
		{
			try
			{
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_w6Seismic.Focus();
			}
		}

		/// <summary>
		/// Commits the start of the fourth uniform load. The typed value is capped at the current
		/// segment's length. If it passes the stored value StartEnd[4, 2, segment], the End box
		/// gets the same text so the start is not left beyond it. The refresh and undo save run
		/// afterwards.
		/// </summary>
		private void textBox_w4Start_Leave(object sender, EventArgs e)
		{
			try
			{
				double k, x;
				// "Span 1" to "Span 5" use slots 1 to 5 of SpanLength and of the last StartEnd
				// index, and "L Cant" uses slot 6. Any other text falls through to slot 7.
				if (_beamModel.Loads.SegmentInLoads == "Span 1")
				{
					k = _beamModel.Geometry.SpanLength[1];
					x = _beamModel.Loads.StartEnd[4, 2, 1];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 2")
				{
					k = _beamModel.Geometry.SpanLength[2];
					x = _beamModel.Loads.StartEnd[4, 2, 2];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 3")
				{
					k = _beamModel.Geometry.SpanLength[3];
					x = _beamModel.Loads.StartEnd[4, 2, 3];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 4")
				{
					k = _beamModel.Geometry.SpanLength[4];
					x = _beamModel.Loads.StartEnd[4, 2, 4];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 5")
				{
					k = _beamModel.Geometry.SpanLength[5];
					x = _beamModel.Loads.StartEnd[4, 2, 5];
				}
				else if (_beamModel.Loads.SegmentInLoads == "L Cant")
				{
					k = _beamModel.Geometry.SpanLength[6];
					x = _beamModel.Loads.StartEnd[4, 2, 6];
				}
				else
				{ k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd[4, 2, 7]; }

				// Example: with k = 6 and x = 3, typing 7.5 sets this box to k.ToString("F2"),
				// which is "6.00" in a culture using a point. Typing 4 copies "4" into the End
				// box, and typing 2 changes neither box. When the value is capped, the End box is
				// not touched in that call.
				if (double.Parse(textBox_w4Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
					textBox_w4Start.Text = k.ToString("F2");
				else
					if (double.Parse(textBox_w4Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
						textBox_w4End.Text = textBox_w4Start.Text;
				// Runs after the rewrites above, so it is called with both boxes already adjusted.
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				// An unparsable start lands here before any rewrite. Empty text skips the refresh
				// and save entirely, while any other text still triggers both without the bounds
				// check.
				if (textBox_w4Start.Text != "")
				{
					Refreshing();
					SaveUndo();
				}
			}
		}

		/// <summary>
		/// Applies the same bounding as the w4 start handler, reading the fifth load's entry
		/// StartEnd[5, 2, segment].
		/// </summary>
		private void textBox_w5Start_Leave(object sender, EventArgs e)
		{
			try
			{
				double k, x;
				if (_beamModel.Loads.SegmentInLoads == "Span 1")
				{
					k = _beamModel.Geometry.SpanLength[1];
					x = _beamModel.Loads.StartEnd[5, 2, 1];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 2")
				{
					k = _beamModel.Geometry.SpanLength[2];
					x = _beamModel.Loads.StartEnd[5, 2, 2];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 3")
				{
					k = _beamModel.Geometry.SpanLength[3];
					x = _beamModel.Loads.StartEnd[5, 2, 3];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 4")
				{
					k = _beamModel.Geometry.SpanLength[4];
					x = _beamModel.Loads.StartEnd[5, 2, 4];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 5")
				{
					k = _beamModel.Geometry.SpanLength[5];
					x = _beamModel.Loads.StartEnd[5, 2, 5];
				}
				else if (_beamModel.Loads.SegmentInLoads == "L Cant")
				{
					k = _beamModel.Geometry.SpanLength[6];
					x = _beamModel.Loads.StartEnd[5, 2, 6];
				}
				else
				{ k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd[5, 2, 7]; }

				// Example: with k = 8 and x = 5, "5.25" is copied into textBox_w5End. "9" becomes
				// the formatted length instead, and the End box keeps its text.
				if (double.Parse(textBox_w5Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
					textBox_w5Start.Text = k.ToString("F2");
				else
					if (double.Parse(textBox_w5Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
					textBox_w5End.Text = textBox_w5Start.Text;

				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				// Empty text is left as is, with no refresh or undo entry.
				if (textBox_w5Start.Text != "")
				{
					Refreshing();
					SaveUndo();
				}
			}
		}

		/// <summary>
		/// The sixth-load variant, bounded by StartEnd[6, 2, segment] and writing into
		/// textBox_w6End.
		/// </summary>
		private void textBox_w6Start_Leave(object sender, EventArgs e)
		{
			try
			{
				double k, x;
				if (_beamModel.Loads.SegmentInLoads == "Span 1")
				{
					k = _beamModel.Geometry.SpanLength[1];
					x = _beamModel.Loads.StartEnd[6, 2, 1];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 2")
				{
					k = _beamModel.Geometry.SpanLength[2];
					x = _beamModel.Loads.StartEnd[6, 2, 2];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 3")
				{
					k = _beamModel.Geometry.SpanLength[3];
					x = _beamModel.Loads.StartEnd[6, 2, 3];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 4")
				{
					k = _beamModel.Geometry.SpanLength[4];
					x = _beamModel.Loads.StartEnd[6, 2, 4];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 5")
				{
					k = _beamModel.Geometry.SpanLength[5];
					x = _beamModel.Loads.StartEnd[6, 2, 5];
				}
				else if (_beamModel.Loads.SegmentInLoads == "L Cant")
				{
					k = _beamModel.Geometry.SpanLength[6];
					x = _beamModel.Loads.StartEnd[6, 2, 6];
				}
				else
				{ k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd[6, 2, 7]; }

				// The text is parsed once per comparison. Both parses see the same text because
				// nothing is written between them.
				if (double.Parse(textBox_w6Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
					textBox_w6Start.Text = k.ToString("F2");
				else
					if (double.Parse(textBox_w6Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
					textBox_w6End.Text = textBox_w6Start.Text;

				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				// A blank box is ignored here too, and other unparsable text still refreshes and
				// saves.
				if (textBox_w6Start.Text != "")
				{
					Refreshing();
					SaveUndo();
				}
			}
		}

		/// <summary>
		/// Keyboard path for the w4 start box. Every key is filtered. On Enter, the Leave handler's
		/// cap-and-copy rule is applied to the focused control, its text is recorded, and the
		/// refresh and save run.
		/// </summary>
		private void textBox_w4Start_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// The segment values are looked up on every keystroke, although only the Enter
				// branch reads them.
				double k, x;
				if (_beamModel.Loads.SegmentInLoads == "Span 1")
				{
					k = _beamModel.Geometry.SpanLength[1];
					x = _beamModel.Loads.StartEnd[4, 2, 1];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 2")
				{
					k = _beamModel.Geometry.SpanLength[2];
					x = _beamModel.Loads.StartEnd[4, 2, 2];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 3")
				{
					k = _beamModel.Geometry.SpanLength[3];
					x = _beamModel.Loads.StartEnd[4, 2, 3];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 4")
				{
					k = _beamModel.Geometry.SpanLength[4];
					x = _beamModel.Loads.StartEnd[4, 2, 4];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 5")
				{
					k = _beamModel.Geometry.SpanLength[5];
					x = _beamModel.Loads.StartEnd[4, 2, 5];
				}
				else if (_beamModel.Loads.SegmentInLoads == "L Cant")
				{
					k = _beamModel.Geometry.SpanLength[6];
					x = _beamModel.Loads.StartEnd[4, 2, 6];
				}
				else
				{ k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd[4, 2, 7]; }

				// Keys other than digits, backspace (char 8), '.' and ',' are marked handled,
				// which stops the text box from inserting them. Both separators pass whatever the
				// current culture is.
				if (!char.IsDigit(e.KeyChar) && (e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','))
					e.Handled = true;

				// Enter (char 13) is not a digit, so the filter above has already marked it
				// handled and it is not passed on to the box. This branch then commits the value.
				if (e.KeyChar == 13)
				{
					// KeyPress fires before the key's character is applied, so the parsed text is
					// what was typed before Enter. ActiveControl is read instead of sender, so the
					// value comes from whichever control has focus on the form.
					if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
						ActiveControl.Text = k.ToString("F2");
					else
						if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
							textBox_w4End.Text = ActiveControl.Text;
					// Stores the committed text in textInControl before the refresh; it may
					// already have been replaced by the formatted length.
					textInControl = ActiveControl.Text;
					Refreshing();
					SaveUndo();
				}
			}
			catch (FormatException)
			{
				// A FormatException from any parse ends up here. Empty focused text does nothing,
				// and other text still refreshes and saves.
				if (ActiveControl.Text != "")
				{
					Refreshing();
					SaveUndo();
				}
			}
		}

		/// <summary>
		/// Enter handler for the fifth load's start, bounded by StartEnd[5, 2, segment]. Any change
		/// to the key filter must be mirrored in the other KeyPress handlers.
		/// </summary>
		private void textBox_w5Start_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				double k, x;
				if (_beamModel.Loads.SegmentInLoads == "Span 1")
				{
					k = _beamModel.Geometry.SpanLength[1];
					x = _beamModel.Loads.StartEnd[5, 2, 1];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 2")
				{
					k = _beamModel.Geometry.SpanLength[2];
					x = _beamModel.Loads.StartEnd[5, 2, 2];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 3")
				{
					k = _beamModel.Geometry.SpanLength[3];
					x = _beamModel.Loads.StartEnd[5, 2, 3];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 4")
				{
					k = _beamModel.Geometry.SpanLength[4];
					x = _beamModel.Loads.StartEnd[5, 2, 4];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 5")
				{
					k = _beamModel.Geometry.SpanLength[5];
					x = _beamModel.Loads.StartEnd[5, 2, 5];
				}
				else if (_beamModel.Loads.SegmentInLoads == "L Cant")
				{
					k = _beamModel.Geometry.SpanLength[6];
					x = _beamModel.Loads.StartEnd[5, 2, 6];
				}
				else
				{ k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd[5, 2, 7]; }

				if (!char.IsDigit(e.KeyChar) && (e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','))
					e.Handled = true;

				if (e.KeyChar == 13)
				{
					// Example: with length 10 and stored value 2, "12" plus Enter turns the
					// focused box into the formatted length. "3" plus Enter copies "3" into
					// textBox_w5End.
					if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
						ActiveControl.Text = k.ToString("F2");
					else
						if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
						textBox_w5End.Text = ActiveControl.Text;
					// Records the focused box's final text before refreshing, as the w4 handler
					// does.
					textInControl = ActiveControl.Text;
					Refreshing();
					SaveUndo();
				}
			}
			catch (FormatException)
			{
				if (ActiveControl.Text != "")
				{
					Refreshing();
					SaveUndo();
				}
			}
		}

		/// <summary>
		/// Commits the sixth-load start on Enter, writing into textBox_w6End when the value passes
		/// StartEnd[6, 2, segment].
		/// </summary>
		private void textBox_w6Start_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				double k, x;
				if (_beamModel.Loads.SegmentInLoads == "Span 1")
				{
					k = _beamModel.Geometry.SpanLength[1];
					x = _beamModel.Loads.StartEnd[6, 2, 1];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 2")
				{
					k = _beamModel.Geometry.SpanLength[2];
					x = _beamModel.Loads.StartEnd[6, 2, 2];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 3")
				{
					k = _beamModel.Geometry.SpanLength[3];
					x = _beamModel.Loads.StartEnd[6, 2, 3];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 4")
				{
					k = _beamModel.Geometry.SpanLength[4];
					x = _beamModel.Loads.StartEnd[6, 2, 4];
				}
				else if (_beamModel.Loads.SegmentInLoads == "Span 5")
				{
					k = _beamModel.Geometry.SpanLength[5];
					x = _beamModel.Loads.StartEnd[6, 2, 5];
				}
				else if (_beamModel.Loads.SegmentInLoads == "L Cant")
				{
					k = _beamModel.Geometry.SpanLength[6];
					x = _beamModel.Loads.StartEnd[6, 2, 6];
				}
				else
				{ k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd[6, 2, 7]; }

				// A '-' key fails this filter, so a sign cannot be typed into the box.
				if (!char.IsDigit(e.KeyChar) && (e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ','))
					e.Handled = true;

				if (e.KeyChar == 13)
				{
					// The cap is checked first, so a value above the length never reaches the copy
					// into the End box in this call.
					if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
						ActiveControl.Text = k.ToString("F2");
					else
						if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > x)
						textBox_w6End.Text = ActiveControl.Text;
					textInControl = ActiveControl.Text;
					Refreshing();
					SaveUndo();
				}
			}
			catch (FormatException)
			{
				// Blank focused text skips both calls.
				if (ActiveControl.Text != "")
				{
					Refreshing();
					SaveUndo();
				}
			}
		}

		/// <summary>
		/// Commits the end of the third uniform load. The value is capped at the segment length. If
		/// it falls below the stored value StartEnd[3, 1, segment], the Start box gets the same
		/// text so the end does not sit before it.
		/// </summary>
		private void textBox_w3End_Leave(object sender, EventArgs e)
		{
			// Unlike the Start handlers, the segment lookup runs before the try block. It parses
			// nothing, so it cannot raise the FormatException caught below.
			double k, x;
			if (_beamModel.Loads.SegmentInLoads == "Span 1")
			{
				k = _beamModel.Geometry.SpanLength[1];
				x = _beamModel.Loads.StartEnd[3, 1, 1];
			}
			else if (_beamModel.Loads.SegmentInLoads == "Span 2")
			{
				k = _beamModel.Geometry.SpanLength[2];
				x = _beamModel.Loads.StartEnd[3, 1, 2];
			}
			else if (_beamModel.Loads.SegmentInLoads == "Span 3")
			{
				k = _beamModel.Geometry.SpanLength[3];
				x = _beamModel.Loads.StartEnd[3, 1, 3];
			}
			else if (_beamModel.Loads.SegmentInLoads == "Span 4")
			{
				k = _beamModel.Geometry.SpanLength[4];
				x = _beamModel.Loads.StartEnd[3, 1, 4];
			}
			else if (_beamModel.Loads.SegmentInLoads == "Span 5")
			{
				k = _beamModel.Geometry.SpanLength[5];
				x = _beamModel.Loads.StartEnd[3, 1, 5];
			}
			else if (_beamModel.Loads.SegmentInLoads == "L Cant")
			{
				k = _beamModel.Geometry.SpanLength[6];
				x = _beamModel.Loads.StartEnd[3, 1, 6];
			}
			else
			{ k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd[3, 1, 7]; }

			try
			{
				// Example: with length 5 and stored value 1.5, "6" becomes the formatted length,
				// "1" is copied into textBox_w3Start, and "2" changes neither box.
				if (double.Parse(textBox_w3End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
					textBox_w3End.Text = k.ToString("F2");
				else
					if (double.Parse(textBox_w3End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x)
						textBox_w3Start.Text = textBox_w3End.Text;
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				// An unparsable end skips the bounds check. A blank box skips the refresh and save
				// as well.
				if (textBox_w3End.Text != "")
				{
					Refreshing();
					SaveUndo();
				}
			}
		}

		/// <summary>
		/// The fourth-load end, checked against StartEnd[4, 1, segment] and copying into
		/// textBox_w4Start.
		/// </summary>
		private void textBox_w4End_Leave(object sender, EventArgs e)
		{
			double k, x;
			if (_beamModel.Loads.SegmentInLoads == "Span 1")
			{
				k = _beamModel.Geometry.SpanLength[1];
				x = _beamModel.Loads.StartEnd[4, 1, 1];
			}
			else if (_beamModel.Loads.SegmentInLoads == "Span 2")
			{
				k = _beamModel.Geometry.SpanLength[2];
				x = _beamModel.Loads.StartEnd[4, 1, 2];
			}
			else if (_beamModel.Loads.SegmentInLoads == "Span 3")
			{
				k = _beamModel.Geometry.SpanLength[3];
				x = _beamModel.Loads.StartEnd[4, 1, 3];
			}
			else if (_beamModel.Loads.SegmentInLoads == "Span 4")
			{
				k = _beamModel.Geometry.SpanLength[4];
				x = _beamModel.Loads.StartEnd[4, 1, 4];
			}
			else if (_beamModel.Loads.SegmentInLoads == "Span 5")
			{
				k = _beamModel.Geometry.SpanLength[5];
				x = _beamModel.Loads.StartEnd[4, 1, 5];
			}
			else if (_beamModel.Loads.SegmentInLoads == "L Cant")
			{
				k = _beamModel.Geometry.SpanLength[6];
				x = _beamModel.Loads.StartEnd[4, 1, 6];
			}
			else
			{ k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd[4, 1, 7]; }

			try
			{
				// The cap takes priority over the lower check. A value above k is capped and the
				// Start box is left as is in that call.
				if (double.Parse(textBox_w4End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
					textBox_w4End.Text = k.ToString("F2");
				else
					if (double.Parse(textBox_w4End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x)
						textBox_w4Start.Text = textBox_w4End.Text;
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				// Non-empty text that failed to parse still goes through refresh and save.
				if (textBox_w4End.Text != "")
				{
					Refreshing();
					SaveUndo();
				}
			}
		}

		/// <summary>
		/// The fifth-load end, with the same cap and copy rules.
		/// </summary>
		private void textBox_w5End_Leave(object sender, EventArgs e)
		{
			double k, x;
			if (_beamModel.Loads.SegmentInLoads == "Span 1")
			{
				k = _beamModel.Geometry.SpanLength[1];
				x = _beamModel.Loads.StartEnd[5, 1, 1];
			}
			else if (_beamModel.Loads.SegmentInLoads == "Span 2")
			{
				k = _beamModel.Geometry.SpanLength[2];
				x = _beamModel.Loads.StartEnd[5, 1, 2];
			}
			else if (_beamModel.Loads.SegmentInLoads == "Span 3")
			{
				k = _beamModel.Geometry.SpanLength[3];
				x = _beamModel.Loads.StartEnd[5, 1, 3];
			}
			else if (_beamModel.Loads.SegmentInLoads == "Span 4")
			{
				k = _beamModel.Geometry.SpanLength[4];
				x = _beamModel.Loads.StartEnd[5, 1, 4];
			}
			else if (_beamModel.Loads.SegmentInLoads == "Span 5")
			{
				k = _beamModel.Geometry.SpanLength[5];
				x = _beamModel.Loads.StartEnd[5, 1, 5];
			}
			else if (_beamModel.Loads.SegmentInLoads == "L Cant")
			{
				k = _beamModel.Geometry.SpanLength[6];
				x = _beamModel.Loads.StartEnd[5, 1, 6];
			}
			else
			{ k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd[5, 1, 7]; }

			try
			{
				// Both comparisons are strict, so a value equal to k or to the stored start is
				// kept unchanged.
				if (double.Parse(textBox_w5End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
					textBox_w5End.Text = k.ToString("F2");
				else
					if (double.Parse(textBox_w5End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x)
					textBox_w5Start.Text = textBox_w5End.Text;
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				if (textBox_w5End.Text != "")
				{
					Refreshing();
					SaveUndo();
				}
			}
		}

		/// <summary>
		/// The sixth-load end, which differs from the other end handlers only in the indices and
		/// boxes it uses.
		/// </summary>
		private void textBox_w6End_Leave(object sender, EventArgs e)
		{
			double k, x;
			if (_beamModel.Loads.SegmentInLoads == "Span 1")
			{
				k = _beamModel.Geometry.SpanLength[1];
				x = _beamModel.Loads.StartEnd[6, 1, 1];
			}
			else if (_beamModel.Loads.SegmentInLoads == "Span 2")
			{
				k = _beamModel.Geometry.SpanLength[2];
				x = _beamModel.Loads.StartEnd[6, 1, 2];
			}
			else if (_beamModel.Loads.SegmentInLoads == "Span 3")
			{
				k = _beamModel.Geometry.SpanLength[3];
				x = _beamModel.Loads.StartEnd[6, 1, 3];
			}
			else if (_beamModel.Loads.SegmentInLoads == "Span 4")
			{
				k = _beamModel.Geometry.SpanLength[4];
				x = _beamModel.Loads.StartEnd[6, 1, 4];
			}
			else if (_beamModel.Loads.SegmentInLoads == "Span 5")
			{
				k = _beamModel.Geometry.SpanLength[5];
				x = _beamModel.Loads.StartEnd[6, 1, 5];
			}
			else if (_beamModel.Loads.SegmentInLoads == "L Cant")
			{
				k = _beamModel.Geometry.SpanLength[6];
				x = _beamModel.Loads.StartEnd[6, 1, 6];
			}
			else
			{ k = _beamModel.Geometry.SpanLength[7]; x = _beamModel.Loads.StartEnd[6, 1, 7]; }

			try
			{
				// Example: with length 4 and stored value 2.5, "4" equals k and stays, "2.5"
				// equals the stored value and stays, and "2" is copied into textBox_w6Start.
				if (double.Parse(textBox_w6End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > k)
					textBox_w6End.Text = k.ToString("F2");
				else
					if (double.Parse(textBox_w6End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < x)
						textBox_w6Start.Text = textBox_w6End.Text;
				Refreshing();
				SaveUndo();
			}
			catch (FormatException)
			{
				// As in the other end handlers, a blank box skips both the refresh and the undo
				// save.
				if (textBox_w6End.Text != "")
				{
					Refreshing();
					SaveUndo();
				}
			}
		}
	}
}
