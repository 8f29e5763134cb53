/*
 * Supplies test rows for Stress unit conversion, each row being a starting stress, the expected
 * value and the target unit. The rows come in eight groups, one for each source unit, and each
 * group converts one unit of that source into all eight units, so there are 64 rows. returnDouble
 * reads the Stress property that matches the target unit, and that reading is what gets compared
 * with the expected value. Within a group, most expected values are written as one base factor
 * times another factor, so the same ratios show up again and again.
 */
using BeamManager.WoodCalculations.WoodInputsOutputs;
using WoodCalculations.Calculations;
using WoodCalculations.Calculations.UnitVariables;
using System;
using System.Collections;
using System.Collections.Generic;

namespace Calculations.Tests.UnitVariables.Tests
{
    public class CalculationTestsStress : IEnumerable<object[]>
    {
        /// <summary>
        /// Each group includes an identity row where source and target match, and that row should
        /// give back about 1.
        /// </summary>
        public IEnumerator<object[]> GetEnumerator()
        {
            //First value will work with all units,second with expected result and the third with the unit we will convert to.

            yield return new object[] {new Stress(1,StressUnit.kg_over_cm2),1, StressUnit.kg_over_cm2};
            // One square metre is 10000 square centimetres, so 1 kg/cm² gives 10000 kg/m². The
            // next two rows divide by 1000 for tonnes, giving 0.001 and 10.
            yield return new object[] {new Stress(1,StressUnit.kg_over_cm2),10000, StressUnit.kg_over_m2};
            yield return new object[] {new Stress(1,StressUnit.kg_over_cm2),0.001, StressUnit.ton_over_cm2};
            yield return new object[] {new Stress(1,StressUnit.kg_over_cm2),10, StressUnit.ton_over_m2};
            yield return new object[] {new Stress(1,StressUnit.kg_over_cm2),0.0980665, StressUnit.mpa};
            yield return new object[] {new Stress(1,StressUnit.kg_over_cm2),98066.5, StressUnit.n_over_m2}; 
            yield return new object[] {new Stress(1,StressUnit.kg_over_cm2),2.204585537918871/Math.Pow(0.03280839895013123,2), StressUnit.psf};
            yield return new object[] {new Stress(1,StressUnit.kg_over_cm2),2.204585537918871/Math.Pow(0.39370078740157477,2), StressUnit.psi};

            // This group is the kg_over_cm2 group times 0.0001. For example, ton_over_cm2 is
            // 0.0001/1000 = 1e-7 and mpa is 0.0001*0.0980665.
            yield return new object[] {new Stress(1,StressUnit.kg_over_m2),0.0001, StressUnit.kg_over_cm2};
            yield return new object[] {new Stress(1,StressUnit.kg_over_m2),1, StressUnit.kg_over_m2};
            yield return new object[] {new Stress(1,StressUnit.kg_over_m2),0.0001/1000, StressUnit.ton_over_cm2};
            yield return new object[] {new Stress(1,StressUnit.kg_over_m2),0.001, StressUnit.ton_over_m2};
            yield return new object[] {new Stress(1,StressUnit.kg_over_m2),0.0001*0.0980665, StressUnit.mpa};
            yield return new object[] {new Stress(1,StressUnit.kg_over_m2),0.0001*98066.5, StressUnit.n_over_m2}; 
            yield return new object[] {new Stress(1,StressUnit.kg_over_m2),0.00022045855379188714/Math.Pow(0.03280839895013123,2), StressUnit.psf};
            yield return new object[] {new Stress(1,StressUnit.kg_over_m2),0.00022045855379188714/Math.Pow(0.39370078740157477,2), StressUnit.psi};

            // This group is the kg_over_cm2 group times 1000. For example, kg_over_m2 is
            // 1000*10000 = 10,000,000.
            yield return new object[] {new Stress(1,StressUnit.ton_over_cm2),1000, StressUnit.kg_over_cm2};
            yield return new object[] {new Stress(1,StressUnit.ton_over_cm2),10000000, StressUnit.kg_over_m2};
            yield return new object[] {new Stress(1,StressUnit.ton_over_cm2),1, StressUnit.ton_over_cm2};
            yield return new object[] {new Stress(1,StressUnit.ton_over_cm2),10000, StressUnit.ton_over_m2};
            yield return new object[] {new Stress(1,StressUnit.ton_over_cm2),1000*0.0980665, StressUnit.mpa};
            yield return new object[] {new Stress(1,StressUnit.ton_over_cm2),1000*98066.5, StressUnit.n_over_m2}; 
            yield return new object[] {new Stress(1,StressUnit.ton_over_cm2),2204.585537918871/Math.Pow(0.03280839895013123,2), StressUnit.psf};
            yield return new object[] {new Stress(1,StressUnit.ton_over_cm2),2204.585537918871/Math.Pow(0.39370078740157477,2), StressUnit.psi};

            // One ton/m² is 1000 kg/m², which is 0.1 kg/cm². So this group is the kg_over_cm2
            // group times 0.1, and mpa gives 0.1*0.0980665 = 0.00980665.
            yield return new object[] {new Stress(1,StressUnit.ton_over_m2),0.1, StressUnit.kg_over_cm2};
            yield return new object[] {new Stress(1,StressUnit.ton_over_m2),1000, StressUnit.kg_over_m2};
            yield return new object[] {new Stress(1,StressUnit.ton_over_m2),0.0001, StressUnit.ton_over_cm2};
            yield return new object[] {new Stress(1,StressUnit.ton_over_m2),1, StressUnit.ton_over_m2};
            yield return new object[] {new Stress(1,StressUnit.ton_over_m2),0.00980665, StressUnit.mpa};
            yield return new object[] {new Stress(1,StressUnit.ton_over_m2),9806.65, StressUnit.n_over_m2}; 
            yield return new object[] {new Stress(1,StressUnit.ton_over_m2),0.22045855379188714/Math.Pow(0.03280839895013123,2), StressUnit.psf};
            yield return new object[] {new Stress(1,StressUnit.ton_over_m2),0.22045855379188714/Math.Pow(0.39370078740157477,2), StressUnit.psi};

            // Each mpa row divides a kg_over_cm2 factor by the kg_over_cm2-to-mpa factor. For
            // example, n_over_m2 is 1/0.0980665*98066.5 = 1,000,000, which matches 1 MPa = 1e6
            // N/m².
            yield return new object[] {new Stress(1,StressUnit.mpa),1/0.0980665, StressUnit.kg_over_cm2};
            yield return new object[] {new Stress(1,StressUnit.mpa),1/0.0980665*10000, StressUnit.kg_over_m2};
            yield return new object[] {new Stress(1,StressUnit.mpa),1/0.0980665*0.001, StressUnit.ton_over_cm2};
            yield return new object[] {new Stress(1,StressUnit.mpa),1/0.0980665*10, StressUnit.ton_over_m2};
            // The identity row is written as a product and a quotient, so it is 1 only within
            // floating-point rounding.
            yield return new object[] {new Stress(1,StressUnit.mpa),1/0.0980665*0.0980665, StressUnit.mpa};
            yield return new object[] {new Stress(1,StressUnit.mpa),1/0.0980665*98066.5, StressUnit.n_over_m2}; 
            // The imperial targets here are built from a separate constant, 0.22480516159125402,
            // and squared divisors, not from the 2.2045855… factor used in the groups above.
            yield return new object[] {new Stress(1,StressUnit.mpa),0.22480516159125402/Math.Pow(0.0032808398950131233,2), StressUnit.psf};
            yield return new object[] {new Stress(1,StressUnit.mpa),0.22480516159125402/Math.Pow(0.03937007874015748,2), StressUnit.psi};

            // This group divides the kg_over_cm2 factors by 98066.5, so the row with the same unit
            // gives 1/98066.5*98066.5 ≈ 1.
            yield return new object[] {new Stress(1,StressUnit.n_over_m2),1/98066.5, StressUnit.kg_over_cm2};
            yield return new object[] {new Stress(1,StressUnit.n_over_m2),1/98066.5*10000, StressUnit.kg_over_m2};
            yield return new object[] {new Stress(1,StressUnit.n_over_m2),1/98066.5*0.001, StressUnit.ton_over_cm2};
            yield return new object[] {new Stress(1,StressUnit.n_over_m2),1/98066.5*10, StressUnit.ton_over_m2};
            yield return new object[] {new Stress(1,StressUnit.n_over_m2),1/98066.5*0.0980665, StressUnit.mpa};
            yield return new object[] {new Stress(1,StressUnit.n_over_m2),1/98066.5*98066.5, StressUnit.n_over_m2}; 
            // These divisors are 1000 times the ones in the mpa rows, so once squared the psf and
            // psi values come out 1e6 times smaller, as N/m² should be against MPa.
            yield return new object[] {new Stress(1,StressUnit.n_over_m2),0.22480516159125402/Math.Pow(3.2808398950131235,2), StressUnit.psf};
            yield return new object[] {new Stress(1,StressUnit.n_over_m2),0.22480516159125402/Math.Pow(39.37007874015748,2), StressUnit.psi};

            // This group takes one psf in kg/cm² as its base and then applies the kg_over_cm2
            // group's factors: ×10000, ×0.001, ×0.001*10000 = ×10, and ×9.80665/100 = ×0.0980665
            // for mpa.
            yield return new object[] {new Stress(1,StressUnit.psf),0.4536*Math.Pow(0.03280839895013123,2), StressUnit.kg_over_cm2};
            yield return new object[] {new Stress(1,StressUnit.psf),0.4536*Math.Pow(0.03280839895013123,2)*10000, StressUnit.kg_over_m2};
            yield return new object[] {new Stress(1,StressUnit.psf),0.4536*Math.Pow(0.03280839895013123,2)*0.001, StressUnit.ton_over_cm2};
            yield return new object[] {new Stress(1,StressUnit.psf),0.4536*Math.Pow(0.03280839895013123,2)*0.001*10000, StressUnit.ton_over_m2};
            yield return new object[] {new Stress(1,StressUnit.psf),0.4536*Math.Pow(0.03280839895013123,2)*9.80665/100.0, StressUnit.mpa};
            // The n_over_m2 row uses its own constant, multiplied by a squared factor, instead of
            // the psf base above.
            yield return new object[] {new Stress(1,StressUnit.psf),4.44829644*Math.Pow(3.2808398950131235,2), StressUnit.n_over_m2}; 
            yield return new object[] {new Stress(1,StressUnit.psf),1, StressUnit.psf};
            // The psf-to-psi value 1/144 and the psi-to-psf value 144 are inverses of each other.
            yield return new object[] {new Stress(1,StressUnit.psf),1.0/144.0, StressUnit.psi};
            
            // 65.3184 is 0.4536×144, so each psi row here is the matching psf row times 144.
            yield return new object[] {new Stress(1,StressUnit.psi),65.3184*Math.Pow(0.03280839895013123,2), StressUnit.kg_over_cm2};
            yield return new object[] {new Stress(1,StressUnit.psi),65.3184*Math.Pow(0.03280839895013123,2)*10000, StressUnit.kg_over_m2};
            yield return new object[] {new Stress(1,StressUnit.psi),65.3184*Math.Pow(0.03280839895013123,2)*0.001, StressUnit.ton_over_cm2};
            yield return new object[] {new Stress(1,StressUnit.psi),65.3184*Math.Pow(0.03280839895013123,2)*0.001*10000, StressUnit.ton_over_m2};
            yield return new object[] {new Stress(1,StressUnit.psi),65.3184*Math.Pow(0.03280839895013123,2)*9.80665/100, StressUnit.mpa};
            // Like the psf group, the n_over_m2 row uses a separate constant, here divided by
            // 0.0254 squared.
            yield return new object[] {new Stress(1,StressUnit.psi),4.44829644/Math.Pow(0.0254,2), StressUnit.n_over_m2}; 
            yield return new object[] {new Stress(1,StressUnit.psi),144, StressUnit.psf};
            yield return new object[] {new Stress(1,StressUnit.psi),1, StressUnit.psi};



        }

        /// <summary>
        /// The non-generic enumerator hands off to the generic one, so both give the same rows.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
        /// <summary>
        /// Picks the Stress property for the requested unit. The eight cases cover every unit used
        /// in the rows; any other value leaves returnValue at 0.
        /// </summary>
        public double returnDouble(Stress value,StressUnit unit)
        {
            double returnValue = 0;
            switch (unit) {
                case StressUnit.kg_over_cm2:
                    returnValue = value.kg_over_cm2;
                    break;
                case StressUnit.kg_over_m2:
                    returnValue = value.kg_over_m2;
                    break;
                case StressUnit.mpa:
                    returnValue = value.mpa;
                    break;
                case StressUnit.n_over_m2:
                    returnValue = value.n_over_m2;
                    break;
                case StressUnit.psf:
                    returnValue = value.psf;
                    break;
                case StressUnit.psi:
                    returnValue = value.psi;
                    break;
                case StressUnit.ton_over_cm2:
                    returnValue = value.ton_over_cm2;
                    break;
                case StressUnit.ton_over_m2:
                    returnValue = value.ton_over_m2;
                    break;
            }
            return returnValue;
        }
    }
}
