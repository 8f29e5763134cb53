/*
 * Declares the unit choices for each physical quantity used in the calculations, one enum per
 * quantity, plus the overall unit system.
 */
namespace WoodCalculations.Calculations.UnitVariables
{

    //Calulations variables Units


    #region Variables enums

    public enum LengthUnit
    {
        /// <summary>
        /// No member sets a value, so each takes its zero-based position: ft is 0 and mm is 4.
        /// Inserting or reordering members changes the number of every member after that point, and
        /// the same holds for each enum here.
        /// </summary>
        ft,
        inch,
        m,
        cm,
        mm
    }

    public enum AreaUnit
    {
        in2,
        ft2,
        m2,
        cm2,
        mm2
    }

    public enum ForceUnit
    {
        kip,
        lb,
        kg,
        ton,
        kn,
        n
    }

    public enum MomentUnit
    {
        kip_ft,
        kip_in,
        lb_ft,
        lb_in,
        kg_m,
        ton_m,
        kg_cm,
        kn_m,
        n_mm
    }

    public enum MomentOfInertiaUnit
    {
        in4,
        ft4,
        m4,
        cm4,
        mm4
    }

    public enum SectionModulusUnit
    {
        in3,
        ft3,
        m3,
        cm3,
        mm3
    }

    public enum ForcePerLengthUnit
    {
        lbi,
        kli,
        lbf,
        klf,
        n_over_m,
        kn_over_m,
        kg_over_cm,
        kg_over_m,
        ton_over_cm,
        ton_over_m
    }

    /// <summary>
    /// PressureUnit and StressUnit list the same ten names in the same order, so same-named members
    /// share a number. ModulusOfElasticityUnit has eleven members: it adds ksf and has n_over_mm2
    /// where these two have n_over_m2.
    /// </summary>
    public enum PressureUnit
    {
        psi,
        ksi,
        psf,
        mpa,
        kpa,
        n_over_m2,
        kg_over_cm2,
        kg_over_m2,
        ton_over_cm2,
        ton_over_m2
    }

    public enum StressUnit
    {
        psi,
        ksi,
        psf,
        mpa,
        kpa,
        n_over_m2,
        kg_over_cm2,
        kg_over_m2,
        ton_over_cm2,
        ton_over_m2
    }

    /// <summary>
    /// Has the same six names as ForceUnit, in the same order.
    /// </summary>
    public enum MomentPerLengthUnit
    {
        kip,
        lb,
        kg,
        ton,
        kn,
        n
    }

    public enum ModulusOfElasticityUnit
    {
        psi,
        ksi,
        psf,
        ksf,
        mpa,
        kpa,
        n_over_mm2,
        kg_over_cm2,
        kg_over_m2,
        ton_over_cm2,
        ton_over_m2

    }

    public enum DensityUnit
    {
        pci,
        pcf,
        kg_over_cm3,
        kg_over_m3,
        kn_over_m3
    }

    public enum TemperatureUnit
    {
        C,
        K,
        F
    }
    public enum AccelerationUnit
    {
        ftPerS2,
        inchPerS2,
        mPerS2,
        cmPerS2,
        mmPerS2
    }

    /// <summary>
    /// Names the unit system as a whole: us is 0, si is 1 and mks is 2.
    /// </summary>
    public enum Units
    {
        us,
        si,
        mks
    }
    #endregion



}
