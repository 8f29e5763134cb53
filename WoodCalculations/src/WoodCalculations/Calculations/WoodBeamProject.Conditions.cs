/*
 * Maps a beam project's inputs from WoodIOManager (geometry, section, material, loads) and a
 * load-combination string to the condition enums used by the NDS tables, picks the design-code
 * object, and caches adjusted design values. Most selectors are independent and read only
 * woodIOManager. Many of them match text by substring, so a combination like "D+0.75L+0.75S" is
 * tested for each load-type name it contains. setTable333AllConditions writes its results through
 * ref parameters and may return early, so some outputs keep the caller's values. ComboAsd and
 * ComboLrfd share the SawnLumberContext.temp cache, and they need the context factors and the
 * cmFcPerpen entry to be set first.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.WoodBuildingCodes;
using WoodCalculations.WoodBuildingCodes.NDS.v2018;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodInputsOutputs;
using WoodCalculations.WoodInputsOutputs.SectionTypes;
using WoodCalculations.WoodInputsOutputs.MaterialTypes;
using static WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch4DesignItems;

namespace WoodCalculations.Calculations
{
    public partial class WoodBeamProject
    {
        /// <summary>
        /// Picks the lateral-stability conditions for one span under one load combination and
        /// writes them to the four ref outputs. It may return before reaching the later sections.
        /// An early return leaves the remaining outputs exactly as the caller passed them in.
        /// </summary>
        private void setTable333AllConditions(WoodIOManager woodIOManager
                                       , int spanNum
                                       , string combo
                                       , ref Ch3Table333BeamConditions ch3Table333BeamConditions
                                       , ref Ch3Table333LuOverDepth ch3Table333LuOverDepth
                                       , ref Ch3cLConditions3332 ch3cLConditions3332
                                       , ref Ch3cLConditions3333 ch3cLConditions3333)
        {
            var nDS = new Ch3DesignProvisionsEquations();
            // SpanLength is indexed by span number. In this method, spans 6 and 7 are treated as
            // cantilevers and the other spans as single spans.
            Length span = woodIOManager.geometry.SpanLength[spanNum];
            // Both ends use the same SupportLength, so the bending span is symmetric about the
            // supports.
            Length leftSupportLength = woodIOManager.geometry.SupportLength;
            Length rightSupportLength = woodIOManager.geometry.SupportLength;
            var bendingSpan = nDS.GetBendingSpan_3_2_1(span, leftSupportLength, rightSupportLength);
            // lC starts as the bending span in inches. For concentrated loads on single spans it
            // is later replaced by the clear span.
            double lC = ((Length)bendingSpan.unitVal).inch;
            double b1 = ((RectangularSection)woodIOManager.section).BeamWidth.inch;
            double d1 = ((RectangularSection)woodIOManager.section).BeamHeight.inch;
            // The tiny term keeps the division finite when the width is zero. For example, d =
            // 9.25 and b = 1.5 give a ratio of about 6.17.
            double depthToBreadth = d1 / (b1 + 0.000000001);

            #region "Possible Others Conditions 3.3.2"

            // Only sawn beams assign ch3cLConditions3332. For any other beam type it keeps the
            // caller's value.
            if (woodIOManager.geometry.BeamType == "Sawn")
            {
                // An unbraced sawn beam with d/b up to 4 returns here, so the 3.3.3 condition, the
                // Lu/d value and the Table 3.3.3 condition are not set.
                if (depthToBreadth <= 4 && woodIOManager.geometry.BracingStatus.Equals("Unbraced"))
                {
                    ch3cLConditions3332 = Ch3cLConditions3332.RectangularsSawnLumberBendingMemberLaterallySupportedPer441;
                    return;
                }
                else if (depthToBreadth <= 6 && (woodIOManager.geometry.BracingStatus.Equals("Spacing") && woodIOManager.geometry.BracingSpacing.inch < 96 + 0.000000001))
                {
                    ch3cLConditions3332 = Ch3cLConditions3332.RectangularsSawnLumberBendingMemberLaterallySupportedPer441;
                    return;
                }
                else if (depthToBreadth > 6 && (woodIOManager.geometry.BracingStatus.Equals("Spacing") && woodIOManager.geometry.BracingSpacing.inch < 96 + 0.000000001))
                {
                    ch3cLConditions3332 = Ch3cLConditions3332.OtherConditions;
                }
                else
                {
                    ch3cLConditions3332 = Ch3cLConditions3332.OtherConditions;
                }
            }

            #endregion

            #region "Possible Others Conditions 3.3.3"

            // Continuous bracing ends the method here, leaving the Table 3.3.3 condition and Lu/d
            // unset.
            if (woodIOManager.geometry.BracingStatus.Equals("Continuous"))
            {
                ch3cLConditions3333 = Ch3cLConditions3333
                    .CompressionEdgeOfBendingMemberSupportedThruLengthAndEndPointsOfBearingHaveaLateralSupport;
                return;
            }
            else
            {
                ch3cLConditions3333 = Ch3cLConditions3333.OtherConditions;
            }

            #endregion

            var concentrateds = woodIOManager.loads.Concentrated;
            var uniforms = woodIOManager.loads.Uniform;
            // Item2 is the load-type name. A load counts as present when that name occurs anywhere
            // in the combination text: type "L" counts for "D+L" and also for "D+Lr".
            var types = concentrateds.Select(x => x.Item2).ToArray();
            bool hasConcentrated = concentrateds != null && concentrateds.Count != 0 && types.Any(combo.Contains);
            types = uniforms.Select(x => x.Item2).ToArray();
            bool hasUniform = uniforms != null && uniforms.Count != 0 && types.Any(combo.Contains);

            #region "Possible Others Conditions 3.3.3 or Laterally unbraced length, unit in inch, for flexural calculations"

            // Lu/d is set for every call that gets past the continuous-bracing return, whatever
            // the load case.
            ch3Table333LuOverDepth = setTable333LuOverDepth(woodIOManager,spanNum);
            #endregion

            // Because && binds tighter than ||, this means "neither or both". The else branch
            // therefore runs only when the combination has exactly one of concentrated or uniform
            // loads.
            if (hasConcentrated == false && hasUniform == false || (hasConcentrated && hasUniform))
            {
                ch3Table333BeamConditions = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
            }
            else
            {
                // Single span beam
                if (spanNum != 6 && spanNum != 7)
                {
                    if (hasConcentrated && hasUniform == false)
                    {
                        foreach (var concentrated in concentrateds)
                        {
                            if (combo.Contains(concentrated.Item2))
                            {
                                // For single-span concentrated cases, lC is reset to the clear
                                // span in inches, not the bending span, before the ratio checks
                                // below.
                                lC = woodIOManager.geometry.SpanLength[spanNum].inch;
                                // These bracing checks do not depend on the current load, so each
                                // matching load gives the same result. If no window matches, the
                                // output keeps its earlier value.
                                if (woodIOManager.geometry.BracingStatus.Equals("Spacing") &&
                                    woodIOManager.geometry.LoadsAtBracingPoints)
                                {
                                    // Each window accepts a spacing within about 5% of lC/n. For
                                    // lC = 240, n = 2 accepts 114.3 to 126.3 in, so 120 in selects
                                    // the centre-load case.
                                    if (woodIOManager.geometry.BracingSpacing.inch < lC / 1.9 &&
                                        woodIOManager.geometry.BracingSpacing.inch > lC / 2.1)
                                    {
                                        ch3Table333BeamConditions = Ch3Table333BeamConditions
                                            .SingleSpanBeam_ConcentratedLoadAtCenterWithIntermediateLateralSupport;
                                        break;
                                    }

                                    // With lC = 240, spacing between 77.4 and 82.8 in (about lC/3)
                                    // selects the third-point case.
                                    if (woodIOManager.geometry.BracingSpacing.inch < lC / 2.9 &&
                                        woodIOManager.geometry.BracingSpacing.inch > lC / 3.1)
                                    {
                                        ch3Table333BeamConditions = Ch3Table333BeamConditions
                                            .SingleSpanBeam_TwoEqualConcentratedLoadAtOneThirdAndCorrespondingIntermediateLateralSupport;
                                        break;
                                    }

                                    if (woodIOManager.geometry.BracingSpacing.inch < lC / 3.9 &&
                                        woodIOManager.geometry.BracingSpacing.inch > lC / 4.1)
                                    {
                                        ch3Table333BeamConditions = Ch3Table333BeamConditions
                                            .SingleSpanBeam_ThreeEqualConcentratedLoadAtOneForthAndCorrespondingIntermediateLateralSupport;
                                        break;
                                    }

                                    if (woodIOManager.geometry.BracingSpacing.inch < lC / 4.9 &&
                                        woodIOManager.geometry.BracingSpacing.inch > lC / 5.1)
                                    {
                                        ch3Table333BeamConditions = Ch3Table333BeamConditions
                                            .SingleSpanBeam_FourEqualConcentratedLoadAtOneFifthAndCorrespondingIntermediateLateralSupport;
                                        break;
                                    }

                                    if (woodIOManager.geometry.BracingSpacing.inch < lC / 5.9 &&
                                        woodIOManager.geometry.BracingSpacing.inch > lC / 6.1)
                                    {
                                        ch3Table333BeamConditions = Ch3Table333BeamConditions
                                            .SingleSpanBeam_FiveEqualConcentratedLoadAtOneSixthAndCorrespondingIntermediateLateralSupport;
                                        break;
                                    }

                                    if (woodIOManager.geometry.BracingSpacing.inch < lC / 6.9 &&
                                        woodIOManager.geometry.BracingSpacing.inch > lC / 7.1)
                                    {
                                        ch3Table333BeamConditions = Ch3Table333BeamConditions
                                            .SingleSpanBeam_SixEqualConcentratedLoadAtOneSeventhAndCorrespondingIntermediateLateralSupport;
                                        break;
                                    }

                                    // Any spacing below lC/7.9 counts as seven or more equally
                                    // spaced loads. For lC = 240, that is below about 30.4 in.
                                    if (woodIOManager.geometry.BracingSpacing.inch < lC / 7.9)
                                    {
                                        ch3Table333BeamConditions = Ch3Table333BeamConditions
                                            .SingleSpanBeam_SevenOrMoreEqualConcentratedLoadAtEqualSpacingAndCorrespondingIntermediateLateralSupport;
                                        break;
                                    }
                                }
                                else
                                {
                                    // Item4 is compared with the span as a load position. With lC
                                    // = 240, an unbraced beam with a load between 114.3 and 126.3
                                    // in stops the loop with the centre-load, no-bracing case.
                                    if (woodIOManager.geometry.BracingStatus.Equals("Unbraced") &&
                                        concentrated.Item4.inch < lC / 1.9 &&
                                        concentrated.Item4.inch > lC / 2.1)
                                    {
                                        ch3Table333BeamConditions = Ch3Table333BeamConditions
                                            .SingleSpanBeam_ConcentratedLoadAtCenterNoIntermediateLateralSupport;
                                        break;
                                    }

                                    // A load that is not near centre sets OtherConditions but does
                                    // not break. A later load in the combination can still select
                                    // the centre case.
                                    ch3Table333BeamConditions = Ch3Table333BeamConditions
                                        .SingleSpanOrCantileverBeamWithOtherConditions;
                                }
                            }
                        }
                    }

                    // Given the exclusive test above, this runs only for uniform-only
                    // combinations.
                    if (hasConcentrated == false && hasUniform)
                    {
                        ch3Table333BeamConditions = Ch3Table333BeamConditions.SingleSpanBeam_UniformlyDistributedLoad;
                    }
                }

                // 6th and 7th spans as cantilever.
                if (spanNum == 6 || spanNum == 7)
                {
                    if (hasConcentrated && hasUniform == false)
                    {
                        foreach (var concentrated in concentrateds)
                        {
                            if (combo.Contains(concentrated.Item2))
                            {
                                // lC here is still the bending span. A load placed beyond 90% of
                                // it and up to its full length, on an unbraced cantilever, counts
                                // as a tip load: for lC = 100, positions over 90 up to 100.
                                if (woodIOManager.geometry.BracingStatus.Equals("Unbraced") &&
                                    concentrated.Item4.inch > lC * 0.9 &&
                                    concentrated.Item4.inch <= lC)
                                {
                                    ch3Table333BeamConditions = Ch3Table333BeamConditions
                                        .Cantilever_ConcentratedLoadAtUnsupportedEnds;
                                    break;
                                }

                                {
                                    // The loop stops at the first load in the combination either
                                    // way, so only that load decides the cantilever case.
                                    ch3Table333BeamConditions = Ch3Table333BeamConditions
                                        .SingleSpanOrCantileverBeamWithOtherConditions;
                                    break;
                                }
                            }
                        }
                    }

                    if (hasConcentrated == false && hasUniform)
                    {
                        ch3Table333BeamConditions = Ch3Table333BeamConditions.Cantilever_UniformlyDistributedLoad;
                    }
                }
            }
        }

        /// <summary>
        /// Only a sawn rectangular section with depth at most twice its width is treated as
        /// laterally supported. For example, 3.5 by 1.5 gives about 2.33, which returns
        /// OtherConditions.
        /// </summary>
        private Ch3cLConditions3332 setClConditions3332(WoodIOManager woodIOManager
                                                      , int spanNum
                                                      , string combo)
        {
            double b2 = ((RectangularSection)woodIOManager.section).BeamWidth.inch;
            double d2 = ((RectangularSection)woodIOManager.section).BeamHeight.inch;
            double ratio = d2 / (b2 + 0.000000001);
            if (woodIOManager.geometry.BeamType == "Sawn" && ratio <= 2)
            {
                return Ch3cLConditions3332.RectangularsSawnLumberBendingMemberLaterallySupportedPer441;
            }

            return Ch3cLConditions3332.OtherConditions;
        }

        private CfuConditions4D setCfuConditions4D(WoodIOManager woodIOManager)
        {
            // The material must be a SawnLumberTable4D for this cast to succeed.
            string commercialGrade = ((SawnLumberTable4D)woodIOManager.material).CommercialGrade;

            // Grades are matched by substring in this order. Any grade text containing "No. 1" is
            // classed as No.1, even if it also names another grade.
            if (commercialGrade.Contains("No. 1"))
            {
                return CfuConditions4D.No1;
            }

            if (commercialGrade.Contains("No. 2"))
            {
                return CfuConditions4D.No2;
            }

            // Select Structural is reached only when the text names neither numbered grade. Text
            // matching none of the three returns Others.
            if (commercialGrade.Contains("Select Structural"))
            {
                return CfuConditions4D.SlectStructural;
            }

            return CfuConditions4D.Others;
        }

        private CfGrades getCfGradeA(WoodIOManager woodIOManager)
        {
            string commercialGrade = ((SawnLumberTable4A)woodIOManager.material).CommercialGrade;

            // Any grade text without "Construction", "Standard" or "Utility" falls into the
            // combined group, for example "No. 2".
            if (commercialGrade.Contains("Construction") != true && 
                commercialGrade.Contains("Standard") != true && 
                commercialGrade.Contains("Utility") != true)
            {
                return CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3;
            }

            // Text naming both "Standard" and "Utility" is classed as ConstructionStandard,
            // because this test comes first.
            if (commercialGrade.Contains("Construction") || commercialGrade.Contains("Standard") == true)
            {
                return CfGrades.ConstructionStandard;
            }

            if (commercialGrade.Contains("Utility"))
            {
                return CfGrades.Utility;
            }

            throw new Exception("Item is not included in Tables 4A");
        }

        /// <summary>
        /// Applies the same continuous-bracing rule that setTable333AllConditions uses for its
        /// 3.3.3 output, without the early return.
        /// </summary>
        private Ch3cLConditions3333 setClConditions3333(WoodIOManager woodIOManager)
        {
            if (woodIOManager.geometry.BracingStatus.Equals("Continuous"))
            {
                return Ch3cLConditions3333
                    .CompressionEdgeOfBendingMemberSupportedThruLengthAndEndPointsOfBearingHaveaLateralSupport;
            }
            else
            {
                return Ch3cLConditions3333.OtherConditions;
            }
        }

        /// <summary>
        /// Tests run in this order by substring, so the first match wins. "D+0.75L+0.75S" gives
        /// OccupancyLiveLoad, and any combination containing W or E, such as "D+0.6W", gives the
        /// wind/earthquake duration.
        /// </summary>
        private Table232ByTypicalDesignLoad setLoadDurationType(WoodIOManager woodIOManager
                                                              , string combo)
        {
            if (combo.Contains("E") || combo.Contains("W"))
            {
                return Table232ByTypicalDesignLoad.WindOrEarthqakeLoad;
            }

            if (combo.Contains("L") || combo.Contains("Lr"))
            {
                return Table232ByTypicalDesignLoad.OccupancyLiveLoad;
            }

            if (combo.Contains("S"))
            {
                return Table232ByTypicalDesignLoad.SnowLoad;
            }

            return Table232ByTypicalDesignLoad.DeadLoad;
        }

        private Table232TreatmentType setTreatType(WoodIOManager woodIOManager)
        {
            // Any value other than true for PressureTreated gives Normal.
            if (woodIOManager.material.PressureTreated == true)
            {
                return Table232TreatmentType.PressureTreatedWithFireretardantChemicals;
            }

            return Table232TreatmentType.Normal;
        }

        private Table233InServiceMoistureCondition setMoistureCondition(WoodIOManager woodIOManager)
        {
            // The wet threshold is above 19% moisture content for sawn beams and 16% or more for
            // all other beam types.
            bool sawn = woodIOManager.geometry.BeamType == "Sawn";
            // For example, 17% moisture is Dry for a sawn beam but Wet for any other beam type. A
            // sawn beam at exactly 19% is still Dry.
            if (sawn ? woodIOManager.material.MoistureContent.val > 19 : woodIOManager.material.MoistureContent.val >= 16)
            {
                return Table233InServiceMoistureCondition.Wet;
            }

            return Table233InServiceMoistureCondition.Dry;
        }

        private Table233Temperature setTemperatureCondition(WoodIOManager woodIOManager)
        {
            // Temperature is matched by exact text, so any other wording, casing or spacing
            // reaches the exception.
            if (woodIOManager.material.Temperature.Equals("Less than 100 F"))
            {
                return Table233Temperature.LessThan100F;
            }

            if (woodIOManager.material.Temperature.Equals("Between 100 F and 125 F"))
            {
                return Table233Temperature.Between100FAnd125F;
            }

            if (woodIOManager.material.Temperature.Equals("Between 125 F and 150 F"))
            {
                return Table233Temperature.Between125FAnd150F;
            }

            throw new Exception("Temperature range is not covered by NDS 2018.");
        }

        /// <summary>
        /// Builds the code object in stages: a base WoodBuildingCode to read the design code, then
        /// an NDSCode to read its version. The most specific object, NDS2018Code, is returned. Any
        /// other code or version throws.
        /// </summary>
        public WoodBuildingCode setCode(WoodIOManager woodIOManager)
        {
            var woodBuildingCode = new WoodBuildingCode(woodIOManager);
            switch (woodBuildingCode.woodDesignCode)
            {
                case WoodDesignCode.NDS:
                {
                    woodBuildingCode = new NDSCode(woodIOManager);
                    switch (((NDSCode)woodBuildingCode).nDSVersion)
                    {
                        case NDSVersion.v2018:
                        {
                            woodBuildingCode = new NDS2018Code(woodIOManager);
                            break;
                        }
                        default:
                            throw new Exception("Code was not found.");
                    }

                    break;
                }
                default:
                    throw new Exception("Code was not found.");
            }

            return woodBuildingCode;
        }

        /// <summary>
        /// The ASD adjusted values are computed once and cached in context.temp under their design-item
        /// keys. An existing key is never overwritten, so a later call with different factors
        /// leaves earlier results in place.
        /// </summary>
        private static void ComboAsd(Stress fb
                                   , Stress fv
                                   , Stress fcPerpen
                                   , ModulusOfElasticity e
                                   , ModulusOfElasticity eMin
                                   , UnitLess cmFb
                                   , UnitLess cmFv
                                   , UnitLess cmE
                                   , UnitLess cfFb
                                   , UnitLess cfu
                                   , [Optional, DefaultParameterValue(null)] UnitLess cL
                                   , [Optional, DefaultParameterValue(false)] bool is4D
                                   , [Optional, DefaultParameterValue(null)] UnitLess cfuE
                                   , ref SawnLumberContext context)
        {
            // The load duration, temperature, incising and repetitive factors come from context, not
            // from the arguments. They must be set on context before this call.
            if (!context.temp.ContainsKey(fPrimeBNoCL))
                context.temp.Add(fPrimeBNoCL,
                    context.ch4.GetASDFprimeBNoCLTable4_3_1(fb, (UnitLess)context.cd.unitVal, cmFb, (UnitLess)context.ct.unitVal, cfFb, (UnitLess)context.ciFbFtFcFv.unitVal, (UnitLess)context.cr.unitVal));
            // F'b with CL is cached only when cL is supplied. A call without cL leaves this key
            // absent, so a later call that passes cL can still fill it.
            if (!context.temp.ContainsKey(fPrimeB) && cL != null)
                context.temp.Add(fPrimeB,
                    context.ch4.GetASDFprimeBTable4_3_1(fb, (UnitLess)context.cd.unitVal, cmFb, (UnitLess)context.ct.unitVal, cL, cfFb, cfu, (UnitLess)context.ciFbFtFcFv.unitVal, (UnitLess)context.cr.unitVal));
            // F'v uses only the load duration, wet-service, temperature and incising factors, with
            // no size or stability factor.
            if (!context.temp.ContainsKey(fPrimeV))
                context.temp.Add(fPrimeV, context.ch4.GetASDfPrimeVTable4_3_1(fv, (UnitLess)context.cd.unitVal, cmFv, (UnitLess)context.ct.unitVal, (UnitLess)context.ciFbFtFcFv.unitVal));
            // The parameter fcPerpen hides the statically imported key, so the key is written with
            // its class name. The wet-service factor is read from context.temp under cmFcPerpen,
            // not from cmFb, cmFv or cmE, so that entry must already be cached.
            if (!context.temp.ContainsKey(Ch4DesignItems.fcPerpen))
                context.temp.Add(Ch4DesignItems.fcPerpen,
                    context.ch4.GetASDfPrimeCperpendicularTable4_3_1(fcPerpen, (UnitLess)context.temp[Ch4DesignItems.cmFcPerpen].unitVal, (UnitLess)context.ct.unitVal, (UnitLess)context.ciFcPer.unitVal, (UnitLess)context.cb.unitVal));
            // E' takes neither the load duration factor nor CL. The is4D and cfuE values are
            // passed through unchanged for the Table 4D case.
            if (!context.temp.ContainsKey(ePrime))
                context.temp.Add(ePrime, context.ch4.GetASDePrimeTable4_3_1(e, cmE, (UnitLess)context.ct.unitVal, (UnitLess)context.ciEEmin.unitVal, is4D, cfuE));
            // Emin' uses the same inputs as E' plus context.cT.
            if (!context.temp.ContainsKey(ePrimeMin))
                context.temp.Add(ePrimeMin, context.ch4.GetASDePrimeminTable4_3_1(eMin, cmE, (UnitLess)context.ct.unitVal, (UnitLess)context.ciEEmin.unitVal, context.cT, is4D, cfuE));
        }

        /// <summary>
        /// This is the LRFD counterpart of ComboAsd. It uses the same context.temp keys, so whichever
        /// method runs first for a given context fixes the cached values. The time effect factor lambda
        /// applies to the strength values but not to E' or Emin'.
        /// </summary>
        private static void ComboLrfd(Stress fb
                                    , Stress fv
                                    , Stress fcPerpen
                                    , ModulusOfElasticity e
                                    , ModulusOfElasticity eMin
                                    , UnitLess cmFb
                                    , UnitLess cmFv
                                    , UnitLess cmE
                                    , UnitLess cf
                                    , UnitLess cfu
                                    , UnitLess lambda
                                    , [Optional, DefaultParameterValue(null)] UnitLess cL
                                    , [Optional, DefaultParameterValue(false)] bool is4D
                                    , [Optional, DefaultParameterValue(null)] UnitLess cfuE
                                    , ref SawnLumberContext context)
        {
            // Unlike ComboAsd, context.cd is not passed to any of these calls. Each strength value
            // instead receives lambda, and the size factor arrives as cf.
            if (!context.temp.ContainsKey(fPrimeBNoCL))
                context.temp.Add(fPrimeBNoCL,
                    context.ch4.GetLRFDFprimeBNoCLTable4_3_1(fb, cmFb, (UnitLess)context.ct.unitVal, cf, (UnitLess)context.ciFbFtFcFv.unitVal, (UnitLess)context.cr.unitVal, lambda));
            if (!context.temp.ContainsKey(fPrimeB) && cL != null)
                context.temp.Add(fPrimeB,
                    context.ch4.GetLRFDFprimeBTable4_3_1(fb, cmFb, (UnitLess)context.ct.unitVal, cL, cf, cfu, (UnitLess)context.ciFbFtFcFv.unitVal, (UnitLess)context.cr.unitVal, lambda));
            if (!context.temp.ContainsKey(fPrimeV))
                context.temp.Add(fPrimeV, context.ch4.GetLRFDfPrimeVTable4_3_1(fv, cmFv, (UnitLess)context.ct.unitVal, (UnitLess)context.ciFbFtFcFv.unitVal, lambda));
            // As in ComboAsd, the wet-service factor for compression perpendicular to grain comes
            // from the cached cmFcPerpen entry, so it must exist before this call.
            if (!context.temp.ContainsKey(Ch4DesignItems.fcPerpen))
                context.temp.Add(Ch4DesignItems.fcPerpen,
                  context.ch4
                  .GetLRFDfPrimeCPerpenTable4_3_1(fcPerpen, (UnitLess)context.temp[Ch4DesignItems.cmFcPerpen].unitVal, (UnitLess)context.ct.unitVal, (UnitLess)context.ciFcPer.unitVal, (UnitLess)context.cb.unitVal, lambda));
            // Neither E' nor Emin' receives lambda. Apart from the method called, they are built
            // exactly as in ComboAsd.
            if (!context.temp.ContainsKey(ePrime))
                context.temp.Add(ePrime, context.ch4.GetLRFDePrimeTable4_3_1(e, cmE, (UnitLess)context.ct.unitVal, (UnitLess)context.ciEEmin.unitVal, is4D, cfuE));
            if (!context.temp.ContainsKey(ePrimeMin))
                context.temp.Add(ePrimeMin,
                    context.ch4.GetLRFDfePrimeminTable4_3_1(eMin, cmE, (UnitLess)context.ct.unitVal, (UnitLess)context.ciEEmin.unitVal, context.cT, is4D, cfuE));
        }
    }
}
