using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.WoodBuildingCodes.NDS.v2018;
using WoodCalculations.WoodInputsOutputs;
using WoodCalculations.WoodInputsOutputs.MaterialTypes;
using WoodCalculations.WoodInputsOutputs.SectionTypes;

namespace WoodCalculations.Calculations
{
    /// <summary>
    /// The column's code items: a column comes with no beam analysis results (its own
    /// CalculationsService works out the forces and stresses), so for each load combination only
    /// the member's adjustment factors are stored, as span 1, for the column factor classes and
    /// reports to read.
    /// </summary>
    public partial class WoodBeamProject
    {
        /// <summary>
        /// LRFD walks the factored labels and ASD the service labels. Sawn lumber takes the beam's
        /// Ch. 4 items plus the wet service factors for Ft, Fc and Fc-perp; Table 5B glulam takes
        /// the Ch. 5 items of an axial member.
        /// </summary>
        private void CreateColumnCodeItemsPerNDS2018(WoodIOManager woodIOManager, NDS2018Code ndsCode)
        {
            const int spanNum = 1;
            woodIOManager.woodOutputs.unitVariables = woodIOManager.unitVariables;
            woodIOManager.woodOutputs.combinations.Clear();
            string[] combos = woodIOManager.loads.DesignMethod.Equals("LRFD")
                ? woodIOManager.combinationVariables.Combo
                : woodIOManager.combinationVariables.ComboService;
            foreach (string combo in combos)
            {
                if (string.IsNullOrEmpty(combo)) continue;
                woodIOManager.woodOutputs.combinations.Add(combo);
                woodIOManager.woodOutputs.Ch2.Add((spanNum, combo, ch2_codeItems(woodIOManager, combo, ndsCode.ch2)));
                woodIOManager.woodOutputs.Ch3.Add((spanNum, combo, new Dictionary<Ch3DesignItems, WoodCodeReturn>()));
                if (woodIOManager.material is SawnLumber sawn)
                {
                    var ch4 = ch4_codeItems(woodIOManager, combo, ndsCode.ch4, spanNum);
                    CmConditions cm = woodIOManager.material.MoistureContent.val > 19 ? CmConditions.MoreThan19pMoistureContent : CmConditions.LessThan19pMoistureContent;
                    ch4.Add(Ch4DesignItems.cmFt, sawn.GetCm(cm, CmItems.Ft));
                    ch4.Add(Ch4DesignItems.cmFc, sawn.GetCm(cm, CmItems.Fc));
                    ch4.Add(Ch4DesignItems.cmFcPerpen, sawn.GetCm(cm, CmItems.Fcp));
                    woodIOManager.woodOutputs.Ch4.Add((spanNum, combo, ch4));
                }
                else if (woodIOManager.material is StructuralGluedLaminatedTimberTable5B)
                {
                    woodIOManager.woodOutputs.Ch5.Add((spanNum, combo, column5B_codeItems(woodIOManager, combo, ndsCode.ch5, spanNum)));
                }
            }
        }

        /// <summary>
        /// Wet service factors above 16 % moisture, the fixed curvature, taper and special-loading
        /// factors, the time effect factor (LRFD), the effective length and slenderness ratio for
        /// bending about the depth, and the volume factor over the column length.
        /// </summary>
        private Dictionary<Ch5DesignItems, WoodCodeReturn> column5B_codeItems(WoodIOManager woodIOManager, string combo, Ch5StructuralGluedLaminatedTimber ch5, int spanNum)
        {
            var temp = new Dictionary<Ch5DesignItems, WoodCodeReturn>();
            var element = (StructuralGluedLaminatedTimberTable5B)woodIOManager.material;
            var section = (RectangularSection)woodIOManager.section;
            CmConditions cm = element.MoistureContent.val > 16 ? CmConditions.MoreThan19pMoistureContent : CmConditions.LessThan19pMoistureContent;
            temp.Add(Ch5DesignItems.cmFb, element.GetCm(cm, CmItems.Fb));
            temp.Add(Ch5DesignItems.cmFv, element.GetCm(cm, CmItems.Fv));
            temp.Add(Ch5DesignItems.cmE, element.GetCm(cm, CmItems.E_Emin));
            temp.Add(Ch5DesignItems.cmFt, element.GetCm(cm, CmItems.Ft));
            temp.Add(Ch5DesignItems.cmFc, element.GetCm(cm, CmItems.Fc));
            temp.Add(Ch5DesignItems.cmFcPerpen, element.GetCm(cm, CmItems.Fcp));
            temp.Add(Ch5DesignItems.ci, new WoodCodeReturn("5.3.9", new UnitLess(1), "Element is not tapered."));
            temp.Add(Ch5DesignItems.cc, new WoodCodeReturn("5.3.8", new UnitLess(1), "Element is not curved.."));
            temp.Add(Ch5DesignItems.cvr, new WoodCodeReturn("5.3.10", new UnitLess(1), "No special types of loading or sections are assumed."));
            if (woodIOManager.loads.DesignMethod.Equals("LRFD"))
                temp.Add(Ch5DesignItems.lambda, ch5.GetTimeEffectFactor_5_3_16(combo));

            var condition = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
            var luOverDepth = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
            var cl3332 = Ch3cLConditions3332.OtherConditions;
            var cl3333 = Ch3cLConditions3333.OtherConditions;
            setTable333AllConditions(woodIOManager, spanNum, combo, ref condition, ref luOverDepth, ref cl3332, ref cl3333);
            Length span = woodIOManager.geometry.SpanLength[spanNum].inch > 1 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1, LengthUnit.inch);
            Length lu = woodIOManager.geometry.BracingStatus.Equals("Spacing") ? woodIOManager.geometry.BracingSpacing : span;
            var ch3 = new Ch3DesignProvisionsEquations();
            temp.Add(Ch5DesignItems.Le, ch3.BeamStabilityFactorLe_3_3_3_4(condition, luOverDepth, lu, section.ColumnHeight));
            temp.Add(Ch5DesignItems.rB, ch3.SlendernessRatio_3_3_3_6(lu, section.ColumnHeight, section.ColumnWidth, condition, luOverDepth));
            Ch5SpeciesTypes species = woodIOManager.geometry.SpeciesRegion.Equals("Southern Pine") ? Ch5SpeciesTypes.SouthernPine : Ch5SpeciesTypes.WesternSpecies;
            temp.Add(Ch5DesignItems.cv, ch5.GetVolumeFactor_5_3_6(span, section.ColumnHeight, section.ColumnWidth, species));
            return temp;
        }
    }
}
