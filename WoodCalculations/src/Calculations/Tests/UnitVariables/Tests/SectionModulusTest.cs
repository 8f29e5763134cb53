/*
 * Checks SectionModulus conversions: one hand-written case and a theory that runs every row from
 * CalculationTestsSectionModulus.
 */
using System;
using Xunit;
using WoodCalculations.Calculations.UnitVariables;

namespace Calculations.Tests.UnitVariables.Tests
{
    public class SectionModulusTest
    {
        [Fact]
        public void SectionModulusOneTest()

        {
            SectionModulus value = new SectionModulus(1, SectionModulusUnit.m3);
            Double delta = 0.001;
            // 35.3146701 ft3 is (1/0.3048)^3. The delta gives an absolute tolerance of ±0.001.
            Assert.Equal(35.31467011169671, value.ft3, delta);
        }

        [Theory]
        [ClassData(typeof(CalculationTestsSectionModulus))]
        public void SectionModulusMultipleTests(SectionModulus value,
            double expected, SectionModulusUnit unit)
        {
            // A new data-class instance is created only to reach its returnDouble lookup.
            CalculationTestsSectionModulus check = 
                new CalculationTestsSectionModulus();
            Double delta = 0.001;
            Assert.Equal(expected, check.returnDouble(value, unit), delta);
        }
    }
}
