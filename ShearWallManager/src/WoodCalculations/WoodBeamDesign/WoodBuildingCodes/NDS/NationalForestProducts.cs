/*
 * Declares enumerations naming chapter 3 beam results and checks, beam-condition cases,
 * slenderness bands, creep categories and column types. All are plain named constants numbered
 * from zero in declaration order, with no methods or shared state.
 */
namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    /// <summary>
    /// Members form groups: demands 0 to 12, strength values 13 to 17, stress checks 18 to 21,
    /// force and bearing checks 22 to 27, deflections 28 to 32, deflection checks 33 to 37 and
    /// length checks 38 to 42. The groups are separated only by blank lines, so the values continue
    /// across them.
    /// </summary>
    public enum Ch3DesignItems
    {
        BendingSpan,
        MaximumBendingMoment_MMaxPos,
        MaximumBendingMoment_MMaxNeg,
        MaximumShearForce_VMaxPos,
        MaximumShearForce_VMaxNeg,
        MaximumBendingStress_MMaxPos,
        MaximumBendingStress_MMaxNeg,
        MaximumShearStress_VMaxPos,
        MaximumShearStress_VMaxNeg,
        MaximumSupportBendingMoment_MSupport,
        MaximumSupportReaction_RSupport,
        MaximumAbsMoment,
        MaximumAbsShear,

        StrengthBendingMoment_MMaxPos,
        StrengthBendingMoment_MMaxNeg,
        StrengthShearForce_VMaxPos,
        StrengthShearForce_VMaxNeg,
        StrengthBearing_Ru,

        BendingStressCheck_MMaxPos,
        BendingStressCheck_MMaxNeg,
        ShearStressCheck_VMaxPos,
        ShearStressCheck_VMaxNeg,

        BendingMomentCheck_MMaxPos,
        BendingMomentCheck_MMaxNeg,
        ShearForceCheck_VMaxPos,
        ShearForceCheck_VMaxNeg,
        BearingForceCheck_Ru,
        BendingMomentCheck_MSupp,

        /// <summary>
        /// Each of the three deflection groups lists Live, LiveR, DeadLive, Snow and Wind in the
        /// same order, so a member's offset within its group is shared; for example, the Snow
        /// members are 31, 36 and 41.
        /// </summary>
        MaximumDeflectionLive,
        MaximumDeflectionLiveR,
        MaximumDeflection_DeadLive,
        MaximumDeflectionSnow,
        MaximumDeflectionWind,

        MaximumDeflectionCheckLive,
        MaximumDeflectionCheckLiveR,
        MaximumDeflectionCheck_DeadLive,
        MaximumDeflectionCheckSnow,
        MaximumDeflectionCheckWind,

        
        MaximumDeflectionLenCheckLive,
        MaximumDeflectionLenCheckLiveR,
        MaximumDeflectionLenCheck_DeadLive,
        MaximumDeflectionLenCheckSnow,
        MaximumDeflectionLenCheckWind
    }
    

    /// <summary>
    /// Thirteen cases, the last being SingleSpanOrCantileverBeamWithOtherConditions at 12, which by
    /// its name covers every layout not listed above it.
    /// </summary>
    public enum Ch3Table333BeamConditions
    {
        Cantilever_UniformlyDistributedLoad,
        Cantilever_ConcentratedLoadAtUnsupportedEnds,
        SingleSpanBeam_UniformlyDistributedLoad,
        SingleSpanBeam_ConcentratedLoadAtCenterNoIntermediateLateralSupport,
        SingleSpanBeam_ConcentratedLoadAtCenterWithIntermediateLateralSupport,
        SingleSpanBeam_TwoEqualConcentratedLoadAtOneThirdAndCorrespondingIntermediateLateralSupport,
        SingleSpanBeam_ThreeEqualConcentratedLoadAtOneForthAndCorrespondingIntermediateLateralSupport,
        SingleSpanBeam_FourEqualConcentratedLoadAtOneFifthAndCorrespondingIntermediateLateralSupport,
        SingleSpanBeam_FiveEqualConcentratedLoadAtOneSixthAndCorrespondingIntermediateLateralSupport,
        SingleSpanBeam_SixEqualConcentratedLoadAtOneSeventhAndCorrespondingIntermediateLateralSupport,
        SingleSpanBeam_SevenOrMoreEqualConcentratedLoadAtEqualSpacingAndCorrespondingIntermediateLateralSupport,
        SingleSpanBeam_EqualEndMoments,
        SingleSpanOrCantileverBeamWithOtherConditions
    }

    /// <summary>
    /// Three ordered bands, from LuOverDLessThan7 at 0 to LuOverDMoreThan14p3 at 2. The names leave
    /// open which band takes a ratio lying exactly on a boundary.
    /// </summary>
    public enum Ch3Table333LuOverDepth
    {
        LuOverDLessThan7,
        LuOverDBetween7And14p3,
        LuOverDMoreThan14p3
    }

    /// <summary>
    /// Both Ch3cLConditions3333 and Ch3cLConditions3332 end in OtherConditions at 1, but these are
    /// distinct values of separate enums.
    /// </summary>
    public enum Ch3cLConditions3333
    { 
        CompressionEdgeOfBendingMemberSupportedThruLengthAndEndPointsOfBearingHaveaLateralSupport,
        OtherConditions
    }

    public enum Ch3cLConditions3332
    {
        RectangularsSawnLumberBendingMemberLaterallySupportedPer441,
        OtherConditions
    }

    /// <summary>
    /// Five categories numbered 0 to 4; the default value is the first,
    /// SeasonedSawnOrGluedLamTImberOrPrefabIJoistOrComposite.
    /// </summary>
    public enum Ch3TimeDependentCreepFactor
    {
        SeasonedSawnOrGluedLamTImberOrPrefabIJoistOrComposite,
        StructuralGLuedLamWet,
        WoodStructuralPanel,
        UnseasonedLumber,
        CrossLamTimberDry
    }

    public enum Ch3ColumnTypes
    {
        SimpleSoidWood,
        Spaced,
        BuiltUp
    }

    public enum Ch3ColumnLateralSupport
    {
        CompressionMemberSupportedThruLength,
        Other
    }
}
