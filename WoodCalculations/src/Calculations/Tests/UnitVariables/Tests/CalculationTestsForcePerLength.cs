/*
 * Supplies test rows for converting a force-per-length value between seven units, and reads a
 * value back in a chosen unit. GetEnumerator yields each row as an object array: a ForcePerLength
 * built from 1.0 in a source unit, the expected number, and the target unit. This is the same
 * three-part shape that ForceTest's ClassData theory consumes for Force. returnDouble is the
 * matching reader: given the built value and the target unit, it returns the property for that
 * unit, which a theory then compares with the expected number. The class keeps no state, so any
 * fresh instance can supply the rows and the reader.
 */
using System.Collections;
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;
using Xunit;

namespace Calculations.Tests.UnitVariables.Tests
{
    /// <summary>
    /// Implements IEnumerable&lt;object[]&gt; so the class itself can serve as an xUnit ClassData
    /// source. Each enumeration re-runs the iterator and builds new ForcePerLength objects.
    /// </summary>
    public class CalculationTestsForcePerLength : IEnumerable<object[]>
    {
        /// <summary>
        /// Rows come in seven blocks of seven, one block per source unit and one row per target
        /// unit inside it, 49 in all. The row whose target equals its source expects 1.0. Adding a
        /// unit means adding a new block, one row in every existing block, and a new case in
        /// returnDouble.
        /// </summary>
        public IEnumerator<object[]> GetEnumerator()
        {
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.kg_over_cm), 1.0, ForcePerLengthUnit.kg_over_cm };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.kg_over_cm), 100.0, ForcePerLengthUnit.kg_over_m };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.kg_over_cm), 0.001, ForcePerLengthUnit.ton_over_cm };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.kg_over_cm), 0.1, ForcePerLengthUnit.ton_over_m };
            // 980.665 is 100 times the 9.80665 expected by the kg_over_m to n_over_m row, because
            // a kg_over_cm value is 100 times its kg_over_m value, as the row above gives.
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.kg_over_cm), 980.665, ForcePerLengthUnit.n_over_m };
            // Rows for opposite directions are reciprocals. 67.19576719576719 is 1 /
            // 0.014881889763779528, the lbf to kg_over_cm expectation further down, so changing
            // one factor means changing its partner.
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.kg_over_cm), 67.19576719576719, ForcePerLengthUnit.lbf };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.kg_over_cm), 5.599647266313933, ForcePerLengthUnit.lbi };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.kg_over_m), 0.01, ForcePerLengthUnit.kg_over_cm };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.kg_over_m), 1.0, ForcePerLengthUnit.kg_over_m };
            // kg_over_m is a hundredth of kg_over_cm and ton_over_cm is a thousand kg_over_cm, so
            // 1 kg_over_m gives 0.01 / 1000 = 0.00001.
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.kg_over_m), 0.00001, ForcePerLengthUnit.ton_over_cm };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.kg_over_m), 0.001, ForcePerLengthUnit.ton_over_m };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.kg_over_m), 9.80665, ForcePerLengthUnit.n_over_m };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.kg_over_m), 0.671957671957672, ForcePerLengthUnit.lbf };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.kg_over_m), 0.055996472663139334, ForcePerLengthUnit.lbi };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.ton_over_cm), 1000.0, ForcePerLengthUnit.kg_over_cm };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.ton_over_cm), 100000.0, ForcePerLengthUnit.kg_over_m };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.ton_over_cm), 1.0, ForcePerLengthUnit.ton_over_cm };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.ton_over_cm), 100.0, ForcePerLengthUnit.ton_over_m };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.ton_over_cm), 980665.0, ForcePerLengthUnit.n_over_m };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.ton_over_cm), 67195.76719576718, ForcePerLengthUnit.lbf };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.ton_over_cm), 5599.647266313933, ForcePerLengthUnit.lbi };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.ton_over_m), 10.0, ForcePerLengthUnit.kg_over_cm };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.ton_over_m), 1000.0, ForcePerLengthUnit.kg_over_m };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.ton_over_m), 0.01, ForcePerLengthUnit.ton_over_cm };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.ton_over_m), 1.0, ForcePerLengthUnit.ton_over_m };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.ton_over_m), 9806.65, ForcePerLengthUnit.n_over_m };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.ton_over_m), 671.957671957672, ForcePerLengthUnit.lbf };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.ton_over_m), 55.996472663139336, ForcePerLengthUnit.lbi };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.n_over_m), 0.0010197162129779284, ForcePerLengthUnit.kg_over_cm };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.n_over_m), 0.10197162129779283, ForcePerLengthUnit.kg_over_m };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.n_over_m), 1.0197162129779284E-06, ForcePerLengthUnit.ton_over_cm };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.n_over_m), 0.00010197162129779284, ForcePerLengthUnit.ton_over_m };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.n_over_m), 1.0, ForcePerLengthUnit.n_over_m };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.n_over_m), 0.06852061325301423, ForcePerLengthUnit.lbf };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.n_over_m), 0.005710051104417853, ForcePerLengthUnit.lbi };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.lbf), 0.014881889763779528, ForcePerLengthUnit.kg_over_cm };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.lbf), 1.4881889763779528, ForcePerLengthUnit.kg_over_m };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.lbf), 0.000014881889763779528, ForcePerLengthUnit.ton_over_cm };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.lbf), 0.001488188976377953, ForcePerLengthUnit.ton_over_m };
            // 14.594148425196849 is the lbf to kg_over_m value 1.4881889763779528 times 9.80665,
            // the same newton factor the kg_over_m block uses.
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.lbf), 14.594148425196849, ForcePerLengthUnit.n_over_m };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.lbf), 1.0, ForcePerLengthUnit.lbf };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.lbf), 0.08333333333333333, ForcePerLengthUnit.lbi };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.lbi), 0.1785826771653543, ForcePerLengthUnit.kg_over_cm };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.lbi), 17.85826771653543, ForcePerLengthUnit.kg_over_m };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.lbi), 0.00017858267716535433, ForcePerLengthUnit.ton_over_cm };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.lbi), 0.017858267716535432, ForcePerLengthUnit.ton_over_m };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.lbi), 175.1297811023622, ForcePerLengthUnit.n_over_m };
            // lbi and lbf differ by a factor of 12: one lbi expects 12.0 lbf here, and one lbf
            // expects 0.08333333333333333 lbi above. The other lbi rows are twelve times the lbf
            // rows, e.g. 12 × 0.014881889763779528 = 0.1785826771653543.
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.lbi), 12.0, ForcePerLengthUnit.lbf };
            yield return new object[] { new ForcePerLength(1.0, ForcePerLengthUnit.lbi), 1.0, ForcePerLengthUnit.lbi };
        }

        /// <summary>
        /// Non-generic member required by IEnumerable. It forwards to the generic iterator, so both
        /// views yield the same rows.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }


        /// <summary>
        /// Reads the value back in the requested unit by picking the ForcePerLength property that
        /// matches the enum case. Its seven cases cover the seven units used in the rows.
        /// </summary>
        public double returnDouble(ForcePerLength value, ForcePerLengthUnit unit)
        {
            // Starting at 0.0 means an unlisted unit falls through the default branch and returns
            // zero instead of throwing. A row for such a unit would therefore fail its comparison
            // rather than raise an error.
            double toReturn = 0.0;
            switch (unit)
            {
                case ForcePerLengthUnit.kg_over_cm:
                    toReturn = value.kg_over_cm;
                    break;
                case ForcePerLengthUnit.kg_over_m:
                    toReturn = value.kg_over_m;
                    break;
                case ForcePerLengthUnit.lbf:
                    toReturn = value.lbf;
                    break;
                case ForcePerLengthUnit.lbi:
                    toReturn = value.lbi;
                    break;
                case ForcePerLengthUnit.n_over_m:
                    toReturn = value.n_over_m;
                    break;
                case ForcePerLengthUnit.ton_over_cm:
                    toReturn = value.ton_over_cm;
                    break;
                case ForcePerLengthUnit.ton_over_m:
                    toReturn = value.ton_over_m;
                    break;
                default:
                    break;
            }

            return toReturn;
        }
    }

 

}
