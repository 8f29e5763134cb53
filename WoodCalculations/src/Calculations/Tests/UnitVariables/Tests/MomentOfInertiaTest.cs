/*
 * Checks MomentOfInertia conversions with xUnit through one fixed case and a theory that runs each
 * row of CalculationTestsMomentOfInertia. Each comparison allows an absolute tolerance of 0.001.
 */
using WoodCalculations.Calculations.UnitVariables;
using Xunit;

namespace Calculations.Tests.UnitVariables.Tests
{
    public class MomentOfInertiaTest
    {
        [Fact]
        public void MomentOfInertiaOneTest()
        {
            MomentOfInertia testValue = new MomentOfInertia(1.0, MomentOfInertiaUnit.m4);
            double delta = 0.001;
            
            // 115.86178228925903 is 3.2808398950131235^4, the number of ft4 in 1 m4.
            Assert.Equal(115.86178228925903, testValue.ft4, delta);
        }

        [Theory]
        [ClassData(typeof(CalculationTestsMomentOfInertia))]
        public void MomentOfInertiaMultipleTests(MomentOfInertia value, double expected, MomentOfInertiaUnit unit)
        {
            // The instance is created only to call returnDouble, which turns the row's unit into a
            // property read.
            CalculationTestsMomentOfInertia calc = new CalculationTestsMomentOfInertia();
            double delta = 0.001;

            Assert.Equal(expected, calc.returnDouble(value, unit), delta);
        }
    }
}
