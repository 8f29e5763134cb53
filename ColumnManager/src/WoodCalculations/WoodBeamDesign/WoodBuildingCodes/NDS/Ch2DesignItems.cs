/*
 * Keys for the chapter 2 design outputs; SawnLRFDfactors reads all of them except cD as unitless
 * factors.
 */
namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    public enum Ch2DesignItems
    {
        cD,
        ct_Fb_Fv_Fc_FcPerp,
        ct_Ft_E_Emin,
        kf_Emin,
        kf_Fb,
        kf_Fv_Frt_Fs,
        phi_Emin,
        phi_Fb,
        phi_Fv_Frt_Fs
    }
}
