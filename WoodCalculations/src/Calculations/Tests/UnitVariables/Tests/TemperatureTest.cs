/*
 * Tests Temperature conversions between Celsius, Kelvin and Fahrenheit, each within an absolute
 * tolerance of 1e-3. One fixed case checks absolute zero. A theory runs nine data rows from
 * CalculationTestsTemperature, and its returnDouble picks the property for the target unit so the
 * result can be compared with the expected value.
 */
using WoodCalculations.Calculations;
using WoodCalculations.Calculations.UnitVariables;
using System.Collections;
using System.Collections.Generic;
using Xunit;

namespace Calculations.Tests.UnitVariables.Tests

{
    //https://xunit.net/docs/shared-context
    public class TemperatureTest
    {
        /// <summary>
        /// 0 K must read as -273.15 °C.
        /// </summary>
        [Fact]
        public void TemperatureOneTest()
        {
            var value = new Temperature(0, TemperatureUnit.K);
            var tolerance = 1.0e-3;
            Assert.Equal(-273.15, value.c, tolerance);
        }
        /// <summary>
        /// xUnit runs this once for each row yielded by CalculationTestsTemperature. A new instance
        /// is created here only so that returnDouble can be called.
        /// </summary>
        [Theory]
        [ClassData(typeof(CalculationTestsTemperature))]
        public void TemperatureMultipleTests(Temperature value, double expected, TemperatureUnit unit)
        {
            var testing = new CalculationTestsTemperature();
            var tolerance = 1.0e-3;
            Assert.Equal(expected, testing.returnDouble(value, unit), tolerance);
        }
    }
    /// <summary>
    /// Three source temperatures, each converted to all three units, give nine rows.
    /// </summary>
    public class CalculationTestsTemperature : IEnumerable<object[]>
    {
        public IEnumerator<object[]> GetEnumerator()
        {
            //First value will work with all units,second with expected result and the third with the unit we will convert to.

            yield return new object[] { new Temperature(40, TemperatureUnit.F), 4.4444, TemperatureUnit.C };
            // (40−32)×5/9 = 4.444… °C, and adding 273.15 gives 277.594 K, within the 1e-3
            // tolerance.
            yield return new object[] { new Temperature(40, TemperatureUnit.F), 277.594, TemperatureUnit.K };
            yield return new object[] { new Temperature(40, TemperatureUnit.F), 40, TemperatureUnit.F };

            yield return new object[] { new Temperature(15, TemperatureUnit.C), 15, TemperatureUnit.C };
            yield return new object[] { new Temperature(15, TemperatureUnit.C), 288.15, TemperatureUnit.K };
            // 15×9/5+32 = 59 °F.
            yield return new object[] { new Temperature(15, TemperatureUnit.C), 59, TemperatureUnit.F };

            // 300−273.15 = 26.85 °C, and 26.85×1.8+32 = 80.33 °F.
            yield return new object[] { new Temperature(300, TemperatureUnit.K), 26.85, TemperatureUnit.C };
            yield return new object[] { new Temperature(300, TemperatureUnit.K), 300, TemperatureUnit.K };
            yield return new object[] { new Temperature(300, TemperatureUnit.K), 80.33, TemperatureUnit.F };


        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        /// <summary>
        /// Any unit not matched by a case returns 0.0.
        /// </summary>
        public double returnDouble(Temperature value, TemperatureUnit unit)
        {
            var returnValue = 0.0;
            switch (unit)
            {
                case TemperatureUnit.C:
                    returnValue = value.c;
                    break;
                case TemperatureUnit.K:
                    returnValue = value.k;
                    break;
                case TemperatureUnit.F:
                    returnValue = value.f;
                    break;
            }
            return returnValue;
        }
    }
}
