/*
 * Computes glulam adjustment factors and adjusted design values for one span and one load
 * combination, and sorts spans into the beam-stability table bands. ch5_codeItems reads the Ch2
 * results already stored in woodOutputs and builds the wet-service, flat-use, bearing and fixed
 * factors. It then calls the LRFD or ASD adjusted-value helper once, with nulls where the volume
 * and stability factors go. That first pass leaves the adjusted minimum modulus and the bending
 * value without cL in temp; the beam stability factor and FbE need both. The stability and volume
 * factors are then computed, and the same helper runs again with them. setTable333BeamConditions
 * and setTable333LuOverDepth turn a span index and a span-to-depth ratio into table enums.
 */
using System;
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.WoodInputsOutputs;
using WoodCalculations.WoodInputsOutputs.MaterialTypes;
using WoodCalculations.WoodInputsOutputs.SectionTypes;

namespace WoodCalculations.Calculations
{
    public partial class WoodBeamProject
    {
        /// <summary>
        /// Builds the Ch5 adjustment factors and adjusted values for one span and one load
        /// combination. Only a StructuralGluedLaminatedTimberTable5A material under design method
        /// "LRFD" or "ASD" fills the dictionary; any other material or method string returns it
        /// empty. The LRFD and ASD branches differ only in that LRFD stores the time effect factor
        /// as lambda and passes it into AddLrfdGlulamAdjustedValues.
        /// </summary>
        private Dictionary<Ch5DesignItems, WoodCodeReturn> ch5_codeItems(WoodIOManager woodIOManager, string combo, Ch5StructuralGluedLaminatedTimber ch5, int spanNum)
        {
            // Every key is written with Add, once per branch; a second Add of the same key on this
            // instance would throw ArgumentException, so adding an entry twice here is not a way
            // to update it.
            Dictionary<Ch5DesignItems, WoodCodeReturn> temp = new Dictionary<Ch5DesignItems, WoodCodeReturn>();
            // Ch2 and Ch3 results for this span and combo must already be in woodOutputs; cD and
            // ct are read from temp2 but are not stored in the returned dictionary.
            Dictionary<Ch2DesignItems, WoodCodeReturn> temp2 = woodIOManager.woodOutputs.returnCh2(woodIOManager.woodOutputs.Ch2, spanNum, combo);
            Dictionary<Ch3DesignItems, WoodCodeReturn> temp3 = woodIOManager.woodOutputs.returnCh3(woodIOManager.woodOutputs.Ch3, spanNum, combo);
            // The section is cast to RectangularSection with no check, so any other section type
            // throws InvalidCastException here.
            RectangularSection section = (RectangularSection)woodIOManager.section;

            // Both lookups use the dictionary indexer, so a missing Ch2 entry for this span and
            // combo throws KeyNotFoundException instead of yielding null.
            WoodCodeReturn cD = temp2[Ch2DesignItems.cD];
            WoodCodeReturn ct = temp2[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp];
            // Curvature, taper and cvr are fixed at 1, so curved, tapered or special-case members
            // are never modelled.
            WoodCodeReturn cc = new WoodCodeReturn("5.3.8", new UnitLess(1), "Element is not curved..");
            WoodCodeReturn cI = new WoodCodeReturn("5.3.9", new UnitLess(1), "Element is not tapered.");
            WoodCodeReturn cvr = new WoodCodeReturn("5.3.10", new UnitLess(1), "No special types of loading or sections are assumed.");
            // The bearing area factor uses the single SupportLength from the geometry, so every
            // span gets the same cb whatever spanNum is.
            WoodCodeReturn cb = ch5.BearingAreaFactor_5_3_12(woodIOManager.unitVariables.lengthUnitString, woodIOManager.geometry.SupportLength);
            // The context carries temp together with the shared factors and is passed by ref into
            // both adjusted-value calls, so the values those calls record are read back from this
            // same dictionary below.
            var context = new GlulamContext { temp = temp, ch5 = ch5, cd = cD, ct = ct, cI = cI, cc = cc, cvr = cvr, cb = cb };
            // The method name is compared as an exact, case-sensitive string.
            if (woodIOManager.loads.DesignMethod.Equals("LRFD"))
            {
                // The time effect factor is chosen from the combo string and is computed before
                // the material check, so it is evaluated even when the material is not Table 5A.
                WoodCodeReturn ctef = ch5.GetTimeEffectFactor_5_3_16(combo);
                // For any other material type this whole block is skipped, and the method falls
                // through to return an empty dictionary for this design method.
                if (woodIOManager.material is StructuralGluedLaminatedTimberTable5A)
                {
                    StructuralGluedLaminatedTimberTable5A element = (StructuralGluedLaminatedTimberTable5A)woodIOManager.material;
                    Stress FbxPos = element.FbxPos;
                    Stress FbxNeg = element.FbxNeg;
                    Stress Fvx = element.Fvx;

                    ModulusOfElasticity ExApp = element.ExApp;
                    ModulusOfElasticity ExTrue = element.ExTrue;
                    ModulusOfElasticity ExMin = element.ExMin;

                    ModulusOfElasticity EyApp = element.EyApp;
                    ModulusOfElasticity EyTrue = element.EyTrue;
                    ModulusOfElasticity EyMin = element.EyMin;

                    Stress FcPerpTens = element.FcxPerpenTension;
                    Stress FcPerpTensTrue = element.FcxPerpenTension;
                    Stress FcPerpTensMin = element.FcyPerpen;
                    // In flat use the perpendicular-compression value comes from FcyPerpen;
                    // otherwise it comes from FcxPerpenTension.
                    Stress FcYPerpenpudicularement = woodIOManager.material.Flat ? FcPerpTensMin : FcPerpTensTrue;

                    Stress FbTopBottom = element.Fby;
                    Stress FvyTopBottom = element.Fvy;

                    Stress Ft = element.Ft_5A;
                    UnitLess specificGravityTopBot = element.SpGravityTopBot;
                    UnitLess specificGravitySides = element.SpGravitySide;

                    // Cm
                    WoodCodeReturn CmFb = woodIOManager.material.MoistureContent.val >= 16 ? element.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fb) : element.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fb);
                    // Like CmFb above, each wet-service factor switches at a moisture value of 16.
                    // For example, 16.0 selects the MoreThan19pMoistureContent row and 15.9
                    // selects the LessThan19pMoistureContent row, for Fb, Fv, E and
                    // Fc-perpendicular alike.
                    WoodCodeReturn CmFv = woodIOManager.material.MoistureContent.val >= 16 ? element.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fv) : element.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fv);
                    WoodCodeReturn CmE = woodIOManager.material.MoistureContent.val >= 16 ? element.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.E_Emin) : element.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.E_Emin);
                    WoodCodeReturn CmFcp = woodIOManager.material.MoistureContent.val >= 16 ? element.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fcp) : element.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fcp);

                    // Cfu
                    WoodCodeReturn Cfu = element.GetCfu(section.BeamWidthNominal, element.Flat);

                    // These factor entries go in before the first adjusted-value pass; Le, rB, cL,
                    // fbE and cv are added only after that pass, when their inputs exist.
                    temp.Add(Ch5DesignItems.cmFb, CmFb);
                    temp.Add(Ch5DesignItems.cmFv, CmFv);
                    temp.Add(Ch5DesignItems.cmE, CmE);
                    temp.Add(Ch5DesignItems.cmFcPerpen, CmFcp);
                    temp.Add(Ch5DesignItems.cfu, Cfu);
                    temp.Add(Ch5DesignItems.ci, cI);
                    temp.Add(Ch5DesignItems.cc, cc);
                    temp.Add(Ch5DesignItems.cvr, cvr);
                    temp.Add(Ch5DesignItems.cb, cb);
                    // Only the LRFD branch stores lambda, so a result from the ASD branch has no
                    // lambda key and an indexer lookup for it would throw.
                    temp.Add(Ch5DesignItems.lambda, ctef);

                    // gets done regardless of vol fact or beamstability factor
                    AddLrfdGlulamAdjustedValues(FbxPos, FbxNeg, FcYPerpenpudicularement, FbTopBottom, Fvx, FvyTopBottom, ExMin, ExTrue, ExApp, EyMin, EyTrue, EyApp, (UnitLess)CmFb.unitVal, (UnitLess)CmFv.unitVal, (UnitLess)CmE.unitVal, (UnitLess)Cfu.unitVal, (UnitLess)ctef.unitVal, null, null, ref context);
                    #region Table 3.3.3 Conditions
                    // These four values are defaults; they are passed by ref into
                    // setTable333AllConditions, and any value it assigns replaces them before the
                    // stability equations run.
                    Ch3Table333BeamConditions tableCondition = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
                    Ch3Table333LuOverDepth table333LuOverDepth = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
                    Ch3cLConditions3332 cLconditions = Ch3cLConditions3332.OtherConditions;
                    Ch3cLConditions3333 cLconditions2 = Ch3cLConditions3333.OtherConditions;
                    setTable333AllConditions(woodIOManager, spanNum, combo, ref tableCondition, ref table333LuOverDepth, ref cLconditions, ref cLconditions2);
                    #endregion
                    #region Table 3.3.2 Conditions
                    // Breadth and depth come from BeamWidth and BeamHeight, the actual dimensions,
                    // while Cfu above used BeamWidthNominal.
                    Length breadth = ((RectangularSection)woodIOManager.section).BeamWidth;
                    Length depth = ((RectangularSection)woodIOManager.section).BeamHeight;
                    Ch3DesignProvisionsEquations ch3Desing = new Ch3DesignProvisionsEquations();
                    Length spanLength = woodIOManager.geometry.SpanLength[spanNum];
                    Length lbx = woodIOManager.geometry.SupportLength;
                    Length lby = woodIOManager.geometry.SupportLength;
                    // With BracingStatus "Spacing" the unbraced length is the bracing spacing.
                    // Otherwise it is the span, floored at 1 inch so that a zero or tiny span
                    // cannot give a zero length to the stability equations; a 0.5 in span becomes
                    // 1 in.
                    Length le = woodIOManager.geometry.BracingStatus.Equals("Spacing") ? woodIOManager.geometry.BracingSpacing : (woodIOManager.geometry.SpanLength[spanNum].inch > 1.0) ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1.0, LengthUnit.inch); // spanLength = lu for table 3.3.3
                    // The effective length depends on the table condition and the lu/d band set
                    // just above, so both must be final before this call; the result is stored as
                    // Le.
                    WoodCodeReturn length = ch3Desing.BeamStabilityFactorLe_3_3_3_4(tableCondition,
                                                                                   table333LuOverDepth,
                                                                                   le,
                                                                                   depth);
                    // The slenderness ratio is computed from le, depth and breadth, not from the
                    // effective length returned by the line above.
                    WoodCodeReturn RB = ch3Desing.SlendernessRatio_3_3_3_6(le,
                                                                          depth,
                                                                          breadth,
                                                                          tableCondition,
                                                                          table333LuOverDepth);
                    // Reads ePrimexMin and fPrimeBNoCLxPos from temp, so the first AddLrfdGlulamAdjustedValues
                    // call must have run and stored them; moving this above that call throws
                    // KeyNotFoundException.
                    WoodCodeReturn cL = ch3Desing.GetBeamStabilityFactor_3_3_3(le,
                                                                              breadth,
                                                                              depth,
                                                                              cLconditions,
                                                                              cLconditions2,
                                                                              tableCondition,
                                                                              (ModulusOfElasticity)temp[Ch5DesignItems.ePrimexMin].unitVal,
                                                                              (Stress)temp[Ch5DesignItems.fPrimeBNoCLxPos].unitVal);
                    // FbE combines the adjusted minimum modulus from the first pass with the
                    // slenderness ratio RB, so it also depends on that pass having run.
                    WoodCodeReturn FbE = ch3Desing.GetFbe((ModulusOfElasticity)temp[Ch5DesignItems.ePrimexMin].unitVal,
                                                         (UnitLess)RB.unitVal);
                    // The species region is matched exactly against "Southern Pine"; any other
                    // string, including a different spelling, is treated as other species in the
                    // volume factor.
                    bool squareOrNot = woodIOManager.geometry.SpeciesRegion.Equals("Southern Pine");
                    // The same exact comparison picks the volume-factor species; for example
                    // "southern pine" in lower case selects WesternSpecies.
                    Ch5SpeciesTypes speciesType = woodIOManager.geometry.SpeciesRegion.Equals("Southern Pine") ? Ch5SpeciesTypes.SouthernPine : Ch5SpeciesTypes.WesternSpecies;
                    // Same 1 inch floor as the unbraced length, so the volume factor never sees a
                    // zero or near-zero length.
                    Length volFactorL = woodIOManager.geometry.SpanLength[spanNum].inch > 1.0 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1.0, LengthUnit.inch);
                    // CV uses the floored span, not the bracing spacing, so a change in bracing
                    // alters cL but leaves the volume factor unchanged.
                    WoodCodeReturn CV = ch5.GetVolumeFactor_5_3_6(volFactorL,
                                                                 depth,
                                                                 breadth,
                                                                 speciesType);
                    // These five entries are in temp before the second adjusted-value pass runs.
                    temp.Add(Ch5DesignItems.Le, length);
                    temp.Add(Ch5DesignItems.rB, RB);
                    temp.Add(Ch5DesignItems.cL, cL);
                    temp.Add(Ch5DesignItems.fbE, FbE);
                    temp.Add(Ch5DesignItems.cv, CV);
                    // gets done when volfact and beamstabilityfactor calculated.
                    AddLrfdGlulamAdjustedValues(FbxPos, FbxNeg, FcYPerpenpudicularement, FbTopBottom, Fvx, FvyTopBottom, ExMin, ExTrue, ExApp, EyMin, EyTrue, EyApp, (UnitLess)CmFb.unitVal, (UnitLess)CmFv.unitVal, (UnitLess)CmE.unitVal, (UnitLess)Cfu.unitVal, (UnitLess)ctef.unitVal, (UnitLess)CV.unitVal, (UnitLess)cL.unitVal, ref context);
                    #endregion
                }
            }
            else if (woodIOManager.loads.DesignMethod.Equals("ASD"))
            {
                // ASD also computes the time effect factor, but it is neither stored nor passed
                // into AddAsdGlulamAdjustedValues.
                WoodCodeReturn ctef = ch5.GetTimeEffectFactor_5_3_16(combo);
                // Same flow as the LRFD branch: default conditions, first pass, stability and
                // volume factors, second pass. The helper here takes no time effect factor
                // argument.
                if (woodIOManager.material is StructuralGluedLaminatedTimberTable5A)
                {
                    StructuralGluedLaminatedTimberTable5A element = (StructuralGluedLaminatedTimberTable5A)woodIOManager.material;
                    Stress FbxPos = element.FbxPos;
                    Stress FbxNeg = element.FbxNeg;
                    Stress Fvx = element.Fvx;

                    ModulusOfElasticity ExApp = element.ExApp;
                    ModulusOfElasticity ExTrue = element.ExTrue;
                    ModulusOfElasticity ExMin = element.ExMin;

                    ModulusOfElasticity EyApp = element.EyApp;
                    ModulusOfElasticity EyTrue = element.EyTrue;
                    ModulusOfElasticity EyMin = element.EyMin;

                    Stress FcPerpTens = element.FcxPerpenTension;
                    Stress FcPerpTensTrue = element.FcxPerpenTension;
                    Stress FcPerpTensMin = element.FcyPerpen;
                    Stress FcYPerpenpudicularement = woodIOManager.material.Flat ? FcPerpTensMin : FcPerpTensTrue;

                    Stress FbTopBottom = element.Fby;
                    Stress FvyTopBottom = element.Fvy;

                    Stress Ft = element.Ft_5A;
                    Stress Fc = element.Fc;
                    UnitLess specificGravityTopBot = element.SpGravityTopBot;
                    UnitLess specificGravitySides = element.SpGravitySide;

                    // Cm

                    WoodCodeReturn CmFb = woodIOManager.material.MoistureContent.val >= 16 ? element.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fb) : element.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fb);
                    // Same threshold as the LRFD branch: a moisture value of 16 or more selects
                    // the MoreThan19pMoistureContent row for every property.
                    WoodCodeReturn CmFv = woodIOManager.material.MoistureContent.val >= 16 ? element.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fv) : element.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fv);
                    WoodCodeReturn CmE = woodIOManager.material.MoistureContent.val >= 16 ? element.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.E_Emin) : element.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.E_Emin);
                    WoodCodeReturn CmFcp = woodIOManager.material.MoistureContent.val >= 16 ? element.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fcp) : element.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fcp);

                    // Cfu
                    WoodCodeReturn Cfu = element.GetCfu(section.BeamWidthNominal, element.Flat);

                    // The same factor keys as the LRFD branch, without lambda.
                    temp.Add(Ch5DesignItems.cmFb, CmFb);
                    temp.Add(Ch5DesignItems.cmFv, CmFv);
                    temp.Add(Ch5DesignItems.cmE, CmE);
                    temp.Add(Ch5DesignItems.cmFcPerpen, CmFcp);
                    temp.Add(Ch5DesignItems.cfu, Cfu);
                    temp.Add(Ch5DesignItems.ci, cI);
                    temp.Add(Ch5DesignItems.cc, cc);
                    temp.Add(Ch5DesignItems.cvr, cvr);
                    temp.Add(Ch5DesignItems.cb, cb);
                    // gets done regardless of vol fact or beamstability factor
                    AddAsdGlulamAdjustedValues(FbxPos, FbxNeg, FcYPerpenpudicularement, FbTopBottom, Fvx, FvyTopBottom, ExMin, ExTrue, ExApp, EyMin, EyTrue, EyApp, (UnitLess)CmFb.unitVal, (UnitLess)CmFv.unitVal, (UnitLess)CmE.unitVal, (UnitLess)Cfu.unitVal, null, null, ref context);
                    #region Table 3.3.3 Conditions
                    Ch3Table333BeamConditions tableCondition = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
                    Ch3Table333LuOverDepth table333LuOverDepth = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
                    Ch3cLConditions3332 cLconditions = Ch3cLConditions3332.OtherConditions;
                    Ch3cLConditions3333 cLconditions2 = Ch3cLConditions3333.OtherConditions;
                    // Same default-then-override scheme as the LRFD branch; values left unassigned
                    // keep the single-span, lu/d above 14.3 and other-conditions defaults.
                    setTable333AllConditions(woodIOManager, spanNum, combo, ref tableCondition, ref table333LuOverDepth, ref cLconditions, ref cLconditions2);
                    #endregion
                    #region Table 3.3.2 Conditions
                    Length breadth = ((RectangularSection)woodIOManager.section).BeamWidth;
                    Length depth = ((RectangularSection)woodIOManager.section).BeamHeight;
                    Ch3DesignProvisionsEquations ch3Desing = new Ch3DesignProvisionsEquations();
                    Length spanLength = woodIOManager.geometry.SpanLength[spanNum];
                    Length lbx = woodIOManager.geometry.SupportLength;
                    Length lby = woodIOManager.geometry.SupportLength;
                    // Same unbraced-length rule as the LRFD branch: the bracing spacing when
                    // BracingStatus is exactly "Spacing", otherwise the span with a 1 in floor.
                    Length le = woodIOManager.geometry.BracingStatus.Equals("Spacing") ? woodIOManager.geometry.BracingSpacing : (woodIOManager.geometry.SpanLength[spanNum].inch > 1.0) ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1.0, LengthUnit.inch); // spanLength = lu for table 3.3.3
                    WoodCodeReturn length = ch3Desing.BeamStabilityFactorLe_3_3_3_4(tableCondition,
                                                                                   table333LuOverDepth,
                                                                                   le,
                                                                                   depth);
                    WoodCodeReturn RB = ch3Desing.SlendernessRatio_3_3_3_6(le,
                                                                          depth,
                                                                          breadth,
                                                                          tableCondition,
                                                                          table333LuOverDepth);
                    // Depends on the first AddAsdGlulamAdjustedValues call having stored ePrimexMin and
                    // fPrimeBNoCLxPos in temp.
                    WoodCodeReturn cL = ch3Desing.GetBeamStabilityFactor_3_3_3(le,
                                                                              breadth,
                                                                              depth,
                                                                              cLconditions,
                                                                              cLconditions2,
                                                                              tableCondition,
                                                                              (ModulusOfElasticity)temp[Ch5DesignItems.ePrimexMin].unitVal,
                                                                              (Stress)temp[Ch5DesignItems.fPrimeBNoCLxPos].unitVal);
                    // Reads ePrimexMin from temp, as recorded by the first ASD pass, and pairs it
                    // with RB.
                    WoodCodeReturn FbE = ch3Desing.GetFbe((ModulusOfElasticity)temp[Ch5DesignItems.ePrimexMin].unitVal,
                                                         (UnitLess)RB.unitVal);
                    bool squareOrNot = woodIOManager.geometry.SpeciesRegion.Equals("Southern Pine");
                    // Any region string other than exactly "Southern Pine" selects WesternSpecies
                    // for the volume factor.
                    Ch5SpeciesTypes speciesType = woodIOManager.geometry.SpeciesRegion.Equals("Southern Pine") ? Ch5SpeciesTypes.SouthernPine : Ch5SpeciesTypes.WesternSpecies;
                    // Same 1 inch floor as in the LRFD branch: a span of 0.5 in is replaced by 1
                    // in before the volume factor is computed.
                    Length volFactorL = woodIOManager.geometry.SpanLength[spanNum].inch > 1.0 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1.0, LengthUnit.inch);
                    // The volume factor is computed from the floored span, depth and breadth, not
                    // from the bracing spacing.
                    WoodCodeReturn CV = ch5.GetVolumeFactor_5_3_6(volFactorL,
                                                                 depth,
                                                                 breadth,
                                                                 speciesType);
                    // These keys must not already be present; the first ASD pass runs before them,
                    // so a clash with keys it records would throw here.
                    temp.Add(Ch5DesignItems.Le, length);
                    temp.Add(Ch5DesignItems.rB, RB);
                    temp.Add(Ch5DesignItems.cL, cL);
                    temp.Add(Ch5DesignItems.fbE, FbE);
                    temp.Add(Ch5DesignItems.cv, CV);
                    // gets done when volfact and beamstabilityfactor calculated.
                    AddAsdGlulamAdjustedValues(FbxPos, FbxNeg, FcYPerpenpudicularement, FbTopBottom, Fvx, FvyTopBottom, ExMin, ExTrue, ExApp, EyMin, EyTrue, EyApp, (UnitLess)CmFb.unitVal, (UnitLess)CmFv.unitVal, (UnitLess)CmE.unitVal, (UnitLess)Cfu.unitVal, (UnitLess)CV.unitVal, (UnitLess)cL.unitVal, ref context);
                    #endregion

                }
            }
            // Returns the filled dictionary for a Table 5A material under exactly "LRFD" or "ASD";
            // in every other case it returns an empty dictionary, not null.
            return temp;
        }

        #region combo maker functions
        /// <summary>
        /// Span indices 6 and 7 are treated as cantilevers; every other index is a single span. In
        /// both cases a uniformly distributed load is assumed.
        /// </summary>
        private Ch3Table333BeamConditions setTable333BeamConditions(WoodIOManager woodIOManager, int spanNum)
        {
            // Only the numeric index decides the condition: spanNum 6 or 7 gives a cantilever and
            // spanNum 5 a single span, whatever the actual support geometry.
            if (spanNum == 6 || spanNum == 7)
                return Ch3Table333BeamConditions.Cantilever_UniformlyDistributedLoad;
            return Ch3Table333BeamConditions.SingleSpanBeam_UniformlyDistributedLoad;
        }

        /// <summary>
        /// Sorts lu/d into the three bands used for effective length: up to 7, above 7 up to 14.3,
        /// and above 14.3. Depth is taken from BeamHeight. For example, a 240 in span with a 24 in
        /// depth gives 10 and falls in the middle band.
        /// </summary>
        private Ch3Table333LuOverDepth setTable333LuOverDepth(WoodIOManager woodIOManager, int spanNum)
        {
            Ch3DesignProvisionsEquations ch3Desing = new Ch3DesignProvisionsEquations();
            Length spanLength = woodIOManager.geometry.SpanLength[spanNum];
            Length lbx = woodIOManager.geometry.SupportLength;
            Length lby = woodIOManager.geometry.SupportLength;
            // Both lengths are read in inches, so the ratio has no unit whatever length unit the
            // project uses.
            double inchSpanLength = spanLength.inch;
            // The cast to RectangularSection throws InvalidCastException for any other section
            // type.
            double inchBeamHeight = ((RectangularSection)woodIOManager.section).BeamHeight.inch;
            // Adding 1E-9 keeps a zero height from dividing by zero; the ratio then becomes very
            // large and lands in the top band.
            double ratioLuOverDepthOfMemberBeingBraced = inchSpanLength / (inchBeamHeight + 1E-9);
            // The <= puts a ratio of exactly 7 in this band. A span equal to seven times the depth
            // is therefore in the lowest band, not the middle one.
            if (ratioLuOverDepthOfMemberBeingBraced <= 7)
            {
                return Ch3Table333LuOverDepth.LuOverDLessThan7;
            }
            else if (ratioLuOverDepthOfMemberBeingBraced > 7 && ratioLuOverDepthOfMemberBeingBraced <= 14.3)
            {
                // Example: a 343.2 in span over a 24 in depth gives about 14.3 and lands here; a
                // 360 in span gives 15 and falls through to the last band.
                return Ch3Table333LuOverDepth.LuOverDBetween7And14p3;
            }
            else
            {
                // Also reached when the ratio is NaN, for instance from a NaN span length, because
                // every comparison above is then false.
                return Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
            }
        }
        #endregion
    }
}
