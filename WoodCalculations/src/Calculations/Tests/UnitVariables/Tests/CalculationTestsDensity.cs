/*
 * Supplies xUnit theory rows for Density conversions among kg_over_cm3, kg_over_m3, pcf and pci,
 * and reads the Density field for a target unit. Each row holds a Density of 1 in the source unit,
 * the expected value and the target unit, in the order DensityTest.DensityMultipleTests takes
 * them.
 */
using System;
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;
using System.Collections;

namespace Calculations.Tests.UnitVariables.Tests
{
    public class CalculationTestsDensity : IEnumerable<object[]>
    {
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public IEnumerator<object[]> GetEnumerator()
        {
            yield return new object[] { (new Density(1, DensityUnit.kg_over_cm3)), 1d, DensityUnit.kg_over_cm3 };
            yield return new object[] { (new Density(1, DensityUnit.kg_over_cm3)), 1e6, DensityUnit.kg_over_m3 };
            // Metric-to-imperial rows divide pounds per kilogram, 2.204585537918871 (that is
            // 1/0.4536), by the cube of feet or inches per centimetre. For example 1 kg_over_cm3
            // is 2.2046 / 0.0328084^3 ≈ 2.2046 / 3.5315e-5 ≈ 62,428 pcf.
            yield return new object[] { (new Density(1, DensityUnit.kg_over_cm3)), 2.204585537918871 / Math.Pow(0.03280839895013123, 3), DensityUnit.pcf };
            yield return new object[] { (new Density(1, DensityUnit.kg_over_cm3)), 2.204585537918871 / Math.Pow(0.39370078740157477, 3), DensityUnit.pci };

            yield return new object[] { (new Density(1, DensityUnit.kg_over_m3)), 1e-6, DensityUnit.kg_over_cm3 };
            yield return new object[] { (new Density(1, DensityUnit.kg_over_m3)), 1d, DensityUnit.kg_over_m3 };
            yield return new object[] { (new Density(1, DensityUnit.kg_over_m3)), 2.204585537918871e-6 / Math.Pow(0.03280839895013123, 3), DensityUnit.pcf };
            yield return new object[] { (new Density(1, DensityUnit.kg_over_m3)), 2.204585537918871e-6 / Math.Pow(0.39370078740157477, 3), DensityUnit.pci };

            // Imperial-to-metric rows use 0.4536 kg per lb over the cube of centimetres per foot
            // or inch. 1 pcf is 0.4536 / 30.48^3 ≈ 1.602e-5 kg_over_cm3, which is about 16.02
            // kg_over_m3.
            yield return new object[] { (new Density(1, DensityUnit.pcf)), 0.4536 / Math.Pow(30.48, 3), DensityUnit.kg_over_cm3 };
            yield return new object[] { (new Density(1, DensityUnit.pcf)), 1e6 * (0.4536 / Math.Pow(30.48, 3)), DensityUnit.kg_over_m3 };
            yield return new object[] { (new Density(1, DensityUnit.pcf)), 1d, DensityUnit.pcf };
            // A cubic foot holds 12^3 = 1728 cubic inches, so 1 pcf is 1/1728 pci and 1 pci is
            // 1728 pcf.
            yield return new object[] { (new Density(1, DensityUnit.pcf)), 1/1728d, DensityUnit.pci};
            
            yield return new object[] { (new Density(1, DensityUnit.pci)), 0.4536 / Math.Pow(2.54, 3), DensityUnit.kg_over_cm3 };
            yield return new object[] { (new Density(1, DensityUnit.pci)), 1e6 * (0.4536 / Math.Pow(2.54, 3)), DensityUnit.kg_over_m3 };
            yield return new object[] { (new Density(1, DensityUnit.pci)), 12d * 12d * 12d, DensityUnit.pcf };
            yield return new object[] { (new Density(1, DensityUnit.pci)), 1d, DensityUnit.pci };

        }

        /// <summary>
        /// Works the same way as the area helper. Units without a case, such as kn_over_m3, return
        /// 0.
        /// </summary>
        public double returnDouble(Density value, DensityUnit unit)
        {
            double result = 0;
            switch (unit)
            {
                case DensityUnit.kg_over_cm3:
                    result = value.kg_over_cm3;
                    break;
                case DensityUnit.kg_over_m3:
                    result = value.kg_over_m3;
                    break;
                case DensityUnit.pcf:
                    result = value.pcf;
                    break;
                case DensityUnit.pci:
                    result = value.pci;
                    break;
                default:
                    break;
            }
            return result;
        }
    }
}
