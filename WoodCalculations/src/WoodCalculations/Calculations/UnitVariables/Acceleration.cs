/*
 * Converts an acceleration given in one of five units to inches per second squared and keeps that
 * value in base_value. It then fills one field for every supported unit from that base. An
 * unsupported unit throws before any field is set.
 */
using System;

namespace WoodCalculations.Calculations.UnitVariables
{
    internal class Acceleration : UnitVariables
    {
        public double ftPerS2;
        public double inchPerS2;
        public double meterPerS2;
        public double centimeterPerS2;
        public double millimeterPerS2;

        public Acceleration(double _val, AccelerationUnit unit)
        {
            from_inchPerS2(_val, unit);
        }
        private void from_inchPerS2(double _val_inPerS2, AccelerationUnit unit)
        {

            switch (unit)
            {
                // Example: 2 ft/s² becomes a base of 24 in/s²; the m/s² case uses 100 / 2.54,
                // about 39.37 inches per meter.
                case (AccelerationUnit.ftPerS2): { base_value = _val_inPerS2 * 12.0; break; }
                case (AccelerationUnit.inchPerS2): { base_value = _val_inPerS2; break; }
                case (AccelerationUnit.cmPerS2): { base_value = _val_inPerS2 / 2.54; break; }
                case (AccelerationUnit.mmPerS2): { base_value = _val_inPerS2 / 25.4; break; }
                case (AccelerationUnit.mPerS2): { base_value = _val_inPerS2 * 100.0 / 2.54; break; }
                default: { throw new Exception("Unit is not Valid!"); }
            }

            //Do all unit conversions
            ftPerS2 = base_value / 12.0;
            inchPerS2 = base_value;
            // Meters come from feet through 3.28084 feet per meter, so 24 in/s² gives 2 ft/s²,
            // about 0.6096 m/s².
            meterPerS2 = base_value / 3.28084 / 12;
            centimeterPerS2 = meterPerS2 * 100;
            millimeterPerS2 = meterPerS2 * 1000;
        }

    }
}
