/*
 * Converts a moment in one of nine force-times-length units into lb-in and derives all nine
 * outputs from that value. Each case pairs a one-unit Length with a one-unit Force, and base_value
 * is their product in inches and pounds, so the moment factors come from Length and Force. Unknown
 * units throw before any field is set.
 */
using System;

namespace WoodCalculations.Calculations.UnitVariables
{
    public class Moment : UnitVariables
    {
        public double kip_ft;
        public double kip_in;
        public double lb_ft;
        public double lb_in;

        public double kg_m;
        public double ton_m;
        public double kg_cm;
        public double kn_m;
        public double n_mm;

        public Moment(double _val, MomentUnit unit)
        {
            from_lb_in(_val, unit);
        }
        private void from_lb_in(double _val_lb_in, MomentUnit unit)
        {
            Length tempLength;
            Force tempForce;
            switch (unit)
            {
                // Example: 1 kip-ft is 12 in times 1000 lb, a base of 12000 lb-in.
                case (MomentUnit.kip_ft):
                    {
                        tempLength = new Length(1, LengthUnit.ft);
                        tempForce = new Force(1, ForceUnit.kip);
                        break;
                    }
                case (MomentUnit.kip_in):
                    {
                        tempLength = new Length(1, LengthUnit.inch);
                        tempForce = new Force(1, ForceUnit.kip);
                        break;
                    }
                case (MomentUnit.lb_ft):
                    {
                        tempLength = new Length(1, LengthUnit.ft);
                        tempForce = new Force(1, ForceUnit.lb);
                        break;
                    }
                case (MomentUnit.lb_in):
                    {
                        tempLength = new Length(1, LengthUnit.inch);
                        tempForce = new Force(1, ForceUnit.lb);
                        break;
                    }
                case (MomentUnit.kg_m):
                    {
                        tempLength = new Length(1, LengthUnit.m);
                        tempForce = new Force(1, ForceUnit.kg);
                        break;
                    }
                case (MomentUnit.kg_cm):
                    {
                        tempLength = new Length(1, LengthUnit.cm);
                        tempForce = new Force(1, ForceUnit.kg);
                        break;
                    }
                case (MomentUnit.kn_m):
                    {
                        tempLength = new Length(1, LengthUnit.m);
                        tempForce = new Force(1, ForceUnit.kn);
                        break;
                    }
                case (MomentUnit.n_mm):
                    {
                        tempLength = new Length(1, LengthUnit.mm);
                        tempForce = new Force(1, ForceUnit.n);
                        break;
                    }

                case (MomentUnit.ton_m):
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

            // A moment is a product, so the input is multiplied by both the inch factor and the
            // pound factor, while the force-per-length classes divide by length.
            base_value = _val_lb_in * tempLength.inch * tempForce.lb;

            //Do all unit conversions
            kip_in = base_value / 1000;
            kip_ft = kip_in / 12;
            lb_in = base_value;
            lb_ft = lb_in / 12;
            // 0.4536 kg per lb times 0.0254 m per inch: 1 lb-in is about 0.01152 kg-m; ton_m and
            // kg_cm are then scaled from kg_m.
            kg_m = base_value * 0.4536 * 0.0254;
            ton_m = kg_m / 1000;
            kg_cm = kg_m * 100;
            // kn_m and n_mm come from the ton and kg values times g, and n_mm is also scaled by
            // 1000 mm per meter.
            kn_m = ton_m * g;
            n_mm = kg_m * 1000 * g;

        }

    }
}
