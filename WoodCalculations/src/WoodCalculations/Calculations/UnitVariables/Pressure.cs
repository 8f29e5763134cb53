/*
 * Converts a pressure from one of ten units into psi and fills ten output fields from that base.
 * Each case pairs a one-unit Force with a one-unit Area, and base_value is the force in lb over
 * the area in in², so the factors come from those classes. It follows the same scheme as
 * ModulusOfElasticity, but has n_over_m2 in place of n_over_mm2 and no ksf. Unknown units throw.
 */
using System;

namespace WoodCalculations.Calculations.UnitVariables
{
    public class Pressure : UnitVariables
    {
        public double psi;
        public double ksi;
        public double psf;
        public double mpa;
        public double kpa;
        public double n_over_m2;
        public double kg_over_cm2;
        public double kg_over_m2;
        public double ton_over_cm2;
        public double ton_over_m2;

        public Pressure(double _val, PressureUnit unit)
        {
            from_psi(_val, unit);
        }
        private void from_psi(double _val_psi, PressureUnit unit)
        {
            Area tempArea;
            Force tempForce;
            switch (unit)
            {
                case (PressureUnit.psi):
                    {
                        tempArea = new Area(1, AreaUnit.in2);
                        tempForce = new Force(1, ForceUnit.lb);
                        break;
                    }
                case (PressureUnit.ksi):
                    {
                        tempArea = new Area(1, AreaUnit.in2);
                        tempForce = new Force(1, ForceUnit.kip);
                        break;
                    }
                case (PressureUnit.psf):
                    {
                        // Example: 1 psf is 1 lb over 144 in², about 0.006944 psi.
                        tempArea = new Area(1, AreaUnit.ft2);
                        tempForce = new Force(1, ForceUnit.lb);
                        break;
                    }
                case (PressureUnit.kg_over_cm2):
                    {
                        tempArea = new Area(1, AreaUnit.cm2);
                        tempForce = new Force(1, ForceUnit.kg);
                        break;
                    }
                case (PressureUnit.kg_over_m2):
                    {
                        tempArea = new Area(1, AreaUnit.m2);
                        tempForce = new Force(1, ForceUnit.kg);
                        break;
                    }
                case (PressureUnit.mpa):
                    {
                        tempArea = new Area(1, AreaUnit.mm2);
                        tempForce = new Force(1, ForceUnit.n);
                        break;
                    }
                // 0.001 N on one mm² is one kPa, so this base is a thousandth of the MPa case.
                case (PressureUnit.kpa):
                    {
                        tempArea = new Area(1, AreaUnit.mm2);
                        tempForce = new Force(0.001, ForceUnit.n);
                        break;
                    }
                case (PressureUnit.n_over_m2):
                    {
                        tempArea = new Area(1, AreaUnit.m2);
                        tempForce = new Force(1, ForceUnit.n);
                        break;
                    }
                case (PressureUnit.ton_over_cm2):
                    {
                        tempArea = new Area(1, AreaUnit.cm2);
                        tempForce = new Force(1, ForceUnit.ton);
                        break;
                    }
                case (PressureUnit.ton_over_m2):
                    {
                        tempArea = new Area(1, AreaUnit.m2);
                        tempForce = new Force(1, ForceUnit.ton);
                        break;
                    }
                default:
                    {
                        throw new Exception("Unit is not Valid!");
                    }
            }

            base_value = _val_psi * tempForce.lb / tempArea.in2;

            //Do all unit conversions
            psi = base_value;
            ksi = base_value / 1000;
            // 144 in² per ft²: 1 psi is 144 psf.
            psf = base_value * 144;
            // The metric values pass through kg/cm², about 0.0703 per psi (0.4536 / 2.54²), and
            // are then scaled by 100² for m² and by 1/1000 for tons.
            kg_over_cm2 = base_value * 0.4536 / 2.54 / 2.54;
            kg_over_m2 = kg_over_cm2 * 100 * 100;
            ton_over_cm2 = kg_over_cm2 / 1000;
            ton_over_m2 = kg_over_m2 / 1000;
            // kg/m² times g gives N/m². Dividing by a million gives MPa, and kpa is derived from
            // mpa, so mpa must be set first.
            n_over_m2 = kg_over_m2 * g;
            mpa = kg_over_m2 * g / 1000 / 1000;
            kpa = mpa * 1000;
        }
    }
}
