/*
 * Adds capacity checks and report lines for one span and one load combination to the Chapter 3
 * results of a wood beam. The single method reads actual stresses already stored in the Chapter 3
 * dictionary. It also reads adjusted design values from the Chapter 4 dictionary for sawn lumber
 * or the Chapter 5 dictionary for glulam. It compares stress, moment and shear against capacities
 * built from those values and the rectangular section properties, and for span indices below 8 it
 * also checks support moment and bearing. Each result goes into the Chapter 3 dictionary under its
 * own key, together with a text record of the strength formula with numbers substituted. The
 * Chapter 3 stresses and the chapter's design values must exist before the call, and the new keys
 * must not, because the inserts use Dictionary.Add.
 */
using System;
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.WoodInputsOutputs;
using WoodCalculations.WoodInputsOutputs.SectionTypes;


namespace WoodCalculations.Calculations
{
    public partial class WoodBeamProject
    {
        #region Chapter 3 and 5 Additional Code Items

        /// <summary>
        /// Material type picks the branch, and the Flat flag picks the axis or section property
        /// inside it. Only SawnLumberType and StructuralGluedLaminatedTimberType add entries; any
        /// other material type returns with ch3Code unchanged. Each RectangularSection cast throws
        /// InvalidCastException if the section is of another type.
        /// </summary>
        private void ch345AdditionalCodeItems(string combo, WoodIOManager woodIOManager, Ch3DesignProvisionsEquations ch3, Int32 spanNum)
        {
            // Every check and strength record below is written into this dictionary for the given
            // span and combination. Dictionary.Add throws ArgumentException on an existing key, so
            // none of the keys added here may already be present.
            Dictionary<Ch3DesignItems, WoodCodeReturn> ch3Code = woodIOManager.woodOutputs.returnCh3(woodIOManager.woodOutputs.Ch3, spanNum, combo);

            //Adds an additional check on Bending Moment = |M+| > |M-|
            if (woodIOManager.material.materialType == MaterialType.SawnLumberType)
            {
                // Adjusted design values for the same span and combination; the indexers below
                // throw KeyNotFoundException if an entry has not been filled.
                Dictionary<Ch4DesignItems, WoodCodeReturn> ch4 = woodIOManager.woodOutputs.returnCh4(woodIOManager.woodOutputs.Ch4, spanNum, combo);

                // Actual stresses must already be in ch3Code from the earlier Chapter 3
                // calculations, or these lookups throw.
                WoodCodeReturn fb_MMaxPos = ch3Code[Ch3DesignItems.MaximumBendingStress_MMaxPos];
                WoodCodeReturn fb_MMaxNeg = ch3Code[Ch3DesignItems.MaximumBendingStress_MMaxNeg];
                WoodCodeReturn fv_VMaxPos = ch3Code[Ch3DesignItems.MaximumShearStress_VMaxPos];
                WoodCodeReturn fv_VMaxNeg = ch3Code[Ch3DesignItems.MaximumShearStress_VMaxNeg];

                WoodCodeReturn fb_Prime = ch4[Ch4DesignItems.fPrimeB];
                WoodCodeReturn fv_Prime = ch4[Ch4DesignItems.fPrimeV];
                WoodCodeReturn fcPerp = ch4[Ch4DesignItems.fcPerpen];
                WoodCodeReturn eMin = ch4[Ch4DesignItems.ePrimeMin];

                // Stress checks compare each actual stress with the adjusted design value. Both
                // bending signs use the same F'b, and both shear signs use the same Fv'.
                ch3Code.Add(Ch3DesignItems.BendingStressCheck_MMaxPos, ch3.CheckStress_3_3_1(fb_MMaxPos.unitVal, fb_Prime.unitVal));
                ch3Code.Add(Ch3DesignItems.BendingStressCheck_MMaxNeg, ch3.CheckStress_3_3_1(fb_MMaxNeg.unitVal, fb_Prime.unitVal));

                ch3Code.Add(Ch3DesignItems.ShearStressCheck_VMaxPos, ch3.CheckStress_3_3_1(fv_VMaxPos.unitVal, fv_Prime.unitVal));
                ch3Code.Add(Ch3DesignItems.ShearStressCheck_VMaxNeg, ch3.CheckStress_3_3_1(fv_VMaxNeg.unitVal, fv_Prime.unitVal));

                //Create CheckMoment_3_3_1

                var elasticModulus = woodIOManager.material.Flat == false ? ((RectangularSection)woodIOManager.section).Sx : ((RectangularSection)woodIOManager.section).Sy;

                // Moment capacity is F'b times the chosen section modulus, in lb-in; for example
                // 1000 psi × 30 in³ = 30,000 lb-in, or 2.5 kip-ft. Flat members use Sy and others
                // Sx. MfPos and MfNeg come out equal for sawn lumber.
                Moment MfPos = new Moment(fb_Prime.unitVal.psi * elasticModulus.in3, MomentUnit.lb_in);
                Moment MfNeg = new Moment(fb_Prime.unitVal.psi * elasticModulus.in3, MomentUnit.lb_in);

                // Actual extreme moments come from the analysis results, indexed first by
                // combination and then by span.
                Moment MfPosActual = woodIOManager.outputVariables.Mu_MaxPos[combo][spanNum];
                Moment MfNegActual = woodIOManager.outputVariables.Mu_MaxNeg[combo][spanNum];

                ch3Code.Add(Ch3DesignItems.BendingMomentCheck_MMaxPos, ch3.CheckMoment_3_3_1(MfPosActual, MfPos));
                ch3Code.Add(Ch3DesignItems.BendingMomentCheck_MMaxNeg, ch3.CheckMoment_3_3_1(MfNegActual, MfNeg));

                //Create CheckShear_3_3_1

                var area = ((RectangularSection)woodIOManager.section).Area;

                // Shear capacity divides by 1.5 because the peak shear stress in a rectangle is
                // 1.5 V/A. For example, 180 psi × 16.875 in² / 1.5 = 2025 lb.
                Force vPos = new Force(fv_Prime.unitVal.psi * area.in2 / 1.5, ForceUnit.lb);
                Force vNeg = new Force(fv_Prime.unitVal.psi * area.in2 / 1.5, ForceUnit.lb);

                Force vPosActual = woodIOManager.outputVariables.Vu_MaxPos[combo][spanNum];
                Force vNegActual = woodIOManager.outputVariables.Vu_MaxNeg[combo][spanNum];


                // Each actual shear is compared with the matching capacity, which is the same
                // value for both signs.
                ch3Code.Add(Ch3DesignItems.ShearForceCheck_VMaxPos, ch3.CheckShear_3_3_1(vPosActual, vPos));
                ch3Code.Add(Ch3DesignItems.ShearForceCheck_VMaxNeg, ch3.CheckShear_3_3_1(vNegActual, vNeg));

                //Replace fPrimeCheck and fvPrimeCheck reporting with just the strength calcs for bending and shear

                UnitVariables.UnitVariables units = woodIOManager.unitVariables;
                // These scale texts only decorate the report strings; the capacities above stay in
                // lb-in and lb whatever the unit setting. The defaults apply to any setting other
                // than si and mks: / 12000 turns lb-in into kip-ft and / 1000 turns lb into kips.
                string bendingScaleText = " / 12000";
                string shearScaleText = " / 1000";

                //Get Pa and psi values for Fv and Fb

                if (units.units == Units.si)
                {
                    bendingScaleText = " * 10^-6";
                    shearScaleText = " * 10^-4";
                }
                else if (units.units == Units.mks)
                {
                    bendingScaleText = " * 10^-5";
                    shearScaleText = " * 10^-3";
                }


                // Reads the stress in the unit whose field name is stored in stressUnitString,
                // using reflection, and falls back to the psi field when that string is null. If
                // the name is not a public field of Stress, GetField returns null and GetValue
                // throws.
                var pFbField = fb_Prime.unitVal.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(fb_Prime.unitVal.stressUnitString);
                var Fb = Convert.ToDouble(pFbField.GetValue(((Stress)fb_Prime.unitVal)));

                var pFv2Field = fv_Prime.unitVal.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(fv_Prime.unitVal.stressUnitString);
                var Fv2 = Convert.ToDouble(pFv2Field.GetValue(((Stress)fv_Prime.unitVal)));

                // Section modulus and area are resolved the same way, with in3 and in2 as the
                // fallback field names.
                var pSxField = elasticModulus.sectionModulusUnitString == null ? typeof(SectionModulus).GetField("in3") : typeof(SectionModulus).GetField(elasticModulus.sectionModulusUnitString);
                var sx = Convert.ToDouble(pSxField.GetValue(elasticModulus));

                var pAreaField = area.areaUnitString == null ? typeof(Area).GetField("in2") : typeof(Area).GetField(area.areaUnitString);
                var Areaf = Convert.ToDouble(pAreaField.GetValue(area));


                // Report entries carry the capacity value, a formula label and the substituted
                // numbers. F0 rounds stress to whole units and F1 gives one decimal for section
                // modulus and area, both formatted with the current culture.
                ch3Code.Add(Ch3DesignItems.StrengthBendingMoment_MMaxPos, new WoodCodeReturn("", MfPos, "F'b * Sx = ", Fb.ToString("F0") + " * " + sx.ToString("F1") + bendingScaleText, "Positive bending strength"));
                ch3Code.Add(Ch3DesignItems.StrengthBendingMoment_MMaxNeg, new WoodCodeReturn("", MfNeg, "F'b * Sx = ", Fb.ToString("F0") + " * " + sx.ToString("F1") + bendingScaleText, "Negative bending strength"));

                ch3Code.Add(Ch3DesignItems.StrengthShearForce_VMaxPos, new WoodCodeReturn("", vPos, "Fv' * Av / 1.5 " + shearScaleText + " = ", Fv2.ToString("F0") + " * " + Areaf.ToString("F1") + " / 1.5" + shearScaleText, "Positive shear strength"));
                ch3Code.Add(Ch3DesignItems.StrengthShearForce_VMaxNeg, new WoodCodeReturn("", vNeg, "Fv' * Av / 1.5 " + shearScaleText + " = ", Fv2.ToString("F0") + " * " + Areaf.ToString("F1") + " / 1.5" + shearScaleText, "Negative shear strength"));

                // Support moment and bearing checks run only for span indices below 8; for higher
                // indices these keys are never added.
                if (spanNum < 8)
                {
                    Moment MfSup = woodIOManager.outputVariables.Mu_Support[combo][spanNum];

                    // A negative support moment is checked against MfNeg, and zero or positive
                    // against MfPos. For sawn lumber both capacities are equal, so only the
                    // recorded pairing differs.
                    if (MfSup.kip_ft < 0)
                    {
                        ch3Code.Add(Ch3DesignItems.BendingMomentCheck_MSupp, ch3.CheckMoment_3_3_1(MfSup, MfNeg));
                    }
                    else
                    {
                        ch3Code.Add(Ch3DesignItems.BendingMomentCheck_MSupp, ch3.CheckMoment_3_3_1(MfSup, MfPos));
                    }

                    //get beam width or depth (use width here)
                    var w = woodIOManager.material.Flat == false ? ((RectangularSection)woodIOManager.section).BeamWidth : ((RectangularSection)woodIOManager.section).BeamHeight;
                    // Allowable bearing force below is Fc-perp times width times support length,
                    // all read in psi and inches. For example, 625 psi × 3.5 in × 3 in = 6562.5
                    // lb.
                    Length lSupport = woodIOManager.geometry.SupportLength;

                    //find the allowable bearing force
                    Force RbAll = new Force(fcPerp.unitVal.psi * w.inch * lSupport.inch, ForceUnit.lb);

                    //get max support force
                    Force Ru = woodIOManager.outputVariables.Ru[combo][spanNum]; ;

                    // Compares the support reaction for this combination and span with the
                    // allowable bearing force.
                    ch3Code.Add(Ch3DesignItems.BearingForceCheck_Ru, ch3.CheckBearing_3_3_1(Ru, RbAll));

                    //Get Pa and psi values for Fc-perp
                    var pFcPerpField = fcPerp.unitVal.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(fcPerp.unitVal.stressUnitString);
                    // The converted width and length are used only in the substituted report text;
                    // the bearing capacity itself was computed in inches.
                    var FcPerp = Convert.ToDouble(pFcPerpField.GetValue(((Stress)fcPerp.unitVal)));

                    //get units
                    var pWidthField = w.lengthUnitString == null ? typeof(Length).GetField("inch") : typeof(Length).GetField(w.lengthUnitString);
                    var widthUnit = Convert.ToDouble(pWidthField.GetValue(w));

                    var plSupportField = lSupport.lengthUnitString == null ? typeof(Length).GetField("inch") : typeof(Length).GetField(lSupport.lengthUnitString);
                    var lSupportUnit = Convert.ToDouble(plSupportField.GetValue(lSupport));


                    // The stress in this text is printed from its psi value, while width and
                    // length appear in the units named by their own unit strings.
                    ch3Code.Add(Ch3DesignItems.StrengthBearing_Ru, new WoodCodeReturn("", RbAll, "Fbearing' * Ab = ", fcPerp.unitVal.psi.ToString("F0") + " * " + widthUnit.ToString("F1") + " *" + lSupportUnit.ToString("F1"), "Bearing strength"));
                }
            }
            //Adds an additional check on Bending Moment = |M+| > |Mx-|
            else if (woodIOManager.material.materialType == MaterialType.StructuralGluedLaminatedTimberType)
            {
                // Glulam design values come from the Chapter 5 dictionary. It holds separate
                // positive and negative x-axis bending values, a y-axis bending value, x and y
                // shear values, and a bearing value used below.
                Dictionary<Ch5DesignItems, WoodCodeReturn> ch5 = woodIOManager.woodOutputs.returnCh5(woodIOManager.woodOutputs.Ch5, spanNum, combo);

                // As in the sawn lumber branch, these actual stresses must already be present in
                // ch3Code.
                WoodCodeReturn fb_MMaxPos = ch3Code[Ch3DesignItems.MaximumBendingStress_MMaxPos];
                WoodCodeReturn fb_MMaxNeg = ch3Code[Ch3DesignItems.MaximumBendingStress_MMaxNeg];
                WoodCodeReturn fv_VMaxPos = ch3Code[Ch3DesignItems.MaximumShearStress_VMaxPos];
                WoodCodeReturn fv_VMaxNeg = ch3Code[Ch3DesignItems.MaximumShearStress_VMaxNeg];

                WoodCodeReturn fbPrimexPos = ch5[Ch5DesignItems.fPrimeBxPos];
                WoodCodeReturn fbPrimexNeg = ch5[Ch5DesignItems.fPrimeBxNeg];
                WoodCodeReturn fbPrimey = ch5[Ch5DesignItems.fPrimeby];

                WoodCodeReturn fvPrimevx = ch5[Ch5DesignItems.fPrimeVx];
                WoodCodeReturn fvPrimevy = ch5[Ch5DesignItems.fPrimeVy];

                //New revised items
                WoodCodeReturn fcPerpenBearing = ch5[Ch5DesignItems.fcPerpenBearing];

                //boolean checks 
                WoodCodeReturn eMinAppliedX = ch5[Ch5DesignItems.ePrimexApp];
                WoodCodeReturn eMinReqX = ch5[Ch5DesignItems.ePrimexMin];
                WoodCodeReturn eMinTrue = ch5[Ch5DesignItems.ePrimexTrue];

                WoodCodeReturn eMinAppliedY = ch5[Ch5DesignItems.ePrimeyApp];
                WoodCodeReturn eMinReqY = ch5[Ch5DesignItems.ePrimeyMin];
                WoodCodeReturn eMinTrueY = ch5[Ch5DesignItems.ePrimeyTrue];

                //Flat or normal
                if (woodIOManager.material.Flat == false)
                {

                    //Create CheckStress_3_3_1

                    ch3Code.Add(Ch3DesignItems.BendingStressCheck_MMaxPos, ch3.CheckStress_3_3_1(fb_MMaxPos.unitVal, fbPrimexPos.unitVal));
                    // In normal orientation, positive and negative bending are each checked
                    // against their own x-axis value, while both shear checks use Fvx'.
                    ch3Code.Add(Ch3DesignItems.BendingStressCheck_MMaxNeg, ch3.CheckStress_3_3_1(fb_MMaxNeg.unitVal, fbPrimexNeg.unitVal));

                    ch3Code.Add(Ch3DesignItems.ShearStressCheck_VMaxPos, ch3.CheckStress_3_3_1(fv_VMaxPos.unitVal, fvPrimevx.unitVal));
                    ch3Code.Add(Ch3DesignItems.ShearStressCheck_VMaxNeg, ch3.CheckStress_3_3_1(fv_VMaxNeg.unitVal, fvPrimevx.unitVal));

                    //Create CheckMoment_3_3_1

                    var sx = ((RectangularSection)woodIOManager.section).Sx;

                    // Unlike sawn lumber, MfPos and MfNeg can differ here because F'bx(+) and
                    // F'bx(-) are separate values. For example, 2400 psi and 1850 psi with Sx =
                    // 100 in³ give 240,000 and 185,000 lb-in.
                    Moment MfPos = new Moment(fbPrimexPos.unitVal.psi * sx.in3, MomentUnit.lb_in);
                    Moment MfNeg = new Moment(fbPrimexNeg.unitVal.psi * sx.in3, MomentUnit.lb_in);

                    Moment MfPosActual = woodIOManager.outputVariables.Mu_MaxPos[combo][spanNum];
                    Moment MfNegActual = woodIOManager.outputVariables.Mu_MaxNeg[combo][spanNum];

                    ch3Code.Add(Ch3DesignItems.BendingMomentCheck_MMaxPos, ch3.CheckMoment_3_3_1(MfPosActual, MfPos));
                    ch3Code.Add(Ch3DesignItems.BendingMomentCheck_MMaxNeg, ch3.CheckMoment_3_3_1(MfNegActual, MfNeg));

                    //Create CheckShear_3_3_1

                    var area = ((RectangularSection)woodIOManager.section).Area;

                    // Shear capacity uses the same 1.5 rectangular factor, with the x-axis shear
                    // value for both signs.
                    Force vPos = new Force(fvPrimevx.unitVal.psi * area.in2 / 1.5, ForceUnit.lb);
                    Force vNeg = new Force(fvPrimevx.unitVal.psi * area.in2 / 1.5, ForceUnit.lb);

                    Force vPosActual = woodIOManager.outputVariables.Vu_MaxPos[combo][spanNum];
                    Force vNegActual = woodIOManager.outputVariables.Vu_MaxNeg[combo][spanNum];


                    ch3Code.Add(Ch3DesignItems.ShearForceCheck_VMaxPos, ch3.CheckShear_3_3_1(vPosActual, vPos));
                    ch3Code.Add(Ch3DesignItems.ShearForceCheck_VMaxNeg, ch3.CheckShear_3_3_1(vNegActual, vNeg));

                    //Replace fPrimeCheck and fvPrimeCheck reporting with just the strength calcs for bending and shear

                    UnitVariables.UnitVariables units = woodIOManager.unitVariables;
                    // The scale texts are chosen as in the sawn lumber branch and affect only the
                    // shear report text here.
                    string bendingScaleText = " / 12000";
                    string shearScaleText = " / 1000";

                    //Get Pa and psi values for Fv and Fb

                    if (units.units == Units.si)
                    {
                        bendingScaleText = " * 10^-6";
                        shearScaleText = " * 10^-4";
                    }
                    else if (units.units == Units.mks)
                    {
                        bendingScaleText = " * 10^-5";
                        shearScaleText = " * 10^-3";
                    }


                    // Each of the three design values is resolved through its own unit string,
                    // with psi as the fallback.
                    var pFbField = fbPrimexPos.unitVal.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(fbPrimexPos.unitVal.stressUnitString);
                    var Fbpx = Convert.ToDouble(pFbField.GetValue(((Stress)fbPrimexPos.unitVal)));

                    var pFbField2 = fbPrimexNeg.unitVal.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(fbPrimexNeg.unitVal.stressUnitString);
                    var Fbpx2 = Convert.ToDouble(pFbField2.GetValue(((Stress)fbPrimexNeg.unitVal)));

                    var pFvField = fvPrimevx.unitVal.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(fvPrimevx.unitVal.stressUnitString);
                    var Fvpx = Convert.ToDouble(pFvField.GetValue(((Stress)fvPrimevx.unitVal)));

                    var pSxField = sx.sectionModulusUnitString == null ? typeof(SectionModulus).GetField("in3") : typeof(SectionModulus).GetField(sx.sectionModulusUnitString);
                    var sxunit = Convert.ToDouble(pSxField.GetValue(sx));


                    var pAreaField = area.areaUnitString == null ? typeof(Area).GetField("in2") : typeof(Area).GetField(area.areaUnitString);
                    var Areaf = Convert.ToDouble(pAreaField.GetValue(area));


                    // In this branch the bending formula text has no unit suffix (bendingScaleText)
                    // appended, while the shear text does.
                    ch3Code.Add(Ch3DesignItems.StrengthBendingMoment_MMaxPos, new WoodCodeReturn("", MfPos, "F'bx(+) * Sx = ", Fbpx.ToString("F0") + " * " + sxunit.ToString("F1"), "Positive bending strength"));
                    ch3Code.Add(Ch3DesignItems.StrengthBendingMoment_MMaxNeg, new WoodCodeReturn("", MfNeg, "F'bx(-) * Sx = ", Fbpx2.ToString("F0") + " * " + sxunit.ToString("F1"), "Negative bending strength"));

                    ch3Code.Add(Ch3DesignItems.StrengthShearForce_VMaxPos, new WoodCodeReturn("", vPos, "Fvx' * Av / 1.5 " + shearScaleText + " = ", Fvpx.ToString("F0") + " * " + Areaf.ToString("F1") + " / 1.5" + shearScaleText, "Positive shear strength"));
                    ch3Code.Add(Ch3DesignItems.StrengthShearForce_VMaxNeg, new WoodCodeReturn("", vNeg, "Fvx' * Av / 1.5 " + shearScaleText + " = ", Fvpx.ToString("F0") + " * " + Areaf.ToString("F1") + " / 1.5" + shearScaleText, "Negative shear strength"));

                    // The support checks use the same span-index gate as the sawn lumber branch.
                    if (spanNum < 8)
                    {
                        Moment MfSup = woodIOManager.outputVariables.Mu_Support[combo][spanNum];

                        // Here the pairing matters: a negative support moment is compared with the
                        // F'bx(-) capacity, and zero or positive with F'bx(+).
                        if (MfSup.kip_ft < 0)
                        {
                            ch3Code.Add(Ch3DesignItems.BendingMomentCheck_MSupp, ch3.CheckMoment_3_3_1(MfSup, MfNeg));
                        }
                        else
                        {
                            ch3Code.Add(Ch3DesignItems.BendingMomentCheck_MSupp, ch3.CheckMoment_3_3_1(MfSup, MfPos));
                        }

                        //get beam width or depth (use width here)
                        var w = woodIOManager.material.Flat == false ? ((RectangularSection)woodIOManager.section).BeamWidth : ((RectangularSection)woodIOManager.section).BeamHeight;
                        // Flat is false in this branch, so the width test above yields BeamWidth.
                        // Bearing capacity uses the Chapter 5 bearing value times width times
                        // support length, in psi and inches.
                        Length lSupport = woodIOManager.geometry.SupportLength;

                        //find the allowable bearing force
                        Force RbAll = new Force(fcPerpenBearing.unitVal.psi * w.inch * lSupport.inch, ForceUnit.lb);

                        //get max support force
                        Force Ru = woodIOManager.outputVariables.Ru[combo][spanNum]; ;

                        ch3Code.Add(Ch3DesignItems.BearingForceCheck_Ru, ch3.CheckBearing_3_3_1(Ru, RbAll));

                        // Unlike the sawn lumber record, width and length are printed straight
                        // from their inch values.
                        ch3Code.Add(Ch3DesignItems.StrengthBearing_Ru, new WoodCodeReturn("", RbAll, "Fbearing' * Ab = ", fcPerpenBearing.unitVal.psi.ToString("F0") + " * " + w.inch.ToString("F1") + " * " + lSupport.inch.ToString("F1"), "Bearing strength"));
                    }
                }
                //flat
                else
                {
                    //Create CheckStress_3_3_1

                    ch3Code.Add(Ch3DesignItems.BendingStressCheck_MMaxPos, ch3.CheckStress_3_3_1(fb_MMaxPos.unitVal, fbPrimey.unitVal));
                    // In flat orientation, both signs use the single y-axis bending value F'by and
                    // shear value Fvy', so positive and negative capacities match.
                    ch3Code.Add(Ch3DesignItems.BendingStressCheck_MMaxNeg, ch3.CheckStress_3_3_1(fb_MMaxNeg.unitVal, fbPrimey.unitVal));

                    ch3Code.Add(Ch3DesignItems.ShearStressCheck_VMaxPos, ch3.CheckStress_3_3_1(fv_VMaxPos.unitVal, fvPrimevy.unitVal));
                    ch3Code.Add(Ch3DesignItems.ShearStressCheck_VMaxNeg, ch3.CheckStress_3_3_1(fv_VMaxNeg.unitVal, fvPrimevy.unitVal));

                    //Create CheckMoment_3_3_1

                    var sy = ((RectangularSection)woodIOManager.section).Sy;

                    // Capacity uses Sy, for example 2000 psi × 20 in³ = 40,000 lb-in for both
                    // signs.
                    Moment MfPos = new Moment(fbPrimey.unitVal.psi * sy.in3, MomentUnit.lb_in);
                    Moment MfNeg = new Moment(fbPrimey.unitVal.psi * sy.in3, MomentUnit.lb_in);

                    Moment MfPosActual = woodIOManager.outputVariables.Mu_MaxPos[combo][spanNum];
                    Moment MfNegActual = woodIOManager.outputVariables.Mu_MaxNeg[combo][spanNum];

                    ch3Code.Add(Ch3DesignItems.BendingMomentCheck_MMaxPos, ch3.CheckMoment_3_3_1(MfPosActual, MfPos));
                    ch3Code.Add(Ch3DesignItems.BendingMomentCheck_MMaxNeg, ch3.CheckMoment_3_3_1(MfNegActual, MfNeg));

                    //Create CheckShear_3_3_1

                    var area = ((RectangularSection)woodIOManager.section).Area;

                    // Shear capacity uses the y-axis shear value with the same 1.5 factor.
                    Force vPos = new Force(fvPrimevy.unitVal.psi * area.in2 / 1.5, ForceUnit.lb);
                    Force vNeg = new Force(fvPrimevy.unitVal.psi * area.in2 / 1.5, ForceUnit.lb);

                    Force vPosActual = woodIOManager.outputVariables.Vu_MaxPos[combo][spanNum];
                    Force vNegActual = woodIOManager.outputVariables.Vu_MaxNeg[combo][spanNum];


                    ch3Code.Add(Ch3DesignItems.ShearForceCheck_VMaxPos, ch3.CheckShear_3_3_1(vPosActual, vPos));
                    ch3Code.Add(Ch3DesignItems.ShearForceCheck_VMaxNeg, ch3.CheckShear_3_3_1(vNegActual, vNeg));

                    //Replace fPrimeCheck and fvPrimeCheck reporting with just the strength calcs for bending and shear

                    UnitVariables.UnitVariables units = woodIOManager.unitVariables;
                    string bendingScaleText = " / 12000";
                    string shearScaleText = " / 1000";

                    //Get Pa and psi values for Fv and Fb

                    if (units.units == Units.si)
                    {
                        bendingScaleText = " * 10^-6";
                        shearScaleText = " * 10^-4";
                    }
                    else if (units.units == Units.mks)
                    {
                        bendingScaleText = " * 10^-5";
                        shearScaleText = " * 10^-3";
                    }


                    // Stress, section modulus and area are read through their unit strings by
                    // reflection, as in the other branches.
                    var pFbField = fbPrimey.unitVal.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(fbPrimey.unitVal.stressUnitString);
                    var Fby = Convert.ToDouble(pFbField.GetValue(((Stress)fbPrimey.unitVal)));

                    var pFv2Field = fvPrimevy.unitVal.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(fvPrimevy.unitVal.stressUnitString);
                    var Fvpy = Convert.ToDouble(pFv2Field.GetValue(((Stress)fvPrimevy.unitVal)));

                    var pSyField = sy.sectionModulusUnitString == null ? typeof(SectionModulus).GetField("in3") : typeof(SectionModulus).GetField(sy.sectionModulusUnitString);
                    var syunit = Convert.ToDouble(pSyField.GetValue(sy));

                    var pAreaField = area.areaUnitString == null ? typeof(Area).GetField("in2") : typeof(Area).GetField(area.areaUnitString);
                    var Areaf = Convert.ToDouble(pAreaField.GetValue(area));


                    // The bending text here appends the section modulus unit string from the unit
                    // settings instead of a scale text.
                    ch3Code.Add(Ch3DesignItems.StrengthBendingMoment_MMaxPos, new WoodCodeReturn("", MfPos, "F'by * Sy = ", Fby.ToString("F0") + " * " + syunit.ToString("F1") + " " + units.sectionModulusUnitString, "Positive bending strength"));
                    ch3Code.Add(Ch3DesignItems.StrengthBendingMoment_MMaxNeg, new WoodCodeReturn("", MfNeg, "F'by * Sy = ", Fby.ToString("F0") + " * " + syunit.ToString("F1") + " " + units.sectionModulusUnitString, "Negative bending strength"));

                    ch3Code.Add(Ch3DesignItems.StrengthShearForce_VMaxPos, new WoodCodeReturn("", vPos, "Fvy' * Av / 1.5 " + shearScaleText + " = ", Fvpy.ToString("F0") + " * " + Areaf.ToString("F1") + " / 1.5" + shearScaleText, "Positive shear strength"));
                    ch3Code.Add(Ch3DesignItems.StrengthShearForce_VMaxNeg, new WoodCodeReturn("", vNeg, "Fvy' * Av / 1.5 " + shearScaleText + " = ", Fvpy.ToString("F0") + " * " + Areaf.ToString("F1") + " / 1.5" + shearScaleText, "Negative shear strength"));

                    // The support checks use the same span-index gate as the other branches.
                    if (spanNum < 8)
                    {
                        Moment MfSup = woodIOManager.outputVariables.Mu_Support[combo][spanNum];

                        // Because MfPos and MfNeg are equal in this branch, the sign test changes
                        // only which capacity record the check refers to.
                        if (MfSup.kip_ft < 0)
                        {
                            ch3Code.Add(Ch3DesignItems.BendingMomentCheck_MSupp, ch3.CheckMoment_3_3_1(MfSup, MfNeg));
                        }
                        else
                        {
                            ch3Code.Add(Ch3DesignItems.BendingMomentCheck_MSupp, ch3.CheckMoment_3_3_1(MfSup, MfPos));
                        }

                        //get beam width or depth (use depth here)
                        var w = woodIOManager.material.Flat == false ? ((RectangularSection)woodIOManager.section).BeamWidth : ((RectangularSection)woodIOManager.section).BeamHeight;
                        // Flat is true in this branch, so the width test above yields BeamHeight,
                        // and the bearing area is BeamHeight times support length.
                        Length lSupport = woodIOManager.geometry.SupportLength;

                        //find the allowable bearing force
                        Force RbAll = new Force(fcPerpenBearing.unitVal.psi * w.inch * lSupport.inch, ForceUnit.lb);

                        //get max support force
                        Force Ru = woodIOManager.outputVariables.Ru[combo][spanNum]; ;

                        // The bearing check and its strength record follow the same form as in the
                        // normal-orientation glulam branch.
                        ch3Code.Add(Ch3DesignItems.BearingForceCheck_Ru, ch3.CheckBearing_3_3_1(Ru, RbAll));

                        ch3Code.Add(Ch3DesignItems.StrengthBearing_Ru, new WoodCodeReturn("", RbAll, "Fbearing' * Ab = ", fcPerpenBearing.unitVal.psi.ToString("F0") + " * " + w.inch.ToString("F1") + " * " + lSupport.inch.ToString("F1"), "Bearing strength"));
                    }
                }
            }

        }

        #endregion
    }
}
