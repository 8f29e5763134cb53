/*
 * Checks Area conversions with xUnit: one fact that 1 m2 is about 10.7639 ft2, and a theory over
 * CalculationTestsArea rows.
 */
using Xunit;
using WoodCalculations.Calculations.UnitVariables;

namespace Calculations.Tests.UnitVariables.Tests
{
    public class AreaTest
    {
        [Fact]
        public void AreaOneTest()
        {
            var area = new Area(1, AreaUnit.m2);
            double precision = 0.001;
            Assert.Equal(10.7639111056, area.ft2, precision);
        }

        [Theory]
        [ClassData(typeof(CalculationTestsArea))]
        public void AreaMultipleTests(Area value, double expected, AreaUnit unit)
        {
            var data = new CalculationTestsArea();
            double precision = 0.001;
            // The data class is created only to reach returnDouble, which reads the field for the
            // row's target unit; the 0.001 is an absolute tolerance.
            Assert.Equal(expected, data.returnDouble(value, unit), precision);

        }
    }
}
