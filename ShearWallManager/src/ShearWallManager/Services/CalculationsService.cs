/*
 * Runs a wood shear wall design on a ShearWallModel that every method here reads and updates in
 * place. LoadCombinations turns the combination criteria into factor tables, printed labels and a
 * combination count, and Calcs reads all three, so it has to run first. Calcs sets unit dividers,
 * density, self weight, slenderness and the combined load arrays, then calls calc. calc sizes
 * segment shear capacities, sums story shear from the top down, splits it among segments and
 * derives chord forces, using header reactions from GravityLoadInSegment. Calcs ends with stud
 * interaction checks through the sawn, glulam or composite factor objects and with chord stress
 * ratios.
 */
using ShearWallManager.Models;
using ShearWallManager.Models.Factors;
using System;
using System.Linq;
using ShearWallManager.WoodCalculations.Calculations;
using WoodCalculations.WoodInputsOutputs;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace ShearWallManager.Services
{
    /// <summary>
    /// The service keeps no state of its own, and every input and result lives on the model passed
    /// to each call. Results from one run stay on the model, and the next run overwrites only what
    /// it writes again. Any index a run does not reset keeps the value left by the earlier run.
    /// </summary>
    public class CalculationsService
    {
        /// <summary>
        /// Every loop here is driven by Geometry.NumberOfStories and NumberOfSegments. The load
        /// inputs and the Vu, Pu and WuVer arrays have a story dimension of 5, and Calcs fills them
        /// for stories 0 to 4 only, so NumberOfStories must stay at 5 or below. The ft and fc
        /// arrays are indexed here by story and segment. Combination loops run from 1 to
        /// NumberOfCombs against arrays of length 14, so that count must stay at 13 or below.
        /// </summary>
        private void calc(ShearWallModel _shearWallModel)
        {
            // One capacity record per story, each sized to NumberOfSegments. It must exist before
            // the loops below index [i].Segments[j].
            _shearWallModel.OutputVariables.AllowableUnitShearCapacities = Enumerable.Range(0, _shearWallModel.Geometry.NumberOfStories).Select(_ => new AllowableUnitShearCapacity(_shearWallModel.Geometry.NumberOfSegments)).ToList();

            // These arrays hold, per story, the load step (0..11) with the largest service shear.
            // A story whose values are all 0 or less keeps step 0 because the comparison is
            // strict.
            int[] loadCombOfScwpServiceLoadsWind = new int[_shearWallModel.Geometry.NumberOfStories];
            // Both searches read the raw input shears in Loads, not the combined Vu arrays. The
            // step found for each story is then used to read Vu_Wind and Vu_Seismic for every
            // combination. Wind and seismic choose their steps on their own, so one story can take
            // one step for wind and another for seismic.
            int[] loadCombOfScwpServiceLoadsSeismic = new int[_shearWallModel.Geometry.NumberOfStories];

            // Story index i is the second index of V_Wind and V_Seismic, which are sized [12, 5].
            // A story count above 5 would index past that dimension.
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfStories; i++)
            {
                // The running maxima restart for each story, so one story's peak never stops the
                // next story from finding its own.
                double tmpWind = 0, tmpSeismic = 0;
                // The first dimension of V_Wind and V_Seismic is taken as 12 load steps.
                for (int j = 0; j < 12; j++)
                {
                    // Example: wind shears of 0, 5, 8 and 8 down the steps of one story select
                    // step 2. The second 8 is equal, not greater, so it does not replace step 2.
                    if (_shearWallModel.Loads.V_Wind[j, i] > tmpWind)
                    {
                        tmpWind = _shearWallModel.Loads.V_Wind[j, i];
                        loadCombOfScwpServiceLoadsWind[i] = j;
                    }
                    // The seismic search runs in the same pass but keeps its own maximum. The step
                    // chosen for wind has no effect on the seismic choice.
                    if (_shearWallModel.Loads.V_Seismic[j, i] > tmpSeismic)
                    {
                        tmpSeismic = _shearWallModel.Loads.V_Seismic[j, i];
                        loadCombOfScwpServiceLoadsSeismic[i] = j;
                    }
                }
            }

            // This pass fills widths for every story before the capacity pass starts. When the
            // upper-story branch copies a width from story i-1, that width is already there.
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfStories; i++)
            {
                // Geometry.SegmentWidth must hold at least NumberOfSegments entries, because
                // segment j of every story reads entry j.
                for (int j = 0; j < _shearWallModel.Geometry.NumberOfSegments; j++)
                {
                    // Widths come from Geometry for every story. The upper-story branch then
                    // copies the same values from the story below.
                    _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].SegmentWidth = _shearWallModel.Geometry.SegmentWidth[j];
                }
            }

            // Story 0 and the upper stories follow the same capacity rules and differ only in
            // where the width comes from. After the pass above, both sources hold the same number.
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfStories; i++)
            {
                if (i == 0)
                {
                    // Segments are independent here, so the reverse order does not change any
                    // result.
                    for (int j = _shearWallModel.Geometry.NumberOfSegments - 1; j >= 0; j--)

                    {
                        // Aspect ratio is height over width. Example: story height 9 and width 3
                        // give 3.0. A zero width gives infinity, which fails both validity limits.
                        _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatio = _shearWallModel.Geometry.StoryHeight[i] / _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].SegmentWidth;
                        // Blocked panels are valid up to AR 3.5 and unblocked panels only up to AR
                        // 2. An invalid segment gets zero capacity below but stays in the lists
                        // and sums.
                        if ((_shearWallModel.Geometry.BlockedPanels && _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatio <= 3.5) || (!_shearWallModel.Geometry.BlockedPanels && _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatio <= 2))
                        {
                            // Example with blocked panels: story height 9 and width 2.5 give AR
                            // 3.6, just over 3.5, so the segment is invalid. A width of 3 gives
                            // 3.0, and the segment stays valid.
                            _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].ValidSegment = true;
                        }
                        else
                        {
                            // Example with unblocked panels: height 9 and width 4 give AR 2.25.
                            // That fails the unblocked limit, although it would pass the blocked
                            // one.
                            _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].ValidSegment = false;
                        }

                        // The reduction factor is worked out even for an invalid segment, but that
                        // segment's nominal capacity is then forced to 0, so the factor only
                        // matters for valid segments. Between AR 2 and 3.5 only blocked panels can
                        // reach the reduced branch with a nonzero result.
                        if (_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatio <= 2)
                        {
                            _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatioFactor = 1;
                        }
                        else
                        {
                            // This test uses the total story count, not the story index. A
                            // single-story wall uses the linear reduction, and every story of a
                            // multi-story wall uses 2 / AR.
                            if (_shearWallModel.Geometry.NumberOfStories == 1)
                            {
                                // Single-story reduction, 1.0 at AR 2. Example: AR 3.0 gives
                                // 1.25 - 0.375 = 0.875. The multi-story branch would give
                                // 2 / 3.0 = 0.667 for the same AR.
                                _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatioFactor = 1.25 - 0.125 * _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatio;
                            }
                            else
                            {
                                // Multi-story reduction. Example: AR 2.5 gives 0.8, and AR 3.5
                                // gives about 0.571.
                                _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatioFactor = 2 / _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatio;
                            }
                        }

                        if (_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].ValidSegment)
                        {
                            // Invalid segments get zero nominal capacity, so they carry no share
                            // of story shear when shear is distributed by capacity.
                            _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].NominalUnitShearCapacity = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatioFactor * _shearWallModel.Geometry.ShearStrength;
                        }
                        else
                        {
                            // A zero nominal capacity carries through the rest of this pass. Both
                            // allowable unit values and both segment capacities become 0, and the
                            // segment then adds nothing to the story totals or to the shear split.
                            _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].NominalUnitShearCapacity = 0;
                        }

                        // The comparison is exact and case-sensitive. Any DesignMethod other than
                        // "ASD" takes the factored branch.
                        if (_shearWallModel.Loads.DesignMethod == "ASD")
                        {
                            // ASD divides the nominal capacity. Example: nominal 560 gives wind
                            // 280 and seismic 200. In the other branch the same 560 gives 448 and
                            // 280.
                            _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AllowableUnitShearCapacityWind = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].NominalUnitShearCapacity / 2.0;
                            // The wind and seismic divisors differ, so under ASD a segment's
                            // seismic capacity is always 2.0 / 2.8, about 0.714, of its wind
                            // capacity.
                            _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AllowableUnitShearCapacitySeismic = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].NominalUnitShearCapacity / 2.8;
                        }
                        else
                        {
                            // In the factored branch the seismic value is 0.5 / 0.8 = 0.625 of the
                            // wind value. In both branches wind and seismic scale the same nominal
                            // number by a constant. As a result, each segment's share of story
                            // shear comes out the same for wind and seismic.
                            _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AllowableUnitShearCapacityWind = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].NominalUnitShearCapacity * 0.8;
                            _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AllowableUnitShearCapacitySeismic = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].NominalUnitShearCapacity * 0.5;
                        }

                        // Segment capacity is unit capacity times width. Example: 280 per unit
                        // length times a width of 4 gives 1120.
                        _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].ShearCapacityOfSegmentWind = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AllowableUnitShearCapacityWind * _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].SegmentWidth;
                        // These segment capacities carry no adjustment factors. The unblocked and
                        // specific-gravity factors are applied only to the story totals. Those
                        // factors would multiply every segment alike, so leaving them out here
                        // does not change how story shear is split among segments.
                        _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].ShearCapacityOfSegmentSeismic = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AllowableUnitShearCapacitySeismic * _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].SegmentWidth;
                    }
                }
                else
                {
                    // The upper-story branch repeats the story-0 rules line for line, using this
                    // story's height. Any change to the capacity rules has to be made in both
                    // branches, or stories will disagree.
                    for (int j = _shearWallModel.Geometry.NumberOfSegments - 1; j >= 0; j--)
                    {
                        // The width is taken from the story below, which was filled at the same
                        // index, so all stories share one width per segment.
                        _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].SegmentWidth = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i - 1].Segments[j].SegmentWidth;
                        // The aspect ratio uses this story's own height, so a segment that is
                        // valid below can fail above. Example: width 3 gives AR 3.0 at height 9,
                        // but about 3.67 at height 11, which fails the blocked limit.
                        _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatio = _shearWallModel.Geometry.StoryHeight[i] / _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].SegmentWidth;
                        if ((_shearWallModel.Geometry.BlockedPanels && _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatio <= 3.5) || (!_shearWallModel.Geometry.BlockedPanels && _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatio <= 2))
                        {
                            _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].ValidSegment = true;
                        }
                        else
                        {
                            _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].ValidSegment = false;
                        }
                        if (_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatio <= 2)
                        {
                            _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatioFactor = 1;
                        }
                        else
                        {
                            // This branch runs only for i of 1 or more, so NumberOfStories is at
                            // least 2. The test is therefore false here, and every upper story
                            // uses the 2 / AR reduction.
                            if (_shearWallModel.Geometry.NumberOfStories == 1)
                            {
                                _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatioFactor = 1.25 - 0.125 * _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatio;
                            }
                            else
                            {
                                // Example: an upper-story segment with AR 3.2 gets 2 / 3.2 =
                                // 0.625.
                                _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatioFactor = 2 / _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatio;
                            }
                        }
                        if (_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].ValidSegment)
                        {
                            // Nominal capacity uses one Geometry.ShearStrength value for every
                            // story and segment. Only the aspect-ratio factor and validity change
                            // it from segment to segment.
                            _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].NominalUnitShearCapacity = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AspectRatioFactor * _shearWallModel.Geometry.ShearStrength;
                        }
                        else
                        {
                            _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].NominalUnitShearCapacity = 0;
                        }
                        if (_shearWallModel.Loads.DesignMethod == "ASD")
                        {
                            // Example under ASD: nominal 490 gives wind 245 and seismic 175.
                            _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AllowableUnitShearCapacityWind = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].NominalUnitShearCapacity / 2.0;
                            _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AllowableUnitShearCapacitySeismic = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].NominalUnitShearCapacity / 2.8;
                        }
                        else
                        {
                            // Example in the factored branch: nominal 490 gives wind 392 and
                            // seismic 245.
                            _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AllowableUnitShearCapacityWind = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].NominalUnitShearCapacity * 0.8;
                            _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AllowableUnitShearCapacitySeismic = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].NominalUnitShearCapacity * 0.5;
                        }

                        _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].ShearCapacityOfSegmentWind = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AllowableUnitShearCapacityWind * _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].SegmentWidth;
                        // Example: a seismic unit capacity of 175 on a width of 3 gives a segment
                        // capacity of 525.
                        _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].ShearCapacityOfSegmentSeismic = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].AllowableUnitShearCapacitySeismic * _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].SegmentWidth;

                    }
                }
            }

            //Calculate the Shear capacity of each story of wall

            _shearWallModel.OutputVariables.ShearCapacityPerStory = Enumerable.Range(0, _shearWallModel.Geometry.NumberOfStories).Select(_ => new ShearCapacityPerStory()).ToList();
            // This call also writes Geometry.SFieldMax and
            // OutputVariables.UnblockedCapacityAdjustmentFactor as side effects.
            double UnblockedCapacityAdjustmentFactor = GetUnblockedCapacityAdjustmentFactor(_shearWallModel);
            // Throws when StudType is not one of the three recognised strings, which aborts the
            // whole calculation.
            double spGravityAdjustmentFactor = GetSpGravityAdjustmentFactor(_shearWallModel);

            // tmpRatio is reset once per calc call and is compared only on the bottom story. It
            // ends as the largest utilization ratio of story 1 over all combinations, or 0 if none
            // is positive.
            double tmpRatio = 0;
            // Starting at 0 means a chord tension must be strictly positive to move the recorded
            // location away from its defaults.
            double tmpTension = 0;
            // Compression keeps its own running maximum, apart from tension. The two governing
            // locations can therefore fall on different segments, combinations and steps.
            double tmpCompression = 0;
            // The offset is declared here but assigned only after GravityLoadInSegment, just
            // before the chord loop first reads it.
            double chordOffset;
            // Stories are processed top-down so that story i+1 holds its accumulated shear before
            // story i adds its own. Reversing the loop would make each lower story read unfilled
            // values.
            for (int i = _shearWallModel.Geometry.NumberOfStories - 1; i >= 0; i--)
            {
                // Combination indices are 1-based. Index 0 of each per-combination array is never
                // written here.
                for (int j = 1; j < _shearWallModel.Calculations.NumberOfCombs + 1; j++)
                {
                    // The top story has nothing above it, so its demand is its own shear. Every
                    // other story adds the value already stored for story i+1 at the same
                    // combination j.
                    if (i == _shearWallModel.Geometry.NumberOfStories - 1)
                    {
                        // StoryNumber is 1-based, so list index 0 reports story 1.
                        _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryNumber = i + 1;
                        // The top story's demand is its own load only, taken at the governing
                        // service step for that story.
                        _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryWindShearLoad[j] = _shearWallModel.OutputVariables.Vu_Wind[j, loadCombOfScwpServiceLoadsWind[i], i];
                        // Story capacity does not depend on the combination. It is recomputed for
                        // each j with the same result.
                        double tmpStoryAllowableWindShearLoad = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments.Sum(b => b.ShearCapacityOfSegmentWind);
                        // Example: segment wind capacities summing to 2240, an unblocked factor of
                        // 0.8 and a specific-gravity factor of 0.92 give 2240 × 0.8 × 0.92 =
                        // 1648.64.
                        _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryAllowableWindShearLoad = tmpStoryAllowableWindShearLoad * UnblockedCapacityAdjustmentFactor * spGravityAdjustmentFactor;
                        // Multiplying by 1.0 leaves the value unchanged.
                        _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StorySeismicShearLoad[j] = _shearWallModel.OutputVariables.Vu_Seismic[j, loadCombOfScwpServiceLoadsSeismic[i], i] * 1.0;
                        // Seismic story capacity is summed from the seismic segment values and
                        // scaled by the same two factors as wind.
                        double tmpStoryAllowableSeismicShearLoad = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments.Sum(b => b.ShearCapacityOfSegmentSeismic);
                        _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryAllowableSeismicShearLoad = tmpStoryAllowableSeismicShearLoad * UnblockedCapacityAdjustmentFactor * spGravityAdjustmentFactor;
                    }
                    else
                    {
                        _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryNumber = i + 1;
                        // Story shear is cumulative: the story's own load plus everything above
                        // it. Example: top story 2.0 and the story below 3.0 gives 5.0 for the
                        // lower story.
                        _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryWindShearLoad[j] = _shearWallModel.OutputVariables.ShearCapacityPerStory[i + 1].StoryWindShearLoad[j] + _shearWallModel.OutputVariables.Vu_Wind[j, loadCombOfScwpServiceLoadsWind[i], i];
                        // Capacity is summed over this story's own segments only. Unlike demand,
                        // it does not accumulate down the wall.
                        double tmpStoryAllowableWindShearLoad = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments.Sum(b => b.ShearCapacityOfSegmentWind);
                        _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryAllowableWindShearLoad = tmpStoryAllowableWindShearLoad * UnblockedCapacityAdjustmentFactor * spGravityAdjustmentFactor;
                        // Seismic demand accumulates the same way as wind, but each story adds its
                        // own governing seismic step. That step can differ from the step used for
                        // wind.
                        _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StorySeismicShearLoad[j] = _shearWallModel.OutputVariables.ShearCapacityPerStory[i + 1].StorySeismicShearLoad[j] + _shearWallModel.OutputVariables.Vu_Seismic[j, loadCombOfScwpServiceLoadsSeismic[i], i] * 1.0;
                        double tmpStoryAllowableSeismicShearLoad = _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments.Sum(b => b.ShearCapacityOfSegmentSeismic);
                        _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryAllowableSeismicShearLoad = tmpStoryAllowableSeismicShearLoad * UnblockedCapacityAdjustmentFactor * spGravityAdjustmentFactor;
                    }
                    // The 0.1 floor keeps a zero capacity from dividing by zero. In that case the
                    // ratio becomes load / 0.1, ten times the load. The larger of the wind and
                    // seismic ratios governs.
                    _shearWallModel.OutputVariables.ShearCapacityPerStory[i].UtilizationRatio[j] = Math.Max(
                        _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryWindShearLoad[j] / Math.Max(0.1, _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryAllowableWindShearLoad),
                        _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StorySeismicShearLoad[j] / Math.Max(0.1, _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryAllowableSeismicShearLoad)
                        );
                    // Only the bottom story (i == 0) sets ShearCapacityIndex. The strict
                    // comparison means ties keep the earliest combination. If every ratio is 0 or
                    // less, the index is not set here, and tmpRatio is not shared with later
                    // checks.
                    if (i == 0 && tmpRatio < _shearWallModel.OutputVariables.ShearCapacityPerStory[i].UtilizationRatio[j])
                    {
                        tmpRatio = _shearWallModel.OutputVariables.ShearCapacityPerStory[i].UtilizationRatio[j];
                        // When no bottom-story ratio is positive, ShearCapacityIndex keeps the
                        // value it had before this call. On a new OutputVariables that value is 1.
                        _shearWallModel.OutputVariables.ShearCapacityIndex = j;
                    }
                }
            }

            //Check the Chord tribution area is there is openings'
            _shearWallModel.OutputVariables.ChordAnalysis = Enumerable.Range(0, _shearWallModel.Geometry.NumberOfStories).Select(_ => new ChordAnalysis(_shearWallModel.Geometry.NumberOfSegments)).ToList();

            // Must run after ChordAnalysis is allocated and before the chord loop reads
            // GravityLoadInSegment1. It also reads WuVer, Pu and SWu filled in Calcs.
            GravityLoadInSegment(_shearWallModel);

            // This is a 6-inch offset in the current length unit. Divided by UnitDivider, it
            // shortens the lever arm. US example: segment width 4 ft minus 6/12 = 3.5 ft arm.
            chordOffset = 6 * _shearWallModel.UnitsVariables.InchDivider;

            // Defaults point to combination 1, step 0, segment 0. They stay there if no tension or
            // compression exceeds 0.
            _shearWallModel.OutputVariables.CompressionChordIndex = 1;
            // These defaults are reset on every run, so a later run does not inherit the governing
            // chord location of an earlier one.
            _shearWallModel.OutputVariables.CompressionChordStep = 0;
            _shearWallModel.OutputVariables.CompressionChordSegment = 0;
            _shearWallModel.OutputVariables.TensionChordIndex = 1;
            _shearWallModel.OutputVariables.TensionChordStep = 0;
            _shearWallModel.OutputVariables.TensionChordSegment = 0;

            // Top-down order is required because gravity, overturning moment and compression
            // gravity all add the value from the story above.
            for (int i = _shearWallModel.Geometry.NumberOfStories - 1; i >= 0; i--)
            {
                // Segments run in ascending order, and the governing-location checks below use
                // strict comparisons, so among equal forces the first one found is kept. Because
                // stories run from the top, a tie between stories keeps the higher story. Within a
                // story, a tie keeps the lower segment, then the lower combination, then the lower
                // step.
                for (int j = 0; j < _shearWallModel.Geometry.NumberOfSegments; j++)
                {
                    // Combination r indexes the per-combination arrays from 1 to NumberOfCombs,
                    // the same 1-based indices that Calcs fills.
                    for (int r = 1; r < _shearWallModel.Calculations.NumberOfCombs + 1; r++)
                    {
                        // Shear, overturning and the wind and seismic compression terms do not
                        // depend on s. They are rewritten with the same value for each step.
                        for (int s = 0; s < 12; s++)
                        {
                            // Story shear is split in proportion to segment capacity. Example:
                            // story load 1000, with a segment holding 300 of 1000 total capacity,
                            // gives 300. The 0.1 floor guards a story with no valid segment.
                            _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].WindShearInSegment[r] = _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StoryWindShearLoad[r] *
                                _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].ShearCapacityOfSegmentWind /
                                (Math.Max(0.1, _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments.Sum(b => b.ShearCapacityOfSegmentWind)));

                            // Wind and seismic unit capacities are the same nominal value times
                            // one constant each, so each segment's share fraction is the same for
                            // wind and seismic unless the 0.1 floor applies. Example: a segment
                            // holding 30 percent of the story capacity takes 30 percent of both
                            // the wind and the seismic story shear. Only the story loads differ.
                            _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].SeismicShearInSegment[r] = _shearWallModel.OutputVariables.ShearCapacityPerStory[i].StorySeismicShearLoad[r] *
                                _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].ShearCapacityOfSegmentSeismic /
                                (Math.Max(0.1, _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments.Sum(b => b.ShearCapacityOfSegmentSeismic)));

                            // Header reactions are added only when the smaller of the left and
                            // right reactions is nonzero, so an opening on one side alone
                            // contributes nothing here. The last term carries the same segment's
                            // total from the story above, which must already be computed. That is
                            // why stories run top-down.
                            _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment[r, s] = _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.GravityLoadOnSegment[r, s] +
                                _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.SelfWeight_WallSegment +
                                (Math.Min(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderLeft[r, s], _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderRight[r, s]) != 0 ? (
                                _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderLeft[r, s] +
                                _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderRight[r, s] +
                                _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderLeft[r] +
                                _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderRight[r]) : 0) + (i == _shearWallModel.Geometry.NumberOfStories - 1 ? 0 : _shearWallModel.OutputVariables.ChordAnalysis[i + 1].Segments[j].GravityLoadInSegment[r, s]);

                            // Overturning moment is cumulative: this story's segment shear times
                            // story height plus the moment from the story above.
                            _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].WindOverturningMoment[r] = (_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].WindShearInSegment[r] * _shearWallModel.Geometry.StoryHeight[i]
                                + (i == _shearWallModel.Geometry.NumberOfStories - 1 ? 0 : _shearWallModel.OutputVariables.ChordAnalysis[i + 1].Segments[j].WindOverturningMoment[r]));

                            // Example: a seismic share of 300 on a story height of 9 adds 2700 to
                            // the moment carried down from the story above.
                            _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].SeismicOverturningMoment[r] = (_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].SeismicShearInSegment[r] * _shearWallModel.Geometry.StoryHeight[i]
                                + (i == _shearWallModel.Geometry.NumberOfStories - 1 ? 0 : _shearWallModel.OutputVariables.ChordAnalysis[i + 1].Segments[j].SeismicOverturningMoment[r]));

                            // Resisting moment is the gravity load acting at half the segment
                            // width. Example: 2000 on a width of 4 gives 4000.
                            _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].ResistingMoment[r, s] = _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment[r, s] * _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].SegmentWidth / 2.0;

                            // Tension is the larger of the wind and seismic net overturning
                            // divided by the chord lever arm. Example: (12000 - 4000) / 3.5 is
                            // about 2286.
                            double tmpPLus = Math.Max((_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].WindOverturningMoment[r] - _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].ResistingMoment[r, s]) / (_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].SegmentWidth - chordOffset / _shearWallModel.UnitsVariables.UnitDivider),
                                                       (_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].SeismicOverturningMoment[r] - _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].ResistingMoment[r, s]) / (_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].SegmentWidth - chordOffset / _shearWallModel.UnitsVariables.UnitDivider));

                            // A negative net value means gravity resists all uplift, so tension is
                            // clamped to 0.
                            _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].TensionInChord[r, s] = tmpPLus < 0 ? 0 : tmpPLus;

                            // tmpTension is never reset, so this tracks the maximum across all
                            // stories, segments, combinations and steps.
                            if (tmpTension < _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].TensionInChord[r, s])
                            {
                                tmpTension = _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].TensionInChord[r, s];
                                _shearWallModel.OutputVariables.TensionChordIndex = r;
                                _shearWallModel.OutputVariables.TensionChordStep = s;
                                // Only the combination, step and segment of the governing tension
                                // are recorded. The story it occurred in is not kept.
                                _shearWallModel.OutputVariables.TensionChordSegment = j;
                            }

                            // Gravity compression in the chord takes half a stud spacing of line
                            // load, the larger header reaction, and self weight over the story
                            // height. It is cumulative with the story above.
                            _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].CompressionInChord_Gravity[r, s] = ((_shearWallModel.OutputVariables.WuVer[r, s, i] + _shearWallModel.OutputVariables.Pu[r, s, i] / (_shearWallModel.Loads.P_Spacing / _shearWallModel.UnitsVariables.UnitDivider)) * _shearWallModel.Geometry.StudSpacing / (_shearWallModel.UnitsVariables.UnitDivider)
                                 / 2) + (Math.Max(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderLeft[r, s],
                                         _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderRight[r, s]) + Math.Max(_shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderLeft[r],
                                         _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderRight[r]) + _shearWallModel.OutputVariables.SWu[r] * _shearWallModel.Geometry.StoryHeight[i] * _shearWallModel.Geometry.StudSpacing / (_shearWallModel.UnitsVariables.UnitDivider)
                                / 2) + (i == _shearWallModel.Geometry.NumberOfStories - 1 ? 0 : _shearWallModel.OutputVariables.ChordAnalysis[i + 1].Segments[j].CompressionInChord_Gravity[r, s]);

                            // Wind compression uses the full overturning moment, with no resisting
                            // moment subtracted as there is for tension. Example: 12000 over a 3.5
                            // arm gives about 3429.
                            _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].CompressionInChord_W[r] = _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].WindOverturningMoment[r] / (_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].SegmentWidth - chordOffset / (_shearWallModel.UnitsVariables.UnitDivider));

                            // Seismic compression uses the same lever arm. A segment no wider than
                            // the chord offset gives an arm of zero or less, which makes these
                            // quotients infinite or negative.
                            _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].CompressionInChord_E[r] = _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].SeismicOverturningMoment[r] / (_shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].SegmentWidth - chordOffset / (_shearWallModel.UnitsVariables.UnitDivider));

                            // Compression adds the gravity, wind and seismic parts together rather
                            // than taking the larger of wind and seismic as tension does.
                            _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].CompressionInChord[r, s] = _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].CompressionInChord_Gravity[r, s] + _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].CompressionInChord_W[r] + _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].CompressionInChord_E[r];
                            // Like tension, this is a global maximum with strict comparison, so
                            // ties keep the first location found.
                            if (tmpCompression < _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].CompressionInChord[r, s])
                            {
                                tmpCompression = _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].CompressionInChord[r, s];
                                _shearWallModel.OutputVariables.CompressionChordIndex = r;
                                _shearWallModel.OutputVariables.CompressionChordStep = s;
                                // The tension and compression locations found here decide which
                                // entries ft and fc read below. Calcs later uses them to pick the
                                // strengths in its ratio loop.
                                _shearWallModel.OutputVariables.CompressionChordSegment = j;
                            }
                        }
                    }

                    // ft is read at the governing combination and step found so far. Stories run
                    // top-down and this line follows the combination loop for segment j, so the
                    // indices reflect the maximum over the stories above, this story and segments
                    // 0..j of it, not the final global maximum.
                    _shearWallModel.OutputVariables.ft[i, j] = _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].TensionInChord[_shearWallModel.OutputVariables.TensionChordIndex, _shearWallModel.OutputVariables.TensionChordStep] / (_shearWallModel.Geometry.StudsInChord * _shearWallModel.Geometry.AreaNet);

                    // fc follows the same rule as ft: it is read at the compression combination
                    // and step governing up to this story and segment. It uses gross Area, while
                    // tension uses AreaNet.
                    _shearWallModel.OutputVariables.fc[i, j] = _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].CompressionInChord[_shearWallModel.OutputVariables.CompressionChordIndex, _shearWallModel.OutputVariables.CompressionChordStep] / (_shearWallModel.Geometry.StudsInChord * _shearWallModel.Geometry.Area);

                    // Only the exact string "si" is scaled. Any other unit string leaves the
                    // stresses unscaled.
                    if (_shearWallModel.UnitsVariables.Units == "si")
                    {
                        // Example: a tension stress of 12.5 under "si" becomes 125. The scaling
                        // happens after both stresses are read, so the stored chord forces are
                        // unchanged.
                        _shearWallModel.OutputVariables.ft[i, j] *= 10.0;
                        _shearWallModel.OutputVariables.fc[i, j] *= 10.0;
                    }

                }
            }
        }


        /// <summary>
        /// Specific-gravity adjustment: 1.0 at G of 0.5 or more, otherwise 0.5 + G. Example: G 0.42
        /// gives 0.92. StudType matching is exact and case-sensitive.
        /// </summary>
        private static double GetSpGravityAdjustmentFactor(ShearWallModel _shearWallModel)
        {
            // Both locals start unassigned. Every path below either assigns spGravity or throws,
            // so it is set before the threshold test reads it.
            double SpGravityAdjustmentFactor;
            double spGravity;

            // Equals is called on StudType itself, so a null StudType throws
            // NullReferenceException here and never reaches the exception below.
            if (_shearWallModel.Geometry.StudType.Equals("Sawn"))
            {
                spGravity = _shearWallModel.Materials.SpGravity;
            }
            else if (_shearWallModel.Geometry.StudType.Equals("Glulam"))
            {
                // Glulam reads SpGravitySide rather than SpGravity.
                spGravity = _shearWallModel.Materials.SpGravitySide;
            }
            else if (_shearWallModel.Geometry.StudType.Equals("Composite"))
            {
                // Composite reads SpGravity_Composite, a third material field.
                spGravity = _shearWallModel.Materials.SpGravity_Composite;
            }
            else { throw new Exception("Material type is not recognized!"); }

            // The boundary is inclusive and continuous. At G 0.5 both rules give 1.0, so the
            // factor never jumps.
            if (spGravity >= 0.5)
            {
                SpGravityAdjustmentFactor = 1;
            }
            else
            {
                // Example: G 0.35 gives 0.85. This method puts no lower limit on G, so G 0 gives
                // 0.5.
                SpGravityAdjustmentFactor = 0.5 + spGravity;
            }
            return SpGravityAdjustmentFactor;
        }


        /// <summary>
        /// Sets SFieldMax first, because the unblocked factor depends on it. Then it picks a factor
        /// from stud spacing. Blocked panels always get 1.
        /// </summary>
        private static double GetUnblockedCapacityAdjustmentFactor(ShearWallModel _shearWallModel)
        {
            // In US units InchDivider is 1, so this is 0.4375. Otherwise it is 7/16 × 2.54 =
            // 1.11125. Calcs sets InchDivider before it calls calc, which calls this method.
            double minThickness = (7.0 / 16.0) * _shearWallModel.UnitsVariables.InchDivider;
            // 24 inches becomes 24 in US units or 60.96 otherwise, the same scale as StudSpacing.
            double maxSpacing = 24.0 * _shearWallModel.UnitsVariables.InchDivider;
            // Both comparisons are strict, so exactly 7/16 in or exactly 24 in spacing falls to
            // the 6-inch case.
            if (_shearWallModel.Geometry.PanelThickness > minThickness && _shearWallModel.Geometry.StudSpacing > maxSpacing)
            {
                // SFieldMax is written to Geometry in every case, including blocked panels, before
                // the blocked test below.
                _shearWallModel.Geometry.SFieldMax = 12.0 * _shearWallModel.UnitsVariables.InchDivider;
            }
            else
            {
                _shearWallModel.Geometry.SFieldMax = 6.0 * _shearWallModel.UnitsVariables.InchDivider;
            }

            // Blocked panels take a factor of 1 at any stud spacing. The spacing tables below
            // apply only to unblocked panels.
            if (_shearWallModel.Geometry.BlockedPanels == true)
            {
                // The factor is stored on OutputVariables and also returned, so both places hold
                // the same number.
                _shearWallModel.OutputVariables.UnblockedCapacityAdjustmentFactor = 1;
            }
            else
            {
                // Exact floating equality works here only because SFieldMax was just set from the
                // same expression.
                if (_shearWallModel.Geometry.SFieldMax == 12.0 * _shearWallModel.UnitsVariables.InchDivider)
                {
                    // With 12-inch field spacing the factors are 0.8 / 0.6 / 0.5 / 0.4 for studs
                    // up to 12 / 16 / 20 in and above. With 6-inch field spacing they are 1 / 0.8
                    // / 0.6 / 0.5.
                    if (_shearWallModel.Geometry.StudSpacing <= 12.0 * _shearWallModel.UnitsVariables.InchDivider)
                    {
                        _shearWallModel.OutputVariables.UnblockedCapacityAdjustmentFactor = 0.8;
                    }
                    else if (_shearWallModel.Geometry.StudSpacing <= 16.0 * _shearWallModel.UnitsVariables.InchDivider)
                    {
                        _shearWallModel.OutputVariables.UnblockedCapacityAdjustmentFactor = 0.6;
                    }
                    else if (_shearWallModel.Geometry.StudSpacing <= 20.0 * _shearWallModel.UnitsVariables.InchDivider)
                    {
                        _shearWallModel.OutputVariables.UnblockedCapacityAdjustmentFactor = 0.5;
                    }
                    else
                    {
                        // SFieldMax is 12 inches only when StudSpacing exceeds 24 inches, so in
                        // this branch the spacing is always over 20 inches and the result is 0.4.
                        // Example: a 1/2 in panel on 32 in studs passes both strict tests and gets
                        // 0.4.
                        _shearWallModel.OutputVariables.UnblockedCapacityAdjustmentFactor = 0.4;
                    }
                }
                else
                {
                    // Example: an unblocked 3/8 in panel on 16 in studs fails the thickness test.
                    // SFieldMax is then 6 inches, and the factor is 0.8.
                    if (_shearWallModel.Geometry.StudSpacing <= 12.0 * _shearWallModel.UnitsVariables.InchDivider)
                    {
                        _shearWallModel.OutputVariables.UnblockedCapacityAdjustmentFactor = 1;
                    }
                    else if (_shearWallModel.Geometry.StudSpacing <= 16.0 * _shearWallModel.UnitsVariables.InchDivider)
                    {
                        _shearWallModel.OutputVariables.UnblockedCapacityAdjustmentFactor = 0.8;
                    }
                    else if (_shearWallModel.Geometry.StudSpacing <= 20.0 * _shearWallModel.UnitsVariables.InchDivider)
                    {
                        _shearWallModel.OutputVariables.UnblockedCapacityAdjustmentFactor = 0.6;
                    }
                    else
                    {
                        // With 6-inch field spacing, studs over 20 inches get 0.5. Example: 24 in
                        // studs give 0.5.
                        _shearWallModel.OutputVariables.UnblockedCapacityAdjustmentFactor = 0.5;
                    }
                }
            }

            // calc applies this returned value to both the wind and the seismic story capacities.
            return _shearWallModel.OutputVariables.UnblockedCapacityAdjustmentFactor;
        }

        /// <summary>
        /// Builds header reactions at openings. Segment j's right reaction is half its opening
        /// width times the line load, and segment j+1's left reaction is that same value. Segments
        /// 0-3 are handled case by case. Any segment from index 4 up has no right reaction, and it
        /// takes a left reaction only when there are exactly 5 segments.
        /// </summary>
        private void GravityLoadInSegment(ShearWallModel _shearWallModel)
        {
            // Stories run bottom-up here. Unlike the chord loop, no story reads another story's
            // values, so the order does not change any result of this method.
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfStories; i++)
            {
                // Segments must run upward. Each segment copies its left reactions from the right
                // reactions of segment j-1, which were written earlier in this same story for
                // every combination and step.
                for (int j = 0; j < _shearWallModel.Geometry.NumberOfSegments; j++)
                {
                    // Only combinations 1 to NumberOfCombs are written. Index 0 and any higher
                    // index keep whatever the arrays held before.
                    for (int r = 1; r < _shearWallModel.Calculations.NumberOfCombs + 1; r++)
                    {
                        // The 12 steps match the step dimension of WuVer and Pu.
                        for (int s = 0; s < 12; s++)
                        {
                            //Left Reactions
                            if (j == 0)
                            {
                                // Segment 0 is the first segment and has no opening before it, so
                                // both of its left reactions are 0.
                                _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderLeft[r, s] = 0;
                                _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderLeft[r] = 0;

                                // The test passes when there are two or more segments, that is,
                                // when an opening lies between segment 0 and segment 1.
                                if (_shearWallModel.Geometry.NumberOfSegments - 1 > 0)
                                {
                                    // Line load is the distributed load plus point loads spread
                                    // over P_Spacing. Example: WuVer 100, Pu 600, spacing 2 ft
                                    // give 400 per ft. An opening width of 3 then gives a reaction
                                    // of 0.5 x 3 x 400 = 600.
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderRight[r, s] = 0.5 * _shearWallModel.Geometry.OpeningWidth[j] * (_shearWallModel.OutputVariables.WuVer[r, s, i] + _shearWallModel.OutputVariables.Pu[r, s, i] / (_shearWallModel.Loads.P_Spacing / _shearWallModel.UnitsVariables.UnitDivider));
                                    // Self weight covers only the wall above the opening: width
                                    // times (story height minus opening height). Example: 3 x (9 -
                                    // 7) = 6 units of area, half of it per side.
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderRight[r] = 0.5 * _shearWallModel.OutputVariables.SWu[r] * (_shearWallModel.Geometry.OpeningWidth[j] * _shearWallModel.Geometry.StoryHeight[i] - _shearWallModel.Geometry.OpeningWidth[j] * _shearWallModel.Geometry.OpeningHeight[j]);
                                }
                                else
                                {
                                    // With a single segment there is no opening, so segment 0
                                    // takes no header reactions at all.
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderRight[r, s] = 0;
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderRight[r] = 0;
                                }
                            }
                            else if (j == 1)
                            {
                                // Segment 1 exists only when there are at least two segments, so
                                // this test always holds when reached. Segment 1 therefore always
                                // takes a right reaction from OpeningWidth[1], even when it is the
                                // last segment.
                                if (_shearWallModel.Geometry.NumberOfSegments - 1 >= 1)
                                {
                                    // The left reaction mirrors the right reaction of the previous
                                    // segment, which was computed earlier in the j loop. This
                                    // relies on j running upward.
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderLeft[r, s] = _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j - 1].GravityLoadInSegment1.Reaction_HeaderRight[r, s];
                                    // Example: OpeningWidth[1] of 4 and a line load of 250 give
                                    // 0.5 × 4 × 250 = 500. Segment 2 then takes that 500 as its
                                    // left reaction.
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderRight[r, s] = 0.5 * _shearWallModel.Geometry.OpeningWidth[j] * (_shearWallModel.OutputVariables.WuVer[r, s, i] + _shearWallModel.OutputVariables.Pu[r, s, i] / (_shearWallModel.Loads.P_Spacing / _shearWallModel.UnitsVariables.UnitDivider));
                                    // Self-weight reactions follow the same rule of passing right
                                    // to left as the load reactions, but they are indexed by
                                    // combination only.
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderLeft[r] = _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j - 1].GravityLoadInSegment1.ReactionSW_HeaderRight[r];
                                    // Example: an opening 4 wide and 7 high in a story 9 high,
                                    // with SWu 10, gives 0.5 × 10 × (36 − 28) = 40.
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderRight[r] = 0.5 * _shearWallModel.OutputVariables.SWu[r] * (_shearWallModel.Geometry.OpeningWidth[j] * _shearWallModel.Geometry.StoryHeight[i] - _shearWallModel.Geometry.OpeningWidth[j] * _shearWallModel.Geometry.OpeningHeight[j]);
                                }
                                else
                                {
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderLeft[r, s] = 0;
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderLeft[r] = 0;
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderRight[r, s] = 0;
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderRight[r] = 0;
                                }
                            }
                            else if (j == 2)
                            {
                                // This test holds whenever segment 2 exists, so OpeningWidth needs
                                // an entry at every index from 0 to 3 that the loop reaches.
                                if (_shearWallModel.Geometry.NumberOfSegments - 1 >= 2)
                                {
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderLeft[r, s] = _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j - 1].GravityLoadInSegment1.Reaction_HeaderRight[r, s];
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderRight[r, s] = 0.5 * _shearWallModel.Geometry.OpeningWidth[j] * (_shearWallModel.OutputVariables.WuVer[r, s, i] + _shearWallModel.OutputVariables.Pu[r, s, i] / (_shearWallModel.Loads.P_Spacing / _shearWallModel.UnitsVariables.UnitDivider));
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderLeft[r] = _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j - 1].GravityLoadInSegment1.ReactionSW_HeaderRight[r];
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderRight[r] = 0.5 * _shearWallModel.OutputVariables.SWu[r] * (_shearWallModel.Geometry.OpeningWidth[j] * _shearWallModel.Geometry.StoryHeight[i] - _shearWallModel.Geometry.OpeningWidth[j] * _shearWallModel.Geometry.OpeningHeight[j]);
                                }
                                else
                                {
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderLeft[r, s] = 0;
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderLeft[r] = 0;
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderRight[r, s] = 0;
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderRight[r] = 0;
                                }
                            }
                            else if (j == 3)
                            {
                                // Segment 3 follows the same pattern. Its right reaction becomes
                                // segment 4's left reaction only when there are exactly five
                                // segments.
                                if (_shearWallModel.Geometry.NumberOfSegments - 1 >= 3)
                                {
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderLeft[r, s] = _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j - 1].GravityLoadInSegment1.Reaction_HeaderRight[r, s];
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderRight[r, s] = 0.5 * _shearWallModel.Geometry.OpeningWidth[j] * (_shearWallModel.OutputVariables.WuVer[r, s, i] + _shearWallModel.OutputVariables.Pu[r, s, i] / (_shearWallModel.Loads.P_Spacing / _shearWallModel.UnitsVariables.UnitDivider));
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderLeft[r] = _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j - 1].GravityLoadInSegment1.ReactionSW_HeaderRight[r];
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderRight[r] = 0.5 * _shearWallModel.OutputVariables.SWu[r] * (_shearWallModel.Geometry.OpeningWidth[j] * _shearWallModel.Geometry.StoryHeight[i] - _shearWallModel.Geometry.OpeningWidth[j] * _shearWallModel.Geometry.OpeningHeight[j]);
                                }
                                else
                                {
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderLeft[r, s] = 0;
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderLeft[r] = 0;
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderRight[r, s] = 0;
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderRight[r] = 0;
                                }
                            }
                            else
                            {
                                // Segments from index 4 up never get a right reaction, so no
                                // opening after segment 4 adds any load.
                                _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderRight[r, s] = 0;
                                _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderRight[r] = 0;
                                // NumberOfSegments minus 1 equals 4 only when there are five
                                // segments, and then segment 4 is the last one.
                                if (_shearWallModel.Geometry.NumberOfSegments - 1 == 4)
                                {
                                    // Segment 4 copies segment 3's values, which the ascending j
                                    // loop has already written.
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderLeft[r, s] = _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j - 1].GravityLoadInSegment1.Reaction_HeaderRight[r, s];
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderLeft[r] = _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j - 1].GravityLoadInSegment1.ReactionSW_HeaderRight[r];
                                }
                                else
                                {
                                    // With six or more segments, segment 3's right reaction is
                                    // still computed, but segment 4 does not take it as a left
                                    // reaction.
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.Reaction_HeaderLeft[r, s] = 0;
                                    _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.ReactionSW_HeaderLeft[r] = 0;
                                }
                            }

                            // Gravity on the segment is the line load times segment width.
                            _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.GravityLoadOnSegment[r, s] = (_shearWallModel.OutputVariables.WuVer[r, s, i] + _shearWallModel.OutputVariables.Pu[r, s, i] / (_shearWallModel.Loads.P_Spacing / _shearWallModel.UnitsVariables.UnitDivider)) * _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].SegmentWidth;
                            // This field is not indexed by combination, so after the loop it holds
                            // the value for the last combination r.
                            _shearWallModel.OutputVariables.ChordAnalysis[i].Segments[j].GravityLoadInSegment1.SelfWeight_WallSegment = _shearWallModel.OutputVariables.SWu[r] * _shearWallModel.Geometry.StoryHeight[i] * _shearWallModel.OutputVariables.AllowableUnitShearCapacities[i].Segments[j].SegmentWidth;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Entry point. It sets units, self weight, slenderness and load arrays, then runs calc,
        /// then the stud strength checks. calc depends on every step before it.
        /// </summary>
        public void Calcs(ShearWallModel _shearWallModel)
        {
            // woodBeamProject is not used after construction in this method.
            WoodIOManager woodIOManager = new WoodIOManager(_shearWallModel);
            WoodBeamProject woodBeamProject = new WoodBeamProject(woodIOManager);
            // WoodDesignOutputs is taken from the IO manager after the project is built. The
            // glulam check reads it later through its Ch5 collection.
            _shearWallModel.WoodDesignOutputs = woodIOManager.woodOutputs;

            // Each factor object is built once per call and reused for every combination, because
            // the stud loop sets its Combo label before calling its getters.
            var LvlLRFD = new LvlLRFDfactors(_shearWallModel);
            _shearWallModel.LvlLRFDfactors = LvlLRFD;

            var LvlASDFactors = new LvlASDfactors(_shearWallModel);
            _shearWallModel.LvlASDfactors = LvlASDFactors;

            var GlulamLRFD = new GlulamLRFDfactors(_shearWallModel);
            _shearWallModel.GlulamLRFDfactors = GlulamLRFD;

            var GlulamASD = new GlulamASDfactors(_shearWallModel);
            _shearWallModel.GlulamASDfactors = GlulamASD;

            // All six factor objects are built whatever the stud type and design method. The stud
            // loop uses only the one that matches StudType and DesignMethod.
            var SawnLRFD = new SawnLRFDfactors(_shearWallModel);
            _shearWallModel.SawnLRFDfactors = SawnLRFD;

            var SawnASD = new SawnASDfactors(_shearWallModel);
            _shearWallModel.SawnASDfactors = SawnASD;

            // Only the exact "us" gets the imperial dividers. Every other value, including "si",
            // gets the metric ones.
            if (_shearWallModel.UnitsVariables.Units == "us")
            {
                // In US units, lengths such as story height are in feet and stud sizes in inches.
                // UnitDivider 12 links the two, as in 9 × 12 = 108 for slenderness or 48 / 12 = 4
                // for the default P_Spacing.
                _shearWallModel.UnitsVariables.UnitDivider = 12;
                _shearWallModel.UnitsVariables.InchDivider = 1;
                _shearWallModel.UnitsVariables.FeetDivider = 1;
            }
            else
            {
                // Any other unit string uses 100, 2.54 and 0.3048. For example, chordOffset
                // becomes 6 × 2.54 = 15.24, and 15.24 / 100 = 0.1524 is subtracted from a segment
                // width.
                _shearWallModel.UnitsVariables.UnitDivider = 100;
                _shearWallModel.UnitsVariables.InchDivider = 2.54;
                _shearWallModel.UnitsVariables.FeetDivider = 0.3048;
            }

            // Net area removes a 0.5-inch strip across the stud width. Example: 1.5 x 3.5 stud
            // gives 5.25 - 0.75 = 4.5.
            _shearWallModel.Geometry.AreaNet = _shearWallModel.Geometry.Area - (0.5 * _shearWallModel.UnitsVariables.InchDivider * _shearWallModel.Geometry.StudWidth);
            // PsfDivider is 1000 for every unit string except "si".
            if (_shearWallModel.UnitsVariables.Units != "si")
            {
                _shearWallModel.UnitsVariables.PsfDivider = 1000;
            }
            else
            {
                _shearWallModel.UnitsVariables.PsfDivider = 1;
            }

            // Density has three branches, for the exact strings "us" and "si" and for any other
            // string. Example in US units: G 0.5 and moisture 15 give 62.4 × 0.5 / 1.0675 × 1.15,
            // about 33.61.
            if (_shearWallModel.UnitsVariables.Units == "us")
            {
                //Density of wall calc
                _shearWallModel.OutputVariables.Density = 62.4 * _shearWallModel.Materials.SpGravity / (1 + _shearWallModel.Materials.SpGravity * 0.009 *
                    _shearWallModel.Materials.MoistureContent) * (1 + _shearWallModel.Materials.MoistureContent / 100.0);
            }
            else if (_shearWallModel.UnitsVariables.Units == "si")
            {
                //Density of wall calc
                _shearWallModel.OutputVariables.Density = 9810 * _shearWallModel.Materials.SpGravity / (1 + _shearWallModel.Materials.SpGravity * 0.009 *
                       _shearWallModel.Materials.MoistureContent) * (1 + _shearWallModel.Materials.MoistureContent / 100.0);
            }
            else
            {
                //Density of wall calc
                _shearWallModel.OutputVariables.Density = 1000 * _shearWallModel.Materials.SpGravity / (1 + _shearWallModel.Materials.SpGravity * 0.009 *
                       _shearWallModel.Materials.MoistureContent) * (1 + _shearWallModel.Materials.MoistureContent / 100.0);

            }

            // Self weight per unit wall length is the stud cross-section times density, spread
            // over the stud spacing.
            _shearWallModel.OutputVariables.WallSelfweight = _shearWallModel.Geometry.StudWidth * _shearWallModel.Geometry.StudHeight / Math.Pow(_shearWallModel.UnitsVariables.UnitDivider, 2) * _shearWallModel.OutputVariables.Density /
                _shearWallModel.Geometry.StudSpacing * _shearWallModel.UnitsVariables.UnitDivider;
            // Scales the stud-only weight before the fixed addition below.
            _shearWallModel.OutputVariables.WallSelfweight *= 1.7;
            // Example in US units: a 1.5 by 5.5 stud at spacing 16 with density 33.61 gives 8.25 /
            // 144 × 33.61 / 16 × 12, about 1.444. Times 1.7 that is about 2.455, and adding 3
            // gives about 5.455.
            if (_shearWallModel.UnitsVariables.Units == "us")
            {
                _shearWallModel.OutputVariables.WallSelfweight += 3;
            }
            else if (_shearWallModel.UnitsVariables.Units == "si")
            {
                _shearWallModel.OutputVariables.WallSelfweight += 143.7;
            }
            else
            {
                _shearWallModel.OutputVariables.WallSelfweight += 14.669999999999998;
            }
            // Radius of gyration of a rectangle is depth / sqrt(12). Example: 5.5 gives about
            // 1.588.
            _shearWallModel.OutputVariables.Gyration_X = _shearWallModel.Geometry.StudHeight / Math.Sqrt(12);
            // Gyration pairs StudHeight with X and StudWidth with Y, the same pairing the
            // slenderness ratios use below. Example: a width of 1.5 gives about 0.433.
            _shearWallModel.OutputVariables.Gyration_Y = _shearWallModel.Geometry.StudWidth / Math.Sqrt(12);

            //Determine the max story height
            _shearWallModel.Geometry.StudLength = 0;
            // StudLength becomes the tallest story. It stays 0 with no stories.
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfStories; i++)
            {
                // StudLength starts at 0 and the comparison is strict, so story heights of zero or
                // less leave it at 0.
                if (_shearWallModel.Geometry.StudLength < _shearWallModel.Geometry.StoryHeight[i])
                {
                    _shearWallModel.Geometry.StudLength = _shearWallModel.Geometry.StoryHeight[i];
                }
            }

            //Demo Limitation
            if (_shearWallModel.GlobalVariables.Demo == "y")
            {
                // Trial limits apply only when Demo is exactly "y". The message box only informs
                // the user, and the calculation goes on with the clamped values.
                if (_shearWallModel.UnitsVariables.Units == "us")
                {
                    // The US limit compares StudLength in feet against 9.
                    if (_shearWallModel.Geometry.StudLength > 9)
                        System.Windows.Forms.MessageBox.Show("Story Height cannot be greater than 9.0 ft in the trial version", "Trial Limitations", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    // After clamping, 9 / StudLength is at least 1, so Kx and Ky are only lowered
                    // when they exceed that ratio. With StudLength 0 the ratio is infinity and K
                    // is kept.
                    _shearWallModel.Geometry.StudLength = Math.Min(9, _shearWallModel.Geometry.StudLength);
                    // Example: StudLength 8 gives a ratio of 1.125, so Kx 1.2 becomes 1.125 and K
                    // × L stays at 9. A StudLength of 10 is first clamped to 9, so K is capped at
                    // 1.
                    _shearWallModel.Geometry.Kx = Math.Min(_shearWallModel.Geometry.Kx, 9 / _shearWallModel.Geometry.StudLength);
                    _shearWallModel.Geometry.Ky = Math.Min(_shearWallModel.Geometry.Ky, 9 / _shearWallModel.Geometry.StudLength);

                }
                else
                {
                    // The 2.7 limit applies to every unit string other than "us", including ones
                    // this code does not recognise.
                    if (_shearWallModel.Geometry.StudLength > 2.7)
                        System.Windows.Forms.MessageBox.Show("Story Height cannot be greater than 2.70 m in the trial version", "Trial Limitations", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    _shearWallModel.Geometry.StudLength = Math.Min(2.7, _shearWallModel.Geometry.StudLength);
                    // The same cap in metric: StudLength 2.4 gives 2.7 / 2.4 = 1.125 as the
                    // largest allowed Kx.
                    _shearWallModel.Geometry.Kx = Math.Min(_shearWallModel.Geometry.Kx, 2.7 / _shearWallModel.Geometry.StudLength);
                    _shearWallModel.Geometry.Ky = Math.Min(_shearWallModel.Geometry.Ky, 2.7 / _shearWallModel.Geometry.StudLength);
                }
                for (int i = 0; i < _shearWallModel.Geometry.NumberOfStories; i++)
                {
                    // Story heights are capped to the clamped StudLength in place, so the model
                    // keeps the reduced heights after this call.
                    _shearWallModel.Geometry.StoryHeight[i] = Math.Min(_shearWallModel.Geometry.StudLength, _shearWallModel.Geometry.StoryHeight[i]);
                }
            }


            // Slenderness is K x L over the stud dimension, with L converted by UnitDivider.
            // Example: K 1, 9 ft, 5.5 in gives 108 / 5.5, about 19.6. The 0.01 floor avoids a zero
            // ratio.
            _shearWallModel.OutputVariables.SlendernessRatio_X = Math.Max(0.01, (_shearWallModel.Geometry.Kx * _shearWallModel.Geometry.StudLength * _shearWallModel.UnitsVariables.UnitDivider) / _shearWallModel.Geometry.StudHeight);
            // Example: Ky 1, a length of 9 ft and a stud width of 1.5 in give 108 / 1.5 = 72,
            // above the default SlendernessLimit of 50.
            _shearWallModel.OutputVariables.SlendernessRatio_Y = Math.Max(0.01, (_shearWallModel.Geometry.Ky * _shearWallModel.Geometry.StudLength * _shearWallModel.UnitsVariables.UnitDivider) / _shearWallModel.Geometry.StudWidth);
            // With the two examples above, the X ratio of about 19.6 loses to 72, so
            // SlendernessRatio is 72.
            _shearWallModel.OutputVariables.SlendernessRatio = Math.Max(_shearWallModel.OutputVariables.SlendernessRatio_X, _shearWallModel.OutputVariables.SlendernessRatio_Y);

            // The limit is set back to 50 on every call, so a value placed on the model beforehand
            // does not survive Calcs.
            _shearWallModel.OutputVariables.SlendernessLimit = 50;
            // The 0.4 x Sds term has a floor of 0.1, so a zero Sds still gives a seismic pressure.
            _shearWallModel.OutputVariables.Pressure_Seismic_Sds = Math.Max(0.1, 0.4 * _shearWallModel.Loads.Sds) * _shearWallModel.OutputVariables.WallSelfweight;

            // Only story indices 0-4 are filled here. The arrays are indexed [combination, step,
            // story].
            for (int j = 0; j < 5; j++)
            {
                // Combination index i starts at 1, so index 0 of SWu, Pu, WuVer and the Vu arrays
                // keeps its earlier contents. Story j runs from 0 to 4 whatever NumberOfStories
                // is.
                for (int i = 1; i < _shearWallModel.Calculations.NumberOfCombs + 1; i++)
                {
                    // The 12 steps match the first dimension of the wind and seismic inputs. Dead,
                    // live, roof live and snow terms have no step index, so they take the same
                    // value at every step.
                    for (int k = 0; k < 12; k++)
                    {
                        // Combination i uses row i-1 of the factor table. Columns are D, L, Lr, S,
                        // W, E in the same order the labels use.
                        if (_shearWallModel.Loads.DesignMethod == "ASD")
                        {
                            // SWu depends only on the combination, so it is rewritten with the
                            // same value for every step and story.
                            _shearWallModel.OutputVariables.SWu[i] = _shearWallModel.Calculations.CombDlg.ServiceFactors[i - 1, 0] * _shearWallModel.OutputVariables.WallSelfweight;
                            // Example: a row with D 1, L 1 and the rest 0, with P_Dead 500 and
                            // P_Live 300, gives 800 at every step of that story.
                            _shearWallModel.OutputVariables.Pu[i, k, j] = _shearWallModel.Calculations.CombDlg.ServiceFactors[i - 1, 0] * _shearWallModel.Loads.P_Dead[j] + _shearWallModel.Calculations.CombDlg.ServiceFactors[i - 1, 1] * _shearWallModel.Loads.P_Live[j] + _shearWallModel.Calculations.CombDlg.ServiceFactors[i - 1, 2] * _shearWallModel.Loads.P_RoofLive[j] + _shearWallModel.Calculations.CombDlg.ServiceFactors[i - 1, 3] * _shearWallModel.Loads.P_Snow[j] + _shearWallModel.Calculations.CombDlg.ServiceFactors[i - 1, 4] * _shearWallModel.Loads.P_Wind[k, j] + _shearWallModel.Calculations.CombDlg.ServiceFactors[i - 1, 5] * _shearWallModel.Loads.P_Seismic[k, j];
                            // WuVer combines the distributed loads using the same row of factors
                            // as Pu.
                            _shearWallModel.OutputVariables.WuVer[i, k, j] = _shearWallModel.Calculations.CombDlg.ServiceFactors[i - 1, 0] * _shearWallModel.Loads.W_Dead[j] + _shearWallModel.Calculations.CombDlg.ServiceFactors[i - 1, 1] * _shearWallModel.Loads.W_Live[j] + _shearWallModel.Calculations.CombDlg.ServiceFactors[i - 1, 2] * _shearWallModel.Loads.W_RoofLive[j] + _shearWallModel.Calculations.CombDlg.ServiceFactors[i - 1, 3] * _shearWallModel.Loads.W_Snow[j] + _shearWallModel.Calculations.CombDlg.ServiceFactors[i - 1, 4] * _shearWallModel.Loads.W_Wind[k, j] + _shearWallModel.Calculations.CombDlg.ServiceFactors[i - 1, 5] * _shearWallModel.Loads.W_Seismic[k, j];
                            // VuHor holds the combined horizontal shear. calc works from the
                            // separate wind and seismic parts written just after it.
                            _shearWallModel.OutputVariables.VuHor[i, k, j] = _shearWallModel.Calculations.CombDlg.ServiceFactors[i - 1, 4] * _shearWallModel.Loads.V_Wind[k, j] + _shearWallModel.Calculations.CombDlg.ServiceFactors[i - 1, 5] * _shearWallModel.Loads.V_Seismic[k, j];
                            // Vu_Wind keeps only the wind term, so calc can sum wind story shear
                            // apart from seismic.
                            _shearWallModel.OutputVariables.Vu_Wind[i, k, j] = _shearWallModel.Calculations.CombDlg.ServiceFactors[i - 1, 4] * _shearWallModel.Loads.V_Wind[k, j];
                            _shearWallModel.OutputVariables.Vu_Seismic[i, k, j] = _shearWallModel.Calculations.CombDlg.ServiceFactors[i - 1, 5] * _shearWallModel.Loads.V_Seismic[k, j];
                        }
                        else
                        {
                            // Example: a factored row with 1.2 for D and 1.6 for L, with P_Dead
                            // 500 and P_Live 300, gives 600 + 480 = 1080.
                            _shearWallModel.OutputVariables.SWu[i] = _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 0] * _shearWallModel.OutputVariables.WallSelfweight;
                            // The factored branch uses the same column order as the service branch
                            // and reads FactoredFactors instead.
                            _shearWallModel.OutputVariables.Pu[i, k, j] = _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 0] * _shearWallModel.Loads.P_Dead[j] + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 1] * _shearWallModel.Loads.P_Live[j] + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 2] * _shearWallModel.Loads.P_RoofLive[j] + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 3] * _shearWallModel.Loads.P_Snow[j] + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 4] * _shearWallModel.Loads.P_Wind[k, j] + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 5] * _shearWallModel.Loads.P_Seismic[k, j];
                            _shearWallModel.OutputVariables.WuVer[i, k, j] = _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 0] * _shearWallModel.Loads.W_Dead[j] + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 1] * _shearWallModel.Loads.W_Live[j] + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 2] * _shearWallModel.Loads.W_RoofLive[j] + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 3] * _shearWallModel.Loads.W_Snow[j] + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 4] * _shearWallModel.Loads.W_Wind[k, j] + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 5] * _shearWallModel.Loads.W_Seismic[k, j];
                            _shearWallModel.OutputVariables.VuHor[i, k, j] = _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 4] * _shearWallModel.Loads.V_Wind[k, j] + _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 5] * _shearWallModel.Loads.V_Seismic[k, j];
                            _shearWallModel.OutputVariables.Vu_Wind[i, k, j] = _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 4] * _shearWallModel.Loads.V_Wind[k, j];
                            _shearWallModel.OutputVariables.Vu_Seismic[i, k, j] = _shearWallModel.Calculations.CombDlg.FactoredFactors[i - 1, 5] * _shearWallModel.Loads.V_Seismic[k, j];
                        }
                    }
                }
            }
            // calc must follow the load arrays and the trial clamp, because it reads Vu_Wind,
            // WuVer, Pu, SWu and the final story heights.
            calc(_shearWallModel);
            //Evaluate compression strength in wall studs
            double tmpRatio = 0;
            // Defaults point to combination 1, step 0 if no combined ratio exceeds 0.
            _shearWallModel.OutputVariables.CombinedRatio_combIndex = 1;
            _shearWallModel.OutputVariables.CombinedRatio_stepIndex = 0;

            // Combinations run from 1 to NumberOfCombs, as in the load arrays, so index 0 of the
            // combined-ratio arrays is never written. A StudType other than the three recognised
            // strings never reaches this loop, because calc has already thrown inside
            // GetSpGravityAdjustmentFactor.
            for (int combs = 1; combs < _shearWallModel.Calculations.NumberOfCombs + 1; combs++)
            {
                // The strength getters take no step argument but still run on each of the 12 step
                // passes. Only the combined-ratio getters receive the step index.
                for (int steps = 0; steps < 12; steps++)
                {

                    // The glulam branch also needs at least one entry in Ch5. Otherwise no branch
                    // runs and the ratios keep their previous contents.
                    if (_shearWallModel.Geometry.StudType == "Glulam" && _shearWallModel.WoodDesignOutputs.Ch5.Any())
                    {
                        // Only the exact string "ASD" picks the service objects. Every other
                        // DesignMethod uses the LRFD objects and the Combo labels.
                        if (_shearWallModel.Loads.DesignMethod == "ASD")
                        {
                            // ASD selects the service label, and the other method selects the
                            // factored label at the same index.
                            GlulamASD.Combo = _shearWallModel.CombinationsVariables.ComboService[combs];

                            // An empty label marks an unused combination and skips this step.
                            // Earlier values stay in the arrays for that index.
                            if (String.IsNullOrEmpty(GlulamASD.Combo)) continue;
                            // Strengths are stored per combination, so the entry at combs is
                            // written again on each step pass.
                            _shearWallModel.OutputVariables.TensionStrength[combs] = GlulamASD.GetFPrimeT();
                            _shearWallModel.OutputVariables.CompressionStrength[combs] = GlulamASD.GetFPrimeC();
                            _shearWallModel.OutputVariables.BendingStrength_X[combs] = GlulamASD.GetFPrimeBx();
                            _shearWallModel.OutputVariables.BendingStrength_Y[combs] = GlulamASD.GetFPrimeBy();
                            _shearWallModel.OutputVariables.ShearStrength_X[combs] = GlulamASD.GetFPrimeVx();
                            _shearWallModel.OutputVariables.ShearStrength_Y[combs] = GlulamASD.GetFPrimeVy();
                            _shearWallModel.OutputVariables.FbxAsterisk[combs] = GlulamASD.GetFPrimeBxAsterisk();
                            _shearWallModel.OutputVariables.FbyAsterisk[combs] = GlulamASD.GetFPrimeByAsterisk();
                            // FcE1, FcE2 and FbE are not indexed by combination, so they hold the
                            // values from the last combination processed.
                            _shearWallModel.OutputVariables.FcE1 = GlulamASD.GetFcE1();
                            _shearWallModel.OutputVariables.FcE2 = GlulamASD.GetFcE2();
                            _shearWallModel.OutputVariables.FbE = GlulamASD.GetFbE();
                            // Each combined check takes the step index, so its ratio can change
                            // from step to step within one combination.
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_1[combs, steps] = GlulamASD.Get3_9_1(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_2[combs, steps] = GlulamASD.Get3_9_2(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_3[combs, steps] = GlulamASD.Get3_9_3(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4[combs, steps] = GlulamASD.Get3_9_4(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4a[combs, steps] = GlulamASD.Get3_9_FcE1(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4b[combs, steps] = GlulamASD.Get3_9_FcE2(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4c[combs, steps] = GlulamASD.Get3_9_FbE(steps);

                        }
                        else
                        {
                            // The factored labels come from Combo, which LoadCombinations fills
                            // for indices 1 to 12 only.
                            GlulamLRFD.Combo = _shearWallModel.CombinationsVariables.Combo[combs];
                            if (String.IsNullOrEmpty(GlulamLRFD.Combo)) continue;
                            _shearWallModel.OutputVariables.TensionStrength[combs] = GlulamLRFD.GetFPrimeT();
                            _shearWallModel.OutputVariables.CompressionStrength[combs] = GlulamLRFD.GetFPrimeC();
                            _shearWallModel.OutputVariables.BendingStrength_X[combs] = GlulamLRFD.GetFPrimeBx();
                            _shearWallModel.OutputVariables.BendingStrength_Y[combs] = GlulamLRFD.GetFPrimeBy();
                            _shearWallModel.OutputVariables.ShearStrength_X[combs] = GlulamLRFD.GetFPrimeVx();
                            _shearWallModel.OutputVariables.ShearStrength_Y[combs] = GlulamLRFD.GetFPrimeVy();
                            _shearWallModel.OutputVariables.FbxAsterisk[combs] = GlulamLRFD.GetFPrimeBxAsterisk();
                            _shearWallModel.OutputVariables.FbyAsterisk[combs] = GlulamLRFD.GetFPrimeByAsterisk();
                            _shearWallModel.OutputVariables.FcE1 = GlulamLRFD.GetFcE1();
                            _shearWallModel.OutputVariables.FcE2 = GlulamLRFD.GetFcE2();
                            _shearWallModel.OutputVariables.FbE = GlulamLRFD.GetFbE();
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_1[combs, steps] = GlulamLRFD.Get3_9_1(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_2[combs, steps] = GlulamLRFD.Get3_9_2(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_3[combs, steps] = GlulamLRFD.Get3_9_3(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4[combs, steps] = GlulamLRFD.Get3_9_4(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4a[combs, steps] = GlulamLRFD.Get3_9_FcE1(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4b[combs, steps] = GlulamLRFD.Get3_9_FcE2(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4c[combs, steps] = GlulamLRFD.Get3_9_FbE(steps);
                        }
                    }
                    else if (_shearWallModel.Geometry.StudType == "Sawn")
                    {
                        // The sawn branch needs no Ch5 entry. Only the stud type and the design
                        // method choose the path.
                        if (_shearWallModel.Loads.DesignMethod == "ASD")
                        {
                            SawnASD.Combo = _shearWallModel.CombinationsVariables.ComboService[combs];

                            if (String.IsNullOrEmpty(SawnASD.Combo)) continue;
                            _shearWallModel.OutputVariables.TensionStrength[combs] = SawnASD.GetFPrimeT();
                            _shearWallModel.OutputVariables.CompressionStrength[combs] = SawnASD.GetFPrimeC();
                            _shearWallModel.OutputVariables.BendingStrength_X[combs] = SawnASD.GetFPrimeBx();
                            _shearWallModel.OutputVariables.BendingStrength_Y[combs] = SawnASD.GetFPrimeBy();
                            // Sawn members have a single shear strength used for both axes, and
                            // the bending value without the stability factor fills both starred
                            // entries.
                            _shearWallModel.OutputVariables.ShearStrength_X[combs] = SawnASD.GetFPrimeV();
                            _shearWallModel.OutputVariables.ShearStrength_Y[combs] = SawnASD.GetFPrimeV();
                            _shearWallModel.OutputVariables.FbxAsterisk[combs] = SawnASD.GetFPrimeBNoCL();
                            _shearWallModel.OutputVariables.FbyAsterisk[combs] = SawnASD.GetFPrimeBNoCL();
                            _shearWallModel.OutputVariables.FcE1 = SawnASD.GetFcE1();
                            _shearWallModel.OutputVariables.FcE2 = SawnASD.GetFcE2();
                            _shearWallModel.OutputVariables.FbE = SawnASD.GetFbE();
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_1[combs, steps] = SawnASD.Get3_9_1(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_2[combs, steps] = SawnASD.Get3_9_2(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_3[combs, steps] = SawnASD.Get3_9_3(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4[combs, steps] = SawnASD.Get3_9_4(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4a[combs, steps] = SawnASD.Get3_9_FcE1(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4b[combs, steps] = SawnASD.Get3_9_FcE2(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4c[combs, steps] = SawnASD.Get3_9_FbE(steps);
                        }
                        else
                        {
                            SawnLRFD.Combo = _shearWallModel.CombinationsVariables.Combo[combs];
                            if (String.IsNullOrEmpty(SawnLRFD.Combo)) continue;
                            _shearWallModel.OutputVariables.TensionStrength[combs] = SawnLRFD.GetFPrimeT();
                            _shearWallModel.OutputVariables.CompressionStrength[combs] = SawnLRFD.GetFPrimeC();
                            _shearWallModel.OutputVariables.BendingStrength_X[combs] = SawnLRFD.GetFPrimeBx();
                            _shearWallModel.OutputVariables.BendingStrength_Y[combs] = SawnLRFD.GetFPrimeBy();
                            _shearWallModel.OutputVariables.ShearStrength_X[combs] = SawnLRFD.GetFPrimeV();
                            _shearWallModel.OutputVariables.ShearStrength_Y[combs] = SawnLRFD.GetFPrimeV();
                            _shearWallModel.OutputVariables.FbxAsterisk[combs] = SawnLRFD.GetFPrimeBNoCL();
                            _shearWallModel.OutputVariables.FbyAsterisk[combs] = SawnLRFD.GetFPrimeBNoCL();
                            _shearWallModel.OutputVariables.FcE1 = SawnLRFD.GetFcE1();
                            _shearWallModel.OutputVariables.FcE2 = SawnLRFD.GetFcE2();
                            _shearWallModel.OutputVariables.FbE = SawnLRFD.GetFbE();
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_1[combs, steps] = SawnLRFD.Get3_9_1(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_2[combs, steps] = SawnLRFD.Get3_9_2(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_3[combs, steps] = SawnLRFD.Get3_9_3(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4[combs, steps] = SawnLRFD.Get3_9_4(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4a[combs, steps] = SawnLRFD.Get3_9_FcE1(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4b[combs, steps] = SawnLRFD.Get3_9_FcE2(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4c[combs, steps] = SawnLRFD.Get3_9_FbE(steps);
                        }

                    }


                    else if (_shearWallModel.Geometry.StudType == "Composite")
                    {
                        // Composite studs use the Lvl factor objects under both design methods.
                        if (_shearWallModel.Loads.DesignMethod == "ASD")
                        {
                            // An empty service label skips this step, just as in the other
                            // branches.
                            LvlASDFactors.Combo = _shearWallModel.CombinationsVariables.ComboService[combs];
                            if (String.IsNullOrEmpty(LvlASDFactors.Combo)) continue;
                            _shearWallModel.OutputVariables.TensionStrength[combs] = LvlASDFactors.GetFPrimeT();
                            _shearWallModel.OutputVariables.CompressionStrength[combs] = LvlASDFactors.GetFPrimeC();
                            _shearWallModel.OutputVariables.BendingStrength_X[combs] = LvlASDFactors.GetFPrimeBx();
                            _shearWallModel.OutputVariables.BendingStrength_Y[combs] = LvlASDFactors.GetFPrimeBy();
                            _shearWallModel.OutputVariables.ShearStrength_X[combs] = LvlASDFactors.GetFPrimeVx();
                            _shearWallModel.OutputVariables.ShearStrength_Y[combs] = LvlASDFactors.GetFPrimeVy();
                            _shearWallModel.OutputVariables.FbxAsterisk[combs] = LvlASDFactors.GetFPrimeBxAsterisk();
                            _shearWallModel.OutputVariables.FbyAsterisk[combs] = LvlASDFactors.GetFPrimeByAsterisk();
                            _shearWallModel.OutputVariables.FcE1 = LvlASDFactors.GetFcE1();
                            _shearWallModel.OutputVariables.FcE2 = LvlASDFactors.GetFcE2();
                            _shearWallModel.OutputVariables.FbE = LvlASDFactors.GetFbE();

                            _shearWallModel.OutputVariables.CombinedRatio_3_9_1[combs, steps] = LvlASDFactors.Get3_9_1(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_2[combs, steps] = LvlASDFactors.Get3_9_2(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_3[combs, steps] = LvlASDFactors.Get3_9_3(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4[combs, steps] = LvlASDFactors.Get3_9_4(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4a[combs, steps] = LvlASDFactors.Get3_9_FcE1(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4b[combs, steps] = LvlASDFactors.Get3_9_FcE2(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4c[combs, steps] = LvlASDFactors.Get3_9_FbE(steps);
                        }
                        else
                        {
                            LvlLRFD.Combo = _shearWallModel.CombinationsVariables.Combo[combs];
                            if (String.IsNullOrEmpty(LvlLRFD.Combo)) continue;
                            _shearWallModel.OutputVariables.TensionStrength[combs] = LvlLRFD.GetFPrimeT();
                            _shearWallModel.OutputVariables.CompressionStrength[combs] = LvlLRFD.GetFPrimeC();
                            _shearWallModel.OutputVariables.BendingStrength_X[combs] = LvlLRFD.GetFPrimeBx();
                            _shearWallModel.OutputVariables.BendingStrength_Y[combs] = LvlLRFD.GetFPrimeBy();
                            _shearWallModel.OutputVariables.ShearStrength_X[combs] = LvlLRFD.GetFPrimeVx();
                            _shearWallModel.OutputVariables.ShearStrength_Y[combs] = LvlLRFD.GetFPrimeVy();
                            _shearWallModel.OutputVariables.FbxAsterisk[combs] = LvlLRFD.GetFPrimeBxAsterisk();
                            _shearWallModel.OutputVariables.FbyAsterisk[combs] = LvlLRFD.GetFPrimeByAsterisk();
                            _shearWallModel.OutputVariables.FcE1 = LvlLRFD.GetFcE1();
                            _shearWallModel.OutputVariables.FcE2 = LvlLRFD.GetFcE2();
                            _shearWallModel.OutputVariables.FbE = LvlLRFD.GetFbE();
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_1[combs, steps] = LvlLRFD.Get3_9_1(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_2[combs, steps] = LvlLRFD.Get3_9_2(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_3[combs, steps] = LvlLRFD.Get3_9_3(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4[combs, steps] = LvlLRFD.Get3_9_4(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4a[combs, steps] = LvlLRFD.Get3_9_FcE1(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4b[combs, steps] = LvlLRFD.Get3_9_FcE2(steps);
                            _shearWallModel.OutputVariables.CombinedRatio_3_9_4c[combs, steps] = LvlLRFD.Get3_9_FbE(steps);
                        }
                    }

                    // The governing stud ratio is the largest of the seven interaction checks at
                    // this combination and step.
                    double studRatio = Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(
                      _shearWallModel.OutputVariables.CombinedRatio_3_9_1[combs, steps],
                      _shearWallModel.OutputVariables.CombinedRatio_3_9_2[combs, steps]),
                      _shearWallModel.OutputVariables.CombinedRatio_3_9_3[combs, steps]),
                      _shearWallModel.OutputVariables.CombinedRatio_3_9_4[combs, steps]),
                      _shearWallModel.OutputVariables.CombinedRatio_3_9_4a[combs, steps]),
                      _shearWallModel.OutputVariables.CombinedRatio_3_9_4b[combs, steps]),
                      _shearWallModel.OutputVariables.CombinedRatio_3_9_4c[combs, steps]);

                    // Strict comparison, so ties keep the earliest combination and step.
                    if (tmpRatio < studRatio)
                    {
                        tmpRatio = studRatio;
                        _shearWallModel.OutputVariables.CombinedRatio_combIndex = combs;
                        _shearWallModel.OutputVariables.CombinedRatio_stepIndex = steps;
                    }
                }
            }

            // ft_Ratio and fc_Ratio are sized [5, 5], so this loop allows at most five stories and
            // five segments.
            for (int i = 0; i < _shearWallModel.Geometry.NumberOfStories; i++)
            {
                for (int j = 0; j < _shearWallModel.Geometry.NumberOfSegments; j++)
                {
                    // Chord stress ratios use the tension and compression strengths of the
                    // combinations that governed the chord checks.
                    _shearWallModel.OutputVariables.ft_Ratio[i, j] = _shearWallModel.OutputVariables.ft[i, j] / _shearWallModel.OutputVariables.TensionStrength[_shearWallModel.OutputVariables.TensionChordIndex];
                    // Compression uses CompressionChordIndex, which can differ from the tension
                    // index.
                    _shearWallModel.OutputVariables.fc_Ratio[i, j] = _shearWallModel.OutputVariables.fc[i, j] / _shearWallModel.OutputVariables.CompressionStrength[_shearWallModel.OutputVariables.CompressionChordIndex];
                }
            }
            // RotationAngle is set to 0 at the end of every run.
            _shearWallModel.OutputVariables.RotationAngle = 0;
        }

        /// <summary>
        /// Pushes criteria into the combination generator. The tables must be rebuilt by Populate
        /// and AssignValues before labels and counts are read from them.
        /// </summary>
        public void LoadCombinations(ShearWallModel _shearWallModel)
        {
            // Calcs reads NumberOfCombs, the factor tables and the labels set here, so this method
            // has to run before Calcs.
            _shearWallModel.Calculations.CombDlg.CombinationsCode = _shearWallModel.CriteriaVariables.CombinationsCode;
            _shearWallModel.Calculations.CombDlg.SeismicProvisions = _shearWallModel.Loads.SeismicProvisions;
            _shearWallModel.Calculations.CombDlg.Sds = _shearWallModel.Loads.Sds;
            // The input RedundancyFactor is passed to the generator as Rho.
            _shearWallModel.Calculations.CombDlg.Rho = _shearWallModel.Loads.RedundancyFactor;
            // OmegaZero is fixed at 1.0, not read from input.
            _shearWallModel.Calculations.CombDlg.OmegaZero = 1.0;
            _shearWallModel.Calculations.CombDlg.F1 = _shearWallModel.CombinationsVariables.F1;
            _shearWallModel.Calculations.CombDlg.ServiceFactors_UserDefined = _shearWallModel.CombinationsVariables.ServiceFactors_UserDefined;
            _shearWallModel.Calculations.CombDlg.FactoredFactors_UserDefined = _shearWallModel.CombinationsVariables.FactoredFactors_UserDefined;
            // Every criterion is assigned before Populate runs, so the tables it builds reflect
            // this call's inputs.
            _shearWallModel.Calculations.CombDlg.Populate();
            // ServiceFactors and FactoredFactors are read only after AssignValues returns.
            _shearWallModel.Calculations.CombDlg.AssignValues();



            // Label rules: a factor of 1 prints the letter alone, another nonzero factor uses
            // "0.0##" (1.2 gives "1.2D", 0.75 gives "0.75L", 0.6 gives "0.6W"), and zero omits the
            // term. Dead load has no leading '+', so a row without D starts with "+". An all-zero
            // row gives an empty label, which Calcs skips. ToString uses the current culture, so
            // the decimal separator follows system settings.
            _shearWallModel.CombinationsVariables.ComboService[1] =
                (
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[0, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.ServiceFactors[0, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.ServiceFactors[0, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[0, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[0, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.ServiceFactors[0, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[0, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[0, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.ServiceFactors[0, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[0, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[0, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.ServiceFactors[0, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[0, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[0, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.ServiceFactors[0, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[0, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[0, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.ServiceFactors[0, 5].ToString("0.0##") + ("E")) : "");
            // Label index 2 comes from service row 1. Example: factors 1, 1, 0, 0, 0, 0 give
            // "D+L".
            _shearWallModel.CombinationsVariables.ComboService[2] =
                (
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[1, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.ServiceFactors[1, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.ServiceFactors[1, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[1, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[1, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.ServiceFactors[1, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[1, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[1, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.ServiceFactors[1, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[1, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[1, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.ServiceFactors[1, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[1, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[1, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.ServiceFactors[1, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[1, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[1, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.ServiceFactors[1, 5].ToString("0.0##") + ("E")) : "");
            // Index 3 comes from row 2. Example: 1, 0, 1, 0, 0, 0 give "D+Lr".
            _shearWallModel.CombinationsVariables.ComboService[3] =
                (
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[2, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.ServiceFactors[2, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.ServiceFactors[2, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[2, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[2, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.ServiceFactors[2, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[2, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[2, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.ServiceFactors[2, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[2, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[2, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.ServiceFactors[2, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[2, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[2, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.ServiceFactors[2, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[2, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[2, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.ServiceFactors[2, 5].ToString("0.0##") + ("E")) : "");
            // Index 4 comes from row 3. Example: 1, 0.75, 0, 0.75, 0, 0 give "D+0.75L+0.75S".
            _shearWallModel.CombinationsVariables.ComboService[4] =
                (
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[3, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.ServiceFactors[3, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.ServiceFactors[3, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[3, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[3, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.ServiceFactors[3, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[3, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[3, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.ServiceFactors[3, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[3, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[3, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.ServiceFactors[3, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[3, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[3, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.ServiceFactors[3, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[3, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[3, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.ServiceFactors[3, 5].ToString("0.0##") + ("E")) : "");
            // Index 5 comes from row 4. Example: 1, 0, 0, 0, 0.6, 0 give "D+0.6W".
            _shearWallModel.CombinationsVariables.ComboService[5] =
                (
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[4, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.ServiceFactors[4, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.ServiceFactors[4, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[4, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[4, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.ServiceFactors[4, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[4, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[4, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.ServiceFactors[4, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[4, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[4, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.ServiceFactors[4, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[4, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[4, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.ServiceFactors[4, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[4, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[4, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.ServiceFactors[4, 5].ToString("0.0##") + ("E")) : "");
            // Index 6 comes from row 5. Example: 1, 0, 0, 0, 0, 0.7 give "D+0.7E".
            _shearWallModel.CombinationsVariables.ComboService[6] =
                (
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[5, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.ServiceFactors[5, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.ServiceFactors[5, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[5, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[5, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.ServiceFactors[5, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[5, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[5, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.ServiceFactors[5, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[5, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[5, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.ServiceFactors[5, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[5, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[5, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.ServiceFactors[5, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[5, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[5, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.ServiceFactors[5, 5].ToString("0.0##") + ("E")) : "");
            // Index 7 comes from row 6. Example: 1, 0.75, 0, 0.75, 0.45, 0 give
            // "D+0.75L+0.75S+0.45W".
            _shearWallModel.CombinationsVariables.ComboService[7] =
                (
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[6, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.ServiceFactors[6, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.ServiceFactors[6, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[6, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[6, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.ServiceFactors[6, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[6, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[6, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.ServiceFactors[6, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[6, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[6, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.ServiceFactors[6, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[6, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[6, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.ServiceFactors[6, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[6, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[6, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.ServiceFactors[6, 5].ToString("0.0##") + ("E")) : "");
            // Index 8 comes from row 7. The format keeps one decimal place, so a factor of 2
            // prints "2.0", and 2, 0, 0, 0, 0, 0 gives "2.0D".
            _shearWallModel.CombinationsVariables.ComboService[8] =
                (
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[7, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.ServiceFactors[7, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.ServiceFactors[7, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[7, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[7, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.ServiceFactors[7, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[7, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[7, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.ServiceFactors[7, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[7, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[7, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.ServiceFactors[7, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[7, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[7, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.ServiceFactors[7, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[7, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[7, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.ServiceFactors[7, 5].ToString("0.0##") + ("E")) : "");
            // Index 9 comes from row 8. Example: 0.6, 0, 0, 0, 0.6, 0 give "0.6D+0.6W".
            _shearWallModel.CombinationsVariables.ComboService[9] =
                (
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[8, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.ServiceFactors[8, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.ServiceFactors[8, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[8, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[8, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.ServiceFactors[8, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[8, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[8, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.ServiceFactors[8, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[8, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[8, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.ServiceFactors[8, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[8, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[8, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.ServiceFactors[8, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[8, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[8, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.ServiceFactors[8, 5].ToString("0.0##") + ("E")) : "");
            // Index 10 comes from row 9. The format rounds to at most three decimals, so 0.525
            // prints "0.525" and 0.1234 prints "0.123".
            _shearWallModel.CombinationsVariables.ComboService[10] =
                (
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[9, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.ServiceFactors[9, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.ServiceFactors[9, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[9, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[9, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.ServiceFactors[9, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[9, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[9, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.ServiceFactors[9, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[9, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[9, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.ServiceFactors[9, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[9, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[9, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.ServiceFactors[9, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[9, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[9, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.ServiceFactors[9, 5].ToString("0.0##") + ("E")) : "");
            // Index 11 comes from row 10. A row of 0, 0, 0, 0, 1, 0 gives "+W", because every term
            // after D carries its own plus sign.
            _shearWallModel.CombinationsVariables.ComboService[11] =
                (
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[10, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.ServiceFactors[10, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.ServiceFactors[10, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[10, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[10, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.ServiceFactors[10, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[10, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[10, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.ServiceFactors[10, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[10, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[10, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.ServiceFactors[10, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[10, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[10, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.ServiceFactors[10, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[10, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[10, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.ServiceFactors[10, 5].ToString("0.0##") + ("E")) : "");
            // Service labels fill indices 1-13 from rows 0-12.
            _shearWallModel.CombinationsVariables.ComboService[12] =
                (
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[11, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.ServiceFactors[11, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.ServiceFactors[11, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[11, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[11, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.ServiceFactors[11, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[11, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[11, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.ServiceFactors[11, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[11, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[11, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.ServiceFactors[11, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[11, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[11, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.ServiceFactors[11, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[11, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[11, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.ServiceFactors[11, 5].ToString("0.0##") + ("E")) : "");
            // Index 13, from row 12, is the last service label. No service row beyond 12 gets a
            // label.
            _shearWallModel.CombinationsVariables.ComboService[13] =
                (
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[12, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.ServiceFactors[12, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.ServiceFactors[12, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[12, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[12, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.ServiceFactors[12, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[12, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[12, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.ServiceFactors[12, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[12, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[12, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.ServiceFactors[12, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[12, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[12, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.ServiceFactors[12, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.ServiceFactors[12, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.ServiceFactors[12, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.ServiceFactors[12, 5].ToString("0.0##") + ("E")) : "");

            // Factored labels use the same format and fill indices 1-12 from rows 0-11.
            _shearWallModel.CombinationsVariables.Combo[1] =
                (
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.FactoredFactors[0, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[0, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[0, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[0, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[0, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[0, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[0, 5].ToString("0.0##") + ("E")) : "");
            // Factored index 2 comes from row 1. Example: 1.2, 1.6, 0.5, 0, 0, 0 give
            // "1.2D+1.6L+0.5Lr".
            _shearWallModel.CombinationsVariables.Combo[2] =
                (
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.FactoredFactors[1, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[1, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[1, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[1, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[1, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[1, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[1, 5].ToString("0.0##") + ("E")) : "");
            // Index 3 comes from row 2. Example: 1.2, 1, 0, 1.6, 0, 0 give "1.2D+L+1.6S".
            _shearWallModel.CombinationsVariables.Combo[3] =
                (
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.FactoredFactors[2, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[2, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[2, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[2, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[2, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[2, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[2, 5].ToString("0.0##") + ("E")) : "");
            // Index 4 comes from row 3. Example: 1.2, 0, 0, 1.6, 0.5, 0 give "1.2D+1.6S+0.5W".
            _shearWallModel.CombinationsVariables.Combo[4] =
                (
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.FactoredFactors[3, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[3, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[3, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[3, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[3, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[3, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[3, 5].ToString("0.0##") + ("E")) : "");
            // Index 5 comes from row 4. Example: 1.2, 1, 0.5, 0, 1, 0 give "1.2D+L+0.5Lr+W".
            _shearWallModel.CombinationsVariables.Combo[5] =
                (
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.FactoredFactors[4, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[4, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[4, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[4, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[4, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[4, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[4, 5].ToString("0.0##") + ("E")) : "");
            // Index 6 comes from row 5. Example: 1.2, 1, 0, 0.2, 0, 1 give "1.2D+L+0.2S+E".
            _shearWallModel.CombinationsVariables.Combo[6] =
                (
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.FactoredFactors[5, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[5, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[5, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[5, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[5, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[5, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[5, 5].ToString("0.0##") + ("E")) : "");
            // Index 7 comes from row 6. Example: 0.9, 0, 0, 0, 1, 0 give "0.9D+W".
            _shearWallModel.CombinationsVariables.Combo[7] =
                (
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.FactoredFactors[6, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[6, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[6, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[6, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[6, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[6, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[6, 5].ToString("0.0##") + ("E")) : "");
            // Index 8 comes from row 7. Example: 0.9, 0, 0, 0, 0, 1 give "0.9D+E".
            _shearWallModel.CombinationsVariables.Combo[8] =
                (
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.FactoredFactors[7, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[7, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[7, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[7, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[7, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[7, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[7, 5].ToString("0.0##") + ("E")) : "");
            // Index 9 comes from row 8. Example: 1.4, 0, 0, 0, 0, 0 give "1.4D".
            _shearWallModel.CombinationsVariables.Combo[9] =
                (
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.FactoredFactors[8, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[8, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[8, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[8, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[8, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[8, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[8, 5].ToString("0.0##") + ("E")) : "");
            // Index 10 comes from row 9. A factor of exactly 1 prints the letter alone, so a wind
            // factor of 1 adds "+W" rather than "+1.0W".
            _shearWallModel.CombinationsVariables.Combo[10] =
                (
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.FactoredFactors[9, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[9, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[9, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[9, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[9, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[9, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[9, 5].ToString("0.0##") + ("E")) : "");
            // Index 11 comes from row 10. An all-zero row gives an empty label here, and the stud
            // loop in Calcs skips that combination.
            _shearWallModel.CombinationsVariables.Combo[11] =
                (
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.FactoredFactors[10, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[10, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[10, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[10, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[10, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[10, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[10, 5].ToString("0.0##") + ("E")) : "");
            // Index 12, from row 11, is the last factored label, so factored labels stop one index
            // short of the service labels.
            _shearWallModel.CombinationsVariables.Combo[12] =
                (
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 0] != 0) ?
                _shearWallModel.Calculations.CombDlg.FactoredFactors[11, 0] == 1 ? "D" : _shearWallModel.Calculations.CombDlg.FactoredFactors[11, 0].ToString("0.0##") + ("D") :
                "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 1] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 1] == 1 ? "L" : _shearWallModel.Calculations.CombDlg.FactoredFactors[11, 1].ToString("0.0##") + ("L")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 2] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 2] == 1 ? "Lr" : _shearWallModel.Calculations.CombDlg.FactoredFactors[11, 2].ToString("0.0##") + ("Lr")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 3] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 3] == 1 ? "S" : _shearWallModel.Calculations.CombDlg.FactoredFactors[11, 3].ToString("0.0##") + ("S")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 4] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 4] == 1 ? "W" : _shearWallModel.Calculations.CombDlg.FactoredFactors[11, 4].ToString("0.0##") + ("W")) : "") +
                (_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 5] != 0 ? "+" + (_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 5] == 1 ? "E" : _shearWallModel.Calculations.CombDlg.FactoredFactors[11, 5].ToString("0.0##") + ("E")) : "");

            // Row 0 is always counted. Later rows count only when their dead-load factor is
            // nonzero, so a row without D does not raise the count.
            _shearWallModel.Calculations.NumberOfServiceCombs = 1;
            // Each test looks only at the dead-load column. Example: D in rows 0 to 6 and none
            // after gives 7.
            if (_shearWallModel.Calculations.CombDlg.ServiceFactors[1, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfServiceCombs += 1;
            }
            // The count does not follow row positions. With D in rows 0, 1 and 3 only, the count
            // is 3, and Calcs then runs combinations 1 to 3, which read rows 0 to 2.
            if (_shearWallModel.Calculations.CombDlg.ServiceFactors[2, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfServiceCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.ServiceFactors[3, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfServiceCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.ServiceFactors[4, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfServiceCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.ServiceFactors[5, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfServiceCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.ServiceFactors[6, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfServiceCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.ServiceFactors[7, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfServiceCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.ServiceFactors[8, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfServiceCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.ServiceFactors[9, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfServiceCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.ServiceFactors[10, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfServiceCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.ServiceFactors[11, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfServiceCombs += 1;
            }
            // Row 12 is the last service row tested, so the service count can reach 13.
            if (_shearWallModel.Calculations.CombDlg.ServiceFactors[12, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfServiceCombs += 1;
            }
            // Row 0 is always counted, whatever its dead-load factor.
            _shearWallModel.Calculations.NumberOfFactoredCombs = 1;
            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[0, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfFactoredCombs = 1;
            }
            // Factored rows 1 to 11 are tested, so this count can reach 12, one less than the
            // service count.
            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[1, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfFactoredCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[2, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfFactoredCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[3, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfFactoredCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[4, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfFactoredCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[5, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfFactoredCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[6, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfFactoredCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[7, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfFactoredCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[8, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfFactoredCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[9, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfFactoredCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[10, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfFactoredCombs += 1;
            }
            if (_shearWallModel.Calculations.CombDlg.FactoredFactors[11, 0] != 0)
            {
                _shearWallModel.Calculations.NumberOfFactoredCombs += 1;
            }

            // Pre-combined loads use a single combination for both methods.
            if (_shearWallModel.Loads.PreCombined == "y")
            {
                // Example: with PreCombined "y", a table with nine rows carrying D still gives a
                // count of 1, so Calcs processes combination 1 only.
                _shearWallModel.Calculations.NumberOfFactoredCombs = 1;
                _shearWallModel.Calculations.NumberOfServiceCombs = 1;
            }

            // Only the exact string "LRFD" uses the factored count. Every other value uses the
            // service count.
            if (_shearWallModel.Loads.DesignMethod == "LRFD")
            {
                // The count chosen here sets how many combinations every loop in Calcs and calc
                // walks through.
                _shearWallModel.Calculations.NumberOfCombs = _shearWallModel.Calculations.NumberOfFactoredCombs;
            }
            else
            {
                // Any DesignMethod other than "LRFD" takes the service count, while Calcs treats
                // any value other than "ASD" as factored. A value that is neither therefore counts
                // service rows but reads factored factors and Combo labels.
                _shearWallModel.Calculations.NumberOfCombs = _shearWallModel.Calculations.NumberOfServiceCombs;
            }
        }
    }
}
