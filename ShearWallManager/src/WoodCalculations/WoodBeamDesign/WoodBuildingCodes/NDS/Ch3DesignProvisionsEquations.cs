using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodInputsOutputs;
using WoodCalculations.WoodInputsOutputs.SectionTypes;

namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    /// <summary>
    /// The class declares no fields, so every result depends only on the arguments of that call,
    /// and one instance can be reused for any number of members.
    /// </summary>
    public class Ch3DesignProvisionsEquations
    {
        #region constructors
        public Ch3DesignProvisionsEquations(WoodIOManager woodIOManager) : this()
        {
        }

        public Ch3DesignProvisionsEquations()
        {
        }
        #endregion
        #region functions

        #region 3.3-BENDING MEMBERS - GENERAL

        #region 3.3.1 Applicability.

        #region eq. 3.2-1
        /// <summary>
        /// 3.2.1 3.2-1 Span
        /// </summary>
        /// <param name="faceTofaceSpan">Beam span</param>
        /// <param name="requiredBearingLengthLeft">bearing length at left side</param>
        /// <param name="requiredBearingLengthRight">bearing length at right side</param>
        /// <returns>Span in feet</returns>
        public WoodCodeReturn GetBendingSpan_3_2_1(Length faceTofaceSpan, Length requiredBearingLengthLeft, Length requiredBearingLengthRight)
        {
            // Span is the clear span plus half of each bearing length. Example: 10 ft clear span
            // with 0.5 ft bearings on each side gives 10.5 ft. The value is computed in feet, then
            // relabeled with the input's display unit string.
            Length length = new Length(faceTofaceSpan.feet + 0.5 * requiredBearingLengthLeft.feet + 0.5 * requiredBearingLengthRight.feet, LengthUnit.ft);
            length.lengthUnitString = faceTofaceSpan.lengthUnitString;
            return new WoodCodeReturn("3.2.1", length);
        }
        #endregion
        #region eq. 3.3-1
        /// <summary>
        /// Check outer fiber stress [3.3.1]
        /// </summary>
        /// <param name="actual">The actual bending stress</param>
        /// <param name="adjustedBendingDesignValue">The adjusted bending design value</param>
        /// <returns></returns>
        public WoodCodeReturn CheckStress_3_3_1(Stress actual, Stress adjustedBendingDesignValue)
        {
            // The ratio is |actual / allowed|, so the sign of the load does not matter. Adding
            // 1E-9 keeps a zero allowed value from dividing by zero; it gives a huge ratio and a
            // fail.
            UnitLess ans = new UnitLess(Math.Abs(actual.psi / (adjustedBendingDesignValue.psi + 1E-9)));
            // The check passes when the ratio is at most 1, so a stress exactly equal to the
            // allowed value still passes. Example: 900 psi against 1000 psi gives 0.9 and passes,
            // while 1100 psi gives 1.1 and fails. The ratio is returned in unitVal so a caller can
            // report utilization as well as pass or fail.
            return new WoodCodeReturn("3.3.1", ans.val <= 1.0d, ans, "The bending stress vs. adjusted design value");
        }
        /// <summary>
        /// Check moment [3.3.1]
        /// Mu <= F'b * S
        /// </summary>
        /// <param name="actual">The actual moment</param>
        /// <param name="adjustedBendingDesignValue">The adjusted moment capacity</param>
        /// <returns></returns>
        public WoodCodeReturn CheckMoment_3_3_1(Moment actual, Moment adjustedBendingDesignValue)
        {
            // Same ratio rule as the stress check, computed in lb-ft. Example: 8 kip-ft against 10
            // kip-ft gives 0.8 and takes the OK branch. The text below converts both moments to
            // kip-ft and rounds to two decimals, so a ratio just above 1 can print two values that
            // look equal, such as 10.00 and 10.00.
            UnitLess ans = new UnitLess(Math.Abs(actual.lb_ft / (adjustedBendingDesignValue.lb_ft + 1E-9)));
            // lsb holds "Mu = " and is used as left text only in the NG branch. The OK branch
            // passes an empty left text and writes "Mu = " at the start of the right text instead,
            // so each branch shows the label once.
            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            lsb.Append("Mu = ");
            // The passed flag matches the "OK"/"NG" text: true on the OK branch, false on NG.
            if (ans.val <= 1.0d)
            {
                rsb.Append("Mu = ");
                rsb.Append(actual.kip_ft.ToString("F2"));
                rsb.Append(" kip.ft <= ");
                rsb.Append("F'b * S = ");
                rsb.Append(adjustedBendingDesignValue.kip_ft.ToString("F2"));
                rsb.Append(" kip.ft ");
                return new WoodCodeReturn("3.3.1", ans.val <= 1.0d, ans, "", rsb.ToString(), "OK");
            }
            else
            {
                rsb.Append(actual.kip_ft.ToString("F2"));
                rsb.Append(" kip.ft > ");
                rsb.Append(adjustedBendingDesignValue.kip_ft.ToString("F2"));
                rsb.Append(" kip.ft ");
                return new WoodCodeReturn("3.3.1", ans.val <= 1.0d, ans, lsb.ToString(), rsb.ToString(), "NG");
            }
        }
        /// <summary>
        /// Check shear
        /// </summary>
        /// <param name="actual">The actual shear force</param>
        /// <param name="adjustedBendingDesignValue">The adjusted shear capacity</param>
        /// <returns></returns>
        public WoodCodeReturn CheckShear_3_3_1(Force actual, Force adjustedBendingDesignValue)
        {
            // Shear is compared in pounds and printed in kips, with the same absolute ratio and
            // 1E-9 guard as the moment check. Example: 2.4 kip against 3.0 kip gives 0.8 and
            // passes, and 3.6 kip against 3.0 kip gives 1.2 and takes the NG branch with passed
            // false.
            UnitLess ans = new UnitLess(Math.Abs(actual.lb / (adjustedBendingDesignValue.lb + 1E-9)));
            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            lsb.Append("Vu = ");
            if (ans.val <= 1.0d)
            {
                rsb.Append("Vu = ");
                rsb.Append(actual.kip.ToString("F2"));
                rsb.Append(" kip <= ");
                rsb.Append("F'v * Aeff = ");
                rsb.Append(adjustedBendingDesignValue.kip.ToString("F2"));
                rsb.Append(" kip ");
                // Shear results are tagged 3.4.1 even though the method name says 3.3.1.
                return new WoodCodeReturn("3.4.1", ans.val <= 1.0d, ans, "", rsb.ToString(), "OK");
            }
            else
            {
                rsb.Append(actual.kip.ToString("F2"));
                rsb.Append(" kip > ");
                rsb.Append(adjustedBendingDesignValue.kip.ToString("F2"));
                rsb.Append(" kip ");
                return new WoodCodeReturn("3.4.1", ans.val <= 1.0d, ans, lsb.ToString(), rsb.ToString(), "NG");
            }
        }
        /// <summary>
        /// Check bearing, 3.10.1 Bearing Stress
        /// </summary>
        /// <param name="actual">The actual compression force Pu</param>
        /// <param name="adjustedBendingDesignValue">The allowable compression force</param>
        /// <returns></returns>
        public WoodCodeReturn CheckBearing_3_3_1(Force actual, Force adjustedBendingDesignValue)
        {
            // Bearing reaction Ru is compared with the allowable bearing force, both in pounds,
            // and the result is tagged 3.10.1. Example: 5 kip against 4 kip gives 1.25, so the NG
            // text "5.00 kip > 4.00 kip" is produced with passed false.
            UnitLess ans = new UnitLess(Math.Abs(actual.lb / (adjustedBendingDesignValue.lb + 1E-9)));
            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            lsb.Append("Ru = ");
            if (ans.val <= 1.0d)
            {
                rsb.Append("Ru = ");
                rsb.Append(actual.kip.ToString("F2"));
                rsb.Append(" kip <= ");
                rsb.Append("F'cPerpen * Aeff = ");
                rsb.Append(adjustedBendingDesignValue.kip.ToString("F2"));
                rsb.Append(" kip ");
                return new WoodCodeReturn("3.10.1", ans.val <= 1.0d, ans, "", rsb.ToString(), "OK");
            }
            else
            {
                rsb.Append(actual.kip.ToString("F2"));
                rsb.Append(" kip > ");
                rsb.Append(adjustedBendingDesignValue.kip.ToString("F2"));
                rsb.Append(" kip ");
                return new WoodCodeReturn("3.10.1", ans.val <= 1.0d, ans, lsb.ToString(), rsb.ToString(), "NG");
            }
        }
        /// <summary>
        /// check bending stress based on the wood input output manager
        /// </summary>
        /// <param name="woodIOManager">the wood input for the provided beam/column</param>
        /// <returns></returns>
        public WoodCodeReturn CheckStress_3_3_1(WoodIOManager woodIOManager)
        {

            Stress actual = new Stress(0, StressUnit.psi);
            Stress allowable = new Stress(0, StressUnit.psi);
            return CheckStress_3_3_1(actual, allowable);
        }
        #endregion
        #endregion
        #region 3.3.2 Flexural Design Equations
        #region 3.3.2.1 Five flexural design equations.

        #region eq.3.3-2
        /// <summary>
        /// Get Flexural design equation: fb [3.3.2.1 eq. 3.3-2]
        /// </summary>
        /// <param name="m">Moment</param>
        /// <param name="c">c where c is the distance from the neutral axis to the extreme fiber. 
        /// eg: c = d/2 for the section with a square cross section</param>
        /// <param name="i">Moment of inertia.</param>
        /// <returns>fb</returns>
        public WoodCodeReturn GetFlexuralDesignEquations_3_3_2_1a(Moment m, Length c, MomentOfInertia i)
        {
            Stress ans = new Stress(m.lb_in * c.inch / i.in4, StressUnit.psi);
            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            // Left text holds the formula. Right text shows the substituted M * c / I, then M / S
            // with S derived from I / c, then the result, so a reader can follow both forms of the
            // same stress.
            lsb.Append("fb = Mc/I = M/S = ");
            rsb.Append(m.lb_in.ToString("F2"));
            rsb.Append(" * ");
            rsb.Append(c.inch.ToString("F2"));
            rsb.Append(" / ");
            rsb.Append(i.in4.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append(m.lb_in.ToString("F2"));
            rsb.Append(" / ");
            // If c is zero this section modulus is infinite. It is used only for the display text.
            SectionModulus S = new SectionModulus(i.in4 / c.inch, SectionModulusUnit.in3);
            rsb.Append(S.in3.ToString("F2"));
            rsb.Append(" = ");
            // The result is printed with the default double format, so it shows all significant
            // digits instead of the two decimals used for the inputs.
            rsb.Append(ans.psi.ToString() + " psi");
            // fb is returned in unitVal with its text. This call passes no pass flag, so comparing
            // fb with the allowed value is done separately, for example with CheckStress_3_3_1.
            return new WoodCodeReturn("3.3.2.1", ans, lsb.ToString(), rsb.ToString(), "Adjusted actual bending stress");
        }

        public WoodCodeReturn GetFlexuralDesignEquations_3_3_2_1a(WoodIOManager woodIOManager)
        {
            Moment m = new Moment(0, MomentUnit.kip_in);
            Length c = new Length(0, LengthUnit.inch);
            MomentOfInertia i = new MomentOfInertia(1, MomentOfInertiaUnit.in4);

            return GetFlexuralDesignEquations_3_3_2_1a(m,c,i);
        }
        #endregion
        #region eq.3.3-3
        /// <summary>
        /// Section 3.3.2.1 , eq 3.3-3
        /// </summary>
        /// <param name="m">Moment</param>
        /// <param name="breath">breath</param>
        /// <param name="depth">The depth</param>
        public WoodCodeReturn GetFlexuralDesignEquations_3_3_2_1b(Moment m, Length breath, Length depth)
        {
            // This uses lb-in and labels the result psi, as the display shows. Example:
            // 12000 lb-in, b = 2, d = 6 gives 12000 * 6 / 72 = 1000 psi as stored.
            Stress ans = new Stress(m.lb_in * 6.0d / (breath.inch * depth.inch * depth.inch), StressUnit.psi);
            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            // For a rectangle S = bd^2/6, so 6M/bd^2 is the same M/S as eq. 3.3-2. Example: b = 2
            // and d = 6 give I = 36 and c = 3 in the general form, and 12000 * 3 / 36 = 1000 psi
            // matches the value here. A zero breadth or depth makes the division infinite or NaN.
            lsb.Append("fb = 6M/bd^2 = ");
            rsb.Append(" 6 * ");            
            rsb.Append(m.lb_in.ToString("F2"));
            rsb.Append(" / ");
            rsb.Append(breath.inch.ToString("F2"));
            rsb.Append(" * ");
            rsb.Append(depth.inch.ToString("F2"));
            rsb.Append(" ^ 2 ");
            rsb.Append(" = ");
            rsb.Append(ans.psi.ToString("F2"));
            return new WoodCodeReturn("3.3.2.1", ans, lsb.ToString(), rsb.ToString(), "Adjusted rectangular bending member");
        }

        public WoodCodeReturn GetFlexuralDesignEquations_3_3_2_1b(WoodIOManager woodIOManager)
        {
            Moment m = new Moment(0, MomentUnit.kip_in);
            Length breadth = new Length(0, LengthUnit.inch);
            Length depth = new Length(0, LengthUnit.inch);
            return GetFlexuralDesignEquations_3_3_2_1b(m, breadth, depth);
        }
        #endregion
        #endregion
        #region 3.3.1.2 SECTION PROPERTIES
        #region eq.3.3-4
        /// <summary>
        /// eq. 3.3-4
        /// </summary>
        /// <param name="breath">The breath of the rectangular section</param>
        /// <param name="depth">The depth of the rectangular section</param>
        /// <returns></returns>
        public WoodCodeReturn GetRectSectionMomentOfInertia_3_3_2_2a(Length breath, Length depth)
        {
            MomentOfInertia ans = new MomentOfInertia(breath.inch * depth.inch * depth.inch * depth.inch / 12.0d, MomentOfInertiaUnit.in4);
            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            lsb.Append("I = bd^3/12 = ");
            rsb.Append(breath.inch.ToString("F2"));
            rsb.Append(" * ");
            rsb.Append(depth.inch.ToString("F2"));
            rsb.Append(" ^3/12 ");
            rsb.Append(" = ");            
            return new WoodCodeReturn("3.3.2.2", ans, lsb.ToString(), rsb.ToString(), "Section moment of inertia");
        }
        public WoodCodeReturn GetRectSectionMomentOfInertia_3_3_2_2a(WoodIOManager woodIOManager)
        {
            Length breath = new Length(0, LengthUnit.inch);
            Length depth = new Length(0, LengthUnit.inch);
            return GetRectSectionMomentOfInertia_3_3_2_2a(breath, depth);
        }
        #endregion
        #region eq.3.3-5
        /// <summary>
        /// eq. 3.3-5
        /// </summary>
        /// <param name="breath">The breath of the rectangular section</param>
        /// <param name="depth">The depth of the rectangular section</param>
        /// <returns></returns>
        public WoodCodeReturn GetRectSectionModulus_3_3_2_2a(Length breath, Length depth)
        {
            // S = b d^2 / 6 in in3, which equals I / (d/2) for the same rectangle. Example: b =
            // 1.5 in and d = 7.25 in give 1.5 * 52.56 / 6 = 13.14 in3, and 47.63 / 3.625 from the
            // moment of inertia above also gives 13.14.
            SectionModulus ans = new SectionModulus(breath.inch * depth.inch * depth.inch / 6.0d, SectionModulusUnit.in3);
            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            lsb.Append("S = bd ^ 2 / 6 = ");
            rsb.Append(breath.inch.ToString("F2"));
            rsb.Append(" * ");
            rsb.Append(depth.inch.ToString("F2"));
            rsb.Append(" ^ ");
            rsb.Append(" 2d ");
            rsb.Append(" / ");
            rsb.Append(" 6d ");
            rsb.Append(" = ");
            // The displayed result is a new zero value, not ans.
            MomentOfInertia a = new MomentOfInertia(0, MomentOfInertiaUnit.in4);
            rsb.Append(a.in4.ToString("F2"));
            return new WoodCodeReturn("3.3.2.2", ans, lsb.ToString(), rsb.ToString(), "");
        }
        public WoodCodeReturn GetRectSectionModulus_3_3_2_2a(WoodIOManager woodIOManager)
        {
            Length breath = new Length(0, LengthUnit.inch);
            Length depth = new Length(0, LengthUnit.inch);
            return GetRectSectionModulus_3_3_2_2a(breath, depth);
        }

        #endregion

        #endregion
        #endregion
        #region 3.3.3 Beam Stability Factor, cL
        #region eq. 3.3-6
        /// <summary>
        /// 3.3.3 Beam Stability Factor, cL
        /// </summary>
        /// <param name="lu">The unbraced length for bending members. lu Unbraced length for bending members, Fig. 3C </param>
        /// <param name="breath">The breath of the rectangular section</param>
        /// <param name="depth">The depth of the rectangular section</param>
        /// <param name="ch3CLConditions2">3.3.3 Beam Stability Factor, cL</param>
        /// <param name="ch3CLConditions3">3.3.3 Beam Stability Factor, cL</param>
        /// <param name="ch3Table333BeamConditions">Conditions in Table 3.3.3 Equations for Effective Length, le</param>
        /// <param name="EPrimeMin">E'min</param>
        /// <param name="Fb">adjusted bending design value by references to pp. 3-10 to 3-12, 3.1.</param>
        /// <returns></returns>
        public WoodCodeReturn GetBeamStabilityFactor_3_3_3(Length lu, Length breath, Length depth, Ch3cLConditions3332 ch3CLConditions2, Ch3cLConditions3333 ch3CLConditions3, Ch3Table333BeamConditions ch3Table333BeamConditions, ModulusOfElasticity EPrimeMin, Stress Fb)
        {
            WoodCodeReturn ans = BeamStabilityFactor_3_3_3_1(breath, depth);
            // A result built by the three-argument constructor sets passed only if that
            // constructor sets it. BeamStabilityFactor_3_3_3_1 uses that form for b >= d.
            if (ans.passed)
            {
                return ans;
            }
            ans = BeamStabilityFactor_3_3_3_2(ch3CLConditions2);
            if (ans.passed)
            {
                return ans;
            }
            ans = BeamStabilityFactor_3_3_3_3(ch3CLConditions3);
            if (ans.passed)
            {
                return ans;
            }
            
            // lu / d picks the Table 3.3.3 row: below 7, from 7 up to 14.3, and 14.3 or more. The
            // 1e-9 keeps a zero depth from dividing by zero. Example: lu = 10 ft, d = 1 ft gives
            // 10, the middle band.
            double rt = lu.feet / (depth.feet + 1e-9);
            WoodCodeReturn rLe = new WoodCodeReturn();
            Ch3Table333LuOverDepth luOverDepth = Ch3Table333LuOverDepth.LuOverDLessThan7;
            // depth gets 1e-9 added before dividing, so a ratio that is exactly 7 or 14.3 on paper
            // computes just below it and stays in the lower band. Example: lu = 7 ft and d = 1 ft
            // give 6.999999993, which keeps LuOverDLessThan7. Only ratios strictly above each
            // bound move up.
            if(rt >=7.0d && rt < 14.3d)
            {
                luOverDepth = Ch3Table333LuOverDepth.LuOverDBetween7And14p3;
            }
            if(rt >= 14.3d)
            {
                luOverDepth = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
            }
            // This lookup always uses the "less than 7" band. If it finds no row, FirstOrDefault
            // yields null and the cast inside the lookup throws, so a beam condition must exist in
            // the table.
            if(this.BeamStabilityFactorLe_3_3_3_4(ch3Table333BeamConditions, Ch3Table333LuOverDepth.LuOverDLessThan7, lu, depth) != null)
            {
                // When the lookup returns null, rLe keeps its default value. The cast to UnitLess
                // below then depends on what the default constructor stores in unitVal.
                rLe = this.SlendernessRatio_3_3_3_6(lu, depth, breath, ch3Table333BeamConditions, luOverDepth);
            }
            // The cast expects unitVal to hold a UnitLess, which SlendernessRatio_3_3_3_6
            // supplies. The limit check passes when Rb is at most 50 and returns Rb / 50 as its
            // value.
            WoodCodeReturn lc = SlendernessRatioLimit_3_3_3_7((UnitLess)rLe.unitVal);
            if (lc.passed) 
            {
                // When Rb is within the limit, CL comes from eq. 3.3-6 using E'min, Rb, and the Fb
                // argument as fb*. Example: fbE = 1900 and fb* = 1000 lead to CL of about 0.95, as
                // traced in BeamStabilityFactor_3_3_3_8.
                return BeamStabilityFactor_3_3_3_8(EPrimeMin, (UnitLess)rLe.unitVal, Fb);
            }
            else
            {
                // Over the limit, the result carries the Rb / 50 value from the limit check with
                // passed false, not a CL value. Example: Rb = 60 gives 1.2 in unitVal, so callers
                // must check passed before they use unitVal as CL.
                ans = new WoodCodeReturn("3.3.3.7", false, lc.unitVal, "", "", "slenderness > 50");
                return ans;
            }
        }
        /// <summary>
        /// 3.3.3.1
        /// </summary>
        /// <param name="breath">The breath of the rectangular section</param>
        /// <param name="depth">The depth of the rectangular section</param>
        /// <returns></returns>
        private WoodCodeReturn BeamStabilityFactor_3_3_3_1(Length breath, Length depth)
        {
            UnitLess ans = new UnitLess(1);
            // The default is the not-applicable case, with passed false and unitVal set to
            // double.MaxValue.
            WoodCodeReturn equation = new WoodCodeReturn("3.3.3.1", false, new UnitLess(double.MaxValue), "d > b, Not applicable");
            // The comparison is in inches and includes equality, so a square 3.5 x 3.5 in section
            // gets CL = 1. A 3.5 x 5.5 in section keeps the default result.
            if (breath.inch >= depth.inch)
            {
                equation = new WoodCodeReturn("3.3.3.1", new UnitLess(1), "d < b");
            }
            return equation;
        }
        public WoodCodeReturn BeamStabilityFactor_3_3_3_1(WoodIOManager woodIOManager)
        {
            Length breath = new Length(0, LengthUnit.inch);
            Length depth = new Length(0, LengthUnit.inch);
            return BeamStabilityFactor_3_3_3_1(breath, depth);
        }
        /// <summary>
        /// 3.3.3.2
        /// </summary>
        /// <param name="ch3CLConditions"></param>
        /// <returns></returns>
        private WoodCodeReturn BeamStabilityFactor_3_3_3_2(Ch3cLConditions3332 ch3CLConditions)
        {
            UnitLess ans = new UnitLess(1);
            WoodCodeReturn equation = new WoodCodeReturn("3.3.3.2", false, new UnitLess(double.MaxValue), "3.3.3.2 not applicable");
            // Every enum value except OtherConditions is treated as applicable and returns passed
            // true with CL = 1. A new value added to Ch3cLConditions3332 therefore counts as
            // applicable unless it is OtherConditions.
            if (ch3CLConditions != Ch3cLConditions3332.OtherConditions)
            {
                equation = new WoodCodeReturn("3.3.3.2", true, new UnitLess(1), "Fully braced Sawn lumber");
            }
            return equation;
        }

        public WoodCodeReturn BeamStabilityFactor_3_3_3_2(WoodIOManager woodIOManager)
        {
            Ch3cLConditions3332 ch3CLConditions = Ch3cLConditions3332.OtherConditions;
            return BeamStabilityFactor_3_3_3_2(ch3CLConditions);
        }
        /// <summary>
        /// 3.3.3.3
        /// </summary>
        /// <param name="ch3CLConditions"></param>
        /// <returns></returns>
        private WoodCodeReturn BeamStabilityFactor_3_3_3_3(Ch3cLConditions3333 ch3CLConditions)
        {
            UnitLess ans = new UnitLess(1);
            WoodCodeReturn equation = new WoodCodeReturn("3.3.3.3", false, new UnitLess(double.MaxValue), "NDS section 3.3.3.3 is not applicable. cL can't be calculated with this criteria");
            // Same rule for 3.3.3.3. Only OtherConditions is not applicable, and every other value
            // returns passed true with CL = 1 and the "applicable" description.
            if (ch3CLConditions != Ch3cLConditions3333.OtherConditions)
            {
                equation = new WoodCodeReturn("3.3.3.3", true, new UnitLess(1), "NDS section 3.3.3.3 is applicable");
            }
            return equation;
        }
        public WoodCodeReturn BeamStabilityFactor_3_3_3_3(WoodIOManager woodIOManager)
        {
            Ch3cLConditions3333 ch3CLConditions = Ch3cLConditions3333.OtherConditions;
            return BeamStabilityFactor_3_3_3_3(ch3CLConditions);
        }


        /// <summary>
        /// Effective length, le, Section 3.3.3.4
        /// </summary>
        /// <param name="ch3Table333BeamConditions"></param>
        /// <param name="ch3Table333LuOverDepth"></param>
        /// <returns></returns>
        public WoodCodeReturn BeamStabilityFactorLe_3_3_3_4(Ch3Table333BeamConditions ch3Table333BeamConditions, Ch3Table333LuOverDepth ch3Table333LuOverDepth, Length lu, Length depth)
        {
            // Every call builds all rows of the table, each with its display text, and then keeps
            // the one row matching both the condition and the lu/d band.
            WoodCodeReturn ans = (from x in GetTable_3_3_3(lu, depth).Where(x => x.Item1 == ch3Table333BeamConditions && x.Item2.Equals(ch3Table333LuOverDepth)) select x.Item3).FirstOrDefault();
            ((Length)ans.unitVal).lengthUnitString = lu.lengthUnitString;
            ((Length)ans.unitVal).lengthUnit = lu.lengthUnit;
            // The matched row has been relabeled with lu's unit string and unit, so later text,
            // such as the Rb display, reads le in lu's display unit. The row comes from a list
            // built only for this call, so the relabeling affects no other caller.
            return ans;
        }

        private WoodCodeReturn BeamStabilityFactorLe_3_3_3_4(WoodIOManager woodIOManager)
        {
            Length lu = new Length(0, LengthUnit.inch);
            Length depth = new Length(0, LengthUnit.inch);
            Ch3Table333BeamConditions ch3Table333BeamConditions = Ch3Table333BeamConditions.Cantilever_ConcentratedLoadAtUnsupportedEnds;
            Ch3Table333LuOverDepth ch3Table333LuOverDepth = Ch3Table333LuOverDepth.LuOverDBetween7And14p3;
            return BeamStabilityFactorLe_3_3_3_4(ch3Table333BeamConditions, ch3Table333LuOverDepth, lu, depth);
        }

        /// <summary>
        /// 3.3.3.4 Table 3.3.3 Equations List of Effective Length, le
        /// </summary>
        /// <returns></returns>
        private List<(Ch3Table333BeamConditions, Ch3Table333LuOverDepth, WoodCodeReturn)> GetTable_3_3_3(Length lu,Length depth)
        {

            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            // Rows are added for 13 beam conditions, each with the three lu/d bands, 39 rows in
            // all. The lookup relies on each (condition, band) pair appearing exactly once, so a
            // new row must not repeat an existing pair.
            List<(Ch3Table333BeamConditions, Ch3Table333LuOverDepth, WoodCodeReturn)> list = new List<(Ch3Table333BeamConditions, Ch3Table333LuOverDepth, WoodCodeReturn)>();
            // Reflection reads the Length field named by lu's unit string, or feet when it is
            // null. The same field is then read from depth, so both values share lu's display unit
            // even though the variables are named _inch.
            FieldInfo propertyLenVal = (lu.lengthUnitString == null) ? typeof(Length).GetField("feet") : typeof(Length).GetField(lu.lengthUnitString);

            // If the unit string names no public field of Length, GetField returns null and this
            // line throws. Example: with the feet field, an lu of 10 ft reads as 10.
            double lu_inch = Convert.ToDouble(propertyLenVal.GetValue(lu));

            // depth is read through the same field as lu, so both enter each formula in the same
            // unit, and the "+ 3d" rows add like quantities. Example: lu = 10 and d = 0.5 give 0.9
            // * 10 + 3 * 0.5 = 10.5.
            double depth_inch = Convert.ToDouble(propertyLenVal.GetValue(depth));

            //le = 1.33 lu
            WoodCodeReturn eq1 = new WoodCodeReturn("Table 3.3.3", new Length(1.33 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Uniformly distributed load ");
            ((Length)eq1.unitVal).lengthUnitString = lu.lengthUnitString;
            lsb.Append("1.33d * lu = ");
            rsb.Append(" ( ");
            rsb.Append(" 1.33 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");

            // First row, for a cantilever with uniform load and lu/d below 7, stores le = 1.33 lu.
            // Example: lu = 6 ft gives 7.98 ft.
            rsb.Append((1.33 * lu_inch).ToString("F2"));
            // Each row's display text is captured with ToString before lsb and rsb are cleared for
            // the next row.
            list.Add((Ch3Table333BeamConditions.Cantilever_UniformlyDistributedLoad, Ch3Table333LuOverDepth.LuOverDLessThan7, new WoodCodeReturn("Table 3.3.3", new Length(1.33 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Uniformly distributed load ")));

            //le = 0.90 lu + 3d

            lsb.Clear();
            rsb.Clear();

            // The middle and upper bands of the cantilever uniform-load condition share le = 0.90
            // lu + 3d. Example: lu = 10 ft and d = 1 ft give 12 ft. At lu = 7d this gives 9.30d
            // against 1.33 * 7d = 9.31d, so le barely changes across the band boundary.
            lsb.Append("0.9 * lu + 3 * depth = ");
            rsb.Append(" 0.9 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" + 3 * ");
            rsb.Append(depth_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((0.9 * lu_inch + 3.0 * depth_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.Cantilever_UniformlyDistributedLoad, Ch3Table333LuOverDepth.LuOverDBetween7And14p3, new WoodCodeReturn("Table 3.3.3", new Length(0.9 * lu_inch + 3.0 * depth_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Uniformly distributed load ")));

            //le = 0.90 lu + 3d
            lsb.Clear();
            rsb.Clear();

            lsb.Append("0.9 * lu + 3 * depth = ");
            rsb.Append(" 0.9 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" + 3 * ");
            rsb.Append(depth_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((0.9 * lu_inch + 3.0 * depth_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.Cantilever_UniformlyDistributedLoad, Ch3Table333LuOverDepth.LuOverDMoreThan14p3, new WoodCodeReturn("Table 3.3.3", new Length((0.9 * lu_inch + 3.0 * depth_inch), lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Uniformly distributed load ")));

            //le = 1.87 lu
            lsb.Clear();
            rsb.Clear();
            // Cantilever with a concentrated load at the unsupported end stores 1.87 lu below lu/d
            // 7. Example: lu = 6 ft gives 11.22 ft.
            lsb.Append("1.87 * lu = ");
            rsb.Append(" 1.87 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.87 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.Cantilever_ConcentratedLoadAtUnsupportedEnds, Ch3Table333LuOverDepth.LuOverDLessThan7, new WoodCodeReturn("Table 3.3.3", new Length(1.87 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-cantilever_concentrated load ")));

            //le = 1.44 lu + 3d
            lsb.Clear();
            rsb.Clear();
            // Above lu/d 7 this condition switches to 1.44 lu + 3d for both upper bands. Example:
            // lu = 10 ft and d = 1 ft give 17.4 ft. At lu = 7d the two forms give 13.09d and
            // 13.08d.
            lsb.Append("1.44 * lu + 3 * depth = ");
            rsb.Append(" 1.44 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" + 3 * ");
            rsb.Append(depth_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.44 * lu_inch + 3.0 * depth_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.Cantilever_ConcentratedLoadAtUnsupportedEnds, Ch3Table333LuOverDepth.LuOverDBetween7And14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.44 * lu_inch + 3.0 * depth_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-cantilever_concentrated load ")));
            //le = 1.44 lu + 3d
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.44 * lu + 3 * depth = ");
            rsb.Append(" 1.44 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" + 3 * ");
            rsb.Append(depth_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.44 * lu_inch + 3.0 * depth_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.Cantilever_ConcentratedLoadAtUnsupportedEnds, Ch3Table333LuOverDepth.LuOverDMoreThan14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.44 * lu_inch + 3.0 * depth_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-cantilever_concentrated load ")));

            //le = 2.06 lu
            lsb.Clear();
            rsb.Clear();
            // Single span with uniform load stores 2.06 lu below lu/d 7. Example: lu = 5 ft gives
            // 10.3 ft.
            lsb.Append("2.06 * lu = ");
            rsb.Append(" 2.06 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");

            rsb.Append((2.06 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_UniformlyDistributedLoad, Ch3Table333LuOverDepth.LuOverDLessThan7, new WoodCodeReturn("Table 3.3.3", new Length(2.06 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Uniformly distributed load ")));

            //le = 1.63 lu + 3d
            lsb.Clear();
            rsb.Clear();
            // Both upper bands use 1.63 lu + 3d. Example: lu = 10 ft and d = 1 ft give 19.3 ft. At
            // lu = 7d the two forms nearly agree, 14.42d against 14.41d, so crossing the band
            // boundary changes le only slightly.
            lsb.Append("1.63 * lu + 3 * depth = ");
            rsb.Append(" 1.63 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" + 3 * ");
            rsb.Append(depth_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.63 * lu_inch + 3.0 * depth_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_UniformlyDistributedLoad, Ch3Table333LuOverDepth.LuOverDBetween7And14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.63 * lu_inch + 3.0 * depth_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Uniformly distributed load ")));
            //le = 1.63 lu + 3d
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.63 * lu + 3 * depth = ");
            rsb.Append(" 1.63 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" + 3 * ");
            rsb.Append(depth_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.63 * lu_inch + 3.0 * depth_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_UniformlyDistributedLoad, Ch3Table333LuOverDepth.LuOverDMoreThan14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.63 * lu_inch + 3.0 * depth_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Uniformly distributed load ")));

            //le = 1.80 lu
            lsb.Clear();
            rsb.Clear();
            // Concentrated load at center without intermediate lateral support stores 1.80 lu
            // below lu/d 7 and 1.37 lu + 3d above it. At lu = 7d these give 12.6d and 12.59d.
            lsb.Append("1.80 * lu = ");
            rsb.Append(" 1.80 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");

            rsb.Append((1.8 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_ConcentratedLoadAtCenterNoIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDLessThan7, new WoodCodeReturn("Table 3.3.3", new Length(1.8 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Concentrated no intermediate lateral support ")));

            //le = 1.37 lu + 3d
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.37 * lu + 3 * depth = ");
            rsb.Append(" 1.37 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" + 3 * ");
            rsb.Append(depth_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.37 * lu_inch + 3.0 * depth_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_ConcentratedLoadAtCenterNoIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDBetween7And14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.37 * lu_inch + 3.0 * depth_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Concentrated no intermediate lateral support ")));
            //le = 1.37 lu + 3d
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.37 * lu + 3 * depth = ");
            rsb.Append(" 1.37 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" + 3 * ");
            rsb.Append(depth_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.37 * lu_inch + 3.0 * depth_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_ConcentratedLoadAtCenterNoIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDMoreThan14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.37 * lu_inch + 3.0 * depth_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Concentrated no intermediate lateral support ")));

            //le = 1.11 lu
            lsb.Clear();
            rsb.Clear();
            // With intermediate lateral support at the center load, all three bands store 1.11 lu,
            // so the band chosen by the caller does not change le for this condition. Example: lu
            // = 10 ft gives 11.1 ft.
            lsb.Append("1.11 * lu = ");
            rsb.Append(" 1.11 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");

            rsb.Append((1.11 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_ConcentratedLoadAtCenterWithIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDLessThan7, new WoodCodeReturn("Table 3.3.3", new Length(1.11 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Concentrated with intermediate lateral support ")));

            //le = 1.11 lu
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.11 * lu = ");
            rsb.Append(" 1.11 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.11 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_ConcentratedLoadAtCenterWithIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDBetween7And14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.11 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Concentrated with intermediate lateral support ")));
            //le = 1.11 lu
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.11 * lu = ");
            rsb.Append(" 1.11 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.11 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_ConcentratedLoadAtCenterWithIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDMoreThan14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.11 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Concentrated with intermediate lateral support ")));
            //le = 1.68 lu
            lsb.Clear();
            rsb.Clear();
            // From here through the equal-end-moments rows, each condition stores one multiple of
            // lu for all three bands, so le depends on lu alone. The multiples are 1.68, 1.54,
            // 1.68, 1.73, 1.78, 1.84 and 1.84 for the two- to seven-or-more-load conditions and
            // equal end moments.
            lsb.Append("1.68 * lu = ");
            rsb.Append(" 1.68 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");

            rsb.Append((1.68 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_TwoEqualConcentratedLoadAtOneThirdAndCorrespondingIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDLessThan7, new WoodCodeReturn("Table 3.3.3", new Length(1.68 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Two equal concentrated ")));
            //le = 1.68 lu
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.68 * lu = ");
            rsb.Append(" 1.68 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.68 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_TwoEqualConcentratedLoadAtOneThirdAndCorrespondingIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDBetween7And14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.68 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Two equal concentrated ")));
            //le = 1.68 lu
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.68 * lu = ");
            rsb.Append(" 1.68 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.68 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_TwoEqualConcentratedLoadAtOneThirdAndCorrespondingIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDMoreThan14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.68 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Two equal concentrated ")));
            //le = 1.54 lu
            lsb.Clear();
            rsb.Clear();
            // Three equal loads with matching lateral support store 1.54 lu. Example: lu = 10 ft
            // gives 15.4 ft in every band.
            lsb.Append("1.54 * lu = ");
            rsb.Append(" 1.54 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");

            rsb.Append((1.54 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_ThreeEqualConcentratedLoadAtOneForthAndCorrespondingIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDLessThan7, new WoodCodeReturn("Table 3.3.3", new Length(1.54 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Three equal concentrated ")));
            //le = 1.54 lu
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.54 * lu = ");
            rsb.Append(" 1.54 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.54 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_ThreeEqualConcentratedLoadAtOneForthAndCorrespondingIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDBetween7And14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.54 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Three equal concentrated ")));
            //le = 1.54 lu
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.54 * lu = ");
            rsb.Append(" 1.54 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.54 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_ThreeEqualConcentratedLoadAtOneForthAndCorrespondingIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDMoreThan14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.54 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Three equal concentrated ")));
            //le = 1.68 lu
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.68 * lu = ");
            rsb.Append(" 1.68 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");

            rsb.Append((1.68 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_FourEqualConcentratedLoadAtOneFifthAndCorrespondingIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDLessThan7, new WoodCodeReturn("Table 3.3.3", new Length(1.68 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Three equal concentrated ")));
            //le = 1.68 lu
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.68 * lu = ");
            rsb.Append(" 1.68 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.68 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_FourEqualConcentratedLoadAtOneFifthAndCorrespondingIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDBetween7And14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.68 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Three equal concentrated ")));
            //le = 1.68 lu
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.68 * lu = ");
            rsb.Append(" 1.68 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.68 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_FourEqualConcentratedLoadAtOneFifthAndCorrespondingIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDMoreThan14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.68 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Three equal concentrated ")));
            //le = 1.73 lu
            lsb.Clear();
            rsb.Clear();
            // The FiveEqual condition stores 1.73 lu in all bands. Example: lu = 8 ft gives 13.84
            // ft.
            lsb.Append("1.73 * lu = ");
            rsb.Append(" 1.73 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");

            rsb.Append((1.73 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_FiveEqualConcentratedLoadAtOneSixthAndCorrespondingIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDLessThan7, new WoodCodeReturn("Table 3.3.3", new Length(1.73 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Four equal concentrated ")));
            //le = 1.73 lu
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.73 * lu = ");
            rsb.Append(" 1.73 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.73 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_FiveEqualConcentratedLoadAtOneSixthAndCorrespondingIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDBetween7And14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.73 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Four equal concentrated ")));
            //le = 1.73 lu
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.73 * lu = ");
            rsb.Append(" 1.73 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.73 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_FiveEqualConcentratedLoadAtOneSixthAndCorrespondingIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDMoreThan14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.73 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Four equal concentrated ")));
            //le = 1.78 lu
            lsb.Clear();
            rsb.Clear();
            // The SixEqual condition stores 1.78 lu in all bands. Example: lu = 10 ft gives 17.8
            // ft.
            lsb.Append("1.78 * lu = ");
            rsb.Append(" 1.78 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");

            rsb.Append((1.78 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_SixEqualConcentratedLoadAtOneSeventhAndCorrespondingIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDLessThan7, new WoodCodeReturn("Table 3.3.3", new Length(1.78 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Five equal concentrated ")));
            //le = 1.78 lu
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.78 * lu = ");
            rsb.Append(" 1.78 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.78 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_SixEqualConcentratedLoadAtOneSeventhAndCorrespondingIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDBetween7And14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.78 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Five equal concentrated ")));
            //le = 1.78 lu
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.78 * lu = ");
            rsb.Append(" 1.78 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.78 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_SixEqualConcentratedLoadAtOneSeventhAndCorrespondingIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDMoreThan14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.78 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-Five equal concentrated ")));
            //le = 1.84 lu
            lsb.Clear();
            rsb.Clear();
            // Seven or more equally spaced loads store 1.84 lu in all bands, the same multiple as
            // the equal-end-moments rows that follow.
            lsb.Append("1.84 * lu = ");
            rsb.Append(" 1.84 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");

            rsb.Append((1.84 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_SevenOrMoreEqualConcentratedLoadAtEqualSpacingAndCorrespondingIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDLessThan7, new WoodCodeReturn("Table 3.3.3", new Length(1.84 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-single span beam_six equal concentrated load ")));
            //le = 1.84 lu
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.84 * lu = ");
            rsb.Append(" 1.84 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.84 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_SevenOrMoreEqualConcentratedLoadAtEqualSpacingAndCorrespondingIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDBetween7And14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.84 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-single span beam_six equal concentrated load ")));
            //le = 1.84 lu
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.84 * lu = ");
            rsb.Append(" 1.84 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.84 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_SevenOrMoreEqualConcentratedLoadAtEqualSpacingAndCorrespondingIntermediateLateralSupport, Ch3Table333LuOverDepth.LuOverDMoreThan14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.84 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-single span beam_six equal concentrated load "))); 
            //le = 1.84 lu
            lsb.Clear();
            rsb.Clear();
            // Equal end moments store 1.84 lu in all bands. Example: lu = 12 ft gives 22.08 ft.
            lsb.Append("1.84 * lu = ");
            rsb.Append(" 1.84 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");

            rsb.Append((1.84 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_EqualEndMoments, Ch3Table333LuOverDepth.LuOverDLessThan7, new WoodCodeReturn("Table 3.3.3", new Length(1.84 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-single span beam_equal end moments ")));
            //le = 1.84 lu
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.84 * lu = ");
            rsb.Append(" 1.84 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.84 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_EqualEndMoments, Ch3Table333LuOverDepth.LuOverDBetween7And14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.84 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-single span beam_equal end moments ")));
            //le = 1.84 lu
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.84 * lu = ");
            rsb.Append(" 1.84 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.84 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanBeam_EqualEndMoments, Ch3Table333LuOverDepth.LuOverDMoreThan14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.84 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-single span beam_equal end moments ")));
            //le = 1.84 lu
            lsb.Clear();
            rsb.Clear();
            // Catch-all condition for spans and cantilevers not covered by the rows above. Its
            // three bands are the only rows here whose stored values use three different formulas.
            lsb.Append("1.84 * lu = ");
            rsb.Append(" 1.84 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");

            rsb.Append((1.84 * lu_inch).ToString("F2"));
            // The stored length uses 2.06 lu, while the display text for this row says 1.84 lu.
            list.Add((Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions, Ch3Table333LuOverDepth.LuOverDLessThan7, new WoodCodeReturn("Table 3.3.3", new Length(2.06 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-single span or cantilever beam with other conditions ")));

            //le = 1.63 lu + 3d
            lsb.Clear();
            rsb.Clear();
            lsb.Append("2.06 * lu = ");
            rsb.Append(" 2.06 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((2.06 * lu_inch).ToString("F2"));
            // The stored length uses 1.63 lu + 3d, while the display text for this row says 2.06
            // lu.
            list.Add((Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions, Ch3Table333LuOverDepth.LuOverDBetween7And14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.63 * lu_inch + 3.0 * depth_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-single span or cantilever beam with other conditions ")));

            //le = 1.84 lu
            lsb.Clear();
            rsb.Clear();
            lsb.Append("1.84 * lu = ");
            rsb.Append(" 1.84 * ");
            rsb.Append(lu_inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append((1.84 * lu_inch).ToString("F2"));
            list.Add((Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions, Ch3Table333LuOverDepth.LuOverDMoreThan14p3, new WoodCodeReturn("Table 3.3.3", new Length(1.84 * lu_inch, lu.lengthUnit), lsb.ToString(), rsb.ToString(), "Beam stability factor-single span or cantilever beam with other conditions ")));

           return list;
        }

        /// <summary>
        /// 3.3.3.6
        /// </summary>
        /// <param name="lu">The unbraced length for bending members. lu Unbraced length for bending members, Fig. 3C </param>
        /// <param name="depth">The depth of the rectangular section</param>
        /// <param name="breadth">The breadth of the rectangular section</param>
        /// <param name="ch3Table333BeamConditions">Conditions in Table 3.3.3</param>
        /// <param name="ch3Table333LuOverDepth">lu / d range in Table 3.3.3</param>
        public WoodCodeReturn SlendernessRatio_3_3_3_6(Length lu, Length depth, Length breadth, Ch3Table333BeamConditions ch3Table333BeamConditions, Ch3Table333LuOverDepth ch3Table333LuOverDepth)
        {
            // The band comes from the caller. GetBeamStabilityFactor_3_3_3 passes the band it
            // derived from lu / d, so le is the row for that band.
            Length le = (Length)BeamStabilityFactorLe_3_3_3_4(ch3Table333BeamConditions, ch3Table333LuOverDepth, lu, depth).unitVal;

            // Rb is computed in feet. It is a ratio of lengths, so the unit cancels as long as all
            // three lengths are in the same unit. Example: le = 20, d = 1, b = 0.25 (ft) gives
            // sqrt(20 / 0.0625) = 17.89.
            UnitLess ans = new UnitLess(Math.Sqrt(le.feet * depth.feet / (breadth.feet * breadth.feet)));
            // This reflection only picks which unit the display text uses. The numeric Rb above
            // does not depend on it.
            FieldInfo propertyLenVal = (le.lengthUnitString == null) ? typeof(Length).GetField("feet") : typeof(Length).GetField(le.lengthUnitString);

            // These display values are read through the field named by le's unit string, which the
            // lookup copied from lu. depth and breadth are read through the same field. Example:
            // with the feet field, a 3 in breadth shows as 0.25.
            double le_inch = Convert.ToDouble(propertyLenVal.GetValue(le));

            double depth_inch = Convert.ToDouble(propertyLenVal.GetValue(depth));

            double breadth_inch = Convert.ToDouble(propertyLenVal.GetValue(breadth));

            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            // The text uses LaTeX-style commands. Each doubled backslash in the C# literal becomes
            // one backslash in the string, so the display receives \sqrt.
            lsb.Append("R_b = \\sqrt(l_e d / b ^ 2) = ");
            rsb.Append(" \\sqrt { ");
            rsb.Append(le_inch.ToString("F2"));
            rsb.Append(" * ");
            rsb.Append(depth_inch.ToString("F2"));
            rsb.Append(" / ");
            rsb.Append(breadth_inch.ToString("F2"));
            rsb.Append(" ^2} ");
            rsb.Append(" = ");
            rsb.Append(ans.val.ToString("F2"));
            // Rb is returned in unitVal. The limit of 50 is applied separately by
            // SlendernessRatioLimit_3_3_3_7.
            return new WoodCodeReturn("3.3.3.6", ans, lsb.ToString(), rsb.ToString(), "Slenderness ratio for bending members.");
        }

        public WoodCodeReturn SlendernessRatio_3_3_3_6(WoodIOManager woodIOManager)
        {
            Length lu = new Length(0, LengthUnit.inch);
            Length depth = new Length(0, LengthUnit.inch);
            Length breadth = new Length(0, LengthUnit.inch);
            Ch3Table333BeamConditions ch3Table333BeamConditions = Ch3Table333BeamConditions.Cantilever_ConcentratedLoadAtUnsupportedEnds;
            Ch3Table333LuOverDepth ch3Table333LuOverDepth = Ch3Table333LuOverDepth.LuOverDBetween7And14p3;
            return SlendernessRatio_3_3_3_6(lu, depth, breadth, ch3Table333BeamConditions, ch3Table333LuOverDepth);
        }
        /// <summary>
        /// Section 3.3.3.7
        /// </summary>
        /// <param name="Rb">Slenderness ratio.</param>
        public WoodCodeReturn SlendernessRatioLimit_3_3_3_7(UnitLess Rb)
        {
            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            lsb.Append("Rb / 50 = ");
            rsb.Append(Rb.val.ToString("F2"));
            rsb.Append(" / ");
            rsb.Append("50");
            rsb.Append(" = ");

            // The value returned is Rb / 50 rather than Rb, so it reads as a utilization. Example:
            // Rb = 17.89 gives 0.36 and passes, Rb = 50 gives exactly 1 and still passes, and Rb =
            // 60 gives 1.2 and fails.
            return new WoodCodeReturn("3.3.3.7", Rb.val <= 50.0d, new UnitLess(Rb.val / 50.0d), lsb.ToString(), rsb.ToString(), "Slenderness ratio limit check.");
        }

        public WoodCodeReturn SlendernessRatioLimit_3_3_3_7(WoodIOManager woodIOManager)
        {
            UnitLess Rb = new UnitLess(0);
            return SlendernessRatioLimit_3_3_3_7(Rb);
        }
        /// <summary>
        /// Critical buckling design value fbE
        /// </summary>
        /// <param name="EPrimeMin">E'min</param>
        /// <param name="Rb">Slenderness ratio.</param>
        public WoodCodeReturn GetFbe(ModulusOfElasticity EPrimeMin, UnitLess Rb)
        {
            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            // The unit string must not be null, because Equals is called on it directly below and
            // would throw a NullReferenceException.
            string propType = "psi";
            // Exact string compare, so "mpa" and "kg_over_cm2" must match the unit string's case.
            // Any other unit shows psi. The stored stress is always computed from psi.
            if (EPrimeMin.modulusOfElasticityUnitString.Equals("mpa"))
            {
                // An "mpa" unit string selects the kpa field, so the displayed E'min and fbE are
                // the numbers read in that field.
                propType = "kpa";
            }
            if(EPrimeMin.modulusOfElasticityUnitString.Equals("kg_over_cm2"))
            {
                propType = "kg_over_cm2";

            }
            // The chosen name must be a public field of ModulusOfElasticity. GetField returns null
            // otherwise, and GetValue on the next line throws.
            FieldInfo propertyLenVal = typeof(ModulusOfElasticity).GetField(propType);

            double ePrimeMinVal = Convert.ToDouble(propertyLenVal.GetValue(EPrimeMin));
            lsb.Append("fbE = 1.2 * E'min / Rb^2 = ");
            rsb.Append(" 1.2 * ");
            rsb.Append(ePrimeMinVal.ToString("F0"));
            rsb.Append(" / ");
            rsb.Append(Rb.val.ToString("F2"));
            rsb.Append(" ^2 = ");
            // The displayed fbE uses the display-unit E'min, so it equals the stored psi value
            // only when the display unit is psi. Example: E'min = 580000 psi and Rb = 17.89 give
            // 1.2 * 580000 / 320.05, about 2175 psi. An Rb of zero divides by zero and gives
            // infinity.
            rsb.Append((1.2 * ePrimeMinVal / Rb.val / Rb.val).ToString("F0"));
            return new WoodCodeReturn("3.7.1",  new Stress(1.2 * EPrimeMin.psi / Rb.val / Rb.val, StressUnit.psi), lsb.ToString(), rsb.ToString(), "Critical buckling design value");
        }

        /// <summary>
        /// Section 3.3.3.8 eq. 3.3-6
        /// </summary>
        /// <param name="EPrimeMin">E'min</param>
        /// <param name="Rb">Slenderness ratio.</param>
        /// <param name="Fb">adjusted bending design value from sections 3.1, 3.2 and from 3.3.2 – 3.3.7.</param>
        public WoodCodeReturn BeamStabilityFactor_3_3_3_8(ModulusOfElasticity EPrimeMin, UnitLess Rb, Stress Fb)
        {

            // The unit string is used as a field name on ModulusOfElasticity through reflection.
            // If the unit string names no field, GetField returns null and the next line throws.
            FieldInfo propertyLenVal = (EPrimeMin.modulusOfElasticityUnitString == null) ? typeof(ModulusOfElasticity).GetField("ksi") : typeof(ModulusOfElasticity).GetField(EPrimeMin.modulusOfElasticityUnitString);

            double ePrimeMinToDouble = Convert.ToDouble(propertyLenVal.GetValue(EPrimeMin));

            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();

            // Local functions share equationLeft and equationRight with the enclosing method. Any
            // text appended here is discarded by the Clear calls before the final CL text is
            // built.
            Stress GetFbe()
            {
                //equation 3.3-8  fbE = 1.2E'/(Rb)^2
                equationLeft.Append("1.2 * EPrimeMin / Rb / Rb = ");
                equationRight.Append(" 1.2 ");
                equationRight.Append(ePrimeMinToDouble.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(Rb.val.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(Rb.val.ToString("F2"));
                equationRight.Append(" = ");
                equationRight.Append((1.2 * ePrimeMinToDouble / Rb.val / Rb.val).ToString("F0"));

                // The returned stress is always built from psi, whatever unit was used for the
                // display text above.
                return new Stress(1.2 * EPrimeMin.psi / Rb.val / Rb.val, StressUnit.psi);
            }

            // fb* is the Fb argument returned unchanged. The local function only gives it the name
            // used in the equation.
            Stress GetFbStar()
            {
                return Fb;
            }
            
            Stress fbStar = GetFbStar();
            Stress fbe = GetFbe();

            // The field is picked by fb*'s unit and then also read from fbE. fbE is built in psi,
            // so both values land in the same unit only if that field converts.
            propertyLenVal = (fbStar.stressUnitString == null) ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(fbStar.stressUnitString);

            double fbStarToDouble = Convert.ToDouble(propertyLenVal.GetValue(fbStar));
            double fbeToDouble = Convert.ToDouble(propertyLenVal.GetValue(fbe));

            // Both ratio terms are read through the field named by fb*'s unit string, so fbE and
            // fb* are compared in the same unit. Worked example: fbE = 1900, fb* = 1000 gives
            // tempfrac = (1 + 1.9) / 1.9 = 1.526, and CL = 1.526 - sqrt(2.329 - 2.0) = 1.526 -
            // 0.574 = 0.95.
            double tempfrac = (1.0 + fbeToDouble / fbStarToDouble) / 1.9;
            // CL stays at or below 1 whenever fbE and fb* are positive. A zero fb* gives an
            // infinite or NaN result, because no epsilon is added here.
            UnitLess ans = new UnitLess(tempfrac - Math.Sqrt((tempfrac) * tempfrac - (fbeToDouble / fbStarToDouble) / 0.95));
            equationRight.Clear();
            equationLeft.Clear();
            // Left text gives the CL equation. Right text substitutes fbE and fb* rounded to whole
            // numbers and prints CL to two decimals.
            equationLeft.Append("CL = (1 + \\frac{f_{be}} {fb^*}) / 1.9 - \\sqrt{\\left[((1 + \\frac{f_{be}}{ fb^*}) / 1.9 \\right]^2 - \\frac{f_{be}}{fb^* / 0.95} }");
            equationRight.Append(" = (1 + \\frac{");
            equationRight.Append((fbeToDouble.ToString("F0")));
            equationRight.Append(" }{ ");
            equationRight.Append((fbStarToDouble.ToString("F0")));
            equationRight.Append(" }) / 1.9 - ");
            equationRight.Append(" \\sqrt{\\left[( 1 + \\frac{");
            equationRight.Append((fbeToDouble.ToString("F0")));
            equationRight.Append(" }{ ");
            equationRight.Append((fbStarToDouble.ToString("F0")));
            equationRight.Append(" }) / 1.9 \\right] ^ 2 - \\frac{");
            equationRight.Append((fbeToDouble.ToString("F0")));
            equationRight.Append(" }{ ");
            equationRight.Append((fbStarToDouble.ToString("F0")));
            equationRight.Append(" / 0.95} ");
            equationRight.Append(" } = ");
            equationRight.Append((ans.val.ToString("F2")));
            return new WoodCodeReturn("3.3.3.8", ans, equationLeft.ToString(), equationRight.ToString(), "Stability factor");
        }

        public WoodCodeReturn BeamStabilityFactor_3_3_3_8(WoodIOManager woodIOManager)
        {
            Stress Fb = new Stress(0, StressUnit.psi);
            ModulusOfElasticity EPrimeMin = new ModulusOfElasticity(0, ModulusOfElasticityUnit.psi);
            UnitLess Rb = new UnitLess(0);
            return BeamStabilityFactor_3_3_3_8(EPrimeMin, Rb, Fb);
        }
        #endregion
        #endregion
        #region 3.4 BENDING MEMBERS - SHEAR

        #region 3.4.2 End-cut members
        /// <summary>
        /// Get fv  eq. 3.4-1
        /// </summary>
        /// <param name="v">shear</param>
        /// <param name="q">Static moment for the portion of the c ross sec</param>
        /// <param name="i">moment of inertia</param>
        /// <param name="b">The breadth of the section</param>
        public WoodCodeReturn Getfv_3_4_2(Force v, SectionModulus q, MomentOfInertia i, Length b)
        {
            Stress ans = new Stress(v.lb * q.in3 / i.in4 / b.inch, StressUnit.psi);

            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            lsb.Append("fv = VQ/Ib= ");
            rsb.Append(v.lb.ToString("F2"));
            rsb.Append(" * ");
            rsb.Append(q.in3.ToString("F2"));
            rsb.Append(" / ");
            rsb.Append(i.in4.ToString("F2"));
            rsb.Append(" * ");
            rsb.Append(b.inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append(ans.psi.ToString("F2"));
            return new WoodCodeReturn("eq. 3.4-1", ans, "", "fv = VQ/Ib", "Actual shear stress parallel to grain");
        }
        public WoodCodeReturn Getfv_3_4_2(WoodIOManager woodIOManager)
        {
            Force v = new Force(0, ForceUnit.lb);
            SectionModulus q = new SectionModulus(0, SectionModulusUnit.in3);
            MomentOfInertia i = new MomentOfInertia(0, MomentOfInertiaUnit.in4);
            Length b = new Length(0, LengthUnit.inch);
            return Getfv_3_4_2(v, q, i, b);

        }
        #endregion
        #region 3.4.2.1 Rectangular bending members

        /// <summary>
        /// Refer to Section 3.4.2(b) for shear of flexural members of any shape.
        /// eq. 3.4-2	
        /// </summary>
        /// <param name="v"></param>
        /// <param name="d"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public WoodCodeReturn Getfv_3_4_2b(Force v, Length d, Length b)
        {
            Stress ans = new Stress(3.0 * v.lb / 2.0 / b.inch / d.inch, StressUnit.psi);

            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            lsb.Append("fv = 3V / 2bd = ");
            rsb.Append(" 3 * ");
            rsb.Append(v.lb.ToString("F2"));
            rsb.Append(" / 2 * ");
            rsb.Append(b.inch.ToString("F2"));
            rsb.Append(" * ");
            rsb.Append(d.inch.ToString("F2"));
            rsb.Append(" = ");
            rsb.Append(ans.psi.ToString("F2"));
            return new WoodCodeReturn("eq. 3.4-2", ans, lsb.ToString(), rsb.ToString(), "Actual shear stress parallel to grain");
        }

        /// <summary>
        /// refer to 3.4.2b
        /// </summary>
        /// <param name="v"></param>
        /// <param name="b"></param>
        /// <param name="d"></param>
        /// <returns></returns>
        public WoodCodeReturn GetfvRectangular_3_4_2(Force v, Length b, Length d)
        {
            return new WoodCodeReturn();
        }

        public WoodCodeReturn GetfvRectangular_3_4_2(WoodIOManager woodIOManager)
        {
            Force v = new Force(0, ForceUnit.lb);
            Length b = new Length(0, LengthUnit.inch);
            Length d = new Length(0, LengthUnit.inch);
            return GetfvRectangular_3_4_2(v, b, d);
        }

        /// <summary>
        /// 3.4.2 b
        /// cI: 1.0 by references to pp. 3-10 to 3-12, 3.7.
        /// </summary>
        /// <param name="woodIOManager">The wood inputs class.</param>
        /// <param name="ch3432NotchedBendingMembers">Notched bending members.</param>
        /// <param name="fPrimeV">F’v shear design stress.</param>
        /// <param name="dn">dn</param>
        /// <param name="d">d</param>
        /// <param name="b">b</param>
        /// <param name="e">e, Fig. 3D.</param>
        public WoodCodeReturn GetAdjustedShear_3_4_3_2(WoodIOManager woodIOManager, Ch3432NotchedBendingMembers ch3432NotchedBendingMembers, Stress fPrimeV, Length dn, Length d, Length b, Length e)
        {
            // The notch type selects the formula. Notch depth, section dimensions and e are read
            // from woodIOManager.section and its WoodNotch, so the stored section must match the
            // chosen type.
            switch (ch3432NotchedBendingMembers)
            {
                case Ch3432NotchedBendingMembers.RectangularCrossSection:
                    RectangularSection rectangularSection = (RectangularSection)woodIOManager.section;
                    // Rectangular and compression-side notches take ColumnHeight as d and
                    // ColumnWidth as b. The section must be of the matching type, or the cast
                    // throws.
                    return GetAdjustedDesignShear_3_4_3_2a(fPrimeV, woodIOManager.section.WoodNotch.Dn, rectangularSection.ColumnHeight, rectangularSection.ColumnWidth);
                case Ch3432NotchedBendingMembers.CircularCrossSection:
                    RoundSection roundSection = (RoundSection)woodIOManager.section;
                    // An is the circular segment area left at the notch, of depth dn. Example: D = 10 in
                    // with dn = 10 in gives 78.54 in2.
                    double notchRadius = roundSection.Diameter.inch / 2.0;
                    // Radius and notch depth are taken in inches. Example: dn = 5 in on a 10 in
                    // diameter is a half circle, giving 25 * pi / 2 - 0 = 39.27 in2. A dn larger
                    // than the diameter pushes the Acos argument below -1 and the area becomes
                    // NaN.
                    double notchDepth = woodIOManager.section.WoodNotch.Dn.inch;
                    Area an = new Area(notchRadius * notchRadius * Math.Acos((notchRadius - notchDepth) / notchRadius) - (notchRadius - notchDepth) * Math.Sqrt(2.0 * notchRadius * notchDepth - notchDepth * notchDepth), AreaUnit.in2);
                    // The diameter is passed as d, so dn / d in eq. 3.4-3(b) is the notch depth
                    // over the full diameter.
                    return GetAdjustedDesignShear_3_4_3_2b(fPrimeV, an, woodIOManager.section.WoodNotch.Dn, roundSection.Diameter);
                case Ch3432NotchedBendingMembers.NotRectangularNorCircular:
                    return new WoodCodeReturn();
                case Ch3432NotchedBendingMembers.NothchedOnCompressionSide:
                    // Compression-side notches use the same rectangular cast and also pass the
                    // notch distance e from the WoodNotch to the eq. 3.4-3(e) form.
                    rectangularSection = (RectangularSection)woodIOManager.section;
                    return this.GetAdjustedDesignShear_3_4_3_2e(fPrimeV, woodIOManager.section.WoodNotch.Dn, rectangularSection.ColumnHeight, rectangularSection.ColumnWidth, woodIOManager.section.WoodNotch.e);
                case Ch3432NotchedBendingMembers.GradualNothed:
                    return new WoodCodeReturn();
                case Ch3432NotchedBendingMembers.ConnectionsWithSplitRingConnectors:
                    return new WoodCodeReturn();
                default:
                    return new WoodCodeReturn();
            }


        }

        public WoodCodeReturn GetAdjustedShear_3_4_3_2(WoodIOManager woodIOManager)
        {
            return new WoodCodeReturn();
        }

        /// <summary>
        /// eq. 3.4-3  (a)
        /// Rectangular Section. 
        /// </summary>
        /// <param name="fPrimeV">F’v shear design stress.</param>
        /// <param name="dn">dn</param>
        /// <param name="d">d</param>
        /// <param name="b">b of either side</param>
        public WoodCodeReturn GetAdjustedDesignShear_3_4_3_2a(Stress fPrimeV,Length dn, Length d, Length b)
        {
            // V'r = (2/3) F'v b dn (dn/d)^2. Example: F'v = 180 psi, b = 1.5, dn = 8, d = 10 gives
            // 1440 * 0.64 = 921.6 lb.
            Force VrPrime = new Force( 2.0 / 3.0 * fPrimeV.psi * b.inch * dn.inch * (dn.inch * dn.inch / (d.inch * d.inch)), ForceUnit.lb);

            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            lsb.Append("V'r =(2/3 * f'v * b * dn)*(dn^2 /d^2) = ");
            rsb.Append(" 2 / 3 * ");
            rsb.Append(fPrimeV.psi.ToString("F2"));
            rsb.Append(" * ");
            rsb.Append(b.inch.ToString("F2"));
            rsb.Append(" * ");
            rsb.Append(dn.inch.ToString("F2"));
            rsb.Append(" ) * (  ");
            rsb.Append(dn.inch.ToString("F2"));
            rsb.Append(" ^ 2 / ");
            rsb.Append(d.inch.ToString("F2"));
            rsb.Append(" ^ 2 ) ");
            rsb.Append(" = ");
            // The shear is printed with the default double format and an " lb" suffix, so
            // repeating fractions print every digit rather than two decimals.
            rsb.Append(VrPrime.lb.ToString() + " lb");
            return new WoodCodeReturn("3.4.3.2(a)", VrPrime, lsb.ToString(), rsb.ToString(), "Adjusted shear for rectangular cross section ");
        }

        public WoodCodeReturn GetAdjustedDesignShear_3_4_3_2a(WoodIOManager woodIOManager)
        {
            Stress fPrimeV = new Stress(0, StressUnit.psi);
            Length dn = new Length(0, LengthUnit.inch);
            Length d = new Length(0, LengthUnit.inch);
            Length b = new Length(0, LengthUnit.inch);
            return GetAdjustedDesignShear_3_4_3_2a(fPrimeV, dn, d, b);
        }

        /// <summary>
        /// eq. 3.4-3     (b)  cI: 1.0
        /// Circular. 
        /// </summary>
        /// <param name="fPrimeV">F’v shear design stress.</param>
        /// <param name="an">An, the area of the notched section</param>
        /// <param name="dn">dn</param>
        /// <param name="d">d</param>
        public WoodCodeReturn GetAdjustedDesignShear_3_4_3_2b(Stress fPrimeV, Area an, Length dn, Length d)
        {
            // Same (2/3) F'v and (dn/d)^2 reduction as the rectangular case, with the notched area
            // An in place of b dn. Example: F'v = 180 psi, An = 39.27 in2, dn = 8 in and d = 10 in
            // give 120 * 39.27 * 0.64, about 3016 lb.
            Force VrPrime = new Force( 2.0 / 3.0 * fPrimeV.psi * an.in2 * (dn.inch * dn.inch / (d.inch * d.inch)), ForceUnit.lb);

            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            lsb.Append("V'r =(2/3 * f'v * An)*(dn^2 / d^2) = ");
            rsb.Append(" 2 / 3 *");
            rsb.Append(fPrimeV.psi.ToString("F2"));
            rsb.Append(" * ");
            rsb.Append(an.in2.ToString("F2"));
            rsb.Append(" ) * ( ");
            rsb.Append(dn.inch.ToString("F2"));
            rsb.Append(" ^ 2 / ");
            rsb.Append(d.inch.ToString("F2"));
            rsb.Append(" ^ 2 ) ");
            rsb.Append(" = ");
            return new WoodCodeReturn("3.4.3.2(b)", VrPrime, lsb.ToString(), rsb.ToString(), "Adjusted shear for circullar cross section ");
        }

        public WoodCodeReturn GetAdjustedDesignShear_3_4_3_2b(WoodIOManager woodIOManager)
        {
            Stress fPrimeV = new Stress(0, StressUnit.psi);
            Area an = new Area(0, AreaUnit.in2);
            Length dn = new Length(0, LengthUnit.inch);
            Length d = new Length(0, LengthUnit.inch);
            return GetAdjustedDesignShear_3_4_3_2b(fPrimeV, an, dn, d);
        }

        /// <summary>
        ///  eq. 3.4-3 (e)
        ///  In Fig. 3D in the NDS, it is assumed in Product Sizes d and b to be width and height respectively.
        /// Please keep in mind while using this function.
        /// Section 3.4.3.2 (e) Notches on the compression side
        /// </summary>
        /// <param name="fPrimeV">F’v shear design stress.</param>
        /// <param name="dn">dn</param>
        /// <param name="d">d</param>
        /// <param name="b">b of either side</param>
        /// <param name="e">distance from the point the shear force is applied.</param>
        public WoodCodeReturn GetAdjustedDesignShear_3_4_3_2e(Stress fPrimeV, Length dn, Length d, Length b, Length e)
        {
            // Computed as d - ((d - dn) / dn) * e. Example: d = 10, dn = 8, e = 2 gives 10 - 0.25
            // * 2 = 9.5, then multiplied by (2/3) F'v b.
            Force VrPrime = new Force( 2.0 / 3.0 * fPrimeV.psi * b.inch * (d.inch - (d.inch - dn.inch) / dn.inch * e.inch), ForceUnit.lb);

            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            lsb.Append("V'r =((2/3) * f'v * b)*(d - (d-dn)/d e) = ");
            rsb.Append(" 2 / 3 *");
            rsb.Append(fPrimeV.psi.ToString("F2"));
            rsb.Append(" * ");
            rsb.Append(b.inch.ToString("F2"));
            rsb.Append(" ) * ( ");
            rsb.Append(d.inch.ToString("F2"));
            rsb.Append(" - ");
            rsb.Append(dn.inch.ToString("F2"));
            rsb.Append(" / ");
            rsb.Append(dn.inch.ToString("F2"));
            rsb.Append(" * ");
            rsb.Append(e.inch.ToString("F2"));
            rsb.Append(" = ");
            return new WoodCodeReturn("3_4_3_2(e)", VrPrime, lsb.ToString(), rsb.ToString(), "Adjusted comprossion face at the end as shown in figure 3D");
        }

        public WoodCodeReturn GetAdjustedDesignShear_3_4_3_2e(WoodIOManager woodIOManager)
        {
            Stress fPrimeV = new Stress(0, StressUnit.psi);
            Length dn = new Length(0, LengthUnit.inch);
            Length d = new Length(0, LengthUnit.inch);
            Length b = new Length(0, LengthUnit.inch);
            Length e = new Length(0, LengthUnit.inch);
            return GetAdjustedDesignShear_3_4_3_2e(fPrimeV,dn,d,b,e);
        }

        #endregion

        #region 3.4.3 Connections

        /// <summary>
        /// eq. 3.4-4a
        /// At the connection when beam depth d > 5.1 inches [130 mm]
        ///Refer to section 3.4.3.3.
        /// </summary>
        /// <param name="fPrimeV">F'v The shear design stress.</param>
        /// <param name="de">de Effective depth of connection</param>
        /// <param name="d">d</param>
        /// <param name="b">b</param>
        public WoodCodeReturn GetAdjustedDesignShear_3_4_3_3a(Stress fPrimeV,Length de, Length d, Length b)
        {
            // Example: F'v = 180, b = 1.5, de = 8, d = 10 gives (2/3) * 2160 * 0.64 = 921.6 lb.
            Force VrPrime = new Force( 2.0 / 3.0 * ((fPrimeV.psi * b.inch * de.inch) * ((de.inch * de.inch) / (d.inch * d.inch))), ForceUnit.lb);

            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            lsb.Append("V'r = ((2/3) * f'v * b * de) * (de/d)^2 = ");
            rsb.Append(" (2 / 3) *");
            rsb.Append(fPrimeV.psi.ToString("F2"));
            rsb.Append(" * ");
            rsb.Append(b.inch.ToString("F2"));
            rsb.Append(" * ");
            rsb.Append(de.inch.ToString("F2"));
            rsb.Append(" ) * ( ");
            rsb.Append(de.inch.ToString("F2"));
            rsb.Append(" * ");
            rsb.Append(de.inch.ToString("F2"));
            rsb.Append(" / ");
            rsb.Append(d.inch.ToString("F2"));
            rsb.Append(" ^ 2 ");
            rsb.Append(" = ");
            return new WoodCodeReturn("3.4.3.3(a)",VrPrime, lsb.ToString(), rsb.ToString(), "When the connection is less than 5 times depth.");

        }

        public WoodCodeReturn GetAdjustedDesignShear_3_4_3_3a(WoodIOManager woodIOManager)
        {
            Stress fPrimeV = new Stress(0, StressUnit.psi);
            Length de = new Length(0, LengthUnit.inch);
            Length d = new Length(0, LengthUnit.inch);
            Length b = new Length(0, LengthUnit.inch);
            return GetAdjustedDesignShear_3_4_3_3a(fPrimeV,de,d,b);
        }

        #endregion


        #endregion
        #region 3.5-BENDING MEMBERS BEARING - PERPENDICULAR TO GRAIN

        #region 3.5.2 eq. 3.5-1
        /// <summary>
        /// eq. 3.5-1
        /// </summary>
        /// <param name="actual">actual Delta</param>
        /// <param name="spanLength">beam span length</param>
        /// <param name="deflectionLimit">(L/360) = 1 / 360</param>
        /// <returns>The calculation equation on checking the deflection</returns>
        public WoodCodeReturn CheckSDeflection_3_5_2(Length actual, Length spanLength, UnitLess deflectionLimit)
        {
            // The allowed deflection is L divided by the limit denominator. Example: L = 240 in
            // with a limit of 360 gives 0.667 in.
            Length deltaST = new Length(spanLength.inch / deflectionLimit.val, LengthUnit.inch);

            // The ratio is the absolute actual deflection over the allowed one, with a 1E-9 guard,
            // so the sign of the deflection does not matter. Example: 0.5 in against the 0.667 in
            // allowed for L = 240 in at L/360 gives 0.75 and takes the OK branch.
            UnitLess ans = new UnitLess(Math.Abs(actual.inch / (deltaST.inch + 1E-9)));
            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            lsb.Append("delta = ");

            if (ans.val <= 1.0d)
            {
                rsb.Append(actual.inch.ToString("F3"));
                rsb.Append(" inch <= L/");
                // The limit prints with default formatting after "L/", so a limit of 360 shows as
                // "L/360 = " followed by the allowed deflection to three decimals.
                rsb.Append(deflectionLimit.val.ToString() + " = ");
                rsb.Append(deltaST.inch.ToString("F3"));
                rsb.Append(" inch ");
                // The pass flag compares the ratio with deflectionLimit.val, not with 1, so the
                // flag and the OK/NG text can disagree.
                return new WoodCodeReturn("IBC Table 1604.3", ans.val <= deflectionLimit.val, ans, "", rsb.ToString(), "OK");
            }
            else
            {
                rsb.Append(actual.inch.ToString("F3"));
                rsb.Append(" inch > L/");
                rsb.Append(deflectionLimit.val.ToString() + " = ");
                rsb.Append(deltaST.inch.ToString("F3"));
                rsb.Append(" inch ");
                return new WoodCodeReturn("IBC Table 1604.3", ans.val > deflectionLimit.val, ans, lsb.ToString(), rsb.ToString(), "NG");
            }
        }

        /// <summary>
        /// eq. 3.5-1
        /// </summary>
        /// <param name="actual">actual Delta</param>
        /// <param name="adjustedBendingDesignValue">(L/360) = 1 / 360</param>
        /// <returns>The calculation equation on checking the deflection</returns>
        public WoodCodeReturn CheckSDeflection_3_5_2(Length actual, Length adjustedBendingDesignValue)
        {
            // This overload takes the allowed deflection directly instead of a span and limit, and
            // both the pass flag and the OK/NG text use ratio <= 1. Example: 0.8 in against 0.667
            // in gives 1.2 and NG.
            UnitLess ans = new UnitLess(Math.Abs(actual.inch / (adjustedBendingDesignValue.inch + 1E-9)));
            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            lsb.Append("delta = ");

            if (ans.val <= 1.0d)
            {
                rsb.Append(actual.inch.ToString("F2"));
                rsb.Append(" inch <= ");
                rsb.Append(adjustedBendingDesignValue.inch.ToString("F2"));
                rsb.Append(" inch ");
                return new WoodCodeReturn("IBC Table 1604.3", ans.val <= 1.0d, ans, "", rsb.ToString(), "OK");
            }
            else
            {
                rsb.Append(actual.inch.ToString("F2"));
                rsb.Append(" inch > ");
                rsb.Append(adjustedBendingDesignValue.inch.ToString("F2"));
                rsb.Append(" inch");
                return new WoodCodeReturn("IBC Table 1604.3", ans.val <= 1.0d, ans, lsb.ToString(), rsb.ToString(), "NG");
            }
        }
        #endregion
        #region eq. 3.5-2
        /// <summary>
        /// Section 3.5.2 eq. 3.5-2
        /// </summary>
        /// <param name="deltaST">short term deflection</param>
        /// <param name="deltaLT">long term deflection</param>
        /// <param name="ch3TimeDependentCreepFactor">time dependent creep factors</param>
        /// <returns></returns>
        public WoodCodeReturn GetDeflection_3_5_2(Length deltaST, Length deltaLT, Ch3TimeDependentCreepFactor ch3TimeDependentCreepFactor)
        {
            // Creep factor K: 1.5 for seasoned and glued-laminated types, 2 for the other listed
            // types. An unlisted case keeps 0, leaving only the short-term deflection.
            WoodCodeReturn lambda = new WoodCodeReturn("3.5.2", new UnitLess(0));
            switch (ch3TimeDependentCreepFactor)
            {
                case Ch3TimeDependentCreepFactor.SeasonedSawnOrGluedLamTImberOrPrefabIJoistOrComposite:
                    lambda = new WoodCodeReturn("3.5.2", new UnitLess(1.5));
                    break;
                case Ch3TimeDependentCreepFactor.StructuralGLuedLamWet:
                    lambda = new WoodCodeReturn("3.5.2", new UnitLess(2));                   
                    break;
                case Ch3TimeDependentCreepFactor.UnseasonedLumber:
                    lambda = new WoodCodeReturn("3.5.2", new UnitLess(2));
                    break;
                case Ch3TimeDependentCreepFactor.WoodStructuralPanel:
                    lambda = new WoodCodeReturn("3.5.2", new UnitLess(2));
                    break;
                case Ch3TimeDependentCreepFactor.CrossLamTimberDry:
                    lambda = new WoodCodeReturn("3.5.2", new UnitLess(2));
                    break;
                default:
                    break;

            }
            // Total = deltaST + K * deltaLT. Example: 0.3 in short-term, 0.2 in long-term, K = 1.5
            // gives 0.6 in.
            return new WoodCodeReturn("3.5.2", new Length(deltaST.inch + ((UnitLess)lambda.unitVal).val * deltaLT.inch, LengthUnit.inch));
        }

        public WoodCodeReturn GetDeflection_3_5_2(WoodIOManager woodIOManager)
        {
            Length deltaST = new Length(0, LengthUnit.inch);
            Length deltaLT = new Length(0, LengthUnit.inch);
            Ch3TimeDependentCreepFactor ch3TimeDependentCreepFactor = Ch3TimeDependentCreepFactor.CrossLamTimberDry;
            return GetDeflection_3_5_2(deltaST, deltaLT, ch3TimeDependentCreepFactor);
        }

        #endregion
        #endregion
        #region 3.6-BENDING MEMBERS COMPRESSION
        /// <summary>
        /// eq. 3.6-1
        /// </summary>
        /// <param name="actual">The compression stress</param>
        /// <param name="adjustedCompressionDesignValue">F'c The adjusted compression design value</param>
        /// <returns></returns>
        public WoodCodeReturn CheckCompressionStress_3_6_3(Stress actual, Stress adjustedCompressionDesignValue)
        {
            // No absolute value here, so a negative actual stress always passes.
            double ans = actual.psi / (adjustedCompressionDesignValue.psi + 1E-9);
            StringBuilder lsb = new StringBuilder();
            StringBuilder rsb = new StringBuilder();
            lsb.Append("actual / adjustedCompressionDesignValue + 1e-9 = ");
            rsb.Append(actual.psi.ToString("F2"));
            rsb.Append(" / ");
            rsb.Append(adjustedCompressionDesignValue.psi.ToString("F2"));
            rsb.Append(" + 1e-9");
            rsb.Append(" = ");
            // The check passes when the ratio is at most 1. Example: 800 psi against F'c = 1000
            // psi gives 0.8 and passes.
            return new WoodCodeReturn("3.6.3",  ans <= 1, new UnitLess(ans), lsb.ToString(), rsb.ToString(), "The compression stress vs. adjusted design value");

        }
        /// <summary>
        /// check compression stress based on the wood input output manager
        /// </summary>
        /// <param name="woodIOManager">the wood input for the provided beam/column</param>
        /// <returns></returns>
        public WoodCodeReturn CheckCompressionStress_3_6_3(WoodIOManager woodIOManager)
        {

            Stress actual = new Stress(0, StressUnit.psi);
            Stress allowable = new Stress(0, StressUnit.psi);
            return CheckCompressionStress_3_6_3(actual, allowable);
        }
        #region 3.7 Columns

        #region 3.7.1 Solid Columns

        /// <summary>
        /// Section 3.7.1. Current supported value for Ch3ColumnLateralSupport is only CompressionMemberSupportedThruLength.
        /// </summary>
        /// <param name="ch3ColumnLateralSupport"></param>
        /// <returns></returns>
        public WoodCodeReturn GetCp_3_7(Ch3ColumnLateralSupport ch3ColumnLateralSupport)
        {
            // Only fully supported members return a result. The helper gives 1000000 otherwise,
            // which lands in the empty-result branch.
            if (((UnitLess)GetCp_3_7_1_1(ch3ColumnLateralSupport).unitVal).val == 1.0d)
            {
                // The helper only builds new objects and has no side effects, so calling it a
                // second time returns the same value that was just tested.
                return GetCp_3_7_1_1(ch3ColumnLateralSupport);
            }
            else
            {
                return new WoodCodeReturn();
            }
        }

        public WoodCodeReturn GetCp_3_7(WoodIOManager woodIOManager)

        {
            Ch3ColumnLateralSupport ch3ColumnLateralSupport = Ch3ColumnLateralSupport.CompressionMemberSupportedThruLength;
            return GetCp_3_7(ch3ColumnLateralSupport);
        }

        /// <summary>
        /// 3.7.1.1
        /// </summary>
        /// <param name="ch3ColumnLateralSupport"></param>
        /// <returns></returns>
        public WoodCodeReturn GetCp_3_7_1_1(Ch3ColumnLateralSupport ch3ColumnLateralSupport)
        {
            // Only CompressionMemberSupportedThruLength returns 1. Every other support value
            // returns 1000000 with a note pointing to le and slenderness, which GetCp_3_7 treats
            // as not handled.
            switch (ch3ColumnLateralSupport)
            {
                case Ch3ColumnLateralSupport.CompressionMemberSupportedThruLength:
                    return new WoodCodeReturn("3.7.1.1", new UnitLess(1), "The compression member is supported through its length");
                default:
                    return new WoodCodeReturn("3.7.1.1", new UnitLess(1000000), "The compression member is not supported through its length. Consider Le and slenderness");
            }

        }
        public WoodCodeReturn GetCp_3_7_1_1(WoodIOManager woodIOManager)
        {
            Ch3ColumnLateralSupport ch3ColumnLateralSupport = Ch3ColumnLateralSupport.CompressionMemberSupportedThruLength;
            return GetCp_3_7_1_1(ch3ColumnLateralSupport);
        }

        /// <summary>
        /// section 3.7.1.2 eq. 3.7-1
        /// </summary>
        /// <param name="ch3ColumnLateralSupport"></param>
        /// <param name="length"></param>
        /// <param name="ke"></param>
        /// <returns></returns>
        public WoodCodeReturn GetEffectiveLength_3_7_1_2(Ch3ColumnLateralSupport ch3ColumnLateralSupport, Length length, UnitLess ke)
        {
            switch (ch3ColumnLateralSupport)
            {
                case Ch3ColumnLateralSupport.CompressionMemberSupportedThruLength:
                    // For full lateral support, le equals the length and ke is ignored.
                    return new WoodCodeReturn("3.7.1.1", new Length(length.inch, LengthUnit.inch), "The compression member is supported through its length");
                default:
                    return new WoodCodeReturn("3.7.1.2", new Length(ke.val * length.inch, LengthUnit.inch), "The effective length");
            }
        }
        public WoodCodeReturn GetEffectiveLength_3_7_1_2(WoodIOManager woodIOManager)

        {
            Length length = new Length(0, LengthUnit.inch);
            UnitLess ke = new UnitLess(0);
            Ch3ColumnLateralSupport ch3ColumnLateralSupport = Ch3ColumnLateralSupport.CompressionMemberSupportedThruLength;
            return GetEffectiveLength_3_7_1_2(ch3ColumnLateralSupport, length, ke);
        }
        /// <summary>
        ///  section 3.7.1.3 slenderness limit
        /// </summary>
        /// <param name="ch3ColumnLateralSupport">lateral support condition</param>
        /// <param name="length">length</param>
        /// <param name="ke">ke</param>
        /// <param name="section">section</param>
        public WoodCodeReturn CheckSlenderness_3_7_1_3(Ch3ColumnLateralSupport ch3ColumnLateralSupport, Length length, UnitLess ke, Section section)
        {
            // le comes back as UnitVariables and is cast to Length below. Both support branches
            // store a Length in inches, so the cast holds for either.
            UnitVariables le = this.GetEffectiveLength_3_7_1_2(ch3ColumnLateralSupport, length, ke).unitVal;
            if (section is RectangularSection)
            {
                RectangularSection rectangularSection = (RectangularSection)section;
                // The slenderness ratio takes the larger of le / width and le / height, and is
                // checked against 50. The display text divides by height only.
                double slendernessRatio = System.Math.Max(((Length)le).inch / rectangularSection.ColumnWidth.inch, ((Length)le).inch / rectangularSection.ColumnHeight.inch);
                StringBuilder equationLeft = new StringBuilder();
                StringBuilder equationRight = new StringBuilder();
                equationLeft.Append("Length)le) / sec.BeamWidth = ");

                equationRight.Append(le.ToString());
                equationRight.Append(" / ");
                equationRight.Append(rectangularSection.ColumnHeight.inch.ToString("F2"));
                equationRight.Append(" = ");
                // The check fails only when either ratio is strictly above 50, so exactly 50
                // passes. Example: le = 144 in, width 3.5 in and height 5.5 in give 41.14 and
                // 26.18, so 41.14 is returned with passed true.
                if (((Length)le).inch / rectangularSection.ColumnWidth.inch > 50 || ((Length)le).inch / rectangularSection.ColumnHeight.inch > 50)
                {
                    return new WoodCodeReturn("3.7.1.3", false, new UnitLess(slendernessRatio), "Beam section slenderness ratio is bigger than 50");
                }
                else
                {
                    return new WoodCodeReturn("3.7.1.3", true, new UnitLess(slendernessRatio), "Beam section slenderness ratio is less than 50");
                }
            }
            else if (section is RoundSection)
            {
                RoundSection roundSection = (RoundSection)section;
                // Round members use le / D with the same strict limit. Example: le = 240 in with D
                // = 4 in gives 60 and fails. A section that is neither rectangular nor round gets
                // a default WoodCodeReturn.
                if (((Length)le).inch / roundSection.Diameter.inch > 50)
                {
                    return new WoodCodeReturn("3.7.1.3", false, new UnitLess(((Length)le).inch / roundSection.Diameter.inch), "Beam section slenderness ratio is bigger than 50");
                }
                else
                {
                    return new WoodCodeReturn("3.7.1.3", true, new UnitLess(((Length)le).inch / roundSection.Diameter.inch), "Beam section slenderness ratio is less than 50");
                }
            }
            else
            {
                return new WoodCodeReturn();
            }
        }

        public WoodCodeReturn CheckSlenderness_3_7_1_3(WoodIOManager woodIOManager)
        {

            return new WoodCodeReturn();
        }



        /// <summary>
        /// section 3.7.1.4 eq. 3.7-5
        /// </summary>
        /// <param name="fce">the critical buckling design value, fce, determined in accordance with eq. 3.9-1</param>
        /// <param name="fStarC">the tabulated compression design value, Fc, multiplied by all applicable adjustment factors except CP</param>
        /// <param name="c">c,corresponding to visually graded timber, structural glued laminated timber, prefabricated
        /// wood I-joists, structural composite lumber, and mechanically graded-machine rated timber
        /// by references to pp.3-12 to 3-14, 3.7.1.1.</param>
        /// <returns></returns>
        public WoodCodeReturn GetCp_3_7_1_4(Stress fce, Stress fStarC, UnitLess c)
        {
            return new WoodCodeReturn();
        }

        public WoodCodeReturn GetCp_3_7_1_4(WoodIOManager woodIOManager)

        {
            Stress fce = new Stress(0, StressUnit.psi);
            Stress fStarC = new Stress(0, StressUnit.psi);
            UnitLess c = new UnitLess(0);
            return GetCp_3_7_1_4(fce, fStarC, c);
        }


        /// <summary>
        /// section 3.7.1.4 eq. 3.7-4
        /// </summary>
        /// <param name="ePrimeMin">E'min</param>
        /// <param name="le">le</param>
        /// <param name="d">d</param>
        /// <param name="materialType">material type</param>
        /// <returns></returns>
        private WoodCodeReturn GetFce_3_7_1_4(ModulusOfElasticity ePrimeMin, Length le, Length d, MaterialType materialType)
        {
            return new WoodCodeReturn();
        }



        public WoodCodeReturn GetFce_3_7_1_4(WoodIOManager woodIOManager)
        {
            ModulusOfElasticity ePrimeMin = new ModulusOfElasticity(0, ModulusOfElasticityUnit.psi);
            Length le = new Length(0, LengthUnit.inch);
            Length d = new Length(0, LengthUnit.inch);
            WoodCalculations.WoodInputsOutputs.MaterialType materialType = WoodCalculations.WoodInputsOutputs.MaterialType.RoundTimberPilesType;
            return GetFce_3_7_1_4(ePrimeMin, le, d, materialType);
        }

        /// <summary>
        /// 3.7.1.4
        /// </summary>
        /// <param name="materialType"></param>
        private WoodCodeReturn GetC_3_7_1_4(MaterialType materialType)
        {
            return new WoodCodeReturn();
        }

        public WoodCodeReturn GetC_3_7_1_4(WoodIOManager woodIOManager)
        {
            MaterialType materialType = WoodCalculations.WoodInputsOutputs.MaterialType.RoundTimberPilesType;
            return GetC_3_7_1_4(materialType);
        }
        #endregion
        #endregion

        #endregion

        #endregion
        #region 3.9-COMBINED BENDING AND AXIAL LOADING

        #region 3.9.1 Combined Bending and Tension
        public List<WoodCodeReturn> CheckCombinedBendingAndTension_3_9_1(Stress ft, Stress fPrimeT, Stress fb, Stress fStarB, Stress fDoubleStarB, bool passed, bool falied)
        {
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();

            // Plain division without an epsilon, so a zero allowable makes the ratio infinite or
            // NaN.
            double tempft = ft.psi / fPrimeT.psi;
            // Each step appends to both builders, so the left text lists the labels and the right
            // text lists the matching numbers in the same order.
            equationLeft.Append(" ft / fPrimeT = ");
            equationRight.Append(ft.psi.ToString());
            equationRight.Append(" / ");
            equationRight.Append(fPrimeT.psi.ToString());
            equationRight.Append(" = ");


            double tempfb = fb.psi / fStarB.psi;
            equationLeft.Append(" fb / fPrimeT = ");
            equationRight.Append(fb.psi.ToString());
            equationRight.Append(" / ");
            equationRight.Append(fStarB.psi.ToString());
            equationRight.Append(" = ");


            // The eq. 3.9-1 sum adds the tension ratio and the bending ratio. Example: ft = 200
            // with F't = 800 gives 0.25, and fb = 600 with F*b = 1200 gives 0.5, so the total of
            // 0.75 passes.
            double rationft_fPrimeT3_9_1 = tempft + tempfb;

            // Example: fb = 1200, ft = 200, F**b = 1100 gives 1000 / 1100 = 0.91, which passes.
            double rationft_fStarB3_9_2 = (fb.psi - ft.psi) / fDoubleStarB.psi;


            // The list always gets exactly two entries, in order: the eq. 3.9-1 sum, then the (fb
            // - ft) / F**b check.
            List<WoodCodeReturn> ans = new List<WoodCodeReturn>();
            // Both checks fail only when strictly greater than 1, so a ratio of exactly 1 passes.
            if (rationft_fPrimeT3_9_1 > 1.0d)
            {
                equationLeft.Append(" tempft + tempfb = ");
                equationRight.Append(tempft.ToString());
                equationRight.Append(" + ");
                equationRight.Append(tempfb.ToString());
                equationRight.Append(" = ");
                // Each entry's text holds everything appended so far, so the first entry shows the
                // ft ratio, the fb ratio and their sum together.
                ans.Add(new WoodCodeReturn("3.9.1, Eq. 3.9-1", false, new UnitLess(rationft_fPrimeT3_9_1), equationLeft.ToString(), equationRight.ToString(), "3.9.1 Eq. 3.9-1 is not satisfied."));

            }
            else
            {
                ans.Add(new WoodCodeReturn("3.9.1, Eq. 3.9-1", true, new UnitLess(rationft_fPrimeT3_9_1), equationLeft.ToString(), equationRight.ToString(), "3.9.1 Eq. 3.9-1 is satisfied."));
            }

            if (rationft_fStarB3_9_2 > 1.0d)
            {
                equationLeft.Append(" fb - ft / f**B = ");
                equationRight.Append(fb.psi.ToString());
                equationRight.Append(" / ");
                equationRight.Append(ft.psi.ToString());
                equationRight.Append(" / ");
                equationRight.Append(fDoubleStarB.psi.ToString());
                equationRight.Append(" = ");
                ans.Add(new WoodCodeReturn("3.9.2, Eq. 3.9-4", false, new UnitLess(rationft_fStarB3_9_2), equationLeft.ToString(), equationRight.ToString(), "3.9.2 Eq. 3.9-1 is not satisfied."));
            }
            else
            {
                ans.Add(new WoodCodeReturn("3.9.2, Eq. 3.9-3", true, new UnitLess(rationft_fStarB3_9_2), "", "(Fc / FcE2) + (Fb1 / FbE)^2", "3.9.2 Eq. 3.9-1 is satisfied."));
            }
            return ans;
        }

        public List<WoodCodeReturn> CheckCombinedBendingAndTension_3_9_1(WoodIOManager woodIOManager)
        {
            return new List<WoodCodeReturn>();
        }
        #endregion
        #region 3.9.2 Combined Bending and Compression
        /// <summary>
        /// 3.9.2 Combined Bending and Compression
        /// </summary>
        /// <param name="fc">fc, compression load</param>
        /// <param name="fPrimeC">F'c, adjusted compression design value </param>
        /// <param name="fPrimeB1">F'b1</param>
        /// <param name="fPrimeB2">F'b2</param>
        /// <param name="fb1">fb1</param>
        /// <param name="fb2">fb2</param>
        /// <param name="le1">le1</param>
        /// <param name="ePrimeMin">ePrimeMin</param>
        /// <param name="le2">le2</param>
        /// <param name="d1">d1</param>
        /// <param name="d2">d2</param>
        /// <param name="Rb"></param>
        /// <param name="ch3BeandingType"></param>
        /// <returns></returns>
        public List<WoodCodeReturn> CheckCombinedBendingAndCompression_3_9_2(Stress fc, Stress fPrimeC, Stress fPrimeB1, Stress fPrimeB2, Stress fb1, Stress fb2, Length le1, Stress ePrimeMin, Length le2, Length d1, Length d2, UnitLess Rb, Ch3BeandingType ch3BeandingType)
        {
            // Both local functions and the main body append to these two builders without clearing
            // them. Each result's text therefore holds every step appended before it, in call
            // order.
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();

            // eq. 3.9-2
            WoodCodeReturn GetfcE_3_9_2(Length le, Length n)
            {
                // FcE = 0.822 E'min / (le/d)^2. Example: E'min = 580000, le/d = 20 gives 1191.9
                // psi.
                Stress fcE = new Stress(0.822 * ePrimeMin.psi / ((le.inch / n.inch) * (le.inch / n.inch)), StressUnit.psi);


                equationLeft.Append("FcE = 0.822 * E'min / (le / d )^2= ");
                equationRight.Append(" 0.822 * ");
                equationRight.Append(ePrimeMin.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(" ( ");
                equationRight.Append(le.inch.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(n.inch.ToString("F2"));
                equationRight.Append(" ) ^ 2 ");
                equationRight.Append(" = ");
                equationRight.Append(fcE.psi.ToString("F2"));
                return new WoodCodeReturn("3.9.2", fcE, equationLeft.ToString(), equationRight.ToString(), "calculating FcE");
            }
            WoodCodeReturn GetfbE_3_9_2()
            {
                // Example: E'min = 580000, Rb = 20 gives 1.2 * 580000 / 400 = 1740 psi.
                Stress fbE = new Stress(1.20 * ePrimeMin.psi / (Rb.val * Rb.val), StressUnit.psi);

                equationLeft.Append("FbE = 1.20 * E'min / Rb ^2= ");
                equationRight.Append(" 1.20 * ");
                equationRight.Append(ePrimeMin.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(" ( ");
                equationRight.Append(Rb.val.ToString("F2"));
                equationRight.Append(" ) ^ 2 ");
                equationRight.Append(" = ");
                equationRight.Append(fbE.psi.ToString("F2"));
                return new WoodCodeReturn("3.9.2", fbE, equationLeft.ToString(), equationRight.ToString(), " Calculating FbE");
            }

            //eq. 3.9-2
            Stress fcE1 = (Stress)GetfcE_3_9_2(le1, d1).unitVal;
            // FcE1 comes from le1 / d1, FcE2 from le2 / d2, and then FbE from Rb, and each call
            // appends its own text. The casts rely on unitVal holding the Stress each local
            // function returns. Example: E'min = 580000 psi with le / d = 20 on both axes gives
            // FcE1 = FcE2 = 1191.9 psi.
            Stress fcE2 = (Stress)GetfcE_3_9_2(le2, d2).unitVal;
            Stress fbE = (Stress)GetfbE_3_9_2().unitVal;

            // (fc / F'c)^2. Example: fc = 500, F'c = 1000 gives 0.25.
            double rationFc_Fc3_9_3 = fc.psi / fPrimeC.psi * (fc.psi / fPrimeC.psi);
            equationLeft.Append(" (rationFc = Fc / F'c)^ 2 = ");
            equationRight.Append(" ( ");
            equationRight.Append(fc.psi.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(fPrimeC.psi.ToString("F2"));
            equationRight.Append(" ) ^2  = ");
            equationRight.Append(rationFc_Fc3_9_3.ToString("F2"));

            // This is the amplifier for the fb1 term. Example: fc = 500 psi and FcE1 = 1191.9 psi
            // give 1 - 0.42 = 0.58, so the fb1 ratio is divided by 0.58 and grows about 1.72
            // times.
            double tempC1 = 1.0d - fc.psi / fcE1.psi;
            equationLeft.Append("tempC1 = 1 - fc / fcE1 = ");
            equationRight.Append(" 1 -  ");
            equationRight.Append(fc.psi.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(fcE1.psi.ToString("F2"));
            equationRight.Append("  = ");
            equationRight.Append(tempC1.ToString("F2"));

            double tempC2 = 1.0d - fc.psi / fcE2.psi;
            equationLeft.Append("tempC2 = 1 - fc / fcE2 = ");
            equationRight.Append(" 1 -  ");
            equationRight.Append(fc.psi.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(fcE2.psi.ToString("F2"));
            equationRight.Append("  = ");
            equationRight.Append(tempC2.ToString("F2"));

            // temp3 also subtracts (fb1 / FbE)^2. Example: fc = 500, FcE2 = 1191.9, fb1 = 600 and
            // FbE = 1740 give 1 - 0.42 - 0.12 = 0.46.
            double temp3 = 1.0d - fc.psi / fcE2.psi - (fb1.psi / fbE.psi * (fb1.psi / fbE.psi));
            equationLeft.Append("temp3 = 1 - fc / fcE2 = ");
            equationRight.Append(" 1 -  ");
            equationRight.Append(fc.psi.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(fcE2.psi.ToString("F2"));
            equationRight.Append("  = ");
            equationRight.Append(tempC2.ToString("F2"));

            equationRight.Append("  - ( ");
            equationRight.Append(fb1.psi.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(fbE.psi.ToString("F2"));
            equationRight.Append(" ) * ( ");
            equationRight.Append(fb1.psi.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(fbE.psi.ToString("F2"));
            equationRight.Append(" ) = ");
            equationRight.Append(temp3.ToString("F2"));


            // The bending terms are amplified by 1 / (1 - fc / FcE1) and 1 / temp3. If fc reaches FcE, that
            // divisor hits zero or turns negative and the sum is no longer meaningful.
            double rationFc_Fc_Fb_Fd_3_9_3 = rationFc_Fc3_9_3 + fb1.psi / fPrimeB1.psi / tempC1 + fb2.psi / fPrimeB2.psi / temp3;
            // Example for the eq. 3.9-3 sum: fc = 500 over F'c = 1000 gives 0.25, and fb1 = 600
            // over F'b1 = 1500 gives 0.4 / 0.58 = 0.69. With fb2 = 0 the sum is 0.94, which
            // passes.
            equationRight.Append(rationFc_Fc3_9_3.ToString("F2"));
            equationRight.Append(" + ");
            equationRight.Append(fb1.psi.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(fPrimeB1.psi.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(tempC1.ToString("F2"));
            equationRight.Append(" + ");
            equationRight.Append(fb2.psi.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(fPrimeB2.psi.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(temp3.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append(rationFc_Fc_Fb_Fd_3_9_3.ToString("F2"));

            // fc / FcE2 + (fb1 / FbE)^2. Example: 500/1192 + (600/1740)^2 = 0.42 + 0.12 = 0.54.
            double rationFc_Fc_Fb1_Fd_3_9_4 = fc.psi / fcE2.psi + (fb1.psi / fbE.psi * (fb1.psi / fbE.psi));
            equationRight.Append(fc.psi.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(fcE2.psi.ToString("F2"));
            equationRight.Append(" + ( ");
            equationRight.Append(fb1.psi.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(fbE.psi.ToString("F2"));
            equationRight.Append(" ) + ( ");
            equationRight.Append(fb1.psi.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(fbE.psi.ToString("F2"));
            equationRight.Append(" ) = ");
            equationRight.Append(rationFc_Fc_Fb1_Fd_3_9_4.ToString("F2"));



            // biaxial bending 2 eqs.   3.9-3, eq. 3.9-4          
            List<WoodCodeReturn> ans = new List<WoodCodeReturn>();


            // Strict inequalities on both branches, so fb1 equal to FbE adds no entry.
            if (ch3BeandingType == Ch3BeandingType.BiaxialBending && (fb1.psi > fbE.psi))
            {
                equationLeft.Append("fb1 / fbE = ");
                equationRight.Append(" ( ");
                equationRight.Append(fb1.psi.ToString() + " psi");
                equationRight.Append(" / ");
                equationRight.Append(fbE.psi.ToString("F2"));
                equationRight.Append(" ) = ");
                ans.Add(new WoodCodeReturn("3.9.2", false, new UnitLess(fb1.psi / fbE.psi), equationLeft.ToString(),
                equationRight.ToString(), "fb1 > fbE with biaxial bending"));
            }
            else if (ch3BeandingType == Ch3BeandingType.BiaxialBending && (fb1.psi < fbE.psi))
            {
                equationLeft.Append("fb1 / fbE = ");
                equationRight.Append(" ( ");
                equationRight.Append(fb1.psi.ToString() + " psi");
                equationRight.Append(" / ");
                equationRight.Append(fbE.psi.ToString("F2"));
                equationRight.Append(" ) = ");
                ans.Add(new WoodCodeReturn("3.9.2", true, new UnitLess(fb1.psi / fbE.psi), equationLeft.ToString(),
                equationRight.ToString(), "fb1 < fbE with biaxial bending"));
            }

            // For biaxial flatwise bending the test compares fc with FcE1, while the uniaxial
            // flatwise block below compares fc with FcE2. Example: fc = 500 with FcE1 = 1191.9
            // gives 0.42 and a passing entry.
            if (ch3BeandingType == Ch3BeandingType.BiaxialFlatwiseBending && (fc.psi > fcE1.psi))
            {
                equationLeft.Append("fc / fcE1 = ");
                equationRight.Append(" ( ");
                equationRight.Append(fc.psi.ToString() + " psi");
                equationRight.Append(" / ");
                equationRight.Append(fcE1.psi.ToString("F2"));
                equationRight.Append(" ) = ");
                ans.Add(new WoodCodeReturn("3.9.2", false, new UnitLess(fc.psi / fcE1.psi), equationLeft.ToString(),
                    equationRight.ToString(), "fc > fcE1 with biaxial flatwise bending or biaxial bending"));
            }
            else if (ch3BeandingType == Ch3BeandingType.BiaxialFlatwiseBending && (fc.psi < fcE1.psi))
            {
                equationLeft.Append("fc / fcE1 = ");
                equationRight.Append(" ( ");
                equationRight.Append(fc.psi.ToString() + " psi");
                equationRight.Append(" / ");
                equationRight.Append(fcE1.psi.ToString("F2"));
                equationRight.Append(" ) = ");
                ans.Add(new WoodCodeReturn("3.9.2", true, new UnitLess(fc.psi / fcE1.psi), equationLeft.ToString(),
                    equationRight.ToString(), "fc < fcE1 with biaxial flatwise bending or biaxial bending"));
            }

            if (ch3BeandingType == Ch3BeandingType.UniAxialFlatWiseBending && (fc.psi > fcE2.psi))
            {
                equationLeft.Append("fc / fcE2 = ");
                equationRight.Append(" ( ");
                equationRight.Append(fc.psi.ToString() + " psi");
                equationRight.Append(" / ");
                equationRight.Append(fcE2.psi.ToString("F2"));
                equationRight.Append(" ) = ");
                ans.Add(new WoodCodeReturn("3.9.2", false, new UnitLess(fc.psi / fcE2.psi), equationLeft.ToString(),
                    equationRight.ToString(), "fc > fcE1 with biaxial edgewise bending or biaxial bending"));
            }
            else if (ch3BeandingType == Ch3BeandingType.UniAxialFlatWiseBending && (fc.psi < fcE2.psi))
            {
                equationLeft.Append("fc / fcE2 = ");
                equationRight.Append(" ( ");
                equationRight.Append(fc.psi.ToString() + " psi");
                equationRight.Append(" / ");
                equationRight.Append(fcE2.psi.ToString("F2"));
                equationRight.Append(" ) = ");
                ans.Add(new WoodCodeReturn("3.9.2", true, new UnitLess(fc.psi / fcE2.psi), equationLeft.ToString(),
                    equationRight.ToString(), "fc < fcE1 with biaxial edgewise bending or biaxial bending"));
            }

            // The list holds two or three entries: at most one from the bending-type blocks above,
            // then always this eq. 3.9-3 entry and the eq. 3.9-4 entry, in that order. Both
            // branches append identical text, so only the passed flag, reference and description
            // differ. A sum of exactly 1 passes.
            if (rationFc_Fc_Fb_Fd_3_9_3 > 1.0d)
            {
                equationLeft.Append("(Fc / F'c)^2 + (Fb1 / F'b1 * ( 1- Fc / FcE1) +( Fb2 / F'b2 * 1- (Fc / FcE2) - (Fb1 / FbE)^2 = ");
                equationRight.Append(" ( ");
                equationRight.Append(fc.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fPrimeC.psi.ToString("F2"));
                equationRight.Append(" ) ^ 2 + ( ");
                equationRight.Append(fb1.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fPrimeB1.psi.ToString("F2"));
                equationRight.Append(" * ( ");
                equationRight.Append(" 1 - ");
                equationRight.Append(fc.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fcE1.psi.ToString("F2"));
                equationRight.Append(" ) + ( ");
                equationRight.Append(fb2.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fPrimeB2.psi.ToString("F2"));
                equationRight.Append(" * 1 - ( ");
                equationRight.Append(fc.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fcE2.psi.ToString("F2"));
                equationRight.Append(" ) - ( ");
                equationRight.Append(fb1.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fbE.psi.ToString("F2"));
                equationRight.Append(" ) ^ 2 = ");
                ans.Add(new WoodCodeReturn("3.9.2, Eq. 3.9-3", false, new UnitLess(rationFc_Fc_Fb_Fd_3_9_3), equationLeft.ToString(), equationRight.ToString(), "3.9.2 Eq. 3.9-1 is not satisfied."));
            }
            else
            {
                equationLeft.Append("(Fc / F'c)^2 + (Fb1 / F'b1 * ( 1- Fc / FcE1) +( Fb2 / F'b2 * 1- (Fc / FcE2) - (Fb1 / FbE)^2 = ");
                equationRight.Append(" ( ");
                equationRight.Append(fc.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fPrimeC.psi.ToString("F2"));
                equationRight.Append(" ) ^ 2 + ( ");
                equationRight.Append(fb1.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fPrimeB1.psi.ToString("F2"));
                equationRight.Append(" * ( ");
                equationRight.Append(" 1 - ");
                equationRight.Append(fc.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fcE1.psi.ToString("F2"));
                equationRight.Append(" ) + ( ");
                equationRight.Append(fb2.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fPrimeB2.psi.ToString("F2"));
                equationRight.Append(" * 1 - ( ");
                equationRight.Append(fc.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fcE2.psi.ToString("F2"));
                equationRight.Append(" ) - ( ");
                equationRight.Append(fb1.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fbE.psi.ToString("F2"));
                equationRight.Append(" ) ^ 2 = ");

                ans.Add(new WoodCodeReturn("3.9.2, Eq. 3.9-3", true, new UnitLess(rationFc_Fc_Fb_Fd_3_9_3), equationLeft.ToString(), equationRight.ToString(), "3.9.2 Eq. 3.9-1 is satisfied."));
            }

            // As with eq. 3.9-3, only a sum strictly above 1 is reported as failing, and a sum of
            // exactly 1 produces the passing entry.
            if (rationFc_Fc_Fb1_Fd_3_9_4 > 1.0d)
            {
                equationLeft.Append("(Fc / F'c)^2 + (Fb1 / F'b1 * ( 1- Fc / FcE1) +( Fb2 / F'b2 * 1- (Fc / FcE2) - (Fb1 / FbE)^2 = ");
                equationRight.Append(" ( ");
                equationRight.Append(fc.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fPrimeC.psi.ToString("F2"));
                equationRight.Append(" ) ^ 2 + ( ");
                equationRight.Append(fb1.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fPrimeB1.psi.ToString("F2"));
                equationRight.Append(" * ( ");
                equationRight.Append(" 1 - ");
                equationRight.Append(fc.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fcE1.psi.ToString("F2"));
                equationRight.Append(" ) + ( ");
                equationRight.Append(fb2.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fPrimeB2.psi.ToString("F2"));
                equationRight.Append(" * 1 - ( ");
                equationRight.Append(fc.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fcE2.psi.ToString("F2"));
                equationRight.Append(" ) - ( ");
                equationRight.Append(fb1.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fbE.psi.ToString("F2"));
                equationRight.Append(" ) ^ 2 = ");
                ans.Add(new WoodCodeReturn("3.9.2, Eq. 3.9-4", false, new UnitLess(rationFc_Fc_Fb1_Fd_3_9_4), equationLeft.ToString(), equationRight.ToString(), "3.9.2 Eq. 3.9-1 is not satisfied."));
            }
            else
            {
                equationRight.Append("  ( ");
                equationRight.Append(fc.psi.ToString("F2"));              
                equationRight.Append(" / ");
                equationRight.Append(fcE2.psi.ToString("F2"));
                equationRight.Append(" ) + ( ");
                equationRight.Append(fb1.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(fbE.psi.ToString("F2"));
                equationRight.Append(" ) ^ 2 = ");
                ans.Add(new WoodCodeReturn("3.9.2, Eq. 3.9-3", true, new UnitLess(rationFc_Fc_Fb1_Fd_3_9_4), equationLeft.ToString(), equationRight.ToString(), "3.9.2 Eq. 3.9-1 is satisfied."));
            }
            return ans;
        }

        public List<WoodCodeReturn> CheckCombinedBendingAndCompression_3_9_2(WoodIOManager woodIOManager)
        {
            Stress fc = new Stress(0, StressUnit.psi);
            Stress fPrimeC = new Stress(0, StressUnit.psi);
            Stress fPrimeB1 = new Stress(0, StressUnit.psi);
            Stress fPrimeB2 = new Stress(0, StressUnit.psi);
            Stress fb1 = new Stress(0, StressUnit.psi);
            Stress fb2 = new Stress(0, StressUnit.psi);
            Length le1 = new Length(0, LengthUnit.inch);
            Stress ePrimeMin = new Stress(0, StressUnit.psi);
            Length le2 = new Length(0, LengthUnit.inch);
            Length d1 = new Length(0, LengthUnit.inch);
            Length d2 = new Length(0, LengthUnit.inch);
            UnitLess Rb = new UnitLess(0);
            Ch3BeandingType ch3BeandingType = Ch3BeandingType.bendingTensionExceptCl;

            return CheckCombinedBendingAndCompression_3_9_2(fc, fPrimeC, fPrimeB1, fPrimeB2, fb1, fb2, le1, ePrimeMin, le2, d1, d2, Rb, ch3BeandingType);
        }
        #endregion
        #endregion
        #region 3.10 BEARING
        /// <summary>
        /// 3.10.4 When the length of bearing is 6 [152 mm] or less, and at least 3 in [76 mm] from the end of member
        /// </summary>
        /// <param name="unit">The display unit name</param>
        /// <param name="lb">Bearing length</param>
        /// <returns></returns>
        public WoodCodeReturn GetCb_3_10_4(string unit, Length lb)
        {
            // unit must not be null, since Equals is called on it below. It only affects the label
            // text and not the computed factor.
            string sD = "6";
            // The label switches to the centimeter figure only for the exact string "centimeter".
            // The 6 in comparison is made in inches either way.
            if (unit.Equals("centimeter"))
            {
                sD = "15.24";
            }
            // Cb is 1 when lb is 6 in or more. Otherwise Cb = (lb + 0.375) / lb; for example, lb =
            // 3 in gives 1.125. A zero lb divides by zero.
            if(lb.inch >= 6.0)
            {
                // A bearing length of exactly 6 in gives Cb = 1, because the test is >=.
                return new WoodCodeReturn("3.10.4", new UnitLess(1), "Bearing length > " + sD + " "+ unit);
            }
            else
            {
                // The factor grows as the bearing gets shorter. Example: lb = 1.5 in gives 1.875 /
                // 1.5 = 1.25, and lb = 4 in gives 4.375 / 4 = 1.094.
                return new WoodCodeReturn("3.10.4", new UnitLess((lb.inch + 0.375) / lb.inch), "Bearing length < " + sD + " " + unit);
            }
            
        }

        

        #endregion

        #endregion
    }
}
