/*
 * Declares enumerations for chapter 5 adjustment factors, per-axis design outputs and condition
 * selectors, all using implicit zero-based numbering.
 */
namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    /// <summary>
    /// Outputs are split by axis, and the x bending outputs come in Pos and Neg pairs while the y
    /// ones do not. Counting from cfu at 0, fPrimeBxPos is 15 and lambda is 31.
    /// </summary>
    public enum Ch5DesignItems
    {
        cfu,
        cmFb,
        cmFv,
        cmE,
        cmFc, 
        cmFcPerpen,
        cmFt,

        cL,

        cb,
        ci,
        cc,
        cvr,
        cv,

        rB,
        Le,

        fPrimeBxPos,
        fPrimeBNoCLxPos,
        fPrimeBxNeg,
        fPrimeBNoCLxNeg,
        fPrimeByNoCL,
        fPrimeby,
        fPrimeVx,
        fPrimeVy,
        ePrimexApp,
        ePrimexMin,
        ePrimexTrue,
        ePrimeyApp,
        ePrimeyMin,
        ePrimeyTrue,
        fbE,
        fcPerpenBearing,
        lambda
    }

    /// <summary>
    /// This enum and Ch5SpeciesTypes both have a southern pine member, at 0 here and at 1 in the
    /// other, so their integers cannot be exchanged.
    /// </summary>
    public enum Ch5Table528SpeciesTypes
    {
        SothernPine, 
        DouglasFirLarchDouglasFirSouthHemFirWesternWoodsCandianSoftWoodSpicies
    }

    public enum Ch5SpeciesTypes
    {
        WesternSpecies, 
        SouthernPine
    }

    public enum Ch5DryServisConditions
    {
        MoistureContentSrvisLessThan16Precent, 
        MoistureContentSrvis16PrecentOrGrater
    }

    /// <summary>
    /// NormalCondition is last, at 4, so it is not the default: default of this type is
    /// NonPrismaticMember.
    /// </summary>
    public enum Ch5ShearReductionFactoreConditions
    {
        NonPrismaticMember, 
        ImpactLoading, 
        NotchedMember, 
        MemberAtConnections, 
        NormalCondition
    }

    public enum Ch5RadialTensionType
    {
        AllLoadinConditions, 
        WindOrEarthquake, 
        OtherTypeOfLoading
    }

}
