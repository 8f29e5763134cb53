/*
 * Checks Moment conversions with xUnit through a fixed kg_cm to kg_m case and a theory driven by
 * the rows of CalculationTestsMoment. Each comparison allows 0.001.
 */
using WoodCalculations.Calculations.UnitVariables;
using Xunit;

namespace Calculations.Tests.UnitVariables.Tests
{
    public class MomentTest

    {
    [Fact]
        public void MomentOneTest()
        {
            Moment testValue = new Moment(1.0, MomentUnit.kg_cm);
            double delta = 0.001;

            // 1 kg_cm read as kg_m is 0.01, because cm to m divides by 100.
            Assert.Equal(0.01, testValue.kg_m, delta);
        }

        [Theory]
        [ClassData(typeof(CalculationTestsMoment))]

        public void MomentMultipleTests(Moment value, double expected, MomentUnit unit)
        {
            // A new CalculationTestsMoment is made only to call returnDouble for the row's unit.
            CalculationTestsMoment calc = new CalculationTestsMoment();
            double delta = 0.001;

            Assert.Equal(expected, calc.returnDouble(value, unit), delta);

        }


    }
}
