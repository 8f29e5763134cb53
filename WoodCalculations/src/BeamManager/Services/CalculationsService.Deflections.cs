/*
 * Turns the unscaled deflection terms already stored on the model (MaxDelta, SlopeLeft,
 * SlopeRight) into beam deflections, then rates them against the user's deflection limits. Each
 * call works in a fixed order: it picks the creep factor Kcr and the moment of inertia, fills the
 * Deflection table by dividing by an effective stiffness, and adds two combined rows. It then
 * works out the allowable L/Δ deflections and counts in LDeltaControls whether L/Δ limits govern.
 * Last, it finds the largest deflections over the interior spans, turns them into the ratios
 * DeflectionRatio_A to _D, and decides whether interior spans or cantilevers control. Everything
 * is read from and written to the one BeamModel, so the analysis that fills MaxDelta, the slopes
 * and J_MmaxAbs must run before this.
 */
using System;
using System.Linq;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {
        /// <summary>
        /// The Deflection table is indexed [load row, column]. Columns 1 to NumberOfSupports-1 are
        /// interior spans and columns 6 and 7 are the left and right cantilevers, matching
        /// SpanLength[6] and [7]. NumberOfSupports above 6 would make the span loops write into the
        /// cantilever columns.
        /// </summary>
        private void Deflections(BeamModel _beamModel, string[] segment)
        {


            // && binds tighter than ||, so each beam type is paired with its own moisture limit. A
            // sawn beam at 19 gets 1.5, while glulam or composite at 17 gets 2. A BeamType outside
            // the three names always gets 2.
            if (_beamModel.Geometry.BeamType == "Sawn" && _beamModel.Materials.MoistureContent <= 19 ||
                _beamModel.Geometry.BeamType == "Glulam" && _beamModel.Materials.MoistureContent <= 16 ||
                _beamModel.Geometry.BeamType == "Composite" && _beamModel.Materials.MoistureContent <= 16)
            {
                _beamModel.OutputVariables.Kcr = 1.5;
            }
            else
            {
                _beamModel.OutputVariables.Kcr = 2;
            }

            // Only rows 1 to 6 are reset, because rows 7 and 8 are rebuilt for every column
            // further down. The reset leaves the columns of spans that don't exist at zero, so
            // they never win the maximum searches.
            for (int i = 1; i < 7; i++)
                for (int j = 1; j < 8; j++)
                    _beamModel.OutputVariables.Deflection[i, j] = 0;

            bool _Flat = _beamModel.Materials.Flat;

            double _MomentOfInertia;

            if (_Flat.Equals(false))
                _MomentOfInertia = _beamModel.Geometry.Ix;
            else
                _MomentOfInertia = _beamModel.Geometry.Iy;


            // Composite beams get their modulus from the LVL factor objects. All other beam types
            // use GetEprime and carry a separate formula for each unit system.
            if (_beamModel.Geometry.BeamType.Equals("Composite"))
            {
                // ePrime starts at 1.0. Each branch below overwrites it, so the starting value
                // never reaches a formula.
                double ePrime = 1.0;
                if (_beamModel.Loads.DesignMethod == "ASD")
                {
                    // The load combination is the one at index J_MmaxAbs, so the modulus is
                    // adjusted for the combination that produced the largest absolute moment. ASD
                    // reads it from ComboService and LRFD reads it from Combo.
                    _beamModel.LvlASDfactors.Combo = _beamModel.CombinationsVariables.ComboService[_beamModel.OutputVariables.J_MmaxAbs];
                    ePrime = _beamModel.LvlASDfactors.GetEPrime();
                }
                else
                {
                    _beamModel.LvlLRFDfactors.Combo = _beamModel.CombinationsVariables.Combo[_beamModel.OutputVariables.J_MmaxAbs];
                    ePrime = _beamModel.LvlLRFDfactors.GetEPrime();

                }

                //Deflection in inches
                if (_beamModel.Loads.PreCombined == "n")
                {
                    // Rows 1 to 6 are the separate load rows, each scaled the same way. Worked
                    // example: ePrime 2000 and I 720 give 2000·720/144 = 10000, so a MaxDelta of
                    // 500 becomes 500/10000·12 = 0.6.
                    for (int i = 1; i < 7; i++)
                    {
                        for (int j = 1; j < _beamModel.Geometry.NumberOfSupports; j++)
                        {
                            _beamModel.OutputVariables.Deflection[i, j] =
                                _beamModel.OutputVariables.MaxDelta[i, j] / (ePrime * _MomentOfInertia / 144) * 12;
                        }

                        // A cantilever tip also moves because the support beside it rotates. The
                        // left tip adds the first span's SlopeLeft times the left cantilever
                        // length. The right tip subtracts the last span's SlopeRight (span
                        // NumberOfSupports-1) times the right cantilever length, and both use the
                        // same stiffness divisor.
                        _beamModel.OutputVariables.Deflection[i, 6] =
                            (_beamModel.OutputVariables.MaxDelta[i, 6] +
                             _beamModel.OutputVariables.SlopeLeft[1, i, 1] * _beamModel.Geometry.SpanLength[6]) /
                            (ePrime * _MomentOfInertia / 144) * 12;
                        _beamModel.OutputVariables.Deflection[i, 7] =
                            (_beamModel.OutputVariables.MaxDelta[i, 7] -
                             _beamModel.OutputVariables.SlopeRight[1, i, (_beamModel.Geometry.NumberOfSupports - 1)] *
                             _beamModel.Geometry.SpanLength[7]) / (ePrime * _MomentOfInertia / 144) * 12;
                    }
                }
                else
                {
                    // With pre-combined loads only rows 1 and 2 of MaxDelta are used. DeadPercent
                    // and LivePercent split them into dead and live parts; for example,
                    // DeadPercent 40 takes 0.4 of row 1.
                    for (int j = 1; j < _beamModel.Geometry.NumberOfSupports; j++)
                    {
                        _beamModel.OutputVariables.Deflection[1, j] =
                            _beamModel.Loads.DeadPercent / 100 *
                            _beamModel.OutputVariables.MaxDelta[1, j] / (ePrime * _MomentOfInertia / 144) * 12;
                        _beamModel.OutputVariables.Deflection[2, j] =
                            _beamModel.Loads.LivePercent / 100 *
                            _beamModel.OutputVariables.MaxDelta[2, j] / (ePrime * _MomentOfInertia / 144) * 12;

                        // Rows 3 to 6 are given the live value, so the later maximum over rows 3
                        // to 5 and the long-term row behave as if every variable load equals the
                        // live share.
                        _beamModel.OutputVariables.Deflection[3, j] = _beamModel.OutputVariables.Deflection[4, j] =
                            _beamModel.OutputVariables.Deflection[5, j] =
                                _beamModel.OutputVariables.Deflection[6, j] =
                                    _beamModel.OutputVariables.Deflection[2, j];
                    }

                    // Both the dead and the live cantilever values are built from row 1 of
                    // MaxDelta and the row-1 slopes. They differ only in the DeadPercent or
                    // LivePercent share applied.
                    _beamModel.OutputVariables.Deflection[1, 6] =
                        _beamModel.Loads.DeadPercent / 100 *
                        (_beamModel.OutputVariables.MaxDelta[1, 6] +
                         _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6]) /
                        (ePrime * _MomentOfInertia / 144) * 12;
                    _beamModel.OutputVariables.Deflection[1, 7] =
                        _beamModel.Loads.DeadPercent / 100 *
                        (_beamModel.OutputVariables.MaxDelta[1, 7] -
                         _beamModel.OutputVariables.SlopeRight[1, 1, (_beamModel.Geometry.NumberOfSupports - 1)] *
                         _beamModel.Geometry.SpanLength[7]) / (ePrime * _MomentOfInertia / 144) * 12;

                    _beamModel.OutputVariables.Deflection[2, 6] =
                        _beamModel.Loads.LivePercent / 100 *
                        (_beamModel.OutputVariables.MaxDelta[1, 6] +
                         _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6]) /
                        (ePrime * _MomentOfInertia / 144) * 12;
                    _beamModel.OutputVariables.Deflection[2, 7] =
                        _beamModel.Loads.LivePercent / 100 *
                        (_beamModel.OutputVariables.MaxDelta[1, 7] -
                         _beamModel.OutputVariables.SlopeRight[1, 1, (_beamModel.Geometry.NumberOfSupports - 1)] *
                         _beamModel.Geometry.SpanLength[7]) / (ePrime * _MomentOfInertia / 144) * 12;

                    // Rows 3 to 6 of both cantilever columns copy row 2, as the interior spans do
                    // above.
                    _beamModel.OutputVariables.Deflection[3, 6] = _beamModel.OutputVariables.Deflection[4, 6] =
                        _beamModel.OutputVariables.Deflection[5, 6] =
                            _beamModel.OutputVariables.Deflection[6, 6] = _beamModel.OutputVariables.Deflection[2, 6];
                    _beamModel.OutputVariables.Deflection[3, 7] = _beamModel.OutputVariables.Deflection[4, 7] =
                        _beamModel.OutputVariables.Deflection[5, 7] =
                            _beamModel.OutputVariables.Deflection[6, 7] = _beamModel.OutputVariables.Deflection[2, 7];
                }
            }
            else
            { 
                // The non-composite modulus comes from GetEprime with argument 1. It returns one
                // modulus in several units, and the branches below pick the field that matches
                // Units.
                global::WoodCalculations.Calculations.UnitVariables.ModulusOfElasticity _EffMod = GetEprime(_beamModel, 1);

                // PreCombined "n" means every load row has its own MaxDelta. Any other value takes
                // the percentage split in the else branch.
                if (_beamModel.Loads.PreCombined == "n")
                {
                    // The three unit branches share one formula shape and differ only in the
                    // modulus field and the scale constants. Units "us" uses ksi with /144 and
                    // ·12, "si" uses mpa/10 with /10000 and ·100, and any other value falls to
                    // kg_over_cm2/1000.
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        for (int i = 1; i < 7; i++)
                        {
                            for (int j = 1; j < (_beamModel.Geometry.NumberOfSupports); j++)
                            {
                                _beamModel.OutputVariables.Deflection[i, j] =
                                    _beamModel.OutputVariables.MaxDelta[i, j] / (_EffMod.ksi * _MomentOfInertia / 144) *
                                    12;

                            }

                            _beamModel.OutputVariables.Deflection[i, 6] =
                                (_beamModel.OutputVariables.MaxDelta[i, 6] +
                                 _beamModel.OutputVariables.SlopeLeft[1, i, 1] * _beamModel.Geometry.SpanLength[6]) /
                                (_EffMod.ksi * _MomentOfInertia / 144) * 12;
                            _beamModel.OutputVariables.Deflection[i, 7] =
                                (_beamModel.OutputVariables.MaxDelta[i, 7] -
                                 _beamModel.OutputVariables.SlopeRight[1, i,
                                     (_beamModel.Geometry.NumberOfSupports - 1)] * _beamModel.Geometry.SpanLength[7]) /
                                (_EffMod.ksi * _MomentOfInertia / 144) * 12;
                        }
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        for (int i = 1; i < 7; i++)
                        {
                            for (int j = 1; j < (_beamModel.Geometry.NumberOfSupports); j++)
                            {
                                _beamModel.OutputVariables.Deflection[i, j] =
                                    _beamModel.OutputVariables.MaxDelta[i, j] / (_EffMod.mpa / 10 * _MomentOfInertia / 10000) *
                                    100;

                            }

                            _beamModel.OutputVariables.Deflection[i, 6] =
                                (_beamModel.OutputVariables.MaxDelta[i, 6] +
                                 _beamModel.OutputVariables.SlopeLeft[1, i, 1] * _beamModel.Geometry.SpanLength[6]) /
                                (_EffMod.mpa / 10 * _MomentOfInertia / 10000) * 100;
                            _beamModel.OutputVariables.Deflection[i, 7] =
                                (_beamModel.OutputVariables.MaxDelta[i, 7] -
                                 _beamModel.OutputVariables.SlopeRight[1, i,
                                     (_beamModel.Geometry.NumberOfSupports - 1)] * _beamModel.Geometry.SpanLength[7]) /
                                (_EffMod.mpa / 10 * _MomentOfInertia / 10000) * 100;
                        }
                    }
                    else
                    {
                        // Any Units value other than "us" or "si" lands here, so an unknown code
                        // is treated as the kg/cm² system, not rejected.
                        for (int i = 1; i < 7; i++)
                        {
                            for (int j = 1; j < (_beamModel.Geometry.NumberOfSupports); j++)
                            {
                                _beamModel.OutputVariables.Deflection[i, j] =
                                    _beamModel.OutputVariables.MaxDelta[i, j] / (_EffMod.kg_over_cm2 / 1000 * _MomentOfInertia / 10000) *
                                    100;

                            }

                            _beamModel.OutputVariables.Deflection[i, 6] =
                                (_beamModel.OutputVariables.MaxDelta[i, 6] +
                                 _beamModel.OutputVariables.SlopeLeft[1, i, 1] * _beamModel.Geometry.SpanLength[6]) /
                                (_EffMod.kg_over_cm2 / 1000 * _MomentOfInertia / 10000) * 100;
                            _beamModel.OutputVariables.Deflection[i, 7] =
                                (_beamModel.OutputVariables.MaxDelta[i, 7] -
                                 _beamModel.OutputVariables.SlopeRight[1, i,
                                     (_beamModel.Geometry.NumberOfSupports - 1)] * _beamModel.Geometry.SpanLength[7]) /
                                (_EffMod.kg_over_cm2 / 1000 * _MomentOfInertia / 10000) * 100;
                        }
                    }
                }
                else
                {
                    // Pre-combined loads in "us" units: dead and live shares of rows 1 and 2, with
                    // rows 3 to 6 copied from the live row for every interior span.
                    if (_beamModel.UnitsVariables.Units == "us")
                    {
                        for (int j = 1; j < (_beamModel.Geometry.NumberOfSupports); j++)
                        {
                            _beamModel.OutputVariables.Deflection[1, j] =
                                _beamModel.Loads.DeadPercent / 100 *
                                _beamModel.OutputVariables.MaxDelta[1, j] / (_EffMod.ksi * _MomentOfInertia / 144) * 12;
                            _beamModel.OutputVariables.Deflection[2, j] =
                                _beamModel.Loads.LivePercent / 100 *
                                _beamModel.OutputVariables.MaxDelta[2, j] / (_EffMod.ksi * _MomentOfInertia / 144) * 12;
                            _beamModel.OutputVariables.Deflection[3, j] = _beamModel.OutputVariables.Deflection[4, j] =
                                _beamModel.OutputVariables.Deflection[5, j] =
                                    _beamModel.OutputVariables.Deflection[6, j] =
                                        _beamModel.OutputVariables.Deflection[2, j];
                        }

                        // The cantilever dead value is DeadPercent of the row-1 cantilever
                        // deflection, including the support-rotation term.
                        _beamModel.OutputVariables.Deflection[1, 6] =
                            _beamModel.Loads.DeadPercent / 100 *
                            (_beamModel.OutputVariables.MaxDelta[1, 6] +
                             _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6]) /
                            (_EffMod.ksi * _MomentOfInertia / 144) * 12;
                        _beamModel.OutputVariables.Deflection[1, 7] =
                            _beamModel.Loads.DeadPercent / 100 *
                            (_beamModel.OutputVariables.MaxDelta[1, 7] -
                             _beamModel.OutputVariables.SlopeRight[1, 1, (_beamModel.Geometry.NumberOfSupports - 1)] *
                             _beamModel.Geometry.SpanLength[7]) / (_EffMod.ksi * _MomentOfInertia / 144) * 12;

                        // The cantilever live value also starts from MaxDelta[1, ·] and
                        // SlopeLeft[1,1,1], scaled by LivePercent.
                        _beamModel.OutputVariables.Deflection[2, 6] =
                            _beamModel.Loads.LivePercent / 100 *
                            (_beamModel.OutputVariables.MaxDelta[1, 6] +
                             _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6]) /
                            (_EffMod.ksi * _MomentOfInertia / 144) * 12;
                        _beamModel.OutputVariables.Deflection[2, 7] =
                            _beamModel.Loads.LivePercent / 100 *
                            (_beamModel.OutputVariables.MaxDelta[1, 7] -
                             _beamModel.OutputVariables.SlopeRight[1, 1, (_beamModel.Geometry.NumberOfSupports - 1)] *
                             _beamModel.Geometry.SpanLength[7]) / (_EffMod.ksi * _MomentOfInertia / 144) * 12;
                    }
                    else if (_beamModel.UnitsVariables.Units == "si")
                    {
                        // Same pre-combined pattern as the "us" branch, with the MPa stiffness and
                        // ·100 scale.
                        for (int j = 1; j < (_beamModel.Geometry.NumberOfSupports); j++)
                        {
                            _beamModel.OutputVariables.Deflection[1, j] =
                                _beamModel.Loads.DeadPercent / 100 *
                                _beamModel.OutputVariables.MaxDelta[1, j] / (_EffMod.mpa / 10 * _MomentOfInertia / 10000) * 100;
                            _beamModel.OutputVariables.Deflection[2, j] =
                                _beamModel.Loads.LivePercent / 100 *
                                _beamModel.OutputVariables.MaxDelta[2, j] / (_EffMod.mpa / 10 * _MomentOfInertia / 10000) * 100;
                            _beamModel.OutputVariables.Deflection[3, j] = _beamModel.OutputVariables.Deflection[4, j] =
                                _beamModel.OutputVariables.Deflection[5, j] =
                                    _beamModel.OutputVariables.Deflection[6, j] =
                                        _beamModel.OutputVariables.Deflection[2, j];
                        }

                        _beamModel.OutputVariables.Deflection[1, 6] =
                            _beamModel.Loads.DeadPercent / 100 *
                            (_beamModel.OutputVariables.MaxDelta[1, 6] +
                             _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6]) /
                            (_EffMod.mpa / 10 * _MomentOfInertia / 10000) * 100;
                        _beamModel.OutputVariables.Deflection[1, 7] =
                            _beamModel.Loads.DeadPercent / 100 *
                            (_beamModel.OutputVariables.MaxDelta[1, 7] -
                             _beamModel.OutputVariables.SlopeRight[1, 1, (_beamModel.Geometry.NumberOfSupports - 1)] *
                             _beamModel.Geometry.SpanLength[7]) / (_EffMod.mpa / 10 * _MomentOfInertia / 10000) * 100;

                        _beamModel.OutputVariables.Deflection[2, 6] =
                            _beamModel.Loads.LivePercent / 100 *
                            (_beamModel.OutputVariables.MaxDelta[1, 6] +
                             _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6]) /
                            (_EffMod.mpa / 10 * _MomentOfInertia / 10000) * 100;
                        _beamModel.OutputVariables.Deflection[2, 7] =
                            _beamModel.Loads.LivePercent / 100 *
                            (_beamModel.OutputVariables.MaxDelta[1, 7] -
                             _beamModel.OutputVariables.SlopeRight[1, 1, (_beamModel.Geometry.NumberOfSupports - 1)] *
                             _beamModel.Geometry.SpanLength[7]) / (_EffMod.mpa / 10 * _MomentOfInertia / 10000) * 100;
                    }
                    else
                    {
                        // Same pre-combined pattern for the remaining unit code, using
                        // kg_over_cm2/1000.
                        for (int j = 1; j < (_beamModel.Geometry.NumberOfSupports); j++)
                        {
                            _beamModel.OutputVariables.Deflection[1, j] =
                                _beamModel.Loads.DeadPercent /100 *
                                _beamModel.OutputVariables.MaxDelta[1, j] / (_EffMod.kg_over_cm2 / 1000 * _MomentOfInertia / 10000) * 100;
                            _beamModel.OutputVariables.Deflection[2, j] =
                                _beamModel.Loads.LivePercent / 100 *
                                _beamModel.OutputVariables.MaxDelta[2, j] / (_EffMod.kg_over_cm2 / 1000 * _MomentOfInertia / 10000) * 100;
                            _beamModel.OutputVariables.Deflection[3, j] = _beamModel.OutputVariables.Deflection[4, j] =
                                _beamModel.OutputVariables.Deflection[5, j] =
                                    _beamModel.OutputVariables.Deflection[6, j] =
                                        _beamModel.OutputVariables.Deflection[2, j];
                        }

                        _beamModel.OutputVariables.Deflection[1, 6] =
                            _beamModel.Loads.DeadPercent / 100 *
                            (_beamModel.OutputVariables.MaxDelta[1, 6] +
                             _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6]) /
                            (_EffMod.kg_over_cm2 / 1000 * _MomentOfInertia / 10000) * 100;
                        _beamModel.OutputVariables.Deflection[1, 7] =
                            _beamModel.Loads.DeadPercent / 100 *
                            (_beamModel.OutputVariables.MaxDelta[1, 7] -
                             _beamModel.OutputVariables.SlopeRight[1, 1, (_beamModel.Geometry.NumberOfSupports - 1)] *
                             _beamModel.Geometry.SpanLength[7]) / (_EffMod.kg_over_cm2 / 1000 * _MomentOfInertia / 10000) * 100;

                        _beamModel.OutputVariables.Deflection[2, 6] =
                            _beamModel.Loads.LivePercent / 100 *
                            (_beamModel.OutputVariables.MaxDelta[1, 6] +
                             _beamModel.OutputVariables.SlopeLeft[1, 1, 1] * _beamModel.Geometry.SpanLength[6]) /
                            (_EffMod.kg_over_cm2 / 1000 * _MomentOfInertia / 10000) *100;
                        _beamModel.OutputVariables.Deflection[2, 7] =
                            _beamModel.Loads.LivePercent / 100 *
                            (_beamModel.OutputVariables.MaxDelta[1, 7] -
                             _beamModel.OutputVariables.SlopeRight[1, 1, (_beamModel.Geometry.NumberOfSupports - 1)] *
                             _beamModel.Geometry.SpanLength[7]) / (_EffMod.kg_over_cm2 / 1000 * _MomentOfInertia / 10000) * 100;
                    }

                    // This copy sits after all three unit branches, so it runs once for every
                    // pre-combined non-composite case and fills rows 3 to 6 of both cantilever
                    // columns.
                    _beamModel.OutputVariables.Deflection[3, 6] = _beamModel.OutputVariables.Deflection[4, 6] =
                        _beamModel.OutputVariables.Deflection[5, 6] =
                            _beamModel.OutputVariables.Deflection[6, 6] = _beamModel.OutputVariables.Deflection[2, 6];
                    _beamModel.OutputVariables.Deflection[3, 7] = _beamModel.OutputVariables.Deflection[4, 7] =
                        _beamModel.OutputVariables.Deflection[5, 7] =
                            _beamModel.OutputVariables.Deflection[6, 7] = _beamModel.OutputVariables.Deflection[2, 7];
                }
            }

            // Runs over all seven columns, including spans that don't exist, so rows 7 and 8 are
            // always fully written. Missing spans give zero because rows 1 to 6 were reset.
            for (int j = 1; j < 8; j++)
            {
                // Row 7 is the largest of load rows 3, 4 and 5 at each span or cantilever.
                _beamModel.OutputVariables.Deflection[7, j] = System.Math.Max(
                    System.Math.Max(_beamModel.OutputVariables.Deflection[3, j],
                        _beamModel.OutputVariables.Deflection[4, j]), _beamModel.OutputVariables.Deflection[5, j]);

                // Row 8 is the long-term value: the dead row times Kcr plus the larger of row 2
                // and row 7. Example: Kcr 1.5, dead 0.2, row 2 0.3, row 7 0.4 gives 1.5·0.2 + 0.4
                // = 0.7.
                _beamModel.OutputVariables.Deflection[8, j] = _beamModel.OutputVariables.Kcr *
                                                              _beamModel.OutputVariables.Deflection[1, j] + System.Math.Max(
                                                                  _beamModel.OutputVariables.Deflection[2, j],
                                                                  _beamModel.OutputVariables.Deflection[7, j]);
            }

            //New approach for checking limits controls
            if (_beamModel.CriteriaVariables.Interior_LDelta == "y")
            {                
                // Allowable interior deflections are computed only when L/Δ limits are switched on
                // for interior spans; otherwise the arrays keep whatever they held before.
                for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
                {
                    // Allowable deflection is span divided by the L/Δ ratio, times UnitDivider. A
                    // span of 20 with Allow_LDelta_A 240 and UnitDivider 12 allows 20/240·12 =
                    // 1.0.
                    _beamModel.OutputVariables.AllowDelta_LDelta_A[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.Allow_LDelta_A * _beamModel.UnitsVariables.UnitDivider;
                    _beamModel.OutputVariables.AllowDelta_LDelta_B[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.Allow_LDelta_B * _beamModel.UnitsVariables.UnitDivider;
                    _beamModel.OutputVariables.AllowDelta_LDelta_C[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.Allow_LDelta_C * _beamModel.UnitsVariables.UnitDivider;
                    _beamModel.OutputVariables.AllowDelta_LDelta_D[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.Allow_LDelta_D * _beamModel.UnitsVariables.UnitDivider;
                }
            }
            // Uses the cantilever L/Δ ratios for columns 6 and 7 whether or not a cantilever
            // exists. A missing cantilever is handled by the existence checks further down.
            for (int i = 6; i < 8; i++) // cantilever calcs must be done independent of Interior_LDelta criteria
            {
                _beamModel.OutputVariables.AllowDelta_LDelta_A[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.AllowCantilever_LDelta_A * _beamModel.UnitsVariables.UnitDivider;
                _beamModel.OutputVariables.AllowDelta_LDelta_B[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.AllowCantilever_LDelta_B * _beamModel.UnitsVariables.UnitDivider;
                _beamModel.OutputVariables.AllowDelta_LDelta_C[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.AllowCantilever_LDelta_C * _beamModel.UnitsVariables.UnitDivider;
                _beamModel.OutputVariables.AllowDelta_LDelta_D[i] = _beamModel.Geometry.SpanLength[i] / _beamModel.CriteriaVariables.AllowCantilever_LDelta_D * _beamModel.UnitsVariables.UnitDivider;
            }

            // Counts locations where the L/Δ limit governs. The code below only tests it against
            // zero, so it acts as a flag.
            _beamModel.OutputVariables.LDeltaControls = 0; // 0 if No, 1 if YES - needed for call at beginning of sizing

            // With both kinds of interior limit switched on, a span counts only when all four L/Δ
            // allowables are smaller than the matching absolute limits, meaning L/Δ is stricter in
            // every case.
            if (_beamModel.CriteriaVariables.Interior_LDelta == "y" && _beamModel.CriteriaVariables.Interior_delta == "y")
            {
                for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
                {
                    // All four cases must be stricter. If, say, A is stricter but B is not, the
                    // span adds nothing and the absolute limits may still decide the interior
                    // ratios.
                    if (_beamModel.OutputVariables.AllowDelta_LDelta_A[i] < _beamModel.CriteriaVariables.Allow_delta_A &&
                        _beamModel.OutputVariables.AllowDelta_LDelta_B[i] < _beamModel.CriteriaVariables.Allow_delta_B &&
                        _beamModel.OutputVariables.AllowDelta_LDelta_C[i] < _beamModel.CriteriaVariables.Allow_delta_C &&
                        _beamModel.OutputVariables.AllowDelta_LDelta_D[i] < _beamModel.CriteriaVariables.Allow_delta_D)
                    {
                        _beamModel.OutputVariables.LDeltaControls += 1;
                    }
                    else
                    {
                        _beamModel.OutputVariables.LDeltaControls = _beamModel.OutputVariables.LDeltaControls;
                    }
                }
            }
            else if (_beamModel.CriteriaVariables.Interior_LDelta == "y")
            {
                        // With only the L/Δ limit switched on, one is added whatever the allowable
                        // values are, since no absolute limit exists to compare.
                        _beamModel.OutputVariables.LDeltaControls += 1;
            }
            else
            {
                _beamModel.OutputVariables.LDeltaControls = _beamModel.OutputVariables.LDeltaControls;
            }
            //Flags preset, vs. below convert to continuous ratio for comparison
            if (_beamModel.Geometry.LeftCantExists == "y")
            {
                // The left cantilever follows the same rule with the cantilever limits, read from
                // column 6. It is checked only when LeftCantExists is "y".
                if (_beamModel.CriteriaVariables.Cantilever_LDelta == "y" && _beamModel.CriteriaVariables.Cantilever_delta == "y")
                {
                    if (_beamModel.OutputVariables.AllowDelta_LDelta_A[6] < _beamModel.CriteriaVariables.AllowCantilever_delta_A &&
                        _beamModel.OutputVariables.AllowDelta_LDelta_B[6] < _beamModel.CriteriaVariables.AllowCantilever_delta_B &&
                        _beamModel.OutputVariables.AllowDelta_LDelta_C[6] < _beamModel.CriteriaVariables.AllowCantilever_delta_C &&
                        _beamModel.OutputVariables.AllowDelta_LDelta_D[6] < _beamModel.CriteriaVariables.AllowCantilever_delta_D)
                    {
                        _beamModel.OutputVariables.LDeltaControls += 1;
                    }
                    else
                    {
                        _beamModel.OutputVariables.LDeltaControls = _beamModel.OutputVariables.LDeltaControls;
                    }
                }
                else if (_beamModel.CriteriaVariables.Cantilever_LDelta == "y")
                {
                            // Only the cantilever L/Δ limit is on, so the left cantilever counts
                            // without comparison.
                            _beamModel.OutputVariables.LDeltaControls += 1;
                }
                else
                {
                    _beamModel.OutputVariables.LDeltaControls = _beamModel.OutputVariables.LDeltaControls;
                }
            }
            // The right cantilever repeats the left-cantilever rule on column 7.
            if (_beamModel.Geometry.RightCantExists == "y")
            {
                if (_beamModel.CriteriaVariables.Cantilever_LDelta == "y" && _beamModel.CriteriaVariables.Cantilever_delta == "y")
                {
                    // All four right-cantilever allowables must be below the absolute cantilever
                    // limits for the count to grow.
                    if (_beamModel.OutputVariables.AllowDelta_LDelta_A[7] < _beamModel.CriteriaVariables.AllowCantilever_delta_A &&
                        _beamModel.OutputVariables.AllowDelta_LDelta_B[7] < _beamModel.CriteriaVariables.AllowCantilever_delta_B &&
                        _beamModel.OutputVariables.AllowDelta_LDelta_C[7] < _beamModel.CriteriaVariables.AllowCantilever_delta_C &&
                        _beamModel.OutputVariables.AllowDelta_LDelta_D[7] < _beamModel.CriteriaVariables.AllowCantilever_delta_D)
                    {
                        _beamModel.OutputVariables.LDeltaControls += 1;
                    }
                    else
                    {
                        _beamModel.OutputVariables.LDeltaControls = _beamModel.OutputVariables.LDeltaControls;
                    }
                }
                else if (_beamModel.CriteriaVariables.Cantilever_LDelta == "y")
                {
                            _beamModel.OutputVariables.LDeltaControls += 1;
                }
                else
                {
                    _beamModel.OutputVariables.LDeltaControls = _beamModel.OutputVariables.LDeltaControls;
                }
            }
            // New approach end

            _beamModel.OutputVariables.MaxDeflectionDead = 0;
            // The maxima start at zero, so a span only replaces them when its deflection is
            // strictly positive.
            _beamModel.OutputVariables.MaxDeflectionLiveSnowWind = 0;
            _beamModel.OutputVariables.MaxDeflectionLive = 0;
            _beamModel.OutputVariables.MaxDeflectionLT = 0;
            // Span indices default to 1, so SpanLength[K_...] in the L/Δ ratios below still reads
            // a real span when no deflection beat zero.
            _beamModel.OutputVariables.K_maxDeflectionDead = 1;
            _beamModel.OutputVariables.K_maxDeflectionLiveSnowWind = 1;
            _beamModel.OutputVariables.K_maxDeflectionLive = 1;
            _beamModel.OutputVariables.K_maxDeflectionLT = 1;

            //Initialize variables

            double tmpCcantilevrL_A = 0;
            // These hold per-cantilever and combined ratios. They stay zero for a cantilever that
            // does not exist, so the Math.Max calls later pick the existing side.
            double tmpCcantilevrL_B = 0;
            double tmpCcantilevrL_C = 0;
            double tmpCcantilevrL_D = 0;

            double tmpCcantilevrR_A = 0;
            double tmpCcantilevrR_B = 0;
            double tmpCcantilevrR_C = 0;
            double tmpCcantilevrR_D = 0;

            double tmpCcantilevr_A = 0;
            double tmpCcantilevr_B = 0;
            double tmpCcantilevr_C = 0;
            double tmpCcantilevr_D = 0;


            // Searches only the interior spans; cantilevers are handled separately through the
            // temporary ratios. The comparisons use a strict <, so on a tie the lower span index
            // is kept.
            for (int j = 1; j < _beamModel.Geometry.NumberOfSupports; j++)
            {
                // Four independent searches in one pass, over rows 1, 2, 7 and 8. Each can end at
                // a different span, and each K_ index records where its maximum was found.
                if (_beamModel.OutputVariables.MaxDeflectionDead < _beamModel.OutputVariables.Deflection[1, j])
                {
                    _beamModel.OutputVariables.MaxDeflectionDead = _beamModel.OutputVariables.Deflection[1, j];
                    _beamModel.OutputVariables.K_maxDeflectionDead = j;
                }

                if (_beamModel.OutputVariables.MaxDeflectionLive < _beamModel.OutputVariables.Deflection[2, j])
                {
                    _beamModel.OutputVariables.MaxDeflectionLive = _beamModel.OutputVariables.Deflection[2, j];
                    _beamModel.OutputVariables.K_maxDeflectionLive = j;
                }

                if (_beamModel.OutputVariables.MaxDeflectionLiveSnowWind < _beamModel.OutputVariables.Deflection[7, j])
                {
                    _beamModel.OutputVariables.MaxDeflectionLiveSnowWind = _beamModel.OutputVariables.Deflection[7, j];
                    _beamModel.OutputVariables.K_maxDeflectionLiveSnowWind = j;
                }

                if (_beamModel.OutputVariables.MaxDeflectionLT < _beamModel.OutputVariables.Deflection[8, j])
                {
                    _beamModel.OutputVariables.MaxDeflectionLT = _beamModel.OutputVariables.Deflection[8, j];
                    _beamModel.OutputVariables.K_maxDeflectionLT = j;
                }
            }


            //Need to combine both the L/Delta and Defl. constraints for the most strict limit in each case
            //Retro-fitted portion, seems could be done more elegantly and concisely
            if (_beamModel.OutputVariables.LDeltaControls == 0)
            {
                // With no L/Δ control, each ratio is the largest deflection divided by an absolute
                // limit. A ratio of 1 means the deflection equals its limit; for example, 0.6
                // against 0.5 gives 1.2.
                _beamModel.OutputVariables.DeflectionRatio_A = _beamModel.OutputVariables.MaxDeflectionLiveSnowWind / _beamModel.CriteriaVariables.Allow_delta_A;
                _beamModel.OutputVariables.DeflectionRatio_B = _beamModel.OutputVariables.MaxDeflectionLive / _beamModel.CriteriaVariables.Allow_delta_B;
                _beamModel.OutputVariables.DeflectionRatio_C = _beamModel.OutputVariables.MaxDeflectionLT / _beamModel.CriteriaVariables.Allow_delta_C;
                _beamModel.OutputVariables.DeflectionRatio_D = _beamModel.OutputVariables.MaxDeflectionLT / _beamModel.CriteriaVariables.Allow_delta_D;


                // The combined cantilever ratios use the larger of the two tip deflections,
                // whether or not that cantilever exists. Unused columns hold zero, so they cannot
                // exceed a real one.
                tmpCcantilevr_A = System.Math.Max(_beamModel.OutputVariables.Deflection[7, 6], _beamModel.OutputVariables.Deflection[7, 7]) / _beamModel.CriteriaVariables.AllowCantilever_delta_A; //Conservatively use the max for DL+LL+WL/SL
                tmpCcantilevr_B = System.Math.Max(_beamModel.OutputVariables.Deflection[2, 6], _beamModel.OutputVariables.Deflection[2, 7]) / _beamModel.CriteriaVariables.AllowCantilever_delta_B; //Conservatively use the max for DL+LL
                tmpCcantilevr_C = System.Math.Max(_beamModel.OutputVariables.Deflection[8, 6], _beamModel.OutputVariables.Deflection[8, 7]) / _beamModel.CriteriaVariables.AllowCantilever_delta_C; //Conservatively use the max for DL+LL+0.7 LL+W/S
                tmpCcantilevr_D = System.Math.Max(_beamModel.OutputVariables.Deflection[8, 6], _beamModel.OutputVariables.Deflection[8, 7]) / _beamModel.CriteriaVariables.AllowCantilever_delta_D;

                // Only the left A and B and the right C values are filled here. Those three are
                // the ones the side-selection tests at the end compare against the combined
                // ratios.
                tmpCcantilevrL_A = _beamModel.OutputVariables.Deflection[7, 6] / _beamModel.CriteriaVariables.AllowCantilever_delta_A;
                tmpCcantilevrL_B = _beamModel.OutputVariables.Deflection[2, 6] / _beamModel.CriteriaVariables.AllowCantilever_delta_B;
                tmpCcantilevrR_C = _beamModel.OutputVariables.Deflection[8, 7] / _beamModel.CriteriaVariables.AllowCantilever_delta_C;
            }
            else //New approach applies here
            {
                // The L/Δ ratio equals Allow_LDelta·Δ/(L·UnitDivider), using the length of the
                // span where the maximum was found. Example: ratio 240, span 20, UnitDivider 12
                // and Δ 0.5 gives 240/(240/0.5) = 0.5.
                _beamModel.OutputVariables.DeflectionRatio_A =
                    _beamModel.CriteriaVariables.Allow_LDelta_A /
                    (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLiveSnowWind] * _beamModel.UnitsVariables.UnitDivider  /
                     _beamModel.OutputVariables.MaxDeflectionLiveSnowWind);  // DL+LL+(Lr or S or R)
                _beamModel.OutputVariables.DeflectionRatio_B =
                    _beamModel.CriteriaVariables.Allow_LDelta_B /
                    (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLive] * _beamModel.UnitsVariables.UnitDivider  /
                     _beamModel.OutputVariables.MaxDeflectionLive);  // DL+LL
                _beamModel.OutputVariables.DeflectionRatio_C =
                    _beamModel.CriteriaVariables.Allow_LDelta_C /
                    (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLT] * _beamModel.UnitsVariables.UnitDivider  /
                     _beamModel.OutputVariables.MaxDeflectionLT);  // DL+LL
                _beamModel.OutputVariables.DeflectionRatio_D =
                    _beamModel.CriteriaVariables.Allow_LDelta_D /
                    (_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLT] * _beamModel.UnitsVariables.UnitDivider  /
                     _beamModel.OutputVariables.MaxDeflectionLT); // Long Term DL+(0.4LL)

                // Cantilever L/Δ ratios are computed only for cantilevers that exist. The other
                // side keeps zero.
                if (_beamModel.Geometry.LeftCantExists == "y")
                {
                    // Same L/Δ form as the interior ratios, using the left cantilever length and
                    // the tip deflection in row 7, 2 or 8.
                    tmpCcantilevrL_A =
                            _beamModel.CriteriaVariables.AllowCantilever_LDelta_A /
                            (_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider  /
                             _beamModel.OutputVariables.Deflection[7, 6]); // DL+LL+(Lr or S or R)
                        tmpCcantilevrL_B =
                            _beamModel.CriteriaVariables.AllowCantilever_LDelta_B /
                            (_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider  /
                             _beamModel.OutputVariables.Deflection[2, 6]); //  DL+LL
                        tmpCcantilevrL_C =
                            _beamModel.CriteriaVariables.AllowCantilever_LDelta_C /
                            (_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider  /
                             _beamModel.OutputVariables.Deflection[8, 6]);  //  DL+(0.7/1.0)LL+(0.6W or 0.7S)
                        tmpCcantilevrL_D =
                            _beamModel.CriteriaVariables.AllowCantilever_LDelta_D /
                            (_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider  /
                             _beamModel.OutputVariables.Deflection[8, 6]);
                }

                // The right cantilever uses column 7 and SpanLength[7] in the same way.
                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    tmpCcantilevrR_A =
                            _beamModel.CriteriaVariables.AllowCantilever_LDelta_A /
                            (_beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider  /
                             _beamModel.OutputVariables.Deflection[7, 7]); // DL+LL+(Lr or S or R)
                        tmpCcantilevrR_B =
                            _beamModel.CriteriaVariables.AllowCantilever_LDelta_B /
                            (_beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider  /
                             _beamModel.OutputVariables.Deflection[2, 7]); // DL+LL
                        tmpCcantilevrR_C =
                            _beamModel.CriteriaVariables.AllowCantilever_LDelta_C /
                            (_beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider  /
                             _beamModel.OutputVariables.Deflection[8, 7]);  // DL+(0.7/1.0)LL+(0.6W or 0.7S)
                        tmpCcantilevrR_D =
                            _beamModel.CriteriaVariables.AllowCantilever_LDelta_D /
                            (_beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider  /
                             _beamModel.OutputVariables.Deflection[8, 7]);
                }

                // The stricter side sets each combined cantilever ratio. For example, left 0.8 and
                // right 0.6 give 0.8.
                tmpCcantilevr_A = System.Math.Max(tmpCcantilevrL_A, tmpCcantilevrR_A);
                tmpCcantilevr_B = System.Math.Max(tmpCcantilevrL_B, tmpCcantilevrR_B);
                tmpCcantilevr_C = System.Math.Max(tmpCcantilevrL_C, tmpCcantilevrR_C);
                tmpCcantilevr_D = System.Math.Max(tmpCcantilevrL_D, tmpCcantilevrR_D);
            }


            // The worst interior ratio is compared with the worst cantilever ratio. On an exact
            // tie the interior spans are treated as controlling.
            if
                (System.Math.Max(
                        System.Math.Max(System.Math.Max(_beamModel.OutputVariables.DeflectionRatio_A,
                            _beamModel.OutputVariables.DeflectionRatio_B), _beamModel.OutputVariables.DeflectionRatio_C),
                        _beamModel.OutputVariables.DeflectionRatio_D) >= System.Math.Max(
                        System.Math.Max(System.Math.Max(tmpCcantilevr_A, tmpCcantilevr_B), tmpCcantilevr_C),
                        tmpCcantilevr_D))
            {
                // The ratios and maxima from the interior search stay as they are.
                _beamModel.OutputVariables.DeflectionInteriorControls = "y";
            }
            else
            {
                // The cantilever ratios replace the interior ones, so later checks see the
                // controlling cantilever values.
                _beamModel.OutputVariables.DeflectionRatio_A = tmpCcantilevr_A;
                _beamModel.OutputVariables.DeflectionRatio_B = tmpCcantilevr_B;
                _beamModel.OutputVariables.DeflectionRatio_C = tmpCcantilevr_C;
                _beamModel.OutputVariables.DeflectionRatio_D = tmpCcantilevr_D;

                _beamModel.OutputVariables.DeflectionInteriorControls = "n";

                //Cantilever controls set the maximum deflections 
                if (_beamModel.OutputVariables.Deflection[1, 6] > _beamModel.OutputVariables.Deflection[1, 7])
                {
                    // The dead deflection takes the larger tip. If both tips are equal, the right
                    // cantilever (7) is chosen.
                    _beamModel.OutputVariables.MaxDeflectionDead = _beamModel.OutputVariables.Deflection[1, 6];
                    _beamModel.OutputVariables.K_maxDeflectionDead = 6;
                }
                else
                {
                    _beamModel.OutputVariables.MaxDeflectionDead = _beamModel.OutputVariables.Deflection[1, 7];
                    _beamModel.OutputVariables.K_maxDeflectionDead = 7;
                }
                // A combined ratio equal to the left ratio means the left side gave the maximum,
                // so the left tip is reported. If both sides are equal, the left is chosen.
                if (tmpCcantilevrL_B == tmpCcantilevr_B)
                {
                    _beamModel.OutputVariables.MaxDeflectionLive = _beamModel.OutputVariables.Deflection[2, 6];
                    _beamModel.OutputVariables.K_maxDeflectionLive = 6;
                }
                else
                {
                    _beamModel.OutputVariables.MaxDeflectionLive = _beamModel.OutputVariables.Deflection[2, 7];
                    _beamModel.OutputVariables.K_maxDeflectionLive = 7;
                }
                // The same equality test decides the side for the DL+LL+(Lr or S or R) case. If
                // both sides are equal, the left is chosen.
                if (tmpCcantilevrL_A == tmpCcantilevr_A)
                {
                    _beamModel.OutputVariables.MaxDeflectionLiveSnowWind = _beamModel.OutputVariables.Deflection[7, 6];
                    _beamModel.OutputVariables.K_maxDeflectionLiveSnowWind = 6;
                }
                else
                {
                    _beamModel.OutputVariables.MaxDeflectionLiveSnowWind = _beamModel.OutputVariables.Deflection[7, 7];
                    _beamModel.OutputVariables.K_maxDeflectionLiveSnowWind = 7;
                }
                // The long-term case tests the right side first, so equal sides report the right
                // tip. KSupp_maxDeflectionLT records the support at that end: NumberOfSupports for
                // the right, 1 for the left.
                if (tmpCcantilevrR_C == tmpCcantilevr_C)
                {
                    _beamModel.OutputVariables.MaxDeflectionLT = _beamModel.OutputVariables.Deflection[8, 7];
                    _beamModel.OutputVariables.K_maxDeflectionLT = 7;
                    _beamModel.OutputVariables.KSupp_maxDeflectionLT = _beamModel.Geometry.NumberOfSupports;
                }
                else
                {
                    _beamModel.OutputVariables.MaxDeflectionLT = _beamModel.OutputVariables.Deflection[8, 6];
                    _beamModel.OutputVariables.K_maxDeflectionLT = 6;
                    _beamModel.OutputVariables.KSupp_maxDeflectionLT = 1;
                }
            }
        }
    }
}
