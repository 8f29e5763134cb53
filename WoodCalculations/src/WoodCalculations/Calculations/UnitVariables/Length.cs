/*
 * Converts a length in ft, inch, cm, mm or m into inches as base_value and fills all five fields
 * from that value; other units throw. Area, Density and the other unit classes build one-unit
 * Length objects to borrow these inch factors.
 */
using System;

namespace WoodCalculations.Calculations.UnitVariables
{
    public class Length : UnitVariables
    {
        public double feet;
        public double inch;
        public double meter;
        public double centimeter;
        public double millimeter;

        public Length(double _val, LengthUnit unit)
        {
            from_inch(_val, unit);
        }
        private void from_inch(double _val_in, LengthUnit unit)
        {

            switch (unit)
            {
                case (LengthUnit.ft): { base_value = _val_in * 12.0; break; }
                case (LengthUnit.inch): { base_value = _val_in; break; }
                case (LengthUnit.cm): { base_value = _val_in / 2.54; break; }
                case (LengthUnit.mm): { base_value = _val_in / 25.4; break; }
                case (LengthUnit.m): { base_value = _val_in * 100.0 / 2.54; break; }
                default: { throw new Exception("Unit is not Valid!"); }
            }

            //Do all unit conversions
            feet = base_value / 12.0;
            inch = base_value;
            // 1 m becomes 39.37 in, and going back through 3.28084 ft per meter returns about 1.0
            // m.
            meter = base_value / 3.28084 / 12;
            centimeter = meter * 100;
            millimeter = meter * 1000;
        }

    }
}
