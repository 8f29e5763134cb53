/*
 * Declares the selector enumerations for design method, load duration, treatment, moisture,
 * temperature and adjusted design values, each a closed set of named constants with no behavior.
 * None sets explicit values, so members number from zero in declaration order. Inserting or
 * reordering members therefore changes any integer already stored or compared.
 */
namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    /// <summary>
    /// ASD is 0 and LRFD is 1, so a default-initialized field of this type holds ASD.
    /// </summary>
    public enum DesignMethod
    { 
        ASD,
        LRFD
    }


    /// <summary>
    /// Table232ByTypicalDesignLoad and Table232ByLoadDuration each have six members whose positions
    /// line up one to one: DeadLoad and Permanent are both 0, and ImpactLoad and Impact are both 5.
    /// Nothing in the types themselves links them.
    /// </summary>
    public enum Table232ByTypicalDesignLoad
    {
        DeadLoad, 
        OccupancyLiveLoad, 
        SnowLoad, 
        ConstructionLoad, 
        WindOrEarthqakeLoad, 
        ImpactLoad
    }

    public enum Table232ByLoadDuration
    {
        Permanent, 
        TenYears, 
        TwoMonths,
        SevenDays, 
        TenMinutes,
        Impact
    }

    public enum Table232TreatmentType
    {
        PressureTreatedWithWaterBornePreservatives, 
        PressureTreatedWithFireretardantChemicals, 
        Normal
    }

    public enum Table232DesignItem
    {
        BeamModulusOfElasticityE, 
        ColumnStabilityEmin, 
        PerpendicularToGrainCompressionFcPerp, 
        Normal 
    }

    public enum Table233InServiceMoistureCondition
    {
        Wet,
        Dry
    }

    public enum Table233Temperature
    {
        LessThan100F, 
        Between100FAnd125F, 
        Between125FAnd150F
    }

    public enum Table233RefDesignValues
    {
        Ft_E_Emin, 
        Fb_Fv_Fc_FcPerp
    }

    public enum Table235Property
    {
        Fb, 
        Ft, 
        Fv_Frt_Fs, 
        Fc, 
        FcPerp, 
        Emin, 
        AllConnectionsAllDesignValues
    }

    public enum Table235Application
    { 
        Member, 
        AllConnections 
    }

    public enum Table431DesigneValue
    { 
        EPrimeMin, 
        FPrimeB, 
        FPrimeT, 
        FPrimeC,
        FPrimeV,
        FPrimeCPerp
    }

    /// <summary>
    /// Holds the same six members as Table431DesigneValue plus FPrimeRT at 6. The two are distinct
    /// types, so a value of one must be cast before it can be used as the other.
    /// </summary>
    public enum Table531DesigneValue
    {
        EPrimeMin, 
        FPrimeB, 
        FPrimeT,
        FPrimeC,
        FPrimeV, 
        FPrimeCPerp, 
        FPrimeRT
    }

    public enum Table438DesignValue
    { 
        E_Emin,
        Fb_Ft_Fc_Fv,
        Fcperp
    }

    /// <summary>
    /// FrtConditions and Ch5RadialTensionType list three cases in the same order under different
    /// names.
    /// </summary>
    public enum FrtConditions
    { 
        FrtAllLoadinConditions, 
        FrtWindOrEarthquake, 
        FrtOtherTypeOfLoading
    }

    public enum CrsConditions
    {
        UniformlyLoadedMember, 
        MemberSubjectTOConstantMoment
    }

    public enum TaperedConditions
    { 
        SingleTapered, 
        doubleTapered
    }

    public enum Ciconditions
    { 
        CiCompressionFace, 
        CiTensionFace
    }
}
