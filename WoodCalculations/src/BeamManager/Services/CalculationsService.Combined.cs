/*
 * Combines per-load-case shear, moment and reaction results into load combinations for each span
 * slot, then scans the combinations for governing maxima and records which combination and span
 * produced each one. It first sets shear check distances from each span end (X_60, X_61), clears
 * result slots 60–65 and asks ShearMoment_atX for new values in slots 60 and 61 at those
 * distances. Each combined value is a weighted sum of the six load-case results, using a factor
 * row from CombDlg, unless loads are pre-combined, in which case load case 1 is copied. The order
 * of steps matters: slots 60 and 61 must be filled before combining, and every envelope value must
 * be zeroed before the scans, which only move values away from zero. A last pass builds service
 * shears and moments and their positive moment maxima.
 */
using System;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {
        #region Combined Method
        /// <summary>
        /// Uses 1-based indices throughout: span slots 1–7 (6 and 7 are tied to the left and right
        /// cantilever flags), load cases 1–6, and combinations 1–13 mapped to factor rows 0–12. The
        /// count of list bounds the points combined in the service pass, and segment supplies the
        /// name for the span with the largest positive moment.
        /// </summary>
        private void Combined(System.Collections.ArrayList list, BeamModel _beamModel, string[] segment)
        {
            // Dv is the larger of 0.9·D and 0.72·BeamHeight. For example, D = 300 and BeamHeight =
            // 400 give max(270, 288) = 288. Only the CSA A23.3-19 branches below use it.
            _beamModel.Calculations.Dv = System.Math.Max(0.9 * _beamModel.OutputVariables.D, 0.72 * _beamModel.Geometry.BeamHeight);
            int i, j, k, l;
            // For each span slot, counts the concentrated load entries that sit closer to the left
            // end than half the support length plus D. Dividing by UnitDivider puts that threshold
            // in the same units as Dist before the comparison.
            for (i = 1; i < 8; i++)
            {
                j = 0;
                // When PreCombined is "n", a load position k is counted once for each of its six l
                // entries that is non-zero. When it is "y", the test does not depend on l, so a
                // qualifying load is counted six times. Only whether j ends above zero matters.
                for (k = 1; k < 7; k++)
                    for (l = 1; l < 7; l++)
                        if ((_beamModel.Loads.PreCombined == "n" && _beamModel.Loads.Dist[k, i] < (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider && _beamModel.Loads.Concentrated[k, l, i] != 0) || (_beamModel.Loads.PreCombined == "y" && _beamModel.Loads.Dist_Precomb[k, i] < (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider && _beamModel.Loads.Concentrated_Precomb[k, i] != 0))
                            j++;
                // A concentrated load near the support keeps the check point at the support
                // centreline offset of SupportLength/2. Otherwise the point moves a further Dv
                // under CSA A23.3-19, or D under any other code. Example: SupportLength = 100, D =
                // 300 and UnitDivider = 1000 give 0.35 with no nearby load and 0.05 with one.
                if (j > 0)
                    _beamModel.Calculations.X_60[i] = _beamModel.Geometry.SupportLength / 2 / _beamModel.UnitsVariables.UnitDivider;
                else
                    if (_beamModel.CriteriaVariables.WoodCode == "CSA A23.3-19")
                    _beamModel.Calculations.X_60[i] = (_beamModel.Geometry.SupportLength / 2 + _beamModel.Calculations.Dv) / _beamModel.UnitsVariables.UnitDivider;
                else
                    _beamModel.Calculations.X_60[i] = (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider;
            }

            // Mirrors the left-end test for the right end: a load counts when its position is
            // beyond SpanLength minus the same threshold. X_61 is kept as a distance from the
            // right end.
            for (i = 1; i < 8; i++)
            {
                j = 0;
                for (k = 1; k < 7; k++)
                    for (l = 1; l < 7; l++) if ((_beamModel.Loads.PreCombined == "n" && _beamModel.Loads.Dist[k, i] > _beamModel.Geometry.SpanLength[i] - (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider && _beamModel.Loads.Concentrated[k, l, i] != 0) || (_beamModel.Loads.PreCombined == "y" && _beamModel.Loads.Dist_Precomb[k, i] > _beamModel.Geometry.SpanLength[i] - (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider && _beamModel.Loads.Concentrated_Precomb[k, i] != 0))
                            j++;
                if (j > 0)
                    _beamModel.Calculations.X_61[i] = _beamModel.Geometry.SupportLength / 2 / _beamModel.UnitsVariables.UnitDivider;
                else
                    if (_beamModel.CriteriaVariables.WoodCode == "CSA A23.3-19")
                    _beamModel.Calculations.X_61[i] = (_beamModel.Geometry.SupportLength / 2 + _beamModel.Calculations.Dv) / _beamModel.UnitsVariables.UnitDivider;
                else
                    _beamModel.Calculations.X_61[i] = (_beamModel.Geometry.SupportLength / 2 + _beamModel.OutputVariables.D) / _beamModel.UnitsVariables.UnitDivider;
            }

            // Slots 60–65 are cleared for each of the six load cases, so no stale values remain
            // from an earlier run. Only slots 60 and 61 are refilled below.
            for (i = 1; i < 8; i++)
            {
                for (j = 1; j < 7; j++)
                {
                    _beamModel.OutputVariables.V[60, j, i] = _beamModel.OutputVariables.M[60, j, i] = _beamModel.OutputVariables.Delta[60, j, i] = 0;
                    _beamModel.OutputVariables.V[61, j, i] = _beamModel.OutputVariables.M[61, j, i] = _beamModel.OutputVariables.Delta[61, j, i] = 0;
                    _beamModel.OutputVariables.V[62, j, i] = _beamModel.OutputVariables.M[62, j, i] = _beamModel.OutputVariables.Delta[62, j, i] = 0;
                    _beamModel.OutputVariables.V[63, j, i] = _beamModel.OutputVariables.M[63, j, i] = _beamModel.OutputVariables.Delta[63, j, i] = 0;
                    _beamModel.OutputVariables.V[64, j, i] = _beamModel.OutputVariables.M[64, j, i] = _beamModel.OutputVariables.Delta[64, j, i] = 0;
                    _beamModel.OutputVariables.V[65, j, i] = _beamModel.OutputVariables.M[65, j, i] = _beamModel.OutputVariables.Delta[65, j, i] = 0;
                }
                // Span slots below NumberOfSupports are evaluated, and slot 6 or 7 only when the
                // matching cantilever exists. With 4 supports, slots 1–3 are evaluated, plus slot
                // 6 if there is a left cantilever.
                if (i < _beamModel.Geometry.NumberOfSupports || (i == 6 && _beamModel.Geometry.LeftCantExists == "y") || (i == 7 && _beamModel.Geometry.RightCantExists == "y"))
                {
                    // Slot 60 is requested at X_60 from the left end. Slot 61 is requested at
                    // SpanLength − X_61, turning the right-end distance into a position measured
                    // from the left.
                    ShearMoment_atX(60, i, _beamModel.Calculations.X_60[i], _beamModel);
                    ShearMoment_atX(61, i, _beamModel.Geometry.SpanLength[i] - _beamModel.Calculations.X_61[i], _beamModel);
                }
            }

            // Resets the span envelopes for combinations 1–12 and all 64 point slots. The scans
            // below only raise positive maxima above zero or lower negative maxima below zero, so
            // a positive maximum never falls below 0 and a negative one never rises above 0.
            for (i = 1; i < 8; i++)
            {
                for (j = 1; j < 13; j++)
                {
                    _beamModel.OutputVariables.Vu_MaxAbs[j, i] = _beamModel.OutputVariables.Mu_MaxAbs[j, i] = _beamModel.OutputVariables.Mu_MaxPos[j, i] = _beamModel.OutputVariables.Mu_MaxNeg[j, i] = _beamModel.OutputVariables.Vu_MaxPos[j, i] = _beamModel.OutputVariables.Vu_MaxNeg[j, i] = _beamModel.OutputVariables.MmaxPosService[j, i] = 0;
                    _beamModel.OutputVariables.Vu_MaxPosAllSpans[j] = _beamModel.OutputVariables.Vu_MaxNegAllSpans[j] = _beamModel.OutputVariables.Mu_MaxPosAllSpans[j] = _beamModel.OutputVariables.Mu_MaxNegAllSpans[j] = 0;
                    for (k = 0; k < 64; k++)
                        _beamModel.OutputVariables._Mu[k, j, i] = _beamModel.OutputVariables._Vu[k, j, i] = 0;
                    _beamModel.OutputVariables._Mu_Support[i, j] = 0;
                    _beamModel.OutputVariables.Mu_MaxNegLeft[j, i] = _beamModel.OutputVariables.Mu_MaxNegRight[j, i] = 0;
                }
            }

            // The whole-beam maxima start at zero. Their J_ and K_ indices are written only when a
            // later value beats the running one.
            _beamModel.OutputVariables.MMaxAbs = _beamModel.OutputVariables.MMaxPos = _beamModel.OutputVariables.MMaxNeg = _beamModel.OutputVariables.RMaxPos = _beamModel.OutputVariables.VMaxPos = _beamModel.OutputVariables.VMaxNeg = 0;

            // Combination j uses factor row j − 1. Each value is the sum over load cases c = 1..6
            // of factor[j−1, c−1] × result[c]. Example: a row (1.25, 1.5, 0, 0, 0, 0) with V = 10
            // for case 1 and 4 for case 2 gives 1.25·10 + 1.5·4 = 18.5.
            for (i = 1; i < 8; i++)
            {
                for (j = 1; j < 14; j++)
                {
                    for (k = 0; k < 64; k++)
                    {
                        // The LRFD design method takes the factored rows, and any other method
                        // takes the service rows. Pre-combined loads ("y") already hold their
                        // combination in load case 1, so the same value is copied into every
                        // combination j.
                        if (_beamModel.Loads.PreCombined == "n")
                            if (_beamModel.Loads.DesignMethod == "LRFD")
                            {
                                _beamModel.OutputVariables._Vu[k, j, i] = _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _beamModel.OutputVariables.V[k, 1, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _beamModel.OutputVariables.V[k, 2, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _beamModel.OutputVariables.V[k, 3, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _beamModel.OutputVariables.V[k, 4, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _beamModel.OutputVariables.V[k, 5, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _beamModel.OutputVariables.V[k, 6, i];
                                _beamModel.OutputVariables._Mu[k, j, i] = _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _beamModel.OutputVariables.M[k, 1, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _beamModel.OutputVariables.M[k, 2, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _beamModel.OutputVariables.M[k, 3, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _beamModel.OutputVariables.M[k, 4, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _beamModel.OutputVariables.M[k, 5, i] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _beamModel.OutputVariables.M[k, 6, i];
                                // The support moment and reaction depend only on i and j, so the
                                // value rewritten on each k pass is the same every time. Ru is
                                // indexed by support i and not by point.
                                _beamModel.OutputVariables._Mu_Support[i, j] = _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _beamModel.OutputVariables.M_Support[i, 1] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _beamModel.OutputVariables.M_Support[i, 2] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _beamModel.OutputVariables.M_Support[i, 3] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _beamModel.OutputVariables.M_Support[i, 4] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _beamModel.OutputVariables.M_Support[i, 5] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _beamModel.OutputVariables.M_Support[i, 6];
                                _beamModel.OutputVariables.Ru[i, j] = _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _beamModel.OutputVariables.R[i, 1] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _beamModel.OutputVariables.R[i, 2] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _beamModel.OutputVariables.R[i, 3] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _beamModel.OutputVariables.R[i, 4] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _beamModel.OutputVariables.R[i, 5] + _beamModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _beamModel.OutputVariables.R[i, 6];
                            }
                            else
                            {
                                _beamModel.OutputVariables._Vu[k, j, i] = _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 0] * _beamModel.OutputVariables.V[k, 1, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 1] * _beamModel.OutputVariables.V[k, 2, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 2] * _beamModel.OutputVariables.V[k, 3, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 3] * _beamModel.OutputVariables.V[k, 4, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 4] * _beamModel.OutputVariables.V[k, 5, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 5] * _beamModel.OutputVariables.V[k, 6, i];
                                _beamModel.OutputVariables._Mu[k, j, i] = _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 0] * _beamModel.OutputVariables.M[k, 1, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 1] * _beamModel.OutputVariables.M[k, 2, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 2] * _beamModel.OutputVariables.M[k, 3, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 3] * _beamModel.OutputVariables.M[k, 4, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 4] * _beamModel.OutputVariables.M[k, 5, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 5] * _beamModel.OutputVariables.M[k, 6, i];
                                _beamModel.OutputVariables._Mu_Support[i, j] = _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 0] * _beamModel.OutputVariables.M_Support[i, 1] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 1] * _beamModel.OutputVariables.M_Support[i, 2] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 2] * _beamModel.OutputVariables.M_Support[i, 3] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 3] * _beamModel.OutputVariables.M_Support[i, 4] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 4] * _beamModel.OutputVariables.M_Support[i, 5] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 5] * _beamModel.OutputVariables.M_Support[i, 6];
                                _beamModel.OutputVariables.Ru[i, j] = _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 0] * _beamModel.OutputVariables.R[i, 1] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 1] * _beamModel.OutputVariables.R[i, 2] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 2] * _beamModel.OutputVariables.R[i, 3] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 3] * _beamModel.OutputVariables.R[i, 4] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 4] * _beamModel.OutputVariables.R[i, 5] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 5] * _beamModel.OutputVariables.R[i, 6];
                            }
                        else
                        {
                            // Both the shear and the moment at point k come straight from load
                            // case 1. The reaction is copied into both Ru and Ru_Service.
                            _beamModel.OutputVariables._Vu[0, j, i] = _beamModel.OutputVariables.V[0, 1, i];
                            _beamModel.OutputVariables._Vu[k, j, i] = _beamModel.OutputVariables.V[k, 1, i];
                            _beamModel.OutputVariables._Mu[k, j, i] = _beamModel.OutputVariables.M[k, 1, i];
                            _beamModel.OutputVariables._Mu_Support[i, j] = _beamModel.OutputVariables.M_Support[i, 1];
                            _beamModel.OutputVariables.Ru_Service[i, j] = _beamModel.OutputVariables.Ru[i, j] = _beamModel.OutputVariables.R[i, 1];
                        }
                    }
                }
            }

            // This scan covers combinations 1–12. It builds per-span extremes and then compares
            // them against the whole-beam maxima.
            for (i = 1; i < 8; i++)
            {
                for (j = 1; j < 13; j++)
                {
                    for (k = 0; k < 64; k++)
                    {
                        // Absolute extremes look at all 64 point slots, including the shear check
                        // slots 60 and 61.
                        if (_beamModel.OutputVariables.Vu_MaxAbs[j, i] < Math.Abs(_beamModel.OutputVariables._Vu[k, j, i]))
                        {
                            _beamModel.OutputVariables.Vu_MaxAbs[j, i] = Math.Abs(_beamModel.OutputVariables._Vu[k, j, i]);
                        }
                        if (_beamModel.OutputVariables.Mu_MaxAbs[j, i] < Math.Abs(_beamModel.OutputVariables._Mu[k, j, i]))
                        {
                            _beamModel.OutputVariables.Mu_MaxAbs[j, i] = Math.Abs(_beamModel.OutputVariables._Mu[k, j, i]);
                        }
                    }
                    // Signed moment extremes use only points 0–57, so slots 58–63, including the
                    // check-point values, do not affect them.
                    for (k = 0; k < 58; k++)
                    {
                        if (_beamModel.OutputVariables.Mu_MaxPos[j, i] < _beamModel.OutputVariables._Mu[k, j, i])
                        {
                            _beamModel.OutputVariables.Mu_MaxPos[j, i] = _beamModel.OutputVariables._Mu[k, j, i];
                        }

                        if (_beamModel.OutputVariables.Mu_MaxPosAllSpans[j] < _beamModel.OutputVariables._Mu[k, j, i])
                        {
                            _beamModel.OutputVariables.Mu_MaxPosAllSpans[j] = _beamModel.OutputVariables._Mu[k, j, i];
                        }
                        // Comparing against min(0, value) means positive moments never change a
                        // negative envelope. I_MmaxNeg keeps the point index k of the most recent
                        // new negative value across every span and combination.
                        if (_beamModel.OutputVariables.Mu_MaxNeg[j, i] > Math.Min(0, _beamModel.OutputVariables._Mu[k, j, i]))
                        {
                            _beamModel.OutputVariables.Mu_MaxNeg[j, i] = Math.Min(0, _beamModel.OutputVariables._Mu[k, j, i]);
                            _beamModel.OutputVariables.I_MmaxNeg = k;
                        }
                        // XPoint splits the span at midspan. Points strictly before SpanLength/2
                        // update the left negative moment, and the rest, including a point exactly
                        // at midspan, update the right one.
                        if (_beamModel.OutputVariables.XPoint[k, i] < _beamModel.Geometry.SpanLength[i] / 2)
                        {
                            if (_beamModel.OutputVariables.Mu_MaxNegLeft[j, i] > Math.Min(0, _beamModel.OutputVariables._Mu[k, j, i]))
                            {
                                _beamModel.OutputVariables.Mu_MaxNegLeft[j, i] = Math.Min(0, _beamModel.OutputVariables._Mu[k, j, i]);
                            }
                        }
                        else
                        {
                            if (_beamModel.OutputVariables.Mu_MaxNegRight[j, i] > Math.Min(0, _beamModel.OutputVariables._Mu[k, j, i]))
                            {
                                _beamModel.OutputVariables.Mu_MaxNegRight[j, i] = Math.Min(0, _beamModel.OutputVariables._Mu[k, j, i]);
                            }
                        }

                        if (i == 1)
                        {
                            _beamModel.OutputVariables._Mu_SupportUse[i, j] = _beamModel.OutputVariables._Mu_Support[i, j];
                        }
                        else
                        {
                            if (i == _beamModel.Geometry.NumberOfSupports)
                            {
                                _beamModel.OutputVariables._Mu_SupportUse[i, j] = _beamModel.OutputVariables._Mu_Support[i, j];
                            }
                            else
                            {
                                _beamModel.OutputVariables._Mu_SupportUse[i, j] = _beamModel.OutputVariables._Mu_Support[i, j];
                            }
                        }
                        if (_beamModel.OutputVariables.Mu_MaxNegAllSpans[j] > Math.Min(0, _beamModel.OutputVariables._Mu[k, j, i]))
                        {
                            _beamModel.OutputVariables.Mu_MaxNegAllSpans[j] = Math.Min(0, _beamModel.OutputVariables._Mu[k, j, i]);
                        }
                    }
                    // MMaxAbs weighs span moments against support moments. K_MmaxAbs clamps the
                    // span slot to NumberOfSupports − 1 when the span moment governs and to
                    // NumberOfSupports when the support moment governs. With 3 supports and slot
                    // 6, the results are 2 and 3.
                    if (_beamModel.OutputVariables.MMaxAbs < Math.Max(_beamModel.OutputVariables.Mu_MaxAbs[j, i], Math.Abs(_beamModel.OutputVariables._Mu_Support[i, j])))
                    {
                        _beamModel.OutputVariables.MMaxAbs = Math.Max(_beamModel.OutputVariables.Mu_MaxAbs[j, i], Math.Abs(_beamModel.OutputVariables._Mu_Support[i, j]));
                        _beamModel.OutputVariables.J_MmaxAbs = j;
                        if (_beamModel.OutputVariables.Mu_MaxAbs[j, i] > Math.Abs(_beamModel.OutputVariables._Mu_Support[i, j]))
                        {
                            _beamModel.OutputVariables.K_MmaxAbs = Math.Min(i, _beamModel.Geometry.NumberOfSupports - 1);
                        }
                        else
                        {
                            _beamModel.OutputVariables.K_MmaxAbs = Math.Min(i, _beamModel.Geometry.NumberOfSupports);
                        }
                    }
                    // The clamp Math.Min(i, NumberOfSupports − 1) keeps the cantilever slots 6 and
                    // 7 inside the span count. With 4 supports, slot 7 maps to 3.
                    if (_beamModel.OutputVariables.MMaxPos < _beamModel.OutputVariables.Mu_MaxPos[j, i])
                    {
                        _beamModel.OutputVariables.MMaxPos = _beamModel.OutputVariables.Mu_MaxPos[j, i];
                        _beamModel.OutputVariables.J_MmaxPos = j;
                        _beamModel.OutputVariables.K_MmaxPos = Math.Min(i, _beamModel.Geometry.NumberOfSupports - 1);
                    }
                    // The governing negative moment comes from support moments through
                    // _Mu_SupportUse, not from the negative moments inside the spans.
                    if (_beamModel.OutputVariables.MMaxNeg > _beamModel.OutputVariables._Mu_SupportUse[i, j])
                    {
                        _beamModel.OutputVariables.MMaxNeg = _beamModel.OutputVariables._Mu_SupportUse[i, j];
                        _beamModel.OutputVariables.J_MmaxNeg = j;
                        _beamModel.OutputVariables.K_MmaxNeg = Math.Min(i, _beamModel.Geometry.NumberOfSupports);
                    }
                    if (_beamModel.OutputVariables.RMaxPos < _beamModel.OutputVariables.Ru[i, j])
                    {
                        _beamModel.OutputVariables.RMaxPos = _beamModel.OutputVariables.Ru[i, j];
                        _beamModel.OutputVariables.J_RmaxPos = j;
                        _beamModel.OutputVariables.K_RmaxPos = Math.Min(i, _beamModel.Geometry.NumberOfSupports);
                    }
                    // Positive shear is read at check slot 60 near the left end, and negative
                    // shear at slot 61 near the right end. The all-spans values take the larger,
                    // or smaller, of the two.
                    if (_beamModel.OutputVariables.Vu_MaxPos[j, i] < _beamModel.OutputVariables._Vu[60, j, i])
                    {
                        _beamModel.OutputVariables.Vu_MaxPos[j, i] = _beamModel.OutputVariables._Vu[60, j, i];
                    }
                    if (_beamModel.OutputVariables.Vu_MaxPosAllSpans[j] < Math.Max(_beamModel.OutputVariables._Vu[60, j, i], _beamModel.OutputVariables._Vu[61, j, i]))
                    {
                        _beamModel.OutputVariables.Vu_MaxPosAllSpans[j] = Math.Max(_beamModel.OutputVariables._Vu[60, j, i], _beamModel.OutputVariables._Vu[61, j, i]);
                    }
                    if (_beamModel.OutputVariables.VMaxPos < _beamModel.OutputVariables._Vu[60, j, i])
                    {
                        _beamModel.OutputVariables.VMaxPos = _beamModel.OutputVariables._Vu[60, j, i];
                        _beamModel.OutputVariables.J_VmaxPos = j;
                        _beamModel.OutputVariables.K_VmaxPos = Math.Min(i, _beamModel.Geometry.NumberOfSupports - 1);
                    }
                    if (_beamModel.OutputVariables.Vu_MaxNeg[j, i] > Math.Min(0, _beamModel.OutputVariables._Vu[61, j, i]))
                    {
                        _beamModel.OutputVariables.Vu_MaxNeg[j, i] = Math.Min(0, _beamModel.OutputVariables._Vu[61, j, i]);
                    }
                    if (_beamModel.OutputVariables.Vu_MaxNegAllSpans[j] > Math.Min(0, Math.Min(_beamModel.OutputVariables._Vu[60, j, i], _beamModel.OutputVariables._Vu[61, j, i])))
                    {
                        _beamModel.OutputVariables.Vu_MaxNegAllSpans[j] = Math.Min(0, Math.Min(_beamModel.OutputVariables._Vu[60, j, i], _beamModel.OutputVariables._Vu[61, j, i]));
                    }
                    if (_beamModel.OutputVariables.VMaxNeg > Math.Min(0, _beamModel.OutputVariables._Vu[61, j, i]))
                    {
                        _beamModel.OutputVariables.VMaxNeg = Math.Min(0, _beamModel.OutputVariables._Vu[61, j, i]);
                        _beamModel.OutputVariables.J_VmaxNeg = j;
                        _beamModel.OutputVariables.K_VmaxNeg = Math.Min(i, _beamModel.Geometry.NumberOfSupports - 1);
                    }
                }
            }

            // The recorded J_ indices select the combination labels, from Combo for LRFD and from
            // ComboService for any other method.
            if (_beamModel.Loads.DesignMethod == "LRFD")
            {
                _beamModel.OutputVariables.Comb_MmaxPos = _beamModel.CombinationsVariables.Combo[_beamModel.OutputVariables.J_MmaxPos];
                _beamModel.OutputVariables.Comb_MmaxNeg = _beamModel.CombinationsVariables.Combo[_beamModel.OutputVariables.J_MmaxNeg];
                _beamModel.OutputVariables.Comb_VmaxPos = _beamModel.CombinationsVariables.Combo[_beamModel.OutputVariables.J_VmaxPos];
                _beamModel.OutputVariables.Comb_VmaxNeg = _beamModel.CombinationsVariables.Combo[_beamModel.OutputVariables.J_VmaxNeg];
                _beamModel.OutputVariables.Comb_RmaxPos = _beamModel.CombinationsVariables.Combo[_beamModel.OutputVariables.J_RmaxPos];
            }
            else
            {
                _beamModel.OutputVariables.Comb_MmaxPos = _beamModel.CombinationsVariables.ComboService[_beamModel.OutputVariables.J_MmaxPos];
                _beamModel.OutputVariables.Comb_MmaxNeg = _beamModel.CombinationsVariables.ComboService[_beamModel.OutputVariables.J_MmaxNeg];
                _beamModel.OutputVariables.Comb_VmaxPos = _beamModel.CombinationsVariables.ComboService[_beamModel.OutputVariables.J_VmaxPos];
                _beamModel.OutputVariables.Comb_VmaxNeg = _beamModel.CombinationsVariables.ComboService[_beamModel.OutputVariables.J_VmaxNeg];
                _beamModel.OutputVariables.Comb_RmaxPos = _beamModel.CombinationsVariables.ComboService[_beamModel.OutputVariables.J_RmaxPos];
            }

            // K_MmaxPos never exceeds NumberOfSupports − 1, so it indexes segment by span.
            _beamModel.OutputVariables.Segment_MmaxPos = segment[_beamModel.OutputVariables.K_MmaxPos];
            // The location code is 4 when the governing negative moment is at a support index
            // below NumberOfSupports, and 6 when the index reaches NumberOfSupports.
            if (_beamModel.OutputVariables.K_MmaxNeg < _beamModel.Geometry.NumberOfSupports)
            {
                _beamModel.OutputVariables.Location_MmaxNeg = 4;
            }
            else
            {
                _beamModel.OutputVariables.Location_MmaxNeg = 6;
            }
            // Service combinations always use the ServiceFactors rows, whatever the design method.
            // Points run from 0 to list.Count − 1, and pre-combined loads copy load case 1 into
            // every combination.
            for (i = 1; i < 8; i++)
            {
                for (j = 1; j < 14; j++)
                {
                    for (k = 0; k < list.Count; k++)
                    {
                        if (_beamModel.Loads.PreCombined == "n")
                        {
                            _beamModel.OutputVariables._Vs[k, j, i] = _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 0] * _beamModel.OutputVariables.V[k, 1, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 1] * _beamModel.OutputVariables.V[k, 2, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 2] * _beamModel.OutputVariables.V[k, 3, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 3] * _beamModel.OutputVariables.V[k, 4, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 4] * _beamModel.OutputVariables.V[k, 5, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 5] * _beamModel.OutputVariables.V[k, 6, i];
                            _beamModel.OutputVariables._Ms[k, j, i] = _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 0] * _beamModel.OutputVariables.M[k, 1, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 1] * _beamModel.OutputVariables.M[k, 2, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 2] * _beamModel.OutputVariables.M[k, 3, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 3] * _beamModel.OutputVariables.M[k, 4, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 4] * _beamModel.OutputVariables.M[k, 5, i] + _beamModel.Calculations.CombDlg.ServiceFactors[j - 1, 5] * _beamModel.OutputVariables.M[k, 6, i];
                        }
                        else
                        {
                            _beamModel.OutputVariables._Vs[k, j, i] = _beamModel.OutputVariables.V[k, 1, i];
                            _beamModel.OutputVariables._Ms[k, j, i] = _beamModel.OutputVariables.M[k, 1, i];
                        }
                    }
                }
            }

            // Positive service moment maxima use the service moments built just above.
            for (i = 1; i < 8; i++)
            {
                // Uses the same points 0–57 as the factored positive moments. MmaxPosService was
                // zeroed earlier, so it stays at zero or above.
                for (j = 1; j < 13; j++)
                {
                    for (k = 0; k < 58; k++)
                        if (_beamModel.OutputVariables.MmaxPosService[j, i] < _beamModel.OutputVariables._Ms[k, j, i])
                            _beamModel.OutputVariables.MmaxPosService[j, i] = _beamModel.OutputVariables._Ms[k, j, i];
                }
            }
        }
        #endregion Combined Method
    }
}
