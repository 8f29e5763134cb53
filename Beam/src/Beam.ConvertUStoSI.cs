/*
 * Resets one beam span's load entries and converts the beam model from US customary to SI units in
 * place, both as methods of the Beam form. CleanUpSpanLoads clears one span's loads in either the
 * raw arrays or the pre-combined arrays, chosen by the Loads.PreCombined flag. ConvertUStoSI
 * multiplies the geometry, material, load and deflection-limit values by fixed factors. It also
 * converts the form's selected table rows and textBox_ fields, then replaces the unit label
 * strings. Both methods write straight into the shared _beamModel and form fields. Because the
 * conversion is multiplicative, a second call would scale every value again.
 */
using System;
using System.Windows.Forms;
using BeamManager.Models;
using DatabaseManager.Models;

namespace Beam
{
    /// <summary>
    /// Contains all methods and objects associated with running the application and displaying forms.
    /// </summary>
    public partial class Beam : Form
    {
        /// <summary>
        /// Clean up all loads for current beam span.
        /// </summary>
        /// <param name="k">Index for current beam span.</param>
        private void CleanUpSpanLoads(int k)
        {
            // Indices start at 1 throughout, so slot 0 of each dimension is never touched. The
            // outer index covers six uniform-load entries, and k picks the span passed in by the
            // caller.
            for (int i = 1; i < 7; i++)
            {
                // Only the exact string "n" selects the raw arrays. Any other value, including
                // null, clears the pre-combined arrays instead, so each call resets only one of
                // the two sets.
                if (_beamModel.Loads.PreCombined == "n")
                {
                    // Positions 1 and 2 of the second index are the two start/end values for this
                    // load and span.
                    _beamModel.Loads.StartEnd[i, 1, k] = 0;
                    _beamModel.Loads.StartEnd[i, 2, k] = 0;

                    // TribWidth resets to 1 rather than 0, unlike every other entry cleared here.
                    _beamModel.Loads.TribWidth[i, k] = 1;

                    // The raw uniform array has an extra six-slot dimension, and every slot is
                    // zeroed for this load and span.
                    for (int j = 1; j < 7; j++)
                    {
                        _beamModel.Loads.Uniform[i, j, k] = 0;
                    }
                }
                else
                {
                    // The pre-combined arrays mirror the raw layout but drop the six-slot
                    // dimension, so only one value per load and span is cleared.
                    _beamModel.Loads.StartEnd_Precomb[i, 1, k] = 0;
                    _beamModel.Loads.StartEnd_Precomb[i, 2, k] = 0;

                    _beamModel.Loads.TribWidth_Precomb[i, k] = 1;

                    _beamModel.Loads.Uniform_Precomb[i, k] = 0;
                }
            }

            // Variable loads have only three entries, i = 1 to 3. Each entry holds a pair of
            // values at positions 1 and 2.
            for (int i = 1; i < 4; i++)
            {
                if (_beamModel.Loads.PreCombined == "n")
                {
                    _beamModel.Loads.StartEndVariable[i, 1, k] = 0;
                    _beamModel.Loads.StartEndVariable[i, 2, k] = 0;

                    _beamModel.Loads.TribWidthVariable[i, k] = 1;

                    for (int j = 1; j < 7; j++)
                    {
                        // Both values of the pair are zeroed in each of the six slots.
                        _beamModel.Loads.Variable[i, 1, j, k] = 0;
                        _beamModel.Loads.Variable[i, 2, j, k] = 0;
                    }
                }
                else
                {
                    _beamModel.Loads.StartEndVariable_Precomb[i, 1, k] = 0;
                    _beamModel.Loads.StartEndVariable_Precomb[i, 2, k] = 0;

                    // TribWidthVariable_Precomb is also reset to 1, matching its raw counterpart.
                    _beamModel.Loads.TribWidthVariable_Precomb[i, k] = 1;

                    _beamModel.Loads.Variable_Precomb[i, 1, k] = 0;
                    _beamModel.Loads.Variable_Precomb[i, 2, k] = 0;
                }
            }

            // Concentrated loads and their Dist entries are cleared for six entries of this span.
            for (int i = 1; i < 7; i++)
            {
                if (_beamModel.Loads.PreCombined == "n")
                {
                    _beamModel.Loads.Dist[i, k] = 0;

                    for (int j = 1; j < 7; j++)
                    {
                        _beamModel.Loads.Concentrated[i, j, k] = 0;
                    }
                }
                else
                {
                    _beamModel.Loads.Dist_Precomb[i, k] = 0;

                    _beamModel.Loads.Concentrated_Precomb[i, k] = 0;
                }
            }

            // Moments and their DistMoment entries follow the same pattern as the concentrated
            // loads above.
            for (int i = 1; i < 7; i++)
            {
                if (_beamModel.Loads.PreCombined == "n")
                {
                    _beamModel.Loads.DistMoment[i, k] = 0;

                    for (int j = 1; j < 7; j++)
                    {
                        _beamModel.Loads.Moment[i, j, k] = 0;
                    }
                }
                else
                {
                    _beamModel.Loads.DistMoment_Precomb[i, k] = 0;

                    _beamModel.Loads.Moment_Precomb[i, k] = 0;
                }
            }
        }

        /// <summary>
        /// Convert United States Imperial units to International System units.
        /// </summary>
        private void ConvertUStoSI()
        {
            // UnitDivider is set to 100 unconditionally and is not read in this method.
            _beamModel.UnitsVariables.UnitDivider = 100;

            // Inch dimensions scale by 2.54, so a 12 in beam height becomes 30.48.
            _beamModel.Geometry.BeamHeight *= 2.54;
            _beamModel.Geometry.BeamWidth *= 2.54;

            // Spans 1 to 7 scale by 0.3048, so a 20 ft span becomes 6.096.
            for (int i = 1; i < 8; i++)
            {
                _beamModel.Geometry.SpanLength[i] *= 0.3048;
            }

            _beamModel.Geometry.SupportLength *= 2.54;

            // Each section property scales by the power of 2.54 that matches its dimension. Area
            // scales by 6.4516, section moduli by about 16.387 and moments of inertia by about
            // 41.623, so 100 in^4 becomes about 4162.3 cm^4.
            _beamModel.Geometry.Area *= Math.Pow(2.54, 2);
            _beamModel.Geometry.Ix *= Math.Pow(2.54, 4);
            _beamModel.Geometry.Sx *= Math.Pow(2.54, 3);
            _beamModel.Geometry.Iy *= Math.Pow(2.54, 4);
            _beamModel.Geometry.Sy *= Math.Pow(2.54, 3);
            _beamModel.Geometry.BracingSpacing *= 0.3048;

            // BracingDistance is indexed [point, span], the reverse of the loads' [entry, span]
            // order. Points 1 to 6 are converted on spans 1 to 7.
            for (int i = 1; i < 8; i++)
            {
                for (int j = 1; j < 7; j++)
                {
                    _beamModel.Geometry.BracingDistance[j, i] *= 0.3048;
                }
            }

            // Every strength and modulus scales by 6.895, the ksi-to-MPa ratio, so an E of 1600
            // becomes 11032.
            _beamModel.Materials.Fb *= 6.895;
            _beamModel.Materials.Ft *= 6.895;
            _beamModel.Materials.Fv *= 6.895;
            _beamModel.Materials.FcPerpen *= 6.895;
            _beamModel.Materials.FcParallel *= 6.895;
            _beamModel.Materials.E *= 6.895;
            _beamModel.Materials.Emin *= 6.895;

            // The x-axis, y-axis and composite property groups below use that same single factor.
            _beamModel.Materials.FbxPos *= 6.895;
            _beamModel.Materials.FbxNeg *= 6.895;
            _beamModel.Materials.FcxPerpenTension *= 6.895;
            _beamModel.Materials.FcxPerpenCompression *= 6.895;
            _beamModel.Materials.Fvx *= 6.895;
            _beamModel.Materials.ExTrue *= 6.895;
            _beamModel.Materials.ExApp *= 6.895;
            _beamModel.Materials.ExMin *= 6.895;

            _beamModel.Materials.Fby *= 6.895;
            _beamModel.Materials.FcyPerpen *= 6.895;
            _beamModel.Materials.Fvy *= 6.895;
            _beamModel.Materials.EyTrue *= 6.895;
            _beamModel.Materials.EyApp *= 6.895;
            _beamModel.Materials.EyMin *= 6.895;
            _beamModel.Materials.Ft_5A *= 6.895;
            _beamModel.Materials.Fc *= 6.895;

            _beamModel.Materials.Fbx_Composite *= 6.895;
            _beamModel.Materials.Fvx_Composite *= 6.895;
            _beamModel.Materials.FcxPerpen_Composite *= 6.895;
            _beamModel.Materials.Fby_Composite *= 6.895;
            _beamModel.Materials.Fvy_Composite *= 6.895;
            _beamModel.Materials.FcyPerpen_Composite *= 6.895;
            _beamModel.Materials.Ft_Composite *= 6.895;
            _beamModel.Materials.Fc_Composite *= 6.895;
            _beamModel.Materials.E_Composite *= 6.895;
            _beamModel.Materials.Emin_Composite *= 6.895;

            // Loads are converted on spans 1 to 7 whatever PreCombined holds, so both the raw and
            // the pre-combined arrays end up scaled. Area loads use the factor 0.0479.
            for (int i = 1; i < 7; i++)
            {
                for (int j = 1; j < 8; j++)
                {
                    for (int k = 1; k < 7; k++)
                    {
                        // The inner k covers the six slots that the raw arrays have and the
                        // pre-combined arrays lack, which is why the pre-combined lines sit
                        // outside this loop.
                        _beamModel.Loads.Uniform[i, k, j] *= 0.0479;
                        _beamModel.Loads.Variable[i, 1, k, j] *= 0.0479;
                        _beamModel.Loads.Variable[i, 2, k, j] *= 0.0479;
                    }

                    _beamModel.Loads.Uniform_Precomb[i, j] *= 0.0479;
                    _beamModel.Loads.Variable_Precomb[i, 1, j] *= 0.0479;
                    _beamModel.Loads.Variable_Precomb[i, 2, j] *= 0.0479;
                }
            }

            // Start/end positions and widths scale by 0.3048, the same factor as span lengths. A
            // TribWidth left at its reset value of 1 becomes 0.3048.
            for (int i = 1; i < 7; i++)
            {
                for (int j = 1; j < 8; j++)
                {
                    // p covers only positions 1 and 2, the start and end values.
                    for (int p = 1; p < 3; p++)
                    {
                        _beamModel.Loads.StartEnd[i, p, j] *= 0.3048;
                        _beamModel.Loads.StartEnd_Precomb[i, p, j] *= 0.3048;
                        _beamModel.Loads.StartEndVariable[i, p, j] *= 0.3048;
                        _beamModel.Loads.StartEndVariable_Precomb[i, p, j] *= 0.3048;
                    }

                    _beamModel.Loads.TribWidth[i, j] *= 0.3048;
                    _beamModel.Loads.TribWidth_Precomb[i, j] *= 0.3048;
                    _beamModel.Loads.TribWidthVariable[i, j] *= 0.3048;
                    _beamModel.Loads.TribWidthVariable_Precomb[i, j] *= 0.3048;
                }
            }

            for (int i = 1; i < 7; i++)
            {
                for (int j = 1; j < 8; j++)
                {
                    for (int k = 1; k < 7; k++)
                    {
                        // 4.4482216153 converts pound-force to newtons, and equally kips to
                        // kilonewtons. 1.356 converts moments the same way, so 10 kip-ft becomes
                        // 13.56 KN-m.
                        _beamModel.Loads.Concentrated[i, k, j] *= 4.4482216153;
                        _beamModel.Loads.Moment[i, k, j] *= 1.356;
                    }

                    _beamModel.Loads.Concentrated_Precomb[i, j] *= 4.4482216153;
                    _beamModel.Loads.Moment_Precomb[i, j] *= 1.356;
                }
            }

            for (int i = 1; i < 7; i++)
            {
                for (int j = 1; j < 8; j++)
                {
                    // Dist and DistMoment scale as lengths by 0.3048, for both the raw and the
                    // pre-combined arrays.
                    _beamModel.Loads.Dist[i, j] *= 0.3048;
                    _beamModel.Loads.Dist_Precomb[i, j] *= 0.3048;
                    _beamModel.Loads.DistMoment[i, j] *= 0.3048;
                    _beamModel.Loads.DistMoment_Precomb[i, j] *= 0.3048;
                }
            }

            // All eight limits, the cantilever ones included, scale by 2.54 like other inch
            // lengths.
            _beamModel.CriteriaVariables.Allow_delta_A *= 2.54;
            _beamModel.CriteriaVariables.Allow_delta_B *= 2.54;
            _beamModel.CriteriaVariables.Allow_delta_C *= 2.54;
            _beamModel.CriteriaVariables.Allow_delta_D *= 2.54;
            _beamModel.CriteriaVariables.AllowCantilever_delta_A *= 2.54;
            _beamModel.CriteriaVariables.AllowCantilever_delta_B *= 2.54;
            _beamModel.CriteriaVariables.AllowCantilever_delta_C *= 2.54;
            _beamModel.CriteriaVariables.AllowCantilever_delta_D *= 2.54;

            // Only the label strings change here, and they are set after the numeric conversions.
            // Psf and Psi both become "KPa".
            _beamModel.UnitsVariables.Inches = "cm";
            _beamModel.UnitsVariables.Kip = "KN";
            _beamModel.UnitsVariables.Ksi = "MPa";
            _beamModel.UnitsVariables.K_ft = "KN-m";
            _beamModel.UnitsVariables.K_ft_per_ft = "KN-m/m";
            _beamModel.UnitsVariables.Feet = "m";
            _beamModel.UnitsVariables.Ksf = "KN/m²";
            _beamModel.UnitsVariables.K_in_in = "KN-cm/cm";
            _beamModel.UnitsVariables.Pcf = "N/m³";
            _beamModel.UnitsVariables.K_per_ft = "KN/m";
            _beamModel.UnitsVariables.Psf = "KPa";
            _beamModel.UnitsVariables.Psf_per_ft = "KPa/m";
            _beamModel.UnitsVariables.In2_per_ft = "cm²/m";
            _beamModel.UnitsVariables.In2 = "cm²";
            _beamModel.UnitsVariables.Psi = "KPa";
            _beamModel.UnitsVariables.Plf = "N/m";

            // These user-defined sizes get the same factor as BeamHeight and BeamWidth, which
            // keeps them in step with the converted model.
            textBox_BeamHeight_UserDefined *= 2.54;
            textBox_BeamWidth_UserDefined *= 2.54;

            // The selected size rows use different field names per table (b or Width, Area or A,
            // Sxx or Sx). Every row still gets 2.54 for lengths, its square for area, its cube for
            // moduli and its fourth power for inertias.
            table1BSelectedLine.d *= 2.54;
            table1BSelectedLine.b *= 2.54;
            table1BSelectedLine.Area *= Math.Pow(2.54, 2);
            table1BSelectedLine.Sxx *= Math.Pow(2.54, 3);
            table1BSelectedLine.Syy *= Math.Pow(2.54, 3);
            table1BSelectedLine.Ixx *= Math.Pow(2.54, 4);
            table1BSelectedLine.Iyy *= Math.Pow(2.54, 4);

            table1CSelectedLine.d *= 2.54;
            table1CSelectedLine.Width *= 2.54;
            table1CSelectedLine.A *= Math.Pow(2.54, 2);
            table1CSelectedLine.Sx *= Math.Pow(2.54, 3);
            table1CSelectedLine.Sy *= Math.Pow(2.54, 3);
            table1CSelectedLine.Ix *= Math.Pow(2.54, 4);
            table1CSelectedLine.Iy *= Math.Pow(2.54, 4);

            table1DSelectedLine.d *= 2.54;
            table1DSelectedLine.Width *= 2.54;
            table1DSelectedLine.A *= Math.Pow(2.54, 2);
            table1DSelectedLine.Sx *= Math.Pow(2.54, 3);
            table1DSelectedLine.Sy *= Math.Pow(2.54, 3);
            table1DSelectedLine.Ix *= Math.Pow(2.54, 4);
            table1DSelectedLine.Iy *= Math.Pow(2.54, 4);

            tableComposite_SizeSelectedLine.d *= 2.54;
            tableComposite_SizeSelectedLine.b *= 2.54;
            tableComposite_SizeSelectedLine.A *= Math.Pow(2.54, 2);
            tableComposite_SizeSelectedLine.Sx *= Math.Pow(2.54, 3);
            tableComposite_SizeSelectedLine.Sy *= Math.Pow(2.54, 3);
            tableComposite_SizeSelectedLine.Ix *= Math.Pow(2.54, 4);
            tableComposite_SizeSelectedLine.Iy *= Math.Pow(2.54, 4);

            // Tables 4A, 4B and 4D share one seven-field layout, and every field in it scales by
            // 6.895.
            table4ASelectedLine.Fb *= 6.895;
            table4ASelectedLine.Ft *= 6.895;
            table4ASelectedLine.Fv *= 6.895;
            table4ASelectedLine.Fcp *= 6.895;
            table4ASelectedLine.Fc *= 6.895;
            table4ASelectedLine.E *= 6.895;
            table4ASelectedLine.Emin *= 6.895;

            table4BSelectedLine.Fb *= 6.895;
            table4BSelectedLine.Ft *= 6.895;
            table4BSelectedLine.Fv *= 6.895;
            table4BSelectedLine.Fcp *= 6.895;
            table4BSelectedLine.Fc *= 6.895;
            table4BSelectedLine.E *= 6.895;
            table4BSelectedLine.Emin *= 6.895;

            table4DSelectedLine.Fb *= 6.895;
            table4DSelectedLine.Ft *= 6.895;
            table4DSelectedLine.Fv *= 6.895;
            table4DSelectedLine.Fcp *= 6.895;
            table4DSelectedLine.Fc *= 6.895;
            table4DSelectedLine.E *= 6.895;
            table4DSelectedLine.Emin *= 6.895;

            // The 5A row carries x and y values plus Ft and Fc, and all sixteen use the same
            // factor.
            table5ASelectedLine.FbxPlus *= 6.895;
            table5ASelectedLine.FbxMinus *= 6.895;
            table5ASelectedLine.Fcxt *= 6.895;
            table5ASelectedLine.Fcxc *= 6.895;
            table5ASelectedLine.Fvx *= 6.895;
            table5ASelectedLine.ExTrue *= 6.895;
            table5ASelectedLine.ExApp *= 6.895;
            table5ASelectedLine.ExMin *= 6.895;
            table5ASelectedLine.Fby *= 6.895;
            table5ASelectedLine.Fcy *= 6.895;
            table5ASelectedLine.Fvy *= 6.895;
            table5ASelectedLine.EyTrue *= 6.895;
            table5ASelectedLine.EyApp *= 6.895;
            table5ASelectedLine.EyMin *= 6.895;
            table5ASelectedLine.Ft *= 6.895;
            table5ASelectedLine.Fc *= 6.895;

            // The composite material row mirrors the ten _Composite fields on Materials and is
            // scaled the same way.
            tableComposite_MaterialSelectedLine.Fbx *= 6.895;
            tableComposite_MaterialSelectedLine.Fvx *= 6.895;
            tableComposite_MaterialSelectedLine.FcxPerpen *= 6.895;
            tableComposite_MaterialSelectedLine.Fby *= 6.895;
            tableComposite_MaterialSelectedLine.Fvy *= 6.895;
            tableComposite_MaterialSelectedLine.FcyPerpen *= 6.895;
            tableComposite_MaterialSelectedLine.Ft *= 6.895;
            tableComposite_MaterialSelectedLine.Fc *= 6.895;
            tableComposite_MaterialSelectedLine.E *= 6.895;
            tableComposite_MaterialSelectedLine.Emin *= 6.895;

            // The textBox_ fields are converted separately from the selected rows, with the same
            // 6.895 factor field for field.
            textBox_table4A.Fb *= 6.895;
            textBox_table4A.Ft *= 6.895;
            textBox_table4A.Fv *= 6.895;
            textBox_table4A.Fcp *= 6.895;
            textBox_table4A.Fc *= 6.895;
            textBox_table4A.E *= 6.895;
            textBox_table4A.Emin *= 6.895;

            textBox_table4B.Fb *= 6.895;
            textBox_table4B.Ft *= 6.895;
            textBox_table4B.Fv *= 6.895;
            textBox_table4B.Fcp *= 6.895;
            textBox_table4B.Fc *= 6.895;
            textBox_table4B.E *= 6.895;
            textBox_table4B.Emin *= 6.895;

            // textBox_table5A follows the 5A row's sixteen-field layout.
            textBox_table5A.FbxPlus *= 6.895;
            textBox_table5A.FbxMinus *= 6.895;
            textBox_table5A.Fcxt *= 6.895;
            textBox_table5A.Fcxc *= 6.895;
            textBox_table5A.Fvx *= 6.895;
            textBox_table5A.ExTrue *= 6.895;
            textBox_table5A.ExApp *= 6.895;
            textBox_table5A.ExMin *= 6.895;
            textBox_table5A.Fby *= 6.895;
            textBox_table5A.Fcy *= 6.895;
            textBox_table5A.Fvy *= 6.895;
            textBox_table5A.EyTrue *= 6.895;
            textBox_table5A.EyApp *= 6.895;
            textBox_table5A.EyMin *= 6.895;
            textBox_table5A.Ft *= 6.895;
            textBox_table5A.Fc *= 6.895;

            // textBox_tableComposite_Material follows the composite row's ten fields, which
            // completes the material conversion.
            textBox_tableComposite_Material.Fbx *= 6.895;
            textBox_tableComposite_Material.Fvx *= 6.895;
            textBox_tableComposite_Material.FcxPerpen *= 6.895;
            textBox_tableComposite_Material.Fby *= 6.895;
            textBox_tableComposite_Material.Fvy *= 6.895;
            textBox_tableComposite_Material.FcyPerpen *= 6.895;
            textBox_tableComposite_Material.Ft *= 6.895;
            textBox_tableComposite_Material.Fc *= 6.895;
            textBox_tableComposite_Material.E *= 6.895;
            textBox_tableComposite_Material.Emin *= 6.895;
        }
    }
}
