/*
 * Builds keyed collections of design values for a wood beam check under one load combination. The
 * first method gathers the chapter 2 adjustment factors. The second gathers the chapter 3 bending
 * and shear stresses, forces and support results for one span. Both read from a WoodIOManager,
 * whose per-combination, per-span output arrays must already be filled before the second method
 * runs. Each key is added exactly once, because Dictionary.Add throws on a duplicate key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.WoodInputsOutputs;

namespace WoodCalculations.Calculations
{
    public partial class WoodBeamProject
    {
        /// <summary>
        /// Returns the chapter 2 factors for one load combination. The load-duration factor depends
        /// on the combination, while the temperature factors depend only on the moisture and
        /// temperature settings held by the manager.
        /// </summary>
        private Dictionary<Ch2DesignItems, WoodCodeReturn> ch2_codeItems(WoodIOManager woodIOManager, string combo, Ch2DesignValuesForStructuralMembers ch2)
        {
            Dictionary<Ch2DesignItems, WoodCodeReturn> ch2_DesignItems = new Dictionary<Ch2DesignItems, WoodCodeReturn>();

            Table232TreatmentType treatType = setTreatType(woodIOManager);
            // The combination string picks the load-duration category, so the same beam can get a
            // different load-duration factor for each combination.
            Table232ByTypicalDesignLoad loadType = setLoadDurationType(woodIOManager, combo);

            ch2_DesignItems.Add(Ch2DesignItems.cD, ch2.GetLoadDurationFactor_2_3_2(loadType, Table232DesignItem.Normal, treatType));
            // The two temperature factors cover different groups of reference design values, and
            // the moisture and temperature conditions are looked up again for each call.
            ch2_DesignItems.Add(Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp, ch2.GetTemperatureFactor_2_3_3(Table233RefDesignValues.Fb_Fv_Fc_FcPerp, setMoistureCondition(woodIOManager), setTemperatureCondition(woodIOManager)));
            ch2_DesignItems.Add(Ch2DesignItems.ct_Ft_E_Emin, ch2.GetTemperatureFactor_2_3_3(Table233RefDesignValues.Ft_E_Emin, setMoistureCondition(woodIOManager), setTemperatureCondition(woodIOManager)));


            // The comparison is exact and case-sensitive. A design method other than "LRFD" or
            // "ASD" leaves out every kf and phi entry, so later lookups of those keys would fail.
            // A null DesignMethod throws here.
            if (woodIOManager.loads.DesignMethod.Equals("LRFD"))
            {
                // Under LRFD, the format conversion factor kf and the resistance factor phi are
                // each looked up for three property groups on a member.
                ch2_DesignItems.Add(Ch2DesignItems.kf_Emin, ch2.GetKf_2_3_5(Table235Application.Member, Table235Property.Emin));
                ch2_DesignItems.Add(Ch2DesignItems.kf_Fb, ch2.GetKf_2_3_5(Table235Application.Member, Table235Property.Fb));
                ch2_DesignItems.Add(Ch2DesignItems.kf_Fv_Frt_Fs, ch2.GetKf_2_3_5(Table235Application.Member, Table235Property.Fv_Frt_Fs));


                ch2_DesignItems.Add(Ch2DesignItems.phi_Emin, ch2.GetPhi_2_3_6(Table235Application.Member, Table235Property.Emin));
                ch2_DesignItems.Add(Ch2DesignItems.phi_Fb, ch2.GetPhi_2_3_6(Table235Application.Member, Table235Property.Fb));
                ch2_DesignItems.Add(Ch2DesignItems.phi_Fv_Frt_Fs, ch2.GetPhi_2_3_6(Table235Application.Member, Table235Property.Fv_Frt_Fs));
            }
            else if (woodIOManager.loads.DesignMethod.Equals("ASD"))
            {
                // Under ASD, only the code reference text is taken from a real lookup. Each kf and
                // phi entry then becomes a unitless placeholder marked "N.A. for ASD", so the
                // dictionary still holds every key.
                string codeItem = ch2.GetKf_2_3_5(Table235Application.Member, Table235Property.Emin).codeItem;
                ch2_DesignItems.Add(Ch2DesignItems.kf_Emin, new WoodCodeReturn(codeItem, new UnitLess(),"N.A. for ASD"));
                ch2_DesignItems.Add(Ch2DesignItems.kf_Fb, new WoodCodeReturn(codeItem, new UnitLess(), "N.A. for ASD")); ;
                ch2_DesignItems.Add(Ch2DesignItems.kf_Fv_Frt_Fs, new WoodCodeReturn(codeItem, new UnitLess(), "N.A. for ASD")); ;


                // All three phi placeholders share the code reference taken from the Fv_Frt_Fs
                // lookup.
                codeItem = ch2.GetPhi_2_3_6(Table235Application.Member, Table235Property.Fv_Frt_Fs).codeItem;
                ch2_DesignItems.Add(Ch2DesignItems.phi_Emin, new WoodCodeReturn(codeItem, new UnitLess(), "N.A. for ASD"));
                ch2_DesignItems.Add(Ch2DesignItems.phi_Fb, new WoodCodeReturn(codeItem, new UnitLess(), "N.A. for ASD"));
                ch2_DesignItems.Add(Ch2DesignItems.phi_Fv_Frt_Fs, new WoodCodeReturn(codeItem, new UnitLess(), "N.A. for ASD"));
            }


            return ch2_DesignItems;
        }


        /// <summary>
        /// Returns chapter 3 items for one combination and one span. spanNum indexes SpanLength and
        /// each [combo][spanNum] output array, so it must be in range for all of them.
        /// </summary>
        private Dictionary<Ch3DesignItems, WoodCodeReturn> ch3_codeItems(WoodIOManager woodIOManager, string combo, Ch3DesignProvisionsEquations ch3, int spanNum)
        {
            Dictionary<Ch3DesignItems, WoodCodeReturn> ch3_DesignItems = new Dictionary<Ch3DesignItems, WoodCodeReturn>();
            // The cast throws InvalidCastException if the section is not a RectangularSection.
            WoodInputsOutputs.SectionTypes.RectangularSection sec = (WoodInputsOutputs.SectionTypes.RectangularSection)woodIOManager.section;

            // The clear span is the span length minus two support lengths, and the support length
            // is passed for both ends. Example: a 120 in span with 4 in supports gives 120 - 2×4 =
            // 112 in.
            ch3_DesignItems.Add(Ch3DesignItems.BendingSpan, ch3.GetBendingSpan_3_2_1(new Length(woodIOManager.geometry.SpanLength[spanNum].inch - 2 * woodIOManager.geometry.SupportLength.inch, LengthUnit.inch),woodIOManager.geometry.SupportLength,woodIOManager.geometry.SupportLength));
            // Bending and shear stresses are computed separately from the positive and negative
            // extremes, using the beam width and height.
            ch3_DesignItems.Add(Ch3DesignItems.MaximumBendingStress_MMaxPos, ch3.GetFlexuralDesignEquations_3_3_2_1b(woodIOManager.outputVariables.Mu_MaxPos[combo][spanNum], sec.BeamWidth, sec.BeamHeight));
            ch3_DesignItems.Add(Ch3DesignItems.MaximumBendingStress_MMaxNeg, ch3.GetFlexuralDesignEquations_3_3_2_1b(woodIOManager.outputVariables.Mu_MaxNeg[combo][spanNum], sec.BeamWidth, sec.BeamHeight));

            ch3_DesignItems.Add(Ch3DesignItems.MaximumShearStress_VMaxPos, ch3.Getfv_3_4_2b(woodIOManager.outputVariables.Vu_MaxPos[combo][spanNum], sec.BeamWidth, sec.BeamHeight));
            ch3_DesignItems.Add(Ch3DesignItems.MaximumShearStress_VMaxNeg, ch3.Getfv_3_4_2b(woodIOManager.outputVariables.Vu_MaxNeg[combo][spanNum], sec.BeamWidth, sec.BeamHeight));

            // The raw moments and shears are stored with an empty code reference, since they come
            // from analysis output and not from a code equation.
            ch3_DesignItems.Add(Ch3DesignItems.MaximumBendingMoment_MMaxPos, new WoodCodeReturn("", woodIOManager.outputVariables.Mu_MaxPos[combo][spanNum], "Max positive bending moment, span " + spanNum));
            ch3_DesignItems.Add(Ch3DesignItems.MaximumBendingMoment_MMaxNeg, new WoodCodeReturn("", woodIOManager.outputVariables.Mu_MaxNeg[combo][spanNum], "Max positive bending moment, span " + spanNum));

            ch3_DesignItems.Add(Ch3DesignItems.MaximumShearForce_VMaxPos, new WoodCodeReturn("", woodIOManager.outputVariables.Vu_MaxPos[combo][spanNum], "Max shear force, span " + spanNum));
            ch3_DesignItems.Add(Ch3DesignItems.MaximumShearForce_VMaxNeg, new WoodCodeReturn("", woodIOManager.outputVariables.Vu_MaxNeg[combo][spanNum], "Max negative shear force, span " + spanNum));

            // The larger magnitude of the positive and negative values is taken. Example: +3 and
            // -5 kip-ft give 5.
            double Mu = Math.Max(Math.Abs(woodIOManager.outputVariables.Mu_MaxPos[combo][spanNum].kip_ft), Math.Abs(woodIOManager.outputVariables.Mu_MaxNeg[combo][spanNum].kip_ft));
            // The shear uses the same rule as the moment: the larger magnitude of the two
            // extremes, in kips.
            double Vu = Math.Max(Math.Abs(woodIOManager.outputVariables.Vu_MaxPos[combo][spanNum].kip), Math.Abs(woodIOManager.outputVariables.Vu_MaxNeg[combo][spanNum].kip));

            // The governing values are rebuilt in kip-ft and kip, so their sign is lost.
            ch3_DesignItems.Add(Ch3DesignItems.MaximumAbsMoment, new WoodCodeReturn("", new Moment(Mu,MomentUnit.kip_ft), "Max positive bending moment, span " + spanNum));
            ch3_DesignItems.Add(Ch3DesignItems.MaximumAbsShear, new WoodCodeReturn("", new Force(Vu, ForceUnit.kip), "Max shear force, span " + spanNum));

            // Support moment and reaction are added only when spanNum is below 8. Otherwise these
            // keys are absent from the result.
            if(spanNum < 8)
            {
                ch3_DesignItems.Add(Ch3DesignItems.MaximumSupportBendingMoment_MSupport, new WoodCodeReturn("", woodIOManager.outputVariables.Mu_Support[combo][spanNum], "Moment, support:" + spanNum));
                ch3_DesignItems.Add(Ch3DesignItems.MaximumSupportReaction_RSupport, new WoodCodeReturn("", woodIOManager.outputVariables.Ru[combo][spanNum], "Reaction, support:" + spanNum));
            }

            return ch3_DesignItems;
        }


    }
}
