/*
 * Computes, for a continuous beam held in a shared BeamModel, the support moments by iterative
 * moment distribution and then the shears, reactions, moments and deflections at sampled points
 * along each span. MomentDistribution sets end stiffness from the support type, builds
 * distribution factors, runs 15 balance and carry-over cycles on a copy of the fixed end moments,
 * and writes the support moments to OutputVariables.M_Support. ShearsMoments clears the per-point
 * result arrays and builds a sorted list of locations for each span from the load positions. It
 * hands each location to ShearMoment_atX, then builds reactions from the end shears plus
 * concentrated loads lying exactly on a span end. Finally it records the largest positive moment
 * and deflection for each load case and span.
 */
using BeamManager.Models;
using Combinations;
using System;
using System.Collections;
using System.Linq;
using System.Runtime.CompilerServices;



namespace BeamManager.Services
{
    /// <summary>
    /// Provides beam calculation services including moment distribution, shear and moment calculations, and load combinations.
    /// </summary>
    public partial class CalculationsService
    {
        #region Moment distribution

        /// <summary>
        /// Performs moment distribution calculations for beam supports.
        /// </summary>
        /// <param name="FEM">Fixed end moments array.</param>
        /// <param name="Vi">Shear forces array.</param>
        /// <param name="_beamModel">Beam model containing all beam properties and loads.</param>
        private void MomentDistribution(double[,,] FEM, double[,,] Vi, BeamModel _beamModel)
        {
            // Determine stiffness at the left and right supports (0 or infinity depending on support type).
            if (_beamModel.Geometry.LeftSupport== "Fixed")
                _beamModel.Calculations.Stiffness[0] = double.PositiveInfinity;
            else
                _beamModel.Calculations.Stiffness[0] = 0;

            // Index NumberOfSupports is the right end of the Stiffness array, matching index 0 at
            // the left. A fixed end is given infinite stiffness and any other support type is
            // given zero, so the neighbouring distribution factor below becomes 0 or 1.
            if (_beamModel.Geometry.RightSupport== "Fixed")
                _beamModel.Calculations.Stiffness[_beamModel.Geometry.NumberOfSupports] = double.PositiveInfinity;
            else
                _beamModel.Calculations.Stiffness[_beamModel.Geometry.NumberOfSupports] = 0;

            // Calculate distribution factors (DF) for internal supports
            for (int j = 1; j < _beamModel.Geometry.NumberOfSupports; j++)
            {
                // DF[1,j] pairs stiffness j with its left neighbour j-1, and DF[2,j] pairs it with
                // its right neighbour j+1. For example, with Stiffness = {0, 3, 1}, support 1 gets
                // DF[1,1] = 3/(3+0) = 1 and DF[2,1] = 3/(3+1) = 0.75. With an infinite end
                // stiffness and a finite Stiffness[1], DF[1,1] = 3/∞ = 0.
                _beamModel.Calculations.DF[1, j] = _beamModel.Calculations.Stiffness[j] / (_beamModel.Calculations.Stiffness[j] + _beamModel.Calculations.Stiffness[j - 1]);
                _beamModel.Calculations.DF[2, j] = _beamModel.Calculations.Stiffness[j] / (_beamModel.Calculations.Stiffness[j] + _beamModel.Calculations.Stiffness[j + 1]);
            }

            // Initialize moment arrays.
            double[,,] M1 = new double[3, 7, 8];
            // The index order is [side, load case, support or span]: side 1 or 2, load cases 1 to
            // 6, and positions up to 7. The loops only use indices from 1, so slot 0 of the first
            // two dimensions stays zero.
            double[,,] M2 = new double[3, 7, 8];

            // Sum fixed end moments.
            _beamModel.OutputVariables.Sum = (double[,,])FEM.Clone();

            // Perform 15 iterations of moment distribution.
            for (int count = 1; count < 16; count++)
            {
                // The cycle count is fixed at 15 with no convergence test. Within a cycle, every
                // M1 and M2 is computed from Sum as it stood at the start of the cycle, and they
                // are added in a second pass, so the order in which supports are visited does not
                // change the result.
                for (int j = 1; j < _beamModel.Geometry.NumberOfSupports; j++)
                {
                    for (int i = 1; i < 7; i++)
                    {
                        // Calculate moments transferred between left and right spans at support j.
                        M1[1, i, j] = -1.0 * (_beamModel.OutputVariables.Sum[2, i, j - 1] + _beamModel.OutputVariables.Sum[1, i, j]) * _beamModel.Calculations.DF[1, j];
                        M1[2, i, j] = -1.0 * (_beamModel.OutputVariables.Sum[2, i, j] + _beamModel.OutputVariables.Sum[1, i, j + 1]) * _beamModel.Calculations.DF[2, j];
                        // The carry-over is half the balancing moment and is crossed between
                        // sides: M2 side 1 comes from M1 side 2 and vice versa. Continuing the
                        // example, an M1[2] of 3 carries 1.5 into side 1.
                        M2[1, i, j] = M1[2, i, j] / 2.0;
                        M2[2, i, j] = M1[1, i, j] / 2.0;
                    }
                }

                // Update the moments at each support.
                for (int j = 1; j < _beamModel.Geometry.NumberOfSupports; j++)
                {
                    for (int i = 1; i < 7; i++)
                    {
                        // Side 1 of support j receives its own balancing moment plus the
                        // carry-over from side 2 at the same j. These updates only take effect in
                        // the next cycle's M1 computation.
                        _beamModel.OutputVariables.Sum[1, i, j] += M1[1, i, j] + M2[1, i, j];
                        _beamModel.OutputVariables.Sum[2, i, j] += M1[2, i, j] + M2[2, i, j];
                    }
                }
            }

            // Initialize moment at supports to zero
            for (int j = 1; j < 7; j++)
            {
                // Rows are supports and columns are load cases here, which is the reverse of the
                // order in Sum. The whole 6 by 6 block is cleared so that supports beyond
                // NumberOfSupports read as zero.
                for (int i = 1; i < 7; i++)
                {
                    _beamModel.OutputVariables.M_Support[i, j] = 0;
                }
            }

            // For combination of shear and moments, calculate moments at support points
            for (int j = 1; j < 7; j++)
            {
                for (int i = 1; i < _beamModel.Geometry.NumberOfSupports; i++)
                {
                    // Interior supports, and support 1 at the left end, take the negated side 1
                    // end moment for that position.
                    _beamModel.OutputVariables.M_Support[i, j] = -_beamModel.OutputVariables.Sum[1, j, i];
                }
                // The last support takes side 2 of the last span, with no sign change, unlike the
                // others.
                _beamModel.OutputVariables.M_Support[_beamModel.Geometry.NumberOfSupports, j] = _beamModel.OutputVariables.Sum[2, j, _beamModel.Geometry.NumberOfSupports - 1];
            }
        }

        #endregion

        #region ShearsMoments

        /// <summary>
        /// Calculates shear forces, reactions, moments, and moment distribution across all span points and loads.
        /// </summary>
        /// <param name="_beamModel">Beam model containing loads and geometry.</param>
        /// <returns>ArrayList of unique point locations along span for shear and moment calculations.</returns>
        private ArrayList ShearsMoments(BeamModel _beamModel)
        {
            // cp_R and cp_L flag a concentrated load sitting exactly at the start or end of a
            // span. The P_sum arrays total those flagged loads per load case and span. These
            // arrays are created fresh on each call, so nothing accumulates across calls. Only
            // rows 1 to 6 are filled.
            int[,] cp_R = new int[7, 8];
            int[,] cp_L = new int[7, 8];
            double[,] P_sum1 = new double[11, 8];
            double[,] P_sum2 = new double[11, 8];
            int[,] cp_R1 = new int[7, 8];
            int[,] cp_L1 = new int[7, 8];
            double[] P_sum1_Precomb = new double[8];
            double[] P_sum2_Precomb = new double[8];

            // The same list is cleared and refilled for every span, so the list returned at the
            // end holds only the locations of span 7.
            var point = new ArrayList();

            // Initialize ShearsMoments outputs.
            for (int i = 1; i < 8; i++)
            {
                for (int j = 1; j < 7; j++)
                {
                    // Each result array is indexed [point row, load case, span]. Rows 0 to 57
                    // match the 58 locations generated per span; row 57 is later read as the
                    // span-end value.
                    for (int k = 0; k < 58; k++)
                    {
                        _beamModel.OutputVariables.V[k, j, i] = _beamModel.OutputVariables.M[k, j, i] = _beamModel.OutputVariables.Delta[k, j, i] = _beamModel.OutputVariables.SlopeLeft[k, j, i] = _beamModel.OutputVariables.SlopeRight[k, j, i]=0;
                    }
                }
            }

            // Generate locations for shear calculation for the uncombined case
            for (int k = 1; k < 8; k++)
            {
                // Each span gets exactly 58 locations: 3 at the supports, 12 for point loads, 12
                // for moments, 12 for uniform load ends, 12 for variable load ends and 7 eighth
                // points.
                point.Clear();

                // "n" selects the per-load-case positions. Any other value uses the _Precomb
                // position arrays instead.
                if (_beamModel.Loads.PreCombined == "n")
                {
                    point.Add(new Location("R1", 0));
                    // Locations are stored in millimetres. The span end is added both at L and at
                    // L minus 1 mm, so the shear is sampled just either side of it.
                    point.Add(new Location("R2", _beamModel.Geometry.SpanLength[k] * 1000));
                    point.Add(new Location("R2", _beamModel.Geometry.SpanLength[k] * 1000 - 1));

                    for (int i = 1; i < 7; i++)
                    {
                        // Each load position is also added 1 mm earlier in the next loop, so a
                        // jump in shear at the load is sampled on both sides. For example, a load
                        // at 2.5 m gives 2500 and 2499.
                        point.Add(new Location("P" + i.ToString(), _beamModel.Loads.Dist[i, k] * 1000));
                    }
                    for (int i = 1; i < 7; i++)
                    {
                        point.Add(new Location("P" + i.ToString(), _beamModel.Loads.Dist[i, k] * 1000 - 1));
                    }
                    for (int i = 1; i < 7; i++)
                    {
                        point.Add(new Location("M" + i.ToString(), _beamModel.Loads.DistMoment[i, k] * 1000));
                    }
                    for (int i = 1; i < 7; i++)
                    {
                        point.Add(new Location("M" + i.ToString(), _beamModel.Loads.DistMoment[i, k] * 1000 - 1));
                    }
                    for (int i = 1; i < 7; i++)
                    {
                        // The two ends of load i are labelled w(2i-1) and w(2i); for i = 3 these
                        // are w5 and w6.
                        point.Add(new Location("w" + (2 * (i - 1) + 1).ToString(), _beamModel.Loads.StartEnd[i, 1, k] * 1000));
                        point.Add(new Location("w" + (2 * (i - 1) + 2).ToString(), _beamModel.Loads.StartEnd[i, 2, k] * 1000));
                    }
                    for (int i = 1; i < 7; i++)
                    {
                        point.Add(new Location("s" + (2 * (i - 1) + 1).ToString(), _beamModel.Loads.StartEndVariable[i, 1, k] * 1000));
                        point.Add(new Location("s" + (2 * (i - 1) + 2).ToString(), _beamModel.Loads.StartEndVariable[i, 2, k] * 1000));
                    }
                    // Eighth points fill in between the loads. For a 4 m span these fall at 500,
                    // 1000, and so on up to 3500 mm.
                    point.Add(new Location("x", _beamModel.Geometry.SpanLength[k] / 8 * 1000));
                    point.Add(new Location("x", _beamModel.Geometry.SpanLength[k] / 4 * 1000));
                    point.Add(new Location("x", _beamModel.Geometry.SpanLength[k] * 3 / 8 * 1000));
                    point.Add(new Location("x", _beamModel.Geometry.SpanLength[k] / 2 * 1000));
                    point.Add(new Location("x", _beamModel.Geometry.SpanLength[k] * 5 / 8 * 1000));
                    point.Add(new Location("x", _beamModel.Geometry.SpanLength[k] * 3 / 4 * 1000));
                    point.Add(new Location("x", _beamModel.Geometry.SpanLength[k] * 7 / 8 * 1000));
                }
                else // Same for all the precombined cases
                {
                    // Generate locations for shear calculation for the combined case
                    point.Add(new Location("R1", 0));
                    point.Add(new Location("R2", _beamModel.Geometry.SpanLength[k] * 1000));
                    point.Add(new Location("R2", _beamModel.Geometry.SpanLength[k] * 1000 - 1));
                    for (int i = 1; i < 7; i++)
                    {
                        point.Add(new Location("P" + i.ToString(), _beamModel.Loads.Dist_Precomb[i, k] * 1000));
                    }
                    for (int i = 1; i < 7; i++)
                    {
                        point.Add(new Location("P" + i.ToString(), _beamModel.Loads.Dist_Precomb[i, k] * 1000 - 1));
                    }
                    for (int i = 1; i < 7; i++)
                    {
                        point.Add(new Location("M" + i.ToString(), _beamModel.Loads.DistMoment_Precomb[i, k] * 1000));
                    }
                    for (int i = 1; i < 7; i++)
                    {
                        point.Add(new Location("M" + i.ToString(), _beamModel.Loads.DistMoment_Precomb[i, k] * 1000 - 1));
                    }
                    for (int i = 1; i < 7; i++)
                    {
                        point.Add(new Location("w" + (2 * (i - 1) + 1).ToString(), _beamModel.Loads.StartEnd_Precomb[i, 1, k] * 1000));
                        point.Add(new Location("w" + (2 * (i - 1) + 2).ToString(), _beamModel.Loads.StartEnd_Precomb[i, 2, k] * 1000));
                    }
                    for (int i = 1; i < 7; i++)
                    {
                        point.Add(new Location("s" + (2 * (i - 1) + 1).ToString(), _beamModel.Loads.StartEndVariable_Precomb[i, 1, k] * 1000));
                        point.Add(new Location("s" + (2 * (i - 1) + 2).ToString(), _beamModel.Loads.StartEndVariable_Precomb[i, 2, k] * 1000));
                    }
                    point.Add(new Location("x", _beamModel.Geometry.SpanLength[k] / 8 * 1000));
                    point.Add(new Location("x", _beamModel.Geometry.SpanLength[k] / 4 * 1000));
                    point.Add(new Location("x", _beamModel.Geometry.SpanLength[k] * 3 / 8 * 1000));
                    point.Add(new Location("x", _beamModel.Geometry.SpanLength[k] / 2 * 1000));
                    point.Add(new Location("x", _beamModel.Geometry.SpanLength[k] * 5 / 8 * 1000));
                    point.Add(new Location("x", _beamModel.Geometry.SpanLength[k] * 3 / 4 * 1000));
                    point.Add(new Location("x", _beamModel.Geometry.SpanLength[k] * 7 / 8 * 1000));
                }
                // ArrayList.Sort compares the elements through IComparable. Later steps treat row
                // 0 and row 57 as the span's two ends, which holds when the sort orders by
                // location.
                point.Sort();

                for (int i = 0; i < point.Count; i++)
                {
                    // Converts back to metres and clamps to the span. For example, a load at 0 m
                    // gives a -1 mm entry, which becomes x = 0, and positions beyond the span
                    // become L. Several rows can therefore share the same x.
                    _beamModel.OutputVariables.XPoint[i, k] = Math.Max(0, Math.Min(_beamModel.Geometry.SpanLength[k], (point[i] as Location).Loc / 1000));
                    double x = _beamModel.OutputVariables.XPoint[i, k];

                    // ShearMoment_atX receives the row index i, span k and position x. The
                    // reaction and maximum steps below read the V, M and Delta rows by that same
                    // index.
                    ShearMoment_atX(i, k, x, _beamModel);
                }
            }


            for (int k = 1; k < 8; k++)
            {
                for (int i = 1; i < 7; i++)
                {
                    // The exact equality only flags a load whose stored distance is precisely 0,
                    // or precisely the span length on the next test. Its 1 mm offset point clamps
                    // to the same x, so the sampled shears at that end would not show the load's
                    // jump.
                    if (_beamModel.Loads.Dist[i, k] == 0)
                        cp_R[i, k] = 1;
                    else
                        cp_R[i, k] = 0;

                    if (_beamModel.Loads.Dist[i, k] == _beamModel.Geometry.SpanLength[k])
                        cp_L[i, k] = 1;
                    else
                        cp_L[i, k] = 0;

                    for (int j = 1; j < 7; j++)
                    {
                        // Concentrated is indexed [load, load case, span], so each load case
                        // collects its own end-of-span loads.
                        P_sum1[j, k] += _beamModel.Loads.Concentrated[i, j, k] * cp_R[i, k];
                        P_sum2[j, k] += _beamModel.Loads.Concentrated[i, j, k] * cp_L[i, k];
                    }

                    if (_beamModel.Loads.Dist_Precomb[i, k] == 0)
                        cp_R1[i, k] = 1;
                    else
                        cp_R1[i, k] = 0;

                    if (_beamModel.Loads.Dist_Precomb[i, k] == _beamModel.Geometry.SpanLength[k])
                        cp_L1[i, k] = 1;
                    else
                        cp_L1[i, k] = 0;

                    // The precombined totals have no load case index, because Concentrated_Precomb
                    // holds one value per load and span.
                    P_sum1_Precomb[k] += _beamModel.Loads.Concentrated_Precomb[i, k] * cp_R1[i, k];
                    P_sum2_Precomb[k] += _beamModel.Loads.Concentrated_Precomb[i, k] * cp_L1[i, k];
                }
            }

            if (_beamModel.Loads.PreCombined == "n")
            {
                for (int i = 1; i < 7; i++)
                {
                    // Reaction n is the start shear of span n minus the end shear of the span
                    // before it, plus the flagged loads on those two span ends. Support 1 pairs
                    // with span 6 as its preceding span.
                    _beamModel.OutputVariables.R[1, i] = _beamModel.OutputVariables.V[0, i, 1] - _beamModel.OutputVariables.V[57, i, 6] + P_sum1[i, 1] + P_sum2[i, 6];

                    // When a span index is at or beyond NumberOfSupports, span 7's start shear and
                    // loads stand in for span n.
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                        _beamModel.OutputVariables.R[2, i] = _beamModel.OutputVariables.V[0, i, 2] - _beamModel.OutputVariables.V[57, i, 1] + P_sum1[i, 2] + P_sum2[i, 1];
                    else
                        _beamModel.OutputVariables.R[2, i] = _beamModel.OutputVariables.V[0, i, 7] - _beamModel.OutputVariables.V[57, i, 1] + P_sum1[i, 7] + P_sum2[i, 1];

                    if (_beamModel.Geometry.NumberOfSupports > 3)
                        _beamModel.OutputVariables.R[3, i] = _beamModel.OutputVariables.V[0, i, 3] - _beamModel.OutputVariables.V[57, i, 2] + P_sum1[i, 3] + P_sum2[i, 2];
                    else
                        _beamModel.OutputVariables.R[3, i] = _beamModel.OutputVariables.V[0, i, 7] - _beamModel.OutputVariables.V[57, i, 2] + P_sum1[i, 7] + P_sum2[i, 2];

                    if (_beamModel.Geometry.NumberOfSupports > 4)
                        _beamModel.OutputVariables.R[4, i] = _beamModel.OutputVariables.V[0, i, 4] - _beamModel.OutputVariables.V[57, i, 3] + P_sum1[i, 4] + P_sum2[i, 3];
                    else
                        _beamModel.OutputVariables.R[4, i] = _beamModel.OutputVariables.V[0, i, 7] - _beamModel.OutputVariables.V[57, i, 3] + P_sum1[i, 7] + P_sum2[i, 3];

                    if (_beamModel.Geometry.NumberOfSupports > 5)
                        _beamModel.OutputVariables.R[5, i] = _beamModel.OutputVariables.V[0, i, 5] - _beamModel.OutputVariables.V[57, i, 4] + P_sum1[i, 5] + P_sum2[i, 4];
                    else
                        _beamModel.OutputVariables.R[5, i] = _beamModel.OutputVariables.V[0, i, 7] - _beamModel.OutputVariables.V[57, i, 4] + P_sum1[i, 7] + P_sum2[i, 4];

                    // Reaction 6 always uses span 7 as its following span, whatever the support
                    // count.
                    _beamModel.OutputVariables.R[6, i] = _beamModel.OutputVariables.V[0, i, 7] - _beamModel.OutputVariables.V[57, i, 5] + P_sum1[i, 7] + P_sum2[i, 5];
                }
            }
            else
            {
                // The precombined branch fills only load case column 1 of R, using the same
                // support-to-span pairing as above.
                _beamModel.OutputVariables.R[1, 1] = _beamModel.OutputVariables.V[0, 1, 1] - _beamModel.OutputVariables.V[57, 1, 6] + P_sum1_Precomb[1] + P_sum2_Precomb[6];

                if (_beamModel.Geometry.NumberOfSupports > 2)
                    _beamModel.OutputVariables.R[2, 1] = _beamModel.OutputVariables.V[0, 1, 2] - _beamModel.OutputVariables.V[57, 1, 1] + P_sum1_Precomb[2] + P_sum2_Precomb[1];
                else
                    _beamModel.OutputVariables.R[2, 1] = _beamModel.OutputVariables.V[0, 1, 7] - _beamModel.OutputVariables.V[57, 1, 1] + P_sum1_Precomb[7] + P_sum2_Precomb[1];

                if (_beamModel.Geometry.NumberOfSupports > 3)
                    _beamModel.OutputVariables.R[3, 1] = _beamModel.OutputVariables.V[0, 1, 3] - _beamModel.OutputVariables.V[57, 1, 2] + P_sum1_Precomb[3] + P_sum2_Precomb[2];
                else
                    _beamModel.OutputVariables.R[3, 1] = _beamModel.OutputVariables.V[0, 1, 7] - _beamModel.OutputVariables.V[57, 1, 2] + P_sum1_Precomb[7] + P_sum2_Precomb[2];

                if (_beamModel.Geometry.NumberOfSupports > 4)
                    _beamModel.OutputVariables.R[4, 1] = _beamModel.OutputVariables.V[0, 1, 4] - _beamModel.OutputVariables.V[57, 1, 3] + P_sum1_Precomb[4] + P_sum2_Precomb[3];
                else
                    _beamModel.OutputVariables.R[4, 1] = _beamModel.OutputVariables.V[0, 1, 7] - _beamModel.OutputVariables.V[57, 1, 3] + P_sum1_Precomb[7] + P_sum2_Precomb[3];

                if (_beamModel.Geometry.NumberOfSupports > 5)
                    _beamModel.OutputVariables.R[5, 1] = _beamModel.OutputVariables.V[0, 1, 5] - _beamModel.OutputVariables.V[57, 1, 4] + P_sum1_Precomb[5] + P_sum2_Precomb[4];
                else
                    _beamModel.OutputVariables.R[5, 1] = _beamModel.OutputVariables.V[0, 1, 7] - _beamModel.OutputVariables.V[57, 1, 4] + P_sum1_Precomb[7] + P_sum2_Precomb[4];

                _beamModel.OutputVariables.R[6, 1] = _beamModel.OutputVariables.V[0, 1, 7] - _beamModel.OutputVariables.V[57, 1, 5] + P_sum1_Precomb[7] + P_sum2_Precomb[5];
            }

            // Determine maximum moment and deflection for each span
            for (int k = 1; k < 8; k++)
            {
                for (int i = 1; i < 7; i++)
                {
                    // Both maxima start at zero, so a span whose moments are all negative reports
                    // 0, not its least negative value. Deflections are handled the same way.
                    _beamModel.OutputVariables.MmaxPosUnfactored[i, k] = 0;
                    _beamModel.OutputVariables.MaxDelta[i, k] = 0;
                }
            }

            for (int k = 1; k < 8; k++)
            {
                for (int i = 1; i < 7; i++)
                {
                    // point.Count is the 58 entries of the last span built, which equals every
                    // span's count.
                    for (int j = 0; j < point.Count; j++)
                    {
                        if (_beamModel.OutputVariables.MmaxPosUnfactored[i, k] < _beamModel.OutputVariables.M[j, i, k])
                            _beamModel.OutputVariables.MmaxPosUnfactored[i, k] = _beamModel.OutputVariables.M[j, i, k];

                        if (_beamModel.OutputVariables.MaxDelta[i, k] < _beamModel.OutputVariables.Delta[j, i, k])
                            _beamModel.OutputVariables.MaxDelta[i, k] = _beamModel.OutputVariables.Delta[j, i, k];
                    }
                }
            }

            // The returned list is the sorted locations, in millimetres, of span 7 only.
            return point;
        }
        #endregion

     
    }
}
