/*
 * Computes shear, moment, end slopes and deflection at position X on member k for each of six
 * indexed cases i, writing them to the OutputVariables arrays at [loc, i, k]. Each value is built
 * by superposing many single-load results from one Analysis instance. When PreCombined is exactly
 * "n", the per-case load arrays and the W_SW self-weight are used; otherwise the _Precomb arrays,
 * which have no case index, are used. A k below NumberOfSupports uses pinned-pinned formulas plus
 * the two support moments from M_Support, which must already be filled. A k of 6 or 7 uses
 * cantilever formulas, and 7 works in mirrored coordinates.
 */
using System;
using System.Linq;
using BeamManager.Models;
using Analysis;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {
        /// <summary>
        /// Adds to the current contents of V, M, SlopeLeft, SlopeRight and Delta at [loc, i, k] for
        /// i 1 through 6 and never resets them. A second call with the same arguments therefore
        /// doubles every contribution, so callers wanting fresh values must clear those slots
        /// first. loc is used only as the first output index. X is the position handed to the
        /// formulas; for k equal to 7 it is passed as SpanLength minus X. Every j loop reads
        /// indices 1 through 6, so the load arrays need length at least 7 in that dimension.
        /// </summary>
        private void ShearMoment_atX(int loc, int k, double X, BeamModel _beamModel)
        {
            // A single Analysis object serves every call in this method. Each block reads op.V,
            // op.M, op.SlopeTop, op.SlopeBot and op.Deflect straight after the call that produced
            // them, before the next call is made. Moving a read below a later call would pair it
            // with a different load.
            Analysis.Analysis op = new Analysis.Analysis(1, 1);            
            // i runs 1 through 6, so index 0 of every i-indexed array is never read or written.
            // Each pass fills its own i slot and does not depend on the other passes.
            for (int i = 1; i < 7; i++)
            {
                // This is an exact, case-sensitive comparison with "n". Any other value, including
                // "N" or null, takes the precombined path in the else.
                if (_beamModel.Loads.PreCombined == "n")
                {
                    // The tests run in this order, so a k below NumberOfSupports takes this path
                    // even when it equals 6 or 7. A k that matches none of the three tests leaves
                    // the outputs unchanged for every i.
                    if (k < _beamModel.Geometry.NumberOfSupports)
                    {
                        // Self-weight W_SW[i] is applied as a full-length uniform load: the same
                        // intensity at both ends, starting at distance 0 and running the whole
                        // span. In every pinned-pinned contribution, shear, moment and both slopes
                        // are added while Deflect is subtracted from Delta; the cantilever paths
                        // add Deflect instead.
                        op.PinnedPinned(X, _beamModel.Calculations.W_SW[i], _beamModel.Calculations.W_SW[i], 0, _beamModel.Geometry.SpanLength[k]);
                        _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                        _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                        _beamModel.OutputVariables.SlopeLeft[loc, i, k] = _beamModel.OutputVariables.SlopeLeft[loc, i, k] + op.SlopeTop;
                        _beamModel.OutputVariables.SlopeRight[loc, i, k] = _beamModel.OutputVariables.SlopeRight[loc, i, k] + op.SlopeBot;
                        _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                        // Each partial uniform load j is formed as a difference of two loads that
                        // both run to the right end of the span. The load starting at
                        // StartEnd[j,1,k] is added and the load starting at StartEnd[j,2,k] is
                        // subtracted, leaving load only between the two positions. Example: span
                        // 12, positions 3 and 8 give load over 3..12 minus load over 8..12, which
                        // leaves 3..8.
                        for (int j = 1; j < 7; j++)
                        {
                            // The intensity is TribWidth times Uniform divided by PsfDivider, the
                            // same at both ends, so this piece is rectangular. The last two
                            // arguments are the distance to the load start and the remaining
                            // length to the span end. Math.Min caps the start at SpanLength, so
                            // the two distances always sum to SpanLength[k] and a start beyond the
                            // span yields a zero-length piece.
                            op.PinnedPinned(X, _beamModel.Loads.TribWidth[j, k] * _beamModel.Loads.Uniform[j, i, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[j, k] * _beamModel.Loads.Uniform[j, i, k] / _beamModel.UnitsVariables.PsfDivider, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[j, 1, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[j, 1, k]));
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.SlopeLeft[loc, i, k] = _beamModel.OutputVariables.SlopeLeft[loc, i, k] + op.SlopeTop;
                            _beamModel.OutputVariables.SlopeRight[loc, i, k] = _beamModel.OutputVariables.SlopeRight[loc, i, k] + op.SlopeBot;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                            // This second piece has the same intensity and runs from the end
                            // position to the span end. It is removed with every sign reversed, so
                            // it cancels the first piece beyond the end point. If the end position
                            // lies before the start, the net result is a negative load between
                            // them: positions 8 and 3 give +8..12 minus 3..12, which is -3..8.
                            op.PinnedPinned(X, _beamModel.Loads.TribWidth[j, k] * _beamModel.Loads.Uniform[j, i, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[j, k] * _beamModel.Loads.Uniform[j, i, k] / _beamModel.UnitsVariables.PsfDivider, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[j, 2, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[j, 2, k]));
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] - op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] - op.M;
                            _beamModel.OutputVariables.SlopeLeft[loc, i, k] = _beamModel.OutputVariables.SlopeLeft[loc, i, k] - op.SlopeTop;
                            _beamModel.OutputVariables.SlopeRight[loc, i, k] = _beamModel.OutputVariables.SlopeRight[loc, i, k] - op.SlopeBot;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                            op.FixedFixed(X, _beamModel.Loads.TribWidth[j, k] * _beamModel.Loads.Uniform[j, i, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[j, k] * _beamModel.Loads.Uniform[j, i, k] / _beamModel.UnitsVariables.PsfDivider, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[j, 1, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[j, 1, k]));
                            op.FixedFixed(X, _beamModel.Loads.TribWidth[j, k] * _beamModel.Loads.Uniform[j, i, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[j, k] * _beamModel.Loads.Uniform[j, i, k] / _beamModel.UnitsVariables.PsfDivider, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[j, 2, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[j, 2, k]));
                        }

                        // Linearly varying loads j use the same add-then-subtract idea. Both
                        // pieces run to the span end and meet there at a shared intensity V_zeroX,
                        // so they cancel everywhere past the load's end position.
                        for (int j = 1; j < 7; j++)
                        {
                            // V_slope is the change in intensity per unit length between the start
                            // and end positions, after dividing both values by PsfDivider.
                            // Math.Max with 0.1 keeps the divisor at least 0.1, so equal
                            // positions, or an end before the start, divide by 0.1 rather than by
                            // zero or a negative number. Example: values 10 and 30 at positions 2
                            // and 6 give (30 - 10) / 4 = 5.
                            double V_slope = (_beamModel.Loads.Variable[j, 2, i, k] / _beamModel.UnitsVariables.PsfDivider - _beamModel.Loads.Variable[j, 1, i, k] / _beamModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _beamModel.Loads.StartEndVariable[j, 2, k] - _beamModel.Loads.StartEndVariable[j, 1, k]);
                            // Extends the line beyond the end position to the span's right end.
                            // Continuing the example with span 10: 30 + 5 * (10 - 6) = 50.
                            double V_zeroX = _beamModel.Loads.Variable[j, 2, i, k] / _beamModel.UnitsVariables.PsfDivider + V_slope * (_beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable[j, 2, k]);
                            // The first piece starts at the capped start position and runs to the
                            // span end, going from the start value to V_zeroX: 10 to 50 over 2..10
                            // in the example. TribWidthVariable multiplies both ends. V_zeroX is
                            // already divided by PsfDivider, so both ends carry the same units.
                            op.PinnedPinned(X, _beamModel.Loads.TribWidthVariable[j, k] * _beamModel.Loads.Variable[j, 1, i, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[j, k] * V_zeroX, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[j, 1, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[j, 1, k]));
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.SlopeLeft[loc, i, k] = _beamModel.OutputVariables.SlopeLeft[loc, i, k] + op.SlopeTop;
                            _beamModel.OutputVariables.SlopeRight[loc, i, k] = _beamModel.OutputVariables.SlopeRight[loc, i, k] + op.SlopeBot;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                            // The second piece runs from the end position to the span end, going
                            // from the end value to the same V_zeroX (30 to 50 over 6..10), and is
                            // subtracted. The two pieces share one slope, so their difference is
                            // the trapezoid 10 to 30 over 2..6, with nothing beyond 6.
                            op.PinnedPinned(X, _beamModel.Loads.TribWidthVariable[j, k] * _beamModel.Loads.Variable[j, 2, i, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[j, k] * V_zeroX, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[j, 2, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[j, 2, k]));
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] - op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] - op.M;
                            _beamModel.OutputVariables.SlopeLeft[loc, i, k] = _beamModel.OutputVariables.SlopeLeft[loc, i, k] - op.SlopeTop;
                            _beamModel.OutputVariables.SlopeRight[loc, i, k] = _beamModel.OutputVariables.SlopeRight[loc, i, k] - op.SlopeBot;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                            op.FixedFixed(X, _beamModel.Loads.TribWidthVariable[j, k] * _beamModel.Loads.Variable[j, 1, i, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[j, k] * V_zeroX, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[j, 1, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[j, 1, k]));
                            op.FixedFixed(X, _beamModel.Loads.TribWidthVariable[j, k] * _beamModel.Loads.Variable[j, 2, i, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[j, k] * V_zeroX, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[j, 2, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[j, 2, k]));
                        }
                        // Point loads j: Concentrated[j,i,k] sits at distance Dist[j,k]. The
                        // remaining length SpanLength minus Dist is not capped, so a Dist beyond
                        // the span passes a negative second distance.
                        for (int j = 1; j < 7; j++)
                        {
                            op.PinnedPinned(X, _beamModel.Loads.Concentrated[j, i, k], _beamModel.Loads.Dist[j, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.Dist[j, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.SlopeLeft[loc, i, k] = _beamModel.OutputVariables.SlopeLeft[loc, i, k] + op.SlopeTop;
                            _beamModel.OutputVariables.SlopeRight[loc, i, k] = _beamModel.OutputVariables.SlopeRight[loc, i, k] + op.SlopeBot;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                            op.FixedFixed(X, _beamModel.Loads.Concentrated[j, i, k], _beamModel.Loads.Dist[j, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.Dist[j, k]);
                        }
                        // Applied moments j: Moment[j,i,k] acts at DistMoment[j,k] through the
                        // moment form of the pinned-pinned formulas. It is accumulated with the
                        // same signs as the forces.
                        for (int j = 1; j < 7; j++)
                        {
                            op.PinnedPinnedM(X, _beamModel.Loads.Moment[j, i, k], _beamModel.Loads.DistMoment[j, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.DistMoment[j, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.SlopeLeft[loc, i, k] = _beamModel.OutputVariables.SlopeLeft[loc, i, k] + op.SlopeTop;
                            _beamModel.OutputVariables.SlopeRight[loc, i, k] = _beamModel.OutputVariables.SlopeRight[loc, i, k] + op.SlopeBot;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                        }
                        // After the simply supported loads, the left support moment M_Support[k,i]
                        // is applied at distance 0 of this span. M_Support therefore has to hold
                        // this case's values before the method runs.
                        op.PinnedPinnedM(X, _beamModel.OutputVariables.M_Support[k, i], 0, _beamModel.Geometry.SpanLength[k]);
                        _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                        _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                        _beamModel.OutputVariables.SlopeLeft[loc, i, k] = _beamModel.OutputVariables.SlopeLeft[loc, i, k] + op.SlopeTop;
                        _beamModel.OutputVariables.SlopeRight[loc, i, k] = _beamModel.OutputVariables.SlopeRight[loc, i, k] + op.SlopeBot;
                        _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                        // The right support moment M_Support[k+1,i] is applied at the far end
                        // (distances SpanLength and 0) with its sign flipped. Every k reaching
                        // here reads row k+1; for example, span 2 reads rows 2 and 3. M_Support
                        // must therefore be large enough for the last span's right support.
                        op.PinnedPinnedM(X, -_beamModel.OutputVariables.M_Support[k + 1, i], _beamModel.Geometry.SpanLength[k], 0);
                        _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                        _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                        _beamModel.OutputVariables.SlopeLeft[loc, i, k] = _beamModel.OutputVariables.SlopeLeft[loc, i, k] + op.SlopeTop;
                        _beamModel.OutputVariables.SlopeRight[loc, i, k] = _beamModel.OutputVariables.SlopeRight[loc, i, k] + op.SlopeBot;
                        _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                    }
                    else if (k == 6)
                    {
                        // For k equal to 6, the cantilever formulas take X unchanged. Only V, M
                        // and Delta are updated, and Delta is added rather than subtracted.
                        // SlopeLeft and SlopeRight keep whatever they held. Self-weight runs the
                        // full length from distance 0.
                        op.Cantilever(X, _beamModel.Calculations.W_SW[i], _beamModel.Calculations.W_SW[i], 0, _beamModel.Geometry.SpanLength[k]);
                        _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                        _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                        _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                        // Partial uniform loads again use two pieces running to SpanLength, with
                        // both starts capped by Math.Min. The second piece is removed by
                        // subtracting its V, M and Delta, so only the part between the two
                        // positions remains.
                        for (int j = 1; j < 7; j++)
                        {
                            op.Cantilever(X, _beamModel.Loads.TribWidth[j, k] * _beamModel.Loads.Uniform[j, i, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[j, k] * _beamModel.Loads.Uniform[j, i, k] / _beamModel.UnitsVariables.PsfDivider, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[j, 1, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[j, 1, k]));
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                            op.Cantilever(X, _beamModel.Loads.TribWidth[j, k] * _beamModel.Loads.Uniform[j, i, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[j, k] * _beamModel.Loads.Uniform[j, i, k] / _beamModel.UnitsVariables.PsfDivider, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[j, 2, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[j, 2, k]));
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] - op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] - op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                        }

                        // V_slope and V_zeroX are computed exactly as for interior spans. V_zeroX
                        // is the line extended to SpanLength, so the start piece minus the end
                        // piece leaves a trapezoid between the two positions. The 0.1 floor on the
                        // divisor applies here too.
                        for (int j = 1; j < 7; j++)
                        {
                            double V_slope = (_beamModel.Loads.Variable[j, 2, i, k] / _beamModel.UnitsVariables.PsfDivider - _beamModel.Loads.Variable[j, 1, i, k] / _beamModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _beamModel.Loads.StartEndVariable[j, 2, k] - _beamModel.Loads.StartEndVariable[j, 1, k]);
                            double V_zeroX = _beamModel.Loads.Variable[j, 2, i, k] / _beamModel.UnitsVariables.PsfDivider + V_slope * (_beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable[j, 2, k]);
                            op.Cantilever(X, _beamModel.Loads.TribWidthVariable[j, k] * _beamModel.Loads.Variable[j, 1, i, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[j, k] * V_zeroX, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[j, 1, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[j, 1, k]));
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                            op.Cantilever(X, _beamModel.Loads.TribWidthVariable[j, k] * _beamModel.Loads.Variable[j, 2, i, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[j, k] * V_zeroX, Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[j, 2, k]), _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[j, 2, k]));
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] - op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] - op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                        }
                        // Point loads at Dist[j,k], with the remaining length left uncapped,
                        // accumulated with the cantilever signs.
                        for (int j = 1; j < 7; j++)
                        {
                            op.Cantilever(X, _beamModel.Loads.Concentrated[j, i, k], _beamModel.Loads.Dist[j, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.Dist[j, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                        }
                        // Applied moments use CantileverM with X unchanged. No support moments are
                        // added for k equal to 6, so M_Support is not read on this path.
                        for (int j = 1; j < 7; j++)
                        {
                            op.CantileverM(X, _beamModel.Loads.Moment[j, i, k], _beamModel.Loads.DistMoment[j, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.DistMoment[j, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                        }
                    }
                    else if (k == 7)
                    {
                        // For k equal to 7, the cantilever formulas run in mirrored coordinates:
                        // the position passed is SpanLength minus X, and every load position p
                        // becomes SpanLength minus p. Shear is subtracted while moment and Delta
                        // are added. Example: span 4 and X 1 give Cantilever position 3.
                        op.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Calculations.W_SW[i], _beamModel.Calculations.W_SW[i], 0, _beamModel.Geometry.SpanLength[k]);
                        _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] - op.V;
                        _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                        _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                        // Mirroring swaps the two pieces: the piece from the end position is added
                        // first and the piece from the start position is removed second. Example:
                        // span 10, positions 2 and 6 add mirrored 4..10 and subtract mirrored
                        // 8..10. That leaves mirrored 4..8, which is 2..6 in the caller's
                        // coordinates.
                        for (int j = 1; j < 7; j++)
                        {
                            op.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.TribWidth[j, k] * _beamModel.Loads.Uniform[j, i, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[j, k] * _beamModel.Loads.Uniform[j, i, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[j, 2, k]), Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[j, 2, k]));
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] - op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                            // The removal reverses each sign of the addition: V is added while M
                            // and Delta are subtracted.
                            op.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.TribWidth[j, k] * _beamModel.Loads.Uniform[j, i, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth[j, k] * _beamModel.Loads.Uniform[j, i, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[j, 1, k]), Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEnd[j, 1, k]));
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] - op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                        }

                        // In the mirrored case, V_zeroX is extended backward to position 0 in the
                        // caller's coordinates, not forward to SpanLength. Position 0 is the far
                        // end in mirrored coordinates.
                        for (int j = 1; j < 7; j++)
                        {
                            double V_slope = (_beamModel.Loads.Variable[j, 2, i, k] / _beamModel.UnitsVariables.PsfDivider - _beamModel.Loads.Variable[j, 1, i, k] / _beamModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _beamModel.Loads.StartEndVariable[j, 2, k] - _beamModel.Loads.StartEndVariable[j, 1, k]);
                            // Example: values 10 and 30 at positions 2 and 6 give V_slope 5 and
                            // V_zeroX 10 - 5 * 2 = 0.
                            double V_zeroX = _beamModel.Loads.Variable[j, 1, i, k] / _beamModel.UnitsVariables.PsfDivider - V_slope * _beamModel.Loads.StartEndVariable[j, 1, k];
                            // The added piece starts at mirrored distance SpanLength minus end and
                            // goes from the end value to V_zeroX (30 down to 0 in the example).
                            // The subtracted piece starts at SpanLength minus start and goes from
                            // the start value to V_zeroX (10 to 0). Their difference is the
                            // trapezoid 10 to 30 between original positions 2 and 6.
                            op.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.TribWidthVariable[j, k] * _beamModel.Loads.Variable[j, 2, i, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[j, k] * V_zeroX, _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[j, 2, k]), Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[j, 2, k]));
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] - op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                            op.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.TribWidthVariable[j, k] * _beamModel.Loads.Variable[j, 1, i, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable[j, k] * V_zeroX, _beamModel.Geometry.SpanLength[k] - Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[j, 1, k]), Math.Min(_beamModel.Geometry.SpanLength[k], _beamModel.Loads.StartEndVariable[j, 1, k]));
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] - op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                        }

                        for (int j = 1; j < 7; j++)
                        {
                            // The point load sits at mirrored distance SpanLength minus Dist, and
                            // Dist becomes the remaining length.
                            op.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.Concentrated[j, i, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.Dist[j, k], _beamModel.Loads.Dist[j, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] - op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                        }
                        for (int j = 1; j < 7; j++)
                        {
                            // Applied moments are negated as well as placed at mirrored positions,
                            // and their shear is subtracted like every other contribution on this
                            // path.
                            op.CantileverM(_beamModel.Geometry.SpanLength[k] - X, -_beamModel.Loads.Moment[j, i, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.DistMoment[j, k], _beamModel.Loads.DistMoment[j, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] - op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                        }
                    }
                }
                else
                {
                    // In the precombined path, no W_SW self-weight is added. The _Precomb arrays
                    // have no i index, so all six i slots receive identical loads. Within this
                    // interior-span block, only the support moments vary with i.
                    if (k < _beamModel.Geometry.NumberOfSupports)
                    {
                        for (int j = 1; j < 7; j++)
                        {
                            // This uses the same two-piece rectangle as the per-case path, but the
                            // start and end positions are passed without Math.Min. A position past
                            // SpanLength therefore gives a negative remaining length instead of an
                            // empty piece.
                            op.PinnedPinned(X, _beamModel.Loads.TribWidth_Precomb[j, k] * _beamModel.Loads.Uniform_Precomb[j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[j, k] * _beamModel.Loads.Uniform_Precomb[j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd_Precomb[j, 1, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEnd_Precomb[j, 1, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.SlopeLeft[loc, i, k] = _beamModel.OutputVariables.SlopeLeft[loc, i, k] + op.SlopeTop;
                            _beamModel.OutputVariables.SlopeRight[loc, i, k] = _beamModel.OutputVariables.SlopeRight[loc, i, k] + op.SlopeBot;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                            op.PinnedPinned(X, _beamModel.Loads.TribWidth_Precomb[j, k] * _beamModel.Loads.Uniform_Precomb[j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[j, k] * _beamModel.Loads.Uniform_Precomb[j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd_Precomb[j, 2, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEnd_Precomb[j, 2, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] - op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] - op.M;
                            _beamModel.OutputVariables.SlopeLeft[loc, i, k] = _beamModel.OutputVariables.SlopeLeft[loc, i, k] - op.SlopeTop;
                            _beamModel.OutputVariables.SlopeRight[loc, i, k] = _beamModel.OutputVariables.SlopeRight[loc, i, k] - op.SlopeBot;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                            op.FixedFixed(X, _beamModel.Loads.TribWidth_Precomb[j, k] * _beamModel.Loads.Uniform_Precomb[j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[j, k] * _beamModel.Loads.Uniform_Precomb[j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd_Precomb[j, 1, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEnd_Precomb[j, 1, k]);
                            op.FixedFixed(X, _beamModel.Loads.TribWidth_Precomb[j, k] * _beamModel.Loads.Uniform_Precomb[j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[j, k] * _beamModel.Loads.Uniform_Precomb[j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd_Precomb[j, 2, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEnd_Precomb[j, 2, k]);
                        }                        

                        // Trapezoidal loads use the shared V_slope and V_zeroX construction with
                        // the 0.1 divisor floor. Positions are not capped here.
                        for (int j = 1; j < 7; j++)
                        {
                            double V_slope = (_beamModel.Loads.Variable_Precomb[j, 2, k] / _beamModel.UnitsVariables.PsfDivider - _beamModel.Loads.Variable_Precomb[j, 1, k] / _beamModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _beamModel.Loads.StartEndVariable_Precomb[j, 2, k] - _beamModel.Loads.StartEndVariable_Precomb[j, 1, k]);
                            // V_zeroX is the line extended to SpanLength, so the start piece and
                            // end piece meet there and cancel beyond the end position.
                            double V_zeroX = _beamModel.Loads.Variable_Precomb[j, 2, k] / _beamModel.UnitsVariables.PsfDivider + V_slope * (_beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[j, 2, k]);
                            op.PinnedPinned(X, _beamModel.Loads.TribWidthVariable_Precomb[j, k] * _beamModel.Loads.Variable_Precomb[j, 1, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[j, k] * V_zeroX, _beamModel.Loads.StartEndVariable_Precomb[j, 1, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[j, 1, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.SlopeLeft[loc, i, k] = _beamModel.OutputVariables.SlopeLeft[loc, i, k] + op.SlopeTop;
                            _beamModel.OutputVariables.SlopeRight[loc, i, k] = _beamModel.OutputVariables.SlopeRight[loc, i, k] + op.SlopeBot;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                            op.PinnedPinned(X, _beamModel.Loads.TribWidthVariable_Precomb[j, k] * _beamModel.Loads.Variable_Precomb[j, 2, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[j, k] * V_zeroX, _beamModel.Loads.StartEndVariable_Precomb[j, 2, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[j, 2, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] - op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] - op.M;
                            _beamModel.OutputVariables.SlopeLeft[loc, i, k] = _beamModel.OutputVariables.SlopeLeft[loc, i, k] - op.SlopeTop;
                            _beamModel.OutputVariables.SlopeRight[loc, i, k] = _beamModel.OutputVariables.SlopeRight[loc, i, k] - op.SlopeBot;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                            op.FixedFixed(X, _beamModel.Loads.TribWidthVariable_Precomb[j, k] * _beamModel.Loads.Variable_Precomb[j, 1, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[j, k] * V_zeroX, _beamModel.Loads.StartEndVariable_Precomb[j, 1, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[j, 1, k]);
                            op.FixedFixed(X, _beamModel.Loads.TribWidthVariable_Precomb[j, k] * _beamModel.Loads.Variable_Precomb[j, 2, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[j, k] * V_zeroX, _beamModel.Loads.StartEndVariable_Precomb[j, 2, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[j, 2, k]);
                        }
                        for (int j = 1; j < 7; j++)
                        {
                            // Point loads Concentrated_Precomb[j,k] at Dist_Precomb[j,k], with
                            // uncapped remaining length.
                            op.PinnedPinned(X, _beamModel.Loads.Concentrated_Precomb[j, k], _beamModel.Loads.Dist_Precomb[j, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.Dist_Precomb[j, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.SlopeLeft[loc, i, k] = _beamModel.OutputVariables.SlopeLeft[loc, i, k] + op.SlopeTop;
                            _beamModel.OutputVariables.SlopeRight[loc, i, k] = _beamModel.OutputVariables.SlopeRight[loc, i, k] + op.SlopeBot;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                            op.FixedFixed(X, _beamModel.Loads.Concentrated_Precomb[j, k], _beamModel.Loads.Dist_Precomb[j, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.Dist_Precomb[j, k]);
                        }
                        for (int j = 1; j < 7; j++)
                        {
                            // Applied moments Moment_Precomb[j,k] at DistMoment_Precomb[j,k], with
                            // the same pinned-pinned signs.
                            op.PinnedPinnedM(X, _beamModel.Loads.Moment_Precomb[j, k], _beamModel.Loads.DistMoment_Precomb[j, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.DistMoment_Precomb[j, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.SlopeLeft[loc, i, k] = _beamModel.OutputVariables.SlopeLeft[loc, i, k] + op.SlopeTop;
                            _beamModel.OutputVariables.SlopeRight[loc, i, k] = _beamModel.OutputVariables.SlopeRight[loc, i, k] + op.SlopeBot;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                        }
                        // Support moments are still indexed by i, so each case slot combines the
                        // same precombined loads with its own M_Support values from rows k and
                        // k+1.
                        op.PinnedPinnedM(X, _beamModel.OutputVariables.M_Support[k, i], 0, _beamModel.Geometry.SpanLength[k]);
                        _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                        _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                        _beamModel.OutputVariables.SlopeLeft[loc, i, k] = _beamModel.OutputVariables.SlopeLeft[loc, i, k] + op.SlopeTop;
                        _beamModel.OutputVariables.SlopeRight[loc, i, k] = _beamModel.OutputVariables.SlopeRight[loc, i, k] + op.SlopeBot;
                        _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                        op.PinnedPinnedM(X, -_beamModel.OutputVariables.M_Support[k + 1, i], _beamModel.Geometry.SpanLength[k], 0);
                        _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                        _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                        _beamModel.OutputVariables.SlopeLeft[loc, i, k] = _beamModel.OutputVariables.SlopeLeft[loc, i, k] + op.SlopeTop;
                        _beamModel.OutputVariables.SlopeRight[loc, i, k] = _beamModel.OutputVariables.SlopeRight[loc, i, k] + op.SlopeBot;
                        _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                    }
                    else if (k == 6)
                    {
                        // The precombined k equal to 6 path mirrors the per-case cantilever path
                        // without self-weight and without Math.Min on positions. Only V, M and
                        // Delta change.
                        for (int j = 1; j < 7; j++)
                        {
                            op.Cantilever(X, _beamModel.Loads.TribWidth_Precomb[j, k] * _beamModel.Loads.Uniform_Precomb[j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[j, k] * _beamModel.Loads.Uniform_Precomb[j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd_Precomb[j, 1, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEnd_Precomb[j, 1, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                            op.Cantilever(X, _beamModel.Loads.TribWidth_Precomb[j, k] * _beamModel.Loads.Uniform_Precomb[j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[j, k] * _beamModel.Loads.Uniform_Precomb[j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.StartEnd_Precomb[j, 2, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEnd_Precomb[j, 2, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] - op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] - op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                        }

                        // Trapezoids are built from the precombined values, with V_zeroX extended
                        // to SpanLength as in the other non-mirrored paths.
                        for (int j = 1; j < 7; j++)
                        {
                            double V_slope = (_beamModel.Loads.Variable_Precomb[j, 2, k] / _beamModel.UnitsVariables.PsfDivider - _beamModel.Loads.Variable_Precomb[j, 1, k] / _beamModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _beamModel.Loads.StartEndVariable_Precomb[j, 2, k] - _beamModel.Loads.StartEndVariable_Precomb[j, 1, k]);
                            double V_zeroX = _beamModel.Loads.Variable_Precomb[j, 2, k] / _beamModel.UnitsVariables.PsfDivider + V_slope * (_beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[j, 2, k]);
                            op.Cantilever(X, _beamModel.Loads.TribWidthVariable_Precomb[j, k] * _beamModel.Loads.Variable_Precomb[j, 1, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[j, k] * V_zeroX, _beamModel.Loads.StartEndVariable_Precomb[j, 1, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[j, 1, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                            op.Cantilever(X, _beamModel.Loads.TribWidthVariable_Precomb[j, k] * _beamModel.Loads.Variable_Precomb[j, 2, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[j, k] * V_zeroX, _beamModel.Loads.StartEndVariable_Precomb[j, 2, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[j, 2, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] - op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] - op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                        }
                        // Point loads on the k equal to 6 cantilever, X passed unchanged.
                        for (int j = 1; j < 7; j++)
                        {
                            op.Cantilever(X, _beamModel.Loads.Concentrated_Precomb[j, k], _beamModel.Loads.Dist_Precomb[j, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.Dist_Precomb[j, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                        }
                        // Applied moments via CantileverM; again no support moments are involved.
                        for (int j = 1; j < 7; j++)
                        {
                            op.CantileverM(X, _beamModel.Loads.Moment_Precomb[j, k], _beamModel.Loads.DistMoment_Precomb[j, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.DistMoment_Precomb[j, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                        }
                    }
                    else if (k == 7)
                    {
                        // The precombined k equal to 7 path uses mirrored coordinates. SpanLength
                        // minus X is the position, positions become SpanLength minus p, and shear
                        // is subtracted.
                        for (int j = 1; j < 7; j++)
                        {
                            // The piece from the mirrored end position is added and the piece from
                            // the mirrored start position is removed with all signs reversed.
                            // Positions are not capped, so one beyond SpanLength gives a negative
                            // first distance.
                            op.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.TribWidth_Precomb[j, k] * _beamModel.Loads.Uniform_Precomb[j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[j, k] * _beamModel.Loads.Uniform_Precomb[j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEnd_Precomb[j, 2, k], _beamModel.Loads.StartEnd_Precomb[j, 2, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] - op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                            op.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.TribWidth_Precomb[j, k] * _beamModel.Loads.Uniform_Precomb[j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidth_Precomb[j, k] * _beamModel.Loads.Uniform_Precomb[j, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEnd_Precomb[j, 1, k], _beamModel.Loads.StartEnd_Precomb[j, 1, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] - op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                        }

                        for (int j = 1; j < 7; j++)
                        {
                            // The slope is as before. V_zeroX is extended back to position 0 of
                            // the caller's coordinates, the far end once mirrored.
                            double V_slope = (_beamModel.Loads.Variable_Precomb[j, 2, k] / _beamModel.UnitsVariables.PsfDivider - _beamModel.Loads.Variable_Precomb[j, 1, k] / _beamModel.UnitsVariables.PsfDivider) / Math.Max(0.1, _beamModel.Loads.StartEndVariable_Precomb[j, 2, k] - _beamModel.Loads.StartEndVariable_Precomb[j, 1, k]);
                            double V_zeroX = _beamModel.Loads.Variable_Precomb[j, 1, k] / _beamModel.UnitsVariables.PsfDivider - V_slope * _beamModel.Loads.StartEndVariable_Precomb[j, 1, k];
                            // With values 10 and 30 at positions 2 and 6, this adds 30 to 0 from
                            // mirrored 4 and then removes 10 to 0 from mirrored 8. That leaves 10
                            // to 30 over original 2..6.
                            op.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.TribWidthVariable_Precomb[j, k] * _beamModel.Loads.Variable_Precomb[j, 2, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[j, k] * V_zeroX, _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[j, 2, k], _beamModel.Loads.StartEndVariable_Precomb[j, 2, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] - op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                            op.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.TribWidthVariable_Precomb[j, k] * _beamModel.Loads.Variable_Precomb[j, 1, k] / _beamModel.UnitsVariables.PsfDivider, _beamModel.Loads.TribWidthVariable_Precomb[j, k] * V_zeroX, _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.StartEndVariable_Precomb[j, 1, k], _beamModel.Loads.StartEndVariable_Precomb[j, 1, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] + op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] - op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] - op.Deflect;
                        }

                        for (int j = 1; j < 7; j++)
                        {
                            // A point load at mirrored distance SpanLength minus Dist_Precomb,
                            // with its shear subtracted.
                            op.Cantilever(_beamModel.Geometry.SpanLength[k] - X, _beamModel.Loads.Concentrated_Precomb[j, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.Dist_Precomb[j, k], _beamModel.Loads.Dist_Precomb[j, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] - op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                        }
                        for (int j = 1; j < 7; j++)
                        {
                            // Applied moments are negated and mirrored, matching the per-case k
                            // equal to 7 handling.
                            op.CantileverM(_beamModel.Geometry.SpanLength[k] - X, -_beamModel.Loads.Moment_Precomb[j, k], _beamModel.Geometry.SpanLength[k] - _beamModel.Loads.DistMoment_Precomb[j, k], _beamModel.Loads.DistMoment_Precomb[j, k]);
                            _beamModel.OutputVariables.V[loc, i, k] = _beamModel.OutputVariables.V[loc, i, k] - op.V;
                            _beamModel.OutputVariables.M[loc, i, k] = _beamModel.OutputVariables.M[loc, i, k] + op.M;
                            _beamModel.OutputVariables.Delta[loc, i, k] = _beamModel.OutputVariables.Delta[loc, i, k] + op.Deflect;
                        }
                    }
                }
            }
        }
    }
}
