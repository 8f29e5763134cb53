/*
 * Checks ForcePerLength conversions with xUnit. One fact expects the lbi value of 1 lbf to be one
 * twelfth, about 0.0833. A theory passes each CalculationTestsForcePerLength row through that
 * class's returnDouble and compares the result within 0.001.
 */
using Xunit;
using WoodCalculations.Calculations.UnitVariables;

namespace Calculations.Tests.UnitVariables.Tests
{
    public class ForcePerLengthTest
    {
        [Fact]
        public void ForcePerLengthOneTest()
        {
            var forcePerLength = new ForcePerLength(1, ForcePerLengthUnit.lbf);
            double precision = 0.001;
            Assert.Equal(1d/12, forcePerLength.lbi, precision);
        }

        [Theory]
        [ClassData(typeof(CalculationTestsForcePerLength))]
        public void ForcePerLengthMultipleTests(ForcePerLength value, double expected, ForcePerLengthUnit unit)
        {
            var data = new CalculationTestsForcePerLength();
            double precision = 0.001;
            Assert.Equal(expected, data.returnDouble(value, unit), precision);

        }
    }
}
