/*
 * Handles the delete buttons and the Leave events of the pattern load rows P5 and P6 and the
 * moment load rows M1 to M6 on the beam form. The delete buttons blank a row's text boxes and then
 * call Refreshing. _beamModel.Loads.PreCombined chooses which boxes are blanked: the six
 * per-component boxes or the single precombined box. The Leave handlers on distance boxes compare
 * the typed distance with the length of the segment named in _beamModel.Loads.SegmentInLoads
 * before calling Refreshing. Every Leave handler that reaches Refreshing calls it before SaveUndo.
 */
using System;
using System.Runtime;

using System.Resources;
using System.Windows; 
using System.Windows.Forms;
using Microsoft.Win32;


namespace Beam
{
    public partial class Beam:Form
    {
        #region Events

        #region Pattern load tab events

        #region P5
        /// <summary>
        /// Clears pattern load row P5. When PreCombined is exactly "n", the six component boxes are
        /// emptied and the distance becomes "0.00", and the precombined boxes are left as they are.
        /// Any other value resets only the precombined pair, and the component boxes keep their
        /// text. No SaveUndo call follows, unlike the Leave handlers further down.
        /// </summary>
        private void button_P5Delete_Click(object sender, EventArgs e)
        {
            //Reset the textbox.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // The chained assignment is evaluated right to left, so all six boxes receive the
                // same empty string in one statement.
                textBox_P5Dead.Text = textBox_P5Live.Text = textBox_P5RLive.Text = textBox_P5Snow.Text = textBox_P5Wind.Text = textBox_P5Seismic.Text = "";
                // The distance is reset to "0.00" rather than emptied, so the box still holds a
                // number that double.Parse can read.
                textBox_P5Dist.Text = "0.00";
            }
            else
            {
                // Reached for every PreCombined value other than "n", since the test is a plain
                // string equality.
                textBox_P5_Precombined.Text = "";
                textBox_P5Dist_Precombined.Text = "0.00"; 
            }

            // Refreshing runs after either branch, so the form reacts to the cleared boxes
            // whichever set was reset.
            Refreshing();
        }
        #endregion

        #region P6
        /// <summary>
        /// Clears pattern load row P6 in the same two ways as P5. For example, with PreCombined
        /// "n", the P6 Dead, Live, RLive, Snow, Wind and Seismic boxes become empty, P6Dist becomes
        /// "0.00", and both P6 precombined boxes keep whatever they held.
        /// </summary>
        private void button_P6Delete_Click(object sender, EventArgs e)
        {
            //Reset the textbox.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // All six component boxes get the empty string through the right-to-left chained
                // assignment.
                textBox_P6Dead.Text = textBox_P6Live.Text = textBox_P6RLive.Text = textBox_P6Snow.Text = textBox_P6Wind.Text = textBox_P6Seismic.Text = "";
                // The P6 distance goes back to "0.00" instead of an empty string.
                textBox_P6Dist.Text = "0.00";
            }
            else
            {
                // Only the single precombined value and its distance are touched on this path.
                textBox_P6_Precombined.Text = "";
                textBox_P6Dist_Precombined.Text = "0.00";
            }

            // Refreshing is the only follow-up call; the handler calls no SaveUndo.
            Refreshing();
        }        
        #endregion

        #endregion

        #region Moment load tab events

        #region Deleting

        /// <summary>
        /// Clears moment row M1 and then refreshes. The string test decides between the
        /// per-component boxes and the precombined pair. A PreCombined of "N" or "no" is not equal
        /// to "n", so it resets the precombined boxes.
        /// </summary>
        private void button_M1Delete_Click(object sender, EventArgs e)
        {
            //Reset the textbox.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // Blanks the M1 component boxes in one chained assignment; the rightmost "" is
                // assigned first and passed leftward.
                textBox_M1Dead.Text = textBox_M1Live.Text = textBox_M1RLive.Text = textBox_M1Snow.Text = textBox_M1Wind.Text = textBox_M1Seismic.Text = "";
                // M1Dist returns to "0.00"; the M1Dist Leave handler is not raised by this
                // assignment, so no range check runs here.
                textBox_M1Dist.Text = "0.00";
            }
            else
            {
                // The precombined M1 value is emptied; its distance is handled on the next line.
                textBox_M1_Precombined.Text = "";
                // Resets the precombined M1 distance to "0.00", mirroring the component branch.
                textBox_M1Dist_Precombined.Text = "0.00";
            }

            // Refreshing follows the reset on both paths.
            Refreshing();
        }

        /// <summary>
        /// Clears moment row M2 in the same way as M1, using the PreCombined string to choose which
        /// group of boxes is reset.
        /// </summary>
        private void button_M2Delete_Click(object sender, EventArgs e)
        {
            //Reset the textbox.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // Every M2 component box, from Dead to Seismic, ends up empty.
                textBox_M2Dead.Text = textBox_M2Live.Text = textBox_M2RLive.Text = textBox_M2Snow.Text = textBox_M2Wind.Text = textBox_M2Seismic.Text = "";
                // The M2 distance resets to the "0.00" text rather than to empty.
                textBox_M2Dist.Text = "0.00";
            }
            else
            {
                // On the precombined path the M2 component boxes are left unchanged.
                textBox_M2_Precombined.Text = "";
                textBox_M2Dist_Precombined.Text = "0.00";
            }

            // Refreshing runs once after the M2 reset.
            Refreshing();
        }

        /// <summary>
        /// Clears moment row M3. As with the other rows, only the boxes of the branch chosen by
        /// PreCombined change.
        /// </summary>
        private void button_M3Delete_Click(object sender, EventArgs e)
        {
            //Reset the textbox.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // The six M3 component boxes become empty in one statement.
                textBox_M3Dead.Text = textBox_M3Live.Text = textBox_M3RLive.Text = textBox_M3Snow.Text = textBox_M3Wind.Text = textBox_M3Seismic.Text = "";
                // M3Dist is set back to "0.00".
                textBox_M3Dist.Text = "0.00";
            }
            else
            {
                // The precombined M3 value is cleared here, leaving the component boxes untouched.
                textBox_M3_Precombined.Text = "";
                textBox_M3Dist_Precombined.Text = "0.00";
            }

            // Refreshing is called after the M3 boxes are reset.
            Refreshing();
        }

        /// <summary>
        /// Clears moment row M4, following the same PreCombined rule as the other delete buttons.
        /// </summary>
        private void button_M4Delete_Click(object sender, EventArgs e)
        {
            //Reset the textbox.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // Blanks the six M4 component boxes.
                textBox_M4Dead.Text = textBox_M4Live.Text = textBox_M4RLive.Text = textBox_M4Snow.Text = textBox_M4Wind.Text = textBox_M4Seismic.Text = "";
                // The M4 distance returns to "0.00".
                textBox_M4Dist.Text = "0.00";
            }
            else
            {
                // Clears only the precombined M4 pair when PreCombined is not "n".
                textBox_M4_Precombined.Text = "";
                textBox_M4Dist_Precombined.Text = "0.00";
            }

            // Refreshing runs after the M4 reset.
            Refreshing();
        }

        /// <summary>
        /// Clears moment row M5. For example, with PreCombined "y", only M5_Precombined becomes ""
        /// and M5Dist_Precombined becomes "0.00".
        /// </summary>
        private void button_M5Delete_Click(object sender, EventArgs e)
        {
            //Reset the textbox.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // Blanks the six M5 component boxes in the per-component branch.
                textBox_M5Dead.Text = textBox_M5Live.Text = textBox_M5RLive.Text = textBox_M5Snow.Text = textBox_M5Wind.Text = textBox_M5Seismic.Text = "";
                // The M5 distance is reset to "0.00".
                textBox_M5Dist.Text = "0.00";
            }
            else
            {
                // The precombined M5 value is emptied here.
                textBox_M5_Precombined.Text = "";
                textBox_M5Dist_Precombined.Text = "0.00";
            }


            // Refreshing runs after either M5 branch.
            Refreshing();
        }

        /// <summary>
        /// Clears moment row M6, the last delete button in this group, with the same two-way reset.
        /// </summary>
        private void button_M6Delete_Click(object sender, EventArgs e)
        {
            //Reset the textbox.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // Blanks all six M6 component boxes.
                textBox_M6Dead.Text = textBox_M6Live.Text = textBox_M6RLive.Text = textBox_M6Snow.Text = textBox_M6Wind.Text = textBox_M6Seismic.Text = "";
                // The M6 distance becomes "0.00".
                textBox_M6Dist.Text = "0.00";
            }
            else
            {
                // Resets only the precombined M6 pair.
                textBox_M6_Precombined.Text = "";
                textBox_M6Dist_Precombined.Text = "0.00";
            }
            

            // Refreshing follows the M6 reset.
            Refreshing();
        }

        #endregion

        #region Entering

        #region Component 1 (Default)

        /// <summary>
        /// When focus leaves the M1 distance box, checks the typed distance against the length of
        /// the current segment before refreshing. If the value parses and exceeds that length, only
        /// a warning is shown. If it parses and is within the length, Refreshing and then SaveUndo
        /// run. If parsing fails, the pair still runs unless the box is empty.
        /// </summary>
        private void textBox_M1Dist_Leave(object sender, EventArgs e)
        {
            // Each branch of the chain below assigns this variable, so it is always set before the
            // comparison.
            double theMaxDistance;
            // Segment names are matched by exact, case-sensitive string equality, so "span 1" or
            // "Span 1 " falls through to the last branch.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                // Spans 1 to 5 map directly to SpanLength indexes 1 to 5; index 0 is not read
                // here.
                theMaxDistance = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                // "L Cant" uses SpanLength index 6.
                theMaxDistance = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                // Any other SegmentInLoads value, including null, uses index 7.
                theMaxDistance = _beamModel.Geometry.SpanLength[7];
            }

            // double.Parse throws FormatException for empty or non-numeric text; the catch below
            // handles that case.
            try
            {
                // NumberStyles.Number with the current culture accepts whitespace, a leading sign,
                // thousands separators and the culture's decimal mark. The test is strictly
                // greater than, so a distance equal to the span length passes. For example, with
                // SpanLength[1] = 12, "12" is accepted and "12.5" is rejected.
                if (double.Parse(textBox_M1Dist.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > theMaxDistance)
                {
                    // After the warning, neither Refreshing nor SaveUndo runs, and the box keeps
                    // the rejected text and is not refocused.
                    MessageBox.Show("Load is out of the beam. Please enter a valid number");
                }
                else
                {
                    // Refreshing is reached only for a parsed distance that does not exceed the
                    // segment length; values below zero are not compared with anything here.
                    Refreshing();
                    // SaveUndo follows Refreshing and runs only if Refreshing returns without
                    // throwing.
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Text that fails to parse takes this path. Empty text does nothing. Non-empty
                // text such as "abc" still calls Refreshing and SaveUndo, because it is never
                // compared with the span length.
                if (textBox_M1Dist.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            
        }

        /// <summary>
        /// Applies the same check to the M2 distance box. For example, with SegmentInLoads "Span 2"
        /// and SpanLength[2] = 20, "25" shows the warning, "20" refreshes and calls SaveUndo, and
        /// "" does nothing.
        /// </summary>
        private void textBox_M2Dist_Leave(object sender, EventArgs e)
        {
            // Set by exactly one branch of the chain that follows.
            double theMaxDistance;
            // Exact string match on the segment name chooses the SpanLength index.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                // The left-cantilever name maps to index 6.
                theMaxDistance = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                // Every unmatched name uses index 7.
                theMaxDistance = _beamModel.Geometry.SpanLength[7];
            }

            try
            {
                // The comparison accepts a value equal to the limit; only a larger value triggers
                // the message.
                if (double.Parse(textBox_M2Dist.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > theMaxDistance)
                {
                    // A rejected M2 distance changes nothing else, and no undo entry is saved.
                    MessageBox.Show("Load is out of the beam. Please enter a valid number");
                }
                else
                {
                    // Reached for M2 distances up to and including the segment length.
                    Refreshing();
                    // SaveUndo follows Refreshing only when Refreshing returns normally.
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // An empty M2 distance is ignored; other unparseable text still goes to Refreshing
                // and SaveUndo.
                if (textBox_M2Dist.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Checks the M3 distance box against the current segment length when focus leaves it,
        /// using the same rules as M1.
        /// </summary>
        private void textBox_M3Dist_Leave(object sender, EventArgs e)
        {
            // Always assigned by the following if/else chain.
            double theMaxDistance;
            // "Span 3" here selects SpanLength[3], and so on for the other span names.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                // Index 7 covers any segment name not matched above.
                theMaxDistance = _beamModel.Geometry.SpanLength[7];
            }

            try
            {
                // With SpanLength[3] = 8.5 and SegmentInLoads "Span 3", "8.50" passes and "8.51"
                // is rejected.
                if (double.Parse(textBox_M3Dist.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > theMaxDistance)
                {
                    // The warning stops the handler without refreshing or saving undo.
                    MessageBox.Show("Load is out of the beam. Please enter a valid number");
                }
                else
                {
                    // Valid M3 distances trigger a refresh.
                    Refreshing();
                    // SaveUndo then runs on the refreshed form.
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Only non-empty unparseable M3 text leads on to Refreshing and SaveUndo.
                if (textBox_M3Dist.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Validates the M4 distance box on Leave, comparing it with the length of the segment
        /// named in SegmentInLoads.
        /// </summary>
        private void textBox_M4Dist_Leave(object sender, EventArgs e)
        {
            // Holds the upper bound for the typed M4 distance.
            double theMaxDistance;
            // The segment name must match one of these strings exactly, or index 7 is used.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                // Fallback index for any other segment name.
                theMaxDistance = _beamModel.Geometry.SpanLength[7];
            }

            try
            {
                // Parsing depends on the current culture. In a culture that uses a comma as the
                // decimal mark, "2,5" reads as 2.5; in one that uses a point, the comma is taken
                // as a thousands separator.
                if (double.Parse(textBox_M4Dist.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > theMaxDistance)
                {
                    // Over-length M4 distances are reported and left in the box.
                    MessageBox.Show("Load is out of the beam. Please enter a valid number");
                }
                else
                {
                    // Within range, the M4 distance leads to a refresh.
                    Refreshing();
                    // SaveUndo follows the refresh.
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // An empty M4 box is left alone; other text that fails to parse still refreshes
                // and saves undo.
                if (textBox_M4Dist.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Validates the M5 distance box on Leave with the same segment lookup and parse rules as
        /// the other distance boxes.
        /// </summary>
        private void textBox_M5Dist_Leave(object sender, EventArgs e)
        {
            // The bound for M5, filled in by the chain below.
            double theMaxDistance;
            // Exact, case-sensitive match against the segment names.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                // Names other than the five spans and "L Cant" read SpanLength[7].
                theMaxDistance = _beamModel.Geometry.SpanLength[7];
            }

            try
            {
                // For example, with SegmentInLoads "L Cant" and SpanLength[6] = 3, "3" passes and
                // "3.2" is rejected.
                if (double.Parse(textBox_M5Dist.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > theMaxDistance)
                {
                    // No refresh or undo entry follows a rejected M5 distance.
                    MessageBox.Show("Load is out of the beam. Please enter a valid number");
                }
                else
                {
                    // Accepted M5 distances refresh the form.
                    Refreshing();
                    // SaveUndo runs after the refresh.
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // The empty-text check keeps a blank M5 distance from triggering Refreshing and
                // SaveUndo.
                if (textBox_M5Dist.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Validates the M6 distance box on Leave against the current segment length, using the
        /// same rules as M1 to M5.
        /// </summary>
        private void textBox_M6Dist_Leave(object sender, EventArgs e)
        {
            // Upper bound for M6, set by the branch chain.
            double theMaxDistance;
            // The segment name is matched exactly against each literal in turn.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                // Index 7 is the fallback for every unmatched segment name.
                theMaxDistance = _beamModel.Geometry.SpanLength[7];
            }

            try
            {
                // Negative M6 distances parse and pass this check, because only the upper bound is
                // compared.
                if (double.Parse(textBox_M6Dist.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > theMaxDistance)
                {
                    // The warning is the only effect of an over-length M6 distance.
                    MessageBox.Show("Load is out of the beam. Please enter a valid number");
                }
                else
                {
                    // Accepted M6 distances lead to Refreshing.
                    Refreshing();
                    // SaveUndo is called only after Refreshing returns.
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Blank M6 text is skipped; other unparseable text continues to Refreshing and
                // SaveUndo.
                if (textBox_M6Dist.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// When focus leaves the M1 Dead box, calls Refreshing and SaveUndo only if the text
        /// differs from the form field textInControl. The comparison is an ordinal string
        /// comparison, so "5" and "5.0" count as different even though they are the same number,
        /// while unchanged text causes no calls.
        /// </summary>
        private void textBox_M1Dead_Leave(object sender, EventArgs e)
        {
            // The string comparison cannot throw FormatException, so this catch covers only a
            // FormatException that escapes from Refreshing or SaveUndo.
            try
            {
                // textInControl is shared by every component Leave handler, so its value at the
                // moment of Leave decides whether this box counts as changed.
                if (textInControl != textBox_M1Dead.Text)
                {
                    // If Refreshing throws, SaveUndo on the next line is skipped.
                    Refreshing();
                    SaveUndo();
                }
            }
            catch(FormatException)
            {
                // On a FormatException the user sees a message instead of the error propagating
                // out of the event.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Focus returns to the M1 Dead box so the entry can be corrected; leaving it again
                // raises this handler again.
                textBox_M1Dead.Focus();
            }
            
        }

        /// <summary>
        /// M2 Dead Leave follows the same rule: refresh and save undo only when the text differs
        /// from textInControl.
        /// </summary>
        private void textBox_M2Dead_Leave(object sender, EventArgs e)
        {
            // The catch below only sees FormatException raised inside Refreshing or SaveUndo.
            try
            {
                // Identical text, such as textInControl "2" and a box text of "2", skips both
                // calls.
                if (textInControl != textBox_M2Dead.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // A failed refresh shows the message and keeps the user on M2 Dead.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M2Dead.Focus();
            }
        }

        /// <summary>
        /// M3 Dead Leave: the change test against textInControl gates Refreshing and SaveUndo.
        /// </summary>
        private void textBox_M3Dead_Leave(object sender, EventArgs e)
        {
            try
            {
                // Any textual difference counts, including added spaces.
                if (textInControl != textBox_M3Dead.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // The message and refocus run only if a FormatException escapes from the calls
                // above.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M3Dead.Focus();
            }
        }

        /// <summary>
        /// M4 Dead Leave uses the same change-gated refresh with a FormatException message.
        /// </summary>
        private void textBox_M4Dead_Leave(object sender, EventArgs e)
        {
            try
            {
                // Compares the box text with textInControl before doing any work.
                if (textInControl != textBox_M4Dead.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Focus goes back to M4 Dead after the message.
                textBox_M4Dead.Focus();
            }
        }

        /// <summary>
        /// M5 Dead Leave: refreshes only on changed text and recovers from FormatException by
        /// refocusing.
        /// </summary>
        private void textBox_M5Dead_Leave(object sender, EventArgs e)
        {
            try
            {
                // Unchanged M5 Dead text leaves the model and the undo history alone.
                if (textInControl != textBox_M5Dead.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Returns the caret to M5 Dead after the message.
                textBox_M5Dead.Focus();
            }
        }

        /// <summary>
        /// M6 Dead Leave, the last dead-load handler, follows the same pattern.
        /// </summary>
        private void textBox_M6Dead_Leave(object sender, EventArgs e)
        {
            try
            {
                // The text must differ from textInControl for Refreshing to run.
                if (textInControl != textBox_M6Dead.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Refocuses M6 Dead so the value can be corrected.
                textBox_M6Dead.Focus();
            }
        }

        /// <summary>
        /// M1 Live Leave: calls Refreshing then SaveUndo only when the text no longer matches
        /// textInControl.
        /// </summary>
        private void textBox_M1Live_Leave(object sender, EventArgs e)
        {
            try
            {
            // A change from "" to "0" counts as a change and triggers the refresh.
            if (textInControl != textBox_M1Live.Text)
            {
                Refreshing();
                SaveUndo();
            }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // After a FormatException from the refresh, the M1 Live box regains focus.
                textBox_M1Live.Focus();
            }
        }

        /// <summary>
        /// M2 Live Leave with the same change test and error handling.
        /// </summary>
        private void textBox_M2Live_Leave(object sender, EventArgs e)
        {
            try
            {
            // The change test compares against textInControl.
            if (textInControl != textBox_M2Live.Text)
            {
                Refreshing();
                SaveUndo();
            }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Refocuses M2 Live after the message.
                textBox_M2Live.Focus();
            }
        }

        /// <summary>
        /// M3 Live Leave: refreshes on changed text only.
        /// </summary>
        private void textBox_M3Live_Leave(object sender, EventArgs e)
        {
            try
            {
            if (textInControl != textBox_M3Live.Text)
            {
                Refreshing();
                SaveUndo();
            }
            }
            catch (FormatException)
            {
                // The message is shown only when Refreshing or SaveUndo throws FormatException.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M3Live.Focus();
            }
        }

        /// <summary>
        /// M4 Live Leave, using the same change-gated refresh.
        /// </summary>
        private void textBox_M4Live_Leave(object sender, EventArgs e)
        {
            try
            {
            if (textInControl != textBox_M4Live.Text)
            {
                Refreshing();
                SaveUndo();
            }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Sends focus back to M4 Live after an error.
                textBox_M4Live.Focus();
            }
        }

        /// <summary>
        /// M5 Live Leave: Refreshing and SaveUndo run only on changed text.
        /// </summary>
        private void textBox_M5Live_Leave(object sender, EventArgs e)
        {
            try
            {
            if (textInControl != textBox_M5Live.Text)
            {
                Refreshing();
                SaveUndo();
            }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Returns focus to M5 Live after the message.
                textBox_M5Live.Focus();
            }
        }

        /// <summary>
        /// M6 Live Leave with the same change test.
        /// </summary>
        private void textBox_M6Live_Leave(object sender, EventArgs e)
        {
            try
            {
            if (textInControl != textBox_M6Live.Text)
            {
                Refreshing();
                SaveUndo();
            }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Refocuses M6 Live following a FormatException.
                textBox_M6Live.Focus();
            }
        }

        /// <summary>
        /// M1 RLive Leave: the text is compared with textInControl to decide whether to refresh.
        /// </summary>
        private void textBox_M1RLive_Leave(object sender, EventArgs e)
        {
            try
            {
                // Equal strings mean no refresh and no SaveUndo call.
                if (textInControl != textBox_M1RLive.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // On FormatException the caret returns to M1 RLive.
                textBox_M1RLive.Focus();
            }
        }

        /// <summary>
        /// M2 RLive Leave with the same behaviour.
        /// </summary>
        private void textBox_M2RLive_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M2RLive.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Refocuses M2 RLive.
                textBox_M2RLive.Focus();
            }
        }

        /// <summary>
        /// M3 RLive Leave: change-gated refresh.
        /// </summary>
        private void textBox_M3RLive_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M3RLive.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Refocuses M3 RLive after the message.
                textBox_M3RLive.Focus();
            }
        }

        /// <summary>
        /// M4 RLive Leave with the same pattern.
        /// </summary>
        private void textBox_M4RLive_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M4RLive.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M4RLive.Focus();
            }
        }

        /// <summary>
        /// M5 RLive Leave: refreshes only when the text changed.
        /// </summary>
        private void textBox_M5RLive_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M5RLive.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M5RLive.Focus();
            }
        }

        /// <summary>
        /// M6 RLive Leave with the same change test and recovery.
        /// </summary>
        private void textBox_M6RLive_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M6RLive.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M6RLive.Focus();
            }
        }

        /// <summary>
        /// M1 Snow Leave: Refreshing and SaveUndo run only if the text differs from textInControl.
        /// </summary>
        private void textBox_M1Snow_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M1Snow.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Focus returns to M1 Snow when the refresh raises FormatException.
                textBox_M1Snow.Focus();
            }
        }

        /// <summary>
        /// M2 Snow Leave, same rule.
        /// </summary>
        private void textBox_M2Snow_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M2Snow.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M2Snow.Focus();
            }
        }

        /// <summary>
        /// M3 Snow Leave, same rule.
        /// </summary>
        private void textBox_M3Snow_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M3Snow.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M3Snow.Focus();
            }
        }

        /// <summary>
        /// M4 Snow Leave, same rule.
        /// </summary>
        private void textBox_M4Snow_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M4Snow.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M4Snow.Focus();
            }
        }

        /// <summary>
        /// M5 Snow Leave, same rule.
        /// </summary>
        private void textBox_M5Snow_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M5Snow.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M5Snow.Focus();
            }
        }

        /// <summary>
        /// M6 Snow Leave, same rule.
        /// </summary>
        private void textBox_M6Snow_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M6Snow.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M6Snow.Focus();
            }
        }

        /// <summary>
        /// M1 Wind Leave: the change test gates the refresh, and a FormatException leads to a
        /// message and refocus.
        /// </summary>
        private void textBox_M1Wind_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M1Wind.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Refocuses M1 Wind after the message.
                textBox_M1Wind.Focus();
            }
        }

        /// <summary>
        /// M2 Wind Leave, same rule.
        /// </summary>
        private void textBox_M2Wind_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M2Wind.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M2Wind.Focus();
            }
        }

        /// <summary>
        /// M3 Wind Leave, same rule.
        /// </summary>
        private void textBox_M3Wind_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M3Wind.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M3Wind.Focus();
            }
        }

        /// <summary>
        /// M4 Wind Leave, same rule.
        /// </summary>
        private void textBox_M4Wind_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M4Wind.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M4Wind.Focus();
            }
        }

        /// <summary>
        /// M5 Wind Leave, same rule.
        /// </summary>
        private void textBox_M5Wind_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M5Wind.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M5Wind.Focus();
            }
        }

        /// <summary>
        /// M6 Wind Leave, same rule.
        /// </summary>
        private void textBox_M6Wind_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M6Wind.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M6Wind.Focus();
            }
        }

        /// <summary>
        /// M1 Seismic Leave: refreshes and saves undo only on changed text.
        /// </summary>
        private void textBox_M1Seismic_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M1Seismic.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Refocuses M1 Seismic after a FormatException.
                textBox_M1Seismic.Focus();
            }
        }

        /// <summary>
        /// M2 Seismic Leave, same rule.
        /// </summary>
        private void textBox_M2Seismic_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M2Seismic.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M2Seismic.Focus();
            }
        }

        /// <summary>
        /// M3 Seismic Leave, same rule.
        /// </summary>
        private void textBox_M3Seismic_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M3Seismic.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M3Seismic.Focus();
            }
        }

        /// <summary>
        /// M4 Seismic Leave, same rule.
        /// </summary>
        private void textBox_M4Seismic_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M4Seismic.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M4Seismic.Focus();
            }
        }

        /// <summary>
        /// M5 Seismic Leave, same rule.
        /// </summary>
        private void textBox_M5Seismic_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M5Seismic.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M5Seismic.Focus();
            }
        }

        /// <summary>
        /// M6 Seismic Leave, same rule.
        /// </summary>
        private void textBox_M6Seismic_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M6Seismic.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_M6Seismic.Focus();
            }
        }
        #endregion

        /// <summary>
        /// Range-checks the precombined M1 distance box on Leave with the same segment lookup,
        /// strict greater-than test and empty-text rule as the per-component distance handlers.
        /// </summary>
        private void textBox_M1Dist_Precombined_Leave(object sender, EventArgs e)
        {
            // The limit taken from SpanLength for the current segment.
            double theMaxDistance;
            // The segment name is matched exactly; unmatched names fall to index 7.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                // Any other name reads SpanLength[7].
                theMaxDistance = _beamModel.Geometry.SpanLength[7];
            }

            try
            {
                // For example, with SegmentInLoads "Span 4" and SpanLength[4] = 15, "15" passes
                // and "16" is rejected.
                if (double.Parse(textBox_M1Dist_Precombined.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > theMaxDistance)
                {
                    // A rejected precombined distance is left in the box, and no refresh or undo
                    // follows.
                    MessageBox.Show("Load is out of the beam. Please enter a valid number");
                }
                else
                {
                    // Accepted precombined distances refresh the form.
                    Refreshing();
                    // SaveUndo follows Refreshing.
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // A blank precombined M1 distance is ignored; other unparseable text still
                // refreshes and saves undo.
                if (textBox_M1Dist_Precombined.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Range-checks the precombined M2 distance box on Leave, following the same rules as the
        /// M1 precombined handler.
        /// </summary>
        private void textBox_M2Dist_Precombined_Leave(object sender, EventArgs e)
        {
            // The upper bound for the precombined M2 distance.
            double theMaxDistance;
            // Exact segment-name matching chooses the SpanLength index.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                theMaxDistance = _beamModel.Geometry.SpanLength[6];
            }
            else
            {
                // Fallback index 7 for unmatched names.
                theMaxDistance = _beamModel.Geometry.SpanLength[7];
            }

            try
            {
                // Equal-to-length values pass, and only a larger value is rejected.
                if (double.Parse(textBox_M2Dist_Precombined.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture) > theMaxDistance)
                {
                    // The warning is the only result of an over-length value.
                    MessageBox.Show("Load is out of the beam. Please enter a valid number");
                }
                else
                {
                    // Accepted values refresh the form.
                    Refreshing();
                    // SaveUndo runs after the refresh.
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Empty text is skipped; other unparseable text proceeds to Refreshing and
                // SaveUndo.
                if (textBox_M2Dist_Precombined.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }
        
        #endregion

        #endregion

        #endregion  
    }
}
