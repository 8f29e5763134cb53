/*
 * Converts a temperature in C, F or K to all three at construction. from_c first turns the input
 * into Celsius as base_value, then derives the others, so 212 F gives 100 C and 373.15 K. Any
 * other unit throws.
 */
using System;

namespace WoodCalculations.Calculations.UnitVariables
{
	public class Temperature : UnitVariables
	{
		public double c;
		public double f;
		public double k;
		public Temperature(double _val, TemperatureUnit unit)
		{
			from_c(_val, unit);
		}
		private void from_c(double _val_C, TemperatureUnit unit)
		{
            switch (unit)
            {
                case TemperatureUnit.C:
                    base_value = _val_C;
                    break;
                case TemperatureUnit.F:
                    base_value = (_val_C - 32) * 5 / 9;
                    break;
                case TemperatureUnit.K:
                    base_value = _val_C - 273.15;
                    break;
                default:
                    throw new Exception("Unit is not Valid!");
            }

			this.c = base_value;
			this.f = base_value * 9/5 + 32;
			this.k = base_value + 273.15;
		}
	}
}
