/*
 * Supplies xUnit theory data for Moment unit conversions, meant to be consumed through ClassData,
 * and a lookup that reads a Moment back in a chosen unit. Each row is a Moment of 1 in a source
 * unit, the value expected in a target unit, and that target unit. A theory receives these three
 * arguments and compares the expected number against returnDouble(moment, targetUnit).
 */
using System.Collections.Generic;
using Xunit;
using WoodCalculations.Calculations.UnitVariables;

namespace Calculations.Tests.UnitVariables.Tests
{
    /// <summary>
    /// The rows are built lazily by the iterator, so each enumeration creates fresh Moment objects.
    /// </summary>
    public class CalculationTestsMoment : IEnumerable<object[]>
    {
        public IEnumerator<object[]> GetEnumerator()
        {
            // A source of 1 kg_cm against all nine target units, for example 98.0665 n_mm, because
            // 1 kgf is 9.80665 N and 1 cm is 10 mm.
            yield return new object[] { new Moment(1, MomentUnit.kg_cm),1d,MomentUnit.kg_cm };
            yield return new object[] { new Moment(1, MomentUnit.kg_cm), 0.01, MomentUnit.kg_m };
            yield return new object[] { new Moment(1, MomentUnit.kg_cm), 0.00001, MomentUnit.ton_m };
            yield return new object[] { new Moment(1, MomentUnit.kg_cm), 98.06649999999999, MomentUnit.n_mm };
            yield return new object[] { new Moment(1, MomentUnit.kg_cm), 0.00009806649999999999, MomentUnit.kn_m };
            yield return new object[] { new Moment(1, MomentUnit.kg_cm), 0.07232892184773199, MomentUnit.lb_ft };
            yield return new object[] { new Moment(1, MomentUnit.kg_cm), 0.8679470621727838, MomentUnit.lb_in };
            yield return new object[] { new Moment(1, MomentUnit.kg_cm), 0.00007232892184773198, MomentUnit.kip_ft };
            yield return new object[] { new Moment(1, MomentUnit.kg_cm), 0.0008679470621727838, MomentUnit.kip_in };

            // Every kg_m expectation is 100 times the kg_cm one above, for example 0.07232892
            // lb_ft becomes 7.232892 lb_ft.
            yield return new object[] { new Moment(1, MomentUnit.kg_m), 100d, MomentUnit.kg_cm };
            yield return new object[] { new Moment(1, MomentUnit.kg_m), 1d, MomentUnit.kg_m };
            yield return new object[] { new Moment(1, MomentUnit.kg_m), 0.001, MomentUnit.ton_m };
            yield return new object[] { new Moment(1, MomentUnit.kg_m), 9806.65, MomentUnit.n_mm };
            yield return new object[] { new Moment(1, MomentUnit.kg_m), 0.009806649999999998, MomentUnit.kn_m };
            yield return new object[] { new Moment(1, MomentUnit.kg_m), 7.232892184773199, MomentUnit.lb_ft };
            yield return new object[] { new Moment(1, MomentUnit.kg_m), 86.79470621727839, MomentUnit.lb_in };
            yield return new object[] { new Moment(1, MomentUnit.kg_m), 0.007232892184773199, MomentUnit.kip_ft };
            yield return new object[] { new Moment(1, MomentUnit.kg_m), 0.08679470621727839, MomentUnit.kip_in };

            // 1 ton_m equals 1000 kg_m, so these rows scale the kg_m block by 1000, for example
            // 9806.65 n_mm becomes 9.80665E+06.
            yield return new object[] { new Moment(1, MomentUnit.ton_m), 100000d, MomentUnit.kg_cm };
            yield return new object[] { new Moment(1, MomentUnit.ton_m), 1000d, MomentUnit.kg_m };
            yield return new object[] { new Moment(1, MomentUnit.ton_m), 1d, MomentUnit.ton_m };
            yield return new object[] { new Moment(1, MomentUnit.ton_m), 9.80665E+06, MomentUnit.n_mm };
            yield return new object[] { new Moment(1, MomentUnit.ton_m), 9.80665, MomentUnit.kn_m };
            yield return new object[] { new Moment(1, MomentUnit.ton_m), 7232.8921847732, MomentUnit.lb_ft };
            yield return new object[] { new Moment(1, MomentUnit.ton_m), 86794.70621727839, MomentUnit.lb_in };
            yield return new object[] { new Moment(1, MomentUnit.ton_m), 7.2328921847732, MomentUnit.kip_ft };
            yield return new object[] { new Moment(1, MomentUnit.ton_m), 86.79470621727839, MomentUnit.kip_in };

            // The n_mm block holds reciprocals of the first block, for example 1 / 98.0665 =
            // 0.0101971 kg_cm. The kip rows here and above are the lb rows divided by 1000.
            yield return new object[] { new Moment(1, MomentUnit.n_mm), 0.010197162129779284, MomentUnit.kg_cm };
            yield return new object[] { new Moment(1, MomentUnit.n_mm), 0.00010197162129779283, MomentUnit.kg_m };
            yield return new object[] { new Moment(1, MomentUnit.n_mm), 9.806649999999999E-06, MomentUnit.ton_m };
            yield return new object[] { new Moment(1, MomentUnit.n_mm), 1d, MomentUnit.n_mm };
            yield return new object[] { new Moment(1, MomentUnit.n_mm), 0.000001, MomentUnit.kn_m };
            yield return new object[] { new Moment(1, MomentUnit.n_mm), 0.000737549742753458, MomentUnit.lb_ft };
            yield return new object[] { new Moment(1, MomentUnit.n_mm), 0.008850596913041497, MomentUnit.lb_in };
            yield return new object[] { new Moment(1, MomentUnit.n_mm), 7.37549742753458E-07, MomentUnit.kip_ft };
            yield return new object[] { new Moment(1, MomentUnit.n_mm), 8.850596913041497E-06, MomentUnit.kip_in };
        }
        /// <summary>
        /// The non-generic IEnumerable form returns the same iterator so that xUnit can enumerate
        /// either way.
        /// </summary>
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        /// <summary>
        /// Maps the enum to the matching Moment property. An enum value that has no case falls to
        /// default and yields 0 rather than throwing.
        /// </summary>
        public double returnDouble(Moment value, MomentUnit unit)
        {
            double basevalue = 0;
            switch (unit)
            {
                case MomentUnit.kg_cm: basevalue = value.kg_cm; break;
                case MomentUnit.kg_m: basevalue = value.kg_m; break;
                case MomentUnit.kip_ft: basevalue = value.kip_ft; break;
                case MomentUnit.kip_in: basevalue = value.kip_in; break;
                case MomentUnit.kn_m: basevalue = value.kn_m; break;
                case MomentUnit.lb_ft: basevalue = value.lb_ft; break;
                case MomentUnit.lb_in: basevalue = value.lb_in; break;
                case MomentUnit.n_mm: basevalue = value.n_mm; break;
                case MomentUnit.ton_m: basevalue = value.ton_m; break;
                default: break;
            }

            return basevalue;
        }
    }
}
