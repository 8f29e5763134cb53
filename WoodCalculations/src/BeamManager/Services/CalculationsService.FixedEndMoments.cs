/*
 * Fills the FEM and Vi arrays with the end moments and end shears that each load produces on a
 * beam. The arrays are indexed [end, m, span], where end 1 and end 2 are the two ends of a span.
 * Interior spans 1 to NumberOfSupports-1 come first. The left cantilever's effect is then added at
 * end 2 of slot 0, and the right cantilever's at end 1 of slot NumberOfSupports. The cantilevers
 * take their geometry and loads from index 6 (left) and index 7 (right). Partial and trapezoidal
 * loads are built by subtracting one load that runs to the span end from another, and every
 * Analysis call leaves its answer in the shared V and M properties, which are read right after the
 * call. Loads.PreCombined chooses between the per-m load arrays and the _Precomb arrays, which
 * have no m index.
 */
using System;
using Analysis;
using BeamManager;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {
        #region Fixed End Moments
        /// <summary>
        /// The span axis of both arrays has 8 slots, and slot NumberOfSupports is written, so
        /// NumberOfSupports above 7 throws IndexOutOfRangeException. Geometry and load arrays must
        /// reach index 7. A zero SpanLength does not throw, because double division gives Infinity
        /// or NaN, but those values then spread through the tables.
        /// </summary>
        private void FixedEndMoments(out double[,,] FEM, out double[,,] Vi, BeamModel _beamModel)
        {
            // One Analysis instance serves every call below. Each call overwrites _a.V and _a.M,
            // so the two reads that follow a call must come before the next call.
            Analysis.Analysis _a = new Analysis.Analysis();

            // Only end rows 1 and 2 and middle indices 1 to 6 are written by this method. Row 0
            // and middle index 0 keep the zero they get from allocation.
            FEM = new double[3, 7, 8];
            Vi = new double[3, 7, 8];

            // Zeroes end rows 1 and 2 for m 1 to 6 across all eight span slots, so every later
            // step can accumulate with += and -=.
            for (var i = 0; i < 8; i++)
            {
                for (var j = 1; j < 7; j++)
                {
                    FEM[1, j, i] = 0.0;
                    FEM[2, j, i] = 0.0;
                    Vi[1, j, i] = 0.0;
                    Vi[2, j, i] = 0.0;
                }
            }

            // Interior spans only. If NumberOfSupports is 1 or less, this loop and the other span
            // loops do nothing, and only the cantilever blocks add values.
            for (var i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
            {
                // Writes into the model as a side effect: each interior span's stiffness is the
                // reciprocal of its length, so L = 12 gives 0.0833. Slots 0 and NumberOfSupports
                // and above are not touched here.
                _beamModel.Calculations.Stiffness[i] = 1 / _beamModel.Geometry.SpanLength[i];
                //-------------------------------------------------------------
                //             End 1 Fixed - End 2 Fixed
                //-------------------------------------------------------------
                // Variable Loads
                for (var m = 1; m < 7; m++)
                {
                    // j walks the six load slots of span i. The same slot's result goes into
                    // column m, so for per-m data each column holds only its own loads.
                    for (var j = 1; j < 7; j++)
                    {
                        // The comparison is exact and case-sensitive. Any value other than "n",
                        // including null or "N", takes the precombined branch.
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // ---Vari Start
                            _a.FixedFixed(0, ((_beamModel.Loads.TribWidth[j, i] * _beamModel.Loads.Uniform[j, m, i]) / _beamModel.UnitsVariables.PsfDivider), ((_beamModel.Loads.TribWidth[j, i] * _beamModel.Loads.Uniform[j, m, i]) / _beamModel.UnitsVariables.PsfDivider), _beamModel.Loads.StartEnd[j, 1, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd[j, 1, i]));
                            // The call just above models a uniform load with intensity TribWidth
                            // times Uniform divided by PsfDivider. It runs from StartEnd[j,1,i] to
                            // the far end of the span. The first argument 0 asks for results at
                            // end 1, and end 1 stores the moment negated.
                            Vi[1, m, i] += _a.V;
                            FEM[1, m, i] += -_a.M;

                            // Subtracts a second load of the same intensity that runs from
                            // StartEnd[j,2,i] to the span end, leaving only the band between start
                            // and end. For example, with L = 12, start 2 and end 5, a load on
                            // [2,12] minus a load on [5,12] leaves a load on [2,5]. Equal start
                            // and end cancel to nothing.
                            _a.FixedFixed(0, ((_beamModel.Loads.TribWidth[j, i] * _beamModel.Loads.Uniform[j, m, i]) / _beamModel.UnitsVariables.PsfDivider), ((_beamModel.Loads.TribWidth[j, i] * _beamModel.Loads.Uniform[j, m, i]) / _beamModel.UnitsVariables.PsfDivider), _beamModel.Loads.StartEnd[j, 2, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd[j, 2, i]));
                            Vi[1, m, i] -= _a.V;
                            FEM[1, m, i] -= -_a.M;

                            // The same two-load subtraction, evaluated at x = SpanLength for end
                            // 2. Here the moment is stored with its own sign, not negated as at
                            // end 1.
                            _a.FixedFixed(_beamModel.Geometry.SpanLength[i], ((_beamModel.Loads.TribWidth[j, i] * _beamModel.Loads.Uniform[j, m, i]) / _beamModel.UnitsVariables.PsfDivider), ((_beamModel.Loads.TribWidth[j, i] * _beamModel.Loads.Uniform[j, m, i]) / _beamModel.UnitsVariables.PsfDivider), _beamModel.Loads.StartEnd[j, 1, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd[j, 1, i]));
                            Vi[2, m, i] += _a.V;
                            FEM[2, m, i] += _a.M;

                            _a.FixedFixed(_beamModel.Geometry.SpanLength[i], ((_beamModel.Loads.TribWidth[j, i] * _beamModel.Loads.Uniform[j, m, i]) / _beamModel.UnitsVariables.PsfDivider), ((_beamModel.Loads.TribWidth[j, i] * _beamModel.Loads.Uniform[j, m, i]) / _beamModel.UnitsVariables.PsfDivider), _beamModel.Loads.StartEnd[j, 2, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd[j, 2, i]));
                            Vi[2, m, i] -= _a.V;
                            FEM[2, m, i] -= _a.M;
                            //-------------------------------------------------------------
                        }
                        else
                        {
                            // ---Vari Start
                            _a.FixedFixed(0, ((_beamModel.Loads.TribWidth_Precomb[j, i] * _beamModel.Loads.Uniform_Precomb[j, i]) / _beamModel.UnitsVariables.PsfDivider), ((_beamModel.Loads.TribWidth_Precomb[j, i] * _beamModel.Loads.Uniform_Precomb[j, i]) / _beamModel.UnitsVariables.PsfDivider), _beamModel.Loads.StartEnd_Precomb[j, 1, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd_Precomb[j, 1, i]));
                            // Uniform_Precomb and TribWidth_Precomb have no m index, so the same
                            // amount is added to all six m columns of the span.
                            Vi[1, m, i] += _a.V;
                            FEM[1, m, i] += -_a.M;

                            _a.FixedFixed(0, ((_beamModel.Loads.TribWidth_Precomb[j, i] * _beamModel.Loads.Uniform_Precomb[j, i]) / _beamModel.UnitsVariables.PsfDivider), ((_beamModel.Loads.TribWidth_Precomb[j, i] * _beamModel.Loads.Uniform_Precomb[j, i]) / _beamModel.UnitsVariables.PsfDivider), _beamModel.Loads.StartEnd_Precomb[j, 2, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd_Precomb[j, 2, i]));
                            Vi[1, m, i] -= _a.V;
                            FEM[1, m, i] -= -_a.M;

                            _a.FixedFixed(_beamModel.Geometry.SpanLength[i], ((_beamModel.Loads.TribWidth_Precomb[j, i] * _beamModel.Loads.Uniform_Precomb[j, i]) / _beamModel.UnitsVariables.PsfDivider), ((_beamModel.Loads.TribWidth_Precomb[j, i] * _beamModel.Loads.Uniform_Precomb[j, i]) / _beamModel.UnitsVariables.PsfDivider), _beamModel.Loads.StartEnd_Precomb[j, 1, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd_Precomb[j, 1, i]));
                            Vi[2, m, i] += _a.V;
                            FEM[2, m, i] += _a.M;

                            _a.FixedFixed(_beamModel.Geometry.SpanLength[i], ((_beamModel.Loads.TribWidth_Precomb[j, i] * _beamModel.Loads.Uniform_Precomb[j, i]) / _beamModel.UnitsVariables.PsfDivider), ((_beamModel.Loads.TribWidth_Precomb[j, i] * _beamModel.Loads.Uniform_Precomb[j, i]) / _beamModel.UnitsVariables.PsfDivider), _beamModel.Loads.StartEnd_Precomb[j, 2, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEnd_Precomb[j, 2, i]));
                            Vi[2, m, i] -= _a.V;
                            FEM[2, m, i] -= _a.M;
                            //-------------------------------------------------------------
                        }
                    }
                    // Self Weight (uniform)
                    FEM[1, m, i] += (_beamModel.Calculations.W_SW[m] * Math.Pow(_beamModel.Geometry.SpanLength[i], 2) / 12);
                    // Together with the line above, applies the full-span self-weight moment
                    // wL²/12 with opposite signs at the two ends. For example, W_SW[m] = 0.02 and
                    // L = 12 give +0.24 at end 1 and −0.24 at end 2. This runs once per m, after
                    // all six load slots.
                    FEM[2, m, i] += -(_beamModel.Calculations.W_SW[m] * Math.Pow(_beamModel.Geometry.SpanLength[i], 2) / 12);

                    // The self-weight end shears are wL/2, positive at end 1 and negative at end
                    // 2. With the same numbers, that is +0.12 and −0.12.
                    Vi[1, m, i] += (_beamModel.Calculations.W_SW[m] * _beamModel.Geometry.SpanLength[i] / 2);
                    Vi[2, m, i] += -(_beamModel.Calculations.W_SW[m] * _beamModel.Geometry.SpanLength[i] / 2);
                }
            }

            //-------------------------------------------------------------
            //     Trapsuidal (variable) Fixed End Moments - End 1/End 2
            //-------------------------------------------------------------
            for (var i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
            {
                for (var m = 1; m < 7; m++)
                {
                    for (var j = 1; j < 7; j++)
                    {
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // m1 is the slope of the trapezoid's intensity: (end value − start
                            // value) / (end position − start position), in divided units. Math.Max
                            // keeps the length at least 0.1, so equal or reversed positions do not
                            // divide by zero or flip the sign.
                            var m1 = ((_beamModel.Loads.Variable[j, 2, m, i] / _beamModel.UnitsVariables.PsfDivider) - (_beamModel.Loads.Variable[j, 1, m, i] / _beamModel.UnitsVariables.PsfDivider)) / Math.Max(0.1, _beamModel.Loads.StartEndVariable[j, 2, i] - _beamModel.Loads.StartEndVariable[j, 1, i]);
                            // b2 continues the trapezoid's line from its end position to the span
                            // end. For example, start and end intensities of 10 and 20 at x = 2
                            // and x = 6 with L = 10 give m1 = 2.5 and b2 = 20 + 2.5 × 4 = 30.
                            var b2 = (_beamModel.Loads.Variable[j, 2, m, i] / _beamModel.UnitsVariables.PsfDivider) + m1 * (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable[j, 2, i]);

                            // The first linear load runs from the start position to the span end,
                            // rising from the start intensity to b2. Both intensities are scaled
                            // by TribWidthVariable. b2 has already been divided by PsfDivider, so
                            // it is not divided again.
                            _a.FixedFixed(0, _beamModel.Loads.TribWidthVariable[j, i] * _beamModel.Loads.Variable[j, 1, m, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[j, i] * b2, _beamModel.Loads.StartEndVariable[j, 1, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable[j, 1, i]);
                            Vi[1, m, i] += _a.V;
                            FEM[1, m, i] += -_a.M;

                            // The second linear load runs from the end position to the span end,
                            // from the end intensity to b2. It has the same slope, so subtracting
                            // it leaves exactly the trapezoid. In the example, 10→30 on [2,10]
                            // minus 20→30 on [6,10] leaves 10→20 on [2,6].
                            _a.FixedFixed(0, _beamModel.Loads.TribWidthVariable[j, i] * _beamModel.Loads.Variable[j, 2, m, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[j, i] * b2, _beamModel.Loads.StartEndVariable[j, 2, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable[j, 2, i]);
                            Vi[1, m, i] -= _a.V;
                            FEM[1, m, i] -= -_a.M;

                            // The same subtraction is repeated at x = SpanLength for end 2. As
                            // with the uniform loads, end 2 keeps the sign of _a.M and end 1
                            // negates it.
                            _a.FixedFixed(_beamModel.Geometry.SpanLength[i], _beamModel.Loads.TribWidthVariable[j, i] * _beamModel.Loads.Variable[j, 1, m, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[j, i] * b2, _beamModel.Loads.StartEndVariable[j, 1, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable[j, 1, i]);
                            Vi[2, m, i] += _a.V;
                            FEM[2, m, i] += _a.M;

                            _a.FixedFixed(_beamModel.Geometry.SpanLength[i], _beamModel.Loads.TribWidthVariable[j, i] * _beamModel.Loads.Variable[j, 2, m, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[j, i] * b2, _beamModel.Loads.StartEndVariable[j, 2, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable[j, 2, i]);
                            Vi[2, m, i] -= _a.V;
                            FEM[2, m, i] -= _a.M;
                        }
                        else
                        {
                            // The precombined trapezoid uses the same slope and extension, but its
                            // arrays have no m index, so each m column receives the same amount.
                            var m1 = ((_beamModel.Loads.Variable_Precomb[j, 2, i] / _beamModel.UnitsVariables.PsfDivider) - (_beamModel.Loads.Variable_Precomb[j, 1, i] / _beamModel.UnitsVariables.PsfDivider)) / Math.Max(0.1, _beamModel.Loads.StartEndVariable_Precomb[j, 2, i] - _beamModel.Loads.StartEndVariable_Precomb[j, 1, i]);
                            var b2 = (_beamModel.Loads.Variable_Precomb[j, 2, i] / _beamModel.UnitsVariables.PsfDivider) + m1 * (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable_Precomb[j, 2, i]);

                            _a.FixedFixed(0, _beamModel.Loads.TribWidthVariable_Precomb[j, i] * _beamModel.Loads.Variable_Precomb[j, 1, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[j, i] * b2, _beamModel.Loads.StartEndVariable_Precomb[j, 1, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable_Precomb[j, 1, i]);
                            Vi[1, m, i] += _a.V;
                            FEM[1, m, i] += -_a.M;

                            _a.FixedFixed(0, _beamModel.Loads.TribWidthVariable_Precomb[j, i] * _beamModel.Loads.Variable_Precomb[j, 2, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[j, i] * b2, _beamModel.Loads.StartEndVariable_Precomb[j, 2, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable_Precomb[j, 2, i]);
                            Vi[1, m, i] -= _a.V;
                            FEM[1, m, i] -= -_a.M;

                            _a.FixedFixed(_beamModel.Geometry.SpanLength[i], _beamModel.Loads.TribWidthVariable_Precomb[j, i] * _beamModel.Loads.Variable_Precomb[j, 1, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[j, i] * b2, _beamModel.Loads.StartEndVariable_Precomb[j, 1, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable_Precomb[j, 1, i]);
                            Vi[2, m, i] += _a.V;
                            FEM[2, m, i] += _a.M;

                            _a.FixedFixed(_beamModel.Geometry.SpanLength[i], _beamModel.Loads.TribWidthVariable_Precomb[j, i] * _beamModel.Loads.Variable_Precomb[j, 2, i] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[j, i] * b2, _beamModel.Loads.StartEndVariable_Precomb[j, 2, i], _beamModel.Geometry.SpanLength[i] - _beamModel.Loads.StartEndVariable_Precomb[j, 2, i]);
                            Vi[2, m, i] -= _a.V;
                            FEM[2, m, i] -= _a.M;
                        }
                    }
                }
            }
            //-------------------------------------------------------------
            //               Concentrated Fixed End Moments
            //-------------------------------------------------------------
            for (var i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
            {
                for (var m = 1; m < 7; m++)
                {
                    for (var j = 1; j < 7; j++)
                    {
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // The closed-form fixed-end moments for a point load P at distance a,
                            // with b = L − a: M1 = P·a·b²/L² and M2 = −P·a²·b/L². For example, P =
                            // 1, a = 3 and L = 12 give M1 = 1.6875 and M2 = −0.5625. Concentrated
                            // values are used as they are, with no PsfDivider.
                            FEM[1, m, i] += _beamModel.Loads.Concentrated[j, m, i] * _beamModel.Loads.Dist[j, i] * Math.Pow((_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.Dist[j, i]), 2) / Math.Pow(_beamModel.Geometry.SpanLength[i], 2);
                            FEM[2, m, i] += -_beamModel.Loads.Concentrated[j, m, i] * Math.Pow(_beamModel.Loads.Dist[j, i], 2) * (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.Dist[j, i]) / Math.Pow(_beamModel.Geometry.SpanLength[i], 2);

                            // The end shears are the simple-beam reactions Pb/L and −Pa/L, so end
                            // 1 minus end 2 equals P. With the example above they are 0.75 and
                            // −0.25.
                            Vi[1, m, i] += _beamModel.Loads.Concentrated[j, m, i] * (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.Dist[j, i]) / _beamModel.Geometry.SpanLength[i];
                            Vi[2, m, i] += -_beamModel.Loads.Concentrated[j, m, i] * _beamModel.Loads.Dist[j, i] / _beamModel.Geometry.SpanLength[i];
                        }
                        else
                        {
                            // Precombined point loads have no m index, so each m column gets the
                            // same moments and shears.
                            FEM[1, m, i] += _beamModel.Loads.Concentrated_Precomb[j, i] * _beamModel.Loads.Dist_Precomb[j, i] * Math.Pow((_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.Dist_Precomb[j, i]), 2) / Math.Pow(_beamModel.Geometry.SpanLength[i], 2);
                            FEM[2, m, i] += -_beamModel.Loads.Concentrated_Precomb[j, i] * Math.Pow(_beamModel.Loads.Dist_Precomb[j, i], 2) * (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.Dist_Precomb[j, i]) / Math.Pow(_beamModel.Geometry.SpanLength[i], 2);

                            Vi[1, m, i] += _beamModel.Loads.Concentrated_Precomb[j, i] * (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.Dist_Precomb[j, i]) / _beamModel.Geometry.SpanLength[i];
                            Vi[2, m, i] += -_beamModel.Loads.Concentrated_Precomb[j, i] * _beamModel.Loads.Dist_Precomb[j, i] / _beamModel.Geometry.SpanLength[i];
                        }
                    }
                }
            }
            //-------------------------------------------------------------
            //               Concentrated Moment
            //-------------------------------------------------------------
            for (var i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
            {
                // Here j runs along the middle (m) index of the tables and l is the load slot,
                // which is the reverse of the naming in the other blocks.
                for (var j = 1; j < 7; j++)
                {
                    for (var l = 1; l < 7; l++)
                    {
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            // FixedFixedM takes the moment, its distance from end 1, and the
                            // remaining length. At end 1 both V and M are stored negated.
                            _a.FixedFixedM(0, _beamModel.Loads.Moment[l, j, i], _beamModel.Loads.DistMoment[l, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.DistMoment[l, i]));
                            Vi[1, j, i] += -_a.V;
                            FEM[1, j, i] += -_a.M;

                            // At x = SpanLength the results are added with their own signs for end
                            // 2.
                            _a.FixedFixedM(_beamModel.Geometry.SpanLength[i], _beamModel.Loads.Moment[l, j, i], _beamModel.Loads.DistMoment[l, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.DistMoment[l, i]));
                            Vi[2, j, i] += _a.V;
                            FEM[2, j, i] += _a.M;
                        }
                        else
                        {
                            // Precombined moments have no column index, so every j column receives
                            // the same values.
                            _a.FixedFixedM(0, _beamModel.Loads.Moment_Precomb[l, i], _beamModel.Loads.DistMoment_Precomb[l, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.DistMoment_Precomb[l, i]));
                            Vi[1, j, i] += -_a.V;
                            FEM[1, j, i] += -_a.M;

                            _a.FixedFixedM(_beamModel.Geometry.SpanLength[i], _beamModel.Loads.Moment_Precomb[l, i], _beamModel.Loads.DistMoment_Precomb[l, i], (_beamModel.Geometry.SpanLength[i] - _beamModel.Loads.DistMoment_Precomb[l, i]));
                            Vi[2, j, i] += _a.V;
                            FEM[2, j, i] += _a.M;
                        }
                    }
                }
            }
            //-------------------------------------------------------------
            //               Cantilever Fixed End Moments
            //-------------------------------------------------------------
            //Cantilever left End
            for (var m = 1; m < 7; m++)
            {
                for (var j = 1; j < 7; j++)
                {
                    // The left cantilever uses span slot 6 and writes end 2 of slot 0. The right
                    // cantilever uses slot 7 and writes end 1 of slot NumberOfSupports.
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        // The left cantilever moment is the resultant w·(end − start) times its
                        // lever arm, L6 − midpoint. Positions are therefore measured from the free
                        // tip. For example, w = 0.5, positions 1 to 3 and L6 = 4 give a resultant
                        // of 1.0 and an arm of 2, so 2.0 is subtracted. Math.Max stops a load past
                        // the support from reversing the sign.
                        FEM[2, m, 0] += -_beamModel.Loads.TribWidth[j, 6] * _beamModel.Loads.Uniform[j, m, 6] / _beamModel.UnitsVariables.PsfDivider *
                            (_beamModel.Loads.StartEnd[j, 2, 6] - _beamModel.Loads.StartEnd[j, 1, 6]) *
                            Math.Max(0.0, (_beamModel.Geometry.SpanLength[6] - (_beamModel.Loads.StartEnd[j, 1, 6] + _beamModel.Loads.StartEnd[j, 2, 6]) / 2));

                        // On the right cantilever, positions are measured from the support, so the
                        // lever arm is just the load's midpoint. For example, w = 0.5 on positions
                        // 0 to 2 gives a resultant of 1.0 at an arm of 1.0.
                        FEM[1, m, _beamModel.Geometry.NumberOfSupports] += _beamModel.Loads.TribWidth[j, 7] * _beamModel.Loads.Uniform[j, m, 7] / _beamModel.UnitsVariables.PsfDivider *
                            (_beamModel.Loads.StartEnd[j, 2, 7] - _beamModel.Loads.StartEnd[j, 1, 7]) *
                            (_beamModel.Loads.StartEnd[j, 1, 7] + _beamModel.Loads.StartEnd[j, 2, 7]) / 2;

                        // The cantilever's end shear is the whole resultant: negative at the left
                        // cantilever and positive at the right one.
                        Vi[2, m, 0] += -_beamModel.Loads.TribWidth[j, 6] * _beamModel.Loads.Uniform[j, m, 6] / _beamModel.UnitsVariables.PsfDivider *
                            (_beamModel.Loads.StartEnd[j, 2, 6] - _beamModel.Loads.StartEnd[j, 1, 6]);

                        Vi[1, m, _beamModel.Geometry.NumberOfSupports] += _beamModel.Loads.TribWidth[j, 7] * _beamModel.Loads.Uniform[j, m, 7] / _beamModel.UnitsVariables.PsfDivider *
                            (_beamModel.Loads.StartEnd[j, 2, 7] - _beamModel.Loads.StartEnd[j, 1, 7]);
                    }
                    else
                    {
                        // Precombined cantilever loads have no m index, so each m column receives
                        // identical amounts.
                        FEM[2, m, 0] += -_beamModel.Loads.TribWidth_Precomb[j, 6] * _beamModel.Loads.Uniform_Precomb[j, 6] / _beamModel.UnitsVariables.PsfDivider *
                            (_beamModel.Loads.StartEnd_Precomb[j, 2, 6] - _beamModel.Loads.StartEnd_Precomb[j, 1, 6]) *
                            (_beamModel.Geometry.SpanLength[6] - (_beamModel.Loads.StartEnd_Precomb[j, 1, 6] + _beamModel.Loads.StartEnd_Precomb[j, 2, 6]) / 2);

                        FEM[1, m, _beamModel.Geometry.NumberOfSupports] += _beamModel.Loads.TribWidth_Precomb[j, 7] * _beamModel.Loads.Uniform_Precomb[j, 7] / _beamModel.UnitsVariables.PsfDivider *
                            (_beamModel.Loads.StartEnd_Precomb[j, 2, 7] - _beamModel.Loads.StartEnd_Precomb[j, 1, 7]) *
                            (_beamModel.Loads.StartEnd_Precomb[j, 1, 7] + _beamModel.Loads.StartEnd_Precomb[j, 2, 7]) / 2;

                        Vi[2, m, 0] += -_beamModel.Loads.TribWidth_Precomb[j, 6] * _beamModel.Loads.Uniform_Precomb[j, 6] / _beamModel.UnitsVariables.PsfDivider *
                            (_beamModel.Loads.StartEnd_Precomb[j, 2, 6] - _beamModel.Loads.StartEnd_Precomb[j, 1, 6]);

                        Vi[1, m, _beamModel.Geometry.NumberOfSupports] += _beamModel.Loads.TribWidth_Precomb[j, 7] * _beamModel.Loads.Uniform_Precomb[j, 7] / _beamModel.UnitsVariables.PsfDivider *
                            (_beamModel.Loads.StartEnd_Precomb[j, 2, 7] - _beamModel.Loads.StartEnd_Precomb[j, 1, 7]);
                    }
                }
                //self-weight
                FEM[2, m, 0] += -_beamModel.Calculations.W_SW[m] * Math.Pow(_beamModel.Geometry.SpanLength[6], 2) / 2;
                // Cantilever self-weight uses the full-length results wL²/2 for moment and wL for
                // shear. For example, W_SW = 0.02 and L = 3 give 0.09 and 0.06. The left
                // cantilever takes them negative and the right one positive.
                FEM[1, m, _beamModel.Geometry.NumberOfSupports] += _beamModel.Calculations.W_SW[m] * Math.Pow(_beamModel.Geometry.SpanLength[7], 2) / 2;

                Vi[2, m, 0] += -_beamModel.Calculations.W_SW[m] * _beamModel.Geometry.SpanLength[6];
                Vi[1, m, _beamModel.Geometry.NumberOfSupports] += _beamModel.Calculations.W_SW[m] * _beamModel.Geometry.SpanLength[7];
            }
            //-------------------------------------------------------------
            //     Trapsuidal (variable) Cantilever Fixed End - End 1/End 2
            //-------------------------------------------------------------
            for (var m = 1; m < 7; m++)
            {
                for (var j = 1; j < 7; j++)
                {
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        // The left cantilever uses the same slope as the spans, with the length
                        // clamped to at least 0.1. b2 then continues the line to x = L6, so the
                        // two Cantilever calls can subtract to a trapezoid.
                        var m1 = ((_beamModel.Loads.Variable[j, 2, m, 6] / _beamModel.UnitsVariables.PsfDivider) -
                                (_beamModel.Loads.Variable[j, 1, m, 6] / _beamModel.UnitsVariables.PsfDivider)) /
                            Math.Max(0.1, _beamModel.Loads.StartEndVariable[j, 2, 6] - _beamModel.Loads.StartEndVariable[j, 1, 6]);

                        var b2 = (_beamModel.Loads.Variable[j, 2, m, 6] / _beamModel.UnitsVariables.PsfDivider) +
                                m1 * (_beamModel.Geometry.SpanLength[6] - _beamModel.Loads.StartEndVariable[j, 2, 6]);

                        //Left End 
                        _a.Cantilever(_beamModel.Geometry.SpanLength[6], _beamModel.Loads.TribWidthVariable[j, 6] * _beamModel.Loads.Variable[j, 1, m, 6] / _beamModel.UnitsVariables.PsfDivider,
                            _beamModel.Loads.TribWidthVariable[j, 6] * b2, _beamModel.Loads.StartEndVariable[j, 1, 6], _beamModel.Geometry.SpanLength[6] - _beamModel.Loads.StartEndVariable[j, 1, 6]);
                        // The first Cantilever call covers the load from the start position to L6,
                        // rising from the start intensity to b2. The second call, subtracted
                        // below, covers the load from the end position to L6.
                        Vi[2, m, 0] += _a.V;
                        FEM[2, m, 0] += _a.M;

                        _a.Cantilever(_beamModel.Geometry.SpanLength[6], _beamModel.Loads.TribWidthVariable[j, 6] * _beamModel.Loads.Variable[j, 2, m, 6] / _beamModel.UnitsVariables.PsfDivider,
                            _beamModel.Loads.TribWidthVariable[j, 6] * b2, _beamModel.Loads.StartEndVariable[j, 2, 6], _beamModel.Geometry.SpanLength[6] - _beamModel.Loads.StartEndVariable[j, 2, 6]);
                        Vi[2, m, 0] -= _a.V;
                        FEM[2, m, 0] -= _a.M;

                        //Right End 
                        m1 = ((_beamModel.Loads.Variable[j, 2, m, 7] / _beamModel.UnitsVariables.PsfDivider) - (_beamModel.Loads.Variable[j, 1, m, 7] / _beamModel.UnitsVariables.PsfDivider)) /
                              Math.Max(0.1, _beamModel.Loads.StartEndVariable[j, 2, 7] - _beamModel.Loads.StartEndVariable[j, 1, 7]);
                        // For the right cantilever, b2 runs the line back to x = 0 at the support
                        // instead. For example, intensities 10 and 20 at positions 1 and 3 give m1
                        // = 5 and b2 = 10 − 5 × 1 = 5.
                        b2 = (_beamModel.Loads.Variable[j, 1, m, 7] / _beamModel.UnitsVariables.PsfDivider) - (m1 * _beamModel.Loads.StartEndVariable[j, 1, 7]);

                        // Positions are mirrored so that the first argument pair covers the load
                        // from the end position back to the support, with tip distance L7 − end.
                        // Subtracting the load from the start position back to the support leaves
                        // the trapezoid.
                        _a.Cantilever(_beamModel.Geometry.SpanLength[7], _beamModel.Loads.TribWidthVariable[j, 7] * _beamModel.Loads.Variable[j, 2, m, 7] / _beamModel.UnitsVariables.PsfDivider,
                            _beamModel.Loads.TribWidthVariable[j, 7] * b2, (_beamModel.Geometry.SpanLength[7] - _beamModel.Loads.StartEndVariable[j, 2, 7]), _beamModel.Loads.StartEndVariable[j, 2, 7]);
                        // The right cantilever stores the negated V and M. The subtracted call
                        // below negates twice, which in effect adds V and M back.
                        Vi[1, m, _beamModel.Geometry.NumberOfSupports] += -_a.V;
                        FEM[1, m, _beamModel.Geometry.NumberOfSupports] += -_a.M;

                        _a.Cantilever(_beamModel.Geometry.SpanLength[7], _beamModel.Loads.TribWidthVariable[j, 7] * _beamModel.Loads.Variable[j, 1, m, 7] / _beamModel.UnitsVariables.PsfDivider,
                            _beamModel.Loads.TribWidthVariable[j, 7] * b2, (_beamModel.Geometry.SpanLength[7] - _beamModel.Loads.StartEndVariable[j, 1, 7]), _beamModel.Loads.StartEndVariable[j, 1, 7]);
                        Vi[1, m, _beamModel.Geometry.NumberOfSupports] -= -_a.V;
                        FEM[1, m, _beamModel.Geometry.NumberOfSupports] -= -_a.M;
                    }
                    else
                    {
                        // Precombined trapezoids on both cantilevers follow the same construction
                        // without the m index.
                        var m1 = ((_beamModel.Loads.Variable_Precomb[j, 2, 6] / _beamModel.UnitsVariables.PsfDivider) -
                                (_beamModel.Loads.Variable_Precomb[j, 1, 6] / _beamModel.UnitsVariables.PsfDivider)) /
                            Math.Max(0.1, _beamModel.Loads.StartEndVariable_Precomb[j, 2, 6] - _beamModel.Loads.StartEndVariable_Precomb[j, 1, 6]);

                        var b2 = (_beamModel.Loads.Variable_Precomb[j, 2, 6] / _beamModel.UnitsVariables.PsfDivider) +
                                m1 * (_beamModel.Geometry.SpanLength[6] - _beamModel.Loads.StartEndVariable_Precomb[j, 2, 6]);

                        //Left End 
                        _a.Cantilever(_beamModel.Geometry.SpanLength[6], _beamModel.Loads.TribWidthVariable_Precomb[j, 6] * _beamModel.Loads.Variable_Precomb[j, 1, 6] / _beamModel.UnitsVariables.PsfDivider,
                            _beamModel.Loads.TribWidthVariable_Precomb[j, 6] * b2, _beamModel.Loads.StartEndVariable_Precomb[j, 1, 6], _beamModel.Geometry.SpanLength[6] - _beamModel.Loads.StartEndVariable_Precomb[j, 1, 6]);
                        Vi[2, m, 0] += _a.V;
                        FEM[2, m, 0] += _a.M;

                        _a.Cantilever(_beamModel.Geometry.SpanLength[6], _beamModel.Loads.TribWidthVariable_Precomb[j, 6] * _beamModel.Loads.Variable_Precomb[j, 2, 6] / _beamModel.UnitsVariables.PsfDivider,
                            _beamModel.Loads.TribWidthVariable_Precomb[j, 6] * b2, _beamModel.Loads.StartEndVariable_Precomb[j, 2, 6], _beamModel.Geometry.SpanLength[6] - _beamModel.Loads.StartEndVariable_Precomb[j, 2, 6]);
                        Vi[2, m, 0] -= _a.V;
                        FEM[2, m, 0] -= _a.M;

                        //Right End 
                        m1 = ((_beamModel.Loads.Variable_Precomb[j, 2, 7] / _beamModel.UnitsVariables.PsfDivider) - (_beamModel.Loads.Variable_Precomb[j, 1, 7] / _beamModel.UnitsVariables.PsfDivider)) /
                              Math.Max(0.1, _beamModel.Loads.StartEndVariable_Precomb[j, 2, 7] - _beamModel.Loads.StartEndVariable_Precomb[j, 1, 7]);
                        b2 = (_beamModel.Loads.Variable_Precomb[j, 1, 7] / _beamModel.UnitsVariables.PsfDivider) - (m1 * _beamModel.Loads.StartEndVariable_Precomb[j, 1, 7]);

                        _a.Cantilever(_beamModel.Geometry.SpanLength[7], _beamModel.Loads.TribWidthVariable_Precomb[j, 7] * _beamModel.Loads.Variable_Precomb[j, 2, 7] / _beamModel.UnitsVariables.PsfDivider,
                            _beamModel.Loads.TribWidthVariable_Precomb[j, 7] * b2, (_beamModel.Geometry.SpanLength[7] - _beamModel.Loads.StartEndVariable_Precomb[j, 2, 7]), _beamModel.Loads.StartEndVariable_Precomb[j, 2, 7]);
                        Vi[1, m, _beamModel.Geometry.NumberOfSupports] += -_a.V;
                        FEM[1, m, _beamModel.Geometry.NumberOfSupports] += -_a.M;

                        _a.Cantilever(_beamModel.Geometry.SpanLength[7], _beamModel.Loads.TribWidthVariable_Precomb[j, 7] * _beamModel.Loads.Variable_Precomb[j, 1, 7] / _beamModel.UnitsVariables.PsfDivider,
                            _beamModel.Loads.TribWidthVariable_Precomb[j, 7] * b2, (_beamModel.Geometry.SpanLength[7] - _beamModel.Loads.StartEndVariable_Precomb[j, 1, 7]), _beamModel.Loads.StartEndVariable_Precomb[j, 1, 7]);
                        Vi[1, m, _beamModel.Geometry.NumberOfSupports] -= -_a.V;
                        FEM[1, m, _beamModel.Geometry.NumberOfSupports] -= -_a.M;
                    }
                }
            }
            //-------------------------------------------------------------
            //     Concentrated Cantilever - End 1/End 2
            //-------------------------------------------------------------
            for (var m = 1; m < 7; m++)
            {
                for (var j = 1; j < 7; j++)
                {
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        // Left End                
                        FEM[2, m, 0] += -_beamModel.Loads.Concentrated[j, m, 6] *
                            (_beamModel.Geometry.SpanLength[6] - _beamModel.Loads.Dist[j, 6]);

                        // A point load on the left cantilever adds −P to the shear and −P·(L6 −
                        // Dist) to the moment, with Dist measured from the tip. For example, P =
                        // 2, L6 = 4 and Dist = 1 give −2 and −6.
                        Vi[2, m, 0] += -_beamModel.Loads.Concentrated[j, m, 6];

                        // Right End                
                        FEM[1, m, _beamModel.Geometry.NumberOfSupports] += _beamModel.Loads.Concentrated[j, m, 7] * _beamModel.Loads.Dist[j, 7];

                        // On the right cantilever, Dist is the lever arm from the support. P = 2
                        // at Dist = 1.5 adds 3.0 to the moment and 2 to the shear.
                        Vi[1, m, _beamModel.Geometry.NumberOfSupports] += _beamModel.Loads.Concentrated[j, m, 7];
                    }
                    else
                    {
                        // Left End                
                        FEM[2, m, 0] += -_beamModel.Loads.Concentrated_Precomb[j, 6] *
                            (_beamModel.Geometry.SpanLength[6] - _beamModel.Loads.Dist_Precomb[j, 6]);

                        // Precombined point loads on the cantilevers have no m index, so each
                        // column receives the same values.
                        Vi[2, m, 0] += -_beamModel.Loads.Concentrated_Precomb[j, 6];

                        // Right End                
                        FEM[1, m, _beamModel.Geometry.NumberOfSupports] += _beamModel.Loads.Concentrated_Precomb[j, 7] * _beamModel.Loads.Dist_Precomb[j, 7];

                        Vi[1, m, _beamModel.Geometry.NumberOfSupports] += _beamModel.Loads.Concentrated_Precomb[j, 7];
                    }
                }
            }
            //-------------------------------------------------------------
            //     Concentrated Moment Cantilever - End 1/End 2
            //-------------------------------------------------------------
            for (var m = 1; m < 7; m++)
            {
                for (var j = 1; j < 7; j++)
                {
                    if (_beamModel.Loads.PreCombined == "n")
                    {
                        // Left End                
                        _a.CantileverM(_beamModel.Geometry.SpanLength[6], _beamModel.Loads.Moment[j, m, 6], _beamModel.Loads.DistMoment[j, 6], (_beamModel.Geometry.SpanLength[6] - _beamModel.Loads.DistMoment[j, 6]));
                        // CantileverM gets the moment with its distance from the tip and the
                        // remaining length to the support. Its V and M are added unchanged at end
                        // 2 of slot 0.
                        Vi[2, m, 0] += _a.V;
                        FEM[2, m, 0] += _a.M;

                        // Right End                  
                        _a.CantileverM(_beamModel.Geometry.SpanLength[7], -_beamModel.Loads.Moment[j, m, 7], (_beamModel.Geometry.SpanLength[7] - _beamModel.Loads.DistMoment[j, 7]), _beamModel.Loads.DistMoment[j, 7]);
                        // For the right cantilever, the moment is passed negated with mirrored
                        // distances, and the results are stored negated.
                        Vi[1, m, _beamModel.Geometry.NumberOfSupports] += -_a.V;
                        FEM[1, m, _beamModel.Geometry.NumberOfSupports] += -_a.M;
                    }
                    else
                    {
                        // Left End                
                        _a.CantileverM(_beamModel.Geometry.SpanLength[6], _beamModel.Loads.Moment_Precomb[j, 6], _beamModel.Loads.DistMoment_Precomb[j, 6], (_beamModel.Geometry.SpanLength[6] - _beamModel.Loads.DistMoment_Precomb[j, 6]));
                        Vi[2, m, 0] += _a.V;
                        FEM[2, m, 0] += _a.M;

                        // Right End                  
                        _a.CantileverM(_beamModel.Geometry.SpanLength[7], _beamModel.Loads.Moment_Precomb[j, 7], (_beamModel.Geometry.SpanLength[7] - _beamModel.Loads.DistMoment_Precomb[j, 7]), _beamModel.Loads.DistMoment_Precomb[j, 7]);
                        // In this branch the moment is passed without negation, and the results
                        // are stored through a double negation, so V and M are in effect added.
                        Vi[1, m, _beamModel.Geometry.NumberOfSupports] -= -_a.V;
                        FEM[1, m, _beamModel.Geometry.NumberOfSupports] -= -_a.M;
                    }
                }
            }
        }
        #endregion
    }
}
