/*
 * Declares sawn lumber selectors for supplement table, size factor, moisture, repetitive-member
 * and flat-use conditions and grade groups. All are zero-based named constants.
 */
namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    public enum SawnLumberType
    {
        SawnLumberTable4A,
        SawnLumberTable4B,
        SawnLumberTable4C,
        SawnLumberTable4D,
        SawnLumberTable4E,
        SawnLumberTable4F,
    }


    public enum CfConditions4B
    {
        SouthernPine,
        MixedSouthernPine,
        AllGrades4To8InchExceptDenseStructural65_72_86Grades,
        AllGradesWiderThan12InchExceptDenseStructural65_72_86Grades,
        DenseStructural65_72_86GradesWiderThan12Inch,
        /// <summary>
        /// Others, at 5, is the last case, after the two southern pine cases and the three
        /// grade-and-width cases.
        /// </summary>
        Others
    }

    public enum CmConditions
    {
        MoreThan19pMoistureContent, 
        LessThan19pMoistureContent
    }

    public enum CmItems
    {
        Fb, 
        Ft, 
        Fv, 
        Fcp, 
        Fc,
        E_Emin
    }

    public enum CrConditions
    {
        RepetitivePerNDSSupplement,
        NonRepetitivePerNDSSupplement
    }


    /// <summary>
    /// Has the same member names as CrConditions but is a separate type, so values need a cast to
    /// pass between the two.
    /// </summary>
    public enum CrConditionsTable4B
    {
        RepetitivePerNDSSupplement,
        NonRepetitivePerNDSSupplement
    }

    public enum CfConditions4D
    {
        Fb, 
        Ft,
        Fc,
        Others
    }

    public enum CfuConditions4D
    {
        SlectStructural,
        No1,
        No2,
        Others
    }

    public enum CfuItems4D
    {
        /// <summary>
        /// This line declares two members, Fb at 0 and E_Emin at 1, which leaves Others at 2.
        /// </summary>
        Fb,E_Emin,
        Others
    }

    public enum CfGrades
    { 
        SelectStructural_No1AndBtr_No1AndNo2_No3,
        Stud,
        ConstructionStandard,
        Utility
    }
}
