/*
 * Tests the Force type's conversions among six units. ForceOneTest checks one known case directly.
 * ForceMultipleTests is an xUnit theory fed by CalculationTestsForce, whose iterator yields rows
 * of a Force built from 1.0 in a source unit, the expected number and a target unit. For each row,
 * the theory asks returnDouble for the value in the target unit and compares it with the expected
 * number within an absolute tolerance of 0.001.
 */
using System.Collections;
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;
using Xunit;

namespace Calculations.Tests.UnitVariables.Tests
{
    public class ForceTest
    {
        [Fact]
        public void ForceOneTest()
        {
            var forceScalingOne = new Force(1, ForceUnit.ton);
            double delta = 0.001;
            // 1 ton expects 9806.65 n, the same figure as the ton to n row in
            // CalculationTestsForce: 1000 kg times 9.80665.
            Assert.Equal(9806.65, forceScalingOne.n, delta);
        }
        [Theory]
        [ClassData(typeof(CalculationTestsForce))]
        public void ForceMultipleTests(Force value, double expected, ForceUnit unit )
        {
            
            // returnDouble is an instance method that uses no fields, so a fresh instance per run
            // gives the same result as the instance xUnit enumerated.
            CalculationTestsForce testClass = new CalculationTestsForce();
            // The tolerance is absolute, not relative. 9806.65 may be off by up to 0.001, and a
            // tiny expectation such as 0.00010197162129779284 is met by any result within 0.001 of
            // it.
            double delta = 0.001;
            
            Assert.Equal(expected, testClass.returnDouble(value, unit), delta);
        }
    }

    /// <summary>
    /// Six source units times six target units gives 36 rows. The row whose target equals its
    /// source expects 1.0.
    /// </summary>
    public class CalculationTestsForce : IEnumerable<object[]> 
        
    {

        public IEnumerator<object[]> GetEnumerator()
        {
            yield return new object[] { new Force(1.0, ForceUnit.kg), 1.0, ForceUnit.kg };       
            yield return new object[] { new Force(1.0, ForceUnit.kg), 0.001, ForceUnit.ton };   
            yield return new object[] { new Force(1.0, ForceUnit.kg), 9.80665, ForceUnit.n};
            yield return new object[] { new Force(1.0, ForceUnit.kg), 0.00980665, ForceUnit.kn };
            // 2.204585537918871 is 1 / 0.4536, the reciprocal of the lb to kg row, so the kg and
            // lb factors must change together.
            yield return new object[] { new Force(1.0, ForceUnit.kg), 2.204585537918871, ForceUnit.lb};
            yield return new object[] { new Force(1.0, ForceUnit.kg), 0.002204585537918871, ForceUnit.kip };
            yield return new object[] { new Force(1.0, ForceUnit.ton), 1000.0, ForceUnit.kg };
            yield return new object[] { new Force(1.0, ForceUnit.ton), 1.0, ForceUnit.ton };
            yield return new object[] { new Force(1.0, ForceUnit.ton), 9806.65, ForceUnit.n };
            yield return new object[] { new Force(1.0, ForceUnit.ton), 9.80665, ForceUnit.kn };
            yield return new object[] { new Force(1.0, ForceUnit.ton), 2204.585537918871, ForceUnit.lb };
            yield return new object[] { new Force(1.0, ForceUnit.ton), 2.204585537918871, ForceUnit.kip };
            yield return new object[] { new Force(1.0, ForceUnit.n), 0.10197162129779283, ForceUnit.kg };
            yield return new object[] { new Force(1.0, ForceUnit.n), 0.00010197162129779284, ForceUnit.ton };
            yield return new object[] { new Force(1.0, ForceUnit.n), 1.0, ForceUnit.n };
            yield return new object[] { new Force(1.0, ForceUnit.n), 0.001, ForceUnit.kn };
            yield return new object[] { new Force(1.0, ForceUnit.n), 0.22480516159125402, ForceUnit.lb };
            yield return new object[] { new Force(1.0, ForceUnit.n), 0.00022480516159125404, ForceUnit.kip };
            yield return new object[] { new Force(1.0, ForceUnit.kn), 101.97162129779284, ForceUnit.kg };
            yield return new object[] { new Force(1.0, ForceUnit.kn), 0.10197162129779283, ForceUnit.ton };
            yield return new object[] { new Force(1.0, ForceUnit.kn), 1000.0, ForceUnit.n };
            yield return new object[] { new Force(1.0, ForceUnit.kn), 1.0, ForceUnit.kn };
            yield return new object[] { new Force(1.0, ForceUnit.kn), 224.805161591254, ForceUnit.lb };
            yield return new object[] { new Force(1.0, ForceUnit.kn), 0.22480516159125402, ForceUnit.kip };
            yield return new object[] { new Force(1.0, ForceUnit.lb), 0.4536, ForceUnit.kg };
            yield return new object[] { new Force(1.0, ForceUnit.lb), 0.0004536, ForceUnit.ton };
            // 4.44829644 is 0.4536 kg times 9.80665, combining the lb to kg and kg to n factors.
            // The kn row below is a thousandth of it.
            yield return new object[] { new Force(1.0, ForceUnit.lb), 4.44829644, ForceUnit.n };
            yield return new object[] { new Force(1.0, ForceUnit.lb), 0.00444829644, ForceUnit.kn };
            yield return new object[] { new Force(1.0, ForceUnit.lb), 1.0, ForceUnit.lb };
            yield return new object[] { new Force(1.0, ForceUnit.lb), 0.001, ForceUnit.kip };
            yield return new object[] { new Force(1.0, ForceUnit.kip), 453.6, ForceUnit.kg };
            yield return new object[] { new Force(1.0, ForceUnit.kip), 0.4536, ForceUnit.ton };
            yield return new object[] { new Force(1.0, ForceUnit.kip), 4448.29644, ForceUnit.n };
            yield return new object[] { new Force(1.0, ForceUnit.kip), 4.44829644, ForceUnit.kn };
            // A kip is 1000 lb here, just as a ton is 1000 kg and a kn is 1000 n in the rows
            // above.
            yield return new object[] { new Force(1.0, ForceUnit.kip), 1000.0, ForceUnit.lb };
            yield return new object[] { new Force(1.0, ForceUnit.kip), 1.0, ForceUnit.kip };        
        }            

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }



        /// <summary>
        /// Reads the Force property matching the target unit. An enum value with no case leaves
        /// toReturn at 0.0 and returns zero rather than throwing.
        /// </summary>
        public double returnDouble( Force value, ForceUnit unit)
        {
            double toReturn = 0.0;
            switch (unit)
            {
                case ForceUnit.kg:
                    toReturn = value.kg;
                    break;
                case ForceUnit.kip:
                    toReturn = value.kip;
                    break;
                case ForceUnit.kn:
                    toReturn = value.kn;
                    break;
                case ForceUnit.lb:
                    toReturn = value.lb;
                    break;
                case ForceUnit.n:
                    toReturn = value.n;
                    break;
                case ForceUnit.ton:
                    toReturn = value.ton;
                    break;
                default:
                    break;
            }

            return toReturn;
        }
    }
}
