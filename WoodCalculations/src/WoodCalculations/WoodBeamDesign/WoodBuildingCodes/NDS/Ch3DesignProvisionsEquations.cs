/*
 * Computes wood-member design quantities and code checks, and wraps each result in a
 * WoodCodeReturn that holds a clause label, a value or pass flag, and readable equation text built
 * with StringBuilders. The quantities covered are bending span, bending and shear stress, section
 * properties, beam stability factor, notch shear capacity, deflection, compression,
 * combined-stress interaction and the bearing factor. Most calculations come in pairs: one
 * overload takes explicit unit quantities and does the arithmetic, and the other takes a
 * WoodIOManager. That second overload feeds fixed default inputs, reads span and section data from
 * the manager, or returns an empty result. The beam stability path runs through the three
 * applicability checks, the lu/d band, the Table 3.3.3 lookup for le, the slenderness ratio Rb,
 * its limit of 50 and finally the CL formula. No fields are held, so the methods need no setup and
 * can be called in any order.
 */
namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Text;
    using WoodCalculations.Calculations.UnitVariables;
    using WoodCalculations.WoodInputsOutputs;
    using WoodCalculations.WoodInputsOutputs.SectionTypes;

    /// <summary>
    /// This class contains the NDS 2018 Chapter 3 design provisions.
    /// </summary>
    public class Ch3DesignProvisionsEquations
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Ch3DesignProvisionsEquations"/> class.
        /// </summary>
        public Ch3DesignProvisionsEquations(WoodIOManager woodIOManager)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Ch3DesignProvisionsEquations"/> class.
        /// </summary>
        public Ch3DesignProvisionsEquations()
        {
        }

        /// <summary>
        /// Gets the bending span.
        /// </summary>
        /// <param name="faceTofaceSpan">The face 2 face span.</param>
        /// <param name="requiredBearingLengthLeft">The required bearing length left.</param>
        /// <param name="requiredBearingLengthRight">The required bearing length right.</param>
        /// <returns>A WoodReturn.</returns>
        public WoodCodeReturn GetBendingSpan_3_2_1(
            Length faceTofaceSpan,
            Length requiredBearingLengthLeft,
            Length requiredBearingLengthRight)
        {
            // The span is built in feet as the face-to-face distance plus half of each required
            // bearing length, which puts each end of the span at the middle of its bearing.
            // Example: 10 ft clear with 6 in and 4 in bearings gives 10 + 0.25 + 0.1667 = 10.417
            // ft.
            Length bendingSpan = new Length(faceTofaceSpan.feet + (0.5 * requiredBearingLengthLeft.feet) + (0.5 * requiredBearingLengthRight.feet), LengthUnit.ft);
            // Only the display unit string is copied from the face-to-face span; the numeric unit
            // stays ft. Code such as the Table 3.3.3 builder reads a Length through the field
            // named by lengthUnitString, so this keeps printed values in the caller's unit.
            bendingSpan.lengthUnitString = faceTofaceSpan.lengthUnitString;
            // Labelled 3.2.1; only the span value is returned, with no equation text.
            return new WoodCodeReturn("3.2.1", bendingSpan);
        }

        /// <summary>
        /// Checks the stress per3.3.1 Eq. 3.3-1.
        /// </summary>
        /// <param name="actual">The actual f'b.</param>
        /// <param name="adjustedBendingDesignValue">The adjusted F'b.</param>
        /// <returns>A bool indicating that the sheet passes or not.</returns>
        public WoodCodeReturn CheckStress_3_3_1(Stress actual, Stress adjustedBendingDesignValue)
        {
            // Demand over capacity in psi. The 1e-9 added to the denominator keeps a zero design
            // value from dividing by zero: a nonzero actual then gives a huge ratio that fails,
            // while 0 over 0 gives 0 and passes. Math.Abs makes the sign of the actual stress
            // irrelevant. Example: 1200 psi against 1500 psi gives 0.8.
            UnitLess ratio = new UnitLess(Math.Abs((actual.psi / (adjustedBendingDesignValue.psi + 1e-9))));

            // A ratio of exactly 1 counts as passing; only the message is attached, with no
            // equation strings.
            return new WoodCodeReturn("3.3.1", ratio.val <= 1, ratio, "The bending stress vs. adjusted design value");
        }

        /// <summary>
        /// Checks the stress moment NDS spec per3.3.1 Eq. 3.3-1.
        /// </summary>
        /// <param name="actual">The actual f moment.</param>
        /// <param name="adjustedBendingDesignValue">The adjusted F'b.</param>
        /// <returns>A bool indicating that the sheet passes or not.</returns>
        public WoodCodeReturn CheckMoment_3_3_1(Moment actual, Moment adjustedBendingDesignValue)
        {
            // The ratio is taken on lb·ft values so both moments share one unit. The printed
            // values below are the same moments in kip·ft, which leaves the ratio unchanged.
            // Example: Mu = 8 kip·ft against F'b·S = 10 kip·ft gives 0.8, so the OK branch runs.
            UnitLess ratio = new UnitLess(Math.Abs((actual.lb_ft / (adjustedBendingDesignValue.lb_ft + 1e-9))));
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();
            equationLeft.Append("Mu = ");
            // The passing branch writes the whole inequality, including its own "Mu = " prefix,
            // into the right-hand text and leaves the left-hand text empty; only the failing
            // branch below uses equationLeft.
            if (ratio.val <= 1)
            {
                equationRight.Append("Mu = ");
                equationRight.Append(actual.kip_ft.ToString("F2"));
                equationRight.Append(" kip.ft <= ");
                equationRight.Append("F'b * S = ");
                equationRight.Append(adjustedBendingDesignValue.kip_ft.ToString("F2"));
                equationRight.Append(" kip.ft ");
                // Inside this branch ratio ≤ 1 holds, so the flag built from the same test is true
                // here.
                return new WoodCodeReturn("3.3.1", ratio.val <= 1, ratio, "", equationRight.ToString(), "OK");
            }

            // This is the failing branch. The passed flag is built as ratio <= 1, so it is false
            // whenever this branch runs, and the "NG" note carries the failure.
            equationRight.Append(actual.kip_ft.ToString("F2"));
            equationRight.Append(" kip.ft > ");
            equationRight.Append(adjustedBendingDesignValue.kip_ft.ToString("F2"));
            equationRight.Append(" kip.ft ");
            return new WoodCodeReturn("3.3.1", ratio.val <= 1, ratio, equationLeft.ToString(), equationRight.ToString(), "NG");
        }

        /// <summary>
        /// Checks the shear per3.4.1 Eq. 3.4-1.
        /// </summary>
        /// <param name="actual">The actual f'v.</param>
        /// <param name="adjustedBendingDesignValue">The adjusted F'v.</param>
        /// <returns>A bool indicating that the sheet passes or not.</returns>
        public WoodCodeReturn CheckShear_3_3_1(Force actual, Force adjustedBendingDesignValue)
        {
            // Shear demand and capacity are compared as forces in lb, with the same 1e-9 guard and
            // absolute value as the moment check, and the result is labelled 3.4.1. Example: Vu =
            // 2.4 kip against F'v·Aeff = 3.0 kip gives 0.8 and takes the OK branch.
            UnitLess ratio = new UnitLess(Math.Abs((actual.lb / (adjustedBendingDesignValue.lb + 1e-9))));
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();
            equationLeft.Append("Vu = ");
            if (ratio.val <= 1)
            {
                equationRight.Append("Vu = ");
                equationRight.Append(actual.kip.ToString("F2"));
                equationRight.Append(" kip <= ");
                equationRight.Append("F'v * Aeff = ");
                equationRight.Append(adjustedBendingDesignValue.kip.ToString("F2"));
                equationRight.Append(" kip ");
                return new WoodCodeReturn("3.4.1", ratio.val <= 1, ratio, "", equationRight.ToString(), "OK");
            }

            // Failing branch: the ratio is above 1, "Vu = " moves to the left text, and the right
            // text shows the two kip values separated by ">" with the "NG" note.
            equationRight.Append(actual.kip.ToString("F2"));
            equationRight.Append(" kip > ");
            equationRight.Append(adjustedBendingDesignValue.kip.ToString("F2"));
            equationRight.Append(" kip ");
            return new WoodCodeReturn("3.4.1", ratio.val <= 1, ratio, equationLeft.ToString(), equationRight.ToString(), "NG");
        }

        /// <summary>
        /// Checks the bearing.
        /// </summary>
        /// <param name="actual">The actual f'cperpend.</param>
        /// <param name="adjustedBendingDesignValue">The adjusted F'c perpend.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn CheckBearing_3_3_1(Force actual, Force adjustedBendingDesignValue)
        {
            // Bearing reaction and bearing capacity are compared as forces in lb and reported
            // under clause 3.10.1. Example: Ru = 3 kip against F'c⊥·Aeff = 4.5 kip gives 0.667,
            // which passes.
            UnitLess ratio = new UnitLess(Math.Abs((actual.lb / (adjustedBendingDesignValue.lb + 1e-9))));
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();
            equationLeft.Append("Ru = ");
            if (ratio.val <= 1)
            {
                equationRight.Append("Ru = ");
                equationRight.Append(actual.kip.ToString("F2"));
                equationRight.Append(" kip <= ");
                equationRight.Append("F'cPerpen * Aeff = ");
                equationRight.Append(adjustedBendingDesignValue.kip.ToString("F2"));
                equationRight.Append(" kip ");
                return new WoodCodeReturn("3.10.1", ratio.val <= 1, ratio, "", equationRight.ToString(), "OK");
            }

            // Failing branch mirrors the shear check: the left text holds "Ru = " and the right
            // text holds the two kip values separated by ">".
            equationRight.Append(actual.kip.ToString("F2"));
            equationRight.Append(" kip > ");
            equationRight.Append(adjustedBendingDesignValue.kip.ToString("F2"));
            equationRight.Append(" kip ");
            return new WoodCodeReturn("3.10.1", ratio.val <= 1, ratio, equationLeft.ToString(), equationRight.ToString(), "NG");
        }

        /// <summary>
        /// Checks the stress Nds spec 3.3.1.
        /// </summary>
        /// <param name="woodIOManager">The wood input output manager.</param>
        /// <returns>A a wood code return object.</returns>
        public WoodCodeReturn CheckStress_3_3_1(WoodIOManager woodIOManager)
        {
            // The manager is not read; both stresses are zero, so the ratio is |0 / 1e-9| = 0 and
            // the returned check passes.
            Stress actual = new Stress(0, StressUnit.psi);
            Stress adjustedBendingDesignValue = new Stress(0, StressUnit.psi);

            return CheckStress_3_3_1(actual, adjustedBendingDesignValue);
        }

        /// <summary>
        /// Gets the flexural design equations_ 3_3_2_1a.
        /// </summary>
        /// <param name="m">The mement.</param>
        /// <param name="c">The depth/2.</param>
        /// <param name="i">Moment of Inertia.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetFlexuralDesignEquations_3_3_2_1a(Moment m, Length c, MomentOfInertia i)
        {
            Stress fb = new Stress(m.lb_in * c.inch / i.in4, StressUnit.psi);
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();
            equationLeft.Append("fb = Mc/I = M/S = ");
            equationRight.Append(m.lb_in.ToString("F2"));
            equationRight.Append(" * ");
            equationRight.Append(c.inch.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(i.in4.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append(m.lb_in.ToString("F2"));
            equationRight.Append(" / ");
            // S is derived as I/c only to show the M/S form in the text. With the numbers above, S
            // = 111.15 / 3.625 = 30.66 in^3 and 60,000 / 30.66 gives the same fb; S plays no part
            // in the returned stress.
            SectionModulus s = new SectionModulus(i.in4 / c.inch, SectionModulusUnit.in3);
            equationRight.Append(s.in3.ToString("F2"));
            equationRight.Append(" = ");
            // fb is printed with default formatting, so this part of the text carries full double
            // precision rather than two decimals.
            equationRight.Append(fb.psi.ToString() + " psi");
            return new WoodCodeReturn("3.3.2.1", fb, equationLeft.ToString(), equationRight.ToString(), "Adjusted actual bending stress");
        }

        /// <summary>
        /// Gets the bending design value nds configuration 3 3 2 1a.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetFlexuralDesignEquations_3_3_2_1a(WoodIOManager woodIOManager)
        {
            Moment m = new Moment(0, MomentUnit.kip_in);
            Length c = new Length(0, LengthUnit.inch);
            MomentOfInertia i = new MomentOfInertia(1, MomentOfInertiaUnit.in4);
            return this.GetFlexuralDesignEquations_3_3_2_1a(m, c, i);
        }

        /// <summary>
        /// Gets the flexural design equations_ nds configuration 3 3 2 1b.
        /// </summary>
        /// <param name="m">The moment.</param>
        /// <param name="breath">The breath.</param>
        /// <param name="depth">The depth.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetFlexuralDesignEquations_3_3_2_1b(Moment m, Length breath, Length depth)
        {
            // Rectangular shortcut fb = 6M/(b·d^2), which equals M/S with S = b·d^2/6. Example: M
            // = 60,000 lb·in, b = 3.5 in and d = 7.25 in give 360,000 / 183.97 = 1956.8 psi, the
            // same as the Mc/I route for this section.
            Stress fb = new Stress(m.lb_in * 6 / (breath.inch * depth.inch * depth.inch), StressUnit.psi);
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();
            equationLeft.Append("fb = 6M/bd^2 = ");
            equationRight.Append(" 6 * ");
            equationRight.Append(m.lb_in.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(breath.inch.ToString("F2"));
            equationRight.Append(" * ");
            equationRight.Append(depth.inch.ToString("F2"));
            equationRight.Append(" ^ 2 ");
            equationRight.Append(" = ");
            equationRight.Append(fb.psi.ToString("F2"));
            return new WoodCodeReturn("3.3.2.1", fb, equationLeft.ToString(), equationRight.ToString(), "Adjusted rectangular bending member");
        }

        /// <summary>
        /// Gets the bending design value nds configuration 3 3 2 1b.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetFlexuralDesignEquations_3_3_2_1b(WoodIOManager woodIOManager)
        {
            // With b and d both zero the denominator is zero, and 0/0 in double arithmetic is NaN,
            // so this overload returns fb as NaN.
            Moment m = new Moment(0, MomentUnit.kip_in);
            Length breath = new Length(0, LengthUnit.inch);
            Length depth = new Length(0, LengthUnit.inch);
            return this.GetFlexuralDesignEquations_3_3_2_1b(m, breath, depth);
        }

        /// <summary>
        /// Gets the rect section moment of inertia_ nds configuration 3 3 2 2a.
        /// </summary>
        /// <param name="breath">The breath.</param>
        /// <param name="depth">The depth.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetRectSectionMomentOfInertia_3_3_2_2a(Length breath, Length depth)
        {
            // I = b·d^3/12 in in^4. Example: b = 3.5 in and d = 7.25 in give 3.5 × 381.08 / 12 =
            // 111.15 in^4, the value used in the flexure example above.
            MomentOfInertia i = new MomentOfInertia(breath.inch * depth.inch * depth.inch * depth.inch / 12, MomentOfInertiaUnit.in4);
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();
            equationLeft.Append("I = bd^3/12 = ");
            equationRight.Append(breath.inch.ToString("F2"));
            equationRight.Append(" * ");
            equationRight.Append(depth.inch.ToString("F2"));
            equationRight.Append(" ^3/12 ");
            equationRight.Append(" = ");
            return new WoodCodeReturn("3.3.2.2", i, equationLeft.ToString(), equationRight.ToString(), "Section moment of inertia");
        }

        /// <summary>
        /// Gets the rect section moment of inertia_ nds configuration 3 3 2 2a.
        /// </summary>
        /// <param name="woodIOManager">The input output wood manager.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetRectSectionMomentOfInertia_3_3_2_2a(WoodIOManager woodIOManager)
        {
            Length breath = new Length(0, LengthUnit.inch);
            Length depth = new Length(0, LengthUnit.inch);
            // Zero breadth and depth give I = 0 in^4; the manager is not read.
            return this.GetRectSectionMomentOfInertia_3_3_2_2a(breath, depth);
        }

        /// <summary>
        /// Gets the rect section modulus_ nds configuration 3 3 2 2a.
        /// </summary>
        /// <param name="breath">The breath.</param>
        /// <param name="depth">The depth.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetRectSectionModulus_3_3_2_2a(Length breath, Length depth)
        {
            // S = b·d^2/6 in in^3. Example: a 3.5 × 7.25 in section gives 3.5 × 52.56 / 6 = 30.66
            // in^3, equal to I/c = 111.15 / 3.625 for the same section. The returned value is s.
            SectionModulus s = new SectionModulus(breath.inch * depth.inch * depth.inch / 6, SectionModulusUnit.in3);
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();
            equationLeft.Append("S = bd ^ 2 / 6 = ");
            equationRight.Append(breath.inch.ToString("F2"));
            equationRight.Append(" * ");
            equationRight.Append(depth.inch.ToString("F2"));
            equationRight.Append(" ^ ");
            equationRight.Append(" 2d ");
            equationRight.Append(" / ");
            equationRight.Append(" 6d ");
            equationRight.Append(" = ");
            MomentOfInertia i = new MomentOfInertia(0, MomentOfInertiaUnit.in4);
            equationRight.Append(i.in4.ToString("F2"));
            return new WoodCodeReturn("3.3.2.2", s, equationLeft.ToString(), equationRight.ToString(), "");
        }

        /// <summary>
        /// Gets the rect section modulus_ nds configuration 3 3 2 2a.
        /// </summary>
        /// <param name="woodIOManager">The input output wood manager.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetRectSectionModulus_3_3_2_2a(WoodIOManager woodIOManager)
        {
            Length breath = new Length(0, LengthUnit.inch);
            Length depth = new Length(0, LengthUnit.inch);
            return this.GetRectSectionModulus_3_3_2_2a(breath, depth);
        }

        /// <summary>
        /// Gets the beam stablity factor_ nds configuration 3 3 3.
        /// </summary>
        /// <param name="lu">The spanlegth of the beam.</param>
        /// <param name="breath">The breath of the beam.</param>
        /// <param name="depth">The depth of the beam.</param>
        /// <param name="ch3CLConditions2">C LConditions.</param>
        /// <param name="ch3CLConditions3">C LConditions.</param>
        /// <param name="ch3Table333BeamConditions">The ch3_ table333_ beam conditions.</param>
        /// <param name="EPrimeMin">The Eprime minumum.</param>
        /// <param name="Fb">The Fb.</param>
        /// <returns>A WoodCodeReturn .</returns>
        public WoodCodeReturn GetBeamStabilityFactor_3_3_3(
            Length lu,
            Length breath,
            Length depth,
            Ch3cLConditions3332 ch3CLConditions2,
            Ch3cLConditions3333 ch3CLConditions3,
            Ch3Table333BeamConditions ch3Table333BeamConditions,
            ModulusOfElasticity EPrimeMin,
            Stress Fb)
        {
            WoodCodeReturn temp = BeamStabilityFactor_3_3_3_1(breath, depth);
            if (temp.passed)
            {
                return temp;
            }

            temp = BeamStabilityFactor_3_3_3_2(ch3CLConditions2);
            if (temp.passed)
            {
                return temp;
            }

            temp = BeamStabilityFactor_3_3_3_3(ch3CLConditions3);
            if (temp.passed)
            {
                return temp;
            }

            // lu and d are both taken in feet, so the ratio is unit-free; the 1e-9 keeps a zero
            // depth from dividing by zero. Example: lu = 12 ft and d = 7.25 in = 0.604 ft give
            // 19.86.
            double luOverD = lu.feet / (depth.feet + 1E-9);
            WoodCodeReturn result = new WoodCodeReturn();
            // Band selection keeps this default below 7. From 7 up to, but not including, 14.3 is
            // the middle band, and 14.3 or more is the top band, so each boundary value belongs to
            // the higher band. Example: lu/d = 19.86 picks the top band, and lu/d = 7 exactly
            // picks the middle one.
            Ch3Table333LuOverDepth luOverDBand = Ch3Table333LuOverDepth.LuOverDLessThan7;

            if (luOverD >= 7 && luOverD < 14.3)
            {
                luOverDBand = Ch3Table333LuOverDepth.LuOverDBetween7And14p3;
            }

            if (luOverD >= 14.3)
            {
                luOverDBand = Ch3Table333LuOverDepth.LuOverDMoreThan14p3;
            }

            // This lookup always passes the LuOverDLessThan7 band, whatever luOverD is, and its
            // result only decides whether SlendernessRatio_3_3_3_6 runs. The le that feeds Rb is
            // looked up again inside that method, using the band chosen above.
            if (BeamStabilityFactorLe_3_3_3_4(
                ch3Table333BeamConditions,
                Ch3Table333LuOverDepth.LuOverDLessThan7,
                lu,
                depth) != null)
            {
                // result then carries Rb as a UnitLess in unitVal, which the limit check and the
                // CL formula read through casts.
                result = SlendernessRatio_3_3_3_6(lu, depth, breath, ch3Table333BeamConditions, luOverDBand);
            }

            // 3.3.3.7
            WoodCodeReturn temp2 = SlendernessRatioLimit_3_3_3_7((UnitLess)result.unitVal);

            if (temp2.passed)
            {
                return BeamStabilityFactor_3_3_3_8(EPrimeMin, (UnitLess)result.unitVal, Fb);
            }
            else
            {
                // The result reuses Rb/50 from the limit check but carries empty equation strings
                // and its own message.
                temp = new WoodCodeReturn("3.3.3.7", false, temp2.unitVal, "", "", "slenderness > 50");
                return temp;
            }
        }

        /// <summary>
        /// Gets the beam stablity factor Nds configuration 3 3 3.
        /// </summary>
        /// <param name="woodIOManager">The wood io manger.</param>
        /// <param name="spanNum">The span number.</param>
        /// <param name="ch3CLConditions3332">CL2.</param>
        /// <param name="ch3CLConditions3333">CL3.</param>
        /// <param name="ch3Table333BeamConditions">The lu condition table.</param>
        /// <param name="eprimeMin">The eprime.</param>
        /// <param name="Fb">The fb.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetBeamStabilityFactor_3_3_3(
            WoodIOManager woodIOManager,
            int spanNum,
            Ch3cLConditions3332 ch3CLConditions3332,
            Ch3cLConditions3333 ch3CLConditions3333,
            Ch3Table333BeamConditions ch3Table333BeamConditions,
            ModulusOfElasticity eprimeMin,
            Stress Fb)
        {
            // spanNum selects the span from the manager's geometry, and the section comes from the
            // manager; the remaining arguments pass through unchanged to the explicit overload.
            Length spanlength = woodIOManager.geometry.SpanLength[spanNum];
            Section section = woodIOManager.section;

            // Only rectangular sections are accepted; any other section type throws
            // NotSupportedException, with an empty message, before the cast below is reached.
            if (section.beamSectionType != BeamSectionType.Rectangular)
            {
                throw new NotSupportedException(string.Empty);
            }

            Length breath = ((RectangularSection)section).BeamWidth;

            if (section.beamSectionType != BeamSectionType.Rectangular)
            {
                throw new NotSupportedException(string.Empty);
            }

            Length depth = ((RectangularSection)section).BeamHeight;
            return this.GetBeamStabilityFactor_3_3_3(
                spanlength,
                breath,
                depth,
                ch3CLConditions3332,
                ch3CLConditions3333,
                ch3Table333BeamConditions,
                eprimeMin,
                Fb);
        }

        private WoodCodeReturn BeamStabilityFactor_3_3_3_1(Length breath, Length depth)
        {
            WoodCodeReturn result = new WoodCodeReturn("3.3.3.1", false, new UnitLess(double.MaxValue), "d > b, Not applicable");
            if (breath.inch >= depth.inch)
            {
                result = new WoodCodeReturn("3.3.3.1", new UnitLess(1), "d < b");
            }

            return result;
        }

        /// <summary>
        /// Beams the stability factor_3_3_3_1.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn BeamStabilityFactor_3_3_3_1(WoodIOManager woodIOManager)
        {
            // Both dimensions are zero, so 0 ≥ 0 holds and the applicable branch returns CL = 1.
            Length breath = new Length(0, LengthUnit.inch);
            Length depth = new Length(0, LengthUnit.inch);
            return BeamStabilityFactor_3_3_3_1(breath, depth);
        }

        private WoodCodeReturn BeamStabilityFactor_3_3_3_2(Ch3cLConditions3332 ch3CLConditions)
        {
            WoodCodeReturn result = new WoodCodeReturn("3.3.3.2", false, new UnitLess(double.MaxValue), "3.3.3.2 not applicable");

            if (ch3CLConditions != Ch3cLConditions3332.OtherConditions)
            {
                result = new WoodCodeReturn("3.3.3.2", true, new UnitLess(1), "Fully braced Sawn lumber");
            }

            return result;
        }

        /// <summary>
        /// Beams the stability factor_3_3_3_2.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn BeamStabilityFactor_3_3_3_2(WoodIOManager woodIOManager)
        {
            // OtherConditions is passed, so this overload returns the not-applicable result.
            Ch3cLConditions3332 ch3CLConditions = Ch3cLConditions3332.OtherConditions;
            return BeamStabilityFactor_3_3_3_2(ch3CLConditions);
        }

        private WoodCodeReturn BeamStabilityFactor_3_3_3_3(Ch3cLConditions3333 ch3CLConditions)
        {
            WoodCodeReturn result = new WoodCodeReturn("3.3.3.3", false, new UnitLess(double.MaxValue), "NDS section 3.3.3.3 is not applicable. cL can't be calculated with this criteria");
            if (ch3CLConditions != Ch3cLConditions3333.OtherConditions)
            {
                result = new WoodCodeReturn("3.3.3.3", true, new UnitLess(1), "NDS section 3.3.3.3 is applicable");
            }

            return result;
        }

        /// <summary>
        /// Beams the stability factor_3_3_3_3.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn BeamStabilityFactor_3_3_3_3(WoodIOManager woodIOManager)
        {
            // OtherConditions is passed again, so the result is not applicable.
            Ch3cLConditions3333 ch3CLConditions = Ch3cLConditions3333.OtherConditions;
            return BeamStabilityFactor_3_3_3_3(ch3CLConditions);
        }

        /// <summary>
        /// 3_3_3_4.
        /// </summary>
        /// <param name="ch3Table333BeamConditions">Ch3Table333BeamConditions.</param>
        /// <param name="ch3Table333LuOverDepth">Ch3Table333LuOverDepth.</param>
        /// <param name="lu">Length.</param>
        /// <param name="depth">Length.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn BeamStabilityFactorLe_3_3_3_4(
            Ch3Table333BeamConditions ch3Table333BeamConditions,
            Ch3Table333LuOverDepth ch3Table333LuOverDepth,
            Length lu,
            Length depth)
        {
            // The whole table is rebuilt for the given lu and depth on every call, so each entry's
            // le already reflects these lengths; nothing is kept between calls.
            List<(Ch3Table333BeamConditions, Ch3Table333LuOverDepth, WoodCodeReturn)> table333Le =
                this.GetTable_3_3_3(lu, depth);

            // The filter keeps the entry whose condition and band both match; each condition-band
            // pair occurs once among the 39 entries, so FirstOrDefault yields that entry. The
            // matched le then has its unit and unit string set to those of lu before it is
            // returned. SlendernessRatio_3_3_3_6 reads le through that unit string.
            var result = table333Le.Where(
                     x => x.Item1 == ch3Table333BeamConditions &&
                     x.Item2 == ch3Table333LuOverDepth).Select(x => x.Item3).FirstOrDefault();
            ((Length)result.unitVal).lengthUnitString = lu.lengthUnitString;
            ((Length)result.unitVal).lengthUnit = lu.lengthUnit;
            return result;
        }

        /// <summary>
        /// Private fallback with zero lengths for a concentrated-load cantilever in the middle
        /// band: le = 1.44·0 + 3·0 = 0.
        /// </summary>
        private WoodCodeReturn BeamStabilityFactorLe_3_3_3_4(WoodIOManager woodIOManager)
        {
            Length lu = new Length(0, LengthUnit.inch);
            Length depth = new Length(0, LengthUnit.inch);
            var ch3Table333BeamConditions = Ch3Table333BeamConditions.Cantilever_ConcentratedLoadAtUnsupportedEnds;
            var ch3Table333LuOverDepth = Ch3Table333LuOverDepth.LuOverDBetween7And14p3;
            return this.BeamStabilityFactorLe_3_3_3_4(ch3Table333BeamConditions, ch3Table333LuOverDepth, lu, depth);
        }

        /// <summary>
        /// Gets the 3 3 3 tables.
        /// </summary>
        /// <param name="lu">The beam span.</param>
        /// <param name="depth">The depth.</param>
        /// <returns>A table.</returns>
        private List<(Ch3Table333BeamConditions, Ch3Table333LuOverDepth, WoodCodeReturn)> GetTable_3_3_3(
            Length lu,
            Length depth)
        {
            // Builds Table 3.3.3 as (beam condition, lu/d band, result) triples, 13 conditions by
            // 3 bands. Every row's le is either a factor times lu or a factor times lu plus 3
            // times depth, computed in the unit that lu displays in.
            var equationLeft = new StringBuilder();
            var equationRight = new StringBuilder();
            List<(Ch3Table333BeamConditions, Ch3Table333LuOverDepth, WoodCodeReturn)> table333Le =
               new List<(Ch3Table333BeamConditions, Ch3Table333LuOverDepth, WoodCodeReturn)>();

            // lengthUnitString must name a public field of Length, such as "feet"; when it is
            // null, the feet field is used. A name that matches no field makes GetField return
            // null, and the GetValue call below then throws.
            var unit = lu.lengthUnitString == null ? typeof(Length).GetField("feet") :
                typeof(Length).GetField(lu.lengthUnitString);
            // Depth is read through the same field as lu, so both numbers share a unit and the
            // a·lu + 3·d formulas stay consistent. Example: lu = 12 ft and d = 7.25 in are read as
            // 12 and 0.604.
            double luValue = Convert.ToDouble(unit.GetValue(lu));
            double depthValue = Convert.ToDouble(unit.GetValue(depth));

            equationLeft.Append("1.33d * lu = ");
            equationRight.Append(" ( ");
            equationRight.Append(" 1.33 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.33 * luValue).ToString("F2"));

            // Each row stores new Length(value, lu.lengthUnit): the number was read through
            // lengthUnitString but is tagged with lengthUnit, so the two must name the same unit
            // for le to mean what it says. For a cantilever with uniform load below 7, le =
            // 1.33·lu, e.g. 1.33 × 12 = 15.96 ft.
            table333Le.Add((
               Ch3Table333BeamConditions.Cantilever_UniformlyDistributedLoad,
               Ch3Table333LuOverDepth.LuOverDLessThan7,
               new WoodCodeReturn("Table 3.3.3", new Length(1.33 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Uniformly distributed load ")));

            // The builders are cleared after every row. Each row's strings were already copied by
            // ToString, so clearing only keeps the next row's text from containing this one.
            equationLeft.Clear();
            equationRight.Clear();

            // For this condition the middle and top bands share le = 0.9·lu + 3·d; with lu = 12 ft
            // and d = 0.604 ft both give 10.8 + 1.81 = 12.61 ft.
            equationLeft.Append("0.9 * lu + 3 * depth = ");
            equationRight.Append(" 0.9 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" + 3 * ");
            equationRight.Append(depthValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append(((0.9 * luValue) + (3 * depthValue)).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.Cantilever_UniformlyDistributedLoad,
               Ch3Table333LuOverDepth.LuOverDBetween7And14p3,
                new WoodCodeReturn("Table 3.3.3", new Length((0.9 * luValue) + (3 * depthValue), lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Uniformly distributed load ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("0.9 * lu + 3 * depth = ");
            equationRight.Append(" 0.9 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" + 3 * ");
            equationRight.Append(depthValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append(((0.9 * luValue) + (3 * depthValue)).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.Cantilever_UniformlyDistributedLoad,
               Ch3Table333LuOverDepth.LuOverDMoreThan14p3,
                new WoodCodeReturn("Table 3.3.3", new Length((0.9 * luValue) + (3 * depthValue), lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Uniformly distributed load ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.87 * lu = ");
            equationRight.Append(" 1.87 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.87 * luValue).ToString("F2"));

            // Cantilever with a concentrated load at the unsupported end: le = 1.87·lu below 7
            // (22.44 ft for lu = 12 ft), and 1.44·lu + 3·d in both higher bands (17.28 + 1.81 =
            // 19.09 ft).
            table333Le.Add((
               Ch3Table333BeamConditions.Cantilever_ConcentratedLoadAtUnsupportedEnds,
               Ch3Table333LuOverDepth.LuOverDLessThan7,
                new WoodCodeReturn("Table 3.3.3", new Length(1.87 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-cantilever_concentrated load ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.44 * lu + 3 * depth = ");
            equationRight.Append(" 1.44 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" + 3 * ");
            equationRight.Append((depthValue).ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append(((1.44 * luValue) + (3 * depthValue)).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.Cantilever_ConcentratedLoadAtUnsupportedEnds,
               Ch3Table333LuOverDepth.LuOverDBetween7And14p3,
                new WoodCodeReturn("Table 3.3.3", new Length((1.44 * luValue) + (3 * depthValue), lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-cantilever_concentrated load ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.44 * lu + 3 * depth = ");
            equationRight.Append(" 1.44 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" + 3 * ");
            equationRight.Append(depthValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append(((1.44 * luValue) + (3 * depthValue)).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.Cantilever_ConcentratedLoadAtUnsupportedEnds,
               Ch3Table333LuOverDepth.LuOverDMoreThan14p3,
                new WoodCodeReturn("Table 3.3.3", new Length((1.44 * luValue) + (3 * depthValue), lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-cantilever_concentrated load ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("2.06 * lu = ");
            equationRight.Append(" 2.06 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((2.06 * luValue).ToString("F2"));

            // Single span with uniform load: le = 2.06·lu below 7 (24.72 ft for lu = 12 ft), and
            // 1.63·lu + 3·d in both higher bands (19.56 + 1.81 = 21.37 ft).
            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_UniformlyDistributedLoad,
               Ch3Table333LuOverDepth.LuOverDLessThan7,
                new WoodCodeReturn("Table 3.3.3", new Length(2.06 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Uniformly distributed load ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.63 * lu + 3 * depth = ");
            equationRight.Append(" 1.63 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" + 3 * ");
            equationRight.Append((depthValue).ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append(((1.63 * luValue) + (3 * depthValue)).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_UniformlyDistributedLoad,
               Ch3Table333LuOverDepth.LuOverDBetween7And14p3,
                new WoodCodeReturn("Table 3.3.3", new Length((1.63 * luValue) + (3 * depthValue), lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Uniformly distributed load ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.63 * lu + 3 * depth = ");
            equationRight.Append(" 1.63 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" + 3 * ");
            equationRight.Append(depthValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append(((1.63 * luValue) + (3 * depthValue)).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_UniformlyDistributedLoad,
               Ch3Table333LuOverDepth.LuOverDMoreThan14p3,
               new WoodCodeReturn("Table 3.3.3", new Length((1.63 * luValue) + (3 * depthValue), lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Uniformly distributed load ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.80 * lu = ");
            equationRight.Append(" 1.80 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.8 * luValue).ToString("F2"));

            // Single span with a centre concentrated load and no intermediate support: le =
            // 1.80·lu below 7 (21.60 ft for lu = 12 ft), and 1.37·lu + 3·d above that (16.44 +
            // 1.81 = 18.25 ft).
            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_ConcentratedLoadAtCenterNoIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDLessThan7,
                new WoodCodeReturn("Table 3.3.3", new Length(1.8 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Concentrated no intermediate lateral support ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.37 * lu + 3 * depth = ");
            equationRight.Append(" 1.37 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" + 3 * ");
            equationRight.Append((depthValue).ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append(((1.37 * luValue) + (3 * depthValue)).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_ConcentratedLoadAtCenterNoIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDBetween7And14p3,
                new WoodCodeReturn("Table 3.3.3", new Length((1.37 * luValue) + (3 * depthValue), lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Concentrated no intermediate lateral support ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.37 * lu + 3 * depth = ");
            equationRight.Append(" 1.37 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" + 3 * ");
            equationRight.Append((depthValue).ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append(((1.37 * luValue) + (3 * depthValue)).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_ConcentratedLoadAtCenterNoIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDMoreThan14p3,
                new WoodCodeReturn("Table 3.3.3", new Length((1.37 * luValue) + (3 * depthValue), lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Concentrated no intermediate lateral support ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.11 * lu = ");
            equationRight.Append(" 1.11 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.11 * luValue).ToString("F2"));

            // With intermediate lateral support at the centre load, all three bands use 1.11·lu,
            // so the chosen band makes no difference: 13.32 ft for lu = 12 ft.
            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_ConcentratedLoadAtCenterWithIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDLessThan7,
                new WoodCodeReturn("Table 3.3.3", new Length(1.11 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Concentrated with intermediate lateral support ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.11 * lu = ");
            equationRight.Append(" 1.11 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.11 * luValue).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_ConcentratedLoadAtCenterWithIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDBetween7And14p3,
                new WoodCodeReturn("Table 3.3.3", new Length(1.11 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Concentrated with intermediate lateral support ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.11 * lu = ");
            equationRight.Append(" 1.11 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.11 * luValue).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_ConcentratedLoadAtCenterWithIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDMoreThan14p3,
                new WoodCodeReturn("Table 3.3.3", new Length(1.11 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Concentrated with intermediate lateral support ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.68 * lu = ");
            equationRight.Append(" 1.68 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.68 * luValue).ToString("F2"));

            // From here each multi-load condition uses a single factor times lu in all three
            // bands; two loads at third points use 1.68, giving 20.16 ft for lu = 12 ft.
            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_TwoEqualConcentratedLoadAtOneThirdAndCorrespondingIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDLessThan7,
                new WoodCodeReturn("Table 3.3.3", new Length(1.68 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Two equal concentrated ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.68 * lu = ");
            equationRight.Append(" 1.68 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.68 * luValue).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_TwoEqualConcentratedLoadAtOneThirdAndCorrespondingIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDBetween7And14p3,
                new WoodCodeReturn("Table 3.3.3", new Length(1.68 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Two equal concentrated ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.68 * lu = ");
            equationRight.Append(" 1.68 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.68 * luValue).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_TwoEqualConcentratedLoadAtOneThirdAndCorrespondingIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDMoreThan14p3,
                new WoodCodeReturn("Table 3.3.3", new Length(1.68 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Two equal concentrated ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.54 * lu = ");
            equationRight.Append(" 1.54 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.54 * luValue).ToString("F2"));

            // Three loads at quarter points: 1.54·lu in every band, e.g. 18.48 ft for lu = 12 ft.
            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_ThreeEqualConcentratedLoadAtOneForthAndCorrespondingIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDLessThan7,
                new WoodCodeReturn("Table 3.3.3", new Length(1.54 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Three equal concentrated ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.54 * lu = ");
            equationRight.Append(" 1.54 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.54 * luValue).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_ThreeEqualConcentratedLoadAtOneForthAndCorrespondingIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDBetween7And14p3,
               new WoodCodeReturn("Table 3.3.3", new Length(1.54 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Three equal concentrated ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.54 * lu = ");
            equationRight.Append(" 1.54 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.54 * luValue).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_ThreeEqualConcentratedLoadAtOneForthAndCorrespondingIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDMoreThan14p3,
                new WoodCodeReturn("Table 3.3.3", new Length(1.54 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Three equal concentrated ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.68 * lu = ");
            equationRight.Append(" 1.68 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.68 * luValue).ToString("F2"));

            // Four loads at fifth points: 1.68·lu in every band, e.g. 20.16 ft for lu = 12 ft.
            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_FourEqualConcentratedLoadAtOneFifthAndCorrespondingIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDLessThan7,
                new WoodCodeReturn("Table 3.3.3", new Length(1.68 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Three equal concentrated ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.68 * lu = ");
            equationRight.Append(" 1.68 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.68 * luValue).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_FourEqualConcentratedLoadAtOneFifthAndCorrespondingIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDBetween7And14p3,
                new WoodCodeReturn("Table 3.3.3", new Length(1.68 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Three equal concentrated ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.68 * lu = ");
            equationRight.Append(" 1.68 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.68 * luValue).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_FourEqualConcentratedLoadAtOneFifthAndCorrespondingIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDMoreThan14p3,
                new WoodCodeReturn("Table 3.3.3", new Length(1.68 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Three equal concentrated ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.73 * lu = ");
            equationRight.Append(" 1.73 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.73 * luValue).ToString("F2"));

            // Five loads at sixth points: 1.73·lu in every band, e.g. 20.76 ft for lu = 12 ft.
            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_FiveEqualConcentratedLoadAtOneSixthAndCorrespondingIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDLessThan7,
                new WoodCodeReturn("Table 3.3.3", new Length(1.73 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Four equal concentrated ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.73 * lu = ");
            equationRight.Append(" 1.73 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.73 * luValue).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_FiveEqualConcentratedLoadAtOneSixthAndCorrespondingIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDBetween7And14p3,
                new WoodCodeReturn("Table 3.3.3", new Length(1.73 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Four equal concentrated ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.73 * lu = ");
            equationRight.Append(" 1.73 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.73 * luValue).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_FiveEqualConcentratedLoadAtOneSixthAndCorrespondingIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDMoreThan14p3,
                new WoodCodeReturn("Table 3.3.3", new Length(1.73 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Four equal concentrated ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.78 * lu = ");
            equationRight.Append(" 1.78 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.78 * luValue).ToString("F2"));

            // Six loads at seventh points: 1.78·lu in every band, e.g. 21.36 ft for lu = 12 ft.
            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_SixEqualConcentratedLoadAtOneSeventhAndCorrespondingIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDLessThan7,
                new WoodCodeReturn("Table 3.3.3", new Length(1.78 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Five equal concentrated ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.78 * lu = ");
            equationRight.Append(" 1.78 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.78 * luValue).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_SixEqualConcentratedLoadAtOneSeventhAndCorrespondingIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDBetween7And14p3,
                new WoodCodeReturn("Table 3.3.3", new Length(1.78 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Five equal concentrated ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.78 * lu = ");
            equationRight.Append(" 1.78 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.78 * luValue).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_SixEqualConcentratedLoadAtOneSeventhAndCorrespondingIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDMoreThan14p3,
                new WoodCodeReturn("Table 3.3.3", new Length(1.78 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-Five equal concentrated ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.84 * lu = ");
            equationRight.Append(" 1.84 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.84 * luValue).ToString("F2"));

            // Seven or more equally spaced loads: 1.84·lu in every band, e.g. 22.08 ft for lu = 12
            // ft.
            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_SevenOrMoreEqualConcentratedLoadAtEqualSpacingAndCorrespondingIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDLessThan7,
                new WoodCodeReturn("Table 3.3.3", new Length(1.84 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-single span beam_six equal concentrated load ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.84 * lu = ");
            equationRight.Append(" 1.84 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.84 * luValue).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_SevenOrMoreEqualConcentratedLoadAtEqualSpacingAndCorrespondingIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDBetween7And14p3,
                new WoodCodeReturn("Table 3.3.3", new Length(1.84 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-single span beam_six equal concentrated load ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.84 * lu = ");
            equationRight.Append(" 1.84 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.84 * luValue).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_SevenOrMoreEqualConcentratedLoadAtEqualSpacingAndCorrespondingIntermediateLateralSupport,
               Ch3Table333LuOverDepth.LuOverDMoreThan14p3,
                new WoodCodeReturn("Table 3.3.3", new Length(1.84 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-single span beam_six equal concentrated load ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.84 * lu = ");
            equationRight.Append(" 1.84 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.84 * luValue).ToString("F2"));

            // Equal end moments: 1.84·lu in every band, the same le as the previous condition.
            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_EqualEndMoments,
               Ch3Table333LuOverDepth.LuOverDLessThan7,
                new WoodCodeReturn("Table 3.3.3", new Length(1.84 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-single span beam_equal end moments ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.84 * lu = ");
            equationRight.Append(" 1.84 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.84 * luValue).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_EqualEndMoments,
               Ch3Table333LuOverDepth.LuOverDBetween7And14p3,
                new WoodCodeReturn("Table 3.3.3", new Length(1.84 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-single span beam_equal end moments ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.84 * lu = ");
            equationRight.Append(" 1.84 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.84 * luValue).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanBeam_EqualEndMoments,
               Ch3Table333LuOverDepth.LuOverDMoreThan14p3,
               new WoodCodeReturn("Table 3.3.3", new Length(1.84 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-single span beam_equal end moments ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.84 * lu = ");
            equationRight.Append(" 1.84 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.84 * luValue).ToString("F2"));

            // Stored le for the remaining conditions: 2.06·lu below 7, 1.63·lu + 3·d from 7 up to
            // 14.3, and 1.84·lu at 14.3 and above. For lu = 12 ft and d = 0.604 ft that gives
            // 24.72, 21.37 and 22.08 ft.
            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions,
               Ch3Table333LuOverDepth.LuOverDLessThan7,
                new WoodCodeReturn("Table 3.3.3", new Length(2.06 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-single span or cantilever beam with other conditions ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("2.06 * lu = ");
            equationRight.Append(" 2.06 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((2.06 * luValue).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions,
               Ch3Table333LuOverDepth.LuOverDBetween7And14p3,
                new WoodCodeReturn("Table 3.3.3", new Length((1.63 * luValue) + (3 * depthValue), lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-single span or cantilever beam with other conditions ")));

            equationLeft.Clear();
            equationRight.Clear();

            equationLeft.Append("1.84 * lu = ");
            equationRight.Append(" 1.84 * ");
            equationRight.Append(luValue.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append((1.84 * luValue).ToString("F2"));

            table333Le.Add((
               Ch3Table333BeamConditions.SingleSpanOrCantileverBeamWithOtherConditions,
               Ch3Table333LuOverDepth.LuOverDMoreThan14p3,
                new WoodCodeReturn("Table 3.3.3", new Length(1.84 * luValue, lu.lengthUnit), equationLeft.ToString(), equationRight.ToString(), "Beam stability factor-single span or cantilever beam with other conditions ")));

            // The 39 rows run in condition order, with bands ascending inside each condition;
            // callers filter the list by condition and band rather than by position.
            return table333Le;
        }

        /// <summary>
        /// Gets the sledernessratio 3 3 3 6.
        /// </summary>
        /// <param name="lu">The legth of the beam.</param>
        /// <param name="depth">The depth of the beam.</param>
        /// <param name="breadth">The breath of the beam.</param>
        /// <param name="ch3Table333BeamConditions">The ch3 eq 3.3-3 conditions.</param>
        /// <param name="ch3Table333LuOverDepth">The ch3 table3.3.3 Lu/d.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn SlendernessRatio_3_3_3_6(Length lu, Length depth, Length breadth, Ch3Table333BeamConditions ch3Table333BeamConditions, Ch3Table333LuOverDepth ch3Table333LuOverDepth)
        {
            // le comes from the table lookup for the given condition and band, and the lookup also
            // sets le's display unit to lu's.
            WoodCodeReturn tableValue = BeamStabilityFactorLe_3_3_3_4(ch3Table333BeamConditions, ch3Table333LuOverDepth, lu, depth);
            Length le = (Length)tableValue.unitVal;
            // Rb = sqrt(le·d / b^2), computed from the feet values, so the unitless result does
            // not depend on display units. Example: le = 21.37 ft, d = 0.604 ft and b = 1.5 in =
            // 0.125 ft give sqrt(12.91 / 0.0156) = sqrt(826) = 28.7. A zero breadth divides by
            // zero, giving infinity, or NaN when le·d is also zero.
            UnitLess ratio = new UnitLess(Math.Sqrt((le.feet * depth.feet) / breadth.feet / breadth.feet));
            // The three displayed lengths are read through le's unit field, which matches lu's
            // after the lookup, so the printed equation uses one unit throughout; a null unit
            // string falls back to feet.
            var unit = le.lengthUnitString == null ? typeof(Length).GetField("feet") :
                typeof(Length).GetField(le.lengthUnitString);
            double leValue = Convert.ToDouble(unit.GetValue(le));
            double depthValue = Convert.ToDouble(unit.GetValue(depth));
            double breadthValue = Convert.ToDouble(unit.GetValue(breadth));

            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();
            equationLeft.Append("R_b = \\sqrt(l_e d / b ^ 2) = ");
            equationRight.Append(" \\sqrt { ");
            equationRight.Append(leValue.ToString("F2"));
            equationRight.Append(" * ");
            equationRight.Append(depthValue.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(breadthValue.ToString("F2"));
            equationRight.Append(" ^2} ");
            equationRight.Append(" = ");
            equationRight.Append(ratio.val.ToString("F2"));

            return new WoodCodeReturn("3.3.3.6", ratio, equationLeft.ToString(), equationRight.ToString(), "Slenderness ratio for bending members.");
        }

        /// <summary>
        /// Gets the slenderness ratio 3 3 3 6.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn SlendernessRatio_3_3_3_6(WoodIOManager woodIOManager)
        {
            // All lengths are zero, so le = 0 and Rb = sqrt(0·0/0/0) = NaN for the default
            // concentrated-load cantilever in the middle band.
            Length lu = new Length(0, LengthUnit.inch);
            Length depth = new Length(0, LengthUnit.inch);
            Length breadth = new Length(0, LengthUnit.inch);
            Ch3Table333BeamConditions ch3Table333BeamConditions = Ch3Table333BeamConditions.Cantilever_ConcentratedLoadAtUnsupportedEnds;
            Ch3Table333LuOverDepth ch3Table333LuOverDepth = Ch3Table333LuOverDepth.LuOverDBetween7And14p3;
            return SlendernessRatio_3_3_3_6(lu, depth, breadth, ch3Table333BeamConditions, ch3Table333LuOverDepth);
        }

        /// <summary>
        /// Gets the slederness ratio imit 3 3 3 7.
        /// </summary>
        /// <param name="Rb">The bslenderness ratio.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn SlendernessRatioLimit_3_3_3_7(UnitLess Rb)
        {
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();
            equationLeft.Append("Rb / 50 = ");
            equationRight.Append(Rb.val.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append("50");
            equationRight.Append(" = ");
            // Passes when Rb ≤ 50 and reports Rb/50 as the utilisation. Example: Rb = 28.7 gives
            // 0.574 and passes, and Rb = 50 gives exactly 1 and passes. A NaN Rb fails, because
            // every comparison with NaN is false.
            return new WoodCodeReturn("3.3.3.7", Rb.val <= 50, new UnitLess(Rb.val / 50.0), equationLeft.ToString(), equationRight.ToString(), "Slenderness ratio limit check.");
        }

        /// <summary>
        /// Gets the slenderness ratio imit 3 3 3 7.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn SlendernessRatioLimit_3_3_3_7(WoodIOManager woodIOManager)
        {
            // Rb = 0 gives 0/50 = 0 and a passing result.
            UnitLess Rb = new UnitLess(0);
            return SlendernessRatioLimit_3_3_3_7(Rb);
        }

        /// <summary>
        /// Gets the 3 7 1 FBE.
        /// </summary>
        /// <param name="EPrimeMin">The Eprime min.</param>
        /// <param name="Rb">The b.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetFbe(ModulusOfElasticity EPrimeMin, UnitLess Rb)
        {
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();

            // Picks the field of E'min to print: psi by default, the kpa field when the unit
            // string is "mpa", and kg_over_cm2 for that string. The unit string must not be null,
            // since Equals is called on it.
            var name = "psi";
            if(EPrimeMin.modulusOfElasticityUnitString.Equals("mpa"))
            {
                name = "kpa";
            }
            if (EPrimeMin.modulusOfElasticityUnitString.Equals("kg_over_cm2"))
            {
                name = "kg_over_cm2";
            }

            // The chosen field affects only the printed numbers; the returned stress is computed
            // from E'min in psi.
            var unit = typeof(ModulusOfElasticity).GetField(name);
            double ePrimeMinValue = Convert.ToDouble(unit.GetValue(EPrimeMin));

            equationLeft.Append("fbE = 1.2 * E'min / Rb^2 = ");
            equationRight.Append(" 1.2 * ");
            equationRight.Append(ePrimeMinValue.ToString("F0"));
            equationRight.Append(" / ");
            equationRight.Append(Rb.val.ToString("F2"));
            equationRight.Append(" ^2 = ");
            equationRight.Append((1.2 * ePrimeMinValue / Rb.val / Rb.val).ToString("F0"));

            // FbE = 1.2·E'min/Rb^2 in psi. Example: E'min = 580,000 psi and Rb = 28.7 give 696,000
            // / 826 = 842.6 psi. Rb = 0 divides by zero and gives infinity for a nonzero E'min.
            return new WoodCodeReturn("3.7.1", new Stress(EPrimeMin.psi * 1.2 / Rb.val / Rb.val, StressUnit.psi), equationLeft.ToString(), equationRight.ToString(), "Critical buckling design value");
        }

        /// <summary>
        /// Gets the beam stability factor NDS 3 3 3 8.
        /// </summary>
        /// <param name="EPrimeMin">The prime min.</param>
        /// <param name="Rb">The b.</param>
        /// <param name="Fb">The fb.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn BeamStabilityFactor_3_3_3_8(ModulusOfElasticity EPrimeMin, UnitLess Rb, Stress Fb)
        {
            // Chooses the field through which E'min is printed, falling back to ksi when the unit
            // string is null; this value is used only in the text written by the local GetFbe.
            FieldInfo unit = EPrimeMin.modulusOfElasticityUnitString == null ?
                typeof(ModulusOfElasticity).GetField("ksi") : typeof(ModulusOfElasticity).GetField(EPrimeMin.modulusOfElasticityUnitString);
            double ePrimeMinToDouble = Convert.ToDouble(unit.GetValue(EPrimeMin));

            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();

            /* Calculate Stress(Fbe) per 3.7.1 Eq 3.7-3 */
            Stress GetFbe()
            {
                // The local function appends to the same builders the method returns, and those
                // builders are cleared before the CL text is written, so only its computed stress
                // survives. FbE itself is formed from E'min in psi.
                equationLeft.Append("1.2 * EPrimeMin / Rb / Rb = ");
                equationRight.Append(" 1.2 ");
                equationRight.Append(ePrimeMinToDouble.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(Rb.val.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(Rb.val.ToString("F2"));
                equationRight.Append(" = ");
                equationRight.Append(((1.2 * ePrimeMinToDouble) / Rb.val / Rb.val).ToString("F0"));
                return new Stress(EPrimeMin.psi * 1.2 / Rb.val / Rb.val, StressUnit.psi);
            }

            Stress GetFbStar()
            {
                return Fb;
            }

            // Fb* and FbE are both read through the field named by Fb's unit string, or psi when
            // it is null, so their ratio is the same whatever that unit is.
            var stressunit = Fb.stressUnitString == null ? typeof(Stress).GetField("psi") :
                typeof(Stress).GetField(Fb.stressUnitString);
            Stress FbStar = GetFbStar();
            Stress FbE = GetFbe();
            double FbStarPsi = Convert.ToDouble(stressunit.GetValue(FbStar));
            double FbEPsi = Convert.ToDouble(stressunit.GetValue(FbE));
            // With a = FbE/Fb*, the first term is (1 + a)/1.9 and CL = term − sqrt(term^2 −
            // a/0.95). The square-root argument equals (a^2 − 1.8a + 1)/3.61, which is positive
            // for every real a. Example: FbE = 842.6 psi and Fb* = 1500 psi give a = 0.562, term =
            // 0.822 and CL = 0.822 − sqrt(0.0843) = 0.532. A zero Fb* divides by zero.
            double tempCL = (1.0 + (FbEPsi / FbStarPsi)) / 1.9;

            // 3.7.1 Eq. 3.7-2
            UnitLess result = new UnitLess(tempCL - Math.Sqrt((tempCL * tempCL) - (FbEPsi / FbStarPsi / 0.95)));

            // 3.7.1 Eq. 3.7-1
            equationRight.Clear();
            // Both builders are emptied here (the right one just above), so the returned strings
            // hold only the CL equation, with FbE and Fb* printed as whole numbers.
            equationLeft.Clear();
            equationLeft.Append("CL = (1 + \\frac{f_{be}} {fb^*}) / 1.9 - \\sqrt{\\left[((1 + \\frac{f_{be}}{ fb^*}) / 1.9 \\right]^2 - \\frac{f_{be}}{fb^* / 0.95} }");
            equationRight.Append(" = (1 + \\frac{");
            equationRight.Append(FbEPsi.ToString("F0"));
            equationRight.Append(" }{ ");
            equationRight.Append(FbStarPsi.ToString("F0"));
            equationRight.Append(" }) / 1.9 - ");
            equationRight.Append(" \\sqrt{\\left[( 1 + \\frac{");
            equationRight.Append(FbEPsi.ToString("F0"));
            equationRight.Append(" }{ ");
            equationRight.Append(FbStarPsi.ToString("F0"));
            equationRight.Append(" }) / 1.9 \\right] ^ 2 - \\frac{");
            equationRight.Append(FbEPsi.ToString("F0"));
            equationRight.Append(" }{ ");
            equationRight.Append(FbStarPsi.ToString("F0"));
            equationRight.Append(" / 0.95} ");
            equationRight.Append(" } = ");
            equationRight.Append(result.val.ToString("F2"));
            return new WoodCodeReturn("3.3.3.8", result, equationLeft.ToString(), equationRight.ToString(), "Stability factor");
        }

        /// <summary>
        /// Gets the beam stability factor NDS 3 3 3 8.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn BeamStabilityFactor_3_3_3_8(WoodIOManager woodIOManager)
        {
            // All inputs are zero, so FbE = 0/0 = NaN and CL comes out NaN as well.
            Stress Fb = new Stress(0, StressUnit.psi);
            ModulusOfElasticity ePrimeMin = new ModulusOfElasticity(0, ModulusOfElasticityUnit.psi);
            UnitLess Rb = new UnitLess(0);
            return BeamStabilityFactor_3_3_3_8(ePrimeMin, Rb, Fb);
        }

        /// <summary>
        /// Gets the Fvprime Eq 3.4-1.
        /// </summary>
        /// <param name="v">The shear.</param>
        /// <param name="q">Q.</param>
        /// <param name="i">Moment of inertia.</param>
        /// <param name="b">The breath.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn Getfv_3_4_2(
            Force v,
            SectionModulus q,
            MomentOfInertia i,
            Length b)
        {
            // fv = V·Q/(I·b) in psi; Q is passed as a SectionModulus because it is a first moment
            // of area in in^3. Example: V = 2000 lb on a 3.5 × 7.25 in rectangle, with Q = b·d^2/8
            // = 23.0 in^3 and I = 111.15 in^4, gives 46,000 / 389.0 = 118.2 psi.
            Stress fv = new Stress(v.lb * q.in3 / i.in4 / b.inch, StressUnit.psi);
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();
            equationLeft.Append("fv = VQ/Ib= ");
            equationRight.Append(v.lb.ToString("F2"));
            equationRight.Append(" * ");
            equationRight.Append(q.in3.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(i.in4.ToString("F2"));
            equationRight.Append(" * ");
            equationRight.Append(b.inch.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append(fv.psi.ToString("F2"));
            return new WoodCodeReturn("eq. 3.4-1", fv, string.Empty, "fv = VQ/Ib", "Actual shear stress parallel to grain");
        }

        public WoodCodeReturn Getfv_3_4_2(WoodIOManager woodIOManager)
        {
            // All zeros make fv = 0/0 = NaN.
            Force v = new Force(0, ForceUnit.lb);
            SectionModulus q = new SectionModulus(0, SectionModulusUnit.in3);
            MomentOfInertia i = new MomentOfInertia(0, MomentOfInertiaUnit.in4);
            Length b = new Length(0, LengthUnit.inch);

            return Getfv_3_4_2(v, q, i, b);
        }

        /// <summary>
        /// Gets the Fvprime Eq 3.4-1.
        /// </summary>
        /// <param name="v">The shear.</param>
        /// <param name="d">Depth of the beam.</param>
        /// <param name="b">The breath.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn Getfv_3_4_2b(
            Force v,
            Length d,
            Length b)
        {
            // Rectangular form fv = 3V/(2·b·d). Example: V = 2000 lb, b = 3.5 in and d = 7.25 in
            // give 6000 / 50.75 = 118.2 psi, equal to the VQ/Ib result for the same section.
            Stress fv = new Stress(3 * v.lb / (2 * b.inch * d.inch), StressUnit.psi);
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();
            equationLeft.Append("fv = 3V / 2bd = ");
            equationRight.Append(" 3 * ");
            equationRight.Append(v.lb.ToString("F2"));
            equationRight.Append(" / 2 * ");
            equationRight.Append(b.inch.ToString("F2"));
            equationRight.Append(" * ");
            equationRight.Append(d.inch.ToString("F2"));
            equationRight.Append(" = ");
            equationRight.Append(fv.psi.ToString("F2"));

            return new WoodCodeReturn("eq. 3.4-2", fv, equationLeft.ToString(), equationRight.ToString(), "Actual shear stress parallel to grain");
        }

        /// <summary>
        /// Gets the Fvprime Eq 3.4-2.
        /// </summary>
        /// <param name="v">The shear.</param>
        /// <param name="b">The breath.</param>
        /// <param name="d">Depth of the beam.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetfvRectangular_3_4_2(Force v, Length b, Length d)
        {
            return new WoodCodeReturn();
        }

        /// <summary>
        /// Gets the v from Wood Form 3 4 2 rect.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <returns>A WoodReturn.</returns>
        public WoodCodeReturn GetfvRectangular_3_4_2(WoodIOManager woodIOManager)
        {
            Force v = new Force(0, ForceUnit.lb);
            Length b = new Length(0, LengthUnit.inch);
            Length d = new Length(0, LengthUnit.inch);

            return this.GetfvRectangular_3_4_2(v, b, d);
        }

        /// <summary>
        /// Gets the fvprime3 4 3 2.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <param name="ch3432NotchedBendingMembers">The section type.</param>
        /// <param name="fPrimeV">Fv. Design value for shear parallel to grain adj by other factors.</param>
        /// <param name="dn">Depth of the notch.</param>
        /// <param name="d">Depth of the beam.</param>
        /// <param name="b">Breath of the beam.</param>
        /// <param name="e">Length of the notch.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetAdjustedShear_3_4_3_2(
           WoodIOManager woodIOManager,
           Ch3432NotchedBendingMembers ch3432NotchedBendingMembers,
           Stress fPrimeV,
           Length dn,
           Length d,
           Length b,
           Length e)
        {
            RectangularSection rectangularSection;

            // Dispatches on the notch case, taking the section and notch dimensions from the
            // manager's section and its WoodNotch, and F'v from the argument. The rectangular and
            // compression-side cases cast the section to RectangularSection and the circular case
            // casts it to RoundSection, so a mismatched section type throws InvalidCastException.
            switch (ch3432NotchedBendingMembers)
            {
                case Ch3432NotchedBendingMembers.RectangularCrossSection:
                    rectangularSection = (RectangularSection)woodIOManager.section;
                    return this.GetAdjustedDesignShear_3_4_3_2a(fPrimeV, woodIOManager.section.WoodNotch.Dn, rectangularSection.BeamHeight, rectangularSection.BeamWidth);

                case Ch3432NotchedBendingMembers.CircularCrossSection:
                    RoundSection circularSection = (RoundSection)woodIOManager.section;
                    // For round sections the net area is the circular segment left at the notch, of
                    // depth dn. For example, D = 10 in with dn = 10 in gives 78.54 in^2.
                    double notchRadius = circularSection.Diameter.inch / 2.0;
                    double notchDepth = woodIOManager.section.WoodNotch.Dn.inch;
                    // For dn equal to the radius the formula gives half the circle: D = 10 in and
                    // dn = 5 in yield 25·π/2 − 0 = 39.27 in^2. A dn larger than D puts the Acos
                    // argument below −1 and the square-root argument below zero, and both give
                    // NaN.
                    Area areaNet = new Area(notchRadius * notchRadius * Math.Acos((notchRadius - notchDepth) / notchRadius) - (notchRadius - notchDepth) * Math.Sqrt(2.0 * notchRadius * notchDepth - notchDepth * notchDepth), AreaUnit.in2);
                    // The diameter is passed as the beam depth d in the (dn/d)^2 factor.
                    return this.GetAdjustedDesignShear_3_4_3_2b(fPrimeV, areaNet, woodIOManager.section.WoodNotch.Dn, circularSection.Diameter);

                case Ch3432NotchedBendingMembers.NotRectangularNorCircular:
                    return new WoodCodeReturn();

                case Ch3432NotchedBendingMembers.NothchedOnCompressionSide:
                    rectangularSection = (RectangularSection)woodIOManager.section;
                    return this.GetAdjustedDesignShear_3_4_3_2e(
                        fPrimeV,
                        woodIOManager.section.WoodNotch.Dn,
                        rectangularSection.BeamHeight,
                        rectangularSection.BeamWidth,
                        woodIOManager.section.WoodNotch.e);

                case Ch3432NotchedBendingMembers.GradualNothed:
                    return new WoodCodeReturn();

                case Ch3432NotchedBendingMembers.ConnectionsWithSplitRingConnectors:
                default:
                    return new WoodCodeReturn();
            }
        }

        /// <summary>
        /// Gets the fvprime 3 4 3 2.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetAdjustedShear_3_4_3_2(
            WoodIOManager woodIOManager)
        {
            return new WoodCodeReturn();
        }

        /// <summary>
        /// Gets the rectangular fvprime 3 4 3 2 a.
        /// </summary>
        /// <param name="fPrimeV">Fv. Design value for shear parallel to grain adj by other factors.</param>
        /// <param name="dn">Depth of the notch.</param>
        /// <param name="d">Depth of the beam.</param>
        /// <param name="b">Breath of the beam.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetAdjustedDesignShear_3_4_3_2a(
            Stress fPrimeV,
            Length dn,
            Length d,
            Length b)
        {
            // V'r = (2/3)·F'v·b·dn·(dn/d)^2 in lb. Example: F'v = 180 psi, b = 3.5 in, dn = 6.25
            // in and d = 7.25 in give 2625 × 0.743 = 1950.8 lb. A zero d divides by zero.
            Force vPrime = new Force((2.0 / 3.0) * fPrimeV.psi * b.inch * dn.inch * ((dn.inch * dn.inch) / (d.inch * d.inch)), ForceUnit.lb);
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();
            equationLeft.Append("V'r =(2/3 * f'v * b * dn)*(dn^2 /d^2) = ");
            equationRight.Append(" 2 / 3 * ");
            equationRight.Append(fPrimeV.psi.ToString("F2"));
            equationRight.Append(" * ");
            equationRight.Append(b.inch.ToString("F2"));
            equationRight.Append(" * ");
            equationRight.Append(dn.inch.ToString("F2"));
            equationRight.Append(" ) * (  ");
            equationRight.Append(dn.inch.ToString("F2"));
            equationRight.Append(" ^ 2 / ");
            equationRight.Append(d.inch.ToString("F2"));
            equationRight.Append(" ^ 2 ) ");
            equationRight.Append(" = ");
            equationRight.Append(vPrime.lb.ToString() + " lb");
            return new WoodCodeReturn("3.4.3.2(a)", vPrime, equationLeft.ToString(), equationRight.ToString(), "Adjusted shear for rectangular cross section ");
        }

        /// <summary>
        /// Gets the rectangular group 3 4 3 2 a.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetAdjustedDesignShear_3_4_3_2a(
            WoodIOManager woodIOManager)
        {
            // With dn and d both zero, (0·0)/(0·0) is NaN, and so is the returned force.
            Stress fv = new Stress(0, StressUnit.psi);
            Length dn = new Length(0, LengthUnit.inch);
            Length d = new Length(0, LengthUnit.inch);
            Length b = new Length(0, LengthUnit.inch);
            return this.GetAdjustedDesignShear_3_4_3_2a(fv, dn, d, b);
        }

        /// <summary>
        /// Gets the GetAdjustedDesignShear_3_4_3_2_c circular fvprime 3 4 3 2 b.
        /// </summary>
        /// <param name="fPrimeV">Fb,  design value for shear parallel to grain adj by other factors.</param>
        /// <param name="an">Net area.</param>
        /// <param name="dn">Depth of the notch.</param>
        /// <param name="d">Depth of the beam.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetAdjustedDesignShear_3_4_3_2b(
            Stress fPrimeV,
            Area an,
            Length dn,
            Length d)
        {
            // V'r = (2/3)·F'v·An·(dn/d)^2, using the net area in place of b·dn. Example: F'v = 180
            // psi, An = 39.27 in^2, dn = 5 in and d = 10 in give 4712.4 × 0.25 = 1178.1 lb.
            Force vPrime = new Force((2.0 / 3.0) * fPrimeV.psi * an.in2 * ((dn.inch * dn.inch) / (d.inch * d.inch)), ForceUnit.lb);
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();
            equationLeft.Append("V'r =(2/3 * f'v * An)*(dn^2 / d^2) = ");
            equationRight.Append(" 2 / 3 *");
            equationRight.Append(fPrimeV.psi.ToString("F2"));
            equationRight.Append(" * ");
            equationRight.Append(an.in2.ToString("F2"));
            equationRight.Append(" ) * ( ");
            equationRight.Append(dn.inch.ToString("F2"));
            equationRight.Append(" ^ 2 / ");
            equationRight.Append(d.inch.ToString("F2"));
            equationRight.Append(" ^ 2 ) ");
            equationRight.Append(" = ");
            return new WoodCodeReturn("3.4.3.2(b)", vPrime, equationLeft.ToString(), equationRight.ToString(), "Adjusted shear for circullar cross section ");
        }

        /// <summary>
        /// Gets the Adjusted design shear 3 4 3 2 b.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetAdjustedDesignShear_3_4_3_2b(
             WoodIOManager woodIOManager)
        {
            // Zero dn and d make the (dn/d)^2 factor 0/0, so the result is NaN.
            Stress fv = new Stress(0, StressUnit.psi);
            Area net = new Area(0, AreaUnit.in2);
            Length dn = new Length(0, LengthUnit.inch);
            Length d = new Length(0, LengthUnit.inch);
            return this.GetAdjustedDesignShear_3_4_3_2b(fv, net, dn, d);
        }

        /// <summary>
        /// Gets the 2 3rd of the shear carried by face on the tension side of the beampline 3_4_3_2_e.
        /// </summary>
        /// <param name="fPrimeV">Fb,  design value for shear parallel to grain adj by other factors.</param>
        /// <param name="dn">Depth of the notch.</param>
        /// <param name="d">Depth of the beam.</param>
        /// <param name="b">Breath of the beam.</param>
        /// <param name="e">Distance from edge of the notch to beam.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetAdjustedDesignShear_3_4_3_2e(
            Stress fPrimeV,
            Length dn,
            Length d,
            Length b,
            Length e)
        {
            // V'r = (2/3)·F'v·b·(d − ((d − dn)/dn)·e), where the reduction term divides by dn.
            // Example: F'v = 180 psi, b = 3.5 in, d = 7.25 in, dn = 5.25 in and e = 2 in give 420
            // × (7.25 − 0.762) = 2725 lb. A zero dn divides by zero.
            Force vPrime = new Force((2.0 / 3.0) * fPrimeV.psi * b.inch * (d.inch - (((d.inch - dn.inch) / dn.inch) * (e.inch))), ForceUnit.lb);
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();
            equationLeft.Append("V'r =((2/3) * f'v * b)*(d - (d-dn)/d e) = ");
            equationRight.Append(" 2 / 3 *");
            equationRight.Append(fPrimeV.psi.ToString("F2"));
            equationRight.Append(" * ");
            equationRight.Append(b.inch.ToString("F2"));
            equationRight.Append(" ) * ( ");
            equationRight.Append(d.inch.ToString("F2"));
            equationRight.Append(" - ");
            equationRight.Append(dn.inch.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(dn.inch.ToString("F2"));
            equationRight.Append(" * ");
            equationRight.Append(e.inch.ToString("F2"));
            equationRight.Append(" = ");
            return new WoodCodeReturn("3_4_3_2(e)", vPrime, equationLeft.ToString(), equationRight.ToString(), "Adjusted comprossion face at the end as shown in figure 3D");
        }

        /// <summary>
        /// Gets the Adjusted design shear 3 4 3 2 e.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetAdjustedDesignShear_3_4_3_2e(
            WoodIOManager woodIOManager)
        {
            // All zeros give (0 − 0)/0 = NaN inside the bracket, so the force is NaN.
            Stress fv = new Stress(0, StressUnit.psi);
            Length dn = new Length(0, LengthUnit.inch);
            Length d = new Length(0, LengthUnit.inch);
            Length b = new Length(0, LengthUnit.inch);
            Length e = new Length(0, LengthUnit.inch);

            return this.GetAdjustedDesignShear_3_4_3_2e(fv, dn, d, b, e);
        }

        /// <summary>
        /// Gets the rectangular fvprime 3 4 3 2 a.
        /// </summary>
        /// <param name="fPrimeV">Fv. Design value for shear parallel to grain adj by other factors.</param>
        /// <param name="de">Dept of the connection.</param>
        /// <param name="d">Depth of the beam.</param>
        /// <param name="b">Breath of the beam.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetAdjustedDesignShear_3_4_3_3a(
             Stress fPrimeV,
             Length de,
             Length d,
             Length b)
        {
            // V'r = (2/3)·F'v·b·de·(de/d)^2 in lb. Example: F'v = 180 psi, b = 3.5 in, de = 5 in
            // and d = 7.25 in give 2100 × 0.476 = 998.8 lb.
            Force vPrime = new Force((2.0 / 3.0) * (fPrimeV.psi * b.inch * de.inch) * (de.inch * de.inch / (d.inch * d.inch)), ForceUnit.lb);
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();
            equationLeft.Append("V'r = ((2/3) * f'v * b * de) * (de/d)^2 = ");
            equationRight.Append(" (2 / 3) *");
            equationRight.Append(fPrimeV.psi.ToString("F2"));
            equationRight.Append(" * ");
            equationRight.Append(b.inch.ToString("F2"));
            equationRight.Append(" * ");
            equationRight.Append(de.inch.ToString("F2"));
            equationRight.Append(" ) * ( ");
            equationRight.Append(de.inch.ToString("F2"));
            equationRight.Append(" * ");
            equationRight.Append(de.inch.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(d.inch.ToString("F2"));
            equationRight.Append(" ^ 2 ");
            equationRight.Append(" = ");
            return new WoodCodeReturn("3.4.3.3(a)", vPrime, equationLeft.ToString(), equationRight.ToString(), "When the connection is less than 5 times depth.");
        }

        /// <summary>
        /// Gets the rectangular fvprime 3 4 3 2 a.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetAdjustedDesignShear_3_4_3_3a(
             WoodIOManager woodIOManager)
        {
            // All zeros make the (de/d)^2 factor 0/0, so the force is NaN.
            Stress fv = new Stress(0, StressUnit.psi);
            Length dn = new Length(0, LengthUnit.inch);
            Length d = new Length(0, LengthUnit.inch);
            Length b = new Length(0, LengthUnit.inch);

            return this.GetAdjustedDesignShear_3_4_3_3a(fv, dn, d, b);
        }

        /// <summary>
        /// Checks the s deflection_ 3_5_2.
        /// </summary>
        /// <param name="actual">Total actual deflection.</param>
        /// <param name="spanLength">Span length.</param>
        /// <param name="deflectionLimit">Deflection limit from building code.</param>
        /// <returns>A WoodReturn.</returns>
        public WoodCodeReturn CheckSDeflection_3_5_2(Length actual, Length spanLength, UnitLess deflectionLimit)
        {
            // The allowable deflection is the span in inches divided by the limit ratio. Example:
            // a 144 in span with limit 360 allows 0.4 in, and an actual 0.3 in gives a ratio of
            // 0.75. A zero limit makes the allowable infinite and the ratio 0.
            Length deflection = new Length(spanLength.inch / deflectionLimit.val, LengthUnit.inch);
            UnitLess ratio = new UnitLess(Math.Abs(actual.inch / (deflection.inch + 1e-9)));
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();
            equationLeft.Append("delta = ");
            // The test ratio ≤ 1 decides whether the text uses "<=" with "OK" or ">" with "NG",
            // and whether "delta = " goes into the left text.
            if (ratio.val <= 1)
            {
                equationRight.Append(actual.inch.ToString("F3"));
                equationRight.Append(" inch <= L/");
                equationRight.Append(deflectionLimit.val.ToString() + " = ");
                equationRight.Append(deflection.inch.ToString("F3"));
                equationRight.Append(" inch ");
                return new WoodCodeReturn("IBC Table 1604.3", ratio.val <= deflectionLimit.val, ratio, "", equationRight.ToString(), "OK");
            }

            equationRight.Append(actual.inch.ToString("F3"));
            equationRight.Append(" inch > L/");
            equationRight.Append(deflectionLimit.val.ToString() + " = ");
            equationRight.Append(deflection.inch.ToString("F3"));
            equationRight.Append(" inch ");
            return new WoodCodeReturn("IBC Table 1604.3", ratio.val > deflectionLimit.val, ratio, equationLeft.ToString(), equationRight.ToString(), "NG");
        }

        /// <summary>
        /// Checks the deflection_3_5_2.
        /// </summary>
        /// <param name="actual">The actual.</param>
        /// <param name="adjustedBendingDesignValue">The bending value.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn CheckSDeflection_3_5_2(Length actual, Length adjustedBendingDesignValue)
        {
            // Compares against an allowable deflection given directly as a length, using the same
            // absolute-value ratio and 1e-9 guard as the force checks. Example: 0.3 in against 0.4
            // in gives 0.75 (OK), and 0.5 in against 0.4 in gives 1.25 (NG).
            UnitLess ratio = new UnitLess(Math.Abs((actual.inch / (adjustedBendingDesignValue.inch + 1e-9))));
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();
            equationLeft.Append("delta = ");
            if (ratio.val <= 1)
            {
                equationRight.Append(actual.inch.ToString("F2"));
                equationRight.Append(" inch <= ");
                equationRight.Append(adjustedBendingDesignValue.inch.ToString("F2"));
                equationRight.Append(" inch ");
                return new WoodCodeReturn("IBC Table 1604.3", ratio.val <= 1, ratio, "", equationRight.ToString(), "OK");
            }

            equationRight.Append(actual.inch.ToString("F2"));
            equationRight.Append(" inch > ");
            equationRight.Append(adjustedBendingDesignValue.inch.ToString("F2"));
            equationRight.Append(" inch");
            return new WoodCodeReturn("IBC Table 1604.3", ratio.val <= 1, ratio, equationLeft.ToString(), equationRight.ToString(), "NG");
        }

        /// <summary>
        /// Gets the Fvprime 3 5 2.
        /// </summary>
        /// <param name="deltaST">Short-term deflection.</param>
        /// <param name="deltaLT">Long-term deflection.</param>
        /// <param name="ch3TimeDependentCreepFactor">Ch3TimeDependentCreepFactor.</param>
        /// <returns>A WoodReturn.</returns>
        public WoodCodeReturn GetDeflection_3_5_2(Length deltaST, Length deltaLT, Ch3TimeDependentCreepFactor ch3TimeDependentCreepFactor)
        {
            // The creep factor starts at 0, so an enum value not listed in the switch adds nothing
            // for long-term deflection. SeasonedSawnOrGluedLamTImberOrPrefabIJoistOrComposite uses
            // 1.5, and the four other listed cases use 2.
            WoodCodeReturn result = new WoodCodeReturn("3.5.2", new UnitLess(0));

            switch (ch3TimeDependentCreepFactor)
            {
                case Ch3TimeDependentCreepFactor.SeasonedSawnOrGluedLamTImberOrPrefabIJoistOrComposite:
                    result = new WoodCodeReturn("3.5.2", new UnitLess(1.5));
                    break;

                case Ch3TimeDependentCreepFactor.StructuralGLuedLamWet:
                    result = new WoodCodeReturn("3.5.2", new UnitLess(2));
                    break;

                case Ch3TimeDependentCreepFactor.UnseasonedLumber:
                    result = new WoodCodeReturn("3.5.2", new UnitLess(2));
                    break;

                case Ch3TimeDependentCreepFactor.WoodStructuralPanel:
                    result = new WoodCodeReturn("3.5.2", new UnitLess(2));
                    break;

                case Ch3TimeDependentCreepFactor.CrossLamTimberDry:
                    result = new WoodCodeReturn("3.5.2", new UnitLess(2));
                    break;
            }

            // Total deflection = short-term + factor × long-term, in inches. Example: ΔST = 0.25
            // in and ΔLT = 0.2 in with factor 1.5 give 0.25 + 0.30 = 0.55 in. The factor travels
            // in a WoodCodeReturn only to be unpacked here; the returned object carries the
            // deflection.
            return new WoodCodeReturn("3.5.2", new Length(deltaST.inch + (((UnitLess)result.unitVal).val * deltaLT.inch), LengthUnit.inch));
        }

        /// <summary>
        /// Gets the Fvprime 3 4 3 2.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <returns>A WoodReturn.</returns>
        public WoodCodeReturn GetDeflection_3_5_2(WoodIOManager woodIOManager)
        {
            Length deltaST = new Length(0, LengthUnit.inch);
            Length deltaLT = new Length(0, LengthUnit.inch);
            // Both deflections are zero, so the total is 0 whatever the creep factor.
            Ch3TimeDependentCreepFactor ch3TimeDependentCreepFactor = Ch3TimeDependentCreepFactor.CrossLamTimberDry;
            return this.GetDeflection_3_5_2(deltaST, deltaLT, ch3TimeDependentCreepFactor);
        }

        /// <summary>
        /// Check the stress per NDS spec per3.3.1.
        /// </summary>
        /// <param name="actual">The actual f'b.</param>
        /// <param name="adjustedCompressionDesignValue">The adjusted F'b.</param>
        /// <returns>A boolean value.</returns>
        public WoodCodeReturn CheckCompressionStress_3_6_3(Stress actual, Stress adjustedCompressionDesignValue)
        {
            // No absolute value is taken here, so the ratio keeps the sign of the actual stress.
            // Example: 900 psi against 1200 psi gives 0.75, and a negative actual stress gives a
            // negative ratio, which satisfies ratio ≤ 1.
            double ratio = (actual.psi / (adjustedCompressionDesignValue.psi + 1e-9));
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();
            equationLeft.Append("actual / adjustedCompressionDesignValue + 1e-9 = ");
            equationRight.Append(actual.psi.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(adjustedCompressionDesignValue.psi.ToString("F2"));
            equationRight.Append(" + 1e-9");
            equationRight.Append(" = ");
            WoodCodeReturn result = new WoodCodeReturn("3.6.3", ratio <= 1, new UnitLess(ratio), equationLeft.ToString(), equationRight.ToString(), "The compression stress vs. adjusted design value");
            return result;
        }

        /// <summary>
        /// Check the stress per NDS spec per3.3.1.
        /// </summary>
        /// <param name="woodIOManager">The wood input output manager.</param>
        /// <returns>A WoodCodeReturn objects.</returns>
        public WoodCodeReturn CheckCompressionStress_3_6_3(WoodIOManager woodIOManager)
        {
            // Both stresses are zero, so the ratio is 0/1e-9 = 0 and the check passes.
            Stress actual = new Stress(0, StressUnit.psi);
            Stress adjustedCompressionDesignValue = new Stress(0, StressUnit.psi);

            return CheckCompressionStress_3_6_3(actual, adjustedCompressionDesignValue);
        }

        /// <summary>
        /// Gets the cp.
        /// </summary>
        /// <param name="ch3ColumnLateralSupport">CompressionMemberssupport.</param>
        /// <returns>A WoodReturn.</returns>
        public WoodCodeReturn GetCp_3_7(Ch3ColumnLateralSupport ch3ColumnLateralSupport)
        {
            UnitLess cp = (UnitLess)GetCp_3_7_1_1(ch3ColumnLateralSupport).unitVal;

            if (cp.val == 1)
            {
                return GetCp_3_7_1_1(ch3ColumnLateralSupport);
            }

            return new WoodCodeReturn();
        }

        /// <summary>
        /// Gets the cp.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <returns>A WoodReturn.</returns>
        public WoodCodeReturn GetCp_3_7(WoodIOManager woodIOManager)
        {
            // The default support value is supported throughout the length, so this overload
            // returns Cp = 1.
            Ch3ColumnLateralSupport ch3ColumnLateralSupport = Ch3ColumnLateralSupport.CompressionMemberSupportedThruLength;
            return GetCp_3_7(ch3ColumnLateralSupport);
        }

        /// <summary>
        /// Gets the cp.
        /// </summary>
        /// <param name="ch3ColumnLateralSupport">CompressionMemberssupport.</param>
        /// <returns>A WoodReturn.</returns>
        public WoodCodeReturn GetCp_3_7_1_1(Ch3ColumnLateralSupport ch3ColumnLateralSupport)
        {
            // Support throughout the length gives Cp = 1; every other support value returns
            // 1,000,000 with a message that points to Le and slenderness.
            if (ch3ColumnLateralSupport == Ch3ColumnLateralSupport.CompressionMemberSupportedThruLength)
            {
                return new WoodCodeReturn("3.7.1.1", new UnitLess(1), "The compression member is supported through its length");
            }
            else
            {
                return new WoodCodeReturn("3.7.1.1", new UnitLess(1000 * 1000), "The compression member is not supported through its length. Consider Le and slenderness");
            }
        }

        /// <summary>
        /// Gets the cp.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <returns>A WoodReturn.</returns>
        public WoodCodeReturn GetCp_3_7_1_1(WoodIOManager woodIOManager)
        {
            Ch3ColumnLateralSupport ch3ColumnLateralSupport = Ch3ColumnLateralSupport.CompressionMemberSupportedThruLength;
            return GetCp_3_7_1_1(ch3ColumnLateralSupport);
        }

        /// <summary>
        /// Gets the effective length 3 7 1 2.
        /// </summary>
        /// <param name="ch3ColumnLateralSupport">Ch3ColumnLateralSupport.</param>
        /// <param name="length">Member length.</param>
        /// <param name="ke">buckling length coef.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn GetEffectiveLength_3_7_1_2(Ch3ColumnLateralSupport ch3ColumnLateralSupport, Length length, UnitLess ke)
        {
            if (ch3ColumnLateralSupport == Ch3ColumnLateralSupport.CompressionMemberSupportedThruLength)
            {
                return new WoodCodeReturn("3.7.1.1", new Length(length.inch, LengthUnit.inch), "The compression member is supported through its length");
            }
            else
            {
                return new WoodCodeReturn("3.7.1.2", new Length(ke.val * length.inch, LengthUnit.inch), "The effective length");
            }
        }

        /// <summary>
        /// Gets the the effective length 3 7 1 2.
        /// </summary>
        /// <param name="woodIOManager">The wood IO manager.</param>
        /// <returns>A WoodReturn.</returns>
        public WoodCodeReturn GetEffectiveLength_3_7_1_2(WoodIOManager woodIOManager)
        {
            // With the supported-throughout default, le = 0 and ke is not used.
            Length length = new Length(0, LengthUnit.inch);
            UnitLess ke = new UnitLess(0);
            Ch3ColumnLateralSupport ch3ColumnLateralSupport = Ch3ColumnLateralSupport.CompressionMemberSupportedThruLength;
            return GetEffectiveLength_3_7_1_2(ch3ColumnLateralSupport, length, ke);
        }

        /// <summary>
        /// Checks the slenderness 3 7 1 3.
        /// </summary>
        /// <param name="ch3ColumnLateralSupport">Ch3ColumnLateralSupport.</param>
        /// <param name="length">Length of the member.</param>
        /// <param name="ke">Buckling length coef.</param>
        /// <param name="section">The section of the wood.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn CheckSlenderness_3_7_1_3(
            Ch3ColumnLateralSupport ch3ColumnLateralSupport,
            Length length,
            UnitLess ke,
            Section section)
        {
            Length le = (Length)GetEffectiveLength_3_7_1_2(ch3ColumnLateralSupport, length, ke).unitVal;

            if (section is RectangularSection)
            {
                RectangularSection rectSection = (RectangularSection)section;
                // For rectangles the larger of le/b and le/d is reported; since both divide the
                // same le, this is the ratio over the smaller side. Example: le = 96 in on a 1.5 ×
                // 5.5 in section gives 64 and 17.5, so 64 is reported and the check fails.
                double slenderness = Math.Max(le.inch / rectSection.BeamWidth.inch, le.inch / rectSection.BeamHeight.inch);
                StringBuilder equationLeft = new StringBuilder();
                StringBuilder equationRight = new StringBuilder();
                equationLeft.Append("Length)le) / sec.BeamWidth = ");
                equationRight.Append(le.ToString());
                equationRight.Append(" / ");
                equationRight.Append(rectSection.BeamHeight.inch.ToString("F2"));
                equationRight.Append(" = ");

                // Only a ratio strictly above 50 fails, so exactly 50 passes. A zero width or
                // height with a nonzero le divides by zero and gives infinity, which fails.
                if (le.inch / rectSection.BeamWidth.inch > 50 || le.inch / rectSection.BeamHeight.inch > 50)
                {
                    return new WoodCodeReturn("3.7.1.3", false, new UnitLess(slenderness), "Beam section slenderness ratio is bigger than 50");
                }

                return new WoodCodeReturn("3.7.1.3", true, new UnitLess(slenderness), "Beam section slenderness ratio is less than 50");
            }
            else if (section is RoundSection)
            {
                // Round sections use le/D; for example, le = 120 in and D = 8 in give 15, which
                // passes. Sections of neither type fall through to a default WoodCodeReturn.
                RoundSection roundSection = (RoundSection)section;
                if (le.inch / roundSection.Diameter.inch > 50)
                {
                    return new WoodCodeReturn("3.7.1.3", false, new UnitLess(le.inch / roundSection.Diameter.inch), "Beam section slenderness ratio is bigger than 50");
                }

                return new WoodCodeReturn("3.7.1.3", true, new UnitLess(le.inch / roundSection.Diameter.inch), "Beam section slenderness ratio is less than 50");
            }

            return new WoodCodeReturn();
        }

        /// <summary>
        /// Checks the slenderness 3 7 1 3.
        /// </summary>
        /// <param name="woodIOManager">The wood IO manager.</param>
        /// <returns>A WoodCodeReturn.</returns>
        public WoodCodeReturn CheckSlenderness_3_7_1_3(WoodIOManager woodIOManager)
        {
            return new WoodCodeReturn();
        }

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

        private WoodCodeReturn GetFce_3_7_1_4(ModulusOfElasticity ePrimeMin, Length le, Length d, MaterialType materialType)
        {
            return new WoodCodeReturn();
        }

        public WoodCodeReturn GetFce_3_7_1_4(WoodIOManager woodIOManager)
        {
            ModulusOfElasticity ePrimeMin = new ModulusOfElasticity(0, ModulusOfElasticityUnit.psi);
            Length le = new Length(0, LengthUnit.inch);
            Length d = new Length(0, LengthUnit.inch);
            MaterialType materialType = MaterialType.RoundTimberPilesType;
            return GetFce_3_7_1_4(ePrimeMin, le, d, materialType);
        }

        private WoodCodeReturn GetC_3_7_1_4(MaterialType materialType)
        {
            return new WoodCodeReturn();
        }

        public WoodCodeReturn GetC_3_7_1_4(WoodIOManager woodIOManager)
        {
            MaterialType materialType = MaterialType.RoundTimberPilesType;
            return GetC_3_7_1_4(materialType);
        }

        /// <summary>
        /// Checks the combined bending and tension 3_9_1.
        /// </summary>
        /// <param name="ft">Actual tension stress.</param>
        /// <param name="fPrimeT">Adjusted tension design value.</param>
        /// <param name="fb">Actual bending stress.</param>
        /// <param name="fStarB">Bending design value F*b.</param>
        /// <param name="fDoubleStarB">Bending design value F**b.</param>
        /// <param name="passed">Passed flag.</param>
        /// <param name="falied">Failed flag.</param>
        /// <returns>A list of WoodReturn.</returns>
        public List<WoodCodeReturn> CheckCombinedBendingAndTension_3_9_1(
            Stress ft,
            Stress fPrimeT,
            Stress fb,
            Stress fStarB,
            Stress fDoubleStarB,
            bool passed,
            bool falied)
        {
            // Forms ft/F't and fb/F*b and sums them, and separately forms (fb − ft)/F**b. The
            // returned list always holds two entries: the sum first, then the difference. Example:
            // ft = 300 psi, F't = 600 psi, fb = 800 psi, F*b = 1600 psi and F**b = 1400 psi give
            // 0.5 + 0.5 = 1.0 and 500/1400 = 0.357.
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();

            // 3.9.1 Eq. 3.9.1-1
            double value1 = ft.psi / fPrimeT.psi;
            equationLeft.Append(" ft / fPrimeT = ");
            equationRight.Append(ft.psi.ToString());
            equationRight.Append(" / ");
            equationRight.Append(fStarB.psi.ToString());
            equationRight.Append(" = ");

            // 3.9.1 Eq. 3.9.1-3
            double value2 = fb.psi / fStarB.psi;
            equationLeft.Append(" fb / fPrimeT = ");
            equationRight.Append(fb.psi.ToString());
            equationRight.Append(" / ");
            equationRight.Append(fStarB.psi.ToString());
            equationRight.Append(" = ");

            // 3.9.1 Eq. 3.9.1-2
            double result1 = value1 + value2;

            // 3.9.1 Eq. 3.9.1-4
            double result2 = (fb.psi - ft.psi) / fDoubleStarB.psi;

            List<WoodCodeReturn> results = new List<WoodCodeReturn>();

            // A sum of exactly 1 passes, as in the example above, and only values above 1 fail. A
            // zero design value gives infinity or NaN; a NaN sum takes the passing branch because
            // NaN > 1 is false.
            if (result1 > 1)
            {
                equationLeft.Append(" tempft + tempfb = ");
                equationRight.Append(value1.ToString());
                equationRight.Append(" + ");
                equationRight.Append(value2.ToString());
                equationRight.Append(" = ");

                results.Add(
                    new WoodCodeReturn(
                        "3.9.1, Eq. 3.9-1",
                        false,
                        new UnitLess(result1),
                        equationLeft.ToString(),
                        equationRight.ToString(),
                        "3.9.1 Eq. 3.9-1 is not satisfied."));
            }
            else
            {
                results.Add(
                    new WoodCodeReturn(
                        "3.9.1, Eq. 3.9-1",
                        true,
                        new UnitLess(result1),
                        equationLeft.ToString(),
                        equationRight.ToString(),
                        "3.9.1 Eq. 3.9-1 is satisfied."));
            }

            // The second check also fails only above 1; when fb is below ft the numerator is
            // negative and the entry passes. Example: 0.357 passes.
            if (result2 > 1)
            {
                equationLeft.Append(" fb - ft / f**B = ");
                equationRight.Append(fb.psi.ToString());
                equationRight.Append(" / ");
                equationRight.Append(ft.psi.ToString());
                equationRight.Append(" / ");
                equationRight.Append(fDoubleStarB.psi.ToString());
                equationRight.Append(" = ");

                results.Add(
                    new WoodCodeReturn(
                        "3.9.2, Eq. 3.9-4",
                        false,
                        new UnitLess(result2),
                        equationLeft.ToString(),
                        equationRight.ToString(),
                        "3.9.2 Eq. 3.9-1 is not satisfied."));
            }
            else
            {
                results.Add(
                    new WoodCodeReturn(
                        "3.9.2, Eq. 3.9-3",
                        true,
                        new UnitLess(result2),
                        string.Empty,
                        "(Fc / FcE2) + (Fb1 / FbE)^2",
                        "3.9.2 Eq. 3.9-1 is satisfied."));
            }

            return results;
        }

        public List<WoodCodeReturn> CheckCombinedBendingAndTension_3_9_1(WoodIOManager woodIOManager)
        {
            return new List<WoodCodeReturn>();
        }

        /// <summary>
        /// Checks the combined bending and compression 3_9_2.
        /// </summary>
        /// <param name="fc">Actual compression stress.</param>
        /// <param name="fPrimeC">Adjusted compression design value.</param>
        /// <param name="fPrimeB1">Adjusted bending design value, edgewise.</param>
        /// <param name="fPrimeB2">Adjusted bending design value, flatwise.</param>
        /// <param name="fb1">Actual edgewise bending stress.</param>
        /// <param name="fb2">Actual flatwise bending stress.</param>
        /// <param name="le1">Effective length, edgewise.</param>
        /// <param name="ePrimeMin">Adjusted minimum modulus of elasticity.</param>
        /// <param name="le2">Effective length, flatwise.</param>
        /// <param name="d1">Edgewise dimension.</param>
        /// <param name="d2">Flatwise dimension.</param>
        /// <param name="Rb">Slenderness ratio.</param>
        /// <param name="ch3BeandingType">The bending type.</param>
        /// <returns>A list of wood codes.</returns>
        public List<WoodCodeReturn> CheckCombinedBendingAndCompression_3_9_2(
            Stress fc,
            Stress fPrimeC,
            Stress fPrimeB1,
            Stress fPrimeB2,
            Stress fb1,
            Stress fb2,
            Length le1,
            Stress ePrimeMin,
            Length le2,
            Length d1,
            Length d2,
            UnitLess Rb,
            Ch3BeandingType ch3BeandingType)
        {
            // The two builders are never cleared in this method, so each returned entry carries
            // the text of every step computed before it, starting with the FcE and FbE
            // derivations.
            StringBuilder equationLeft = new StringBuilder();
            StringBuilder equationRight = new StringBuilder();

            // Local helper: FcE = 0.822·E'min/(le/d)^2 in psi, appending its derivation to the
            // shared builders. Example: E'min = 580,000 psi, le = 120 in and d = 5.5 in give
            // 476,760 / 476.0 = 1001.5 psi.
            WoodCodeReturn GetfcE_3_9_2(Length le, Length m)
            {
                Stress fCE = new Stress((0.822 * ePrimeMin.psi) / ((le.inch / m.inch) * (le.inch / m.inch)), StressUnit.psi);
                equationLeft.Append("FcE = 0.822 * E'min / (le / d )^2= ");

                equationRight.Append(" 0.822 * ");
                equationRight.Append(ePrimeMin.psi.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(" ( ");
                equationRight.Append(le.inch.ToString("F2"));
                equationRight.Append(" / ");
                equationRight.Append(m.inch.ToString("F2"));
                equationRight.Append(" ) ^ 2 ");
                equationRight.Append(" = ");
                equationRight.Append(fCE.psi.ToString("F2"));

                // 3.9.2
                return new WoodCodeReturn("3.9.2", fCE, equationLeft.ToString(), equationRight.ToString(), "calculating FcE");
            }

            WoodCodeReturn GetfbE_3_9_2()
            {
                // FbE = 1.2·E'min/Rb^2 from the Rb argument. Example: E'min = 580,000 psi and Rb =
                // 28.7 give 696,000 / 826 = 842.6 psi; a zero Rb divides by zero.
                Stress fbE = new Stress((1.2 * ePrimeMin.psi) / (Rb.val * Rb.val), StressUnit.psi);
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

            // FcE1 uses le1 with d1, and FcE2 uses le2 with d2; the helpers append their text in
            // this order.
            Stress fcE1 = (Stress)GetfcE_3_9_2(le1, d1).unitVal;
            Stress fcE2 = (Stress)GetfcE_3_9_2(le2, d2).unitVal;
            Stress fbE = (Stress)GetfbE_3_9_2().unitVal;

            // 3.9.2 Eq. 3.9-5
            double rationFc = ((fc.psi / fPrimeC.psi) * (fc.psi / fPrimeC.psi));
            // Squared compression ratio (fc/F'c)^2; for example, fc = 500 psi and F'c = 1000 psi
            // give 0.25.
            equationLeft.Append(" (rationFc = Fc / F'c)^ 2 = ");
            equationRight.Append(" ( ");
            equationRight.Append(fc.psi.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(fPrimeC.psi.ToString("F2"));
            equationRight.Append(" ) ^2  = ");
            equationRight.Append(rationFc.ToString("F2"));

            // 3.9.2
            double tempC1 = 1.0 - (fc.psi / fcE1.psi);
            // The edgewise bending term is divided by 1 − fc/FcE1, which is 0.501 for fc = 500 psi
            // and FcE1 = 1001.5 psi. When fc equals FcE1 this is 0, the division gives infinity,
            // and the interaction check fails.
            equationLeft.Append("tempC1 = 1 - fc / fcE1 = ");
            equationRight.Append(" 1 -  ");
            equationRight.Append(fc.psi.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(fcE1.psi.ToString("F2"));
            equationRight.Append("  = ");
            equationRight.Append(tempC1.ToString("F2"));

            // 3.9.2
            double tempC2 = 1.0 - (fc.psi / fcE2.psi);
            equationLeft.Append("tempC2 = 1 - fc / fcE2 = ");
            equationRight.Append(" 1 -  ");
            equationRight.Append(fc.psi.ToString("F2"));
            equationRight.Append(" / ");
            equationRight.Append(fcE2.psi.ToString("F2"));
            equationRight.Append("  = ");
            equationRight.Append(tempC2.ToString("F2"));

            // 3.9.2  Eq. 3.9-6
            double temp3 = 1.0 - (fc.psi / fcE2.psi) - ((fb1.psi / fbE.psi) * (fb1.psi / fbE.psi));
            // temp3 = 1 − fc/FcE2 − (fb1/FbE)^2 is the divisor of the flatwise bending term, so a
            // larger edgewise bending ratio increases the flatwise term.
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

            // 3.9.2, Eq. 3.9-3
            double result1 = rationFc + ((fb1.psi / fPrimeB1.psi) / tempC1) + ((fb2.psi / fPrimeB2.psi) / temp3);
            // The interaction sum is (fc/F'c)^2 + (fb1/F'b1)/tempC1 + (fb2/F'b2)/temp3. Example:
            // with no flatwise bending, 0.25 + (400/1200)/0.501 = 0.25 + 0.666 = 0.916, which
            // passes.
            equationRight.Append(rationFc.ToString("F2"));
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
            equationRight.Append(result1.ToString("F2"));

            // 3.9.2 Eq. 3.9-4
            double result2 = (fc.psi / fcE2.psi) + ((fb1.psi / fbE.psi) * (fb1.psi / fbE.psi));
            // Second quantity fc/FcE2 + (fb1/FbE)^2; for example, fc = 500 psi, FcE2 = 2500 psi,
            // fb1 = 400 psi and FbE = 842.6 psi give 0.2 + 0.225 = 0.425.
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
            equationRight.Append(result2.ToString("F2"));

            // The list first gets at most one entry from the bending-type comparisons.
            // BiaxialBending, BiaxialFlatWiseBending and UniAxialFlatWiseBending each have their
            // own pair of branches, other types add nothing, and exact equality adds nothing
            // because both comparisons are strict. The two interaction entries always follow, so
            // the list holds two or three results.
            List<WoodCodeReturn> results = new List<WoodCodeReturn>();

            // 3.9.2
            if ((ch3BeandingType == Ch3BeandingType.BiaxialBending) && (fb1.psi > fbE.psi))
            {
                // Biaxial bending compares fb1 with FbE: above fails and below passes, and both
                // report fb1/FbE.
                equationLeft.Append("fb1 / fbE = ");
                equationRight.Append(" ( ");
                equationRight.Append(fb1.psi.ToString() + " psi");
                equationRight.Append(" / ");
                equationRight.Append(fbE.psi.ToString("F2"));
                equationRight.Append(" ) = ");

                results.Add(
                    new WoodCodeReturn(
                        "3.9.2",
                        false,
                        new UnitLess(((fb1.psi / fbE.psi))),
                        equationLeft.ToString(),
                        equationRight.ToString(),
                        "fb1 > fbE with biaxial bending"));
            }
            else if ((ch3BeandingType == Ch3BeandingType.BiaxialBending) && (fb1.psi < fbE.psi))
            {
                equationLeft.Append("fb1 / fbE = ");
                equationRight.Append(" ( ");
                equationRight.Append(fb1.psi.ToString() + " psi");
                equationRight.Append(" / ");
                equationRight.Append(fbE.psi.ToString("F2"));
                equationRight.Append(" ) = ");

                results.Add(
                    new WoodCodeReturn(
                        "3.9.2",
                        true,
                        new UnitLess(((fb1.psi / fbE.psi))),
                        equationLeft.ToString(),
                        equationRight.ToString(),
                        "fb1 < fbE with biaxial bending"));
            }

            if ((ch3BeandingType == Ch3BeandingType.BiaxialFlatWiseBending) && (fc.psi > fcE1.psi))
            {
                // Biaxial flatwise bending compares fc with the edgewise FcE1 in the same way and
                // reports fc/FcE1.
                equationLeft.Append("fc / fcE1 = ");
                equationRight.Append(" ( ");
                equationRight.Append(fc.psi.ToString() + " psi");
                equationRight.Append(" / ");
                equationRight.Append(fcE1.psi.ToString("F2"));
                equationRight.Append(" ) = ");

                results.Add(
                    new WoodCodeReturn(
                        "3.9.2",
                        false,
                        new UnitLess(((fc.psi / fcE1.psi))),
                        equationLeft.ToString(),
                        equationRight.ToString(),
                        "fc > fcE1 with biaxial flatwise bending or biaxial bending"));
            }
            else if ((ch3BeandingType == Ch3BeandingType.BiaxialFlatWiseBending) && (fc.psi < fcE1.psi))
            {
                equationLeft.Append("fc / fcE1 = ");
                equationRight.Append(" ( ");
                equationRight.Append(fc.psi.ToString() + " psi");
                equationRight.Append(" / ");
                equationRight.Append(fcE1.psi.ToString("F2"));
                equationRight.Append(" ) = ");

                results.Add(
                    new WoodCodeReturn(
                        "3.9.2",
                        true,
                        new UnitLess(((fc.psi / fcE1.psi))),
                        equationLeft.ToString(),
                        equationRight.ToString(),
                        "fc < fcE1 with biaxial flatwise bending or biaxial bending"));
            }

            // 3.9.2
            if ((ch3BeandingType == Ch3BeandingType.UniAxialFlatWiseBending) && (fc.psi > fcE2.psi))
            {
                // Uniaxial flatwise bending compares fc with FcE2; for example, 500 psi against
                // 2500 psi gives 0.2 and passes.
                equationLeft.Append("fc / fcE2 = ");
                equationRight.Append(" ( ");
                equationRight.Append(fc.psi.ToString() + " psi");
                equationRight.Append(" / ");
                equationRight.Append(fcE2.psi.ToString("F2"));
                equationRight.Append(" ) = ");

                results.Add(
                    new WoodCodeReturn(
                        "3.9.2",
                        false,
                        new UnitLess(((fc.psi / fcE2.psi))),
                        equationLeft.ToString(),
                        equationRight.ToString(),
                        "fc > fcE1 with biaxial edgewise bending or biaxial bending"));
            }
            else if ((ch3BeandingType == Ch3BeandingType.UniAxialFlatWiseBending) && (fc.psi < fcE2.psi))
            {
                equationLeft.Append("fc / fcE2 = ");
                equationRight.Append(" ( ");
                equationRight.Append(fc.psi.ToString() + " psi");
                equationRight.Append(" / ");
                equationRight.Append(fcE2.psi.ToString("F2"));
                equationRight.Append(" ) = ");

                results.Add(
                    new WoodCodeReturn(
                        "3.9.2",
                        true,
                        new UnitLess(((fc.psi / fcE2.psi))),
                        equationLeft.ToString(),
                        equationRight.ToString(),
                        "fc < fcE1 with biaxial edgewise bending or biaxial bending"));
            }

            // 3.9.2 Eq 3.9-4
            if (result1 > 1)
            {
                // The interaction sum fails only above 1, so exactly 1 passes; the expanded
                // equation appended here is identical in both branches.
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

                results.Add(
                    new WoodCodeReturn(
                        "3.9.2, Eq. 3.9-3",
                        false,
                        new UnitLess(result1),
                        equationLeft.ToString(),
                        equationRight.ToString(),
                        "3.9.2 Eq. 3.9-1 is not satisfied."));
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

                results.Add(
                    new WoodCodeReturn(
                        "3.9.2, Eq. 3.9-3",
                        true,
                        new UnitLess(result1),
                        equationLeft.ToString(),
                        equationRight.ToString(),
                        "3.9.2 Eq. 3.9-1 is satisfied."));
            }

            // 3.9.2, Eq. 3.9-4
            if (result2 > 1)
            {
                // The second quantity likewise fails only above 1, and a NaN value passes because
                // NaN > 1 is false.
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

                results.Add(
                    new WoodCodeReturn(
                        "3.9.2, Eq. 3.9-4",
                        false,
                        new UnitLess(result2),
                        equationLeft.ToString(),
                        equationRight.ToString(),
                        "3.9.2 Eq. 3.9-1 is not satisfied."));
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

                results.Add(
                    new WoodCodeReturn(
                        "3.9.2, Eq. 3.9-3",
                        true,
                        new UnitLess(result2),
                        equationLeft.ToString(),
                        equationRight.ToString(),
                        "3.9.2 Eq. 3.9-1 is satisfied."));
            }

            return results;
        }

        /// <summary>
        /// Checks the combined bending and compression 3_9_2.
        /// </summary>
        /// <param name="woodIOManager">The wood io manager.</param>
        /// <returns>A list of wood code returns.</returns>
        public List<WoodCodeReturn> CheckCombinedBendingAndCompression_3_9_2(WoodIOManager woodIOManager)
        {
            // Every input is zero, so le/d is 0/0 and FcE1, FcE2, FbE and both interaction values
            // are NaN. bendingTensionExceptCl adds no bending-type entry, and since NaN > 1 is
            // false, both returned entries are flagged passed.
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

        /// <summary>
        /// Gets the Cb.
        /// </summary>
        /// <param name="unit">The bearing length unit.</param>
        /// <param name="lb">The bearing length.</param>
        /// <returns>A wood return.</returns>
        public WoodCodeReturn GetCb_3_10_4(string unit, Length lb)
        {
            // The unit string only changes the threshold shown in the message: "15.24" for
            // "centimeter" and "6" otherwise. It must not be null, since Equals is called on it.
            string intialLength = "6";
            if (unit.Equals("centimeter"))
            {
                intialLength = "15.24";
            }

            // The bearing length is compared in inches, so lengths of 6 in or more get Cb = 1
            // whatever the unit string says.
            if (lb.inch >= 6)
            {
                return new WoodCodeReturn("3.10.4", new UnitLess(1), "Bearing length > " + intialLength + " " + unit);
            }

            // Shorter bearings get Cb = (lb + 0.375)/lb; for example, 3.5 in gives 3.875 / 3.5 =
            // 1.107. A zero bearing length divides 0.375 by zero and returns infinity.
            return new WoodCodeReturn("3.10.4", new UnitLess((lb.inch + 0.375) / lb.inch), "Bearing length < " + intialLength + " " + unit);
        }
    }
}
