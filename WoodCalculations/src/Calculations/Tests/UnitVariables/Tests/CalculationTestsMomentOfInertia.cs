/*
 * Supplies moment-of-inertia conversion cases as rows: a MomentOfInertia built as 1.0 in a source
 * unit, the expected number in a target unit, and that target unit. Each expected number is
 * Math.Pow of a linear length factor to the fourth power, because a length^4 unit converts by its
 * length factor raised to 4. For example, 1 ft4 read in in4 is 12^4 = 20736. Five source units
 * against five target units give 25 rows. returnDouble picks the MomentOfInertia property that
 * matches the target unit, so a test can compare that read against the expected number.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;

namespace Calculations.Tests.UnitVariables.Tests
{
    public class CalculationTestsMomentOfInertia : IEnumerable<object[]>
    {
        public IEnumerator<object[]> GetEnumerator()
        {
            // The factors are the same double literals the length rows use, so 1 ft4 in m4 is
            // 0.30479999999999996^4, about 0.00863.
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.ft4), Math.Pow(0.30479999999999996, 4.0), MomentOfInertiaUnit.m4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.ft4), Math.Pow(30.48, 4.0), MomentOfInertiaUnit.cm4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.ft4), Math.Pow(304.79999999999995, 4.0), MomentOfInertiaUnit.mm4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.ft4), Math.Pow(12.0, 4.0), MomentOfInertiaUnit.in4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.ft4), Math.Pow(1.0, 4.0), MomentOfInertiaUnit.ft4 };

            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.in4), Math.Pow(0.0254, 4.0), MomentOfInertiaUnit.m4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.in4), Math.Pow(2.54, 4.0), MomentOfInertiaUnit.cm4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.in4), Math.Pow(25.4, 4.0), MomentOfInertiaUnit.mm4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.in4), Math.Pow(1.0, 4.0), MomentOfInertiaUnit.in4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.in4), Math.Pow(0.08333333333333333, 4.0), MomentOfInertiaUnit.ft4 };

            // Small factors shrink sharply at the fourth power: 1 mm4 is 0.001^4 = 1e-12 m4, and
            // 0.1^4 = 1e-4 cm4.
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.mm4), Math.Pow(0.001, 4.0), MomentOfInertiaUnit.m4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.mm4), Math.Pow(0.1, 4.0), MomentOfInertiaUnit.cm4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.mm4), Math.Pow(1.0, 4.0), MomentOfInertiaUnit.mm4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.mm4), Math.Pow(0.03937007874015748, 4.0), MomentOfInertiaUnit.in4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.mm4), Math.Pow(0.0032808398950131233, 4.0), MomentOfInertiaUnit.ft4 };

            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.cm4), Math.Pow(0.01, 4.0), MomentOfInertiaUnit.m4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.cm4), Math.Pow(1.0, 4.0), MomentOfInertiaUnit.cm4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.cm4), Math.Pow(10.0, 4.0), MomentOfInertiaUnit.mm4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.cm4), Math.Pow(0.3937007874015748, 4.0), MomentOfInertiaUnit.in4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.cm4), Math.Pow(0.03280839895013123, 4.0), MomentOfInertiaUnit.ft4 };

            // The expected numbers span a wide range: 1 m4 is 100^4 = 1e8 cm4 and 1000^4 = 1e12
            // mm4, while in ft4 it is 3.2808398950131235^4, about 115.86.
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.m4), Math.Pow(1.0, 4.0), MomentOfInertiaUnit.m4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.m4), Math.Pow(100.0, 4.0), MomentOfInertiaUnit.cm4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.m4), Math.Pow(1000.0, 4.0), MomentOfInertiaUnit.mm4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.m4), Math.Pow(39.37007874015748, 4.0), MomentOfInertiaUnit.in4 };
            yield return new object[] { new MomentOfInertia(1.0, MomentOfInertiaUnit.m4), Math.Pow(3.2808398950131235, 4.0), MomentOfInertiaUnit.ft4 };
        }

        /// <summary>
        /// This is the explicit non-generic IEnumerable member. It forwards to the generic
        /// iterator, so both forms yield the same rows.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Reads value in the requested unit through the matching property. An enum value outside
        /// the five cases falls through the switch and returns the initial 0.
        /// </summary>
        public double returnDouble(MomentOfInertia value, MomentOfInertiaUnit unit)
        {
            double temp = 0;
            switch (unit)
            {
                case MomentOfInertiaUnit.ft4:
                    temp = value.ft4;
                    break;
                case MomentOfInertiaUnit.in4:
                    temp = value.in4;
                    break;
                case MomentOfInertiaUnit.cm4:
                    temp = value.cm4;
                    break;
                case MomentOfInertiaUnit.m4:
                    temp = value.m4;
                    break;
                case MomentOfInertiaUnit.mm4:
                    temp = value.mm4;
                    break;
            }
            return temp;
        }
    }
}
