/*
 * Checks MomentPerLength conversions with xUnit through a fixed ton-to-n case and a theory fed by
 * each row of CalculationTestsMomentPerLength. Each comparison allows 0.001.
 */
using WoodCalculations.Calculations.UnitVariables;
using Xunit;

namespace Calculations.Tests.UnitVariables.Tests
{
    public class MomentPerLengthTest

    {
    [Fact]
        public void MomentPerLengthOneTest()
        {
            MomentPerLength testValue = new MomentPerLength(1.0, MomentPerLengthUnit.ton);
            double delta = 0.001;

            // 9806.65 is 1000 kg times the factor of 9.80665 n per kg.
            Assert.Equal(9806.65, testValue.n, delta);
        }

        [Theory]
        [ClassData(typeof(CalculationTestsMomentPerLength))]
        
        public void MomentPerLengthMultipleTests(MomentPerLength value, double expected, MomentPerLengthUnit unit)
        {
            // A fresh CalculationTestsMomentPerLength supplies returnDouble, which reads the value
            // in the row's unit.
            CalculationTestsMomentPerLength calc = new CalculationTestsMomentPerLength();
            double delta = 0.001;

            Assert.Equal(expected, calc.returnDouble(value, unit), delta);

        }


    }
}
