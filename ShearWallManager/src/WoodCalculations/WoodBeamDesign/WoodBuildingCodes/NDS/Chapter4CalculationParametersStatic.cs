/*
 * Declares enumerations for chapter 4 adjustment factors, design outputs and table selectors as
 * plain named constants. Only Ch4kM sets explicit member values.
 */
namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    /// <summary>
    /// Blank lines group the members but do not affect numbering: cf is 0, cb is 4, cL is 15 and
    /// lambda is 25.
    /// </summary>
    public enum Ch4DesignItems
    {
        cf,
        ciFbFtFcFv,
        ciEEmin,
        ciFcPer,

        cb,

        cfuFb,
        cfuE4D,
        cT,

        cmFb,
        cmFv,
        cmE,
        cmFt,
        cmFc,
        cmFcPerpen,

        cr,

        cL,

        rB,
        Le,

        fPrimeB,
        fPrimeBNoCL,
        fPrimeV,
        ePrime,
        ePrimeMin,
        fbE,
        fcPerpen,
        lambda
    }


    public enum Ch4SupplementTables
    { 
        CfTable4A,
        CfTable4B
    }

    public enum Ch4kT
    {
        VisuallyGradedLumber,
        MachineElevatedLumber,
        ProductsWithCOVeLessThan11
    }

    public enum Ch4FlatUseConditions
    {
        SawnLumber2To4InchLoadedOnWideFace,
        BeamOrStringerLoadedOnWideFace
    }

    public enum Ch4SizeFactorConditions
    {
        VisuallyGradedLumber2To4Inch, 
        DepthExceeding12Inch, 
        CircularCrossSection, 
        DeckingExceptRedwood,
        /// <summary>
        /// This member shares its name with the Ch4SupplementTables enum but is a separate constant
        /// of this type, valued 4.
        /// </summary>
        Ch4SupplementTables,
    }

    public enum Ch4kM
    {
        /// <summary>
        /// Casting a Ch4kM to int returns these explicit values, 2300 or 1200. default(Ch4kM) is 0,
        /// which is neither member.
        /// </summary>
        WoodSeasonedWith19PMoistureOrLessatTimeOfPanelSheathing = 2300,
        UnseasonedOrPartiallySeasonedWood = 1200,
    }
}
