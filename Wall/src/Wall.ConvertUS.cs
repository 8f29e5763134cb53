using System;

namespace Wall
{
    partial class Wall
    {
        #region ConvertUStoSI
        /// <summary>
        /// Converts every stored US-customary value to SI in place. It multiplies rather than
        /// assigns, so it assumes each value is still in US units and must run only once per
        /// switch. A second call, or a call after ConvertUStoME, would scale the values again.
        /// </summary>
        private void ConvertUStoSI()
        {
            // Both metric paths set the same divider of 100. Set it together with the value
            // conversions so nothing reads the divider while the other values still hold US units.
            _bearingWallModel.UnitsVariables.UnitDivider = 100;
            // Inches to centimetres (1 in = 2.54 cm). For example, a 3.5 in width becomes 8.89 cm.
            _bearingWallModel.Geometry.StudWidth = _bearingWallModel.Geometry.StudWidth * 2.54;
            _bearingWallModel.Geometry.StudHeight = _bearingWallModel.Geometry.StudHeight * 2.54;
            // Stud length alone uses feet to metres (1 ft = 0.3048 m), unlike the inch-based
            // width, height and spacing. So this field holds feet before and metres after. For
            // example, 8 ft becomes 2.4384 m.
            _bearingWallModel.Geometry.StudLength = _bearingWallModel.Geometry.StudLength * 0.3048;
            _bearingWallModel.Geometry.StudSpacing = _bearingWallModel.Geometry.StudSpacing * 2.54;
            // Stress values go from psi to kPa (1 psi ≈ 6.895 kPa). For example, 1000 psi becomes
            // 6895 kPa. On this path the modulus fields below use the same factor as the
            // strengths.
            _bearingWallModel.Materials.Fb = _bearingWallModel.Materials.Fb * 6.895;
            _bearingWallModel.Materials.Ft = _bearingWallModel.Materials.Ft * 6.895;
            _bearingWallModel.Materials.Fv = _bearingWallModel.Materials.Fv * 6.895;
            _bearingWallModel.Materials.FcPerpen = _bearingWallModel.Materials.FcPerpen * 6.895;
            _bearingWallModel.Materials.FcParallel = _bearingWallModel.Materials.FcParallel * 6.895;
            _bearingWallModel.Materials.E = _bearingWallModel.Materials.E * 6.895;
            _bearingWallModel.Materials.Emin = _bearingWallModel.Materials.Emin * 6.895;
            _bearingWallModel.Materials.FbxPos = _bearingWallModel.Materials.FbxPos * 6.895;
            _bearingWallModel.Materials.FbxNeg = _bearingWallModel.Materials.FbxNeg * 6.895;
            _bearingWallModel.Materials.FcxPerpenTension = _bearingWallModel.Materials.FcxPerpenTension * 6.895;
            _bearingWallModel.Materials.FcxPerpenCompression = _bearingWallModel.Materials.FcxPerpenCompression * 6.895;
            _bearingWallModel.Materials.Fvx = _bearingWallModel.Materials.Fvx * 6.895;
            _bearingWallModel.Materials.ExTrue = _bearingWallModel.Materials.ExTrue * 6.895;
            _bearingWallModel.Materials.ExApp = _bearingWallModel.Materials.ExApp * 6.895;
            _bearingWallModel.Materials.ExMin = _bearingWallModel.Materials.ExMin * 6.895;
            _bearingWallModel.Materials.Fby = _bearingWallModel.Materials.Fby * 6.895;
            _bearingWallModel.Materials.FcyPerpen = _bearingWallModel.Materials.FcyPerpen * 6.895;
            _bearingWallModel.Materials.Fvy = _bearingWallModel.Materials.Fvy * 6.895;
            _bearingWallModel.Materials.EyTrue = _bearingWallModel.Materials.EyTrue * 6.895;
            _bearingWallModel.Materials.EyApp = _bearingWallModel.Materials.EyApp * 6.895;
            _bearingWallModel.Materials.EyMin = _bearingWallModel.Materials.EyMin * 6.895;
            _bearingWallModel.Materials.Ft_5A = _bearingWallModel.Materials.Ft_5A * 6.895;
            _bearingWallModel.Materials.Fc = _bearingWallModel.Materials.Fc * 6.895;
            _bearingWallModel.Materials.Ft_5B = _bearingWallModel.Materials.Ft_5B * 6.895;
            _bearingWallModel.Materials.Eaxial = _bearingWallModel.Materials.Eaxial * 6.895;
            _bearingWallModel.Materials.EaxialMin = _bearingWallModel.Materials.EaxialMin * 6.895;
            _bearingWallModel.Materials.FcPerpen_5B = _bearingWallModel.Materials.FcPerpen_5B * 6.895;
            _bearingWallModel.Materials.Fc4Lam = _bearingWallModel.Materials.Fc4Lam * 6.895;
            _bearingWallModel.Materials.Fc2Lam = _bearingWallModel.Materials.Fc2Lam * 6.895;
            _bearingWallModel.Materials.Fby4Lam = _bearingWallModel.Materials.Fby4Lam * 6.895;
            _bearingWallModel.Materials.Fby3Lam = _bearingWallModel.Materials.Fby3Lam * 6.895;
            _bearingWallModel.Materials.Fby2Lam = _bearingWallModel.Materials.Fby2Lam * 6.895;
            _bearingWallModel.Materials.Fvy_5B = _bearingWallModel.Materials.Fvy_5B * 6.895;
            _bearingWallModel.Materials.Fbx_5B = _bearingWallModel.Materials.Fbx_5B * 6.895;
            _bearingWallModel.Materials.Fvx_5B = _bearingWallModel.Materials.Fvx_5B * 6.895;
            _bearingWallModel.Materials.Fbx_Composite = _bearingWallModel.Materials.Fbx_Composite * 6.895;
            _bearingWallModel.Materials.Fvx_Composite = _bearingWallModel.Materials.Fvx_Composite * 6.895;
            _bearingWallModel.Materials.FcxPerpen_Composite = _bearingWallModel.Materials.FcxPerpen_Composite * 6.895;
            _bearingWallModel.Materials.Fby_Composite = _bearingWallModel.Materials.Fby_Composite * 6.895;
            _bearingWallModel.Materials.Fvy_Composite = _bearingWallModel.Materials.Fvy_Composite * 6.895;
            _bearingWallModel.Materials.FcyPerpen_Composite = _bearingWallModel.Materials.FcyPerpen_Composite * 6.895;
            _bearingWallModel.Materials.Ft_Composite = _bearingWallModel.Materials.Ft_Composite * 6.895;
            _bearingWallModel.Materials.Fc_Composite = _bearingWallModel.Materials.Fc_Composite * 6.895;
            _bearingWallModel.Materials.E_Composite = _bearingWallModel.Materials.E_Composite * 6.895;
            _bearingWallModel.Materials.Emin_Composite = _bearingWallModel.Materials.Emin_Composite * 6.895;
            // Point loads go from lbf to N (1 lbf ≈ 4.448 N). Only element 0 of each load array is
            // converted, so any later entries keep their US values.
            _bearingWallModel.Loads.P_Dead[0] = _bearingWallModel.Loads.P_Dead[0] * 4.448;
            // Line loads go from lbf/ft to N/m (1 lbf/ft ≈ 14.59 N/m). For example, 100 lbf/ft
            // becomes 1459 N/m.
            _bearingWallModel.Loads.W_Dead[0] = _bearingWallModel.Loads.W_Dead[0] * 14.59;
            _bearingWallModel.Loads.P_Live[0] = _bearingWallModel.Loads.P_Live[0] * 4.448;
            _bearingWallModel.Loads.W_Live[0] = _bearingWallModel.Loads.W_Live[0] * 14.59;
            _bearingWallModel.Loads.P_RoofLive[0] = _bearingWallModel.Loads.P_RoofLive[0] * 4.448;
            _bearingWallModel.Loads.W_RoofLive[0] = _bearingWallModel.Loads.W_RoofLive[0] * 14.59;
            _bearingWallModel.Loads.P_Snow[0] = _bearingWallModel.Loads.P_Snow[0] * 4.448;
            _bearingWallModel.Loads.W_Snow[0] = _bearingWallModel.Loads.W_Snow[0] * 14.59;

            // The bound of 12 is fixed. P_Wind and W_Wind need at least 12 rows and Pressure_Wind
            // needs 12 entries, or this throws IndexOutOfRangeException partway through and leaves
            // the model in mixed units. Only column 0 of the two-dimensional arrays is converted.
            for (int i = 0; i < 12; i++)
            {
                _bearingWallModel.Loads.P_Wind[i, 0] = _bearingWallModel.Loads.P_Wind[i, 0] * 4.448;
                _bearingWallModel.Loads.W_Wind[i, 0] = _bearingWallModel.Loads.W_Wind[i, 0] * 14.59;
                // Pressures go from psf to Pa (1 psf ≈ 47.88 Pa, rounded here to 47.90). For
                // example, 20 psf becomes 958 Pa.
                _bearingWallModel.Loads.Pressure_Wind[i] = _bearingWallModel.Loads.Pressure_Wind[i] * 47.90;
            }

            // The bound of 6 is fixed, with the same sizing rule and column-0-only behaviour as
            // the wind loop. A shorter array throws after the wind values have already been
            // converted.
            for (int i = 0; i < 6; i++)
            {
                _bearingWallModel.Loads.P_Seismic[i, 0] = _bearingWallModel.Loads.P_Seismic[i, 0] * 4.448;
                _bearingWallModel.Loads.W_Seismic[i, 0] = _bearingWallModel.Loads.W_Seismic[i, 0] * 14.59;
                _bearingWallModel.Loads.Pressure_Seismic[i] = _bearingWallModel.Loads.Pressure_Seismic[i] * 47.90;
            }

            // Spacing is treated as inches and converted to centimetres, like the stud spacing
            // above.
            _bearingWallModel.Loads.PSpacing = _bearingWallModel.Loads.PSpacing * 2.54;

            // These two fields are multiplied directly, so they are numeric. They get the same
            // inch-to-centimetre factor as the section dimensions.
            textBox_ColumnHeight_UserDefined = textBox_ColumnHeight_UserDefined * 2.54;
            textBox_ColumnWidth_UserDefined = textBox_ColumnWidth_UserDefined * 2.54;
            
            // The selected section rows hold their own copies of the dimensions and properties.
            // They must be converted alongside the model, or a row and the model would disagree in
            // units.
            table1BSelectedLine.d = table1BSelectedLine.d * 2.54;
            table1BSelectedLine.b = table1BSelectedLine.b * 2.54;
            // Area scales with the square of the length factor: 2.54² = 6.4516. For example, 5.25
            // in² becomes about 33.87 cm².
            table1BSelectedLine.Area = table1BSelectedLine.Area * Math.Pow(2.54, 2);
            // Section modulus scales with the cube: 2.54³ ≈ 16.387. For example, 3.06 in³ becomes
            // about 50.14 cm³.
            table1BSelectedLine.Sxx = table1BSelectedLine.Sxx * Math.Pow(2.54, 3);
            table1BSelectedLine.Syy = table1BSelectedLine.Syy * Math.Pow(2.54, 3);
            // Moment of inertia scales with the fourth power: 2.54⁴ ≈ 41.623. For example, 5.36
            // in⁴ becomes about 223.1 cm⁴.
            table1BSelectedLine.Ixx = table1BSelectedLine.Ixx * Math.Pow(2.54, 4);
            table1BSelectedLine.Iyy = table1BSelectedLine.Iyy * Math.Pow(2.54, 4);

            // This row type names its width Width and its properties A, Sx, Sy, Ix and Iy, but the
            // scaling rule by power of length is the same as above.
            table1CSelectedLine.d = table1CSelectedLine.d * 2.54;
            table1CSelectedLine.Width = table1CSelectedLine.Width * 2.54;
            table1CSelectedLine.A = table1CSelectedLine.A * Math.Pow(2.54, 2);
            table1CSelectedLine.Sx = table1CSelectedLine.Sx * Math.Pow(2.54, 3);
            table1CSelectedLine.Sy = table1CSelectedLine.Sy * Math.Pow(2.54, 3);
            table1CSelectedLine.Ix = table1CSelectedLine.Ix * Math.Pow(2.54, 4);
            table1CSelectedLine.Iy = table1CSelectedLine.Iy * Math.Pow(2.54, 4);

            table1DSelectedLine.d = table1DSelectedLine.d * 2.54;
            table1DSelectedLine.Width = table1DSelectedLine.Width * 2.54;
            table1DSelectedLine.A = table1DSelectedLine.A * Math.Pow(2.54, 2);
            table1DSelectedLine.Sx = table1DSelectedLine.Sx * Math.Pow(2.54, 3);
            table1DSelectedLine.Sy = table1DSelectedLine.Sy * Math.Pow(2.54, 3);
            table1DSelectedLine.Ix = table1DSelectedLine.Ix * Math.Pow(2.54, 4);
            table1DSelectedLine.Iy = table1DSelectedLine.Iy * Math.Pow(2.54, 4);

            // The composite size row uses b for width. It follows the same powers: 1 for d and b,
            // 2 for A, 3 for Sx and Sy, 4 for Ix and Iy.
            tableComposite_SizeSelectedLine.d = tableComposite_SizeSelectedLine.d * 2.54;
            tableComposite_SizeSelectedLine.b = tableComposite_SizeSelectedLine.b * 2.54;
            tableComposite_SizeSelectedLine.A = tableComposite_SizeSelectedLine.A * Math.Pow(2.54, 2);
            tableComposite_SizeSelectedLine.Sx = tableComposite_SizeSelectedLine.Sx * Math.Pow(2.54, 3);
            tableComposite_SizeSelectedLine.Sy = tableComposite_SizeSelectedLine.Sy * Math.Pow(2.54, 3);
            tableComposite_SizeSelectedLine.Ix = tableComposite_SizeSelectedLine.Ix * Math.Pow(2.54, 4);
            tableComposite_SizeSelectedLine.Iy = tableComposite_SizeSelectedLine.Iy * Math.Pow(2.54, 4);

            // The selected material rows carry their own strength and modulus copies. Each one is
            // converted with the same factor as the matching model field.
            table4ASelectedLine.Fb = table4ASelectedLine.Fb * 6.895;
            table4ASelectedLine.Ft = table4ASelectedLine.Ft * 6.895;
            table4ASelectedLine.Fv = table4ASelectedLine.Fv * 6.895;
            table4ASelectedLine.Fcp = table4ASelectedLine.Fcp * 6.895;
            table4ASelectedLine.Fc = table4ASelectedLine.Fc * 6.895;
            table4ASelectedLine.E = table4ASelectedLine.E * 6.895;
            table4ASelectedLine.Emin = table4ASelectedLine.Emin * 6.895;

            table4BSelectedLine.Fb = table4BSelectedLine.Fb * 6.895;
            table4BSelectedLine.Ft = table4BSelectedLine.Ft * 6.895;
            table4BSelectedLine.Fv = table4BSelectedLine.Fv * 6.895;
            table4BSelectedLine.Fcp = table4BSelectedLine.Fcp * 6.895;
            table4BSelectedLine.Fc = table4BSelectedLine.Fc * 6.895;
            table4BSelectedLine.E = table4BSelectedLine.E * 6.895;
            table4BSelectedLine.Emin = table4BSelectedLine.Emin * 6.895;

            table4DSelectedLine.Fb = table4DSelectedLine.Fb * 6.895;
            table4DSelectedLine.Ft = table4DSelectedLine.Ft * 6.895;
            table4DSelectedLine.Fv = table4DSelectedLine.Fv * 6.895;
            table4DSelectedLine.Fcp = table4DSelectedLine.Fcp * 6.895;
            table4DSelectedLine.Fc = table4DSelectedLine.Fc * 6.895;
            table4DSelectedLine.E = table4DSelectedLine.E * 6.895;
            table4DSelectedLine.Emin = table4DSelectedLine.Emin * 6.895;

            // Every stress and modulus field of this row is converted. If a field is added to the
            // row type, it needs a line here and in ConvertUStoME, or it stays in US units.
            table5ASelectedLine.FbxPlus = table5ASelectedLine.FbxPlus * 6.895;
            table5ASelectedLine.FbxMinus = table5ASelectedLine.FbxMinus * 6.895;
            table5ASelectedLine.Fcxt = table5ASelectedLine.Fcxt * 6.895;
            table5ASelectedLine.Fcxc = table5ASelectedLine.Fcxc * 6.895;
            table5ASelectedLine.Fvx = table5ASelectedLine.Fvx * 6.895;
            table5ASelectedLine.ExTrue = table5ASelectedLine.ExTrue * 6.895;
            table5ASelectedLine.ExApp = table5ASelectedLine.ExApp * 6.895;
            table5ASelectedLine.ExMin = table5ASelectedLine.ExMin * 6.895;
            table5ASelectedLine.Fby = table5ASelectedLine.Fby * 6.895;
            table5ASelectedLine.Fcy = table5ASelectedLine.Fcy * 6.895;
            table5ASelectedLine.Fvy = table5ASelectedLine.Fvy * 6.895;
            table5ASelectedLine.EyTrue = table5ASelectedLine.EyTrue * 6.895;
            table5ASelectedLine.EyApp = table5ASelectedLine.EyApp * 6.895;
            table5ASelectedLine.EyMin = table5ASelectedLine.EyMin * 6.895;
            table5ASelectedLine.Ft = table5ASelectedLine.Ft * 6.895;
            table5ASelectedLine.Fc = table5ASelectedLine.Fc * 6.895;

            // The row's field set differs from the model's: it has both Fvy and Fvy1, and a
            // _4LamFby. Each field is scaled on its own by the stress factor.
            table5BSelectedLine._2LamFt = table5BSelectedLine._2LamFt * 6.895;
            table5BSelectedLine.Eaxial = table5BSelectedLine.Eaxial * 6.895;
            table5BSelectedLine.EAxialMin = table5BSelectedLine.EAxialMin * 6.895;
            table5BSelectedLine.Fc = table5BSelectedLine.Fc * 6.895;
            table5BSelectedLine._4LamFc = table5BSelectedLine._4LamFc * 6.895;
            table5BSelectedLine._3LamFc = table5BSelectedLine._3LamFc * 6.895;
            table5BSelectedLine._4LamFby = table5BSelectedLine._4LamFby * 6.895;
            table5BSelectedLine._3LamFby = table5BSelectedLine._3LamFby * 6.895;
            table5BSelectedLine._2LamFby = table5BSelectedLine._2LamFby * 6.895;
            table5BSelectedLine.Fvy = table5BSelectedLine.Fvy * 6.895;
            table5BSelectedLine._2LamFbx = table5BSelectedLine._2LamFbx * 6.895;
            table5BSelectedLine.Fvy1 = table5BSelectedLine.Fvy1 * 6.895;

            // The composite material row gets the same single factor for strengths and moduli as
            // the model's composite fields.
            tableComposite_MaterialSelectedLine.Fbx = tableComposite_MaterialSelectedLine.Fbx * 6.895;
            tableComposite_MaterialSelectedLine.Fvx = tableComposite_MaterialSelectedLine.Fvx * 6.895;
            tableComposite_MaterialSelectedLine.FcxPerpen = tableComposite_MaterialSelectedLine.FcxPerpen * 6.895;
            tableComposite_MaterialSelectedLine.Fby = tableComposite_MaterialSelectedLine.Fby * 6.895;
            tableComposite_MaterialSelectedLine.Fvy = tableComposite_MaterialSelectedLine.Fvy * 6.895;
            tableComposite_MaterialSelectedLine.FcyPerpen = tableComposite_MaterialSelectedLine.FcyPerpen * 6.895;
            tableComposite_MaterialSelectedLine.Ft = tableComposite_MaterialSelectedLine.Ft * 6.895;
            tableComposite_MaterialSelectedLine.Fc = tableComposite_MaterialSelectedLine.Fc * 6.895;
            tableComposite_MaterialSelectedLine.E = tableComposite_MaterialSelectedLine.E * 6.895;
            tableComposite_MaterialSelectedLine.Emin = tableComposite_MaterialSelectedLine.Emin * 6.895;

            // The textBox_ objects carry another copy of the table values and are converted the
            // same way. Skipping them would leave them in US units while the model is in SI.
            textBox_table4A.Fb = textBox_table4A.Fb * 6.895;
            textBox_table4A.Ft = textBox_table4A.Ft * 6.895;
            textBox_table4A.Fv = textBox_table4A.Fv * 6.895;
            textBox_table4A.Fcp = textBox_table4A.Fcp * 6.895;
            textBox_table4A.Fc = textBox_table4A.Fc * 6.895;
            textBox_table4A.E = textBox_table4A.E * 6.895;
            textBox_table4A.Emin = textBox_table4A.Emin * 6.895;

            textBox_table4B.Fb = textBox_table4B.Fb * 6.895;
            textBox_table4B.Ft = textBox_table4B.Ft * 6.895;
            textBox_table4B.Fv = textBox_table4B.Fv * 6.895;
            textBox_table4B.Fcp = textBox_table4B.Fcp * 6.895;
            textBox_table4B.Fc = textBox_table4B.Fc * 6.895;
            textBox_table4B.E = textBox_table4B.E * 6.895;
            textBox_table4B.Emin = textBox_table4B.Emin * 6.895;

            textBox_table5A.FbxPlus = textBox_table5A.FbxPlus * 6.895;
            textBox_table5A.FbxMinus = textBox_table5A.FbxMinus * 6.895;
            textBox_table5A.Fcxt = textBox_table5A.Fcxt * 6.895;
            textBox_table5A.Fcxc = textBox_table5A.Fcxc * 6.895;
            textBox_table5A.Fvx = textBox_table5A.Fvx * 6.895;
            textBox_table5A.ExTrue = textBox_table5A.ExTrue * 6.895;
            textBox_table5A.ExApp = textBox_table5A.ExApp * 6.895;
            textBox_table5A.ExMin = textBox_table5A.ExMin * 6.895;
            textBox_table5A.Fby = textBox_table5A.Fby * 6.895;
            textBox_table5A.Fcy = textBox_table5A.Fcy * 6.895;
            textBox_table5A.Fvy = textBox_table5A.Fvy * 6.895;
            textBox_table5A.EyTrue = textBox_table5A.EyTrue * 6.895;
            textBox_table5A.EyApp = textBox_table5A.EyApp * 6.895;
            textBox_table5A.EyMin = textBox_table5A.EyMin * 6.895;
            textBox_table5A.Ft = textBox_table5A.Ft * 6.895;
            textBox_table5A.Fc = textBox_table5A.Fc * 6.895;

            textBox_table5B._2LamFt = textBox_table5B._2LamFt * 6.895;
            textBox_table5B.Eaxial = textBox_table5B.Eaxial * 6.895;
            textBox_table5B.EAxialMin = textBox_table5B.EAxialMin * 6.895;
            textBox_table5B.Fc = textBox_table5B.Fc * 6.895;
            textBox_table5B._4LamFc = textBox_table5B._4LamFc * 6.895;
            textBox_table5B._3LamFc = textBox_table5B._3LamFc * 6.895;
            textBox_table5B._4LamFby = textBox_table5B._4LamFby * 6.895;
            textBox_table5B._3LamFby = textBox_table5B._3LamFby * 6.895;
            textBox_table5B._2LamFby = textBox_table5B._2LamFby * 6.895;
            textBox_table5B.Fvy = textBox_table5B.Fvy * 6.895;
            textBox_table5B._2LamFbx = textBox_table5B._2LamFbx * 6.895;
            textBox_table5B.Fvy1 = textBox_table5B.Fvy1 * 6.895;

            textBox_tableComposite_Material.Fbx = textBox_tableComposite_Material.Fbx * 6.895;
            textBox_tableComposite_Material.Fvx = textBox_tableComposite_Material.Fvx * 6.895;
            textBox_tableComposite_Material.FcxPerpen = textBox_tableComposite_Material.FcxPerpen * 6.895;
            textBox_tableComposite_Material.Fby = textBox_tableComposite_Material.Fby * 6.895;
            textBox_tableComposite_Material.Fvy = textBox_tableComposite_Material.Fvy * 6.895;
            textBox_tableComposite_Material.FcyPerpen = textBox_tableComposite_Material.FcyPerpen * 6.895;
            textBox_tableComposite_Material.Ft = textBox_tableComposite_Material.Ft * 6.895;
            textBox_tableComposite_Material.Fc = textBox_tableComposite_Material.Fc * 6.895;
            textBox_tableComposite_Material.E = textBox_tableComposite_Material.E * 6.895;
            textBox_tableComposite_Material.Emin = textBox_tableComposite_Material.Emin * 6.895;
        }
        #endregion
        #region ConvertUStoME
        /// <summary>
        /// Converts every stored US-customary value to metric engineering units in place. This is
        /// the force-kilogram system: kgf for force, kgf/cm² for stress. The same rule as
        /// ConvertUStoSI applies: run it once, starting from US values only.
        /// </summary>
        private void ConvertUStoME()
        {
            // Set to the same divider of 100 as the SI path.
            _bearingWallModel.UnitsVariables.UnitDivider = 100;
            // Lengths use the same factors as the SI path: 2.54 for inch fields and 0.3048 for the
            // foot-based stud length.
            _bearingWallModel.Geometry.StudWidth = _bearingWallModel.Geometry.StudWidth * 2.54;
            _bearingWallModel.Geometry.StudHeight = _bearingWallModel.Geometry.StudHeight * 2.54;
            _bearingWallModel.Geometry.StudLength = _bearingWallModel.Geometry.StudLength * 0.3048;
            _bearingWallModel.Geometry.StudSpacing = _bearingWallModel.Geometry.StudSpacing * 2.54;
            // Strengths go from psi to kgf/cm² (1 psi ≈ 0.0703 kgf/cm²). For example, 1000 psi
            // becomes 70.3 kgf/cm².
            _bearingWallModel.Materials.Fb = _bearingWallModel.Materials.Fb * .0703;
            _bearingWallModel.Materials.Ft = _bearingWallModel.Materials.Ft * .0703;
            _bearingWallModel.Materials.Fv = _bearingWallModel.Materials.Fv * .0703;
            _bearingWallModel.Materials.FcPerpen = _bearingWallModel.Materials.FcPerpen * .0703;
            _bearingWallModel.Materials.FcParallel = _bearingWallModel.Materials.FcParallel * .0703;
            // Modulus fields use 70.307, which is 1000 times the strength factor. Each new field
            // must be put in the strength group (.0703) or the modulus group (70.307) to match the
            // existing pattern.
            _bearingWallModel.Materials.E = _bearingWallModel.Materials.E * 70.307;
            _bearingWallModel.Materials.Emin = _bearingWallModel.Materials.Emin * 70.307;
            _bearingWallModel.Materials.FbxPos = _bearingWallModel.Materials.FbxPos * .0703;
            _bearingWallModel.Materials.FbxNeg = _bearingWallModel.Materials.FbxNeg * .0703;
            _bearingWallModel.Materials.FcxPerpenTension = _bearingWallModel.Materials.FcxPerpenTension * .0703;
            _bearingWallModel.Materials.FcxPerpenCompression = _bearingWallModel.Materials.FcxPerpenCompression * .0703;
            _bearingWallModel.Materials.Fvx = _bearingWallModel.Materials.Fvx * .0703;
            _bearingWallModel.Materials.ExTrue = _bearingWallModel.Materials.ExTrue * 70.307;
            _bearingWallModel.Materials.ExApp = _bearingWallModel.Materials.ExApp * 70.307;
            _bearingWallModel.Materials.ExMin = _bearingWallModel.Materials.ExMin * 70.307;
            _bearingWallModel.Materials.Fby = _bearingWallModel.Materials.Fby * .0703;
            _bearingWallModel.Materials.FcyPerpen = _bearingWallModel.Materials.FcyPerpen * .0703;
            _bearingWallModel.Materials.Fvy = _bearingWallModel.Materials.Fvy * .0703;
            _bearingWallModel.Materials.EyTrue = _bearingWallModel.Materials.EyTrue * 70.307;
            _bearingWallModel.Materials.EyApp = _bearingWallModel.Materials.EyApp * 70.307;
            _bearingWallModel.Materials.EyMin = _bearingWallModel.Materials.EyMin * 70.307;
            _bearingWallModel.Materials.Ft_5A = _bearingWallModel.Materials.Ft_5A * .0703;
            _bearingWallModel.Materials.Fc = _bearingWallModel.Materials.Fc * .0703;
            _bearingWallModel.Materials.Ft_5B = _bearingWallModel.Materials.Ft_5B * .0703;
            _bearingWallModel.Materials.Eaxial = _bearingWallModel.Materials.Eaxial * 70.307;
            _bearingWallModel.Materials.EaxialMin = _bearingWallModel.Materials.EaxialMin * 70.307;
            _bearingWallModel.Materials.FcPerpen_5B = _bearingWallModel.Materials.FcPerpen_5B * .0703;
            _bearingWallModel.Materials.Fc4Lam = _bearingWallModel.Materials.Fc4Lam * .0703;
            _bearingWallModel.Materials.Fc2Lam = _bearingWallModel.Materials.Fc2Lam * .0703;
            _bearingWallModel.Materials.Fby4Lam = _bearingWallModel.Materials.Fby4Lam * .0703;
            _bearingWallModel.Materials.Fby3Lam = _bearingWallModel.Materials.Fby3Lam * .0703;
            _bearingWallModel.Materials.Fby2Lam = _bearingWallModel.Materials.Fby2Lam * .0703;
            _bearingWallModel.Materials.Fvy_5B = _bearingWallModel.Materials.Fvy_5B * .0703;
            _bearingWallModel.Materials.Fbx_5B = _bearingWallModel.Materials.Fbx_5B * .0703;
            _bearingWallModel.Materials.Fvx_5B = _bearingWallModel.Materials.Fvx_5B * .0703;
            _bearingWallModel.Materials.Fbx_Composite = _bearingWallModel.Materials.Fbx_Composite * .0703;
            _bearingWallModel.Materials.Fvx_Composite = _bearingWallModel.Materials.Fvx_Composite * .0703;
            _bearingWallModel.Materials.FcxPerpen_Composite = _bearingWallModel.Materials.FcxPerpen_Composite * .0703;
            _bearingWallModel.Materials.Fby_Composite = _bearingWallModel.Materials.Fby_Composite * .0703;
            _bearingWallModel.Materials.Fvy_Composite = _bearingWallModel.Materials.Fvy_Composite * .0703;
            _bearingWallModel.Materials.FcyPerpen_Composite = _bearingWallModel.Materials.FcyPerpen_Composite * .0703;
            _bearingWallModel.Materials.Ft_Composite = _bearingWallModel.Materials.Ft_Composite * .0703;
            _bearingWallModel.Materials.Fc_Composite = _bearingWallModel.Materials.Fc_Composite * .0703;
            _bearingWallModel.Materials.E_Composite = _bearingWallModel.Materials.E_Composite * 70.307;
            _bearingWallModel.Materials.Emin_Composite = _bearingWallModel.Materials.Emin_Composite * 70.307;
            // Point loads go from lb to kgf (1 lb ≈ 0.454 kgf). Only element 0 is converted, as on
            // the SI path.
            _bearingWallModel.Loads.P_Dead[0] = _bearingWallModel.Loads.P_Dead[0] * .454;
            // Line loads go from lb/ft to kgf/m (0.4536 / 0.3048 ≈ 1.489). For example, 100 lb/ft
            // becomes 148.9 kgf/m.
            _bearingWallModel.Loads.W_Dead[0] = _bearingWallModel.Loads.W_Dead[0] * 1.489;
            _bearingWallModel.Loads.P_Live[0] = _bearingWallModel.Loads.P_Live[0] * .454;
            _bearingWallModel.Loads.W_Live[0] = _bearingWallModel.Loads.W_Live[0] * 1.489;
            _bearingWallModel.Loads.P_RoofLive[0] = _bearingWallModel.Loads.P_RoofLive[0] * .454;
            _bearingWallModel.Loads.W_RoofLive[0] = _bearingWallModel.Loads.W_RoofLive[0] * 1.489;
            _bearingWallModel.Loads.P_Snow[0] = _bearingWallModel.Loads.P_Snow[0] * .454;
            _bearingWallModel.Loads.W_Snow[0] = _bearingWallModel.Loads.W_Snow[0] * 1.489;

            // The same fixed 12-row bound and column-0-only conversion apply as in the SI path.
            for (int i = 0; i < 12; i++)
            {
                _bearingWallModel.Loads.P_Wind[i, 0] = _bearingWallModel.Loads.P_Wind[i, 0] * .454;
                _bearingWallModel.Loads.W_Wind[i, 0] = _bearingWallModel.Loads.W_Wind[i, 0] * 1.489;
                // Pressures go from psf to kgf/m² (1 psf ≈ 4.88 kgf/m², used here as 4.887). For
                // example, 20 psf becomes about 97.7 kgf/m².
                _bearingWallModel.Loads.Pressure_Wind[i] = _bearingWallModel.Loads.Pressure_Wind[i] * 4.887;
            }
            // The same fixed 6-row bound applies as in the SI path.
            for (int i = 0; i < 6; i++)
            {
                _bearingWallModel.Loads.P_Seismic[i, 0] = _bearingWallModel.Loads.P_Seismic[i, 0] * .454;
                _bearingWallModel.Loads.W_Seismic[i, 0] = _bearingWallModel.Loads.W_Seismic[i, 0] * 1.489;
                _bearingWallModel.Loads.Pressure_Seismic[i] = _bearingWallModel.Loads.Pressure_Seismic[i] * 4.887;
            }

            // Spacing is converted from inches to centimetres, the same as in SI.
            _bearingWallModel.Loads.PSpacing = _bearingWallModel.Loads.PSpacing * 2.54;

            textBox_ColumnHeight_UserDefined = textBox_ColumnHeight_UserDefined * 2.54;
            textBox_ColumnWidth_UserDefined = textBox_ColumnWidth_UserDefined * 2.54;

            // Section properties use the SI powers unchanged: 2.54, 2.54², 2.54³ and 2.54⁴. Both
            // metric systems measure length in centimetres here.
            table1BSelectedLine.d = table1BSelectedLine.d * 2.54;
            table1BSelectedLine.b = table1BSelectedLine.b * 2.54;
            table1BSelectedLine.Area = table1BSelectedLine.Area * Math.Pow(2.54, 2);
            table1BSelectedLine.Sxx = table1BSelectedLine.Sxx * Math.Pow(2.54, 3);
            table1BSelectedLine.Syy = table1BSelectedLine.Syy * Math.Pow(2.54, 3);
            table1BSelectedLine.Ixx = table1BSelectedLine.Ixx * Math.Pow(2.54, 4);
            table1BSelectedLine.Iyy = table1BSelectedLine.Iyy * Math.Pow(2.54, 4);

            table1CSelectedLine.d = table1CSelectedLine.d * 2.54;
            table1CSelectedLine.Width = table1CSelectedLine.Width * 2.54;
            table1CSelectedLine.A = table1CSelectedLine.A * Math.Pow(2.54, 2);
            table1CSelectedLine.Sx = table1CSelectedLine.Sx * Math.Pow(2.54, 3);
            table1CSelectedLine.Sy = table1CSelectedLine.Sy * Math.Pow(2.54, 3);
            table1CSelectedLine.Ix = table1CSelectedLine.Ix * Math.Pow(2.54, 4);
            table1CSelectedLine.Iy = table1CSelectedLine.Iy * Math.Pow(2.54, 4);

            table1DSelectedLine.d = table1DSelectedLine.d * 2.54;
            table1DSelectedLine.Width = table1DSelectedLine.Width * 2.54;
            table1DSelectedLine.A = table1DSelectedLine.A * Math.Pow(2.54, 2);
            table1DSelectedLine.Sx = table1DSelectedLine.Sx * Math.Pow(2.54, 3);
            table1DSelectedLine.Sy = table1DSelectedLine.Sy * Math.Pow(2.54, 3);
            table1DSelectedLine.Ix = table1DSelectedLine.Ix * Math.Pow(2.54, 4);
            table1DSelectedLine.Iy = table1DSelectedLine.Iy * Math.Pow(2.54, 4);

            tableComposite_SizeSelectedLine.d = tableComposite_SizeSelectedLine.d * 2.54;
            tableComposite_SizeSelectedLine.b = tableComposite_SizeSelectedLine.b * 2.54;
            tableComposite_SizeSelectedLine.A = tableComposite_SizeSelectedLine.A * Math.Pow(2.54, 2);
            tableComposite_SizeSelectedLine.Sx = tableComposite_SizeSelectedLine.Sx * Math.Pow(2.54, 3);
            tableComposite_SizeSelectedLine.Sy = tableComposite_SizeSelectedLine.Sy * Math.Pow(2.54, 3);
            tableComposite_SizeSelectedLine.Ix = tableComposite_SizeSelectedLine.Ix * Math.Pow(2.54, 4);
            tableComposite_SizeSelectedLine.Iy = tableComposite_SizeSelectedLine.Iy * Math.Pow(2.54, 4);

            // Material rows use the metric engineering stress factor. E and Emin take the modulus
            // factor instead.
            table4ASelectedLine.Fb = table4ASelectedLine.Fb * .0703;
            table4ASelectedLine.Ft = table4ASelectedLine.Ft * .0703;
            table4ASelectedLine.Fv = table4ASelectedLine.Fv * .0703;
            table4ASelectedLine.Fcp = table4ASelectedLine.Fcp * .0703;
            table4ASelectedLine.Fc = table4ASelectedLine.Fc * .0703;
            // Here the modulus factor differs from the strength factor, unlike the SI path where
            // both are 6.895.
            table4ASelectedLine.E = table4ASelectedLine.E * 70.307;
            table4ASelectedLine.Emin = table4ASelectedLine.Emin * 70.307;

            table4BSelectedLine.Fb = table4BSelectedLine.Fb * .0703;
            table4BSelectedLine.Ft = table4BSelectedLine.Ft * .0703;
            table4BSelectedLine.Fv = table4BSelectedLine.Fv * .0703;
            table4BSelectedLine.Fcp = table4BSelectedLine.Fcp * .0703;
            table4BSelectedLine.Fc = table4BSelectedLine.Fc * .0703;
            table4BSelectedLine.E = table4BSelectedLine.E * 70.307;
            table4BSelectedLine.Emin = table4BSelectedLine.Emin * 70.307;

            table4DSelectedLine.Fb = table4DSelectedLine.Fb * .0703;
            table4DSelectedLine.Ft = table4DSelectedLine.Ft * .0703;
            table4DSelectedLine.Fv = table4DSelectedLine.Fv * .0703;
            table4DSelectedLine.Fcp = table4DSelectedLine.Fcp * .0703;
            table4DSelectedLine.Fc = table4DSelectedLine.Fc * .0703;
            table4DSelectedLine.E = table4DSelectedLine.E * 70.307;
            table4DSelectedLine.Emin = table4DSelectedLine.Emin * 70.307;

            // Within this row, the Ex* and Ey* fields take 70.307 and all other fields take .0703.
            table5ASelectedLine.FbxPlus = table5ASelectedLine.FbxPlus * .0703;
            table5ASelectedLine.FbxMinus = table5ASelectedLine.FbxMinus * .0703;
            table5ASelectedLine.Fcxt = table5ASelectedLine.Fcxt * .0703;
            table5ASelectedLine.Fcxc = table5ASelectedLine.Fcxc * .0703;
            table5ASelectedLine.Fvx = table5ASelectedLine.Fvx * .0703;
            table5ASelectedLine.ExTrue = table5ASelectedLine.ExTrue * 70.307;
            table5ASelectedLine.ExApp = table5ASelectedLine.ExApp * 70.307;
            table5ASelectedLine.ExMin = table5ASelectedLine.ExMin * 70.307;
            table5ASelectedLine.Fby = table5ASelectedLine.Fby * .0703;
            table5ASelectedLine.Fcy = table5ASelectedLine.Fcy * .0703;
            table5ASelectedLine.Fvy = table5ASelectedLine.Fvy * .0703;
            table5ASelectedLine.EyTrue = table5ASelectedLine.EyTrue * 70.307;
            table5ASelectedLine.EyApp = table5ASelectedLine.EyApp * 70.307;
            table5ASelectedLine.EyMin = table5ASelectedLine.EyMin * 70.307;
            table5ASelectedLine.Ft = table5ASelectedLine.Ft * .0703;
            table5ASelectedLine.Fc = table5ASelectedLine.Fc * .0703;

            // Only Eaxial and EAxialMin take the modulus factor. Every other field of this row is
            // scaled as a strength.
            table5BSelectedLine._2LamFt = table5BSelectedLine._2LamFt * .0703;
            table5BSelectedLine.Eaxial = table5BSelectedLine.Eaxial * 70.307;
            table5BSelectedLine.EAxialMin = table5BSelectedLine.EAxialMin * 70.307;
            table5BSelectedLine.Fc = table5BSelectedLine.Fc * .0703;
            table5BSelectedLine._4LamFc = table5BSelectedLine._4LamFc * .0703;
            table5BSelectedLine._3LamFc = table5BSelectedLine._3LamFc * .0703;
            table5BSelectedLine._4LamFby = table5BSelectedLine._4LamFby * .0703;
            table5BSelectedLine._3LamFby = table5BSelectedLine._3LamFby * .0703;
            table5BSelectedLine._2LamFby = table5BSelectedLine._2LamFby * .0703;
            table5BSelectedLine.Fvy = table5BSelectedLine.Fvy * .0703;
            table5BSelectedLine._2LamFbx = table5BSelectedLine._2LamFbx * .0703;
            table5BSelectedLine.Fvy1 = table5BSelectedLine.Fvy1 * .0703;

            tableComposite_MaterialSelectedLine.Fbx = tableComposite_MaterialSelectedLine.Fbx * .0703;
            tableComposite_MaterialSelectedLine.Fvx = tableComposite_MaterialSelectedLine.Fvx * .0703;
            tableComposite_MaterialSelectedLine.FcxPerpen = tableComposite_MaterialSelectedLine.FcxPerpen * .0703;
            tableComposite_MaterialSelectedLine.Fby = tableComposite_MaterialSelectedLine.Fby * .0703;
            tableComposite_MaterialSelectedLine.Fvy = tableComposite_MaterialSelectedLine.Fvy * .0703;
            tableComposite_MaterialSelectedLine.FcyPerpen = tableComposite_MaterialSelectedLine.FcyPerpen * .0703;
            tableComposite_MaterialSelectedLine.Ft = tableComposite_MaterialSelectedLine.Ft * .0703;
            tableComposite_MaterialSelectedLine.Fc = tableComposite_MaterialSelectedLine.Fc * .0703;
            tableComposite_MaterialSelectedLine.E = tableComposite_MaterialSelectedLine.E * 70.307;
            tableComposite_MaterialSelectedLine.Emin = tableComposite_MaterialSelectedLine.Emin * 70.307;

            // The textBox_ copies must use exactly the same per-field factors as the matching
            // selected rows above, or the two copies would stop agreeing after conversion.
            textBox_table4A.Fb = textBox_table4A.Fb * .0703;
            textBox_table4A.Ft = textBox_table4A.Ft * .0703;
            textBox_table4A.Fv = textBox_table4A.Fv * .0703;
            textBox_table4A.Fcp = textBox_table4A.Fcp * .0703;
            textBox_table4A.Fc = textBox_table4A.Fc * .0703;
            textBox_table4A.E = textBox_table4A.E * 70.307;
            textBox_table4A.Emin = textBox_table4A.Emin * 70.307;

            textBox_table4B.Fb = textBox_table4B.Fb * .0703;
            textBox_table4B.Ft = textBox_table4B.Ft * .0703;
            textBox_table4B.Fv = textBox_table4B.Fv * .0703;
            textBox_table4B.Fcp = textBox_table4B.Fcp * .0703;
            textBox_table4B.Fc = textBox_table4B.Fc * .0703;
            textBox_table4B.E = textBox_table4B.E * 70.307;
            textBox_table4B.Emin = textBox_table4B.Emin * 70.307;

            textBox_table5A.FbxPlus = textBox_table5A.FbxPlus * .0703;
            textBox_table5A.FbxMinus = textBox_table5A.FbxMinus * .0703;
            textBox_table5A.Fcxt = textBox_table5A.Fcxt * .0703;
            textBox_table5A.Fcxc = textBox_table5A.Fcxc * .0703;
            textBox_table5A.Fvx = textBox_table5A.Fvx * .0703;
            textBox_table5A.ExTrue = textBox_table5A.ExTrue * 70.307;
            textBox_table5A.ExApp = textBox_table5A.ExApp * 70.307;
            textBox_table5A.ExMin = textBox_table5A.ExMin * 70.307;
            textBox_table5A.Fby = textBox_table5A.Fby * .0703;
            textBox_table5A.Fcy = textBox_table5A.Fcy * .0703;
            textBox_table5A.Fvy = textBox_table5A.Fvy * .0703;
            textBox_table5A.EyTrue = textBox_table5A.EyTrue * 70.307;
            textBox_table5A.EyApp = textBox_table5A.EyApp * 70.307;
            textBox_table5A.EyMin = textBox_table5A.EyMin * 70.307;
            textBox_table5A.Ft = textBox_table5A.Ft * .0703;
            textBox_table5A.Fc = textBox_table5A.Fc * .0703;

            textBox_table5B._2LamFt = textBox_table5B._2LamFt * .0703;
            textBox_table5B.Eaxial = textBox_table5B.Eaxial * 70.307;
            textBox_table5B.EAxialMin = textBox_table5B.EAxialMin * 70.307;
            textBox_table5B.Fc = textBox_table5B.Fc * .0703;
            textBox_table5B._4LamFc = textBox_table5B._4LamFc * .0703;
            textBox_table5B._3LamFc = textBox_table5B._3LamFc * .0703;
            textBox_table5B._4LamFby = textBox_table5B._4LamFby * .0703;
            textBox_table5B._3LamFby = textBox_table5B._3LamFby * .0703;
            textBox_table5B._2LamFby = textBox_table5B._2LamFby * .0703;
            textBox_table5B.Fvy = textBox_table5B.Fvy * .0703;
            textBox_table5B._2LamFbx = textBox_table5B._2LamFbx * .0703;
            textBox_table5B.Fvy1 = textBox_table5B.Fvy1 * .0703;

            textBox_tableComposite_Material.Fbx = textBox_tableComposite_Material.Fbx * .0703;
            textBox_tableComposite_Material.Fvx = textBox_tableComposite_Material.Fvx * .0703;
            textBox_tableComposite_Material.FcxPerpen = textBox_tableComposite_Material.FcxPerpen * .0703;
            textBox_tableComposite_Material.Fby = textBox_tableComposite_Material.Fby * .0703;
            textBox_tableComposite_Material.Fvy = textBox_tableComposite_Material.Fvy * .0703;
            textBox_tableComposite_Material.FcyPerpen = textBox_tableComposite_Material.FcyPerpen * .0703;
            textBox_tableComposite_Material.Ft = textBox_tableComposite_Material.Ft * .0703;
            textBox_tableComposite_Material.Fc = textBox_tableComposite_Material.Fc * .0703;
            textBox_tableComposite_Material.E = textBox_tableComposite_Material.E * 70.307;
            textBox_tableComposite_Material.Emin = textBox_tableComposite_Material.Emin * 70.307;
        }
        #endregion
    }
}
