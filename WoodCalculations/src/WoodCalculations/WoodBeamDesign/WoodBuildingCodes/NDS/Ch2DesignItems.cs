using System.ComponentModel.DataAnnotations;

namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS
{
    /// <summary>
    /// Keys into the chapter 2 factor table. Display Order keeps the listed order.
    /// </summary>
    public enum Ch2DesignItems
    {
        /// <summary>
        /// The cD.
        /// </summary>
        [Display(Order = 0)]
        cD,

        /// <summary>
        /// Fb, Fv, Fc ct.
        /// </summary>
        [Display(Order = 1)]
        ct_Fb_Fv_Fc_FcPerp,

        /// <summary>
        /// ft, E, Emin ct.
        /// </summary>
        [Display(Order = 2)]
        ct_Ft_E_Emin,

        /// <summary>
        /// Emin Kf.
        /// </summary>
        [Display(Order = 3)]
        kf_Emin,

        /// <summary>
        /// Fb Kf.
        /// </summary>
        [Display(Order = 4)]
        kf_Fb,

        /// <summary>
        /// Fv, Frt, Fs Kf.
        /// </summary>
        [Display(Order = 5)]
        kf_Fv_Frt_Fs,

        /// <summary>
        /// Emin Phi.
        /// </summary>
        [Display(Order = 6)]
        phi_Emin,

        /// <summary>
        /// Fb Phi.
        /// </summary>
        [Display(Order = 7)]
        phi_Fb,

        /// <summary>
        /// Fv, Frt, Fs Phi.
        /// </summary>
        [Display(Order = 8)]
        phi_Fv_Frt_Fs
    }
}
