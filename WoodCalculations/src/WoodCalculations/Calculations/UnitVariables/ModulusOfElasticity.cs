/*
 * Converts a modulus of elasticity, a stress, from one of eleven units into psi and fills all
 * eleven output fields from that value. Each case pairs a one-unit Force with a one-unit Area, and
 * base_value is the force in lb divided by the area in in², so every factor comes from Force and
 * Area. The outputs fan out from psi: imperial ones through 1000 and 144, metric ones through
 * kg_over_cm2 and g. An unlisted unit throws, leaving the fields unset.
 */
using System;

namespace WoodCalculations.Calculations.UnitVariables
{
    public class ModulusOfElasticity : UnitVariables
    {
        public double psi;
        public double ksi;
        public double psf;
        public double ksf;
        public double mpa;
        public double kpa;
        public double n_over_mm2;
        public double kg_over_cm2;
        public double kg_over_m2;
        public double ton_over_cm2;
        public double ton_over_m2;

        public ModulusOfElasticity(double _val, ModulusOfElasticityUnit unit)
        {
            from_psi(_val, unit);
        }
        private void from_psi(double _val_psi, ModulusOfElasticityUnit unit)
        {
            Area tempArea;
            Force tempForce;
            switch (unit)
            {
                case (ModulusOfElasticityUnit.psi):
                    {
                        tempArea = new Area(1, AreaUnit.in2);
                        tempForce = new Force(1, ForceUnit.lb);
                        break;
                    }
                case (ModulusOfElasticityUnit.ksi):
                    {
                        tempArea = new Area(1, AreaUnit.in2);
                        tempForce = new Force(1, ForceUnit.kip);
                        break;
                    }
                case (ModulusOfElasticityUnit.psf):
                    {
                        tempArea = new Area(1, AreaUnit.ft2);
                        tempForce = new Force(1, ForceUnit.lb);
                        break;
                    }
                case (ModulusOfElasticityUnit.ksf):
                    {
                        tempArea = new Area(1, AreaUnit.ft2);
                        tempForce = new Force(1, ForceUnit.kip);
                        break;
                    }
                case (ModulusOfElasticityUnit.kg_over_cm2):
                    {
                        tempArea = new Area(1, AreaUnit.cm2);
                        tempForce = new Force(1, ForceUnit.kg);
                        break;
                    }
                case (ModulusOfElasticityUnit.kg_over_m2):
                    {
                        tempArea = new Area(1, AreaUnit.m2);
                        tempForce = new Force(1, ForceUnit.kg);
                        break;
                    }
                // MPa and N/mm² use the same force and area, so both cases convert identically.
                case (ModulusOfElasticityUnit.mpa):
                    {
                        tempArea = new Area(1, AreaUnit.mm2);
                        tempForce = new Force(1, ForceUnit.n);
                        break;
                    }
                // kPa is expressed as 0.001 N acting on one mm², which is one kilopascal, so its
                // base is a thousandth of the MPa base.
                case (ModulusOfElasticityUnit.kpa):
                    {
                        tempArea = new Area(1, AreaUnit.mm2);
                        tempForce = new Force(0.001, ForceUnit.n);
                        break;
                    }
                case (ModulusOfElasticityUnit.n_over_mm2):
                    {
                        tempArea = new Area(1, AreaUnit.mm2);
                        tempForce = new Force(1, ForceUnit.n);
                        break;
                    }
                case (ModulusOfElasticityUnit.ton_over_cm2):
                    {
                        tempArea = new Area(1, AreaUnit.cm2);
                        tempForce = new Force(1, ForceUnit.ton);
                        break;
                    }
                case (ModulusOfElasticityUnit.ton_over_m2):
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

            // Example: 1 ksf is 1000 lb over 144 in², a base of about 6.944 psi.
            base_value = _val_psi * tempForce.lb / tempArea.in2;

            //Do all unit conversions
            psi = base_value;
            ksi = base_value / 1000;
            psf = base_value * 144;
            ksf = psf / 1000;
            // 1 psi is 0.4536 / 2.54² ≈ 0.0703 kg/cm²; the ton values then divide the kg values by
            // 1000.
            kg_over_cm2 = base_value * 0.4536 / 2.54 / 2.54;
            kg_over_m2 = kg_over_cm2 * 100 * 100;
            ton_over_cm2 = kg_over_cm2 / 1000;
            ton_over_m2 = kg_over_m2 / 1000;
            // kg/cm² times g gives N/cm², and dividing by 100 turns cm² into mm².
            n_over_mm2 = kg_over_cm2 * g / 100;
            // kg/m² times g gives N/m², and dividing by a million gives MPa; kpa must come after
            // this line because it is built from mpa.
            mpa = kg_over_m2 * g / 1000 / 1000;
            kpa = mpa * 1000;
        }
    }
}
