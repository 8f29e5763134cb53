/*
 * Keeps running maxima of demand-to-capacity ratios for a wood beam as results arrive one load
 * combination and span at a time. Each call to findMaxStressRatios reads the Ch3 result table for
 * its span and combination. It then compares each check against the values already held in
 * woodOutputs.maxStress. A value is replaced, together with its combination and span, only when
 * the new one is strictly larger. Because this state lives in the shared maxStress object across
 * calls, the order of calls decides which combination is kept when two values tie: the first one
 * to reach a value stays.
 */
using System;
using static System.Math;
using System.Linq;
using Combinations;
using WoodCalculations.Calculations;
using WoodCalculations.Calculations.UnitVariables;
using System.ComponentModel.Design;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.WoodInputsOutputs;

namespace WoodCalculations.Calculations
{
    public partial class WoodBeamProject
    {
        /// <summary>
        /// Merges one combination and span result into the shared maxima and returns nothing. All
        /// effects land in woodIOManager.woodOutputs.maxStress. Every scalar tracker uses a strict
        /// less-than test, so an equal ratio from a later call leaves the earlier combination and
        /// span in place.
        /// </summary>
        private void findMaxStressRatios(WoodIOManager woodIOManager, string combo, int spanNum)
        {
            // Every comparison below reads from this one table, so all maxima updated in a call
            // refer to the same span and combination.
            var results = woodIOManager.woodOutputs.returnCh3(woodIOManager.woodOutputs.Ch3, spanNum, combo);
            // Positive bending: the stress check ratio, combination and span are replaced
            // together, so the three always describe the same result.
            if (woodIOManager.woodOutputs.maxStress.dcr_ForMaxPosBending < results[Ch3DesignItems.BendingStressCheck_MMaxPos].unitVal.val)
            {
                woodIOManager.woodOutputs.maxStress.dcr_ForMaxPosBending = results[Ch3DesignItems.BendingStressCheck_MMaxPos].unitVal.val;
                woodIOManager.woodOutputs.maxStress.comboForMaxPosBending = combo;
                woodIOManager.woodOutputs.maxStress.spanNumForMaxPosBending = spanNum;
            }
            if (woodIOManager.woodOutputs.maxStress.dcr_ForMaxNegBending < results[Ch3DesignItems.BendingStressCheck_MMaxNeg].unitVal.val)
            {
                woodIOManager.woodOutputs.maxStress.dcr_ForMaxNegBending = results[Ch3DesignItems.BendingStressCheck_MMaxNeg].unitVal.val;
                woodIOManager.woodOutputs.maxStress.comboForMaxNegBending = combo;
                woodIOManager.woodOutputs.maxStress.spanNumForMaxNegBending = spanNum;
            }
            if (woodIOManager.woodOutputs.maxStress.dcr_ForMaxNegShear < results[Ch3DesignItems.ShearStressCheck_VMaxNeg].unitVal.val)
            {
                woodIOManager.woodOutputs.maxStress.dcr_ForMaxNegShear = results[Ch3DesignItems.ShearStressCheck_VMaxNeg].unitVal.val;
                woodIOManager.woodOutputs.maxStress.comboForMaxNegShear = combo;
                woodIOManager.woodOutputs.maxStress.spanNumForMaxNegShear = spanNum;
            }
            if (woodIOManager.woodOutputs.maxStress.dcr_ForMaxPosShear < results[Ch3DesignItems.ShearStressCheck_VMaxPos].unitVal.val)
            {
                woodIOManager.woodOutputs.maxStress.dcr_ForMaxPosShear = results[Ch3DesignItems.ShearStressCheck_VMaxPos].unitVal.val;
                woodIOManager.woodOutputs.maxStress.comboForMaxPosShear = combo;
                woodIOManager.woodOutputs.maxStress.spanNumForMaxPosShear = spanNum;
            }
            // Bearing is considered only when spanNum is below 8. For span 8 and above, the
            // bearing maximum is left untouched however large the Ru ratio is.
            if (spanNum < 8 && woodIOManager.woodOutputs.maxStress.dcr_ForMaxBearing < results[Ch3DesignItems.BearingForceCheck_Ru].unitVal.val)
            {
                woodIOManager.woodOutputs.maxStress.dcr_ForMaxBearing = results[Ch3DesignItems.BearingForceCheck_Ru].unitVal.val;
                woodIOManager.woodOutputs.maxStress.comboForMaxBearing = combo;
                woodIOManager.woodOutputs.maxStress.spanNumForMaxBearing = spanNum;
            }

            // Per-span lists hold tuples of (span, combination, value), with at most one tuple per
            // span. An existing tuple is replaced only by a larger value. The first result for a
            // span is added whatever its size. Example: span 2 holds 0.6 from combination A.
            // Combination B gives 0.7, so (2, A, 0.6) is dropped and (2, B, 0.7) is added.
            // Combination C then gives 0.5 and nothing changes.
            if (woodIOManager.woodOutputs.maxStress.MaximumPosMomentPerSpan.Where(x => x.Item1 == spanNum).ToArray().Length > 0)
            {
                if (woodIOManager.woodOutputs.maxStress.MaximumPosMomentPerSpan.Where(x => x.Item1 == spanNum).Select(x => x.Item3).FirstOrDefault() < results[Ch3DesignItems.BendingStressCheck_MMaxPos].unitVal.val)
                {
                    // Removing before adding keeps a single tuple per span, which the
                    // FirstOrDefault lookup above relies on.
                    woodIOManager.woodOutputs.maxStress.MaximumPosMomentPerSpan.RemoveAll(x => x.Item1 == spanNum);
                    woodIOManager.woodOutputs.maxStress.MaximumPosMomentPerSpan.Add((spanNum, combo, results[Ch3DesignItems.BendingStressCheck_MMaxPos].unitVal.val));
                }
            }
            else
            {
                woodIOManager.woodOutputs.maxStress.MaximumPosMomentPerSpan.Add((spanNum, combo, results[Ch3DesignItems.BendingStressCheck_MMaxPos].unitVal.val));
            }
            // Negative moments follow the same one-tuple-per-span merge, using the negative
            // bending stress check ratio.
            if (woodIOManager.woodOutputs.maxStress.MaximumNegMomentPerSpan.Where(x => x.Item1 == spanNum).ToArray().Length > 0)
            {
                if (woodIOManager.woodOutputs.maxStress.MaximumNegMomentPerSpan.Where(x => x.Item1 == spanNum).Select(x => x.Item3).FirstOrDefault() < results[Ch3DesignItems.BendingStressCheck_MMaxNeg].unitVal.val)
                {
                    woodIOManager.woodOutputs.maxStress.MaximumNegMomentPerSpan.RemoveAll(x => x.Item1 == spanNum);
                    woodIOManager.woodOutputs.maxStress.MaximumNegMomentPerSpan.Add((spanNum, combo, results[Ch3DesignItems.BendingStressCheck_MMaxNeg].unitVal.val));
                }
            }
            else
            {
                woodIOManager.woodOutputs.maxStress.MaximumNegMomentPerSpan.Add((spanNum, combo, results[Ch3DesignItems.BendingStressCheck_MMaxNeg].unitVal.val));
            }

            // One list holds shear for both directions. This block merges the positive shear force
            // check, and the next block compares the negative check against whatever this one
            // left. The span therefore keeps the larger of the two across all calls. Example: with
            // no tuple for span 1, a positive value of 0.3 is added. A negative value of 0.35 then
            // replaces it, while 0.25 would not.
            if (woodIOManager.woodOutputs.maxStress.MaximumShearPerSpan.Where(x => x.Item1 == spanNum).ToArray().Length > 0)
            {
                if (woodIOManager.woodOutputs.maxStress.MaximumShearPerSpan.Where(x => x.Item1 == spanNum).Select(x => x.Item3).FirstOrDefault() < results[Ch3DesignItems.ShearForceCheck_VMaxPos].unitVal.val)
                {
                    woodIOManager.woodOutputs.maxStress.MaximumShearPerSpan.RemoveAll(x => x.Item1 == spanNum);
                    woodIOManager.woodOutputs.maxStress.MaximumShearPerSpan.Add((spanNum, combo, results[Ch3DesignItems.ShearForceCheck_VMaxPos].unitVal.val));
                }
            }
            else
            {
                woodIOManager.woodOutputs.maxStress.MaximumShearPerSpan.Add((spanNum, combo, results[Ch3DesignItems.ShearForceCheck_VMaxPos].unitVal.val));
            }
            // After the previous block a tuple for spanNum always exists, so this block compares
            // the negative shear force check against that tuple.
            if (woodIOManager.woodOutputs.maxStress.MaximumShearPerSpan.Where(x => x.Item1 == spanNum).ToArray().Length > 0)
            {
                if (woodIOManager.woodOutputs.maxStress.MaximumShearPerSpan.Where(x => x.Item1 == spanNum).Select(x => x.Item3).FirstOrDefault() < results[Ch3DesignItems.ShearForceCheck_VMaxNeg].unitVal.val)
                {
                    woodIOManager.woodOutputs.maxStress.MaximumShearPerSpan.RemoveAll(x => x.Item1 == spanNum);
                    woodIOManager.woodOutputs.maxStress.MaximumShearPerSpan.Add((spanNum, combo, results[Ch3DesignItems.ShearForceCheck_VMaxNeg].unitVal.val));
                }
            }
            else
            {
                woodIOManager.woodOutputs.maxStress.MaximumShearPerSpan.Add((spanNum, combo, results[Ch3DesignItems.ShearForceCheck_VMaxNeg].unitVal.val));
            }
            // Absolute shear checks the negative direction first and then the positive one against
            // the updated maximum. The positive direction therefore wins only when strictly
            // greater. Alongside the ratio, the full unit value of the matching maximum shear
            // force is stored, not the ratio.
            if (woodIOManager.woodOutputs.maxStress.dcr_ForMaxAbsShear < results[Ch3DesignItems.ShearStressCheck_VMaxNeg].unitVal.val)
            {
                woodIOManager.woodOutputs.maxStress.dcr_ForMaxAbsShear = results[Ch3DesignItems.ShearStressCheck_VMaxNeg].unitVal.val;
                woodIOManager.woodOutputs.maxStress.comboForMaxAbsShear = combo;
                woodIOManager.woodOutputs.maxStress.spanNumForMaxAbsShear = spanNum;
                woodIOManager.woodOutputs.maxStress.MaximumAbsShear = results[Ch3DesignItems.MaximumShearForce_VMaxNeg].unitVal;
            }
            // Runs after the negative update, so a positive ratio equal to the negative one leaves
            // the negative shear force stored.
            if (woodIOManager.woodOutputs.maxStress.dcr_ForMaxAbsShear < results[Ch3DesignItems.ShearStressCheck_VMaxPos].unitVal.val)
            {
                woodIOManager.woodOutputs.maxStress.dcr_ForMaxAbsShear = results[Ch3DesignItems.ShearStressCheck_VMaxPos].unitVal.val;
                woodIOManager.woodOutputs.maxStress.comboForMaxAbsShear = combo;
                woodIOManager.woodOutputs.maxStress.spanNumForMaxAbsShear = spanNum;
                woodIOManager.woodOutputs.maxStress.MaximumAbsShear = results[Ch3DesignItems.MaximumShearForce_VMaxPos].unitVal;
            }
            // Absolute bending checks the positive direction first, so the negative moment must be
            // strictly greater to replace it. MaximumAbsMoment receives the matching maximum
            // bending moment unit value.
            if (woodIOManager.woodOutputs.maxStress.dcr_ForMaxAbsBending < results[Ch3DesignItems.BendingStressCheck_MMaxPos].unitVal.val)
            {
                woodIOManager.woodOutputs.maxStress.dcr_ForMaxAbsBending = results[Ch3DesignItems.BendingStressCheck_MMaxPos].unitVal.val;
                woodIOManager.woodOutputs.maxStress.comboForMaxAbsBending = combo;
                woodIOManager.woodOutputs.maxStress.spanNumForMaxAbsBending = spanNum;
                woodIOManager.woodOutputs.maxStress.MaximumAbsMoment = results[Ch3DesignItems.MaximumBendingMoment_MMaxPos].unitVal;
            }
            if (woodIOManager.woodOutputs.maxStress.dcr_ForMaxAbsBending < results[Ch3DesignItems.BendingStressCheck_MMaxNeg].unitVal.val)
            {
                woodIOManager.woodOutputs.maxStress.dcr_ForMaxAbsBending = results[Ch3DesignItems.BendingStressCheck_MMaxNeg].unitVal.val;
                woodIOManager.woodOutputs.maxStress.comboForMaxAbsBending = combo;
                woodIOManager.woodOutputs.maxStress.spanNumForMaxAbsBending = spanNum;
                woodIOManager.woodOutputs.maxStress.MaximumAbsMoment = results[Ch3DesignItems.MaximumBendingMoment_MMaxNeg].unitVal;
            }
            // dcrMax is a single governing ratio over bending and shear in both directions, and
            // bearing is not part of it. Unlike the trackers above, ratios here are compared and
            // stored as absolute values. Example: stored 0.8, positive bending 0.6, negative
            // bending -0.9, shear 0.85. Abs(-0.9) = 0.9 replaces 0.8, and 0.85 then fails to beat
            // 0.9, so dcrMax ends at 0.9 with this call's combination and span.
            if (woodIOManager.woodOutputs.maxStress.dcrMax < Abs(results[Ch3DesignItems.BendingStressCheck_MMaxPos].unitVal.val))
            {
                woodIOManager.woodOutputs.maxStress.dcrMax = Abs(results[Ch3DesignItems.BendingStressCheck_MMaxPos].unitVal.val);
                woodIOManager.woodOutputs.maxStress.comboMax = combo;
                woodIOManager.woodOutputs.maxStress.spanNumMax = spanNum;
            }
            if (woodIOManager.woodOutputs.maxStress.dcrMax < Abs(results[Ch3DesignItems.BendingStressCheck_MMaxNeg].unitVal.val))
            {
                woodIOManager.woodOutputs.maxStress.dcrMax = Abs(results[Ch3DesignItems.BendingStressCheck_MMaxNeg].unitVal.val);
                woodIOManager.woodOutputs.maxStress.comboMax = combo;
                woodIOManager.woodOutputs.maxStress.spanNumMax = spanNum;
            }
            // Shear is compared after both bending checks, so it takes over dcrMax only when
            // strictly above the largest bending ratio seen so far.
            if (woodIOManager.woodOutputs.maxStress.dcrMax < Abs(results[Ch3DesignItems.ShearStressCheck_VMaxPos].unitVal.val))
            {
                woodIOManager.woodOutputs.maxStress.dcrMax = Abs(results[Ch3DesignItems.ShearStressCheck_VMaxPos].unitVal.val);
                woodIOManager.woodOutputs.maxStress.comboMax = combo;
                woodIOManager.woodOutputs.maxStress.spanNumMax = spanNum;
            }
            if (woodIOManager.woodOutputs.maxStress.dcrMax < Abs(results[Ch3DesignItems.ShearStressCheck_VMaxNeg].unitVal.val))
            {
                woodIOManager.woodOutputs.maxStress.dcrMax = Abs(results[Ch3DesignItems.ShearStressCheck_VMaxNeg].unitVal.val);
                woodIOManager.woodOutputs.maxStress.comboMax = combo;
                woodIOManager.woodOutputs.maxStress.spanNumMax = spanNum;
            }
        }
    }
}
