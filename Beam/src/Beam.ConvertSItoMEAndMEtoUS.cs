/*
 * Rescales the beam form's stored quantities in place between unit systems. ConvertSItoME takes
 * strengths, moduli and loads from SI values to the Kg/Tn/cm/m system whose labels it writes.
 * ConvertMEtoUS takes geometry, strengths, moduli, loads, load positions and deflection limits
 * from those metric values to US customary ones. Both write into the shared _beamModel and into
 * the form's selected-table-line and text-box copies, so the model and the values kept from the
 * lookup tables stay in one system. Apart from UnitDivider and the label strings, nothing records
 * the current system, so running either method twice scales the values a second time.
 */
using System;
using System.Windows.Forms;
using BeamManager.Models;
using DatabaseManager.Models;

namespace Beam
{
    public partial class Beam : Form
    {

        #region Convert/Properties/Methods

        /// <summary>
        /// Works only by multiply or divide in place on values assumed to be SI. Lengths, section
        /// properties, load positions and deflection limits keep their numbers here; only
        /// ConvertMEtoUS rescales them.
        /// </summary>
        private void ConvertSItoME ()
        {
            // 100 matches the cm-per-m ratio of the Inches = "cm" and Feet = "m" labels set
            // further down.
            _beamModel.UnitsVariables.UnitDivider = 100;

            //Properties → Materials 

            _beamModel.Materials.Fb /= 98.1;
            // Strengths go from KPa and moduli from MPa to Kg/cm², the pressure loads' factor
            // 1/0.00981 over 10000 and over 10. For example, Fb = 6378 becomes about 65, while
            // E = 9653 becomes about 98400.
            _beamModel.Materials.Ft /= 98.1;
            // Every stress field of Materials uses 98.1 and every modulus field (E, Emin, Ex*,
            // Ey*, E_Composite, Emin_Composite) uses 0.0981. A new material field has to be added
            // here and in ConvertMEtoUS with the matching factor.
            _beamModel.Materials.Fv /= 98.1;
            _beamModel.Materials.FcPerpen /= 98.1;
            _beamModel.Materials.FcParallel /= 98.1;
            // The modulus divisor is 1000 times smaller than the stress divisor, so a modulus
            // grows 1000 times more than a stress with the same number.
            _beamModel.Materials.E /= 0.0981;
            _beamModel.Materials.Emin /= 0.0981;
            _beamModel.Materials.FbxPos /= 98.1;
            _beamModel.Materials.FbxNeg /= 98.1;
            _beamModel.Materials.FcxPerpenTension /= 98.1;
            _beamModel.Materials.FcxPerpenCompression /= 98.1;
            _beamModel.Materials.Fvx /= 98.1;
            _beamModel.Materials.ExTrue /= 0.0981;
            _beamModel.Materials.ExApp /= 0.0981;
            _beamModel.Materials.ExMin /= 0.0981;
            _beamModel.Materials.Fby /= 98.1;
            _beamModel.Materials.FcyPerpen /= 98.1;
            _beamModel.Materials.Fvy /= 98.1;
            _beamModel.Materials.EyTrue /= 0.0981;
            _beamModel.Materials.EyApp /= 0.0981;
            _beamModel.Materials.EyMin /= 0.0981;
            _beamModel.Materials.Ft_5A /= 98.1;
            _beamModel.Materials.Fc /= 98.1;
            _beamModel.Materials.Fbx_Composite /= 98.1;
            _beamModel.Materials.Fvx_Composite /= 98.1;
            _beamModel.Materials.FcxPerpen_Composite /= 98.1;
            _beamModel.Materials.Fby_Composite /= 98.1;
            _beamModel.Materials.Fvy_Composite /= 98.1;
            _beamModel.Materials.FcyPerpen_Composite /= 98.1;
            _beamModel.Materials.Ft_Composite /= 98.1;
            _beamModel.Materials.Fc_Composite /= 98.1;
            _beamModel.Materials.E_Composite /= 0.0981;
            _beamModel.Materials.Emin_Composite /= 0.0981;

            //Properties → Loads  

            for (int k = 1; k <= 6; k++)
            {
                // Loops start at 1, so slot 0 in each dimension is never scaled. The bounds 6, 7
                // and 6 must stay within the arrays' upper indexes or the loop throws
                // IndexOutOfRangeException.
                for (int j = 1; j <= 7; j++)
                {
                    // Uniform and both Variable slots share the i range 1..6 here, so all three
                    // arrays need at least that many entries in that dimension.
                    for (int i = 1; i <= 6; i++) {
                        // 101.9367991845056 is 1/0.00981. It is 10000 times the strength
                        // factor, so a load of 1 becomes about 101.94.
                        _beamModel.Loads.Uniform[k, i, j] *= 101.9367991845056;
                        // Variable carries two values per load in its second index, and both are
                        // scaled by the same factor.
                        _beamModel.Loads.Variable[k, 1, i, j] *= 101.9367991845056;
                        _beamModel.Loads.Variable[k, 2, i, j] *= 101.9367991845056;
                    }
                    // The _Precomb copies get the same factor as the per-load arrays so both stay
                    // in one unit and agree with each other after conversion.
                    _beamModel.Loads.Uniform_Precomb[k, j] *= 101.9367991845056;
                    _beamModel.Loads.Variable_Precomb[k, 1, j] *= 101.9367991845056;
                    _beamModel.Loads.Variable_Precomb[k, 2, j] *= 101.9367991845056;
                }
            }

            // Concentrated and moment loads sit in a separate loop because they use a different
            // factor (0.102) and i runs only 1..4.
            for (int k = 1; k <= 6; k++)
            {
                for (int j = 1; j <= 7; j++)
                {
                    for (int i = 1; i <= 4; i++) {
                        // 0.102 is about 1/9.81, so a concentrated value of 10 becomes 1.02.
                        // Moment takes the same factor and is labelled Tn-m below.
                        _beamModel.Loads.Concentrated[k, i, j] *= 0.102;
                        _beamModel.Loads.Moment[k, i, j] *= 0.102;
                    }
                    _beamModel.Loads.Concentrated_Precomb[k, j] *= 0.102;
                    _beamModel.Loads.Moment_Precomb[k, j] *= 0.102;
                }
            }

            //Properties → Units 

            _beamModel.UnitsVariables.Inches = "cm";
            // These strings only relabel the values converted above; they do no conversion
            // themselves, and nothing else in this method reads them.
            _beamModel.UnitsVariables.Kip = "Tn";
            _beamModel.UnitsVariables.Ksi = "Kg/cm²";
            _beamModel.UnitsVariables.K_ft = "Tn-m";
            _beamModel.UnitsVariables.K_ft_per_ft = "Tn-m/m";
            _beamModel.UnitsVariables.Feet = "m";
            _beamModel.UnitsVariables.Ksf = "Kg/m²";
            _beamModel.UnitsVariables.K_in_in = "Tn-cm/cm";
            _beamModel.UnitsVariables.Pcf = "Kg/m³";
            _beamModel.UnitsVariables.K_per_ft = "Tn/m";
            _beamModel.UnitsVariables.Psf = "Kg/m²";
            _beamModel.UnitsVariables.Psf_per_ft = "Kg/m²/m";
            _beamModel.UnitsVariables.In2_per_ft = "cm²/m";
            _beamModel.UnitsVariables.In2 = "cm²";
            _beamModel.UnitsVariables.Psi = "Kg/cm²";
            _beamModel.UnitsVariables.Plf = "Kg/m";

            //Labels of SelectedLines_ObjectsInGlobalVariables: table4ASelectedLine & Load_Specie

            table4ASelectedLine.Fb /= 98.1;
            // The selected lookup-table lines hold their own copies of the strengths and moduli,
            // so they get the same factors as Materials to stay consistent with the model.
            table4ASelectedLine.Ft /= 98.1;
            table4ASelectedLine.Fv /= 98.1;
            table4ASelectedLine.Fcp /= 98.1;
            table4ASelectedLine.Fc /= 98.1;
            table4ASelectedLine.E /= 0.0981;
            table4ASelectedLine.Emin /= 0.0981;

            //Labels of SelectedLines_ObjectsInGlobalVariables: table4BSelectedLine & Load_Specie    

            table4BSelectedLine.Fb /= 98.1;
            // Same pattern as table4ASelectedLine: 98.1 for every stress, 0.0981 for E and Emin.
            table4BSelectedLine.Ft /= 98.1;
            table4BSelectedLine.Fv /= 98.1;
            table4BSelectedLine.Fcp /= 98.1;
            table4BSelectedLine.Fc /= 98.1;
            table4BSelectedLine.E /= 0.0981;
            table4BSelectedLine.Emin /= 0.0981;

            //Labels of SelectedLines_ObjectsInGlobalVariables: table4DSelectedLine & Load_Specie

            table4DSelectedLine.Fb /= 98.1;
            // Same stress and modulus factors as table4ASelectedLine and table4BSelectedLine.
            table4DSelectedLine.Ft /= 98.1;
            table4DSelectedLine.Fv /= 98.1;
            table4DSelectedLine.Fcp /= 98.1;
            table4DSelectedLine.Fc /= 98.1;
            table4DSelectedLine.E /= 0.0981;
            table4DSelectedLine.Emin /= 0.0981;

            //Labels of SelectedLines_ObjectsInGlobalVariables: table5ASelectedLine & Load_Specie

            table5ASelectedLine.FbxPlus /= 98.1;
            // table5ASelectedLine uses its own field names (FbxPlus, Fcxt, ExTrue and so on). The
            // same 98.1 for stresses and 0.0981 for moduli still applies field by field.
            table5ASelectedLine.FbxMinus /= 98.1;
            table5ASelectedLine.Fcxt /= 98.1;
            table5ASelectedLine.Fcxc /= 98.1;
            table5ASelectedLine.Fvx /= 98.1;
            table5ASelectedLine.ExTrue /= 0.0981;
            table5ASelectedLine.ExApp /= 0.0981;
            table5ASelectedLine.ExMin /= 0.0981;
            table5ASelectedLine.Fby /= 98.1;
            table5ASelectedLine.Fcy /= 98.1;
            table5ASelectedLine.Fvy /= 98.1;
            table5ASelectedLine.EyTrue /= 0.0981;
            table5ASelectedLine.EyApp /= 0.0981;
            table5ASelectedLine.EyMin /= 0.0981;
            table5ASelectedLine.Ft /= 98.1;
            table5ASelectedLine.Fc /= 98.1;

            //Labels of SelectedLines_ObjectsInGlobalVariables: tableComposite_MaterialSelectedLine & Load_Specie

            tableComposite_MaterialSelectedLine.Fbx /= 98.1;
            // Composite material line: eight stress fields divided by 98.1, then E and Emin by
            // 0.0981.
            tableComposite_MaterialSelectedLine.Fvx /= 98.1;
            tableComposite_MaterialSelectedLine.FcxPerpen /= 98.1;
            tableComposite_MaterialSelectedLine.Fby /= 98.1;
            tableComposite_MaterialSelectedLine.Fvy /= 98.1;
            tableComposite_MaterialSelectedLine.FcyPerpen /= 98.1;
            tableComposite_MaterialSelectedLine.Ft /= 98.1;
            tableComposite_MaterialSelectedLine.Fc /= 98.1;
            tableComposite_MaterialSelectedLine.E /= 0.0981;
            tableComposite_MaterialSelectedLine.Emin /= 0.0981;

            //Labels of SelectedLines_ObjectsInGlobalVariables: textBox_table4A & Load_Specie

            textBox_table4A.Fb /= 98.1;
            // The textBox_ objects carry the same field sets as the selected lines and are
            // converted with the same factors, so both copies stay in step.
            textBox_table4A.Ft /= 98.1;
            textBox_table4A.Fv /= 98.1;
            textBox_table4A.Fcp /= 98.1;
            textBox_table4A.Fc /= 98.1;
            textBox_table4A.E /= 0.0981;
            textBox_table4A.Emin /= 0.0981;

            //Labels of SelectedLines_ObjectsInGlobalVariables: textBox_table4B & Load_Specie     

            textBox_table4B.Fb /= 98.1;
            // Same seven fields and factors as textBox_table4A.
            textBox_table4B.Ft /= 98.1;
            textBox_table4B.Fv /= 98.1;
            textBox_table4B.Fcp /= 98.1;
            textBox_table4B.Fc /= 98.1;
            textBox_table4B.E /= 0.0981;
            textBox_table4B.Emin /= 0.0981;

            //Labels of SelectedLines_ObjectsInGlobalVariables: textBox_table5A & Load_Specie

            textBox_table5A.FbxPlus /= 98.1;
            // Same field list and factors as table5ASelectedLine.
            textBox_table5A.FbxMinus /= 98.1;
            textBox_table5A.Fcxt /= 98.1;
            textBox_table5A.Fcxc /= 98.1;
            textBox_table5A.Fvx /= 98.1;
            textBox_table5A.ExTrue /= 0.0981;
            textBox_table5A.ExApp /= 0.0981;
            textBox_table5A.ExMin /= 0.0981;
            textBox_table5A.Fby /= 98.1;
            textBox_table5A.Fcy /= 98.1;
            textBox_table5A.Fvy /= 98.1;
            textBox_table5A.EyTrue /= 0.0981;
            textBox_table5A.EyApp /= 0.0981;
            textBox_table5A.EyMin /= 0.0981;
            textBox_table5A.Ft /= 98.1;
            textBox_table5A.Fc /= 98.1;

            //Labels of SelectedLines_ObjectsInGlobalVariables: textBox_tableComposite_Material & Load_Specie

            textBox_tableComposite_Material.Fbx /= 98.1;
            // Last group. With it, every copy of stress and modulus this method touches is in
            // Kg/cm².
            textBox_tableComposite_Material.Fvx /= 98.1;
            textBox_tableComposite_Material.FcxPerpen /= 98.1;
            textBox_tableComposite_Material.Fby /= 98.1;
            textBox_tableComposite_Material.Fvy /= 98.1;
            textBox_tableComposite_Material.FcyPerpen /= 98.1;
            textBox_tableComposite_Material.Ft /= 98.1;
            textBox_tableComposite_Material.Fc /= 98.1;
            textBox_tableComposite_Material.E /= 0.0981;
            textBox_tableComposite_Material.Emin /= 0.0981;
        }

        /// <summary>
        /// Assumes every value is in the Kg/Tn/cm/m system. Lengths in cm are divided by 2.54,
        /// lengths in m by 0.3048, and section properties by 2.54 raised to their length power.
        /// Stresses become psi, moduli ksi, and point loads kip.
        /// </summary>
        private void ConvertMEtoUS ()
        {
            // 12 matches the in-per-ft ratio of the Inches = "in" and Feet = "ft" labels set
            // further down.
            _beamModel.UnitsVariables.UnitDivider = 12;

            //Properties → Geometry 

            _beamModel.Geometry.BeamHeight /= 2.54;
            _beamModel.Geometry.BeamWidth /= 2.54;
            for (int i = 1; i <= 7; i++)
            {
                // Span lengths are in m; for example, a 6 m span becomes 6 / 0.3048 ≈ 19.69 ft.
                // Slots 1..7 are converted and slot 0 is left as is.
                _beamModel.Geometry.SpanLength[i] /= 0.3048;
            }
            _beamModel.Geometry.SupportLength /= 2.54;
            // Area scales with length squared: 100 cm² / 6.4516 ≈ 15.5 in².
            _beamModel.Geometry.Area /= Math.Pow(2.54, 2);
            // Moments of inertia scale with length to the fourth: 10000 cm⁴ / 41.623 ≈ 240.25 in⁴.
            _beamModel.Geometry.Ix /= Math.Pow(2.54, 4);
            // Section moduli scale with length cubed: 1000 cm³ / 16.387 ≈ 61.02 in³.
            _beamModel.Geometry.Sx /= Math.Pow(2.54, 3);
            _beamModel.Geometry.Iy /= Math.Pow(2.54, 4);
            _beamModel.Geometry.Sy /= Math.Pow(2.54, 3);
            _beamModel.Geometry.BracingSpacing /= 0.3048;
            for (int j = 1; j <= 7; j++)
            {
                for (int i = 1; i <= 6; i++)
                {
                    // BracingDistance is indexed [i, j] while j is the outer loop. The order of
                    // visiting does not change the result, since each cell is divided once.
                    _beamModel.Geometry.BracingDistance[i, j] /= 0.3048;
                }
            }

            //Properties → Materials

            _beamModel.Materials.Fb /= 0.0703;
            // 0.0703 is the Kg/cm² value of one psi. Continuing the SI example, Fb ≈ 65 Kg/cm²
            // becomes 65 / 0.0703 ≈ 925 psi.
            _beamModel.Materials.Ft /= 0.0703;
            _beamModel.Materials.Fv /= 0.0703;
            _beamModel.Materials.FcPerpen /= 0.0703;
            _beamModel.Materials.FcParallel /= 0.0703;
            // 70.307 is the Kg/cm² value of one ksi, so moduli end in ksi while stresses end in
            // psi. For example, E ≈ 98400 becomes about 1399.6.
            _beamModel.Materials.E /= 70.307;
            _beamModel.Materials.Emin /= 70.307;
            _beamModel.Materials.FbxPos /= 0.0703;
            _beamModel.Materials.FbxNeg /= 0.0703;
            _beamModel.Materials.FcxPerpenTension /= 0.0703;
            _beamModel.Materials.FcxPerpenCompression /= 0.0703;
            _beamModel.Materials.Fvx /= 0.0703;
            _beamModel.Materials.ExTrue /= 70.307;
            _beamModel.Materials.ExApp /= 70.307;
            _beamModel.Materials.ExMin /= 70.307;
            _beamModel.Materials.Fby /= 0.0703;
            _beamModel.Materials.FcyPerpen /= 0.0703;
            _beamModel.Materials.Fvy /= 0.0703;
            _beamModel.Materials.EyTrue /= 70.307;
            _beamModel.Materials.EyApp /= 70.307;
            _beamModel.Materials.EyMin /= 70.307;
            _beamModel.Materials.Ft_5A /= 0.0703;
            _beamModel.Materials.Fc /= 0.0703;
            _beamModel.Materials.Fbx_Composite /= 0.0703;
            _beamModel.Materials.Fvx_Composite /= 0.0703;
            _beamModel.Materials.FcxPerpen_Composite /= 0.0703;
            _beamModel.Materials.Fby_Composite /= 0.0703;
            _beamModel.Materials.Fvy_Composite /= 0.0703;
            _beamModel.Materials.FcyPerpen_Composite /= 0.0703;
            _beamModel.Materials.Ft_Composite /= 0.0703;
            _beamModel.Materials.Fc_Composite /= 0.0703;
            _beamModel.Materials.E_Composite /= 70.307;
            _beamModel.Materials.Emin_Composite /= 70.307;           

            //Properties → Loads  

            for (int k = 1; k <= 6; k++)
            {
                for (int j = 1; j <= 7; j++)
                {
                    for (int i = 1; i <= 6; i++)
                    {
                        // Load intensities are divided by 4.887, so 488.7 becomes 100. The
                        // per-load and _Precomb arrays again share the factor.
                        _beamModel.Loads.Uniform[k, i, j] /= 4.887;
                        _beamModel.Loads.Variable[k, 1, i, j] /= 4.887;
                        _beamModel.Loads.Variable[k, 2, i, j] /= 4.887;
                    }
                    _beamModel.Loads.Uniform_Precomb[k, j] /= 4.887;
                    _beamModel.Loads.Variable_Precomb[k, 1, j] /= 4.887;
                    _beamModel.Loads.Variable_Precomb[k, 2, j] /= 4.887;
                }
            }

            for (int k = 1; k <= 6; k++)
            {
                for (int j = 1; j <= 7; j++)
                {
                    for (int i = 1; i <= 2; i++)
                    {
                        // Start and end positions of uniform and variable loads are lengths in m
                        // and become ft. i covers exactly two slots, 1 and 2.
                        _beamModel.Loads.StartEnd[k, i, j] /= 0.3048;
                        _beamModel.Loads.StartEnd_Precomb[k, i, j] /= 0.3048;
                        _beamModel.Loads.StartEndVariable[k, i, j] /= 0.3048;
                        _beamModel.Loads.StartEndVariable_Precomb[k, i, j] /= 0.3048;
                    }
                    // Tributary widths are lengths too, so they take the same 0.3048 divisor as
                    // positions.
                    _beamModel.Loads.TribWidth[k, j] /= 0.3048;
                    _beamModel.Loads.TribWidth_Precomb[k, j] /= 0.3048;
                    _beamModel.Loads.TribWidthVariable[k, j] /= 0.3048;
                    _beamModel.Loads.TribWidthVariable_Precomb[k, j] /= 0.3048;
                }
            }

            for (int k = 1; k <= 6; k++)
            {
                for (int j = 1; j <= 7; j++)
                {
                    for (int i = 1; i <= 4; i++)
                    {
                        // 0.45359237 Tn per kip, so 1 Tn becomes about 2.2046 kip.
                        _beamModel.Loads.Concentrated[k, i, j] /= 0.45359237;
                        // 0.1384 is close to 0.45359237 × 0.3048, the Tn-m value of one k-ft, so 1
                        // Tn-m becomes about 7.225 k-ft.
                        _beamModel.Loads.Moment[k, i, j] /= 0.1384;
                    }
                    _beamModel.Loads.Concentrated_Precomb[k, j] /= 0.45359237;
                    _beamModel.Loads.Moment_Precomb[k, j] /= 0.1384;
                }
            }

            for (int k = 1; k <= 6; k++)
            {
                for (int j = 1; j <= 7; j++)
                {
                    // Dist and DistMoment are converted with the length factor 0.3048, not a force
                    // factor. Each array gets one value per k and j, with no i dimension.
                    _beamModel.Loads.Dist[k, j] /= 0.3048;
                    _beamModel.Loads.Dist_Precomb[k, j] /= 0.3048;
                    _beamModel.Loads.DistMoment[k, j] /= 0.3048;
                    _beamModel.Loads.DistMoment_Precomb[k, j] /= 0.3048;
                }
            }

            //Properties → Criteria → Deflection Limits 

            _beamModel.CriteriaVariables.Allow_delta_A /= 2.54;
            _beamModel.CriteriaVariables.Allow_delta_B /= 2.54;
            _beamModel.CriteriaVariables.Allow_delta_C /= 2.54;
            _beamModel.CriteriaVariables.Allow_delta_D /= 2.54;
            _beamModel.CriteriaVariables.AllowCantilever_delta_A /= 2.54;
            _beamModel.CriteriaVariables.AllowCantilever_delta_B /= 2.54;
            _beamModel.CriteriaVariables.AllowCantilever_delta_C /= 2.54;
            _beamModel.CriteriaVariables.AllowCantilever_delta_D /= 2.54;

            //Properties → Units

            _beamModel.UnitsVariables.Inches = "in";
            _beamModel.UnitsVariables.Kip = "kip";
            _beamModel.UnitsVariables.Ksi = "ksi";
            _beamModel.UnitsVariables.K_ft = "k-ft";
            _beamModel.UnitsVariables.K_ft_per_ft = "k-ft/ft";
            _beamModel.UnitsVariables.Feet = "ft";
            _beamModel.UnitsVariables.Ksf = "psf";
            _beamModel.UnitsVariables.K_in_in = "k-in/in";
            _beamModel.UnitsVariables.Pcf = "pcf";
            _beamModel.UnitsVariables.K_per_ft = "k/ft";
            _beamModel.UnitsVariables.Psf = "psf";
            _beamModel.UnitsVariables.Psf_per_ft = "psf/ft";
            _beamModel.UnitsVariables.In2_per_ft = "in²/ft";
            _beamModel.UnitsVariables.In2 = "in²";
            _beamModel.UnitsVariables.Psi = "psi";
            _beamModel.UnitsVariables.Plf = "plf";

            //Properties → User-Defined with Elements → Material Composition 

            textBox_BeamHeight_UserDefined /= 2.54;
            textBox_BeamWidth_UserDefined /= 2.54;

            //Labels of SelectedLines_ObjectsInGlobalVariables: table1BSelectedLine & Load_Specie

            table1BSelectedLine.d /= 2.54;
            table1BSelectedLine.b /= 2.54;
            table1BSelectedLine.Area /= Math.Pow(2.54, 2);
            table1BSelectedLine.Sxx /= Math.Pow(2.54, 3);
            table1BSelectedLine.Syy /= Math.Pow(2.54, 3);
            table1BSelectedLine.Ixx /= Math.Pow(2.54, 4);
            table1BSelectedLine.Iyy /= Math.Pow(2.54, 4);

            //Labels of SelectedLines_ObjectsInGlobalVariables: table1CSelectedLine & Load_Specie

            table1CSelectedLine.d /= 2.54;
            table1CSelectedLine.Width /= 2.54;
            table1CSelectedLine.A /= Math.Pow(2.54, 2);
            table1CSelectedLine.Sx /= Math.Pow(2.54, 3);
            table1CSelectedLine.Sy /= Math.Pow(2.54, 3);
            table1CSelectedLine.Ix /= Math.Pow(2.54, 4);
            table1CSelectedLine.Iy /= Math.Pow(2.54, 4);

            //Labels of SelectedLines_ObjectsInGlobalVariables: table1DSelectedLine & Load_Specie

            table1DSelectedLine.d /= 2.54;
            table1DSelectedLine.Width /= 2.54;
            table1DSelectedLine.A /= Math.Pow(2.54, 2);
            table1DSelectedLine.Sx /= Math.Pow(2.54, 3);
            table1DSelectedLine.Sy /= Math.Pow(2.54, 3);
            table1DSelectedLine.Ix /= Math.Pow(2.54, 4);
            table1DSelectedLine.Iy /= Math.Pow(2.54, 4);

            //Labels of SelectedLines_ObjectsInGlobalVariables: tableComposite_SizeSelectedLine & Load_Specie

            tableComposite_SizeSelectedLine.d /= 2.54;
            tableComposite_SizeSelectedLine.b /= 2.54;
            tableComposite_SizeSelectedLine.A /= Math.Pow(2.54, 2);
            tableComposite_SizeSelectedLine.Sx /= Math.Pow(2.54, 3);
            tableComposite_SizeSelectedLine.Sy /= Math.Pow(2.54, 3);
            tableComposite_SizeSelectedLine.Ix /= Math.Pow(2.54, 4);
            tableComposite_SizeSelectedLine.Iy /= Math.Pow(2.54, 4);

            //Labels of SelectedLines_ObjectsInGlobalVariables: table4ASelectedLine & Load_Specie

            table4ASelectedLine.Fb /= 0.0703;
            table4ASelectedLine.Ft /= 0.0703;
            table4ASelectedLine.Fv /= 0.0703;
            table4ASelectedLine.Fcp /= 0.0703;
            table4ASelectedLine.Fc /= 0.0703;
            table4ASelectedLine.E /= 70.307;
            table4ASelectedLine.Emin /= 70.307;

            //Labels of SelectedLines_ObjectsInGlobalVariables: table4BSelectedLine & Load_Specie    

            table4BSelectedLine.Fb /= 0.0703;
            table4BSelectedLine.Ft /= 0.0703;
            table4BSelectedLine.Fv /= 0.0703;
            table4BSelectedLine.Fcp /= 0.0703;
            table4BSelectedLine.Fc /= 0.0703;
            table4BSelectedLine.E /= 70.307;
            table4BSelectedLine.Emin /= 70.307;

            //Labels of SelectedLines_ObjectsInGlobalVariables: table4DSelectedLine & Load_Specie

            table4DSelectedLine.Fb /= 0.0703;
            table4DSelectedLine.Ft /= 0.0703;
            table4DSelectedLine.Fv /= 0.0703;
            table4DSelectedLine.Fcp /= 0.0703;
            table4DSelectedLine.Fc /= 0.0703;
            table4DSelectedLine.E /= 70.307;
            table4DSelectedLine.Emin /= 70.307;

            //Labels of SelectedLines_ObjectsInGlobalVariables: table5ASelectedLine & Load_Specie

            table5ASelectedLine.FbxPlus /= 0.0703;
            table5ASelectedLine.FbxMinus /= 0.0703;
            table5ASelectedLine.Fcxt /= 0.0703;
            table5ASelectedLine.Fcxc /= 0.0703;
            table5ASelectedLine.Fvx /= 0.0703;
            table5ASelectedLine.ExTrue /= 70.307;
            table5ASelectedLine.ExApp /= 70.307;
            table5ASelectedLine.ExMin /= 70.307;
            table5ASelectedLine.Fby /= 0.0703;
            table5ASelectedLine.Fcy /= 0.0703;
            table5ASelectedLine.Fvy /= 0.0703;
            table5ASelectedLine.EyTrue /= 70.307;
            table5ASelectedLine.EyApp /= 70.307;
            table5ASelectedLine.EyMin /= 70.307;
            table5ASelectedLine.Ft /= 0.0703;
            table5ASelectedLine.Fc /= 0.0703;

            //Labels of SelectedLines_ObjectsInGlobalVariables: tableComposite_MaterialSelectedLine & Load_Specie

            tableComposite_MaterialSelectedLine.Fbx /= 0.0703;
            tableComposite_MaterialSelectedLine.Fvx /= 0.0703;
            tableComposite_MaterialSelectedLine.FcxPerpen /= 0.0703;
            tableComposite_MaterialSelectedLine.Fby /= 0.0703;
            tableComposite_MaterialSelectedLine.Fvy /= 0.0703;
            tableComposite_MaterialSelectedLine.FcyPerpen /= 0.0703;
            tableComposite_MaterialSelectedLine.Ft /= 0.0703;
            tableComposite_MaterialSelectedLine.Fc /= 0.0703;
            tableComposite_MaterialSelectedLine.E /= 70.307;
            tableComposite_MaterialSelectedLine.Emin /= 70.307;

            //Labels of SelectedLines_ObjectsInGlobalVariables: textBox_table4A & Load_Specie

            textBox_table4A.Fb /= 0.0703;
            textBox_table4A.Ft /= 0.0703;
            textBox_table4A.Fv /= 0.0703;
            textBox_table4A.Fcp /= 0.0703;
            textBox_table4A.Fc /= 0.0703;
            textBox_table4A.E /= 70.307;
            textBox_table4A.Emin /= 70.307;

            //Labels of SelectedLines_ObjectsInGlobalVariables: textBox_table4B & Load_Specie     

            textBox_table4B.Fb /= 0.0703;
            textBox_table4B.Ft /= 0.0703;
            textBox_table4B.Fv /= 0.0703;
            textBox_table4B.Fcp /= 0.0703;
            textBox_table4B.Fc /= 0.0703;
            textBox_table4B.E /= 70.307;
            textBox_table4B.Emin /= 70.307;

            //Labels of SelectedLines_ObjectsInGlobalVariables: textBox_table5A & Load_Specie

            textBox_table5A.FbxPlus /= 0.0703;
            textBox_table5A.FbxMinus /= 0.0703;
            textBox_table5A.Fcxt /= 0.0703;
            textBox_table5A.Fcxc /= 0.0703;
            textBox_table5A.Fvx /= 0.0703;
            textBox_table5A.ExTrue /= 70.307;
            textBox_table5A.ExApp /= 70.307;
            textBox_table5A.ExMin /= 70.307;
            textBox_table5A.Fby /= 0.0703;
            textBox_table5A.Fcy /= 0.0703;
            textBox_table5A.Fvy /= 0.0703;
            textBox_table5A.EyTrue /= 70.307;
            textBox_table5A.EyApp /= 70.307;
            textBox_table5A.EyMin /= 70.307;
            textBox_table5A.Ft /= 0.0703;
            textBox_table5A.Fc /= 0.0703;

            //Labels of SelectedLines_ObjectsInGlobalVariables: textBox_tableComposite_Material & Load_Specie

            textBox_tableComposite_Material.Fbx /= 0.0703;
            textBox_tableComposite_Material.Fvx /= 0.0703;
            textBox_tableComposite_Material.FcxPerpen /= 0.0703;
            textBox_tableComposite_Material.Fby /= 0.0703;
            textBox_tableComposite_Material.Fvy /= 0.0703;
            textBox_tableComposite_Material.FcyPerpen /= 0.0703;
            textBox_tableComposite_Material.Ft /= 0.0703;
            textBox_tableComposite_Material.Fc /= 0.0703;
            textBox_tableComposite_Material.E /= 70.307;
            textBox_tableComposite_Material.Emin /= 70.307;
        }

        #endregion
    }
}
