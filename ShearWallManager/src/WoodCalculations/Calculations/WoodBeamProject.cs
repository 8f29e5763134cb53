/*
 * Computes NDS 2018 adjustment factors and adjusted design values for one rectangular wood member
 * and writes them into the output lists of the WoodIOManager it is given. The constructor chooses
 * the code through setCode. CreateWoodBeamCodeItemsPerNDS2018 then walks the ASD or LRFD
 * combination list, and for each nonblank combination builds Chapter 2 factors, a Chapter 3
 * dictionary, and then Chapter 4 items for sawn lumber or Chapter 5 items for glulam. Later steps
 * read earlier results back from woodOutputs by span number and combination, so Chapter 2 must be
 * stored before Chapter 4 or 5, and Chapter 4 before the bending and shear strengths are added to
 * the Chapter 3 dictionary. The remaining private helpers turn input text, geometry and load names
 * into the code-table enumerations those steps pass along.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.WoodBuildingCodes;
using WoodCalculations.WoodBuildingCodes.NDS.v2018;
using WoodCalculations.WoodInputsOutputs;
using WoodCalculations.WoodInputsOutputs.MaterialTypes;
using WoodCalculations.WoodInputsOutputs.SectionTypes;

// The shear wall's stud design (one span, the stud), built under the shear-wall namespace beside
// 003's WoodBeamProject, which designs beams from the beam analysis.
namespace ShearWallManager.WoodCalculations.Calculations
{
    /// <summary>
    /// The class declares no fields. Every input is read from the WoodIOManager passed to the
    /// constructor or to a public method, and every result is written back into that manager's
    /// woodOutputs, so the instance holds nothing once construction finishes.
    /// </summary>
    public class WoodBeamProject
    {
        /// <summary>
        /// All design work happens during construction. Any exception escapes from the constructor,
        /// and no instance is returned: an unknown code, a design method other than ASD or LRFD, an
        /// unmatched temperature string or a non-rectangular section.
        /// </summary>
        public WoodBeamProject(WoodIOManager woodIOManager)
        {
            // setCode returns an NDS2018Code or throws, so the first arm of the test below is the
            // path taken. The type test still guards the unchecked cast made inside
            // CreateWoodBeamCodeItemsPerNDS2018.
            WoodBuildingCode woodBuildingCode = setCode(woodIOManager);
            if (woodBuildingCode is NDS2018Code)
            {
                CreateWoodBeamCodeItemsPerNDS2018(woodIOManager, woodBuildingCode);
            }
            else
            {
                // Reached only for a code object that is not an NDS2018Code. The exception carries
                // no message, so callers see only its type.
                throw new NotSupportedException();
            }
        }
        public void SetAnalysisResults(WoodIOManager woodIOManager)
        {
        }
        /// <summary>
        /// Builds the per-combination output for one member. Combination names go into
        /// woodOutputs.combinations, and (spanNum, combo, dictionary) tuples go into Ch2, Ch3, Ch4
        /// and Ch5. The woodBuildingCode argument must be an NDS2018Code, because it is cast
        /// without a check.
        /// </summary>
        public void CreateWoodBeamCodeItemsPerNDS2018(WoodIOManager woodIOManager, WoodBuildingCode woodBuildingCode)
        {
            // The cast throws InvalidCastException for any other code type. The constructor tests
            // the type before calling, but a direct caller of this public method must do the same.
            NDS2018Code nDS2018Code = (NDS2018Code)woodBuildingCode;
            // The outputs object is given the manager's unit settings before any branch runs. It
            // keeps them even when the design method is rejected below.
            woodIOManager.woodOutputs.unitVariables = woodIOManager.unitVariables;
            // Design method matching is exact and case-sensitive. Only "LRFD" and "ASD" are
            // accepted, so "lrfd", "Asd" or a padded string falls through to the exception at the
            // end.
            if (woodIOManager.loads.DesignMethod.Equals("LRFD"))
            {
                // No structural analysis runs here, so the governing-combination labels are fixed
                // text. Every LRFD maximum is labelled with the 1.4D combination, and the ASD
                // branch labels the same five fields with D+L.
                woodIOManager.woodOutputs.maxStress.comboMax = "1.4D";
                woodIOManager.woodOutputs.maxStress.comboForMaxNegBending = "1.4D";
                woodIOManager.woodOutputs.maxStress.comboForMaxPosBending = "1.4D";
                woodIOManager.woodOutputs.maxStress.comboForMaxNegShear = "1.4D";
                woodIOManager.woodOutputs.maxStress.comboForMaxPosShear = "1.4D";

                // The combination name list is rebuilt from scratch, while the Ch2 to Ch5 lists
                // are only appended to. Calling this method again on the same manager adds further
                // tuples for the same combinations rather than replacing them.
                woodIOManager.woodOutputs.combinations.Clear();
                // LRFD reads the strength combinations in Combo; the ASD branch reads
                // ComboService. Null and empty entries are skipped, so a list such as ["1.4D", "",
                // null, "1.2D+1.6L"] produces two combinations and two sets of chapter tuples.
                foreach (string combo in woodIOManager.combinationVariables.Combo)
                {
                    if (combo != null && !combo.Equals(""))
                    {
                        woodIOManager.woodOutputs.combinations.Add(combo);
                        // The loop body runs exactly once, with spanNum 1, so the member is
                        // handled as a single span. Span number 1 is also the index used later for
                        // SpanLength and the key passed to the returnCh2, returnCh3 and returnCh4
                        // lookups.
                        for (int spanNum = 1; spanNum < 2; spanNum++)
                        {
                            // Order matters here. Chapter 2 is stored first because ch4_codeItems
                            // and ch5_codeItems read the load-duration and temperature factors
                            // back out of woodOutputs.Ch2 for this span and combination. Chapter 3
                            // is stored next so ch345AdditionalCodeItems has a dictionary to
                            // extend.
                            woodIOManager.woodOutputs.Ch2.Add((spanNum, combo, ch2_codeItems(woodIOManager, combo, nDS2018Code.ch2)));
                            woodIOManager.woodOutputs.Ch3.Add((spanNum, combo, ch3_codeItems(woodIOManager, combo, nDS2018Code.ch3, spanNum)));
                            // Only sawn lumber and glulam get chapter-specific items. Any other
                            // material type leaves this combination with just its Ch2 and Ch3
                            // tuples.
                            if (woodIOManager.material.materialType == MaterialType.SawnLumberType)
                            {
                                woodIOManager.woodOutputs.Ch4.Add((spanNum, combo, ch4_codeItems(woodIOManager, combo, nDS2018Code.ch4, spanNum)));
                                // Runs after the Ch4 tuple is stored because it reads F'b, F'v and
                                // E'min from that tuple for the same span and combination.
                                ch345AdditionalCodeItems(combo, woodIOManager, nDS2018Code.ch3, spanNum);
                            }
                            else if (woodIOManager.material.materialType == MaterialType.StructuralGluedLaminatedTimberType)
                            {
                                // ch345AdditionalCodeItems is still called for glulam, but its
                                // body acts only on sawn lumber, so for this branch it fetches the
                                // Chapter 3 dictionary and adds nothing.
                                woodIOManager.woodOutputs.Ch5.Add((spanNum, combo, ch5_codeItems(woodIOManager, combo, nDS2018Code.ch5, spanNum)));
                                ch345AdditionalCodeItems(combo, woodIOManager, nDS2018Code.ch3, spanNum);
                            }
                        }
                    }
                }
            }
            else if (woodIOManager.loads.DesignMethod.Equals("ASD"))
            {
                woodIOManager.woodOutputs.maxStress.comboMax = "D+L";
                woodIOManager.woodOutputs.maxStress.comboForMaxNegBending = "D+L";
                woodIOManager.woodOutputs.maxStress.comboForMaxPosBending = "D+L";
                woodIOManager.woodOutputs.maxStress.comboForMaxNegShear = "D+L";
                woodIOManager.woodOutputs.maxStress.comboForMaxPosShear = "D+L";

                woodIOManager.woodOutputs.combinations.Clear();
                // ASD works from the service-level combinations. The same chapter steps as in the
                // LRFD branch are therefore evaluated against names such as D+L, and the
                // load-duration class comes from the letters of each name.
                foreach (string combo in woodIOManager.combinationVariables.ComboService)
                {
                    if (combo != null && !combo.Equals(""))
                    {
                        woodIOManager.woodOutputs.combinations.Add(combo);
                        for (int spanNum = 1; spanNum < 2; spanNum++)
                        {
                            woodIOManager.woodOutputs.Ch2.Add((spanNum, combo, ch2_codeItems(woodIOManager, combo, nDS2018Code.ch2)));
                            woodIOManager.woodOutputs.Ch3.Add((spanNum, combo, ch3_codeItems(woodIOManager, combo, nDS2018Code.ch3, spanNum)));
                            if (woodIOManager.material.materialType == MaterialType.SawnLumberType)
                            {
                                woodIOManager.woodOutputs.Ch4.Add((spanNum, combo, ch4_codeItems(woodIOManager, combo, nDS2018Code.ch4, spanNum)));
                                ch345AdditionalCodeItems(combo, woodIOManager, nDS2018Code.ch3, spanNum);
                            }
                            else if (woodIOManager.material.materialType == MaterialType.StructuralGluedLaminatedTimberType)
                            {
                                woodIOManager.woodOutputs.Ch5.Add((spanNum, combo, ch5_codeItems(woodIOManager, combo, nDS2018Code.ch5, spanNum)));
                                ch345AdditionalCodeItems(combo, woodIOManager, nDS2018Code.ch3, spanNum);
                            }
                        }
                    }
                }
            }
            else
            {
                // By the time this is thrown, unitVariables has already been copied into the
                // outputs, but no combination or chapter tuple has been added.
                throw new Exception("Design method should either be ASD or LRFD for wood design.");
            }

        }
        /// <summary>
        /// Adds the bending moment and shear force strengths to the Ch.3 outputs.
        /// </summary>
        private void ch345AdditionalCodeItems(string combo, WoodIOManager woodIOManager, Ch3DesignProvisionsEquations ch3, int spanNum) 
        {
            // Fetches the Chapter 3 dictionary stored for this span and combination. The four
            // strength entries below are added to the dictionary this call returns.
            Dictionary<Ch3DesignItems, WoodCodeReturn> ch3DesignOutputsMaterial = woodIOManager.woodOutputs.returnCh3(woodIOManager.woodOutputs.Ch3, spanNum, combo);
            if (woodIOManager.material.materialType == MaterialType.SawnLumberType)
            {
                // Reads the Chapter 4 results that ch4_codeItems has just produced. fPrimeB exists
                // only when ch4_codeItems reached its 4A, 4B or 4D branch and ran the second
                // helper pass with CL. For any other sawn material, the indexer on the next line
                // throws KeyNotFoundException.
                Dictionary<Ch4DesignItems, WoodCodeReturn> ch4DesignOutputsMaterial = woodIOManager.woodOutputs.returnCh4(woodIOManager.woodOutputs.Ch4, spanNum, combo);

                WoodCodeReturn fbx = ch4DesignOutputsMaterial[Ch4DesignItems.fPrimeB];
                WoodCodeReturn fvx = ch4DesignOutputsMaterial[Ch4DesignItems.fPrimeV];
                WoodCodeReturn ePrimeMin = ch4DesignOutputsMaterial[Ch4DesignItems.ePrimeMin];
                // A flat member bends about its weak axis, so Sy replaces Sx. For a 1.5 × 5.5 in
                // section, Sx = 1.5 × 5.5² / 6 ≈ 7.56 in³ and Sy = 5.5 × 1.5² / 6 ≈ 2.06 in³, so
                // laying it flat cuts the bending strength by about 73%. The cast throws for a
                // non-rectangular section.
                SectionModulus sectionModulusx = woodIOManager.material.Flat ? ((RectangularSection)woodIOManager.section).Sy : ((RectangularSection)woodIOManager.section).Sx;
                Area area = ((RectangularSection)woodIOManager.section).Area;
                // The strength is always computed in psi × in³, giving lb-in, whatever the display
                // units. For example, F'b = 1,000 psi with Sx = 7.56 in³ gives 7,560 lb-in. The
                // negative-moment strength on the next line uses the same product, since a
                // rectangular section has the same modulus on both faces.
                Moment mxPos = new Moment(((Stress)fbx.unitVal).psi * sectionModulusx.in3, MomentUnit.lb_in); //4.14
                Moment mxNeg = new Moment(((Stress)fbx.unitVal).psi * sectionModulusx.in3, MomentUnit.lb_in); //4.15
                // Shear strength here is 2/3 times F'v times the gross area of the rectangular
                // section. Example: 2/3 × 180 psi × 16.88 in² ≈ 2,026 lb. The x and y values are identical.
                Force vx = new Force(2.0 / 3.0 * ((Stress)fvx.unitVal).psi * area.in2, ForceUnit.lb); //4.16
                Force vy = new Force(2.0 / 3.0 * ((Stress)fvx.unitVal).psi * area.in2, ForceUnit.lb); //4.17

                // The unit suffixes are only text appended to the displayed formula; they never
                // change mxPos, mxNeg, vx or vy. The imperial defaults turn lb-in into kip-ft
                // (1,000 × 12 = 12,000) and lb into kips, so 1,000 × 7.56 is shown as "1000 * 7.56
                // / 12000", about 0.63 kip-ft.
                UnitVariables unitVariables = woodIOManager.unitVariables;
                string bendingStrengthUnitFactor = " / 12000";
                string shearStrengthUnitFactor = " / 1000";
                // Units.si and Units.mks each substitute their own pair of suffixes. Any other
                // unit setting keeps the imperial text.
                if (unitVariables.units == Units.si)
                {
                    bendingStrengthUnitFactor = " * 10^-6";
                    shearStrengthUnitFactor = " * 10^-4";
                }
                else if (unitVariables.units == Units.mks)
                {
                    bendingStrengthUnitFactor = " * 10^-5";
                    shearStrengthUnitFactor = " * 10^-3";
                }

                // Reads the public field whose name equals the value's unit string, so the
                // displayed number is in the user's unit while the stored strength stays in psi
                // and in³. A null unit string falls back to the psi field. A unit string that
                // names no field makes GetField return null, and GetValue then throws
                // NullReferenceException.
                double fbValue = Convert.ToDouble(typeof(Stress).GetField(((Stress)fbx.unitVal).stressUnitString == null ? "psi" : ((Stress)fbx.unitVal).stressUnitString).GetValue(fbx.unitVal));
                double fvValue = Convert.ToDouble(typeof(Stress).GetField(((Stress)fvx.unitVal).stressUnitString == null ? "psi" : ((Stress)fvx.unitVal).stressUnitString).GetValue(fvx.unitVal));
                // Section modulus and area follow the same lookup, with in3 and in2 as the
                // fallback field names when no unit string is set.
                double sectionModulusValue = Convert.ToDouble(typeof(SectionModulus).GetField(sectionModulusx.sectionModulusUnitString == null ? "in3" : sectionModulusx.sectionModulusUnitString).GetValue(sectionModulusx));
                double areaValue = Convert.ToDouble(typeof(Area).GetField(area.areaUnitString == null ? "in2" : area.areaUnitString).GetValue(area));

                // The formula text prints stresses with F0 and section properties with F2, so
                // 1,000.4 psi and 7.5625 in³ appear as "1000 * 7.56". Dictionary.Add throws
                // ArgumentException if any of these four keys is already in the returned
                // dictionary.
                ch3DesignOutputsMaterial.Add(Ch3DesignItems.StrengthBendingMoment_MMaxPos, new WoodCodeReturn("", mxPos, "F'b * Sx = ", $"{fbValue.ToString("F0")} * {sectionModulusValue.ToString("F2")}{bendingStrengthUnitFactor}", "Positive bending strength"));
                ch3DesignOutputsMaterial.Add(Ch3DesignItems.StrengthBendingMoment_MMaxNeg, new WoodCodeReturn("", mxNeg, "F'b * Sx = ", $"{fbValue.ToString("F0")} * {sectionModulusValue.ToString("F2")}{bendingStrengthUnitFactor}", "Negative bending strength"));
                // The shear text shows division by 1.5, which is the same as the 2/3 factor used
                // to compute vx and vy. Positive and negative shear strength therefore print
                // identical formulas and values.
                ch3DesignOutputsMaterial.Add(Ch3DesignItems.StrengthShearForce_VMaxPos, new WoodCodeReturn("", vx, "Fv' * Av / 1.5 = ", $"{fvValue.ToString("F0")} * {areaValue.ToString("F2")} / 1.5{shearStrengthUnitFactor}", "Positive shear strength"));
                ch3DesignOutputsMaterial.Add(Ch3DesignItems.StrengthShearForce_VMaxNeg, new WoodCodeReturn("", vy, "Fv' * Av / 1.5 = ", $"{fvValue.ToString("F0")} * {areaValue.ToString("F2")} / 1.5{shearStrengthUnitFactor}", "Negative shear strength"));
                if (spanNum < 8)
                {
                    Length length = woodIOManager.material.Flat ? ((RectangularSection)woodIOManager.section).ColumnHeight : ((RectangularSection)woodIOManager.section).ColumnWidth;
                    double lenBuckling = Convert.ToDouble(typeof(Length).GetField(length.lengthUnitString == null ? "inch" : length.lengthUnitString).GetValue(length));
                }
            }
        }
        /// <summary>
        /// Builds the Chapter 2 factors for one combination: the load-duration factor CD, two
        /// temperature factors Ct, and the format-conversion KF and resistance φ factors. ASD
        /// produces the same key set as LRFD, with KF and φ filled by zero-valued placeholders, so
        /// readers can index every key whichever method was chosen.
        /// </summary>
        private Dictionary<Ch2DesignItems, WoodCodeReturn> ch2_codeItems(WoodIOManager woodIOManager, string combo, Ch2DesignValuesForStructuralMembers ch2)
        {
            Dictionary<Ch2DesignItems, WoodCodeReturn> designItems = new Dictionary<Ch2DesignItems, WoodCodeReturn>();
            Table232TreatmentType treatmentType = setTreatType(woodIOManager);
            // The load-duration class comes from letters in the combination name; see
            // setLoadDurationType. For example, "D+L" maps to occupancy live load, "D+0.6W" to
            // wind or earthquake, and "1.4D" to dead load.
            Table232ByTypicalDesignLoad typicalDesignLoad = setLoadDurationType(woodIOManager, combo);
            // The design item is always Normal. The treatment type comes from setTreatType, so
            // pressure-treated material selects the fire-retardant treatment row.
            designItems.Add(Ch2DesignItems.cD, ch2.GetLoadDurationFactor_2_3_2(typicalDesignLoad, Table232DesignItem.Normal, treatmentType));
            // Two Ct entries are kept because the temperature table groups Fb, Fv, Fc and Fc⊥
            // separately from Ft, E and Emin. Both use the same moisture and temperature inputs.
            // setTemperatureCondition throws for an unrecognised temperature string before either
            // entry is stored.
            designItems.Add(Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp, ch2.GetTemperatureFactor_2_3_3(Table233RefDesignValues.Fb_Fv_Fc_FcPerp, setMoistureCondition(woodIOManager), setTemperatureCondition(woodIOManager)));
            designItems.Add(Ch2DesignItems.ct_Ft_E_Emin, ch2.GetTemperatureFactor_2_3_3(Table233RefDesignValues.Ft_E_Emin, setMoistureCondition(woodIOManager), setTemperatureCondition(woodIOManager)));
            // Every LRFD lookup uses the Member application. KF and φ are each taken for three
            // property groups: Emin, Fb, and Fv/Frt/Fs.
            if (woodIOManager.loads.DesignMethod.Equals("LRFD"))
            {
                designItems.Add(Ch2DesignItems.kf_Emin, ch2.GetKf_2_3_5(Table235Application.Member, Table235Property.Emin));
                designItems.Add(Ch2DesignItems.kf_Fb, ch2.GetKf_2_3_5(Table235Application.Member, Table235Property.Fb));
                designItems.Add(Ch2DesignItems.kf_Fv_Frt_Fs, ch2.GetKf_2_3_5(Table235Application.Member, Table235Property.Fv_Frt_Fs));
                designItems.Add(Ch2DesignItems.phi_Emin, ch2.GetPhi_2_3_6(Table235Application.Member, Table235Property.Emin));
                designItems.Add(Ch2DesignItems.phi_Fb, ch2.GetPhi_2_3_6(Table235Application.Member, Table235Property.Fb));
                designItems.Add(Ch2DesignItems.phi_Fv_Frt_Fs, ch2.GetPhi_2_3_6(Table235Application.Member, Table235Property.Fv_Frt_Fs));
            }
            else if (woodIOManager.loads.DesignMethod.Equals("ASD"))
            {
                // For ASD, the LRFD lookups run only to borrow their codeItem reference text. The
                // stored values are UnitLess(0) with the note "N.A. for ASD". All three φ
                // placeholders carry the reference taken from the Fv/Frt/Fs lookup on the line
                // that reassigns c.
                string c = ch2.GetKf_2_3_5(Table235Application.Member, Table235Property.Emin).codeItem;
                designItems.Add(Ch2DesignItems.kf_Emin, new WoodCodeReturn(c, new UnitLess(0), "N.A. for ASD"));
                designItems.Add(Ch2DesignItems.kf_Fb, new WoodCodeReturn(c, new UnitLess(0), "N.A. for ASD"));
                designItems.Add(Ch2DesignItems.kf_Fv_Frt_Fs, new WoodCodeReturn(c, new UnitLess(0), "N.A. for ASD"));
                c = ch2.GetPhi_2_3_6(Table235Application.Member, Table235Property.Fv_Frt_Fs).codeItem;
                designItems.Add(Ch2DesignItems.phi_Emin, new WoodCodeReturn(c, new UnitLess(0), "N.A. for ASD"));
                designItems.Add(Ch2DesignItems.phi_Fb, new WoodCodeReturn(c, new UnitLess(0), "N.A. for ASD"));
                designItems.Add(Ch2DesignItems.phi_Fv_Frt_Fs, new WoodCodeReturn(c, new UnitLess(0), "N.A. for ASD"));
            }
            return designItems;
        }

        private Dictionary<Ch3DesignItems, WoodCodeReturn> ch3_codeItems(WoodIOManager woodIOManager, string combo, Ch3DesignProvisionsEquations ch3, int spanNum)
        {
            Dictionary<Ch3DesignItems, WoodCodeReturn> designItems = new Dictionary<Ch3DesignItems, WoodCodeReturn>();
            RectangularSection rectangularSection = (RectangularSection)woodIOManager.section;
            return designItems;
        }

        /// <summary>
        /// Builds the Chapter 4 factors and adjusted design values for a sawn member under one
        /// combination. Table 4A, 4B and 4D materials each have an LRFD and an ASD branch. Any
        /// other sawn material returns only the incising, repetitive, buckling-stiffness and
        /// bearing entries. Inside a branch, the local helper runs twice: first without CL, to get
        /// F'b without CL and E'min for the stability calculation, then with CL to add F'b.
        /// </summary>
        private Dictionary<Ch4DesignItems, WoodCodeReturn> ch4_codeItems(WoodIOManager woodIOManager, string combo, Ch4SawnLumber ch4, int spanNum)
        {
            Dictionary<Ch4DesignItems, WoodCodeReturn> temp = new Dictionary<Ch4DesignItems, WoodCodeReturn>();

            // cD and Ct are read from the Chapter 2 tuple stored for this span and combination, so
            // woodOutputs.Ch2 must already hold that entry when this method runs.
            Dictionary<Ch2DesignItems, WoodCodeReturn> ch2DesignOutputMaterial = woodIOManager.woodOutputs.returnCh2(woodIOManager.woodOutputs.Ch2, spanNum, combo);
            Dictionary<Ch3DesignItems, WoodCodeReturn> ch3DesignOutputsMaterial = woodIOManager.woodOutputs.returnCh3(woodIOManager.woodOutputs.Ch3, spanNum, combo);

            RectangularSection rectangularSection = (RectangularSection)woodIOManager.section;

            WoodCodeReturn cd = ch2DesignOutputMaterial[Ch2DesignItems.cD];
            WoodCodeReturn ct = ch2DesignOutputMaterial[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp];
            // Incising factors are looked up for three property groups because the incising table
            // gives separate values for Fb/Ft/Fc/Fv, for E/Emin and for Fc⊥. The same
            // IncisedLumber flag selects the row for all three.
            WoodCodeReturn ciFbFtFcFv = ch4.GetIncizingFactor_4_3_8(Table438DesignValue.Fb_Ft_Fc_Fv, woodIOManager.material.IncisedLumber);
            WoodCodeReturn ciEEmin = ch4.GetIncizingFactor_4_3_8(Table438DesignValue.E_Emin, woodIOManager.material.IncisedLumber);
            WoodCodeReturn ciFcPer = ch4.GetIncizingFactor_4_3_8(Table438DesignValue.Fcperp, woodIOManager.material.IncisedLumber);
            // CR is decided inside Chapter 4 from the whole manager. CT is fixed at 1, and Cb is
            // fixed at 1 under a custom reference label, so neither changes the adjusted values it
            // multiplies.
            WoodCodeReturn cr = ch4.GetRepetitiveMemberFactor_4_3_9(woodIOManager);
            UnitLess cT = new UnitLess(1);
            WoodCodeReturn cb = new WoodCodeReturn("JE - Custom", new UnitLess(1));
            temp.Add(Ch4DesignItems.ciFbFtFcFv, ciFbFtFcFv);
            temp.Add(Ch4DesignItems.ciEEmin, ciEEmin);
            temp.Add(Ch4DesignItems.ciFcPer, ciFcPer);
            temp.Add(Ch4DesignItems.cr, cr);
            temp.Add(Ch4DesignItems.cT, new WoodCodeReturn("4.3.11", cT, "Buckling Stiffness factor"));
            temp.Add(Ch4DesignItems.cb, cb);
            // The time-effect factor λ is looked up from the combination name and enters the LRFD
            // strength formulas in place of CD.
            if (woodIOManager.loads.DesignMethod.Equals("LRFD"))
            {
                WoodCodeReturn lambda = ch4.GetTimeEffectFactor_4_3_16(combo);
                // Each table type supplies its own reference Fb, Fv, Fc⊥, E and Emin, and its own
                // CM, CF and CFU lookups. The stability steps that follow are the same in every
                // branch.
                if (woodIOManager.material is SawnLumberTable4A)
                {
                    SawnLumberTable4A sawnLumberTable4A = ((SawnLumberTable4A)woodIOManager.material);
                    Stress Fb = sawnLumberTable4A.Fb;
                    Stress Fv = sawnLumberTable4A.Fv;
                    ModulusOfElasticity E = sawnLumberTable4A.E;
                    ModulusOfElasticity Emin = sawnLumberTable4A.Emin;
                    Stress FcPerpen = sawnLumberTable4A.FcPerpen;

                    // CM for Fb, Fv and E switches to the wet-service column only above 19%
                    // moisture; exactly 19% still uses the dry column. For example, 19.5% selects
                    // MoreThan19pMoistureContent.
                    WoodCodeReturn cmFb = woodIOManager.material.MoistureContent.val > 19 ? sawnLumberTable4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fb) : sawnLumberTable4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fb);
                    WoodCodeReturn cmFv = woodIOManager.material.MoistureContent.val > 19 ? sawnLumberTable4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fv) : sawnLumberTable4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fv);
                    WoodCodeReturn cmE = woodIOManager.material.MoistureContent.val > 19 ? sawnLumberTable4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.E_Emin) : sawnLumberTable4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.E_Emin);

                    WoodCodeReturn cmFc = woodIOManager.material.MoistureContent.val > 16 ? sawnLumberTable4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fc) : sawnLumberTable4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fc);
                    WoodCodeReturn cmFt = woodIOManager.material.MoistureContent.val > 16 ? sawnLumberTable4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Ft) : sawnLumberTable4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Ft);
                    WoodCodeReturn cmFcPerpen = woodIOManager.material.MoistureContent.val > 16 ? sawnLumberTable4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fcp) : sawnLumberTable4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fcp);
                    // The Table 4A size factor depends on the grade group from getCfGradeA and on
                    // the nominal width and depth. The flat use factor CFU depends on the nominal
                    // dimensions and the Flat flag.
                    CfGrades cfGrade = getCfGradeA(woodIOManager);
                    WoodCodeReturn cf = sawnLumberTable4A.GetCf(cfGrade, rectangularSection.ColumnWidthNominal, rectangularSection.ColumnHeightNominal);
                    WoodCodeReturn cfu = sawnLumberTable4A.GetCfu(rectangularSection.ColumnWidthNominal, rectangularSection.ColumnHeightNominal, sawnLumberTable4A.Flat);

                    // Each factor is stored under its own key so it can be reported.
                    // Dictionary.Add throws on a repeated key, so each of these keys may be added
                    // only once per call.
                    temp.Add(Ch4DesignItems.cmFb, cmFb);
                    temp.Add(Ch4DesignItems.cmFv, cmFv);
                    temp.Add(Ch4DesignItems.cmE, cmE);
                    temp.Add(Ch4DesignItems.cmFt, cmFt);
                    temp.Add(Ch4DesignItems.cmFc, cmFc);
                    temp.Add(Ch4DesignItems.cmFcPerpen, cmFcPerpen);
                    temp.Add(Ch4DesignItems.cf, cf);
                    temp.Add(Ch4DesignItems.cfuFb, cfu);
                    temp.Add(Ch4DesignItems.lambda, lambda);
                    // First helper pass, without CL. It stores F'b without CL, F'v, F'c⊥, E' and
                    // E'min, and skips F'b itself because cL is null. The stability calculation
                    // below reads fPrimeBNoCL and ePrimeMin from temp, so this pass must come
                    // first.
                    ch4OutputHelperLRFD(Fb, Fv, FcPerpen, E, Emin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal, (UnitLess)lambda.unitVal);


                    // These are the defaults for the Table 3.3.3 lookups. setTable333AllConditions
                    // may overwrite any of them, but it returns early in some cases, and whatever
                    // it has not reached keeps these values.
                    Ch3Table333BeamConditions ch3Table333BeamConditions = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
                    Ch3Table333LuOverDepth table333LuOverDepth = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
                    Ch3cLConditions3332 ch3cLConditions3332 = Ch3cLConditions3332.OtherConditions;
                    Ch3cLConditions3333 ch3cLConditions3333 = Ch3cLConditions3333.OtherConditions;
                    setTable333AllConditions(woodIOManager, spanNum, combo, ref ch3Table333BeamConditions, ref table333LuOverDepth, ref ch3cLConditions3332, ref ch3cLConditions3333);

                    // The unbraced length is the bracing spacing when bracing is by spacing.
                    // Otherwise it is the length of span 1 with a floor of 1 inch: a span of 0.5
                    // in becomes 1 in, which keeps Le and the slenderness ratio away from a zero
                    // length.
                    Length le_x = woodIOManager.geometry.BracingStatus.Equals("Spacing") ? woodIOManager.geometry.BracingSpacing : woodIOManager.geometry.SpanLength[spanNum].inch > 1 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1, LengthUnit.inch);
                    // Column width serves as the breadth b and column height as the depth d of the
                    // bending member in Le, RB and CL.
                    Length b_y = rectangularSection.ColumnWidth;
                    Length d_x = rectangularSection.ColumnHeight;
                    Ch3DesignProvisionsEquations ch3Equations = new Ch3DesignProvisionsEquations();
                    // Le comes from the Table 3.3.3 beam condition and the lu/d band. RB and CL
                    // are computed from the same lu, b and d. CL also takes E'min and F'b without
                    // CL from the first helper pass, and FbE combines E'min with RB.
                    WoodCodeReturn Le = ch3Equations.BeamStabilityFactorLe_3_3_3_4(ch3Table333BeamConditions, table333LuOverDepth, le_x, d_x);
                    WoodCodeReturn rb_x = ch3Equations.SlendernessRatio_3_3_3_6(le_x, d_x, b_y, ch3Table333BeamConditions, table333LuOverDepth);
                    WoodCodeReturn cL_x = ch3Equations.GetBeamStabilityFactor_3_3_3(le_x, b_y, d_x, ch3cLConditions3332, ch3cLConditions3333, ch3Table333BeamConditions, (ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (Stress)temp[Ch4DesignItems.fPrimeBNoCL].unitVal);
                    WoodCodeReturn fbe = ch3Equations.GetFbe((ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (UnitLess)rb_x.unitVal);

                    temp.Add(Ch4DesignItems.Le, Le);
                    temp.Add(Ch4DesignItems.rB, rb_x);
                    temp.Add(Ch4DesignItems.cL, cL_x);
                    temp.Add(Ch4DesignItems.fbE, fbe);

                    // Second helper pass. Every key from the first pass already exists and is
                    // skipped, so only F'b, now including CL, is added.
                    ch4OutputHelperLRFD(Fb, Fv, FcPerpen, E, Emin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal, (UnitLess)lambda.unitVal, cL: (UnitLess)cL_x.unitVal);
                }
                else if (woodIOManager.material is SawnLumberTable4B)
                {
                    SawnLumberTable4B sawnLumberTable4B = ((SawnLumberTable4B)woodIOManager.material);

                    Stress Fb = sawnLumberTable4B.Fb;
                    Stress Fv = sawnLumberTable4B.Fv;
                    Stress FcPerpen = sawnLumberTable4B.FcPerpen;
                    ModulusOfElasticity E = sawnLumberTable4B.E;
                    ModulusOfElasticity Emin = sawnLumberTable4B.Emin;

                    WoodCodeReturn cmFb = woodIOManager.material.MoistureContent.val > 19 ? sawnLumberTable4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fb) : sawnLumberTable4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fb);
                    WoodCodeReturn cmFv = woodIOManager.material.MoistureContent.val > 19 ? sawnLumberTable4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fv) : sawnLumberTable4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fv);
                    WoodCodeReturn cmE = woodIOManager.material.MoistureContent.val > 19 ? sawnLumberTable4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.E_Emin) : sawnLumberTable4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.E_Emin);

                    WoodCodeReturn cmFc = woodIOManager.material.MoistureContent.val > 16 ? sawnLumberTable4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fc) : sawnLumberTable4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fc);
                    WoodCodeReturn cmFt = woodIOManager.material.MoistureContent.val > 16 ? sawnLumberTable4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Ft) : sawnLumberTable4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Ft);
                    WoodCodeReturn cmFcPerpen = woodIOManager.material.MoistureContent.val > 16 ? sawnLumberTable4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fcp) : sawnLumberTable4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fcp);

                    // Table 4B reads its size factor with the Southern Pine condition and the
                    // nominal depth only. CFU uses both nominal dimensions and the Flat flag, as
                    // in Table 4A.
                    WoodCodeReturn cf = sawnLumberTable4B.GetCf(CfConditions4B.SouthernPine, rectangularSection.ColumnHeightNominal);
                    WoodCodeReturn cfu = sawnLumberTable4B.GetCfu(rectangularSection.ColumnWidthNominal, rectangularSection.ColumnHeightNominal, sawnLumberTable4B.Flat);

                    temp.Add(Ch4DesignItems.cmFb, cmFb);
                    temp.Add(Ch4DesignItems.cmFv, cmFv);
                    temp.Add(Ch4DesignItems.cmE, cmE);
                    temp.Add(Ch4DesignItems.cmFt, cmFt);
                    temp.Add(Ch4DesignItems.cmFc, cmFc);
                    temp.Add(Ch4DesignItems.cmFcPerpen, cmFcPerpen);
                    temp.Add(Ch4DesignItems.cf, cf);
                    temp.Add(Ch4DesignItems.cfuFb, cfu);
                    temp.Add(Ch4DesignItems.lambda, lambda);

                    ch4OutputHelperLRFD(Fb, Fv, FcPerpen, E, Emin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal, (UnitLess)lambda.unitVal);

                    Ch3Table333BeamConditions ch3Table333BeamConditions = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
                    Ch3Table333LuOverDepth table333LuOverDepth = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
                    Ch3cLConditions3332 ch3cLConditions3332 = Ch3cLConditions3332.OtherConditions;
                    Ch3cLConditions3333 ch3cLConditions3333 = Ch3cLConditions3333.OtherConditions;
                    setTable333AllConditions(woodIOManager, spanNum, combo, ref ch3Table333BeamConditions, ref table333LuOverDepth, ref ch3cLConditions3332, ref ch3cLConditions3333);


                    Length b_y = rectangularSection.ColumnWidth;
                    Length d_x = rectangularSection.ColumnHeight;
                    Ch3DesignProvisionsEquations ch3Equations = new Ch3DesignProvisionsEquations();
                    Length le_x = woodIOManager.geometry.SpanLength[spanNum];
                    le_x = woodIOManager.geometry.BracingStatus.Equals("Spacing") ? woodIOManager.geometry.BracingSpacing : woodIOManager.geometry.SpanLength[spanNum].inch > 1 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1, LengthUnit.inch);


                    WoodCodeReturn Le = ch3Equations.BeamStabilityFactorLe_3_3_3_4(ch3Table333BeamConditions, table333LuOverDepth, le_x, d_x);
                    WoodCodeReturn rb_x = ch3Equations.SlendernessRatio_3_3_3_6(le_x, d_x, b_y, ch3Table333BeamConditions, table333LuOverDepth);
                    // CL needs E'min and F'b without CL from temp. Moving the first helper pass
                    // below this line would make the indexer throw KeyNotFoundException.
                    WoodCodeReturn cL_x = ch3Equations.GetBeamStabilityFactor_3_3_3(le_x, b_y, d_x, ch3cLConditions3332, ch3cLConditions3333, ch3Table333BeamConditions, (ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (Stress)temp[Ch4DesignItems.fPrimeBNoCL].unitVal);
                    WoodCodeReturn fbe = ch3Equations.GetFbe((ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (UnitLess)rb_x.unitVal);

                    temp.Add(Ch4DesignItems.Le, Le);
                    temp.Add(Ch4DesignItems.rB, rb_x);
                    temp.Add(Ch4DesignItems.cL, cL_x);
                    temp.Add(Ch4DesignItems.fbE, fbe);

                    ch4OutputHelperLRFD(Fb, Fv, FcPerpen, E, Emin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal, (UnitLess)lambda.unitVal, cL: (UnitLess)cL_x.unitVal);
                }
                else if (woodIOManager.material is SawnLumberTable4D)
                {
                    SawnLumberTable4D sawnLumberTable4D = ((SawnLumberTable4D)woodIOManager.material);
                    Stress Fb = sawnLumberTable4D.Fb;
                    Stress Fv = sawnLumberTable4D.Fv;
                    Stress FcPerpen = sawnLumberTable4D.FcPerpen;
                    ModulusOfElasticity E = sawnLumberTable4D.E;
                    ModulusOfElasticity Emin = sawnLumberTable4D.Emin;

                    WoodCodeReturn cmFb = woodIOManager.material.MoistureContent.val > 19 ? sawnLumberTable4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fb) : sawnLumberTable4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fb);
                    WoodCodeReturn cmFv = woodIOManager.material.MoistureContent.val > 19 ? sawnLumberTable4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fv) : sawnLumberTable4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fv);
                    WoodCodeReturn cmE = woodIOManager.material.MoistureContent.val > 19 ? sawnLumberTable4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.E_Emin) : sawnLumberTable4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.E_Emin);

                    WoodCodeReturn cmFc = woodIOManager.material.MoistureContent.val > 16 ? sawnLumberTable4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fc) : sawnLumberTable4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fc);
                    WoodCodeReturn cmFt = woodIOManager.material.MoistureContent.val > 16 ? sawnLumberTable4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Ft) : sawnLumberTable4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Ft);
                    WoodCodeReturn cmFcPerpen = woodIOManager.material.MoistureContent.val > 16 ? sawnLumberTable4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fcp) : sawnLumberTable4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fcp);

                    // Table 4D reads CF for the Fb property from the nominal depth. CFU comes from
                    // the grade class chosen by setCfuConditions4D, once for Fb and once for
                    // E/Emin.
                    WoodCodeReturn cf = sawnLumberTable4D.GetCf(CfConditions4D.Fb, rectangularSection.ColumnHeightNominal);
                    CfuConditions4D cfuConditions4D = setCfuConditions4D(woodIOManager);
                    WoodCodeReturn cfu = sawnLumberTable4D.GetCfu(cfuConditions4D, CfuItems4D.Fb, sawnLumberTable4D.Flat);
                    WoodCodeReturn cfuE4D = sawnLumberTable4D.GetCfu(cfuConditions4D, CfuItems4D.E_Emin, sawnLumberTable4D.Flat);

                    temp.Add(Ch4DesignItems.cmFb, cmFb);
                    temp.Add(Ch4DesignItems.cmFv, cmFv);
                    temp.Add(Ch4DesignItems.cmE, cmE);
                    temp.Add(Ch4DesignItems.cmFt, cmFt);
                    temp.Add(Ch4DesignItems.cmFc, cmFc);
                    temp.Add(Ch4DesignItems.cmFcPerpen, cmFcPerpen);
                    temp.Add(Ch4DesignItems.cf, cf);
                    temp.Add(Ch4DesignItems.cfuFb, cfu);
                    temp.Add(Ch4DesignItems.cfuE4D, cfuE4D);
                    temp.Add(Ch4DesignItems.lambda, lambda);

                    // For 4D, the first pass already passes is4D and the E/Emin flat-use factor,
                    // so E' and E'min include CFU before CL is computed from E'min.
                    ch4OutputHelperLRFD(Fb, Fv, FcPerpen, E, Emin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal, (UnitLess)lambda.unitVal, is4D: true, cfuE: (UnitLess)cfuE4D.unitVal);

                    Ch3Table333BeamConditions ch3Table333BeamConditions = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
                    Ch3Table333LuOverDepth table333LuOverDepth = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
                    Ch3cLConditions3332 ch3cLConditions3332 = Ch3cLConditions3332.OtherConditions;
                    Ch3cLConditions3333 ch3cLConditions3333 = Ch3cLConditions3333.OtherConditions;
                    setTable333AllConditions(woodIOManager, spanNum, combo, ref ch3Table333BeamConditions, ref table333LuOverDepth, ref ch3cLConditions3332, ref ch3cLConditions3333);


                    Length b_y = rectangularSection.ColumnWidth;
                    Length d_x = rectangularSection.ColumnHeight;
                    Ch3DesignProvisionsEquations ch3Equations = new Ch3DesignProvisionsEquations();
                    Length le_x = woodIOManager.geometry.SpanLength[spanNum];
                    le_x = woodIOManager.geometry.BracingStatus.Equals("Spacing") ? woodIOManager.geometry.BracingSpacing : woodIOManager.geometry.SpanLength[spanNum].inch > 1 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1, LengthUnit.inch);

                    WoodCodeReturn Le = ch3Equations.BeamStabilityFactorLe_3_3_3_4(ch3Table333BeamConditions, table333LuOverDepth, le_x, d_x);
                    WoodCodeReturn rb_x = ch3Equations.SlendernessRatio_3_3_3_6(le_x, d_x, b_y, ch3Table333BeamConditions, table333LuOverDepth);
                    WoodCodeReturn cL_x = ch3Equations.GetBeamStabilityFactor_3_3_3(le_x, b_y, d_x, ch3cLConditions3332, ch3cLConditions3333, ch3Table333BeamConditions, (ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (Stress)temp[Ch4DesignItems.fPrimeBNoCL].unitVal);
                    WoodCodeReturn fbe = ch3Equations.GetFbe((ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (UnitLess)rb_x.unitVal);

                    temp.Add(Ch4DesignItems.Le, Le);
                    temp.Add(Ch4DesignItems.rB, rb_x);
                    temp.Add(Ch4DesignItems.cL, cL_x);
                    temp.Add(Ch4DesignItems.fbE, fbe);


                    // The final 4D pass repeats the first-pass arguments and adds cL, so the only
                    // new entry is F'b with CL.
                    ch4OutputHelperLRFD(Fb, Fv, FcPerpen, E, Emin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal, (UnitLess)lambda.unitVal, cL: (UnitLess)cL_x.unitVal, is4D: true, cfuE: (UnitLess)cfuE4D.unitVal);

                }
            }
            else if (woodIOManager.loads.DesignMethod.Equals("ASD"))
            {
                WoodCodeReturn lambda = ch4.GetTimeEffectFactor_4_3_16(combo);
                if (woodIOManager.material is SawnLumberTable4A)
                {
                    SawnLumberTable4A sawnLumberTable4A = ((SawnLumberTable4A)woodIOManager.material);
                    Stress Fb = sawnLumberTable4A.Fb;
                    Stress Fv = sawnLumberTable4A.Fv;
                    Stress FcPerpen = sawnLumberTable4A.FcPerpen;
                    ModulusOfElasticity E = sawnLumberTable4A.E;
                    ModulusOfElasticity Emin = sawnLumberTable4A.Emin;

                    WoodCodeReturn cmFb = woodIOManager.material.MoistureContent.val > 19 ? sawnLumberTable4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fb) : sawnLumberTable4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fb);
                    WoodCodeReturn cmFv = woodIOManager.material.MoistureContent.val > 19 ? sawnLumberTable4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fv) : sawnLumberTable4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fv);
                    WoodCodeReturn cmE = woodIOManager.material.MoistureContent.val > 19 ? sawnLumberTable4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.E_Emin) : sawnLumberTable4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.E_Emin);

                    WoodCodeReturn cmFc = woodIOManager.material.MoistureContent.val > 16 ? sawnLumberTable4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fc) : sawnLumberTable4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fc);
                    WoodCodeReturn cmFt = woodIOManager.material.MoistureContent.val > 16 ? sawnLumberTable4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Ft) : sawnLumberTable4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Ft);
                    WoodCodeReturn cmFcPerpen = woodIOManager.material.MoistureContent.val > 16 ? sawnLumberTable4A.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fcp) : sawnLumberTable4A.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fcp);
                    CfGrades cfGrade = getCfGradeA(woodIOManager);
                    WoodCodeReturn cf = sawnLumberTable4A.GetCf(cfGrade, rectangularSection.ColumnWidthNominal, rectangularSection.ColumnHeightNominal);
                    WoodCodeReturn cfu = sawnLumberTable4A.GetCfu(rectangularSection.ColumnWidthNominal, rectangularSection.ColumnHeightNominal, sawnLumberTable4A.Flat);

                    temp.Add(Ch4DesignItems.cmFb, cmFb);
                    temp.Add(Ch4DesignItems.cmFv, cmFv);
                    temp.Add(Ch4DesignItems.cmE, cmE);
                    temp.Add(Ch4DesignItems.cmFt, cmFt);
                    temp.Add(Ch4DesignItems.cmFc, cmFc);
                    temp.Add(Ch4DesignItems.cmFcPerpen, cmFcPerpen);
                    temp.Add(Ch4DesignItems.cf, cf);
                    temp.Add(Ch4DesignItems.cfuFb, cfu);
                    // ASD formulas use CD from Chapter 2 where LRFD uses λ. This first pass stores
                    // the same five keys as the LRFD first pass.
                    ch4OutputHelperASD(Fb, Fv, FcPerpen, E, Emin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal);

                    Ch3Table333BeamConditions ch3Table333BeamConditions = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
                    Ch3Table333LuOverDepth table333LuOverDepth = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
                    Ch3cLConditions3332 ch3cLConditions3332 = Ch3cLConditions3332.OtherConditions;
                    Ch3cLConditions3333 ch3cLConditions3333 = Ch3cLConditions3333.OtherConditions;
                    setTable333AllConditions(woodIOManager, spanNum, combo, ref ch3Table333BeamConditions, ref table333LuOverDepth, ref ch3cLConditions3332, ref ch3cLConditions3333);


                    Length b_y = rectangularSection.ColumnWidth;
                    Length d_x = rectangularSection.ColumnHeight;
                    Ch3DesignProvisionsEquations ch3Equations = new Ch3DesignProvisionsEquations();
                    Length le_x = woodIOManager.geometry.SpanLength[spanNum];
                    le_x = woodIOManager.geometry.BracingStatus.Equals("Spacing") ? woodIOManager.geometry.BracingSpacing : woodIOManager.geometry.SpanLength[spanNum].inch > 1 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1, LengthUnit.inch);

                    WoodCodeReturn Le = ch3Equations.BeamStabilityFactorLe_3_3_3_4(ch3Table333BeamConditions, table333LuOverDepth, le_x, d_x);
                    WoodCodeReturn rb_x = ch3Equations.SlendernessRatio_3_3_3_6(le_x, d_x, b_y, ch3Table333BeamConditions, table333LuOverDepth);
                    WoodCodeReturn cL_x = ch3Equations.GetBeamStabilityFactor_3_3_3(le_x, b_y, d_x, ch3cLConditions3332, ch3cLConditions3333, ch3Table333BeamConditions, (ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (Stress)temp[Ch4DesignItems.fPrimeBNoCL].unitVal);
                    WoodCodeReturn fbe = ch3Equations.GetFbe((ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (UnitLess)rb_x.unitVal);

                    temp.Add(Ch4DesignItems.Le, Le);
                    temp.Add(Ch4DesignItems.rB, rb_x);
                    temp.Add(Ch4DesignItems.cL, cL_x);
                    temp.Add(Ch4DesignItems.fbE, fbe);

                    // The second ASD pass adds F'b with CL and leaves the earlier keys as they
                    // were first computed.
                    ch4OutputHelperASD(Fb, Fv, FcPerpen, E, Emin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal, cL: (UnitLess)cL_x.unitVal);
                }
                else if (woodIOManager.material is SawnLumberTable4B)
                {
                    SawnLumberTable4B sawnLumberTable4B = ((SawnLumberTable4B)woodIOManager.material);
                    Stress Fb = sawnLumberTable4B.Fb;
                    Stress Fv = sawnLumberTable4B.Fv;
                    Stress FcPerpen = sawnLumberTable4B.FcPerpen;
                    ModulusOfElasticity E = sawnLumberTable4B.E;
                    ModulusOfElasticity Emin = sawnLumberTable4B.Emin;

                    WoodCodeReturn cmFb = woodIOManager.material.MoistureContent.val > 19 ? sawnLumberTable4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fb) : sawnLumberTable4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fb);
                    WoodCodeReturn cmFv = woodIOManager.material.MoistureContent.val > 19 ? sawnLumberTable4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fv) : sawnLumberTable4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fv);
                    WoodCodeReturn cmE = woodIOManager.material.MoistureContent.val > 19 ? sawnLumberTable4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.E_Emin) : sawnLumberTable4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.E_Emin);

                    WoodCodeReturn cmFc = woodIOManager.material.MoistureContent.val > 16 ? sawnLumberTable4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fc) : sawnLumberTable4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fc);
                    WoodCodeReturn cmFt = woodIOManager.material.MoistureContent.val > 16 ? sawnLumberTable4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Ft) : sawnLumberTable4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Ft);
                    WoodCodeReturn cmFcPerpen = woodIOManager.material.MoistureContent.val > 16 ? sawnLumberTable4B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fcp) : sawnLumberTable4B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fcp);

                    WoodCodeReturn cf = sawnLumberTable4B.GetCf(CfConditions4B.SouthernPine, rectangularSection.ColumnHeightNominal);
                    WoodCodeReturn cfu = sawnLumberTable4B.GetCfu(rectangularSection.ColumnWidthNominal, rectangularSection.ColumnHeightNominal, sawnLumberTable4B.Flat);

                    temp.Add(Ch4DesignItems.cmFb, cmFb);
                    temp.Add(Ch4DesignItems.cmFv, cmFv);
                    temp.Add(Ch4DesignItems.cmE, cmE);
                    temp.Add(Ch4DesignItems.cmFt, cmFt);
                    temp.Add(Ch4DesignItems.cmFc, cmFc);
                    temp.Add(Ch4DesignItems.cmFcPerpen, cmFcPerpen);
                    temp.Add(Ch4DesignItems.cf, cf);
                    temp.Add(Ch4DesignItems.cfuFb, cfu);
                    ch4OutputHelperASD(Fb, Fv, FcPerpen, E, Emin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal);


                    Ch3Table333BeamConditions ch3Table333BeamConditions = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
                    Ch3Table333LuOverDepth table333LuOverDepth = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
                    Ch3cLConditions3332 ch3cLConditions3332 = Ch3cLConditions3332.OtherConditions;
                    Ch3cLConditions3333 ch3cLConditions3333 = Ch3cLConditions3333.OtherConditions;
                    setTable333AllConditions(woodIOManager, spanNum, combo, ref ch3Table333BeamConditions, ref table333LuOverDepth, ref ch3cLConditions3332, ref ch3cLConditions3333);

                    Length b_y = rectangularSection.ColumnWidth;
                    Length d_x = rectangularSection.ColumnHeight;
                    Ch3DesignProvisionsEquations ch3Equations = new Ch3DesignProvisionsEquations();
                    Length le_x = woodIOManager.geometry.SpanLength[spanNum];
                    le_x = woodIOManager.geometry.BracingStatus.Equals("Spacing") ? woodIOManager.geometry.BracingSpacing : woodIOManager.geometry.SpanLength[spanNum].inch > 1 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1, LengthUnit.inch);

                    WoodCodeReturn Le = ch3Equations.BeamStabilityFactorLe_3_3_3_4(ch3Table333BeamConditions, table333LuOverDepth, le_x, d_x);
                    WoodCodeReturn rb_x = ch3Equations.SlendernessRatio_3_3_3_6(le_x, d_x, b_y, ch3Table333BeamConditions, table333LuOverDepth);
                    WoodCodeReturn cL_x = ch3Equations.GetBeamStabilityFactor_3_3_3(le_x, b_y, d_x, ch3cLConditions3332, ch3cLConditions3333, ch3Table333BeamConditions, (ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (Stress)temp[Ch4DesignItems.fPrimeBNoCL].unitVal);
                    WoodCodeReturn fbe = ch3Equations.GetFbe((ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (UnitLess)rb_x.unitVal);

                    temp.Add(Ch4DesignItems.Le, Le);
                    temp.Add(Ch4DesignItems.rB, rb_x);
                    temp.Add(Ch4DesignItems.cL, cL_x);
                    temp.Add(Ch4DesignItems.fbE, fbe);

                    ch4OutputHelperASD(Fb, Fv, FcPerpen, E, Emin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal, cL: (UnitLess)cL_x.unitVal);
                }
                else if (woodIOManager.material is SawnLumberTable4D)
                {
                    SawnLumberTable4D sawnLumberTable4D = ((SawnLumberTable4D)woodIOManager.material);
                    Stress Fb = sawnLumberTable4D.Fb;
                    Stress Fv = sawnLumberTable4D.Fv;
                    Stress FcPerpen = sawnLumberTable4D.FcPerpen;
                    ModulusOfElasticity E = sawnLumberTable4D.E;
                    ModulusOfElasticity Emin = sawnLumberTable4D.Emin;

                    WoodCodeReturn cmFb = woodIOManager.material.MoistureContent.val > 19 ? sawnLumberTable4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fb) : sawnLumberTable4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fb);
                    WoodCodeReturn cmFv = woodIOManager.material.MoistureContent.val > 19 ? sawnLumberTable4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fv) : sawnLumberTable4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fv);
                    WoodCodeReturn cmE = woodIOManager.material.MoistureContent.val > 19 ? sawnLumberTable4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.E_Emin) : sawnLumberTable4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.E_Emin);

                    WoodCodeReturn cmFc = woodIOManager.material.MoistureContent.val > 16 ? sawnLumberTable4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fc) : sawnLumberTable4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fc);
                    WoodCodeReturn cmFt = woodIOManager.material.MoistureContent.val > 16 ? sawnLumberTable4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Ft) : sawnLumberTable4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Ft);
                    WoodCodeReturn cmFcPerpen = woodIOManager.material.MoistureContent.val > 16 ? sawnLumberTable4D.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fcp) : sawnLumberTable4D.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fcp);

                    WoodCodeReturn cf = sawnLumberTable4D.GetCf(CfConditions4D.Fb, rectangularSection.ColumnHeightNominal);
                    CfuConditions4D cfuConditions4D = setCfuConditions4D(woodIOManager);
                    WoodCodeReturn cfu = sawnLumberTable4D.GetCfu(cfuConditions4D, CfuItems4D.Fb, sawnLumberTable4D.Flat);
                    WoodCodeReturn cfuE4D = sawnLumberTable4D.GetCfu(cfuConditions4D, CfuItems4D.E_Emin, sawnLumberTable4D.Flat);

                    temp.Add(Ch4DesignItems.cmFb, cmFb);
                    temp.Add(Ch4DesignItems.cmFv, cmFv);
                    temp.Add(Ch4DesignItems.cmE, cmE);
                    temp.Add(Ch4DesignItems.cmFt, cmFt);
                    temp.Add(Ch4DesignItems.cmFc, cmFc);
                    temp.Add(Ch4DesignItems.cmFcPerpen, cmFcPerpen);
                    temp.Add(Ch4DesignItems.cf, cf);
                    temp.Add(Ch4DesignItems.cfuFb, cfu);
                    temp.Add(Ch4DesignItems.cfuE4D, cfuE4D);

                    // The 4D ASD branch passes is4D and cfuE on both passes, as the LRFD 4D branch
                    // does.
                    ch4OutputHelperASD(Fb, Fv, FcPerpen, E, Emin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal, is4D: true, cfuE: (UnitLess)cfuE4D.unitVal);

                    Ch3Table333BeamConditions ch3Table333BeamConditions = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
                    Ch3Table333LuOverDepth table333LuOverDepth = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
                    Ch3cLConditions3332 ch3cLConditions3332 = Ch3cLConditions3332.OtherConditions;
                    Ch3cLConditions3333 ch3cLConditions3333 = Ch3cLConditions3333.OtherConditions;
                    setTable333AllConditions(woodIOManager, spanNum, combo, ref ch3Table333BeamConditions, ref table333LuOverDepth, ref ch3cLConditions3332, ref ch3cLConditions3333);

                    Length b_y = rectangularSection.ColumnWidth;
                    Length d_x = rectangularSection.ColumnHeight;
                    Ch3DesignProvisionsEquations ch3Equations = new Ch3DesignProvisionsEquations();
                    Length le_x = woodIOManager.geometry.SpanLength[spanNum];
                    le_x = woodIOManager.geometry.BracingStatus.Equals("Spacing") ? woodIOManager.geometry.BracingSpacing : woodIOManager.geometry.SpanLength[spanNum].inch > 1 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1, LengthUnit.inch);
                    WoodCodeReturn Le = ch3Equations.BeamStabilityFactorLe_3_3_3_4(ch3Table333BeamConditions, table333LuOverDepth, le_x, d_x);
                    WoodCodeReturn rb_x = ch3Equations.SlendernessRatio_3_3_3_6(le_x, d_x, b_y, ch3Table333BeamConditions, table333LuOverDepth);
                    WoodCodeReturn cL_x = ch3Equations.GetBeamStabilityFactor_3_3_3(le_x, b_y, d_x, ch3cLConditions3332, ch3cLConditions3333, ch3Table333BeamConditions, (ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (Stress)temp[Ch4DesignItems.fPrimeBNoCL].unitVal);
                    WoodCodeReturn fbe = ch3Equations.GetFbe((ModulusOfElasticity)temp[Ch4DesignItems.ePrimeMin].unitVal, (UnitLess)rb_x.unitVal);

                    temp.Add(Ch4DesignItems.Le, Le);
                    temp.Add(Ch4DesignItems.rB, rb_x);
                    temp.Add(Ch4DesignItems.cL, cL_x);
                    temp.Add(Ch4DesignItems.fbE, fbe);


                    ch4OutputHelperASD(Fb, Fv, FcPerpen, E, Emin, (UnitLess)cmFb.unitVal, (UnitLess)cmFv.unitVal, (UnitLess)cmE.unitVal, (UnitLess)cf.unitVal, (UnitLess)cfu.unitVal, cL: (UnitLess)cL_x.unitVal, is4D: true, cfuE: (UnitLess)cfuE4D.unitVal);
                }
            }
            // The local helpers below read temp, ch4, cd, ct, the three incising factors, cr, cb
            // and cT from this method's scope rather than from parameters.
            return temp;

            // Stores the ASD adjusted values. Each key is added only when absent, so calling again
            // with the same arguments plus cL adds just F'b. CD enters the bending, shear and
            // E-free formulas. E' and E'min include the 4D flat-use factor only when is4D is true,
            // and E'min also takes CT.
            void ch4OutputHelperASD(Stress fb, Stress fv, Stress fcPerpen, ModulusOfElasticity e, ModulusOfElasticity eMin,
                                    UnitLess cmFb, UnitLess cmFv, UnitLess cmE, UnitLess cfFb, UnitLess cfu,
                                    UnitLess cL = null, bool is4D = false, UnitLess cfuE = null)
            {
                if (!temp.ContainsKey(Ch4DesignItems.fPrimeBNoCL)) temp.Add(Ch4DesignItems.fPrimeBNoCL, ch4.GetASDFprimeBNoCLTable4_3_1(fb, (UnitLess)cd.unitVal, cmFb, (UnitLess)ct.unitVal, cfFb, (UnitLess)ciFbFtFcFv.unitVal, (UnitLess)cr.unitVal));
                // F'b with CL is stored only when cL is supplied. It also folds in CFU, which the
                // version without CL leaves out.
                if (!temp.ContainsKey(Ch4DesignItems.fPrimeB) && cL != null) temp.Add(Ch4DesignItems.fPrimeB, ch4.GetASDFprimeBTable4_3_1(fb, (UnitLess)cd.unitVal, cmFb, (UnitLess)ct.unitVal, cL, cfFb, cfu, (UnitLess)ciFbFtFcFv.unitVal, (UnitLess)cr.unitVal));
                if (!temp.ContainsKey(Ch4DesignItems.fPrimeV)) temp.Add(Ch4DesignItems.fPrimeV, ch4.GetASDfPrimeVTable4_3_1(fv, (UnitLess)cd.unitVal, cmFv, (UnitLess)ct.unitVal, (UnitLess)ciFbFtFcFv.unitVal));
                // F'c⊥ is adjusted with the Fc⊥ wet-service factor stored in temp before this
                // helper runs.
                if (!temp.ContainsKey(Ch4DesignItems.fcPerpen)) temp.Add(Ch4DesignItems.fcPerpen, ch4.GetASDfPrimeCperpendicularTable4_3_1(fcPerpen, (UnitLess)temp[Ch4DesignItems.cmFcPerpen].unitVal, (UnitLess)ct.unitVal, (UnitLess)ciFcPer.unitVal, (UnitLess)cb.unitVal));
                if (!temp.ContainsKey(Ch4DesignItems.ePrime)) temp.Add(Ch4DesignItems.ePrime, ch4.GetASDePrimeTable4_3_1(e, cmE, (UnitLess)ct.unitVal, (UnitLess)ciEEmin.unitVal, is4D, cfuE));
                if (!temp.ContainsKey(Ch4DesignItems.ePrimeMin)) temp.Add(Ch4DesignItems.ePrimeMin, ch4.GetASDePrimeminTable4_3_1(eMin, cmE, (UnitLess)ct.unitVal, (UnitLess)ciEEmin.unitVal, cT, is4D, cfuE));
            }

            // LRFD counterpart of the ASD helper. λ replaces CD in the strength formulas, while E'
            // and E'min take no λ. The same add-only-if-absent rule makes the two-pass call
            // pattern work.
            void ch4OutputHelperLRFD(Stress fb, Stress fv, Stress fcPerpen, ModulusOfElasticity e, ModulusOfElasticity eMin,
                                     UnitLess cmFb, UnitLess cmFv, UnitLess cmE, UnitLess cf, UnitLess cfu, UnitLess lambda,
                                     UnitLess cL = null, bool is4D = false, UnitLess cfuE = null)
            {
                if (!temp.ContainsKey(Ch4DesignItems.fPrimeBNoCL)) temp.Add(Ch4DesignItems.fPrimeBNoCL, ch4.GetLRFDFprimeBNoCLTable4_3_1(fb, cmFb, (UnitLess)ct.unitVal, cf, (UnitLess)ciFbFtFcFv.unitVal, (UnitLess)cr.unitVal, lambda));
                if (!temp.ContainsKey(Ch4DesignItems.fPrimeB) && cL != null) temp.Add(Ch4DesignItems.fPrimeB, ch4.GetLRFDFprimeBTable4_3_1(fb, cmFb, (UnitLess)ct.unitVal, cL, cf, cfu, (UnitLess)ciFbFtFcFv.unitVal, (UnitLess)cr.unitVal, lambda));
                if (!temp.ContainsKey(Ch4DesignItems.fPrimeV)) temp.Add(Ch4DesignItems.fPrimeV, ch4.GetLRFDfPrimeVTable4_3_1(fv, cmFv, (UnitLess)ct.unitVal, (UnitLess)ciFbFtFcFv.unitVal, lambda));
                // As in the ASD helper, CM for Fc⊥ comes from temp, so cmFcPerpen must be stored
                // before the first call. λ is multiplied in here as well.
                if (!temp.ContainsKey(Ch4DesignItems.fcPerpen)) temp.Add(Ch4DesignItems.fcPerpen, ch4.GetLRFDfPrimeCPerpenTable4_3_1(fcPerpen, (UnitLess)temp[Ch4DesignItems.cmFcPerpen].unitVal, (UnitLess)ct.unitVal, (UnitLess)ciFcPer.unitVal, (UnitLess)cb.unitVal, lambda));
                if (!temp.ContainsKey(Ch4DesignItems.ePrime)) temp.Add(Ch4DesignItems.ePrime, ch4.GetLRFDePrimeTable4_3_1(e, cmE, (UnitLess)ct.unitVal, (UnitLess)ciEEmin.unitVal, is4D, cfuE));
                if (!temp.ContainsKey(Ch4DesignItems.ePrimeMin)) temp.Add(Ch4DesignItems.ePrimeMin, ch4.GetLRFDfePrimeminTable4_3_1(eMin, cmE, (UnitLess)ct.unitVal, (UnitLess)ciEEmin.unitVal, cT, is4D, cfuE));
            }
        }
        /// <summary>
        /// Builds the Chapter 5 factors for a glulam member from Table 5B. It stores CM, CFU, the
        /// fixed CI, CC, CVR and Cb, then Le, RB and the volume factor CV, with CL and FbE stored
        /// as 1. A material that is not StructuralGluedLaminatedTimberTable5B gets an empty
        /// dictionary.
        /// </summary>
        private Dictionary<Ch5DesignItems, WoodCodeReturn> ch5_codeItems(WoodIOManager woodIOManager, string combo, Ch5StructuralGluedLaminatedTimber ch5, int spanNum)
        {
            Dictionary<Ch5DesignItems, WoodCodeReturn> temp = new Dictionary<Ch5DesignItems, WoodCodeReturn>();

            // Chapter 2 results must already be stored for this span and combination, because CD
            // and Ct are read here before the method and material branches.
            Dictionary<Ch2DesignItems, WoodCodeReturn> ch2DesignOutputMaterial = woodIOManager.woodOutputs.returnCh2(woodIOManager.woodOutputs.Ch2, spanNum, combo);
            Dictionary<Ch3DesignItems, WoodCodeReturn> ch3DesignOutputsMaterial = woodIOManager.woodOutputs.returnCh3(woodIOManager.woodOutputs.Ch3, spanNum, combo);

            RectangularSection rectangularSection = (RectangularSection)woodIOManager.section;

            WoodCodeReturn cd = ch2DesignOutputMaterial[Ch2DesignItems.cD];
            WoodCodeReturn ct = ch2DesignOutputMaterial[Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp];
            // The curvature, interaction and special-loading factors are fixed at 1 with
            // explanatory notes, so the member is treated as straight, untapered and without
            // special loading.
            WoodCodeReturn cc = new WoodCodeReturn("5.3.8", new UnitLess(1), "Element is not curved..");
            WoodCodeReturn ci = new WoodCodeReturn("5.3.9", new UnitLess(1), "Element is not tapered.");
            WoodCodeReturn cvr = new WoodCodeReturn("5.3.10", new UnitLess(1), "No special types of loading or sections are assumed.");
            WoodCodeReturn cb = new WoodCodeReturn("JE - Custom", new UnitLess(1));
            if (woodIOManager.loads.DesignMethod.Equals("LRFD"))
            {
                WoodCodeReturn lambda = ch5.GetTimeEffectFactor_5_3_16(combo);
                if (woodIOManager.material is StructuralGluedLaminatedTimberTable5B)
                {
                    StructuralGluedLaminatedTimberTable5B sawnLumberTable5B = ((StructuralGluedLaminatedTimberTable5B)woodIOManager.material);

                    // Glulam switches to wet-service factors at 16% moisture or more for every
                    // property.
                    WoodCodeReturn cmFb = woodIOManager.material.MoistureContent.val >= 16 ? sawnLumberTable5B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fb) : sawnLumberTable5B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fb);
                    WoodCodeReturn cmFv = woodIOManager.material.MoistureContent.val >= 16 ? sawnLumberTable5B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fv) : sawnLumberTable5B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fv);
                    WoodCodeReturn cmE = woodIOManager.material.MoistureContent.val >= 16 ? sawnLumberTable5B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.E_Emin) : sawnLumberTable5B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.E_Emin);

                    WoodCodeReturn cmFc = woodIOManager.material.MoistureContent.val >= 16 ? sawnLumberTable5B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fc) : sawnLumberTable5B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fc);
                    WoodCodeReturn cmFt = woodIOManager.material.MoistureContent.val >= 16 ? sawnLumberTable5B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Ft) : sawnLumberTable5B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Ft);
                    WoodCodeReturn cmFcPerpen = woodIOManager.material.MoistureContent.val >= 16 ? sawnLumberTable5B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fcp) : sawnLumberTable5B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fcp);

                    // The glulam CFU depends only on the nominal width and the Flat flag.
                    WoodCodeReturn cfu = sawnLumberTable5B.GetCfu(rectangularSection.ColumnWidthNominal, sawnLumberTable5B.Flat);

                    temp.Add(Ch5DesignItems.cmFb, cmFb);
                    temp.Add(Ch5DesignItems.cmFv, cmFv);
                    temp.Add(Ch5DesignItems.cmE, cmE);
                    temp.Add(Ch5DesignItems.cmFt, cmFt);
                    temp.Add(Ch5DesignItems.cmFc, cmFc);
                    temp.Add(Ch5DesignItems.cmFcPerpen, cmFcPerpen);
                    temp.Add(Ch5DesignItems.cfu, cfu);
                    temp.Add(Ch5DesignItems.ci, ci);
                    temp.Add(Ch5DesignItems.cc, cc);
                    temp.Add(Ch5DesignItems.cvr, cvr);
                    temp.Add(Ch5DesignItems.cb, cb);
                    temp.Add(Ch5DesignItems.lambda, lambda);

                    // The LRFD glulam branch keeps these two Table 3.3.3 defaults because it does
                    // not call setTable333AllConditions. The ASD branch below does call it before
                    // computing Le and RB.
                    Ch3Table333BeamConditions ch3Table333BeamConditions = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
                    Ch3Table333LuOverDepth table333LuOverDepth = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;

                    Length b_y = rectangularSection.ColumnWidth;
                    Length d_x = rectangularSection.ColumnHeight;
                    Ch3DesignProvisionsEquations ch3Equations = new Ch3DesignProvisionsEquations();
                    Length le_x = woodIOManager.geometry.SpanLength[spanNum];
                    le_x = woodIOManager.geometry.BracingStatus.Equals("Spacing") ? woodIOManager.geometry.BracingSpacing : woodIOManager.geometry.SpanLength[spanNum].inch > 1 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1, LengthUnit.inch);

                    WoodCodeReturn Le = ch3Equations.BeamStabilityFactorLe_3_3_3_4(ch3Table333BeamConditions, table333LuOverDepth, le_x, d_x);
                    WoodCodeReturn rb_x = ch3Equations.SlendernessRatio_3_3_3_6(le_x, d_x, b_y, ch3Table333BeamConditions, table333LuOverDepth);
                    // The species group for CV is matched exactly against "Southern Pine". Any
                    // other region text, including different capitalisation, selects the
                    // western-species formula.
                    Ch5SpeciesTypes ch5SpeciesTypes = woodIOManager.geometry.SpeciesRegion.Equals("Southern Pine") ? Ch5SpeciesTypes.SouthernPine : Ch5SpeciesTypes.WesternSpecies;
                    // CV uses the length of span 1 with a 1 inch floor, not the bracing spacing
                    // that le_x may hold, together with depth d and width b.
                    Length le = woodIOManager.geometry.SpanLength[spanNum].inch > 1 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1, LengthUnit.inch);
                    WoodCodeReturn cv = ch5.GetVolumeFactor_5_3_6(le, d_x, b_y, ch5SpeciesTypes);

                    temp.Add(Ch5DesignItems.Le, Le);
                    temp.Add(Ch5DesignItems.rB, rb_x);
                    // CL and FbE are stored as unit-less 1 with an empty reference, so readers
                    // expecting these keys find them for glulam too.
                    temp.Add(Ch5DesignItems.cL, new WoodCodeReturn("", new UnitLess(1)));
                    temp.Add(Ch5DesignItems.fbE, new WoodCodeReturn("", new UnitLess(1)));
                    temp.Add(Ch5DesignItems.cv, cv);
                }
            }
            else if (woodIOManager.loads.DesignMethod.Equals("ASD"))
            {
                // The ASD glulam branch stores the same keys as LRFD except λ.
                if (woodIOManager.material is StructuralGluedLaminatedTimberTable5B)
                {
                    StructuralGluedLaminatedTimberTable5B sawnLumberTable5B = ((StructuralGluedLaminatedTimberTable5B)woodIOManager.material);

                    WoodCodeReturn cmFb = woodIOManager.material.MoistureContent.val >= 16 ? sawnLumberTable5B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fb) : sawnLumberTable5B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fb);
                    WoodCodeReturn cmFv = woodIOManager.material.MoistureContent.val >= 16 ? sawnLumberTable5B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fv) : sawnLumberTable5B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fv);
                    WoodCodeReturn cmE = woodIOManager.material.MoistureContent.val >= 16 ? sawnLumberTable5B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.E_Emin) : sawnLumberTable5B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.E_Emin);

                    WoodCodeReturn cmFc = woodIOManager.material.MoistureContent.val >= 16 ? sawnLumberTable5B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fc) : sawnLumberTable5B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fc);
                    WoodCodeReturn cmFcPerpen = woodIOManager.material.MoistureContent.val >= 16 ? sawnLumberTable5B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Fcp) : sawnLumberTable5B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Fcp);
                    WoodCodeReturn cmFt = woodIOManager.material.MoistureContent.val >= 16 ? sawnLumberTable5B.GetCm(CmConditions.MoreThan19pMoistureContent, CmItems.Ft) : sawnLumberTable5B.GetCm(CmConditions.LessThan19pMoistureContent, CmItems.Ft);


                    WoodCodeReturn cfu = sawnLumberTable5B.GetCfu(rectangularSection.ColumnWidthNominal, sawnLumberTable5B.Flat);

                    temp.Add(Ch5DesignItems.cmFb, cmFb);
                    temp.Add(Ch5DesignItems.cmFt, cmFt);
                    temp.Add(Ch5DesignItems.cmFv, cmFv);
                    temp.Add(Ch5DesignItems.cmE, cmE);
                    temp.Add(Ch5DesignItems.cmFc, cmFc);
                    temp.Add(Ch5DesignItems.cmFcPerpen, cmFcPerpen);
                    temp.Add(Ch5DesignItems.cfu, cfu);
                    temp.Add(Ch5DesignItems.ci, ci);
                    temp.Add(Ch5DesignItems.cc, cc);
                    temp.Add(Ch5DesignItems.cvr, cvr);
                    temp.Add(Ch5DesignItems.cb, cb);


                    Ch3Table333BeamConditions ch3Table333BeamConditions = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
                    Ch3Table333LuOverDepth table333LuOverDepth = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
                    Ch3cLConditions3332 ch3cLConditions3332 = Ch3cLConditions3332.OtherConditions;
                    Ch3cLConditions3333 ch3cLConditions3333 = Ch3cLConditions3333.OtherConditions;
                    // The ASD glulam branch runs the full condition mapping, but only Le and RB
                    // use its result.
                    setTable333AllConditions(woodIOManager, spanNum, combo, ref ch3Table333BeamConditions, ref table333LuOverDepth, ref ch3cLConditions3332, ref ch3cLConditions3333);

                    Length b_y = rectangularSection.ColumnWidth;
                    Length d_x = rectangularSection.ColumnHeight;
                    Ch3DesignProvisionsEquations ch3Equations = new Ch3DesignProvisionsEquations();
                    Length le_x = woodIOManager.geometry.SpanLength[spanNum];
                    le_x = woodIOManager.geometry.BracingStatus.Equals("Spacing") ? woodIOManager.geometry.BracingSpacing : woodIOManager.geometry.SpanLength[spanNum].inch > 1 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1, LengthUnit.inch);

                    WoodCodeReturn Le = ch3Equations.BeamStabilityFactorLe_3_3_3_4(ch3Table333BeamConditions, table333LuOverDepth, le_x, d_x);
                    WoodCodeReturn rb_x = ch3Equations.SlendernessRatio_3_3_3_6(le_x, d_x, b_y, ch3Table333BeamConditions, table333LuOverDepth);
                    Ch5SpeciesTypes ch5SpeciesTypes = woodIOManager.geometry.SpeciesRegion.Equals("Southern Pine") ? Ch5SpeciesTypes.SouthernPine : Ch5SpeciesTypes.WesternSpecies;
                    Length le = woodIOManager.geometry.SpanLength[spanNum].inch > 1 ? woodIOManager.geometry.SpanLength[spanNum] : new Length(1, LengthUnit.inch);
                    WoodCodeReturn cv = ch5.GetVolumeFactor_5_3_6(le, d_x, b_y, ch5SpeciesTypes);

                    temp.Add(Ch5DesignItems.Le, Le);
                    temp.Add(Ch5DesignItems.rB, rb_x);
                    temp.Add(Ch5DesignItems.cL, new WoodCodeReturn("", new UnitLess(1)));
                    temp.Add(Ch5DesignItems.fbE, new WoodCodeReturn("", new UnitLess(1)));
                    temp.Add(Ch5DesignItems.cv, cv);
                }
            }
            return temp;
        }
        /// <summary>
        /// Adds glulam adjusted values to temp: x-axis positive and negative bending, y-axis
        /// bending, shear about both axes, bearing, and apparent, minimum and true E about both
        /// axes. Despite the null defaults, ch5, temp, ct, cc, cI, cvr and cb must be supplied,
        /// because each is dereferenced. cv is read only when cL is given. Keys already present are
        /// left alone.
        /// </summary>
        static void ch5OutputHelperLRFD(Stress fbxPos, Stress fbxNeg, Stress fcPerpen, Stress fby,
                                        Stress fvx, Stress fvy,
                                        ModulusOfElasticity exMin, ModulusOfElasticity exTrue, ModulusOfElasticity exApp,
                                        ModulusOfElasticity eyMin, ModulusOfElasticity eyTrue, ModulusOfElasticity eyApp,
                                        UnitLess cmFb, UnitLess cmFv, UnitLess cmE, UnitLess cfu, UnitLess lambda, UnitLess cv = null, UnitLess cL = null, Ch5StructuralGluedLaminatedTimber ch5 = null, Dictionary<Ch5DesignItems, WoodCodeReturn> temp = null, WoodCodeReturn ct = null, WoodCodeReturn cc = null, WoodCodeReturn cI = null, WoodCodeReturn cvr = null, WoodCodeReturn cb = null)
        {
            // The "x+", "x-" and "y" tags passed to the Chapter 5 method distinguish the three
            // bending cases that share one formula.
            if (!temp.ContainsKey(Ch5DesignItems.fPrimeBNoCLxPos)) temp.Add(Ch5DesignItems.fPrimeBNoCLxPos, ch5.GetLRFDFprimeBNoCLTable5_3_1(fbxPos, (UnitLess)cmFb, (UnitLess)ct.unitVal, (UnitLess)cI.unitVal, (UnitLess)cc.unitVal, lambda, "x+"));
            if (!temp.ContainsKey(Ch5DesignItems.fPrimeBNoCLxNeg)) temp.Add(Ch5DesignItems.fPrimeBNoCLxNeg, ch5.GetLRFDFprimeBNoCLTable5_3_1(fbxNeg, (UnitLess)cmFb, (UnitLess)ct.unitVal, (UnitLess)cI.unitVal, (UnitLess)cc.unitVal, lambda, "x-"));
            if (!temp.ContainsKey(Ch5DesignItems.fPrimeByNoCL)) temp.Add(Ch5DesignItems.fPrimeByNoCL, ch5.GetLRFDFprimeBNoCLTable5_3_1(fby, (UnitLess)cmFb, (UnitLess)ct.unitVal, (UnitLess)cI.unitVal, (UnitLess)cc.unitVal, lambda, "y"));

            // The three bending values with CL also fold in CV and CFU. They are stored only when
            // cL is supplied, so a call without CL leaves just the three values without CL.
            if (!temp.ContainsKey(Ch5DesignItems.fPrimeBxPos) && cL != null) temp.Add(Ch5DesignItems.fPrimeBxPos, ch5.GetLRFDFprimeBTable5_3_1(fbxPos, (UnitLess)cmFb, (UnitLess)ct.unitVal, (UnitLess)cL, (UnitLess)cv, (UnitLess)cfu, (UnitLess)cI.unitVal, (UnitLess)cc.unitVal, lambda, "x+"));
            if (!temp.ContainsKey(Ch5DesignItems.fPrimeBxNeg) && cL != null) temp.Add(Ch5DesignItems.fPrimeBxNeg, ch5.GetLRFDFprimeBTable5_3_1(fbxNeg, (UnitLess)cmFb, (UnitLess)ct.unitVal, (UnitLess)cL, (UnitLess)cv, (UnitLess)cfu, (UnitLess)cI.unitVal, (UnitLess)cc.unitVal, lambda, "x-"));
            if (!temp.ContainsKey(Ch5DesignItems.fPrimeby) && cL != null) temp.Add(Ch5DesignItems.fPrimeby, ch5.GetLRFDFprimeBTable5_3_1(fby, (UnitLess)cmFb, (UnitLess)ct.unitVal, (UnitLess)cL, (UnitLess)cv, (UnitLess)cfu, (UnitLess)cI.unitVal, (UnitLess)cc.unitVal, lambda, "y"));

            if (!temp.ContainsKey(Ch5DesignItems.fPrimeVx)) temp.Add(Ch5DesignItems.fPrimeVx, ch5.GetLRFDfPrimeVTable5_3_1(fvx, (UnitLess)cmFv, (UnitLess)ct.unitVal, (UnitLess)cvr.unitVal, lambda, "x"));
            if (!temp.ContainsKey(Ch5DesignItems.fPrimeVy)) temp.Add(Ch5DesignItems.fPrimeVy, ch5.GetLRFDfPrimeVTable5_3_1(fvy, (UnitLess)cmFv, (UnitLess)ct.unitVal, (UnitLess)cvr.unitVal, lambda, "y"));
            if (!temp.ContainsKey(Ch5DesignItems.fcPerpenBearing)) temp.Add(Ch5DesignItems.fcPerpenBearing, ch5.GetLRFDfPrimeCperpendicularTable5_3_1(fcPerpen, (UnitLess)cmFv, (UnitLess)ct.unitVal, (UnitLess)cb.unitVal, lambda));

            // λ is not part of the E' formulas, as in the sawn-lumber LRFD helper, while CI is
            // applied to all six E' values.
            if (!temp.ContainsKey(Ch5DesignItems.ePrimexApp)) temp.Add(Ch5DesignItems.ePrimexApp, ch5.GetLRFDePrimeTable5_3_1(exApp, (UnitLess)cmE, (UnitLess)ct.unitVal, (UnitLess)cI.unitVal, "xApp"));
            if (!temp.ContainsKey(Ch5DesignItems.ePrimexMin)) temp.Add(Ch5DesignItems.ePrimexMin, ch5.GetLRFDePrimeTable5_3_1(exMin, (UnitLess)cmE, (UnitLess)ct.unitVal, (UnitLess)cI.unitVal, "xMin"));
            if (!temp.ContainsKey(Ch5DesignItems.ePrimexTrue)) temp.Add(Ch5DesignItems.ePrimexTrue, ch5.GetLRFDePrimeTable5_3_1(exTrue, (UnitLess)cmE, (UnitLess)ct.unitVal, (UnitLess)cI.unitVal, "xTrue"));
            if (!temp.ContainsKey(Ch5DesignItems.ePrimeyApp)) temp.Add(Ch5DesignItems.ePrimeyApp, ch5.GetLRFDePrimeTable5_3_1(eyApp, (UnitLess)cmE, (UnitLess)ct.unitVal, (UnitLess)cI.unitVal, "yApp"));
            if (!temp.ContainsKey(Ch5DesignItems.ePrimeyMin)) temp.Add(Ch5DesignItems.ePrimeyMin, ch5.GetLRFDePrimeTable5_3_1(eyMin, (UnitLess)cmE, (UnitLess)ct.unitVal, (UnitLess)cI.unitVal, "yMin"));
            if (!temp.ContainsKey(Ch5DesignItems.ePrimeyTrue)) temp.Add(Ch5DesignItems.ePrimeyTrue, ch5.GetLRFDePrimeTable5_3_1(eyTrue, (UnitLess)cmE, (UnitLess)ct.unitVal, (UnitLess)cI.unitVal, "yTrue"));
        }
        /// <summary>
        /// ASD counterpart of the LRFD glulam helper. CD replaces λ in the strength formulas and
        /// must also be supplied. The E' values here take only CM and Ct.
        /// </summary>
        static void ch5OutputHelperASD(Stress fbxPos, Stress fbxNeg, Stress fcPerpen, Stress fby,
                               Stress fvx, Stress fvy,
                               ModulusOfElasticity exMin, ModulusOfElasticity exTrue, ModulusOfElasticity exApp,
                               ModulusOfElasticity eyMin, ModulusOfElasticity eyTrue, ModulusOfElasticity eyApp,
                               UnitLess cmFb, UnitLess cmFv, UnitLess cmE, UnitLess cfu, UnitLess cv = null, UnitLess cL = null, Ch5StructuralGluedLaminatedTimber ch5 = null, Dictionary<Ch5DesignItems, WoodCodeReturn> temp = null, WoodCodeReturn cd = null, WoodCodeReturn ct = null, WoodCodeReturn cc = null, WoodCodeReturn cI = null, WoodCodeReturn cvr = null, WoodCodeReturn cb = null)
        {
            if (!temp.ContainsKey(Ch5DesignItems.fPrimeBNoCLxPos)) temp.Add(Ch5DesignItems.fPrimeBNoCLxPos, ch5.GetASDFprimeBNoCLTable5_3_1(fbxPos, (UnitLess)cd.unitVal, (UnitLess)cmFb, (UnitLess)ct.unitVal, (UnitLess)cI.unitVal, (UnitLess)cc.unitVal, "x+"));
            if (!temp.ContainsKey(Ch5DesignItems.fPrimeBNoCLxNeg)) temp.Add(Ch5DesignItems.fPrimeBNoCLxNeg, ch5.GetASDFprimeBNoCLTable5_3_1(fbxNeg, (UnitLess)cd.unitVal, (UnitLess)cmFb, (UnitLess)ct.unitVal, (UnitLess)cI.unitVal, (UnitLess)cc.unitVal, "x-"));
            if (!temp.ContainsKey(Ch5DesignItems.fPrimeByNoCL)) temp.Add(Ch5DesignItems.fPrimeByNoCL, ch5.GetASDFprimeBNoCLTable5_3_1(fby, (UnitLess)cd.unitVal, (UnitLess)cmFb, (UnitLess)ct.unitVal, (UnitLess)cI.unitVal, (UnitLess)cc.unitVal, "y+"));

            if (!temp.ContainsKey(Ch5DesignItems.fPrimeBxPos) && cL != null) temp.Add(Ch5DesignItems.fPrimeBxPos, ch5.GetASDFprimeBTable5_3_1(fbxPos, (UnitLess)cd.unitVal, (UnitLess)cmFb, (UnitLess)ct.unitVal, (UnitLess)cL, (UnitLess)cv, (UnitLess)cfu, (UnitLess)cI.unitVal, (UnitLess)cc.unitVal, "x+"));
            if (!temp.ContainsKey(Ch5DesignItems.fPrimeBxNeg) && cL != null) temp.Add(Ch5DesignItems.fPrimeBxNeg, ch5.GetASDFprimeBTable5_3_1(fbxNeg, (UnitLess)cd.unitVal, (UnitLess)cmFb, (UnitLess)ct.unitVal, (UnitLess)cL, (UnitLess)cv, (UnitLess)cfu, (UnitLess)cI.unitVal, (UnitLess)cc.unitVal, "x-"));
            if (!temp.ContainsKey(Ch5DesignItems.fPrimeby) && cL != null) temp.Add(Ch5DesignItems.fPrimeby, ch5.GetASDFprimeBTable5_3_1(fby, (UnitLess)cd.unitVal, (UnitLess)cmFb, (UnitLess)ct.unitVal, (UnitLess)cL, (UnitLess)cv, (UnitLess)cfu, (UnitLess)cI.unitVal, (UnitLess)cc.unitVal, "y"));

            if (!temp.ContainsKey(Ch5DesignItems.fPrimeVx)) temp.Add(Ch5DesignItems.fPrimeVx, ch5.GetASDfPrimeVTable5_3_1(fvx, (UnitLess)cd.unitVal, (UnitLess)cmFv, (UnitLess)ct.unitVal, (UnitLess)cvr.unitVal, "x"));
            if (!temp.ContainsKey(Ch5DesignItems.fPrimeVy)) temp.Add(Ch5DesignItems.fPrimeVy, ch5.GetASDfPrimeVTable5_3_1(fvy, (UnitLess)cd.unitVal, (UnitLess)cmFv, (UnitLess)ct.unitVal, (UnitLess)cvr.unitVal, "y"));
            if (!temp.ContainsKey(Ch5DesignItems.fcPerpenBearing)) temp.Add(Ch5DesignItems.fcPerpenBearing, ch5.GetASDfPrimeCperpendicularTable5_3_1(fcPerpen, (UnitLess)cmFv, (UnitLess)ct.unitVal, (UnitLess)cb.unitVal));

            if (!temp.ContainsKey(Ch5DesignItems.ePrimexApp)) temp.Add(Ch5DesignItems.ePrimexApp, ch5.GetASDePrimeTable5_3_1(exApp, (UnitLess)cmE, (UnitLess)ct.unitVal, "xApp"));
            if (!temp.ContainsKey(Ch5DesignItems.ePrimexMin)) temp.Add(Ch5DesignItems.ePrimexMin, ch5.GetASDePrimeTable5_3_1(exMin, (UnitLess)cmE, (UnitLess)ct.unitVal, "xMin"));
            if (!temp.ContainsKey(Ch5DesignItems.ePrimexTrue)) temp.Add(Ch5DesignItems.ePrimexTrue, ch5.GetASDePrimeTable5_3_1(exTrue, (UnitLess)cmE, (UnitLess)ct.unitVal, "xTrue"));
            if (!temp.ContainsKey(Ch5DesignItems.ePrimeyApp)) temp.Add(Ch5DesignItems.ePrimeyApp, ch5.GetASDePrimeTable5_3_1(eyApp, (UnitLess)cmE, (UnitLess)ct.unitVal, "yApp"));
            if (!temp.ContainsKey(Ch5DesignItems.ePrimeyMin)) temp.Add(Ch5DesignItems.ePrimeyMin, ch5.GetASDePrimeTable5_3_1(eyMin, (UnitLess)cmE, (UnitLess)ct.unitVal, "yMin"));
            if (!temp.ContainsKey(Ch5DesignItems.ePrimeyTrue)) temp.Add(Ch5DesignItems.ePrimeyTrue, ch5.GetASDePrimeTable5_3_1(eyTrue, (UnitLess)cmE, (UnitLess)ct.unitVal, "yTrue"));
        }

        /// <summary>
        /// Spans numbered 6 and 7 are treated as cantilevers with uniform load. Every other span
        /// number, including the 1 used throughout this class, is a single-span beam with uniform
        /// load.
        /// </summary>
        private Ch3Table333BeamConditions setTable333BeamConditions(WoodIOManager woodIOManager, int spanNum)
        {
            if (spanNum == 6 || spanNum == 7)
            {
                return Ch3Table333BeamConditions.Cantilever_UniformlyDistributedLoad;
            }
            return Ch3Table333BeamConditions.SingleSpanBeam_UniformlyDistributedLoad;
        }
        /// <summary>
        /// Classifies span over depth for Table 3.3.3, using the length of this span and the column
        /// height in inches, with 1e-9 added to d to avoid dividing by zero. For example, 96 / 5.5
        /// = 17.45 is above 14.3, while 96 / 7.25 = 13.24 falls in the 7 to 14.3 band. Exactly 7
        /// lands in the lowest band and exactly 14.3 in the middle one.
        /// </summary>
        private Ch3Table333LuOverDepth setTable333LuOverDepth(WoodIOManager woodIOManager, int spanNum)
        {
            Ch3DesignProvisionsEquations ch3Equations = new Ch3DesignProvisionsEquations();
            double ln = woodIOManager.geometry.SpanLength[spanNum].inch;
            double d = ((RectangularSection)woodIOManager.section).ColumnHeight.inch;
            double value = ln / (d + 1e-9);
            if (value <= 7)
            {
                return Ch3Table333LuOverDepth.LuOverDLessThan7;
            }
            else if (value > 7 && value <= 14.3)
            {
                return Ch3Table333LuOverDepth.LuOverDBetween7And14p3;
            }
            else
            {
                return Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
            }
        }
        private void setTable333AllConditions(WoodIOManager woodIOManager, int spanNum, string combo, ref Ch3Table333BeamConditions ch3Table333BeamConditions, ref Ch3Table333LuOverDepth ch3Table333LuOverDepth, ref Ch3cLConditions3332 ch3cLConditions3332, ref Ch3cLConditions3333 ch3cLConditions3333)
        {
            Ch3DesignProvisionsEquations ch3Equations = new Ch3DesignProvisionsEquations();
            _ = woodIOManager.geometry.SpanLength[spanNum];
            double b = ((RectangularSection)woodIOManager.section).ColumnWidth.inch;
            double d = ((RectangularSection)woodIOManager.section).ColumnHeight.inch;
            // The depth-to-breadth ratio d/b is guarded against a zero width; for example, a 1.5 ×
            // 5.5 in member gives 3.67.
            double value = d / (b + 1e-9);
            if (woodIOManager.geometry.ColumnType == "Sawn")
            {
                if (value <= 4 && woodIOManager.geometry.BracingStatus.Equals("Unbraced"))
                {
                    ch3cLConditions3332 = Ch3cLConditions3332.RectangularsSawnLumberBendingMemberLaterallySupportedPer441;
                    return;
                }
                else if (value <= 6 && woodIOManager.geometry.BracingStatus.Equals("Spacing") && woodIOManager.geometry.BracingSpacing.inch < 96.000000001)
                {
                    ch3cLConditions3332 = Ch3cLConditions3332.RectangularsSawnLumberBendingMemberLaterallySupportedPer441;
                    return;
                }
                else if (value > 6 && woodIOManager.geometry.BracingStatus.Equals("Spacing") && woodIOManager.geometry.BracingSpacing.inch < 96.000000001)
                {
                    ch3cLConditions3332 = Ch3cLConditions3332.OtherConditions;
                }
                else
                {
                    ch3cLConditions3332 = Ch3cLConditions3332.OtherConditions;
                }
            }
            if (woodIOManager.geometry.BracingStatus.Equals("Continuous"))
            {
                ch3cLConditions3333 = Ch3cLConditions3333.CompressionEdgeOfBendingMemberSupportedThruLengthAndEndPointsOfBearingHaveaLateralSupport;
                return;
            }
            else //unbraced or spacing..
            {
                ch3cLConditions3333 = Ch3cLConditions3333.OtherConditions;
            }

            //determine the ch3Table333BeamConditions
            List<(Force concentratedLoad, string concentratedLoadName, int subDivisions, Length offset)> concentratedLoads = woodIOManager.loads.Concentrated;
            List<(ForcePerLength uniformLoad, string uniformLoadName, int subDivisions)> uniformLoads = woodIOManager.loads.Uniform;
            // A load kind counts as present when any of its load names appears as a substring of
            // the combination name. For example, combo "1.2D+1.6L" with uniform loads named D and
            // L and one point load named P gives uniform only. A name such as L also matches
            // inside Lr.
            string[] loadNames = concentratedLoads.Select(x => x.concentratedLoadName).ToArray();
            bool concentratedLoadsExist = concentratedLoads != null && concentratedLoads.Count != 0 && loadNames.Any(combo.Contains);
            loadNames = uniformLoads.Select(x => x.uniformLoadName).ToArray();
            bool uniformLoadsExist = uniformLoads != null && uniformLoads.Count != 0 && loadNames.Any(combo.Contains);

            // The lu/d band is computed only on this path, after both early returns have been
            // passed.
            ch3Table333LuOverDepth = setTable333LuOverDepth(woodIOManager, spanNum);
            // With no recognized loads, or with both point and uniform loads, the beam uses the
            // "other conditions" case. With only uniform loads, the uniform-load case is used;
            // with only point loads, the caller's value is left as it was.
            if ((!concentratedLoadsExist && !uniformLoadsExist) || (concentratedLoadsExist && uniformLoadsExist))
            {
                ch3Table333BeamConditions = Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions;
            }
            else if (uniformLoadsExist)
            {
                // setTable333BeamConditions picks the single-span or cantilever uniform-load case
                // from the span number.
                ch3Table333BeamConditions = setTable333BeamConditions(woodIOManager, spanNum);
            }
        }
        private Ch3cLConditions3332 setClConditions3332(WoodIOManager woodIOManager, int spanNum, string combo)
        {
            double b = ((RectangularSection)woodIOManager.section).ColumnWidth.inch;
            double d = ((RectangularSection)woodIOManager.section).ColumnHeight.inch;
            double value = d / (b + 1e-9);
            if ((woodIOManager.geometry.ColumnType == "Sawn") && (value <= 2))
            {
                return Ch3cLConditions3332.RectangularsSawnLumberBendingMemberLaterallySupportedPer441;
            }
            return Ch3cLConditions3332.OtherConditions;
        }
        /// <summary>
        /// Grade text is matched by substring in this order, so "No. 1" wins over "No. 2" when a
        /// grade contains both, and anything unmatched maps to Others.
        /// </summary>
        private CfuConditions4D setCfuConditions4D(WoodIOManager woodIOManager)
        {
            // The cast throws InvalidCastException unless the material is a Table 4D type. The
            // method is called only from the 4D branches of ch4_codeItems.
            string comm = ((SawnLumberTable4D)woodIOManager.material).CommercialGrade;
            if (comm.Contains("No. 1"))
            {
                return CfuConditions4D.No1;
            }
            else if (comm.Contains("No. 2"))
            {
                return CfuConditions4D.No2;
            }
            else if (comm.Contains("Select Structural"))
            {
                return CfuConditions4D.SlectStructural;
            }
            return CfuConditions4D.Others;
        }
        /// <summary>
        /// Maps the Table 4A commercial grade to a size-factor group by substring. A grade naming
        /// none of Construction, Standard or Utility goes to the structural group, so "No. 2" and
        /// "Select Structural" both land there. Construction and Standard share a group, and
        /// Utility has its own.
        /// </summary>
        private CfGrades getCfGradeA(WoodIOManager woodIOManager)
        {
            //4.3.7
            string comm = ((SawnLumberTable4A)woodIOManager.material).CommercialGrade;
            if (!comm.Contains("Construction") && !comm.Contains("Standard") && !comm.Contains("Utility"))
            {
                return CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3;
            }
            else if (comm.Contains("Construction") || comm.Contains("Standard"))
            {
                return CfGrades.ConstructionStandard;
            }
            else if (comm.Contains("Utility"))
            {
                return CfGrades.Utility;
            }
            else
            {
                throw new Exception("Item is not included in Tables 4A");
            }
        }
        /// <summary>
        /// Same test as in setTable333AllConditions: only the exact text "Continuous" selects the
        /// supported-compression-edge case, and "Unbraced", "Spacing" or anything else gives other
        /// conditions.
        /// </summary>
        private Ch3cLConditions3333 setClConditions3333(WoodIOManager woodIOManager)
        {
            if (woodIOManager.geometry.BracingStatus.Equals("Continuous"))
            {
                return Ch3cLConditions3333.CompressionEdgeOfBendingMemberSupportedThruLengthAndEndPointsOfBearingHaveaLateralSupport;
            }
            else //unbraced or spacing..
            {
                return Ch3cLConditions3333.OtherConditions;
            }
        }

        /// <summary>
        /// Test order decides overlaps. A combination containing E or W is wind or earthquake even
        /// if it also has L or S, and L is checked before S. Matching is a case-sensitive substring
        /// search, so "D+L+S" is occupancy live, "D+S" is snow and "1.4D" is dead load.
        /// </summary>
        private Table232ByTypicalDesignLoad setLoadDurationType(WoodIOManager woodIOManager, string combo)
        {
            if (combo.Contains("E") || combo.Contains("W"))
            {
                return Table232ByTypicalDesignLoad.WindOrEarthqakeLoad;
            }
            else if (combo.Contains("L") || combo.Contains("Lr"))
            {
                return Table232ByTypicalDesignLoad.OccupancyLiveLoad;
            }
            else if (combo.Contains("S"))
            {
                return Table232ByTypicalDesignLoad.SnowLoad;
            }
            return Table232ByTypicalDesignLoad.DeadLoad;
        }

        private Table232TreatmentType setTreatType(WoodIOManager woodIOManager)
        {
            // Pressure-treated material selects the fire-retardant treatment row of the
            // load-duration table; untreated material uses Normal.
            if (woodIOManager.material.PressureTreated)
            {
                return Table232TreatmentType.PressureTreatedWithFireretardantChemicals;
            }
            else
            {
                return Table232TreatmentType.Normal;
            }
        }

        /// <summary>
        /// Wet service means moisture above 19% for sawn members and 16% or more for all others.
        /// </summary>
        private Table233InServiceMoistureCondition setMoistureCondition(WoodIOManager woodIOManager)
        {
            //Please note that this limit for glu-lams is based on the dimensional stability guidelines and not based on chemical stability guidelines...
            bool sawn = woodIOManager.geometry.ColumnType == "Sawn";
            // For example, a sawn member is dry at 19% and wet at 19.5%, while any other column
            // type is already wet at exactly 16%.
            if (sawn ? woodIOManager.material.MoistureContent.val > 19 : woodIOManager.material.MoistureContent.val >= 16)
            {
                return Table233InServiceMoistureCondition.Wet;
            }
            else
            {
                return Table233InServiceMoistureCondition.Dry;
            }
        }

        private Table233Temperature setTemperatureCondition(WoodIOManager woodIOManager)
        {
            // Temperature text must equal one of the three labels exactly. Any other text throws,
            // and a null Temperature throws NullReferenceException at the first comparison.
            if (woodIOManager.material.Temperature.Equals("Less than 100 F"))
            {
                return Table233Temperature.LessThan100F;
            }
            else if (woodIOManager.material.Temperature.Equals("Between 100 F and 125 F"))
            {
                return Table233Temperature.Between100FAnd125F;
            }
            else if (woodIOManager.material.Temperature.Equals("Between 125 F and 150 F"))
            {
                return Table233Temperature.Between125FAnd150F;
            }
            else
            {
                throw new Exception($"Temperature range is not covered by NDS 2018.");
            }
        }
        ///<summary>
        /// This function creates the wood building code depending on the contents of woodIOManager.
        /// </summary>
        /// <returns>WoodBuildingCode</returns>
        ///<param name="woodIOManager">Manager with Inputs/Outputs for wood</param>
        public WoodBuildingCode setCode(WoodIOManager woodIOManager)
        {
            // Starts from a generic code object only to read which design code the manager names,
            // then replaces it with more specific objects. Each constructor receives the same
            // manager.
            WoodBuildingCode code = new WoodBuildingCode(woodIOManager);
            if (code.woodDesignCode == WoodDesignCode.NDS)
            {
                code = new NDSCode(woodIOManager);
                NDSCode nDSCode = (NDSCode)code;
                // Only NDS version 2018 is supported. Any other NDS version, like any non-NDS
                // code, throws with the same message.
                if (nDSCode.nDSVersion == NDSVersion.v2018)
                {
                    code = new NDS2018Code(woodIOManager);
                }
                else
                {
                    throw new Exception("Code was not found.");
                }
            }
            else
            {
                throw new Exception("Code was not found.");
            }
            return code;
        }
    }
}
