/*
 * Checks Density conversions with xUnit: a fact that 1 kg_over_cm3 equals 1e6 kg_over_m3, since a
 * cubic metre holds 1e6 cubic centimetres, and a theory over CalculationTestsDensity rows, all
 * within 0.001.
 */
using Xunit;
using WoodCalculations.Calculations.UnitVariables;

namespace Calculations.Tests.UnitVariables.Tests
{
    public class DensityTest
    {
        [Fact]
        public void DensityOneTest()
        {
            var density = new Density(1, DensityUnit.kg_over_cm3);
            double precision = 0.001;
            Assert.Equal(1e6, density.kg_over_m3, precision);
        }

        [Theory]
        [ClassData(typeof(CalculationTestsDensity))]
        public void DensityMultipleTests(Density value, double expected, DensityUnit unit)
        {
            var data = new CalculationTestsDensity();
            double precision = 0.001;
            Assert.Equal(expected, data.returnDouble(value, unit), precision);

        }
    }
}
