/*
 * Converts the open bearing wall design in place from SI into either US customary or metric
 * gravitational units, by scaling each stored value by a fixed factor. Both methods walk the same
 * groups in the same order: the model's materials and loads, then the selected grade rows and the
 * matching textBox_table objects. ConvertSItoUS also scales the model's geometry and the selected
 * size rows. Neither method checks which units the values are in, so each must run exactly once,
 * on values that are still SI. A second call scales every value again.
 */
using DatabaseManager.Models;
using System;
using System.Windows.Forms;

namespace Wall
{
    public partial class Wall : Form
    {
        /// <summary>
        /// Divides each value by the SI-per-US factor for its kind. Section sizes and spacing use
        /// 2.54 (cm per inch) and stud length uses 0.3048 (m per foot). Stresses and moduli use
        /// 6.895 (kPa per psi). Point loads use 4.448 (N per lbf), line loads 14.59 (N/m per lb/ft)
        /// and pressures 47.9 (Pa per psf). Section properties use 2.54 raised to their length
        /// power. Every step is a /=, so a zero stays zero and a repeat call shrinks values again.
        /// </summary>
        private void ConvertSItoUS()
        {
            // This is a plain assignment, so unlike the divisions below it gives the same result
            // on a repeat call; ConvertSItoME assigns 100 instead.
            _bearingWallModel.UnitsVariables.UnitDivider = 12;

            // Stud width and height are in centimetres here, so a 3.81 × 13.97 stud becomes 1.5 ×
            // 5.5, the 2x6 section that CalculationResult starts from.
            _bearingWallModel.Geometry.StudWidth /= 2.54;
            _bearingWallModel.Geometry.StudHeight /= 2.54;
            // Stud length takes the foot factor, not the inch one, so it ends up in feet while the
            // section sizes are in inches: 2.743 / 0.3048 ≈ 9, the default length.
            _bearingWallModel.Geometry.StudLength /= 0.3048;
            // Spacing takes the inch factor like the section sizes: 40.64 becomes 16.
            _bearingWallModel.Geometry.StudSpacing /= 2.54;

            // Every strength and every modulus on Materials shares the one 6.895 divisor, whereas
            // ConvertSItoME splits them. For example, Fb 10342.5 becomes 1500 and E 11032 becomes
            // 1600, matching the CalculationResult defaults.
            _bearingWallModel.Materials.Fb /= 6.895;
            _bearingWallModel.Materials.Ft /= 6.895;
            _bearingWallModel.Materials.Fv /= 6.895;
            _bearingWallModel.Materials.FcPerpen /= 6.895;
            _bearingWallModel.Materials.FcParallel /= 6.895;
            _bearingWallModel.Materials.E /= 6.895;
            _bearingWallModel.Materials.Emin /= 6.895;
            _bearingWallModel.Materials.FbxPos /= 6.895;
            _bearingWallModel.Materials.FbxNeg /= 6.895;
            _bearingWallModel.Materials.FcxPerpenTension /= 6.895;
            _bearingWallModel.Materials.FcxPerpenCompression /= 6.895;
            _bearingWallModel.Materials.Fvx /= 6.895;
            _bearingWallModel.Materials.ExTrue /= 6.895;
            _bearingWallModel.Materials.ExApp /= 6.895;
            _bearingWallModel.Materials.ExMin /= 6.895;
            _bearingWallModel.Materials.Fby /= 6.895;
            _bearingWallModel.Materials.FcyPerpen /= 6.895;
            _bearingWallModel.Materials.Fvy /= 6.895;
            _bearingWallModel.Materials.EyTrue /= 6.895;
            _bearingWallModel.Materials.EyApp /= 6.895;
            _bearingWallModel.Materials.EyMin /= 6.895;
            // The 5A, 5B and composite groups follow the same rule. A stress field added to
            // Materials needs its own line here and in ConvertSItoME, or it keeps its SI value
            // while its neighbours change.
            _bearingWallModel.Materials.Ft_5A /= 6.895;
            _bearingWallModel.Materials.Fc /= 6.895;
            _bearingWallModel.Materials.Ft_5B /= 6.895;
            _bearingWallModel.Materials.Eaxial /= 6.895;
            _bearingWallModel.Materials.EaxialMin /= 6.895;
            _bearingWallModel.Materials.FcPerpen_5B /= 6.895;
            _bearingWallModel.Materials.Fc4Lam /= 6.895;
            _bearingWallModel.Materials.Fc2Lam /= 6.895;
            _bearingWallModel.Materials.Fby4Lam /= 6.895;
            _bearingWallModel.Materials.Fby3Lam /= 6.895;
            _bearingWallModel.Materials.Fby2Lam /= 6.895;
            _bearingWallModel.Materials.Fvy_5B /= 6.895;
            _bearingWallModel.Materials.Fbx_5B /= 6.895;
            _bearingWallModel.Materials.Fvx_5B /= 6.895;
            _bearingWallModel.Materials.Fbx_Composite /= 6.895;
            _bearingWallModel.Materials.Fvx_Composite /= 6.895;
            _bearingWallModel.Materials.FcxPerpen_Composite /= 6.895;
            _bearingWallModel.Materials.Fby_Composite /= 6.895;
            _bearingWallModel.Materials.Fvy_Composite /= 6.895;
            _bearingWallModel.Materials.FcyPerpen_Composite /= 6.895;
            _bearingWallModel.Materials.Ft_Composite /= 6.895;
            _bearingWallModel.Materials.Fc_Composite /= 6.895;
            _bearingWallModel.Materials.E_Composite /= 6.895;
            _bearingWallModel.Materials.Emin_Composite /= 6.895;

            // Only element 0 of each gravity load array is scaled. Point loads take 4.448 and line
            // loads take 14.59, so 6672 becomes 1500 and 1459 becomes 100.
            _bearingWallModel.Loads.P_Dead[0] /= 4.448;
            _bearingWallModel.Loads.W_Dead[0] /= 14.59;
            _bearingWallModel.Loads.P_Live[0] /= 4.448;
            _bearingWallModel.Loads.W_Live[0] /= 14.59;
            _bearingWallModel.Loads.P_RoofLive[0] /= 4.448;
            _bearingWallModel.Loads.W_RoofLive[0] /= 14.59;
            _bearingWallModel.Loads.P_Snow[0] /= 4.448;
            _bearingWallModel.Loads.W_Snow[0] /= 14.59;
            // All 12 wind steps are visited, but for P_Wind and W_Wind only story column 0 of each
            // step is scaled.
            for (int w = 0; w < 12; w++)
            {
                _bearingWallModel.Loads.P_Wind[w, 0] /= 4.448;
                _bearingWallModel.Loads.W_Wind[w, 0] /= 14.59;
                // Pressures take 47.9, so 957.6 becomes about 20.0.
                _bearingWallModel.Loads.Pressure_Wind[w] /= 47.9;
            }
            // This loop visits steps 0 to 5, so six seismic steps are scaled, again only in story
            // column 0 for P_Seismic and W_Seismic.
            for (int e = 0; e < 6; e++)
            {
                _bearingWallModel.Loads.P_Seismic[e, 0] /= 4.448;
                _bearingWallModel.Loads.W_Seismic[e, 0] /= 14.59;
                _bearingWallModel.Loads.Pressure_Seismic[e] /= 47.9;
            }
            // PSpacing is a length and takes the inch factor like StudSpacing: 121.92 becomes 48,
            // its CalculationResult default.
            _bearingWallModel.Loads.PSpacing /= 2.54;

            // These two fields are divided directly as numbers, with the same inch factor as the
            // stud sizes.
            this.textBox_ColumnHeight_UserDefined /= 2.54;
            this.textBox_ColumnWidth_UserDefined /= 2.54;

            // In the selected size rows, d and width are lengths (/2.54) and area is length²
            // (/6.4516). Section moduli are length³ (/16.387) and moments of inertia are length⁴
            // (/41.623).
            this.table1BSelectedLine.d /= 2.54;
            this.table1BSelectedLine.b /= 2.54;
            // For example, an area of 53.23 becomes 53.23 / 6.4516 ≈ 8.25, the default stud Area.
            this.table1BSelectedLine.Area /= Math.Pow(2.54, 2);
            // For example, a section modulus of 123.9 becomes 123.9 / 16.387 ≈ 7.56, the default
            // Sx.
            this.table1BSelectedLine.Sxx /= Math.Pow(2.54, 3);
            this.table1BSelectedLine.Syy /= Math.Pow(2.54, 3);
            // For example, 865.7 becomes 865.7 / 41.623 ≈ 20.80, the default Ix. Dividing by plain
            // 2.54 here would leave it about 16.4 times too large.
            this.table1BSelectedLine.Ixx /= Math.Pow(2.54, 4);
            this.table1BSelectedLine.Iyy /= Math.Pow(2.54, 4);
            // The table 1C and 1D rows name their fields Width, A, Sx, Sy, Ix and Iy, but each
            // field takes the same power of 2.54 as its table 1B counterpart.
            this.table1CSelectedLine.d /= 2.54;
            this.table1CSelectedLine.Width /= 2.54;
            this.table1CSelectedLine.A /= Math.Pow(2.54, 2);
            this.table1CSelectedLine.Sx /= Math.Pow(2.54, 3);
            this.table1CSelectedLine.Sy /= Math.Pow(2.54, 3);
            this.table1CSelectedLine.Ix /= Math.Pow(2.54, 4);
            this.table1CSelectedLine.Iy /= Math.Pow(2.54, 4);
            this.table1DSelectedLine.d /= 2.54;
            this.table1DSelectedLine.Width /= 2.54;
            this.table1DSelectedLine.A /= Math.Pow(2.54, 2);
            this.table1DSelectedLine.Sx /= Math.Pow(2.54, 3);
            this.table1DSelectedLine.Sy /= Math.Pow(2.54, 3);
            this.table1DSelectedLine.Ix /= Math.Pow(2.54, 4);
            this.table1DSelectedLine.Iy /= Math.Pow(2.54, 4);
            // The composite size row uses b for width, as the table 1B row does, and the same
            // powers for A, S and I.
            this.tableComposite_SizeSelectedLine.d /= 2.54;
            this.tableComposite_SizeSelectedLine.b /= 2.54;
            this.tableComposite_SizeSelectedLine.A /= Math.Pow(2.54, 2);
            this.tableComposite_SizeSelectedLine.Sx /= Math.Pow(2.54, 3);
            this.tableComposite_SizeSelectedLine.Sy /= Math.Pow(2.54, 3);
            this.tableComposite_SizeSelectedLine.Ix /= Math.Pow(2.54, 4);
            this.tableComposite_SizeSelectedLine.Iy /= Math.Pow(2.54, 4);
            // From here on the selected grade rows hold stresses, and every field takes the single
            // 6.895 factor, whether it is a strength or a modulus.
            this.table4ASelectedLine.Fb /= 6.895;
            this.table4ASelectedLine.Ft /= 6.895;
            this.table4ASelectedLine.Fv /= 6.895;
            this.table4ASelectedLine.Fcp /= 6.895;
            this.table4ASelectedLine.Fc /= 6.895;
            this.table4ASelectedLine.E /= 6.895;
            this.table4ASelectedLine.Emin /= 6.895;
            this.table4BSelectedLine.Fb /= 6.895;
            this.table4BSelectedLine.Ft /= 6.895;
            this.table4BSelectedLine.Fv /= 6.895;
            this.table4BSelectedLine.Fcp /= 6.895;
            this.table4BSelectedLine.Fc /= 6.895;
            this.table4BSelectedLine.E /= 6.895;
            this.table4BSelectedLine.Emin /= 6.895;
            this.table4DSelectedLine.Fb /= 6.895;
            this.table4DSelectedLine.Ft /= 6.895;
            this.table4DSelectedLine.Fv /= 6.895;
            this.table4DSelectedLine.Fcp /= 6.895;
            this.table4DSelectedLine.Fc /= 6.895;
            this.table4DSelectedLine.E /= 6.895;
            this.table4DSelectedLine.Emin /= 6.895;
            // All 16 fields of the 5A row are divided by 6.895, positive and negative bending
            // alike.
            this.table5ASelectedLine.FbxPlus /= 6.895;
            this.table5ASelectedLine.FbxMinus /= 6.895;
            this.table5ASelectedLine.Fcxt /= 6.895;
            this.table5ASelectedLine.Fcxc /= 6.895;
            this.table5ASelectedLine.Fvx /= 6.895;
            this.table5ASelectedLine.ExTrue /= 6.895;
            this.table5ASelectedLine.ExApp /= 6.895;
            this.table5ASelectedLine.ExMin /= 6.895;
            this.table5ASelectedLine.Fby /= 6.895;
            this.table5ASelectedLine.Fcy /= 6.895;
            this.table5ASelectedLine.Fvy /= 6.895;
            this.table5ASelectedLine.EyTrue /= 6.895;
            this.table5ASelectedLine.EyApp /= 6.895;
            this.table5ASelectedLine.EyMin /= 6.895;
            this.table5ASelectedLine.Ft /= 6.895;
            this.table5ASelectedLine.Fc /= 6.895;
            // All 12 fields of the 5B row, including Fvy1 and the lamination-count variants, take
            // the stress factor.
            this.table5BSelectedLine._2LamFt /= 6.895;
            this.table5BSelectedLine.Eaxial /= 6.895;
            this.table5BSelectedLine.EAxialMin /= 6.895;
            this.table5BSelectedLine.Fc /= 6.895;
            this.table5BSelectedLine._4LamFc /= 6.895;
            this.table5BSelectedLine._3LamFc /= 6.895;
            this.table5BSelectedLine._4LamFby /= 6.895;
            this.table5BSelectedLine._3LamFby /= 6.895;
            this.table5BSelectedLine._2LamFby /= 6.895;
            this.table5BSelectedLine.Fvy /= 6.895;
            this.table5BSelectedLine._2LamFbx /= 6.895;
            this.table5BSelectedLine.Fvy1 /= 6.895;
            // All 10 fields of the composite material row use 6.895, E and Emin included.
            this.tableComposite_MaterialSelectedLine.Fbx /= 6.895;
            this.tableComposite_MaterialSelectedLine.Fvx /= 6.895;
            this.tableComposite_MaterialSelectedLine.FcxPerpen /= 6.895;
            this.tableComposite_MaterialSelectedLine.Fby /= 6.895;
            this.tableComposite_MaterialSelectedLine.Fvy /= 6.895;
            this.tableComposite_MaterialSelectedLine.FcyPerpen /= 6.895;
            this.tableComposite_MaterialSelectedLine.Ft /= 6.895;
            this.tableComposite_MaterialSelectedLine.Fc /= 6.895;
            this.tableComposite_MaterialSelectedLine.E /= 6.895;
            this.tableComposite_MaterialSelectedLine.Emin /= 6.895;
            // The textBox_table objects get the same field-by-field division as the selected rows
            // above, so each pair ends in the same units.
            this.textBox_table4A.Fb /= 6.895;
            this.textBox_table4A.Ft /= 6.895;
            this.textBox_table4A.Fv /= 6.895;
            this.textBox_table4A.Fcp /= 6.895;
            this.textBox_table4A.Fc /= 6.895;
            this.textBox_table4A.E /= 6.895;
            this.textBox_table4A.Emin /= 6.895;
            this.textBox_table4B.Fb /= 6.895;
            this.textBox_table4B.Ft /= 6.895;
            this.textBox_table4B.Fv /= 6.895;
            this.textBox_table4B.Fcp /= 6.895;
            this.textBox_table4B.Fc /= 6.895;
            this.textBox_table4B.E /= 6.895;
            this.textBox_table4B.Emin /= 6.895;
            this.textBox_table5A.FbxPlus /= 6.895;
            this.textBox_table5A.FbxMinus /= 6.895;
            this.textBox_table5A.Fcxt /= 6.895;
            this.textBox_table5A.Fcxc /= 6.895;
            this.textBox_table5A.Fvx /= 6.895;
            this.textBox_table5A.ExTrue /= 6.895;
            this.textBox_table5A.ExApp /= 6.895;
            this.textBox_table5A.ExMin /= 6.895;
            this.textBox_table5A.Fby /= 6.895;
            this.textBox_table5A.Fcy /= 6.895;
            this.textBox_table5A.Fvy /= 6.895;
            this.textBox_table5A.EyTrue /= 6.895;
            this.textBox_table5A.EyApp /= 6.895;
            this.textBox_table5A.EyMin /= 6.895;
            this.textBox_table5A.Ft /= 6.895;
            this.textBox_table5A.Fc /= 6.895;
            // As for the 5B row above, all 12 fields use 6.895.
            this.textBox_table5B._2LamFt /= 6.895;
            this.textBox_table5B.Eaxial /= 6.895;
            this.textBox_table5B.EAxialMin /= 6.895;
            this.textBox_table5B.Fc /= 6.895;
            this.textBox_table5B._4LamFc /= 6.895;
            this.textBox_table5B._3LamFc /= 6.895;
            this.textBox_table5B._4LamFby /= 6.895;
            this.textBox_table5B._3LamFby /= 6.895;
            this.textBox_table5B._2LamFby /= 6.895;
            this.textBox_table5B.Fvy /= 6.895;
            this.textBox_table5B._2LamFbx /= 6.895;
            this.textBox_table5B.Fvy1 /= 6.895;
            // This is the last group; the method returns nothing and changes no other state after
            // it.
            this.textBox_tableComposite_Material.Fbx /= 6.895;
            this.textBox_tableComposite_Material.Fvx /= 6.895;
            this.textBox_tableComposite_Material.FcxPerpen /= 6.895;
            this.textBox_tableComposite_Material.Fby /= 6.895;
            this.textBox_tableComposite_Material.Fvy /= 6.895;
            this.textBox_tableComposite_Material.FcyPerpen /= 6.895;
            this.textBox_tableComposite_Material.Ft /= 6.895;
            this.textBox_tableComposite_Material.Fc /= 6.895;
            this.textBox_tableComposite_Material.E /= 6.895;
            this.textBox_tableComposite_Material.Emin /= 6.895;
        }

        /// <summary>
        /// Converts the current design from SI to metric gravitational units in place, by
        /// scaling. Like the US path, it must run only once on SI values. Geometry and
        /// section sizes are left unchanged on this path. Only the stresses, moduli and loads are
        /// scaled.
        /// </summary>
        private void ConvertSItoME()
        {
            // 100 replaces the 12 that ConvertSItoUS assigns. It is assigned, not scaled, so it
            // does not depend on the earlier value.
            _bearingWallModel.UnitsVariables.UnitDivider = 100;
            // Strengths go from KPa to Kg/cm² by /98.1, while the moduli E, Emin, Ex*, Ey*, Eaxial*
            // and E_Composite go from MPa by /0.0981, which is 1000 times smaller. For example, a
            // strength of 7929 becomes about 80.8, but a modulus of 9653 becomes about 98400. A new
            // property must take the factor of its kind, strength or modulus.
            _bearingWallModel.Materials.Fb /= 98.1;
            _bearingWallModel.Materials.Ft /= 98.1;
            _bearingWallModel.Materials.Fv /= 98.1;
            _bearingWallModel.Materials.FcPerpen /= 98.1;
            _bearingWallModel.Materials.FcParallel /= 98.1;
            // E and Emin take 0.0981, so 11032 becomes about 112,457, while Ft 7845 on the line
            // above becomes about 80.0.
            _bearingWallModel.Materials.E /= 0.0981;
            _bearingWallModel.Materials.Emin /= 0.0981;
            _bearingWallModel.Materials.FbxPos /= 98.1;
            _bearingWallModel.Materials.FbxNeg /= 98.1;
            _bearingWallModel.Materials.FcxPerpenTension /= 98.1;
            _bearingWallModel.Materials.FcxPerpenCompression /= 98.1;
            _bearingWallModel.Materials.Fvx /= 98.1;
            // Each of the three x-direction moduli takes the modulus factor, and the y-direction
            // ones below do too.
            _bearingWallModel.Materials.ExTrue /= 0.0981;
            _bearingWallModel.Materials.ExApp /= 0.0981;
            _bearingWallModel.Materials.ExMin /= 0.0981;
            _bearingWallModel.Materials.Fby /= 98.1;
            _bearingWallModel.Materials.FcyPerpen /= 98.1;
            _bearingWallModel.Materials.Fvy /= 98.1;
            _bearingWallModel.Materials.EyTrue /= 0.0981;
            _bearingWallModel.Materials.EyApp /= 0.0981;
            _bearingWallModel.Materials.EyMin /= 0.0981;
            _bearingWallModel.Materials.Ft_5A /= 98.1;
            _bearingWallModel.Materials.Fc /= 98.1;
            _bearingWallModel.Materials.Ft_5B /= 98.1;
            // Eaxial and EaxialMin count as moduli. The 5B strengths on either side of them keep
            // 98.1.
            _bearingWallModel.Materials.Eaxial /= 0.0981;
            _bearingWallModel.Materials.EaxialMin /= 0.0981;
            _bearingWallModel.Materials.FcPerpen_5B /= 98.1;
            _bearingWallModel.Materials.Fc4Lam /= 98.1;
            _bearingWallModel.Materials.Fc2Lam /= 98.1;
            _bearingWallModel.Materials.Fby4Lam /= 98.1;
            _bearingWallModel.Materials.Fby3Lam /= 98.1;
            _bearingWallModel.Materials.Fby2Lam /= 98.1;
            _bearingWallModel.Materials.Fvy_5B /= 98.1;
            _bearingWallModel.Materials.Fbx_5B /= 98.1;
            _bearingWallModel.Materials.Fvx_5B /= 98.1;
            _bearingWallModel.Materials.Fbx_Composite /= 98.1;
            _bearingWallModel.Materials.Fvx_Composite /= 98.1;
            _bearingWallModel.Materials.FcxPerpen_Composite /= 98.1;
            _bearingWallModel.Materials.Fby_Composite /= 98.1;
            _bearingWallModel.Materials.Fvy_Composite /= 98.1;
            _bearingWallModel.Materials.FcyPerpen_Composite /= 98.1;
            _bearingWallModel.Materials.Ft_Composite /= 98.1;
            _bearingWallModel.Materials.Fc_Composite /= 98.1;
            // E_Composite and Emin_Composite are the last moduli; all other composite fields above
            // are strengths on 98.1.
            _bearingWallModel.Materials.E_Composite /= 0.0981;
            _bearingWallModel.Materials.Emin_Composite /= 0.0981;
            // Loads are multiplied by 0.102 rather than divided, and point loads, line loads and
            // pressures all share that one factor. For example, 5000 × 0.102 = 510. As with the US
            // path, only element 0 of each gravity array is touched, and PSpacing is not scaled on
            // this path.
            _bearingWallModel.Loads.P_Dead[0] *= 0.102;
            _bearingWallModel.Loads.W_Dead[0] *= 0.102;
            _bearingWallModel.Loads.P_Live[0] *= 0.102;
            _bearingWallModel.Loads.W_Live[0] *= 0.102;
            _bearingWallModel.Loads.P_RoofLive[0] *= 0.102;
            _bearingWallModel.Loads.W_RoofLive[0] *= 0.102;
            _bearingWallModel.Loads.P_Snow[0] *= 0.102;
            _bearingWallModel.Loads.W_Snow[0] *= 0.102;
            // This uses the same index range as the US wind loop: all 12 steps, story column 0
            // only for the point and line arrays.
            for (int i = 0; i < 12; i++)
            {
                _bearingWallModel.Loads.P_Wind[i, 0] *= 0.102;
                _bearingWallModel.Loads.W_Wind[i, 0] *= 0.102;
                _bearingWallModel.Loads.Pressure_Wind[i] *= 0.102;
            }
            // These are the same six seismic steps as the US path, each scaled by 0.102.
            for (int i = 0; i < 6; i++)
            {
                _bearingWallModel.Loads.P_Seismic[i, 0] *= 0.102;
                _bearingWallModel.Loads.W_Seismic[i, 0] *= 0.102;
                _bearingWallModel.Loads.Pressure_Seismic[i] *= 0.102;
            }
            // The selected grade rows take the same split of factors as Materials: 98.1 for
            // strengths and 0.0981 for moduli.
            this.table4ASelectedLine.Fb /= 98.1;
            this.table4ASelectedLine.Ft /= 98.1;
            this.table4ASelectedLine.Fv /= 98.1;
            this.table4ASelectedLine.Fcp /= 98.1;
            this.table4ASelectedLine.Fc /= 98.1;
            // E and Emin in the 4A row take 0.0981 like Materials.E, so 11032 becomes about
            // 112,457 here too.
            this.table4ASelectedLine.E /= 0.0981;
            this.table4ASelectedLine.Emin /= 0.0981;
            this.table4BSelectedLine.Fb /= 98.1;
            this.table4BSelectedLine.Ft /= 98.1;
            this.table4BSelectedLine.Fv /= 98.1;
            this.table4BSelectedLine.Fcp /= 98.1;
            this.table4BSelectedLine.Fc /= 98.1;
            this.table4BSelectedLine.E /= 0.0981;
            this.table4BSelectedLine.Emin /= 0.0981;
            this.table4DSelectedLine.Fb /= 98.1;
            this.table4DSelectedLine.Ft /= 98.1;
            this.table4DSelectedLine.Fv /= 98.1;
            this.table4DSelectedLine.Fcp /= 98.1;
            this.table4DSelectedLine.Fc /= 98.1;
            this.table4DSelectedLine.E /= 0.0981;
            this.table4DSelectedLine.Emin /= 0.0981;
            this.table5ASelectedLine.FbxPlus /= 98.1;
            this.table5ASelectedLine.FbxMinus /= 98.1;
            this.table5ASelectedLine.Fcxt /= 98.1;
            this.table5ASelectedLine.Fcxc /= 98.1;
            this.table5ASelectedLine.Fvx /= 98.1;
            // The 5A row has six moduli (ExTrue, ExApp, ExMin, EyTrue, EyApp, EyMin); its other
            // ten fields are strengths on 98.1.
            this.table5ASelectedLine.ExTrue /= 0.0981;
            this.table5ASelectedLine.ExApp /= 0.0981;
            this.table5ASelectedLine.ExMin /= 0.0981;
            this.table5ASelectedLine.Fby /= 98.1;
            this.table5ASelectedLine.Fcy /= 98.1;
            this.table5ASelectedLine.Fvy /= 98.1;
            this.table5ASelectedLine.EyTrue /= 0.0981;
            this.table5ASelectedLine.EyApp /= 0.0981;
            this.table5ASelectedLine.EyMin /= 0.0981;
            this.table5ASelectedLine.Ft /= 98.1;
            this.table5ASelectedLine.Fc /= 98.1;
            // In the 5B row only Eaxial and EAxialMin are moduli; the other ten fields are
            // strengths on 98.1.
            this.table5BSelectedLine._2LamFt /= 98.1;
            this.table5BSelectedLine.Eaxial /= 0.0981;
            this.table5BSelectedLine.EAxialMin /= 0.0981;
            this.table5BSelectedLine.Fc /= 98.1;
            this.table5BSelectedLine._4LamFc /= 98.1;
            this.table5BSelectedLine._3LamFc /= 98.1;
            this.table5BSelectedLine._4LamFby /= 98.1;
            this.table5BSelectedLine._3LamFby /= 98.1;
            this.table5BSelectedLine._2LamFby /= 98.1;
            this.table5BSelectedLine.Fvy /= 98.1;
            this.table5BSelectedLine._2LamFbx /= 98.1;
            this.table5BSelectedLine.Fvy1 /= 98.1;
            // In the composite row, E and Emin take 0.0981 and the other eight fields take 98.1.
            this.tableComposite_MaterialSelectedLine.Fbx /= 98.1;
            this.tableComposite_MaterialSelectedLine.Fvx /= 98.1;
            this.tableComposite_MaterialSelectedLine.FcxPerpen /= 98.1;
            this.tableComposite_MaterialSelectedLine.Fby /= 98.1;
            this.tableComposite_MaterialSelectedLine.Fvy /= 98.1;
            this.tableComposite_MaterialSelectedLine.FcyPerpen /= 98.1;
            this.tableComposite_MaterialSelectedLine.Ft /= 98.1;
            this.tableComposite_MaterialSelectedLine.Fc /= 98.1;
            this.tableComposite_MaterialSelectedLine.E /= 0.0981;
            this.tableComposite_MaterialSelectedLine.Emin /= 0.0981;
            // The textBox_table objects use the same factor per field as the selected rows above,
            // so each pair lands in the same units.
            this.textBox_table4A.Fb /= 98.1;
            this.textBox_table4A.Ft /= 98.1;
            this.textBox_table4A.Fv /= 98.1;
            this.textBox_table4A.Fcp /= 98.1;
            this.textBox_table4A.Fc /= 98.1;
            this.textBox_table4A.E /= 0.0981;
            this.textBox_table4A.Emin /= 0.0981;
            this.textBox_table4B.Fb /= 98.1;
            this.textBox_table4B.Ft /= 98.1;
            this.textBox_table4B.Fv /= 98.1;
            this.textBox_table4B.Fcp /= 98.1;
            this.textBox_table4B.Fc /= 98.1;
            this.textBox_table4B.E /= 0.0981;
            this.textBox_table4B.Emin /= 0.0981;
            this.textBox_table5A.FbxPlus /= 98.1;
            this.textBox_table5A.FbxMinus /= 98.1;
            this.textBox_table5A.Fcxt /= 98.1;
            this.textBox_table5A.Fcxc /= 98.1;
            this.textBox_table5A.Fvx /= 98.1;
            // As in the 5A row, the six Ex and Ey values take 0.0981 and the remaining ten take
            // 98.1.
            this.textBox_table5A.ExTrue /= 0.0981;
            this.textBox_table5A.ExApp /= 0.0981;
            this.textBox_table5A.ExMin /= 0.0981;
            this.textBox_table5A.Fby /= 98.1;
            this.textBox_table5A.Fcy /= 98.1;
            this.textBox_table5A.Fvy /= 98.1;
            this.textBox_table5A.EyTrue /= 0.0981;
            this.textBox_table5A.EyApp /= 0.0981;
            this.textBox_table5A.EyMin /= 0.0981;
            this.textBox_table5A.Ft /= 98.1;
            this.textBox_table5A.Fc /= 98.1;
            this.textBox_table5B._2LamFt /= 98.1;
            // Eaxial and EAxialMin again take the modulus factor; the rest of this object takes
            // 98.1.
            this.textBox_table5B.Eaxial /= 0.0981;
            this.textBox_table5B.EAxialMin /= 0.0981;
            this.textBox_table5B.Fc /= 98.1;
            this.textBox_table5B._4LamFc /= 98.1;
            this.textBox_table5B._3LamFc /= 98.1;
            this.textBox_table5B._4LamFby /= 98.1;
            this.textBox_table5B._3LamFby /= 98.1;
            this.textBox_table5B._2LamFby /= 98.1;
            this.textBox_table5B.Fvy /= 98.1;
            this.textBox_table5B._2LamFbx /= 98.1;
            this.textBox_table5B.Fvy1 /= 98.1;
            this.textBox_tableComposite_Material.Fbx /= 98.1;
            this.textBox_tableComposite_Material.Fvx /= 98.1;
            this.textBox_tableComposite_Material.FcxPerpen /= 98.1;
            this.textBox_tableComposite_Material.Fby /= 98.1;
            this.textBox_tableComposite_Material.Fvy /= 98.1;
            this.textBox_tableComposite_Material.FcyPerpen /= 98.1;
            this.textBox_tableComposite_Material.Ft /= 98.1;
            this.textBox_tableComposite_Material.Fc /= 98.1;
            // The composite E and Emin are the last values scaled. The method returns nothing and
            // changes no state after them.
            this.textBox_tableComposite_Material.E /= 0.0981;
            this.textBox_tableComposite_Material.Emin /= 0.0981;
        }
    }
}
