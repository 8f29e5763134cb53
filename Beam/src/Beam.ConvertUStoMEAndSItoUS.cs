/*
 * Converts the stored beam inputs between US customary and metric units in place. It rescales the
 * shared _beamModel geometry, material, load and deflection-criteria values, the selected rows
 * cached from the size and material tables, and the user override values, and then swaps the unit
 * label strings. ConvertUStoME multiplies and ConvertSItoUS mostly divides, and each sets
 * UnitsVariables.UnitDivider to go with its labels. Neither method reads the current labels before
 * scaling, so calling the same method twice in a row applies its factors twice. Every array loop
 * starts at index 1, so index 0 of each array keeps its value.
 */
using BeamManager.Models;
using DatabaseManager.Models;
using ExtensionMethods;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;

namespace Beam
{
    public partial class Beam : Form
    {
        /// <summary>
        /// Multiplies each value by a fixed factor chosen for its kind of quantity. Inch lengths
        /// take 2.54 and foot lengths take 0.3048. Areas, section moduli and moments of inertia
        /// take 2.54 raised to the 2nd, 3rd and 4th power. Strengths, moduli, loads and moments
        /// take their own factors. The work is done with compound assignment on the live fields, so
        /// the method returns nothing and the model holds the converted values as soon as each line
        /// runs.
        /// </summary>
        private void ConvertUStoME()
        {
            // 100 is the number of centimetres in a metre, which matches the cm and m labels set
            // below. ConvertSItoUS sets 12, the number of inches in a foot.
            _beamModel.UnitsVariables.UnitDivider = 100.0;

            // Example: a 12 in height becomes 12 × 2.54 = 30.48 cm.
            _beamModel.Geometry.BeamHeight *= 2.54;
            _beamModel.Geometry.BeamWidth *= 2.54;
            // Spans are indexed 1 to 7, and index 0 is not scaled. Example: a 20 ft span becomes
            // 20 × 0.3048 = 6.096 m.
            for (var i = 1; i < 8; i++)
                _beamModel.Geometry.SpanLength[i] *= 0.3048;
            _beamModel.Geometry.SupportLength *= 2.54;
            // Area scales with the square of the length factor. Since 2.54² = 6.4516, an area of
            // 10 becomes 64.516.
            _beamModel.Geometry.Area *= Math.Pow(2.54, 2.0);
            // Moments of inertia scale with the fourth power. Since 2.54⁴ ≈ 41.623, a value of 100
            // becomes about 4162.3.
            _beamModel.Geometry.Ix *= Math.Pow(2.54, 4.0);
            // Section moduli scale with the cube, 2.54³ = 16.387064, so 10 becomes about 163.87.
            _beamModel.Geometry.Sx *= Math.Pow(2.54, 3.0);
            _beamModel.Geometry.Iy *= Math.Pow(2.54, 4.0);
            _beamModel.Geometry.Sy *= Math.Pow(2.54, 3.0);
            // Bracing spacing is a foot length and takes the same 0.3048 as the spans.
            _beamModel.Geometry.BracingSpacing *= 0.3048;
            // The outer loop runs over the second index (1 to 7) and the inner loop over the first
            // (1 to 6). Each cell is scaled on its own, so the loop order has no effect. The
            // bounds match the ConvertSItoUS loop, so both methods touch the same cells.
            for (var j = 1; j < 8; j++)
            for (var i = 1; i < 7; i++)
                _beamModel.Geometry.BracingDistance[i, j] *= 0.3048;

            // Strength fields take 0.0703, while elastic moduli (E, Emin and the Ex, Ey and
            // composite E fields) take 70.307, which is 1000 times larger. A field moved from one
            // group to the other would come out off by that factor. Example: a strength of 1000
            // becomes 70.3.
            _beamModel.Materials.Fb *= 0.0703;
            _beamModel.Materials.Ft *= 0.0703;
            _beamModel.Materials.Fv *= 0.0703;
            _beamModel.Materials.FcPerpen *= 0.0703;
            _beamModel.Materials.FcParallel *= 0.0703;
            // Example: an E of 1600 becomes 1600 × 70.307 = 112491.2.
            _beamModel.Materials.E *= 70.307;
            _beamModel.Materials.Emin *= 70.307;
            _beamModel.Materials.FbxPos *= 0.0703;
            _beamModel.Materials.FbxNeg *= 0.0703;
            _beamModel.Materials.FcxPerpenTension *= 0.0703;
            _beamModel.Materials.FcxPerpenCompression *= 0.0703;
            _beamModel.Materials.Fvx *= 0.0703;
            _beamModel.Materials.ExTrue *= 70.307;
            _beamModel.Materials.ExApp *= 70.307;
            _beamModel.Materials.ExMin *= 70.307;
            _beamModel.Materials.Fby *= 0.0703;
            _beamModel.Materials.FcyPerpen *= 0.0703;
            _beamModel.Materials.Fvy *= 0.0703;
            _beamModel.Materials.EyTrue *= 70.307;
            _beamModel.Materials.EyApp *= 70.307;
            _beamModel.Materials.EyMin *= 70.307;
            _beamModel.Materials.Ft_5A *= 0.0703;
            _beamModel.Materials.Fc *= 0.0703;
            _beamModel.Materials.Fbx_Composite *= 0.0703;
            _beamModel.Materials.Fvx_Composite *= 0.0703;
            _beamModel.Materials.FcxPerpen_Composite *= 0.0703;
            _beamModel.Materials.Fby_Composite *= 0.0703;
            _beamModel.Materials.Fvy_Composite *= 0.0703;
            _beamModel.Materials.FcyPerpen_Composite *= 0.0703;
            _beamModel.Materials.Ft_Composite *= 0.0703;
            _beamModel.Materials.Fc_Composite *= 0.0703;
            _beamModel.Materials.E_Composite *= 70.307;
            _beamModel.Materials.Emin_Composite *= 70.307;

            // Uniform and variable distributed loads share the factor 4.887. The loops cover i
            // from 1 to 6, j from 1 to 7 and, for the per-load arrays, k from 1 to 6.
            for (var i = 1; i < 7; i++)
            for (var j = 1; j < 8; j++)
            {
                for (var k = 1; k < 7; k++)
                {
                    _beamModel.Loads.Uniform[i, k, j] *= 4.887;
                    // Variable holds two values per load, at second index 1 and 2, and both are
                    // scaled. No other second index is touched.
                    _beamModel.Loads.Variable[i, 1, k, j] *= 4.887;
                    _beamModel.Loads.Variable[i, 2, k, j] *= 4.887;
                }

                // The Precomb arrays have no k index. They are scaled once per (i, j), outside the
                // k loop, so they get the factor only once.
                _beamModel.Loads.Uniform_Precomb[i, j] *= 4.887;
                _beamModel.Loads.Variable_Precomb[i, 1, j] *= 4.887;
                _beamModel.Loads.Variable_Precomb[i, 2, j] *= 4.887;
            }

            // Start and end positions and tributary widths are foot lengths and take 0.3048. Here
            // k runs only from 1 to 2.
            for (var i = 1; i < 7; i++)
            for (var j = 1; j < 8; j++)
            {
                for (var k = 1; k < 3; k++)
                {
                    _beamModel.Loads.StartEnd[i, k, j] *= 0.3048;
                    _beamModel.Loads.StartEnd_Precomb[i, k, j] *= 0.3048;
                    _beamModel.Loads.StartEndVariable[i, k, j] *= 0.3048;
                    _beamModel.Loads.StartEndVariable_Precomb[i, k, j] *= 0.3048;
                }

                // The four tributary width arrays are scaled once per (i, j), with the same foot
                // factor.
                _beamModel.Loads.TribWidth[i, j] *= 0.3048;
                _beamModel.Loads.TribWidth_Precomb[i, j] *= 0.3048;
                _beamModel.Loads.TribWidthVariable[i, j] *= 0.3048;
                _beamModel.Loads.TribWidthVariable_Precomb[i, j] *= 0.3048;
            }

            // Point loads and moments use k from 1 to 4 over the same i and j ranges.
            for (var i = 1; i < 7; i++)
            for (var j = 1; j < 8; j++)
            {
                for (var k = 1; k < 5; k++)
                {
                    // 0.45359237 is the exact number of kilograms in a pound, so a value of 1000
                    // becomes 453.59237.
                    _beamModel.Loads.Concentrated[i, k, j] *= 0.45359237;
                    // Moments use 0.1384. A moment of 10 becomes 1.384.
                    _beamModel.Loads.Moment[i, k, j] *= 0.1384;
                }

                // The Precomb point load and moment are scaled once per (i, j), outside the k
                // loop, with the same factors as the per-load arrays.
                _beamModel.Loads.Concentrated_Precomb[i, j] *= 0.45359237;
                _beamModel.Loads.Moment_Precomb[i, j] *= 0.1384;
            }

            // Dist and DistMoment, and their Precomb copies, are treated as foot lengths and take
            // 0.3048 over i from 1 to 6 and j from 1 to 7.
            for (var i = 1; i < 7; i++)
            for (var j = 1; j < 8; j++)
            {
                _beamModel.Loads.Dist[i, j] *= 0.3048;
                _beamModel.Loads.Dist_Precomb[i, j] *= 0.3048;
                _beamModel.Loads.DistMoment[i, j] *= 0.3048;
                _beamModel.Loads.DistMoment_Precomb[i, j] *= 0.3048;
            }

            // The allowed deflections for spans and cantilevers, A to D, are inch lengths and take
            // 2.54. A limit of 1 becomes 2.54.
            _beamModel.CriteriaVariables.Allow_delta_A *= 2.54;
            _beamModel.CriteriaVariables.Allow_delta_B *= 2.54;
            _beamModel.CriteriaVariables.Allow_delta_C *= 2.54;
            _beamModel.CriteriaVariables.Allow_delta_D *= 2.54;
            _beamModel.CriteriaVariables.AllowCantilever_delta_A *= 2.54;
            _beamModel.CriteriaVariables.AllowCantilever_delta_B *= 2.54;
            _beamModel.CriteriaVariables.AllowCantilever_delta_C *= 2.54;
            _beamModel.CriteriaVariables.AllowCantilever_delta_D *= 2.54;

            // Only the label text changes here. Ksi and Psi both map to Kg/cm², and Ksf and Psf
            // both map to Kg/m².
            _beamModel.UnitsVariables.Inches = "cm";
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

            //Data  from Dimensions
            textBox_BeamHeight_UserDefined *= 2.54;
            // The user-defined width gets the same 2.54 as the height above it, like BeamHeight
            // and BeamWidth in the model.
            textBox_BeamWidth_UserDefined *= 2.54;

            //Data  from Table 1-B
            table1BSelectedLine.d *= 2.54;
            // The cached Table 1-B row takes the same length, area, section modulus and inertia
            // factors as the model geometry. This keeps the row and the model in the same units.
            table1BSelectedLine.b *= 2.54;
            table1BSelectedLine.Area *= Math.Pow(2.54, 2.0);
            table1BSelectedLine.Sxx *= Math.Pow(2.54, 3.0);
            table1BSelectedLine.Syy *= Math.Pow(2.54, 3.0);
            table1BSelectedLine.Ixx *= Math.Pow(2.54, 4.0);
            table1BSelectedLine.Iyy *= Math.Pow(2.54, 4.0);

            //Data  from Table 1-C
            table1CSelectedLine.d *= 2.54;
            // The Table 1-C row follows the 1-B pattern, with Width in place of b and A, Sx, Sy,
            // Ix and Iy in place of Area, Sxx, Syy, Ixx and Iyy.
            table1CSelectedLine.Width *= 2.54;
            table1CSelectedLine.A *= Math.Pow(2.54, 2.0);
            table1CSelectedLine.Sx *= Math.Pow(2.54, 3.0);
            table1CSelectedLine.Sy *= Math.Pow(2.54, 3.0);
            table1CSelectedLine.Ix *= Math.Pow(2.54, 4.0);
            table1CSelectedLine.Iy *= Math.Pow(2.54, 4.0);

            //Data  from Table 1-D
            table1DSelectedLine.d *= 2.54;
            // The Table 1-D row uses the same field names and factors as the 1-C row.
            table1DSelectedLine.Width *= 2.54;
            table1DSelectedLine.A *= Math.Pow(2.54, 2.0);
            table1DSelectedLine.Sx *= Math.Pow(2.54, 3.0);
            table1DSelectedLine.Sy *= Math.Pow(2.54, 3.0);
            table1DSelectedLine.Ix *= Math.Pow(2.54, 4.0);
            table1DSelectedLine.Iy *= Math.Pow(2.54, 4.0);

            //Data  from Table Composite_Size
            tableComposite_SizeSelectedLine.d *= 2.54;
            // The composite size row mixes the two naming styles, using b for width, but takes the
            // same factors.
            tableComposite_SizeSelectedLine.b *= 2.54;
            tableComposite_SizeSelectedLine.A *= Math.Pow(2.54, 2.0);
            tableComposite_SizeSelectedLine.Sx *= Math.Pow(2.54, 3.0);
            tableComposite_SizeSelectedLine.Sy *= Math.Pow(2.54, 3.0);
            tableComposite_SizeSelectedLine.Ix *= Math.Pow(2.54, 4.0);
            tableComposite_SizeSelectedLine.Iy *= Math.Pow(2.54, 4.0);

            // Data  from Table 4-A
            table4ASelectedLine.Fb *= 0.0703;
            // Material table rows keep the same split as Materials: 0.0703 for Fb, Ft, Fv, Fcp and
            // Fc, and 70.307 for E and Emin.
            table4ASelectedLine.Ft *= 0.0703;
            table4ASelectedLine.Fv *= 0.0703;
            table4ASelectedLine.Fcp *= 0.0703;
            table4ASelectedLine.Fc *= 0.0703;
            table4ASelectedLine.E *= 70.307;
            table4ASelectedLine.Emin *= 70.307;

            // Data  from Table 4-B
            table4BSelectedLine.Fb *= 0.0703;
            // The Table 4-B row is handled exactly like the 4-A row.
            table4BSelectedLine.Ft *= 0.0703;
            table4BSelectedLine.Fv *= 0.0703;
            table4BSelectedLine.Fcp *= 0.0703;
            table4BSelectedLine.Fc *= 0.0703;
            table4BSelectedLine.E *= 70.307;
            table4BSelectedLine.Emin *= 70.307;

            // Data  from Table 4-D
            table4DSelectedLine.Fb *= 0.0703;
            // The Table 4-D row is handled exactly like the 4-A row.
            table4DSelectedLine.Ft *= 0.0703;
            table4DSelectedLine.Fv *= 0.0703;
            table4DSelectedLine.Fcp *= 0.0703;
            table4DSelectedLine.Fc *= 0.0703;
            table4DSelectedLine.E *= 70.307;
            table4DSelectedLine.Emin *= 70.307;

            // Data  from Table 5A
            table5ASelectedLine.FbxPlus *= 0.0703;
            // The Table 5A row has separate x and y values. ExTrue, ExApp, ExMin, EyTrue, EyApp
            // and EyMin take 70.307, and the rest take 0.0703.
            table5ASelectedLine.FbxMinus *= 0.0703;
            table5ASelectedLine.Fcxt *= 0.0703;
            table5ASelectedLine.Fcxc *= 0.0703;
            table5ASelectedLine.Fvx *= 0.0703;
            table5ASelectedLine.ExTrue *= 70.307;
            table5ASelectedLine.ExApp *= 70.307;
            table5ASelectedLine.ExMin *= 70.307;
            table5ASelectedLine.Fby *= 0.0703;
            table5ASelectedLine.Fcy *= 0.0703;
            table5ASelectedLine.Fvy *= 0.0703;
            table5ASelectedLine.EyTrue *= 70.307;
            table5ASelectedLine.EyApp *= 70.307;
            table5ASelectedLine.EyMin *= 70.307;
            table5ASelectedLine.Ft *= 0.0703;
            table5ASelectedLine.Fc *= 0.0703;

            //Data  from Table Composite_Material
            tableComposite_MaterialSelectedLine.Fbx *= 0.0703;
            // The composite material row takes 0.0703 on its eight strengths and 70.307 on E and
            // Emin.
            tableComposite_MaterialSelectedLine.Fvx *= 0.0703;
            tableComposite_MaterialSelectedLine.FcxPerpen *= 0.0703;
            tableComposite_MaterialSelectedLine.Fby *= 0.0703;
            tableComposite_MaterialSelectedLine.Fvy *= 0.0703;
            tableComposite_MaterialSelectedLine.FcyPerpen *= 0.0703;
            tableComposite_MaterialSelectedLine.Ft *= 0.0703;
            tableComposite_MaterialSelectedLine.Fc *= 0.0703;
            tableComposite_MaterialSelectedLine.E *= 70.307;
            tableComposite_MaterialSelectedLine.Emin *= 70.307;

            //Override  Table 4A
            textBox_table4A.Fb *= 0.0703;
            // The override values take the same factors as the table rows with matching field
            // names. This keeps overrides and table values in the same units after the switch.
            textBox_table4A.Ft *= 0.0703;
            textBox_table4A.Fv *= 0.0703;
            textBox_table4A.Fcp *= 0.0703;
            textBox_table4A.Fc *= 0.0703;
            textBox_table4A.E *= 70.307;
            textBox_table4A.Emin *= 70.307;

            //Override  Table 4B
            textBox_table4B.Fb *= 0.0703;
            // The 4B overrides follow the 4A pattern field for field.
            textBox_table4B.Ft *= 0.0703;
            textBox_table4B.Fv *= 0.0703;
            textBox_table4B.Fcp *= 0.0703;
            textBox_table4B.Fc *= 0.0703;
            textBox_table4B.E *= 70.307;
            textBox_table4B.Emin *= 70.307;

            //Override  Table 5A
            textBox_table5A.FbxPlus *= 0.0703;
            // The 5A overrides follow the Table 5A row, with 70.307 on the six modulus fields.
            textBox_table5A.FbxMinus *= 0.0703;
            textBox_table5A.Fcxt *= 0.0703;
            textBox_table5A.Fcxc *= 0.0703;
            textBox_table5A.Fvx *= 0.0703;
            textBox_table5A.ExTrue *= 70.307;
            textBox_table5A.ExApp *= 70.307;
            textBox_table5A.ExMin *= 70.307;
            textBox_table5A.Fby *= 0.0703;
            textBox_table5A.Fcy *= 0.0703;
            textBox_table5A.Fvy *= 0.0703;
            textBox_table5A.EyTrue *= 70.307;
            textBox_table5A.EyApp *= 70.307;
            textBox_table5A.EyMin *= 70.307;
            textBox_table5A.Ft *= 0.0703;
            textBox_table5A.Fc *= 0.0703;

            //Override  Table Composite_Material
            textBox_tableComposite_Material.Fbx *= 0.0703;
            // The composite material overrides follow the composite material row.
            textBox_tableComposite_Material.Fvx *= 0.0703;
            textBox_tableComposite_Material.FcxPerpen *= 0.0703;
            textBox_tableComposite_Material.Fby *= 0.0703;
            textBox_tableComposite_Material.Fvy *= 0.0703;
            textBox_tableComposite_Material.FcyPerpen *= 0.0703;
            textBox_tableComposite_Material.Ft *= 0.0703;
            textBox_tableComposite_Material.Fc *= 0.0703;
            textBox_tableComposite_Material.E *= 70.307;
            textBox_tableComposite_Material.Emin *= 70.307;
        }

        /// <summary>
        /// Converts back to US units. Geometry, spans, bracing, positions, tributary widths,
        /// distances and deflection limits are divided by the same 2.54, 0.3048 and powers of 2.54
        /// that ConvertUStoME multiplied them by. For those fields, a round trip returns the
        /// starting value up to floating-point rounding. Materials, distributed loads, point loads
        /// and moments use their own factors here: 6.895, 20.876826722338205, 4.4482216153 and
        /// 1.356.
        /// </summary>
        private void ConvertSItoUS()
        {
            // 12 is the number of inches in a foot, which matches the in and ft labels set below.
            _beamModel.UnitsVariables.UnitDivider = 12;

            // Example: 30.48 / 2.54 = 12, which undoes the forward height example.
            _beamModel.Geometry.BeamHeight /= 2.54;
            _beamModel.Geometry.BeamWidth /= 2.54;
            // Indices run 1 to 7, as in the forward loop. Example: 6.096 / 0.3048 = 20.
            for (var i = 1; i < 8; i++)
                _beamModel.Geometry.SpanLength[i] /= 0.3048;
            _beamModel.Geometry.SupportLength /= 2.54;
            // The divisors are the same powers as the forward method, so 64.516 / 6.4516 = 10.
            _beamModel.Geometry.Area /= Math.Pow(2.54, 2.0);
            _beamModel.Geometry.Ix /= Math.Pow(2.54, 4.0);
            _beamModel.Geometry.Sx /= Math.Pow(2.54, 3.0);
            _beamModel.Geometry.Iy /= Math.Pow(2.54, 4.0);
            _beamModel.Geometry.Sy /= Math.Pow(2.54, 3.0);
            _beamModel.Geometry.BracingSpacing /= 0.3048;
            // The BracingDistance cells are the same ones the forward method scaled, with first
            // index 1 to 6 and second index 1 to 7.
            for (var j = 1; j < 8; j++)
            for (var i = 1; i < 7; i++)
                _beamModel.Geometry.BracingDistance[i, j] /= 0.3048;

            // Every Materials field, strengths and moduli alike, is divided by the single factor
            // 6.895. Example: 689.5 becomes 100.
            _beamModel.Materials.Fb /= 6.895;
            _beamModel.Materials.Ft /= 6.895;
            _beamModel.Materials.Fv /= 6.895;
            _beamModel.Materials.FcPerpen /= 6.895;
            _beamModel.Materials.FcParallel /= 6.895;
            _beamModel.Materials.E /= 6.895;
            _beamModel.Materials.Emin /= 6.895;
            _beamModel.Materials.FbxPos /= 6.895;
            _beamModel.Materials.FbxNeg /= 6.895;
            _beamModel.Materials.FcxPerpenTension /= 6.895;
            _beamModel.Materials.FcxPerpenCompression /= 6.895;
            _beamModel.Materials.Fvx /= 6.895;
            _beamModel.Materials.ExTrue /= 6.895;
            _beamModel.Materials.ExApp /= 6.895;
            _beamModel.Materials.ExMin /= 6.895;
            _beamModel.Materials.Fby /= 6.895;
            _beamModel.Materials.FcyPerpen /= 6.895;
            _beamModel.Materials.Fvy /= 6.895;
            _beamModel.Materials.EyTrue /= 6.895;
            _beamModel.Materials.EyApp /= 6.895;
            _beamModel.Materials.EyMin /= 6.895;
            _beamModel.Materials.Ft_5A /= 6.895;
            _beamModel.Materials.Fc /= 6.895;
            _beamModel.Materials.Fbx_Composite /= 6.895;
            _beamModel.Materials.Fvx_Composite /= 6.895;
            _beamModel.Materials.FcxPerpen_Composite /= 6.895;
            _beamModel.Materials.Fby_Composite /= 6.895;
            _beamModel.Materials.Fvy_Composite /= 6.895;
            _beamModel.Materials.FcyPerpen_Composite /= 6.895;
            _beamModel.Materials.Ft_Composite /= 6.895;
            _beamModel.Materials.Fc_Composite /= 6.895;
            _beamModel.Materials.E_Composite /= 6.895;
            _beamModel.Materials.Emin_Composite /= 6.895;

            // Distributed loads are multiplied, not divided, by 20.876826722338205, over the same
            // i, j and k ranges as the forward method. A value of 1 becomes about 20.877.
            for (var i = 1; i < 7; i++)
            for (var j = 1; j < 8; j++)
            {
                for (var k = 1; k < 7; k++)
                {
                    _beamModel.Loads.Uniform[i, k, j] *= 20.876826722338205;
                    _beamModel.Loads.Variable[i, 1, k, j] *= 20.876826722338205;
                    _beamModel.Loads.Variable[i, 2, k, j] *= 20.876826722338205;
                }

                // The Precomb copies are scaled once per (i, j), outside the k loop.
                _beamModel.Loads.Uniform_Precomb[i, j] *= 20.876826722338205;
                _beamModel.Loads.Variable_Precomb[i, 1, j] *= 20.876826722338205;
                _beamModel.Loads.Variable_Precomb[i, 2, j] *= 20.876826722338205;
            }

            // Positions and tributary widths are divided by 0.3048, which exactly inverts the
            // forward factor. Example: 1.524 becomes 5.
            for (var i = 1; i < 7; i++)
            for (var j = 1; j < 8; j++)
            {
                for (var k = 1; k < 3; k++)
                {
                    _beamModel.Loads.StartEnd[i, k, j] /= 0.3048;
                    _beamModel.Loads.StartEnd_Precomb[i, k, j] /= 0.3048;
                    _beamModel.Loads.StartEndVariable[i, k, j] /= 0.3048;
                    _beamModel.Loads.StartEndVariable_Precomb[i, k, j] /= 0.3048;
                }

                _beamModel.Loads.TribWidth[i, j] /= 0.3048;
                _beamModel.Loads.TribWidth_Precomb[i, j] /= 0.3048;
                _beamModel.Loads.TribWidthVariable[i, j] /= 0.3048;
                _beamModel.Loads.TribWidthVariable_Precomb[i, j] /= 0.3048;
            }

            // Point loads are divided by 4.4482216153 and moments by 1.356, with k from 1 to 4.
            // Example: 44.482216153 becomes 10.
            for (var i = 1; i < 7; i++)
            for (var j = 1; j < 8; j++)
            {
                for (var k = 1; k < 5; k++)
                {
                    _beamModel.Loads.Concentrated[i, k, j] /= 4.4482216153;
                    _beamModel.Loads.Moment[i, k, j] /= 1.356;
                }

                _beamModel.Loads.Concentrated_Precomb[i, j] /= 4.4482216153;
                _beamModel.Loads.Moment_Precomb[i, j] /= 1.356;
            }

            // Dist, DistMoment and their Precomb copies are divided by 0.3048. Example: 3.048
            // becomes 10.
            for (var i = 1; i < 7; i++)
            for (var j = 1; j < 8; j++)
            {
                _beamModel.Loads.Dist[i, j] /= 0.3048;
                _beamModel.Loads.Dist_Precomb[i, j] /= 0.3048;
                _beamModel.Loads.DistMoment[i, j] /= 0.3048;
                _beamModel.Loads.DistMoment_Precomb[i, j] /= 0.3048;
            }

            // The deflection limits are divided by 2.54, so 2.54 becomes 1.
            _beamModel.CriteriaVariables.Allow_delta_A /= 2.54;
            _beamModel.CriteriaVariables.Allow_delta_B /= 2.54;
            _beamModel.CriteriaVariables.Allow_delta_C /= 2.54;
            _beamModel.CriteriaVariables.Allow_delta_D /= 2.54;
            _beamModel.CriteriaVariables.AllowCantilever_delta_A /= 2.54;
            _beamModel.CriteriaVariables.AllowCantilever_delta_B /= 2.54;
            _beamModel.CriteriaVariables.AllowCantilever_delta_C /= 2.54;
            _beamModel.CriteriaVariables.AllowCantilever_delta_D /= 2.54;

            // These are text only. Ksf and Psf both become psf.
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

            //Data  from Dimensions
            textBox_BeamHeight_UserDefined /= 2.54;
            // The user-defined width is divided by 2.54, the same as the height above it.
            textBox_BeamWidth_UserDefined /= 2.54;

            //Data  from Table 1-B
            table1BSelectedLine.d /= 2.54;
            // The Table 1-B row undoes the forward length, area, section modulus and inertia
            // factors.
            table1BSelectedLine.b /= 2.54;
            table1BSelectedLine.Area /= Math.Pow(2.54, 2.0);
            table1BSelectedLine.Sxx /= Math.Pow(2.54, 3.0);
            table1BSelectedLine.Syy /= Math.Pow(2.54, 3.0);
            table1BSelectedLine.Ixx /= Math.Pow(2.54, 4.0);
            table1BSelectedLine.Iyy /= Math.Pow(2.54, 4.0);

            //Data  from Table 1-C
            table1CSelectedLine.d /= 2.54;
            // The Table 1-C row uses the same divisors as the 1-B row.
            table1CSelectedLine.Width /= 2.54;
            table1CSelectedLine.A /= Math.Pow(2.54, 2.0);
            table1CSelectedLine.Sx /= Math.Pow(2.54, 3.0);
            table1CSelectedLine.Sy /= Math.Pow(2.54, 3.0);
            table1CSelectedLine.Ix /= Math.Pow(2.54, 4.0);
            table1CSelectedLine.Iy /= Math.Pow(2.54, 4.0);


            //Data  from Table 1-D
            table1DSelectedLine.d /= 2.54;
            // The Table 1-D row uses the same divisors as the 1-C row.
            table1DSelectedLine.Width /= 2.54;
            table1DSelectedLine.A /= Math.Pow(2.54, 2.0);
            table1DSelectedLine.Sx /= Math.Pow(2.54, 3.0);
            table1DSelectedLine.Sy /= Math.Pow(2.54, 3.0);
            table1DSelectedLine.Ix /= Math.Pow(2.54, 4.0);
            table1DSelectedLine.Iy /= Math.Pow(2.54, 4.0);

            //Data  from Table Composite_Size
            tableComposite_SizeSelectedLine.d /= 2.54;
            // The composite size row uses the same divisors.
            tableComposite_SizeSelectedLine.b /= 2.54;
            tableComposite_SizeSelectedLine.A /= Math.Pow(2.54, 2.0);
            tableComposite_SizeSelectedLine.Sx /= Math.Pow(2.54, 3.0);
            tableComposite_SizeSelectedLine.Sy /= Math.Pow(2.54, 3.0);
            tableComposite_SizeSelectedLine.Ix /= Math.Pow(2.54, 4.0);
            tableComposite_SizeSelectedLine.Iy /= Math.Pow(2.54, 4.0);

            // Data  from Table 4-A
            table4ASelectedLine.Fb /= 6.895;
            // Each field of the row, E and Emin included, is divided by 6.895.
            table4ASelectedLine.Ft /= 6.895;
            table4ASelectedLine.Fv /= 6.895;
            table4ASelectedLine.Fcp /= 6.895;
            table4ASelectedLine.Fc /= 6.895;
            table4ASelectedLine.E /= 6.895;
            table4ASelectedLine.Emin /= 6.895;

            // Data  from Table 4-B
            table4BSelectedLine.Fb /= 6.895;
            // The Table 4-B row is handled like the 4-A row.
            table4BSelectedLine.Ft /= 6.895;
            table4BSelectedLine.Fv /= 6.895;
            table4BSelectedLine.Fcp /= 6.895;
            table4BSelectedLine.Fc /= 6.895;
            table4BSelectedLine.E /= 6.895;
            table4BSelectedLine.Emin /= 6.895;

            // Data  from Table 4-D
            table4DSelectedLine.Fb /= 6.895;
            // The Table 4-D row is handled like the 4-A row.
            table4DSelectedLine.Ft /= 6.895;
            table4DSelectedLine.Fv /= 6.895;
            table4DSelectedLine.Fcp /= 6.895;
            table4DSelectedLine.Fc /= 6.895;
            table4DSelectedLine.E /= 6.895;
            table4DSelectedLine.Emin /= 6.895;

            // Data  from Table 5A
            table5ASelectedLine.FbxPlus /= 6.895;
            // All sixteen Table 5A fields, moduli included, are divided by 6.895.
            table5ASelectedLine.FbxMinus /= 6.895;
            table5ASelectedLine.Fcxt /= 6.895;
            table5ASelectedLine.Fcxc /= 6.895;
            table5ASelectedLine.Fvx /= 6.895;
            table5ASelectedLine.ExTrue /= 6.895;
            table5ASelectedLine.ExApp /= 6.895;
            table5ASelectedLine.ExMin /= 6.895;
            table5ASelectedLine.Fby /= 6.895;
            table5ASelectedLine.Fcy /= 6.895;
            table5ASelectedLine.Fvy /= 6.895;
            table5ASelectedLine.EyTrue /= 6.895;
            table5ASelectedLine.EyApp /= 6.895;
            table5ASelectedLine.EyMin /= 6.895;
            table5ASelectedLine.Ft /= 6.895;
            table5ASelectedLine.Fc /= 6.895;

            //Data  from Table Composite_Material
            tableComposite_MaterialSelectedLine.Fbx /= 6.895;
            // All ten composite material fields are divided by 6.895.
            tableComposite_MaterialSelectedLine.Fvx /= 6.895;
            tableComposite_MaterialSelectedLine.FcxPerpen /= 6.895;
            tableComposite_MaterialSelectedLine.Fby /= 6.895;
            tableComposite_MaterialSelectedLine.Fvy /= 6.895;
            tableComposite_MaterialSelectedLine.FcyPerpen /= 6.895;
            tableComposite_MaterialSelectedLine.Ft /= 6.895;
            tableComposite_MaterialSelectedLine.Fc /= 6.895;
            tableComposite_MaterialSelectedLine.E /= 6.895;
            tableComposite_MaterialSelectedLine.Emin /= 6.895;

            //Override  Table 4A
            textBox_table4A.Fb /= 6.895;
            // The 4A overrides get the same 6.895 as the Table 4-A row.
            textBox_table4A.Ft /= 6.895;
            textBox_table4A.Fv /= 6.895;
            textBox_table4A.Fcp /= 6.895;
            textBox_table4A.Fc /= 6.895;
            textBox_table4A.E /= 6.895;
            textBox_table4A.Emin /= 6.895;

            //Override  Table 4B
            textBox_table4B.Fb /= 6.895;
            // The 4B overrides follow the 4A pattern.
            textBox_table4B.Ft /= 6.895;
            textBox_table4B.Fv /= 6.895;
            textBox_table4B.Fcp /= 6.895;
            textBox_table4B.Fc /= 6.895;
            textBox_table4B.E /= 6.895;
            textBox_table4B.Emin /= 6.895;

            //Override  Table 5A
            textBox_table5A.FbxPlus /= 6.895;
            // The 5A overrides follow the Table 5A row.
            textBox_table5A.FbxMinus /= 6.895;
            textBox_table5A.Fcxt /= 6.895;
            textBox_table5A.Fcxc /= 6.895;
            textBox_table5A.Fvx /= 6.895;
            textBox_table5A.ExTrue /= 6.895;
            textBox_table5A.ExApp /= 6.895;
            textBox_table5A.ExMin /= 6.895;
            textBox_table5A.Fby /= 6.895;
            textBox_table5A.Fcy /= 6.895;
            textBox_table5A.Fvy /= 6.895;
            textBox_table5A.EyTrue /= 6.895;
            textBox_table5A.EyApp /= 6.895;
            textBox_table5A.EyMin /= 6.895;
            textBox_table5A.Ft /= 6.895;
            textBox_table5A.Fc /= 6.895;

            //Override  Table Composite_Material
            textBox_tableComposite_Material.Fbx /= 6.895;
            // The composite material overrides follow the composite material row.
            textBox_tableComposite_Material.Fvx /= 6.895;
            textBox_tableComposite_Material.FcxPerpen /= 6.895;
            textBox_tableComposite_Material.Fby /= 6.895;
            textBox_tableComposite_Material.Fvy /= 6.895;
            textBox_tableComposite_Material.FcyPerpen /= 6.895;
            textBox_tableComposite_Material.Ft /= 6.895;
            textBox_tableComposite_Material.Fc /= 6.895;
            textBox_tableComposite_Material.E /= 6.895;
            textBox_tableComposite_Material.Emin /= 6.895;
        }
    }
}
