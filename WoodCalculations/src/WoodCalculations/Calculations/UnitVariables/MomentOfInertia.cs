/*
 * Converts a second moment of area in in⁴, ft⁴, m⁴, cm⁴ or mm⁴ into in⁴ and derives the other four
 * units from it. The input factor is the inch value of a one-unit Length raised to the fourth
 * power, so it tracks the Length conversions. Unknown units throw.
 */
using System;

namespace WoodCalculations.Calculations.UnitVariables
{
    public class MomentOfInertia : UnitVariables
    {
        public double in4;
        public double ft4;
        public double m4;
        public double cm4;
        public double mm4;

        public MomentOfInertia(double _val, MomentOfInertiaUnit unit)
        {
            from_in4(_val, unit);
        }
        private void from_in4(double _val_in4, MomentOfInertiaUnit unit)
        {
            Length tempLength;
            switch (unit)
            {
                case (MomentOfInertiaUnit.in4):
                    {
                        tempLength = new Length(1, LengthUnit.inch); break;
                    }
                case (MomentOfInertiaUnit.ft4):
                    {
                        tempLength = new Length(1, LengthUnit.ft); break;
                    }
                case (MomentOfInertiaUnit.m4):
                    {
                        tempLength = new Length(1, LengthUnit.m); break;
                    }
                case (MomentOfInertiaUnit.cm4):
                    {
                        tempLength = new Length(1, LengthUnit.cm); break;
                    }
                case (MomentOfInertiaUnit.mm4):
                    {
                        tempLength = new Length(1, LengthUnit.mm); break;
                    }
                default:
                    {
                        throw new Exception("Unit is not Valid!");
                    }
            }

            // Example: 1 ft⁴ is 12⁴ = 20736 in⁴, and 1 cm⁴ is (1 / 2.54)⁴ ≈ 0.02403 in⁴.
            base_value = _val_in4 * tempLength.inch * tempLength.inch * tempLength.inch * tempLength.inch;

            //Do all unit conversions
            in4 = base_value;
            ft4 = base_value / 12.0 / 12.0 / 12.0 / 12.0;
            // 25.4 mm per inch to the fourth: 1 in⁴ ≈ 416231 mm⁴; cm⁴ and m⁴ then divide by 10⁴
            // and 1000⁴.
            mm4 = base_value * 25.4 * 25.4 * 25.4 * 25.4;
            cm4 = mm4 / 10.0 / 10.0 / 10.0 / 10.0;
            m4 = mm4 / 1000.0 / 1000.0 / 1000.0 / 1000.0;

        }

    }
}
