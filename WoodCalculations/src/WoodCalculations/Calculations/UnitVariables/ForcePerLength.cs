/*
 * Normalises a line load to pounds per inch and derives ten imperial and metric units from that
 * value. Each input unit is mapped to a one-unit Force and a one-unit Length, and the base is the
 * force in lb divided by the length in inches. Adding a unit only needs a new case that pairs
 * existing Force and Length units. The outputs are chained: the metric values start from
 * kg_over_cm, and n_over_m and kn_over_m come from kg_over_m through g. Unknown units throw before
 * any field is assigned.
 */
using System;

namespace WoodCalculations.Calculations.UnitVariables
{
    public class ForcePerLength : UnitVariables
    {
        public double lbi;
        public double kli;
        public double lbf;
        public double klf;
        public double n_over_m;
        public double kn_over_m;
        public double kg_over_cm;
        public double kg_over_m;
        public double ton_over_cm;
        public double ton_over_m;

        public ForcePerLength(double _val, ForcePerLengthUnit unit)
        {
            from_lbi(_val, unit);
        }
        private void from_lbi(double _val_lbi, ForcePerLengthUnit unit)
        {
            Length tempLength;
            Force tempForce;
            switch (unit)
            {
                case (ForcePerLengthUnit.lbi):
                    {
                        tempLength = new Length(1, LengthUnit.inch);
                        tempForce = new Force(1, ForceUnit.lb);
                        break;
                    }
                case (ForcePerLengthUnit.kli):
                    {
                        tempLength = new Length(1, LengthUnit.inch);
                        tempForce = new Force(1, ForceUnit.kip);
                        break;
                    }
                case (ForcePerLengthUnit.lbf):
                    {
                        tempLength = new Length(1, LengthUnit.ft);
                        tempForce = new Force(1, ForceUnit.lb);
                        break;
                    }
                // Example: 1 klf is 1000 lb over 12 in, a base of about 83.33 lbi.
                case (ForcePerLengthUnit.klf):
                    {
                        tempLength = new Length(1, LengthUnit.ft);
                        tempForce = new Force(1, ForceUnit.kip);
                        break;
                    }
                case (ForcePerLengthUnit.kg_over_cm):
                    {
                        tempLength = new Length(1, LengthUnit.cm);
                        tempForce = new Force(1, ForceUnit.kg);
                        break;
                    }
                case (ForcePerLengthUnit.kg_over_m):
                    {
                        tempLength = new Length(1, LengthUnit.m);
                        tempForce = new Force(1, ForceUnit.kg);
                        break;
                    }
                case (ForcePerLengthUnit.n_over_m):
                    {
                        tempLength = new Length(1, LengthUnit.m);
                        tempForce = new Force(1, ForceUnit.n);
                        break;
                    }
                case (ForcePerLengthUnit.kn_over_m):
                    {
                        tempLength = new Length(1, LengthUnit.m);
                        tempForce = new Force(1, ForceUnit.kn);
                        break;
                    }
                case (ForcePerLengthUnit.ton_over_cm):
                    {
                        tempLength = new Length(1, LengthUnit.cm);
                        tempForce = new Force(1, ForceUnit.ton);
                        break;
                    }
                case (ForcePerLengthUnit.ton_over_m):
                    {
                        tempLength = new Length(1, LengthUnit.m);
                        tempForce = new Force(1, ForceUnit.ton);
                        break;
                    }
                default:
                    {
                        throw new Exception("Unit is not Valid!");
                    }
            }

            // Force is divided by the length, so a longer reference length gives a smaller line
            // load per inch.
            base_value = _val_lbi * tempForce.lb / tempLength.inch;

            //Do all unit conversions
            lbi = base_value;
            kli = base_value / 1000;
            // 12 inches per foot: 1 lbi is 12 lbf and 0.012 klf.
            lbf = base_value * 12;
            klf = lbf / 1000;
            // 0.4536 kg per lb over 2.54 cm per inch: 1 lbi ≈ 0.1786 kg/cm, or 17.86 kg/m.
            kg_over_cm = base_value * 0.4536 / 2.54;
            kg_over_m = kg_over_cm * 100;
            ton_over_cm = kg_over_cm / 1000;
            ton_over_m = kg_over_m / 1000;
            // Newtons per meter are kilograms per meter times g, and kn_over_m is derived from
            // n_over_m, so both must come after kg_over_m.
            n_over_m = kg_over_m * g;
            kn_over_m = n_over_m / 1000;
        }
    }
}
