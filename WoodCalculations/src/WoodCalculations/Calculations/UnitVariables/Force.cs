/*
 * Converts a force in kip, lb, kg, ton, kn or n into pounds held in base_value, then computes
 * every other unit from pounds. Any other unit throws.
 */
using System;

namespace WoodCalculations.Calculations.UnitVariables
{
    public class Force : UnitVariables
    {
        public double kip;
        public double lb;
        public double kg;
        public double ton;
        public double kn;
        public double n;

        public Force(double _val, ForceUnit unit)
        {
            from_lb(_val, unit);
        }
        private void from_lb(double _val_lb, ForceUnit unit)
        {

            switch (unit)
            {
                case (ForceUnit.kip): { base_value = _val_lb * 1000.0; break; }
                case (ForceUnit.lb): { base_value = _val_lb; break; }
                case (ForceUnit.kg): { base_value = _val_lb / 0.4536; break; }
                // Ton is handled as 1000 kg both here and on output: 1 ton gives 1000 / 0.4536 ≈
                // 2204.6 lb.
                case (ForceUnit.ton): { base_value = _val_lb / 0.4536 * 1000.0; break; }
                case (ForceUnit.kn): { base_value = _val_lb / g / 0.4536 * 1000; break; }
                case (ForceUnit.n): { base_value = _val_lb / g / 0.4536; break; }

                default: { throw new Exception("Unit is not Valid!"); }
            }

            //Do all unit conversions
            kip = base_value / 1000;
            lb = base_value;
            kg = base_value * 0.4536;
            ton = kg / 1000.0;
            // kn and n are the ton and kg values times g, which undoes the division by g on input.
            kn = ton * g;
            n = kg * g;

        }
    }
}
