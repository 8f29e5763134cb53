/*
 * Refreshes the beam form's input controls from the shared _beamModel and from the form's cached
 * "selected line" records. When asked to read a calculation result, it first copies the model's
 * section and material values into those records (table1B, table1C, table1D, the composite size
 * and material lines, table4A, table4B, table4D, table5A and the user-defined stores). It does
 * this because the display code further down reads the records, not the model. It then sets unit
 * labels, general text, spans, supports, and the section and material panels. Finally it fills the
 * load grids for the one segment named by SegmentInLoads, in either the separate-case or the
 * pre-combined layout.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Beam
{
    public partial class Beam : Form
    {
        /// <summary>
        /// Runs in two phases: an optional copy from the model into the cached records, then a
        /// repaint that always runs. With the default false, the sizes and material values shown
        /// come from whatever the cached records already hold. A caller that changed
        /// _beamModel.Geometry or Materials and wants those values shown needs to pass true,
        /// because with false this method does not read them for the section or material boxes. The
        /// method also writes back to the model: UnitDivider, every unit label string and, for
        /// table-based sizes, NominalSize. Other code reading those fields sees the values set
        /// here.
        /// </summary>
        private void UpdateInput(bool readFromCalculationResult = false)
        {
            // Copy phase. It branches on the same flags as the display phase (SizeUserDefined,
            // ValuesUserDefined, BeamType and SpeciesRegion). As a result, each value copied here
            // lands in the record that the display phase later reads for the same combination of
            // flags.
            if (readFromCalculationResult)
            {
                // With SizeUserDefined "n" the section comes from a size table, so the model's
                // dimensions and section properties go into the record for that beam type. Any
                // other value of the flag takes the else branch, which keeps only height and
                // width.
                if (_beamModel.Geometry.SizeUserDefined == "n")
                {
                    // Sawn section: BeamHeight goes to d, BeamWidth to b, and NominalSize is kept
                    // as a string because the Sawn material code parses its leading number to
                    // choose a table. Area, Sxx, Syy, Ixx and Iyy are copied too, although the
                    // display phase shows only d, b and Nominal.
                    if (_beamModel.Geometry.BeamType == "Sawn")
                    {
                        table1BSelectedLine.d = _beamModel.Geometry.BeamHeight;
                        table1BSelectedLine.b = _beamModel.Geometry.BeamWidth;
                        table1BSelectedLine.Nominal = _beamModel.Geometry.NominalSize;
                        table1BSelectedLine.Area = _beamModel.Geometry.Area;
                        table1BSelectedLine.Sxx = _beamModel.Geometry.Sx;
                        table1BSelectedLine.Syy = _beamModel.Geometry.Sy;
                        table1BSelectedLine.Ixx = _beamModel.Geometry.Ix;
                        table1BSelectedLine.Iyy = _beamModel.Geometry.Iy;
                    }
                    else if (_beamModel.Geometry.BeamType == "Glulam")
                    {
                        // Glulam sections have one record per species region, and only "Western
                        // Species" and "Southern Pine" are handled. For any other region nothing
                        // is copied, and the display phase has no branch for it either, so the
                        // height and width boxes keep their previous text. These records use Width
                        // and A in place of b and Area, and they store no nominal string because
                        // the display phase builds one.
                        if (_beamModel.Geometry.SpeciesRegion == "Western Species")
                        {
                            table1CSelectedLine.d = _beamModel.Geometry.BeamHeight;
                            table1CSelectedLine.Width = _beamModel.Geometry.BeamWidth;
                            table1CSelectedLine.A = _beamModel.Geometry.Area;
                            table1CSelectedLine.Sx = _beamModel.Geometry.Sx;
                            table1CSelectedLine.Sy = _beamModel.Geometry.Sy;
                            table1CSelectedLine.Ix = _beamModel.Geometry.Ix;
                            table1CSelectedLine.Iy = _beamModel.Geometry.Iy;
                        }
                        else if (_beamModel.Geometry.SpeciesRegion == "Southern Pine")
                        {
                            // Southern Pine glulam mirrors the Western Species block into
                            // table1DSelectedLine with the same field mapping. When a section
                            // property is added, both blocks need to change together.
                            table1DSelectedLine.d = _beamModel.Geometry.BeamHeight;
                            table1DSelectedLine.Width = _beamModel.Geometry.BeamWidth;
                            table1DSelectedLine.A = _beamModel.Geometry.Area;
                            table1DSelectedLine.Sx = _beamModel.Geometry.Sx;
                            table1DSelectedLine.Sy = _beamModel.Geometry.Sy;
                            table1DSelectedLine.Ix = _beamModel.Geometry.Ix;
                            table1DSelectedLine.Iy = _beamModel.Geometry.Iy;
                        }
                    }
                    else if (_beamModel.Geometry.BeamType.Equals("Composite"))
                    {
                        // Composite sizes use a single record whatever SpeciesRegion holds. The
                        // display phase builds the nominal label from b and d instead of from a
                        // stored string.
                        tableComposite_SizeSelectedLine.d = _beamModel.Geometry.BeamHeight;
                        tableComposite_SizeSelectedLine.b = _beamModel.Geometry.BeamWidth;
                        tableComposite_SizeSelectedLine.A = _beamModel.Geometry.Area;
                        tableComposite_SizeSelectedLine.Sx = _beamModel.Geometry.Sx;
                        tableComposite_SizeSelectedLine.Sy = _beamModel.Geometry.Sy;
                        tableComposite_SizeSelectedLine.Ix = _beamModel.Geometry.Ix;
                        tableComposite_SizeSelectedLine.Iy = _beamModel.Geometry.Iy;
                    }
                }
                // save to the local copy ("this") so that it can be used in the UpdateInput section
                else
                {
                    // Only height and width are kept for user-defined sizes. The display phase
                    // formats these two fields with two decimals into the editable height and
                    // width boxes, and section properties from the model are not stored on this
                    // path.
                    textBox_BeamHeight_UserDefined = _beamModel.Geometry.BeamHeight;
                    textBox_BeamWidth_UserDefined = _beamModel.Geometry.BeamWidth;
                }

                // Material values follow the same pattern. Table-based values ("n") go into the
                // record that matches BeamType and, for Sawn, the nominal thickness and region.
                // Any other flag value sends them to the textBox_table* stores used for
                // user-defined input.
                if (_beamModel.Materials.ValuesUserDefined == "n")
                {
                    if (_beamModel.Geometry.BeamType == "Sawn")
                    {
                        // Takes the text before the first "x" in NominalSize, so "6x10" gives "6"
                        // and "2x8" gives "2". If NominalSize contains no "x", IndexOf returns -1
                        // and Substring throws ArgumentOutOfRangeException; a null NominalSize
                        // throws NullReferenceException.
                        string nominalThickness = _beamModel.Geometry.NominalSize.Substring(0, _beamModel.Geometry.NominalSize.IndexOf("x"));
                        // Drops any fractional part by splitting at ".", so "3.5" gives 3.
                        // Convert.ToInt32 throws FormatException when the part before the dot is
                        // not an integer, as when NominalSize begins with "x" and the piece before
                        // it is blank.
                        int nominalThicknessWhole = Convert.ToInt32(nominalThickness.Split('.')[0]);

                        // Whole thicknesses above 4 use table4D whatever the region. For example,
                        // "6x10" gives 6, which is above 4, so table4D is used; "4x8" gives 4,
                        // which is not, so it falls through to the region checks. Because this
                        // test comes first, the region is ignored for thick members.
                        if (nominalThicknessWhole > 4)
                        {
                            table4DSelectedLine.Name = _beamModel.Materials.Species;
                            table4DSelectedLine.SpeciesCommercialGrade = _beamModel.Materials.Grade;
                            table4DSelectedLine.Fb = _beamModel.Materials.Fb;
                            table4DSelectedLine.Ft = _beamModel.Materials.Ft;
                            table4DSelectedLine.Fv = _beamModel.Materials.Fv;
                            table4DSelectedLine.Fcp = _beamModel.Materials.FcPerpen;
                            table4DSelectedLine.Fc = _beamModel.Materials.FcParallel;
                            table4DSelectedLine.E = _beamModel.Materials.E;
                            table4DSelectedLine.Emin = _beamModel.Materials.Emin;
                            table4DSelectedLine.Gravity = _beamModel.Materials.SpGravity;
                        }
                        else if (_beamModel.Geometry.SpeciesRegion == "Western Species")
                        {
                            // A thickness of 4 or less with region "Western Species" fills
                            // table4A. If the region is neither of the two listed, no sawn
                            // material record is filled.
                            table4ASelectedLine.Name = _beamModel.Materials.Species;
                            table4ASelectedLine.SpeciesCommercialGrade = _beamModel.Materials.Grade;
                            table4ASelectedLine.Fb = _beamModel.Materials.Fb;
                            table4ASelectedLine.Ft = _beamModel.Materials.Ft;
                            table4ASelectedLine.Fv = _beamModel.Materials.Fv;
                            table4ASelectedLine.Fcp = _beamModel.Materials.FcPerpen;
                            table4ASelectedLine.Fc = _beamModel.Materials.FcParallel;
                            table4ASelectedLine.E = _beamModel.Materials.E;
                            table4ASelectedLine.Emin = _beamModel.Materials.Emin;
                            table4ASelectedLine.Gravity = _beamModel.Materials.SpGravity;
                        }
                        else if (_beamModel.Geometry.SpeciesRegion == "Southern Pine")
                        {
                            // Uses the same field mapping as table4A and is filled for "Southern
                            // Pine" members of thickness 4 or less. In all three sawn tables, Fcp
                            // takes FcPerpen and Fc takes FcParallel.
                            table4BSelectedLine.Name = _beamModel.Materials.Species;
                            table4BSelectedLine.SpeciesCommercialGrade = _beamModel.Materials.Grade;
                            table4BSelectedLine.Fb = _beamModel.Materials.Fb;
                            table4BSelectedLine.Ft = _beamModel.Materials.Ft;
                            table4BSelectedLine.Fv = _beamModel.Materials.Fv;
                            table4BSelectedLine.Fcp = _beamModel.Materials.FcPerpen;
                            table4BSelectedLine.Fc = _beamModel.Materials.FcParallel;
                            table4BSelectedLine.E = _beamModel.Materials.E;
                            table4BSelectedLine.Emin = _beamModel.Materials.Emin;
                            table4BSelectedLine.Gravity = _beamModel.Materials.SpGravity;
                        }
                    }
                    else if (_beamModel.Geometry.BeamType == "Glulam")
                    {
                        // Glulam materials use a single table5A record for both regions. Strengths
                        // and moduli come in x and y sets. Ft, Fc and the two specific gravities
                        // complete the record: the top and bottom value goes to G, the side value
                        // to G1.
                        table5ASelectedLine.CombianationSymbol = _beamModel.Materials.CombinationSymbol;
                        table5ASelectedLine.SpeciesOuter_Core = _beamModel.Materials.SpeciesOuterCore;
                        table5ASelectedLine.FbxPlus = _beamModel.Materials.FbxPos;
                        table5ASelectedLine.FbxMinus = _beamModel.Materials.FbxNeg;
                        table5ASelectedLine.Fcxt = _beamModel.Materials.FcxPerpenTension;
                        table5ASelectedLine.Fcxc = _beamModel.Materials.FcxPerpenCompression;
                        table5ASelectedLine.Fvx = _beamModel.Materials.Fvx;
                        table5ASelectedLine.ExTrue = _beamModel.Materials.ExTrue;
                        table5ASelectedLine.ExApp = _beamModel.Materials.ExApp;
                        table5ASelectedLine.ExMin = _beamModel.Materials.ExMin;
                        table5ASelectedLine.Fby = _beamModel.Materials.Fby;
                        table5ASelectedLine.Fcy = _beamModel.Materials.FcyPerpen;
                        table5ASelectedLine.Fvy = _beamModel.Materials.Fvy;
                        table5ASelectedLine.EyTrue = _beamModel.Materials.EyTrue;
                        table5ASelectedLine.EyApp = _beamModel.Materials.EyApp;
                        table5ASelectedLine.EyMin = _beamModel.Materials.EyMin;
                        table5ASelectedLine.Ft = _beamModel.Materials.Ft;
                        table5ASelectedLine.Fc = _beamModel.Materials.Fc;
                        table5ASelectedLine.G = _beamModel.Materials.SpGravityTopBot;
                        table5ASelectedLine.G1 = _beamModel.Materials.SpGravitySide;
                    }
                    else if (_beamModel.Geometry.BeamType.Equals("Composite"))
                    {
                        // Composite materials keep Grade plus the x and y strengths, Ft, Fc, E,
                        // Emin and G, all read from the model's *_Composite fields.
                        tableComposite_MaterialSelectedLine.Grade = _beamModel.Materials.Grade_Composite;
                        tableComposite_MaterialSelectedLine.Fbx = _beamModel.Materials.Fbx_Composite;
                        tableComposite_MaterialSelectedLine.Fvx = _beamModel.Materials.Fvx_Composite;
                        tableComposite_MaterialSelectedLine.FcxPerpen = _beamModel.Materials.FcxPerpen_Composite;
                        tableComposite_MaterialSelectedLine.Fby = _beamModel.Materials.Fby_Composite;
                        tableComposite_MaterialSelectedLine.Fvy = _beamModel.Materials.Fvy_Composite;
                        tableComposite_MaterialSelectedLine.FcyPerpen = _beamModel.Materials.FcyPerpen_Composite;
                        tableComposite_MaterialSelectedLine.Ft = _beamModel.Materials.Ft_Composite;
                        tableComposite_MaterialSelectedLine.Fc = _beamModel.Materials.Fc_Composite;
                        tableComposite_MaterialSelectedLine.E = _beamModel.Materials.E_Composite;
                        tableComposite_MaterialSelectedLine.Emin = _beamModel.Materials.Emin_Composite;
                        tableComposite_MaterialSelectedLine.G = _beamModel.Materials.SpGravity_Composite;
                    }
                }
                else
                {
                    // User-defined materials go into the textBox_table* stores. For Sawn and
                    // Glulam these stores hold numbers only, so no species, grade or combination
                    // names are copied, and the display phase labels those "User-defined". Sawn
                    // values are stored by region alone, with no thickness test, unlike the table
                    // path.
                    if (_beamModel.Geometry.BeamType == "Sawn")
                    {
                        if (_beamModel.Geometry.SpeciesRegion == "Western Species")
                        {
                            // Eight sawn values for Western Species. A region other than the two
                            // listed copies nothing on this path.
                            textBox_table4A.Fb = _beamModel.Materials.Fb;
                            textBox_table4A.Ft = _beamModel.Materials.Ft;
                            textBox_table4A.Fv = _beamModel.Materials.Fv;
                            textBox_table4A.Fcp = _beamModel.Materials.FcPerpen;
                            textBox_table4A.Fc = _beamModel.Materials.FcParallel;
                            textBox_table4A.E = _beamModel.Materials.E;
                            textBox_table4A.Emin = _beamModel.Materials.Emin;
                            textBox_table4A.Gravity = _beamModel.Materials.SpGravity;
                        }
                        else if (_beamModel.Geometry.SpeciesRegion == "Southern Pine")
                        {
                            // The same eight values for Southern Pine go into the separate
                            // textBox_table4B store, so switching region later shows that region's
                            // own user-defined numbers.
                            textBox_table4B.Fb = _beamModel.Materials.Fb;
                            textBox_table4B.Ft = _beamModel.Materials.Ft;
                            textBox_table4B.Fv = _beamModel.Materials.Fv;
                            textBox_table4B.Fcp = _beamModel.Materials.FcPerpen;
                            textBox_table4B.Fc = _beamModel.Materials.FcParallel;
                            textBox_table4B.E = _beamModel.Materials.E;
                            textBox_table4B.Emin = _beamModel.Materials.Emin;
                            textBox_table4B.Gravity = _beamModel.Materials.SpGravity;
                        }
                    }
                    else if (_beamModel.Geometry.BeamType == "Glulam")
                    {
                        // One glulam store serves both regions. It holds the same eighteen numeric
                        // fields as table5A, without the two name fields.
                        textBox_table5A.FbxPlus = _beamModel.Materials.FbxPos;
                        textBox_table5A.FbxMinus = _beamModel.Materials.FbxNeg;
                        textBox_table5A.Fcxt = _beamModel.Materials.FcxPerpenTension;
                        textBox_table5A.Fcxc = _beamModel.Materials.FcxPerpenCompression;
                        textBox_table5A.Fvx = _beamModel.Materials.Fvx;
                        textBox_table5A.ExTrue = _beamModel.Materials.ExTrue;
                        textBox_table5A.ExApp = _beamModel.Materials.ExApp;
                        textBox_table5A.ExMin = _beamModel.Materials.ExMin;
                        textBox_table5A.Fby = _beamModel.Materials.Fby;
                        textBox_table5A.Fcy = _beamModel.Materials.FcyPerpen;
                        textBox_table5A.Fvy = _beamModel.Materials.Fvy;
                        textBox_table5A.EyTrue = _beamModel.Materials.EyTrue;
                        textBox_table5A.EyApp = _beamModel.Materials.EyApp;
                        textBox_table5A.EyMin = _beamModel.Materials.EyMin;
                        textBox_table5A.Ft = _beamModel.Materials.Ft;
                        textBox_table5A.Fc = _beamModel.Materials.Fc;
                        textBox_table5A.G = _beamModel.Materials.SpGravityTopBot;
                        textBox_table5A.G1 = _beamModel.Materials.SpGravitySide;
                    }
                    else if (_beamModel.Geometry.BeamType.Equals("Composite"))
                    {
                        // The composite store also receives Grade, but this method does not
                        // display it: the display phase sets the grade label to "User-defined".
                        textBox_tableComposite_Material.Grade = _beamModel.Materials.Grade_Composite;
                        textBox_tableComposite_Material.Fbx = _beamModel.Materials.Fbx_Composite;
                        textBox_tableComposite_Material.Fvx = _beamModel.Materials.Fvx_Composite;
                        textBox_tableComposite_Material.FcxPerpen = _beamModel.Materials.FcxPerpen_Composite;
                        textBox_tableComposite_Material.Fby = _beamModel.Materials.Fby_Composite;
                        textBox_tableComposite_Material.Fvy = _beamModel.Materials.Fvy_Composite;
                        textBox_tableComposite_Material.FcyPerpen = _beamModel.Materials.FcyPerpen_Composite;
                        textBox_tableComposite_Material.Ft = _beamModel.Materials.Ft_Composite;
                        textBox_tableComposite_Material.Fc = _beamModel.Materials.Fc_Composite;
                        textBox_tableComposite_Material.E = _beamModel.Materials.E_Composite;
                        textBox_tableComposite_Material.Emin = _beamModel.Materials.Emin_Composite;
                        textBox_tableComposite_Material.G = _beamModel.Materials.SpGravity_Composite;
                    }
                }
            }

            // UnitDivider is 12 for "us" and 100 for any other Units value, including "si" and the
            // third system below. These match the length pairs set next: 12 in per ft, and 100 cm
            // per m. The value is stored in the shared model so other code can use it.
            if (_beamModel.UnitsVariables.Units == "us")
                _beamModel.UnitsVariables.UnitDivider = 12;
            else
                _beamModel.UnitsVariables.UnitDivider = 100;


            // Label strings for "us" are written into the shared model. The property names stay
            // the same in every system, so K_ft holds "k-ft" here but "KN-m" or "Tn-m" in the
            // others. Code that prints units can read these properties instead of hard-coding
            // text.
            if (_beamModel.UnitsVariables.Units == "us")
            {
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
                _beamModel.UnitsVariables.In3 = "in³";
                _beamModel.UnitsVariables.In4 = "in⁴";
                _beamModel.UnitsVariables.Psi = "psi";
                _beamModel.UnitsVariables.Plf = "plf";
            }
            else if (_beamModel.UnitsVariables.Units == "si")
            {
                // "si" labels: lengths in cm and m, and forces in KN. Stress uses MPa for the Ksi
                // slot but KPa for the Psi and Psf slots.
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
                _beamModel.UnitsVariables.In3 = "cm³";
                _beamModel.UnitsVariables.In4 = "cm⁴";
                _beamModel.UnitsVariables.Psi = "KPa";
                _beamModel.UnitsVariables.Plf = "N/m";
            }
            else
            {
                // Any Units value other than "us" and "si" gets this metric set based on tonnes
                // and kilograms; for example, Ksi and Psi are both "Kg/cm²". An unrecognized Units
                // string therefore lands here instead of failing.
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
                _beamModel.UnitsVariables.In3 = "cm³";
                _beamModel.UnitsVariables.In4 = "cm⁴";
                _beamModel.UnitsVariables.Psi = "Kg/cm²";
                _beamModel.UnitsVariables.Plf = "Kg/m";
            }

            // General
            companyNameText.Text = _beamModel.GlobalVariables.CompanyName;
            // The general text fields are copied as they are. textBox15 to textBox18 receive
            // project, engineer, description and notes, in that order.
            textBox15.Text = _beamModel.General.Project;
            textBox16.Text = _beamModel.General.Engineer;
            textBox17.Text = _beamModel.General.Description;
            textBox18.Text = _beamModel.General.Notes;

            // Geometry
            textBox_Span1.Text = _beamModel.Geometry.SpanLength[1].ToString("F2");
            // SpanLength is read at indices 1 through 7, one box each, with two decimals; index 0
            // is not read here. The same indices serve as the segment number chosen further down
            // for the load grids, where 6 is "L Cant" and 7 is any other name.
            textBox_Span2.Text = _beamModel.Geometry.SpanLength[2].ToString("F2");
            textBox_Span3.Text = _beamModel.Geometry.SpanLength[3].ToString("F2");
            textBox_Span4.Text = _beamModel.Geometry.SpanLength[4].ToString("F2");
            textBox_Span5.Text = _beamModel.Geometry.SpanLength[5].ToString("F2");
            textBox_Span6.Text = _beamModel.Geometry.SpanLength[6].ToString("F2");
            textBox_Span7.Text = _beamModel.Geometry.SpanLength[7].ToString("F2");
            // Support length is shown with one decimal, while spans use two.
            textBox_supportLength.Text = _beamModel.Geometry.SupportLength.ToString("F1");

            // The first support combo always shows LeftSupport, whatever the number of supports.
            comboBox_Support1.SelectedItem = _beamModel.Geometry.LeftSupport;
            // NumberOfSupports selects which combo shows RightSupport, and every combo between the
            // first and that one is set to "Pinned". For example, 4 supports sets Support2 and
            // Support3 to "Pinned" and Support4 to RightSupport. Counts outside 2 to 6 leave
            // combos 2 to 6 untouched, and combos beyond the last support are not cleared here.
            if (_beamModel.Geometry.NumberOfSupports == 2)
            {
                comboBox_Support2.SelectedItem = _beamModel.Geometry.RightSupport;
            }
            else if (_beamModel.Geometry.NumberOfSupports == 3)
            {
                comboBox_Support2.SelectedItem = "Pinned";
                comboBox_Support3.SelectedItem = _beamModel.Geometry.RightSupport;
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                comboBox_Support2.SelectedItem = "Pinned";
                comboBox_Support3.SelectedItem = "Pinned";
                comboBox_Support4.SelectedItem = _beamModel.Geometry.RightSupport;
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                comboBox_Support2.SelectedItem = "Pinned";
                comboBox_Support3.SelectedItem = "Pinned";
                comboBox_Support4.SelectedItem = "Pinned";
                comboBox_Support5.SelectedItem = _beamModel.Geometry.RightSupport;
            }
            else if (_beamModel.Geometry.NumberOfSupports == 6)
            {
                comboBox_Support2.SelectedItem = "Pinned";
                comboBox_Support3.SelectedItem = "Pinned";
                comboBox_Support4.SelectedItem = "Pinned";
                comboBox_Support5.SelectedItem = "Pinned";
                comboBox_Support6.SelectedItem = _beamModel.Geometry.RightSupport;
            }

            // Size display. "n" enables the size database button and locks the height and width
            // boxes so table values cannot be typed over. Any other value unlocks the boxes and
            // shows the user-defined pair.
            if (_beamModel.Geometry.SizeUserDefined == "n")
            {
                button_SizeDatabase.Enabled = true;
                textBox_BeamWidth.Enabled = textBox_BeamHeight.Enabled = false;

                if (_beamModel.Geometry.BeamType == "Sawn")
                {
                    // Sawn shows d as height and b as width. It copies the record's Nominal string
                    // both to the label and back into the model, so the materials section below
                    // parses the thickness from this table value.
                    textBox_BeamHeight.Text = table1BSelectedLine.d.ToString("F2");
                    textBox_BeamWidth.Text = table1BSelectedLine.b.ToString("F2");
                    label_NominalSize.Text = table1BSelectedLine.Nominal;
                    _beamModel.Geometry.NominalSize = table1BSelectedLine.Nominal;
                }
                else if (_beamModel.Geometry.BeamType == "Glulam")
                {
                    if (_beamModel.Geometry.SpeciesRegion == "Western Species")
                    {
                        textBox_BeamHeight.Text = table1CSelectedLine.d.ToString("F2");
                        textBox_BeamWidth.Text = table1CSelectedLine.Width.ToString("F2");
                        // Glulam has no stored nominal string, so one is built as width, "x",
                        // depth, each with two decimals. For example, Width 5.5 and d 12 give
                        // "5.50x12.00", which is written to both the label and the model.
                        label_NominalSize.Text = table1CSelectedLine.Width.ToString("F2") + "x" + table1CSelectedLine.d.ToString("F2");
                        _beamModel.Geometry.NominalSize = table1CSelectedLine.Width.ToString("F2") + "x" + table1CSelectedLine.d.ToString("F2");
                    }
                    else if (_beamModel.Geometry.SpeciesRegion == "Southern Pine")
                    {
                        textBox_BeamHeight.Text = table1DSelectedLine.d.ToString("F2");
                        textBox_BeamWidth.Text = table1DSelectedLine.Width.ToString("F2");
                        label_NominalSize.Text = table1DSelectedLine.Width.ToString("F2") + "x" + table1DSelectedLine.d.ToString("F2");
                        _beamModel.Geometry.NominalSize = table1DSelectedLine.Width.ToString("F2") + "x" + table1DSelectedLine.d.ToString("F2");
                    }
                }
                else if (_beamModel.Geometry.BeamType.Equals("Composite"))
                {
                    // Composite builds the same width-by-depth string from b and d of its size
                    // record and stores it in the model as NominalSize.
                    textBox_BeamHeight.Text = tableComposite_SizeSelectedLine.d.ToString("F2");
                    textBox_BeamWidth.Text = tableComposite_SizeSelectedLine.b.ToString("F2");
                    label_NominalSize.Text = tableComposite_SizeSelectedLine.b.ToString("F2") + "x" + tableComposite_SizeSelectedLine.d.ToString("F2");
                    _beamModel.Geometry.NominalSize = tableComposite_SizeSelectedLine.b.ToString("F2") + "x" + tableComposite_SizeSelectedLine.d.ToString("F2");
                }
            }
            else
            {
                // User-defined sizes: the database button is off, the label is fixed at
                // "User-defined" and the boxes are editable. NominalSize in the model is not
                // updated on this path, so it keeps whatever value it had.
                button_SizeDatabase.Enabled = false;
                label_NominalSize.Text = "User-defined";
                textBox_BeamWidth.Enabled = textBox_BeamHeight.Enabled = true;
                // The values come from the two form fields set in the copy phase (or by other
                // code) and are formatted to two decimals. The current culture decides the decimal
                // separator.
                textBox_BeamHeight.Text = textBox_BeamHeight_UserDefined.ToString("F2");
                textBox_BeamWidth.Text = textBox_BeamWidth_UserDefined.ToString("F2");
            }

            // Beam-type visuals. The matching geometry picture is brought to the front, and only
            // Sawn shows the incised-lumber check box. Composite hides the species combo, shows
            // the composite-type combo and renames the label. A BeamType other than these three
            // leaves the controls as they were.
            if (_beamModel.Geometry.BeamType == "Sawn")
            {
                pictureBox_GeometrySawn.BringToFront();
                checkBox_IncisedLumber.Visible = true;
                label_Species.Text = "Species Region";
                comboBox_Species.Visible = true;
                comboBox_CompositeType.Visible = false;
            }
            else if (_beamModel.Geometry.BeamType == "Glulam")
            {
                pictureBox_GeometryGlulam.BringToFront();
                checkBox_IncisedLumber.Visible = false;
                label_Species.Text = "Species Region";
                comboBox_Species.Visible = true;
                comboBox_CompositeType.Visible = false;
            }
            else if (_beamModel.Geometry.BeamType == "Composite")
            {
                pictureBox_GeometryComposite.BringToFront();
                checkBox_IncisedLumber.Visible = false;
                label_Species.Text = "Composite Type";
                comboBox_Species.Visible = false;
                comboBox_CompositeType.Visible = true;
            }

            // Materials
            textBox_MoistureContent.Text = _beamModel.Materials.MoistureContent.ToString("F0");

            // Materials. "n" enables the values database button, disables the active type's
            // strength boxes and fills them from the cached records. Otherwise the boxes are
            // enabled and filled from the user-defined stores. Moisture content, set just above,
            // is shown as a whole number in both cases.
            if (_beamModel.Materials.ValuesUserDefined == "n")
            {
                button_ValuesDatabase.Enabled = true;

                if (_beamModel.Geometry.BeamType == "Sawn")
                {
                    pictureBox_MaterialsSawn.BringToFront();
                    textBox_Fb.Enabled = textBox_Ft.Enabled = textBox_Fv.Enabled = textBox_FcPerpen.Enabled =
                        textBox_FcParallel.Enabled = textBox_E.Enabled = textBox_Emin.Enabled = textBox_SpGravity.Enabled = false;
                    // Sawn places the adjustment-factors group at y 385 and shows only panel_4A of
                    // the three material panels. Composite uses the same y, while Glulam moves the
                    // group to y 454.
                    groupBox_AdjustmentFactors.Location = new Point(43, 385);
                    panel_4A.Visible = true;
                    panel_5A.Visible = false;
                    panel_Composite.Visible = false;

                    // This is the same thickness parse as in the copy phase. For table-based sizes
                    // it uses the NominalSize just written from table1BSelectedLine. For
                    // user-defined sizes it parses whatever NominalSize already held, and the same
                    // exceptions apply if that has no "x" or no leading integer.
                    string nominalThickness = _beamModel.Geometry.NominalSize.Substring(0, _beamModel.Geometry.NominalSize.IndexOf("x"));
                    int nominalThicknessWhole = Convert.ToInt32(nominalThickness.Split('.')[0]);

                    // A thickness above 4 selects table4D; otherwise the region's record is used.
                    // This mirrors the copy phase, so the record shown is the one filled there.
                    // Stresses show as whole numbers and specific gravity with two decimals. A
                    // region other than the two listed, at thickness 4 or less, leaves the boxes
                    // and labels unchanged.
                    if (nominalThicknessWhole > 4)
                    {
                        label_SpeciesName.Text = table4DSelectedLine.Name;
                        label_Grade.Text = table4DSelectedLine.SpeciesCommercialGrade;
                        textBox_Fb.Text = table4DSelectedLine.Fb.ToString("F0");
                        textBox_Ft.Text = table4DSelectedLine.Ft.ToString("F0");
                        textBox_Fv.Text = table4DSelectedLine.Fv.ToString("F0");
                        textBox_FcPerpen.Text = table4DSelectedLine.Fcp.ToString("F0");
                        textBox_FcParallel.Text = table4DSelectedLine.Fc.ToString("F0");
                        textBox_E.Text = table4DSelectedLine.E.ToString("F0");
                        textBox_Emin.Text = table4DSelectedLine.Emin.ToString("F0");
                        textBox_SpGravity.Text = table4DSelectedLine.Gravity.ToString("F2");
                    }
                    else if (_beamModel.Geometry.SpeciesRegion == "Western Species")
                    {
                        label_SpeciesName.Text = table4ASelectedLine.Name;
                        label_Grade.Text = table4ASelectedLine.SpeciesCommercialGrade;
                        textBox_Fb.Text = table4ASelectedLine.Fb.ToString("F0");
                        textBox_Ft.Text = table4ASelectedLine.Ft.ToString("F0");
                        textBox_Fv.Text = table4ASelectedLine.Fv.ToString("F0");
                        textBox_FcPerpen.Text = table4ASelectedLine.Fcp.ToString("F0");
                        textBox_FcParallel.Text = table4ASelectedLine.Fc.ToString("F0");
                        textBox_E.Text = table4ASelectedLine.E.ToString("F0");
                        textBox_Emin.Text = table4ASelectedLine.Emin.ToString("F0");
                        textBox_SpGravity.Text = table4ASelectedLine.Gravity.ToString("F2");
                    }
                    else if (_beamModel.Geometry.SpeciesRegion == "Southern Pine")
                    {
                        label_SpeciesName.Text = table4BSelectedLine.Name;
                        label_Grade.Text = table4BSelectedLine.SpeciesCommercialGrade;
                        textBox_Fb.Text = table4BSelectedLine.Fb.ToString("F0");
                        textBox_Ft.Text = table4BSelectedLine.Ft.ToString("F0");
                        textBox_Fv.Text = table4BSelectedLine.Fv.ToString("F0");
                        textBox_FcPerpen.Text = table4BSelectedLine.Fcp.ToString("F0");
                        textBox_FcParallel.Text = table4BSelectedLine.Fc.ToString("F0");
                        textBox_E.Text = table4BSelectedLine.E.ToString("F0");
                        textBox_Emin.Text = table4BSelectedLine.Emin.ToString("F0");
                        textBox_SpGravity.Text = table4BSelectedLine.Gravity.ToString("F2");
                    }
                }
                else if (_beamModel.Geometry.BeamType == "Glulam")
                {
                    // Glulam disables its eighteen numeric boxes together, then fills them from
                    // table5A. The two labels show the combination symbol and the outer/core
                    // species.
                    pictureBox_MaterialsGlulam.BringToFront();
                    textBox_FbxPos.Enabled = textBox_FbxNeg.Enabled = textBox_FcxPerpTens.Enabled = textBox_FcxPerpComp.Enabled =
                        textBox_Fvx.Enabled = textBox_ExTrue.Enabled = textBox_ExApp.Enabled = textBox_ExMin.Enabled =
                        textBox_Fby.Enabled = textBox_FcyPerpComp.Enabled = textBox_Fvy.Enabled = textBox_EyTrue.Enabled =
                        textBox_EyApp.Enabled = textBox_EyMin.Enabled = textBox_Ft_5A.Enabled = textBox_Fc.Enabled =
                        textBox_SpGravityTopBot.Enabled = textBox_SpGravitySide.Enabled = false;
                    // Glulam places the adjustment-factors group lower, at y 454, and shows
                    // panel_5A alone.
                    groupBox_AdjustmentFactors.Location = new Point(43, 454);
                    panel_4A.Visible = false;
                    panel_5A.Visible = true;
                    panel_Composite.Visible = false;

                    label_CombSymbol.Text = table5ASelectedLine.CombianationSymbol;
                    label_OuterCore.Text = table5ASelectedLine.SpeciesOuter_Core;
                    textBox_FbxPos.Text = table5ASelectedLine.FbxPlus.ToString("F0");
                    textBox_FbxNeg.Text = table5ASelectedLine.FbxMinus.ToString("F0");
                    textBox_FcxPerpTens.Text = table5ASelectedLine.Fcxt.ToString("F0");
                    textBox_FcxPerpComp.Text = table5ASelectedLine.Fcxc.ToString("F0");
                    textBox_Fvx.Text = table5ASelectedLine.Fvx.ToString("F0");
                    textBox_ExTrue.Text = table5ASelectedLine.ExTrue.ToString("F0");
                    textBox_ExApp.Text = table5ASelectedLine.ExApp.ToString("F0");
                    textBox_ExMin.Text = table5ASelectedLine.ExMin.ToString("F0");
                    textBox_Fby.Text = table5ASelectedLine.Fby.ToString("F0");
                    textBox_FcyPerpComp.Text = table5ASelectedLine.Fcy.ToString("F0");
                    textBox_Fvy.Text = table5ASelectedLine.Fvy.ToString("F0");
                    textBox_EyTrue.Text = table5ASelectedLine.EyTrue.ToString("F0");
                    textBox_EyApp.Text = table5ASelectedLine.EyApp.ToString("F0");
                    textBox_EyMin.Text = table5ASelectedLine.EyMin.ToString("F0");
                    textBox_Ft_5A.Text = table5ASelectedLine.Ft.ToString("F0");
                    textBox_Fc.Text = table5ASelectedLine.Fc.ToString("F0");
                    textBox_SpGravityTopBot.Text = table5ASelectedLine.G.ToString("F2");
                    textBox_SpGravitySide.Text = table5ASelectedLine.G1.ToString("F2");
                }
                else if (_beamModel.Geometry.BeamType == "Composite")
                {
                    // Composite disables its eleven boxes and fills them from
                    // tableComposite_MaterialSelectedLine. The grade label takes the record's
                    // Grade string.
                    pictureBox_MaterialsComposite.BringToFront();
                    textBox_Fbx_Composite.Enabled = textBox_Fvx_Composite.Enabled = textBox_FcxPerp_Composite.Enabled =
                        textBox_Fby_Composite.Enabled = textBox_Fvy_Composite.Enabled = textBox_FcyPerp_Composite.Enabled =
                        textBox_Ft_Composite.Enabled = textBox_Fc_Composite.Enabled = textBox_Ex_Composite.Enabled =
                        textBox_Ey_Composite.Enabled = textBox_G_Composite.Enabled = false;
                    groupBox_AdjustmentFactors.Location = new Point(43, 385);
                    panel_4A.Visible = false;
                    panel_5A.Visible = false;
                    panel_Composite.Visible = true;

                    label_Grade_Composite.Text = tableComposite_MaterialSelectedLine.Grade;
                    textBox_Fbx_Composite.Text = tableComposite_MaterialSelectedLine.Fbx.ToString("F0");
                    textBox_Fvx_Composite.Text = tableComposite_MaterialSelectedLine.Fvx.ToString("F0");
                    textBox_FcxPerp_Composite.Text = tableComposite_MaterialSelectedLine.FcxPerpen.ToString("F0");
                    textBox_Fby_Composite.Text = tableComposite_MaterialSelectedLine.Fby.ToString("F0");
                    textBox_Fvy_Composite.Text = tableComposite_MaterialSelectedLine.Fvy.ToString("F0");
                    textBox_FcyPerp_Composite.Text = tableComposite_MaterialSelectedLine.FcyPerpen.ToString("F0");
                    textBox_Ft_Composite.Text = tableComposite_MaterialSelectedLine.Ft.ToString("F0");
                    textBox_Fc_Composite.Text = tableComposite_MaterialSelectedLine.Fc.ToString("F0");
                    textBox_Ex_Composite.Text = tableComposite_MaterialSelectedLine.E.ToString("F0");
                    textBox_Ey_Composite.Text = tableComposite_MaterialSelectedLine.Emin.ToString("F0");
                    textBox_G_Composite.Text = tableComposite_MaterialSelectedLine.G.ToString("F2");
                }
            }
            else
            {
                // User-defined materials turn the database button off and enable the same boxes
                // for editing, with the name labels set to "User-defined".
                button_ValuesDatabase.Enabled = false;

                if (_beamModel.Geometry.BeamType == "Sawn")
                {
                    pictureBox_MaterialsSawn.BringToFront();
                    label_SpeciesName.Text = "User-defined";
                    label_Grade.Text = "User-defined";
                    textBox_Fb.Enabled = textBox_Ft.Enabled = textBox_Fv.Enabled = textBox_FcPerpen.Enabled =
                        textBox_FcParallel.Enabled = textBox_E.Enabled = textBox_Emin.Enabled = textBox_SpGravity.Enabled = true;
                    groupBox_AdjustmentFactors.Location = new Point(43, 385);
                    panel_4A.Visible = true;
                    panel_5A.Visible = false;
                    panel_Composite.Visible = false;

                    // Sawn user-defined values are picked by region only. This matches the copy
                    // phase, which also skips the thickness test on this path. A region other than
                    // the two listed leaves the boxes with their previous text.
                    if (_beamModel.Geometry.SpeciesRegion == "Western Species")
                    {
                        textBox_Fb.Text = textBox_table4A.Fb.ToString("F0");
                        textBox_Ft.Text = textBox_table4A.Ft.ToString("F0");
                        textBox_Fv.Text = textBox_table4A.Fv.ToString("F0");
                        textBox_FcPerpen.Text = textBox_table4A.Fcp.ToString("F0");
                        textBox_FcParallel.Text = textBox_table4A.Fc.ToString("F0");
                        textBox_E.Text = textBox_table4A.E.ToString("F0");
                        textBox_Emin.Text = textBox_table4A.Emin.ToString("F0");
                        textBox_SpGravity.Text = textBox_table4A.Gravity.ToString("F2");
                    }
                    else if (_beamModel.Geometry.SpeciesRegion == "Southern Pine")
                    {
                        textBox_Fb.Text = textBox_table4B.Fb.ToString("F0");
                        textBox_Ft.Text = textBox_table4B.Ft.ToString("F0");
                        textBox_Fv.Text = textBox_table4B.Fv.ToString("F0");
                        textBox_FcPerpen.Text = textBox_table4B.Fcp.ToString("F0");
                        textBox_FcParallel.Text = textBox_table4B.Fc.ToString("F0");
                        textBox_E.Text = textBox_table4B.E.ToString("F0");
                        textBox_Emin.Text = textBox_table4B.Emin.ToString("F0");
                        textBox_SpGravity.Text = textBox_table4B.Gravity.ToString("F2");
                    }
                }
                else if (_beamModel.Geometry.BeamType == "Glulam")
                {
                    pictureBox_MaterialsGlulam.BringToFront();
                    // Glulam sets both name labels to "User-defined" and fills the eighteen
                    // enabled boxes from textBox_table5A.
                    label_CombSymbol.Text = "User-defined";
                    label_OuterCore.Text = "User-defined";
                    textBox_FbxPos.Enabled = textBox_FbxNeg.Enabled = textBox_FcxPerpTens.Enabled = textBox_FcxPerpComp.Enabled =
                        textBox_Fvx.Enabled = textBox_ExTrue.Enabled = textBox_ExApp.Enabled = textBox_ExMin.Enabled =
                        textBox_Fby.Enabled = textBox_FcyPerpComp.Enabled = textBox_Fvy.Enabled = textBox_EyTrue.Enabled =
                        textBox_EyApp.Enabled = textBox_EyMin.Enabled = textBox_Ft_5A.Enabled = textBox_Fc.Enabled =
                        textBox_SpGravityTopBot.Enabled = textBox_SpGravitySide.Enabled = true;
                    groupBox_AdjustmentFactors.Location = new Point(43, 454);
                    panel_4A.Visible = false;
                    panel_5A.Visible = true;
                    panel_Composite.Visible = false;

                    textBox_FbxPos.Text = textBox_table5A.FbxPlus.ToString("F0");
                    textBox_FbxNeg.Text = textBox_table5A.FbxMinus.ToString("F0");
                    textBox_FcxPerpTens.Text = textBox_table5A.Fcxt.ToString("F0");
                    textBox_FcxPerpComp.Text = textBox_table5A.Fcxc.ToString("F0");
                    textBox_Fvx.Text = textBox_table5A.Fvx.ToString("F0");
                    textBox_ExTrue.Text = textBox_table5A.ExTrue.ToString("F0");
                    textBox_ExApp.Text = textBox_table5A.ExApp.ToString("F0");
                    textBox_ExMin.Text = textBox_table5A.ExMin.ToString("F0");
                    textBox_Fby.Text = textBox_table5A.Fby.ToString("F0");
                    textBox_FcyPerpComp.Text = textBox_table5A.Fcy.ToString("F0");
                    textBox_Fvy.Text = textBox_table5A.Fvy.ToString("F0");
                    textBox_EyTrue.Text = textBox_table5A.EyTrue.ToString("F0");
                    textBox_EyApp.Text = textBox_table5A.EyApp.ToString("F0");
                    textBox_EyMin.Text = textBox_table5A.EyMin.ToString("F0");
                    textBox_Ft_5A.Text = textBox_table5A.Ft.ToString("F0");
                    textBox_Fc.Text = textBox_table5A.Fc.ToString("F0");
                    textBox_SpGravityTopBot.Text = textBox_table5A.G.ToString("F2");
                    textBox_SpGravitySide.Text = textBox_table5A.G1.ToString("F2");
                }
                else if (_beamModel.Geometry.BeamType == "Composite")
                {
                    // Composite enables its boxes and fills them from
                    // textBox_tableComposite_Material, with stresses as whole numbers and G with
                    // two decimals.
                    pictureBox_MaterialsComposite.BringToFront();
                    textBox_Fbx_Composite.Enabled = textBox_Fvx_Composite.Enabled = textBox_FcxPerp_Composite.Enabled =
                        textBox_Fby_Composite.Enabled = textBox_Fvy_Composite.Enabled = textBox_FcyPerp_Composite.Enabled =
                        textBox_Ft_Composite.Enabled = textBox_Fc_Composite.Enabled = textBox_Ex_Composite.Enabled =
                        textBox_Ey_Composite.Enabled = textBox_G_Composite.Enabled = true;
                    groupBox_AdjustmentFactors.Location = new Point(43, 385);
                    panel_4A.Visible = false;
                    panel_5A.Visible = false;
                    panel_Composite.Visible = true;

                    label_Grade_Composite.Text = "User-defined";
                    textBox_Fbx_Composite.Text = textBox_tableComposite_Material.Fbx.ToString("F0");
                    textBox_Fvx_Composite.Text = textBox_tableComposite_Material.Fvx.ToString("F0");
                    textBox_FcxPerp_Composite.Text = textBox_tableComposite_Material.FcxPerpen.ToString("F0");
                    textBox_Fby_Composite.Text = textBox_tableComposite_Material.Fby.ToString("F0");
                    textBox_Fvy_Composite.Text = textBox_tableComposite_Material.Fvy.ToString("F0");
                    textBox_FcyPerp_Composite.Text = textBox_tableComposite_Material.FcyPerpen.ToString("F0");
                    textBox_Ft_Composite.Text = textBox_tableComposite_Material.Ft.ToString("F0");
                    textBox_Fc_Composite.Text = textBox_tableComposite_Material.Fc.ToString("F0");
                    textBox_Ex_Composite.Text = textBox_tableComposite_Material.E.ToString("F0");
                    textBox_Ey_Composite.Text = textBox_tableComposite_Material.Emin.ToString("F0");
                    textBox_G_Composite.Text = textBox_tableComposite_Material.G.ToString("F2");
                }
            }

            // These compression labels are reset on every call, whichever beam type and value
            // source are active.
            label_FcPerpen.Text = "Compr. Fc⊥";
            label_FcParallel.Text = "Compr. Fc";
            label_FcxPerpT.Text = "Compr. Fc⊥xT";
            label_FcxPerpC.Text = "Compr. Fc⊥xC";
            label_FcyPerpC.Text = "Compr. Fc⊥y";

            // Loading
            textBox_DeadLoadPercent.Text = _beamModel.Loads.DeadPercent.ToString("F0");
            // Dead and live percentages are shown as whole numbers. These boxes are visible only
            // in the pre-combined layout set up below.
            textBox_LiveLoadPercent.Text = _beamModel.Loads.LivePercent.ToString("F0");

            // Tributary-width headings follow the length unit: "ft" for "us" and "m" for any other
            // Units value, consistent with the Feet label set above.
            if (_beamModel.UnitsVariables.Units == "us")
                label_wTribUnits.Text = label_sTribUnits.Text = label39.Text = "Trib (ft)";
            else
                label_wTribUnits.Text = label_sTribUnits.Text = label39.Text = "Trib (m)";

            // Layout switch. "y" shows the deflection group and the percentage boxes, hides the
            // self-weight check box, swaps every load grid for its pre-combined twin and moves the
            // delete buttons. Any other value takes the separate-case layout. The load-filling
            // code below tests for "n" instead, so layout and data agree only while PreCombined is
            // "y" or "n".
            if (_beamModel.Loads.PreCombined == "y")
            {
                groupBox_Deflections.Visible = label11.Visible = label12.Visible = label13.Visible = label14.Visible =
                    textBox_DeadLoadPercent.Visible = textBox_LiveLoadPercent.Visible = true;

                label_TotalUniform.Text = "Total Uniform";
                // The heading moves right to x 144, and the pre-combined uniform grid is placed at
                // x 135 beneath it.
                label_TotalUniform.Location = new Point(144, 17);
                checkBox_CalculateSelfweight.Visible = false;

                tableLayoutPanel_Uniform.Visible = false;
                tableLayoutPanel_Uniform_PreCombined.Visible = true;
                tableLayoutPanel_Uniform_PreCombined.Location = new Point(135, 34);
                // Uniform delete buttons sit 23 pixels apart, starting at y 79, one for each row
                // from w1 to w6. Only x changes between the layouts: 442 here and 543 otherwise.
                button_w1Delete.Location = new Point(442, 79);
                button_w2Delete.Location = new Point(442, 102);
                button_w3Delete.Location = new Point(442, 125);
                button_w4Delete.Location = new Point(442, 148);
                button_w5Delete.Location = new Point(442, 171);
                button_w6Delete.Location = new Point(442, 194);

                tableLayoutPanel_Variable.Visible = false;
                tableLayoutPanel_Variable_PreCombined.Visible = true;
                tableLayoutPanel_Variable_PreCombined.Location = new Point(135, 34);
                // Variable-load delete buttons step 46 pixels (79, 125, 171), twice the uniform
                // spacing, one for each of the three rows.
                button_s1Delete.Location = new Point(442, 79);
                button_s2Delete.Location = new Point(442, 125);
                button_s3Delete.Location = new Point(442, 171);

                tableLayoutPanel_Concentrated.Visible = false;
                tableLayoutPanel_Concentrated_Precombined.Visible = true;
                // Pre-combined concentrated and moment grids are placed at x 207, with their
                // delete buttons at x 374 and x 352 respectively.
                tableLayoutPanel_Concentrated_Precombined.Location = new Point(207, 34);
                button_P1Delete.Location = new Point(374, 79);
                button_P2Delete.Location = new Point(374, 102);
                button_P3Delete.Location = new Point(374, 125);
                button_P4Delete.Location = new Point(374, 148);
                button_P5Delete.Location = new Point(374, 171);
                button_P6Delete.Location = new Point(374, 194);

                tableLayoutPanel_Moments.Visible = false;
                tableLayoutPanel_Moments_Precombined.Visible = true;
                tableLayoutPanel_Moments_Precombined.Location = new Point(207, 34);
                button_M1Delete.Location = new Point(352, 79);
                button_M2Delete.Location = new Point(352, 102);
                button_M3Delete.Location = new Point(352, 125);
                button_M4Delete.Location = new Point(352, 148);
                button_M5Delete.Location = new Point(352, 171);
                button_M6Delete.Location = new Point(352, 194);
            }
            else
            {
                // The separate-case layout hides the deflection group, the percentage boxes and
                // their four labels.
                groupBox_Deflections.Visible = label11.Visible = label12.Visible = label13.Visible = label14.Visible =
                    textBox_DeadLoadPercent.Visible = textBox_LiveLoadPercent.Visible = false;

                // The heading reads the check box state from the control, not from _beamModel, so
                // it reflects what the user last ticked before this call.
                if (checkBox_CalculateSelfweight.Checked)
                    label_TotalUniform.Text = "Superimposed Uniform";
                else
                    label_TotalUniform.Text = "Total Uniform";
                // The heading returns to x 24. The uniform and variable grids are only made
                // visible here and are not repositioned, while the concentrated and moment grids
                // are moved back to x 83.
                label_TotalUniform.Location = new Point(24, 17);
                checkBox_CalculateSelfweight.Visible = true;

                tableLayoutPanel_Uniform.Visible = true;
                tableLayoutPanel_Uniform_PreCombined.Visible = false;
                // The delete buttons return to their separate-case x positions: 543 for uniform
                // and variable, 489 for concentrated and 467 for moments, with the same y steps as
                // before.
                button_w1Delete.Location = new Point(543, 79);
                button_w2Delete.Location = new Point(543, 102);
                button_w3Delete.Location = new Point(543, 125);
                button_w4Delete.Location = new Point(543, 148);
                button_w5Delete.Location = new Point(543, 171);
                button_w6Delete.Location = new Point(543, 194);

                tableLayoutPanel_Variable.Visible = true;
                tableLayoutPanel_Variable_PreCombined.Visible = false;
                button_s1Delete.Location = new Point(543, 79);
                button_s2Delete.Location = new Point(543, 125);
                button_s3Delete.Location = new Point(543, 171);

                tableLayoutPanel_Concentrated.Visible = true;
                tableLayoutPanel_Concentrated_Precombined.Visible = false;
                tableLayoutPanel_Concentrated.Location = new Point(83, 34);
                button_P1Delete.Location = new Point(489, 79);
                button_P2Delete.Location = new Point(489, 102);
                button_P3Delete.Location = new Point(489, 125);
                button_P4Delete.Location = new Point(489, 148);
                button_P5Delete.Location = new Point(489, 171);
                button_P6Delete.Location = new Point(489, 194);

                tableLayoutPanel_Moments.Visible = true;
                tableLayoutPanel_Moments_Precombined.Visible = false;
                tableLayoutPanel_Moments.Location = new Point(83, 34);
                button_M1Delete.Location = new Point(467, 79);
                button_M2Delete.Location = new Point(467, 102);
                button_M3Delete.Location = new Point(467, 125);
                button_M4Delete.Location = new Point(467, 148);
                button_M5Delete.Location = new Point(467, 171);
                button_M6Delete.Location = new Point(467, 194);
            }

            // FormatLocation captures span, so every location below is clamped to the length of
            // the segment whose loads are shown.
            int span;
            // Maps the segment name to an index into SpanLength and the load arrays. "Span 1" to
            // "Span 5" give 1 to 5, "L Cant" gives 6, and any other string gives 7.
            if (_beamModel.Loads.SegmentInLoads == "Span 1")
                span = 1;
            else if (_beamModel.Loads.SegmentInLoads == "Span 2")
                span = 2;
            else if (_beamModel.Loads.SegmentInLoads == "Span 3")
                span = 3;
            else if (_beamModel.Loads.SegmentInLoads == "Span 4")
                span = 4;
            else if (_beamModel.Loads.SegmentInLoads == "Span 5")
                span = 5;
            else if (_beamModel.Loads.SegmentInLoads == "L Cant")
                span = 6;
            else
                span = 7;

            // Distributed loads (uniform and variable) use two decimals for "si" and one for the
            // other systems. Concentrated loads and moments below always use one decimal.
            string loadFormat;
            if (_beamModel.UnitsVariables.Units == "si")
                loadFormat = "F2";
            else
                loadFormat = "F1";

            // a negative location means no load is entered; locations are limited to the span length
            string FormatLocation(double location) =>
                location >= 0 ? Math.Min(location, _beamModel.Geometry.SpanLength[span]).ToString("F2") : "";
            // A width of exactly 1 returns the literal "1.00"; other widths follow the current
            // culture. Under a comma-decimal culture, 1 still shows "1.00" while 2.5 shows "2,50".
            string FormatTribWidth(double tribWidth) => tribWidth != 1 ? tribWidth.ToString("F2") : "1.00";
            // Zero loads show as blank boxes. For example, 0 gives "", 12 with "F1" gives "12.0",
            // and 0.5 with "F2" gives "0.50". Negative loads are formatted like any other non-zero
            // value.
            string FormatLoad(double load, string format) => load != 0 ? load.ToString(format) : "";

            // Uniform loads
            if (_beamModel.Loads.PreCombined == "n")
            {
                // StartEnd is indexed [row 1 to 6, 1 start or 2 end, segment]. With a segment
                // length of 10, a stored 12.5 shows "10.00", 0 shows "0.00" and -1 shows an empty
                // box.
                textBox_w1Start.Text = FormatLocation(_beamModel.Loads.StartEnd[1, 1, span]);
                textBox_w1End.Text = FormatLocation(_beamModel.Loads.StartEnd[1, 2, span]);
                textBox_w2Start.Text = FormatLocation(_beamModel.Loads.StartEnd[2, 1, span]);
                textBox_w2End.Text = FormatLocation(_beamModel.Loads.StartEnd[2, 2, span]);
                textBox_w3Start.Text = FormatLocation(_beamModel.Loads.StartEnd[3, 1, span]);
                textBox_w3End.Text = FormatLocation(_beamModel.Loads.StartEnd[3, 2, span]);
                textBox_w4Start.Text = FormatLocation(_beamModel.Loads.StartEnd[4, 1, span]);
                textBox_w4End.Text = FormatLocation(_beamModel.Loads.StartEnd[4, 2, span]);
                textBox_w5Start.Text = FormatLocation(_beamModel.Loads.StartEnd[5, 1, span]);
                textBox_w5End.Text = FormatLocation(_beamModel.Loads.StartEnd[5, 2, span]);
                textBox_w6Start.Text = FormatLocation(_beamModel.Loads.StartEnd[6, 1, span]);
                textBox_w6End.Text = FormatLocation(_beamModel.Loads.StartEnd[6, 2, span]);

                // TribWidth is indexed [row, segment], giving one width for each uniform row in
                // the chosen segment.
                textBox_w1TribWidth.Text = FormatTribWidth(_beamModel.Loads.TribWidth[1, span]);
                textBox_w2TribWidth.Text = FormatTribWidth(_beamModel.Loads.TribWidth[2, span]);
                textBox_w3TribWidth.Text = FormatTribWidth(_beamModel.Loads.TribWidth[3, span]);
                textBox_w4TribWidth.Text = FormatTribWidth(_beamModel.Loads.TribWidth[4, span]);
                textBox_w5TribWidth.Text = FormatTribWidth(_beamModel.Loads.TribWidth[5, span]);
                textBox_w6TribWidth.Text = FormatTribWidth(_beamModel.Loads.TribWidth[6, span]);

                // Uniform is indexed [row, case, segment]. Cases 1 to 6 feed the Dead, Live,
                // RLive, Snow, Wind and Seismic boxes in that order; for example, [3, 5, span]
                // fills textBox_w3Wind.
                textBox_w1Dead.Text = FormatLoad(_beamModel.Loads.Uniform[1, 1, span], loadFormat);
                textBox_w1Live.Text = FormatLoad(_beamModel.Loads.Uniform[1, 2, span], loadFormat);
                textBox_w1RLive.Text = FormatLoad(_beamModel.Loads.Uniform[1, 3, span], loadFormat);
                textBox_w1Snow.Text = FormatLoad(_beamModel.Loads.Uniform[1, 4, span], loadFormat);
                textBox_w1Wind.Text = FormatLoad(_beamModel.Loads.Uniform[1, 5, span], loadFormat);
                textBox_w1Seismic.Text = FormatLoad(_beamModel.Loads.Uniform[1, 6, span], loadFormat);
                textBox_w2Dead.Text = FormatLoad(_beamModel.Loads.Uniform[2, 1, span], loadFormat);
                textBox_w2Live.Text = FormatLoad(_beamModel.Loads.Uniform[2, 2, span], loadFormat);
                textBox_w2RLive.Text = FormatLoad(_beamModel.Loads.Uniform[2, 3, span], loadFormat);
                textBox_w2Snow.Text = FormatLoad(_beamModel.Loads.Uniform[2, 4, span], loadFormat);
                textBox_w2Wind.Text = FormatLoad(_beamModel.Loads.Uniform[2, 5, span], loadFormat);
                textBox_w2Seismic.Text = FormatLoad(_beamModel.Loads.Uniform[2, 6, span], loadFormat);
                textBox_w3Dead.Text = FormatLoad(_beamModel.Loads.Uniform[3, 1, span], loadFormat);
                textBox_w3Live.Text = FormatLoad(_beamModel.Loads.Uniform[3, 2, span], loadFormat);
                textBox_w3RLive.Text = FormatLoad(_beamModel.Loads.Uniform[3, 3, span], loadFormat);
                textBox_w3Snow.Text = FormatLoad(_beamModel.Loads.Uniform[3, 4, span], loadFormat);
                textBox_w3Wind.Text = FormatLoad(_beamModel.Loads.Uniform[3, 5, span], loadFormat);
                textBox_w3Seismic.Text = FormatLoad(_beamModel.Loads.Uniform[3, 6, span], loadFormat);
                textBox_w4Dead.Text = FormatLoad(_beamModel.Loads.Uniform[4, 1, span], loadFormat);
                textBox_w4Live.Text = FormatLoad(_beamModel.Loads.Uniform[4, 2, span], loadFormat);
                textBox_w4RLive.Text = FormatLoad(_beamModel.Loads.Uniform[4, 3, span], loadFormat);
                textBox_w4Snow.Text = FormatLoad(_beamModel.Loads.Uniform[4, 4, span], loadFormat);
                textBox_w4Wind.Text = FormatLoad(_beamModel.Loads.Uniform[4, 5, span], loadFormat);
                textBox_w4Seismic.Text = FormatLoad(_beamModel.Loads.Uniform[4, 6, span], loadFormat);
                textBox_w5Dead.Text = FormatLoad(_beamModel.Loads.Uniform[5, 1, span], loadFormat);
                textBox_w5Live.Text = FormatLoad(_beamModel.Loads.Uniform[5, 2, span], loadFormat);
                textBox_w5RLive.Text = FormatLoad(_beamModel.Loads.Uniform[5, 3, span], loadFormat);
                textBox_w5Snow.Text = FormatLoad(_beamModel.Loads.Uniform[5, 4, span], loadFormat);
                textBox_w5Wind.Text = FormatLoad(_beamModel.Loads.Uniform[5, 5, span], loadFormat);
                textBox_w5Seismic.Text = FormatLoad(_beamModel.Loads.Uniform[5, 6, span], loadFormat);
                textBox_w6Dead.Text = FormatLoad(_beamModel.Loads.Uniform[6, 1, span], loadFormat);
                textBox_w6Live.Text = FormatLoad(_beamModel.Loads.Uniform[6, 2, span], loadFormat);
                textBox_w6RLive.Text = FormatLoad(_beamModel.Loads.Uniform[6, 3, span], loadFormat);
                textBox_w6Snow.Text = FormatLoad(_beamModel.Loads.Uniform[6, 4, span], loadFormat);
                textBox_w6Wind.Text = FormatLoad(_beamModel.Loads.Uniform[6, 5, span], loadFormat);
                textBox_w6Seismic.Text = FormatLoad(_beamModel.Loads.Uniform[6, 6, span], loadFormat);
            }
            else
            {
                // Pre-combined uniform rows read the *_Precomb arrays. Locations and trib widths
                // use the same row and segment indexing as above.
                textBox_w1Start_Precombined.Text = FormatLocation(_beamModel.Loads.StartEnd_Precomb[1, 1, span]);
                textBox_w1End_Precombined.Text = FormatLocation(_beamModel.Loads.StartEnd_Precomb[1, 2, span]);
                textBox_w2Start_Precombined.Text = FormatLocation(_beamModel.Loads.StartEnd_Precomb[2, 1, span]);
                textBox_w2End_Precombined.Text = FormatLocation(_beamModel.Loads.StartEnd_Precomb[2, 2, span]);
                textBox_w3Start_Precombined.Text = FormatLocation(_beamModel.Loads.StartEnd_Precomb[3, 1, span]);
                textBox_w3End_Precombined.Text = FormatLocation(_beamModel.Loads.StartEnd_Precomb[3, 2, span]);
                textBox_w4Start_Precombined.Text = FormatLocation(_beamModel.Loads.StartEnd_Precomb[4, 1, span]);
                textBox_w4End_Precombined.Text = FormatLocation(_beamModel.Loads.StartEnd_Precomb[4, 2, span]);
                textBox_w5Start_Precombined.Text = FormatLocation(_beamModel.Loads.StartEnd_Precomb[5, 1, span]);
                textBox_w5End_Precombined.Text = FormatLocation(_beamModel.Loads.StartEnd_Precomb[5, 2, span]);
                textBox_w6Start_Precombined.Text = FormatLocation(_beamModel.Loads.StartEnd_Precomb[6, 1, span]);
                textBox_w6End_Precombined.Text = FormatLocation(_beamModel.Loads.StartEnd_Precomb[6, 2, span]);

                textBox_w1TribWidth_Precombined.Text = FormatTribWidth(_beamModel.Loads.TribWidth_Precomb[1, span]);
                textBox_w2TribWidth_Precombined.Text = FormatTribWidth(_beamModel.Loads.TribWidth_Precomb[2, span]);
                textBox_w3TribWidth_Precombined.Text = FormatTribWidth(_beamModel.Loads.TribWidth_Precomb[3, span]);
                textBox_w4TribWidth_Precombined.Text = FormatTribWidth(_beamModel.Loads.TribWidth_Precomb[4, span]);
                textBox_w5TribWidth_Precombined.Text = FormatTribWidth(_beamModel.Loads.TribWidth_Precomb[5, span]);
                textBox_w6TribWidth_Precombined.Text = FormatTribWidth(_beamModel.Loads.TribWidth_Precomb[6, span]);

                // Uniform_Precomb has no load-case index: [row, segment] holds a single combined
                // value per row.
                textBox_w1_Precombined.Text = FormatLoad(_beamModel.Loads.Uniform_Precomb[1, span], loadFormat);
                textBox_w2_Precombined.Text = FormatLoad(_beamModel.Loads.Uniform_Precomb[2, span], loadFormat);
                textBox_w3_Precombined.Text = FormatLoad(_beamModel.Loads.Uniform_Precomb[3, span], loadFormat);
                textBox_w4_Precombined.Text = FormatLoad(_beamModel.Loads.Uniform_Precomb[4, span], loadFormat);
                textBox_w5_Precombined.Text = FormatLoad(_beamModel.Loads.Uniform_Precomb[5, span], loadFormat);
                textBox_w6_Precombined.Text = FormatLoad(_beamModel.Loads.Uniform_Precomb[6, span], loadFormat);
            }

            // Variable loads
            if (_beamModel.Loads.PreCombined == "n")
            {
                // Variable loads have three rows, s1 to s3. StartEndVariable and TribWidthVariable
                // are indexed as for uniform loads.
                textBox_s1Start.Text = FormatLocation(_beamModel.Loads.StartEndVariable[1, 1, span]);
                textBox_s1End.Text = FormatLocation(_beamModel.Loads.StartEndVariable[1, 2, span]);
                textBox_s2Start.Text = FormatLocation(_beamModel.Loads.StartEndVariable[2, 1, span]);
                textBox_s2End.Text = FormatLocation(_beamModel.Loads.StartEndVariable[2, 2, span]);
                textBox_s3Start.Text = FormatLocation(_beamModel.Loads.StartEndVariable[3, 1, span]);
                textBox_s3End.Text = FormatLocation(_beamModel.Loads.StartEndVariable[3, 2, span]);

                textBox_s1TribWidth.Text = FormatTribWidth(_beamModel.Loads.TribWidthVariable[1, span]);
                textBox_s2TribWidth.Text = FormatTribWidth(_beamModel.Loads.TribWidthVariable[2, span]);
                textBox_s3TribWidth.Text = FormatTribWidth(_beamModel.Loads.TribWidthVariable[3, span]);

                // Variable is indexed [row, end, case, segment]. The second index selects the
                // start (1) or end (2) intensity, and the third the load case in the same
                // Dead-to-Seismic order; for example, [2, 2, 4, span] feeds textBox_s2EndSnow.
                textBox_s1StartDead.Text = FormatLoad(_beamModel.Loads.Variable[1, 1, 1, span], loadFormat);
                textBox_s1EndDead.Text = FormatLoad(_beamModel.Loads.Variable[1, 2, 1, span], loadFormat);
                textBox_s1StartLive.Text = FormatLoad(_beamModel.Loads.Variable[1, 1, 2, span], loadFormat);
                textBox_s1EndLive.Text = FormatLoad(_beamModel.Loads.Variable[1, 2, 2, span], loadFormat);
                textBox_s1StartRLive.Text = FormatLoad(_beamModel.Loads.Variable[1, 1, 3, span], loadFormat);
                textBox_s1EndRLive.Text = FormatLoad(_beamModel.Loads.Variable[1, 2, 3, span], loadFormat);
                textBox_s1StartSnow.Text = FormatLoad(_beamModel.Loads.Variable[1, 1, 4, span], loadFormat);
                textBox_s1EndSnow.Text = FormatLoad(_beamModel.Loads.Variable[1, 2, 4, span], loadFormat);
                textBox_s1StartWind.Text = FormatLoad(_beamModel.Loads.Variable[1, 1, 5, span], loadFormat);
                textBox_s1EndWind.Text = FormatLoad(_beamModel.Loads.Variable[1, 2, 5, span], loadFormat);
                textBox_s1StartSeismic.Text = FormatLoad(_beamModel.Loads.Variable[1, 1, 6, span], loadFormat);
                textBox_s1EndSeismic.Text = FormatLoad(_beamModel.Loads.Variable[1, 2, 6, span], loadFormat);
                textBox_s2StartDead.Text = FormatLoad(_beamModel.Loads.Variable[2, 1, 1, span], loadFormat);
                textBox_s2EndDead.Text = FormatLoad(_beamModel.Loads.Variable[2, 2, 1, span], loadFormat);
                textBox_s2StartLive.Text = FormatLoad(_beamModel.Loads.Variable[2, 1, 2, span], loadFormat);
                textBox_s2EndLive.Text = FormatLoad(_beamModel.Loads.Variable[2, 2, 2, span], loadFormat);
                textBox_s2StartRLive.Text = FormatLoad(_beamModel.Loads.Variable[2, 1, 3, span], loadFormat);
                textBox_s2EndRLive.Text = FormatLoad(_beamModel.Loads.Variable[2, 2, 3, span], loadFormat);
                textBox_s2StartSnow.Text = FormatLoad(_beamModel.Loads.Variable[2, 1, 4, span], loadFormat);
                textBox_s2EndSnow.Text = FormatLoad(_beamModel.Loads.Variable[2, 2, 4, span], loadFormat);
                textBox_s2StartWind.Text = FormatLoad(_beamModel.Loads.Variable[2, 1, 5, span], loadFormat);
                textBox_s2EndWind.Text = FormatLoad(_beamModel.Loads.Variable[2, 2, 5, span], loadFormat);
                textBox_s2StartSeismic.Text = FormatLoad(_beamModel.Loads.Variable[2, 1, 6, span], loadFormat);
                textBox_s2EndSeismic.Text = FormatLoad(_beamModel.Loads.Variable[2, 2, 6, span], loadFormat);
                textBox_s3StartDead.Text = FormatLoad(_beamModel.Loads.Variable[3, 1, 1, span], loadFormat);
                textBox_s3EndDead.Text = FormatLoad(_beamModel.Loads.Variable[3, 2, 1, span], loadFormat);
                textBox_s3StartLive.Text = FormatLoad(_beamModel.Loads.Variable[3, 1, 2, span], loadFormat);
                textBox_s3EndLive.Text = FormatLoad(_beamModel.Loads.Variable[3, 2, 2, span], loadFormat);
                textBox_s3StartRLive.Text = FormatLoad(_beamModel.Loads.Variable[3, 1, 3, span], loadFormat);
                textBox_s3EndRLive.Text = FormatLoad(_beamModel.Loads.Variable[3, 2, 3, span], loadFormat);
                textBox_s3StartSnow.Text = FormatLoad(_beamModel.Loads.Variable[3, 1, 4, span], loadFormat);
                textBox_s3EndSnow.Text = FormatLoad(_beamModel.Loads.Variable[3, 2, 4, span], loadFormat);
                textBox_s3StartWind.Text = FormatLoad(_beamModel.Loads.Variable[3, 1, 5, span], loadFormat);
                textBox_s3EndWind.Text = FormatLoad(_beamModel.Loads.Variable[3, 2, 5, span], loadFormat);
                textBox_s3StartSeismic.Text = FormatLoad(_beamModel.Loads.Variable[3, 1, 6, span], loadFormat);
                textBox_s3EndSeismic.Text = FormatLoad(_beamModel.Loads.Variable[3, 2, 6, span], loadFormat);
            }
            else
            {
                // Pre-combined variable rows take their locations and trib widths from the
                // _Precomb arrays, clamped and blanked in the same way.
                textBox_s1Start_Precombined.Text = FormatLocation(_beamModel.Loads.StartEndVariable_Precomb[1, 1, span]);
                textBox_s1End_Precombined.Text = FormatLocation(_beamModel.Loads.StartEndVariable_Precomb[1, 2, span]);
                textBox_s2Start_Precombined.Text = FormatLocation(_beamModel.Loads.StartEndVariable_Precomb[2, 1, span]);
                textBox_s2End_Precombined.Text = FormatLocation(_beamModel.Loads.StartEndVariable_Precomb[2, 2, span]);
                textBox_s3Start_Precombined.Text = FormatLocation(_beamModel.Loads.StartEndVariable_Precomb[3, 1, span]);
                textBox_s3End_Precombined.Text = FormatLocation(_beamModel.Loads.StartEndVariable_Precomb[3, 2, span]);

                textBox_s1TribWidth_Precombined.Text = FormatTribWidth(_beamModel.Loads.TribWidthVariable_Precomb[1, span]);
                textBox_s2TribWidth_Precombined.Text = FormatTribWidth(_beamModel.Loads.TribWidthVariable_Precomb[2, span]);
                textBox_s3TribWidth_Precombined.Text = FormatTribWidth(_beamModel.Loads.TribWidthVariable_Precomb[3, span]);

                // Variable_Precomb is indexed [row, 1 start or 2 end, segment] and holds one
                // combined intensity for each end.
                textBox_s1StartLoad_Precombined.Text = FormatLoad(_beamModel.Loads.Variable_Precomb[1, 1, span], loadFormat);
                textBox_s1EndLoad_Precombined.Text = FormatLoad(_beamModel.Loads.Variable_Precomb[1, 2, span], loadFormat);
                textBox_s2StartLoad_Precombined.Text = FormatLoad(_beamModel.Loads.Variable_Precomb[2, 1, span], loadFormat);
                textBox_s2EndLoad_Precombined.Text = FormatLoad(_beamModel.Loads.Variable_Precomb[2, 2, span], loadFormat);
                textBox_s3StartLoad_Precombined.Text = FormatLoad(_beamModel.Loads.Variable_Precomb[3, 1, span], loadFormat);
                textBox_s3EndLoad_Precombined.Text = FormatLoad(_beamModel.Loads.Variable_Precomb[3, 2, span], loadFormat);
            }

            // Concentrated loads
            if (_beamModel.Loads.PreCombined == "n")
            {
                // Concentrated loads use a single Dist per row, with no start or end index,
                // clamped to the segment length like the other locations.
                textBox_P1Dist.Text = FormatLocation(_beamModel.Loads.Dist[1, span]);
                textBox_P2Dist.Text = FormatLocation(_beamModel.Loads.Dist[2, span]);
                textBox_P3Dist.Text = FormatLocation(_beamModel.Loads.Dist[3, span]);
                textBox_P4Dist.Text = FormatLocation(_beamModel.Loads.Dist[4, span]);
                textBox_P5Dist.Text = FormatLocation(_beamModel.Loads.Dist[5, span]);
                textBox_P6Dist.Text = FormatLocation(_beamModel.Loads.Dist[6, span]);

                // Concentrated is indexed [row, case, segment] with the case order used above. It
                // is formatted "F1" in every unit system, unlike the distributed loads.
                textBox_P1Dead.Text = FormatLoad(_beamModel.Loads.Concentrated[1, 1, span], "F1");
                textBox_P2Dead.Text = FormatLoad(_beamModel.Loads.Concentrated[2, 1, span], "F1");
                textBox_P3Dead.Text = FormatLoad(_beamModel.Loads.Concentrated[3, 1, span], "F1");
                textBox_P4Dead.Text = FormatLoad(_beamModel.Loads.Concentrated[4, 1, span], "F1");
                textBox_P5Dead.Text = FormatLoad(_beamModel.Loads.Concentrated[5, 1, span], "F1");
                textBox_P6Dead.Text = FormatLoad(_beamModel.Loads.Concentrated[6, 1, span], "F1");
                textBox_P1Live.Text = FormatLoad(_beamModel.Loads.Concentrated[1, 2, span], "F1");
                textBox_P2Live.Text = FormatLoad(_beamModel.Loads.Concentrated[2, 2, span], "F1");
                textBox_P3Live.Text = FormatLoad(_beamModel.Loads.Concentrated[3, 2, span], "F1");
                textBox_P4Live.Text = FormatLoad(_beamModel.Loads.Concentrated[4, 2, span], "F1");
                textBox_P5Live.Text = FormatLoad(_beamModel.Loads.Concentrated[5, 2, span], "F1");
                textBox_P6Live.Text = FormatLoad(_beamModel.Loads.Concentrated[6, 2, span], "F1");
                textBox_P1RLive.Text = FormatLoad(_beamModel.Loads.Concentrated[1, 3, span], "F1");
                textBox_P2RLive.Text = FormatLoad(_beamModel.Loads.Concentrated[2, 3, span], "F1");
                textBox_P3RLive.Text = FormatLoad(_beamModel.Loads.Concentrated[3, 3, span], "F1");
                textBox_P4RLive.Text = FormatLoad(_beamModel.Loads.Concentrated[4, 3, span], "F1");
                textBox_P5RLive.Text = FormatLoad(_beamModel.Loads.Concentrated[5, 3, span], "F1");
                textBox_P6RLive.Text = FormatLoad(_beamModel.Loads.Concentrated[6, 3, span], "F1");
                textBox_P1Snow.Text = FormatLoad(_beamModel.Loads.Concentrated[1, 4, span], "F1");
                textBox_P2Snow.Text = FormatLoad(_beamModel.Loads.Concentrated[2, 4, span], "F1");
                textBox_P3Snow.Text = FormatLoad(_beamModel.Loads.Concentrated[3, 4, span], "F1");
                textBox_P4Snow.Text = FormatLoad(_beamModel.Loads.Concentrated[4, 4, span], "F1");
                textBox_P5Snow.Text = FormatLoad(_beamModel.Loads.Concentrated[5, 4, span], "F1");
                textBox_P6Snow.Text = FormatLoad(_beamModel.Loads.Concentrated[6, 4, span], "F1");
                textBox_P1Wind.Text = FormatLoad(_beamModel.Loads.Concentrated[1, 5, span], "F1");
                textBox_P2Wind.Text = FormatLoad(_beamModel.Loads.Concentrated[2, 5, span], "F1");
                textBox_P3Wind.Text = FormatLoad(_beamModel.Loads.Concentrated[3, 5, span], "F1");
                textBox_P4Wind.Text = FormatLoad(_beamModel.Loads.Concentrated[4, 5, span], "F1");
                textBox_P5Wind.Text = FormatLoad(_beamModel.Loads.Concentrated[5, 5, span], "F1");
                textBox_P6Wind.Text = FormatLoad(_beamModel.Loads.Concentrated[6, 5, span], "F1");
                textBox_P1Seismic.Text = FormatLoad(_beamModel.Loads.Concentrated[1, 6, span], "F1");
                textBox_P2Seismic.Text = FormatLoad(_beamModel.Loads.Concentrated[2, 6, span], "F1");
                textBox_P3Seismic.Text = FormatLoad(_beamModel.Loads.Concentrated[3, 6, span], "F1");
                textBox_P4Seismic.Text = FormatLoad(_beamModel.Loads.Concentrated[4, 6, span], "F1");
                textBox_P5Seismic.Text = FormatLoad(_beamModel.Loads.Concentrated[5, 6, span], "F1");
                textBox_P6Seismic.Text = FormatLoad(_beamModel.Loads.Concentrated[6, 6, span], "F1");
            }
            else
            {
                // Pre-combined concentrated loads read Dist_Precomb and Concentrated_Precomb, both
                // indexed [row, segment].
                textBox_P1Dist_Precombined.Text = FormatLocation(_beamModel.Loads.Dist_Precomb[1, span]);
                textBox_P2Dist_Precombined.Text = FormatLocation(_beamModel.Loads.Dist_Precomb[2, span]);
                textBox_P3Dist_Precombined.Text = FormatLocation(_beamModel.Loads.Dist_Precomb[3, span]);
                textBox_P4Dist_Precombined.Text = FormatLocation(_beamModel.Loads.Dist_Precomb[4, span]);
                textBox_P5Dist_Precombined.Text = FormatLocation(_beamModel.Loads.Dist_Precomb[5, span]);
                textBox_P6Dist_Precombined.Text = FormatLocation(_beamModel.Loads.Dist_Precomb[6, span]);

                textBox_P1_Precombined.Text = FormatLoad(_beamModel.Loads.Concentrated_Precomb[1, span], "F1");
                textBox_P2_Precombined.Text = FormatLoad(_beamModel.Loads.Concentrated_Precomb[2, span], "F1");
                textBox_P3_Precombined.Text = FormatLoad(_beamModel.Loads.Concentrated_Precomb[3, span], "F1");
                textBox_P4_Precombined.Text = FormatLoad(_beamModel.Loads.Concentrated_Precomb[4, span], "F1");
                textBox_P5_Precombined.Text = FormatLoad(_beamModel.Loads.Concentrated_Precomb[5, span], "F1");
                textBox_P6_Precombined.Text = FormatLoad(_beamModel.Loads.Concentrated_Precomb[6, span], "F1");
            }

            // Moments
            if (_beamModel.Loads.PreCombined == "n")
            {
                // DistMoment[row, segment] gives each moment's location, clamped and blanked like
                // the other locations.
                textBox_M1Dist.Text = FormatLocation(_beamModel.Loads.DistMoment[1, span]);
                textBox_M2Dist.Text = FormatLocation(_beamModel.Loads.DistMoment[2, span]);
                textBox_M3Dist.Text = FormatLocation(_beamModel.Loads.DistMoment[3, span]);
                textBox_M4Dist.Text = FormatLocation(_beamModel.Loads.DistMoment[4, span]);
                textBox_M5Dist.Text = FormatLocation(_beamModel.Loads.DistMoment[5, span]);
                textBox_M6Dist.Text = FormatLocation(_beamModel.Loads.DistMoment[6, span]);

                // Moment is indexed [row, case, segment] with the same case order and "F1" format.
                // A zero moment leaves its box empty.
                textBox_M1Dead.Text = FormatLoad(_beamModel.Loads.Moment[1, 1, span], "F1");
                textBox_M2Dead.Text = FormatLoad(_beamModel.Loads.Moment[2, 1, span], "F1");
                textBox_M3Dead.Text = FormatLoad(_beamModel.Loads.Moment[3, 1, span], "F1");
                textBox_M4Dead.Text = FormatLoad(_beamModel.Loads.Moment[4, 1, span], "F1");
                textBox_M5Dead.Text = FormatLoad(_beamModel.Loads.Moment[5, 1, span], "F1");
                textBox_M6Dead.Text = FormatLoad(_beamModel.Loads.Moment[6, 1, span], "F1");
                textBox_M1Live.Text = FormatLoad(_beamModel.Loads.Moment[1, 2, span], "F1");
                textBox_M2Live.Text = FormatLoad(_beamModel.Loads.Moment[2, 2, span], "F1");
                textBox_M3Live.Text = FormatLoad(_beamModel.Loads.Moment[3, 2, span], "F1");
                textBox_M4Live.Text = FormatLoad(_beamModel.Loads.Moment[4, 2, span], "F1");
                textBox_M5Live.Text = FormatLoad(_beamModel.Loads.Moment[5, 2, span], "F1");
                textBox_M6Live.Text = FormatLoad(_beamModel.Loads.Moment[6, 2, span], "F1");
                textBox_M1RLive.Text = FormatLoad(_beamModel.Loads.Moment[1, 3, span], "F1");
                textBox_M2RLive.Text = FormatLoad(_beamModel.Loads.Moment[2, 3, span], "F1");
                textBox_M3RLive.Text = FormatLoad(_beamModel.Loads.Moment[3, 3, span], "F1");
                textBox_M4RLive.Text = FormatLoad(_beamModel.Loads.Moment[4, 3, span], "F1");
                textBox_M5RLive.Text = FormatLoad(_beamModel.Loads.Moment[5, 3, span], "F1");
                textBox_M6RLive.Text = FormatLoad(_beamModel.Loads.Moment[6, 3, span], "F1");
                textBox_M1Snow.Text = FormatLoad(_beamModel.Loads.Moment[1, 4, span], "F1");
                textBox_M2Snow.Text = FormatLoad(_beamModel.Loads.Moment[2, 4, span], "F1");
                textBox_M3Snow.Text = FormatLoad(_beamModel.Loads.Moment[3, 4, span], "F1");
                textBox_M4Snow.Text = FormatLoad(_beamModel.Loads.Moment[4, 4, span], "F1");
                textBox_M5Snow.Text = FormatLoad(_beamModel.Loads.Moment[5, 4, span], "F1");
                textBox_M6Snow.Text = FormatLoad(_beamModel.Loads.Moment[6, 4, span], "F1");
                textBox_M1Wind.Text = FormatLoad(_beamModel.Loads.Moment[1, 5, span], "F1");
                textBox_M2Wind.Text = FormatLoad(_beamModel.Loads.Moment[2, 5, span], "F1");
                textBox_M3Wind.Text = FormatLoad(_beamModel.Loads.Moment[3, 5, span], "F1");
                textBox_M4Wind.Text = FormatLoad(_beamModel.Loads.Moment[4, 5, span], "F1");
                textBox_M5Wind.Text = FormatLoad(_beamModel.Loads.Moment[5, 5, span], "F1");
                textBox_M6Wind.Text = FormatLoad(_beamModel.Loads.Moment[6, 5, span], "F1");
                textBox_M1Seismic.Text = FormatLoad(_beamModel.Loads.Moment[1, 6, span], "F1");
                textBox_M2Seismic.Text = FormatLoad(_beamModel.Loads.Moment[2, 6, span], "F1");
                textBox_M3Seismic.Text = FormatLoad(_beamModel.Loads.Moment[3, 6, span], "F1");
                textBox_M4Seismic.Text = FormatLoad(_beamModel.Loads.Moment[4, 6, span], "F1");
                textBox_M5Seismic.Text = FormatLoad(_beamModel.Loads.Moment[5, 6, span], "F1");
                textBox_M6Seismic.Text = FormatLoad(_beamModel.Loads.Moment[6, 6, span], "F1");
            }
            else
            {
                // Pre-combined moments read one location and one combined value per row from
                // DistMoment_Precomb and Moment_Precomb.
                textBox_M1Dist_Precombined.Text = FormatLocation(_beamModel.Loads.DistMoment_Precomb[1, span]);
                textBox_M2Dist_Precombined.Text = FormatLocation(_beamModel.Loads.DistMoment_Precomb[2, span]);
                textBox_M3Dist_Precombined.Text = FormatLocation(_beamModel.Loads.DistMoment_Precomb[3, span]);
                textBox_M4Dist_Precombined.Text = FormatLocation(_beamModel.Loads.DistMoment_Precomb[4, span]);
                textBox_M5Dist_Precombined.Text = FormatLocation(_beamModel.Loads.DistMoment_Precomb[5, span]);
                textBox_M6Dist_Precombined.Text = FormatLocation(_beamModel.Loads.DistMoment_Precomb[6, span]);

                // Only the grid set that matches PreCombined is written. The hidden set keeps the
                // text it had before this call.
                textBox_M1_Precombined.Text = FormatLoad(_beamModel.Loads.Moment_Precomb[1, span], "F1");
                textBox_M2_Precombined.Text = FormatLoad(_beamModel.Loads.Moment_Precomb[2, span], "F1");
                textBox_M3_Precombined.Text = FormatLoad(_beamModel.Loads.Moment_Precomb[3, span], "F1");
                textBox_M4_Precombined.Text = FormatLoad(_beamModel.Loads.Moment_Precomb[4, span], "F1");
                textBox_M5_Precombined.Text = FormatLoad(_beamModel.Loads.Moment_Precomb[5, span], "F1");
                textBox_M6_Precombined.Text = FormatLoad(_beamModel.Loads.Moment_Precomb[6, span], "F1");
            }
        }
    }
}
