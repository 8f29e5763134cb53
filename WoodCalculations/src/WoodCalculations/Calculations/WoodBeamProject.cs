/*
 * Runs a wood beam design to the 2018 NDS provisions and writes the results into the
 * WoodIOManager's woodOutputs. The constructor picks the building code and hands off to
 * CreateWoodBeamCodeItemsPerNDS2018, which designs each non-empty load combination on each of the
 * seven spans, storing chapter 2 and 3 items for every pair and chapter 4 or 5 items for sawn
 * lumber or glulam. Once every combination has been processed, setDeflectionsWithAdjustedEI turns
 * the stored per-span deflection values into lengths using the adjusted modulus and the section's
 * moment of inertia. It then records deflection checks, the governing check and the largest
 * deflection of each load over all spans.
 */
using System;
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.WoodBuildingCodes;
using WoodCalculations.WoodInputsOutputs;
using WoodCalculations.WoodInputsOutputs.SectionTypes;
using WoodCalculations.WoodBuildingCodes.NDS.v2018;

namespace WoodCalculations.Calculations
{
    /// <summary>
    /// WoodBeamProject class is the main class which needs to be return after the
    /// user input the required design and has the design results.
    /// </summary>
    public partial class WoodBeamProject
    {
        /// <summary>
        /// Builds and runs the whole design at construction time, so a new WoodBeamProject already
        /// holds its results in woodIOManager.woodOutputs. The code object comes from setCode on
        /// this instance. Only an NDS2018Code leads to a design; any other code, including null,
        /// ends in NotImplementedException.
        /// </summary>
        public WoodBeamProject(WoodIOManager woodIOManager)
        {
            // Main design method

            WoodBuildingCode woodBuildingCode = this.setCode(woodIOManager);

            // The type pattern both tests the code and binds it as NDS2018Code, so the call below
            // receives an object of the exact type that method casts to.
            if (woodBuildingCode is NDS2018Code code)
            {
                CreateWoodBeamCodeItemsPerNDS2018(woodIOManager, code);
            }
            else
                throw new NotImplementedException();
        }

        public void SetAnalysisResults(WoodIOManager woodIOManager)
        {
        }

        /// <summary>
        /// Chooses the load combination list by design method: Combo for "LRFD" and ComboService
        /// for "ASD". Each branch then runs the same per-span design and finishes with the
        /// deflection pass. The method string must match exactly, with the same case. Any other
        /// value, such as "lrfd", reaches the exception at the end and nothing is designed.
        /// </summary>
        public void CreateWoodBeamCodeItemsPerNDS2018(WoodIOManager woodIOManager,
            WoodBuildingCode woodBuildingCode)
        {
            // The cast throws InvalidCastException if a different code type is passed. The
            // constructor only calls this after its own NDS2018Code check, so that path always
            // passes.
            NDS2018Code ndsCode = (NDS2018Code)woodBuildingCode;
            // Save unitVariables to woodOutputs
            woodIOManager.woodOutputs.unitVariables = woodIOManager.unitVariables;

            // For LRFD
            if (woodIOManager.loads.DesignMethod.Equals("LRFD"))
            {
                // When loads arrive pre-combined ("y") and the element at index 1 of Combo is
                // non-empty, that combination's label is written to every governing-combination
                // field. Otherwise each field is set to "1.4D". These labels are set before any
                // combination is designed.
                if (woodIOManager.loads.PreCombined == "y" && !string.IsNullOrEmpty(woodIOManager.combinationVariables.Combo[1]))
                {
                    woodIOManager.woodOutputs.maxStress.comboMax = woodIOManager.combinationVariables.Combo[1];
                    woodIOManager.woodOutputs.maxStress.comboForMaxNegBending = woodIOManager.combinationVariables.Combo[1];
                    woodIOManager.woodOutputs.maxStress.comboForMaxPosBending = woodIOManager.combinationVariables.Combo[1];
                    woodIOManager.woodOutputs.maxStress.comboForMaxNegShear = woodIOManager.combinationVariables.Combo[1];
                    woodIOManager.woodOutputs.maxStress.comboForMaxPosShear = woodIOManager.combinationVariables.Combo[1];
                }
                else
                {
                    woodIOManager.woodOutputs.maxStress.comboMax = "1.4D";
                    woodIOManager.woodOutputs.maxStress.comboForMaxNegBending = "1.4D";
                    woodIOManager.woodOutputs.maxStress.comboForMaxPosBending = "1.4D";
                    woodIOManager.woodOutputs.maxStress.comboForMaxNegShear = "1.4D";
                    woodIOManager.woodOutputs.maxStress.comboForMaxPosShear = "1.4D";
                }

                // The combinations list is rebuilt from scratch. After the loop it holds only the
                // Combo entries that were actually designed, in their original order.
                woodIOManager.woodOutputs.combinations.Clear();

                // Design each load combinations
                foreach (string loadCombo in woodIOManager.combinationVariables.Combo)
                {
                    // Null or empty slots in the combination array are skipped. They add nothing
                    // to combinations and produce no chapter items.
                    if (loadCombo == null || loadCombo.Equals("")) continue;

                    woodIOManager.woodOutputs.combinations.Add(loadCombo);

                    // Spans are numbered 1 through 7, so each designed combination appends seven
                    // tuples to Ch2 and seven to Ch3. Later lookups find a result by its span
                    // number and combination label.
                    for (int spanNumber = 1; spanNumber < 8; spanNumber++)
                    {
                        // Save Ch. 2 items
                        woodIOManager.woodOutputs.Ch2.Add((spanNumber, loadCombo,
                            ch2_codeItems(woodIOManager, loadCombo, ndsCode.ch2)));

                        // Save Ch. 3 items
                        woodIOManager.woodOutputs.Ch3.Add((spanNumber, loadCombo,
                            ch3_codeItems(woodIOManager, loadCombo, ndsCode.ch3, spanNumber)));

                        // If material type is sawn lumber (Ch. 4)
                        if (woodIOManager.material.materialType == MaterialType.SawnLumberType)
                        {
                            // Sawn lumber appends its chapter 4 items for this span and
                            // combination. It then runs the shared extra checks and updates the
                            // maximum stress ratios with the results just stored.
                            woodIOManager.woodOutputs.Ch4.Add((spanNumber, loadCombo,
                                ch4_codeItems(woodIOManager, loadCombo, ndsCode.ch4, spanNumber)));

                            ch345AdditionalCodeItems(loadCombo, woodIOManager, ndsCode.ch3, spanNumber);

                            // Materials that are neither sawn lumber nor glulam fall through both
                            // branches. For them only the Ch2 and Ch3 items are stored and no
                            // stress ratios are evaluated.
                            findMaxStressRatios(woodIOManager, loadCombo, spanNumber);
                        }
                        // If material type is glulam (Ch. 5)
                        else
                        if (woodIOManager.material.materialType == MaterialType.StructuralGluedLaminatedTimberType)
                        {
                            // Glulam takes the same steps as sawn lumber, except that its member
                            // items come from chapter 5 and go into Ch5.
                            woodIOManager.woodOutputs.Ch5.Add((spanNumber, loadCombo,
                            ch5_codeItems(woodIOManager, loadCombo, ndsCode.ch5, spanNumber)));

                            ch345AdditionalCodeItems(loadCombo, woodIOManager, ndsCode.ch3, spanNumber);

                            findMaxStressRatios(woodIOManager, loadCombo, spanNumber);
                        }
                    }
                }
                // After finishing all calcs, use adjusted EI to find max/all deflections
                setDeflectionsWithAdjustedEI(woodIOManager);
            }

            // For ASD
            else if (woodIOManager.loads.DesignMethod.Equals("ASD"))
            {
                // The ASD branch mirrors the LRFD one, but reads ComboService. Its fallback label
                // for every governing-combination field is "D+L".
                if (woodIOManager.loads.PreCombined == "y" && !string.IsNullOrEmpty(
                    woodIOManager.combinationVariables.ComboService[1]))
                {
                    woodIOManager.woodOutputs.maxStress.comboMax = woodIOManager.combinationVariables.ComboService[1];
                    woodIOManager.woodOutputs.maxStress.comboForMaxNegBending = woodIOManager.combinationVariables.ComboService[1];
                    woodIOManager.woodOutputs.maxStress.comboForMaxPosBending = woodIOManager.combinationVariables.ComboService[1];
                    woodIOManager.woodOutputs.maxStress.comboForMaxNegShear = woodIOManager.combinationVariables.ComboService[1];
                    woodIOManager.woodOutputs.maxStress.comboForMaxPosShear = woodIOManager.combinationVariables.ComboService[1];
                }
                else
                {
                    woodIOManager.woodOutputs.maxStress.comboMax = "D+L";
                    woodIOManager.woodOutputs.maxStress.comboForMaxNegBending = "D+L";
                    woodIOManager.woodOutputs.maxStress.comboForMaxPosBending = "D+L";
                    woodIOManager.woodOutputs.maxStress.comboForMaxNegShear = "D+L";
                    woodIOManager.woodOutputs.maxStress.comboForMaxPosShear = "D+L";
                }

                // As in LRFD, the combinations list is cleared first. It ends up holding only the
                // ComboService entries designed below.
                woodIOManager.woodOutputs.combinations.Clear();

                // Design each load combinations
                foreach (string loadCombo in woodIOManager.combinationVariables.ComboService)
                {
                    // Null or empty service combinations are skipped, so they create no outputs.
                    if (loadCombo == null || loadCombo.Equals("")) continue;

                    woodIOManager.woodOutputs.combinations.Add(loadCombo);

                    // Spans 1 to 7 are designed for each service combination, in the same order
                    // and with the same chapter routing as the LRFD loop.
                    for (int spanNumber = 1; spanNumber < 8; spanNumber++)
                    {
                        // Save Ch. 2 items
                        woodIOManager.woodOutputs.Ch2.Add((spanNumber, loadCombo,
                            ch2_codeItems(woodIOManager, loadCombo, ndsCode.ch2)));

                        // Save Ch. 3 items
                        woodIOManager.woodOutputs.Ch3.Add((spanNumber, loadCombo,
                            ch3_codeItems(woodIOManager, loadCombo, ndsCode.ch3, spanNumber)));

                        // If material type is sawn lumber (Ch. 4)
                        if (woodIOManager.material.materialType == MaterialType.SawnLumberType)
                        {
                            woodIOManager.woodOutputs.Ch4.Add((spanNumber, loadCombo,
                                ch4_codeItems(woodIOManager, loadCombo, ndsCode.ch4, spanNumber)));

                            ch345AdditionalCodeItems(loadCombo, woodIOManager, ndsCode.ch3, spanNumber);

                            findMaxStressRatios(woodIOManager, loadCombo, spanNumber);
                        }
                        // If material type is glulam (Ch. 5)
                        else
                        if (woodIOManager.material.materialType == MaterialType.StructuralGluedLaminatedTimberType)
                        {
                            woodIOManager.woodOutputs.Ch5.Add((spanNumber, loadCombo,
                                ch5_codeItems(woodIOManager, loadCombo, ndsCode.ch5, spanNumber)));

                            ch345AdditionalCodeItems(loadCombo, woodIOManager, ndsCode.ch3, spanNumber);

                            findMaxStressRatios(woodIOManager, loadCombo, spanNumber);
                        }
                    }
                }
                // After finishing all calcs, use adjusted EI to find max/all deflections
                setDeflectionsWithAdjustedEI(woodIOManager);
            }
            else
                throw new Exception("Design method should either be ASD or LRFD for wood design.");
        }

        /// <summary>
        /// Converts the per-span values in outputVariables.maxDeltaAllSpans into deflection lengths
        /// by dividing each one by E' and by I. It covers the five loads "L", "Lr", "S", "W" and
        /// "D+L+Lr" on spans 1 to 7. It then stores each span's deflections, builds deflection
        /// checks where limits are set, picks the governing check and records each load's largest
        /// deflection over all spans. It reads the chapter 4 or 5 results stored under the "D+L"
        /// combination label, so it must run after the design loops.
        /// </summary>
        private void setDeflectionsWithAdjustedEI(WoodIOManager woodIOManager)
        {
            // One equations instance serves every deflection check in this method.
            Ch3DesignProvisionsEquations ch3DesignProvisionsEquations = new Ch3DesignProvisionsEquations();

            // Set design load combination temporarily at "D+L"
            string loadCombo = "D+L";

            for (int i = 1; i < 8; i++) // for all 7 spans
            {
                // Set allowable limit vals for max and check deflectiosn
                Length maxAllowedAbsoluteDeflection = woodIOManager.geometry.SpanLength[i];

                // When a span has no stored chapter 4 or 5 entry, or the material is neither type,
                // these placeholders are left in the division below. In that case 1 ksi is 144 ksf
                // and 1 in4 is 1/20736 ft4, so a stored value of 2.0 gives 2.0 / 144 / (1/20736) =
                // 288 ft.
                ModulusOfElasticity consideredModE
                    = new ModulusOfElasticity(1, ModulusOfElasticityUnit.ksi); // temp val

                MomentOfInertia consideredMoI
                    = new MomentOfInertia(1, MomentOfInertiaUnit.in4); // temp val

                if (woodIOManager.material.materialType == MaterialType.SawnLumberType)
                {
                    // This looks up the chapter 4 dictionary for span i and "D+L". A null result
                    // leaves the placeholders in place.
                    Dictionary<Ch4DesignItems, WoodCodeReturn> ch4 = woodIOManager.woodOutputs.returnCh4(
                        woodIOManager.woodOutputs.Ch4, i, loadCombo);

                    if (ch4 != null)
                    {
                        // For sawn lumber the single adjusted modulus ePrime is used. The moment
                        // of inertia is Ix for a member on edge and Iy when Flat is true. The
                        // section cast throws if woodIOManager.section is not a
                        // RectangularSection.
                        consideredModE = (ModulusOfElasticity)ch4[Ch4DesignItems.ePrime].unitVal;

                        consideredMoI = woodIOManager.material.Flat == false
                            ? ((RectangularSection)woodIOManager.section).Ix
                            : ((RectangularSection)woodIOManager.section).Iy;
                    }
                }
                else
                if (woodIOManager.material.materialType == MaterialType.StructuralGluedLaminatedTimberType)
                {
                    // The glulam lookup works like the chapter 4 one, with span i and "D+L".
                    Dictionary<Ch5DesignItems, WoodCodeReturn> ch5 = woodIOManager.woodOutputs.returnCh5(
                        woodIOManager.woodOutputs.Ch5, i, loadCombo);

                    if (ch5 != null)
                    {
                        // Glulam has a separate adjusted modulus for each axis. ePrimexApp pairs
                        // with Ix when the member is on edge, and ePrimeyApp pairs with Iy when
                        // Flat is true.
                        consideredModE = woodIOManager.material.Flat == false
                            ? (ModulusOfElasticity)ch5[Ch5DesignItems.ePrimexApp].unitVal
                            : (ModulusOfElasticity)ch5[Ch5DesignItems.ePrimeyApp].unitVal;

                        consideredMoI = woodIOManager.material.Flat == false
                            ? ((RectangularSection)woodIOManager.section).Ix
                            : ((RectangularSection)woodIOManager.section).Iy;
                    }
                }

                Length maxDeltaLive = new Length(
                    woodIOManager.outputVariables.maxDeltaAllSpans[i]["L"].feet
                    / consideredModE.ksf
                    / consideredMoI.ft4,
                    WoodCalculations.Calculations.UnitVariables.LengthUnit.ft);

                // Roof live load, computed the same way as live load.
                Length maxDeltaLiveR = new Length(
                    woodIOManager.outputVariables.maxDeltaAllSpans[i]["Lr"].feet
                    / consideredModE.ksf
                    / consideredMoI.ft4,
                    WoodCalculations.Calculations.UnitVariables.LengthUnit.ft);

                // Snow load, computed the same way.
                Length maxDeltaSnow = new Length(
                    woodIOManager.outputVariables.maxDeltaAllSpans[i]["S"].feet
                    / consideredModE.ksf
                    / consideredMoI.ft4,
                    WoodCalculations.Calculations.UnitVariables.LengthUnit.ft);

                // Wind load, computed the same way.
                Length maxDeltaWind = new Length(
                    woodIOManager.outputVariables.maxDeltaAllSpans[i]["W"].feet
                    / consideredModE.ksf
                    / consideredMoI.ft4,
                    WoodCalculations.Calculations.UnitVariables.LengthUnit.ft);

                // The total uses the "D+L+Lr" entry, and its result is stored under the
                // dead-plus-live items below.
                Length maxDeltaTotal = new Length(
                    woodIOManager.outputVariables.maxDeltaAllSpans[i]["D+L+Lr"].feet
                    / consideredModE.ksf
                    / consideredMoI.ft4,
                    WoodCalculations.Calculations.UnitVariables.LengthUnit.ft);

                // For SI and mks unit systems
                if (woodIOManager.unitVariables != null
                    && woodIOManager.unitVariables.units == Units.si)
                {
                    maxDeltaLive = new Length(
                    woodIOManager.outputVariables.maxDeltaAllSpans[i]["L"].meter
                    / consideredModE.mpa
                    / consideredMoI.m4,
                    WoodCalculations.Calculations.UnitVariables.LengthUnit.m);

                    // SI roof live deflection.
                    maxDeltaLiveR = new Length(
                    woodIOManager.outputVariables.maxDeltaAllSpans[i]["Lr"].meter
                    / consideredModE.mpa
                    / consideredMoI.m4,
                    WoodCalculations.Calculations.UnitVariables.LengthUnit.m);

                    // SI snow deflection.
                    maxDeltaSnow = new Length(
                    woodIOManager.outputVariables.maxDeltaAllSpans[i]["S"].meter
                    / consideredModE.mpa
                    / consideredMoI.m4,
                    WoodCalculations.Calculations.UnitVariables.LengthUnit.m);

                    // SI wind deflection.
                    maxDeltaWind = new Length(
                    woodIOManager.outputVariables.maxDeltaAllSpans[i]["W"].meter
                    / consideredModE.mpa
                    / consideredMoI.m4,
                    WoodCalculations.Calculations.UnitVariables.LengthUnit.m);

                    // SI total deflection from the "D+L+Lr" entry.
                    maxDeltaTotal = new Length(
                    woodIOManager.outputVariables.maxDeltaAllSpans[i]["D+L+Lr"].meter
                    / consideredModE.mpa
                    / consideredMoI.m4,
                    WoodCalculations.Calculations.UnitVariables.LengthUnit.m);
                }
                else
                if (woodIOManager.unitVariables != null
                    && woodIOManager.unitVariables.units == Units.mks)
                {
                    // The mks system also works in meters, but divides by E' in ton/m² rather than
                    // MPa. Any other unit setting, or a null unitVariables, keeps the imperial
                    // values.
                    maxDeltaLive = new Length(
                    woodIOManager.outputVariables.maxDeltaAllSpans[i]["L"].meter
                    / consideredModE.ton_over_m2
                    / consideredMoI.m4,
                    WoodCalculations.Calculations.UnitVariables.LengthUnit.m);

                    // mks roof live deflection.
                    maxDeltaLiveR = new Length(
                    woodIOManager.outputVariables.maxDeltaAllSpans[i]["Lr"].meter
                    / consideredModE.ton_over_m2
                    / consideredMoI.m4,
                    WoodCalculations.Calculations.UnitVariables.LengthUnit.m);

                    // mks snow deflection.
                    maxDeltaSnow = new Length(
                    woodIOManager.outputVariables.maxDeltaAllSpans[i]["S"].meter
                    / consideredModE.ton_over_m2
                    / consideredMoI.m4,
                    WoodCalculations.Calculations.UnitVariables.LengthUnit.m);

                    // mks wind deflection.
                    maxDeltaWind = new Length(
                    woodIOManager.outputVariables.maxDeltaAllSpans[i]["W"].meter
                    / consideredModE.ton_over_m2
                    / consideredMoI.m4,
                    WoodCalculations.Calculations.UnitVariables.LengthUnit.m);

                    // mks total deflection.
                    maxDeltaTotal = new Length(
                    woodIOManager.outputVariables.maxDeltaAllSpans[i]["D+L+Lr"].meter
                    / consideredModE.ton_over_m2
                    / consideredMoI.m4,
                    WoodCalculations.Calculations.UnitVariables.LengthUnit.m);
                }

                // The five deflections of this span are grouped under their design items. The
                // all-span envelope at the end of the method reads this dictionary back for every
                // span.
                Dictionary<Ch3DesignItems, WoodCodeReturn> d = new Dictionary<Ch3DesignItems, WoodCodeReturn>()
                { { Ch3DesignItems.MaximumDeflectionLive,
                            new WoodCodeReturn("", maxDeltaLive, "Max def. live") },
                { Ch3DesignItems.MaximumDeflectionLiveR,
                            new WoodCodeReturn("", maxDeltaLiveR, "Max def. roof live") },
                { Ch3DesignItems.MaximumDeflectionSnow,
                            new WoodCodeReturn("", maxDeltaSnow, "Max def. snow") },
                { Ch3DesignItems.MaximumDeflectionWind,
                            new WoodCodeReturn("", maxDeltaWind, "Max def. wind") },
                { Ch3DesignItems.MaximumDeflection_DeadLive,
                            new WoodCodeReturn("", maxDeltaTotal, "Max def. dead+live") } };

                // The first dictionary stored for a span is kept. If this method runs again with
                // the same outputs, span i is not overwritten, and later results for it are
                // ignored.
                if (!woodIOManager.woodOutputs.maxDeflection.maxSpanDeflection.ContainsKey(i))
                {
                    woodIOManager.woodOutputs.maxDeflection.maxSpanDeflection.Add(i, d);
                }

                // Absolute-limit checks are built only when the live-load entry for this span is
                // non-zero. That single test controls all five checks, including those for Lr, S,
                // W and D+L+Lr. Each check compares a deflection with the span length and with the
                // matching limit.
                if (woodIOManager.outputVariables.maxAllSpanLenDeltaCheck[i]["L"].val != 0)
                {
                    Dictionary<Ch3DesignItems, WoodCodeReturn> c = new Dictionary<Ch3DesignItems, WoodCodeReturn>()
                    { { Ch3DesignItems.MaximumDeflectionCheckLive, ch3DesignProvisionsEquations.CheckSDeflection_3_5_2(maxDeltaLive, maxAllowedAbsoluteDeflection,
                                woodIOManager.outputVariables.maxAllSpanLenDeltaCheck[i]["L"]) },
                    { Ch3DesignItems.MaximumDeflectionCheckLiveR, ch3DesignProvisionsEquations.CheckSDeflection_3_5_2(maxDeltaLiveR, maxAllowedAbsoluteDeflection,
                                woodIOManager.outputVariables.maxAllSpanLenDeltaCheck[i]["Lr"]) },
                    { Ch3DesignItems.MaximumDeflectionCheckSnow, ch3DesignProvisionsEquations.CheckSDeflection_3_5_2(maxDeltaSnow, maxAllowedAbsoluteDeflection,
                                woodIOManager.outputVariables.maxAllSpanLenDeltaCheck[i]["S"]) },
                    { Ch3DesignItems.MaximumDeflectionCheckWind, ch3DesignProvisionsEquations.CheckSDeflection_3_5_2(maxDeltaWind, maxAllowedAbsoluteDeflection,
                                woodIOManager.outputVariables.maxAllSpanLenDeltaCheck[i]["W"]) },
                    { Ch3DesignItems.MaximumDeflectionCheck_DeadLive, ch3DesignProvisionsEquations.CheckSDeflection_3_5_2(maxDeltaTotal, maxAllowedAbsoluteDeflection,
                                woodIOManager.outputVariables.maxAllSpanLenDeltaCheck[i]["D+L+Lr"]) } };

                    // As with the deflections, an existing check set for the span is left
                    // untouched.
                    if (!woodIOManager.woodOutputs.maxDeflection.maxAbsDeflectionCheck.ContainsKey(i))
                    {
                        woodIOManager.woodOutputs.maxDeflection.maxAbsDeflectionCheck.Add(i, c);
                    }
                }

                // Span-ratio checks follow the same rule. They are created only when the live-load
                // limit for the span, in inches, is non-zero, and that one test covers all five
                // loads.
                if (woodIOManager.outputVariables.maxDeltaAllSpanDeltaCheck[i]["L"].inch != 0)
                {
                    Dictionary<Ch3DesignItems, WoodCodeReturn> e =
                    new Dictionary<Ch3DesignItems, WoodCodeReturn>()
                { { Ch3DesignItems.MaximumDeflectionLenCheckLive, ch3DesignProvisionsEquations.CheckSDeflection_3_5_2(maxDeltaLive,
                     woodIOManager.outputVariables.maxDeltaAllSpanDeltaCheck[i]["L"]) },
                { Ch3DesignItems.MaximumDeflectionLenCheckLiveR, ch3DesignProvisionsEquations.CheckSDeflection_3_5_2(maxDeltaLiveR,
                     woodIOManager.outputVariables.maxDeltaAllSpanDeltaCheck[i]["Lr"]) },
                { Ch3DesignItems.MaximumDeflectionLenCheckSnow, ch3DesignProvisionsEquations.CheckSDeflection_3_5_2(maxDeltaSnow,
                     woodIOManager.outputVariables.maxDeltaAllSpanDeltaCheck[i]["S"]) },
                { Ch3DesignItems.MaximumDeflectionLenCheckWind, ch3DesignProvisionsEquations.CheckSDeflection_3_5_2(maxDeltaWind,
                     woodIOManager.outputVariables.maxDeltaAllSpanDeltaCheck[i]["W"]) },
                { Ch3DesignItems.MaximumDeflectionLenCheck_DeadLive, ch3DesignProvisionsEquations.CheckSDeflection_3_5_2(maxDeltaTotal,
                     woodIOManager.outputVariables.maxDeltaAllSpanDeltaCheck[i]["D+L+Lr"]) } };

                    // An existing span-ratio check set for span i is kept. A new one is only added
                    // when none is present yet.
                    if (!woodIOManager.woodOutputs.maxDeflection.maxAllDeflectionLenCheck.ContainsKey(i))
                    {
                        woodIOManager.woodOutputs.maxDeflection.maxAllDeflectionLenCheck.Add(i, e);
                    }
                }
            }

            // Find max deflection and put the result into woodIOManager
            Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>> absDeflCheck
                = woodIOManager.woodOutputs.maxDeflection.maxAbsDeflectionCheck;

            // Both check tables are read back from woodOutputs, so the search below also covers
            // entries kept from earlier calls.
            Dictionary<int, Dictionary<Ch3DesignItems, WoodCodeReturn>> lenDeflCheck
                = woodIOManager.woodOutputs.maxDeflection.maxAllDeflectionLenCheck;

            // The search starts at 0 with the live check on span 1 as the answer. If no check
            // value has a non-zero magnitude, that default is what gets reported.
            double maxDef = 0;

            Ch3DesignItems designItem = Ch3DesignItems.MaximumDeflectionCheckLive;
            int spanNum = 1;

            // Values are compared by absolute size. The strict "<" means that when two values tie,
            // the one found first is kept.
            foreach (KeyValuePair<int, Dictionary<Ch3DesignItems, WoodCodeReturn>> kvp in absDeflCheck)
            {
                foreach (KeyValuePair<Ch3DesignItems, WoodCodeReturn> kvp1 in kvp.Value)
                {
                    if (maxDef < Math.Abs(((UnitLess)kvp1.Value.unitVal).val))
                    {
                        maxDef = ((UnitLess)kvp1.Value.unitVal).val;

                        designItem = kvp1.Key;
                        spanNum = kvp.Key;
                    }
                }
            }

            // The span-ratio checks are scanned with the same running maximum as the absolute
            // checks. The winner is therefore the largest of both kinds together.
            foreach (KeyValuePair<int, Dictionary<Ch3DesignItems, WoodCodeReturn>> kvp in lenDeflCheck)
            {
                foreach (KeyValuePair<Ch3DesignItems, WoodCodeReturn> kvp1 in kvp.Value)
                {
                    if (maxDef < Math.Abs(((UnitLess)kvp1.Value.unitVal).val))
                    {
                        maxDef = ((UnitLess)kvp1.Value.unitVal).val;

                        designItem = kvp1.Key;
                        spanNum = kvp.Key;
                    }
                }
            }

            // Only the design item and the span number of the governing check are stored. The
            // winning value itself is not saved.
            woodIOManager.woodOutputs.maxDeflection.loadCaseForMaxDeflection = designItem;
            woodIOManager.woodOutputs.maxDeflection.spanNum = spanNum;

            // Maximum deflection of each load over the spans
            double all1 = 0;
            // all1 to all5 hold the running maxima, in inches, for live, roof live, snow, wind and
            // dead-plus-live loads. They start at 0, so the smallest possible reported value is 0.
            double all2 = 0;
            double all3 = 0;
            double all4 = 0;
            double all5 = 0;

            // All spans 1 to 7 are scanned here, matching the spans whose deflections were
            // stored.
            for (int i = 1; i < 8; i++)
            {
                // Every span from 1 to 7 must have an entry here. The first loop adds one for each
                // span that does not already have one, so this lookup finds all seven.
                Dictionary<Ch3DesignItems, WoodCodeReturn> d =
                    woodIOManager.woodOutputs.maxDeflection.maxSpanDeflection[i];

                // Results are converted to inches and taken as magnitudes, so the envelope is
                // reported in inches even when the design uses SI or mks units.
                all1 = Math.Max(all1, Math.Abs(((Length)d[Ch3DesignItems.MaximumDeflectionLive].unitVal).inch));

                // Roof live load envelope.
                all2 = Math.Max(all2, Math.Abs(((Length)d[Ch3DesignItems.MaximumDeflectionLiveR].unitVal).inch));

                // Snow envelope.
                all3 = Math.Max(all3, Math.Abs(((Length)d[Ch3DesignItems.MaximumDeflectionSnow].unitVal).inch));

                // Wind envelope.
                all4 = Math.Max(all4, Math.Abs(((Length)d[Ch3DesignItems.MaximumDeflectionWind].unitVal).inch));

                // Dead-plus-live envelope.
                all5 = Math.Max(all5, Math.Abs(((Length)d[Ch3DesignItems.MaximumDeflection_DeadLive].unitVal).inch));
            }

            // Only the live-check key is tested, yet all five entries are added together. If that
            // key is already present, none of the five are written.
            if (!woodIOManager.woodOutputs.maxDeflection.maxAllSpanDeflection.ContainsKey(Ch3DesignItems.MaximumDeflectionCheckLive))
            {
                woodIOManager.woodOutputs.maxDeflection.maxAllSpanDeflection.Add(Ch3DesignItems.MaximumDeflectionCheckLive,
                    new WoodCodeReturn("", new Length(all1, LengthUnit.inch), "Max def. live, all spans"));

                woodIOManager.woodOutputs.maxDeflection.maxAllSpanDeflection.Add(Ch3DesignItems.MaximumDeflectionCheckLiveR,
                    new WoodCodeReturn("", new Length(all2, LengthUnit.inch), "Max def. roof live, all spans"));

                woodIOManager.woodOutputs.maxDeflection.maxAllSpanDeflection.Add(Ch3DesignItems.MaximumDeflectionCheckSnow,
                    new WoodCodeReturn("", new Length(all3, LengthUnit.inch), "Max def. snow, all spans"));

                woodIOManager.woodOutputs.maxDeflection.maxAllSpanDeflection.Add(Ch3DesignItems.MaximumDeflectionCheckWind,
                    new WoodCodeReturn("", new Length(all4, LengthUnit.inch), "Max def. wind, all spans"));

                woodIOManager.woodOutputs.maxDeflection.maxAllSpanDeflection.Add(Ch3DesignItems.MaximumDeflectionCheck_DeadLive,
                    new WoodCodeReturn("", new Length(all5, LengthUnit.inch), "Max def. total, all spans"));
            }
        }
    }
}
