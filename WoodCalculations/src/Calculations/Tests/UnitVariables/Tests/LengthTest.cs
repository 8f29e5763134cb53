/*
 * Tests the Length type. LengthOneTest checks that 1 m read as feet is within 0.001 of 3.28084.
 * LengthMultipleTests runs each CalculationTestsLength row through that class's returnDouble and
 * compares the result with the expected value at the same absolute tolerance.
 */
using WoodCalculations.Calculations.UnitVariables;
using Xunit;

namespace Calculations.Tests.UnitVariables.Tests
{
    public class LengthTest
    {
        [Fact]
        public void LengthOneTest()
        {
            var lengthScalingOne = new Length(1, LengthUnit.m);
            double delta = 0.001;
            Assert.Equal(3.28084, lengthScalingOne.feet, delta);
        }
        [Theory]
        [ClassData(typeof(CalculationTestsLength))]
        public void LengthMultipleTests(Length value, double expected, LengthUnit unit)
        {

            CalculationTestsLength testClass = new CalculationTestsLength();
            double delta = 0.001;

            Assert.Equal(expected, testClass.returnDouble(value, unit), delta);
        }
    }
}
