/*
 * Supplies xUnit theory rows for Area conversions and reads the Area field for a chosen unit.
 * GetEnumerator yields one row for each source and target pair among ft2, in2, mm2, cm2 and m2.
 * Each row holds an Area of 1 in the source unit, the expected value and the target unit.
 * AreaTest.AreaMultipleTests receives each row and calls returnDouble to get the converted value
 * it compares.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;


namespace Calculations.Tests.UnitVariables.Tests
{
    /// <summary>
    /// Implementing IEnumerable&lt;object[]&gt; is what lets [ClassData] enumerate this class. The
    /// items in each array must match the theory's parameters in order: Area, expected double,
    /// AreaUnit.
    /// </summary>
    public class CalculationTestsArea : IEnumerable<object[]>
    {
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// Every expected value is the square of a linear factor, since area scales with length
        /// squared. For example 1 in2 in cm2 is 2.54 squared, 6.4516, and 1 ft2 in in2 is 12
        /// squared, 144. Same-unit rows expect 1.
        /// </summary>
        public IEnumerator<object[]> GetEnumerator()
        {
            // from ft2 to ...
            yield return new object[] { (new Area(1, AreaUnit.ft2)), Math.Pow(0.3047999999999999616, 2), AreaUnit.m2 };
            yield return new object[] { (new Area(1, AreaUnit.ft2)), Math.Pow(30.47999999999999616 , 2), AreaUnit.cm2 };
            yield return new object[] { (new Area(1, AreaUnit.ft2)), Math.Pow(304.7999999999999616, 2), AreaUnit.mm2 };
            yield return new object[] { (new Area(1, AreaUnit.ft2)), Math.Pow(12, 2), AreaUnit.in2 };
            yield return new object[] { (new Area(1, AreaUnit.ft2)), Math.Pow(1, 2), AreaUnit.ft2 };

            // from in2 to ...
            yield return new object[] { (new Area(1, AreaUnit.in2)), Math.Pow(0.0253999999999999962, 2), AreaUnit.m2 };
            yield return new object[] { (new Area(1, AreaUnit.in2)), Math.Pow(2.54, 2), AreaUnit.cm2 };
            yield return new object[] { (new Area(1, AreaUnit.in2)), Math.Pow(25.4, 2), AreaUnit.mm2 };
            yield return new object[] { (new Area(1, AreaUnit.in2)), Math.Pow(1, 2), AreaUnit.in2 };
            yield return new object[] { (new Area(1, AreaUnit.in2)), Math.Pow(0.08333333333333333, 2), AreaUnit.ft2 };

            // from mm2 to ...
            yield return new object[] { (new Area(1, AreaUnit.mm2)), Math.Pow(1e-3, 2), AreaUnit.m2 };
            yield return new object[] { (new Area(1, AreaUnit.mm2)), Math.Pow(0.1, 2), AreaUnit.cm2 };
            yield return new object[] { (new Area(1, AreaUnit.mm2)), Math.Pow(1, 2), AreaUnit.mm2 };
            yield return new object[] { (new Area(1, AreaUnit.mm2)), Math.Pow(0.0393700787401574803149606, 2), AreaUnit.in2 };
            // Rows from mm2 and cm2 to in2 and ft2 square the reciprocals of 25.4 mm per inch and
            // 304.8 mm per foot, for example 1/25.4 ≈ 0.03937.
            yield return new object[] { (new Area(1, AreaUnit.mm2)), Math.Pow(0.00328083989501312335958, 2), AreaUnit.ft2 };

            // from cm2 to ...
            yield return new object[] { (new Area(1, AreaUnit.cm2)), Math.Pow(0.01, 2), AreaUnit.m2 };
            yield return new object[] { (new Area(1, AreaUnit.cm2)), Math.Pow(1, 2), AreaUnit.cm2 };
            yield return new object[] { (new Area(1, AreaUnit.cm2)), Math.Pow(10, 2), AreaUnit.mm2 };
            yield return new object[] { (new Area(1, AreaUnit.cm2)), Math.Pow(0.393700787401574802076, 2), AreaUnit.in2 };
            yield return new object[] { (new Area(1, AreaUnit.cm2)), Math.Pow(0.0328083989501312323175132, 2), AreaUnit.ft2 };

            // from m2 to ...
            yield return new object[] { (new Area(1, AreaUnit.m2)), Math.Pow(1, 2), AreaUnit.m2 };
            yield return new object[] { (new Area(1, AreaUnit.m2)), Math.Pow(100, 2), AreaUnit.cm2 };
            yield return new object[] { (new Area(1, AreaUnit.m2)), Math.Pow(1000, 2), AreaUnit.mm2 };
            yield return new object[] { (new Area(1, AreaUnit.m2)), Math.Pow(39.3700787401574803149606, 2), AreaUnit.in2 };
            yield return new object[] { (new Area(1, AreaUnit.m2)), Math.Pow(3.28083989501312335958, 2), AreaUnit.ft2 };
        }
        
        /// <summary>
        /// Maps a unit to the Area field holding the value in that unit. A unit without a case
        /// leaves result at 0, so a row using such a unit compares its expected value against 0.
        /// </summary>
        public double returnDouble(Area value, AreaUnit unit)
        {
            double result = 0;
            switch (unit)
            {
                case AreaUnit.ft2:
                    result = value.ft2;
                    break;
                case AreaUnit.in2:
                    result = value.in2;
                    break;
                case AreaUnit.cm2:
                    result = value.cm2;
                    break;
                case AreaUnit.m2:
                    result = value.m2;
                    break;
                case AreaUnit.mm2:
                    result = value.mm2;
                    break;
                default:
                    break;
            }
            return result;
        }
    }
}
