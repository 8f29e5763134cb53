/*
 * Converts a value given in kip, lb, kg, ton, kn or n into lb as base_value and fills the six
 * fields of the same names from it. It uses the same factors as Force, including 0.4536 and g; any
 * other unit throws.
 */
using System;

namespace WoodCalculations.Calculations.UnitVariables
{
    public class MomentPerLength : UnitVariables
    {
        public double kip;
        public double lb;
        public double kg;
        public double ton;
        public double kn;
        public double n;

        public MomentPerLength(double _val, MomentPerLengthUnit unit)
        {
            from_lb(_val, unit);
        }
        private void from_lb(double _val_lb, MomentPerLengthUnit unit)
        {

            switch (unit)
            {
                case (MomentPerLengthUnit.kip): { base_value = _val_lb * 1000.0; break; }
                case (MomentPerLengthUnit.lb): { base_value = _val_lb; break; }
                case (MomentPerLengthUnit.kg): { base_value = _val_lb / 0.4536; break; }
                // Example: 1 ton gives 1000 / 0.4536 ≈ 2204.6 as base_value and 1 in the ton
                // field.
                case (MomentPerLengthUnit.ton): { base_value = _val_lb / 0.4536 * 1000.0; break; }
                case (MomentPerLengthUnit.kn): { base_value = _val_lb / g / 0.4536 * 1000; break; }
                case (MomentPerLengthUnit.n): { base_value = _val_lb / g / 0.4536; break; }

                default: { throw new Exception("Unit is not Valid!"); }
            }

            //Do all unit conversions
            kip = base_value / 1000;
            lb = base_value;
            kg = base_value * 0.4536;
            ton = kg / 1000.0;
            // kn is derived from ton and n from kg, both times g, so ton and kg must be set first.
            kn = ton * g;
            n = kg * g;

        }
    }
}
