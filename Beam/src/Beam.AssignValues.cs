/*
 * Fills the form's _beamModel with what the user entered or picked, so that later steps can read
 * the model instead of the controls. Each value comes from one of two places: a text box, parsed
 * into a number, or a row already chosen in a lookup table and held in a table...SelectedLine
 * member of this form. Those selected-row members are read as they stand and never looked up here,
 * so they must already hold the user's choices before the call. String flags on the model decide
 * which source feeds each group: SizeUserDefined, ValuesUserDefined and PreCombined, together with
 * the beam type and species region.
 */
using System;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using BeamManager;
using DatabaseManager;
using CommonUtilities;
using ExtensionMethods.Parsing;
using System.Globalization;

namespace Beam
{
    public partial class Beam : Form
    {
        #region Methods
        /// <summary>
        /// Copies the form inputs into _beamModel in a fixed order: geometry, spans, materials,
        /// then loads and general text. The sawn material choice reads NominalSize, so geometry
        /// must be assigned before materials. Every parse uses CultureInfo.CurrentCulture. For
        /// example, on a culture with a comma decimal separator, "9,25" parses as 9.25, while
        /// "9.25" throws where a box is read without AllowThousands; the load positions, the
        /// support length, the moisture content and the pre-combined moments still read '.' as a
        /// group separator. Any parse failure throws out of the method, leaving _beamModel partly
        /// updated.
        /// </summary>
        private void AssignValues()
        {
            // Only the exact lowercase string "y" selects typed dimensions. Any other value,
            // including "Y" or null, falls through to the table rows below, because == on strings
            // is an ordinal, case-sensitive comparison.
            if (_beamModel.Geometry.SizeUserDefined == "y")
            {
                // Height and width go through the GetDoubleValue extension rather than
                // double.Parse. The formats they accept therefore follow that helper, not the
                // NumberStyles flags used for the span and material boxes further down.
                _beamModel.Geometry.BeamHeight = textBox_BeamHeight.Text.GetDoubleValue();
                _beamModel.Geometry.BeamWidth = textBox_BeamWidth.Text.GetDoubleValue();
                // The section properties are worked out here for a solid rectangle of width b and
                // depth d, not looked up. With b = 3.5 and d = 9.25 as a worked example, Area =
                // 3.5 × 9.25 = 32.375.
                _beamModel.Geometry.Area = _beamModel.Geometry.BeamHeight * _beamModel.Geometry.BeamWidth;
                // This is the strong-axis section modulus b·d²/6: 3.5 × 9.25² / 6 = 3.5 × 85.5625
                // / 6 ≈ 49.91. Height enters squared, so this value grows fastest with depth.
                _beamModel.Geometry.Sx = _beamModel.Geometry.BeamWidth * Math.Pow(_beamModel.Geometry.BeamHeight, 2.0) / 6;
                // The weak-axis modulus is the same formula with the two dimensions swapped,
                // d·b²/6: 9.25 × 12.25 / 6 ≈ 18.89.
                _beamModel.Geometry.Sy = _beamModel.Geometry.BeamHeight * Math.Pow(_beamModel.Geometry.BeamWidth, 2.0) / 6;
                // The strong-axis moment of inertia is b·d³/12: 3.5 × 791.453125 / 12 ≈ 230.84.
                // Doubling the height multiplies it by eight.
                _beamModel.Geometry.Ix = _beamModel.Geometry.BeamWidth * Math.Pow(_beamModel.Geometry.BeamHeight, 3.0) / 12;
                // The weak-axis moment of inertia is d·b³/12: 9.25 × 42.875 / 12 ≈ 33.05. A zero
                // width or height from the boxes makes every property zero, and this method does
                // not reject such values.
                _beamModel.Geometry.Iy = _beamModel.Geometry.BeamHeight * Math.Pow(_beamModel.Geometry.BeamWidth, 3.0) / 12;
            }
            else
            {
                // When dimensions are not typed, the beam type picks which selected row supplies
                // all seven section values. A beam type that matches none of the three strings
                // leaves the geometry as it was before the call.
                if (_beamModel.Geometry.BeamType == "Sawn")
                {
                    // The sawn row supplies its own area, moduli and inertias, so nothing is
                    // recomputed. The row's d becomes the height and b the width.
                    _beamModel.Geometry.BeamHeight = table1BSelectedLine.d;
                    _beamModel.Geometry.BeamWidth = table1BSelectedLine.b;
                    _beamModel.Geometry.Area = table1BSelectedLine.Area;
                    _beamModel.Geometry.Sx = table1BSelectedLine.Sxx;
                    _beamModel.Geometry.Sy = table1BSelectedLine.Syy;
                    _beamModel.Geometry.Ix = table1BSelectedLine.Ixx;
                    _beamModel.Geometry.Iy = table1BSelectedLine.Iyy;
                    // The sawn nominal label is copied straight from the row, and the materials
                    // step relies on it. On the table-materials path it is cut at the first "x" to
                    // choose a design-value table, so it needs an "x" with a whole number before
                    // it, as in "6x8".
                    _beamModel.Geometry.NominalSize = table1BSelectedLine.Nominal;
                }
                else if (_beamModel.Geometry.BeamType == "Glulam")
                {
                    // Glulam geometry has two row sources, keyed by the exact region string. A
                    // region other than these two leaves every geometry field unchanged,
                    // NominalSize included.
                    if (_beamModel.Geometry.SpeciesRegion == "Western Species")
                    {
                        // The western row names its width Width and its depth d. Its own A, Sx,
                        // Sy, Ix and Iy are used as given.
                        _beamModel.Geometry.BeamHeight = table1CSelectedLine.d;
                        _beamModel.Geometry.BeamWidth = table1CSelectedLine.Width;
                        _beamModel.Geometry.Area = table1CSelectedLine.A;
                        _beamModel.Geometry.Sx = table1CSelectedLine.Sx;
                        _beamModel.Geometry.Sy = table1CSelectedLine.Sy;
                        _beamModel.Geometry.Ix = table1CSelectedLine.Ix;
                        _beamModel.Geometry.Iy = table1CSelectedLine.Iy;
                        // Glulam rows supply no nominal label, so one is built from width then
                        // depth, each with one decimal. For example, Width 5.125 and d 12 give
                        // "5.1x12.0". ToString follows the current culture, so on a comma-decimal
                        // culture the same row gives "5,1x12,0".
                        _beamModel.Geometry.NominalSize = table1CSelectedLine.Width.ToString("F1") + "x" + table1CSelectedLine.d.ToString("F1");
                    }
                    else if (_beamModel.Geometry.SpeciesRegion == "Southern Pine")
                    {
                        // The southern row fills the same seven properties as the western branch,
                        // so both regions leave the model with data of the same shape.
                        _beamModel.Geometry.BeamHeight = table1DSelectedLine.d;
                        _beamModel.Geometry.BeamWidth = table1DSelectedLine.Width;
                        _beamModel.Geometry.Area = table1DSelectedLine.A;
                        _beamModel.Geometry.Sx = table1DSelectedLine.Sx;
                        _beamModel.Geometry.Sy = table1DSelectedLine.Sy;
                        _beamModel.Geometry.Ix = table1DSelectedLine.Ix;
                        _beamModel.Geometry.Iy = table1DSelectedLine.Iy;
                        // The label is built the same way as the western one. Width 3 and d 15.125
                        // read "3.0x15.1".
                        _beamModel.Geometry.NominalSize = table1DSelectedLine.Width.ToString("F1") + "x" + table1DSelectedLine.d.ToString("F1");
                    }
                }
                else if (_beamModel.Geometry.BeamType.Equals("Composite"))
                {
                    // Composite rows name the width b, like the sawn rows, but hold their section
                    // values in A, Sx, Sy, Ix and Iy, like the glulam rows. Equals is an instance
                    // call, so a null BeamType throws NullReferenceException on reaching this
                    // test, whereas the == tests above just return false.
                    _beamModel.Geometry.BeamHeight = tableComposite_SizeSelectedLine.d;
                    _beamModel.Geometry.BeamWidth = tableComposite_SizeSelectedLine.b;
                    _beamModel.Geometry.Area = tableComposite_SizeSelectedLine.A;
                    _beamModel.Geometry.Sx = tableComposite_SizeSelectedLine.Sx;
                    _beamModel.Geometry.Sy = tableComposite_SizeSelectedLine.Sy;
                    _beamModel.Geometry.Ix = tableComposite_SizeSelectedLine.Ix;
                    _beamModel.Geometry.Iy = tableComposite_SizeSelectedLine.Iy;
                    // The composite label follows the glulam pattern with b as the width. For
                    // example, b 3.5 and d 11.875 give "3.5x11.9".
                    _beamModel.Geometry.NominalSize = tableComposite_SizeSelectedLine.b.ToString("F1") + "x" + tableComposite_SizeSelectedLine.d.ToString("F1");
                }
            }
            // Span 1 is always read, whatever the support count. Math.Max(1, ...) raises anything
            // below 1 to 1, so "0", "0.5" and "-3" all store 1 rather than a zero or negative
            // length. Because AllowThousands is removed, "1,200" throws on a culture whose group
            // separator is a comma instead of reading as 1200.
            _beamModel.Geometry.SpanLength[1] = Math.Max(1, double.Parse(textBox_Span1.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture));
            // Each further interior span is read only when the support count calls for it. N
            // supports give N − 1 spans, so 4 supports read spans 1, 2 and 3. Spans past that
            // count are not written and keep whatever the model already held.
            if (_beamModel.Geometry.NumberOfSupports > 2)
                _beamModel.Geometry.SpanLength[2] = Math.Max(1, double.Parse(textBox_Span2.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture));
            // With 3 supports this test fails, and SpanLength[3] keeps its earlier value because
            // this method never resets it.
            if (_beamModel.Geometry.NumberOfSupports > 3)
                _beamModel.Geometry.SpanLength[3] = Math.Max(1, double.Parse(textBox_Span3.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture));
            // Span 4 is read from five supports upward, with the same clamp to a minimum of 1.
            if (_beamModel.Geometry.NumberOfSupports > 4)
                _beamModel.Geometry.SpanLength[4] = Math.Max(1, double.Parse(textBox_Span4.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture));
            // Index 5 is the last interior span and needs six or more supports. The cantilevers
            // use slots 6 and 7, the same numbers the load segments use further down.
            if (_beamModel.Geometry.NumberOfSupports > 5)
                _beamModel.Geometry.SpanLength[5] = Math.Max(1, double.Parse(textBox_Span5.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture));
            // The left cantilever is read into slot 6 only when its flag is exactly "y". The same
            // minimum of 1 applies, so no cantilever is ever stored shorter than that.
            if (_beamModel.Geometry.LeftCantExists == "y")
                _beamModel.Geometry.SpanLength[6] = Math.Max(1, double.Parse(textBox_Span6.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture));
            // The right cantilever goes into slot 7 under the same rule. When either flag is not
            // "y", its slot is left untouched, not set to zero.
            if (_beamModel.Geometry.RightCantExists == "y")
                _beamModel.Geometry.SpanLength[7] = Math.Max(1, double.Parse(textBox_Span7.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture));
            // Support length is parsed with the full Number style and, unlike the spans, has no
            // lower clamp. "0" or a negative value is stored as typed, and an empty box throws
            // FormatException.
            _beamModel.Geometry.SupportLength = double.Parse(textBox_supportLength.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            #region MATERIALS
            // Typed material values take the place of the table rows. On this path all three
            // families of boxes (sawn, glulam and composite) are read whatever the beam type, so
            // every one of them must hold parseable text or the call throws partway through.
            if (_beamModel.Materials.ValuesUserDefined == "y")
            {
                // Each box here uses the Number style without thousands. "1350" and " 1350 "
                // parse, "1,350" throws on a comma-group culture, and a trailing sign as in "5-"
                // reads as −5.
                _beamModel.Materials.Fb = double.Parse(textBox_Fb.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.Ft = double.Parse(textBox_Ft.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.Fv = double.Parse(textBox_Fv.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.FcPerpen = double.Parse(textBox_FcPerpen.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.FcParallel = double.Parse(textBox_FcParallel.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.E = double.Parse(textBox_E.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.Emin = double.Parse(textBox_Emin.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                // Specific gravity is parsed the same way and has no range check, so 0 or a
                // negative figure is stored as entered.
                _beamModel.Materials.SpGravity = double.Parse(textBox_SpGravity.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                // Species and grade come from label text, not from input boxes, so on this path
                // they take whatever the labels show at the time of the call.
                _beamModel.Materials.Species = label_SpeciesName.Text;
                _beamModel.Materials.Grade = label_Grade.Text;
                // The glulam design values start here. They follow the same parse rule as the sawn
                // ones and are written even when the beam type is sawn or composite.
                _beamModel.Materials.FbxPos = double.Parse(textBox_FbxPos.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.FbxNeg = double.Parse(textBox_FbxNeg.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.FcxPerpenTension = double.Parse(textBox_FcxPerpTens.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.FcxPerpenCompression = double.Parse(textBox_FcxPerpComp.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.Fvx = double.Parse(textBox_Fvx.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.ExTrue = double.Parse(textBox_ExTrue.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.ExApp = double.Parse(textBox_ExApp.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.ExMin = double.Parse(textBox_ExMin.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.Fby = double.Parse(textBox_Fby.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.FcyPerpen = double.Parse(textBox_FcyPerpComp.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.Fvy = double.Parse(textBox_Fvy.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.EyTrue = double.Parse(textBox_EyTrue.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.EyApp = double.Parse(textBox_EyApp.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.EyMin = double.Parse(textBox_EyMin.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                // These go into Ft_5A and Fc, separate from the sawn Ft and FcParallel, so both
                // families can sit in the model at once. The table path fills the same two fields
                // from the glulam row's Ft and Fc.
                _beamModel.Materials.Ft_5A = double.Parse(textBox_Ft_5A.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.Fc = double.Parse(textBox_Fc.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                // The glulam gravities come as a pair, matching the G and G1 members that the
                // table path copies into the same two fields.
                _beamModel.Materials.SpGravityTopBot = double.Parse(textBox_SpGravityTopBot.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                _beamModel.Materials.SpGravitySide = double.Parse(textBox_SpGravitySide.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
                // The outer/core species text and the combination symbol are also read from
                // labels, like species and grade above.
                _beamModel.Materials.SpeciesOuterCore = label_OuterCore.Text;
                _beamModel.Materials.CombinationSymbol = label_CombSymbol.Text;
                _beamModel.Materials.Grade_Composite = label_Grade_Composite.Text;
                // The composite values switch to the GetDoubleValue extension. Their accepted
                // formats therefore follow that helper, not the explicit NumberStyles used by the
                // boxes above.
                _beamModel.Materials.Fbx_Composite = textBox_Fbx_Composite.Text.GetDoubleValue();
                _beamModel.Materials.Fvx_Composite = textBox_Fvx_Composite.Text.GetDoubleValue();
                _beamModel.Materials.FcxPerpen_Composite = textBox_FcxPerp_Composite.Text.GetDoubleValue();
                _beamModel.Materials.Fby_Composite = textBox_Fby_Composite.Text.GetDoubleValue();
                _beamModel.Materials.Fvy_Composite = textBox_Fvy_Composite.Text.GetDoubleValue();
                _beamModel.Materials.FcyPerpen_Composite = textBox_FcyPerp_Composite.Text.GetDoubleValue();
                _beamModel.Materials.Ft_Composite = textBox_Ft_Composite.Text.GetDoubleValue();
                _beamModel.Materials.Fc_Composite = textBox_Fc_Composite.Text.GetDoubleValue();
                _beamModel.Materials.E_Composite = textBox_Ex_Composite.Text.GetDoubleValue();
                _beamModel.Materials.Emin_Composite = textBox_Ey_Composite.Text.GetDoubleValue();
                _beamModel.Materials.SpGravity_Composite = textBox_G_Composite.Text.GetDoubleValue();
            }
            else
            {
                // On the table path, only the branch that matches the beam type writes anything.
                // The other material families keep their previous values, so a model switched from
                // glulam to sawn still carries the earlier glulam numbers.
                if (_beamModel.Geometry.BeamType == "Sawn")
                {
                    // The nominal label is cut at its first "x" to get the first dimension: "6x8"
                    // gives "6" and "2x10" gives "2". When geometry was typed, this method does
                    // not set NominalSize, so the cut runs on whatever label the model already
                    // held. A label with no "x" makes IndexOf return −1, and Substring then throws
                    // ArgumentOutOfRangeException.
                    string s = _beamModel.Geometry.NominalSize.Substring(0, _beamModel.Geometry.NominalSize.IndexOf("x"));
                    // Anything from the first dot onward is dropped before conversion, so "5.5"
                    // becomes 5 and "3.5" becomes 3. An empty part, as from "x8", makes
                    // Convert.ToInt32 throw FormatException.
                    int x = Convert.ToInt32(s.Split('.')[0]);
                    // A first dimension above 4 selects the table4D row regardless of species
                    // region. So "6x8" uses it, while "4x10" falls through to the regional rows,
                    // because exactly 4 is not above the threshold.
                    if (x > 4)
                    {
                        // Sawn values are copied field by field, and some names differ between row
                        // and model: Fcp feeds FcPerpen, and Fc feeds FcParallel.
                        _beamModel.Materials.Fb = table4DSelectedLine.Fb;
                        _beamModel.Materials.Ft = table4DSelectedLine.Ft;
                        _beamModel.Materials.Fv = table4DSelectedLine.Fv;
                        _beamModel.Materials.FcPerpen = table4DSelectedLine.Fcp;
                        _beamModel.Materials.FcParallel = table4DSelectedLine.Fc;
                        _beamModel.Materials.E = table4DSelectedLine.E;
                        _beamModel.Materials.Emin = table4DSelectedLine.Emin;
                        _beamModel.Materials.SpGravity = table4DSelectedLine.Gravity;
                        // Species name and grade come from the row as well. On this path they
                        // replace whatever the labels supplied on an earlier typed-values call.
                        _beamModel.Materials.Species = table4DSelectedLine.Name;
                        _beamModel.Materials.Grade = table4DSelectedLine.SpeciesCommercialGrade;
                    }
                    else if (_beamModel.Geometry.SpeciesRegion == "Western Species")
                    {
                        // For sizes of 4 or less, the region picks the row. A region other than
                        // the two exact strings writes no sawn material field at all.
                        _beamModel.Materials.Fb = table4ASelectedLine.Fb;
                        _beamModel.Materials.Ft = table4ASelectedLine.Ft;
                        _beamModel.Materials.Fv = table4ASelectedLine.Fv;
                        _beamModel.Materials.FcPerpen = table4ASelectedLine.Fcp;
                        _beamModel.Materials.FcParallel = table4ASelectedLine.Fc;
                        _beamModel.Materials.E = table4ASelectedLine.E;
                        _beamModel.Materials.Emin = table4ASelectedLine.Emin;
                        _beamModel.Materials.SpGravity = table4ASelectedLine.Gravity;
                        _beamModel.Materials.Species = table4ASelectedLine.Name;
                        _beamModel.Materials.Grade = table4ASelectedLine.SpeciesCommercialGrade;
                    }
                    else if (_beamModel.Geometry.SpeciesRegion == "Southern Pine")
                    {
                        // The southern row supplies the same ten fields, with the same name
                        // mapping as the western row.
                        _beamModel.Materials.Fb = table4BSelectedLine.Fb;
                        _beamModel.Materials.Ft = table4BSelectedLine.Ft;
                        _beamModel.Materials.Fv = table4BSelectedLine.Fv;
                        _beamModel.Materials.FcPerpen = table4BSelectedLine.Fcp;
                        _beamModel.Materials.FcParallel = table4BSelectedLine.Fc;
                        _beamModel.Materials.E = table4BSelectedLine.E;
                        _beamModel.Materials.Emin = table4BSelectedLine.Emin;
                        _beamModel.Materials.SpGravity = table4BSelectedLine.Gravity;
                        _beamModel.Materials.Species = table4BSelectedLine.Name;
                        _beamModel.Materials.Grade = table4BSelectedLine.SpeciesCommercialGrade;
                    }
                }
                else if (_beamModel.Geometry.BeamType == "Glulam")
                {
                    // Glulam takes every design value from the single table5A row, with no split
                    // by region and no size test. FbxPlus and FbxMinus go to FbxPos and FbxNeg;
                    // Fcxt and Fcxc go to the two FcxPerpen fields.
                    _beamModel.Materials.FbxPos = table5ASelectedLine.FbxPlus;
                    _beamModel.Materials.FbxNeg = table5ASelectedLine.FbxMinus;
                    _beamModel.Materials.FcxPerpenTension = table5ASelectedLine.Fcxt;
                    _beamModel.Materials.FcxPerpenCompression = table5ASelectedLine.Fcxc;
                    _beamModel.Materials.Fvx = table5ASelectedLine.Fvx;
                    _beamModel.Materials.ExTrue = table5ASelectedLine.ExTrue;
                    _beamModel.Materials.ExApp = table5ASelectedLine.ExApp;
                    _beamModel.Materials.ExMin = table5ASelectedLine.ExMin;
                    _beamModel.Materials.Fby = table5ASelectedLine.Fby;
                    _beamModel.Materials.FcyPerpen = table5ASelectedLine.Fcy;
                    _beamModel.Materials.Fvy = table5ASelectedLine.Fvy;
                    _beamModel.Materials.EyTrue = table5ASelectedLine.EyTrue;
                    _beamModel.Materials.EyApp = table5ASelectedLine.EyApp;
                    _beamModel.Materials.EyMin = table5ASelectedLine.EyMin;
                    // The row's Ft lands in Ft_5A rather than the sawn Ft, which keeps a sawn
                    // value from an earlier selection intact.
                    _beamModel.Materials.Ft_5A = table5ASelectedLine.Ft;
                    _beamModel.Materials.Fc = table5ASelectedLine.Fc;
                    // G feeds SpGravityTopBot and G1 feeds SpGravitySide, the same pair the typed
                    // path fills from its two gravity boxes.
                    _beamModel.Materials.SpGravityTopBot = table5ASelectedLine.G;
                    _beamModel.Materials.SpGravitySide = table5ASelectedLine.G1;
                    // Unlike the typed path, the glulam table path sets no Species or Grade. Only
                    // the outer/core text and the combination symbol come from the row.
                    _beamModel.Materials.SpeciesOuterCore = table5ASelectedLine.SpeciesOuter_Core;
                    _beamModel.Materials.CombinationSymbol = table5ASelectedLine.CombianationSymbol;
                }
                else if (_beamModel.Geometry.BeamType.Equals("Composite"))
                {
                    // Every composite value comes from tableComposite_MaterialSelectedLine, and
                    // Grade is its only text field. None of the sawn or glulam fields are touched.
                    _beamModel.Materials.Grade_Composite = tableComposite_MaterialSelectedLine.Grade;
                    _beamModel.Materials.Fbx_Composite = tableComposite_MaterialSelectedLine.Fbx;
                    _beamModel.Materials.Fvx_Composite = tableComposite_MaterialSelectedLine.Fvx;
                    _beamModel.Materials.FcxPerpen_Composite = tableComposite_MaterialSelectedLine.FcxPerpen;
                    _beamModel.Materials.Fby_Composite = tableComposite_MaterialSelectedLine.Fby;
                    _beamModel.Materials.Fvy_Composite = tableComposite_MaterialSelectedLine.Fvy;
                    _beamModel.Materials.FcyPerpen_Composite = tableComposite_MaterialSelectedLine.FcyPerpen;
                    _beamModel.Materials.Ft_Composite = tableComposite_MaterialSelectedLine.Ft;
                    _beamModel.Materials.Fc_Composite = tableComposite_MaterialSelectedLine.Fc;
                    _beamModel.Materials.E_Composite = tableComposite_MaterialSelectedLine.E;
                    _beamModel.Materials.Emin_Composite = tableComposite_MaterialSelectedLine.Emin;
                    // Composite specific gravity comes from the row's G and is stored apart from
                    // the sawn and glulam gravities.
                    _beamModel.Materials.SpGravity_Composite = tableComposite_MaterialSelectedLine.G;
                }
            }
            // Moisture content is read on every path, as an integer under the full Number style.
            // "19" and "19.0" both give 19, and "1,000" gives 1000 on a comma-group culture. A
            // nonzero fraction such as "19.5" throws OverflowException, and an empty box throws
            // FormatException.
            _beamModel.Materials.MoistureContent = int.Parse(textBox_MoistureContent.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            #endregion

            #region LOADS
            // The dead and live percentages are integers parsed without thousands separators.
            // "100" parses, "50.0" reads as 50, and "1,000" throws. Nothing here checks that they
            // fall between 0 and 100.
            _beamModel.Loads.DeadPercent = int.Parse(textBox_DeadLoadPercent.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
            _beamModel.Loads.LivePercent = int.Parse(textBox_LiveLoadPercent.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture);
            // seg is the last subscript of every load array below. Each call therefore writes only
            // the selected segment's loads, and every other segment keeps the values stored by
            // earlier calls.
            int seg;
            // "Span 1" to "Span 5" map to 1 to 5, and "L Cant" maps to 6. Every other string maps
            // to 7, including an unexpected value or null; 7 is the index SpanLength uses for the
            // right cantilever.
            if (_beamModel.Loads.SegmentInLoads == "Span 1") seg = 1;
            else if (_beamModel.Loads.SegmentInLoads == "Span 2") seg = 2;
            else if (_beamModel.Loads.SegmentInLoads == "Span 3") seg = 3;
            else if (_beamModel.Loads.SegmentInLoads == "Span 4") seg = 4;
            else if (_beamModel.Loads.SegmentInLoads == "Span 5") seg = 5;
            else if (_beamModel.Loads.SegmentInLoads == "L Cant") seg = 6;
            else
                seg = 7;
            // Only the exact string "n" selects separate load cases; any other value, null
            // included, takes the pre-combined branch. Each branch fills its own arrays, so the
            // other mode's arrays are not cleared and keep their earlier values.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // These are the uniform load extents: the second index is 1 for the start box and
                // 2 for the end box. An exactly empty box gives 0, but a box holding only spaces
                // is not empty and throws FormatException. Positions use the full Number style, so
                // in en-US "1,250" reads as 1250.
                _beamModel.Loads.StartEnd[1, 1, seg] = textBox_w1Start.Text != "" ? double.Parse(textBox_w1Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd[1, 2, seg] = textBox_w1End.Text != "" ? double.Parse(textBox_w1End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd[2, 1, seg] = textBox_w2Start.Text != "" ? double.Parse(textBox_w2Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd[2, 2, seg] = textBox_w2End.Text != "" ? double.Parse(textBox_w2End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd[3, 1, seg] = textBox_w3Start.Text != "" ? double.Parse(textBox_w3Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd[3, 2, seg] = textBox_w3End.Text != "" ? double.Parse(textBox_w3End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd[4, 1, seg] = textBox_w4Start.Text != "" ? double.Parse(textBox_w4Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd[4, 2, seg] = textBox_w4End.Text != "" ? double.Parse(textBox_w4End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd[5, 1, seg] = textBox_w5Start.Text != "" ? double.Parse(textBox_w5Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd[5, 2, seg] = textBox_w5End.Text != "" ? double.Parse(textBox_w5End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd[6, 1, seg] = textBox_w6Start.Text != "" ? double.Parse(textBox_w6Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd[6, 2, seg] = textBox_w6End.Text != "" ? double.Parse(textBox_w6End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                // Tributary width treats the literal text "0.00" as a sentinel for 1, checked as
                // text before any parsing. "0.00" gives 1, "0" or "0.0" parse to 0, and an empty
                // box throws instead of defaulting. On a comma-decimal culture "0.00" still gives
                // 1, because the text test runs first.
                _beamModel.Loads.TribWidth[1, seg] = textBox_w1TribWidth.Text != "0.00" ? double.Parse(textBox_w1TribWidth.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 1;
                _beamModel.Loads.TribWidth[2, seg] = textBox_w2TribWidth.Text != "0.00" ? double.Parse(textBox_w2TribWidth.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 1;
                _beamModel.Loads.TribWidth[3, seg] = textBox_w3TribWidth.Text != "0.00" ? double.Parse(textBox_w3TribWidth.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 1;
                _beamModel.Loads.TribWidth[4, seg] = textBox_w4TribWidth.Text != "0.00" ? double.Parse(textBox_w4TribWidth.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 1;
                _beamModel.Loads.TribWidth[5, seg] = textBox_w5TribWidth.Text != "0.00" ? double.Parse(textBox_w5TribWidth.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 1;
                _beamModel.Loads.TribWidth[6, seg] = textBox_w6TribWidth.Text != "0.00" ? double.Parse(textBox_w6TribWidth.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 1;
                // Uniform magnitudes are indexed [load, case, segment]. Cases 1 to 6 follow the
                // Dead, Live, RLive, Snow, Wind and Seismic boxes, so a row with only a dead value
                // gets zeros in the other five cases.
                _beamModel.Loads.Uniform[1, 1, seg] = textBox_w1Dead.Text != "" ? double.Parse(textBox_w1Dead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[1, 2, seg] = textBox_w1Live.Text != "" ? double.Parse(textBox_w1Live.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[1, 3, seg] = textBox_w1RLive.Text != "" ? double.Parse(textBox_w1RLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[1, 4, seg] = textBox_w1Snow.Text != "" ? double.Parse(textBox_w1Snow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[1, 5, seg] = textBox_w1Wind.Text != "" ? double.Parse(textBox_w1Wind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[1, 6, seg] = textBox_w1Seismic.Text != "" ? double.Parse(textBox_w1Seismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                // Every row writes all six cases. Clearing a box and calling again therefore
                // resets that case to 0 rather than keeping the old number.
                _beamModel.Loads.Uniform[2, 1, seg] = textBox_w2Dead.Text != "" ? double.Parse(textBox_w2Dead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[2, 2, seg] = textBox_w2Live.Text != "" ? double.Parse(textBox_w2Live.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[2, 3, seg] = textBox_w2RLive.Text != "" ? double.Parse(textBox_w2RLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[2, 4, seg] = textBox_w2Snow.Text != "" ? double.Parse(textBox_w2Snow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[2, 5, seg] = textBox_w2Wind.Text != "" ? double.Parse(textBox_w2Wind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[2, 6, seg] = textBox_w2Seismic.Text != "" ? double.Parse(textBox_w2Seismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[3, 1, seg] = textBox_w3Dead.Text != "" ? double.Parse(textBox_w3Dead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[3, 2, seg] = textBox_w3Live.Text != "" ? double.Parse(textBox_w3Live.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[3, 3, seg] = textBox_w3RLive.Text != "" ? double.Parse(textBox_w3RLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[3, 4, seg] = textBox_w3Snow.Text != "" ? double.Parse(textBox_w3Snow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[3, 5, seg] = textBox_w3Wind.Text != "" ? double.Parse(textBox_w3Wind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[3, 6, seg] = textBox_w3Seismic.Text != "" ? double.Parse(textBox_w3Seismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[4, 1, seg] = textBox_w4Dead.Text != "" ? double.Parse(textBox_w4Dead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[4, 2, seg] = textBox_w4Live.Text != "" ? double.Parse(textBox_w4Live.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[4, 3, seg] = textBox_w4RLive.Text != "" ? double.Parse(textBox_w4RLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[4, 4, seg] = textBox_w4Snow.Text != "" ? double.Parse(textBox_w4Snow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[4, 5, seg] = textBox_w4Wind.Text != "" ? double.Parse(textBox_w4Wind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[4, 6, seg] = textBox_w4Seismic.Text != "" ? double.Parse(textBox_w4Seismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[5, 1, seg] = textBox_w5Dead.Text != "" ? double.Parse(textBox_w5Dead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[5, 2, seg] = textBox_w5Live.Text != "" ? double.Parse(textBox_w5Live.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[5, 3, seg] = textBox_w5RLive.Text != "" ? double.Parse(textBox_w5RLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[5, 4, seg] = textBox_w5Snow.Text != "" ? double.Parse(textBox_w5Snow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[5, 5, seg] = textBox_w5Wind.Text != "" ? double.Parse(textBox_w5Wind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[5, 6, seg] = textBox_w5Seismic.Text != "" ? double.Parse(textBox_w5Seismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[6, 1, seg] = textBox_w6Dead.Text != "" ? double.Parse(textBox_w6Dead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[6, 2, seg] = textBox_w6Live.Text != "" ? double.Parse(textBox_w6Live.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[6, 3, seg] = textBox_w6RLive.Text != "" ? double.Parse(textBox_w6RLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[6, 4, seg] = textBox_w6Snow.Text != "" ? double.Parse(textBox_w6Snow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[6, 5, seg] = textBox_w6Wind.Text != "" ? double.Parse(textBox_w6Wind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform[6, 6, seg] = textBox_w6Seismic.Text != "" ? double.Parse(textBox_w6Seismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
            }
            else
            {
                // Pre-combined extents use the same [load, start/end, segment] layout and the same
                // empty-to-0 rule. They are written to StartEnd_Precomb, so switching modes leaves
                // StartEnd as it was.
                _beamModel.Loads.StartEnd_Precomb[1, 1, seg] = textBox_w1Start_Precombined.Text != "" ? double.Parse(textBox_w1Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd_Precomb[1, 2, seg] = textBox_w1End_Precombined.Text != "" ? double.Parse(textBox_w1End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd_Precomb[2, 1, seg] = textBox_w2Start_Precombined.Text != "" ? double.Parse(textBox_w2Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd_Precomb[2, 2, seg] = textBox_w2End_Precombined.Text != "" ? double.Parse(textBox_w2End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd_Precomb[3, 1, seg] = textBox_w3Start_Precombined.Text != "" ? double.Parse(textBox_w3Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd_Precomb[3, 2, seg] = textBox_w3End_Precombined.Text != "" ? double.Parse(textBox_w3End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd_Precomb[4, 1, seg] = textBox_w4Start_Precombined.Text != "" ? double.Parse(textBox_w4Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd_Precomb[4, 2, seg] = textBox_w4End_Precombined.Text != "" ? double.Parse(textBox_w4End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd_Precomb[5, 1, seg] = textBox_w5Start_Precombined.Text != "" ? double.Parse(textBox_w5Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd_Precomb[5, 2, seg] = textBox_w5End_Precombined.Text != "" ? double.Parse(textBox_w5End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd_Precomb[6, 1, seg] = textBox_w6Start_Precombined.Text != "" ? double.Parse(textBox_w6Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEnd_Precomb[6, 2, seg] = textBox_w6End_Precombined.Text != "" ? double.Parse(textBox_w6End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                // The same "0.00" sentinel for a width of 1 applies as in the separate-case
                // branch, with the result stored in TribWidth_Precomb.
                _beamModel.Loads.TribWidth_Precomb[1, seg] = textBox_w1TribWidth_Precombined.Text != "0.00" ? double.Parse(textBox_w1TribWidth_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 1;
                _beamModel.Loads.TribWidth_Precomb[2, seg] = textBox_w2TribWidth_Precombined.Text != "0.00" ? double.Parse(textBox_w2TribWidth_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 1;
                _beamModel.Loads.TribWidth_Precomb[3, seg] = textBox_w3TribWidth_Precombined.Text != "0.00" ? double.Parse(textBox_w3TribWidth_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 1;
                _beamModel.Loads.TribWidth_Precomb[4, seg] = textBox_w4TribWidth_Precombined.Text != "0.00" ? double.Parse(textBox_w4TribWidth_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 1;
                _beamModel.Loads.TribWidth_Precomb[5, seg] = textBox_w5TribWidth_Precombined.Text != "0.00" ? double.Parse(textBox_w5TribWidth_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 1;
                _beamModel.Loads.TribWidth_Precomb[6, seg] = textBox_w6TribWidth_Precombined.Text != "0.00" ? double.Parse(textBox_w6TribWidth_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 1;
                // Pre-combined loads have one magnitude per load, so this array has no case
                // dimension and is indexed [load, segment].
                _beamModel.Loads.Uniform_Precomb[1, seg] = textBox_w1_Precombined.Text != "" ? double.Parse(textBox_w1_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform_Precomb[2, seg] = textBox_w2_Precombined.Text != "" ? double.Parse(textBox_w2_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform_Precomb[3, seg] = textBox_w3_Precombined.Text != "" ? double.Parse(textBox_w3_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform_Precomb[4, seg] = textBox_w4_Precombined.Text != "" ? double.Parse(textBox_w4_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform_Precomb[5, seg] = textBox_w5_Precombined.Text != "" ? double.Parse(textBox_w5_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Uniform_Precomb[6, seg] = textBox_w6_Precombined.Text != "" ? double.Parse(textBox_w6_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
            }

            // This is the same flag tested again. Nothing between the two tests assigns
            // PreCombined, so both make the same choice. The same split repeats for variable,
            // point and moment loads.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // There are three variable loads, against six rows each for uniform, point and
                // moment loads. Their extents use the same start/end indexing and full Number
                // style.
                _beamModel.Loads.StartEndVariable[1, 1, seg] = textBox_s1Start.Text != "" ? double.Parse(textBox_s1Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEndVariable[1, 2, seg] = textBox_s1End.Text != "" ? double.Parse(textBox_s1End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEndVariable[2, 1, seg] = textBox_s2Start.Text != "" ? double.Parse(textBox_s2Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEndVariable[2, 2, seg] = textBox_s2End.Text != "" ? double.Parse(textBox_s2End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEndVariable[3, 1, seg] = textBox_s3Start.Text != "" ? double.Parse(textBox_s3Start.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEndVariable[3, 2, seg] = textBox_s3End.Text != "" ? double.Parse(textBox_s3End.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                // Variable-load widths share the "0.00" → 1 sentinel, so an emptied box throws
                // rather than getting the default.
                _beamModel.Loads.TribWidthVariable[1, seg] = textBox_s1TribWidth.Text != "0.00" ? double.Parse(textBox_s1TribWidth.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 1;
                _beamModel.Loads.TribWidthVariable[2, seg] = textBox_s2TribWidth.Text != "0.00" ? double.Parse(textBox_s2TribWidth.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 1;
                _beamModel.Loads.TribWidthVariable[3, seg] = textBox_s3TribWidth.Text != "0.00" ? double.Parse(textBox_s3TribWidth.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 1;
                // Variable magnitudes hold a value at each end, so the array has four dimensions:
                // [load, end, case, segment]. The second index is 1 for a start box and 2 for an
                // end box, and the third is the case in Dead-to-Seismic order. For example,
                // textBox_s2EndSnow lands in [2, 2, 4, seg].
                _beamModel.Loads.Variable[1, 1, 1, seg] = textBox_s1StartDead.Text != "" ? double.Parse(textBox_s1StartDead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[1, 2, 1, seg] = textBox_s1EndDead.Text != "" ? double.Parse(textBox_s1EndDead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[1, 1, 2, seg] = textBox_s1StartLive.Text != "" ? double.Parse(textBox_s1StartLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[1, 2, 2, seg] = textBox_s1EndLive.Text != "" ? double.Parse(textBox_s1EndLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[1, 1, 3, seg] = textBox_s1StartRLive.Text != "" ? double.Parse(textBox_s1StartRLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[1, 2, 3, seg] = textBox_s1EndRLive.Text != "" ? double.Parse(textBox_s1EndRLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[1, 1, 4, seg] = textBox_s1StartSnow.Text != "" ? double.Parse(textBox_s1StartSnow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[1, 2, 4, seg] = textBox_s1EndSnow.Text != "" ? double.Parse(textBox_s1EndSnow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[1, 1, 5, seg] = textBox_s1StartWind.Text != "" ? double.Parse(textBox_s1StartWind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[1, 2, 5, seg] = textBox_s1EndWind.Text != "" ? double.Parse(textBox_s1EndWind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[1, 1, 6, seg] = textBox_s1StartSeismic.Text != "" ? double.Parse(textBox_s1StartSeismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[1, 2, 6, seg] = textBox_s1EndSeismic.Text != "" ? double.Parse(textBox_s1EndSeismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[2, 1, 1, seg] = textBox_s2StartDead.Text != "" ? double.Parse(textBox_s2StartDead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[2, 2, 1, seg] = textBox_s2EndDead.Text != "" ? double.Parse(textBox_s2EndDead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[2, 1, 2, seg] = textBox_s2StartLive.Text != "" ? double.Parse(textBox_s2StartLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[2, 2, 2, seg] = textBox_s2EndLive.Text != "" ? double.Parse(textBox_s2EndLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[2, 1, 3, seg] = textBox_s2StartRLive.Text != "" ? double.Parse(textBox_s2StartRLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[2, 2, 3, seg] = textBox_s2EndRLive.Text != "" ? double.Parse(textBox_s2EndRLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[2, 1, 4, seg] = textBox_s2StartSnow.Text != "" ? double.Parse(textBox_s2StartSnow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[2, 2, 4, seg] = textBox_s2EndSnow.Text != "" ? double.Parse(textBox_s2EndSnow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[2, 1, 5, seg] = textBox_s2StartWind.Text != "" ? double.Parse(textBox_s2StartWind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[2, 2, 5, seg] = textBox_s2EndWind.Text != "" ? double.Parse(textBox_s2EndWind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[2, 1, 6, seg] = textBox_s2StartSeismic.Text != "" ? double.Parse(textBox_s2StartSeismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[2, 2, 6, seg] = textBox_s2EndSeismic.Text != "" ? double.Parse(textBox_s2EndSeismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[3, 1, 1, seg] = textBox_s3StartDead.Text != "" ? double.Parse(textBox_s3StartDead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[3, 2, 1, seg] = textBox_s3EndDead.Text != "" ? double.Parse(textBox_s3EndDead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[3, 1, 2, seg] = textBox_s3StartLive.Text != "" ? double.Parse(textBox_s3StartLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[3, 2, 2, seg] = textBox_s3EndLive.Text != "" ? double.Parse(textBox_s3EndLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[3, 1, 3, seg] = textBox_s3StartRLive.Text != "" ? double.Parse(textBox_s3StartRLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[3, 2, 3, seg] = textBox_s3EndRLive.Text != "" ? double.Parse(textBox_s3EndRLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[3, 1, 4, seg] = textBox_s3StartSnow.Text != "" ? double.Parse(textBox_s3StartSnow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[3, 2, 4, seg] = textBox_s3EndSnow.Text != "" ? double.Parse(textBox_s3EndSnow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[3, 1, 5, seg] = textBox_s3StartWind.Text != "" ? double.Parse(textBox_s3StartWind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[3, 2, 5, seg] = textBox_s3EndWind.Text != "" ? double.Parse(textBox_s3EndWind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[3, 1, 6, seg] = textBox_s3StartSeismic.Text != "" ? double.Parse(textBox_s3StartSeismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable[3, 2, 6, seg] = textBox_s3EndSeismic.Text != "" ? double.Parse(textBox_s3EndSeismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
            }
            else
            {
                // The pre-combined variable extents follow the separate-case ones, written into
                // StartEndVariable_Precomb.
                _beamModel.Loads.StartEndVariable_Precomb[1, 1, seg] = textBox_s1Start_Precombined.Text != "" ? double.Parse(textBox_s1Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEndVariable_Precomb[1, 2, seg] = textBox_s1End_Precombined.Text != "" ? double.Parse(textBox_s1End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEndVariable_Precomb[2, 1, seg] = textBox_s2Start_Precombined.Text != "" ? double.Parse(textBox_s2Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEndVariable_Precomb[2, 2, seg] = textBox_s2End_Precombined.Text != "" ? double.Parse(textBox_s2End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEndVariable_Precomb[3, 1, seg] = textBox_s3Start_Precombined.Text != "" ? double.Parse(textBox_s3Start_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.StartEndVariable_Precomb[3, 2, seg] = textBox_s3End_Precombined.Text != "" ? double.Parse(textBox_s3End_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                // The same width sentinel applies here, with the result stored in
                // TribWidthVariable_Precomb.
                _beamModel.Loads.TribWidthVariable_Precomb[1, seg] = textBox_s1TribWidth_Precombined.Text != "0.00" ? double.Parse(textBox_s1TribWidth_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 1;
                _beamModel.Loads.TribWidthVariable_Precomb[2, seg] = textBox_s2TribWidth_Precombined.Text != "0.00" ? double.Parse(textBox_s2TribWidth_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 1;
                _beamModel.Loads.TribWidthVariable_Precomb[3, seg] = textBox_s3TribWidth_Precombined.Text != "0.00" ? double.Parse(textBox_s3TribWidth_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 1;
                // There is one combined magnitude per end, indexed [load, end, segment], with 1
                // for the start box and 2 for the end box.
                _beamModel.Loads.Variable_Precomb[1, 1, seg] = textBox_s1StartLoad_Precombined.Text != "" ? double.Parse(textBox_s1StartLoad_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable_Precomb[1, 2, seg] = textBox_s1EndLoad_Precombined.Text != "" ? double.Parse(textBox_s1EndLoad_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable_Precomb[2, 1, seg] = textBox_s2StartLoad_Precombined.Text != "" ? double.Parse(textBox_s2StartLoad_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable_Precomb[2, 2, seg] = textBox_s2EndLoad_Precombined.Text != "" ? double.Parse(textBox_s2EndLoad_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable_Precomb[3, 1, seg] = textBox_s3StartLoad_Precombined.Text != "" ? double.Parse(textBox_s3StartLoad_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Variable_Precomb[3, 2, seg] = textBox_s3EndLoad_Precombined.Text != "" ? double.Parse(textBox_s3EndLoad_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
            }

            // The third test of the same flag chooses between the two sets of point-load arrays.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // Each point load has one position in Dist, parsed with the full Number style like
                // the other positions, and six case magnitudes in Concentrated, indexed [point,
                // case, segment]. A blank position gives 0, so a load with values but no distance
                // is stored at position 0 of its segment.
                _beamModel.Loads.Dist[1, seg] = textBox_P1Dist.Text != "" ? double.Parse(textBox_P1Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[1, 1, seg] = textBox_P1Dead.Text != "" ? double.Parse(textBox_P1Dead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[1, 2, seg] = textBox_P1Live.Text != "" ? double.Parse(textBox_P1Live.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[1, 3, seg] = textBox_P1RLive.Text != "" ? double.Parse(textBox_P1RLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[1, 4, seg] = textBox_P1Snow.Text != "" ? double.Parse(textBox_P1Snow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[1, 5, seg] = textBox_P1Wind.Text != "" ? double.Parse(textBox_P1Wind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[1, 6, seg] = textBox_P1Seismic.Text != "" ? double.Parse(textBox_P1Seismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                // Points run from 1 to 6, and every load array here starts at index 1, so this
                // method never writes slot 0 of any dimension.
                _beamModel.Loads.Dist[2, seg] = textBox_P2Dist.Text != "" ? double.Parse(textBox_P2Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[2, 1, seg] = textBox_P2Dead.Text != "" ? double.Parse(textBox_P2Dead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[2, 2, seg] = textBox_P2Live.Text != "" ? double.Parse(textBox_P2Live.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[2, 3, seg] = textBox_P2RLive.Text != "" ? double.Parse(textBox_P2RLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[2, 4, seg] = textBox_P2Snow.Text != "" ? double.Parse(textBox_P2Snow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[2, 5, seg] = textBox_P2Wind.Text != "" ? double.Parse(textBox_P2Wind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[2, 6, seg] = textBox_P2Seismic.Text != "" ? double.Parse(textBox_P2Seismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Dist[3, seg] = textBox_P3Dist.Text != "" ? double.Parse(textBox_P3Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[3, 1, seg] = textBox_P3Dead.Text != "" ? double.Parse(textBox_P3Dead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[3, 2, seg] = textBox_P3Live.Text != "" ? double.Parse(textBox_P3Live.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[3, 3, seg] = textBox_P3RLive.Text != "" ? double.Parse(textBox_P3RLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[3, 4, seg] = textBox_P3Snow.Text != "" ? double.Parse(textBox_P3Snow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[3, 5, seg] = textBox_P3Wind.Text != "" ? double.Parse(textBox_P3Wind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[3, 6, seg] = textBox_P3Seismic.Text != "" ? double.Parse(textBox_P3Seismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Dist[4, seg] = textBox_P4Dist.Text != "" ? double.Parse(textBox_P4Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[4, 1, seg] = textBox_P4Dead.Text != "" ? double.Parse(textBox_P4Dead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[4, 2, seg] = textBox_P4Live.Text != "" ? double.Parse(textBox_P4Live.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[4, 3, seg] = textBox_P4RLive.Text != "" ? double.Parse(textBox_P4RLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[4, 4, seg] = textBox_P4Snow.Text != "" ? double.Parse(textBox_P4Snow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[4, 5, seg] = textBox_P4Wind.Text != "" ? double.Parse(textBox_P4Wind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[4, 6, seg] = textBox_P4Seismic.Text != "" ? double.Parse(textBox_P4Seismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Dist[5, seg] = textBox_P5Dist.Text != "" ? double.Parse(textBox_P5Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[5, 1, seg] = textBox_P5Dead.Text != "" ? double.Parse(textBox_P5Dead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[5, 2, seg] = textBox_P5Live.Text != "" ? double.Parse(textBox_P5Live.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[5, 3, seg] = textBox_P5RLive.Text != "" ? double.Parse(textBox_P5RLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[5, 4, seg] = textBox_P5Snow.Text != "" ? double.Parse(textBox_P5Snow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[5, 5, seg] = textBox_P5Wind.Text != "" ? double.Parse(textBox_P5Wind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[5, 6, seg] = textBox_P5Seismic.Text != "" ? double.Parse(textBox_P5Seismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Dist[6, seg] = textBox_P6Dist.Text != "" ? double.Parse(textBox_P6Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[6, 1, seg] = textBox_P6Dead.Text != "" ? double.Parse(textBox_P6Dead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[6, 2, seg] = textBox_P6Live.Text != "" ? double.Parse(textBox_P6Live.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[6, 3, seg] = textBox_P6RLive.Text != "" ? double.Parse(textBox_P6RLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[6, 4, seg] = textBox_P6Snow.Text != "" ? double.Parse(textBox_P6Snow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[6, 5, seg] = textBox_P6Wind.Text != "" ? double.Parse(textBox_P6Wind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated[6, 6, seg] = textBox_P6Seismic.Text != "" ? double.Parse(textBox_P6Seismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
            }
            else
            {
                // Pre-combined point loads pair one position with one magnitude per point, in
                // Dist_Precomb and Concentrated_Precomb, each indexed [point, segment].
                _beamModel.Loads.Dist_Precomb[1, seg] = textBox_P1Dist_Precombined.Text != "" ? double.Parse(textBox_P1Dist_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                // The magnitude drops AllowThousands while its position on the line above keeps
                // it. In en-US, "1,200" is therefore accepted as a distance but throws as a load.
                _beamModel.Loads.Concentrated_Precomb[1, seg] = textBox_P1_Precombined.Text != "" ? double.Parse(textBox_P1_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Dist_Precomb[2, seg] = textBox_P2Dist_Precombined.Text != "" ? double.Parse(textBox_P2Dist_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated_Precomb[2, seg] = textBox_P2_Precombined.Text != "" ? double.Parse(textBox_P2_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Dist_Precomb[3, seg] = textBox_P3Dist_Precombined.Text != "" ? double.Parse(textBox_P3Dist_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated_Precomb[3, seg] = textBox_P3_Precombined.Text != "" ? double.Parse(textBox_P3_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Dist_Precomb[4, seg] = textBox_P4Dist_Precombined.Text != "" ? double.Parse(textBox_P4Dist_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated_Precomb[4, seg] = textBox_P4_Precombined.Text != "" ? double.Parse(textBox_P4_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Dist_Precomb[5, seg] = textBox_P5Dist_Precombined.Text != "" ? double.Parse(textBox_P5Dist_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated_Precomb[5, seg] = textBox_P5_Precombined.Text != "" ? double.Parse(textBox_P5_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Dist_Precomb[6, seg] = textBox_P6Dist_Precombined.Text != "" ? double.Parse(textBox_P6Dist_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Concentrated_Precomb[6, seg] = textBox_P6_Precombined.Text != "" ? double.Parse(textBox_P6_Precombined.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
            }

            // The fourth and last test of the flag covers applied moments.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // Moment positions go to DistMoment and their six case values to Moment, indexed
                // [moment, case, segment], following the point-load pattern. A blank position
                // again means 0 within the segment.
                _beamModel.Loads.DistMoment[1, seg] = textBox_M1Dist.Text != "" ? double.Parse(textBox_M1Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[1, 1, seg] = textBox_M1Dead.Text != "" ? double.Parse(textBox_M1Dead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[1, 2, seg] = textBox_M1Live.Text != "" ? double.Parse(textBox_M1Live.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[1, 3, seg] = textBox_M1RLive.Text != "" ? double.Parse(textBox_M1RLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[1, 4, seg] = textBox_M1Snow.Text != "" ? double.Parse(textBox_M1Snow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[1, 5, seg] = textBox_M1Wind.Text != "" ? double.Parse(textBox_M1Wind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[1, 6, seg] = textBox_M1Seismic.Text != "" ? double.Parse(textBox_M1Seismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.DistMoment[2, seg] = textBox_M2Dist.Text != "" ? double.Parse(textBox_M2Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[2, 1, seg] = textBox_M2Dead.Text != "" ? double.Parse(textBox_M2Dead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[2, 2, seg] = textBox_M2Live.Text != "" ? double.Parse(textBox_M2Live.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[2, 3, seg] = textBox_M2RLive.Text != "" ? double.Parse(textBox_M2RLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[2, 4, seg] = textBox_M2Snow.Text != "" ? double.Parse(textBox_M2Snow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[2, 5, seg] = textBox_M2Wind.Text != "" ? double.Parse(textBox_M2Wind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[2, 6, seg] = textBox_M2Seismic.Text != "" ? double.Parse(textBox_M2Seismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.DistMoment[3, seg] = textBox_M3Dist.Text != "" ? double.Parse(textBox_M3Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[3, 1, seg] = textBox_M3Dead.Text != "" ? double.Parse(textBox_M3Dead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[3, 2, seg] = textBox_M3Live.Text != "" ? double.Parse(textBox_M3Live.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[3, 3, seg] = textBox_M3RLive.Text != "" ? double.Parse(textBox_M3RLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[3, 4, seg] = textBox_M3Snow.Text != "" ? double.Parse(textBox_M3Snow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[3, 5, seg] = textBox_M3Wind.Text != "" ? double.Parse(textBox_M3Wind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[3, 6, seg] = textBox_M3Seismic.Text != "" ? double.Parse(textBox_M3Seismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.DistMoment[4, seg] = textBox_M4Dist.Text != "" ? double.Parse(textBox_M4Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[4, 1, seg] = textBox_M4Dead.Text != "" ? double.Parse(textBox_M4Dead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[4, 2, seg] = textBox_M4Live.Text != "" ? double.Parse(textBox_M4Live.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[4, 3, seg] = textBox_M4RLive.Text != "" ? double.Parse(textBox_M4RLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[4, 4, seg] = textBox_M4Snow.Text != "" ? double.Parse(textBox_M4Snow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[4, 5, seg] = textBox_M4Wind.Text != "" ? double.Parse(textBox_M4Wind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[4, 6, seg] = textBox_M4Seismic.Text != "" ? double.Parse(textBox_M4Seismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.DistMoment[5, seg] = textBox_M5Dist.Text != "" ? double.Parse(textBox_M5Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[5, 1, seg] = textBox_M5Dead.Text != "" ? double.Parse(textBox_M5Dead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[5, 2, seg] = textBox_M5Live.Text != "" ? double.Parse(textBox_M5Live.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[5, 3, seg] = textBox_M5RLive.Text != "" ? double.Parse(textBox_M5RLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[5, 4, seg] = textBox_M5Snow.Text != "" ? double.Parse(textBox_M5Snow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[5, 5, seg] = textBox_M5Wind.Text != "" ? double.Parse(textBox_M5Wind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[5, 6, seg] = textBox_M5Seismic.Text != "" ? double.Parse(textBox_M5Seismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.DistMoment[6, seg] = textBox_M6Dist.Text != "" ? double.Parse(textBox_M6Dist.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[6, 1, seg] = textBox_M6Dead.Text != "" ? double.Parse(textBox_M6Dead.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[6, 2, seg] = textBox_M6Live.Text != "" ? double.Parse(textBox_M6Live.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[6, 3, seg] = textBox_M6RLive.Text != "" ? double.Parse(textBox_M6RLive.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[6, 4, seg] = textBox_M6Snow.Text != "" ? double.Parse(textBox_M6Snow.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[6, 5, seg] = textBox_M6Wind.Text != "" ? double.Parse(textBox_M6Wind.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment[6, 6, seg] = textBox_M6Seismic.Text != "" ? double.Parse(textBox_M6Seismic.Text, NumberStyles.Number & ~NumberStyles.AllowThousands, CultureInfo.CurrentCulture) : 0;
            }
            else
            {
                // Pre-combined moments use DistMoment_Precomb and Moment_Precomb, each indexed
                // [moment, segment].
                _beamModel.Loads.DistMoment_Precomb[1, seg] = textBox_M1Dist_Precombined.Text != "" ? double.Parse(textBox_M1Dist_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                // This magnitude keeps the full Number style, unlike the pre-combined point loads
                // above, so in en-US "1,500" reads as 1500 instead of throwing.
                _beamModel.Loads.Moment_Precomb[1, seg] = textBox_M1_Precombined.Text != "" ? double.Parse(textBox_M1_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.DistMoment_Precomb[2, seg] = textBox_M2Dist_Precombined.Text != "" ? double.Parse(textBox_M2Dist_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment_Precomb[2, seg] = textBox_M2_Precombined.Text != "" ? double.Parse(textBox_M2_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.DistMoment_Precomb[3, seg] = textBox_M3Dist_Precombined.Text != "" ? double.Parse(textBox_M3Dist_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment_Precomb[3, seg] = textBox_M3_Precombined.Text != "" ? double.Parse(textBox_M3_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.DistMoment_Precomb[4, seg] = textBox_M4Dist_Precombined.Text != "" ? double.Parse(textBox_M4Dist_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment_Precomb[4, seg] = textBox_M4_Precombined.Text != "" ? double.Parse(textBox_M4_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.DistMoment_Precomb[5, seg] = textBox_M5Dist_Precombined.Text != "" ? double.Parse(textBox_M5Dist_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment_Precomb[5, seg] = textBox_M5_Precombined.Text != "" ? double.Parse(textBox_M5_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.DistMoment_Precomb[6, seg] = textBox_M6Dist_Precombined.Text != "" ? double.Parse(textBox_M6Dist_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
                _beamModel.Loads.Moment_Precomb[6, seg] = textBox_M6_Precombined.Text != "" ? double.Parse(textBox_M6_Precombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture) : 0;
            }
            // The engineer, description and notes are copied as raw text with no parsing, so an
            // empty box stores an empty string. They are set last, so a parse failure anywhere
            // above leaves them as they were after the previous call.
            _beamModel.General.Engineer = textBox16.Text;
            _beamModel.General.Description = textBox17.Text;
            _beamModel.General.Notes = textBox18.Text;
            #endregion
        }
        #endregion
    }
}
