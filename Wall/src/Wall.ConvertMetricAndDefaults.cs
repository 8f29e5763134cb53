/*
 * Rescales the bearing-wall model's stored values from one unit system to another, and saves and
 * loads the default wood and load-combination codes. ConvertMEtoUS and ConvertMEtoSI each change
 * values in place across several groups: the Materials strengths and moduli, the gravity, wind and
 * seismic loads and pressures, the selected table rows and the textBox_ value holders. Each also
 * sets the model's UnitDivider, and because all of these fields are shared, whichever method runs
 * must find them still in the source system. SaveInitial copies the two code strings into the
 * `initial` object and writes it to fileInitial with BinaryFormatter. ReadInitial reads that file
 * back through InitialBinder, which refuses unexpected types, and copies the codes into the model.
 * Serialization and IO errors in both are shown in a warning box instead of being thrown.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Wall {
    public partial class Wall {
        /// <summary>
        /// Divides every value in place, so calling it a second time divides again and compounds
        /// the change. Stresses share the factor 0.0703 and moduli share 70.307: a strength of 10
        /// becomes about 142.25 and a modulus of 100000 about 1422.3. Unlike ConvertMEtoSI, it also
        /// rescales stud geometry, PSpacing, the column size fields and the section rows.
        /// </summary>
        private void ConvertMEtoUS() {
            // UnitDivider is assigned a fixed value rather than scaled, so the result does not
            // depend on its previous value; ConvertMEtoSI assigns 100.0 instead.
            _bearingWallModel.UnitsVariables.UnitDivider = 12;
            _bearingWallModel.Geometry.StudWidth /= 2.54;
            _bearingWallModel.Geometry.StudHeight /= 2.54;
            // StudLength uses its own length factor, 0.3048, while the other three stud dimensions
            // and the later length values share 2.54.
            _bearingWallModel.Geometry.StudLength /= 0.3048;
            _bearingWallModel.Geometry.StudSpacing /= 2.54;
            // Every strength-type Materials property is divided by the stress factor and every
            // E-type property by the modulus factor. A property added to Materials must be added
            // here and in ConvertMEtoSI with the matching factor, or it stays in the old system
            // while its neighbours move.
            _bearingWallModel.Materials.Fb/= 0.0703;
            _bearingWallModel.Materials.Ft /= 0.0703;
            _bearingWallModel.Materials.Fv /= 0.0703;
            _bearingWallModel.Materials.FcPerpen /= 0.0703;
            _bearingWallModel.Materials.FcParallel /= 0.0703;
            _bearingWallModel.Materials.E/= 70.307;
            _bearingWallModel.Materials.Emin /= 70.307;
            _bearingWallModel.Materials.FbxPos /= 0.0703;
            _bearingWallModel.Materials.FbxNeg /= 0.0703;
            _bearingWallModel.Materials.FcxPerpenTension /= 0.0703;
            _bearingWallModel.Materials.FcxPerpenCompression /= 0.0703;
            _bearingWallModel.Materials.Fvx /= 0.0703;
            _bearingWallModel.Materials.ExTrue /= 70.307;
            _bearingWallModel.Materials.ExApp /= 70.307;
            _bearingWallModel.Materials.ExMin /= 70.307;
            _bearingWallModel.Materials.Fby /= 0.0703;
            _bearingWallModel.Materials.FcyPerpen /= 0.0703;
            _bearingWallModel.Materials.Fvy /= 0.0703;
            _bearingWallModel.Materials.EyTrue /= 70.307;
            _bearingWallModel.Materials.EyApp /= 70.307;
            _bearingWallModel.Materials.EyMin /= 70.307;
            _bearingWallModel.Materials.Ft_5A /= 0.0703;
            _bearingWallModel.Materials.Fc /= 0.0703;
            _bearingWallModel.Materials.Ft_5B /= 0.0703;
            _bearingWallModel.Materials.Eaxial /= 70.307;
            _bearingWallModel.Materials.EaxialMin /= 70.307;
            _bearingWallModel.Materials.FcPerpen_5B /= 0.0703;
            _bearingWallModel.Materials.Fc4Lam /= 0.0703;
            _bearingWallModel.Materials.Fc2Lam /= 0.0703;
            _bearingWallModel.Materials.Fby4Lam /= 0.0703;
            _bearingWallModel.Materials.Fby3Lam /= 0.0703;
            _bearingWallModel.Materials.Fby2Lam /= 0.0703;
            _bearingWallModel.Materials.Fvy_5B /= 0.0703;
            _bearingWallModel.Materials.Fbx_5B /= 0.0703;
            _bearingWallModel.Materials.Fvx_5B /= 0.0703;
            _bearingWallModel.Materials.Fbx_Composite /= 0.0703;
            _bearingWallModel.Materials.Fvx_Composite /= 0.0703;
            _bearingWallModel.Materials.FcxPerpen_Composite /= 0.0703;
            _bearingWallModel.Materials.Fby_Composite /= 0.0703;
            _bearingWallModel.Materials.Fvy_Composite /= 0.0703;
            _bearingWallModel.Materials.FcyPerpen_Composite /= 0.0703;
            _bearingWallModel.Materials.Ft_Composite /= 0.0703;
            _bearingWallModel.Materials.Fc_Composite /= 0.0703;
            _bearingWallModel.Materials.E_Composite /= 70.307;
            _bearingWallModel.Materials.Emin_Composite /= 70.307;
            // Only element 0 of each gravity load array is converted. Point loads (P_) and
            // distributed loads (W_) use different factors: a point load of 1 becomes about 2.20
            // and a distributed load of 1 about 0.672.
            _bearingWallModel.Loads.P_Dead[0] /= 0.454;
            _bearingWallModel.Loads.W_Dead[0] /= 1.489;
            _bearingWallModel.Loads.P_Live[0] /= 0.454;
            _bearingWallModel.Loads.W_Live[0] /= 1.489;
            _bearingWallModel.Loads.P_RoofLive[0] /= 0.454;
            _bearingWallModel.Loads.W_RoofLive[0] /= 1.489;
            _bearingWallModel.Loads.P_Snow[0] /= 0.454;
            _bearingWallModel.Loads.W_Snow[0] /= 1.489;
            // Covers the first 12 wind rows and, below, the first 6 seismic rows, touching only
            // column 0 of the two-dimensional P_ and W_ arrays. Shorter arrays would throw
            // IndexOutOfRangeException partway through, leaving the earlier values already
            // converted.
            for (int i = 0; i < 12; ++i) {
                _bearingWallModel.Loads.P_Wind[i, 0] /= 0.454;
                _bearingWallModel.Loads.W_Wind[i, 0] /= 1.489;
                // Pressures have their own divisor, so a wind pressure of 100 becomes about 20.46.
                _bearingWallModel.Loads.Pressure_Wind[i] /= 4.887;
            }

            for (int i = 0; i < 6; ++i) {
                _bearingWallModel.Loads.P_Seismic[i, 0] /= 0.454;
                _bearingWallModel.Loads.W_Seismic[i, 0] /= 1.489;
                _bearingWallModel.Loads.Pressure_Seismic[i] /= 4.887;
            }
            // PSpacing and the two user-defined column sizes use the same length factor as the
            // stud width, height and spacing.
            _bearingWallModel.Loads.PSpacing /= 2.54;
            textBox_ColumnHeight_UserDefined /= 2.54;
            textBox_ColumnWidth_UserDefined /= 2.54;

            // Section properties scale by the power of length they carry: d and b by 2.54, Area by
            // 2.54^2 = 6.4516, section moduli by 2.54^3 ≈ 16.387 and moments of inertia by 2.54^4
            // ≈ 41.623. For example, an area of 100 becomes about 15.50.
            table1BSelectedLine.d /= 2.54;
            table1BSelectedLine.b /= 2.54;
            table1BSelectedLine.Area /= Math.Pow(2.54, 2);
            table1BSelectedLine.Sxx /= Math.Pow(2.54, 3);
            table1BSelectedLine.Syy /= Math.Pow(2.54, 3);
            table1BSelectedLine.Ixx /= Math.Pow(2.54, 4);
            table1BSelectedLine.Iyy /= Math.Pow(2.54, 4);

            // The 1C, 1D and composite size rows repeat the same power scheme under their own
            // field names (Width or b, A, Sx/Sy, Ix/Iy), so a new section property needs the
            // matching exponent.
            table1CSelectedLine.d /= 2.54;
            table1CSelectedLine.Width /= 2.54;
            table1CSelectedLine.A /= Math.Pow(2.54, 2);
            table1CSelectedLine.Sx /= Math.Pow(2.54, 3);
            table1CSelectedLine.Sy /= Math.Pow(2.54, 3);
            table1CSelectedLine.Ix /= Math.Pow(2.54, 4);
            table1CSelectedLine.Iy /= Math.Pow(2.54, 4);

            table1DSelectedLine.d /= 2.54;
            table1DSelectedLine.Width /= 2.54;
            table1DSelectedLine.A /= Math.Pow(2.54, 2);
            table1DSelectedLine.Sx /= Math.Pow(2.54, 3);
            table1DSelectedLine.Sy /= Math.Pow(2.54, 3);
            table1DSelectedLine.Ix /= Math.Pow(2.54, 4);
            table1DSelectedLine.Iy /= Math.Pow(2.54, 4);

            tableComposite_SizeSelectedLine.d /= 2.54;
            tableComposite_SizeSelectedLine.b /= 2.54;
            tableComposite_SizeSelectedLine.A /= Math.Pow(2.54, 2);
            tableComposite_SizeSelectedLine.Sx /= Math.Pow(2.54, 3);
            tableComposite_SizeSelectedLine.Sy /= Math.Pow(2.54, 3);
            tableComposite_SizeSelectedLine.Ix /= Math.Pow(2.54, 4);
            tableComposite_SizeSelectedLine.Iy /= Math.Pow(2.54, 4);

            // Each material table row uses the same stress and modulus factors as the matching
            // Materials properties, so the selected rows and the model stay in one system.
            table4ASelectedLine.Fb /= 0.0703;
            table4ASelectedLine.Ft /= 0.0703;
            table4ASelectedLine.Fv /= 0.0703;
            table4ASelectedLine.Fcp /= 0.0703;
            table4ASelectedLine.Fc /= 0.0703;
            table4ASelectedLine.E /= 70.307;
            table4ASelectedLine.Emin /= 70.307;

            table4BSelectedLine.Fb /= 0.0703;
            table4BSelectedLine.Ft /= 0.0703;
            table4BSelectedLine.Fv /= 0.0703;
            table4BSelectedLine.Fcp /= 0.0703;
            table4BSelectedLine.Fc /= 0.0703;
            table4BSelectedLine.E /= 70.307;
            table4BSelectedLine.Emin /= 70.307;

            table4DSelectedLine.Fb /= 0.0703;
            table4DSelectedLine.Ft /= 0.0703;
            table4DSelectedLine.Fv /= 0.0703;
            table4DSelectedLine.Fcp /= 0.0703;
            table4DSelectedLine.Fc /= 0.0703;
            table4DSelectedLine.E /= 70.307;
            table4DSelectedLine.Emin /= 70.307;

            // The 5A row converts both its x-axis and y-axis groups, along with Ft and Fc; the
            // E-type members (True, App, Min) use the modulus factor.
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

            // In the 5B row, Eaxial and EAxialMin take the modulus factor; all the lamination
            // strengths, Fc, Fvy and Fvy1 take the stress factor.
            table5BSelectedLine._2LamFt /= 0.0703;
            table5BSelectedLine.Eaxial /= 70.307;
            table5BSelectedLine.EAxialMin /= 70.307;
            table5BSelectedLine.Fc /= 0.0703;

            table5BSelectedLine._4LamFc /= 0.0703;
            table5BSelectedLine._3LamFc /= 0.0703;
            table5BSelectedLine._4LamFby /= 0.0703;
            table5BSelectedLine._3LamFby /= 0.0703;
            table5BSelectedLine._2LamFby /= 0.0703;
            table5BSelectedLine.Fvy /= 0.0703;

            table5BSelectedLine._2LamFbx /= 0.0703;
            table5BSelectedLine.Fvy1 /= 0.0703;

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
            // The textBox_table objects hold the same field sets as the selected rows and are
            // scaled identically, field for field, so the entered values and the selected rows
            // stay in step.
            textBox_table4A.Fb /= 0.0703;
            textBox_table4A.Ft /= 0.0703;
            textBox_table4A.Fv /= 0.0703;
            textBox_table4A.Fcp /= 0.0703;
            textBox_table4A.Fc /= 0.0703;
            textBox_table4A.E /= 70.307;
            textBox_table4A.Emin /= 70.307;
            textBox_table4B.Fb /= 0.0703;
            textBox_table4B.Ft /= 0.0703;
            textBox_table4B.Fv /= 0.0703;
            textBox_table4B.Fcp /= 0.0703;
            textBox_table4B.Fc /= 0.0703;
            textBox_table4B.E /= 70.307;
            textBox_table4B.Emin /= 70.307;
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
            textBox_table5B._2LamFt /= 0.0703;
            textBox_table5B.Eaxial /= 70.307;
            textBox_table5B.EAxialMin /= 70.307;
            textBox_table5B.Fc /= 0.0703;
            textBox_table5B._4LamFc /= 0.0703;
            textBox_table5B._3LamFc /= 0.0703;
            textBox_table5B._4LamFby /= 0.0703;
            textBox_table5B._3LamFby /= 0.0703;
            textBox_table5B._2LamFby /= 0.0703;
            textBox_table5B.Fvy /= 0.0703;
            textBox_table5B._2LamFbx /= 0.0703;
            textBox_table5B.Fvy1 /= 0.0703;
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

        /// <summary>
        /// Multiplies strengths and moduli instead of dividing them: a strength of 10 becomes 981
        /// and a modulus of 100000 becomes 9810. Stud geometry, PSpacing, the column size fields
        /// and the 1B, 1C, 1D and composite size rows are left as they were. Like the US conversion
        /// it works in place, so running it twice scales twice.
        /// </summary>
        private void ConvertMEtoSI() {
            _bearingWallModel.UnitsVariables.UnitDivider = 100.0;
            // The Materials properties are the same ones, in the same order, as in ConvertMEtoUS,
            // with multiplier 98.1 for strengths and 0.0981 for moduli; keep both lists aligned
            // when adding a property.
            _bearingWallModel.Materials.Fb*= 98.1;
            _bearingWallModel.Materials.Ft *= 98.1;
            _bearingWallModel.Materials.Fv *= 98.1;
            _bearingWallModel.Materials.FcPerpen *= 98.1;
            _bearingWallModel.Materials.FcParallel *= 98.1;
            _bearingWallModel.Materials.E*= 0.0981;
            _bearingWallModel.Materials.Emin *= 0.0981;
            _bearingWallModel.Materials.FbxPos *= 98.1;
            _bearingWallModel.Materials.FbxNeg *= 98.1;
            _bearingWallModel.Materials.FcxPerpenTension *= 98.1;
            _bearingWallModel.Materials.FcxPerpenCompression *= 98.1;
            _bearingWallModel.Materials.Fvx *= 98.1;
            _bearingWallModel.Materials.ExTrue *= 0.0981;
            _bearingWallModel.Materials.ExApp *= 0.0981;
            _bearingWallModel.Materials.ExMin *= 0.0981;
            _bearingWallModel.Materials.Fby *= 98.1;
            _bearingWallModel.Materials.FcyPerpen *= 98.1;
            _bearingWallModel.Materials.Fvy *= 98.1;
            _bearingWallModel.Materials.EyTrue *= 0.0981;
            _bearingWallModel.Materials.EyApp *= 0.0981;
            _bearingWallModel.Materials.EyMin *= 0.0981;
            _bearingWallModel.Materials.Ft_5A *= 98.1;
            _bearingWallModel.Materials.Fc *= 98.1;
            _bearingWallModel.Materials.Ft_5B *= 98.1;
            _bearingWallModel.Materials.Eaxial *= 0.0981;
            _bearingWallModel.Materials.EaxialMin *= 0.0981;
            _bearingWallModel.Materials.FcPerpen_5B *= 98.1;
            _bearingWallModel.Materials.Fc4Lam *= 98.1;
            _bearingWallModel.Materials.Fc2Lam *= 98.1;
            _bearingWallModel.Materials.Fby4Lam *= 98.1;
            _bearingWallModel.Materials.Fby3Lam *= 98.1;
            _bearingWallModel.Materials.Fby2Lam *= 98.1;
            _bearingWallModel.Materials.Fvy_5B *= 98.1;
            _bearingWallModel.Materials.Fbx_5B *= 98.1;
            _bearingWallModel.Materials.Fvx_5B *= 98.1;
            _bearingWallModel.Materials.Fbx_Composite *= 98.1;
            _bearingWallModel.Materials.Fvx_Composite *= 98.1;
            _bearingWallModel.Materials.FcxPerpen_Composite *= 98.1;
            _bearingWallModel.Materials.Fby_Composite *= 98.1;
            _bearingWallModel.Materials.Fvy_Composite *= 98.1;
            _bearingWallModel.Materials.FcyPerpen_Composite *= 98.1;
            _bearingWallModel.Materials.Ft_Composite *= 98.1;
            _bearingWallModel.Materials.Fc_Composite *= 98.1;
            _bearingWallModel.Materials.E_Composite *= 0.0981;
            _bearingWallModel.Materials.Emin_Composite *= 0.0981;
            // Point loads, distributed loads and pressures all share one divisor here, so a value
            // of 1 becomes about 9.80. Again, only element 0, or column 0 of the two-dimensional
            // arrays, is touched.
            _bearingWallModel.Loads.P_Dead[0] /= 0.102;
            _bearingWallModel.Loads.W_Dead[0] /= 0.102;
            _bearingWallModel.Loads.P_Live[0] /= 0.102;
            _bearingWallModel.Loads.W_Live[0] /= 0.102;
            _bearingWallModel.Loads.P_RoofLive[0] /= 0.102;
            _bearingWallModel.Loads.W_RoofLive[0] /= 0.102;
            _bearingWallModel.Loads.P_Snow[0] /= 0.102;
            _bearingWallModel.Loads.W_Snow[0] /= 0.102;
            // Same bounds as the US conversion: 12 wind rows and 6 seismic rows, each array
            // needing at least that many entries.
            for (int i = 0; i < 12; ++i) {
                _bearingWallModel.Loads.P_Wind[i, 0] /= 0.102;
                _bearingWallModel.Loads.W_Wind[i, 0] /= 0.102;
                _bearingWallModel.Loads.Pressure_Wind[i] /= 0.102;
            }

            for (int i = 0; i < 6; ++i) {
                _bearingWallModel.Loads.P_Seismic[i, 0] /= 0.102;
                _bearingWallModel.Loads.W_Seismic[i, 0] /= 0.102;
                _bearingWallModel.Loads.Pressure_Seismic[i] /= 0.102;
            }

            // Selected material rows get the same multipliers as Materials; there are no
            // section-row lines in this method.
            table4ASelectedLine.Fb *= 98.1;
            table4ASelectedLine.Ft *= 98.1;
            table4ASelectedLine.Fv *= 98.1;
            table4ASelectedLine.Fcp *= 98.1;
            table4ASelectedLine.Fc *= 98.1;
            table4ASelectedLine.E *= 0.0981;
            table4ASelectedLine.Emin *= 0.0981;

            table4BSelectedLine.Fb *= 98.1;
            table4BSelectedLine.Ft *= 98.1;
            table4BSelectedLine.Fv *= 98.1;
            table4BSelectedLine.Fcp *= 98.1;
            table4BSelectedLine.Fc *= 98.1;
            table4BSelectedLine.E *= 0.0981;
            table4BSelectedLine.Emin *= 0.0981;

            table4DSelectedLine.Fb *= 98.1;
            table4DSelectedLine.Ft *= 98.1;
            table4DSelectedLine.Fv *= 98.1;
            table4DSelectedLine.Fcp *= 98.1;
            table4DSelectedLine.Fc *= 98.1;
            table4DSelectedLine.E *= 0.0981;
            table4DSelectedLine.Emin *= 0.0981;

            table5ASelectedLine.FbxPlus *= 98.1;
            table5ASelectedLine.FbxMinus *= 98.1;
            table5ASelectedLine.Fcxt *= 98.1;
            table5ASelectedLine.Fcxc *= 98.1;
            table5ASelectedLine.Fvx *= 98.1;
            table5ASelectedLine.ExTrue *= 0.0981;
            table5ASelectedLine.ExApp *= 0.0981;
            table5ASelectedLine.ExMin *= 0.0981;

            table5ASelectedLine.Fby *= 98.1;
            table5ASelectedLine.Fcy *= 98.1;
            table5ASelectedLine.Fvy *= 98.1;
            table5ASelectedLine.EyTrue *= 0.0981;
            table5ASelectedLine.EyApp *= 0.0981;
            table5ASelectedLine.EyMin *= 0.0981;
            table5ASelectedLine.Ft *= 98.1;
            table5ASelectedLine.Fc *= 98.1;

            table5BSelectedLine._2LamFt *= 98.1;
            table5BSelectedLine.Eaxial *= 0.0981;
            table5BSelectedLine.EAxialMin *= 0.0981;
            table5BSelectedLine.Fc *= 98.1;

            table5BSelectedLine._4LamFc *= 98.1;
            table5BSelectedLine._3LamFc *= 98.1;
            table5BSelectedLine._4LamFby *= 98.1;
            table5BSelectedLine._3LamFby *= 98.1;
            table5BSelectedLine._2LamFby *= 98.1;
            table5BSelectedLine.Fvy *= 98.1;

            table5BSelectedLine._2LamFbx *= 98.1;
            table5BSelectedLine.Fvy1 *= 98.1;

            tableComposite_MaterialSelectedLine.Fbx *= 98.1;
            tableComposite_MaterialSelectedLine.Fvx *= 98.1;
            tableComposite_MaterialSelectedLine.FcxPerpen *= 98.1;
            tableComposite_MaterialSelectedLine.Fby *= 98.1;
            tableComposite_MaterialSelectedLine.Fvy *= 98.1;
            tableComposite_MaterialSelectedLine.FcyPerpen *= 98.1;
            tableComposite_MaterialSelectedLine.Ft *= 98.1;
            tableComposite_MaterialSelectedLine.Fc *= 98.1;
            tableComposite_MaterialSelectedLine.E *= 0.0981;
            tableComposite_MaterialSelectedLine.Emin *= 0.0981;
            // The textBox_table holders are multiplied field for field like the selected rows
            // above.
            textBox_table4A.Fb *= 98.1;
            textBox_table4A.Ft *= 98.1;
            textBox_table4A.Fv *= 98.1;
            textBox_table4A.Fcp *= 98.1;
            textBox_table4A.Fc *= 98.1;
            textBox_table4A.E *= 0.0981;
            textBox_table4A.Emin *= 0.0981;
            textBox_table4B.Fb *= 98.1;
            textBox_table4B.Ft *= 98.1;
            textBox_table4B.Fv *= 98.1;
            textBox_table4B.Fcp *= 98.1;
            textBox_table4B.Fc *= 98.1;
            textBox_table4B.E *= 0.0981;
            textBox_table4B.Emin *= 0.0981;
            textBox_table5A.FbxPlus *= 98.1;
            textBox_table5A.FbxMinus *= 98.1;
            textBox_table5A.Fcxt *= 98.1;
            textBox_table5A.Fcxc *= 98.1;
            textBox_table5A.Fvx *= 98.1;
            textBox_table5A.ExTrue *= 0.0981;
            textBox_table5A.ExApp *= 0.0981;
            textBox_table5A.ExMin *= 0.0981;
            textBox_table5A.Fby *= 98.1;
            textBox_table5A.Fcy *= 98.1;
            textBox_table5A.Fvy *= 98.1;
            textBox_table5A.EyTrue *= 0.0981;
            textBox_table5A.EyApp *= 0.0981;
            textBox_table5A.EyMin *= 0.0981;
            textBox_table5A.Ft *= 98.1;
            textBox_table5A.Fc *= 98.1;
            textBox_table5B._2LamFt *= 98.1;
            textBox_table5B.Eaxial *= 0.0981;
            textBox_table5B.EAxialMin *= 0.0981;
            textBox_table5B.Fc *= 98.1;
            textBox_table5B._4LamFc *= 98.1;
            textBox_table5B._3LamFc *= 98.1;
            textBox_table5B._4LamFby *= 98.1;
            textBox_table5B._3LamFby *= 98.1;
            textBox_table5B._2LamFby *= 98.1;
            textBox_table5B.Fvy *= 98.1;
            textBox_table5B._2LamFbx *= 98.1;
            textBox_table5B.Fvy1 *= 98.1;
            textBox_tableComposite_Material.Fbx *= 98.1;
            textBox_tableComposite_Material.Fvx *= 98.1;
            textBox_tableComposite_Material.FcxPerpen *= 98.1;
            textBox_tableComposite_Material.Fby *= 98.1;
            textBox_tableComposite_Material.Fvy *= 98.1;
            textBox_tableComposite_Material.FcyPerpen *= 98.1;
            textBox_tableComposite_Material.Ft *= 98.1;
            textBox_tableComposite_Material.Fc *= 98.1;
            textBox_tableComposite_Material.E *= 0.0981;
            textBox_tableComposite_Material.Emin *= 0.0981;

        }
        public bool IsETABSLoad { get; set; }

        /// <summary>
        /// Writes the current wood and combinations codes through the shared `initial` object.
        /// FileMode.Create creates the file or truncates an existing one, so the file holds only
        /// the latest save. Only SerializationException and IOException are caught and shown;
        /// others, such as UnauthorizedAccessException for a denied path, reach the caller.
        /// </summary>
        internal void SaveInitial() {
            // `initial` must be non-null here, and its type must be serializable by
            // BinaryFormatter, or Serialize raises a SerializationException, which is then shown
            // as a warning.
            initial.WoodCode = _bearingWallModel.CriteriaVariables.WoodCode;
            initial.combinationsCode = _bearingWallModel.CriteriaVariables.CombinationsCode;
            try {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter saver = new
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // The stream is opened for writing only; fileInitial must name a writable
                // location.
                FileStream SheetFile = new FileStream(fileInitial, FileMode.Create, FileAccess.Write);
                saver.Serialize(SheetFile, initial);
                SheetFile.Close();
            } catch (System.Runtime.Serialization.SerializationException err) {
                MessageBox.Show(err.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } catch (System.IO.IOException err) {
                MessageBox.Show(err.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reads back what SaveInitial wrote. WoodCode is taken as stored, and CombinationsCode
        /// passes through the one rename below. A missing file raises FileNotFoundException, which
        /// is an IOException, so a warning appears and the model's codes keep their current values.
        /// </summary>
        private void ReadInitial() {
            try {
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter reader = new
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                // The binder must be attached before Deserialize so that every type named in the
                // stream passes through InitialBinder.BindToType; a refused type raises
                // SerializationException, which is caught below.
                reader.Binder = new InitialBinder();
                using (FileStream InfoFile = new FileStream(fileInitial, FileMode.Open, FileAccess.Read)) {

                // `as` yields null instead of throwing when the root object is not a Default.
                Default temp = reader.Deserialize(InfoFile) as Default;
                _bearingWallModel.CriteriaVariables.WoodCode = temp.WoodCode;
                // A stored "ASCE 7-10" is read as "ASCE 7-10/16". Any other string, including
                // "ASCE 7-10/16" itself, is copied unchanged, and the comparison is exact and
                // case-sensitive, so "asce 7-10" is not renamed.
                if (temp.combinationsCode == "ASCE 7-10") {
                    _bearingWallModel.CriteriaVariables.CombinationsCode = "ASCE 7-10/16";
                } else {
                    _bearingWallModel.CriteriaVariables.CombinationsCode = temp.combinationsCode;
                }
                
                // The using block also disposes the stream when Deserialize or the assignments
                // throw, so the file is released on every path.
                InfoFile.Close();
                }
            } catch (System.Runtime.Serialization.SerializationException err) {
                MessageBox.Show(err.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            } catch (System.IO.IOException err) {
                MessageBox.Show(err.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // Limits the types read from the defaults file to Default's assembly and simple values.
        private sealed class InitialBinder : System.Runtime.Serialization.SerializationBinder {
            /// <summary>
            /// Resolves the assembly-qualified name with throwOnError false, so an unknown type
            /// gives null and ends in the SerializationException below rather than a type-load
            /// error. Types from Default's assembly pass, as do primitives, enums, string and
            /// decimal. DateTime is not primitive and is refused, and so is a generic
            /// List&lt;string&gt;, whose type comes from the core library.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName) {
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                // Arrays are judged by their element type: string[] and int[,] pass, but a jagged
                // int[][] has element type int[], which is neither primitive nor from Default's
                // assembly, so it is refused.
                Type checkedType = type != null && type.IsArray ? type.GetElementType() : type;
                if (checkedType != null && (checkedType.Assembly == typeof(Default).Assembly || checkedType.IsPrimitive
                    || checkedType.IsEnum || checkedType == typeof(string) || checkedType == typeof(decimal)))
                    return type;
                // The message carries the requested type name; ReadInitial shows it in its warning
                // box.
                throw new System.Runtime.Serialization.SerializationException("Unexpected type in file: " + typeName);
            }
        }
    }
}
