/*
 * Runs a complete beam analysis on one BeamModel, writing its results back onto that model. It
 * sets unit divisors, derives wood density and the self-weight line load, counts segments, caps
 * spans in demo mode, totals the spans and finds the shortest, and fills support types. It then
 * calls FixedEndMoments, MomentDistribution, ShearsMoments, Combined and Deflections in that
 * order, each receiving the same model. FEM and Vi pass from the first call to the second, and the
 * list from ShearsMoments goes to Combined. For composite beams it ends by computing bending,
 * shear and bearing strengths for each load combination.
 */
using System;
using System.Windows.Forms;

using BeamManager.Models;
using BeamManager.Models.Factors;
using WoodCalculations.WoodInputsOutputs;
using WoodCalculations.Calculations;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {
        /// <summary>
        /// The same model and segment array are handed to every later step, so the fields set in
        /// the early regions are in place before any analysis call runs.
        /// </summary>
        public void Calcs(BeamModel _beamModel, string[] segment)
        {
            #region Units

            // Only "us" gets 12 and 1. Every other Units value, "si" included, gets 100 and 2.54.
            if (_beamModel.UnitsVariables.Units == "us")
            {
                _beamModel.UnitsVariables.UnitDivider = 12D;
                _beamModel.UnitsVariables.InchDivider = 1D;
            }
            else
            {
                _beamModel.UnitsVariables.UnitDivider = 100D;
                _beamModel.UnitsVariables.InchDivider = 2.54D;
            }

            // PsfDivider is 1 only for "si". Both "us" and any third value get 1000.
            if (_beamModel.UnitsVariables.Units != "si")
                _beamModel.UnitsVariables.PsfDivider = 1000D;
            else
                _beamModel.UnitsVariables.PsfDivider = 1.0;
            #endregion

            #region Self weight calculations

            // The three branches share one formula, base * G / (1 + G*0.009*MC) * (1 + MC/100),
            // and differ only in the base constant. Example with "us", G = 0.5 and MC = 12: 31.2 /
            // 1.054 * 1.12 ≈ 33.15.
            if (_beamModel.UnitsVariables.Units == "us")
                _beamModel.OutputVariables.Density = 62.4 * _beamModel.Materials.SpGravity / (1D + _beamModel.Materials.SpGravity * 0.009 * _beamModel.Materials.MoistureContent) * (1 + _beamModel.Materials.MoistureContent / 100);
            else if ((_beamModel.UnitsVariables.Units == "si"))
                _beamModel.OutputVariables.Density = 9810D * _beamModel.Materials.SpGravity / (1D + _beamModel.Materials.SpGravity * 0.009 * _beamModel.Materials.MoistureContent) * (1 + _beamModel.Materials.MoistureContent / 100);
            else
                _beamModel.OutputVariables.Density = 1000D * _beamModel.Materials.SpGravity / (1D + _beamModel.Materials.SpGravity * 0.009 * _beamModel.Materials.MoistureContent) *
                    (1 + _beamModel.Materials.MoistureContent / 100);

            // Set all self-weight loads to zero first 
            _beamModel.Calculations.W_SW[1] =
            _beamModel.Calculations.W_SW[2] =
            _beamModel.Calculations.W_SW[3] =
            _beamModel.Calculations.W_SW[4] = 0.0d;

            // W_SW[1] is nonzero only through this block. When self weight is not calculated, or
            // loads are precombined, it becomes 0.0001 instead of zero. W_SW[2] to W_SW[4] stay at
            // zero.
            if (_beamModel.Loads.PreCombined == "n")
            {
                if (_beamModel.Loads.SelfWeightCalc == "y")
                {
                    // Width times height divided by UnitDivider squared, times density, divided by
                    // 1000. Example with "us", a 3.5 × 11.25 section and density 33.15: 39.375 /
                    // 144 * 33.15 / 1000 ≈ 0.00906.
                    if (_beamModel.UnitsVariables.Units != "si")
                        _beamModel.Calculations.W_SW[1] = _beamModel.Geometry.BeamWidth * _beamModel.Geometry.BeamHeight / Math.Pow(_beamModel.UnitsVariables.UnitDivider, 2D) * _beamModel.OutputVariables.Density / 1000D;
                    else
                        _beamModel.Calculations.W_SW[1] = _beamModel.Geometry.BeamWidth * _beamModel.Geometry.BeamHeight / Math.Pow(_beamModel.UnitsVariables.UnitDivider, 2D) * _beamModel.OutputVariables.Density / 1000D;
                }
                else
                {
                    _beamModel.Calculations.W_SW[1] = 0.0001D;
                }
            }

            else
            {
                _beamModel.Calculations.W_SW[1] = 0.0001D;
            }


            #endregion

            #region Selecting minimum span - max cant

            // Segments are the interior spans plus one for each cantilever flagged "y". Example: 3
            // supports with both cantilevers gives 2 + 1 + 1 = 4.
            _beamModel.OutputVariables.NumberOfSegments = _beamModel.Geometry.NumberOfSupports - 1;
            if (_beamModel.Geometry.LeftCantExists == "y")
            {
                _beamModel.OutputVariables.NumberOfSegments += 1;
            }

            if (_beamModel.Geometry.RightCantExists == "y")
            {
                _beamModel.OutputVariables.NumberOfSegments += 1;
            }

            #endregion

            #region Effective width

            // The effective width is always the full beam width, and D is always the beam height.
            _beamModel.Calculations.EffectiveWidth = _beamModel.Geometry.BeamWidth;
            _beamModel.OutputVariables.D = _beamModel.Geometry.BeamHeight;

            #endregion

            #region Trial limitations

            // In demo mode, spans 1 to 7 are each capped at 12 for "us" and at 3.6 for any other
            // units. One message box appears for each span over the cap, and the value is then
            // clamped.
            if (_beamModel.GlobalVariables.Demo == "y")
            {
                if (_beamModel.UnitsVariables.Units == "us")
                {
                    for (int h = 1; h < 8; h++)
                    {
                        if (_beamModel.Geometry.SpanLength[h] > 12D)
                            MessageBox.Show("Span length cannot be greater than 12.0 ft in the trial version", "Trial Limitations", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        _beamModel.Geometry.SpanLength[h] = Math.Min(12D, _beamModel.Geometry.SpanLength[h]);
                    }
                }
                else
                {
                    for (int h = 1; h < 8; h++)
                    {
                        if (_beamModel.Geometry.SpanLength[h] > 3.6)
                            MessageBox.Show("Span length cannot be greater than 3.6 m in the trial version", "Trial Limitations", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        _beamModel.Geometry.SpanLength[h] = Math.Min(3.6, _beamModel.Geometry.SpanLength[h]);
                    }
                }
            }

            #endregion

            #region Spans and supports

            // Spans are 1-based. Index 0 holds the total of indices 1 to 7, and this runs after
            // the demo clamp, so the total uses the capped lengths.
            _beamModel.Geometry.SpanLength[0] = _beamModel.Geometry.SpanLength[1] + _beamModel.Geometry.SpanLength[2] + _beamModel.Geometry.SpanLength[3] + _beamModel.Geometry.SpanLength[4] + _beamModel.Geometry.SpanLength[5] + _beamModel.Geometry.SpanLength[6] + _beamModel.Geometry.SpanLength[7];

            // Takes the minimum over the first NumberOfSupports - 1 spans. Example: 4 supports
            // with spans 10, 8 and 12 gives 8. Any count outside 2 to 5 falls into the last
            // branch, which always uses spans 1 to 5.
            if (_beamModel.Geometry.NumberOfSupports == 2)
                _beamModel.OutputVariables.SpanLengthMin = _beamModel.Geometry.SpanLength[1];
            else if (_beamModel.Geometry.NumberOfSupports == 3)
                _beamModel.OutputVariables.SpanLengthMin = Math.Min(_beamModel.Geometry.SpanLength[1], _beamModel.Geometry.SpanLength[2]);
            else if (_beamModel.Geometry.NumberOfSupports == 4)
                _beamModel.OutputVariables.SpanLengthMin = Math.Min(Math.Min(_beamModel.Geometry.SpanLength[1], _beamModel.Geometry.SpanLength[2]), _beamModel.Geometry.SpanLength[3]);
            else if (_beamModel.Geometry.NumberOfSupports == 5)
                _beamModel.OutputVariables.SpanLengthMin = Math.Min(Math.Min(Math.Min(_beamModel.Geometry.SpanLength[1], _beamModel.Geometry.SpanLength[2]), _beamModel.Geometry.SpanLength[3]), _beamModel.Geometry.SpanLength[4]);
            else
                _beamModel.OutputVariables.SpanLengthMin = Math.Min(Math.Min(Math.Min(Math.Min(_beamModel.Geometry.SpanLength[1], _beamModel.Geometry.SpanLength[2]), _beamModel.Geometry.SpanLength[3]), _beamModel.Geometry.SpanLength[4]), _beamModel.Geometry.SpanLength[5]);

            // SupportType is 1-based. Index 1 takes the left support and 2 to 5 are filled with
            // "Pinned".
            _beamModel.Calculations.SupportType[1] = _beamModel.Geometry.LeftSupport;
            _beamModel.Calculations.SupportType[2] = "Pinned";
            _beamModel.Calculations.SupportType[3] = "Pinned";
            _beamModel.Calculations.SupportType[4] = "Pinned";
            _beamModel.Calculations.SupportType[5] = "Pinned";
            // This assignment must come after the "Pinned" fill. With 2 supports it overwrites
            // index 2, and indices above NumberOfSupports stay "Pinned".
            _beamModel.Calculations.SupportType[_beamModel.Geometry.NumberOfSupports] = _beamModel.Geometry.RightSupport;

            #endregion

            #region Calculation of the fixed end moments

            // FEM and Vi are three-dimensional arrays produced here and consumed only by the next
            // call.
            FixedEndMoments(out double[,,] FEM, out double[,,] Vi, _beamModel);

            #endregion

            #region Moment distribution

            MomentDistribution(FEM, Vi, _beamModel);

            #endregion

            #region Shears & Moments [DiagraMs]

            // The ArrayList built here is the only data passed directly to Combined, together with
            // segment.
            System.Collections.ArrayList combValues = ShearsMoments(_beamModel);

            #endregion

            #region Combining complicated cases

            Combined(combValues, _beamModel, segment);

            #endregion

            // The manager is built from the model and segment after Combined has run. Its
            // woodOutputs are copied onto the model only after WoodBeamProject has been
            // constructed with it.
            var woodIOManager = new WoodIOManager(_beamModel, segment);
            var woodBeamProject = new WoodBeamProject(woodIOManager);

            //assign everything in output variables
            _beamModel.WoodDesignOutputs = woodIOManager.woodOutputs;

            // Both factor objects are created on every call, whatever the design method. The
            // composite loop then picks one of them.
            _beamModel.LvlASDfactors = new LvlASDfactors(_beamModel);
            _beamModel.LvlLRFDfactors = new LvlLRFDfactors(_beamModel);

            #region Defl

            // Deflections runs after the factor objects are assigned to the model and before the
            // composite strengths are computed.
            Deflections(_beamModel, segment);

            #endregion

            // Loops j from 1 to NumberOfCombs inclusive, so the strength arrays are also filled
            // 1-based. Non-composite beams skip this block, and the method returns here.
            if (_beamModel.Geometry.BeamType.Equals("Composite"))
                for (int j = 1; j < _beamModel.Calculations.NumberOfCombs + 1; j++)
                {
                    // Only the exact string "ASD" takes this branch. Any other DesignMethod uses
                    // the LRFD factors and CombinationsVariables.Combo instead of ComboService.
                    if (_beamModel.Loads.DesignMethod == "ASD")
                    {
                        // The combination for index j is assigned before the three getter calls
                        // for that index.
                        _beamModel.LvlASDfactors.Combo = _beamModel.CombinationsVariables.ComboService[j];

                        if (_beamModel.UnitsVariables.Units == "us")
                        {
                            // Moment is F'b * Sx / 12000. Example: 2000 * 73.8 / 12000 = 12.3.
                            // Shear is F'v * Area / 1.5, following V = 2/3 of stress times area
                            // for a rectangle, divided by 1000. Bearing is F'c⊥ * support length *
                            // width / 1000.
                            _beamModel.OutputVariables.StrengthBendingMoment[j] = _beamModel.LvlASDfactors.GetFPrimeBx() * _beamModel.Geometry.Sx / 12000;
                            _beamModel.OutputVariables.StrengthShearForce[j] = _beamModel.LvlASDfactors.GetFPrimeVx() * _beamModel.Geometry.Area / 1.5 / 1000;
                            _beamModel.OutputVariables.BearingStrength[j] = _beamModel.LvlASDfactors.GetFPrimeCPerpenX() * _beamModel.Geometry.SupportLength * _beamModel.Geometry.BeamWidth / 1000;
                        }
                        else if (_beamModel.UnitsVariables.Units == "si")
                        {
                            // "si" uses divisors 1e6 for moment and 10000 for shear and bearing.
                            // The formulas are otherwise the same as in the "us" branch.
                            _beamModel.OutputVariables.StrengthBendingMoment[j] = _beamModel.LvlASDfactors.GetFPrimeBx() * _beamModel.Geometry.Sx / 1e6;
                            _beamModel.OutputVariables.StrengthShearForce[j] = _beamModel.LvlASDfactors.GetFPrimeVx() * _beamModel.Geometry.Area / 1.5 / 10000;
                            _beamModel.OutputVariables.BearingStrength[j] = _beamModel.LvlASDfactors.GetFPrimeCPerpenX() * _beamModel.Geometry.SupportLength * _beamModel.Geometry.BeamWidth / 10000;
                        }
                        else
                        {
                            // Any units value other than "us" or "si" uses 1e5 for moment and 1000
                            // for shear and bearing.
                            _beamModel.OutputVariables.StrengthBendingMoment[j] = _beamModel.LvlASDfactors.GetFPrimeBx() * _beamModel.Geometry.Sx / 1E5;
                            _beamModel.OutputVariables.StrengthShearForce[j] = _beamModel.LvlASDfactors.GetFPrimeVx() * _beamModel.Geometry.Area / 1.5 / 1000;
                            _beamModel.OutputVariables.BearingStrength[j] = _beamModel.LvlASDfactors.GetFPrimeCPerpenX() * _beamModel.Geometry.SupportLength * _beamModel.Geometry.BeamWidth / 1000;
                        }
                    }
                    else
                    {
                        // The LRFD side repeats the ASD formulas and divisors exactly, changing
                        // only the factor object and the combination source.
                        _beamModel.LvlLRFDfactors.Combo = _beamModel.CombinationsVariables.Combo[j];
                        if (_beamModel.UnitsVariables.Units == "us")
                        {
                            _beamModel.OutputVariables.StrengthBendingMoment[j] = _beamModel.LvlLRFDfactors.GetFPrimeBx() * _beamModel.Geometry.Sx / 12000;
                            _beamModel.OutputVariables.StrengthShearForce[j] = _beamModel.LvlLRFDfactors.GetFPrimeVx() * _beamModel.Geometry.Area / 1.5 / 1000;
                            _beamModel.OutputVariables.BearingStrength[j] = _beamModel.LvlLRFDfactors.GetFPrimeCPerpenX() * _beamModel.Geometry.SupportLength * _beamModel.Geometry.BeamWidth / 1000;
                        }
                        else if (_beamModel.UnitsVariables.Units == "si")
                        {
                            // Same divisors as the ASD "si" branch: 1e6 for moment and 10000 for
                            // shear and bearing.
                            _beamModel.OutputVariables.StrengthBendingMoment[j] = _beamModel.LvlLRFDfactors.GetFPrimeBx() * _beamModel.Geometry.Sx / 1e6;
                            _beamModel.OutputVariables.StrengthShearForce[j] = _beamModel.LvlLRFDfactors.GetFPrimeVx() * _beamModel.Geometry.Area / 1.5 / 10000;
                            _beamModel.OutputVariables.BearingStrength[j] = _beamModel.LvlLRFDfactors.GetFPrimeCPerpenX() * _beamModel.Geometry.SupportLength * _beamModel.Geometry.BeamWidth / 10000;
                        }
                        else
                        {
                            // Same divisors as the ASD fallback branch: 1e5 for moment and 1000
                            // for shear and bearing.
                            _beamModel.OutputVariables.StrengthBendingMoment[j] = _beamModel.LvlLRFDfactors.GetFPrimeBx() * _beamModel.Geometry.Sx / 1E5;
                            _beamModel.OutputVariables.StrengthShearForce[j] = _beamModel.LvlLRFDfactors.GetFPrimeVx() * _beamModel.Geometry.Area / 1.5 / 1000;
                            _beamModel.OutputVariables.BearingStrength[j] = _beamModel.LvlLRFDfactors.GetFPrimeCPerpenX() * _beamModel.Geometry.SupportLength * _beamModel.Geometry.BeamWidth / 1000;
                        }
                    }
                }
        }
    }
}
