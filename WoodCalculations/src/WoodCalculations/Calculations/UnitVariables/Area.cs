/*
 * Normalises an area to square inches and derives ft², m², cm² and mm² from it. The input unit is
 * resolved by building a one-unit Length of the matching side and squaring its inch value, so the
 * area factors follow the Length conversions. An unknown unit throws before any field is set.
 */
using System;

namespace WoodCalculations.Calculations.UnitVariables
{
    public class Area : UnitVariables
    {
        public double in2;
        public double ft2;
        public double m2;
        public double cm2;
        public double mm2;

        public Area(double _val, AreaUnit unit)
        {
            from_sq_in(_val, unit);
        }
        private void from_sq_in(double _val_sq_in, AreaUnit unit)
        {
            Length tempLength;
            switch (unit)
            {
                case (AreaUnit.in2):
                    {
                        tempLength = new Length(1, LengthUnit.inch); break;
                    }
                case (AreaUnit.ft2):
                    {
                        tempLength = new Length(1, LengthUnit.ft); break;
                    }
                case (AreaUnit.m2):
                    {
                        tempLength = new Length(1, LengthUnit.m); break;
                    }
                case (AreaUnit.cm2):
                    {
                        tempLength = new Length(1, LengthUnit.cm); break;
                    }
                case (AreaUnit.mm2):
                    {
                        tempLength = new Length(1, LengthUnit.mm); break;
                    }
                default:
                    {
                        throw new Exception("Unit is not Valid!");
                    }
            }

            // Squares the side length in inches: 2 ft² gives 2 × 12 × 12 = 288 in².
            base_value = _val_sq_in * tempLength.inch * tempLength.inch;

            //Do all unit conversions
            in2 = base_value;
            ft2 = base_value / 12.0 / 12.0;
            mm2 = base_value * 25.4 * 25.4;
            // Every metric output goes through mm²: 1 in² is 645.16 mm², 6.4516 cm² and 0.00064516
            // m².
            cm2 = mm2 / 10.0 / 10.0;
            m2 = mm2 / 1000.0 / 1000.0;

        }
    }
}
