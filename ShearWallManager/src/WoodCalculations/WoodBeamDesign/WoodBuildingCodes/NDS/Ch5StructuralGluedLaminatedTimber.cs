/*
 * Computes glued laminated timber design values clause by clause, returning each as a
 * WoodCodeReturn with a clause label, the value, a symbolic formula text and a substituted-number
 * text. Most clauses pair a method taking typed inputs with a WoodIOManager overload that builds
 * its own inputs and forwards to it. Lookup tables for net widths, radial tension and the LRFD Kf
 * and phi pairs are rebuilt on each call and filtered with LINQ, so calls share no state. Adjusted
 * values are multiplied out in psi, tagged with the input's unit and read back by reflection for
 * the text. Bearing area and time effect factors are handed to chapter 3 and chapter 2 classes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WoodCalculations.WoodInputsOutputs;
using WoodCalculations.Calculations.UnitVariables;
using System.Text;

namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    /// <summary>
    /// Glued laminated timber checks, one method per code clause. Each calculation returns a
    /// WoodCodeReturn that holds the clause reference, the value, the symbolic formula text and the
    /// substituted-number text for the report. The constructors keep no state, so instances are
    /// interchangeable.
    /// </summary>
    public class Ch5StructuralGluedLaminatedTimber
    {
        /// <summary>
        /// The WoodIOManager argument is neither read nor stored. The object built here behaves the
        /// same as one from the parameterless constructor, because no method reads instance state.
        /// </summary>
        public Ch5StructuralGluedLaminatedTimber(WoodIOManager woodIOManager)
        {

        }
        public Ch5StructuralGluedLaminatedTimber()
        {

        }

        #region 5.1 Requirements
        //see code
        #region 5.1.3 Standard Sizes

        public WoodCodeReturn StandardSize_5_1_3(Ch5SpeciesTypes ch5Table513SpeciesTypes, Length nominalWidthOfLaminations)
        {
            // The table is rebuilt on every call, so each lookup returns a newly built
            // WoodCodeReturn. A caller that changes the returned object does not affect later
            // lookups. An edit to GetTable513 takes effect on the next call.
            var Table513 = GetTable513();
            // The width is compared in inches as a double, so a nominal width has to convert to
            // exactly 3, 4, 6, and so on. When no row matches, FirstOrDefault gives null for the
            // WoodCodeReturn.
            return Table513.Where(x => x.Item2 == ch5Table513SpeciesTypes && nominalWidthOfLaminations != null && x.Item1.inch == nominalWidthOfLaminations.inch).Select(x => x.Item3).FirstOrDefault();
        }
        /// <summary>
        /// The manager argument is ignored. The lookup always asks for Southern Pine at a nominal
        /// width of 0 in, and no row of Table 5.1.3 has that width. The filter therefore matches
        /// nothing, and the result is FirstOrDefault's default.
        /// </summary>
        public WoodCodeReturn StandardSize_5_1_3(WoodIOManager woodIOManager)
        {
            // Southern Pine is fixed here, so the species stored on the manager plays no part in
            // this overload.
            var ch5Table513SpeciesTypes = Ch5SpeciesTypes.SouthernPine;
            // A zero width passes the null test in the filter but equals no row's width. Any width
            // other than the eight listed nominal sizes ends the same way.
            var nominalWidthOfLaminations = new Length(0, LengthUnit.inch);
            return StandardSize_5_1_3(ch5Table513SpeciesTypes, nominalWidthOfLaminations);
        }
        /// <summary>
        /// Rows are keyed by nominal width and species. For example, a 6 in Southern Pine
        /// lamination gives 5 in, while a 6 in Western Species lamination gives 5.125 in. A width
        /// missing here can never be found by StandardSize_5_1_3.
        /// </summary>
        List<(Length, Ch5SpeciesTypes, WoodCodeReturn)> GetTable513()
        {
            // Each tuple is nominal width, species, then the WoodCodeReturn that holds the net
            // finished width. Every width and species pair appears once, so the order of rows
            // never changes which row a lookup finds. If a pair were added twice, FirstOrDefault
            // would return the earlier row.
            List<(Length, Ch5SpeciesTypes, WoodCodeReturn)> Table513 = new List<(Length, Ch5SpeciesTypes, WoodCodeReturn)>();
            // Table rows use the three-argument WoodCodeReturn form, with a clause label, a Length
            // value and a description, and carry no formula texts. The net width is stored as a
            // Length in inches, so callers can read it in any unit Length offers.
            Table513.Add((new Length(3, LengthUnit.inch), Ch5SpeciesTypes.WesternSpecies, new WoodCodeReturn("Table 5.1.3", new Length(2.5, LengthUnit.inch), "Net finished width, Table 5.1.3")));
            Table513.Add((new Length(4, LengthUnit.inch), Ch5SpeciesTypes.WesternSpecies, new WoodCodeReturn("Table 5.1.3", new Length(3.125, LengthUnit.inch), "Net finished width, Table 5.1.3")));
            Table513.Add((new Length(6, LengthUnit.inch), Ch5SpeciesTypes.WesternSpecies, new WoodCodeReturn("Table 5.1.3", new Length(5.125, LengthUnit.inch), "Net finished width, Table 5.1.3")));
            Table513.Add((new Length(8, LengthUnit.inch), Ch5SpeciesTypes.WesternSpecies, new WoodCodeReturn("Table 5.1.3", new Length(6.75, LengthUnit.inch), "Net finished width, Table 5.1.3")));
            Table513.Add((new Length(10, LengthUnit.inch), Ch5SpeciesTypes.WesternSpecies, new WoodCodeReturn("Table 5.1.3", new Length(8.75, LengthUnit.inch), "Net finished width, Table 5.1.3")));
            Table513.Add((new Length(12, LengthUnit.inch), Ch5SpeciesTypes.WesternSpecies, new WoodCodeReturn("Table 5.1.3", new Length(10.75, LengthUnit.inch), "Net finished width, Table 5.1.3")));
            Table513.Add((new Length(14, LengthUnit.inch), Ch5SpeciesTypes.WesternSpecies, new WoodCodeReturn("Table 5.1.3", new Length(12.25, LengthUnit.inch), "Net finished width, Table 5.1.3")));
            Table513.Add((new Length(16, LengthUnit.inch), Ch5SpeciesTypes.WesternSpecies, new WoodCodeReturn("Table 5.1.3", new Length(14.25, LengthUnit.inch), "Net finished width, Table 5.1.3")));

            // The Southern Pine rows match the Western Species rows at 3 in and 8 in, with 2.5 in
            // and 6.75 in. Every other nominal width nets a little smaller for Southern Pine: at
            // 10 in, for example, it is 8.5 in against 8.75 in.
            Table513.Add((new Length(3, LengthUnit.inch), Ch5SpeciesTypes.SouthernPine, new WoodCodeReturn("Table 5.1.3", new Length(2.5, LengthUnit.inch), "Net finished width, Table 5.1.3")));
            Table513.Add((new Length(4, LengthUnit.inch), Ch5SpeciesTypes.SouthernPine, new WoodCodeReturn("Table 5.1.3", new Length(3, LengthUnit.inch), "Net finished width, Table 5.1.3")));
            Table513.Add((new Length(6, LengthUnit.inch), Ch5SpeciesTypes.SouthernPine, new WoodCodeReturn("Table 5.1.3", new Length(5, LengthUnit.inch), "Net finished width, Table 5.1.3")));
            Table513.Add((new Length(8, LengthUnit.inch), Ch5SpeciesTypes.SouthernPine, new WoodCodeReturn("Table 5.1.3", new Length(6.75, LengthUnit.inch), "Net finished width, Table 5.1.3")));
            Table513.Add((new Length(10, LengthUnit.inch), Ch5SpeciesTypes.SouthernPine, new WoodCodeReturn("Table 5.1.3", new Length(8.5, LengthUnit.inch), "Net finished width, Table 5.1.3")));
            Table513.Add((new Length(12, LengthUnit.inch), Ch5SpeciesTypes.SouthernPine, new WoodCodeReturn("Table 5.1.3", new Length(10.5, LengthUnit.inch), "Net finished width, Table 5.1.3")));
            Table513.Add((new Length(14, LengthUnit.inch), Ch5SpeciesTypes.SouthernPine, new WoodCodeReturn("Table 5.1.3", new Length(12, LengthUnit.inch), "Net finished width, Table 5.1.3")));
            Table513.Add((new Length(16, LengthUnit.inch), Ch5SpeciesTypes.SouthernPine, new WoodCodeReturn("Table 5.1.3", new Length(14, LengthUnit.inch), "Net finished width, Table 5.1.3")));

            // The list holds sixteen rows, eight widths for each of the two species.
            return Table513;
        }
        #endregion
        #region 5.1.4 Moisture Content
        //see code
        public Table233InServiceMoistureCondition ServiceCondition_5_1_4(WoodIOManager woodIOManager)
        {
            // The comparison is greater than or equal to 16, so a moisture content of exactly 16 is
            // classed as wet.
            if (woodIOManager.material.MoistureContent.val >= 16)
                return Table233InServiceMoistureCondition.Wet;
            else
                return Table233InServiceMoistureCondition.Dry;
        }
        #endregion
        #endregion
        #region 5.2 Reference Design Values
        #region 5.2.1 Reference Bending Design Values
        //see code
        public WoodCodeReturn RefrenceDesignValue_5_2_1()
        {
            // No calculation is done for this clause. The result comes from the parameterless
            // WoodCodeReturn constructor, so it carries no clause label, value or formula text set
            // here.
            return new WoodCodeReturn();
        }

        /// <summary>
        /// Forwards to the parameterless overload; nothing is read from the manager.
        /// </summary>
        public WoodCodeReturn RefrenceDesignValue_5_2_1(WoodIOManager woodIOManager)
        {
            return RefrenceDesignValue_5_2_1();
        }


        #endregion
        #region 5.2.2 Orientation of Member
        //see code
        public WoodCodeReturn OrientationOfMember_5_2_2()
        {
            // As with 5.2.1, the result comes from the parameterless WoodCodeReturn constructor
            // and no value is computed for member orientation.
            return new WoodCodeReturn();
        }

        public WoodCodeReturn OrientationOfMember_5_2_2(WoodIOManager woodIOManager)
        {
            // The manager is not consulted; the call goes straight to the parameterless overload.
            return OrientationOfMember_5_2_2();
        }
        #endregion
        #region 5.2.4 Reference Bending Design Values
        //see code
        public WoodCodeReturn BendingFbxPosFbxNegFby_5_2_4()
        {
            // No bending value is derived here. The result is the parameterless WoodCodeReturn.
            return new WoodCodeReturn();
        }

        public WoodCodeReturn BendingFbxPosFbxNegFby_5_2_4(WoodIOManager woodIOManager)
        {
            // Forwards without reading the manager, so it returns the same parameterless
            // WoodCodeReturn.
            return BendingFbxPosFbxNegFby_5_2_4();
        }
        #endregion
        #region 5.2.5 Comperssion Prepend to grain
        //see code
        public WoodCodeReturn ComperssionPrepenToGrain_5_2_5()
        {
            // No compression perpendicular value is computed. The returned object comes from the
            // parameterless constructor.
            return new WoodCodeReturn();
        }

        public WoodCodeReturn ComperssionPrepenToGrain_5_2_5(WoodIOManager woodIOManager)
        {
            // The manager is ignored; this only forwards to the overload above.
            return ComperssionPrepenToGrain_5_2_5();
        }
        #endregion
        #region 5.2.6 shear parallel to grain
        //see code
        public WoodCodeReturn ShearParallelToGrain_5_2_6()
        {
            // Shear parallel to grain has no computation here and returns the parameterless
            // WoodCodeReturn.
            return new WoodCodeReturn();
        }

        public WoodCodeReturn ShearParallelToGrain_5_2_6(WoodIOManager woodIOManager)
        {
            // Forwards to the parameterless overload without using the manager.
            return ShearParallelToGrain_5_2_6();
        }
        #endregion


        #region 5.2.7 modulus of elasticity

        public WoodCodeReturn ModulusOfElasticity_5_2_7()
        {
            // The modulus of elasticity clause computes nothing here and returns the parameterless
            // WoodCodeReturn.
            return new WoodCodeReturn();
        }

        public WoodCodeReturn ModulusOfElasticity_5_2_7(WoodIOManager woodIOManager)
        {
            // The manager is not read; the call forwards to the parameterless overload.
            return ModulusOfElasticity_5_2_7();
        }
        #endregion
        #region 5.2.8 Radial Tension
        /// <param name="Cvr">Radial tension stress coefficient, section 5.3.10
        /// Cvr shall be equal to 0.72 unless special detailing at connections provide a restraint which majorly mitigates the adverse 
        /// effect of naturally occurring splits on radial tensio capacity, in which case 
        /// Cvr shall be permitted to be taken equal to 1. 
        /// </param>
        public WoodCodeReturn RadialTension_5_2_8(Ch5Table528SpeciesTypes ch5Table528SpeciesTypes, Ch5RadialTensionType ch5RadialTensionType,
            UnitLess Cvr, Stress Fvx)
        {
            // Cvr and Fvx are passed in so that the computed rows already carry this call's
            // numbers. The species and load type arguments take no part in building the rows; they
            // are only used by the filter on the next line. For example, Southern Pine with a wind
            // load type finds the Southern Pine row for all loading conditions. The Douglas fir
            // group asked for all loading conditions finds nothing, because its rows are marked
            // only for wind or earthquake and for other loads.
            var Table528 = GetTable528(ch5Table528SpeciesTypes, ch5RadialTensionType, Cvr, Fvx);
            // The row is chosen by species and load type, and a row for all loading conditions
            // matches any load type of its species. The first match wins.
            return Table528.Where(x => x.Item1 == ch5Table528SpeciesTypes && (x.Item2 == ch5RadialTensionType || x.Item2 == Ch5RadialTensionType.AllLoadinConditions)).Select(x => x.Item3).FirstOrDefault();
        }

        /// <summary>
        /// Builds every radial tension row. The two computed rows hold Frt = Fvx * Cvr / 3. For
        /// example, Fvx = 265 psi and Cvr = 0.72 give 88.33 * 0.72 = 63.6 psi.
        /// </summary>
        List<(Ch5Table528SpeciesTypes, Ch5RadialTensionType, WoodCodeReturn)> GetTable528(Ch5Table528SpeciesTypes ch5Table528SpeciesTypes, Ch5RadialTensionType Ch5RadialTensionType,
            UnitLess Cvr, Stress Fvx)
        {

            // Phrase holds the symbolic formula and Phrase1 the substituted numbers. Both builders
            // are reused for the two computed rows, which is why they are cleared between rows.
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            List<(Ch5Table528SpeciesTypes, Ch5RadialTensionType, WoodCodeReturn)> Table528
                = new List<(Ch5Table528SpeciesTypes, Ch5RadialTensionType, WoodCodeReturn)>();
            // The symbolic text ends with an equals sign so that Phrase1's numbers can follow it
            // directly in the report.
            Phrase.Append("F_rt = 1/3 * F_vx * C_vr = ");
            Phrase1.Append(" 1.3 * ");
            // Fvx is written in psi to two decimals, whatever unit the caller used, so the text
            // matches the psi-based arithmetic below.
            Phrase1.Append(Fvx.psi.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(Cvr.val.ToString("F2"));
            Phrase1.Append(" = ");
            // frt is computed once and reused for the second row's text, so both computed rows
            // show the same number.
            Stress frt = new Stress(0.3333333333333333 * Fvx.psi * (Cvr.val), StressUnit.psi);
            // The substitution text ends with frt to two decimals. For Fvx = 265 psi and Cvr =
            // 0.72 it ends in 63.60.
            Phrase1.Append(frt.psi.ToString("F2"));
            // The Southern Pine row is marked for all loading conditions, so the filter in
            // RadialTension_5_2_8 finds it for any load type asked for that species. Its value
            // repeats the frt expression, giving the same number as frt.
            Table528.Add((Ch5Table528SpeciesTypes.SothernPine, Ch5RadialTensionType.AllLoadinConditions,
              new WoodCodeReturn("Table 5.2.8", new Stress(0.3333333333333333 * Fvx.psi * (Cvr.val), StressUnit.psi),
              Phrase.ToString(), Phrase1.ToString(), "Radial tension design, Southern pine")));
            // Both builders are cleared before the next row is appended. Without this, the second
            // row's text would carry the first row's text in front of it.
            Phrase1.Clear();
            Phrase.Clear();
            // The second computed row gets symbolic and substituted texts identical to the first,
            // including the same frt value.
            Phrase.Append("F_rt = 1/3 * F_vx * C_vr = ");
            Phrase1.Append(" 1.3 * ");
            Phrase1.Append(Fvx.psi.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(Cvr.val.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(frt.psi.ToString("F2"));
            // The Douglas fir group row for wind or earthquake uses the same Fvx * Cvr / 3 value
            // as Southern Pine. Only the species, load type and description differ.
            Table528.Add((Ch5Table528SpeciesTypes.DouglasFirLarchDouglasFirSouthHemFirWesternWoodsCandianSoftWoodSpicies,
                Ch5RadialTensionType.WindOrEarthquake,
              new WoodCodeReturn("Table 5.2.8", new Stress(0.3333333333333333 * Fvx.psi * (Cvr.val), StressUnit.psi),
              Phrase.ToString(), Phrase1.ToString(), "Radial tension design, wind or seismic loading")));
            // Both builders are cleared here as well. The fixed 15 psi row below takes no texts,
            // so this only leaves them empty.
            Phrase1.Clear();
            Phrase.Clear();
            // This row is a fixed 15 psi and does not depend on Fvx or Cvr. It has no substitution
            // text.
            Table528.Add((Ch5Table528SpeciesTypes.DouglasFirLarchDouglasFirSouthHemFirWesternWoodsCandianSoftWoodSpicies,
             Ch5RadialTensionType.OtherTypeOfLoading,
             new WoodCodeReturn("Table 5.2.8", new Stress(15, StressUnit.psi), "Radial tension stress, other load types")));
            // Three rows are returned: one Southern Pine row for all loadings, and two Douglas fir
            // group rows, one for wind or earthquake and one for other loading.
            return Table528;
        }
        #endregion
        #region 5.2.9 Radial compression design value

        public WoodCodeReturn RadialCompersiion_5_2_9()
        {
            return new WoodCodeReturn();
        }

        public WoodCodeReturn RadialCompersiion_5_2_9(WoodIOManager woodIOManager)
        {
            return RadialCompersiion_5_2_9();
        }
        #endregion
        #endregion
        #region 5.3 Adjusted Design Values
        #region 5.3.1 F'b



        /// <param name="cL">beam stability factor</param>
        /// <param name="cv">volume factor</param>
        /// <param name="cfu">flat use factor</param>
        /// <param name="ci">incising factor</param>
        /// <param name="cc">curvature factor</param>
        public WoodCodeReturn GetASDFprimeBTable5_3_1(Stress fb,
          UnitLess cd, UnitLess cm, UnitLess ct, UnitLess cL, UnitLess cv, UnitLess cfu, UnitLess ci, UnitLess cc, string sign_Dir = "")
        {
            // Only the smaller of CL and Cv enters the product. For example, CL = 0.95 and Cv =
            // 0.90 apply 0.90, and CL is dropped.
            double mincLcv = Math.Min(cL.val, cv.val);
            // The product is always formed in psi. The unit tag is then copied from fb so the
            // report shows the value in the caller's unit.
            Stress Fprime = new Stress(fb.psi * cd.val * cm.val * ct.val * mincLcv * cfu.val * ci.val * cc.val, StressUnit.psi);
            Fprime.stressUnitString = fb.stressUnitString;
            Fprime.stressUnit = fb.stressUnit;
            // Reflection reads the public field of Stress whose name matches the unit string, and
            // a null string falls back to psi. A unit string that names no field makes GetField
            // return null, and GetValue then throws.
            var fieldInfo = Fprime.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(Fprime.stressUnitString);
            // The reflection field is chosen from Fprime's unit string, and the same field is read
            // from fb. Both numbers in the substituted text are therefore in the caller's unit,
            // even though the product was formed in psi.
            double Fprime1 = Convert.ToDouble(fieldInfo.GetValue(Fprime));
            double fb1 = Convert.ToDouble(fieldInfo.GetValue(fb));
            // sign_Dir is inserted after both F'b and Fb. The argument "x+", for example, labels
            // the text F'bx+ and Fbx+. With the default empty string the plain labels appear.
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            Phrase.Append("F'b" + sign_Dir + " = Fb" + sign_Dir + " * Cd * Cm * Ct * min(CL, Cv) * Cfu * Ci * Cc ");
            // Stresses are written to one decimal and factors to two decimals throughout this
            // method.
            Phrase1.Append(" = " + fb1.ToString("F1"));
            Phrase1.Append(" * ");
            Phrase1.Append(cd.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            // Both CL and Cv are printed inside the min so the reader can see which one was taken.
            Phrase1.Append(" * min(");
            Phrase1.Append(cL.val.ToString("F2"));
            Phrase1.Append(", ");
            Phrase1.Append(cv.val.ToString("F2"));
            Phrase1.Append(") * ");
            Phrase1.Append(cfu.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ci.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(cc.val.ToString("F2"));
            Phrase1.Append(" = ");
            // The unit string is concatenated after the value. When the unit string is null, C#
            // concatenation writes nothing for it, so the text ends with the number and a trailing
            // space.
            Phrase1.Append(Fprime1.ToString("F1") + " " + Fprime.stressUnitString);
            // Worked example: fb = 2400 psi, Cd = 1.0, Cm = Ct = 1, CL = 1, Cv = 0.9, and Cfu = Ci
            // = Cc = 1 give 2400 * 0.9 = 2160 psi.
            return new WoodCodeReturn("Table 5.3.1", Fprime, Phrase.ToString(), Phrase1.ToString(), "Adjusted bending stress");

        }
        #region 5.3.1 F'b no CL input version

        /// <summary>
        /// Bending value without CL, Cv and Cfu, for use where those factors do not apply.
        /// </summary>
        public WoodCodeReturn GetASDFprimeBNoCLTable5_3_1(Stress fb,
          UnitLess cd, UnitLess cm, UnitLess ct, UnitLess ci, UnitLess cc, string sign_Dir = "")
        {

            // CL, Cv and Cfu are left out of the product, which is the same as taking them as 1.
            // For example, 2400 psi with Cd = 1.15 and all else 1 gives 2760 psi.
            Stress Fprime = new Stress(fb.psi * cd.val * cm.val * ct.val * ci.val * cc.val, StressUnit.psi);
            Fprime.stressUnitString = fb.stressUnitString;
            Fprime.stressUnit = fb.stressUnit;
            var fieldInfo = Fprime.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(Fprime.stressUnitString);
            double Fprime1 = Convert.ToDouble(fieldInfo.GetValue(Fprime));
            double fb1 = Convert.ToDouble(fieldInfo.GetValue(fb));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            // The symbolic text lists exactly the five factors that this overload multiplies.
            Phrase.Append("F'b" + sign_Dir + " = Fb" + sign_Dir + " * C_d * Cm * Ct * Ci * Cc ");
            Phrase1.Append(" = " + fb1.ToString("F1"));
            Phrase1.Append(" * ");
            Phrase1.Append(cd.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ci.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(cc.val.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(Fprime1.ToString("F1") + " " + Fprime.stressUnitString);
            return new WoodCodeReturn("Table 5.3.1", Fprime, Phrase.ToString(), Phrase1.ToString(), "Adjusted bending stress");

        }
        #endregion

        /// <summary>
        /// Every input is zero. Because the product starts from fb = 0, the returned stress is 0
        /// whatever the factors are.
        /// </summary>
        public WoodCodeReturn GetASDFprimeBTable5_3_1(WoodIOManager woodIOManager)
        {
            Stress fb = new Stress(0, StressUnit.psi);
            UnitLess cd = new UnitLess(0);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess cL = new UnitLess(0);
            UnitLess cv = new UnitLess(0);
            UnitLess cfu = new UnitLess(0);
            UnitLess ci = new UnitLess(0);
            UnitLess cc = new UnitLess(0);
            string sign_Dir = "";
            // An empty sign_Dir leaves the F'b and Fb labels without a direction suffix.
            return GetASDFprimeBTable5_3_1(fb, cd, cm, ct, cL, cv, cfu, ci, cc, sign_Dir);
        }

        /// <param name="cL">beam stability factor</param>
        /// <param name="cv">volume factor</param>
        /// <param name="cfu">flat use factor</param>
        /// <param name="ci">incising factor</param>
        /// <param name="cc">curvature factor</param>
        /// <param name="lambda">time effect factor</param>
        public WoodCodeReturn GetLRFDFprimeBTable5_3_1(Stress fb,
          UnitLess cm, UnitLess ct, UnitLess cL, UnitLess cv, UnitLess cfu, UnitLess ci, UnitLess cc, UnitLess lambda, string sign_Dir = "")
        {
            // Kf = 2.54 and phi = 0.85 are the same numbers as the FPrimeB row of GetTable_5_3_1.
            // The two places have to be changed together.
            double Kb = 2.54;
            // In LRFD, lambda is multiplied in and Cd is not taken as a parameter.
            double phiB = 0.85;
            double mincLcv = Math.Min(cL.val, cv.val);
            // Worked example: 2400 psi with min(CL, Cv) = 0.9, lambda = 0.8 and all other factors
            // 1 gives 2400 * 0.9 * 2.54 * 0.85 * 0.8 = 3730.8 psi.
            Stress Fprime = new Stress(fb.psi * cm.val * ct.val * mincLcv * cfu.val * ci.val * cc.val * Kb * phiB * lambda.val, StressUnit.psi);
            Fprime.stressUnitString = fb.stressUnitString;
            Fprime.stressUnit = fb.stressUnit;
            var fieldInfo = Fprime.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(Fprime.stressUnitString);
            double Fprime1 = Convert.ToDouble(fieldInfo.GetValue(Fprime));
            double fb1 = Convert.ToDouble(fieldInfo.GetValue(fb));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            // The text uses the symbols Kf, φ and λ. The substituted line prints Kf and phi to two
            // decimals, so 2.54 and 0.85 appear as written.
            Phrase.Append("F'b" + sign_Dir + " = Fb" + sign_Dir + " * Cm * Ct * min(CL, Cv) * Cfu * Ci * Cc * Kf * φ * λ ");
            Phrase1.Append(" = " + fb1.ToString("F1"));
            Phrase1.Append(" * ");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(" * min(");
            Phrase1.Append(cL.val.ToString("F2"));
            Phrase1.Append(", ");
            Phrase1.Append(cv.val.ToString("F2"));
            Phrase1.Append(") * ");
            Phrase1.Append(cfu.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ci.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(cc.val.ToString("F2"));

            Phrase1.Append(" * ");
            Phrase1.Append(Kb.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(phiB.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(lambda.val.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(Fprime1.ToString("F1") + " " + Fprime.stressUnitString);

            // The description string here ends with a space, as do several of the LRFD
            // descriptions.
            return new WoodCodeReturn("Table 5.3.1", Fprime, Phrase.ToString(), Phrase1.ToString(), "Adjusted bending stress ");
        }

        #region 5.3.1 F'b LRFD No CL input version

        /// <summary>
        /// LRFD bending without CL or Cv. Flat use is not multiplied in either, so only Cm, Ct, Ci,
        /// Cc, Kf, phi and lambda scale fb.
        /// </summary>
        public WoodCodeReturn GetLRFDFprimeBNoCLTable5_3_1(Stress fb,
          UnitLess cm, UnitLess ct, UnitLess ci, UnitLess cc, UnitLess lambda, string sign_Dir = "")
        {
            // Same Kf and phi as the full LRFD bending method and as the FPrimeB table row.
            double Kb = 2.54;
            double phiB = 0.85;

            // Worked example: 2400 psi with lambda = 1 and the other factors 1 gives 2400 * 2.54 *
            // 0.85 = 5181.6 psi.
            Stress Fprime = new Stress(fb.psi * cm.val * ct.val * ci.val * cc.val * Kb * phiB * lambda.val, StressUnit.psi);
            Fprime.stressUnitString = fb.stressUnitString;
            Fprime.stressUnit = fb.stressUnit;
            var fieldInfo = Fprime.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(Fprime.stressUnitString);
            double Fprime1 = Convert.ToDouble(fieldInfo.GetValue(Fprime));
            double fb1 = Convert.ToDouble(fieldInfo.GetValue(fb));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            Phrase.Append("F'b*" + sign_Dir + " = Fb" + sign_Dir + " * Cm * Ct * Cfu * Ci * Cc * Kf * φ * λ ");
            Phrase1.Append(" = " + fb1.ToString("F1"));
            Phrase1.Append(" * ");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ci.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(cc.val.ToString("F2"));

            Phrase1.Append(" * ");
            Phrase1.Append(Kb.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(phiB.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(lambda.val.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(Fprime1.ToString("F1") + " " + Fprime.stressUnitString);
            return new WoodCodeReturn("Table 5.3.1", Fprime, Phrase.ToString(), Phrase1.ToString(), "Adjusted bending stress ");

        }
        #endregion

        /// <summary>
        /// All inputs, lambda included, are zero, so the product and the returned stress are 0.
        /// </summary>
        public WoodCodeReturn GetLRFDFprimeBTable5_3_1(WoodIOManager woodIOManager)
        {
            Stress fb = new Stress(0, StressUnit.psi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess cL = new UnitLess(0);
            UnitLess cv = new UnitLess(0);
            UnitLess cfu = new UnitLess(0);
            UnitLess ci = new UnitLess(0);
            UnitLess cc = new UnitLess(0);
            UnitLess lambda = new UnitLess(0);
            string sign_Dir = "";
            return GetLRFDFprimeBTable5_3_1(fb, cm, ct, cL, cv, cfu, ci, cc, lambda, sign_Dir);
        }
        #endregion

        #region 5.3.1 F'T Adajusted tentional stress

        /// <summary>
        /// ASD adjusted tension value, Ft * Cd * Cm * Ct. For example, 1100 psi * 1.6 * 1 * 1 =
        /// 1760 psi.
        /// </summary>
        public WoodCodeReturn GetASDfPrimeTTable5_3_1(Stress ft,
          UnitLess cd, UnitLess cm, UnitLess ct)
        {

            // Tension takes only Cd, Cm and Ct. Worked example: 1100 psi with Cm = 0.8 and Cd = Ct
            // = 1 gives 880 psi.
            Stress Fprime = new Stress(ft.psi * cd.val * cm.val * ct.val, StressUnit.psi);
            Fprime.stressUnitString = ft.stressUnitString;
            Fprime.stressUnit = ft.stressUnit;
            // A null unit string falls back to the psi field. Any other string has to name a
            // public field of Stress, or the GetValue call that follows throws.
            var fieldInfo = Fprime.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(Fprime.stressUnitString);
            double Fprime1 = Convert.ToDouble(fieldInfo.GetValue(Fprime));
            double ft1 = Convert.ToDouble(fieldInfo.GetValue(ft));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            // The symbolic text lists exactly the three factors that are multiplied.
            Phrase.Append("F't = Ft * Cd * Cm * Ct ");
            Phrase1.Append(" = " + ft1.ToString("F1"));
            Phrase1.Append(" * ");
            Phrase1.Append(cd.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(Fprime1.ToString("F1") + " " + Fprime.stressUnitString);
            return new WoodCodeReturn("Table 5.3.1", Fprime, Phrase.ToString(), Phrase1.ToString(), "Adjusrted tension stress ");

        }
        /// <summary>
        /// The zero stress is passed in the ft position, so the product, and the returned tension
        /// value, is 0.
        /// </summary>
        public WoodCodeReturn GetASDfPrimeTTable5_3_1(WoodIOManager woodIOManager)
        {
            Stress fb = new Stress(0, StressUnit.psi);
            UnitLess cd = new UnitLess(0);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);

            return GetASDfPrimeTTable5_3_1(fb, cd, cm, ct);
        }
        /// <summary>
        /// LRFD tension multiplies Cm, Ct, Kf, phi and lambda. Cd is not a parameter here.
        /// </summary>
        public WoodCodeReturn GetLRFDfPrimeTTable5_3_1(Stress ft,
          UnitLess cm, UnitLess ct, UnitLess lambda)
        {
            // Kf = 2.7 and phi = 0.8 match the FPrimeT row of GetTable_5_3_1.
            double kfT = 2.7;
            double phiT = 0.8;
            // Worked example: 1100 psi with Cm = Ct = 1 and lambda = 0.8 gives 1100 * 2.7 * 0.8 *
            // 0.8 = 1900.8 psi.
            Stress Fprime = new Stress(ft.psi * cm.val * ct.val * kfT * phiT * lambda.val, StressUnit.psi);
            Fprime.stressUnitString = ft.stressUnitString;
            Fprime.stressUnit = ft.stressUnit;
            var fieldInfo = Fprime.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(Fprime.stressUnitString);
            double Fprime1 = Convert.ToDouble(fieldInfo.GetValue(Fprime));
            double ft1 = Convert.ToDouble(fieldInfo.GetValue(ft));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            Phrase.Append("F't = Ft * Cm * Kf * φ * λ ");
            Phrase1.Append(" = " + ft1.ToString("F1"));
            Phrase1.Append(" * ");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(kfT.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(phiT.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(lambda.val.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(Fprime1.ToString("F1") + " " + Fprime.stressUnitString);
            return new WoodCodeReturn("Table 5.3.1", Fprime, Phrase.ToString(), Phrase1.ToString(), " Adjusted tension stress ");

        }
        /// <summary>
        /// All inputs are zero, so the returned LRFD tension value is 0.
        /// </summary>
        public WoodCodeReturn GetLRFDfPrimeTTable5_3_1(WoodIOManager woodIOManager)
        {
            Stress fb = new Stress(0, StressUnit.psi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess lambda = new UnitLess(0);

            return GetLRFDfPrimeTTable5_3_1(fb, cm, ct, lambda);
        }
        #endregion
        #region 5.3.1 F'v Adajusted shear stress

        /// <summary>
        /// ASD adjusted shear value. Cvr scales shear directly, so Cvr = 0.72 from
        /// ShearReductionFactor_5_3_10 turns 265 psi into 190.8 psi when all other factors are 1.
        /// </summary>
        public WoodCodeReturn GetASDfPrimeVTable5_3_1(Stress fv,
          UnitLess cd, UnitLess cm, UnitLess ct, UnitLess cvr, string sign_Dir = "")
        {
            // The shear product is Fv * Cd * Cm * Ct * Cvr, so a Cvr of 1 for normal conditions
            // leaves shear unreduced.
            Stress Fprime = new Stress(fv.psi * cd.val * cm.val * ct.val * cvr.val, StressUnit.psi);
            Fprime.stressUnitString = fv.stressUnitString;
            Fprime.stressUnit = fv.stressUnit;
            var fieldInfo = Fprime.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(Fprime.stressUnitString);
            double Fprime1 = Convert.ToDouble(fieldInfo.GetValue(Fprime));
            double fv1 = Convert.ToDouble(fieldInfo.GetValue(fv));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            // sign_Dir labels both F'v and Fv, as in the bending methods.
            Phrase.Append("F'v" + sign_Dir + " = Fv" + sign_Dir + " * Cd * Cm * Ct * Cvr ");
            Phrase1.Append(" = " + fv1.ToString("F1"));
            Phrase1.Append(" * ");
            Phrase1.Append(cd.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(cvr.val.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(Fprime1.ToString("F1") + " " + Fprime.stressUnitString);
            return new WoodCodeReturn("Table 5.3.1", Fprime, Phrase.ToString(), Phrase1.ToString(), "Adjusted shear stress ");

        }
        /// <summary>
        /// The zero stress is passed as fv, so the returned shear value is 0.
        /// </summary>
        public WoodCodeReturn GetASDfPrimeVTable5_3_1(WoodIOManager woodIOManager)
        {
            Stress fb = new Stress(0, StressUnit.psi);
            UnitLess cd = new UnitLess(0);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess cvr = new UnitLess(0);
            return GetASDfPrimeVTable5_3_1(fb, cd, cm, ct, cvr);
        }

        /// <param name="cvr">shear reduction factor</param>
        /// <param name="lambda">time effect factor</param>
        public WoodCodeReturn GetLRFDfPrimeVTable5_3_1(Stress fv,
          UnitLess cm, UnitLess ct, UnitLess cvr, UnitLess lambda, string sign_Dir = "")
        {
            // Kf = 2.88 and phi = 0.75 match the FPrimeV row of GetTable_5_3_1.
            double kfV = 2.88;
            double phiS = 0.75;

            // Worked example: 265 psi with Cvr = 0.72, lambda = 0.8 and Cm = Ct = 1 gives 265 *
            // 0.72 * 2.88 * 0.75 * 0.8 = 329.7 psi.
            Stress Fprime = new Stress(fv.psi * cm.val * ct.val * cvr.val * kfV * phiS * lambda.val, StressUnit.psi);
            Fprime.stressUnitString = fv.stressUnitString;
            Fprime.stressUnit = fv.stressUnit;
            var fieldInfo = Fprime.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(Fprime.stressUnitString);
            double Fprime1 = Convert.ToDouble(fieldInfo.GetValue(Fprime));
            double fv1 = Convert.ToDouble(fieldInfo.GetValue(fv));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            // The text prints each factor in the order it is multiplied, ending with Kf, phi and
            // lambda.
            Phrase.Append("F'v" + sign_Dir + " = Fv" + sign_Dir + " * Cm * Ct * Cvr * Kf * φ * λ ");
            Phrase1.Append(" = " + fv1.ToString("F1"));
            Phrase1.Append(" * ");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(cvr.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(kfV.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(phiS.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(lambda.val.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(Fprime1.ToString("F1") + " " + Fprime.stressUnitString);
            return new WoodCodeReturn("Table 5.3.1", Fprime, Phrase.ToString(), Phrase1.ToString(), " Adjusted shear stress ");

        }
        /// <summary>
        /// All inputs are zero, so the returned LRFD shear is 0.
        /// </summary>
        public WoodCodeReturn GetLRFDfPrimeVTable5_3_1(WoodIOManager woodIOManager)
        {
            Stress fb = new Stress(0, StressUnit.psi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess cvr = new UnitLess(0);
            UnitLess lambda = new UnitLess(0);
            string sign_Dir = "";
            return GetLRFDfPrimeVTable5_3_1(fb, cm, ct, cvr, lambda, sign_Dir);
        }
        #endregion

        #region 5.3.1 F'rt Adjusted radial tension stress

        /// <summary>
        /// ASD adjusted radial tension. Cm and Ct each enter squared. For example, Cm = 0.8 and Ct
        /// = 0.9 give a combined 0.64 * 0.81 = 0.5184, so 63.6 psi becomes 33.0 psi when Cd = 1.
        /// </summary>
        public WoodCodeReturn GetASDfPrimeRTTable5_3_1(Stress frt,
          UnitLess cd, UnitLess cm, UnitLess ct)
        {

            // Cm and Ct appear twice each in the product, which is what squares them.
            Stress Fprime = new Stress(frt.psi * cd.val * cm.val * cm.val * ct.val * ct.val, StressUnit.psi);
            Fprime.stressUnitString = frt.stressUnitString;
            Fprime.stressUnit = frt.stressUnit;
            var fieldInfo = Fprime.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(Fprime.stressUnitString);
            double Fprime1 = Convert.ToDouble(fieldInfo.GetValue(Fprime));
            double frt1 = Convert.ToDouble(fieldInfo.GetValue(frt));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            // The substituted text shows Cm and Ct in parentheses followed by ^2, so the reader
            // sees the squaring rather than repeated factors.
            Phrase.Append("F'rt = Frt * Cd * Cm^2 * Ct^2 ");
            Phrase1.Append(" = " + frt1.ToString("F1"));
            Phrase1.Append(" * ");
            Phrase1.Append(cd.val.ToString("F2"));
            Phrase1.Append(" *( ");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(")^2 * (");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(")^2 = ");
            Phrase1.Append(Fprime1.ToString("F1") + " " + Fprime.stressUnitString);
            return new WoodCodeReturn("Table 5.3.1", Fprime, Phrase.ToString(), Phrase1.ToString(), "Adjusted radial tension ");

        }
        /// <summary>
        /// The zero stress goes in as frt, so the adjusted radial tension returned is 0.
        /// </summary>
        public WoodCodeReturn GetASDfPrimeRTTable5_3_1(WoodIOManager woodIOManager)
        {
            Stress fb = new Stress(0, StressUnit.psi);
            UnitLess cd = new UnitLess(0);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            return GetASDfPrimeRTTable5_3_1(fb, cd, cm, ct);
        }
        /// <summary>
        /// LRFD radial tension takes Cm, Ct and lambda. Cd is not a parameter.
        /// </summary>
        public WoodCodeReturn GetLRFDfPrimeRTTable5_3_1(Stress frt,
          UnitLess cm, UnitLess ct, UnitLess lambda)
        {
            // These are the same Kf and phi as shear, matching the FPrimeRT row, which repeats the
            // FPrimeV numbers.
            double kfVt = 2.88;
            // Both constants carry the shear values 2.88 and 0.75.
            double phiT = 0.75;

            // Ct and Cm are each applied twice, as in the ASD radial tension method.
            Stress Fprime = new Stress(frt.psi * ct.val * ct.val * cm.val * cm.val * kfVt * phiT * lambda.val, StressUnit.psi);
            Fprime.stressUnitString = frt.stressUnitString;
            Fprime.stressUnit = frt.stressUnit;
            var fieldInfo = Fprime.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(Fprime.stressUnitString);
            double Fprime1 = Convert.ToDouble(fieldInfo.GetValue(Fprime));
            double frt1 = Convert.ToDouble(fieldInfo.GetValue(frt));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            // The symbolic text shows the squares as ^2, matching the doubled factors in the
            // product.
            Phrase.Append("F'rt = Frt * Cm^2 * Ct^2 * Kf * φ * λ ");
            Phrase1.Append(" = " + frt1.ToString("F1"));
            Phrase1.Append(" * (");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(")^2 * (");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(")^2 * ");
            Phrase1.Append(kfVt.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(phiT.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(lambda.val.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(Fprime1.ToString("F1") + " " + Fprime.stressUnitString);
            return new WoodCodeReturn("Table 5.3.1", Fprime, Phrase.ToString(), Phrase1.ToString(), " Adjusted radial tension ");

        }
        public WoodCodeReturn GetLRFDfPrimeRTTable5_3_1(WoodIOManager woodIOManager)
        {
            Stress fb = new Stress(0, StressUnit.psi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess cvr = new UnitLess(0);
            UnitLess lambda = new UnitLess(0);
            string sign_Dir = "";
            return GetLRFDfPrimeVTable5_3_1(fb, cm, ct, cvr, lambda, sign_Dir);
        }
        #endregion
        #region 5.3.1 F'c Adjusted compression stress
        /// <summary>
        /// ASD adjusted compression parallel to grain, including the column stability factor Cp.
        /// </summary>
        public WoodCodeReturn GetASDfPrimeCTable5_3_1(Stress fc,
          UnitLess cd, UnitLess cm, UnitLess ct, UnitLess cp)
        {

            // Cp scales the value directly. Worked example: 1650 psi with Cp = 0.8 and Cd = Cm =
            // Ct = 1 gives 1320 psi.
            Stress Fprime = new Stress(fc.psi * cd.val * cm.val * ct.val * cp.val, StressUnit.psi);
            Fprime.stressUnitString = fc.stressUnitString;
            Fprime.stressUnit = fc.stressUnit;
            var fieldInfo = Fprime.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(Fprime.stressUnitString);
            double Fprime1 = Convert.ToDouble(fieldInfo.GetValue(Fprime));
            double fc1 = Convert.ToDouble(fieldInfo.GetValue(fc));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            // The symbolic text lists the same four factors the product uses.
            Phrase.Append("F'c = Fc * Cd * Cm * Ct * Cp ");
            Phrase1.Append(" = " + fc1.ToString("F1"));
            Phrase1.Append(" * ");
            Phrase1.Append(cd.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(cp.val.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(Fprime1.ToString("F1") + " " + Fprime.stressUnitString);
            return new WoodCodeReturn("Table 5.3.1", Fprime, Phrase.ToString(), Phrase1.ToString(), "Adjusted compression stress ");

        }

        #region 5.3.1 F'c no Cp version
        /// <summary>
        /// this determines the unadjusted F'c when the load is applied 
        /// perpendicular to the grain
        /// </summary>
        public WoodCodeReturn GetASDfPrimeCNoCpTable5_3_1(Stress fc,
          UnitLess cd, UnitLess cm, UnitLess ct)
        {

            // The value leaves Cp out. A caller needing column stability must use
            // GetASDfPrimeCTable5_3_1.
            Stress Fprime = new Stress(fc.psi * cd.val * cm.val * ct.val, StressUnit.psi);
            // The unit string and enum are copied from fc, so the reflection read below shows the
            // value in the caller's unit.
            Fprime.stressUnitString = fc.stressUnitString;
            Fprime.stressUnit = fc.stressUnit;
            var fieldInfo = Fprime.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(Fprime.stressUnitString);
            double Fprime1 = Convert.ToDouble(fieldInfo.GetValue(Fprime));
            double fc1 = Convert.ToDouble(fieldInfo.GetValue(fc));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            Phrase.Append("F'c = Fc * Cd * Cm * Ct * Cp ");
            Phrase1.Append(" = " + fc1.ToString("F1"));
            Phrase1.Append(" * ");
            Phrase1.Append(cd.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(Fprime1.ToString("F1") + " " + Fprime.stressUnitString);
            return new WoodCodeReturn("Table 5.3.1", Fprime, Phrase.ToString(), Phrase1.ToString(), "Adjusted compression stress ");

        }
        #endregion

        /// <summary>
        /// All inputs are zero, so the compression value returned is 0.
        /// </summary>
        public WoodCodeReturn GetASDfPrimeCTable5_3_1(WoodIOManager woodIOManager)
        {
            Stress fc = new Stress(0, StressUnit.psi);
            UnitLess cd = new UnitLess(0);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess cp = new UnitLess(0);
            return GetASDfPrimeCTable5_3_1(fc, cd, cm, ct, cp);
        }
        /// <summary>
        /// LRFD compression parallel to grain multiplies Cm, Ct, Cp, Kf, phi and lambda, with no
        /// Cd.
        /// </summary>
        public WoodCodeReturn GetLRFDfPrimeCTable5_3_1(Stress fc,
          UnitLess cm, UnitLess ct, UnitLess cp, UnitLess lambda)
        {
            // Kf = 2.4 and phi = 0.9 match the FPrimeC row of GetTable_5_3_1.
            double kfVc = 2.4;
            double phiC = 0.9;

            // Worked example: 1650 psi with Cp = 0.8, lambda = 0.8 and Cm = Ct = 1 gives 1650 *
            // 0.8 * 2.4 * 0.9 * 0.8 = 2281.0 psi.
            Stress Fprime = new Stress(fc.psi * cm.val * ct.val * cp.val * kfVc * phiC * lambda.val, StressUnit.psi);
            Fprime.stressUnitString = fc.stressUnitString;
            Fprime.stressUnit = fc.stressUnit;
            var fieldInfo = Fprime.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(Fprime.stressUnitString);
            double Fprime1 = Convert.ToDouble(fieldInfo.GetValue(Fprime));
            double fc1 = Convert.ToDouble(fieldInfo.GetValue(fc));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            Phrase.Append("F'c = Fc * Cm * Ct * Cp * Kf * φ * λ ");
            Phrase1.Append(" = " + fc1.ToString("F1"));
            Phrase1.Append(" * ");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(cp.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(kfVc.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(phiC.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(lambda.val.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(Fprime1.ToString("F1") + " " + Fprime.stressUnitString);
            return new WoodCodeReturn("Table 5.3.1", Fprime, Phrase.ToString(), Phrase1.ToString(), " Adjusted compression stress ");

        }
        /// <summary>
        /// Every input is zero, so the result is 0.
        /// </summary>
        public WoodCodeReturn GetLRFDfPrimeCTable5_3_1(WoodIOManager woodIOManager)
        {
            Stress fc = new Stress(0, StressUnit.psi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess cp = new UnitLess(0);
            UnitLess lambda = new UnitLess(0);

            return GetLRFDfPrimeCTable5_3_1(fc, cm, ct, cp, lambda);
        }
        #endregion
        #region 5.3.1 F'c prependicular to grain loading Adjusted compression stress when load is perpendicular to grain
        /// <summary>
        /// Compression perpendicular to grain. The third factor multiplied in is the bearing area
        /// factor cb; it is not Cd.
        /// </summary>
        public WoodCodeReturn GetASDfPrimeCperpendicularTable5_3_1(Stress fcperpen,
          UnitLess cm, UnitLess ct, UnitLess cb)
        {

            // Worked example: 650 psi with cb = 1.25 and Cm = Ct = 1 gives 812.5 psi. Cd is not a
            // parameter for this value.
            Stress Fprime = new Stress(fcperpen.psi * cm.val * ct.val * cb.val, StressUnit.psi);
            Fprime.stressUnitString = fcperpen.stressUnitString;
            Fprime.stressUnit = fcperpen.stressUnit;
            var fieldInfo = Fprime.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(Fprime.stressUnitString);
            double Fprime1 = Convert.ToDouble(fieldInfo.GetValue(Fprime));
            double fc1 = Convert.ToDouble(fieldInfo.GetValue(fcperpen));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            Phrase.Append("F'c⊥ = Fc⊥ * Cm * Ct * Cp ");
            Phrase1.Append(" = " + fc1.ToString("F1"));
            Phrase1.Append(" * ");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(cb.val.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(Fprime1.ToString("F1") + " " + Fprime.stressUnitString);
            return new WoodCodeReturn("Table 5.3.1", Fprime, Phrase.ToString(), Phrase1.ToString(), "Adjusted compression prependicular stress ");

        }
        /// <summary>
        /// All inputs are zero, so the returned compression perpendicular value is 0.
        /// </summary>
        public WoodCodeReturn GetASDfPrimeCperpendicularTable5_3_1(WoodIOManager woodIOManager)
        {
            Stress fc = new Stress(0, StressUnit.psi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess cb = new UnitLess(0);

            return GetASDfPrimeCperpendicularTable5_3_1(fc, cm, ct, cb);
        }
        /// <summary>
        /// LRFD compression perpendicular to grain uses cb, as the ASD form does, plus Kf, phi and
        /// lambda.
        /// </summary>
        public WoodCodeReturn GetLRFDfPrimeCperpendicularTable5_3_1(Stress fcperpen,
          UnitLess cm, UnitLess ct, UnitLess cb, UnitLess lambda)
        {
            // Kf = 1.67 and phi = 0.9 match the FPrimeCPerp row of GetTable_5_3_1.
            double kfVcprep = 1.67;
            double phiC = 0.9;

            // Worked example: 650 psi with cb = 1, Cm = Ct = 1 and lambda = 0.8 gives 650 * 1.67 *
            // 0.9 * 0.8 = 781.6 psi.
            Stress Fprime = new Stress(fcperpen.psi * cm.val * ct.val * cb.val * kfVcprep * phiC * lambda.val, StressUnit.psi);
            Fprime.stressUnitString = fcperpen.stressUnitString;
            Fprime.stressUnit = fcperpen.stressUnit;
            var fieldInfo = Fprime.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(Fprime.stressUnitString);
            double Fprime1 = Convert.ToDouble(fieldInfo.GetValue(Fprime));
            double fc1 = Convert.ToDouble(fieldInfo.GetValue(fcperpen));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            Phrase.Append("F'c⊥ = Fc⊥ * Cm * Ct * Cb * Kf * φ * λ ");
            Phrase1.Append(" = " + fc1.ToString("F1"));
            Phrase1.Append(" * ");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(cb.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(kfVcprep.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(phiC.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(lambda.val.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(Fprime1.ToString("F1") + " " + Fprime.stressUnitString);
            return new WoodCodeReturn("Table 5.3.1", Fprime, Phrase.ToString(), Phrase1.ToString(), " Adjusted compression prependicular stress ");

        }
        public WoodCodeReturn GetLRFDfPrimeCperpendicularTable5_3_1(WoodIOManager woodIOManager)
        {
            Stress fc = new Stress(0, StressUnit.psi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess cb = new UnitLess(0);
            UnitLess lambda = new UnitLess(0);

            return GetLRFDfPrimeCperpendicularTable5_3_1(fc, cm, ct, cb, lambda);
        }
        #endregion
        #region 5.3.1 E'' Adjusted modulus of elasticity
        /// <summary>
        /// Adjusted modulus, E * Cm * Ct. For example, 1,800,000 psi * 0.833 * 1 = 1,499,400 psi.
        /// </summary>
        public WoodCodeReturn GetASDePrimeTable5_3_1(ModulusOfElasticity e,
          UnitLess cm, UnitLess ct, string sign_Dir = "")
        {
            // As with stress, the product is formed in psi and then tagged with e's unit string
            // and enum so the text shows the caller's unit.
            ModulusOfElasticity Eprime = new ModulusOfElasticity(e.psi * cm.val * ct.val, ModulusOfElasticityUnit.psi);
            Eprime.modulusOfElasticityUnitString = e.modulusOfElasticityUnitString;
            Eprime.modulusOfElasticityUnit = e.modulusOfElasticityUnit;
            // Unlike the stress methods, there is no psi fallback here.
            // modulusOfElasticityUnitString must already name a field of ModulusOfElasticity, or
            // GetValue throws on a null field.
            var fieldInfo = typeof(ModulusOfElasticity).GetField(Eprime.modulusOfElasticityUnitString);
            double Eprime1 = Convert.ToDouble(fieldInfo.GetValue(Eprime));
            double e1 = Convert.ToDouble(fieldInfo.GetValue(e));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            Phrase.Append("E'" + sign_Dir + " = E" + sign_Dir + " * Cm * Ct ");
            // Moduli are written with no decimals, so 1,499,400 psi prints as 1499400.
            Phrase1.Append(" = " + e1.ToString("F0"));
            Phrase1.Append(" * ");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(Eprime1.ToString("F0") + " " + Eprime.modulusOfElasticityUnitString);
            return new WoodCodeReturn("Table 5.3.1", Eprime, Phrase.ToString(), Phrase1.ToString(), "Adjusted modulus of elasticity ");

        }
        /// <summary>
        /// The zero modulus makes the returned E' equal to 0.
        /// </summary>
        public WoodCodeReturn GetASDePrimeTable5_3_1(WoodIOManager woodIOManager)
        {
            ModulusOfElasticity e = new ModulusOfElasticity(0, ModulusOfElasticityUnit.psi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            return GetASDePrimeTable5_3_1(e, cm, ct);
        }
        /// <summary>
        /// In this method the LRFD E' is E * Cm * Ct. No Kf, phi or lambda is applied to it.
        /// </summary>
        public WoodCodeReturn GetLRFDePrimeTable5_3_1(ModulusOfElasticity e,
          UnitLess cm, UnitLess ct, UnitLess ci, string sign_Dir = "")
        {
            // For example, 1,800,000 psi with Cm = 1 and Ct = 0.9 gives 1,620,000 psi.
            ModulusOfElasticity Eprime = new ModulusOfElasticity(e.psi * cm.val * ct.val, ModulusOfElasticityUnit.psi);
            Eprime.modulusOfElasticityUnitString = e.modulusOfElasticityUnitString;
            Eprime.modulusOfElasticityUnit = e.modulusOfElasticityUnit;
            var fieldInfo = typeof(ModulusOfElasticity).GetField(Eprime.modulusOfElasticityUnitString);
            double Eprime1 = Convert.ToDouble(fieldInfo.GetValue(Eprime));
            double e1 = Convert.ToDouble(fieldInfo.GetValue(e));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            Phrase.Append("E'" + sign_Dir + " = E" + sign_Dir + " * Cm * Ct ");
            Phrase1.Append(" = " + e1.ToString("F0"));
            Phrase1.Append(" * ");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(Eprime1.ToString("F0") + " " + Eprime.modulusOfElasticityUnitString);
            return new WoodCodeReturn("Table 5.3.1", Eprime, Phrase.ToString(), Phrase1.ToString(), " Adjusted modulus of elasticity ");

        }
        public WoodCodeReturn GetLRFDePrimeTable5_3_1(WoodIOManager woodIOManager)
        {
            ModulusOfElasticity e = new ModulusOfElasticity(0, ModulusOfElasticityUnit.psi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            return GetASDePrimeTable5_3_1(e, cm, ct);
        }
        #endregion
        #region 5.3.1 E'min Adjusted modulus of elasticity for beam and column stability calculations
        /// <summary>
        /// Adjusted Emin for beam and column stability, Emin * Cm * Ct.
        /// </summary>
        public WoodCodeReturn GetASDePrimeminTable5_3_1(ModulusOfElasticity emin,
          UnitLess cm, UnitLess ct, string sign_Dir = "")
        {
            // Emin is scaled only by Cm and Ct in ASD. For example, 950,000 psi with Cm = 0.833
            // and Ct = 1 gives 791,350 psi.
            ModulusOfElasticity Eminprime = new ModulusOfElasticity(emin.psi * cm.val * ct.val, ModulusOfElasticityUnit.psi);
            Eminprime.modulusOfElasticityUnitString = emin.modulusOfElasticityUnitString;
            Eminprime.modulusOfElasticityUnit = emin.modulusOfElasticityUnit;
            // There is no psi fallback, so emin's modulusOfElasticityUnitString has to name a
            // field of ModulusOfElasticity.
            var fieldInfo = typeof(ModulusOfElasticity).GetField(Eminprime.modulusOfElasticityUnitString);
            double Eminprime1 = Convert.ToDouble(fieldInfo.GetValue(Eminprime));
            double e1 = Convert.ToDouble(fieldInfo.GetValue(emin));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            Phrase.Append("E'min" + sign_Dir + " = Emin" + sign_Dir + " * Cm * Ct ");
            Phrase1.Append(" = " + e1.ToString("F0"));
            Phrase1.Append(" * ");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(Eminprime1.ToString("F0") + " psi");
            return new WoodCodeReturn("Table 5.3.1", Eminprime, Phrase.ToString(), Phrase1.ToString(), "Adjusted axial modulus of elasticity ");

        }
        /// <summary>
        /// A zero Emin makes the returned E'min equal to 0.
        /// </summary>
        public WoodCodeReturn GetASDePrimeminTable5_3_1(WoodIOManager woodIOManager)
        {
            ModulusOfElasticity Eprime = new ModulusOfElasticity(0, ModulusOfElasticityUnit.psi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            return GetASDePrimeminTable5_3_1(Eprime, cm, ct);
        }
        /// <summary>
        /// LRFD E'min multiplies Cm, Ct, phi and Kf, with no lambda.
        /// </summary>
        public WoodCodeReturn GetLRFDfePrimeminTable5_3_1(ModulusOfElasticity emin,
          UnitLess cm, UnitLess ct, string sign_Dir = "")
        {
            // Kf = 1.76 and phi = 0.85 match the EPrimeMin row of GetTable_5_3_1. For example,
            // 950,000 psi * 1 * 1 * 0.85 * 1.76 = 1,421,200 psi.
            double kfVEmin = 1.76;
            double phiS = 0.85;
            ModulusOfElasticity Eminprime = new ModulusOfElasticity((emin.psi * cm.val * ct.val * phiS) * kfVEmin, ModulusOfElasticityUnit.psi);
            Eminprime.modulusOfElasticityUnitString = emin.modulusOfElasticityUnitString;
            Eminprime.modulusOfElasticityUnit = emin.modulusOfElasticityUnit;
            // The reflection field comes from emin's unit string, which has no null fallback here.
            var fieldInfo = typeof(ModulusOfElasticity).GetField(Eminprime.modulusOfElasticityUnitString);
            double Eminprime1 = Convert.ToDouble(fieldInfo.GetValue(Eminprime));
            double e1 = Convert.ToDouble(fieldInfo.GetValue(emin));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            Phrase.Append("E'min" + sign_Dir + " = Emin" + sign_Dir + " * Cm * Ct * Kf * φ ");
            Phrase1.Append(" = " + e1.ToString("F0"));
            Phrase1.Append(" * ");
            Phrase1.Append(cm.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(ct.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(kfVEmin.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(phiS.ToString("F2"));
            Phrase1.Append(" = ");
            // The final value is followed by the unit string copied from emin.
            Phrase1.Append(Eminprime1.ToString("F0") + " " + Eminprime.modulusOfElasticityUnitString);
            return new WoodCodeReturn("Table 5.3.1", Eminprime, Phrase.ToString(), Phrase1.ToString(), " Adjusted axial modulus of elasticity ");

        }
        /// <summary>
        /// A zero Emin makes the returned LRFD E'min equal to 0.
        /// </summary>
        public WoodCodeReturn GetLRFDfePrimeminTable5_3_1(WoodIOManager woodIOManager)
        {
            ModulusOfElasticity emin = new ModulusOfElasticity(0, ModulusOfElasticityUnit.psi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            return GetLRFDfePrimeminTable5_3_1(emin, cm, ct);
        }
        #endregion
        #endregion
        #region 5.3.6 Volume Factor

        /// <summary>
        /// Volume factor Cv = min((21/L)^(1/x) * (12/d)^(1/x) * (5.125/b)^(1/x), 1), with L in feet
        /// and d and b in inches.
        /// </summary>
        public WoodCodeReturn GetVolumeFactor_5_3_6(Length l, Length d, Length b, Ch5SpeciesTypes ch5SpeciesTypes)
        {
            // x stays 0 unless one of the two species branches below sets it. The check on b runs
            // first, so a wide member throws before any species test.
            UnitLess x = new UnitLess(0);
            // Widths above 10.75 in throw. Exactly 10.75 in is accepted.
            if (b.inch > 10.75)
            {
                throw (new Exception("Width (breadth) should be less than 10.75 inch per NDS section 5.3.6"));
            }
            // The exponent denominator x is 10 for Western Species and 20 for Southern Pine. A
            // smaller x makes Cv fall faster with size.
            if (ch5SpeciesTypes == Ch5SpeciesTypes.WesternSpecies)
            {
                // With x = 10, each ratio is raised to the power 0.1.
                x = new UnitLess(10.0);
            }
            else if (ch5SpeciesTypes == Ch5SpeciesTypes.SouthernPine)
            {
                // With x = 20, each ratio is raised to the power 0.05. For the same sizes this
                // gives a Cv closer to 1 than Western Species does.
                x = new UnitLess(20.0);
            }
            // The result is capped at 1, so smaller members never gain strength. For example, L =
            // 42 ft, d = 24 in, b = 5.125 in and x = 10 give 0.5^0.1 * 0.5^0.1 * 1 = 0.871.
            UnitLess Cv = new UnitLess(Math.Min(Math.Pow(21 / l.feet, 1 / x.val) * Math.Pow(12 / d.inch, 1 / x.val) * Math.Pow(5.125 / b.inch, 1 / x.val), 1));

            // The builders stay empty unless d's unit string matches one of the two branches
            // below.
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            // Report text is produced only when d is in inches or centimeters. For any other unit
            // both texts stay empty, but Cv is still computed.
            if (d.lengthUnitString.Equals("inch"))
            {
                // The texts are LaTeX markup, with \frac, \left and \right. L is printed in feet
                // and d and b in inches, each to one decimal, and x with no decimals.
                Phrase.Append("Cv = Min \\left( \\left[ (\\frac{21 \\,ft}{L})^{1/x} \\, (\\frac{12\\, in}{d})^{1/x} \\,(\\frac{5.125\\, in}{b})^{1/x} \\right ], 1 \\right ) ");
                Phrase1.Append(" = Min \\left ( \\left[ (\\frac{21\\, ft}{");
                Phrase1.Append(l.feet.ToString("F1"));
                Phrase1.Append("})^{1/");
                Phrase1.Append(x.val.ToString("F0"));
                Phrase1.Append("} \\,(\\frac{12\\, in}{");
                Phrase1.Append(d.inch.ToString("F1"));
                Phrase1.Append("})^{1/");
                Phrase1.Append(x.val.ToString("F0"));
                Phrase1.Append("}\\, (\\frac{5.125\\, in}{");
                Phrase1.Append(b.inch.ToString("F1"));
                Phrase1.Append("})^{1/");
                Phrase1.Append(x.val.ToString("F0"));
                Phrase1.Append("} \\right ] , 1 \\right ) = ");
                Phrase1.Append(Cv.val.ToString("F2"));
            }
            else if (d.lengthUnitString.Equals("centimeter"))
            {
                // Only d's unit string picks the branch. Cv itself was already computed from feet
                // and inches, so this branch changes only the printed reference values and units,
                // not the number.
                Phrase.Append("Cv = Min \\left( \\left[ (\\frac{6.4\\, m}{L})^{1/x} \\, (\\frac{30.48\\, cm}{d})^{1/x} \\,(\\frac{13.02\\, cm}{b})^{1/x} \\right ], 1 \\right ) ");
                Phrase1.Append(" = Min \\left ( \\left[ (\\frac{6.4 m}{");
                Phrase1.Append(l.meter.ToString("F1"));
                Phrase1.Append("})^{1/");
                Phrase1.Append(x.val.ToString("F0"));
                Phrase1.Append("} \\,(\\frac{30.48\\, cm}{");
                Phrase1.Append(d.centimeter.ToString("F1"));
                Phrase1.Append("})^{1/");
                Phrase1.Append(x.val.ToString("F0"));
                Phrase1.Append("} \\,(\\frac{13.02\\, cm}{");
                Phrase1.Append(b.centimeter.ToString("F1"));
                Phrase1.Append("})^{1/");
                Phrase1.Append(x.val.ToString("F0"));
                Phrase1.Append("} \\right ] , 1 \\right ) = ");
                Phrase1.Append(Cv.val.ToString("F2"));
            }


            // The clause label is "5.3.6" without a table prefix. Cv is returned as a UnitLess.
            return new WoodCodeReturn("5.3.6", Cv, Phrase.ToString(), Phrase1.ToString(), "Volume Factor");
        }
        public WoodCodeReturn GetVolumeFactor_5_3_6(WoodIOManager woodIOManager)
        {
            Length l = new Length(0, LengthUnit.inch);
            Length d = new Length(0, LengthUnit.inch);
            Length b = new Length(0, LengthUnit.inch);
            Ch5SpeciesTypes ch5SpeciesTypes = Ch5SpeciesTypes.WesternSpecies;
            return GetVolumeFactor_5_3_6(d, l, b, ch5SpeciesTypes);
        }
        #endregion
        #region 5.3.7 Flat Use Factor

        /// <summary>
        /// Flat use factor from the lamination dimension dy in inches.
        /// </summary>
        public WoodCodeReturn FlatUseFactor_5_3_7(Length dy)
        {
            // dy above 12 in throws. Exactly 12 in passes and gives (12/12)^(1/9) = 1.
            if (dy.inch > 12)
            {
                throw (new Exception("dy should be < 12"));
            }
            // The formula text is written before the factor is computed. The value is appended
            // once it is known.
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            Phrase.Append("Cfu = (12 / dy) ^ (1/9) = ");
            Phrase1.Append(" (12 / ");
            Phrase1.Append(dy.inch.ToString("F2"));
            Phrase1.Append(" )^(1/9) ");
            Phrase1.Append(" = ");
            // Smaller dy gives a factor above 1.
            UnitLess cfu = new UnitLess(Math.Pow(12 / dy.inch, 1.0 / 9));
            Phrase1.Append(cfu.val.ToString("F2"));
            // The returned value comes from a second evaluation of the same expression, so it
            // equals cfu. dy = 0 gives an infinite factor, and a negative dy gives NaN from the
            // fractional power, without any exception.
            return new WoodCodeReturn("5.3.7", new UnitLess(Math.Pow(12 / dy.inch, 1.0 / 9)), Phrase.ToString(),
                Phrase1.ToString(), "Flat use Factor");
        }
        public WoodCodeReturn FlatUseFactor_5_3_7(WoodIOManager woodIOManager)
        {
            Length l = new Length(0, LengthUnit.inch);
            return FlatUseFactor_5_3_7(l);
        }
        #endregion
        #region 5.3.8 Curvature Factor

        /// <summary>
        /// Curvature factor Cc = 1 - 2000 * (t/R)^2. For example, t = 0.75 and R = 100 give 1 -
        /// 2000 * 0.0000563 = 0.8875. R = 0 produces an infinite ratio in double arithmetic instead
        /// of an exception.
        /// </summary>
        public WoodCodeReturn CurvatureFactor_5_3_8(UnitLess t, UnitLess R)
        {
            // The ratio is squared below, so the sign of t or R does not change Cc.
            double temp = t.val / R.val;
            UnitLess Cc = new UnitLess(1 - 2000 * Math.Pow(temp, 2));
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            // The text shows the symbolic formula followed by an equals sign; Phrase1 supplies t,
            // R and the result to two decimals.
            Phrase.Append("Cc = 1 - 2000d * (t/r)^2 = ");
            Phrase1.Append(" 1 -  ");
            Phrase1.Append(" 2000 * ( ");
            Phrase1.Append(t.val.ToString("F2"));
            Phrase1.Append(" / ");
            Phrase1.Append(R.val.ToString("F2"));
            Phrase1.Append(" )^2 ");
            Phrase1.Append(" = ");
            Phrase1.Append(Cc.val.ToString("F2"));

            // There is no clamp. Cc drops below 0 once t/R is above about 0.0224. For example, t =
            // 2.5 and R = 100 give 1 - 2000 * 0.000625 = -0.25.
            return new WoodCodeReturn("5.3.8 , eq 5.3.3", Cc, Phrase.ToString(), Phrase1.ToString(), "Curvature factor");
        }
        public WoodCodeReturn CurvatureFactor_5_3_8(WoodIOManager woodIOManager)
        {
            UnitLess t = new UnitLess(0);
            UnitLess R = new UnitLess(0);
            return CurvatureFactor_5_3_8(R, t);
        }
        #endregion
        #region 5.3.9 Stress interaction Factor

        /// <summary>
        /// Stress interaction factor for a tapered face. theta is in radians because Math.Tan is
        /// used; 0.5236 rad is 30 degrees.
        /// </summary>
        public WoodCodeReturn StressInteractionFactor_5_3_9(Stress Fb, Stress Fv, Stress Fperpen, UnitLess Cvr, Stress Frt, Ciconditions ciconditions,
            UnitLess theta)
        {

            // Worked example with theta = 0.1 rad, Fb = 2400 psi, Fv = 265 psi, Cvr = 0.72,
            // Fperpen = 650 psi and Frt = 63.6 psi. The tangent is 0.1003 and its square is
            // 0.0101.
            double Tantheta = Math.Tan(theta.val);
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            Phrase.Append("Tan(theta) = ");
            Phrase1.Append(Tantheta.ToString("F2"));
            // The squared tangent feeds both the Fperpen and the Frt terms, and the plain tangent
            // feeds the shear term.
            double Tantheta2 = Math.Pow(Tantheta, 2);

            Phrase.Append("(tan ^2 = ");
            Phrase1.Append(Tantheta2.ToString("F2"));

            // Zero Fv, Cvr, Fperpen or Frt divide to infinity or NaN in double arithmetic, which
            // then spreads into Ci without any exception.
            double FbMulTanthetOverFvMulCvr = (Fb.psi * Tantheta) / (Fv.psi * Cvr.val);
            Phrase.Append(" Fb * tan / (Fv * Cvr)");
            Phrase1.Append(Fb.psi.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(Tantheta.ToString("F2"));
            Phrase1.Append(" / ( ");
            Phrase1.Append(Fv.psi.ToString("F2"));
            Phrase1.Append(" / ");
            Phrase1.Append(Cvr.val.ToString("F2"));
            Phrase1.Append(" ) = ");
            Phrase1.Append(FbMulTanthetOverFvMulCvr.ToString("F2"));

            // In the example, 2400 * 0.0101 / 650 = 0.0372.
            double FbMulTan2thetaOverFperp = (Fb.psi * Tantheta2) / (Fperpen.psi);
            Phrase.Append(" Fb.psi * tan2 / Fperpen");
            Phrase1.Append(Fb.psi.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(Tantheta2.ToString("F2"));
            Phrase1.Append(" / ");
            Phrase1.Append(Fperpen.psi.ToString("F2"));
            Phrase1.Append("  = ");
            Phrase1.Append(FbMulTan2thetaOverFperp.ToString("F2"));


            // In the example, 2400 * 0.0101 / 63.6 = 0.380. This term is much larger than the
            // Fperpen term because Frt is much smaller than Fperpen.
            double FbMulTan2thetaOverFr = (Fb.psi * Tantheta2) / (Frt.psi);
            Phrase.Append(" Fb.psi * tan2 / Frt");
            Phrase1.Append(Fb.psi.ToString());
            Phrase1.Append(" * ");
            Phrase1.Append(Tantheta2.ToString("F2"));
            Phrase1.Append(" / ");
            Phrase1.Append(Frt.psi.ToString("F2"));
            Phrase1.Append("  = ");
            Phrase1.Append(FbMulTan2thetaOverFr.ToString("F2"));

            // Both Ci forms are always computed. The compression face form uses Fperpen and the
            // tension face form uses Frt, and the switch only chooses which one to return.
            double Ciequation1 = (1 / Math.Sqrt(1 + Math.Pow(FbMulTanthetOverFvMulCvr, 2) + Math.Pow(FbMulTan2thetaOverFperp, 2)));
            Phrase.Append(" 1 / (Sqrt(1d +(FbMulTanthetOverFvMulCvr)^2 + (FbMulTan2thetaOverFperp)^2 )");
            Phrase1.Append(" 1 ");
            Phrase1.Append(" / sqrt (");
            Phrase1.Append(" 1 + ( ");
            Phrase1.Append(FbMulTanthetOverFvMulCvr.ToString("F2"));
            Phrase1.Append(" ) ^ 2 + (");
            Phrase1.Append(FbMulTan2thetaOverFperp.ToString("F2"));
            Phrase1.Append(" ) ^ 2 = ");
            Phrase1.Append(Ciequation1.ToString("F2"));
            // In the example, the shear term is 2400 * 0.1003 / 190.8 = 1.262. The compression
            // face gives Ci = 1 / sqrt(1 + 1.593 + 0.0014) = 0.621, and the tension face gives 1 /
            // sqrt(1 + 1.593 + 0.144) = 0.604.
            double Ciequation2 = (1 / Math.Sqrt(1 + Math.Pow(FbMulTanthetOverFvMulCvr, 2) + Math.Pow(FbMulTan2thetaOverFr, 2)));
            Phrase.Append(" 1 / (Sqrt(1d +(FbMulTanthetOverFvMulCvr)^2 + (FbMulTan2thetaOverFr)^2 )");
            Phrase1.Append(" 1 ");
            Phrase1.Append(" / sqrt (");
            Phrase1.Append(" 1 + ( ");
            Phrase1.Append(FbMulTanthetOverFvMulCvr.ToString("F2"));
            Phrase1.Append(" ) ^ 2 + (");
            Phrase1.Append(FbMulTan2thetaOverFr.ToString("F2"));
            Phrase1.Append(" ) ^ 2 = ");
            Phrase1.Append(Ciequation2.ToString("F2"));

            // Phrase and Phrase1 already hold every intermediate step; each case appends its own
            // Ci formula and returns.
            switch (ciconditions)
            {
                case Ciconditions.CiCompressionFace:
                    Phrase.Append("Ci = 1 / Sqrt( Fb * Tan(Θ) / Fv * Cvr)^2 + (Fb * Tan^2 (Θ) / Fperp) = ");
                    Phrase1.Append(" 1 ");
                    Phrase1.Append(" / sqrt (");
                    Phrase1.Append(Fb.psi.ToString("F2"));
                    Phrase1.Append(" * ");
                    Phrase1.Append(Tantheta.ToString("F2"));
                    Phrase1.Append(" / ");
                    Phrase1.Append(Fv.psi.ToString("F2"));
                    Phrase1.Append(" * ");
                    Phrase1.Append(Cvr.val.ToString("F2"));
                    Phrase1.Append(" ) ^ 2 + ( ");
                    Phrase1.Append(Fb.psi.ToString("F2"));
                    Phrase1.Append(" * ( ");
                    Phrase1.Append(Tantheta.ToString("F2"));
                    Phrase1.Append(" ) ^ 2 / ");
                    Phrase1.Append(Fperpen.psi.ToString("F2"));

                    // The ratio is wrapped in a Stress tagged psi, so callers read Ci from that
                    // Stress's psi value.
                    return new WoodCodeReturn("5.3.9 , eq 5.3.4", new Stress(Ciequation1, StressUnit.psi), Phrase.ToString(), Phrase1.ToString(), "Incizing factor");
                case Ciconditions.CiTensionFace:
                    Phrase.Append("Ci = 1 / Sqrt(Fb * Tan(Θ) / Fv * Cvr)^2 + (Fb * Tan^2(Θ)) / FradialT) = ");
                    Phrase1.Append(" 1 ");
                    Phrase1.Append(" / sqrt (");
                    Phrase1.Append(Fb.psi.ToString("F2"));
                    Phrase1.Append(" * ");
                    Phrase1.Append(Tantheta.ToString("F2"));
                    Phrase1.Append(" / ");
                    Phrase1.Append(Fv.psi.ToString("F2"));
                    Phrase1.Append(" * ");
                    Phrase1.Append(Cvr.val.ToString("F2"));
                    Phrase1.Append(" ) ^ 2 + ( ");
                    Phrase1.Append(Fb.psi.ToString("F2"));
                    Phrase1.Append(" * ( ");
                    Phrase1.Append(Tantheta.ToString("F2"));
                    Phrase1.Append(" ) ^ 2 / ");
                    Phrase1.Append(Frt.psi.ToString("F2"));

                    // The tension face result uses Ciequation2 and is labelled eq 5.3.5.
                    return new WoodCodeReturn("5.3.9 , eq 5.3.5", new Stress(Ciequation2, StressUnit.psi), Phrase.ToString(), Phrase1.ToString(), "Incizing factor");
            }
            // Any Ciconditions value other than the two handled faces ends here.
            throw (new ArgumentOutOfRangeException(nameof(ciconditions)));
        }
        /// <summary>
        /// The compression face is chosen and theta is 30 degrees in radians. All other inputs are
        /// zero.
        /// </summary>
        public WoodCodeReturn StressInteractionFactor_5_3_9(WoodIOManager woodIOManager)
        {
            Stress Fb = new Stress(0, StressUnit.psi);
            Stress Fv = new Stress(0, StressUnit.psi);
            Stress Fperpen = new Stress(0, StressUnit.psi);
            UnitLess Cvr = new UnitLess(0);
            Stress Frt = new Stress(0, StressUnit.psi);
            Ciconditions ciconditions = Ciconditions.CiCompressionFace;
            UnitLess theta = new UnitLess(0.5235987755982988);
            return StressInteractionFactor_5_3_9(Fb, Fv, Fperpen, Cvr, Frt, ciconditions, theta);
        }
        #endregion
        #region 5.3.10 Shear reduction factor

        /// <summary>
        /// Normal conditions give 1. Every other condition gives 0.72, the same reduction the
        /// radial tension Cvr uses.
        /// </summary>
        public WoodCodeReturn ShearReductionFactor_5_3_10(Ch5ShearReductionFactoreConditions ch5ShearReductionFactoreConditions)
        {
            // Only NormalCondition returns 1. Every other enum value, including any added later,
            // falls through to 0.72.
            if (ch5ShearReductionFactoreConditions == Ch5ShearReductionFactoreConditions.NormalCondition)
            {
                return new WoodCodeReturn("5.3.10", new UnitLess(1), "Shear reduction factor for a normal condition.");
            }
            // This return uses the three-argument WoodCodeReturn form, with no formula texts.
            return new WoodCodeReturn("5.3.10", new UnitLess(0.72), "Shear reduction factor");
        }

        /// <summary>
        /// Normal conditions are fixed here, so this overload always returns the factor 1.
        /// </summary>
        public WoodCodeReturn ShearReductionFactor_5_3_10(WoodIOManager woodIOManager)
        {
            Ch5ShearReductionFactoreConditions ch5ShearReductionFactoreConditions = Ch5ShearReductionFactoreConditions.NormalCondition;
            return ShearReductionFactor_5_3_10(ch5ShearReductionFactoreConditions);
        }
        #endregion
        #region 5.3.11 Column stability factor

        /// <summary>
        /// No column stability factor is computed. The parameterless WoodCodeReturn is returned.
        /// </summary>
        public WoodCodeReturn ColumnStabilityFactor_5_3_11()
        {
            return new WoodCodeReturn();
        }

        public WoodCodeReturn ColumnStabilityFactor_5_3_11(WoodIOManager woodIOManager)
        {
            return ColumnStabilityFactor_5_3_11();
        }
        #endregion
        #region 5.3.12 Bearing area factor
        /// <summary>
        /// bearing perpendicular to grain
        /// </summary>
        public WoodCodeReturn BearingAreaFactor_5_3_12(string unit, Length b)
        {
            // A new chapter 3 object is created on each call, and the unit string and bearing
            // length b are passed on unchanged. The result is whatever GetCb_3_10_4 returns.
            Ch3DesignProvisionsEquations ch3DesignProvisionsEquations = new Ch3DesignProvisionsEquations();
            return ch3DesignProvisionsEquations.GetCb_3_10_4(unit, b);
        }

        #endregion
        #region 5.3.13 Pressure-Preservative Treatment
        //see code
        public WoodCodeReturn PressurePreservativeTreatment_5_3_13()
        {
            // No treatment factor is computed. The parameterless WoodCodeReturn is returned.
            return new WoodCodeReturn();
        }

        public WoodCodeReturn PressurePreservativeTreatment_5_3_13(WoodIOManager woodIOManager)
        {
            return PressurePreservativeTreatment_5_3_13();
        }
        #endregion
        #region 5.3.14 Format Conversion Factor

        /// <summary>
        /// Returns the Kf row entry. The table holds LRFD rows only, so ASD or an absent design
        /// value returns null.
        /// </summary>
        WoodCodeReturn GetFormatConversionFactor_5_3_14(Table531DesigneValue designeValue, DesignMethod designMethod)
        {
            // Item3 of a row is Kf. For example, FPrimeV with LRFD gives the Kf row holding 2.88.
            // Both the design value and the method must match, and the first match is taken.
            var Table531 = GetTable_5_3_1();
            return Table531.Where(x => x.Item2 == designMethod && x.Item1 == designeValue).Select(x => x.Item3).FirstOrDefault();
        }

        WoodCodeReturn GetFormatConversionFactor_5_3_14(WoodIOManager woodIOManager)
        {
            // This overload asks for EPrimeMin under ASD. The table has only LRFD rows, so nothing
            // matches.
            Table531DesigneValue table531DesigneValue = Table531DesigneValue.EPrimeMin;
            DesignMethod designMethod = DesignMethod.ASD;
            return GetFormatConversionFactor_5_3_14(table531DesigneValue, designMethod);
        }


        /// <summary>
        /// Each row holds Kf and phi for one design value. The constants inside the LRFD adjusted
        /// value methods repeat these numbers, so both places change together.
        /// </summary>
        List<(Table531DesigneValue, DesignMethod, WoodCodeReturn, WoodCodeReturn)> GetTable_5_3_1()
        {

            // The table holds seven rows, all LRFD, one per adjusted value: bending, tension,
            // shear, radial tension, compression, compression perpendicular and E'min. Each row
            // holds a Kf WoodCodeReturn and a phi WoodCodeReturn. The radial tension row repeats
            // the shear numbers, 2.88 and 0.75.
            return new List<(Table531DesigneValue, DesignMethod, WoodCodeReturn, WoodCodeReturn)>
              {
                ( Table531DesigneValue.FPrimeB,  DesignMethod.LRFD, new WoodCodeReturn("Table 5.3.1", new UnitLess(2.54),"kf"),
                   new WoodCodeReturn("Table 5.3.1", new UnitLess(0.85), "phi")),
                 (Table531DesigneValue.FPrimeT,  DesignMethod.LRFD, new WoodCodeReturn("Table 5.3.1", new UnitLess(2.7),"kf"),
                    new WoodCodeReturn("Table 5.3.1", new UnitLess(0.8), "phi")),
                 (Table531DesigneValue.FPrimeV,  DesignMethod.LRFD, new WoodCodeReturn("Table 5.3.1", new UnitLess(2.88),"kf"),
                   new WoodCodeReturn("Table 5.3.1", new UnitLess(0.75), "phi") ),
                 (Table531DesigneValue.FPrimeRT,  DesignMethod.LRFD, new WoodCodeReturn("Table 5.3.1", new UnitLess(2.88),"kf"),
                   new WoodCodeReturn("Table 5.3.1", new UnitLess(0.75), "phi") ),
                 (Table531DesigneValue.FPrimeC,  DesignMethod.LRFD, new WoodCodeReturn("Table 5.3.1", new UnitLess(2.4),"kf"),
                   new WoodCodeReturn("Table 5.3.1",new UnitLess(0.9), "phi") ),
                 (Table531DesigneValue.FPrimeCPerp,  DesignMethod.LRFD, new WoodCodeReturn("Table 5.3.1", new UnitLess(1.67),"kf"),
                     new WoodCodeReturn("Table 5.3.1",new UnitLess(0.9), "phi") ),
                 (Table531DesigneValue.EPrimeMin,  DesignMethod.LRFD, new WoodCodeReturn("Table 5.3.1", new UnitLess(1.76),"kf"),
                   new WoodCodeReturn("Table 5.3.1",new UnitLess(0.85), "phi") )
              };

        }
        #endregion
        #region 5.3.15 Resistance Factor
        /// <summary>
        /// Returns the phi entry from the same table as Kf. ASD returns null.
        /// </summary>
        public WoodCodeReturn GetResistanceFactor_5_3_15(Table531DesigneValue designeValue, DesignMethod designMethod)
        {
            // Item4 of a row is phi. For example, FPrimeC with LRFD gives 0.9.
            var Table531 = GetTable_5_3_1();
            return Table531.Where(x => x.Item2 == designMethod && x.Item1 == designeValue).Select(x => x.Item4).FirstOrDefault();
        }

        public WoodCodeReturn GetResistanceFactor_5_3_15(WoodIOManager woodIOManager)
        {
            // EPrimeMin under LRFD matches the last row, so this overload returns phi = 0.85.
            Table531DesigneValue table531DesigneValue = Table531DesigneValue.EPrimeMin;
            DesignMethod designMethod = DesignMethod.LRFD;
            return GetResistanceFactor_5_3_15(table531DesigneValue, designMethod);
        }
        #endregion
        #region 5.3.16 Time Effect Factor
        /// <summary>
        /// Time effect factor, taken from the chapter 2 lookup by load combination text such as
        /// "D+L".
        /// </summary>
        public WoodCodeReturn GetTimeEffectFactor_5_3_16(string combo)
        {
            // A new chapter 2 object is created on each call, and the combination text is passed
            // on unchanged. Which combinations are recognized is decided there.
            Ch2DesignValuesForStructuralMembers ch2DesignValuesForStructuralMembers = new Ch2DesignValuesForStructuralMembers();
            return ch2DesignValuesForStructuralMembers.GetTimeEffectFactor_2_3_7(combo);
        }

        public WoodCodeReturn GetTimeEffectFactor_5_3_16(WoodIOManager woodIOManager)
        {
            // The combination is fixed at "D+L", so the manager's own loads play no part here.
            return GetTimeEffectFactor_5_3_16("D+L");
        }
        #endregion
        #region 5.4 Curved bending member
        //see code

        public WoodCodeReturn CurvedBendingMemberWithConstantCrossSection_5_4_1()
        {
            // No curved member check is computed. The parameterless WoodCodeReturn is returned.
            return new WoodCodeReturn();
        }

        public WoodCodeReturn CurvedBendingMemberWithConstantCrossSection_5_4_1(WoodIOManager woodIOManager)
        {
            return CurvedBendingMemberWithConstantCrossSection_5_4_1();
        }
        #region 5.4.1.1 Flexural Strength

        /// <summary>
        /// Flexural strength of curved members returns the parameterless WoodCodeReturn without
        /// computing anything.
        /// </summary>
        public WoodCodeReturn FlexuralStrength_5_4_1_1()
        {
            return new WoodCodeReturn();
        }

        public WoodCodeReturn FlexuralStrength_5_4_1_1(WoodIOManager woodIOManager)
        {
            return FlexuralStrength_5_4_1_1();
        }
        #endregion
        #region 5.4.1.2 Shear Strength

        /// <summary>
        /// Shear strength for curved members returns the parameterless WoodCodeReturn without
        /// computing anything.
        /// </summary>
        public WoodCodeReturn ShearStrength_5_4_1_2()
        {
            return new WoodCodeReturn();
        }

        public WoodCodeReturn ShearStrength_5_4_1_2(WoodIOManager woodIOManager)
        {
            return ShearStrength_5_4_1_2();
        }
        #endregion

        #region 5.4.1.3 Radial Tension


        /// <summary>
        /// Radial stress in a curved member of constant section, taken from the moment in lb units
        /// and the radius, width and depth in inches.
        /// </summary>
        public WoodCodeReturn BendingMoment_5_4_1_3(Force m, Length r, Length b, Length d)
        {
            // The code divides 3M by the whole product 2 * R * b * d. Worked example: m =
            // 1,200,000, R = 600 in, b = 6.75 in and d = 36 in give 3,600,000 / 291,600 = 12.35
            // psi. Any zero length makes the division infinite or NaN instead of throwing.
            Stress Fr = new Stress((3 * m.lb) / (2 * (r.inch) * (b.inch) * d.inch), StressUnit.psi);
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            Phrase.Append("Fr = 3 * M / 2 * R * b * d = ");
            Phrase1.Append(" 3 * ");
            Phrase1.Append(m.lb.ToString("F2"));
            Phrase1.Append(" / ");
            Phrase1.Append(" 2 * ");
            Phrase1.Append(r.inch.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(b.inch.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(d.inch.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(Fr.psi.ToString("F2"));
            // The result is labelled eq 5.4.1 and returned as a Stress in psi.
            return new WoodCodeReturn("5.4.1.3 , eq 5.4.1", Fr, Phrase.ToString(), Phrase1.ToString(), " Bending moment ");

        }
        public WoodCodeReturn BendingMoment_5_4_1_3(WoodIOManager woodIOManager)
        {
            // Every input is zero, including the moment and the lengths that form the divisor.
            Force m = new Force(0, ForceUnit.lb);
            Length r = new Length(0, LengthUnit.inch);
            Length b = new Length(0, LengthUnit.inch);
            Length d = new Length(0, LengthUnit.inch);
            return BendingMoment_5_4_1_3(m, r, b, d);
        }
        #endregion 
        #endregion
        #region 5.4.2 Double tappered curved bending member
        //see code
        public WoodCodeReturn DoubleTaperedCurvedBendingMember_5_4_2()
        {
            // No double tapered curved check is computed. The parameterless WoodCodeReturn is
            // returned.
            return new WoodCodeReturn();
        }

        public WoodCodeReturn DoubleTaperedCurvedBendingMember_5_4_2(WoodIOManager woodIOManager)
        {
            return new WoodCodeReturn();
        }
        #region 5.4.2.1 Peak section

        /// <summary>
        /// The incoming kangle is read as an angle in radians and replaced by 1 + 2.7 * tan(angle).
        /// For example, 0.1 rad gives 1 + 2.7 * 0.1003 = 1.271.
        /// </summary>
        public WoodCodeReturn PeakSection_5_4_2_1(Force m, Length b, Length dc, UnitLess kangle)
        {
            // kangle is reassigned, so everything after this line sees the factor rather than the
            // angle. The substituted text prints the factor, not the incoming angle.
            double temp = Math.Tan(kangle.val);
            kangle = new UnitLess(1 + 2.7 * temp);
            // Worked example: the factor 1.271 from 0.1 rad, m = 1,200,000, b = 6.75 in and dc =
            // 36 in give 1.271 * 7,200,000 / 8748 = about 1046 psi.
            Stress Fp = new Stress(kangle.val * 6 * m.lb / (b.inch * Math.Pow(dc.inch, 2)), StressUnit.psi);
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            Phrase.Append("Fr = 3 * M / 2 * R * b * d = ");
            Phrase1.Append(kangle.val.ToString("F2"));
            Phrase1.Append(" 6 * ");
            Phrase1.Append(m.lb.ToString("F2"));
            Phrase1.Append(" / ");
            Phrase1.Append(b.inch.ToString("F2"));
            Phrase1.Append(" * ( ");
            Phrase1.Append(dc.inch.ToString("F2"));
            Phrase1.Append(" ) ^ 2 = ");
            Phrase1.Append(Fp.psi.ToString("F2"));
            return new WoodCodeReturn("5.4.2 , eq 5.4.1", Fp, Phrase.ToString(), Phrase1.ToString(), "Peak section ");

        }
        public WoodCodeReturn PeakSection_5_4_2_1(WoodIOManager woodIOManager)
        {
            // A zero angle has tangent 0, so the factor becomes exactly 1.
            UnitLess kangle = new UnitLess(0);
            Force m = new Force(0, ForceUnit.lb);
            Length b = new Length(0, LengthUnit.inch);
            Length dc = new Length(0, LengthUnit.inch);
            return PeakSection_5_4_2_1(m, b, dc, kangle);
        }
        #endregion
        #region 5.4.2.2 Shear Sterength Except Provisions

        public WoodCodeReturn ShearSterengthExceptProvisions_5_4_2_2()
        {
            return new WoodCodeReturn();
        }

        public WoodCodeReturn ShearSterengthExceptProvisions_5_4_2_2(WoodIOManager woodIOManager)
        {
            return ShearSterengthExceptProvisions_5_4_2_2();
        }
        #endregion
        #region 5.4.2.3 Radial Stress rs

        public WoodCodeReturn RadialStress_5_4_2_3(Moment m, Length b, Length R,
          Length de, Length dc, Length l, Length lc, CrsConditions crsConditions)
        {
            // Phrase and Phrase1 collect every intermediate value in turn, and the returned texts
            // hold the whole chain of steps.
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            // The roof slope angle is fixed at 0, so its tangent and its 1.2 power are both 0. Krs
            // then reduces to 0.29 * de / Rm.
            double angleRoofSlope = 0;
            // With the slope at 0, the tangent is 0 and the text shows 0.00.
            double Tanangleroofslope = Math.Tan(angleRoofSlope);
            Phrase.Append("Tan ( angleroofslope ) = ");
            Phrase1.Append(Tanangleroofslope.ToString("F2"));
            double Tanpow1div2 = Math.Pow(angleRoofSlope, 1.2);
            Phrase.Append(" angleroofslope ^ 1.2 = ");
            Phrase1.Append(angleRoofSlope.ToString("F2"));

            // Rm is the radius to mid depth. For example, R = 600 in and dc = 30 in give Rm = 615
            // in.
            Length Rm = new Length(R.inch + (dc.inch / 2), LengthUnit.inch);
            Phrase.Append("R + dc / 2 = ");
            Phrase1.Append(R.inch.ToString("F2"));
            Phrase1.Append(" + ");
            Phrase1.Append(dc.inch.ToString("F2"));
            Phrase1.Append(" / 2 = ");
            Phrase1.Append(Rm.inch.ToString("F2"));

            // For example, de = 20 in and Rm = 615 in give Krs = 0.29 * 0.0325 = 0.0094.
            UnitLess Krs = new UnitLess(0.29 * (de.inch / Rm.inch) + 0.32 * Tanpow1div2);
            Phrase.Append("0.29 * (de. / Rm.) + 0.32 * Tanpow1div2 = ");
            Phrase1.Append(" 0.29 * ( ");
            Phrase1.Append(de.inch.ToString("F2"));
            Phrase1.Append(" / ");
            Phrase1.Append(Rm.inch.ToString("F2"));
            Phrase1.Append(" +  0.32  * ");
            Phrase1.Append(Tanpow1div2.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(Krs.val.ToString("F2"));

            // temp is tan(0) = 0, so Math.Log(temp) in the uniform load branch is negative
            // infinity and temp > 0 is false there. Both supported load conditions therefore end
            // with Crs = 1.
            double temp = Math.Tan(0);

            // Crs is only declared here. Each switch path either assigns it or throws, so it is
            // always set before fprs is computed.
            UnitLess Crs;
            switch (crsConditions)
            {
                case CrsConditions.UniformlyLoadedMember:// uniformly load
                    // With temp = 0 this expression is negative infinity. l / lc enters through
                    // its natural logarithm.
                    double temp1 = 0.27 * Math.Log(temp) + 0.28 * Math.Log(l.inch / lc.inch) - 0.8 * (dc.inch / Rm.inch) + 1;
                    Phrase.Append(" 0.27 * Log(temp) + 0.28 * Log(l / lc) - 0.8 * (dc / Rm) + 1 = ");
                    Phrase1.Append(" 0.29 * log ( ");
                    Phrase1.Append(temp.ToString("F2"));
                    Phrase1.Append(" ) + 0.28 * log ( ");
                    Phrase1.Append(l.inch.ToString("F2"));
                    Phrase1.Append(" / ");
                    Phrase1.Append(lc.inch.ToString("F2"));
                    Phrase1.Append(" ) - 0.8 * ( ");
                    Phrase1.Append(de.inch.ToString("F2"));
                    Phrase1.Append(" / ");
                    Phrase1.Append(Rm.inch.ToString("F2"));
                    Phrase1.Append(" ) + 1 = ");
                    Phrase1.Append(temp1.ToString("F2"));
                    // The computed Crs is used only when the roof slope's tangent is above 0 (its
                    // log has a value), Crs is at most 1 and dc / Rm is at most 0.3. Otherwise Crs
                    // is 1.
                    if ((temp > 0) && (temp1 <= 1) && (dc.inch / Rm.inch <= 0.3))
                        Crs = new UnitLess(temp1);
                    else
                        Crs = new UnitLess(1);
                    break;
                case CrsConditions.MemberSubjectTOConstantMoment:
                    // A constant moment always takes Crs = 1, with no geometric test.
                    Crs = new UnitLess(1);
                    break;
                default:
                    // Load conditions other than uniform load and constant moment are rejected.
                    throw (new Exception("This case is not supported in NDS 2018 for Crs."));
            }
            // The moment is read in lb-in, whatever unit it was given in. Worked example: Krs =
            // 0.00943 from de = 20 in and Rm = 615 in, Crs = 1, M = 1,200,000 lb-in, b = 6.75 in
            // and dc = 30 in give 0.00943 * 7,200,000 / 6075 = about 11.2 psi.
            Stress fprs = new Stress(Krs.val * Crs.val * 6 * m.lb_in / (b.inch * Math.Pow(dc.inch, 2)), StressUnit.psi);
            Phrase.Append(" Krs * Crs * 6 * m / b * (dc.inch) ^ 2 = ");
            Phrase1.Append(Krs.val.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(Crs.val.ToString("F2"));
            Phrase1.Append(" * 6 * ");
            Phrase1.Append(m.lb_in.ToString("F2"));
            Phrase1.Append(" / ");
            Phrase1.Append(b.inch.ToString("F2"));
            Phrase1.Append(" * ( ");
            Phrase1.Append(dc.inch.ToString("F2"));
            Phrase1.Append(" ) ^ 2 = ");
            Phrase1.Append(fprs.psi.ToString("F2"));

            // The result is labelled eq 5.4.3 and returned as a Stress in psi.
            return new WoodCodeReturn("5.4.2.3 , eq 5.4.3", fprs, Phrase.ToString(), Phrase1.ToString(), " Radial Stress ");

        }

        public WoodCodeReturn RadialStress_5_4_2_3(WoodIOManager woodIOManager)
        {
            // The moment is built in kip-in, but it is zero, so the lb-in read in the main
            // overload is also zero.
            Moment m = new Moment(0, MomentUnit.kip_in);
            Length b = new Length(0, LengthUnit.inch);
            Length R = new Length(0, LengthUnit.inch);
            Length de = new Length(0, LengthUnit.inch);
            Length dc = new Length(0, LengthUnit.inch);
            Length l = new Length(0, LengthUnit.inch);
            Length lc = new Length(0, LengthUnit.inch);
            return RadialStress_5_4_2_3(m, b, R, de, dc, l, lc, CrsConditions.MemberSubjectTOConstantMoment);

        }
        #endregion
        #region 5.4.2.4 Uniform loads
        /// <summary>
        /// Deflection results for a symmetrical double tapered member, returned through out
        /// parameters. The order matters: dEquiv feeds DeltaC, ha feeds h, and h and DeltaC feed
        /// DeltaH.
        /// </summary>
        public void UniformLoads_5_4_2_4(Force w, Length dc, Length de, Length Rm, Length b, Length l, Stress ePrimeX,
            out WoodCodeReturn dEquiv, out WoodCodeReturn DeltaH, out WoodCodeReturn DeltaC,
            out WoodCodeReturn ha, out WoodCodeReturn h)
        {
            // One pair of builders is reused for all five outputs. Each is cleared after its
            // WoodCodeReturn is built, so each output carries only its own text.
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            // The slope is fixed at 0, so every tangent term in this method is 0.
            double angleroofslope = 0;
            // With the slope fixed at 0, dEquiv is (de + dc) * 0.5. For example, de = 20 in and dc
            // = 36 in give 28 in.
            Length dEquiv1 = new Length((de.inch + dc.inch) * (0.5 + 0.735 * Math.Tan(angleroofslope)), LengthUnit.inch);
            Phrase.Append("(de + dc) * (0.5 + 0.735) * Tan(angleroofslope) = ");
            Phrase1.Append(" ( ");
            Phrase1.Append(de.inch.ToString("F2"));
            Phrase1.Append(" + ");
            Phrase1.Append(dc.inch.ToString("F2"));
            Phrase1.Append(" ) * (0.5 + 0.735) * Tan (");
            Phrase1.Append(angleroofslope.ToString("F2"));
            Phrase1.Append(" ) = ");
            Phrase1.Append(dEquiv1.inch.ToString("F2"));
            // dEquiv is assigned first because DeltaC below needs dEquiv1 to the third power.
            dEquiv = new WoodCodeReturn("eq. 5.4-4 parameter", dEquiv1, Phrase.ToString(), Phrase1.ToString(), "A parameter fo vertical mid span deflection of symmetrical double tapered members");
            Phrase.Clear();
            Phrase1.Clear();
            // Worked example: w = 100, l = 480 in, E' = 1,800,000 psi, b = 6.75 in and dEquiv = 28
            // in give 5 * 100 * 480^4 / (32 * 1,800,000 * 6.75 * 21,952) = about 3.11 in. w is
            // read in lb and E' in psi.
            Length DeltaC1 = new Length(5 * (w.lb) * Math.Pow(l.inch, 4) / (32 * ePrimeX.psi * b.inch * Math.Pow(dEquiv1.inch, 3)), LengthUnit.inch);

            Phrase.Append("(5 * w * (l)^ 4 / 32 * ePrimeX * b * (iDequiv) ^ 3 = ");
            Phrase1.Append(" ( 5 * ");
            Phrase1.Append(w.lb.ToString("F2"));
            Phrase1.Append(" * (");
            Phrase1.Append(l.inch.ToString("F2"));
            Phrase1.Append(" ) ^ 4 / 32 * ");
            Phrase1.Append(ePrimeX.psi.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(b.inch.ToString("F2"));
            Phrase1.Append(" * ( ");
            Phrase1.Append(dEquiv1.inch.ToString("F2"));
            Phrase1.Append(" ) ^ 3 = ");
            Phrase1.Append(DeltaC1.inch.ToString("F2"));

            // DeltaC is kept in DeltaC1 because DeltaH at the end scales it.
            DeltaC = new WoodCodeReturn("eq. 5.4-4", DeltaC1, Phrase.ToString(), Phrase1.ToString(), "Vertical mid span deflection of symmetrical double tapered members");
            Phrase.Clear();
            Phrase1.Clear();

            // With the slope at 0, ha equals de.
            Length ha1 = new Length((l.inch / 2) * Math.Tan(angleroofslope) + de.inch, LengthUnit.inch);
            Phrase.Append("l / 2 * Tan(angleroofslope) + de = ");
            Phrase1.Append(l.inch.ToString("F2"));
            Phrase1.Append(" / 2 * Tan ( ");
            Phrase1.Append(angleroofslope.ToString("F2"));
            Phrase1.Append(" ) +  ");
            Phrase1.Append(de.inch.ToString("F2"));
            Phrase1.Append(" = ");
            Phrase1.Append(ha1.inch.ToString("F2"));
            // ha1 feeds h1 on the next step, so it is computed before h.
            ha = new WoodCodeReturn("eq. 5.4-5 parameter", ha1, Phrase.ToString(), Phrase1.ToString(), "Deflection parameter symmetrical double tapered members");

            Phrase.Clear();
            Phrase1.Clear();
            // With ha equal to de, h is de / 2 - dc / 2. For example, de = 20 in and dc = 36 in
            // give h = -8 in, and then DeltaH is negative.
            Length h1 = new Length(ha1.inch - dc.inch / 2 - de.inch / 2, LengthUnit.inch);
            Phrase.Append("iha - (dc / 2) - (de / 2) = ");
            Phrase1.Append(ha1.inch.ToString("F2"));
            Phrase1.Append(" - (  ");
            Phrase1.Append(dc.inch.ToString("F2"));
            Phrase1.Append(" / 2 ) - ( ");
            Phrase1.Append(de.inch.ToString("F2"));
            Phrase1.Append(" / 2 ) = ");
            Phrase1.Append(h1.inch.ToString("F2"));

            // h1 is kept for the DeltaH step that follows.
            h = new WoodCodeReturn("eq. 5.4-5 parameter", h1, Phrase.ToString(), Phrase1.ToString(), "Deflection parameter symmetrical double tapered members");
            Phrase.Clear();
            Phrase1.Clear();
            // l = 0 makes DeltaH infinite rather than throwing.
            Length DeltaH1 = new Length(2 * h1.inch * DeltaC1.inch / l.inch, LengthUnit.inch);
            Phrase.Append("2 * ih * iDeltaC / l = ");
            Phrase1.Append(" 2 * ");
            Phrase1.Append(h1.inch.ToString("F2"));
            Phrase1.Append(" * ");
            Phrase1.Append(DeltaC1.inch.ToString("F2"));
            Phrase1.Append(" / 1 = ");
            Phrase1.Append(DeltaH1.inch.ToString("F2"));
            // Continuing the example, 2 * -8 * 3.11 / 480 = -0.104 in.
            DeltaH = new WoodCodeReturn("eq. 5.4-5", DeltaH1, Phrase.ToString(), Phrase1.ToString(), "Horizontal deflection at the support of symmetrical double tapered members");

        }
        public void UniformLoads_5_4_2_4(WoodIOManager woodIOManager)
        {
            Stress ePrimeX = new Stress(0, StressUnit.psi);
            Force w = new Force(0, ForceUnit.lb);
            Length dc = new Length(0, LengthUnit.inch);
            Length de = new Length(0, LengthUnit.inch);
            Length Rm = new Length(0, LengthUnit.inch);
            Length b = new Length(0, LengthUnit.inch);
            Length l = new Length(0, LengthUnit.inch);
            WoodCodeReturn dEquiv = new WoodCodeReturn();
            WoodCodeReturn DeltaH = new WoodCodeReturn();
            WoodCodeReturn DeltaC = new WoodCodeReturn();
            WoodCodeReturn ha = new WoodCodeReturn();
            WoodCodeReturn h = new WoodCodeReturn();
            UniformLoads_5_4_2_4(w, dc, de, Rm, b, l, ePrimeX, out dEquiv, out DeltaH, out DeltaC, out ha, out h);

        }
        #endregion
        #region 5.4.2.5 Lateral stability for Tudor arches
        public WoodCodeReturn LateralStabilityForTudorArches_5_4_3()
        {
            // No Tudor arch stability check is computed. The parameterless WoodCodeReturn is
            // returned.
            return new WoodCodeReturn();
        }

        public WoodCodeReturn LateralStabilityForTudorArches_5_4_3(WoodIOManager woodIOManager)
        {
            return LateralStabilityForTudorArches_5_4_3();
        }
        #endregion
        #endregion
        #region 5.4.3 Tapered straight
        #region 5.4.3.1 Flexural strength

        public WoodCodeReturn TaperedStraightBendingMember_5_4_4()
        {
            // No tapered straight member check is computed. The parameterless WoodCodeReturn is
            // returned.
            return new WoodCodeReturn();
        }

        public WoodCodeReturn TaperedStraightBendingMember_5_4_4(WoodIOManager woodIOManager)
        {
            return TaperedStraightBendingMember_5_4_4();
        }
        #endregion
        #region 5.4.3.1 Flexural strength

        public WoodCodeReturn FlexuralStrength_5_4_4_1()
        {
            // Flexural strength of tapered straight members returns the parameterless
            // WoodCodeReturn without computing anything.
            return new WoodCodeReturn();
        }

        public WoodCodeReturn FlexuralStrength_5_4_4_1(WoodIOManager woodIOManager)
        {
            return FlexuralStrength_5_4_4_1();
        }
        #endregion
        #region 5.4.3.2 Shear Sterength Except Provisions

        public WoodCodeReturn ShearSterengthExceptProvisions_5_4_4_2()
        {
            // This clause returns the parameterless WoodCodeReturn without computing anything.
            return new WoodCodeReturn();
        }

        public WoodCodeReturn ShearSterengthExceptProvisions_5_4_4_2(WoodIOManager woodIOManager)
        {
            return ShearSterengthExceptProvisions_5_4_4_2();
        }
        #endregion
        #region 5.4.3.3 Beam Not For Maximum Deflection

        /// <summary>
        /// Depth factor for tapered straight beams. Cy = (dc - de) / de, so dc = 36 in and de = 24
        /// in give Cy = 0.5.
        /// </summary>
        public WoodCodeReturn BeamsExceptMaximumDeflection_5_4_4_3(UnitLess Cdt, Length de, Length dc, TaperedConditions taperedConditions)
        {
            // dEq is Cdt times de in inches, held as a plain UnitLess. It is returned only when no
            // range below matches.
            UnitLess dEq = new UnitLess(Cdt.val * de.inch);
            // Cy is a ratio stored in a Length tagged inch. Every test below reads it through
            // .inch, which gives back the raw ratio.
            Length Cy = new Length((dc.inch - de.inch) / de.inch, LengthUnit.inch);
            StringBuilder Phrase = new StringBuilder();
            StringBuilder Phrase1 = new StringBuilder();
            Phrase.Append("(dc - de) / de = ");
            Phrase1.Append(" ( ");
            Phrase1.Append(dc.inch.ToString("F2"));
            Phrase1.Append(" - ");
            Phrase1.Append(de.inch.ToString("F2"));
            Phrase1.Append(" /  ");
            Phrase1.Append(de.inch.ToString("F2"));
            Phrase1.Append(" =  ");
            Phrase1.Append(Cy.inch.ToString("F2"));

            // The branches are checked in order and the first match returns. A double tapered
            // member with Cy up to 1 takes this branch before the one up to 3 is tried.
            if (Cy.inch > 0 && Cy.inch <= 1 && taperedConditions == TaperedConditions.doubleTapered)
            {
                Phrase.Append("Cdt = 1 + 0.62 * Cy = ");
                Phrase1.Append(" 1 + 0.62 * ");
                Phrase1.Append(Cy.inch.ToString("F2"));
                Phrase1.Append(" = ");
                Phrase1.Append(Cdt.val.ToString("F2"));
                // For a double tapered member with Cy from above 0 up to 1, the value is 1 + 0.66
                // * Cy. For example, Cy = 0.5 gives 1.33.
                return new WoodCodeReturn("5.4.4", new UnitLess(1 + 0.66 * Cy.inch), Phrase.ToString(), Phrase1.ToString(),
                    "Double Taperd beams");
            }
            // Because the branch above returns first, this branch is reached only for double
            // tapered members with Cy above 1 and up to 3.
            if (Cy.inch > 0 && Cy.inch <= 3 && (taperedConditions == TaperedConditions.doubleTapered))
            {
                Phrase.Append("Cdt = 1 + 0.62 * Cy = ");
                Phrase1.Append(" 1 + 0.62 * ");
                Phrase1.Append(Cy.inch.ToString("F2"));
                Phrase1.Append(" = ");
                Phrase1.Append(Cdt.val.ToString("F2"));

                // For example, Cy = 2 gives 1 + 0.62 * 2 = 2.24.
                return new WoodCodeReturn("5.4.4", new UnitLess(1 + 0.62 * Cy.inch), Phrase.ToString(), Phrase1.ToString(), "Double Taperd beams");
            }
            // Single tapered ranges are Cy from above 0 to 1.1, then above 1.1 to 2.
            if (0 < Cy.inch && Cy.inch <= 1.1 && (taperedConditions == TaperedConditions.SingleTapered))
            {
                Phrase.Append("Cdt = 1 + 0.46 * Cy = ");
                Phrase1.Append(" 1 + 0.46 * ");
                Phrase1.Append(Cy.inch.ToString("F2"));
                Phrase1.Append(" = ");
                Phrase1.Append(Cdt.val.ToString("F2"));

                // For example, Cy = 0.5 gives 1 + 0.46 * 0.5 = 1.23.
                return new WoodCodeReturn("5.4.4", new UnitLess(1 + 0.46 * Cy.inch), Phrase.ToString(), Phrase1.ToString(), "Single Taperd beams");
            }
            // The lower bound is strict, so Cy = 1.1 exactly belongs to the range above and never
            // reaches this test.
            if (Cy.inch > 1.1 && Cy.inch <= 2 && (taperedConditions == TaperedConditions.SingleTapered))
            {
                Phrase.Append("Cdt = 1 + 0.43* Cy = ");
                Phrase1.Append(" 1 + 0.43 * ");
                Phrase1.Append(Cy.inch.ToString("F2"));
                Phrase1.Append(" = ");
                Phrase1.Append(Cdt.val.ToString("F2"));

                // For example, Cy = 1.5 gives 1 + 0.43 * 1.5 = 1.645.
                return new WoodCodeReturn("5.4.4", new UnitLess(1 + 0.43 * Cy.inch), Phrase.ToString(), Phrase1.ToString(),
                    "Single Taperd beams");
            }

            // Reached when Cy fits no range, for example Cy <= 0 or a single tapered Cy above 2.
            // It returns the supplied Cdt times de.
            return new WoodCodeReturn("5.4.4.3", dEq, "", "dequiv = Cdt * de ", "Depth at small end of member ");
        }
        /// <summary>
        /// With de = 0, Cy becomes 0 / 0, which is NaN. Every range test is false for NaN, so the
        /// fallback is returned with dEq = 0 * 0 = 0.
        /// </summary>
        public WoodCodeReturn BeamsExceptMaximumDeflection_5_4_4_3(WoodIOManager woodIOManager)
        {
            UnitLess Cdt = new UnitLess(0);
            Length de = new Length(0, LengthUnit.inch);
            Length dc = new Length(0, LengthUnit.inch);
            TaperedConditions taperedConditions = TaperedConditions.SingleTapered;
            return BeamsExceptMaximumDeflection_5_4_4_3(Cdt, de, dc, taperedConditions);
        }
        #endregion
        #region 5.4.4 Notch

        public WoodCodeReturn Notch_5_4_5()
        {
            // No notch check is computed. The parameterless WoodCodeReturn is returned.
            return new WoodCodeReturn();
        }

        public WoodCodeReturn Notch_5_4_5(WoodIOManager woodIOManager)
        {
            return Notch_5_4_5();
        }
        #endregion
        #region 5.4.4.1 Notch at tension side

        public WoodCodeReturn NotchTensionSide_5_4_5_1()
        {
            // The tension side notch check returns the parameterless WoodCodeReturn without
            // computing anything.
            return new WoodCodeReturn();
        }

        public WoodCodeReturn NotchTensionSide_5_4_5_1(WoodIOManager woodIOManager)
        {
            return NotchTensionSide_5_4_5_1();
        }
        #endregion
        #region 5.4.4.2 Notch at compression side

        public WoodCodeReturn NotchCompressionSide_5_4_5_2()
        {
            // The compression side notch check returns the parameterless WoodCodeReturn without
            // computing anything.
            return new WoodCodeReturn();
        }

        public WoodCodeReturn NotchCompressionSide_5_4_5_2(WoodIOManager woodIOManager)
        {
            return NotchCompressionSide_5_4_5_2();
        }
        #endregion
        #endregion
    }
}
