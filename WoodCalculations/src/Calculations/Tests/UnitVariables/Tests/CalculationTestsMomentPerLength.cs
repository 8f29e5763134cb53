/*
 * Supplies conversion cases for MomentPerLength as rows: a value built as 1.0 in a source unit,
 * the expected number in a target unit, and that target unit. Six units give six groups of six
 * rows, covering every source and target pair, each unit to itself included. The expected numbers
 * follow a few fixed ratios: ton is 1000 kg, kn is 1000 n, kip is 1000 lb, 1 kg is 9.80665 n, and
 * 1 lb is 0.4536 kg. returnDouble maps the target unit to the matching property, so a theory can
 * compare the value it reads against the expected number.
 */
using System.Collections;
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;

namespace Calculations.Tests.UnitVariables.Tests
{
    public class CalculationTestsMomentPerLength: IEnumerable<object[]>
    {
        public IEnumerator<object[]> GetEnumerator()
        {
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.kg), 1.0, MomentPerLengthUnit.kg };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.kg), 0.001, MomentPerLengthUnit.ton };
            // 1 kg read in n uses the factor 9.80665. kn divides that by 1000, giving 0.00980665.
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.kg), 9.80665, MomentPerLengthUnit.n };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.kg), 0.00980665, MomentPerLengthUnit.kn };
            // 1 kg in lb is 1 / 0.4536 = 2.204585537918871, and the kip value is that divided by
            // 1000.
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.kg), 2.204585537918871, MomentPerLengthUnit.lb };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.kg), 0.002204585537918871, MomentPerLengthUnit.kip };

            // Each ton row is the matching kg row times 1000, e.g. 9806.65 n and 2204.585537918871
            // lb.
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.ton), 1000.0, MomentPerLengthUnit.kg };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.ton), 1.0, MomentPerLengthUnit.ton };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.ton), 9806.65, MomentPerLengthUnit.n };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.ton), 9.80665, MomentPerLengthUnit.kn };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.ton), 2204.585537918871, MomentPerLengthUnit.lb };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.ton), 2.204585537918871, MomentPerLengthUnit.kip };

            // These rows invert the kg factors: 1 / 9.80665 = 0.10197162129779283 kg and 1 /
            // 4.44829644 = 0.22480516159125402 lb.
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.n), 0.10197162129779283, MomentPerLengthUnit.kg };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.n), 0.00010197162129779284, MomentPerLengthUnit.ton };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.n), 1.0, MomentPerLengthUnit.n };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.n), 0.001, MomentPerLengthUnit.kn };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.n), 0.22480516159125402, MomentPerLengthUnit.lb };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.n), 0.00022480516159125404, MomentPerLengthUnit.kip };

            // Each kn row is the matching n row times 1000, e.g. 101.97162129779284 kg and
            // 224.805161591254 lb.
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.kn), 101.97162129779284, MomentPerLengthUnit.kg };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.kn), 0.10197162129779283, MomentPerLengthUnit.ton };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.kn), 1000.0, MomentPerLengthUnit.n };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.kn), 1.0, MomentPerLengthUnit.kn };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.kn), 224.805161591254, MomentPerLengthUnit.lb };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.kn), 0.22480516159125402, MomentPerLengthUnit.kip };

            // 1 lb in n is 0.4536 × 9.80665 = 4.44829644, which ties the lb rows to the same
            // kg-to-n factor used above.
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.lb), 0.4536, MomentPerLengthUnit.kg };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.lb), 0.0004536, MomentPerLengthUnit.ton };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.lb), 4.44829644, MomentPerLengthUnit.n };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.lb), 0.00444829644, MomentPerLengthUnit.kn };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.lb), 1.0, MomentPerLengthUnit.lb };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.lb), 0.001, MomentPerLengthUnit.kip };

            // Each kip row is the matching lb row times 1000, e.g. 453.6 kg and 4448.29644 n.
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.kip), 453.6, MomentPerLengthUnit.kg };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.kip), 0.4536, MomentPerLengthUnit.ton };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.kip), 4448.29644, MomentPerLengthUnit.n };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.kip), 4.44829644, MomentPerLengthUnit.kn };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.kip), 1000.0, MomentPerLengthUnit.lb };
            yield return new object[] { new MomentPerLength(1.0, MomentPerLengthUnit.kip), 1.0, MomentPerLengthUnit.kip };
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// The cases appear in a different order from the rows but cover the same six units. An
        /// unlisted unit returns the initial 0.
        /// </summary>
        public double returnDouble(MomentPerLength value, MomentPerLengthUnit unit)
        {
            double temp = 0;
            switch (unit)
            {
                case MomentPerLengthUnit.kg:
                    temp = value.kg;
                    break;
                case MomentPerLengthUnit.kip:
                    temp = value.kip;
                    break;
                case MomentPerLengthUnit.kn:
                    temp = value.kn;
                    break;
                case MomentPerLengthUnit.lb:
                    temp = value.lb;
                    break;
                case MomentPerLengthUnit.n:
                    temp = value.n;
                    break;
                case MomentPerLengthUnit.ton:
                    temp = value.ton;
                    break;
            }
            return temp;
        }
    }
}
