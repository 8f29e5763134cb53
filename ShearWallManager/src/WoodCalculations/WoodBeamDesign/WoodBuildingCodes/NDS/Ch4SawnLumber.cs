/*
 * Computes NDS Chapter 4 sawn-lumber design values and factors, and returns each result as a
 * WoodCodeReturn holding a section label, the computed value, the symbolic equation, a line with
 * the numbers substituted, and a description. The adjusted-value methods multiply a reference
 * stress or modulus by the adjustment factors the caller passes. The LRFD versions also multiply
 * by fixed kF and phi constants, and usually by lambda. The factor methods read small in-memory
 * lists, evaluate a short formula, or delegate to Chapter 2 and Chapter 3 helper objects created
 * on each call. Each calculation has an overload taking a WoodIOManager that builds zero or fixed
 * inputs and forwards them to the full-argument version. The class keeps no state, so a factor
 * result reaches an adjusted-value method only when the caller passes its value in.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Linq;
using WoodCalculations.WoodInputsOutputs;
using WoodCalculations.WoodInputsOutputs.MaterialTypes;
using WoodCalculations.Calculations.UnitVariables;


namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    /// <summary>
    /// Stateless calculator for the Chapter 4 equations. It has no fields, so the overloads can be
    /// called in any order and from any number of instances with the same results.
    /// </summary>
    public class Ch4SawnLumber
    {

        


        /// <summary>
        /// The manager argument is neither read nor stored. An instance therefore depends only on
        /// the arguments given to each method.
        /// </summary>
        public Ch4SawnLumber(WoodIOManager woodIOManager)
        {
        }

        #region Private Member Function

        private void variableToUnit(Table232ByLoadDuration variable, string unitString)
        {

        }

        #endregion

        #region Public Member Function

        #region Section 4.3
        #region Table 4.3.1
        /// <summary>
        /// Multiplies the reference bending stress by Cd, Cm, Ct, CL, Cf, Cfu, Ci and Cr in one
        /// product. Any factor of zero makes the whole result zero, and a factor of 1 leaves the
        /// product unchanged. Example: Fb 1000 psi, Cd 1.15, Cf 1.2, Cr 1.15 and every other factor
        /// 1 gives 1000 * 1.15 * 1.2 * 1.15 = 1587 psi, which prints as 1587.0 when the unit string
        /// is psi.
        /// </summary>
        public WoodCodeReturn GetASDFprimeBTable4_3_1(Stress fb, UnitLess cd, UnitLess cm, UnitLess ct, UnitLess cL, UnitLess cf, UnitLess cfu, UnitLess ci, UnitLess cr)
        {
            //EQ: 8.3-4
            string eq = "F'b = Fb * Cd * Cm * Ct * CL * Cf * Cfu * Ci * Cr ";

            // The product is always formed from fb.psi. The next two lines then copy fb's unit
            // string and unit enum onto the result, so the reflection lookup below reads the
            // result in the unit the caller supplied.
            Stress ans = new Stress(fb.psi * cd.val * cm.val * ct.val * cL.val * cf.val * cfu.val * ci.val * cr.val, StressUnit.psi);
            ans.stressUnitString = fb.stressUnitString;
            ans.stressUnit = fb.stressUnit;

            // The result unit is read back by reflection, using the unit string as a field name on
            // Stress, so the unit string has to match a public field name exactly. A null unit
            // string falls back to psi. If no field has that name, unitField is null and the next line
            // throws.
            FieldInfo unitField = ans.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(ans.stressUnitString);
            double result = Convert.ToDouble(unitField.GetValue(ans));
            // The result and the reference value are read through the same FieldInfo. The
            // substituted line therefore shows both numbers in one unit.
            double referenceValue = Convert.ToDouble(unitField.GetValue(fb));
            StringBuilder sbEQ = new StringBuilder();
            StringBuilder sbResult = new StringBuilder();
            sbEQ.Append(eq);

            // The reference value is written with one decimal and each factor with two. Because
            // the printed factors are rounded, multiplying the printed numbers by hand may not
            // give exactly the printed result.
            sbResult.Append(" = " + referenceValue.ToString("F1"));
            sbResult.Append(" * ");
            sbResult.Append(cd.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cm.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ct.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cL.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cf.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cfu.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ci.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cr.val.ToString("F2"));
            sbResult.Append(" = ");

            // The unit label appended here is the copied unit string. When the input's unit string
            // is null the label is empty, even though the value was read from the psi field.
            sbResult.Append(result.ToString("F1") + " " + ans.stressUnitString);


            //(string sectionNumber, UnitVariables value, string equation, string result, string description = "")
            return new WoodCodeReturn("Table 4.3.1", ans, sbEQ.ToString(), sbResult.ToString(), "Adjusted bending stress, ASD ");
        }

        /// <summary>
        /// Same product as the full ASD bending method but without CL and Cfu, so the value does
        /// not depend on the beam stability factor or the flat use factor. Example: Fb 1000 psi, Cd
        /// 1.15, Cf 1.2, Cr 1.15 and the rest 1 gives 1587.0. The equation text is labeled F'b* to
        /// tell it apart from the full F'b.
        /// </summary>
        public WoodCodeReturn GetASDFprimeBNoCLTable4_3_1(Stress fb, UnitLess cd, UnitLess cm, UnitLess ct,UnitLess cf, UnitLess ci, UnitLess cr)
        {

            string eq = "F'b* = Fb * Cd * Cm * Ct * Cf * Ci * Cr ";

            Stress ans = new Stress(fb.psi * cd.val * cm.val * ct.val * cf.val * ci.val * cr.val, StressUnit.psi);
            ans.stressUnitString = fb.stressUnitString;
            ans.stressUnit = fb.stressUnit;

            FieldInfo unitField = ans.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(ans.stressUnitString);
            double result = Convert.ToDouble(unitField.GetValue(ans));
            double referenceValue = Convert.ToDouble(unitField.GetValue(fb));
            StringBuilder sbEQ = new StringBuilder();
            StringBuilder sbResult = new StringBuilder();
            sbEQ.Append(eq);

            sbResult.Append(" = " + referenceValue.ToString("F1"));
            sbResult.Append(" * ");
            sbResult.Append(cd.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cm.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ct.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cf.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ci.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cr.val.ToString("F2"));
            sbResult.Append(" = ");

            sbResult.Append(result.ToString("F1") + " " + ans.stressUnitString);


            //(string sectionNumber, UnitVariables value, string equation, string result, string description = "")
            return new WoodCodeReturn("Table 4.3.1", ans, sbEQ.ToString(), sbResult.ToString(), "Adjusted bending stress excluding CL, ASD ");
        }

        /// <summary>
        /// Ignores the manager and builds a zero stress and eight zero factors. The forwarded
        /// product is therefore zero whatever the unit handling does.
        /// </summary>
        public WoodCodeReturn GetASDFprimeBTable4_3_1(WoodIOManager woodIOManager)
        {
            Stress fb = new Stress(0,StressUnit.psi);
            UnitLess cd = new UnitLess(0);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess cL = new UnitLess(0);
            UnitLess cf = new UnitLess(0);
            UnitLess cfu = new UnitLess(0);
            UnitLess ci = new UnitLess(0);
            UnitLess cr = new UnitLess(0);

            return GetASDFprimeBTable4_3_1(fb, cd, cm, ct, cL, cf, cfu, ci, cr);
        }


        /// <summary>
        /// The LRFD form has no Cd. Instead it multiplies by kF 2.54, phi 0.85 and the caller's
        /// lambda, and kF * phi alone is 2.159. Example: Fb 1000 psi, lambda 0.8 and every other
        /// factor 1 gives 1000 * 2.159 * 0.8 = 1727.2 psi.
        /// </summary>
        public WoodCodeReturn GetLRFDFprimeBTable4_3_1(Stress fb, UnitLess cm, UnitLess ct, UnitLess cL, UnitLess cf, UnitLess cfu, UnitLess ci, UnitLess cr, UnitLess lambda)
        {

            // These two constants repeat the FPrimeB LRFD row of GetTable_4_3_1. If one copy is
            // changed the other must be changed too, or the table lookups and this method will
            // disagree.
            double kF = 2.54;
            double phi = 0.85;//For bending


            Stress ans = new Stress(fb.psi * cm.val * ct.val * cL.val * cf.val * cfu.val * ci.val * cr.val * kF * phi * lambda.val, StressUnit.psi);
            ans.stressUnitString = fb.stressUnitString;
            ans.stressUnit = fb.stressUnit;

            FieldInfo unitField = ans.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(ans.stressUnitString);
            double result = Convert.ToDouble(unitField.GetValue(ans));
            double referenceValue = Convert.ToDouble(unitField.GetValue(fb));
            StringBuilder sbEQ = new StringBuilder();
            StringBuilder sbResult = new StringBuilder();
            // The equation string is written inline rather than held in a local as the ASD methods
            // do. The substituted line below lists its numbers in the order the method appends
            // them.
            sbEQ.Append("F'b = Fb * Cm * Ct * CL * Cf * Cfu * Ci * Cr * Kf * φ * λ ");

            sbResult.Append(" = " + referenceValue.ToString("F1"));
            sbResult.Append(" * ");
            sbResult.Append(cm.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ct.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ct.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cL.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cf.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cfu.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ci.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cr.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(kF.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(phi.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(lambda.val.ToString("F2"));
            sbResult.Append(" = ");

            sbResult.Append(result.ToString("F1") + " " + ans.stressUnitString);

            return new WoodCodeReturn("Table 4.3.1", ans, sbEQ.ToString(), sbResult.ToString(), "Adjusted bending stress, LRFD ");
        }

        /// <summary>
        /// Bending product without CL and Cfu, scaled by the same kF 2.54 and phi 0.85 as the full
        /// LRFD bending method. Unlike most methods here, the reference value and the result are
        /// printed with the default ToString, not F1, so they show as many digits as the double
        /// formats to.
        /// </summary>
        public WoodCodeReturn GetLRFDFprimeBNoCLTable4_3_1(Stress fb, UnitLess cm, UnitLess ct, UnitLess cf, UnitLess ci, UnitLess cr, UnitLess lambda)
        {

            //Product Factor
            double kF = 2.54;
            double phi = 0.85;//For bending
            // The product is taken in psi, and the unit fields are then copied from fb. The rule
            // that the unit string must name a Stress field applies here as in the ASD method.
            Stress ans = new Stress(fb.psi * cm.val * ct.val * cf.val * ci.val * cr.val * kF * phi * lambda.val, StressUnit.psi);
            ans.stressUnitString = fb.stressUnitString;
            ans.stressUnit = fb.stressUnit;

            FieldInfo unitField = ans.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(ans.stressUnitString);
            double result = Convert.ToDouble(unitField.GetValue(ans));
            double referenceValue = Convert.ToDouble(unitField.GetValue(fb));
            StringBuilder sbEQ = new StringBuilder();
            StringBuilder sbResult = new StringBuilder();
            sbEQ.Append("F'b* = Fb * Cm * Ct * CL * Cf * Ci * Cr * Kf * φ * λ ");

            // The default numeric formatting follows the current culture, so the decimal separator
            // in the text can differ between machines. The factors, formatted with F2, behave the
            // same way.
            sbResult.Append(" = " + referenceValue.ToString());
            sbResult.Append(" * ");
            sbResult.Append(cm.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ct.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ct.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cf.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ci.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cr.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(kF.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(phi.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(lambda.val.ToString("F2"));
            sbResult.Append(" = ");

            sbResult.Append(result.ToString() + " " + ans.stressUnitString);

            //(string sectionNumber, UnitVariables value, string equation, string result, string description = "")
            return new WoodCodeReturn("Table 4.3.1", ans, sbEQ.ToString(), sbResult.ToString(), "Adjusted bending stress exculding CL, LRFD ");
        }

        /// <summary>
        /// Ignores the manager and forwards nine zero-valued arguments by position. Every argument
        /// is zero, so the returned value is zero.
        /// </summary>
        public WoodCodeReturn GetLRFDFprimeBTable4_3_1(WoodIOManager woodIOManager)
        {
            Stress fb = new Stress(0, StressUnit.psi);
            UnitLess cd = new UnitLess(0);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess cL = new UnitLess(0);
            UnitLess cf = new UnitLess(0);
            UnitLess cfu = new UnitLess(0);
            UnitLess ci = new UnitLess(0);
            UnitLess cr = new UnitLess(0);

            return GetLRFDFprimeBTable4_3_1(fb, cd, cm, ct, cL, cf, cfu, ci, cr); 

        }

        /// <summary>
        /// Tension product Ft * Cd * Cm * Ct * Cf * Ci, with no stability or repetitive factor.
        /// Example: Ft 600 psi, Cd 1.6, Cf 1.2 and the rest 1 gives 600 * 1.6 * 1.2 = 1152.0 psi.
        /// </summary>
        public WoodCodeReturn GetASDfPrimeTTable4_3_1(Stress ft, UnitLess cd, UnitLess cm, UnitLess ct, UnitLess cf, UnitLess ci)
        {
            //EQ: 8.3-8
            string eq = "F't = Ft * Cd * Cm * Ct * Cf * Ci ";

            // The same psi-product-then-copy-units pattern as the bending methods. ft's unit
            // string must be null or the name of a public Stress field.
            Stress ans = new Stress(ft.psi * cd.val * cm.val * ct.val * cf.val * ci.val, StressUnit.psi);
            ans.stressUnitString = ft.stressUnitString;
            ans.stressUnit = ft.stressUnit;

            FieldInfo unitField = ans.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(ans.stressUnitString);
            double result = Convert.ToDouble(unitField.GetValue(ans));
            double referenceValue = Convert.ToDouble(unitField.GetValue(ft));
            StringBuilder sbEQ = new StringBuilder();
            StringBuilder sbResult = new StringBuilder();
            sbEQ.Append(eq);

            sbResult.Append(" = " + referenceValue.ToString("F1"));
            sbResult.Append(" * ");
            sbResult.Append(cd.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cm.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ct.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cf.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ci.val.ToString("F2"));
            sbResult.Append(" = ");

            sbResult.Append(result.ToString("F1") + " " + ans.stressUnitString);


            //(string sectionNumber, UnitVariables value, string equation, string result, string description = "")
            return new WoodCodeReturn("Table 4.3.1", ans, sbEQ.ToString(), sbResult.ToString(), "Adjusrted tension stress ");
        }

        /// <summary>
        /// Builds a zero tension stress and zero factors and forwards them, so the result is zero.
        /// The manager is not read.
        /// </summary>
        public WoodCodeReturn GetASDfPrimeTTable4_3_1(WoodIOManager woodIOManager)
        {
            Stress ft = new Stress(0, StressUnit.psi);
            UnitLess cd = new UnitLess(0);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess cf = new UnitLess(0);
            UnitLess ci = new UnitLess(0);

            return GetASDfPrimeTTable4_3_1(ft, cd, cm, ct, cf, ci);
        }


        /// <summary>
        /// kF 2.7 and phi 0.8 multiply to 2.16 and match the FPrimeT LRFD row of GetTable_4_3_1.
        /// Example: Ft 600 psi, lambda 0.8 and the rest 1 gives 600 * 2.16 * 0.8 = 1036.8 psi. The
        /// final result is printed with the default ToString rather than F1.
        /// </summary>
        public WoodCodeReturn GetLRFDfPrimeTTable4_3_1(Stress ft, UnitLess cm, UnitLess ct, UnitLess cf, UnitLess ci, UnitLess lambda)
        {
            double kF = 2.7;//For tension
            double phi = 0.8;//For tension
            //EQ: 8.3-11
            string eq = "F't = Ft * Cm * Ct * Cf * Ci * Kf * φ * λ ";

            Stress ans = new Stress(ft.psi * cm.val * ct.val * cf.val * ci.val * kF * phi * lambda.val, StressUnit.psi);
            ans.stressUnitString = ft.stressUnitString;
            ans.stressUnit = ft.stressUnit;

            FieldInfo unitField = ans.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(ans.stressUnitString);
            double result = Convert.ToDouble(unitField.GetValue(ans));
            double referenceValue = Convert.ToDouble(unitField.GetValue(ft));
            StringBuilder sbEQ = new StringBuilder();
            StringBuilder sbResult = new StringBuilder();
            sbEQ.Append(eq);

            sbResult.Append(" = " + referenceValue.ToString("F1"));
            sbResult.Append(" * ");
            sbResult.Append(cm.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ct.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cf.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ci.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(kF.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(phi.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(lambda.val.ToString("F2"));
            sbResult.Append(" = ");

            sbResult.Append(result.ToString() + " " + ans.stressUnitString);


            //(string sectionNumber, UnitVariables value, string equation, string result, string description = "")
            return new WoodCodeReturn("Table 4.3.1", ans, sbEQ.ToString(), sbResult.ToString(), " Adjusted tension stress ");
        }

        /// <summary>
        /// Forwards zero values, including a zero lambda, so the product is zero. The local cd is
        /// built but not passed, because the LRFD signature has no Cd.
        /// </summary>
        public WoodCodeReturn GetLRFDfPrimeTTable4_3_1(WoodIOManager woodIOManager)
        {
            Stress ft = new Stress(0, StressUnit.psi);
            UnitLess cd = new UnitLess(0);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess cf = new UnitLess(0);
            UnitLess ci = new UnitLess(0);
            UnitLess lambda = new UnitLess(0);

            return GetLRFDfPrimeTTable4_3_1(ft, cm, ct, cf, ci, lambda);
        }



        /// <summary>
        /// Shear product Fv * Cd * Cm * Ct * Ci. Example: Fv 180 psi, Cd 1.25 and the rest 1 gives
        /// 225.0 psi.
        /// </summary>
        public WoodCodeReturn GetASDfPrimeVTable4_3_1(Stress fv, UnitLess cd, UnitLess cm, UnitLess ct, UnitLess ci)
        {
            //EQ: 8.3-14
            string eq = "F'v = Fv * Cd * Cm * Ct * Ci ";

            Stress ans = new Stress(fv.psi * cd.val * cm.val * ct.val * ci.val, StressUnit.psi);
            ans.stressUnitString = fv.stressUnitString;
            ans.stressUnit = fv.stressUnit;

            FieldInfo unitField = ans.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(ans.stressUnitString);
            double result = Convert.ToDouble(unitField.GetValue(ans));
            double referenceValue = Convert.ToDouble(unitField.GetValue(fv));
            StringBuilder sbEQ = new StringBuilder();
            StringBuilder sbResult = new StringBuilder();
            sbEQ.Append(eq);

            sbResult.Append(" = " + referenceValue.ToString("F1"));
            sbResult.Append(" * ");
            sbResult.Append(cd.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cm.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ct.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ci.val.ToString("F2"));
            sbResult.Append(" = ");

            sbResult.Append(result.ToString("F1") + " " + ans.stressUnitString);


            //(string sectionNumber, UnitVariables value, string equation, string result, string description = "")
            return new WoodCodeReturn("Table 4.3.1", ans, sbEQ.ToString(), sbResult.ToString(), "Adjusted shear stress ");
        }


        /// <summary>
        /// Zero shear stress and zero factors are forwarded, so the result is zero. The manager is
        /// not read.
        /// </summary>
        public WoodCodeReturn GetASDfPrimeVTable4_3_1(WoodIOManager woodIOManager)
        {
            Stress fv = new Stress(0, StressUnit.psi);
            UnitLess cd = new UnitLess(0);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess ci = new UnitLess(0);
            return GetASDfPrimeVTable4_3_1(fv,cd,cm,ct,ci);
        }

        /// <summary>
        /// kF 2.88 and phi 0.75 multiply to 2.16 and match the FPrimeV LRFD row. Example: Fv 180
        /// psi, lambda 0.8 and the rest 1 gives 180 * 2.16 * 0.8 = 311.04, printed as 311.0.
        /// </summary>
        public WoodCodeReturn GetLRFDfPrimeVTable4_3_1(Stress fv, UnitLess cm, UnitLess ct, UnitLess ci, UnitLess lambda)
        {
            //Product Factor
            double kF = 2.88;
            double phi = 0.75;//For shear
            //EQ: 8.3-17
            string eq = "F'v = Fv * Cm * Ct * Ci * Kf * φ * λ ";

            Stress ans = new Stress(fv.psi * cm.val * ct.val * ci.val * kF * phi * lambda.val, StressUnit.psi);
            ans.stressUnitString = fv.stressUnitString;
            ans.stressUnit = fv.stressUnit;

            FieldInfo unitField = ans.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(ans.stressUnitString);
            double result = Convert.ToDouble(unitField.GetValue(ans));
            double referenceValue = Convert.ToDouble(unitField.GetValue(fv));
            StringBuilder sbEQ = new StringBuilder();
            StringBuilder sbResult = new StringBuilder();
            sbEQ.Append(eq);

            sbResult.Append(" = " + referenceValue.ToString("F1"));
            sbResult.Append(" * ");
            sbResult.Append(cm.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ct.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ct.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ci.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(kF.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(phi.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(lambda.val.ToString("F2"));
            sbResult.Append(" = ");

            sbResult.Append(result.ToString("F1") + " " + ans.stressUnitString);


            //(string sectionNumber, UnitVariables value, string equation, string result, string description = "")
            return new WoodCodeReturn("Table 4.3.1", ans, sbEQ.ToString(), sbResult.ToString(), " Adjusted shear stress ");
        }

        /// <summary>
        /// Forwards a zero stress, zero factors and a zero lambda, so the product is zero.
        /// </summary>
        public WoodCodeReturn GetLRFDfPrimeVTable4_3_1(WoodIOManager woodIOManager)
        {
            Stress fv = new Stress(0, StressUnit.psi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess ci = new UnitLess(0);
            UnitLess lambda = new UnitLess(0);

            return GetLRFDfPrimeVTable4_3_1(fv,cm, ct, ci, lambda); 
        }

        /// <summary>
        /// Compression-parallel product, including the column stability factor Cp passed in by the
        /// caller. Example: Fc 1500 psi, Cd 1.0, Cf 1.1, Cp 0.5 and the rest 1 gives 1500 * 1.1 *
        /// 0.5 = 825.0 psi. The arguments bind by position, so cf comes before cp in this
        /// signature.
        /// </summary>
        public WoodCodeReturn GetASDfPrimeCTable4_3_1(Stress fc, UnitLess cd, UnitLess cm, UnitLess ct, UnitLess cf, UnitLess cp, UnitLess ci)
        {
            //EQ: 8.3-10
            string eq = "F'c = Fc * Cd * Cm * Ct * Cf * Ci * Cp ";

            // The order of the factors in the product does not change the value. Only the text
            // below follows a fixed order.
            Stress ans = new Stress(fc.psi * cd.val * cm.val * ct.val * cf.val * cp.val * ci.val, StressUnit.psi);
            ans.stressUnitString = fc.stressUnitString;
            ans.stressUnit = fc.stressUnit;

            FieldInfo unitField = ans.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(ans.stressUnitString);
            double result = Convert.ToDouble(unitField.GetValue(ans));
            double referenceValue = Convert.ToDouble(unitField.GetValue(fc));
            StringBuilder sbEQ = new StringBuilder();
            StringBuilder sbResult = new StringBuilder();
            sbEQ.Append(eq);

            sbResult.Append(" = " + referenceValue.ToString("F1"));
            sbResult.Append(" * ");
            sbResult.Append(cd.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cm.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ct.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cf.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ci.val.ToString("F2"));
            sbResult.Append(" = ");
            sbResult.Append(cp.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(result.ToString("F1") + " " + ans.stressUnitString);


            //(string sectionNumber, UnitVariables value, string equation, string result, string description = "")
            return new WoodCodeReturn("Table 4.3.1", ans, sbEQ.ToString(), sbResult.ToString(), "Adjusted compression stress ");
        }

        /// <summary>
        /// Every value forwarded is zero. The positions used for cp and cf therefore make no
        /// difference to the zero result.
        /// </summary>
        public WoodCodeReturn GetASDfPrimeCTable4_3_1(WoodIOManager woodIOManager)
        {
            Stress fc = new Stress(0, StressUnit.psi);
            UnitLess cd = new UnitLess(0);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess cf = new UnitLess(0);
            UnitLess ci = new UnitLess(0);
            UnitLess cp = new UnitLess(0);
            return GetASDfPrimeCTable4_3_1(fc,cd,cm,ct,cp,cf,ci);
        }

        /// <summary>
        /// kF 2.4 and phi 0.9 multiply to 2.16 and match the FPrimeC LRFD row. Example: Fc 1500
        /// psi, Cp 0.5, lambda 0.8 and the rest 1 gives 1500 * 0.5 * 2.16 * 0.8 = 1296.0 psi.
        /// </summary>
        public WoodCodeReturn GetLRFDfPrimeCTable4_3_1(Stress fc, UnitLess cm, UnitLess ct, UnitLess cf, UnitLess cp, UnitLess ci, UnitLess lambda)
        {

            double kF = 2.4;
            double phi = 0.9;//compression
            //EQ: 8.3-18
            string eq = "F'c = Fc * Cm * Ct * Cf * Ci * Cp * Kf * φ * λ ";

            Stress ans = new Stress(fc.psi * cm.val * ct.val * cf.val * ci.val *cp.val * kF * phi * lambda.val, StressUnit.psi);
            ans.stressUnitString = fc.stressUnitString;
            ans.stressUnit = fc.stressUnit;

            FieldInfo unitField = ans.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(ans.stressUnitString);
            double result = Convert.ToDouble(unitField.GetValue(ans));
            double referenceValue = Convert.ToDouble(unitField.GetValue(fc));
            StringBuilder sbEQ = new StringBuilder();
            StringBuilder sbResult = new StringBuilder();
            sbEQ.Append(eq);

            sbResult.Append(" = " + referenceValue.ToString("F1"));
            sbResult.Append(" * ");
            sbResult.Append(cm.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ct.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cf.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ci.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cp.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(kF.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(phi.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(lambda.val.ToString("F2"));
            sbResult.Append(" = ");

            sbResult.Append(result.ToString("F1") + " " + ans.stressUnitString);


            //(string sectionNumber, UnitVariables value, string equation, string result, string description = "")
            return new WoodCodeReturn("Table 4.3.1", ans, sbEQ.ToString(), sbResult.ToString(), " Adjusted compression stress ");
        }
        /// <summary>
        /// Zero inputs, with lambda also zero, give a zero result. Both cp and ci are zero, so the
        /// order they are passed in has no effect.
        /// </summary>
        public WoodCodeReturn GetLRFDfPrimeCTable4_3_1(WoodIOManager woodIOManager)
        {
            Stress fc = new Stress(0, StressUnit.psi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess cf = new UnitLess(0);
            UnitLess cp = new UnitLess(0);
            UnitLess ci = new UnitLess(0);
            UnitLess lambda = new UnitLess(0);

            return GetLRFDfPrimeCTable4_3_1(fc, cm, ct, cf, ci, cp ,lambda);
        }

        /// <summary>
        /// Compression perpendicular to grain takes no Cd. The product is Fc⊥ * Cm * Ct * Ci * Cb.
        /// Example: Fc⊥ 625 psi, Cb 1.25 and the rest 1 gives 781.25, printed as 781.3 psi.
        /// </summary>
        public WoodCodeReturn GetASDfPrimeCperpendicularTable4_3_1(Stress fcper, UnitLess cm, UnitLess ct, UnitLess ci, UnitLess cb)
        {
            //EQ: 8.3-7
            string eq = "F'c⊥ = Fc⊥ * Cm * Ct * Ci * Cb ";

            Stress ans = new Stress(fcper.psi * cm.val * ct.val * ci.val * cb.val, StressUnit.psi);
            ans.stressUnitString = fcper.stressUnitString;
            ans.stressUnit = fcper.stressUnit;

            FieldInfo unitField = ans.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(ans.stressUnitString);
            double result = Convert.ToDouble(unitField.GetValue(ans));
            double referenceValue = Convert.ToDouble(unitField.GetValue(fcper));
            StringBuilder sbEQ = new StringBuilder();
            StringBuilder sbResult = new StringBuilder();
            sbEQ.Append(eq);

            sbResult.Append(" = " + referenceValue.ToString("F1"));
            sbResult.Append(" * ");
            sbResult.Append(cm.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ct.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ci.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cb.val.ToString("F2"));
            sbResult.Append(" = ");

            sbResult.Append(result.ToString("F1") + " " + ans.stressUnitString);


            //(string sectionNumber, UnitVariables value, string equation, string result, string description = "")
            return new WoodCodeReturn("Table 4.3.1", ans, sbEQ.ToString(), sbResult.ToString(), "Adjusted compression prependicular stress");
        }

        /// <summary>
        /// Builds zero inputs and forwards them in the order the signature expects, with ci before
        /// cb. The result is zero.
        /// </summary>
        public WoodCodeReturn GetASDfPrimeCperpendicularTable4_3_1(WoodIOManager woodIOManager)
        {
            Stress fcper = new Stress(0, StressUnit.psi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess cb = new UnitLess(0);
            UnitLess ci = new UnitLess(0);


            return GetASDfPrimeCperpendicularTable4_3_1(fcper,cm,ct,ci,cb);

        }

        /// <summary>
        /// Example: Fc⊥ 625 psi, Cb 1.25 and the rest 1 gives 625 * 1.25 * 1.67 * 0.9 = 1174.22,
        /// printed as 1174.2 psi. kF * phi alone is 1.503.
        /// </summary>
        public WoodCodeReturn GetLRFDfPrimeCPerpenTable4_3_1(Stress fcper, UnitLess cm, UnitLess ct, UnitLess ci, UnitLess cb, UnitLess lambda)
        {
            // 1.67 and 0.9 must stay equal to the FPrimeCPerp LRFD row in GetTable_4_3_1. lambda
            // is not applied to this value.
            double kF = 1.67;
            double phi = 0.9;//compression prependicular
            //EQ: 8.3-15
            string eq = "F'c⊥ = Fc⊥ * Cm * Ct * Ci * Cb * kf * φ ";

            Stress ans = new Stress(fcper.psi * cm.val * ct.val * ci.val * cb.val * kF * phi, StressUnit.psi);
            ans.stressUnitString = fcper.stressUnitString;
            ans.stressUnit = fcper.stressUnit;

            FieldInfo unitField = ans.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(ans.stressUnitString);
            double result = Convert.ToDouble(unitField.GetValue(ans));
            double referenceValue = Convert.ToDouble(unitField.GetValue(fcper));
            StringBuilder sbEQ = new StringBuilder();
            StringBuilder sbResult = new StringBuilder();
            sbEQ.Append(eq);

            sbResult.Append(" = " + referenceValue.ToString("F1"));
            sbResult.Append(" * ");
            sbResult.Append(cm.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ct.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(ci.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(cb.val.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(kF.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(phi.ToString("F2"));
            sbResult.Append(" = ");

            sbResult.Append(result.ToString("F1") + " " + ans.stressUnitString);

            //(string sectionNumber, UnitVariables value, string equation, string result, string description = "")
            return new WoodCodeReturn("Table 4.3.1", ans, sbEQ.ToString(), sbResult.ToString(), " Adjusted compression prependicular stress");
        }

        /// <summary>
        /// Forwards zero inputs and a zero lambda. This method never multiplies by lambda, so the
        /// zero result comes from the zero stress and factors.
        /// </summary>
        public WoodCodeReturn GetLRFDfPrimeCPerpenTable4_3_1(WoodIOManager woodIOManager)
        {
            Stress fcper = new Stress(0, StressUnit.psi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess cb = new UnitLess(0);
            UnitLess ci = new UnitLess(0);
            UnitLess lambda = new UnitLess(0);

            return GetLRFDfPrimeCPerpenTable4_3_1(fcper, cm, ct,ci, cb, lambda);
        }

        /// <summary>
        /// Works in ksi, and falls back to the ksi field when the unit string is null. Values print
        /// with no decimals. When is4D is true, cfuE must be non-null, because its val is read
        /// without a check and a null argument throws NullReferenceException. Example: E 1600 ksi,
        /// Cm 0.9, Ct 1, Ci 0.95 gives 1368. With is4D and Cfu 1.1 it gives 1504.8, printed as
        /// 1505.
        /// </summary>
        public WoodCodeReturn GetASDePrimeTable4_3_1(ModulusOfElasticity e, UnitLess cm, UnitLess ct, UnitLess ci, bool is4D = false, UnitLess cfuE = null)
        {
            //EQ: 8.3-2
            string eq = "E' = E * Cm * Ct * Ci ";
            string eq4D = "E' = E * Cm * Ct * Ci * Cfu ";

            // This first product is always computed. On the is4D path it is discarded and rebuilt
            // with Cfu.
            ModulusOfElasticity ans = new ModulusOfElasticity(e.ksi * cm.val * ct.val * ci.val, ModulusOfElasticityUnit.ksi);
            ans.modulusOfElasticityUnitString = e.modulusOfElasticityUnitString;
            ans.modulusOfElasticityUnit = e.modulusOfElasticityUnit;

            FieldInfo unitField = ans.modulusOfElasticityUnitString == null ? typeof(ModulusOfElasticity).GetField("ksi") : typeof(ModulusOfElasticity).GetField(ans.modulusOfElasticityUnitString);
            double result = Convert.ToDouble(unitField.GetValue(ans));
            double referenceValue = Convert.ToDouble(unitField.GetValue(e));
            StringBuilder sbEQ = new StringBuilder();
            StringBuilder sbResult = new StringBuilder();

            // The flag chooses both the equation text and whether Cfu enters the product. The two
            // branches otherwise build the same kind of result line.
            if (!is4D)
            {
                sbEQ.Append(eq);

                sbResult.Append(" = " + referenceValue.ToString("F0"));
                sbResult.Append(" * ");
                sbResult.Append(cm.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(ct.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(ci.val.ToString("F2"));
                sbResult.Append(" = ");

                sbResult.Append(result.ToString("F0") + " " + ans.modulusOfElasticityUnitString);
            }
            else
            {
                // Rebuilds the value from the reference modulus with Cfu included, rather than
                // scaling the earlier result. The unit field and both displayed numbers are then
                // read again from the new object.
                ans = new ModulusOfElasticity(e.ksi * cm.val * ct.val * ci.val *cfuE.val, ModulusOfElasticityUnit.ksi);
                ans.modulusOfElasticityUnitString = e.modulusOfElasticityUnitString;
                ans.modulusOfElasticityUnit = e.modulusOfElasticityUnit;
                
                unitField = ans.modulusOfElasticityUnitString == null ? typeof(ModulusOfElasticity).GetField("ksi") : typeof(ModulusOfElasticity).GetField(ans.modulusOfElasticityUnitString);
                result = Convert.ToDouble(unitField.GetValue(ans));
                referenceValue = Convert.ToDouble(unitField.GetValue(e));
                sbEQ.Append(eq4D);

                sbResult.Append(" = " + referenceValue.ToString("F0"));
                sbResult.Append(" * ");
                sbResult.Append(cm.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(ct.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(ci.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(cfuE.val.ToString("F2"));
                sbResult.Append(" = ");

                sbResult.Append(result.ToString("F0") + " " + ans.modulusOfElasticityUnitString);
            }

            //(string sectionNumber, UnitVariables value, string equation, string result, string description = "")
            return new WoodCodeReturn("Table 4.3.1", ans, sbEQ.ToString(), sbResult.ToString(), "Adjusted modulus of elasticity ");
        }

        /// <summary>
        /// Builds the zero modulus with a psi unit, while the method forms its product from e.ksi.
        /// Every input is zero, so the result is zero.
        /// </summary>
        public WoodCodeReturn GetASDePrimeTable4_3_1(WoodIOManager woodIOManager)
        {
            ModulusOfElasticity e = new ModulusOfElasticity(0,ModulusOfElasticityUnit.psi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess ci = new UnitLess(0);
            return GetASDePrimeTable4_3_1(e, cm, ct, ci);
        }

        /// <summary>
        /// Computes exactly the same product as the ASD E' method, with no kF or phi. It differs
        /// from that method only in the description string.
        /// </summary>
        public WoodCodeReturn GetLRFDePrimeTable4_3_1(ModulusOfElasticity e, UnitLess cm, UnitLess ct, UnitLess ci, bool is4D = false, UnitLess cfuE = null)
        {
            //EQ: 8.3-2
            string eq = "E' = E * Cm * Ct * Ci ";

            ModulusOfElasticity ans = new ModulusOfElasticity(e.ksi * cm.val * ct.val * ci.val, ModulusOfElasticityUnit.ksi);
            ans.modulusOfElasticityUnitString = e.modulusOfElasticityUnitString;
            ans.modulusOfElasticityUnit = e.modulusOfElasticityUnit;

            FieldInfo unitField = ans.modulusOfElasticityUnitString == null ? typeof(ModulusOfElasticity).GetField("ksi") : typeof(ModulusOfElasticity).GetField(ans.modulusOfElasticityUnitString);
            double result = Convert.ToDouble(unitField.GetValue(ans));
            double referenceValue = Convert.ToDouble(unitField.GetValue(e));
            StringBuilder sbEQ = new StringBuilder();
            StringBuilder sbResult = new StringBuilder();
            // Both equation texts are prepared before the branch. Only the one matching is4D is
            // appended.
            string eq4D = "E' = E * Cm * Ct * Ci * Cfu ";
            if (!is4D)
            {
                sbEQ.Append(eq);

                sbResult.Append(" = " + referenceValue.ToString("F0"));
                sbResult.Append(" * ");
                sbResult.Append(cm.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(ct.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(ci.val.ToString("F2"));
                sbResult.Append(" = ");

                sbResult.Append(result.ToString("F0") + " " + ans.modulusOfElasticityUnitString);
            }
            else
            {

                // As in the ASD version, the is4D path recomputes from e with Cfu and then
                // refreshes the unit field and the displayed numbers. A null cfuE throws here.
                ans = new ModulusOfElasticity(e.ksi * cm.val * ct.val * ci.val * cfuE.val, ModulusOfElasticityUnit.ksi);
                ans.modulusOfElasticityUnitString = e.modulusOfElasticityUnitString;
                ans.modulusOfElasticityUnit = e.modulusOfElasticityUnit;
                
                unitField = ans.modulusOfElasticityUnitString == null ? typeof(ModulusOfElasticity).GetField("ksi") : typeof(ModulusOfElasticity).GetField(ans.modulusOfElasticityUnitString);
                result = Convert.ToDouble(unitField.GetValue(ans));
                referenceValue = Convert.ToDouble(unitField.GetValue(e));
                sbEQ.Append(eq4D);

                sbResult.Append(" = " + referenceValue.ToString("F0"));
                sbResult.Append(" * ");
                sbResult.Append(cm.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(ct.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(ci.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(cfuE.val.ToString("F2"));
                sbResult.Append(" = ");

                sbResult.Append(result.ToString("F0") + " " + ans.modulusOfElasticityUnitString);
            }
            //(string sectionNumber, UnitVariables value, string equation, string result, string description = "")
            return new WoodCodeReturn("Table 4.3.1", ans, sbEQ.ToString(), sbResult.ToString(), " Adjusted modulus of elasticity ");
        }

        /// <summary>
        /// Delegates to the ASD E' overload. That overload computes the same product as the LRFD
        /// one, so with these zero inputs the value is zero either way.
        /// </summary>
        public WoodCodeReturn GetLRFDePrimeTable4_3_1(WoodIOManager woodIOManager)
        {
            ModulusOfElasticity e = new ModulusOfElasticity(0, ModulusOfElasticityUnit.ksi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess ci = new UnitLess(0);

            return GetASDePrimeTable4_3_1(e, cm, ct, ci);
        }

        /// <summary>
        /// Emin is also multiplied by the buckling stiffness factor cT, which the caller obtains
        /// from GetBucklingStiffnessFactorForWoodTrusses_4_4_2 or sets to 1. Example: Emin 580 ksi,
        /// cT 1.34 and the rest 1 gives 777.2, printed as 777.
        /// </summary>
        public WoodCodeReturn GetASDePrimeminTable4_3_1(ModulusOfElasticity emin, UnitLess cm, UnitLess ct, UnitLess ci, UnitLess cT, bool is4D = false, UnitLess cfuE = null)
        {
            //EQ: 8.3-3

            ModulusOfElasticity ans = new ModulusOfElasticity(emin.ksi * cm.val * ct.val * ci.val * cT.val, ModulusOfElasticityUnit.ksi);
            ans.modulusOfElasticityUnitString = emin.modulusOfElasticityUnitString;
            ans.modulusOfElasticityUnit = emin.modulusOfElasticityUnit;

            FieldInfo unitField = ans.modulusOfElasticityUnitString == null ? typeof(ModulusOfElasticity).GetField("ksi") : typeof(ModulusOfElasticity).GetField(ans.modulusOfElasticityUnitString);
            double result = Convert.ToDouble(unitField.GetValue(ans));
            double referenceValue = Convert.ToDouble(unitField.GetValue(emin));
            StringBuilder sbEQ = new StringBuilder();
            StringBuilder sbResult = new StringBuilder();
            string eq = "E'min = Emin * Cm * Ct * Ci * CT ";
            string eq4D = "E'min = Emin * Cm * Ct * Ci * CT * Cfu ";
            // The equation strings are defined just above this branch. The is4D path adds Cfu to
            // both the text and the product.
            if (!is4D)
            {
                sbEQ.Append(eq);

                sbResult.Append(" = " + referenceValue.ToString("F0"));
                sbResult.Append(" * ");
                sbResult.Append(cm.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(ct.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(ci.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(cT.val.ToString("F2"));
                sbResult.Append(" = ");

                sbResult.Append(result.ToString("F0") + " " + ans.modulusOfElasticityUnitString);
            }
            else
            {
                // Recomputes from emin with Cfu included. cfuE must be non-null whenever is4D is
                // true.
                ans = new ModulusOfElasticity(emin.ksi * cm.val * ct.val * ci.val * cT.val * cfuE.val, ModulusOfElasticityUnit.ksi);
                ans.modulusOfElasticityUnitString = emin.modulusOfElasticityUnitString;
                ans.modulusOfElasticityUnit = emin.modulusOfElasticityUnit;

                unitField = ans.modulusOfElasticityUnitString == null ? typeof(ModulusOfElasticity).GetField("ksi") : typeof(ModulusOfElasticity).GetField(ans.modulusOfElasticityUnitString);
                result = Convert.ToDouble(unitField.GetValue(ans));
                referenceValue = Convert.ToDouble(unitField.GetValue(emin));
                sbEQ.Append(eq4D);

                sbResult.Append(" = " + referenceValue.ToString("F0"));
                sbResult.Append(" * ");
                sbResult.Append(cm.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(ct.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(ci.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(cT.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(cfuE.val.ToString("F2"));
                sbResult.Append(" = ");

                sbResult.Append(result.ToString("F0") + " " + ans.modulusOfElasticityUnitString);
            }


            //(string sectionNumber, UnitVariables value, string equation, string result, string description = "")
            return new WoodCodeReturn("Table 4.3.1", ans, sbEQ.ToString(), sbResult.ToString(), "Adjusted minimum modulus of elasticity");

        } 

        /// <summary>
        /// Forwards a zero Emin and zero factors, including cT, and leaves is4D false. The result
        /// is zero.
        /// </summary>
        public WoodCodeReturn GetASDePrimeminTable4_3_1(WoodIOManager woodIOManager)
        {
            ModulusOfElasticity emin = new ModulusOfElasticity(0, ModulusOfElasticityUnit.ksi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess ci = new UnitLess(0);
            UnitLess cT = new UnitLess(0);
            return GetASDePrimeminTable4_3_1(emin, cm, ct, ci,cT);
        }

        /// <summary>
        /// kF 1.76 and phi 0.85 multiply to 1.496 and match the EPrimeMin LRFD row of
        /// GetTable_4_3_1. No lambda is taken. Example: Emin 580 ksi with all factors 1 gives
        /// 867.68, printed as 868.
        /// </summary>
        public WoodCodeReturn GetLRFDfePrimeminTable4_3_1(ModulusOfElasticity emin, UnitLess cm, UnitLess ct, UnitLess ci, UnitLess cT, bool is4D = false, UnitLess cfuE = null)
        {
            double kF = 1.76;//modulus of elasticity
            double phi = 0.85;

            ModulusOfElasticity ans = new ModulusOfElasticity(emin.ksi * cm.val * ct.val * ci.val * cT.val * kF * phi, ModulusOfElasticityUnit.ksi);
            ans.modulusOfElasticityUnitString = emin.modulusOfElasticityUnitString;
            ans.modulusOfElasticityUnit = emin.modulusOfElasticityUnit;

            FieldInfo unitField = ans.modulusOfElasticityUnitString == null ? typeof(ModulusOfElasticity).GetField("ksi") : typeof(ModulusOfElasticity).GetField(ans.modulusOfElasticityUnitString);
            double result = Convert.ToDouble(unitField.GetValue(ans));
            double referenceValue = Convert.ToDouble(unitField.GetValue(emin));
            StringBuilder sbEQ = new StringBuilder();
            StringBuilder sbResult = new StringBuilder();
            string eq = "E'min = Emin * Cm * Ct * Ci * CT * kf * φ ";
            string eq4D = "E'min = Emin * Cm * Ct * Ci * CT * Cfu * kf * φ ";
            if (!is4D)
            {
                sbEQ.Append(eq);

                sbResult.Append(" = " + referenceValue.ToString("F0"));
                sbResult.Append(" * ");
                sbResult.Append(cm.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(ct.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(ci.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(cT.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(kF.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(phi.ToString("F2"));
                sbResult.Append(" = ");

                sbResult.Append(result.ToString("F0") + " " + ans.modulusOfElasticityUnitString);
            }
            else
            {


                // The is4D product puts Cfu before kF and phi. Multiplication order does not
                // change the value, only the printed sequence.
                ans = new ModulusOfElasticity(emin.ksi * cm.val * ct.val * ci.val * cT.val * cfuE.val * kF * phi, ModulusOfElasticityUnit.ksi);
                ans.modulusOfElasticityUnitString = emin.modulusOfElasticityUnitString;
                ans.modulusOfElasticityUnit = emin.modulusOfElasticityUnit;

                unitField = ans.modulusOfElasticityUnitString == null ? typeof(ModulusOfElasticity).GetField("ksi") : typeof(ModulusOfElasticity).GetField(ans.modulusOfElasticityUnitString);
                result = Convert.ToDouble(unitField.GetValue(ans));
                referenceValue = Convert.ToDouble(unitField.GetValue(emin));
                sbEQ.Append(eq4D);

                sbResult.Append(" = " + referenceValue.ToString("F0"));
                sbResult.Append(" * ");
                sbResult.Append(cm.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(ct.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(ci.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(cT.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(cfuE.val.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(kF.ToString("F2"));
                sbResult.Append(" * ");
                sbResult.Append(phi.ToString("F2"));
                sbResult.Append(" = ");

                sbResult.Append(result.ToString("F0") + " " + ans.modulusOfElasticityUnitString);
            }



            //(string sectionNumber, UnitVariables value, string equation, string result, string description = "")
            return new WoodCodeReturn("Table 4.3.1", ans, sbEQ.ToString(), sbResult.ToString(), " Adjusted minimum modulus of elasticity ");
        }


        /// <summary>
        /// Zero Emin and zero factors are forwarded, so the result is zero.
        /// </summary>
        public WoodCodeReturn GetLRFDfePrimeminTable4_3_1(WoodIOManager woodIOManager)
        {
            ModulusOfElasticity emin = new ModulusOfElasticity(0, ModulusOfElasticityUnit.ksi);
            UnitLess cm = new UnitLess(0);
            UnitLess ct = new UnitLess(0);
            UnitLess ci = new UnitLess(0);
            UnitLess cT = new UnitLess(0);
            return GetLRFDfePrimeminTable4_3_1(emin, cm, ct, ci, cT);
        }

        #endregion

        #region Section 4.3.3: Lateral Stability
        /// <summary>
        /// Creates a Chapter 3 equations object and passes every argument through unchanged. The
        /// beam stability factor CL therefore comes entirely from GetBeamStabilityFactor_3_3_3.
        /// </summary>
        public WoodCodeReturn GetBeamStabilityFactor_4_3_5(Length lu, Length breath, Length depth, Ch3cLConditions3332 ch3CLConditions2, Ch3cLConditions3333 ch3CLConditions3, Ch3Table333BeamConditions ch3Table333BeamConditions, ModulusOfElasticity ePrimeMin, Stress fbStar)
        {
            Ch3DesignProvisionsEquations ch3DesignProvisionsEquations = new Ch3DesignProvisionsEquations();

            return ch3DesignProvisionsEquations.GetBeamStabilityFactor_3_3_3(lu, breath, depth, ch3CLConditions2, ch3CLConditions3, ch3Table333BeamConditions, ePrimeMin, fbStar);

        }

        /// <summary>
        /// Builds zero lengths, a zero fbStar, an Emin of 1 ksi and fixed condition and beam-case
        /// values, then forwards them. The manager is not read.
        /// </summary>
        public WoodCodeReturn GetBeamStabilityFactor_4_3_5(WoodIOManager woodIOManager) 
        {
            Length lu = new Length(0,LengthUnit.inch);
            Length breath = new Length(0, LengthUnit.inch);
            Length depth = new Length(0, LengthUnit.inch);
            Ch3cLConditions3332 ch3CLConditions2 = Ch3cLConditions3332.OtherConditions;
            Ch3cLConditions3333 ch3CLConditions3 = Ch3cLConditions3333.OtherConditions;
            ModulusOfElasticity ePrimeMin = new ModulusOfElasticity(1,ModulusOfElasticityUnit.ksi);
            Stress fbStar = new Stress(0, StressUnit.psi);
            Ch3Table333BeamConditions ch3Table333BeamConditions = Ch3Table333BeamConditions.Cantilever_ConcentratedLoadAtUnsupportedEnds;

            return GetBeamStabilityFactor_4_3_5(lu, breath, depth, ch3CLConditions2,ch3CLConditions3, ch3Table333BeamConditions, ePrimeMin, fbStar);
        }
        #endregion
        #region Section 4.3.6: Size Factor, CF

        /// <summary>
        /// Chooses between the two supplement tables by the ch4SupplementTables value and returns
        /// that table's GetCf result for the grade and dimensions. Any other enum value skips both
        /// branches and returns a newly constructed, empty WoodCodeReturn.
        /// </summary>
        public WoodCodeReturn GetSizeFactor_4_3_6_1(Ch4SizeFactorConditions ch4SizeFactorConditions, Ch4SupplementTables ch4SupplementTables, Length width, Length thickness, CfGrades cfGrades)
        {
            WoodCodeReturn woodTempCodeReturn = new WoodCodeReturn();


            // A new table object is created on every call. No lookup state is kept between calls.
            if (ch4SupplementTables == Ch4SupplementTables.CfTable4A)
            {
                SawnLumberTable4A sawnLumberTable4A = new SawnLumberTable4A();
                woodTempCodeReturn = sawnLumberTable4A.GetCf(cfGrades, width, thickness);
                
            }
            else if (ch4SupplementTables == Ch4SupplementTables.CfTable4B)
            {
                SawnLumberTable4B sawnLumberTable4B = new SawnLumberTable4B();
                woodTempCodeReturn = sawnLumberTable4B.GetCf(cfGrades,width, thickness);
            }


            return woodTempCodeReturn;
        }


        /// <summary>
        /// Asks Table 4A for the ConstructionStandard grade with zero width and thickness. The
        /// manager is not read.
        /// </summary>
        public WoodCodeReturn GetSizeFactor_4_3_6_1(WoodIOManager woodIOManager)
        {
            Ch4SupplementTables ch4SupplementTables = Ch4SupplementTables.CfTable4A;
            Ch4SizeFactorConditions ch4SizeFactorConditions = Ch4SizeFactorConditions.Ch4SupplementTables;
            Length width = new Length(0, LengthUnit.inch);
            Length thickness = new Length(0, LengthUnit.inch);
            CfGrades cfGrades = CfGrades.ConstructionStandard;

            return GetSizeFactor_4_3_6_1(ch4SizeFactorConditions, ch4SupplementTables, width, thickness, cfGrades);
        }


        /// <summary>
        /// Evaluates Cf = (12 / d)^(1/9) with d taken in inches. Example: d 15 in gives 0.8^(1/9) ≈
        /// 0.98, and d 12 in gives 1.00. A depth under 12 in gives a value above 1, because nothing
        /// here limits the input range.
        /// </summary>
        public WoodCodeReturn GetSizeFactor_4_3_6_2(Ch4SizeFactorConditions ch4SizeFactorConditions, Length d)
        {
            //cf=(12/d)^1/9

            UnitLess unitLess = new UnitLess(Math.Pow(12 / d.inch, 1.0 / 9));

            StringBuilder sbEQ = new StringBuilder();
            StringBuilder sbResult = new StringBuilder();
            // The equation and result texts are built separately and passed to WoodCodeReturn as
            // two strings. The value shown is rounded to two decimals.
            sbEQ.Append("cf = (12d / d.inch)^(1/9) = ");

            sbResult.Append(" 12d /");
            sbResult.Append(d.inch.ToString("F2"));
            sbResult.Append(" ^ (1/9)");
            sbResult.Append(" = ");
            sbResult.Append(unitLess.val.ToString("F2"));

            return new WoodCodeReturn("4.3.6.2, Eq. 4.3.1", unitLess, sbEQ.ToString(), sbResult.ToString(), "Depth of a sawn member exceeds 12");
        }

        /// <summary>
        /// Forwards a depth of zero inches. The manager is not read.
        /// </summary>
        public WoodCodeReturn GetSizeFactor_4_3_6_2(WoodIOManager woodIOManager)
        {
            Length d = new Length(0, LengthUnit.inch);
            Ch4SizeFactorConditions ch4SizeFactorConditions = Ch4SizeFactorConditions.Ch4SupplementTables;

            return GetSizeFactor_4_3_6_2(ch4SizeFactorConditions, d);
        }

        #endregion


        #region Section 4.3.7: Flat Use Factor, Cfu

        /// <summary>
        /// Returns a newly constructed, empty WoodCodeReturn for every flat-use condition. No Cfu
        /// value is computed here.
        /// </summary>
        public WoodCodeReturn GetFlatUseFactor_4_3_7(Ch4FlatUseConditions ch4FlatUseConditions)
        {
            return new WoodCodeReturn();
        }


        /// <summary>
        /// Forwards a fixed condition value. The manager is not read.
        /// </summary>
        public WoodCodeReturn GetFlatUseFactor_4_3_7(WoodIOManager woodIOManager) 
        {
            Ch4FlatUseConditions ch4FlatUseConditions = Ch4FlatUseConditions.BeamOrStringerLoadedOnWideFace ;

            return GetFlatUseFactor_4_3_7(ch4FlatUseConditions);
        }

        #endregion


        #region Section 4.3.8: Incised Factor, Ci

        /// <summary>
        /// Lumber that is not incised gets a factor of 1 for every design value, and the table is
        /// not consulted. Incised lumber gets the matching row's prebuilt result, for example 0.8
        /// for the Fb_Ft_Fc_Fv group. A design value with no row yields the default of
        /// WoodCodeReturn.
        /// </summary>
        public WoodCodeReturn GetIncizingFactor_4_3_8(Table438DesignValue refDesignItem, bool incisedLumber)
        {
            if (!incisedLumber)
            {
                return new WoodCodeReturn("4.3.8", new UnitLess(1), "for Incised Lumber");
            }

            var Table438 = GetTable438();

            // FirstOrDefault takes the first matching row. Each enum value appears only once in
            // the list, so at most one row can match.
            return Table438.Where(x => x.Item1 == refDesignItem).Select(x => x.Item2).FirstOrDefault();
           }

        /// <summary>
        /// Builds a new list on each call with three rows: 0.95 for E and Emin, 0.8 for the four
        /// strength values, and 1 for compression perpendicular.
        /// </summary>
        private List<(Table438DesignValue refDesignValues, WoodCodeReturn woodCodeReturn)> GetTable438()
        {
            return new List<(Table438DesignValue, WoodCodeReturn)>{(Table438DesignValue.E_Emin, new WoodCodeReturn("4.3.8", new UnitLess(0.95), "for E, Emin")),
                                                                   (Table438DesignValue.Fb_Ft_Fc_Fv, new WoodCodeReturn("4.3.8",new UnitLess(0.8), "for Fb, Fv, Fc, Ft")),
                                                                   (Table438DesignValue.Fcperp, new WoodCodeReturn("4.3.8",new UnitLess(1),"for Fc perprn"))};
        }

        #endregion

        #region Section 4.3.9: Repetitive member

        /// <summary>
        /// Returns 1.15 when the member is repetitive and 1.0 otherwise. The section label and
        /// description are the same in both cases.
        /// </summary>
        public WoodCodeReturn GetRepetitiveMemberFactor_4_3_9(bool repetitive)
        {
            if (repetitive)
            {
                //p18
                return new WoodCodeReturn("4.3.9", new UnitLess(1.15), "Repetitive factor");
            }

            return new WoodCodeReturn("4.3.9", new UnitLess(1.0), "Repetitive factor");
        }

        /// <summary>
        /// Reads Repetitive from the manager's material, so both woodIOManager and its material
        /// must be non-null. Unlike the other wrappers, this one passes a real input.
        /// </summary>
        public WoodCodeReturn GetRepetitiveMemberFactor_4_3_9(WoodIOManager woodIOManager)
        {
            return GetRepetitiveMemberFactor_4_3_9(woodIOManager.material.Repetitive);
        }
        #endregion

        #region Section 4.3.10: Column Stability factor, CP

        /// <summary>
        /// Delegates to the Chapter 3 Cp calculation and passes only the lateral support choice
        /// through.
        /// </summary>
        public WoodCodeReturn GetColumnStabilityFactor_4_3_10(Ch3ColumnLateralSupport ch3ColumnLateralSupport)
        {
            Ch3DesignProvisionsEquations ch3DesignProvisionsEquations = new Ch3DesignProvisionsEquations();

            return ch3DesignProvisionsEquations.GetCp_3_7(ch3ColumnLateralSupport);
        }

        /// <summary>
        /// Forwards the Other lateral support choice. The manager is not read.
        /// </summary>
        public WoodCodeReturn GetColumnStabilityFactor_4_3_10(WoodIOManager woodIOManager)
        {
            Ch3ColumnLateralSupport ch3ColumnLateralSupport = Ch3ColumnLateralSupport.Other;
            return GetColumnStabilityFactor_4_3_10(ch3ColumnLateralSupport);
        }
        #endregion

        #region Section 4.3.11: Buckling Stiffness Factor

        /// <summary>
        /// Returns a newly constructed, empty result. The comment inside marks the factor as not
        /// applicable.
        /// </summary>
        public WoodCodeReturn GetBucklingStiffnessFactor_4_3_11()
        {
            /* not applicable */

            return new WoodCodeReturn();
        }

        /// <summary>
        /// Forwards to the parameterless version, so the result is always empty.
        /// </summary>
        public WoodCodeReturn GetBucklingStiffnessFactor_4_3_11(WoodIOManager woodIOManager)
        {
            return GetBucklingStiffnessFactor_4_3_11();
        }
        #endregion

        #region Section 4.3.12/4.3.18: Bearing Area Factor Cb

        /// <summary>
        /// Passes the unit string and bearing length straight to the Chapter 3 Cb equation. This
        /// factor has no WoodIOManager overload in this class.
        /// </summary>
        public WoodCodeReturn GetBearingAreaFactor_4_3_12(string unit, Length b)
        {
            Ch3DesignProvisionsEquations ch3DesignProvisionsEquations = new Ch3DesignProvisionsEquations();

            return ch3DesignProvisionsEquations.GetCb_3_10_4(unit, b);
        }
        #endregion

        #region Section 4.3.13: Pressure preservative and fire - retardant treatments
        /// <summary>
        /// Returns an empty result. No condition is checked and no factor is produced.
        /// </summary>
        public WoodCodeReturn CheckPressurePreservativeCondition_4_3_13()
        {
            /*For a Class 1, 2, 3 lumber, no reduction factors shall apply to design values for F_b, F_v, F_t, F_co F_c, \\perp and E only in this specificational chapter
             * */


            return new WoodCodeReturn();
        }
        #endregion
        
        /// <summary>
        /// Forwards to the parameterless check, which always returns an empty result.
        /// </summary>
        public WoodCodeReturn CheckPressurePreservativeCondition_4_3_13(WoodIOManager woodIOManager)
        {
            return CheckPressurePreservativeCondition_4_3_13();
        }
        #region Section 4.3.14: Factor Conversion Factor, Kf

        /// <summary>
        /// Has no access modifier, so it is private to this class. It returns the kF entry (Item3)
        /// of the row matching both the design value and the method. GetTable_4_3_1 holds only LRFD
        /// rows, so an ASD request matches nothing and returns the default of WoodCodeReturn.
        /// </summary>
        WoodCodeReturn GetFormatConversionFactor_4_3_14(Table431DesigneValue designeValue, DesignMethod designMethod)
        {
            var Table431 = GetTable_4_3_1();

            // The two conditions must both hold. Each value and method pair appears once in the
            // table, so at most one row matches.
            return Table431.Where(x => x.Item2 == designMethod && x.Item1== designeValue).Select(x => x.Item3).FirstOrDefault();
        }


        /// <summary>
        /// Private wrapper asking for the ASD EPrimeMin row. ASD has no rows in GetTable_4_3_1, so
        /// this call returns the default of WoodCodeReturn.
        /// </summary>
        WoodCodeReturn GetFormatConversionFactor_4_3_14(WoodIOManager woodIOManager)
        {
            Table431DesigneValue designeValue = Table431DesigneValue.EPrimeMin;

            DesignMethod designMethod = DesignMethod.ASD;

            return GetFormatConversionFactor_4_3_14(designeValue, designMethod);
        }


        /// <summary>
        /// Builds a fresh list of six LRFD rows on each call. Each row pairs a design value with
        /// its kF and phi results. The numbers repeat the kF and phi constants written inline in
        /// the LRFD adjusted-value methods above, so the two copies must be kept equal by hand.
        /// </summary>
        List<(Table431DesigneValue designeValue, DesignMethod designMethod, WoodCodeReturn factorConversation, WoodCodeReturn phi)> GetTable_4_3_1()
        {
           return new List<(Table431DesigneValue, DesignMethod, WoodCodeReturn, WoodCodeReturn)> {(Table431DesigneValue.FPrimeB, DesignMethod.LRFD,new WoodCodeReturn("Table 4.3.1",new UnitLess(2.54), "kf"), new WoodCodeReturn("Table 4.3.1",new UnitLess(0.85), "phi")),
                                                                                                  (Table431DesigneValue.FPrimeT, DesignMethod.LRFD,new WoodCodeReturn("Table 4.3.1", new UnitLess(2.7),"kf"), new WoodCodeReturn("Table 4.3.1",new UnitLess(0.8), "phi"))  ,
                                                                                                  (Table431DesigneValue.FPrimeV,DesignMethod.LRFD,new WoodCodeReturn("Table 4.3.1",new UnitLess(2.88), "kf"), new WoodCodeReturn("Table 4.3.1", new UnitLess(0.75),"phi")),
                                                                                                  (Table431DesigneValue.FPrimeC,DesignMethod.LRFD,new WoodCodeReturn("Table 4.3.1",new UnitLess(2.4),"kf"), new WoodCodeReturn("Table 4.3.1",new UnitLess(0.9),"phi")),
                                                                                                  (Table431DesigneValue.FPrimeCPerp,DesignMethod.LRFD,new WoodCodeReturn("Table 4.3.1",new UnitLess(1.67),"kf"), new WoodCodeReturn("Table 4.3.1",new UnitLess(0.9),"phi")),
                                                                                                  (Table431DesigneValue.EPrimeMin,DesignMethod.LRFD,new WoodCodeReturn("Table 4.3.1",new UnitLess(1.76),"kf"), new WoodCodeReturn("Table 4.3.1",new UnitLess(0.85),"phi"))
           };
             
        }
        #endregion


        #region Section 4.3.15:  Resistance Factor, phi
        /// <summary>
        /// Returns the phi entry (Item4) of the matching row. For example, FPrimeV with LRFD gives
        /// 0.75. An ASD request, or a design value with no row, returns the default of
        /// WoodCodeReturn.
        /// </summary>
        public WoodCodeReturn GetResistanceFactor_4_3_15(Table431DesigneValue designeValue, DesignMethod designMethod)
        {
            var Table431 = GetTable_4_3_1();

            return Table431.Where(x => x.Item2 == designMethod && x.Item1 == designeValue).Select(x => x.Item4).FirstOrDefault();
        }
        /// <summary>
        /// Asks for the LRFD EPrimeMin row, which holds phi 0.85. The manager is not read.
        /// </summary>
        public WoodCodeReturn GetResistanceFactor_4_3_15(WoodIOManager woodIOManager)
        {
            Table431DesigneValue designeValue = Table431DesigneValue.EPrimeMin;

            DesignMethod designMethod = DesignMethod.LRFD;

            return GetResistanceFactor_4_3_15(designeValue, designMethod);
        }

        #endregion
        #region Section 4.3.16:   Time Effect Factor, lambda
        /// <summary>
        /// Creates a Chapter 2 object and hands it the load combination text. lambda is therefore
        /// decided entirely by GetTimeEffectFactor_2_3_7.
        /// </summary>
        public WoodCodeReturn GetTimeEffectFactor_4_3_16(string combo)
        {
            Ch2DesignValuesForStructuralMembers ch2DesignValuesForStructuralMembers = new Ch2DesignValuesForStructuralMembers();
            return ch2DesignValuesForStructuralMembers.GetTimeEffectFactor_2_3_7(combo);
        }
        /// <summary>
        /// Forwards an empty combination string. The manager is not read.
        /// </summary>
        public WoodCodeReturn GetTimeEffectFactor_4_3_16(WoodIOManager woodIOManager)
        {
            return GetTimeEffectFactor_4_3_16("");
        }
        #endregion
        #endregion

        #region Section 5.4

        #region Section 5.4.1 Eccentric Loads
        /// <summary>
        /// Returns an empty result without checking anything. The comment inside points to the
        /// Chapter 4.4.1 and 4.4.2 methods as covering the same check.
        /// </summary>
        public WoodCodeReturn CheckStabilityOfBendingMembers_4_4_1()
        {
            /*No Need; and functionaly the same as 4.4.1/4.4.2*/

            return new WoodCodeReturn();
        }
        /// <summary>
        /// Forwards to the parameterless check, so the result is always empty.
        /// </summary>
        public WoodCodeReturn CheckStabilityOfBendingMembers_4_4_1(WoodIOManager woodIOManager)
        {
            return CheckStabilityOfBendingMembers_4_4_1();
        }
        #endregion

        #region Section 5.4.1.1: Single-edge notched beam
        /// <summary>
        /// Returns an empty result. No notch geometry is taken or checked.
        /// </summary>
        public WoodCodeReturn CheckStabilityOfBendingMembers_4_4_1_1()
        {
            return new WoodCodeReturn();
        }
        /// <summary>
        /// Forwards to the parameterless check.
        /// </summary>
        public WoodCodeReturn CheckStabilityOfBendingMembers_4_4_1_1(WoodIOManager woodIOManager)
        {
            return CheckStabilityOfBendingMembers_4_4_1_1();
        }
        #endregion

        #region Section 5.4.1.2: Double-edge notched beam

        /// <summary>
        /// Returns an empty result. No notch geometry is taken or checked.
        /// </summary>
        public WoodCodeReturn CheckStabilityOfBendingMembers_4_4_1_2()
        {
            return new WoodCodeReturn();
        }

        /// <summary>
        /// Forwards to the parameterless check.
        /// </summary>
        public WoodCodeReturn CheckStabilityOfBendingMembers_4_4_1_2(WoodIOManager woodIOManager)
        {
            return CheckStabilityOfBendingMembers_4_4_1_2();
        }
        #endregion

        #region Section 5.4.2 Wood Trusses(KM and KT)
        /// <summary>
        /// Computes the buckling stiffness factor cT from the seasoning constant kM, the grading
        /// constant kT, the effective length and Emin. Its value is what GetASDePrimeminTable4_3_1
        /// and GetLRFDfePrimeminTable4_3_1 take as cT.
        /// </summary>
        public WoodCodeReturn GetBucklingStiffnessFactorForWoodTrusses_4_4_2(Ch4kM ch4KM, Ch4kT ch4KT, Length le, ModulusOfElasticity Emin)
        {
            double kM = 0;
            double kT = 0;
            // Lengths over 96 in are replaced by 96 in, and shorter ones pass through unchanged:
            // 120 in becomes 96, and 80 stays 80. Reassigning the parameter creates a new local
            // Length and leaves the caller's object untouched.
            if(le.inch > 96)
            {
                le = new Length(96, LengthUnit.inch);
            }

            // An enum value not listed here leaves kM at 0, and that makes cT 1 with no error
            // raised.
            switch (ch4KM)
            {
                case Ch4kM.UnseasonedOrPartiallySeasonedWood:
                    kM = 2300;
                    break;
                case Ch4kM.WoodSeasonedWith19PMoistureOrLessatTimeOfPanelSheathing:
                    kM = 1200;
                    break;

            }

            // An unlisted ch4KT leaves kT at 0, so the denominator below is zero in that case as
            // well.
            switch (ch4KT)
            {
                case Ch4kT.VisuallyGradedLumber:
                    kT = 0.59;
                    break;
                case Ch4kT.MachineElevatedLumber:
                    kT = 0.75;
                    break;
                case Ch4kT.ProductsWithCOVeLessThan11:
                    kT = 0.82;
                    break;
            }

            // cT = 1 + kM * le / (kT * Emin) with le capped at 96 in above. Example: kM 1200, le 96,
            // kT 0.59, Emin 580000 psi gives 1 + 115200 / 342200 = 1.34. An Emin of zero divides by
            // zero and gives infinity, not an exception, because the math is done in double.
            UnitLess cT = new UnitLess(1 + kM * le.inch / (kT * Emin.psi));

            StringBuilder sbEQ = new StringBuilder();
            StringBuilder sbResult = new StringBuilder();

            // The text shows kM, the capped length, kT and Emin in psi in the order they enter the
            // formula. The final cT is rounded to two decimals.
            sbEQ.Append("cT = 1 + kM * Le / (kT * E) = ");

            sbResult.Append("1 + ");
            sbResult.Append(kM.ToString("F2"));
            sbResult.Append(" * ");
            sbResult.Append(le.inch.ToString("F2"));
            sbResult.Append(" / ");
            sbResult.Append(kT.ToString("F2"));
            sbResult.Append(" * ");
            // Emin is printed in psi with default formatting, whatever unit the caller built it
            // in. The product is also taken from Emin.psi.
            sbResult.Append(Emin.psi.ToString() + " psi");
            sbResult.Append(" = ");
            sbResult.Append(cT.val.ToString("F2"));


            return new WoodCodeReturn("4.4.2 Eq. 4.4-1", cT, sbEQ.ToString(), sbResult.ToString(), "Buckling Stiffness Factor ");
        }


        /// <summary>
        /// Forwards a zero length and a zero Emin together with fixed kM and kT choices. The
        /// manager is not read.
        /// </summary>
        public WoodCodeReturn GetBucklingStiffnessFactorForWoodTrusses_4_4_2(WoodIOManager woodIOManager)
        {
            Ch4kM ch4KM = Ch4kM.UnseasonedOrPartiallySeasonedWood;
            Ch4kT ch4KT = Ch4kT.MachineElevatedLumber;
            Length le = new Length(0, LengthUnit.inch);
            ModulusOfElasticity Emin = new ModulusOfElasticity(0,ModulusOfElasticityUnit.psi);

            return GetBucklingStiffnessFactorForWoodTrusses_4_4_2(ch4KM, ch4KT, le, Emin);
        }
        #endregion

        #region Section 5.4.3.1: Notches at the ends

        /// <summary>
        /// Returns an empty result. No end-notch check is made.
        /// </summary>
        public WoodCodeReturn CheckEndNotches_4_4_3_1()
        {
            return new WoodCodeReturn();
        }
        /// <summary>
        /// Forwards to the parameterless check.
        /// </summary>
        public WoodCodeReturn CheckEndNotches_4_4_3_1(WoodIOManager woodIOManager)
        {
            return CheckEndNotches_4_4_3_1();
        }
        #endregion

        #region Section 5.4.3.2: Notches at the interior

        /// <summary>
        /// Returns an empty result. No interior-notch check is made.
        /// </summary>
        public WoodCodeReturn CheckInteriorNotches_4_4_3_2()
        {
            return new WoodCodeReturn();
        }
        /// <summary>
        /// Forwards to the parameterless check.
        /// </summary>
        public WoodCodeReturn CheckInteriorNotches_4_4_3_2(WoodIOManager woodIOManager)
        {
            return CheckInteriorNotches_4_4_3_2();
        }
        #endregion
        #endregion
        #endregion
    }
}

#region Supplement Tables

namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    /// <summary>
    /// Two members, NotNotched and Notched, with the default underlying values 0 and 1 in that
    /// order.
    /// </summary>
    public enum ch4EndsOfMembersAboveSeatsAndIntermediateSupports
    {
        NotNotched,
        Notched,


    }


}
#endregion
