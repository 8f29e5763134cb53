/*
 * Supplies rows of length-conversion cases, each holding a Length built as 1.0 in a source unit,
 * the number expected when it is read in a target unit, and that target unit. The rows come in
 * five groups of five, one group per source unit, so each pair of the five units is covered,
 * including each unit read as itself. returnDouble turns a target unit into the matching Length
 * property read, so a row-driven test needs no switch of its own.
 */
using System.Collections;
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;

namespace Calculations.Tests.UnitVariables.Tests
{
    public class CalculationTestsLength : IEnumerable<object[]>
    {
        /// <summary>
        /// The iterator rebuilds fresh Length objects on each enumeration. Expected numbers keep
        /// their full double digits, so 1 ft read in m is 0.3048 but is written
        /// 0.30479999999999996.
        /// </summary>
        public IEnumerator<object[]> GetEnumerator()
        {
            yield return new object[] { new Length(1.0, LengthUnit.ft), 0.30479999999999996, LengthUnit.m};
            yield return new object[] { new Length(1.0, LengthUnit.ft), 30.48, LengthUnit.cm };
            yield return new object[] { new Length(1.0, LengthUnit.ft), 304.79999999999995, LengthUnit.mm};
            yield return new object[] { new Length(1.0, LengthUnit.ft), 12.0, LengthUnit.inch};
            yield return new object[] { new Length(1.0, LengthUnit.ft), 1.0, LengthUnit.ft};

            // 1 in is 0.0254 m, and 1/12 = 0.0833... ft is the inverse of the 12 in per ft above.
            yield return new object[] { new Length(1.0, LengthUnit.inch), 0.0254, LengthUnit.m};
            yield return new object[] { new Length(1.0, LengthUnit.inch), 2.54, LengthUnit.cm};
            yield return new object[] { new Length(1.0, LengthUnit.inch), 25.4, LengthUnit.mm};
            yield return new object[] { new Length(1.0, LengthUnit.inch), 1.0, LengthUnit.inch};
            yield return new object[] { new Length(1.0, LengthUnit.inch), 0.08333333333333333, LengthUnit.ft};

            yield return new object[] { new Length(1.0, LengthUnit.mm), 0.001, LengthUnit.m};
            yield return new object[] { new Length(1.0, LengthUnit.mm), 0.1, LengthUnit.cm};
            yield return new object[] { new Length(1.0, LengthUnit.mm), 1.0, LengthUnit.mm};
            yield return new object[] { new Length(1.0, LengthUnit.mm), 0.03937007874015748, LengthUnit.inch};
            yield return new object[] { new Length(1.0, LengthUnit.mm), 0.0032808398950131233, LengthUnit.ft};

            yield return new object[] { new Length(1.0, LengthUnit.cm), 0.01, LengthUnit.m};
            yield return new object[] { new Length(1.0, LengthUnit.cm), 1.0, LengthUnit.cm};
            yield return new object[] { new Length(1.0, LengthUnit.cm), 10.0, LengthUnit.mm};
            yield return new object[] { new Length(1.0, LengthUnit.cm), 0.3937007874015748, LengthUnit.inch};
            yield return new object[] { new Length(1.0, LengthUnit.cm), 0.03280839895013123, LengthUnit.ft};

            // These rows invert the factors above: 39.37007874015748 in is 1 / 0.0254, and
            // 3.2808398950131235 ft is 1 / 0.3048.
            yield return new object[] { new Length(1.0, LengthUnit.m), 1.0, LengthUnit.m};
            yield return new object[] { new Length(1.0, LengthUnit.m), 100.0, LengthUnit.cm};
            yield return new object[] { new Length(1.0, LengthUnit.m), 1000.0, LengthUnit.mm};
            yield return new object[] { new Length(1.0, LengthUnit.m), 39.37007874015748, LengthUnit.inch};
            yield return new object[] { new Length(1.0, LengthUnit.m), 3.2808398950131235, LengthUnit.ft};
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// A unit outside the five cases leaves temp at 0, so that row passes only if 0 is
        /// expected.
        /// </summary>
        public double returnDouble(Length value, LengthUnit unit)
        {
            double temp = 0;
            switch (unit)
            {
                case LengthUnit.ft:
                    temp = value.feet;
                    break;
                case LengthUnit.inch:
                    temp = value.inch;
                    break;
                case LengthUnit.cm:
                    temp = value.centimeter;
                    break;
                case LengthUnit.m:
                    temp = value.meter;
                    break;
                case LengthUnit.mm:
                    temp = value.millimeter;
                    break;
            }
            return temp;
        }
    }
}
