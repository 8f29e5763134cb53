/*
 * Declares enums that name design cases and output-table entries for wood member calculations.
 */
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    public enum BalancedUnbalancedLayups_5_2_3 { symmetrical, asymmetrical }
    public enum Ch3BeandingType { UniAxialEdgeWiseBending, UniAxialFlatWiseBending, BiaxialBending, bendingTensionExceptCl, bendingTensionExceptCv }
    public enum Ch3432NotchedBendingMembers
    {
        RectangularCrossSection,
        CircularCrossSection,
        NotRectangularNorCircular,
        GradualNothed,
        NothchedOnCompressionSide,
        ConnectionsWithSplitRingConnectors
    }
    /// <summary>
    /// SawnLRFDfactors uses these members as indexer keys into the returnCh2 result and casts each
    /// entry's unitVal to UnitLess.
    /// </summary>
    public enum Ch2DesignItems { cD, ct_Fb_Fv_Fc_FcPerp, ct_Ft_E_Emin, kf_Emin, kf_Fb, kf_Fv_Frt_Fs, phi_Emin, phi_Fb, phi_Fv_Frt_Fs }
}
