namespace WoodCalculations.Calculations.UnitVariables
{
    /// <summary>
    /// Unit system choices. Every member here is marked read-only for property grids.
    /// </summary>
    public enum Units
    {
        /// <summary>
        /// Units defined as us.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        us,

        /// <summary>
        /// Units defined as si.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        si,

        /// <summary>
        /// Units defined as mks.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        mks
    }

    /// <summary>
    /// Length units that can be shown or converted.
    /// </summary>
    public enum LengthUnit
    {
        /// <summary>
        /// Unit of length defined as ft.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ft,

        /// <summary>
        /// Unit of length defined as inch.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        inch,

        /// <summary>
        /// Unit of length defined as m.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        m,

        /// <summary>
        /// Unit of length defined as cm.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        cm,

        /// <summary>
        /// Unit of length defined as mm.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        mm
    }

    /// <summary>
    /// Area units.
    /// </summary>
    public enum AreaUnit
    {
        /// <summary>
        /// Unit of Area defined as in2 (square inch).
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        in2,

        /// <summary>
        /// Unit of Area defined as ft2 (square ft).
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ft2,

        /// <summary>
        /// Unit of Area defined as m2 (square meter).
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        m2,

        /// <summary>
        /// Unit of Area defined as cm2 (square centimeter).
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        cm2,

        /// <summary>
        /// Unit of Area defined as mm2 (square millimeter).
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        mm2
    }

    /// <summary>
    /// Section modulus units.
    /// </summary>
    public enum SectionModulusUnit
    {
        /// <summary>
        /// Unit of Section Modulus defined as in3 (cubic inch).
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        in3,

        /// <summary>
        /// Unit of Section Modulus defined as ft3 (cubic ft).
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ft3,

        /// <summary>
        /// Unit of Section Modulus defined as m3 (cubic meter).
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        m3,

        /// <summary>
        /// Unit of Section Modulus defined as cm3 (cubic centimeter).
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        cm3,

        /// <summary>
        /// Unit of Section Modulus defined as mm3 (cubic millimeter).
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        mm3
    }

    /// <summary>
    /// Moment of inertia units.
    /// </summary>
    public enum MomentOfInertiaUnit
    {
        /// <summary>
        /// Unit of Moment of Inertia defined as in4.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        in4,

        /// <summary>
        /// Unit of Moment of Inertia defined as ft4.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ft4,

        /// <summary>
        /// Unit of Moment of Inertia defined as m4.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        m4,

        /// <summary>
        /// Unit of Moment of Inertia defined as cm4.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        cm4,

        /// <summary>
        /// Unit of Moment of Inertia defined as mm4.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        mm4
    }

    /// <summary>
    /// Modulus of elasticity units, in both imperial and metric forms.
    /// </summary>
    public enum ModulusOfElasticityUnit
    {
        /// <summary>
        /// Unit of Modulus of Elasticity defined as psi.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        psi,

        /// <summary>
        /// Unit of Modulus of Elasticity defined as ksi.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ksi,

        /// <summary>
        /// Unit of Modulus of Elasticity defined as psf.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        psf,

        /// <summary>
        /// Unit of Modulus of Elasticity defined as ksf.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ksf,

        /// <summary>
        /// Unit of Modulus of Elasticity defined as mPa.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        mpa,

        /// <summary>
        /// Unit of Modulus of Elasticity defined as kPa.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kpa,

        /// <summary>
        /// Unit of Modulus of Elasticity defined as N/mm2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        n_over_mm2,

        /// <summary>
        /// Unit of Modulus of Elasticity defined as kg/cm2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kg_over_cm2,

        /// <summary>
        /// Unit of Modulus of Elasticity defined as kg/m2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kg_over_m2,

        /// <summary>
        /// Unit of Modulus of Elasticity defined as ton/cm2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ton_over_cm2,

        /// <summary>
        /// Unit of Modulus of Elasticity defined as ton/m2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ton_over_m2
    }

    /// <summary>
    /// Pressure units.
    /// </summary>
    public enum PressureUnit
    {
        /// <summary>
        /// Unit of Pressure defined as psi.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        psi,

        /// <summary>
        /// Unit of Pressure defined as ksi.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ksi,

        /// <summary>
        /// Unit of Pressure defined as psf.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        psf,

        /// <summary>
        /// Unit of Pressure defined as mPa.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        mpa,

        /// <summary>
        /// Unit of Pressure defined as kPa.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kpa,

        /// <summary>
        /// Unit of Pressure defined as N/m2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        n_over_m2,

        /// <summary>
        /// Unit of Pressure defined as kg/cm2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kg_over_cm2,

        /// <summary>
        /// Unit of Pressure defined as kg/m2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kg_over_m2,

        /// <summary>
        /// Unit of Pressure defined as ton/cm2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ton_over_cm2,

        /// <summary>
        /// Unit of Pressure defined as ton/m2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ton_over_m2
    }

    /// <summary>
    /// Stress units, with the same members as PressureUnit.
    /// </summary>
    public enum StressUnit
    {
        /// <summary>
        /// Unit of Stress defined as psi.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        psi,

        /// <summary>
        /// Unit of Stress defined as ksi.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ksi,

        /// <summary>
        /// Unit of Stress defined as psf.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        psf,

        /// <summary>
        /// Unit of Stress defined as mPa.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        mpa,

        /// <summary>
        /// Unit of Stress defined as kPa.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kpa,

        /// <summary>
        /// Unit of Stress defined as N/m2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        n_over_m2,

        /// <summary>
        /// Unit of Stress defined as kg/cm2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kg_over_cm2,

        /// <summary>
        /// Unit of Stress defined as kg/m2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kg_over_m2,

        /// <summary>
        /// Unit of Stress defined as ton/cm2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ton_over_cm2,

        /// <summary>
        /// Unit of Stress defined as ton/m2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ton_over_m2
    }

    /// <summary>
    /// Density units.
    /// </summary>
    public enum DensityUnit
    {
        /// <summary>
        /// Unit of Density defined as pci.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        pci,

        /// <summary>
        /// Unit of Density defined as pcf.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        pcf,

        /// <summary>
        /// Unit of Density defined as kg/cm3.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kg_over_cm3,

        /// <summary>
        /// Unit of Density defined as kg/m3.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kg_over_m3,

        /// <summary>
        /// Unit of Density defined as kN/m3.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kn_over_m3
    }

    /// <summary>
    /// Temperature scales.
    /// </summary>
    public enum TemperatureUnit
    {
        /// <summary>
        /// Unit of Temperature defined as Celcius.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        C,

        /// <summary>
        /// Unit of Temperature defined as Kelvin.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        K,

        /// <summary>
        /// Unit of Temperature defined as Fahrenheit.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        F
    }

    /// <summary>
    /// Force units.
    /// </summary>
    public enum ForceUnit
    {
        /// <summary>
        /// Unit of Force defined as kip.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kip,

        /// <summary>
        /// Unit of Force defined as lb.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        lb,

        /// <summary>
        /// Unit of Force defined as kg.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kg,

        /// <summary>
        /// Unit of Force defined as ton.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ton,

        /// <summary>
        /// Unit of Force defined as kN.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kn,

        /// <summary>
        /// Unit of Force defined as N.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        n
    }

    /// <summary>
    /// Force per length units.
    /// </summary>
    public enum ForcePerLengthUnit
    {
        /// <summary>
        /// Unit of Force per Length defined as lbi.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        lbi,

        /// <summary>
        /// Unit of Force per Length defined as kli.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kli,

        /// <summary>
        /// Unit of Force per Length defined as lbf.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        lbf,

        /// <summary>
        /// Unit of Force per Length defined as klf.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        klf,

        /// <summary>
        /// Unit of Force per Length defined as N/m.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        n_over_m,

        /// <summary>
        /// Unit of Force per Length defined as kN/m.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kn_over_m,

        /// <summary>
        /// Unit of Force per Length defined as kg/cm.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kg_over_cm,

        /// <summary>
        /// Unit of Force per Length defined as kg/m.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kg_over_m,

        /// <summary>
        /// Unit of Force per Length defined as ton/cm.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ton_over_cm,

        /// <summary>
        /// Unit of Force per Length defined as ton/m.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ton_over_m
    }

    /// <summary>
    /// Moment units.
    /// </summary>
    public enum MomentUnit
    {
        /// <summary>
        /// Unit of Moment defined as kip.ft.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kip_ft,

        /// <summary>
        /// Unit of Moment defined as kip.in.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kip_in,

        /// <summary>
        /// Unit of Moment defined as lb.ft.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        lb_ft,

        /// <summary>
        /// Unit of Moment defined as lb.in.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        lb_in,

        /// <summary>
        /// Unit of Moment defined as kg.m.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kg_m,

        /// <summary>
        /// Unit of Moment defined as ton.m.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ton_m,

        /// <summary>
        /// Unit of Moment defined as kg.cm.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kg_cm,

        /// <summary>
        /// Unit of Moment defined as kN.m.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kn_m,

        /// <summary>
        /// Unit of Moment defined as N.mm.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        n_mm
    }

    /// <summary>
    /// Moment per length units. These members carry force names only.
    /// </summary>
    public enum MomentPerLengthUnit
    {
        /// <summary>
        /// Unit of Moment per Length defined as kip.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kip,

        /// <summary>
        /// Unit of Moment per Length defined as lb.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        lb,

        /// <summary>
        /// Unit of Moment per Length defined as kg.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kg,

        /// <summary>
        /// Unit of Moment per Length defined as ton.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ton,

        /// <summary>
        /// Unit of Moment per Length defined as kN.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        kn,

        /// <summary>
        /// Unit of Moment per Length defined as N.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        n
    }

    /// <summary>
    /// Acceleration units.
    /// </summary>
    public enum AccelerationUnit
    {
        /// <summary>
        /// Unit of Acceleration defined as ft/s^2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        ftPerS2,

        /// <summary>
        /// Unit of Acceleration defined as inch/s^2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        inchPerS2,

        /// <summary>
        /// Unit of Acceleration defined as m/s^2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        mPerS2,

        /// <summary>
        /// Unit of Acceleration defined as cm/s^2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        cmPerS2,

        /// <summary>
        /// Unit of Acceleration defined as mm/s^2.
        /// </summary>
        [System.ComponentModel.ReadOnly(true)]
        mmPerS2
    }
}
