/*
 * Assembles the sawn lumber adjustment factors for one span and one load combination into a
 * dictionary keyed by Ch4DesignItems. Factors shared by every case (incising, repetitive member,
 * buckling stiffness, bearing area) are added first. Then the design method string and the runtime
 * type of the material pick one of six branches: LRFD or ASD, each with Table 4A, 4B or 4D. Each
 * branch reads the reference design values, adds wet service, size and flat use factors, and calls
 * ComboLrfd or ComboAsd twice. The first call runs with no beam stability factor and leaves the
 * ePrimeMin and fPrimeBNoCL entries in the shared dictionary. The Chapter 3 equations turn those
 * entries into CL, and the second call runs with that CL.
 */
using System;
using System.Collections.Generic;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodInputsOutputs.MaterialTypes;
using WoodCalculations.WoodInputsOutputs.SectionTypes;
using System.Windows.Forms;
using WoodCalculations.WoodInputsOutputs;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using Combinations;

namespace WoodCalculations.Calculations
{
    public partial class WoodBeamProject
    {
        /// <summary>
        /// Builds a new dictionary on each call and stores nothing on the instance here. spanNum
        /// indexes woodIOManager.geometry.SpanLength and is also passed to the Chapter 2 lookup and
        /// to setTable333AllConditions. combo selects the time effect factor and the Chapter 2
        /// entries. The same span and combination therefore feed every value in the result.
        /// </summary>
        private Dictionary<Ch4DesignItems, WoodCodeReturn> ch4_codeItems(WoodIOManager woodIOManager, string combo, Ch4SawnLumber ch4, int spanNum)
        {
            // Dictionary.Add throws ArgumentException on a repeated key, so each key may be added
            // only once along any path. Every branch below adds each of its keys exactly once.
            // This method never adds ePrimeMin or fPrimeBNoCL itself.
            Dictionary<Ch4DesignItems, WoodCodeReturn> temp = new Dictionary<Ch4DesignItems, WoodCodeReturn>();

            // The Chapter 2 results for this span and combination supply the load duration and
            // temperature factors, which are handed on through the context.
            var ch2Return = woodIOManager.woodOutputs.returnCh2(woodIOManager.woodOutputs.Ch2, spanNum, combo);
            var ch3Return = woodIOManager.woodOutputs.returnCh3(woodIOManager.woodOutputs.Ch3, spanNum, combo);
            // The cast throws InvalidCastException when the section is not a RectangularSection.
            // Its nominal width and height drive the size and flat use lookups below.
            var sec = (RectangularSection)woodIOManager.section;

            // cd and ct are placed only in the context. Neither is added to the returned
            // dictionary.
            var cd = ch2Return[Ch2DesignItems.cD];
            var ct = ch2Return[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp];

            // The incised lumber flag selects an incising factor for three separate groups of
            // design values. Each result is stored under its own key and also passed into the
            // context.
            var ciFbFtFcFv = ch4.GetIncizingFactor_4_3_8(Table438DesignValue.Fb_Ft_Fc_Fv, woodIOManager.material.IncisedLumber);
            var ciEEmin = ch4.GetIncizingFactor_4_3_8(Table438DesignValue.E_Emin, woodIOManager.material.IncisedLumber);
            var ciFcPer = ch4.GetIncizingFactor_4_3_8(Table438DesignValue.Fcperp, woodIOManager.material.IncisedLumber);

            // The repetitive member factor takes the whole IO manager rather than separate
            // arguments.
            var cr = ch4.GetRepetitiveMemberFactor_4_3_9(woodIOManager);

            // The buckling stiffness factor is fixed at 1 on every path. It gets its section
            // number and label only when wrapped in a WoodCodeReturn below.
            var cT = new UnitLess(1);

            // A null length unit string falls back to "inch", so the bearing area factor always
            // receives a unit name along with the support length.
            var Units = woodIOManager.unitVariables.lengthUnitString == null ? "inch" : woodIOManager.unitVariables.lengthUnitString;
            var cb = ch4.GetBearingAreaFactor_4_3_12(Units, woodIOManager.geometry.SupportLength);

            // These six entries are in the result whenever the method returns, even when no design
            // method or material branch below matches.
            temp.Add(Ch4DesignItems.ciFbFtFcFv, ciFbFtFcFv);
            temp.Add(Ch4DesignItems.ciEEmin, ciEEmin);
            temp.Add(Ch4DesignItems.ciFcPer, ciFcPer);
            temp.Add(Ch4DesignItems.cr, cr);
            temp.Add(Ch4DesignItems.cT, new WoodCodeReturn("4.3.11", cT, "Buckling Stiffness factor"));
            temp.Add(Ch4DesignItems.cb, cb);
            // context.temp refers to the same dictionary instance as temp. Anything the
            // combination methods add through context.temp therefore appears in the returned
            // result and can be read back with temp[...] below.
            var context = new SawnLumberContext { temp = temp, ch4 = ch4, cd = cd, ct = ct, ciFbFtFcFv = ciFbFtFcFv, cr = cr, ciFcPer = ciFcPer, cb = cb, ciEEmin = ciEEmin, cT = cT };

            // String.Equals here is ordinal and case-sensitive. "lrfd", or any value other than
            // "LRFD" and "ASD", skips both branches, and the result holds only the common factors.
            // A null DesignMethod throws NullReferenceException.
            if (woodIOManager.loads.DesignMethod.Equals("LRFD"))
            {
                // The time effect factor depends only on the combination name, so it is computed
                // once, before the material type checks.
                var lambda = ch4.GetTimeEffectFactor_4_3_16(combo);

                // Material types are tested in the order 4A, 4B, 4D. A material of any other type
                // gets no wet service, size, flat use or stability entries, and lambda is not
                // added either.
                if (woodIOManager.material is SawnLumberTable4A)
                {
                    var Mat_4A = (SawnLumberTable4A)woodIOManager.material;

                    // These are the unadjusted reference values of the Table 4A material. The same
                    // five values go unchanged to both ComboLrfd calls, together with the factors
                    // computed here.
                    var dFb = Mat_4A.Fb;
                    var dFv = Mat_4A.Fv;
                    var dFcPerpen = Mat_4A.FcPerpen;
                    var dE = Mat_4A.E;
                    var dEmin = Mat_4A.Emin;

                    // The wet service split is strict. A moisture content of exactly 19 takes the
                    // "less than 19" factor; only values above 19 take the wet factor. The same
                    // test is repeated for Fb, Fv, E/Emin and Fc⊥, so all four always come from the
                    // same condition.
                    var cmFb = woodIOManager.material.MoistureContent.val > 19 ? Mat_4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fb) : Mat_4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fb);
                    var cmFv = woodIOManager.material.MoistureContent.val > 19 ? Mat_4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fv) : Mat_4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fv);
                    var cmE = woodIOManager.material.MoistureContent.val > 19 ? Mat_4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.E_Emin) : Mat_4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.E_Emin);
                    var cmFcPerpen = woodIOManager.material.MoistureContent.val > 19 ? Mat_4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fcp) : Mat_4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fcp);
                    // Only Table 4A uses a grade for the size factor, taken from getCfGradeA
                    // together with both nominal width and nominal height. The 4B and 4D lookups
                    // pass only the nominal height.
                    var Grade = getCfGradeA(woodIOManager);
                    var cf = Mat_4A.GetCf(Grade, sec.BeamWidthNominal, sec.BeamHeightNominal);
                    // The flat use factor combines the material's Flat setting with both nominal
                    // dimensions. This single value is stored under cfuFb and passed to ComboLrfd
                    // as the flat use factor.
                    var cfu = Mat_4A.GetCfu(sec.BeamWidthNominal, sec.BeamHeightNominal, Mat_4A.Flat);

                    // The Chapter 3 stability entries are not added here. They come after the
                    // first combination pass because they need its results.
                    temp.Add(Ch4DesignItems.cmFb, cmFb);
                    temp.Add(Ch4DesignItems.cmFv, cmFv);
                    temp.Add(Ch4DesignItems.cmE, cmE);
                    temp.Add(Ch4DesignItems.cmFcPerpen, cmFcPerpen);
                    temp.Add(Ch4DesignItems.cf, cf);
                    temp.Add(Ch4DesignItems.cfuFb, cfu);
                    temp.Add(Ch4DesignItems.lambda, lambda);

                    // This first pass uses a null cL, the 4D flag false and no separate E flat use
                    // factor. The ePrimeMin and fPrimeBNoCL lookups further down rely on this call
                    // having put those keys into the shared dictionary. Without them the indexer
                    // throws KeyNotFoundException.
                    ComboLrfd(dFb, dFv, dFcPerpen, dE, dEmin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal, (UnitLess)lambda.unitVal, null, false, null, ref context);

                    // These are defaults for the Table 3.3.3 condition, the lu/d range and the two
                    // CL condition choices. setTable333AllConditions receives them by ref and may
                    // replace any of them for this span and combination.
                    var ch3ConditionD = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
                    var ch3VaribleD = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
                    var ch3cl1Variable = Ch3cLConditions3332.OtherConditions;
                    var ch3cl2Variable = Ch3cLConditions3333.OtherConditions;
                    setTable333AllConditions(woodIOManager, spanNum, combo, ref ch3ConditionD, ref ch3VaribleD, ref ch3cl1Variable, ref ch3cl2Variable);

                    // Unbraced length: when BracingStatus is exactly "Spacing", the bracing
                    // spacing is used with no floor. Otherwise the full length of this span is
                    // used, floored at 1 inch. For example, a 0.5 in span gives lu = 1 in, while a
                    // 144 in span gives lu = 144 in. The comparison reads the .inch value, so
                    // spans entered in other units are compared after conversion.
                    var lu = woodIOManager.geometry.BracingStatus.Equals("Spacing") ? woodIOManager.geometry.BracingSpacing : (woodIOManager.geometry.SpanLength[spanNum].inch > 1 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1, LengthUnit.inch));
                    // The stability equations use the actual width and height. The size and flat
                    // use factors above used the nominal dimensions.
                    var breadth = ((RectangularSection)woodIOManager.section).BeamWidth;
                    var depth = ((RectangularSection)woodIOManager.section).BeamHeight;
                    var ch3DesignProvisionsEquations = new WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignProvisionsEquations();
                    // Le, the slenderness ratio, CL and FbE all use the same lu, depth and Table
                    // 3.3.3 condition, so the four values describe one bracing case.
                    var Le = ch3DesignProvisionsEquations.BeamStabilityFactorLe_3_3_3_4(ch3ConditionD, ch3VaribleD, lu, depth);
                    var rb = ch3DesignProvisionsEquations.SlendernessRatio_3_3_3_6(lu, depth, breadth, ch3ConditionD, ch3VaribleD);
                    // Both casts assume the first pass stored a ModulusOfElasticity under
                    // ePrimeMin and a Stress under fPrimeBNoCL. A value of another type throws
                    // InvalidCastException.
                    var cL = ch3DesignProvisionsEquations.GetBeamStabilityFactor_3_3_3(lu, breadth, depth, ch3cl1Variable, ch3cl2Variable, ch3ConditionD, (ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (Stress)temp[Ch4DesignItems.fPrimeBNoCL].unitVal);
                    // FbE is derived from E'min and the slenderness ratio just computed, not from
                    // CL.
                    var fbE = ch3DesignProvisionsEquations.GetFbe((ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (UnitLess)rb.unitVal);

                    // These four keys are added before the second call, so they are already in the
                    // shared dictionary while that call runs.
                    temp.Add(Ch4DesignItems.Le, Le);
                    temp.Add(Ch4DesignItems.rB, rb);
                    temp.Add(Ch4DesignItems.cL, cL);
                    temp.Add(Ch4DesignItems.fbE, fbE);

                    // recall ComboLrfd as CL was calculated and needed to find f'bE
                    ComboLrfd(dFb, dFv, dFcPerpen, dE, dEmin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal, (UnitLess)lambda.unitVal, (UnitLess)cL.unitVal, false, null, ref context);
                }
                else if (woodIOManager.material is SawnLumberTable4B)
                {
                    // The Table 4B branch follows the 4A steps in the same order. It differs only
                    // in how the size factor is looked up.
                    var Mat_4B = (SawnLumberTable4B)woodIOManager.material;

                    var dFb = Mat_4B.Fb;
                    var dFv = Mat_4B.Fv;
                    var dFcPerpen = Mat_4B.FcPerpen;
                    var dE = Mat_4B.E;
                    var dEmin = Mat_4B.Emin;

                    // This uses the same strict split at a moisture content of 19 as the 4A
                    // branch, applied to the 4B material's Cm values.
                    var cmFb = woodIOManager.material.MoistureContent.val > 19 ? Mat_4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fb) : Mat_4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fb);
                    var cmFv = woodIOManager.material.MoistureContent.val > 19 ? Mat_4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fv) : Mat_4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fv);
                    var cmE = woodIOManager.material.MoistureContent.val > 19 ? Mat_4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.E_Emin) : Mat_4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.E_Emin);
                    var cmFcPerpen = woodIOManager.material.MoistureContent.val > 19 ? Mat_4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fcp) : Mat_4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fcp);
                    // The size factor is looked up with the fixed SouthernPine condition and the
                    // nominal height alone. The nominal width is not used.
                    var cf = Mat_4B.GetCf(CfConditions4B.SouthernPine, sec.BeamHeightNominal);
                    var cfu = Mat_4B.GetCfu(sec.BeamWidthNominal, sec.BeamHeightNominal, Mat_4B.Flat);

                    temp.Add(Ch4DesignItems.cmFb, cmFb);
                    temp.Add(Ch4DesignItems.cmFv, cmFv);
                    temp.Add(Ch4DesignItems.cmE, cmE);
                    temp.Add(Ch4DesignItems.cmFcPerpen, cmFcPerpen);
                    temp.Add(Ch4DesignItems.cf, cf);
                    temp.Add(Ch4DesignItems.cfuFb, cfu);
                    temp.Add(Ch4DesignItems.lambda, lambda);

                    // First pass with a null CL. It must precede the stability step because that
                    // step reads ePrimeMin and fPrimeBNoCL from the dictionary.
                    ComboLrfd(dFb, dFv, dFcPerpen, dE, dEmin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal, (UnitLess)lambda.unitVal, null, false, null, ref context);

                    var ch3ConditionD = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
                    var ch3VaribleD = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
                    var ch3cl1Variable = Ch3cLConditions3332.OtherConditions;
                    var ch3cl2Variable = Ch3cLConditions3333.OtherConditions;
                    setTable333AllConditions(woodIOManager, spanNum, combo, ref ch3ConditionD, ref ch3VaribleD, ref ch3cl1Variable, ref ch3cl2Variable);

                    var breadth = ((RectangularSection)woodIOManager.section).BeamWidth;
                    var depth = ((RectangularSection)woodIOManager.section).BeamHeight;
                    var ch3DesignProvisionsEquations = new WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignProvisionsEquations();
                    // lu is computed after breadth and depth here. None of the three depends on
                    // the others, so the order has no effect.
                    var lu = woodIOManager.geometry.BracingStatus.Equals("Spacing") ? woodIOManager.geometry.BracingSpacing : (woodIOManager.geometry.SpanLength[spanNum].inch > 1 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1, LengthUnit.inch));

                    var Le = ch3DesignProvisionsEquations.BeamStabilityFactorLe_3_3_3_4(ch3ConditionD, ch3VaribleD, lu, depth);
                    var r_b = ch3DesignProvisionsEquations.SlendernessRatio_3_3_3_6(lu, depth, breadth, ch3ConditionD, ch3VaribleD);
                    // cl3 is the beam stability factor that the 4A branch calls cL, and it is
                    // stored under the same cL key.
                    var cl3 = ch3DesignProvisionsEquations.GetBeamStabilityFactor_3_3_3(lu, breadth, depth, ch3cl1Variable, ch3cl2Variable, ch3ConditionD, (ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (Stress)temp[Ch4DesignItems.fPrimeBNoCL].unitVal);
                    var fbE = ch3DesignProvisionsEquations.GetFbe((ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (UnitLess)r_b.unitVal);

                    temp.Add(Ch4DesignItems.Le, Le);
                    temp.Add(Ch4DesignItems.rB, r_b);
                    temp.Add(Ch4DesignItems.cL, cl3);
                    temp.Add(Ch4DesignItems.fbE, fbE);



                    // Second pass, now passing cl3 in the CL position.
                    ComboLrfd(dFb, dFv, dFcPerpen, dE, dEmin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal, (UnitLess)lambda.unitVal, (UnitLess)cl3.unitVal, false, null, ref context);
                }
                else if(woodIOManager.material is SawnLumberTable4D)
                {
                    // Table 4D materials get two flat use factors, one for Fb and one for E and
                    // Emin. Both use the same conditions from setCfuConditions4D.
                    var Mat_4D = (SawnLumberTable4D)woodIOManager.material;

                    var dFb = Mat_4D.Fb;
                    var dFv = Mat_4D.Fv;
                    var dFcPerpen = Mat_4D.FcPerpen;
                    var dE = Mat_4D.E;
                    var dEmin = Mat_4D.Emin;

                    var cmFb = woodIOManager.material.MoistureContent.val > 19 ? Mat_4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fb) : Mat_4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fb);
                    var cmFv = woodIOManager.material.MoistureContent.val > 19 ? Mat_4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fv) : Mat_4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fv);
                    var cmE = woodIOManager.material.MoistureContent.val > 19 ? Mat_4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.E_Emin) : Mat_4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.E_Emin);
                    var cmFcPerpen = woodIOManager.material.MoistureContent.val > 19 ? Mat_4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fcp) : Mat_4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fcp);
                    // The size factor is looked up for Fb only, from the nominal height.
                    var cf = Mat_4D.GetCf(CfConditions4D.Fb, sec.BeamHeightNominal);
                    var Conditions4D = setCfuConditions4D(woodIOManager);
                    var cfuFb = Mat_4D.GetCfu(Conditions4D, CfuItems4D.Fb, Mat_4D.Flat);
                    var cfuE = Mat_4D.GetCfu(Conditions4D, CfuItems4D.E_Emin, Mat_4D.Flat);

                    temp.Add(Ch4DesignItems.cmFb, cmFb);
                    temp.Add(Ch4DesignItems.cmFv, cmFv);
                    temp.Add(Ch4DesignItems.cmE, cmE);
                    temp.Add(Ch4DesignItems.cmFcPerpen, cmFcPerpen);
                    temp.Add(Ch4DesignItems.cf, cf);
                    temp.Add(Ch4DesignItems.cfuFb, cfuFb);
                    // Only the 4D branches add cfuE4D. Results for 4A or 4B materials have no
                    // entry for it, so code reading the dictionary should check for the key before
                    // indexing.
                    temp.Add(Ch4DesignItems.cfuE4D, cfuE);
                    temp.Add(Ch4DesignItems.lambda, lambda);

                    // This call differs from the 4A and 4B calls by passing true and the E/Emin
                    // flat use factor, where those pass false and null.
                    ComboLrfd(dFb, dFv, dFcPerpen, dE, dEmin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfuFb.unitVal, (UnitLess)lambda.unitVal, null, true, (UnitLess)cfuE.unitVal, ref context);

                    var ch3ConditionD = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
                    var ch3VaribleD = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
                    var ch3cl1Variable = Ch3cLConditions3332.OtherConditions;
                    var ch3cl2Variable = Ch3cLConditions3333.OtherConditions;
                    setTable333AllConditions(woodIOManager, spanNum, combo, ref ch3ConditionD, ref ch3VaribleD, ref ch3cl1Variable, ref ch3cl2Variable);

                    var breadth = ((RectangularSection)woodIOManager.section).BeamWidth;
                    var depth = ((RectangularSection)woodIOManager.section).BeamHeight;
                    var ch3DesignProvisionsEquations = new WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignProvisionsEquations();
                    var lu = woodIOManager.geometry.BracingStatus.Equals("Spacing") ? woodIOManager.geometry.BracingSpacing : (woodIOManager.geometry.SpanLength[spanNum].inch > 1 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1, LengthUnit.inch));

                    var Le = ch3DesignProvisionsEquations.BeamStabilityFactorLe_3_3_3_4(ch3ConditionD, ch3VaribleD, lu, depth);
                    var r_b = ch3DesignProvisionsEquations.SlendernessRatio_3_3_3_6(lu, depth, breadth, ch3ConditionD, ch3VaribleD);
                    // The CL condition choices from setTable333AllConditions, together with E'min
                    // and the first-pass bending value, decide cl3 for this 4D member.
                    var cl3 = ch3DesignProvisionsEquations.GetBeamStabilityFactor_3_3_3(lu, breadth, depth, ch3cl1Variable, ch3cl2Variable, ch3ConditionD, (ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (Stress)temp[Ch4DesignItems.fPrimeBNoCL].unitVal);
                    var fbE = ch3DesignProvisionsEquations.GetFbe((ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (UnitLess)r_b.unitVal);

                    temp.Add(Ch4DesignItems.Le, Le);
                    temp.Add(Ch4DesignItems.rB, r_b);
                    temp.Add(Ch4DesignItems.cL, cl3);
                    temp.Add(Ch4DesignItems.fbE, fbE);

                    // Second 4D pass, with cl3 and the same true flag and cfuE as the first pass.
                    ComboLrfd(dFb, dFv, dFcPerpen, dE, dEmin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfuFb.unitVal, (UnitLess)lambda.unitVal, (UnitLess)cl3.unitVal, true, (UnitLess)cfuE.unitVal, ref context);
                }
            }
            else if (woodIOManager.loads.DesignMethod.Equals("ASD"))
            {
                // In this branch the time effect factor is neither added to the results nor passed
                // to ComboAsd.
                var lambda = ch4.GetTimeEffectFactor_4_3_16(combo);

                // The ASD branches repeat the LRFD steps for each table type, using ComboAsd in
                // place of ComboLrfd. ComboAsd takes no lambda argument, so its CL argument comes
                // directly after the flat use factor.
                if (woodIOManager.material is SawnLumberTable4A)
                {
                    var Mat_4A = (SawnLumberTable4A)woodIOManager.material;

                    var dFb = Mat_4A.Fb;
                    var dFv = Mat_4A.Fv;
                    var dFcPerpen = Mat_4A.FcPerpen;
                    var dE = Mat_4A.E;
                    var dEmin = Mat_4A.Emin;

                    // Same strict wet service split as the LRFD branches: only a moisture content
                    // above 19 selects the wet factor.
                    var cmFb = woodIOManager.material.MoistureContent.val > 19 ? Mat_4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fb) : Mat_4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fb);
                    var cmFv = woodIOManager.material.MoistureContent.val > 19 ? Mat_4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fv) : Mat_4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fv);
                    var cmE = woodIOManager.material.MoistureContent.val > 19 ? Mat_4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.E_Emin) : Mat_4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.E_Emin);
                    var cmFcPerpen = woodIOManager.material.MoistureContent.val > 19 ? Mat_4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fcp) : Mat_4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fcp);
                    var Grade = getCfGradeA(woodIOManager);
                    var cf = Mat_4A.GetCf(Grade, sec.BeamWidthNominal, sec.BeamHeightNominal);
                    var cfu = Mat_4A.GetCfu(sec.BeamWidthNominal, sec.BeamHeightNominal, Mat_4A.Flat);

                    temp.Add(Ch4DesignItems.cmFb, cmFb);
                    temp.Add(Ch4DesignItems.cmFv, cmFv);
                    temp.Add(Ch4DesignItems.cmE, cmE);
                    temp.Add(Ch4DesignItems.cmFcPerpen, cmFcPerpen);
                    temp.Add(Ch4DesignItems.cf, cf);
                    temp.Add(Ch4DesignItems.cfuFb, cfu);

                    // First ASD pass with a null CL. It must leave ePrimeMin and fPrimeBNoCL in
                    // the shared dictionary for the CL step below.
                    ComboAsd(dFb, dFv, dFcPerpen, dE, dEmin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal, null, false, null, ref context);

                    var ch3ConditionD = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
                    var ch3VaribleD = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
                    var ch3cl1Variable = Ch3cLConditions3332.OtherConditions;
                    var ch3cl2Variable = Ch3cLConditions3333.OtherConditions;
                    setTable333AllConditions(woodIOManager, spanNum, combo, ref ch3ConditionD, ref ch3VaribleD, ref ch3cl1Variable, ref ch3cl2Variable);

                    var breadth = ((RectangularSection)woodIOManager.section).BeamWidth;
                    var depth = ((RectangularSection)woodIOManager.section).BeamHeight;
                    var ch3DesignProvisionsEquations = new WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignProvisionsEquations();
                    // Same unbraced length rule as the LRFD branches: the bracing spacing when
                    // BracingStatus is "Spacing", otherwise the span length with a 1 inch floor.
                    var lu = woodIOManager.geometry.BracingStatus.Equals("Spacing") ? woodIOManager.geometry.BracingSpacing : (woodIOManager.geometry.SpanLength[spanNum].inch > 1 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1, LengthUnit.inch));

                    var Le = ch3DesignProvisionsEquations.BeamStabilityFactorLe_3_3_3_4(ch3ConditionD, ch3VaribleD, lu, depth);
                    var r_b = ch3DesignProvisionsEquations.SlendernessRatio_3_3_3_6(lu, depth, breadth, ch3ConditionD, ch3VaribleD);
                    // CL is computed from the first ASD pass values, so its inputs can differ from
                    // those of the LRFD path.
                    var cl3 = ch3DesignProvisionsEquations.GetBeamStabilityFactor_3_3_3(lu, breadth, depth, ch3cl1Variable, ch3cl2Variable, ch3ConditionD, (ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (Stress)temp[Ch4DesignItems.fPrimeBNoCL].unitVal);
                    var fbE = ch3DesignProvisionsEquations.GetFbe((ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (UnitLess)r_b.unitVal);

                    temp.Add(Ch4DesignItems.Le, Le);
                    temp.Add(Ch4DesignItems.rB, r_b);
                    temp.Add(Ch4DesignItems.cL, cl3);
                    temp.Add(Ch4DesignItems.fbE, fbE);

                    // recall ComboAsd as CL was calculated and needed to find f'bE
                    ComboAsd(dFb, dFv, dFcPerpen, dE, dEmin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal, (UnitLess)cl3.unitVal, false, null, ref context);
                }
                else if (woodIOManager.material is SawnLumberTable4B)
                {
                    // ASD Table 4B path. Only the size factor lookup differs from the ASD 4A path.
                    var Mat_4B = (SawnLumberTable4B)woodIOManager.material;

                    var dFb = Mat_4B.Fb;
                    var dFv = Mat_4B.Fv;
                    var dFcPerpen = Mat_4B.FcPerpen;
                    var dE = Mat_4B.E;
                    var dEmin = Mat_4B.Emin;

                    var cmFb = woodIOManager.material.MoistureContent.val > 19 ? Mat_4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fb) : Mat_4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fb);
                    var cmFv = woodIOManager.material.MoistureContent.val > 19 ? Mat_4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fv) : Mat_4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fv);
                    var cmE = woodIOManager.material.MoistureContent.val > 19 ? Mat_4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.E_Emin) : Mat_4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.E_Emin);
                    var cmFcPerpen = woodIOManager.material.MoistureContent.val > 19 ? Mat_4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fcp) : Mat_4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fcp);
                    // Fixed SouthernPine condition and nominal height, as in the LRFD 4B branch.
                    var cf = Mat_4B.GetCf(CfConditions4B.SouthernPine, sec.BeamHeightNominal);
                    var cfu = Mat_4B.GetCfu(sec.BeamWidthNominal, sec.BeamHeightNominal, Mat_4B.Flat);

                    temp.Add(Ch4DesignItems.cmFb, cmFb);
                    temp.Add(Ch4DesignItems.cmFv, cmFv);
                    temp.Add(Ch4DesignItems.cmE, cmE);
                    temp.Add(Ch4DesignItems.cmFcPerpen, cmFcPerpen);
                    temp.Add(Ch4DesignItems.cf, cf);
                    temp.Add(Ch4DesignItems.cfuFb, cfu);

                    // First ASD 4B pass with a null CL, run before the stability step reads from
                    // the dictionary.
                    ComboAsd(dFb, dFv, dFcPerpen, dE, dEmin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal, null, false, null, ref context);

                    var ch3ConditionD = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
                    var ch3VaribleD = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
                    var ch3cl1Variable = Ch3cLConditions3332.OtherConditions;
                    var ch3cl2Variable = Ch3cLConditions3333.OtherConditions;
                    setTable333AllConditions(woodIOManager, spanNum, combo, ref ch3ConditionD, ref ch3VaribleD, ref ch3cl1Variable, ref ch3cl2Variable);

                    var breadth = ((RectangularSection)woodIOManager.section).BeamWidth;
                    var depth = ((RectangularSection)woodIOManager.section).BeamHeight;
                    var ch3DesignProvisionsEquations = new WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignProvisionsEquations();
                    var lu = woodIOManager.geometry.BracingStatus.Equals("Spacing") ? woodIOManager.geometry.BracingSpacing : (woodIOManager.geometry.SpanLength[spanNum].inch > 1 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1, LengthUnit.inch));

                    var Le = ch3DesignProvisionsEquations.BeamStabilityFactorLe_3_3_3_4(ch3ConditionD, ch3VaribleD, lu, depth);
                    var r_b = ch3DesignProvisionsEquations.SlendernessRatio_3_3_3_6(lu, depth, breadth, ch3ConditionD, ch3VaribleD);
                    var cl3 = ch3DesignProvisionsEquations.GetBeamStabilityFactor_3_3_3(lu, breadth, depth, ch3cl1Variable, ch3cl2Variable, ch3ConditionD, (ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (Stress)temp[Ch4DesignItems.fPrimeBNoCL].unitVal);
                    var fbE = ch3DesignProvisionsEquations.GetFbe((ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (UnitLess)r_b.unitVal);

                    temp.Add(Ch4DesignItems.Le, Le);
                    temp.Add(Ch4DesignItems.rB, r_b);
                    temp.Add(Ch4DesignItems.cL, cl3);
                    temp.Add(Ch4DesignItems.fbE, fbE);



                    // Second ASD 4B pass, with cl3 in the CL position.
                    ComboAsd(dFb, dFv, dFcPerpen, dE, dEmin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal, (UnitLess)cl3.unitVal, false, null, ref context);
                }
                else if (woodIOManager.material is SawnLumberTable4D)
                {
                    // ASD Table 4D path. It keeps the separate E/Emin flat use factor and passes
                    // the 4D flag in both ComboAsd calls.
                    var Mat_4D = (SawnLumberTable4D)woodIOManager.material;

                    var dFb = Mat_4D.Fb;
                    var dFv = Mat_4D.Fv;
                    var dFcPerpen = Mat_4D.FcPerpen;
                    var dE = Mat_4D.E;
                    var dEmin = Mat_4D.Emin;

                    var cmFb = woodIOManager.material.MoistureContent.val > 19 ? Mat_4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fb) : Mat_4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fb);
                    var cmFv = woodIOManager.material.MoistureContent.val > 19 ? Mat_4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fv) : Mat_4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fv);
                    var cmE = woodIOManager.material.MoistureContent.val > 19 ? Mat_4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.E_Emin) : Mat_4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.E_Emin);
                    var cmFcPerpen = woodIOManager.material.MoistureContent.val > 19 ? Mat_4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fcp) : Mat_4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fcp);
                    var cf = Mat_4D.GetCf(CfConditions4D.Fb, sec.BeamHeightNominal);
                    // Both flat use lookups share the conditions from setCfuConditions4D and
                    // differ only in the CfuItems4D value.
                    var Conditions4D = setCfuConditions4D(woodIOManager);
                    var cfuFb = Mat_4D.GetCfu(Conditions4D, CfuItems4D.Fb, Mat_4D.Flat);
                    var cfuE = Mat_4D.GetCfu(Conditions4D, CfuItems4D.E_Emin, Mat_4D.Flat);

                    temp.Add(Ch4DesignItems.cmFb, cmFb);
                    temp.Add(Ch4DesignItems.cmFv, cmFv);
                    temp.Add(Ch4DesignItems.cmE, cmE);
                    temp.Add(Ch4DesignItems.cmFcPerpen, cmFcPerpen);
                    temp.Add(Ch4DesignItems.cf, cf);
                    temp.Add(Ch4DesignItems.cfuFb, cfuFb);
                    // As in the LRFD path, only this material type adds cfuE4D.
                    temp.Add(Ch4DesignItems.cfuE4D, cfuE);

                    // First ASD 4D pass: null CL, flag true and the E/Emin flat use factor.
                    ComboAsd(dFb, dFv, dFcPerpen, dE, dEmin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfuFb.unitVal, null, true, (UnitLess)cfuE.unitVal, ref context);

                    var ch3ConditionD = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
                    var ch3VaribleD = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
                    var ch3cl1Variable = Ch3cLConditions3332.OtherConditions;
                    var ch3cl2Variable = Ch3cLConditions3333.OtherConditions;
                    setTable333AllConditions(woodIOManager, spanNum, combo, ref ch3ConditionD, ref ch3VaribleD, ref ch3cl1Variable, ref ch3cl2Variable);

                    var breadth = ((RectangularSection)woodIOManager.section).BeamWidth;
                    var depth = ((RectangularSection)woodIOManager.section).BeamHeight;
                    var ch3DesignProvisionsEquations = new WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3DesignProvisionsEquations();
                    var lu = woodIOManager.geometry.BracingStatus.Equals("Spacing") ? woodIOManager.geometry.BracingSpacing : (woodIOManager.geometry.SpanLength[spanNum].inch > 1 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1, LengthUnit.inch));

                    var Le = ch3DesignProvisionsEquations.BeamStabilityFactorLe_3_3_3_4(ch3ConditionD, ch3VaribleD, lu, depth);
                    var r_b = ch3DesignProvisionsEquations.SlendernessRatio_3_3_3_6(lu, depth, breadth, ch3ConditionD, ch3VaribleD);
                    var cl3 = ch3DesignProvisionsEquations.GetBeamStabilityFactor_3_3_3(lu, breadth, depth, ch3cl1Variable, ch3cl2Variable, ch3ConditionD, (ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (Stress)temp[Ch4DesignItems.fPrimeBNoCL].unitVal);
                    var fbE = ch3DesignProvisionsEquations.GetFbe((ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (UnitLess)r_b.unitVal);

                    temp.Add(Ch4DesignItems.Le, Le);
                    temp.Add(Ch4DesignItems.rB, r_b);
                    temp.Add(Ch4DesignItems.cL, cl3);
                    temp.Add(Ch4DesignItems.fbE, fbE);

                    // Second ASD 4D pass, with cl3 and the same flag and cfuE as the first pass.
                    ComboAsd(dFb, dFv, dFcPerpen, dE, dEmin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfuFb.unitVal, (UnitLess)cl3.unitVal, true, (UnitLess)cfuE.unitVal, ref context);
                }
            }

            // The result holds the six common factors plus whatever the chosen branch and its two
            // combination passes added. Its key set therefore depends on both the design method
            // and the material type.
            return temp;
        }
    }
}
