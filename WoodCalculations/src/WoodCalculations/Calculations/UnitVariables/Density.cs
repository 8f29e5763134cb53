/*
 * Turns a density in one of five force-per-volume units into pounds per cubic inch, then derives
 * the other four units from it. Each input unit is split into a one-unit Force and a one-unit
 * Length, so their conversions supply the factors. The base is the force in lb divided by the cube
 * of the length in inches.
 */
using System;

namespace WoodCalculations.Calculations.UnitVariables
{
    public class Density : UnitVariables
    {
        public double pci;
        public double pcf;
        public double kg_over_cm3;
        public double kg_over_m3;
        public double kn_over_m3;

        public Density(double _val, DensityUnit unit)
        {
            from_psi(_val, unit);
        }
        private void from_psi(double _val_psi, DensityUnit unit)
        {
            Length tempLength;
            Force tempForce;
            switch (unit)
            {
                case (DensityUnit.pci):
                    {
                        tempLength = new Length(1, LengthUnit.inch);
                        tempForce = new Force(1, ForceUnit.lb);
                        break;
                    }
                case (DensityUnit.pcf):
                    {
                        tempLength = new Length(1, LengthUnit.ft);
                        tempForce = new Force(1, ForceUnit.lb);
                        break;
                    }
                // The kg cases rely on Force treating kg as a force unit, converted at 0.4536 kg
                // per lb.
                case (DensityUnit.kg_over_cm3):
                    {
                        tempLength = new Length(1, LengthUnit.cm);
                        tempForce = new Force(1, ForceUnit.kg);
                        break;
                    }
                case (DensityUnit.kg_over_m3):
                    {
                        tempLength = new Length(1, LengthUnit.m);
                        tempForce = new Force(1, ForceUnit.kg);
                        break;
                    }
                case (DensityUnit.kn_over_m3):
                    {
                        tempLength = new Length(1, LengthUnit.m);
                        tempForce = new Force(1, ForceUnit.kn);
                        break;
                    }
                default:
                    {
                        throw new Exception("Unit is not Valid!");
                    }
            }

            // Example: 1 pcf gives 1 × 1 / 12³ ≈ 0.000579 pci; 12³ is also the factor used to get
            // pcf back.
            base_value = _val_psi * tempForce.lb / tempLength.inch / tempLength.inch / tempLength.inch;

            //Do all unit conversions
            pci = base_value;
            pcf = base_value * 12 * 12 * 12;
            kg_over_cm3 = base_value * 0.4536 / 2.54 / 2.54 / 2.54;
            kg_over_m3 = kg_over_cm3 * 100 * 100 * 100;
            // Takes the kg_over_m3 value, divides it by 1000 and multiplies by the inherited g,
            // the same factor Force uses for its kn values; kg_over_m3 must be set first.
            kn_over_m3 = kg_over_m3 / 1000 * g;

        }
    }
}
