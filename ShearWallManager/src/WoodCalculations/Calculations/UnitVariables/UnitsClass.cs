/*
 * Converts engineering quantities between US customary and metric units for the wood calculations.
 * Each class's constructor takes a value and the unit it is in, scales it into one base unit,
 * stores that in the shared base_value from UnitVariables, and then fills one public field per
 * supported unit from that base. Compound quantities get their scale factor by building a Length,
 * Force or Area of 1 in the chosen unit and reading its inch, lb or in2 field, so they depend on
 * those three classes. Mass units such as kg and ton are treated as forces through 0.4536 and the
 * shared g. An enum value with no case throws, so no object is produced.
 */
using ShearWallManager.Models;
using System;

namespace WoodCalculations.Calculations.UnitVariables
{
    /// <summary>
    /// Acceleration with in/s² as base. All fields are computed once in the constructor, so writing
    /// one field later does not update the others.
    /// </summary>
    internal class Acceleration : UnitVariables
    {
        public Acceleration(double _val, AccelerationUnit unit)
        {
            // The whole conversion runs here, so every field is filled before the object is
            // returned.
            from_inchPerS2(_val, unit);       
        }
        public double ftPerS2;
        public double inchPerS2;
        public double meterPerS2;
        public double centimeterPerS2;
        public double millimeterPerS2;

        /// <summary>
        /// Despite the parameter name, _val_inPerS2 is the value expressed in `unit`. The switch
        /// turns it into in/s².
        /// </summary>
        private void from_inchPerS2(double _val_inPerS2, AccelerationUnit unit)
        {
            //equation
            switch (unit)
            {
                case AccelerationUnit.ftPerS2:
                    // Feet to inches is a factor of 12.
                    base_value = _val_inPerS2 * 12;
                    break;

                case AccelerationUnit.inchPerS2:
                    base_value = _val_inPerS2;
                    break;

                case AccelerationUnit.cmPerS2:
                    base_value = _val_inPerS2 / 2.54;
                    break;
                case AccelerationUnit.mmPerS2:
                    base_value = _val_inPerS2 / 25.4;
                    break;
                case AccelerationUnit.mPerS2:
                    // Example: 1 m/s² gives 1 * 100 / 2.54 = 39.37 in/s², and ftPerS2 then becomes
                    // 39.37 / 12 = 3.281.
                    base_value = _val_inPerS2 * 100 / 2.54;
                    break;
                default:
                    // Throws before any field is assigned, so a caller never sees a half-filled
                    // object.
                    throw new Exception("Unit is not Valid!");

            }

            ftPerS2 = base_value / 12;
            inchPerS2 = base_value;
            // Goes back to metres through the rounded 3.28084 ft/m. A metric input therefore comes
            // back very close to its original value, but not always exactly: 39.3701 / 3.28084 /
            // 12 ≈ 0.99999997.
            meterPerS2 = base_value / 3.28084 / 12;
            centimeterPerS2 = meterPerS2 * 100;
            millimeterPerS2 = meterPerS2 * 1000;
        }
    }
    /// <summary>
    /// Area with in² as base. The scale factor comes from squaring a Length of 1 in the chosen
    /// unit.
    /// </summary>
    public class Area : UnitVariables
    {
        public Area(double _val, AreaUnit unit)
        {
            from_sq_in(_val, unit);
        }

        public double in2;
        public double ft2;
        public double m2;
        public double cm2;
        public double mm2;

        private void from_sq_in(double _val_sq_in, AreaUnit unit)
        {
            // Holds a Length of 1 in the chosen unit. Its inch field is the length of that unit in
            // inches.
            Length Liglenght;
            //equation
            switch (unit)
            {
                case AreaUnit.in2:
                    Liglenght = new Length(1, LengthUnit.inch);
                    break;

                case AreaUnit.ft2:
                    Liglenght = new Length(1, LengthUnit.ft);
                    break;

                case AreaUnit.m2:
                    Liglenght = new Length(1, LengthUnit.m);
                    break;
                case AreaUnit.cm2:
                    Liglenght = new Length(1, LengthUnit.cm);
                    break;
                case AreaUnit.mm2:
                    Liglenght = new Length(1, LengthUnit.mm);
                    break;
                default:
                    throw new Exception("Unit is not Valid!");
            }

            // Squares the unit length. Example: 2 ft² gives 2 * 12 * 12 = 288 in², so ft2 = 2 and
            // mm2 = 288 * 645.16 = 185806.08.
            base_value = _val_sq_in * Liglenght.inch * Liglenght.inch;
            in2 = base_value;
            ft2 = base_value / 12 / 12;
            // 25.4 * 25.4 = 645.16 mm² per in². cm2 and m2 are then taken from mm2 by dividing by
            // 100 and 1,000,000.
            mm2 = base_value * 25.4 * 25.4;
            cm2 = mm2 / 100;
            m2 = mm2 / 1000000;

        }
    }

    /// <summary>
    /// Density as weight per volume, with lb/in³ (pci) as base. The force and the length scale
    /// factors are taken from Force and Length objects of value 1.
    /// </summary>
    public class Density : UnitVariables
    {
        public Density(double _val, DensityUnit unit)
        {
            from_psi(_val, unit);
        }

        public double pci;
        public double pcf;
        public double kg_over_cm3;
        public double kg_over_m3;
        public double kn_over_m3;

        /// <summary>
        /// The input is in `unit`. The base is pci whichever unit is chosen.
        /// </summary>
        private void from_psi(double _val_psi, DensityUnit unit)
        {
            Force VoForce;
            Length VoLength;

            switch (unit)
            {
                case DensityUnit.pci:
                    VoLength = new Length(1, LengthUnit.inch);
                    VoForce = new Force(1, ForceUnit.lb); ;
                    break;

                case DensityUnit.pcf:
                    VoLength = new Length(1, LengthUnit.ft);
                    VoForce = new Force(1, ForceUnit.lb); ;
                    break;

                case DensityUnit.kg_over_cm3:

                    VoLength = new Length(1, LengthUnit.cm);
                    VoForce = new Force(1, ForceUnit.kg); ;
                    break;
                case DensityUnit.kg_over_m3:

                    VoLength = new Length(1, LengthUnit.m);
                    VoForce = new Force(1, ForceUnit.kg); ;
                    break;
                case DensityUnit.kn_over_m3:

                    VoLength = new Length(1, LengthUnit.m);
                    VoForce = new Force(1, ForceUnit.kn); ;
                    break;

                default:

                    throw new Exception("Unit is not Valid!");
            }

            // Divides the force factor by the cube of the length factor. Example: 1000 kg/m³ gives
            // 1000 * 2.20459 / 39.3701³ = 0.036127 pci. pcf is then 62.43, and kg_over_m3 comes
            // back as 1000.
            base_value = _val_psi * VoForce.lb / VoLength.inch / VoLength.inch / VoLength.inch;
            pci = base_value;
            pcf = base_value * 12 * 12 * 12;
            // 0.4536 converts lb to kg, and 2.54³ converts in³ to cm³.
            kg_over_cm3 = base_value * 0.4536 / 2.54 / 2.54 / 2.54;
            kg_over_m3 = kg_over_cm3 * 1000000;
            // Turns kg into kN through g: divide by 1000 for tonnes, then multiply by 9.80665.
            kn_over_m3 = (kg_over_m3 / 1000) * g;

        }

    }

    /// <summary>
    /// Force with pounds as base. Mass units are converted as weight using 0.4536 kg per lb and the
    /// inherited g.
    /// </summary>
    public class Force : UnitVariables
    {
        public Force(double _val, ForceUnit unit)
        {
            from_lb(_val, unit);
        }

        public double kip;
        public double lb;
        public double kg;
        public double ton;
        public double kn;
        public double n;

        /// <summary>
        /// The value is in `unit` and the base is lb. Several other classes construct Force(1,
        /// unit) and read lb to get a scale factor.
        /// </summary>
        private void from_lb(double _val_lb, ForceUnit unit)
        {
            //equation
            switch (unit)
            {
                case ForceUnit.kip:
                    base_value = _val_lb * 1000;
                    break;

                case ForceUnit.lb:
                    base_value = _val_lb;
                    break;

                case ForceUnit.kg:
                    // 1 kg gives 1 / 0.4536 = 2.2046 lb.
                    base_value = _val_lb / 0.4536;
                    break;
                case ForceUnit.ton:
                    base_value = _val_lb / 0.4536 * 1000;
                    break;
                case ForceUnit.kn:
                    // kN goes to kg by dividing by g, then to lb. Example: 1 kN gives 1000 /
                    // 9.80665 / 0.4536 = 224.8 lb.
                    base_value = _val_lb / g / 0.4536 * 1000;
                    break;
                case ForceUnit.n:
                    base_value = _val_lb / g / 0.4536;
                    break;
                default:
                    throw new Exception("Unit is not Valid!");

            }

            // ton must be set before kn, and kg before ton and n, because each line reads the one
            // before it. For 224.8 lb this gives kg = 101.97, ton = 0.10197, kn = 1.0.
            kip = base_value / 1000;
            lb = base_value;
            kg = base_value * 0.4536;
            ton = kg / 1000;
            kn = ton * g;
            n = kg * g;
        }
    }

    /// <summary>
    /// Line load with lb/in as base. It divides a Force factor by a Length factor, each made with a
    /// value of 1.
    /// </summary>
    public class ForcePerLength : UnitVariables
    {
        public ForcePerLength(double _val, ForcePerLengthUnit unit)
        {
            from_lbi(_val, unit);
        }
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

        private void from_lbi(double _val_lbi, ForcePerLengthUnit unit)
        {
            //equation
            Length Leng;
            // Verlength is the force of one unit in lb, and Leng is the length of one unit in
            // inches.
            Force Verlength;
            switch (unit)
            {
                case ForcePerLengthUnit.lbi:
                    Leng = new Length(1, LengthUnit.inch);
                    Verlength = new Force(1, ForceUnit.lb);
                    break;
                case ForcePerLengthUnit.kli:
                    Leng = new Length(1, LengthUnit.inch);
                    Verlength = new Force(1, ForceUnit.kip);

                    break;
                case ForcePerLengthUnit.lbf:
                    Leng = new Length(1, LengthUnit.ft);
                    Verlength = new Force(1, ForceUnit.lb);
                    break;

                case ForcePerLengthUnit.klf:
                    Leng = new Length(1, LengthUnit.ft);
                    Verlength = new Force(1, ForceUnit.kip);
                    break;

                case ForcePerLengthUnit.kg_over_cm:

                    Leng = new Length(1, LengthUnit.cm);
                    Verlength = new Force(1, ForceUnit.kg);
                    break;
                case ForcePerLengthUnit.kg_over_m:

                    Leng = new Length(1, LengthUnit.m);
                    Verlength = new Force(1, ForceUnit.kg);
                    break;
                case ForcePerLengthUnit.n_over_m:

                    Leng = new Length(1, LengthUnit.m);
                    Verlength = new Force(1, ForceUnit.n);
                    break;
                case ForcePerLengthUnit.kn_over_m:

                    Leng = new Length(1, LengthUnit.m);
                    Verlength = new Force(1, ForceUnit.kn);
                    break;
                case ForcePerLengthUnit.ton_over_cm:

                    Leng = new Length(1, LengthUnit.cm);
                    Verlength = new Force(1, ForceUnit.ton);
                    break;
                case ForcePerLengthUnit.ton_over_m:

                    Leng = new Length(1, LengthUnit.m);
                    Verlength = new Force(1, ForceUnit.ton);
                    break;
                default:
                    throw new Exception("Unit is not Valid!");

            }
            // Example: 1 klf gives 1 * 1000 / 12 = 83.333 lbi. From that, lbf = 1000 and klf = 1.
            base_value = _val_lbi * Verlength.lb / Leng.inch;
            lbi = base_value;
            kli = base_value / 1000;
            lbf = base_value * 12;
            klf = lbf / 1000;
            // lb to kg, and per inch to per cm. For 83.333 lbi this gives 14.882 kg/cm, then
            // kg_over_m = 1488.2.
            kg_over_cm = base_value * 0.4536 / 2.54;
            kg_over_m = kg_over_cm * 100;
            ton_over_cm = kg_over_cm / 1000;
            ton_over_m = kg_over_m / 1000;
            // Multiplying by g turns kg/m into N/m (14594 for the example). kn_over_m is then
            // 14.59.
            n_over_m = kg_over_m * g;
            kn_over_m = n_over_m / 1000;

        }

    }

    /// <summary>
    /// Length with inches as base. Area, Density, ForcePerLength, Moment, MomentOfInertia and
    /// SectionModulus build Length(1, unit) and read inch as their scale factor.
    /// </summary>
    public class Length : UnitVariables
    {
        public Length(double _val, LengthUnit unit)
        {
            from_inch(_val, unit);

        }
        public double feet;
        public double inch;
        public double meter;
        public double centimeter;
        public double millimeter;

        /// <summary>
        /// The value is in `unit`, and the switch converts it into inches.
        /// </summary>
        private void from_inch(double _val_in, LengthUnit unit)
        {
            //equation
            switch (unit)
            {
                case LengthUnit.ft:
                    base_value = _val_in * 12;
                    break;

                case LengthUnit.inch:
                    base_value = _val_in;
                    break;

                case LengthUnit.cm:
                    base_value = _val_in / 2.54;
                    break;
                case LengthUnit.mm:
                    base_value = _val_in / 25.4;
                    break;
                case LengthUnit.m:
                    base_value = _val_in * 100 / 2.54;
                    break;
                default:
                    throw new Exception("Unit is not Valid!");

            }

            feet = base_value / 12;
            inch = base_value;
            // Metric fields come from the rounded 3.28084 ft/m. Example: 1 m gives 39.3701 in,
            // feet = 3.2808 and meter ≈ 1.0. centimeter and millimeter are then scaled from meter.
            meter = base_value / 3.28084 / 12;
            centimeter = meter * 100;
            millimeter = meter * 1000;
        }
    }

    /// <summary>
    /// Modulus of elasticity as force per area, with psi as base. It divides a Force factor by an
    /// Area factor, each made with a value of 1.
    /// </summary>
    public class ModulusOfElasticity : UnitVariables
    {
        public ModulusOfElasticity(double _val, ModulusOfElasticityUnit unit)
        {
            from_psi(_val, unit);
        }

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

        private void from_psi(double _val_psi, ModulusOfElasticityUnit unit)
        {
            Area Area;
            Force VoForce;

            switch (unit)
            {
                case ModulusOfElasticityUnit.psi:
                    Area = new Area(1, AreaUnit.in2);
                    VoForce = new Force(1, ForceUnit.lb); ;
                    break;

                case ModulusOfElasticityUnit.ksi:
                    Area = new Area(1, AreaUnit.in2);
                    VoForce = new Force(1, ForceUnit.kip); ;
                    break;

                case ModulusOfElasticityUnit.psf:
                    Area = new Area(1, AreaUnit.ft2);
                    VoForce = new Force(1, ForceUnit.lb); ;
                    break;
                case ModulusOfElasticityUnit.ksf:
                    Area = new Area(1, AreaUnit.ft2);
                    VoForce = new Force(1, ForceUnit.kip); ;
                    break;

                case ModulusOfElasticityUnit.kg_over_cm2:

                    Area = new Area(1, AreaUnit.cm2);
                    VoForce = new Force(1, ForceUnit.kg); ;
                    break;
                case ModulusOfElasticityUnit.kg_over_m2:

                    Area = new Area(1, AreaUnit.m2);
                    VoForce = new Force(1, ForceUnit.kg); ;
                    break;
                case ModulusOfElasticityUnit.mpa:

                    Area = new Area(1, AreaUnit.mm2);
                    VoForce = new Force(1, ForceUnit.n); ;
                    break;
                case ModulusOfElasticityUnit.kpa:

                    Area = new Area(1, AreaUnit.mm2);
                    // kPa is written as 0.001 N on 1 mm², because 0.001 N/mm² equals 1 kPa.
                    VoForce = new Force(0.001, ForceUnit.n); ;
                    break;
                case ModulusOfElasticityUnit.n_over_mm2:

                    Area = new Area(1, AreaUnit.mm2);
                    VoForce = new Force(1, ForceUnit.n); ;
                    break;
                case ModulusOfElasticityUnit.ton_over_cm2:

                    Area = new Area(1, AreaUnit.cm2);
                    VoForce = new Force(1, ForceUnit.ton); ;
                    break;
                case ModulusOfElasticityUnit.ton_over_m2:

                    Area = new Area(1, AreaUnit.m2);
                    VoForce = new Force(1, ForceUnit.ton); ;
                    break;

                default:

                    throw new Exception("Unit is not Valid!");
            }

            // Example: 1 ksi gives 1000 lb / 1 in² = 1000 psi. kg_over_cm2 is then 1000 * 0.4536 /
            // 6.4516 = 70.31.
            base_value = _val_psi * VoForce.lb / Area.in2;
            psi = base_value;
            ksi = base_value / 1000;
            psf = base_value * 12 * 12;
            ksf = psf / 1000;
            kg_over_cm2 = base_value * 0.4536 / 2.54 / 2.54;
            kg_over_m2 = kg_over_cm2 * 10000;
            ton_over_cm2 = kg_over_cm2 / 1000;
            ton_over_m2 = kg_over_m2 / 1000;
            // kg/cm² times g gives N/cm², and dividing by 100 gives N/mm².
            n_over_mm2 = kg_over_cm2 * g / 100;
            // Example: 70.31 kg/cm² gives 703080 kg/m² * 9.80665 / 1e6 = 6.895 MPa. kpa is then
            // 6895.
            mpa = kg_over_m2 * g / 1000000;
            kpa = mpa * 1000;
        }
    }

    /// <summary>
    /// Moment with lb·in as base. The scale factor is a Length factor times a Force factor.
    /// </summary>
    public class Moment : UnitVariables
    {
        public Moment(double _val, MomentUnit unit)
        {
            from_lb_in(_val, unit);
        }
        public double kip_ft;
        public double kip_in;
        public double lb_ft;
        public double lb_in;
        public double kg_m;
        public double ton_m;
        public double kg_cm;
        public double kn_m;
        public double n_mm;

        private void from_lb_in(double _val_lb_in, MomentUnit unit)
        {
            //equation
            Length len;
            Force Vo;
            switch (unit)
            {
                case MomentUnit.kip_ft:
                    len = new Length(1, LengthUnit.ft);
                    Vo = new Force(1, ForceUnit.kip);
                    break;
                case MomentUnit.kip_in:
                    len = new Length(1, LengthUnit.inch);
                    Vo = new Force(1, ForceUnit.kip);

                    break;
                case MomentUnit.lb_ft:
                    len = new Length(1, LengthUnit.ft);
                    Vo = new Force(1, ForceUnit.lb);

                    break;
                case MomentUnit.lb_in:
                    len = new Length(1, LengthUnit.inch);
                    Vo = new Force(1, ForceUnit.lb);

                    break;
                case MomentUnit.kg_m:
                    len = new Length(1, LengthUnit.m);
                    Vo = new Force(1, ForceUnit.kg);

                    break;
                case MomentUnit.kg_cm:
                    len = new Length(1, LengthUnit.cm);
                    Vo = new Force(1, ForceUnit.kg);

                    break;
                case MomentUnit.kn_m:
                    len = new Length(1, LengthUnit.m);
                    Vo = new Force(1, ForceUnit.kn);

                    break;
                case MomentUnit.n_mm:
                    len = new Length(1, LengthUnit.mm);
                    Vo = new Force(1, ForceUnit.n);
                    break;
                case MomentUnit.ton_m:
                    len = new Length(1, LengthUnit.m);
                    Vo = new Force(1, ForceUnit.ton);

                    break;
                default:
                    throw new Exception("Unit is not Valid!");

            }

            // Example: 1 kip·ft gives 1 * 12 * 1000 = 12000 lb·in. kip_in is then 12 and kip_ft is
            // 1.
            base_value = _val_lb_in * len.inch * Vo.lb;
            kip_in = base_value / 1000;
            kip_ft = kip_in / 12;
            lb_in = base_value;
            lb_ft = lb_in / 12;
            // 0.4536 converts lb to kg and 0.0254 converts in to m. For 12000 lb·in this gives
            // 138.257 kg·m.
            kg_m = base_value * 0.4536 * 0.0254;
            ton_m = kg_m / 1000;
            kg_cm = kg_m * 100;
            // Tonne·m times g gives kN·m (1.3558 in the example). n_mm uses kg·m * 1000 * g, which
            // is 1.356e6.
            kn_m = ton_m * g;
            n_mm = kg_m * 1000 * g;


        }
    }

    /// <summary>
    /// Moment of inertia with in⁴ as base. The scale factor is a Length of 1 in the chosen unit
    /// raised to the fourth power.
    /// </summary>
    public class MomentOfInertia : UnitVariables
    {
        public MomentOfInertia(double _val, MomentOfInertiaUnit unit)
        {
            from_in4(_val, unit);
        }
        public double in4;
        public double ft4;
        public double m4;
        public double cm4;
        public double mm4;

        private void from_in4(double _val_in4, MomentOfInertiaUnit unit)
        {
            Length Len;
            //equation
            switch (unit)
            {
                case MomentOfInertiaUnit.in4:
                    Len = new Length(1, LengthUnit.inch);
                    break;
                case MomentOfInertiaUnit.ft4:
                    Len = new Length(1, LengthUnit.ft);
                    break;
                case MomentOfInertiaUnit.m4:
                    Len = new Length(1, LengthUnit.m);
                    break;
                case MomentOfInertiaUnit.cm4:
                    Len = new Length(1, LengthUnit.cm);
                    break;
                case MomentOfInertiaUnit.mm4:
                    Len = new Length(1, LengthUnit.mm);
                    break;
                default:
                    throw new Exception("Unit is not Valid!");

            }

            // Example: 1 cm⁴ gives (1 / 2.54)⁴ = 0.024025 in⁴, and mm4 comes back as 10000.
            base_value = _val_in4 * Len.inch * Len.inch * Len.inch * Len.inch;
            in4 = base_value;
            ft4 = base_value / 12 / 12 / 12 / 12;
            mm4 = base_value * 25.4 * 25.4 * 25.4 * 25.4;
            // 10⁴ mm⁴ per cm⁴, and 10¹² mm⁴ per m⁴ on the next line.
            cm4 = mm4 / 10000;
            m4 = mm4 / 1000000000000;

        }
    }

    /// <summary>
    /// Uses the same factors and order as Force, with lb as base. The unit names carry no length
    /// part.
    /// </summary>
    public class MomentPerLength : UnitVariables
    {
        public MomentPerLength(double _val, MomentPerLengthUnit unit)
        {
            from_lb(_val, unit);
        }
        public double kip;
        public double lb;
        public double kg;
        public double ton;
        public double kn;
        public double n;

        private void from_lb(double _val_lb, MomentPerLengthUnit unit)
        {
            //equation
            switch (unit)
            {
                case MomentPerLengthUnit.kip:
                    base_value = _val_lb * 1000;
                    break;

                case MomentPerLengthUnit.lb:
                    base_value = _val_lb;
                    break;

                case MomentPerLengthUnit.kg:
                    base_value = _val_lb / 0.4536;
                    break;
                case MomentPerLengthUnit.ton:
                    base_value = _val_lb / 0.4536 * 1000;
                    break;
                case MomentPerLengthUnit.kn:
                    base_value = _val_lb / g / 0.4536 * 1000;
                    break;
                case MomentPerLengthUnit.n:
                    base_value = _val_lb / g / 0.4536;
                    break;
                default:
                    throw new Exception("Unit is not Valid!");

            }

            // Same chain as Force: kip, lb and kg come from the base, ton from kg, and kn from ton
            // times g.
            kip = base_value / 1000;
            lb = base_value;
            kg = base_value * 0.4536;
            ton = kg / 1000;
            kn = ton * g;
            n = kg * g;
        }
    }

    /// <summary>
    /// Pressure with psi as base, as force over area. Its steps match Stress, and it has no ksf
    /// field.
    /// </summary>
    public class Pressure : UnitVariables
    {
        public Pressure(double _val, PressureUnit unit)
        {
            from_psi(_val, unit);
        }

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

        private void from_psi(double _val_psi, PressureUnit unit)
        {
            Area Area;
            Force VoForce;
            switch (unit)
            {
                case PressureUnit.psi:
                    Area = new Area(1, AreaUnit.in2);
                    VoForce = new Force(1, ForceUnit.lb); ;
                    break;

                case PressureUnit.ksi:
                    Area = new Area(1, AreaUnit.in2);
                    VoForce = new Force(1, ForceUnit.kip); ;
                    break;

                case PressureUnit.psf:
                    Area = new Area(1, AreaUnit.ft2);
                    VoForce = new Force(1, ForceUnit.lb); ;
                    break;

                case PressureUnit.kg_over_cm2:

                    Area = new Area(1, AreaUnit.cm2);
                    VoForce = new Force(1, ForceUnit.kg); ;
                    break;
                case PressureUnit.kg_over_m2:

                    Area = new Area(1, AreaUnit.m2);
                    VoForce = new Force(1, ForceUnit.kg); ;
                    break;
                case PressureUnit.mpa:

                    Area = new Area(1, AreaUnit.mm2);
                    VoForce = new Force(1, ForceUnit.n); ;
                    break;
                case PressureUnit.kpa:

                    Area = new Area(1, AreaUnit.mm2);
                    // 0.001 N on 1 mm² equals 1 kPa. Example: 1 kPa gives 0.00022481 lb * 645.16 =
                    // 0.145 psi.
                    VoForce = new Force(0.001, ForceUnit.n); ;
                    break;
                case PressureUnit.n_over_m2:

                    Area = new Area(1, AreaUnit.m2);
                    VoForce = new Force(1, ForceUnit.n); ;
                    break;
                case PressureUnit.ton_over_cm2:

                    Area = new Area(1, AreaUnit.cm2);
                    VoForce = new Force(1, ForceUnit.ton); ;
                    break;
                case PressureUnit.ton_over_m2:

                    Area = new Area(1, AreaUnit.m2);
                    VoForce = new Force(1, ForceUnit.ton); ;
                    break;

                default:

                    throw new Exception("Unit is not Valid!");
            }

            // Force in lb divided by area in in² gives psi for every case.
            base_value = _val_psi * VoForce.lb / Area.in2;
            psi = base_value;
            ksi = base_value / 1000;
            psf = base_value * 12 * 12;
            kg_over_cm2 = base_value * 0.4536 / 2.54 / 2.54;
            kg_over_m2 = kg_over_cm2 * 10000;
            ton_over_cm2 = kg_over_cm2 / 1000;
            ton_over_m2 = kg_over_m2 / 1000;
            // kg/m² times g gives N/m². mpa then divides the same product by 1e6, and kpa
            // multiplies mpa by 1000.
            n_over_m2 = kg_over_m2 * g;
            mpa = kg_over_m2 * g / 1000000;
            kpa = mpa * 1000;
        }
    }

    /// <summary>
    /// Section modulus with in³ as base. The scale factor is a Length of 1 in the chosen unit
    /// cubed.
    /// </summary>
    public class SectionModulus : UnitVariables
    {
        public SectionModulus(double _val, SectionModulusUnit unit)
        {
            from_in3(_val, unit);
        }
        public double in3;
        public double ft3;
        public double m3;
        public double cm3;
        public double mm3;

        private void from_in3(double _val_in3, SectionModulusUnit unit)
        {
            Length Len;
            //equation
            switch (unit)
            {
                case SectionModulusUnit.in3:
                    Len = new Length(1, LengthUnit.inch);
                    break;
                case SectionModulusUnit.ft3:
                    Len = new Length(1, LengthUnit.ft);
                    break;
                case SectionModulusUnit.m3:
                    Len = new Length(1, LengthUnit.m);
                    break;
                case SectionModulusUnit.cm3:
                    Len = new Length(1, LengthUnit.cm);
                    break;
                case SectionModulusUnit.mm3:
                    Len = new Length(1, LengthUnit.mm);
                    break;
                default:
                    throw new Exception("Unit is not Valid!");

            }

            // Example: 1 cm³ gives (1 / 2.54)³ = 0.0610237 in³. mm3 is then 1000 and cm3 is 1.
            base_value = _val_in3 * Len.inch * Len.inch * Len.inch;
            in3 = base_value;
            ft3 = base_value / 12 / 12 / 12;
            mm3 = base_value * 25.4 * 25.4 * 25.4;
            cm3 = mm3 / 1000;
            m3 = mm3 / 1000000000;




        }
    }

    /// <summary>
    /// Stress with psi as base. It uses the same unit set and conversion steps as Pressure.
    /// </summary>
    public class Stress : UnitVariables
    {
        public Stress(double _val, StressUnit unit)
        {
            from_psi(_val, unit);
        }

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

        private void from_psi(double _val_psi, StressUnit unit)
        {
            Area Area;
            Force VoForce;

            switch (unit)
            {
                case StressUnit.psi:
                    Area = new Area(1, AreaUnit.in2);
                    VoForce = new Force(1, ForceUnit.lb); ;
                    break;

                case StressUnit.ksi:
                    Area = new Area(1, AreaUnit.in2);
                    VoForce = new Force(1, ForceUnit.kip); ;
                    break;

                case StressUnit.psf:
                    Area = new Area(1, AreaUnit.ft2);
                    VoForce = new Force(1, ForceUnit.lb); ;
                    break;

                case StressUnit.kg_over_cm2:

                    Area = new Area(1, AreaUnit.cm2);
                    VoForce = new Force(1, ForceUnit.kg); ;
                    break;
                case StressUnit.kg_over_m2:

                    Area = new Area(1, AreaUnit.m2);
                    VoForce = new Force(1, ForceUnit.kg); ;
                    break;
                case StressUnit.mpa:

                    Area = new Area(1, AreaUnit.mm2);
                    VoForce = new Force(1, ForceUnit.n); ;
                    break;
                case StressUnit.kpa:

                    Area = new Area(1, AreaUnit.mm2);
                    VoForce = new Force(0.001, ForceUnit.n); ;
                    break;
                case StressUnit.n_over_m2:

                    Area = new Area(1, AreaUnit.m2);
                    VoForce = new Force(1, ForceUnit.n); ;
                    break;
                case StressUnit.ton_over_cm2:

                    Area = new Area(1, AreaUnit.cm2);
                    VoForce = new Force(1, ForceUnit.ton); ;
                    break;
                case StressUnit.ton_over_m2:

                    Area = new Area(1, AreaUnit.m2);
                    VoForce = new Force(1, ForceUnit.ton); ;
                    break;

                default:

                    throw new Exception("Unit is not Valid!");
            }

            // Force in lb over area in in². Example: 1 MPa gives 0.22481 lb / 0.00155 in² = 145.04
            // psi.
            base_value = _val_psi * VoForce.lb / Area.in2;
            psi = base_value;
            ksi = base_value / 1000;
            psf = base_value * 12 * 12;
            kg_over_cm2 = base_value * 0.4536 / 2.54 / 2.54;
            kg_over_m2 = kg_over_cm2 * 10000;
            ton_over_cm2 = kg_over_cm2 / 1000;
            ton_over_m2 = kg_over_m2 / 1000;
            // Each metric field is derived from kg_over_cm2, so the 0.4536 and 2.54 factors appear
            // only once.
            n_over_m2 = kg_over_m2 * g;
            mpa = kg_over_m2 * g / 1000000;
            kpa = mpa * 1000;
        }
    }

    /// <summary>
    /// Temperature with degrees Celsius as base. Unlike the other classes, it uses offsets as well
    /// as scale factors.
    /// </summary>
    public class Temperature : UnitVariables
    {
        public Temperature(double _val, TemperatureUnit unit)
        {
            from_c(_val, unit);
        }

        public double c;
        public double f;
        public double k;


        /// <summary>
        /// The value is in `unit`, and the switch converts it into °C.
        /// </summary>
        private void from_c(double _val_C, TemperatureUnit unit)
        {
            //equation
            switch (unit)
            {
                case TemperatureUnit.C:
                    base_value = _val_C;
                    break;

                case TemperatureUnit.F:
                    // Example: 212 °F gives (212 - 32) * 5 / 9 = 100 °C.
                    base_value = (_val_C - 32) * 5 / 9;
                    break;

                case TemperatureUnit.K:
                    // Example: 300 K gives 300 - 273.15 = 26.85 °C.
                    base_value = (_val_C - 273.15);
                    break;


                default:
                    throw new Exception("Unit is not Valid!");

            }

            c = base_value;
            // Back to °F: 100 °C gives 100 * 9 / 5 + 32 = 212.
            f = base_value * 9 / 5 + 32;
            k = base_value + 273.15;
        }
    }

    /// <summary>
    /// A plain number with no conversion. It leaves base_value at its default of 0.
    /// </summary>
    public class UnitLess : UnitVariables
    {
        public UnitLess(double val)
        {
            this.val = val;
        }

        public double val;
    }

    /// <summary>
    /// Base class for every quantity above. It supplies g and the base_value field that each
    /// subclass fills.
    /// </summary>
    public class UnitVariables
    {
        /// <summary>
        /// Unit selections and display strings. No code in this class reads or writes them.
        /// </summary>
        public bool isSection { get; set; }
        public Units units;
        public string unitname;
        // properies
        public AreaUnit areaUnit { get; set; }
        public DensityUnit densityUnit { get; set; }
        public ForceUnit forceUnit { get; set; }
        public ForcePerLengthUnit forcePerLengthUnit { get; set; }
        public LengthUnit lengthUnit { get; set; }
        public ModulusOfElasticityUnit modulusOfElasticityUnit { get; set; }
        public MomentUnit momentUnit { get; set; }
        public MomentOfInertiaUnit momentOfInertiaUnit { get; set; }
        public MomentPerLengthUnit momentPerLengthUnit { get; set; }
        public PressureUnit pressureUnit { get; set; }
        public SectionModulusUnit sectionModulusUnit { get; set; }
        public StressUnit stressUnit { get; set; }
        public TemperatureUnit temperatureUnit { get; set; }
        public UnitLess unitLess { get; set; }
        public string areaUnitString { get; set; }
        public string densityUnitString { get; set; }
        public string forceUnitString { get; set; }
        public string forcePerLengthUnitString { get; set; }
        public string lengthUnitString { get; set; }
        public string modulusOfElasticityUnitString { get; set; }
        public string momentUnitString { get; set; }
        public string momentOfInertiaUnitString { get; set; }
        public string momentPerLengthUnitString { get; set; }
        public string pressureUnitString { get; set; }
        public string sectionModulusUnitString { get; set; }
        public string stressUnitString { get; set; }
        public string temperatureUnitString { get; set; }



        public UnitVariables() { }
        /// <summary>
        /// Standard gravity in m/s². It turns kg into N and tonnes into kN in the subclasses.
        /// </summary>
        protected double g = 9.80665;
        /// <summary>
        /// Holds the value in the class's base unit. Each conversion sets it before computing any
        /// derived field.
        /// </summary>
        protected double base_value;
    }
}
