/*
 * Handles part of a beam form's load input, reading and writing the shared `_beamModel` and the
 * `textInControl` and `loadEvent` fields. A button handler copies every load family of the span
 * named in `SegmentInLoads` to all seven segments, zeroing loads that would start past a segment's
 * length, then recalculates and redraws. Text box handlers filter keystrokes and remember the text
 * present on entry. On leaving a box or pressing Enter they run `Refreshing` and then `SaveUndo`,
 * and they catch `FormatException` to report bad input. Check box handlers fill in and lock a
 * load's start and end boxes so it covers the whole selected span, refreshing only while
 * `loadEvent` is "n".
 */
using BeamManager;
using CommonUtilities;
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Beam
{
    public partial class Beam : Form
    {
        /// <summary>
        /// Every family is copied for load cases 1 to 6, load types 1 to 6 and segments 1 to 7, so
        /// index 0 of each array is never touched. The loop includes the source span itself, so it
        /// can end up as a target of its own data. Calculation and all view updates run once, after
        /// every array has been overwritten.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            /*************************************************************************************************************************************************************
             *
             * THIS FUNCTION ASSIGNS THE INPUT DATA OF THE SELECTED SPAN TO ALL SPANS
             * 
             * WE ARE USING A HARD-CODED VALUE IN THIS FUNCTION TO INDICATE THE SPAN THAT IS TO BE USED FOR ALL SPANS.
             * EACH SPAN HAS A UNIQUE NUMBER AS FOLLOWS:
             * 
             *      1 = SPAN 1
             *      2 = SPAN 2
             *      3 = SPAN 3
             *      4 = SPAN 4
             *      5 = SPAN 5
             *      6 = LATERAL CANTILEVER (LEFT)
             *      7 = LATERAL CANTILEVER (RIGHT)
             * 
             ***********************************************************************************************************************************************************/

            int span;

            // Only these six exact strings are matched; any other value, null included, falls
            // through to 7.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                span = 1;
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                span = 2;
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                span = 3;
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                span = 4;
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                span = 5;
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                span = 6;
            }
            else
                span = 7;

            // Copies uniform load magnitudes. Example: span 2 is the source and its case-1 load
            // starts at 6; a target of length 5 gets 0 for every load type, while a target of
            // length 8 gets span 2's values.
            for (int loadCase = 1; loadCase < 7; loadCase++)
            {
                for (int segment1 = 1; segment1 < 8; segment1++)
                {
                    // Only the exact string "n" takes the per-type arrays. Any other value, null
                    // included, uses the precombined arrays, which hold one value per case and
                    // segment with no load-type index.
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        for (int loadType = 1; loadType < 7; loadType++)
                        {
                            // The test uses the source span's start, not the target's old start,
                            // so the result does not depend on the start/end copy that runs later.
                            if (_beamModel.Loads.StartEnd[loadCase, 1, span] > _beamModel.Geometry.SpanLength[segment1])
                            {
                                // The magnitude is cleared, but the start and end are still copied
                                // below, so the target keeps positions that lie off its length and
                                // carries a zero load there.
                                _beamModel.Loads.Uniform[loadCase, loadType, segment1] = 0;
                            }
                            else
                                _beamModel.Loads.Uniform[loadCase, loadType, segment1] = _beamModel.Loads.Uniform[loadCase, loadType, span];
                        }
                    }
                    else
                    {
                        // This is the same start-versus-length test, applied to the precombined
                        // start values and the single precombined magnitude.
                        if (_beamModel.Loads.StartEnd_Precomb[loadCase, 1, span] > _beamModel.Geometry.SpanLength[segment1])
                        {
                            _beamModel.Loads.Uniform_Precomb[loadCase, segment1] = 0;
                        }
                        else
                            _beamModel.Loads.Uniform_Precomb[loadCase, segment1] = _beamModel.Loads.Uniform_Precomb[loadCase, span];
                    }
                }
            }

            //StartEnd[] = load,start-end,span
            for (int loadCase = 1; loadCase < 7; loadCase++)
            {
                // Both start (1) and end (2) are copied as they are. After that, only the end is
                // trimmed against lengths. A start past the target length is left unchanged, and
                // its magnitude was already zeroed above.
                for (int startEnd = 1; startEnd < 3; startEnd++)
                {
                    for (int segment1 = 1; segment1 < 8; segment1++)
                    {
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // The copy is made first and then adjusted, so only the end value at
                            // index 2 is ever replaced. The start keeps the source's number.
                            _beamModel.Loads.StartEnd[loadCase, startEnd, segment1] = _beamModel.Loads.StartEnd[loadCase, startEnd, span];

                            //Before normalizing start/end values, we should determine what the actual beam length is.
                            //In order to do this, we need to access to the beam length so we can determine if the load is 
                            //going to extend over the end of the beam.
                            //In this case, we would reduce the end value to the length of the beam.
                            if (_beamModel.Loads.StartEnd[loadCase, 2, span] == _beamModel.Geometry.SpanLength[span])
                            {
                                // A source load that ends exactly at its own span end is treated
                                // as running to the end, so it is stretched or shrunk to the
                                // target's length. Example: source length 10 with a load from 2 to
                                // 10 gives a length-14 target an end of 14, and a length-8 target
                                // an end of 8.
                                _beamModel.Loads.StartEnd[loadCase, 2, segment1] = _beamModel.Geometry.SpanLength[segment1];
                            }
                            else if (_beamModel.Loads.StartEnd[loadCase, 2, span] > _beamModel.Geometry.SpanLength[segment1])
                            {
                                // This branch runs only when the source end is short of the source
                                // length. The end is then trimmed just when it passes the target.
                                // Example: a source end of 6 gives a length-5 target an end of 5,
                                // and a length-14 target keeps 6.
                                _beamModel.Loads.StartEnd[loadCase, 2, segment1] = _beamModel.Geometry.SpanLength[segment1];
                            }
                        }
                        else
                        {
                            // This is the precombined counterpart of the copy above, with the same
                            // start and end layout.
                            _beamModel.Loads.StartEnd_Precomb[loadCase, startEnd, segment1] = _beamModel.Loads.StartEnd_Precomb[loadCase, startEnd, span];

                            //Before normalizing start/end values, we should determine what the actual beam length is.
                            //In order to do this, we need to access to the beam length so we can determine if the load is 
                            //going to extend over the end of the beam.
                            //In this case, we would reduce the end value to the length of the beam.
                            if (_beamModel.Loads.StartEnd_Precomb[loadCase, 2, span] > _beamModel.Geometry.SpanLength[span])
                            {
                                // This first test is greater-than, not equality. A precombined end
                                // equal to the source length is therefore not stretched: a
                                // length-14 target keeps 10 when the source ends at 10. This
                                // branch trims only an end that already passes the source's own
                                // length.
                                _beamModel.Loads.StartEnd_Precomb[loadCase, 2, segment1] = _beamModel.Geometry.SpanLength[segment1];
                            }
                            else if (_beamModel.Loads.StartEnd_Precomb[loadCase, 2, span] > _beamModel.Geometry.SpanLength[segment1])
                            {
                                // An end within the source but past a shorter target is cut to
                                // that target's length, as in the non-precombined branch.
                                _beamModel.Loads.StartEnd_Precomb[loadCase, 2, segment1] = _beamModel.Geometry.SpanLength[segment1];
                            }
                        }
                    }
                }
            }
            //TribWidth[] = load,span
            for (int loadCase = 1; loadCase < 7; loadCase++)
            {
                for (int segment1 = 1; segment1 < 8; segment1++)
                {
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        // Tributary widths are copied with no length test, because they do not
                        // depend on where the load sits.
                        _beamModel.Loads.TribWidth[loadCase, segment1] = _beamModel.Loads.TribWidth[loadCase, span];
                    }
                    else
                        _beamModel.Loads.TribWidth_Precomb[loadCase, segment1] = _beamModel.Loads.TribWidth_Precomb[loadCase, span];
                }
            }

            //Variable 1,2
            for (int loadCase = 1; loadCase < 7; loadCase++)
            {
                for (int segment1 = 1; segment1 < 8; segment1++)
                {
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        for (int loadType = 1; loadType < 7; loadType++)
                        {
                            // Two intensities are stored per load, at index 1 and index 2. Both
                            // are tested against the source start, measured against the target
                            // length.
                            if (_beamModel.Loads.StartEndVariable[loadCase, 1, span] > _beamModel.Geometry.SpanLength[segment1])
                            {
                                // The chained assignment clears both intensities together, so a
                                // target never keeps one old value and one zero.
                                _beamModel.Loads.Variable[loadCase, 2, loadType, segment1] = _beamModel.Loads.Variable[loadCase, 1, loadType, segment1] = 0;
                            }
                            else
                            {
                                // Both intensities are copied as a pair, so the shape of the load
                                // matches the source.
                                _beamModel.Loads.Variable[loadCase, 1, loadType, segment1] = _beamModel.Loads.Variable[loadCase, 1, loadType, span];
                                _beamModel.Loads.Variable[loadCase, 2, loadType, segment1] = _beamModel.Loads.Variable[loadCase, 2, loadType, span];
                            }
                        }
                    }
                    else
                    {
                        // For precombined variable loads the same start test applies, again with
                        // no load-type index.
                        if (_beamModel.Loads.StartEndVariable_Precomb[loadCase, 1, span] > _beamModel.Geometry.SpanLength[segment1])
                        {
                            // Both precombined intensities are set to zero at once.
                            _beamModel.Loads.Variable_Precomb[loadCase, 2, segment1] = _beamModel.Loads.Variable_Precomb[loadCase, 1, segment1] = 0;
                        }
                        else
                        {
                            // Both precombined intensities are copied together from the source
                            // span.
                            _beamModel.Loads.Variable_Precomb[loadCase, 1, segment1] = _beamModel.Loads.Variable_Precomb[loadCase, 1, span];
                            _beamModel.Loads.Variable_Precomb[loadCase, 2, segment1] = _beamModel.Loads.Variable_Precomb[loadCase, 2, span];
                        }
                    }
                }
            }

            //StartEndVariable[] = load,start-end,span
            for (int loadCase = 1; loadCase < 7; loadCase++)
            {
                for (int startEnd = 1; startEnd < 3; startEnd++)
                {
                    for (int segment1 = 1; segment1 < 8; segment1++)
                    {
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // Variable start and end values are copied just as the uniform ones
                            // are, and then only the end is trimmed.
                            _beamModel.Loads.StartEndVariable[loadCase, startEnd, segment1] = _beamModel.Loads.StartEndVariable[loadCase, startEnd, span];

                            //Before normalizing start/end values, we should determine what the actual beam length is.
                            //In order to do this, we need to access to the beam length so we can determine if the load is 
                            //going to extend over the end of the beam.
                            //In this case, we would reduce the end value to the length of the beam.
                            if (_beamModel.Loads.StartEndVariable[loadCase, 2, span] > _beamModel.Geometry.SpanLength[span])
                            {
                                // As in the precombined uniform case, the test is greater-than. An
                                // end equal to the source length is copied unchanged to longer
                                // targets.
                                _beamModel.Loads.StartEndVariable[loadCase, 2, segment1] = _beamModel.Geometry.SpanLength[segment1];
                            }
                            else if (_beamModel.Loads.StartEndVariable[loadCase, 2, span] > _beamModel.Geometry.SpanLength[segment1])
                            {
                                // An end inside the source but beyond this target's length is cut
                                // down to the target's length.
                                _beamModel.Loads.StartEndVariable[loadCase, 2, segment1] = _beamModel.Geometry.SpanLength[segment1];
                            }
                        }
                        else
                        {
                            // This is the precombined counterpart for variable start and end
                            // positions.
                            _beamModel.Loads.StartEndVariable_Precomb[loadCase, startEnd, segment1] = _beamModel.Loads.StartEndVariable_Precomb[loadCase, startEnd, span];

                            //Before normalizing start/end values, we should determine what the actual beam length is.
                            //In order to do this, we need to access to the beam length so we can determine if the load is 
                            //going to extend over the end of the beam.
                            //In this case, we would reduce the end value to the length of the beam.
                            if (_beamModel.Loads.StartEndVariable_Precomb[loadCase, 2, span] > _beamModel.Geometry.SpanLength[span])
                            {
                                // An end past the source's own length is replaced with each
                                // target's length, including the source's own entry when
                                // `segment1` equals `span`.
                                _beamModel.Loads.StartEndVariable_Precomb[loadCase, 2, segment1] = _beamModel.Geometry.SpanLength[segment1];
                            }
                            else if (_beamModel.Loads.StartEndVariable_Precomb[loadCase, 2, span] > _beamModel.Geometry.SpanLength[segment1])
                            {
                                // Otherwise, only an end that overruns a shorter target is
                                // trimmed.
                                _beamModel.Loads.StartEndVariable_Precomb[loadCase, 2, segment1] = _beamModel.Geometry.SpanLength[segment1];
                            }
                        }
                    }
                }
            }

            //TribWidthVariable[] = load,span
            for (int loadCase = 1; loadCase < 7; loadCase++)
            {
                for (int segment1 = 1; segment1 < 8; segment1++)
                {
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        // Variable tributary widths, like the uniform ones, are copied without any
                        // length test.
                        _beamModel.Loads.TribWidthVariable[loadCase, segment1] = _beamModel.Loads.TribWidthVariable[loadCase, span];
                    }
                    else
                        _beamModel.Loads.TribWidthVariable_Precomb[loadCase, segment1] = _beamModel.Loads.TribWidthVariable_Precomb[loadCase, span];
                }
            }

            //Concentrated[] = load,loadType,span
            for (int loadCase = 1; loadCase < 7; loadCase++)
            {
                for (int segment1 = 1; segment1 < 8; segment1++)
                {
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        for (int loadType = 1; loadType < 7; loadType++)
                        {
                            // `Dist` holds the position of the point load. When the source
                            // position lies past the target length, every load type's magnitude is
                            // zeroed for that case.
                            if (_beamModel.Loads.Dist[loadCase, span] > _beamModel.Geometry.SpanLength[segment1])
                            {
                                _beamModel.Loads.Concentrated[loadCase, loadType, segment1] = 0;
                            }
                            else
                            {
                                // The magnitude is copied unchanged. The position is copied in the
                                // next loop, which reads the same source `Dist` value.
                                _beamModel.Loads.Concentrated[loadCase, loadType, segment1] = _beamModel.Loads.Concentrated[loadCase, loadType, span];
                            }
                        }
                    }
                    else
                    {
                        // The precombined point load uses its own position array for the same
                        // test.
                        if (_beamModel.Loads.Dist_Precomb[loadCase, span] > _beamModel.Geometry.SpanLength[segment1])
                        {
                            _beamModel.Loads.Concentrated_Precomb[loadCase, segment1] = 0;
                        }
                        else
                            _beamModel.Loads.Concentrated_Precomb[loadCase, segment1] = _beamModel.Loads.Concentrated_Precomb[loadCase, span];
                    }
                }
            }

            // Positions are copied to every segment, even where the magnitude was just zeroed, so
            // such a target keeps a position past its end.
            for (int loadCase = 1; loadCase < 7; loadCase++)
            {
                for (int segment1 = 1; segment1 < 8; segment1++)
                {
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        _beamModel.Loads.Dist[loadCase, segment1] = _beamModel.Loads.Dist[loadCase, span];
                    }
                    else
                        _beamModel.Loads.Dist_Precomb[loadCase, segment1] = _beamModel.Loads.Dist_Precomb[loadCase, span];
                }
            }

            //Moment[] = load,loadType,span
            for (int loadCase = 1; loadCase < 7; loadCase++)
            {
                for (int segment1 = 1; segment1 < 8; segment1++)
                {
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        for (int loadType = 1; loadType < 7; loadType++)
                        {
                            // `DistMoment` is the position of the applied moment. A position past
                            // the target length zeroes that target's moments for the case, for
                            // every load type.
                            if (_beamModel.Loads.DistMoment[loadCase, span] > _beamModel.Geometry.SpanLength[segment1])
                            {
                                _beamModel.Loads.Moment[loadCase, loadType, segment1] = 0;
                            }
                            else
                            {
                                _beamModel.Loads.Moment[loadCase, loadType, segment1] = _beamModel.Loads.Moment[loadCase, loadType, span];
                            }
                        }
                    }
                    else
                    {
                        // This is the precombined moment, checked against its own position array.
                        if (_beamModel.Loads.DistMoment_Precomb[loadCase, span] > _beamModel.Geometry.SpanLength[segment1])
                        {
                            _beamModel.Loads.Moment_Precomb[loadCase, segment1] = 0;
                        }
                        else
                            _beamModel.Loads.Moment_Precomb[loadCase, segment1] = _beamModel.Loads.Moment_Precomb[loadCase, span];
                    }
                }
            }

            // Moment positions are copied unchanged to every segment, with no trimming.
            for (int loadCase = 1; loadCase < 7; loadCase++)
            {
                for (int segment1 = 1; segment1 < 8; segment1++)
                {
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        _beamModel.Loads.DistMoment[loadCase, segment1] = _beamModel.Loads.DistMoment[loadCase, span];
                    }
                    else
                        _beamModel.Loads.DistMoment_Precomb[loadCase, segment1] = _beamModel.Loads.DistMoment_Precomb[loadCase, span];
                }
            }

            // The calculation runs on the fully updated model, using the form's `segment` field.
            // The display calls follow, so they show the new results.
            _calculationsService.Calcs(_beamModel, segment);
            UpdateInput(false);
            UpdateOutput();
            Condensed();
            Detailed();
            Render();
        }

        /// <summary>
        /// Keeps the text the box held when it got focus, in the shared `textInControl` field.
        /// </summary>
        private void textBox84_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// On leaving the box, the model is refreshed and an undo step recorded. If `Refreshing`
        /// throws `FormatException`, `SaveUndo` is skipped, a message is shown and focus goes to
        /// `textBox_DeflectionFactor`.
        /// </summary>
        private void textBox84_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch(FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_DeflectionFactor.Focus();
            }
        }

        private void textBox84_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Allows digits, backspace (8), '.' and ','. Every other key is swallowed before
                // it reaches the box.
                if (!char.IsDigit(e.KeyChar) && (e.KeyChar != 8) && (e.KeyChar != '.') && (e.KeyChar != ','))
                {
                    e.Handled = true;
                }
                // Enter (13) is not a digit, so it was already marked handled above and adds
                // nothing to the text. The commit then runs here.
                if (e.KeyChar == 13)
                {
                    // `textInControl` is updated to the committed text, so the next commit starts
                    // from this value.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch(FormatException)
            {
                // Unlike the Leave handler, a failed Enter commit leaves focus where it is.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }


        /// <summary>
        /// Records the dead-load percent text on entry, in the same shared field.
        /// </summary>
        private void textBox85_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// Limits the dead-load percent so it plus the stored live percent cannot pass 100, then
        /// refreshes and records undo.
        /// </summary>
        private void textBox85_Leave(object sender, EventArgs e)
        {
            try
            {
                // The number is parsed in the current culture with thousands separators rejected.
                // Empty or malformed text throws `FormatException` and goes to the catch. Example:
                // with `LivePercent` at 60, an entry of 50 is replaced by "40".
                if (double.Parse(textBox_DeadLoadPercent.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) > (100 - _beamModel.Loads.LivePercent))
                {
                    // The limit uses the live percent held in the model, not the live text box, so
                    // it reflects the last refresh.
                    textBox_DeadLoadPercent.Text = (100 - _beamModel.Loads.LivePercent).ToString();
                }
                Refreshing();
                SaveUndo();
            }
            catch(FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Focus is returned to the dead-load box so the invalid entry can be fixed before
                // moving on.
                textBox_DeadLoadPercent.Focus();
            }
            
        }

        private void textBox85_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits and backspace are allowed, with no decimal separator, so only
                // whole-number percentages can be typed.
                if (!char.IsDigit(e.KeyChar) && (e.KeyChar != 8))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    // The text of the focused box is used because the keystroke went there. The
                    // same cap applies: the value is limited to 100 minus the stored live percent.
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) > (100 - _beamModel.Loads.LivePercent))
                    {
                        ActiveControl.Text = (100 - _beamModel.Loads.LivePercent).ToString();
                    }
                    // The stored text is taken after any capping, so it matches what the box
                    // shows.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch(FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }     
        }


        /// <summary>
        /// Records the live-load percent text on entry.
        /// </summary>
        private void textBox86_Enter(object sender, EventArgs e)
        {
            textInControl = ActiveControl.Text;
        }

        /// <summary>
        /// This mirrors the dead-load handler with the roles swapped. Live percent is capped at 100
        /// minus the model's dead percent. Example: dead 35 and entry 80 gives "65".
        /// </summary>
        private void textBox86_Leave(object sender, EventArgs e)
        {
            try
            {
                if (double.Parse(textBox_LiveLoadPercent.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) > (100 - _beamModel.Loads.DeadPercent))
                {
                    textBox_LiveLoadPercent.Text = (100 - _beamModel.Loads.DeadPercent).ToString();
                }
                Refreshing();
                SaveUndo();
            }
            catch(FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // On bad input the message is shown and focus goes back to the live-load box.
                textBox_LiveLoadPercent.Focus();
            }
            
        }

        private void textBox86_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Whole digits and backspace only, as for the dead-load percent box.
                if (!char.IsDigit(e.KeyChar) && (e.KeyChar != 8))
                {
                    e.Handled = true;
                }
                if (e.KeyChar == 13)
                {
                    // The same cap is applied on Enter, against the dead percent held in the
                    // model.
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) > (100 - _beamModel.Loads.DeadPercent))
                    {
                        ActiveControl.Text = (100 - _beamModel.Loads.DeadPercent).ToString();
                    }
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch(FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }     
        }


        /// <summary>
        /// Sets load w3 to the full selected span when checked. Unchecking only re-enables the
        /// boxes, leaving 0.00 and the span length in them.
        /// </summary>
        private void checkBox_w3Full_CheckedChanged(object sender, EventArgs e)
        {
            double segment1;
            // This uses the same string-to-index mapping as `button2_Click`: any unmatched value
            // reads index 7.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                segment1 = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                segment1 = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                segment1 = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                segment1 = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                segment1 = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                segment1 = _beamModel.Geometry.SpanLength[6];
            }
            else
                segment1 = _beamModel.Geometry.SpanLength[7];

            // While checked, both boxes are disabled, so the full-span values cannot be edited
            // until the box is cleared.
            if (checkBox_w3Full.Checked)
            {
                
                textBox_w3Start.Text = "0.00";
                // The span length is written in the current culture's format, while the start is
                // the fixed text "0.00".
                textBox_w3End.Text = segment1.ToString();
                textBox_w3Start.Enabled = false;
                textBox_w3End.Enabled = false;
            }
            else
            {
                textBox_w3Start.Enabled = true;
                textBox_w3End.Enabled = true;
            }

            // Refreshing runs only when `loadEvent` is "n". Any other value changes the text boxes
            // and their enabled state without pushing them into the model.
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Does the same full-span fill-in for load w4, using the selected span's length.
        /// </summary>
        private void checkBox_w4Full_CheckedChanged(object sender, EventArgs e)
        {
            double segment1;
            // The selected span is mapped to its length exactly as in the w3 handler.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                segment1 = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                segment1 = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                segment1 = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                segment1 = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                segment1 = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                segment1 = _beamModel.Geometry.SpanLength[6];
            }
            else
                segment1 = _beamModel.Geometry.SpanLength[7];

            // Checked locks w4's start at 0.00 and its end at the span length.
            if (checkBox_w4Full.Checked)
            {
               
                textBox_w4Start.Text = "0.00";
                textBox_w4End.Text = segment1.ToString();
                textBox_w4Start.Enabled = false;
                textBox_w4End.Enabled = false;
            }
            else
            {
                textBox_w4Start.Enabled = true;
                textBox_w4End.Enabled = true;
            }

            // The refresh is skipped unless `loadEvent` is "n".
            if (loadEvent == "n")
            {
                Refreshing();
            }
            
        }

        /// <summary>
        /// Does the same full-span fill-in for load w5.
        /// </summary>
        private void checkBox_w5Full_CheckedChanged(object sender, EventArgs e)
        {
            double segment1;
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                segment1 = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                segment1 = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                segment1 = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                segment1 = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                segment1 = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                segment1 = _beamModel.Geometry.SpanLength[6];
            }
            else
                segment1 = _beamModel.Geometry.SpanLength[7];

            // Checked fills in and disables w5's start and end boxes. Unchecked only enables them
            // again.
            if (checkBox_w5Full.Checked)
            {
                
                textBox_w5Start.Text = "0.00";
                textBox_w5End.Text = segment1.ToString();
                textBox_w5Start.Enabled = false;
                textBox_w5End.Enabled = false;
            }
            else
            {
                textBox_w5Start.Enabled = true;
                textBox_w5End.Enabled = true;
            }

            // As in the other check box handlers, the model is refreshed only while `loadEvent` is
            // "n".
            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Does the same full-span fill-in for load w6.
        /// </summary>
        private void checkBox_w6Full_CheckedChanged(object sender, EventArgs e)
        {
            double segment1;
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                segment1 = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                segment1 = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                segment1 = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                segment1 = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                segment1 = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                segment1 = _beamModel.Geometry.SpanLength[6];
            }
            else
                segment1 = _beamModel.Geometry.SpanLength[7];

            // Checked fixes w6 from 0.00 to the selected span's length.
            if (checkBox_w6Full.Checked)
            {
                
                textBox_w6Start.Text = "0.00";
                textBox_w6End.Text = segment1.ToString();
                textBox_w6Start.Enabled = false;
                textBox_w6End.Enabled = false;
            }
            else
            {
                textBox_w6Start.Enabled = true;
                textBox_w6End.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Applies the same full-span rule to the s1 start and end boxes.
        /// </summary>
        private void checkBox_s1Full_CheckedChanged(object sender, EventArgs e)
        {
            double segment1;
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                segment1 = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                segment1 = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                segment1 = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                segment1 = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                segment1 = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                segment1 = _beamModel.Geometry.SpanLength[6];
            }
            else
                segment1 = _beamModel.Geometry.SpanLength[7];

            // Checked sets s1's start to 0.00 and its end to the selected span length, and
            // disables both.
            if (checkBox_s1Full.Checked)
            {
                
                textBox_s1Start.Text = "0.00";
                textBox_s1End.Text = segment1.ToString();
                textBox_s1Start.Enabled = false;
                textBox_s1End.Enabled = false;
            }
            else
            {
                textBox_s1Start.Enabled = true;
                textBox_s1End.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Applies the same full-span rule to s2.
        /// </summary>
        private void checkBox_s2Full_CheckedChanged(object sender, EventArgs e)
        {
            double segment1;
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                segment1 = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                segment1 = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                segment1 = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                segment1 = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                segment1 = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                segment1 = _beamModel.Geometry.SpanLength[6];
            }
            else
                segment1 = _beamModel.Geometry.SpanLength[7];

            // Checked fills in and disables s2's start and end boxes.
            if (checkBox_s2Full.Checked)
            {
                
                textBox_s2Start.Text = "0.00";
                textBox_s2End.Text = segment1.ToString();
                textBox_s2Start.Enabled = false;
                textBox_s2End.Enabled = false;
            }
            else
            {
                textBox_s2Start.Enabled = true;
                textBox_s2End.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Applies the same full-span rule to s3.
        /// </summary>
        private void checkBox_s3Full_CheckedChanged(object sender, EventArgs e)
        {
            double segment1;
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
            {
                segment1 = _beamModel.Geometry.SpanLength[1];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
            {
                segment1 = _beamModel.Geometry.SpanLength[2];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
            {
                segment1 = _beamModel.Geometry.SpanLength[3];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
            {
                segment1 = _beamModel.Geometry.SpanLength[4];
            }
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
            {
                segment1 = _beamModel.Geometry.SpanLength[5];
            }
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
            {
                segment1 = _beamModel.Geometry.SpanLength[6];
            }
            else
                segment1 = _beamModel.Geometry.SpanLength[7];

            // Checked fills in and disables s3's start and end boxes.
            if (checkBox_s3Full.Checked)
            {
                
                textBox_s3Start.Text = "0.00";
                textBox_s3End.Text = segment1.ToString();
                textBox_s3Start.Enabled = false;
                textBox_s3End.Enabled = false;
            }
            else
            {
                textBox_s3Start.Enabled = true;
                textBox_s3End.Enabled = true;
            }

            if (loadEvent == "n")
            {
                Refreshing();
            }
        }

        /// <summary>
        /// Checks the w3 start against the selected span before refreshing. `z` is the stored end
        /// of load case 3 for that span, so this box is tied to case 3 in `StartEnd`.
        /// </summary>
        private void textBox_w3Start_Leave(object sender, EventArgs e)
        {
            try
            {
                double segment1, z;
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    segment1 = _beamModel.Geometry.SpanLength[1];
                    z = _beamModel.Loads.StartEnd[3, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    segment1 = _beamModel.Geometry.SpanLength[2];
                    z = _beamModel.Loads.StartEnd[3, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    segment1 = _beamModel.Geometry.SpanLength[3];
                    z = _beamModel.Loads.StartEnd[3, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    segment1 = _beamModel.Geometry.SpanLength[4];
                    z = _beamModel.Loads.StartEnd[3, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    segment1 = _beamModel.Geometry.SpanLength[5];
                    z = _beamModel.Loads.StartEnd[3, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    segment1 = _beamModel.Geometry.SpanLength[6];
                    z = _beamModel.Loads.StartEnd[3, 2, 6];
                }
                else
                {
                    segment1 = _beamModel.Geometry.SpanLength[7];
                    z = _beamModel.Loads.StartEnd[3, 2, 7];
                }
                    

                // Example: with span length 12 and a stored end of 8, typing 13 shows the warning,
                // and typing 9 copies 9 into the end box.
                if (double.Parse(textBox_w3Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > segment1)
                {
                    // After the warning, the code still refreshes and saves undo with the
                    // out-of-span start, and the end box is left as it was.
                    MessageBox.Show("Load is out of the span. Please enter a valid number");
                }
                else if (double.Parse(textBox_w3Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > z)
                {
                    // A start past the stored end moves the end up to it, giving a zero-length
                    // load instead of one that ends before it starts. The comparison uses the
                    // model's end, not the end box's current text.
                    textBox_w3End.Text = textBox_w3Start.Text;
                }

                Refreshing();
                SaveUndo();
            }
            catch(FormatException)
            {
                // An empty box makes `double.Parse` throw, and nothing is refreshed, so the model
                // keeps its last value. Malformed non-empty text still goes through `Refreshing`
                // and `SaveUndo`.
                if (textBox_w3Start.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the w3 start box runs the same checks as leaving it. The span length
        /// and stored end are looked up on every keystroke, though only Enter uses them.
        /// </summary>
        private void textBox_w3Start_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                double segment1, z;
                if (_beamModel.Loads.SegmentInLoads == "Span 1")
                {
                    segment1 = _beamModel.Geometry.SpanLength[1];
                    z = _beamModel.Loads.StartEnd[3, 2, 1];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                {
                    segment1 = _beamModel.Geometry.SpanLength[2];
                    z = _beamModel.Loads.StartEnd[3, 2, 2];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                {
                    segment1 = _beamModel.Geometry.SpanLength[3];
                    z = _beamModel.Loads.StartEnd[3, 2, 3];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                {
                    segment1 = _beamModel.Geometry.SpanLength[4];
                    z = _beamModel.Loads.StartEnd[3, 2, 4];
                }
                else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                {
                    segment1 = _beamModel.Geometry.SpanLength[5];
                    z = _beamModel.Loads.StartEnd[3, 2, 5];
                }
                else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                {
                    segment1 = _beamModel.Geometry.SpanLength[6];
                    z = _beamModel.Loads.StartEnd[3, 2, 6];
                }
                else
                {
                    segment1 = _beamModel.Geometry.SpanLength[7];
                    z = _beamModel.Loads.StartEnd[3, 2, 7];
                }

                // Allows digits, backspace, '.' and ','. Enter is also marked handled here because
                // it is not in that set.
                if (!char.IsDigit(e.KeyChar) && (e.KeyChar != 8) && (e.KeyChar != '.') && (e.KeyChar != ','))
                {
                    e.Handled = true;
                }

                if (e.KeyChar == 13)
                {

                    // `ActiveControl` is the start box when the key arrives, so the same
                    // span-length test applies as on Leave.
                    if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > segment1)
                    {
                        MessageBox.Show("Load is out of the span. Please enter a valid number");

                    }
                    else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > z)
                    {
                        // The end box is raised to the typed start when the start passes the
                        // stored end of case 3.
                        textBox_w3End.Text = ActiveControl.Text;
                    }
                    // The committed text is saved before refreshing, in the same way as the other
                    // Enter handlers.
                    textInControl = ActiveControl.Text;
                    Refreshing();
                    SaveUndo();
                }
            }
            catch(FormatException)
            {
                // An empty box skips the refresh, as on Leave, and nonblank text is still passed
                // on.
                if (ActiveControl.Text != "")
                {
                    Refreshing();
                    SaveUndo();
                }
            }
        }

        /// <summary>
        /// Refreshes on leaving the w3 tributary width box, and sends focus back here on a
        /// `FormatException`.
        /// </summary>
        private void textBox_w3TribWidth_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch(FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w3TribWidth.Focus();
            }
        }

        /// <summary>
        /// The key filter and Enter commit are the same as for the other decimal boxes.
        /// </summary>
        private void textBox_w3TribWidth_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && (e.KeyChar != 8) && (e.KeyChar != '.') && (e.KeyChar != ','))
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

            catch(FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Refreshes the model and records undo when leaving the w1 tributary width box.
        /// </summary>
        private void textBox_w1TribWidth_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch(FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w1TribWidth.Focus();
            }
        }

        /// <summary>
        /// This catch has no exception type, so any exception from `Refreshing` or `SaveUndo` shows
        /// the number message and refocuses w2. The other boxes catch only `FormatException`.
        /// </summary>
        private void textBox_w2TribWidth_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w2TribWidth.Focus();
            }
        }

        /// <summary>
        /// Same refresh, undo and refocus pattern for the w4 tributary width box.
        /// </summary>
        private void textBox_w4TribWidth_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch(FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w4TribWidth.Focus();
            }
        }

        /// <summary>
        /// Same pattern for the w5 tributary width box.
        /// </summary>
        private void textBox_w5TribWidth_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch(FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w5TribWidth.Focus();
            }
        }

        /// <summary>
        /// Same pattern for the w6 tributary width box.
        /// </summary>
        private void textBox_w6TribWidth_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch(FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w6TribWidth.Focus();
            }
        }

        /// <summary>
        /// Refreshes on leaving the w3 dead-load box, and refocuses it on a `FormatException`.
        /// </summary>
        private void textBox_w3Dead_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch(FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w3Dead.Focus();
            }
        }

        /// <summary>
        /// Same pattern for the w4 dead-load box.
        /// </summary>
        private void textBox_w4Dead_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch(FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w4Dead.Focus();
            }
        }

        /// <summary>
        /// Same pattern for the w5 dead-load box. A failed parse keeps focus here until the entry
        /// is valid.
        /// </summary>
        private void textBox_w5Dead_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch(FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w5Dead.Focus();
            }
        }
    }
}
