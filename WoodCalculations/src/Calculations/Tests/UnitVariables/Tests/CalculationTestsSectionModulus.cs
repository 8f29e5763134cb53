/*
 * Supplies xUnit theory data for SectionModulus conversions across five volume units, plus a
 * lookup that reads a SectionModulus back in a chosen unit. The 25 rows form every pairing of a
 * source value of 1 with each target unit. Each expectation is written as a length factor cubed,
 * because section modulus scales with the third power of length. SectionModulusTest feeds each row
 * to returnDouble and compares the result within a tolerance.
 */
using System;
using System.Collections.Generic;
using Xunit;
using WoodCalculations.Calculations.UnitVariables;

namespace Calculations.Tests.UnitVariables.Tests
{
    public class CalculationTestsSectionModulus : IEnumerable<object[]>
    {
        public IEnumerator<object[]> GetEnumerator()
        {
            // The expectations for 1 ft3 use cubed foot lengths. For example, 12 in per ft gives
            // 12^3 = 1728 in3.
            yield return new object[] { new SectionModulus(1, SectionModulusUnit.ft3),
                Math.Pow(0.30479999999999996, 3), SectionModulusUnit.m3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.ft3),
                Math.Pow(30.48, 3), SectionModulusUnit.cm3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.ft3),
                Math.Pow(304.79999999999995, 3), SectionModulusUnit.mm3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.ft3),
                Math.Pow(12, 3), SectionModulusUnit.in3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.ft3),
                Math.Pow(1, 3), SectionModulusUnit.ft3 };

            // For 1 in3, 25.4 mm per inch gives 25.4^3 = 16387.064 mm3.
            yield return new object[] { new SectionModulus(1, SectionModulusUnit.in3),
                Math.Pow(0.0254, 3), SectionModulusUnit.m3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.in3),
                Math.Pow(2.54, 3), SectionModulusUnit.cm3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.in3),
                Math.Pow(25.4, 3), SectionModulusUnit.mm3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.in3),
                Math.Pow(1, 3), SectionModulusUnit.in3 };

            // Reciprocal factors cover conversions to larger units: 1/12 cubed is about 0.000579
            // ft3.
            yield return new object[] { new SectionModulus(1, SectionModulusUnit.in3),
                Math.Pow(1d/12d, 3), SectionModulusUnit.ft3 };

            // For 1 mm3, 0.001^3 m3 = 1E-9.
            yield return new object[] { new SectionModulus(1, SectionModulusUnit.mm3),
                Math.Pow(0.001, 3), SectionModulusUnit.m3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.mm3),
                Math.Pow(0.1, 3), SectionModulusUnit.cm3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.mm3),
                Math.Pow(1, 3), SectionModulusUnit.mm3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.mm3),
                Math.Pow(1d/25.4, 3), SectionModulusUnit.in3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.mm3),
                Math.Pow(1d/304.8, 3), SectionModulusUnit.ft3 };

            // For 1 cm3, 10^3 = 1000 mm3.
            yield return new object[] { new SectionModulus(1, SectionModulusUnit.cm3),
                Math.Pow(0.01, 3), SectionModulusUnit.m3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.cm3),
                Math.Pow(1, 3), SectionModulusUnit.cm3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.cm3),
                Math.Pow(10, 3), SectionModulusUnit.mm3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.cm3),
                Math.Pow(1d/2.54, 3), SectionModulusUnit.in3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.cm3),
                Math.Pow(1d/30.48, 3), SectionModulusUnit.ft3 };

            // For 1 m3, (1/0.3048)^3 is about 35.3147 ft3, the same value SectionModulusTest
            // checks on its own.
            yield return new object[] { new SectionModulus(1, SectionModulusUnit.m3),
                Math.Pow(1, 3), SectionModulusUnit.m3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.m3),
                Math.Pow(100, 3), SectionModulusUnit.cm3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.m3),
                Math.Pow(1000, 3), SectionModulusUnit.mm3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.m3),
                Math.Pow(1d/0.0254, 3), SectionModulusUnit.in3 };

            yield return new object[] { new SectionModulus(1, SectionModulusUnit.m3),
                Math.Pow(1d/0.3048, 3), SectionModulusUnit.ft3 };
        }
        /// <summary>
        /// Returns the typed iterator so the non-generic interface yields the same rows.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        /// <summary>
        /// Selects the SectionModulus property that matches the unit. An unmatched enum value
        /// leaves basevalue at 0.
        /// </summary>
        public double returnDouble(SectionModulus value, SectionModulusUnit unit)
        {
            double basevalue = 0;
            switch (unit)
            {
                case SectionModulusUnit.ft3: basevalue = value.ft3; break;
                case SectionModulusUnit.in3: basevalue = value.in3; break;
                case SectionModulusUnit.cm3: basevalue = value.cm3; break;
                case SectionModulusUnit.m3: basevalue = value.m3; break;
                case SectionModulusUnit.mm3: basevalue = value.mm3; break;
                default: break;
            }

            return basevalue;
        }
    }
}
