/*
 * Tests Stress conversions with a single hand-written case and a theory driven by
 * CalculationTestsStress rows, comparing each expectation with that class's returnDouble result.
 */
using System;
using Xunit;
using WoodCalculations.Calculations.UnitVariables;

namespace Calculations.Tests.UnitVariables.Tests
{
    public class StressTest
    {
        [Fact]
        public void StressOneTest()

        {
            Stress value = new Stress(1, StressUnit.kg_over_cm2);
            Double delta = 0.001;
            // 1 m² is 10,000 cm², so 1 kg/cm² equals 10,000 kg/m², within ±0.001.
            Assert.Equal(10000, value.kg_over_m2, delta);
        }

        [Theory]
        [ClassData(typeof(CalculationTestsStress))]
        public void StressMultipleTests(Stress value, double expected, 
            StressUnit unit)
        {
            CalculationTestsStress check = new CalculationTestsStress();
            Double delta = 0.001;
            Assert.Equal(expected, check.returnDouble(value, unit), delta);
        }
    }
}
