/*
 * Computes a wood column check on a model and writes every result back onto that same model:
 * section slenderness, load effects for each load combination and each of 12 wind/seismic steps,
 * member strengths, and the largest interaction ratio. LoadCombinations has to run before Calcs.
 * It copies the code choice and user factors into CombDlg, lets it fill the ServiceFactors and
 * FactoredFactors tables, builds the ComboService and Combo labels, and sets NumberOfCombs. Calcs
 * then builds six factor objects and zeroes the force and stress arrays. It fills those arrays
 * either from precombined loads or by weighting the separate load cases row by row. Each case is
 * then handed to the factor object that matches ColumnType and DesignMethod for strengths and
 * seven ratios. The largest ratio sets the governing combination and step, and the moments of that
 * case give RotationAngle.
 */
using ColumnManager.Models;
using ColumnManager.Models.Factors;
using System;
using System.Linq;
using System.Windows.Forms;
using ShearWallManager.WoodCalculations.Calculations;
using WoodCalculations.WoodInputsOutputs;

namespace ColumnManager.Services
{
    /// <summary>
    /// Runs the column check for the whole model in place: geometry, loads per combination and
    /// step, member strengths, and the governing combined ratio. LoadCombinations must run first,
    /// because this method reads NumberOfCombs, the factor tables and the combination labels it
    /// fills.
    /// </summary>
    public class CalculationsService
    {

        /// <summary>
        /// All results go back into _columnModel. Stress arrays are indexed [combIndex, stepIndex],
        /// with combIndex starting at 1 and stepIndex running 0 to 11.
        /// </summary>
        public void Calcs(ColumnModel _columnModel)
        {
            // The factor objects below read WoodDesignOutputs, so these outputs are copied onto
            // the model before any factor object is built.
            var wioManager = new WoodIOManager(_columnModel);
            //now load up the beam design
            var beamDesign = new WoodBeamProject(wioManager);
            // The glulam branch later tests WoodDesignOutputs.Ch5, so this assignment has to
            // happen before the ratio loop.
            _columnModel.WoodDesignOutputs = wioManager.woodOutputs;
            // All six factor objects are built up front. Only the one matching ColumnType and
            // DesignMethod is queried in the loop.
            var lvlLRFDfactors = new LvlLRFDfactors(_columnModel);
            // Each factor object is put on the model right after it is built. Any constructor
            // later in this sequence that takes _columnModel can already reach the earlier ones
            // through these properties. The ratio loop below calls the local variables, not these
            // properties.
            _columnModel.LvlLRFDfactors = lvlLRFDfactors;
            // All six objects are built before UnitDivider and InchDivider are set and before the
            // trial length and K clamps run. A constructor that reads those fields at build time
            // sees the values they held on entry to Calcs.
            var lvlASDfactors = new LvlASDfactors(_columnModel);
            // A new object is assigned on every call to Calcs, so the property never keeps a
            // factor object from an earlier run.
            _columnModel.LvlASDfactors = lvlASDfactors;
            // The glulam LRFD object is queried only when ColumnType is "Glulam",
            // WoodDesignOutputs.Ch5 has at least one entry and DesignMethod is anything other than
            // "ASD".
            var glulamLRFDfactors = new GlulamLRFDfactors(_columnModel);
            // Stored on the model next to its ASD twin. For a given DesignMethod the loop reads
            // only one of the two.
            _columnModel.GlulamLRFDfactors = glulamLRFDfactors;
            // The glulam ASD object answers only when ColumnType is "Glulam", Ch5 is not empty and
            // DesignMethod is exactly "ASD".
            var glulamASDfactors = new GlulamASDfactors(_columnModel);
            // Stored like the others. The model ends up holding all six objects, whichever column
            // type is active.
            _columnModel.GlulamASDfactors = glulamASDfactors;
            // The sawn LRFD object is used when ColumnType is exactly "Sawn" and DesignMethod is
            // not "ASD". Sawn is the default ColumnType of Geometry.
            var sawnLRFDfactors = new SawnLRFDfactors(_columnModel);
            // Stored on the model so the sawn LRFD object can be reached after Calcs returns,
            // along with the others.
            _columnModel.SawnLRFDfactors = sawnLRFDfactors;
            // The sawn ASD object serves the default pairing of ColumnType "Sawn" and DesignMethod
            // "ASD" found in Geometry and Loads.
            var sawnASDfactors = new SawnASDfactors(_columnModel);
            // This is the last factor object built. After this point the method reads
            // WoodDesignOutputs and the factor objects but does not rebuild them.
            _columnModel.SawnASDfactors = sawnASDfactors;
            // Conversion factor between ft and inches or m and cm
            if (_columnModel.UnitsVariables.Units == "us")
            {
                // The length is entered in feet and section sizes in inches, so lengths are
                // multiplied by 12 where they meet section dimensions.
                _columnModel.UnitsVariables.UnitDivider = 12.0; // Conversion factor between ft & in
                // InchDivider is written here but never read in Calcs. Only UnitDivider enters the
                // slenderness ratios and the bending stress conversions below.
                _columnModel.UnitsVariables.InchDivider = 1.0; // Dummy scale factor
            }
            else
            {
                // The length is entered in metres and section sizes in centimetres, so lengths are
                // multiplied by 100 where they meet section dimensions.
                _columnModel.UnitsVariables.UnitDivider = 100.0; // Conversion factor between m & cm
                // Any Units value other than exactly "us" takes this branch, so the metric
                // dividers are the fallback. Like the US value, 2.54 is stored but not read later
                // in this method.
                _columnModel.UnitsVariables.InchDivider = 2.54; // Dummy scale factor
            }
            // ********** User input of active factors *************************************
            _columnModel.OutputVariables.Gyration_X = _columnModel.Geometry.ColumnHeight / Math.Sqrt(12.0); // Radius of gyration for X (min) axis (Section 3.7.2)
            // This is d/√12 for a solid rectangle. Example: a 5.5 in face gives 5.5 / 3.464 = 1.59
            // in.
            _columnModel.OutputVariables.Gyration_Y = _columnModel.Geometry.ColumnWidth / Math.Sqrt(12.0); // Radius of gyration for Y (max) axis (Section 3.7.2)

            // ********** Load Input section ***********************************************
            // ********** Demo version checks **********************************************
            if (_columnModel.GlobalVariables.Demo == "y")
            {
                // In trial mode both the physical length and the effective length K·L are capped.
                if (_columnModel.UnitsVariables.Units == "us")
                {
                    // The message only warns the user; the clamp below applies whether or not it
                    // is shown.
                    if (_columnModel.Geometry.ColumnLength > 9.0) // i.e 9 ft
                    {
                        // MessageBox.Show is modal, so Calcs waits until the user dismisses it.
                        // This and the metric warning are the only user interface calls in the
                        // calculation. A length of exactly 9.0 ft passes without a message.
                        MessageBox.Show("Column length cannot be greater than 9.0 ft in the trial version", "Trial Limitations", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // The length is clamped before K is limited, so the K limit uses the final
                    // length.
                    _columnModel.Geometry.ColumnLength = Math.Min(9.0, _columnModel.Geometry.ColumnLength); // Restrict unbraced length to 9 ft
                    // Limiting K to 9/L keeps Kx·L at or below 9 ft. Example: L = 6 ft and Kx = 2
                    // gives min(2, 1.5) = 1.5, so K·L = 9 ft. A column of 9 ft with Kx = 2 drops
                    // to Kx = 1.
                    _columnModel.Geometry.Kx = Math.Min(_columnModel.Geometry.Kx, 9.0 / _columnModel.Geometry.ColumnLength); // Restrict unbraced length to 9 ft
                    // Ky gets the same cap as Kx. Example: L = 9 ft and Ky = 0.8 give min(0.8,
                    // 1.0) = 0.8, so a K below 1 is left alone at the full trial length.
                    _columnModel.Geometry.Ky = Math.Min(_columnModel.Geometry.Ky, 9.0 / _columnModel.Geometry.ColumnLength); // Restrict unbraced length to 9 ft
                }
                else
                {
                    // Same trial cap in metric: both the length and K·L are held to 2.70 m.
                    if (_columnModel.Geometry.ColumnLength > 2.7) // i.e 2.70 m
                    {
                        // The test is strictly greater, so exactly 2.70 m passes silently. The
                        // comparison is made in metres as entered, before any conversion to
                        // centimetres.
                        MessageBox.Show("Column length cannot be greater than 2.70 m in the trial version", "Trial Limitations", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    // The length is clamped first, so the K limits below divide by the capped
                    // length.
                    _columnModel.Geometry.ColumnLength = Math.Min(2.7, _columnModel.Geometry.ColumnLength); // Restrict unbraced length to 2.70 m
                    // Limiting K to 2.7/L keeps Kx·L at or below 2.70 m. Example: L = 1.8 m and Kx
                    // = 2 gives Kx = 1.5.
                    _columnModel.Geometry.Kx = Math.Min(_columnModel.Geometry.Kx, 2.7 / _columnModel.Geometry.ColumnLength); // Restrict unbraced length to 2.70 m
                    // Example: L = 2.7 m and Ky = 1.2 give min(1.2, 1.0) = 1.0, so Ky·L is 2.70 m.
                    // A length under 2.7 m lets Ky rise above 1 up to the cap.
                    _columnModel.Geometry.Ky = Math.Min(_columnModel.Geometry.Ky, 2.7 / _columnModel.Geometry.ColumnLength); // Restrict unbraced length to 2.70 m
                }
            }
            // ********** End demo version checks ******************************************
            // Remember all User input is in feet and inches or meters and cm
            // Convert to inches if in US units, otherwise keep at cm to apply loads
            _columnModel.OutputVariables.SlendernessRatio_X = Math.Max(0.01, (_columnModel.Geometry.Kx * _columnModel.Geometry.ColumnLength * _columnModel.UnitsVariables.UnitDivider) / _columnModel.Geometry.ColumnHeight); // Slenderness ratio in X direction
            // Slenderness is K·L in section units divided by the face dimension. Example: K = 1, L
            // = 10 ft and 5.5 in give 120 / 5.5 = 21.8. The 0.01 floor keeps the ratio positive
            // when K or L is zero.
            _columnModel.OutputVariables.SlendernessRatio_Y = Math.Max(0.01, (_columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength * _columnModel.UnitsVariables.UnitDivider) / _columnModel.Geometry.ColumnWidth); // Slenderness ratio in Y direction
            // The larger axis ratio governs.
            _columnModel.OutputVariables.SlendernessRatio = Math.Max(_columnModel.OutputVariables.SlendernessRatio_X, _columnModel.OutputVariables.SlendernessRatio_Y); // Slenderness ratio for column (max ratio in either direction)
            // The limit of 50 is only stored here; no comparison against it is made in this
            // method.
            _columnModel.OutputVariables.SlendernessLimit = 50.0; // Slenderness limit for columns
            // ************************************************************************** 
            // ********** End of load input section *************************************
            // **************************************************************************
            double ratio_Cr_Max = 0.0;

            // ********** Clear out values *************************************************
            // ********** Reset the dimensions of arrays ***********************************
            for (int combIndex = 1; combIndex < _columnModel.Calculations.NumberOfCombs + 1; combIndex++)
            {
                // Each combination has 12 wind/seismic steps. The *Import load arrays are indexed
                // by stepIndex and so need at least 12 entries.
                for (int stepIndex = 0; stepIndex < 12; stepIndex++)
                {
                    // All force and stress cells for the active combinations are zeroed first. In
                    // the precombined path only [1, 0] is refilled, so every other step keeps
                    // zero.
                    _columnModel.OutputVariables.Pu[combIndex, stepIndex] = 0.0;
                    // Wuy is the distributed load that feeds Mux and Vuy through the simple-span
                    // formulas. It is cleared together with the point load Puy that joins it
                    // there.
                    _columnModel.OutputVariables.Wuy[combIndex, stepIndex] = 0.0;
                    // Wux is the other distributed load. It feeds Muy and Vux, so it ends up in
                    // fby and fvx, not in the X bending stress.
                    _columnModel.OutputVariables.Wux[combIndex, stepIndex] = 0.0;
                    // Puy is the point load paired with Wuy. It adds P·L/4 to Mux and P/2 to Vuy.
                    _columnModel.OutputVariables.Puy[combIndex, stepIndex] = 0.0;
                    // Pux pairs with Wux and adds P·L/4 to Muy and P/2 to Vux.
                    _columnModel.OutputVariables.Pux[combIndex, stepIndex] = 0.0;
                    // Mux is divided by Sx to give fbx. It is also the denominator of
                    // RotationAngle, where it is floored at 0.01.
                    _columnModel.OutputVariables.Mux[combIndex, stepIndex] = 0.0;
                    // Muy is the numerator of RotationAngle. If the governing case has Muy = 0,
                    // the angle comes out as 0 degrees.
                    _columnModel.OutputVariables.Muy[combIndex, stepIndex] = 0.0;
                    // Vuy becomes fvy through 1.5·V/A.
                    _columnModel.OutputVariables.Vuy[combIndex, stepIndex] = 0.0;
                    // Vux becomes fvx through the same 1.5·V/A rule.
                    _columnModel.OutputVariables.Vux[combIndex, stepIndex] = 0.0;
                    // ft holds only tension. The sign test on Pu leaves it zero whenever Pu is
                    // zero or positive.
                    _columnModel.OutputVariables.ft[combIndex, stepIndex] = 0.0;
                    // fc holds only compression and is zero for tension cases, so at most one of
                    // ft and fc is nonzero per cell.
                    _columnModel.OutputVariables.fc[combIndex, stepIndex] = 0.0;
                    // fbx comes from Mux and Sx. Once filled, it is scaled by 10 in SI like the
                    // other stresses.
                    _columnModel.OutputVariables.fbx[combIndex, stepIndex] = 0.0;
                    // fby comes from Muy and Sy.
                    _columnModel.OutputVariables.fby[combIndex, stepIndex] = 0.0;
                    // fvy pairs with Vuy.
                    _columnModel.OutputVariables.fvy[combIndex, stepIndex] = 0.0;
                    // Only rows 1 to NumberOfCombs are cleared. Calcs never writes rows above that
                    // count, so they keep whatever they held before this call.
                    _columnModel.OutputVariables.fvx[combIndex, stepIndex] = 0.0;
                }
            }
            // Precombined loads give a single case stored at combination 1, step 0.
            // LoadCombinations forces NumberOfCombs to 1 in this mode.
            if (_columnModel.Loads.PreCombined == "y")
            {
                // ASD takes the service values and anything else takes the factored values, with
                // no combination factors applied.
                if (_columnModel.Loads.DesignMethod == "ASD")
                {
                    // The service axial load goes in unchanged. A negative P_Service is treated as
                    // tension by the ft/fc split further down.
                    _columnModel.OutputVariables.Pu[1, 0] = _columnModel.Loads.P_Service;
                    // Wy_Service becomes Wuy and drives Mux and Vuy through the span formulas
                    // below.
                    _columnModel.OutputVariables.Wuy[1, 0] = _columnModel.Loads.Wy_Service;
                    // Wx_Service becomes Wux and drives Muy and Vux.
                    _columnModel.OutputVariables.Wux[1, 0] = _columnModel.Loads.Wx_Service;
                    // Py_Service is the point load that adds to Mux and Vuy.
                    _columnModel.OutputVariables.Puy[1, 0] = _columnModel.Loads.Py_Service;
                    // Px_Service is the point load that adds to Muy and Vux.
                    _columnModel.OutputVariables.Pux[1, 0] = _columnModel.Loads.Px_Service;
                }
                else
                {
                    // Any DesignMethod other than exactly "ASD" reads the factored fields, so no
                    // load factors are applied here in either branch.
                    _columnModel.OutputVariables.Pu[1, 0] = _columnModel.Loads.P_Factored;
                    // Wy_Factored fills the same Wuy cell that Wy_Service would have used under
                    // ASD.
                    _columnModel.OutputVariables.Wuy[1, 0] = _columnModel.Loads.Wy_Factored;
                    // Wx_Factored goes into Wux at combination 1, step 0.
                    _columnModel.OutputVariables.Wux[1, 0] = _columnModel.Loads.Wx_Factored;
                    // Py_Factored is taken as given for the point load about this axis.
                    _columnModel.OutputVariables.Puy[1, 0] = _columnModel.Loads.Py_Factored;
                    // Px_Factored completes the five load terms of the single precombined case.
                    _columnModel.OutputVariables.Pux[1, 0] = _columnModel.Loads.Px_Factored;
                }

                // Simple-span moment: uniform load w·L²/8 plus a midspan point load P·L/4, with L
                // in the input length unit. Example: w = 100, P = 200 and L = 10 give 1250 + 500 =
                // 1750.
                _columnModel.OutputVariables.Mux[1, 0] = _columnModel.OutputVariables.Wuy[1, 0] * Math.Pow(_columnModel.Geometry.ColumnLength, 2.0) / 8.0 + _columnModel.OutputVariables.Puy[1, 0] * _columnModel.Geometry.ColumnLength / 4.0; // ft-lbs/ft and lbs for pin-pin columns
                // Muy uses Wux and Pux. Example: Wux = 50, Pux = 0 and L = 8 give 50 × 64 / 8 =
                // 400 in the input moment unit.
                _columnModel.OutputVariables.Muy[1, 0] = _columnModel.OutputVariables.Wux[1, 0] * Math.Pow(_columnModel.Geometry.ColumnLength, 2.0) / 8.0 + _columnModel.OutputVariables.Pux[1, 0] * _columnModel.Geometry.ColumnLength / 4.0; // ft-lbs/ft and lbs for pin-pin columns
                // End shear: half the total uniform load plus half the point load. Example: w =
                // 100, P = 200 and L = 10 give 500 + 100 = 600.
                _columnModel.OutputVariables.Vuy[1, 0] = _columnModel.OutputVariables.Wuy[1, 0] * _columnModel.Geometry.ColumnLength / 2.0 + _columnModel.OutputVariables.Puy[1, 0] / 2.0; // lbs/ft and lbs
                // Example: Wux = 50, Pux = 100 and L = 8 give 50 × 8 / 2 + 100 / 2 = 200 + 50 =
                // 250.
                _columnModel.OutputVariables.Vux[1, 0] = _columnModel.OutputVariables.Wux[1, 0] * _columnModel.Geometry.ColumnLength / 2.0 + _columnModel.OutputVariables.Pux[1, 0] / 2.0; // lbs/ft and lbs
                // Negative axial load is tension. ft and fc are never both nonzero, and zero load
                // gives zero for both.
                if (_columnModel.OutputVariables.Pu[1, 0] < 0.0)
                {
                    // Tension is stored as a positive value. Example: Pu = −2450 on the default
                    // area of 12.25 gives 2450 / 12.25 = 200.
                    _columnModel.OutputVariables.ft[1, 0] = -1.0 * _columnModel.OutputVariables.Pu[1, 0] / _columnModel.Geometry.Area; // Tensile stress
                }
                else
                {
                    // For Pu of zero or more, ft is set to zero explicitly rather than left at its
                    // cleared value.
                    _columnModel.OutputVariables.ft[1, 0] = 0.0;
                }
                // The >= test is the exact complement of the < test above, so Pu = 0 falls into fc
                // and gives 0.
                if (_columnModel.OutputVariables.Pu[1, 0] >= 0.0)
                {
                    // Example: Pu = 6125 on an area of 12.25 gives fc = 500.
                    _columnModel.OutputVariables.fc[1, 0] = _columnModel.OutputVariables.Pu[1, 0] / _columnModel.Geometry.Area;
                }
                else
                {
                    // A tension case forces fc to zero, so the compression ratios see no axial
                    // stress.
                    _columnModel.OutputVariables.fc[1, 0] = 0.0;
                }

                // Rules for fbx and fby assume that, for a 2x beam on edge, width of section is 1.5"
                _columnModel.OutputVariables.fbx[1, 0] = _columnModel.OutputVariables.Mux[1, 0] * _columnModel.UnitsVariables.UnitDivider / _columnModel.Geometry.Sx; // in lb units for bending stress generated by flatwise minor axis bending
                // Multiplying by UnitDivider turns the length-unit moment into section units
                // before dividing by the section modulus. Example: 1750 ft-lb gives 1750 × 12 /
                // Sx.
                _columnModel.OutputVariables.fby[1, 0] = _columnModel.OutputVariables.Muy[1, 0] * _columnModel.UnitsVariables.UnitDivider / _columnModel.Geometry.Sy; // in lb units for bending stress generated by edgewise major axis bending
                // 1.5·V/A is the peak shear stress of a rectangular section.
                _columnModel.OutputVariables.fvy[1, 0] = 1.5 * _columnModel.OutputVariables.Vuy[1, 0] / _columnModel.Geometry.Area;// lb units for shear stress at max load
                // Example: Vux = 250 on an area of 12.25 gives 1.5 × 250 / 12.25 = 30.6.
                _columnModel.OutputVariables.fvx[1, 0] = 1.5 * _columnModel.OutputVariables.Vux[1, 0] / _columnModel.Geometry.Area;// lb units for shear stress at max load

                // In SI only the six stresses are scaled by 10; forces, moments and shears stay as
                // computed. The factor classes read these stresses in this scaled unit.
                if (_columnModel.UnitsVariables.Units == "si")
                {
                    // The ×10 is applied after every stress is computed. Example: an ft of 3.2
                    // stored here becomes 32.
                    _columnModel.OutputVariables.ft[1, 0] = _columnModel.OutputVariables.ft[1, 0] * 10.0;
                    // fc gets the same scaling. Pu stays unscaled, so fc no longer equals Pu /
                    // Area in SI.
                    _columnModel.OutputVariables.fc[1, 0] = _columnModel.OutputVariables.fc[1, 0] * 10.0;
                    // fbx is scaled after the UnitDivider of 100 has already been applied to the
                    // moment, so both conversions combine in the stored value.
                    _columnModel.OutputVariables.fbx[1, 0] = _columnModel.OutputVariables.fbx[1, 0] * 10.0;
                    // fby follows fbx: first the moment is multiplied by 100 and divided by Sy,
                    // then the result is multiplied by 10.
                    _columnModel.OutputVariables.fby[1, 0] = _columnModel.OutputVariables.fby[1, 0] * 10.0;
                    // Shear stress fvy gets the same factor of 10.
                    _columnModel.OutputVariables.fvy[1, 0] = _columnModel.OutputVariables.fvy[1, 0] * 10.0;
                    // fvx is the last of the six scaled values. Moments and shears keep their
                    // unscaled values for reporting.
                    _columnModel.OutputVariables.fvx[1, 0] = _columnModel.OutputVariables.fvx[1, 0] * 10.0;
                }
            }
            else
            {
                // Each combination row combIndex−1 of the factor table is applied to the six load
                // sources. Columns 0–5 are D, L, Lr, S, W and E. Only W and E vary by step.
                for (int combIndex = 1; combIndex < _columnModel.Calculations.NumberOfCombs + 1; combIndex++)
                {
                    // Steps differ only through the wind and seismic import arrays. If a
                    // combination has zero W and E factors, all 12 steps get identical loads and
                    // identical ratios.
                    for (int stepIndex = 0; stepIndex < 12; stepIndex++)
                    {
                        // *** Convert each point to its design equivalent (serviece or factored)

                        if (_columnModel.Loads.DesignMethod == "ASD")
                        {
                            // ServiceFactors is 0-based while the output arrays are 1-based, hence
                            // combIndex − 1.
                            _columnModel.OutputVariables.Pu[combIndex, stepIndex] = (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 0] * _columnModel.Loads.P_Dead) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 1] * _columnModel.Loads.P_Live) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 2] * _columnModel.Loads.P_RoofLive) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 3] * _columnModel.Loads.P_Snow) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 4] * _columnModel.Loads.P_WindImport[stepIndex]) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 5] * _columnModel.Loads.P_SeismicImport[stepIndex]);
                            // Example: ASD factors 1.0 D and 1.0 L with Wy_Dead = 20 and Wy_Live =
                            // 40 give Wuy = 20 + 40 = 60 at every step of that combination.
                            _columnModel.OutputVariables.Wuy[combIndex, stepIndex] = (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 0] * _columnModel.Loads.Wy_Dead) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 1] * _columnModel.Loads.Wy_Live) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 2] * _columnModel.Loads.Wy_RoofLive) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 3] * _columnModel.Loads.Wy_Snow) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 4] * _columnModel.Loads.Wy_WindImport[stepIndex]) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 5] * _columnModel.Loads.Wy_SeismicImport[stepIndex]);
                            // Wux is built from the same row of factors as Wuy, so each
                            // combination scales all five load types by the same factors.
                            _columnModel.OutputVariables.Wux[combIndex, stepIndex] = (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 0] * _columnModel.Loads.Wx_Dead) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 1] * _columnModel.Loads.Wx_Live) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 2] * _columnModel.Loads.Wx_RoofLive) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 3] * _columnModel.Loads.Wx_Snow) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 4] * _columnModel.Loads.Wx_WindImport[stepIndex]) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 5] * _columnModel.Loads.Wx_SeismicImport[stepIndex]);
                            // Puy adds the step's Py_WindImport and Py_SeismicImport values, each
                            // scaled by the row's W and E factors.
                            _columnModel.OutputVariables.Puy[combIndex, stepIndex] = (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 0] * _columnModel.Loads.Py_Dead) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 1] * _columnModel.Loads.Py_Live) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 2] * _columnModel.Loads.Py_RoofLive) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 3] * _columnModel.Loads.Py_Snow) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 4] * _columnModel.Loads.Py_WindImport[stepIndex]) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 5] * _columnModel.Loads.Py_SeismicImport[stepIndex]);
                            // Pux is the last ASD term. A negative factor or load simply adds a
                            // negative term, because nothing here clamps the sums.
                            _columnModel.OutputVariables.Pux[combIndex, stepIndex] = (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 0] * _columnModel.Loads.Px_Dead) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 1] * _columnModel.Loads.Px_Live) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 2] * _columnModel.Loads.Px_RoofLive) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 3] * _columnModel.Loads.Px_Snow) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 4] * _columnModel.Loads.Px_WindImport[stepIndex]) +
                                (_columnModel.Calculations.CombDlg.ServiceFactors[combIndex - 1, 5] * _columnModel.Loads.Px_SeismicImport[stepIndex]);
                        }
                        else
                        {
                            // Example: factors 1.2 D and 1.6 L with P_Dead = 1000 and P_Live =
                            // 2000 give Pu = 1200 + 3200 = 4400. FactoredFactors is read at row
                            // combIndex − 1, the same offset the service table uses.
                            _columnModel.OutputVariables.Pu[combIndex, stepIndex] = (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 0] * _columnModel.Loads.P_Dead) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 1] * _columnModel.Loads.P_Live) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 2] * _columnModel.Loads.P_RoofLive) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 3] * _columnModel.Loads.P_Snow) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 4] * _columnModel.Loads.P_WindImport[stepIndex]) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 5] * _columnModel.Loads.P_SeismicImport[stepIndex]);
                            // Wuy uses the factored row just as the ASD branch uses the service
                            // row. Only the table changes between the two branches.
                            _columnModel.OutputVariables.Wuy[combIndex, stepIndex] = (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 0] * _columnModel.Loads.Wy_Dead) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 1] * _columnModel.Loads.Wy_Live) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 2] * _columnModel.Loads.Wy_RoofLive) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 3] * _columnModel.Loads.Wy_Snow) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 4] * _columnModel.Loads.Wy_WindImport[stepIndex]) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 5] * _columnModel.Loads.Wy_SeismicImport[stepIndex]);
                            // Wux for the factored case. Its W and E terms read the same stepIndex
                            // entry of the import arrays as Wuy does.
                            _columnModel.OutputVariables.Wux[combIndex, stepIndex] = (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 0] * _columnModel.Loads.Wx_Dead) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 1] * _columnModel.Loads.Wx_Live) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 2] * _columnModel.Loads.Wx_RoofLive) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 3] * _columnModel.Loads.Wx_Snow) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 4] * _columnModel.Loads.Wx_WindImport[stepIndex]) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 5] * _columnModel.Loads.Wx_SeismicImport[stepIndex]);
                            // Puy for the factored case, combined term by term like the
                            // distributed loads.
                            _columnModel.OutputVariables.Puy[combIndex, stepIndex] = (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 0] * _columnModel.Loads.Py_Dead) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 1] * _columnModel.Loads.Py_Live) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 2] * _columnModel.Loads.Py_RoofLive) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 3] * _columnModel.Loads.Py_Snow) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 4] * _columnModel.Loads.Py_WindImport[stepIndex]) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 5] * _columnModel.Loads.Py_SeismicImport[stepIndex]);
                            // Pux for the factored case. After this line all five load cells for
                            // [combIndex, stepIndex] are set, and the derived values below can use
                            // them.
                            _columnModel.OutputVariables.Pux[combIndex, stepIndex] = (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 0] * _columnModel.Loads.Px_Dead) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 1] * _columnModel.Loads.Px_Live) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 2] * _columnModel.Loads.Px_RoofLive) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 3] * _columnModel.Loads.Px_Snow) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 4] * _columnModel.Loads.Px_WindImport[stepIndex]) +
                                (_columnModel.Calculations.CombDlg.FactoredFactors[combIndex - 1, 5] * _columnModel.Loads.Px_SeismicImport[stepIndex]);
                        }

                        // Same simple-span moment and shear as the precombined case, now worked
                        // out for every combination and step.
                        _columnModel.OutputVariables.Mux[combIndex, stepIndex] = _columnModel.OutputVariables.Wuy[combIndex, stepIndex] * Math.Pow(_columnModel.Geometry.ColumnLength, 2.0) / 8.0 + _columnModel.OutputVariables.Puy[combIndex, stepIndex] * _columnModel.Geometry.ColumnLength / 4.0; // ft-lbs/ft and lbs for pin-pin columns
                        // Example: Wux = 30, Pux = 200 and L = 10 give 30 × 100 / 8 + 200 × 10 / 4
                        // = 375 + 500 = 875.
                        _columnModel.OutputVariables.Muy[combIndex, stepIndex] = _columnModel.OutputVariables.Wux[combIndex, stepIndex] * Math.Pow(_columnModel.Geometry.ColumnLength, 2.0) / 8.0 + _columnModel.OutputVariables.Pux[combIndex, stepIndex] * _columnModel.Geometry.ColumnLength / 4.0; // ft-lbs/ft and lbs for pin-pin columns
                        // Example: Wuy = 30, Puy = 200 and L = 10 give 30 × 10 / 2 + 200 / 2 = 150
                        // + 100 = 250.
                        _columnModel.OutputVariables.Vuy[combIndex, stepIndex] = _columnModel.OutputVariables.Wuy[combIndex, stepIndex] * _columnModel.Geometry.ColumnLength / 2.0 + _columnModel.OutputVariables.Puy[combIndex, stepIndex] / 2.0; // lbs/ft and lbs
                        // Vux takes Wux and Pux, so it pairs with Muy. It becomes fvx below.
                        _columnModel.OutputVariables.Vux[combIndex, stepIndex] = _columnModel.OutputVariables.Wux[combIndex, stepIndex] * _columnModel.Geometry.ColumnLength / 2.0 + _columnModel.OutputVariables.Pux[combIndex, stepIndex] / 2.0; // lbs/ft and lbs
                        // Negative Pu is tension, as in the precombined branch. A sign change
                        // between steps can switch a case between ft and fc.
                        if (_columnModel.OutputVariables.Pu[combIndex, stepIndex] < 0.0)
                        {
                            // Example: a wind step that makes Pu = −490 on an area of 12.25 gives
                            // ft = 40, while the other steps of the same combination may carry fc.
                            _columnModel.OutputVariables.ft[combIndex, stepIndex] = -1.0 * _columnModel.OutputVariables.Pu[combIndex, stepIndex] / _columnModel.Geometry.Area; // Tensile stress
                        }
                        else
                        {
                            // Zero or compressive Pu leaves no tension stress for this case.
                            _columnModel.OutputVariables.ft[combIndex, stepIndex] = 0.0;
                        }
                        // As in the precombined branch, Pu = 0 takes this path and stores fc = 0.
                        if (_columnModel.OutputVariables.Pu[combIndex, stepIndex] >= 0.0)
                        {
                            // The full area is used for compression with no reduction, for example
                            // Pu = 4400 over 12.25 gives fc = 359.2.
                            _columnModel.OutputVariables.fc[combIndex, stepIndex] = _columnModel.OutputVariables.Pu[combIndex, stepIndex] / _columnModel.Geometry.Area;
                        }
                        else
                        {
                            // Tension cases carry fc = 0 into the ratio getters.
                            _columnModel.OutputVariables.fc[combIndex, stepIndex] = 0.0;
                        }


                        // Rules for fbx and fby assume that, for 2x posts, width of section is 1.5"
                        _columnModel.OutputVariables.fbx[combIndex, stepIndex] = _columnModel.OutputVariables.Mux[combIndex, stepIndex] * _columnModel.UnitsVariables.UnitDivider / _columnModel.Geometry.Sx; // in lb units for bending stress generated by flatwise minor axis bending
                        // fby uses Muy and Sy. Example: Muy = 875 ft-lb, UnitDivider 12 and Sy =
                        // 7.15 give 875 × 12 / 7.15 = 1468.5.
                        _columnModel.OutputVariables.fby[combIndex, stepIndex] = _columnModel.OutputVariables.Muy[combIndex, stepIndex] * _columnModel.UnitsVariables.UnitDivider / _columnModel.Geometry.Sy; // in lb units for bending stress generated by edgewise major axis bending
                        // Example: Vuy = 250 on an area of 12.25 gives 1.5 × 250 / 12.25 = 30.6.
                        _columnModel.OutputVariables.fvy[combIndex, stepIndex] = 1.5 * _columnModel.OutputVariables.Vuy[combIndex, stepIndex] / _columnModel.Geometry.Area;	// lb units for shear stress at max load
                        // fvx mirrors fvy using Vux.
                        _columnModel.OutputVariables.fvx[combIndex, stepIndex] = 1.5 * _columnModel.OutputVariables.Vux[combIndex, stepIndex] / _columnModel.Geometry.Area;	// lb units for shear stress at max load

                        // This applies the same ×10 SI scaling to the stresses as the precombined
                        // path, so both paths hand the factor classes the same units.
                        if (_columnModel.UnitsVariables.Units == "si")
                        {
                            // The scaling runs inside the step loop, once per case, straight after
                            // that case's stresses are set. No cell is scaled twice.
                            _columnModel.OutputVariables.ft[combIndex, stepIndex] = _columnModel.OutputVariables.ft[combIndex, stepIndex] * 10.0;
                            // fc is scaled, but Pu keeps its unscaled value.
                            _columnModel.OutputVariables.fc[combIndex, stepIndex] = _columnModel.OutputVariables.fc[combIndex, stepIndex] * 10.0;
                            // fbx in SI includes both the ×100 of UnitDivider and this ×10.
                            _columnModel.OutputVariables.fbx[combIndex, stepIndex] = _columnModel.OutputVariables.fbx[combIndex, stepIndex] * 10.0;
                            // fby is scaled the same way as fbx.
                            _columnModel.OutputVariables.fby[combIndex, stepIndex] = _columnModel.OutputVariables.fby[combIndex, stepIndex] * 10.0;
                            // fvy is scaled by 10. Vuy is unchanged.
                            _columnModel.OutputVariables.fvy[combIndex, stepIndex] = _columnModel.OutputVariables.fvy[combIndex, stepIndex] * 10.0;
                            // fvx is scaled by 10, which completes the six stresses that the
                            // factor classes read.
                            _columnModel.OutputVariables.fvx[combIndex, stepIndex] = _columnModel.OutputVariables.fvx[combIndex, stepIndex] * 10.0;
                        }

                    }
                }
            }

            // ********** End clear out arrays *********************************************

            // ********** Calculate combined ratio 3.9 and determine max *******************
            ratio_Cr_Max = 0.0;
            // The governing case defaults to (1, 0). It stays there if no ratio is above zero.
            _columnModel.OutputVariables.CombinedRatio_combIndex = 1;
            // With the defaults at (1, 0), RotationAngle still has a valid cell to read when no
            // case raises ratio_Cr_Max above zero.
            _columnModel.OutputVariables.CombinedRatio_stepIndex = 0;
            // The search covers exactly the combinations that the load loops filled, 1 to
            // NumberOfCombs.
            for (int combIndex = 1; combIndex < _columnModel.Calculations.NumberOfCombs + 1; combIndex++)
            {
                // Each step is checked separately, so a single wind or seismic step can govern
                // over the rest of its combination.
                for (int stepIndex = 0; stepIndex < 12; stepIndex++)
                {
                    // ***** Glulam factors and combined ratio
                    if (_columnModel.Geometry.ColumnType == "Glulam" && _columnModel.WoodDesignOutputs.Ch5.Any())
                    {
                        // Only the exact string "ASD" selects the ASD objects. Every other value,
                        // including "LRFD", goes to the LRFD objects, which matches the branching
                        // used for the loads.
                        if (_columnModel.Loads.DesignMethod == "ASD")
                        {
                            // ASD uses the service label and LRFD uses the factored label, in
                            // matching 1-based positions.
                            glulamASDfactors.Combo = _columnModel.CombinationsVariables.ComboService[combIndex];
                            // An empty label means this combination has no terms; the step is
                            // skipped and cannot become the governing case.
                            if (string.IsNullOrEmpty(glulamASDfactors.Combo)) { continue; }
                            // Strengths are stored per combination only, so every step rewrites
                            // the same value for that combination.
                            _columnModel.OutputVariables.TensionStrength[combIndex] = glulamASDfactors.GetFPrimeT();
                            // CompressionStrength is kept per combination, so after 12 steps it
                            // holds the value from the last step that was not skipped. The getter
                            // takes no stepIndex, unlike the ratio getters below.
                            _columnModel.OutputVariables.CompressionStrength[combIndex] = glulamASDfactors.GetFPrimeC();
                            // X bending strength for the current Combo, rewritten on each step of
                            // the combination.
                            _columnModel.OutputVariables.BendingStrength_X[combIndex] = glulamASDfactors.GetFPrimeBx();
                            // Y bending strength is stored next to X. For glulam the two come from
                            // separate getters.
                            _columnModel.OutputVariables.BendingStrength_Y[combIndex] = glulamASDfactors.GetFPrimeBy();
                            // Glulam gives a separate shear strength per axis, where the sawn
                            // branch reuses one value.
                            _columnModel.OutputVariables.ShearStrength_X[combIndex] = glulamASDfactors.GetFPrimeVx();
                            // ShearStrength_Y is the second glulam shear value, taken from
                            // GetFPrimeVy.
                            _columnModel.OutputVariables.ShearStrength_Y[combIndex] = glulamASDfactors.GetFPrimeVy();
                            // FbxAsterisk comes from a dedicated glulam getter, while the sawn
                            // branch uses GetFPrimeBNoCL for this slot.
                            _columnModel.OutputVariables.FbxAsterisk[combIndex] = glulamASDfactors.GetFPrimeBxAsterisk();
                            // FbyAsterisk completes the eight per-combination strength values that
                            // each branch writes.
                            _columnModel.OutputVariables.FbyAsterisk[combIndex] = glulamASDfactors.GetFPrimeByAsterisk();

                            // FcE1, FcE2 and FbE are single values and are overwritten on every
                            // pass. After the loop they hold the last combination that was
                            // evaluated.
                            _columnModel.OutputVariables.FcE1 = glulamASDfactors.GetFcE1();
                            // FcE2 is overwritten on every pass like FcE1, so it also reflects the
                            // last combination evaluated.
                            _columnModel.OutputVariables.FcE2 = glulamASDfactors.GetFcE2();
                            // FbE closes the three single-valued results. Reading them after Calcs
                            // does not identify the governing case.
                            _columnModel.OutputVariables.FbE = glulamASDfactors.GetFbE();

                            // The seven ratio cells per case feed the maximum below. The 4a–4c
                            // entries come from the FcE1, FcE2 and FbE checks.
                            _columnModel.OutputVariables.CombinedRatio_3_9_1[combIndex, stepIndex] = glulamASDfactors.Get3_9_1(stepIndex);
                            // Each ratio getter receives only stepIndex. The Combo string set
                            // above is the only combination input this loop hands the object.
                            _columnModel.OutputVariables.CombinedRatio_3_9_2[combIndex, stepIndex] = glulamASDfactors.Get3_9_2(stepIndex);
                            // The second ratio for this case goes into its own array, so every one
                            // of the seven checks can be read back per case.
                            _columnModel.OutputVariables.CombinedRatio_3_9_3[combIndex, stepIndex] = glulamASDfactors.Get3_9_3(stepIndex);
                            // Third ratio, kept for reporting and for the maximum below.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4[combIndex, stepIndex] = glulamASDfactors.Get3_9_4(stepIndex);
                            // Fourth ratio. Together with the 4a–4c entries it gives the full set
                            // that combRatio compares.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4a[combIndex, stepIndex] = glulamASDfactors.Get3_9_FcE1(stepIndex);
                            // The FcE2 check, taken with the same stepIndex as the others.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4b[combIndex, stepIndex] = glulamASDfactors.Get3_9_FcE2(stepIndex);
                            // The FbE check. After this line all seven ratio cells for [combIndex,
                            // stepIndex] hold values from this call.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4c[combIndex, stepIndex] = glulamASDfactors.Get3_9_FbE(stepIndex);
                        }
                        else
                        {
                            // LRFD reads the factored label list, which has 12 entries against 13
                            // for service.
                            glulamLRFDfactors.Combo = _columnModel.CombinationsVariables.Combo[combIndex];
                            // When DesignMethod is exactly "LRFD", NumberOfCombs comes from the
                            // factored count, so combIndex here stays within 1–12.
                            if (string.IsNullOrEmpty(glulamLRFDfactors.Combo)) { continue; }
                            // The LRFD strengths go into the same arrays the ASD branch uses, so
                            // the output does not record which method produced them.
                            _columnModel.OutputVariables.TensionStrength[combIndex] = glulamLRFDfactors.GetFPrimeT();
                            // Compression strength for the current factored Combo.
                            _columnModel.OutputVariables.CompressionStrength[combIndex] = glulamLRFDfactors.GetFPrimeC();
                            // X bending strength, rewritten on each non-skipped step.
                            _columnModel.OutputVariables.BendingStrength_X[combIndex] = glulamLRFDfactors.GetFPrimeBx();
                            // Y bending strength from the LRFD glulam object.
                            _columnModel.OutputVariables.BendingStrength_Y[combIndex] = glulamLRFDfactors.GetFPrimeBy();
                            // Per-axis shear, as in glulam ASD.
                            _columnModel.OutputVariables.ShearStrength_X[combIndex] = glulamLRFDfactors.GetFPrimeVx();
                            // Second glulam shear value, from GetFPrimeVy.
                            _columnModel.OutputVariables.ShearStrength_Y[combIndex] = glulamLRFDfactors.GetFPrimeVy();
                            // Starred X bending from the dedicated glulam getter.
                            _columnModel.OutputVariables.FbxAsterisk[combIndex] = glulamLRFDfactors.GetFPrimeBxAsterisk();
                            // Starred Y bending from the dedicated glulam getter.
                            _columnModel.OutputVariables.FbyAsterisk[combIndex] = glulamLRFDfactors.GetFPrimeByAsterisk();
                            // FcE1 is single-valued, so the last evaluated combination wins.
                            _columnModel.OutputVariables.FcE1 = glulamLRFDfactors.GetFcE1();
                            // FcE2 from the LRFD glulam object.
                            _columnModel.OutputVariables.FcE2 = glulamLRFDfactors.GetFcE2();
                            // FbE is overwritten on every pass, as in the other branches.
                            _columnModel.OutputVariables.FbE = glulamLRFDfactors.GetFbE();

                            // The ratio getters take the step so that they can use that step's
                            // stresses. The combination comes only from Combo.
                            _columnModel.OutputVariables.CombinedRatio_3_9_1[combIndex, stepIndex] = glulamLRFDfactors.Get3_9_1(stepIndex);
                            // Second LRFD ratio for this case.
                            _columnModel.OutputVariables.CombinedRatio_3_9_2[combIndex, stepIndex] = glulamLRFDfactors.Get3_9_2(stepIndex);
                            // Third LRFD ratio for this case.
                            _columnModel.OutputVariables.CombinedRatio_3_9_3[combIndex, stepIndex] = glulamLRFDfactors.Get3_9_3(stepIndex);
                            // Fourth LRFD ratio for this case.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4[combIndex, stepIndex] = glulamLRFDfactors.Get3_9_4(stepIndex);
                            // FcE1 check for this step.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4a[combIndex, stepIndex] = glulamLRFDfactors.Get3_9_FcE1(stepIndex);
                            // FcE2 check for this step.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4b[combIndex, stepIndex] = glulamLRFDfactors.Get3_9_FcE2(stepIndex);
                            // FbE check, the last of the seven cells compared below.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4c[combIndex, stepIndex] = glulamLRFDfactors.Get3_9_FbE(stepIndex);
                        }
                    }
                    // ***** End glulam factors and combined ratio
                    // *** Sawn factors and combined ratio
                    else if (_columnModel.Geometry.ColumnType == "Sawn")
                    {
                        // The sawn branch is reached only when ColumnType is exactly "Sawn". ASD
                        // is again chosen only by the exact string "ASD".
                        if (_columnModel.Loads.DesignMethod == "ASD")
                        {
                            // Sawn ASD reads the same 1-based ComboService label as the other ASD
                            // branches.
                            sawnASDfactors.Combo = _columnModel.CombinationsVariables.ComboService[combIndex];
                            // An empty label skips this step, so its ratio cells are not written
                            // in this call.
                            if (string.IsNullOrEmpty(sawnASDfactors.Combo)) { continue; }
                            // Tension strength for the sawn ASD case, stored per combination.
                            _columnModel.OutputVariables.TensionStrength[combIndex] = sawnASDfactors.GetFPrimeT();
                            // Compression strength for the sawn ASD case.
                            _columnModel.OutputVariables.CompressionStrength[combIndex] = sawnASDfactors.GetFPrimeC();
                            // Sawn gives separate X and Y bending strengths even though shear is
                            // shared.
                            _columnModel.OutputVariables.BendingStrength_X[combIndex] = sawnASDfactors.GetFPrimeBx();
                            // Y bending strength for the sawn ASD case.
                            _columnModel.OutputVariables.BendingStrength_Y[combIndex] = sawnASDfactors.GetFPrimeBy();
                            // The sawn getters give one shear strength for both axes.
                            _columnModel.OutputVariables.ShearStrength_X[combIndex] = sawnASDfactors.GetFPrimeV();
                            _columnModel.OutputVariables.ShearStrength_Y[combIndex] = sawnASDfactors.GetFPrimeV();
                            // Sawn columns use a bending strength without the CL term for both
                            // starred values.
                            _columnModel.OutputVariables.FbxAsterisk[combIndex] = sawnASDfactors.GetFPrimeBNoCL();
                            _columnModel.OutputVariables.FbyAsterisk[combIndex] = sawnASDfactors.GetFPrimeBNoCL();
                            // FcE1 for sawn ASD, overwritten on each pass.
                            _columnModel.OutputVariables.FcE1 = sawnASDfactors.GetFcE1();
                            // FcE2 for sawn ASD.
                            _columnModel.OutputVariables.FcE2 = sawnASDfactors.GetFcE2();
                            // FbE for sawn ASD, the last of the single-valued results.
                            _columnModel.OutputVariables.FbE = sawnASDfactors.GetFbE();

                            // The sawn ratio getters use the same names and step argument as
                            // glulam, so the max step below reads one layout for every type.
                            _columnModel.OutputVariables.CombinedRatio_3_9_1[combIndex, stepIndex] = sawnASDfactors.Get3_9_1(stepIndex);
                            // Second sawn ASD ratio.
                            _columnModel.OutputVariables.CombinedRatio_3_9_2[combIndex, stepIndex] = sawnASDfactors.Get3_9_2(stepIndex);
                            // Third sawn ASD ratio.
                            _columnModel.OutputVariables.CombinedRatio_3_9_3[combIndex, stepIndex] = sawnASDfactors.Get3_9_3(stepIndex);
                            // Fourth sawn ASD ratio.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4[combIndex, stepIndex] = sawnASDfactors.Get3_9_4(stepIndex);
                            // FcE1 check for this step.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4a[combIndex, stepIndex] = sawnASDfactors.Get3_9_FcE1(stepIndex);
                            // FcE2 check for this step.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4b[combIndex, stepIndex] = sawnASDfactors.Get3_9_FcE2(stepIndex);
                            // FbE check for this step.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4c[combIndex, stepIndex] = sawnASDfactors.Get3_9_FbE(stepIndex);
                        }
                        else
                        {
                            // Sawn LRFD reads the factored label list Combo at the same index as
                            // the output arrays.
                            sawnLRFDfactors.Combo = _columnModel.CombinationsVariables.Combo[combIndex];
                            // An empty factored label skips the step, exactly as in the ASD
                            // branch.
                            if (string.IsNullOrEmpty(sawnLRFDfactors.Combo)) { continue; }
                            // Tension strength for the sawn LRFD case.
                            _columnModel.OutputVariables.TensionStrength[combIndex] = sawnLRFDfactors.GetFPrimeT();
                            // Compression strength for the sawn LRFD case.
                            _columnModel.OutputVariables.CompressionStrength[combIndex] = sawnLRFDfactors.GetFPrimeC();
                            // X bending strength for the sawn LRFD case.
                            _columnModel.OutputVariables.BendingStrength_X[combIndex] = sawnLRFDfactors.GetFPrimeBx();
                            // Y bending strength for the sawn LRFD case.
                            _columnModel.OutputVariables.BendingStrength_Y[combIndex] = sawnLRFDfactors.GetFPrimeBy();
                            // Like sawn ASD, one GetFPrimeV value serves X shear.
                            _columnModel.OutputVariables.ShearStrength_X[combIndex] = sawnLRFDfactors.GetFPrimeV();
                            // The same GetFPrimeV value serves Y shear.
                            _columnModel.OutputVariables.ShearStrength_Y[combIndex] = sawnLRFDfactors.GetFPrimeV();
                            // Starred X bending for sawn LRFD, from GetFPrimeBNoCL.
                            _columnModel.OutputVariables.FbxAsterisk[combIndex] = sawnLRFDfactors.GetFPrimeBNoCL();
                            // Starred Y bending for sawn LRFD, identical to the X value.
                            _columnModel.OutputVariables.FbyAsterisk[combIndex] = sawnLRFDfactors.GetFPrimeBNoCL();
                            // FcE1 from the sawn LRFD object.
                            _columnModel.OutputVariables.FcE1 = sawnLRFDfactors.GetFcE1();
                            // FcE2 from the sawn LRFD object.
                            _columnModel.OutputVariables.FcE2 = sawnLRFDfactors.GetFcE2();
                            // FbE from the sawn LRFD object.
                            _columnModel.OutputVariables.FbE = sawnLRFDfactors.GetFbE();

                            // First sawn LRFD ratio for this step.
                            _columnModel.OutputVariables.CombinedRatio_3_9_1[combIndex, stepIndex] = sawnLRFDfactors.Get3_9_1(stepIndex);
                            // Second sawn LRFD ratio.
                            _columnModel.OutputVariables.CombinedRatio_3_9_2[combIndex, stepIndex] = sawnLRFDfactors.Get3_9_2(stepIndex);
                            // Third sawn LRFD ratio.
                            _columnModel.OutputVariables.CombinedRatio_3_9_3[combIndex, stepIndex] = sawnLRFDfactors.Get3_9_3(stepIndex);
                            // Fourth sawn LRFD ratio.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4[combIndex, stepIndex] = sawnLRFDfactors.Get3_9_4(stepIndex);
                            // FcE1 check for this step.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4a[combIndex, stepIndex] = sawnLRFDfactors.Get3_9_FcE1(stepIndex);
                            // FcE2 check for this step.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4b[combIndex, stepIndex] = sawnLRFDfactors.Get3_9_FcE2(stepIndex);
                            // FbE check for this step.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4c[combIndex, stepIndex] = sawnLRFDfactors.Get3_9_FbE(stepIndex);
                        }
                    }
                    // ***** End sawn factors and combined ratio
                    // ***** Composite factors and combined ratio
                    else if (_columnModel.Geometry.ColumnType == "Composite")
                    {
                        // Composite columns use the lvl objects. The exact ColumnType string
                        // "Composite" is needed to reach this branch.
                        if (_columnModel.Loads.DesignMethod == "ASD")
                        {
                            // Composite ASD takes the service label at the same 1-based index as
                            // the other ASD branches.
                            lvlASDfactors.Combo = _columnModel.CombinationsVariables.ComboService[combIndex];
                            // Skip rule for an empty label, as in every branch.
                            if (string.IsNullOrEmpty(lvlASDfactors.Combo)) { continue; }
                            // Tension strength for the composite ASD case.
                            _columnModel.OutputVariables.TensionStrength[combIndex] = lvlASDfactors.GetFPrimeT();
                            // Compression strength for the composite ASD case.
                            _columnModel.OutputVariables.CompressionStrength[combIndex] = lvlASDfactors.GetFPrimeC();
                            // X bending strength for the composite ASD case.
                            _columnModel.OutputVariables.BendingStrength_X[combIndex] = lvlASDfactors.GetFPrimeBx();
                            // Y bending strength for the composite ASD case.
                            _columnModel.OutputVariables.BendingStrength_Y[combIndex] = lvlASDfactors.GetFPrimeBy();
                            // Composite, like glulam, has per-axis shear getters.
                            _columnModel.OutputVariables.ShearStrength_X[combIndex] = lvlASDfactors.GetFPrimeVx();
                            // Y shear strength from GetFPrimeVy.
                            _columnModel.OutputVariables.ShearStrength_Y[combIndex] = lvlASDfactors.GetFPrimeVy();
                            // Starred X bending from the dedicated composite getter.
                            _columnModel.OutputVariables.FbxAsterisk[combIndex] = lvlASDfactors.GetFPrimeBxAsterisk();
                            // Starred Y bending from the dedicated composite getter.
                            _columnModel.OutputVariables.FbyAsterisk[combIndex] = lvlASDfactors.GetFPrimeByAsterisk();
                            // FcE1 for composite ASD, overwritten each pass.
                            _columnModel.OutputVariables.FcE1 = lvlASDfactors.GetFcE1();
                            // FcE2 for composite ASD.
                            _columnModel.OutputVariables.FcE2 = lvlASDfactors.GetFcE2();
                            // FbE for composite ASD.
                            _columnModel.OutputVariables.FbE = lvlASDfactors.GetFbE();

                            // First composite ASD ratio for this step.
                            _columnModel.OutputVariables.CombinedRatio_3_9_1[combIndex, stepIndex] = lvlASDfactors.Get3_9_1(stepIndex);
                            // Second composite ASD ratio.
                            _columnModel.OutputVariables.CombinedRatio_3_9_2[combIndex, stepIndex] = lvlASDfactors.Get3_9_2(stepIndex);
                            // Third composite ASD ratio.
                            _columnModel.OutputVariables.CombinedRatio_3_9_3[combIndex, stepIndex] = lvlASDfactors.Get3_9_3(stepIndex);
                            // Fourth composite ASD ratio.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4[combIndex, stepIndex] = lvlASDfactors.Get3_9_4(stepIndex);
                            // FcE1 check for this step.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4a[combIndex, stepIndex] = lvlASDfactors.Get3_9_FcE1(stepIndex);
                            // FcE2 check for this step.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4b[combIndex, stepIndex] = lvlASDfactors.Get3_9_FcE2(stepIndex);
                            // FbE check for this step.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4c[combIndex, stepIndex] = lvlASDfactors.Get3_9_FbE(stepIndex);
                        }
                        else
                        {
                            // Composite LRFD reads Combo, the factored label list.
                            lvlLRFDfactors.Combo = _columnModel.CombinationsVariables.Combo[combIndex];
                            // Skip rule for an empty factored label.
                            if (string.IsNullOrEmpty(lvlLRFDfactors.Combo)) { continue; }
                            // Tension strength for the composite LRFD case.
                            _columnModel.OutputVariables.TensionStrength[combIndex] = lvlLRFDfactors.GetFPrimeT();
                            // Compression strength for the composite LRFD case.
                            _columnModel.OutputVariables.CompressionStrength[combIndex] = lvlLRFDfactors.GetFPrimeC();
                            // X bending strength for the composite LRFD case.
                            _columnModel.OutputVariables.BendingStrength_X[combIndex] = lvlLRFDfactors.GetFPrimeBx();
                            // Y bending strength for the composite LRFD case.
                            _columnModel.OutputVariables.BendingStrength_Y[combIndex] = lvlLRFDfactors.GetFPrimeBy();
                            // X shear strength for the composite LRFD case.
                            _columnModel.OutputVariables.ShearStrength_X[combIndex] = lvlLRFDfactors.GetFPrimeVx();
                            // Y shear strength for the composite LRFD case.
                            _columnModel.OutputVariables.ShearStrength_Y[combIndex] = lvlLRFDfactors.GetFPrimeVy();
                            // Starred X bending for composite LRFD.
                            _columnModel.OutputVariables.FbxAsterisk[combIndex] = lvlLRFDfactors.GetFPrimeBxAsterisk();
                            // Starred Y bending for composite LRFD.
                            _columnModel.OutputVariables.FbyAsterisk[combIndex] = lvlLRFDfactors.GetFPrimeByAsterisk();
                            // FcE1 from the composite LRFD object.
                            _columnModel.OutputVariables.FcE1 = lvlLRFDfactors.GetFcE1();
                            // FcE2 from the composite LRFD object.
                            _columnModel.OutputVariables.FcE2 = lvlLRFDfactors.GetFcE2();
                            // FbE from the composite LRFD object.
                            _columnModel.OutputVariables.FbE = lvlLRFDfactors.GetFbE();

                            // First composite LRFD ratio for this step.
                            _columnModel.OutputVariables.CombinedRatio_3_9_1[combIndex, stepIndex] = lvlLRFDfactors.Get3_9_1(stepIndex);
                            // Second composite LRFD ratio.
                            _columnModel.OutputVariables.CombinedRatio_3_9_2[combIndex, stepIndex] = lvlLRFDfactors.Get3_9_2(stepIndex);
                            // Third composite LRFD ratio.
                            _columnModel.OutputVariables.CombinedRatio_3_9_3[combIndex, stepIndex] = lvlLRFDfactors.Get3_9_3(stepIndex);
                            // Fourth composite LRFD ratio.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4[combIndex, stepIndex] = lvlLRFDfactors.Get3_9_4(stepIndex);
                            // FcE1 check for this step.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4a[combIndex, stepIndex] = lvlLRFDfactors.Get3_9_FcE1(stepIndex);
                            // FcE2 check for this step.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4b[combIndex, stepIndex] = lvlLRFDfactors.Get3_9_FcE2(stepIndex);
                            // FbE check, the last per-type write before the maximum is taken.
                            _columnModel.OutputVariables.CombinedRatio_3_9_4c[combIndex, stepIndex] = lvlLRFDfactors.Get3_9_FbE(stepIndex);
                        }
                    }
                    // ***** End composite factors

                    //Find combined correct
                    var combRatio = Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(Math.Max(_columnModel.OutputVariables.CombinedRatio_3_9_1[combIndex, stepIndex],
                        _columnModel.OutputVariables.CombinedRatio_3_9_2[combIndex, stepIndex]),
                        _columnModel.OutputVariables.CombinedRatio_3_9_3[combIndex, stepIndex]),
                        _columnModel.OutputVariables.CombinedRatio_3_9_4[combIndex, stepIndex]),
                        _columnModel.OutputVariables.CombinedRatio_3_9_4a[combIndex, stepIndex]),
                        _columnModel.OutputVariables.CombinedRatio_3_9_4b[combIndex, stepIndex]),
                        _columnModel.OutputVariables.CombinedRatio_3_9_4c[combIndex, stepIndex]);
                    // The strict comparison keeps the first case reached when ratios tie.
                    if (ratio_Cr_Max < combRatio)
                    {
                        // ratio_Cr_Max carries across both loops, so the maximum is global over
                        // all combinations and steps. Example: 0.62 at (1, 3), then 0.81 at (2,
                        // 0), then 0.81 at (3, 5) leaves (2, 0).
                        ratio_Cr_Max = combRatio;
                        // The governing combination is recorded as the 1-based combIndex, the same
                        // index used in ComboService and Combo.
                        _columnModel.OutputVariables.CombinedRatio_combIndex = combIndex;
                        // The governing step is 0–11 and picks the wind and seismic import entry
                        // that produced the maximum.
                        _columnModel.OutputVariables.CombinedRatio_stepIndex = stepIndex;
                    }
                }
            }

            // In precombined mode the governing case is always reported as (1, 0), the only case
            // that carries loads.
            if (_columnModel.Loads.PreCombined == "y")
            {
                // Because this runs after the search, RotationAngle below always reads Mux and Muy
                // at [1, 0] in precombined mode, whatever the search found.
                _columnModel.OutputVariables.CombinedRatio_combIndex = 1;
                // In this mode the defaults set before the search already held (1, 0). These two
                // lines also override any step the search might have picked.
                _columnModel.OutputVariables.CombinedRatio_stepIndex = 0;
            }

            // ********** Calculate rotation angle of the governing moments
            _columnModel.OutputVariables.RotationAngle = (int)Math.Round(Math.Atan(_columnModel.OutputVariables.Muy[_columnModel.OutputVariables.CombinedRatio_combIndex,
                _columnModel.OutputVariables.CombinedRatio_stepIndex] / Math.Max(0.01, _columnModel.OutputVariables.Mux[_columnModel.OutputVariables.CombinedRatio_combIndex, _columnModel.OutputVariables.CombinedRatio_stepIndex])) * 180.0 / Math.PI);
        }

        /// <summary>
        /// Builds the combination factor tables, the readable labels and the combination counts
        /// that Calcs depends on. Run it before Calcs whenever the code, factors or design method
        /// change.
        /// </summary>
        public void LoadCombinations(ColumnModel _columnModel)
        {
            // The code choice and user factors are copied in before Populate and AssignValues, so
            // those calls see them. Seismic provisions are always switched off here.
            _columnModel.Calculations.CombDlg.CombinationsCode = _columnModel.CriteriaVariables.CombinationsCode;
            // This value is written on every call before Populate, so any other value set on
            // CombDlg earlier does not reach Populate or AssignValues.
            _columnModel.Calculations.CombDlg.SeismicProvisions = "n";
            // F1 is copied on every call, so a change made between calls takes effect at the next
            // LoadCombinations.
            _columnModel.Calculations.CombDlg.F1 = _columnModel.CombinationsVariables.F1;
            // Calcs never reads the user-defined service table directly. It reads only the
            // ServiceFactors table left after AssignValues.
            _columnModel.Calculations.CombDlg.ServiceFactors_UserDefined = _columnModel.CombinationsVariables.ServiceFactors_UserDefined;
            // The user-defined factored table is passed in the same way and reaches Calcs only
            // through FactoredFactors.
            _columnModel.Calculations.CombDlg.FactoredFactors_UserDefined = _columnModel.CombinationsVariables.FactoredFactors_UserDefined;

            // Populate runs before AssignValues; after both, ServiceFactors and FactoredFactors
            // hold the factors used below.
            _columnModel.Calculations.CombDlg.Populate();
            // The code that follows reads ServiceFactors rows 0–12 and FactoredFactors rows 0–11,
            // so both tables need at least those rows. In the labels, a factor of exactly 1 prints
            // as the bare letter and other nonzero factors use the format 0.0## in the current
            // culture. Example: the row 1.2, 1.6, 0, 0.5, 0, 0 gives "1.2D+1.6L+0.5S". An all-zero
            // row gives an empty label, which Calcs skips.
            _columnModel.Calculations.CombDlg.AssignValues();

            // Service combination 1
            _columnModel.CombinationsVariables.ComboService[1] =
                    (_columnModel.Calculations.CombDlg.ServiceFactors[0, 0] != 0 ? (_columnModel.Calculations.CombDlg.ServiceFactors[0, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.ServiceFactors[0, 0].ToString("0.0##") + "D") : "") +
                    (_columnModel.Calculations.CombDlg.ServiceFactors[0, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[0, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.ServiceFactors[0, 1].ToString("0.0##") + "L") : "") +
                    (_columnModel.Calculations.CombDlg.ServiceFactors[0, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[0, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.ServiceFactors[0, 2].ToString("0.0##") + "Lr") : "") +
                    (_columnModel.Calculations.CombDlg.ServiceFactors[0, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[0, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.ServiceFactors[0, 3].ToString("0.0##") + "S") : "") +
                    (_columnModel.Calculations.CombDlg.ServiceFactors[0, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[0, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.ServiceFactors[0, 4].ToString("0.0##") + "W") : "") +
                    (_columnModel.Calculations.CombDlg.ServiceFactors[0, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[0, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.ServiceFactors[0, 5].ToString("0.0##") + "E") : "");

            // Service combination 2
            _columnModel.CombinationsVariables.ComboService[2] =
                (_columnModel.Calculations.CombDlg.ServiceFactors[1, 0] != 0 ? (_columnModel.Calculations.CombDlg.ServiceFactors[1, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.ServiceFactors[1, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[1, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[1, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.ServiceFactors[1, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[1, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[1, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.ServiceFactors[1, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[1, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[1, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.ServiceFactors[1, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[1, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[1, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.ServiceFactors[1, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[1, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[1, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.ServiceFactors[1, 5].ToString("0.0##") + "E") : "");

            // Service combination 3
            _columnModel.CombinationsVariables.ComboService[3] =
                (_columnModel.Calculations.CombDlg.ServiceFactors[2, 0] != 0 ? (_columnModel.Calculations.CombDlg.ServiceFactors[2, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.ServiceFactors[2, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[2, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[2, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.ServiceFactors[2, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[2, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[2, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.ServiceFactors[2, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[2, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[2, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.ServiceFactors[2, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[2, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[2, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.ServiceFactors[2, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[2, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[2, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.ServiceFactors[2, 5].ToString("0.0##") + "E") : "");

            // Service combination 4
            _columnModel.CombinationsVariables.ComboService[4] =
                (_columnModel.Calculations.CombDlg.ServiceFactors[3, 0] != 0 ? (_columnModel.Calculations.CombDlg.ServiceFactors[3, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.ServiceFactors[3, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[3, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[3, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.ServiceFactors[3, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[3, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[3, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.ServiceFactors[3, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[3, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[3, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.ServiceFactors[3, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[3, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[3, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.ServiceFactors[3, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[3, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[3, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.ServiceFactors[3, 5].ToString("0.0##") + "E") : "");

            // Service combination 5
            _columnModel.CombinationsVariables.ComboService[5] =
                (_columnModel.Calculations.CombDlg.ServiceFactors[4, 0] != 0 ? (_columnModel.Calculations.CombDlg.ServiceFactors[4, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.ServiceFactors[4, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[4, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[4, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.ServiceFactors[4, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[4, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[4, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.ServiceFactors[4, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[4, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[4, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.ServiceFactors[4, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[4, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[4, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.ServiceFactors[4, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[4, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[4, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.ServiceFactors[4, 5].ToString("0.0##") + "E") : "");

            // Service combination 6
            _columnModel.CombinationsVariables.ComboService[6] =
                (_columnModel.Calculations.CombDlg.ServiceFactors[5, 0] != 0 ? (_columnModel.Calculations.CombDlg.ServiceFactors[5, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.ServiceFactors[5, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[5, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[5, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.ServiceFactors[5, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[5, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[5, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.ServiceFactors[5, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[5, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[5, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.ServiceFactors[5, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[5, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[5, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.ServiceFactors[5, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[5, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[5, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.ServiceFactors[5, 5].ToString("0.0##") + "E") : "");

            // Service combination 7
            _columnModel.CombinationsVariables.ComboService[7] =
                (_columnModel.Calculations.CombDlg.ServiceFactors[6, 0] != 0 ? (_columnModel.Calculations.CombDlg.ServiceFactors[6, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.ServiceFactors[6, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[6, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[6, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.ServiceFactors[6, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[6, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[6, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.ServiceFactors[6, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[6, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[6, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.ServiceFactors[6, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[6, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[6, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.ServiceFactors[6, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[6, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[6, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.ServiceFactors[6, 5].ToString("0.0##") + "E") : "");

            // Service combination 8
            _columnModel.CombinationsVariables.ComboService[8] =
                (_columnModel.Calculations.CombDlg.ServiceFactors[7, 0] != 0 ? (_columnModel.Calculations.CombDlg.ServiceFactors[7, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.ServiceFactors[7, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[7, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[7, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.ServiceFactors[7, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[7, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[7, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.ServiceFactors[7, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[7, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[7, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.ServiceFactors[7, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[7, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[7, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.ServiceFactors[7, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[7, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[7, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.ServiceFactors[7, 5].ToString("0.0##") + "E") : "");

            // Service combination 9
            _columnModel.CombinationsVariables.ComboService[9] =
                (_columnModel.Calculations.CombDlg.ServiceFactors[8, 0] != 0 ? (_columnModel.Calculations.CombDlg.ServiceFactors[8, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.ServiceFactors[8, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[8, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[8, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.ServiceFactors[8, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[8, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[8, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.ServiceFactors[8, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[8, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[8, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.ServiceFactors[8, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[8, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[8, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.ServiceFactors[8, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[8, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[8, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.ServiceFactors[8, 5].ToString("0.0##") + "E") : "");

            // Service combination 10
            _columnModel.CombinationsVariables.ComboService[10] =
                (_columnModel.Calculations.CombDlg.ServiceFactors[9, 0] != 0 ? (_columnModel.Calculations.CombDlg.ServiceFactors[9, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.ServiceFactors[9, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[9, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[9, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.ServiceFactors[9, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[9, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[9, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.ServiceFactors[9, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[9, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[9, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.ServiceFactors[9, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[9, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[9, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.ServiceFactors[9, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[9, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[9, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.ServiceFactors[9, 5].ToString("0.0##") + "E") : "");

            // Service combination 11
            _columnModel.CombinationsVariables.ComboService[11] =
                (_columnModel.Calculations.CombDlg.ServiceFactors[10, 0] != 0 ? (_columnModel.Calculations.CombDlg.ServiceFactors[10, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.ServiceFactors[10, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[10, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[10, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.ServiceFactors[10, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[10, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[10, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.ServiceFactors[10, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[10, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[10, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.ServiceFactors[10, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[10, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[10, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.ServiceFactors[10, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[10, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[10, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.ServiceFactors[10, 5].ToString("0.0##") + "E") : "");

            // Service combination 12
            _columnModel.CombinationsVariables.ComboService[12] =
                (_columnModel.Calculations.CombDlg.ServiceFactors[11, 0] != 0 ? (_columnModel.Calculations.CombDlg.ServiceFactors[11, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.ServiceFactors[11, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[11, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[11, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.ServiceFactors[11, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[11, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[11, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.ServiceFactors[11, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[11, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[11, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.ServiceFactors[11, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[11, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[11, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.ServiceFactors[11, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[11, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[11, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.ServiceFactors[11, 5].ToString("0.0##") + "E") : "");

            // Service combination 13
            _columnModel.CombinationsVariables.ComboService[13] =
                (_columnModel.Calculations.CombDlg.ServiceFactors[12, 0] != 0 ? (_columnModel.Calculations.CombDlg.ServiceFactors[12, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.ServiceFactors[12, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[12, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[12, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.ServiceFactors[12, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[12, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[12, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.ServiceFactors[12, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[12, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[12, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.ServiceFactors[12, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[12, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[12, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.ServiceFactors[12, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.ServiceFactors[12, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.ServiceFactors[12, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.ServiceFactors[12, 5].ToString("0.0##") + "E") : "");

            // Factored combination 1
            _columnModel.CombinationsVariables.Combo[1] =
                (_columnModel.Calculations.CombDlg.FactoredFactors[0, 0] != 0 ? (_columnModel.Calculations.CombDlg.FactoredFactors[0, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[0, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[0, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[0, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[0, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[0, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[0, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[0, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[0, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[0, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[0, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[0, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[0, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[0, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[0, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[0, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[0, 5].ToString("0.0##") + "E") : "");

            // Factored combination 2
            _columnModel.CombinationsVariables.Combo[2] =
                (_columnModel.Calculations.CombDlg.FactoredFactors[1, 0] != 0 ? (_columnModel.Calculations.CombDlg.FactoredFactors[1, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[1, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[1, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[1, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[1, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[1, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[1, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[1, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[1, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[1, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[1, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[1, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[1, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[1, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[1, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[1, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[1, 5].ToString("0.0##") + "E") : "");

            // Factored combination 3
            _columnModel.CombinationsVariables.Combo[3] =
                (_columnModel.Calculations.CombDlg.FactoredFactors[2, 0] != 0 ? (_columnModel.Calculations.CombDlg.FactoredFactors[2, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[2, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[2, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[2, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[2, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[2, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[2, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[2, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[2, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[2, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[2, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[2, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[2, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[2, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[2, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[2, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[2, 5].ToString("0.0##") + "E") : "");

            // Factored combination 4
            _columnModel.CombinationsVariables.Combo[4] =
                (_columnModel.Calculations.CombDlg.FactoredFactors[3, 0] != 0 ? (_columnModel.Calculations.CombDlg.FactoredFactors[3, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[3, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[3, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[3, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[3, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[3, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[3, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[3, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[3, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[3, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[3, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[3, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[3, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[3, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[3, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[3, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[3, 5].ToString("0.0##") + "E") : "");

            // Factored combination 5
            _columnModel.CombinationsVariables.Combo[5] =
                (_columnModel.Calculations.CombDlg.FactoredFactors[4, 0] != 0 ? (_columnModel.Calculations.CombDlg.FactoredFactors[4, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[4, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[4, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[4, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[4, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[4, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[4, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[4, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[4, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[4, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[4, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[4, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[4, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[4, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[4, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[4, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[4, 5].ToString("0.0##") + "E") : "");

            // Factored combination 6
            _columnModel.CombinationsVariables.Combo[6] =
                (_columnModel.Calculations.CombDlg.FactoredFactors[5, 0] != 0 ? (_columnModel.Calculations.CombDlg.FactoredFactors[5, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[5, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[5, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[5, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[5, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[5, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[5, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[5, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[5, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[5, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[5, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[5, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[5, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[5, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[5, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[5, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[5, 5].ToString("0.0##") + "E") : "");

            // Factored combination 7
            _columnModel.CombinationsVariables.Combo[7] =
                (_columnModel.Calculations.CombDlg.FactoredFactors[6, 0] != 0 ? (_columnModel.Calculations.CombDlg.FactoredFactors[6, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[6, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[6, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[6, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[6, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[6, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[6, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[6, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[6, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[6, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[6, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[6, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[6, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[6, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[6, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[6, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[6, 5].ToString("0.0##") + "E") : "");

            // Factored combination 8
            _columnModel.CombinationsVariables.Combo[8] =
                (_columnModel.Calculations.CombDlg.FactoredFactors[7, 0] != 0 ? (_columnModel.Calculations.CombDlg.FactoredFactors[7, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[7, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[7, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[7, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[7, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[7, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[7, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[7, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[7, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[7, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[7, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[7, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[7, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[7, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[7, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[7, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[7, 5].ToString("0.0##") + "E") : "");

            // Factored combination 9
            _columnModel.CombinationsVariables.Combo[9] =
                (_columnModel.Calculations.CombDlg.FactoredFactors[8, 0] != 0 ? (_columnModel.Calculations.CombDlg.FactoredFactors[8, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[8, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[8, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[8, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[8, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[8, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[8, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[8, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[8, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[8, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[8, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[8, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[8, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[8, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[8, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[8, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[8, 5].ToString("0.0##") + "E") : "");

            // Factored combination 10
            _columnModel.CombinationsVariables.Combo[10] =
                (_columnModel.Calculations.CombDlg.FactoredFactors[9, 0] != 0 ? (_columnModel.Calculations.CombDlg.FactoredFactors[9, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[9, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[9, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[9, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[9, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[9, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[9, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[9, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[9, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[9, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[9, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[9, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[9, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[9, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[9, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[9, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[9, 5].ToString("0.0##") + "E") : "");

            // Factored combination 11
            _columnModel.CombinationsVariables.Combo[11] =
                (_columnModel.Calculations.CombDlg.FactoredFactors[10, 0] != 0 ? (_columnModel.Calculations.CombDlg.FactoredFactors[10, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[10, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[10, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[10, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[10, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[10, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[10, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[10, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[10, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[10, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[10, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[10, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[10, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[10, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[10, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[10, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[10, 5].ToString("0.0##") + "E") : "");

            // Factored combination 12
            _columnModel.CombinationsVariables.Combo[12] =
                (_columnModel.Calculations.CombDlg.FactoredFactors[11, 0] != 0 ? (_columnModel.Calculations.CombDlg.FactoredFactors[11, 0] == 1 ? "D" : _columnModel.Calculations.CombDlg.FactoredFactors[11, 0].ToString("0.0##") + "D") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[11, 1] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[11, 1] == 1 ? "L" : _columnModel.Calculations.CombDlg.FactoredFactors[11, 1].ToString("0.0##") + "L") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[11, 2] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[11, 2] == 1 ? "Lr" : _columnModel.Calculations.CombDlg.FactoredFactors[11, 2].ToString("0.0##") + "Lr") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[11, 3] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[11, 3] == 1 ? "S" : _columnModel.Calculations.CombDlg.FactoredFactors[11, 3].ToString("0.0##") + "S") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[11, 4] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[11, 4] == 1 ? "W" : _columnModel.Calculations.CombDlg.FactoredFactors[11, 4].ToString("0.0##") + "W") : "") +
                (_columnModel.Calculations.CombDlg.FactoredFactors[11, 5] != 0 ? "+" + (_columnModel.Calculations.CombDlg.FactoredFactors[11, 5] == 1 ? "E" : _columnModel.Calculations.CombDlg.FactoredFactors[11, 5].ToString("0.0##") + "E") : "");

            // *** Crucially important!  Calculate how many service/factored combinations there are and record it in NumberOfCombs.
            _columnModel.Calculations.NumberOfServiceCombs = 1;
            // A row is counted only when its dead-load factor is nonzero. Row 0 is always counted
            // through the starting value of 1. Calcs loops over combinations 1 to NumberOfCombs,
            // so a counted row beyond an uncounted one is never reached.
            if (_columnModel.Calculations.CombDlg.ServiceFactors[1, 0] != 0) { _columnModel.Calculations.NumberOfServiceCombs += 1; }
            // Example: service rows 0, 1 and 3 have dead factors and row 2 does not. The count is
            // 3, so Calcs runs combinations 1–3, which means table rows 0–2.
            if (_columnModel.Calculations.CombDlg.ServiceFactors[2, 0] != 0) { _columnModel.Calculations.NumberOfServiceCombs += 1; }
            // Each test adds exactly one and looks only at the dead-load column. A row with only W
            // or E terms and a zero D factor is not counted.
            if (_columnModel.Calculations.CombDlg.ServiceFactors[3, 0] != 0) { _columnModel.Calculations.NumberOfServiceCombs += 1; }
            // The tests never stop early, so a zero at one row does not stop later rows from
            // adding to the count.
            if (_columnModel.Calculations.CombDlg.ServiceFactors[4, 0] != 0) { _columnModel.Calculations.NumberOfServiceCombs += 1; }
            // The comparison is an exact double test against zero, so even a tiny dead factor such
            // as 0.001 counts the row.
            if (_columnModel.Calculations.CombDlg.ServiceFactors[5, 0] != 0) { _columnModel.Calculations.NumberOfServiceCombs += 1; }
            // The labels for all 13 service rows were already built above. This count only limits
            // how many of them Calcs visits.
            if (_columnModel.Calculations.CombDlg.ServiceFactors[6, 0] != 0) { _columnModel.Calculations.NumberOfServiceCombs += 1; }
            // Row 7 corresponds to ComboService[8] and to output index 8 in Calcs.
            if (_columnModel.Calculations.CombDlg.ServiceFactors[7, 0] != 0) { _columnModel.Calculations.NumberOfServiceCombs += 1; }
            // Row 8 corresponds to combination 9 in the output arrays.
            if (_columnModel.Calculations.CombDlg.ServiceFactors[8, 0] != 0) { _columnModel.Calculations.NumberOfServiceCombs += 1; }
            // Row 9 corresponds to combination 10.
            if (_columnModel.Calculations.CombDlg.ServiceFactors[9, 0] != 0) { _columnModel.Calculations.NumberOfServiceCombs += 1; }
            // Row 10 corresponds to combination 11.
            if (_columnModel.Calculations.CombDlg.ServiceFactors[10, 0] != 0) { _columnModel.Calculations.NumberOfServiceCombs += 1; }
            // Row 11 corresponds to combination 12.
            if (_columnModel.Calculations.CombDlg.ServiceFactors[11, 0] != 0) { _columnModel.Calculations.NumberOfServiceCombs += 1; }
            // With all thirteen dead factors nonzero the count reaches 13, so the output arrays
            // are indexed up to 13 in their first dimension under ASD.
            if (_columnModel.Calculations.CombDlg.ServiceFactors[12, 0] != 0) { _columnModel.Calculations.NumberOfServiceCombs += 1; }

            // The factored table has 12 rows (0–11) against 13 for service, so this count tops out
            // at 12.
            _columnModel.Calculations.NumberOfFactoredCombs = 1;
            // This test assigns 1 rather than adding, so the factored count starts at 1 whether or
            // not row 0 has a dead factor.
            if (_columnModel.Calculations.CombDlg.FactoredFactors[0, 0] != 0) { _columnModel.Calculations.NumberOfFactoredCombs = 1; }
            // From row 1 on, each nonzero dead factor adds one, as in the service count.
            if (_columnModel.Calculations.CombDlg.FactoredFactors[1, 0] != 0) { _columnModel.Calculations.NumberOfFactoredCombs += 1; }
            // Only column 0 of the factored row is tested, so W- or E-only rows are left out of
            // the count.
            if (_columnModel.Calculations.CombDlg.FactoredFactors[2, 0] != 0) { _columnModel.Calculations.NumberOfFactoredCombs += 1; }
            // Row 3 corresponds to Combo[4] and output combination 4.
            if (_columnModel.Calculations.CombDlg.FactoredFactors[3, 0] != 0) { _columnModel.Calculations.NumberOfFactoredCombs += 1; }
            // Row 4 corresponds to combination 5.
            if (_columnModel.Calculations.CombDlg.FactoredFactors[4, 0] != 0) { _columnModel.Calculations.NumberOfFactoredCombs += 1; }
            // Row 5 corresponds to combination 6.
            if (_columnModel.Calculations.CombDlg.FactoredFactors[5, 0] != 0) { _columnModel.Calculations.NumberOfFactoredCombs += 1; }
            // Row 6 corresponds to combination 7.
            if (_columnModel.Calculations.CombDlg.FactoredFactors[6, 0] != 0) { _columnModel.Calculations.NumberOfFactoredCombs += 1; }
            // Row 7 corresponds to combination 8.
            if (_columnModel.Calculations.CombDlg.FactoredFactors[7, 0] != 0) { _columnModel.Calculations.NumberOfFactoredCombs += 1; }
            // Row 8 corresponds to combination 9.
            if (_columnModel.Calculations.CombDlg.FactoredFactors[8, 0] != 0) { _columnModel.Calculations.NumberOfFactoredCombs += 1; }
            // Row 9 corresponds to combination 10.
            if (_columnModel.Calculations.CombDlg.FactoredFactors[9, 0] != 0) { _columnModel.Calculations.NumberOfFactoredCombs += 1; }
            // Row 10 corresponds to combination 11.
            if (_columnModel.Calculations.CombDlg.FactoredFactors[10, 0] != 0) { _columnModel.Calculations.NumberOfFactoredCombs += 1; }
            // Row 11 is the last factored row, so the count cannot exceed 12. This keeps Calcs
            // within Combo[1] to Combo[12] when DesignMethod is "LRFD".
            if (_columnModel.Calculations.CombDlg.FactoredFactors[11, 0] != 0) { _columnModel.Calculations.NumberOfFactoredCombs += 1; }

            // If we are using precombined loads then we only have one combination, regardless of other above
            if (_columnModel.Loads.PreCombined == "y") { _columnModel.Calculations.NumberOfFactoredCombs = 1; _columnModel.Calculations.NumberOfServiceCombs = 1; }

            // Now we look at whether we will use factored or service methodoly by checking the LRFD/ASD switch
            if (_columnModel.Loads.DesignMethod == "LRFD")
            {
                // Only the exact string "LRFD" selects the factored count; any other value uses
                // the service count.
                _columnModel.Calculations.NumberOfCombs = _columnModel.Calculations.NumberOfFactoredCombs;
            }
            else
            {
                // Under ASD, or any value other than exactly "LRFD", Calcs loops over up to 13
                // service combinations.
                _columnModel.Calculations.NumberOfCombs = _columnModel.Calculations.NumberOfServiceCombs;
            }
        }
    }
}
