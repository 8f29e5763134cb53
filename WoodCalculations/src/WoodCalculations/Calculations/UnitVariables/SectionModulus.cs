/*
 * Converts a section modulus in in³, ft³, m³, cm³ or mm³ into in³ and derives the other four units
 * from it. The input factor is the inch value of a one-unit Length cubed, so it tracks the Length
 * conversions. Unknown units throw before any field is set.
 */
using System;

namespace WoodCalculations.Calculations.UnitVariables
{
    public class SectionModulus : UnitVariables
    {
        public double in3;
        public double ft3;
        public double m3;
        public double cm3;
        public double mm3;

        public SectionModulus(double _val, SectionModulusUnit unit)
        {
            from_in3(_val, unit);
        }
        private void from_in3(double _val_in3, SectionModulusUnit unit)
        {
            Length tempLength;
            switch (unit)
            {
                case (SectionModulusUnit.in3):
                    {
                        tempLength = new Length(1, LengthUnit.inch); break;
                    }
                case (SectionModulusUnit.ft3):
                    {
                        tempLength = new Length(1, LengthUnit.ft); break;
                    }
                case (SectionModulusUnit.m3):
                    {
                        tempLength = new Length(1, LengthUnit.m); break;
                    }
                case (SectionModulusUnit.cm3):
                    {
                        tempLength = new Length(1, LengthUnit.cm); break;
                    }
                case (SectionModulusUnit.mm3):
                    {
                        tempLength = new Length(1, LengthUnit.mm); break;
                    }
                default:
                    {
                        throw new Exception("Unit is not Valid!");
                    }
            }

            // Example: 1 ft³ is 12³ = 1728 in³; 1 cm³ is (1 / 2.54)³ ≈ 0.06102 in³.
            base_value = _val_in3 * tempLength.inch * tempLength.inch * tempLength.inch;

            //Do all unit conversions
            in3 = base_value;
            ft3 = base_value / 12.0 / 12.0 / 12.0;
            // 25.4³ ≈ 16387 mm³ per in³; cm³ and m³ then divide by 10³ and 1000³.
            mm3 = base_value * 25.4 * 25.4 * 25.4;
            cm3 = mm3 / 10.0 / 10.0 / 10.0;
            m3 = mm3 / 1000.0 / 1000.0 / 1000.0;

        }

    }
}
