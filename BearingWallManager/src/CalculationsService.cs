/*
 * Computes bearing-wall stud checks on one shared model. LoadCombinations fills the combination
 * dialog's factor tables, builds a text label for each service and factored row, and sets
 * NumberOfCombs. Calcs reads those tables, labels and that count, so LoadCombinations has to run
 * first. Calcs then builds the wood outputs and six factor objects, sets the unit dividers, and
 * derives density, wall self-weight, radii of gyration and slenderness. For each combination and
 * each of 12 load steps it sums factored loads into stud forces and stresses, then stores
 * strengths and seven interaction ratios per cell and records the combination and step with the
 * largest ratio.
 */
using System;
using System.Linq;


namespace BearingWallManager.Services
{
    using BearingWallModel = ShearWallManager.Models.ShearWallModel;
    using ShearWallManager.Models.Factors;
    using System.Windows.Forms;
    using ShearWallManager.WoodCalculations.Calculations;
    using WoodCalculations.WoodInputsOutputs;

    /// <summary>
    /// Turns a BearingWallModel into stud demands and combined stress ratios. Every result is
    /// written back onto the model, and nothing is returned.
    /// </summary>
    public class CalculationsService
    {
        /// <summary>
        /// Call LoadCombinations first. This method reads NumberOfCombs, the CombDlg factor rows
        /// and the Combo and ComboService labels, and all of those are set there.
        /// </summary>
        public void Calcs(BearingWallModel _model)
        {
            // wood
            WoodIOManager woodInput = new WoodIOManager(_model);
            // The project is built for its side effects on woodInput. The next line reads
            // woodOutputs from woodInput, so this construction has to come first.
            WoodBeamProject woodBeamProject = new WoodBeamProject(woodInput);
        
            // The factor objects below take the whole model, so they must be built after
            // WoodDesignOutputs is assigned here.
            _model.WoodDesignOutputs = woodInput.woodOutputs;

            // LVL LRFD
            LvlLRFDfactors LvlLRFD = new LvlLRFDfactors(_model);
            // All six factor sets are built on every run, whatever the stud type and design
            // method. Only the matching one is used in the ratio loop.
            _model.LvlLRFDfactors = LvlLRFD;

            // LVL ASD
            LvlASDfactors LvlASD = new LvlASDfactors(_model);
            // LvlASD is built after LvlLRFD has been stored on the model, so its constructor can
            // already see LvlLRFDfactors there. The same holds down the list: each later factor
            // set is built with the earlier ones already on the model.
            _model.LvlASDfactors = LvlASD;

            // Glulam LRFD
            GlulamLRFDfactors GlulamLRFD = new GlulamLRFDfactors(_model);
            // In this method the glulam sets are only given a Combo when StudType is "Glulam" and
            // Ch5 in the wood outputs has entries. Otherwise they are built and stored but not
            // used by the ratio loop below.
            _model.GlulamLRFDfactors = GlulamLRFD;

            // Glulam ASD
            GlulamASDfactors GlulamASD = new GlulamASDfactors(_model);
            // The ASD glulam set is driven by the ComboService labels, while the LRFD set above is
            // driven by the Combo labels, in the same way as the sawn and LVL pairs.
            _model.GlulamASDfactors = GlulamASD;

            // Sawn LRFD
            SawnLRFDfactors SawnLRFD = new SawnLRFDfactors(_model);
            // The sawn sets serve the "Sawn" stud type. The ratio loop reads one shear getter and
            // one bending-without-CL getter from them for both axes, where glulam and LVL use a
            // getter per axis.
            _model.SawnLRFDfactors = SawnLRFD;

            // Sawn ASD
            SawnASDfactors SawnASD = new SawnASDfactors(_model);
            // All six factor sets are built before the unit dividers, density and self-weight
            // below are written. Any of those fields their constructors read therefore still hold
            // the values they had before this call.
            _model.SawnASDfactors = SawnASD;


            // units
            if (_model.UnitsVariables.Units == "us")
            {
                // For "us", UnitDivider 12 turns member lengths in feet into inches wherever the
                // code multiplies by it, as in the slenderness, load-per-stud and moment lines
                // below. Example: a 9 ft stud becomes 108 in.
                _model.UnitsVariables.UnitDivider = 12;
                // InchDivider is 1 for US input, so inch values pass through it unchanged. Calcs
                // itself does not divide by it.
                _model.UnitsVariables.InchDivider = 1;
            }
            else
            {
                // Every units value other than "us" gets 100 here, so a 2.70 m stud becomes 270
                // when multiplied by UnitDivider in the slenderness line below.
                _model.UnitsVariables.UnitDivider = 100;
                // 2.54 is the number of centimetres in an inch. InchDivider is not read anywhere
                // in this file.
                _model.UnitsVariables.InchDivider = 2.54;
            }

            // This test is "not si", while the one above is "us". A third units value therefore
            // takes the US branch here but the metric branch above.
            if (_model.UnitsVariables.Units != "si")
            {
                // PsfDivider is not read anywhere in this file. It is stored on the model with the
                // other units values.
                _model.UnitsVariables.PsfDivider = 1000;
            }
            else
            {
                // Only "si" gets 1, so a third units value shares the 1000 with US units, unlike
                // the UnitDivider choice above.
                _model.UnitsVariables.PsfDivider = 1;
            }



            #region Density and wall self-weight

            // Density at the given moisture content, scaled from specific gravity. Example for US
            // units with SpGravity 0.5 and MoistureContent 19: 62.4*0.5/(1+0.5*0.009*19)*1.19 ≈
            // 34.0.
            if (_model.UnitsVariables.Units == "us")
            {
                // At MoistureContent 0 both the denominator and the last factor are 1, so the
                // result is just 62.4·SpGravity. For example, SpGravity 0.5 gives 31.2.
                _model.OutputVariables.Density = 62.4 * 
                        _model.Materials.SpGravity / (1 + _model.Materials.SpGravity * 0.009 
                        * _model.Materials.MoistureContent) * (1 + _model.Materials.MoistureContent / 100);
            }
            else if (_model.UnitsVariables.Units == "si")
            {
                // This is the same formula with 9810 in place of 62.4. Example with SpGravity 0.5
                // and MoistureContent 19: 9810*0.5/1.0855*1.19 ≈ 5377.
                _model.OutputVariables.Density = 9810 *
                        _model.Materials.SpGravity / (1 + _model.Materials.SpGravity * 0.009
                        * _model.Materials.MoistureContent) * (1 + _model.Materials.MoistureContent / 100);
            }
            else
            {
                // This branch is reached by any units value that is neither "us" nor "si", and it
                // uses 1000 as the leading factor. Example with the same inputs:
                // 1000*0.5/1.0855*1.19 ≈ 548.
                _model.OutputVariables.Density = 1000 *
                        _model.Materials.SpGravity / (1 + _model.Materials.SpGravity * 0.009
                        * _model.Materials.MoistureContent) * (1 + _model.Materials.MoistureContent / 100);
            }


            // Stud self-weight per unit wall area. The section area is converted to squared length
            // units, multiplied by density, then spread over the stud spacing
            // (spacing/UnitDivider). Example for US units with a 1.5 x 5.5 in stud at 16 in
            // spacing and density 34: 8.25/144*34/16*12 ≈ 1.46.
            _model.OutputVariables.WallSelfweight = _model.Geometry.StudWidth * _model.Geometry.StudHeight 
                / (Math.Pow(_model.UnitsVariables.UnitDivider, 2.0)) * _model.OutputVariables.Density /
                _model.Geometry.StudSpacing * _model.UnitsVariables.UnitDivider;
            
            // A fixed 3.0 is added in US units. The other two branches add the same 3.0 multiplied
            // by a units factor, so all three units systems stay consistent.
            if (_model.UnitsVariables.Units == "us")
            {
                // Continuing the stud example above gives 1.46 + 3.0 = 4.46. The constant is added
                // after the stud term, so it is present even when the stud itself weighs almost
                // nothing.
                _model.OutputVariables.WallSelfweight += 3.0;
            }

            else if (_model.UnitsVariables.Units == "si")
            {
                // In "si" the added amount is 3.0 × 47.9 = 143.7.
                _model.OutputVariables.WallSelfweight += 3.0 * 47.9;
            }
            else
            {
                // Any other units value adds 3.0 × 4.89 = 14.67.
                _model.OutputVariables.WallSelfweight += 3.0 * 4.89;
            }
            #endregion Density and wall self-weight


            // The radius of gyration of a solid rectangle is its depth over √12. Example: 5.5/√12
            // ≈ 1.59.
            _model.OutputVariables.Gyration_X = _model.Geometry.StudHeight / Math.Sqrt(12.0);
            // For the weak axis the stud width is the depth. A 1.5 in width gives 1.5/√12 ≈ 0.433,
            // far smaller than the strong-axis value.
            _model.OutputVariables.Gyration_Y = _model.Geometry.StudWidth / Math.Sqrt(12.0);


            // Trial limit. The length is clamped before K is capped, so the cap uses the clamped
            // length. Capping K at 9/L keeps the effective length K*L within 9, so the slenderness
            // stays limited as well.
            if (_model.GlobalVariables.Demo == "y")
            {
                // Demo mode tests the units against "us" only. The else branch below takes every
                // other value.
                if (_model.UnitsVariables.Units == "us")
                {
                    // The message is shown only when the length was over the limit. The clamp
                    // below runs either way and leaves shorter studs unchanged.
                    if (_model.Geometry.StudLength > 9)
                    {
                        // MessageBox.Show is modal, so the calculation stops here until the user
                        // closes the box. It then carries on with the clamped length.
                        MessageBox.Show("Column length cannot be greater than 9.0 ft in the trial version", 
                            "Trial Limitations", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // Example: StudLength 10 becomes 9. Kx 1.2 is then capped at 9/9 = 1.0, so
                    // Kx·L drops from 12 to 9.
                    _model.Geometry.StudLength = Math.Min(9, _model.Geometry.StudLength);
                    // If StudLength is zero, 9/0 gives positive infinity in double arithmetic, and
                    // Min then keeps K unchanged.
                    _model.Geometry.Kx = Math.Min(_model.Geometry.Kx, 9 / _model.Geometry.StudLength);
                    // Ky is capped in the same way as Kx. With StudLength 6 the cap is 1.5, so a
                    // Ky of 1.0 is left unchanged.
                    _model.Geometry.Ky = Math.Min(_model.Geometry.Ky, 9 / _model.Geometry.StudLength);
                }
                else
                {
                    // Every units value other than "us" uses the metre limit of 2.70.
                    if (_model.Geometry.StudLength > 2.7)
                    {
                        MessageBox.Show("Column length cannot be greater than 2.70 m in the trial version", 
                            "Trial Limitations", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // Example: 3.0 m becomes 2.70 m, and shorter studs keep their length.
                    _model.Geometry.StudLength = Math.Min(2.70, _model.Geometry.StudLength);
                    // With StudLength 2.0 the cap is 2.7/2.0 = 1.35. A Kx of 2.0 therefore drops
                    // to 1.35, and Kx·L stays at 2.70.
                    _model.Geometry.Kx = Math.Min(_model.Geometry.Kx, 2.7 / _model.Geometry.StudLength);
                    // A zero StudLength gives infinity here, so Ky is left as it is, the same as
                    // in the US branch.
                    _model.Geometry.Ky = Math.Min(_model.Geometry.Ky, 2.7 / _model.Geometry.StudLength);
                }
            }


            #region Slenderness

            // The effective length, converted to section units, is divided by the depth in that
            // axis. The floor of 0.01 keeps the ratio positive when K or the length is zero.
            // Example: K=1, L=9 ft, UnitDivider 12, depth 5.5 in gives 108/5.5 ≈ 19.6.
            _model.OutputVariables.SlendernessRatio_X = Math.Max(0.01, _model.Geometry.Kx * _model.Geometry.StudLength 
                * _model.UnitsVariables.UnitDivider / _model.Geometry.StudHeight);

            // Weak-axis example: K = 1, L = 9 ft, UnitDivider 12 and width 1.5 in give 108/1.5 =
            // 72. This is larger than the 19.6 strong-axis value, so it governs.
            _model.OutputVariables.SlendernessRatio_Y = Math.Max(0.01, _model.Geometry.Ky * _model.Geometry.StudLength 
                * _model.UnitsVariables.UnitDivider / _model.Geometry.StudWidth);

            // The governing slenderness is the larger of the two axes. It is compared against the
            // limit set below.
            _model.OutputVariables.SlendernessRatio = Math.Max(_model.OutputVariables.SlendernessRatio_X, 
                _model.OutputVariables.SlendernessRatio_Y);

            // The limit of 50 is written on every run, whatever the units or stud type. With the
            // example above, 72 is over it.
            _model.OutputVariables.SlendernessLimit = 50;
            #endregion Slenderness

            #region Calculating governing demand (the most demanding situation)

            // Minimum seismic wall pressure: the larger of 0.1 and 0.4·Sds, times the self-weight.
            // Example: Sds 1.0 gives 0.4·W. The load combinations below use whichever is larger,
            // this value or the user's Pressure_Seismic.
            _model.OutputVariables.Pressure_Seismic_Sds = Math.Max(0.1, 0.4 * _model.Loads.Sds) 
                * _model.OutputVariables.WallSelfweight;
            // Combinations are numbered from 1, and the factor rows are read at i-1. Index 0 of
            // the output arrays is never written here.
            for (int i = 1; i < _model.Calculations.NumberOfCombs + 1; i++)
            {
                // Twelve load steps per combination. Each wind and seismic input array must have
                // at least 12 entries, indexed by j.
                for (int j = 0; j < 12; j++)
                {
                    // ASD takes the service factor rows and LRFD takes the factored rows. The
                    // factor columns are in the order D, L, Lr, S, W, E, matching the label
                    // letters built in LoadCombinations.
                    if (_model.Loads.DesignMethod == "ASD")
                    {
                        // Dead, live, roof-live and snow are read at index 0 only and do not
                        // change with j. Only the wind and seismic inputs vary across the 12
                        // steps. Example: row factors 1, 1, 0, 0, 0, 0 with P_Dead 500 and P_Live
                        // 300 give 800 for every j. Only the third index 0 of Pu is written.
                        _model.OutputVariables.Pu[i, j, 0] = _model.Calculations.CombDlg.ServiceFactors[i - 1, 0]
                            * _model.Loads.P_Dead[0] + _model.Calculations.CombDlg.ServiceFactors[i - 1, 1] * _model.Loads.P_Live[0]
                            + _model.Calculations.CombDlg.ServiceFactors[i - 1, 2] * _model.Loads.P_RoofLive[0]
                            + _model.Calculations.CombDlg.ServiceFactors[i - 1, 3] * _model.Loads.P_Snow[0]
                            + _model.Calculations.CombDlg.ServiceFactors[i - 1, 4] * _model.Loads.P_Wind[j, 0]
                            + _model.Calculations.CombDlg.ServiceFactors[i - 1, 5] * _model.Loads.P_Seismic[j, 0];

                        // WuVert uses the same service row as Pu but applies it to the W_
                        // line-load inputs. It is later spread over the stud spacing in Pu_Stud
                        // instead of being added to Pu directly.
                        _model.OutputVariables.WuVert[i, j] = _model.Calculations.CombDlg.ServiceFactors[i - 1, 0]
                            * _model.Loads.W_Dead[0] + _model.Calculations.CombDlg.ServiceFactors[i - 1, 1] * _model.Loads.W_Live[0]
                            + _model.Calculations.CombDlg.ServiceFactors[i - 1, 2] * _model.Loads.W_RoofLive[0]
                            + _model.Calculations.CombDlg.ServiceFactors[i - 1, 3] * _model.Loads.W_Snow[0]
                            + _model.Calculations.CombDlg.ServiceFactors[i - 1, 4] * _model.Loads.W_Wind[j, 0]
                            + _model.Calculations.CombDlg.ServiceFactors[i - 1, 5] * _model.Loads.W_Seismic[j, 0];

                        // Only wind and seismic produce lateral pressure, so only factor columns 4
                        // and 5 appear here.
                        _model.OutputVariables.WuHor[i, j] = _model.Calculations.CombDlg.ServiceFactors[i - 1, 4]
                            * _model.Loads.Pressure_Wind[j] + _model.Calculations.CombDlg.ServiceFactors[i - 1, 5]
                            * Math.Max(_model.Loads.Pressure_Seismic[j], _model.OutputVariables.Pressure_Seismic_Sds); 
                    }
                    else
                    {
                        // Example: factored row 1.2, 1.6, 0, 0, 0, 0 with P_Dead 500 and P_Live
                        // 300 gives 600 + 480 = 1080, the same for every step j.
                        _model.OutputVariables.Pu[i, j, 0] = _model.Calculations.CombDlg.FactoredFactors[i - 1, 0] * 
                            _model.Loads.P_Dead[0] + _model.Calculations.CombDlg.FactoredFactors[i - 1, 1] * 
                            _model.Loads.P_Live[0] + _model.Calculations.CombDlg.FactoredFactors[i - 1, 2] * 
                            _model.Loads.P_RoofLive[0] + _model.Calculations.CombDlg.FactoredFactors[i - 1, 3] *
                            _model.Loads.P_Snow[0] + _model.Calculations.CombDlg.FactoredFactors[i - 1, 4]
                            * _model.Loads.P_Wind[j, 0] + _model.Calculations.CombDlg.FactoredFactors[i - 1, 5] *
                            _model.Loads.P_Seismic[j, 0];

                        // This applies the same factored row as Pu to the W_ line-load inputs.
                        // Wind and seismic are taken at step j, as in the ASD branch.
                        _model.OutputVariables.WuVert[i, j] = _model.Calculations.CombDlg.FactoredFactors[i - 1, 0] * 
                            _model.Loads.W_Dead[0] + _model.Calculations.CombDlg.FactoredFactors[i - 1, 1] *
                            _model.Loads.W_Live[0] + _model.Calculations.CombDlg.FactoredFactors[i - 1, 2] *
                            _model.Loads.W_RoofLive[0] + _model.Calculations.CombDlg.FactoredFactors[i - 1, 3] *
                            _model.Loads.W_Snow[0] + _model.Calculations.CombDlg.FactoredFactors[i - 1, 4] * 
                            _model.Loads.W_Wind[j, 0] + _model.Calculations.CombDlg.FactoredFactors[i - 1, 5] * 
                            _model.Loads.W_Seismic[j, 0];

                        // The seismic term never uses less than Pressure_Seismic_Sds. A zero
                        // seismic input therefore still gives lateral load whenever factor column
                        // 5 of this row is non-zero.
                        _model.OutputVariables.WuHor[i, j] = _model.Calculations.CombDlg.FactoredFactors[i - 1, 4] 
                            * _model.Loads.Pressure_Wind[j] + _model.Calculations.CombDlg.FactoredFactors[i - 1, 5] * 
                            Math.Max(_model.Loads.Pressure_Seismic[j], _model.OutputVariables.Pressure_Seismic_Sds); 
                    }


                    // Point loads are increased by 2/spacing times any spacing beyond PSpacing.
                    // Where PSpacing is at least StudSpacing, the multiplier is exactly 1.
                    // Example: spacing 16 and PSpacing 12 give 1+2/16*4 = 1.5. The line load is
                    // then taken over the stud's tributary width.
                    _model.OutputVariables.Pu_Stud[i, j] = _model.OutputVariables.Pu[i, j, 0] * (1 + 2 /
                            _model.Geometry.StudSpacing * Math.Max(0, _model.Geometry.StudSpacing - _model.Loads.PSpacing))
                            + _model.OutputVariables.WuVert[i, j] * _model.Geometry.StudSpacing / _model.UnitsVariables.UnitDivider;

                    // Simply supported stud under uniform lateral load: M = wL²/8 on the tributary
                    // width. Example: 20 per unit area at 16 in spacing over 9 ft gives
                    // 20*16/12*81/8 = 270.
                    _model.OutputVariables.Mux[i, j] = _model.OutputVariables.WuHor[i, j] * _model.Geometry.StudSpacing 
                            / _model.UnitsVariables.UnitDivider * Math.Pow(_model.Geometry.StudLength, 2.0) / 8;

                    // Only strong-axis lateral load is modelled, so weak-axis moment and shear are
                    // always zero.
                    _model.OutputVariables.Muy[i, j] = 0;
                    // End shear of a simply supported uniform load is wL/2.
                    _model.OutputVariables.Vuy[i, j] = _model.OutputVariables.WuHor[i, j] * _model.Geometry.StudSpacing 
                        / _model.UnitsVariables.UnitDivider * _model.Geometry.StudLength / 2;

                    // Vux stays zero, so fvx below is always zero as well.
                    _model.OutputVariables.Vux[i, j] = 0;

                    // tension stress
                    if (_model.OutputVariables.Pu_Stud[i, j] < 0)
                    {
                        // Tension and compression are mutually exclusive. A zero axial force goes
                        // to the compression branch and gives fc = 0.
                        _model.OutputVariables.ft[i, j] = Math.Abs(_model.OutputVariables.Pu_Stud[i, j]) / _model.Geometry.Area;
                    }
                    else
                    {
                        // A stud force of zero or more means no tension, so ft is set to zero for
                        // this cell.
                        _model.OutputVariables.ft[i, j] = 0;
                    }

                    // compression stress
                    if (_model.OutputVariables.Pu_Stud[i, j] >= 0)
                    {
                        // Example: Pu_Stud 1200 over an Area of 8.25 gives fc ≈ 145.5.
                        _model.OutputVariables.fc[i, j] = _model.OutputVariables.Pu_Stud[i, j] / _model.Geometry.Area;
                    }
                    else
                    {
                        // A negative stud force is carried by ft above, so fc is zero here.
                        _model.OutputVariables.fc[i, j] = 0;
                    }

                    // bending stress
                    _model.OutputVariables.fbx[i, j] = _model.OutputVariables.Mux[i, j] * _model.UnitsVariables.UnitDivider / _model.Geometry.Sx;
                    // The moment is converted back to section length units before dividing by the
                    // section modulus.
                    _model.OutputVariables.fby[i, j] = _model.OutputVariables.Muy[i, j] * _model.UnitsVariables.UnitDivider / _model.Geometry.Sy;

                    // shear stress

                    // Shear coefficient for rectangular sections is 1.5
                    _model.OutputVariables.fvy[i, j] = 1.5 * _model.OutputVariables.Vuy[i, j] / _model.Geometry.Area;
                    // The shear stress uses the maximum shear stress formula 1.5·V/A, as the
                    // existing comment notes.
                    _model.OutputVariables.fvx[i, j] = 1.5 * _model.OutputVariables.Vux[i, j] / _model.Geometry.Area;


                    // converting from metric to the correct units
                    if (_model.UnitsVariables.Units == "si")
                    {
                        // Only "si" gets the factor of 10. The other metric option keeps the
                        // stresses as computed.
                        _model.OutputVariables.ft[i, j] *= 10;
                        // Each stress cell is scaled once, inside the j loop, straight after it is
                        // computed for this combination and step.
                        _model.OutputVariables.fc[i, j] *= 10;
                        // fbx already includes the UnitDivider conversion, so in "si" it carries
                        // both that factor and this 10.
                        _model.OutputVariables.fbx[i, j] *= 10;
                        // fby is zero before and after scaling, because Muy is zero.
                        _model.OutputVariables.fby[i, j] *= 10;
                        // Example: an fvy of 20 becomes 200 in "si".
                        _model.OutputVariables.fvy[i, j] *= 10;
                        // fvx is zero, so this scaling leaves it at zero.
                        _model.OutputVariables.fvx[i, j] *= 10;
                    }
                }
            }
            #endregion Calculating governing demand (the most demanding situation)


            #region Combined Ratio
            // With the maximum starting at 0, the indices stay at combination 1, step 0 unless
            // some ratio is positive.
            double MaxCombinedRatio = 0;
            // These defaults are what the model keeps when every ratio is zero or negative, or
            // when every combination is skipped for an empty label.
            _model.OutputVariables.CombinedRatio_combIndex = 1;
            _model.OutputVariables.CombinedRatio_stepIndex = 0;


            // The ratio pass walks the same combinations and steps as the demand pass above, so
            // every cell it reaches has stresses from this run.
            for (int i = 1; i < _model.Calculations.NumberOfCombs + 1; i++)
            {
                // Steps are numbered from 0 here, while combinations start at 1. The step index j
                // is the argument handed to each Get3_9 method.
                for (int j = 0; j < 12; j++)
                {
                    // The glulam branch runs only when WoodDesignOutputs.Ch5 has entries. A glulam
                    // stud with an empty Ch5, or any unmatched stud type, writes no ratios. The
                    // max below then reads whatever is already in those cells.
                    if (_model.Geometry.StudType == "Glulam" && _model.WoodDesignOutputs.Ch5.Any())
                    {
                        // glulam
                        // ASD
                        if (_model.Loads.DesignMethod == "ASD")
                        {
                            // Setting Combo selects the combination that the factor getters below
                            // evaluate, so it must be assigned before any getter is called.
                            GlulamASD.Combo = _model.CombinationsVariables.ComboService[i];
                            if (String.IsNullOrEmpty(GlulamASD.Combo))
                            {
                                // An empty label means the combination is unused. continue skips
                                // the maximum check as well, so that cell cannot become governing.
                                continue;
                            }

                            // The strengths depend on the combination only, not the step, so they
                            // are stored per i and rewritten identically for each j.
                            _model.OutputVariables.TensionStrength[i] = GlulamASD.GetFPrimeT();
                            // The stored strengths are kept for the model. The ratio values
                            // further down come from the factor object's own getters, not from
                            // these stored cells.
                            _model.OutputVariables.CompressionStrength[i] = GlulamASD.GetFPrimeC();
                            // Glulam has separate getters for x and y bending, unlike the sawn
                            // branch, which uses one set of bending values for both axes.
                            _model.OutputVariables.BendingStrength_X[i] = GlulamASD.GetFPrimeBx();
                            _model.OutputVariables.BendingStrength_Y[i] = GlulamASD.GetFPrimeBy();
                            // Glulam gives a shear strength per axis. The sawn branch fills both
                            // axes from one value.
                            _model.OutputVariables.ShearStrength_X[i] = GlulamASD.GetFPrimeVx();
                            _model.OutputVariables.ShearStrength_Y[i] = GlulamASD.GetFPrimeVy();
                            // The Asterisk values are stored next to the full bending strengths,
                            // under the same combination index i.
                            _model.OutputVariables.FbxAsterisk[i] = GlulamASD.GetFPrimeBxAsterisk();
                            _model.OutputVariables.FbyAsterisk[i] = GlulamASD.GetFPrimeByAsterisk();

                            // FcE1, FcE2 and FbE are single values. Each pass overwrites them, so
                            // the last evaluated combination and step remain.
                            _model.OutputVariables.FcE1 = GlulamASD.GetFcE1();
                            // FcE2, like FcE1, keeps only the value from the last cell evaluated
                            // in the whole pass.
                            _model.OutputVariables.FcE2 = GlulamASD.GetFcE2();
                            // FbE is overwritten in the same way, so after the loop it reflects
                            // the last non-skipped combination and step.
                            _model.OutputVariables.FbE = GlulamASD.GetFbE();

                            // Combo picks the combination and j picks the load step inside it.
                            // Each check goes into its own array at [i, j].
                            _model.OutputVariables.CombinedRatio_3_9_1[i, j] = GlulamASD.Get3_9_1(j);
                            _model.OutputVariables.CombinedRatio_3_9_2[i, j] = GlulamASD.Get3_9_2(j);
                            _model.OutputVariables.CombinedRatio_3_9_3[i, j] = GlulamASD.Get3_9_3(j);
                            _model.OutputVariables.CombinedRatio_3_9_4[i, j] = GlulamASD.Get3_9_4(j);
                            // The 4a, 4b and 4c cells are filled from the FcE1, FcE2 and FbE ratio
                            // getters, in that order. They join the four main checks in the
                            // maximum below.
                            _model.OutputVariables.CombinedRatio_3_9_4a[i, j] = GlulamASD.Get3_9_FcE1(j);
                            _model.OutputVariables.CombinedRatio_3_9_4b[i, j] = GlulamASD.Get3_9_FcE2(j);
                            _model.OutputVariables.CombinedRatio_3_9_4c[i, j] = GlulamASD.Get3_9_FbE(j);
                        }
                        else
                        {
                            // LRFD
                            GlulamLRFD.Combo = _model.CombinationsVariables.Combo[i];
                            // LRFD takes its label from Combo, which matches the FactoredFactors
                            // rows used for the demands. Combo holds labels 1 to 12.
                            if (String.IsNullOrEmpty(GlulamLRFD.Combo))
                            {
                                // An empty factored label comes only from a row whose six factors
                                // are all zero, because every non-zero factor adds text to the
                                // label.
                                continue;
                            }

                            // The LRFD strengths come from GlulamLRFD in the same order as the ASD
                            // branch, so each stored array holds the same kind of value whichever
                            // method is used.
                            _model.OutputVariables.TensionStrength[i] = GlulamLRFD.GetFPrimeT();
                            _model.OutputVariables.CompressionStrength[i] = GlulamLRFD.GetFPrimeC();
                            _model.OutputVariables.BendingStrength_X[i] = GlulamLRFD.GetFPrimeBx();
                            _model.OutputVariables.BendingStrength_Y[i] = GlulamLRFD.GetFPrimeBy();
                            _model.OutputVariables.ShearStrength_X[i] = GlulamLRFD.GetFPrimeVx();
                            _model.OutputVariables.ShearStrength_Y[i] = GlulamLRFD.GetFPrimeVy();
                            _model.OutputVariables.FbxAsterisk[i] = GlulamLRFD.GetFPrimeBxAsterisk();
                            _model.OutputVariables.FbyAsterisk[i] = GlulamLRFD.GetFPrimeByAsterisk();

                            // These three are also overwritten on every pass, as in the ASD
                            // branch.
                            _model.OutputVariables.FcE1 = GlulamLRFD.GetFcE1();
                            _model.OutputVariables.FcE2 = GlulamLRFD.GetFcE2();
                            _model.OutputVariables.FbE = GlulamLRFD.GetFbE();

                            // The ratios for this cell are the LRFD versions. The maximum below
                            // treats them exactly as it treats ASD ratios.
                            _model.OutputVariables.CombinedRatio_3_9_1[i, j] = GlulamLRFD.Get3_9_1(j);
                            _model.OutputVariables.CombinedRatio_3_9_2[i, j] = GlulamLRFD.Get3_9_2(j);
                            _model.OutputVariables.CombinedRatio_3_9_3[i, j] = GlulamLRFD.Get3_9_3(j);
                            _model.OutputVariables.CombinedRatio_3_9_4[i, j] = GlulamLRFD.Get3_9_4(j);
                            _model.OutputVariables.CombinedRatio_3_9_4a[i, j] = GlulamLRFD.Get3_9_FcE1(j);
                            _model.OutputVariables.CombinedRatio_3_9_4b[i, j] = GlulamLRFD.Get3_9_FcE2(j);
                            _model.OutputVariables.CombinedRatio_3_9_4c[i, j] = GlulamLRFD.Get3_9_FbE(j);
                        }

                    }
                    else if (_model.Geometry.StudType == "Sawn")
                    {
                        // sawn
                        // ASD
                        if (_model.Loads.DesignMethod == "ASD")
                        {
                            // Sawn studs have no data condition like the Ch5 test for glulam. Any
                            // "Sawn" stud reaches this branch.
                            SawnASD.Combo = _model.CombinationsVariables.ComboService[i];
                            if (String.IsNullOrEmpty(SawnASD.Combo))
                            {
                                // An empty service label means all six service factors in that row
                                // are zero.
                                continue;
                            }

                            // The sawn tension and compression strengths are read right after
                            // Combo is set, like in the other branches.
                            _model.OutputVariables.TensionStrength[i] = SawnASD.GetFPrimeT();
                            _model.OutputVariables.CompressionStrength[i] = SawnASD.GetFPrimeC();
                            _model.OutputVariables.BendingStrength_X[i] = SawnASD.GetFPrimeBx();
                            _model.OutputVariables.BendingStrength_Y[i] = SawnASD.GetFPrimeBy();
                            // Sawn members take a single shear strength and a single bending
                            // strength without CL for both axes.
                            _model.OutputVariables.ShearStrength_X[i] = SawnASD.GetFPrimeV();
                            // ShearStrength_Y repeats the single sawn value, so both axes show the
                            // same number.
                            _model.OutputVariables.ShearStrength_Y[i] = SawnASD.GetFPrimeV();
                            _model.OutputVariables.FbxAsterisk[i] = SawnASD.GetFPrimeBNoCL();
                            // FbyAsterisk repeats the same no-CL bending value as FbxAsterisk.
                            _model.OutputVariables.FbyAsterisk[i] = SawnASD.GetFPrimeBNoCL();

                            // Here FcE1, FcE2 and FbE come from the sawn object and replace
                            // whatever an earlier cell left.
                            _model.OutputVariables.FcE1 = SawnASD.GetFcE1();
                            _model.OutputVariables.FcE2 = SawnASD.GetFcE2();
                            _model.OutputVariables.FbE = SawnASD.GetFbE();

                            // The sawn ratio getters take j in the same way as the glulam ones,
                            // with the combination already chosen through Combo.
                            _model.OutputVariables.CombinedRatio_3_9_1[i, j] = SawnASD.Get3_9_1(j);
                            _model.OutputVariables.CombinedRatio_3_9_2[i, j] = SawnASD.Get3_9_2(j);
                            _model.OutputVariables.CombinedRatio_3_9_3[i, j] = SawnASD.Get3_9_3(j);
                            _model.OutputVariables.CombinedRatio_3_9_4[i, j] = SawnASD.Get3_9_4(j);
                            _model.OutputVariables.CombinedRatio_3_9_4a[i, j] = SawnASD.Get3_9_FcE1(j);
                            _model.OutputVariables.CombinedRatio_3_9_4b[i, j] = SawnASD.Get3_9_FcE2(j);
                            _model.OutputVariables.CombinedRatio_3_9_4c[i, j] = SawnASD.Get3_9_FbE(j);
                        }
                        else
                        {
                            // LRFD
                            SawnLRFD.Combo = _model.CombinationsVariables.Combo[i];
                            // Sawn LRFD takes its label from Combo. Under LRFD, NumberOfCombs is
                            // the factored count, so i never passes 12 here.
                            if (String.IsNullOrEmpty(SawnLRFD.Combo))
                            {
                                continue;
                            }

                            // The LRFD sawn strengths are stored in the same slots as the ASD
                            // ones. Only one method's values are in these arrays after a run.
                            _model.OutputVariables.TensionStrength[i] = SawnLRFD.GetFPrimeT();
                            _model.OutputVariables.CompressionStrength[i] = SawnLRFD.GetFPrimeC();
                            _model.OutputVariables.BendingStrength_X[i] = SawnLRFD.GetFPrimeBx();
                            _model.OutputVariables.BendingStrength_Y[i] = SawnLRFD.GetFPrimeBy();
                            // One shear value fills both axes, as in the sawn ASD branch.
                            _model.OutputVariables.ShearStrength_X[i] = SawnLRFD.GetFPrimeV();
                            _model.OutputVariables.ShearStrength_Y[i] = SawnLRFD.GetFPrimeV();
                            _model.OutputVariables.FbxAsterisk[i] = SawnLRFD.GetFPrimeBNoCL();
                            _model.OutputVariables.FbyAsterisk[i] = SawnLRFD.GetFPrimeBNoCL();

                            // These values come from the sawn LRFD object and are overwritten on
                            // each cell.
                            _model.OutputVariables.FcE1 = SawnLRFD.GetFcE1();
                            _model.OutputVariables.FcE2 = SawnLRFD.GetFcE2();
                            _model.OutputVariables.FbE = SawnLRFD.GetFbE();

                            // The sawn LRFD ratios fill the same seven arrays that every other
                            // branch uses, so the maximum below needs no branch of its own.
                            _model.OutputVariables.CombinedRatio_3_9_1[i, j] = SawnLRFD.Get3_9_1(j);
                            _model.OutputVariables.CombinedRatio_3_9_2[i, j] = SawnLRFD.Get3_9_2(j);
                            _model.OutputVariables.CombinedRatio_3_9_3[i, j] = SawnLRFD.Get3_9_3(j);
                            _model.OutputVariables.CombinedRatio_3_9_4[i, j] = SawnLRFD.Get3_9_4(j);
                            _model.OutputVariables.CombinedRatio_3_9_4a[i, j] = SawnLRFD.Get3_9_FcE1(j);
                            _model.OutputVariables.CombinedRatio_3_9_4b[i, j] = SawnLRFD.Get3_9_FcE2(j);
                            _model.OutputVariables.CombinedRatio_3_9_4c[i, j] = SawnLRFD.Get3_9_FbE(j);
                        }
                    }
                    else if (_model.Geometry.StudType == "Composite")
                    {
                        // LVL
                        if (_model.Loads.DesignMethod == "ASD")
                        {
                            // "Composite" studs use the LVL factor sets. There is no data check
                            // here like the glulam Ch5 test.
                            LvlASD.Combo = _model.CombinationsVariables.ComboService[i];
                            if (String.IsNullOrEmpty(LvlASD.Combo))
                            {
                                continue;
                            }

                            // The LVL strengths follow the same store order as glulam, with
                            // per-axis getters throughout.
                            _model.OutputVariables.TensionStrength[i] = LvlASD.GetFPrimeT();
                            _model.OutputVariables.CompressionStrength[i] = LvlASD.GetFPrimeC();
                            _model.OutputVariables.BendingStrength_X[i] = LvlASD.GetFPrimeBx();
                            _model.OutputVariables.BendingStrength_Y[i] = LvlASD.GetFPrimeBy();
                            // LVL, like glulam, has separate shear getters for the x and y axes.
                            _model.OutputVariables.ShearStrength_X[i] = LvlASD.GetFPrimeVx();
                            _model.OutputVariables.ShearStrength_Y[i] = LvlASD.GetFPrimeVy();
                            _model.OutputVariables.FbxAsterisk[i] = LvlASD.GetFPrimeBxAsterisk();
                            _model.OutputVariables.FbyAsterisk[i] = LvlASD.GetFPrimeByAsterisk();

                            // These are taken from the LVL ASD object and replaced on every
                            // evaluated cell.
                            _model.OutputVariables.FcE1 = LvlASD.GetFcE1();
                            _model.OutputVariables.FcE2 = LvlASD.GetFcE2();
                            _model.OutputVariables.FbE = LvlASD.GetFbE();

                            // The LVL ASD ratios for this step go into the shared ratio arrays at
                            // [i, j].
                            _model.OutputVariables.CombinedRatio_3_9_1[i, j] = LvlASD.Get3_9_1(j);
                            _model.OutputVariables.CombinedRatio_3_9_2[i, j] = LvlASD.Get3_9_2(j);
                            _model.OutputVariables.CombinedRatio_3_9_3[i, j] = LvlASD.Get3_9_3(j);
                            _model.OutputVariables.CombinedRatio_3_9_4[i, j] = LvlASD.Get3_9_4(j);
                            _model.OutputVariables.CombinedRatio_3_9_4a[i, j] = LvlASD.Get3_9_FcE1(j);
                            _model.OutputVariables.CombinedRatio_3_9_4b[i, j] = LvlASD.Get3_9_FcE2(j);
                            _model.OutputVariables.CombinedRatio_3_9_4c[i, j] = LvlASD.Get3_9_FbE(j);
                        }
                        else
                        {
                            // LRFD
                            LvlLRFD.Combo = _model.CombinationsVariables.Combo[i];
                            // The LVL LRFD object skips combinations whose factored label is
                            // empty, like the other LRFD branches.
                            if (String.IsNullOrEmpty(LvlLRFD.Combo))
                            {
                                continue;
                            }

                            // The LVL LRFD strengths are stored per combination and rewritten
                            // identically for each step.
                            _model.OutputVariables.TensionStrength[i] = LvlLRFD.GetFPrimeT();
                            _model.OutputVariables.CompressionStrength[i] = LvlLRFD.GetFPrimeC();
                            _model.OutputVariables.BendingStrength_X[i] = LvlLRFD.GetFPrimeBx();
                            _model.OutputVariables.BendingStrength_Y[i] = LvlLRFD.GetFPrimeBy();
                            _model.OutputVariables.ShearStrength_X[i] = LvlLRFD.GetFPrimeVx();
                            _model.OutputVariables.ShearStrength_Y[i] = LvlLRFD.GetFPrimeVy();
                            // The bending values marked Asterisk come from their own per-axis
                            // getters, as in LVL ASD.
                            _model.OutputVariables.FbxAsterisk[i] = LvlLRFD.GetFPrimeBxAsterisk();
                            _model.OutputVariables.FbyAsterisk[i] = LvlLRFD.GetFPrimeByAsterisk();

                            // These keep only the last evaluated cell's values.
                            _model.OutputVariables.FcE1 = LvlLRFD.GetFcE1();
                            _model.OutputVariables.FcE2 = LvlLRFD.GetFcE2();
                            _model.OutputVariables.FbE = LvlLRFD.GetFbE();

                            // The LVL LRFD ratios complete the set of six branches that can write
                            // the ratio arrays.
                            _model.OutputVariables.CombinedRatio_3_9_1[i, j] = LvlLRFD.Get3_9_1(j);
                            _model.OutputVariables.CombinedRatio_3_9_2[i, j] = LvlLRFD.Get3_9_2(j);
                            _model.OutputVariables.CombinedRatio_3_9_3[i, j] = LvlLRFD.Get3_9_3(j);
                            _model.OutputVariables.CombinedRatio_3_9_4[i, j] = LvlLRFD.Get3_9_4(j);
                            _model.OutputVariables.CombinedRatio_3_9_4a[i, j] = LvlLRFD.Get3_9_FcE1(j);
                            _model.OutputVariables.CombinedRatio_3_9_4b[i, j] = LvlLRFD.Get3_9_FcE2(j);
                            _model.OutputVariables.CombinedRatio_3_9_4c[i, j] = LvlLRFD.Get3_9_FbE(j);
                        }
                    }



                    // highestResult is new for each (i, j), so nothing carries over from the
                    // previous step.
                    double highestResult;


                    // The governing ratio for this step is the largest of the seven interaction
                    // checks.
                    highestResult = Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_model.OutputVariables.CombinedRatio_3_9_1[i, j]
                                , _model.OutputVariables.CombinedRatio_3_9_2[i, j]), _model.OutputVariables.CombinedRatio_3_9_3[i, j])
                                , _model.OutputVariables.CombinedRatio_3_9_4[i, j]), _model.OutputVariables.CombinedRatio_3_9_4a[i, j])
                                , _model.OutputVariables.CombinedRatio_3_9_4b[i, j]), _model.OutputVariables.CombinedRatio_3_9_4c[i, j]);

                    // The strict comparison keeps the first combination and step reached on a tie.
                    if (MaxCombinedRatio < highestResult)
                    {
                        // Example: if the largest ratio so far is 0.8 and this step gives 0.95,
                        // the maximum becomes 0.95 and this i and j are recorded. A later 0.95
                        // does not replace them.
                        MaxCombinedRatio = highestResult;
                        _model.OutputVariables.CombinedRatio_combIndex = i;
                        // The recorded step belongs to the same cell as the recorded combination,
                        // so the two indices always name one cell together.
                        _model.OutputVariables.CombinedRatio_stepIndex = j;
                    }
                }
            }
            #endregion Combined Ratio

            // rotation
            _model.OutputVariables.RotationAngle = 0;
        }

        /// <summary>
        /// Runs the combination dialog logic and builds readable labels for up to 12 combinations.
        /// It also counts the active combinations, and Calcs uses that count as its loop bound.
        /// </summary>
        public void LoadCombinations(BearingWallModel _model)
        {
            // The combinations code is copied onto the dialog before Populate runs, as are the
            // other inputs below.
            _model.Calculations.CombDlg.CombinationsCode = _model.CriteriaVariables.CombinationsCode;
            // Seismic provisions are always turned off before populating.
            _model.Calculations.CombDlg.SeismicProvisions = "n";
            // F1 is copied from the combination settings as it stands.
            _model.Calculations.CombDlg.F1 = _model.CombinationsVariables.F1;
            // The user-defined service rows are handed to the dialog before Populate, together
            // with the factored rows on the next line.
            _model.Calculations.CombDlg.ServiceFactors_UserDefined = _model.CombinationsVariables.ServiceFactors_UserDefined;
            _model.Calculations.CombDlg.FactoredFactors_UserDefined = _model.CombinationsVariables.FactoredFactors_UserDefined;
            // Populate must run before AssignValues, and both must run before ServiceFactors and
            // FactoredFactors are read below.
            _model.Calculations.CombDlg.Populate();
            // After AssignValues, the code below indexes ServiceFactors up to row 12 and
            // FactoredFactors up to row 11, six columns each.
            _model.Calculations.CombDlg.AssignValues();



            // combinations service
            _model.CombinationsVariables.ComboService[1] = (_model.Calculations.CombDlg.ServiceFactors[0, 0] != 0 ? 
                (_model.Calculations.CombDlg.ServiceFactors[0, 0] == 1 ? "D" : _model.Calculations.CombDlg.ServiceFactors[0, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[0, 1] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[0, 1] == 1 ? "L" : _model.Calculations.CombDlg.ServiceFactors[0, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[0, 2] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[0, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.ServiceFactors[0, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[0, 3] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[0, 3] == 1 ? "S" : _model.Calculations.CombDlg.ServiceFactors[0, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[0, 4] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[0, 4] == 1 ? "W" : _model.Calculations.CombDlg.ServiceFactors[0, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[0, 5] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[0, 5] == 1 ? "E" : _model.Calculations.CombDlg.ServiceFactors[0, 5].ToString("0.0##") + "E") : "");

            // Each label lists the non-zero factors in the order D, L, Lr, S, W, E. A factor of
            // exactly 1 shows only the letter, and other factors use "0.0##". Example: 1, 0.75, 0,
            // 0.75, 0, 0 gives "D+0.75L+0.75S".
            _model.CombinationsVariables.ComboService[2] = (_model.Calculations.CombDlg.ServiceFactors[1, 0] != 0 ? 
                (_model.Calculations.CombDlg.ServiceFactors[1, 0] == 1 ? "D" : _model.Calculations.CombDlg.ServiceFactors[1, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[1, 1] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[1, 1] == 1 ? "L" : _model.Calculations.CombDlg.ServiceFactors[1, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[1, 2] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[1, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.ServiceFactors[1, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[1, 3] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[1, 3] == 1 ? "S" : _model.Calculations.CombDlg.ServiceFactors[1, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[1, 4] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[1, 4] == 1 ? "W" : _model.Calculations.CombDlg.ServiceFactors[1, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[1, 5] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[1, 5] == 1 ? "E" : _model.Calculations.CombDlg.ServiceFactors[1, 5].ToString("0.0##") + "E") : "");

            // The D term has no leading "+". A row with D = 0 and W = 0.6 therefore reads "+0.6W",
            // and a row of all zeros gives an empty label.
            _model.CombinationsVariables.ComboService[3] = (_model.Calculations.CombDlg.ServiceFactors[2, 0] != 0 ? 
                (_model.Calculations.CombDlg.ServiceFactors[2, 0] == 1 ? "D" : _model.Calculations.CombDlg.ServiceFactors[2, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[2, 1] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[2, 1] == 1 ? "L" : _model.Calculations.CombDlg.ServiceFactors[2, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[2, 2] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[2, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.ServiceFactors[2, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[2, 3] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[2, 3] == 1 ? "S" : _model.Calculations.CombDlg.ServiceFactors[2, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[2, 4] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[2, 4] == 1 ? "W" : _model.Calculations.CombDlg.ServiceFactors[2, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[2, 5] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[2, 5] == 1 ? "E" : _model.Calculations.CombDlg.ServiceFactors[2, 5].ToString("0.0##") + "E") : "");
            
            // ToString with a format and no culture uses the current culture, so the decimal
            // separator in these labels follows the machine's settings.
            _model.CombinationsVariables.ComboService[4] = (_model.Calculations.CombDlg.ServiceFactors[3, 0] != 0 ? 
                (_model.Calculations.CombDlg.ServiceFactors[3, 0] == 1 ? "D" : _model.Calculations.CombDlg.ServiceFactors[3, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[3, 1] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[3, 1] == 1 ? "L" : _model.Calculations.CombDlg.ServiceFactors[3, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[3, 2] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[3, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.ServiceFactors[3, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[3, 3] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[3, 3] == 1 ? "S" : _model.Calculations.CombDlg.ServiceFactors[3, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[3, 4] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[3, 4] == 1 ? "W" : _model.Calculations.CombDlg.ServiceFactors[3, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[3, 5] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[3, 5] == 1 ? "E" : _model.Calculations.CombDlg.ServiceFactors[3, 5].ToString("0.0##") + "E") : "");
            
            // The "0.0##" format shows at least one and at most three decimals. For example, 2
            // prints as "2.0D" and 0.525 as "0.525".
            _model.CombinationsVariables.ComboService[5] = (_model.Calculations.CombDlg.ServiceFactors[4, 0] != 0 ? 
                (_model.Calculations.CombDlg.ServiceFactors[4, 0] == 1 ? "D" : _model.Calculations.CombDlg.ServiceFactors[4, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[4, 1] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[4, 1] == 1 ? "L" : _model.Calculations.CombDlg.ServiceFactors[4, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[4, 2] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[4, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.ServiceFactors[4, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[4, 3] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[4, 3] == 1 ? "S" : _model.Calculations.CombDlg.ServiceFactors[4, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[4, 4] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[4, 4] == 1 ? "W" : _model.Calculations.CombDlg.ServiceFactors[4, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[4, 5] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[4, 5] == 1 ? "E" : _model.Calculations.CombDlg.ServiceFactors[4, 5].ToString("0.0##") + "E") : "");
            
            // Label n always reads row n−1, which matches the i−1 row access in Calcs. Here row 5
            // feeds label 6.
            _model.CombinationsVariables.ComboService[6] = (_model.Calculations.CombDlg.ServiceFactors[5, 0] != 0 ? 
                (_model.Calculations.CombDlg.ServiceFactors[5, 0] == 1 ? "D" : _model.Calculations.CombDlg.ServiceFactors[5, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[5, 1] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[5, 1] == 1 ? "L" : _model.Calculations.CombDlg.ServiceFactors[5, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[5, 2] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[5, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.ServiceFactors[5, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[5, 3] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[5, 3] == 1 ? "S" : _model.Calculations.CombDlg.ServiceFactors[5, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[5, 4] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[5, 4] == 1 ? "W" : _model.Calculations.CombDlg.ServiceFactors[5, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[5, 5] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[5, 5] == 1 ? "E" : _model.Calculations.CombDlg.ServiceFactors[5, 5].ToString("0.0##") + "E") : "");

            // The labels are built from the factors as they are after AssignValues. A later change
            // to the tables does not update them until LoadCombinations runs again.
            _model.CombinationsVariables.ComboService[7] = (_model.Calculations.CombDlg.ServiceFactors[6, 0] != 0 ? 
                (_model.Calculations.CombDlg.ServiceFactors[6, 0] == 1 ? "D" : _model.Calculations.CombDlg.ServiceFactors[6, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[6, 1] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[6, 1] == 1 ? "L" : _model.Calculations.CombDlg.ServiceFactors[6, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[6, 2] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[6, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.ServiceFactors[6, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[6, 3] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[6, 3] == 1 ? "S" : _model.Calculations.CombDlg.ServiceFactors[6, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[6, 4] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[6, 4] == 1 ? "W" : _model.Calculations.CombDlg.ServiceFactors[6, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[6, 5] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[6, 5] == 1 ? "E" : _model.Calculations.CombDlg.ServiceFactors[6, 5].ToString("0.0##") + "E") : "");
            
            // Factors are compared with 1 exactly. A value such as 0.9999 therefore prints as
            // "1.0" with its letter, not as the bare letter.
            _model.CombinationsVariables.ComboService[8] = (_model.Calculations.CombDlg.ServiceFactors[7, 0] != 0 ? 
                (_model.Calculations.CombDlg.ServiceFactors[7, 0] == 1 ? "D" : _model.Calculations.CombDlg.ServiceFactors[7, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[7, 1] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[7, 1] == 1 ? "L" : _model.Calculations.CombDlg.ServiceFactors[7, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[7, 2] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[7, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.ServiceFactors[7, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[7, 3] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[7, 3] == 1 ? "S" : _model.Calculations.CombDlg.ServiceFactors[7, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[7, 4] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[7, 4] == 1 ? "W" : _model.Calculations.CombDlg.ServiceFactors[7, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[7, 5] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[7, 5] == 1 ? "E" : _model.Calculations.CombDlg.ServiceFactors[7, 5].ToString("0.0##") + "E") : "");
            
            // For combination 9 under ASD, Calcs hands this exact string to the factor object as
            // Combo, and an empty string makes it skip the combination.
            _model.CombinationsVariables.ComboService[9] = (_model.Calculations.CombDlg.ServiceFactors[8, 0] != 0 ? 
                (_model.Calculations.CombDlg.ServiceFactors[8, 0] == 1 ? "D" : _model.Calculations.CombDlg.ServiceFactors[8, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[8, 1] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[8, 1] == 1 ? "L" : _model.Calculations.CombDlg.ServiceFactors[8, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[8, 2] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[8, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.ServiceFactors[8, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[8, 3] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[8, 3] == 1 ? "S" : _model.Calculations.CombDlg.ServiceFactors[8, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[8, 4] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[8, 4] == 1 ? "W" : _model.Calculations.CombDlg.ServiceFactors[8, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[8, 5] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[8, 5] == 1 ? "E" : _model.Calculations.CombDlg.ServiceFactors[8, 5].ToString("0.0##") + "E") : "");
            
            // A zero dead-load factor does not empty this label if another factor is non-zero. It
            // does leave the row out of the service count below.
            _model.CombinationsVariables.ComboService[10] = (_model.Calculations.CombDlg.ServiceFactors[9, 0] != 0 ? 
                (_model.Calculations.CombDlg.ServiceFactors[9, 0] == 1 ? "D" : _model.Calculations.CombDlg.ServiceFactors[9, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[9, 1] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[9, 1] == 1 ? "L" : _model.Calculations.CombDlg.ServiceFactors[9, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[9, 2] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[9, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.ServiceFactors[9, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[9, 3] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[9, 3] == 1 ? "S" : _model.Calculations.CombDlg.ServiceFactors[9, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[9, 4] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[9, 4] == 1 ? "W" : _model.Calculations.CombDlg.ServiceFactors[9, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[9, 5] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[9, 5] == 1 ? "E" : _model.Calculations.CombDlg.ServiceFactors[9, 5].ToString("0.0##") + "E") : "");
            
            // The label is built even when the row lies beyond NumberOfCombs, so unused rows still
            // get text whenever any of their factors are non-zero.
            _model.CombinationsVariables.ComboService[11] = (_model.Calculations.CombDlg.ServiceFactors[10, 0] != 0 ? 
                (_model.Calculations.CombDlg.ServiceFactors[10, 0] == 1 ? "D" : _model.Calculations.CombDlg.ServiceFactors[10, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[10, 1] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[10, 1] == 1 ? "L" : _model.Calculations.CombDlg.ServiceFactors[10, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[10, 2] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[10, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.ServiceFactors[10, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[10, 3] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[10, 3] == 1 ? "S" : _model.Calculations.CombDlg.ServiceFactors[10, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[10, 4] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[10, 4] == 1 ? "W" : _model.Calculations.CombDlg.ServiceFactors[10, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[10, 5] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[10, 5] == 1 ? "E" : _model.Calculations.CombDlg.ServiceFactors[10, 5].ToString("0.0##") + "E") : "");
            
            // Service labels run to 13 and read rows 0 to 12. The factored labels below stop at
            // 12.
            _model.CombinationsVariables.ComboService[12] = (_model.Calculations.CombDlg.ServiceFactors[11, 0] != 0 ? 
                (_model.Calculations.CombDlg.ServiceFactors[11, 0] == 1 ? "D" : _model.Calculations.CombDlg.ServiceFactors[11, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[11, 1] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[11, 1] == 1 ? "L" : _model.Calculations.CombDlg.ServiceFactors[11, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[11, 2] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[11, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.ServiceFactors[11, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[11, 3] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[11, 3] == 1 ? "S" : _model.Calculations.CombDlg.ServiceFactors[11, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[11, 4] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[11, 4] == 1 ? "W" : _model.Calculations.CombDlg.ServiceFactors[11, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[11, 5] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[11, 5] == 1 ? "E" : _model.Calculations.CombDlg.ServiceFactors[11, 5].ToString("0.0##") + "E") : "");
            
            // Label 13 is the last service label and reads row 12. Only the ASD path in Calcs
            // reaches it, and only when the service count is 13.
            _model.CombinationsVariables.ComboService[13] = (_model.Calculations.CombDlg.ServiceFactors[12, 0] != 0 ? 
                (_model.Calculations.CombDlg.ServiceFactors[12, 0] == 1 ? "D" : _model.Calculations.CombDlg.ServiceFactors[12, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[12, 1] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[12, 1] == 1 ? "L" : _model.Calculations.CombDlg.ServiceFactors[12, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[12, 2] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[12, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.ServiceFactors[12, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[12, 3] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[12, 3] == 1 ? "S" : _model.Calculations.CombDlg.ServiceFactors[12, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[12, 4] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[12, 4] == 1 ? "W" : _model.Calculations.CombDlg.ServiceFactors[12, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.ServiceFactors[12, 5] != 0 ? "+" + (_model.Calculations.CombDlg.ServiceFactors[12, 5] == 1 ? "E" : _model.Calculations.CombDlg.ServiceFactors[12, 5].ToString("0.0##") + "E") : "");
            

            // combinations factored
            _model.CombinationsVariables.Combo[1] = (_model.Calculations.CombDlg.FactoredFactors[0, 0] != 0 ? 
                (_model.Calculations.CombDlg.FactoredFactors[0, 0] == 1 ? "D" : _model.Calculations.CombDlg.FactoredFactors[0, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[0, 1] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[0, 1] == 1 ? "L" : _model.Calculations.CombDlg.FactoredFactors[0, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[0, 2] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[0, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.FactoredFactors[0, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[0, 3] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[0, 3] == 1 ? "S" : _model.Calculations.CombDlg.FactoredFactors[0, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[0, 4] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[0, 4] == 1 ? "W" : _model.Calculations.CombDlg.FactoredFactors[0, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[0, 5] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[0, 5] == 1 ? "E" : _model.Calculations.CombDlg.FactoredFactors[0, 5].ToString("0.0##") + "E") : "");

            // Factored labels follow the same rules as the service labels, one per FactoredFactors
            // row. Example: 1.2, 1.6, 0.5, 0, 0, 0 gives "1.2D+1.6L+0.5Lr".
            _model.CombinationsVariables.Combo[2] = (_model.Calculations.CombDlg.FactoredFactors[1, 0] != 0 ? 
                (_model.Calculations.CombDlg.FactoredFactors[1, 0] == 1 ? "D" : _model.Calculations.CombDlg.FactoredFactors[1, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[1, 1] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[1, 1] == 1 ? "L" : _model.Calculations.CombDlg.FactoredFactors[1, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[1, 2] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[1, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.FactoredFactors[1, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[1, 3] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[1, 3] == 1 ? "S" : _model.Calculations.CombDlg.FactoredFactors[1, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[1, 4] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[1, 4] == 1 ? "W" : _model.Calculations.CombDlg.FactoredFactors[1, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[1, 5] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[1, 5] == 1 ? "E" : _model.Calculations.CombDlg.FactoredFactors[1, 5].ToString("0.0##") + "E") : "");

            // Example: 0.9, 0, 0, 0, 1, 0 gives "0.9D+W", because the wind factor of exactly 1
            // prints as the bare letter.
            _model.CombinationsVariables.Combo[3] = (_model.Calculations.CombDlg.FactoredFactors[2, 0] != 0 ? 
                (_model.Calculations.CombDlg.FactoredFactors[2, 0] == 1 ? "D" : _model.Calculations.CombDlg.FactoredFactors[2, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[2, 1] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[2, 1] == 1 ? "L" : _model.Calculations.CombDlg.FactoredFactors[2, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[2, 2] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[2, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.FactoredFactors[2, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[2, 3] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[2, 3] == 1 ? "S" : _model.Calculations.CombDlg.FactoredFactors[2, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[2, 4] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[2, 4] == 1 ? "W" : _model.Calculations.CombDlg.FactoredFactors[2, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[2, 5] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[2, 5] == 1 ? "E" : _model.Calculations.CombDlg.FactoredFactors[2, 5].ToString("0.0##") + "E") : "");
            
            // Example: 1.2, 1, 0, 0.2, 0, 1 gives "1.2D+L+0.2S+E".
            _model.CombinationsVariables.Combo[4] = (_model.Calculations.CombDlg.FactoredFactors[3, 0] != 0 ? 
                (_model.Calculations.CombDlg.FactoredFactors[3, 0] == 1 ? "D" : _model.Calculations.CombDlg.FactoredFactors[3, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[3, 1] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[3, 1] == 1 ? "L" : _model.Calculations.CombDlg.FactoredFactors[3, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[3, 2] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[3, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.FactoredFactors[3, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[3, 3] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[3, 3] == 1 ? "S" : _model.Calculations.CombDlg.FactoredFactors[3, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[3, 4] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[3, 4] == 1 ? "W" : _model.Calculations.CombDlg.FactoredFactors[3, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[3, 5] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[3, 5] == 1 ? "E" : _model.Calculations.CombDlg.FactoredFactors[3, 5].ToString("0.0##") + "E") : "");
            
            // Under LRFD, Calcs reads these labels through Combo and not through ComboService.
            _model.CombinationsVariables.Combo[5] = (_model.Calculations.CombDlg.FactoredFactors[4, 0] != 0 ? 
                (_model.Calculations.CombDlg.FactoredFactors[4, 0] == 1 ? "D" : _model.Calculations.CombDlg.FactoredFactors[4, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[4, 1] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[4, 1] == 1 ? "L" : _model.Calculations.CombDlg.FactoredFactors[4, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[4, 2] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[4, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.FactoredFactors[4, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[4, 3] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[4, 3] == 1 ? "S" : _model.Calculations.CombDlg.FactoredFactors[4, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[4, 4] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[4, 4] == 1 ? "W" : _model.Calculations.CombDlg.FactoredFactors[4, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[4, 5] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[4, 5] == 1 ? "E" : _model.Calculations.CombDlg.FactoredFactors[4, 5].ToString("0.0##") + "E") : "");
            
            // Row 5 of FactoredFactors becomes label 6, keeping the n−1 rule of the service
            // labels.
            _model.CombinationsVariables.Combo[6] = (_model.Calculations.CombDlg.FactoredFactors[5, 0] != 0 ? 
                (_model.Calculations.CombDlg.FactoredFactors[5, 0] == 1 ? "D" : _model.Calculations.CombDlg.FactoredFactors[5, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[5, 1] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[5, 1] == 1 ? "L" : _model.Calculations.CombDlg.FactoredFactors[5, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[5, 2] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[5, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.FactoredFactors[5, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[5, 3] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[5, 3] == 1 ? "S" : _model.Calculations.CombDlg.FactoredFactors[5, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[5, 4] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[5, 4] == 1 ? "W" : _model.Calculations.CombDlg.FactoredFactors[5, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[5, 5] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[5, 5] == 1 ? "E" : _model.Calculations.CombDlg.FactoredFactors[5, 5].ToString("0.0##") + "E") : "");

            _model.CombinationsVariables.Combo[7] = (_model.Calculations.CombDlg.FactoredFactors[6, 0] != 0 ? 
                (_model.Calculations.CombDlg.FactoredFactors[6, 0] == 1 ? "D" : _model.Calculations.CombDlg.FactoredFactors[6, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[6, 1] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[6, 1] == 1 ? "L" : _model.Calculations.CombDlg.FactoredFactors[6, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[6, 2] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[6, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.FactoredFactors[6, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[6, 3] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[6, 3] == 1 ? "S" : _model.Calculations.CombDlg.FactoredFactors[6, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[6, 4] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[6, 4] == 1 ? "W" : _model.Calculations.CombDlg.FactoredFactors[6, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[6, 5] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[6, 5] == 1 ? "E" : _model.Calculations.CombDlg.FactoredFactors[6, 5].ToString("0.0##") + "E") : "");
            
            _model.CombinationsVariables.Combo[8] = (_model.Calculations.CombDlg.FactoredFactors[7, 0] != 0 ? 
                (_model.Calculations.CombDlg.FactoredFactors[7, 0] == 1 ? "D" : _model.Calculations.CombDlg.FactoredFactors[7, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[7, 1] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[7, 1] == 1 ? "L" : _model.Calculations.CombDlg.FactoredFactors[7, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[7, 2] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[7, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.FactoredFactors[7, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[7, 3] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[7, 3] == 1 ? "S" : _model.Calculations.CombDlg.FactoredFactors[7, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[7, 4] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[7, 4] == 1 ? "W" : _model.Calculations.CombDlg.FactoredFactors[7, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[7, 5] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[7, 5] == 1 ? "E" : _model.Calculations.CombDlg.FactoredFactors[7, 5].ToString("0.0##") + "E") : "");
            
            _model.CombinationsVariables.Combo[9] = (_model.Calculations.CombDlg.FactoredFactors[8, 0] != 0 ? 
                (_model.Calculations.CombDlg.FactoredFactors[8, 0] == 1 ? "D" : _model.Calculations.CombDlg.FactoredFactors[8, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[8, 1] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[8, 1] == 1 ? "L" : _model.Calculations.CombDlg.FactoredFactors[8, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[8, 2] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[8, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.FactoredFactors[8, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[8, 3] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[8, 3] == 1 ? "S" : _model.Calculations.CombDlg.FactoredFactors[8, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[8, 4] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[8, 4] == 1 ? "W" : _model.Calculations.CombDlg.FactoredFactors[8, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[8, 5] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[8, 5] == 1 ? "E" : _model.Calculations.CombDlg.FactoredFactors[8, 5].ToString("0.0##") + "E") : "");
            
            _model.CombinationsVariables.Combo[10] = (_model.Calculations.CombDlg.FactoredFactors[9, 0] != 0 ? 
                (_model.Calculations.CombDlg.FactoredFactors[9, 0] == 1 ? "D" : _model.Calculations.CombDlg.FactoredFactors[9, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[9, 1] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[9, 1] == 1 ? "L" : _model.Calculations.CombDlg.FactoredFactors[9, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[9, 2] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[9, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.FactoredFactors[9, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[9, 3] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[9, 3] == 1 ? "S" : _model.Calculations.CombDlg.FactoredFactors[9, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[9, 4] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[9, 4] == 1 ? "W" : _model.Calculations.CombDlg.FactoredFactors[9, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[9, 5] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[9, 5] == 1 ? "E" : _model.Calculations.CombDlg.FactoredFactors[9, 5].ToString("0.0##") + "E") : "");
            
            _model.CombinationsVariables.Combo[11] = (_model.Calculations.CombDlg.FactoredFactors[10, 0] != 0 ? 
                (_model.Calculations.CombDlg.FactoredFactors[10, 0] == 1 ? "D" : _model.Calculations.CombDlg.FactoredFactors[10, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[10, 1] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[10, 1] == 1 ? "L" : _model.Calculations.CombDlg.FactoredFactors[10, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[10, 2] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[10, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.FactoredFactors[10, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[10, 3] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[10, 3] == 1 ? "S" : _model.Calculations.CombDlg.FactoredFactors[10, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[10, 4] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[10, 4] == 1 ? "W" : _model.Calculations.CombDlg.FactoredFactors[10, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[10, 5] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[10, 5] == 1 ? "E" : _model.Calculations.CombDlg.FactoredFactors[10, 5].ToString("0.0##") + "E") : "");
            
            // Label 12 is the last factored label. It reads row 11, which is also the last
            // factored row tested in the count below.
            _model.CombinationsVariables.Combo[12] = (_model.Calculations.CombDlg.FactoredFactors[11, 0] != 0 ? 
                (_model.Calculations.CombDlg.FactoredFactors[11, 0] == 1 ? "D" : _model.Calculations.CombDlg.FactoredFactors[11, 0].ToString("0.0##") + "D") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[11, 1] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[11, 1] == 1 ? "L" : _model.Calculations.CombDlg.FactoredFactors[11, 1].ToString("0.0##") + "L") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[11, 2] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[11, 2] == 1 ? "Lr" : _model.Calculations.CombDlg.FactoredFactors[11, 2].ToString("0.0##") + "Lr") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[11, 3] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[11, 3] == 1 ? "S" : _model.Calculations.CombDlg.FactoredFactors[11, 3].ToString("0.0##") + "S") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[11, 4] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[11, 4] == 1 ? "W" : _model.Calculations.CombDlg.FactoredFactors[11, 4].ToString("0.0##") + "W") : "")
                + (_model.Calculations.CombDlg.FactoredFactors[11, 5] != 0 ? "+" + (_model.Calculations.CombDlg.FactoredFactors[11, 5] == 1 ? "E" : _model.Calculations.CombDlg.FactoredFactors[11, 5].ToString("0.0##") + "E") : "");
            

            // determine the number of combinations
            _model.Calculations.NumberOfServiceCombs = 1;
            // A row counts as active only when its dead-load factor is non-zero. Combination 1
            // always counts. Example: D factors in rows 1 to 4 and zeros after gives 5.
            if (_model.Calculations.CombDlg.ServiceFactors[1, 0] != 0)
            {
                // Row 1 is the second combination, and a non-zero D factor adds it. Each row is
                // tested on its own, so a zero row between active ones does not stop the counting.
                _model.Calculations.NumberOfServiceCombs += 1;
            }

            // Calcs takes combinations 1 to the count in order. The count therefore covers the
            // intended rows when all active rows come before any inactive ones.
            if (_model.Calculations.CombDlg.ServiceFactors[2, 0] != 0)
            {
                _model.Calculations.NumberOfServiceCombs += 1;
            }

            // Only the D column decides here. A row with zero D but non-zero wind still has a
            // label but is not counted.
            if (_model.Calculations.CombDlg.ServiceFactors[3, 0] != 0)
            {
                _model.Calculations.NumberOfServiceCombs += 1;
            }

            if (_model.Calculations.CombDlg.ServiceFactors[4, 0] != 0)
            {
                _model.Calculations.NumberOfServiceCombs += 1;
            }

            if (_model.Calculations.CombDlg.ServiceFactors[5, 0] != 0)
            {
                _model.Calculations.NumberOfServiceCombs += 1;
            }

            if (_model.Calculations.CombDlg.ServiceFactors[6, 0] != 0)
            {
                _model.Calculations.NumberOfServiceCombs += 1;
            }

            if (_model.Calculations.CombDlg.ServiceFactors[7, 0] != 0)
            {
                _model.Calculations.NumberOfServiceCombs += 1;
            }

            if (_model.Calculations.CombDlg.ServiceFactors[8, 0] != 0)
            {
                _model.Calculations.NumberOfServiceCombs += 1;
            }

            if (_model.Calculations.CombDlg.ServiceFactors[9, 0] != 0)
            {
                _model.Calculations.NumberOfServiceCombs += 1;
            }

            if (_model.Calculations.CombDlg.ServiceFactors[10, 0] != 0)
            {
                _model.Calculations.NumberOfServiceCombs += 1;
            }

            if (_model.Calculations.CombDlg.ServiceFactors[11, 0] != 0)
            {
                _model.Calculations.NumberOfServiceCombs += 1;
            }

            if (_model.Calculations.CombDlg.ServiceFactors[12, 0] != 0)
            {
                // The last service row tested is row 12, so the service count can reach 13.
                _model.Calculations.NumberOfServiceCombs += 1;
            }



            // The factored count starts at 1 and can reach 12, since rows 1 to 11 are tested
            // below.
            _model.Calculations.NumberOfFactoredCombs = 1;

            // Combination 1 always counts, whatever its dead-load factor.
            if (_model.Calculations.CombDlg.FactoredFactors[0, 0] != 0)
            {
                _model.Calculations.NumberOfFactoredCombs = 1;
            }

            // The same rule as the service count applies: only the D factor of each row decides
            // whether it counts.
            if (_model.Calculations.CombDlg.FactoredFactors[1, 0] != 0)
            {
                _model.Calculations.NumberOfFactoredCombs += 1;
            }

            if (_model.Calculations.CombDlg.FactoredFactors[2, 0] != 0)
            {
                _model.Calculations.NumberOfFactoredCombs += 1;
            }

            if (_model.Calculations.CombDlg.FactoredFactors[3, 0] != 0)
            {
                _model.Calculations.NumberOfFactoredCombs += 1;
            }

            if (_model.Calculations.CombDlg.FactoredFactors[4, 0] != 0)
            {
                _model.Calculations.NumberOfFactoredCombs += 1;
            }

            if (_model.Calculations.CombDlg.FactoredFactors[5, 0] != 0)
            {
                _model.Calculations.NumberOfFactoredCombs += 1;
            }

            if (_model.Calculations.CombDlg.FactoredFactors[6, 0] != 0)
            {
                _model.Calculations.NumberOfFactoredCombs += 1;
            }

            if (_model.Calculations.CombDlg.FactoredFactors[7, 0] != 0)
            {
                _model.Calculations.NumberOfFactoredCombs += 1;
            }

            if (_model.Calculations.CombDlg.FactoredFactors[8, 0] != 0)
            {
                _model.Calculations.NumberOfFactoredCombs += 1;
            }

            if (_model.Calculations.CombDlg.FactoredFactors[9, 0] != 0)
            {
                _model.Calculations.NumberOfFactoredCombs += 1;
            }

            if (_model.Calculations.CombDlg.FactoredFactors[10, 0] != 0)
            {
                _model.Calculations.NumberOfFactoredCombs += 1;
            }

            if (_model.Calculations.CombDlg.FactoredFactors[11, 0] != 0)
            {
                // Row 11 is the last factored row, matching label 12 above.
                _model.Calculations.NumberOfFactoredCombs += 1;
            }


            // Pre-combined loads are checked as a single combination, which overrides the counts
            // above.
            if (_model.Loads.PreCombined == "y")
            {
                // With pre-combined loads, Calcs loops over combination 1 only, for both design
                // methods.
                _model.Calculations.NumberOfFactoredCombs = 1;
                // Both counts are reset so that the report can use either of them and still see
                // one combination.
                _model.Calculations.NumberOfServiceCombs = 1;
            }

            // Any design method other than "LRFD" uses the service count, which matches the
            // ASD/else split in Calcs.
            if (_model.Loads.DesignMethod == "LRFD")
            {
                // The LRFD count bounds the Calcs loops, which read FactoredFactors and Combo for
                // i from 1 to this count.
                _model.Calculations.NumberOfCombs = _model.Calculations.NumberOfFactoredCombs;
            }
            else
            {
                // Example: ASD with service rows 0 to 8 having a non-zero D and the rest zero
                // gives 1 + 8 = 9 combinations.
                _model.Calculations.NumberOfCombs = _model.Calculations.NumberOfServiceCombs;
            }
        }
    }
}
