/*
 * Lists the supported NDS editions, each with a display name and an Order that sorts them oldest
 * first.
 */
using BeamManager.Models;
using System.ComponentModel.DataAnnotations;

namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes
{
    public enum NDSVersion
    {
        [Display(Name = "NDS 2012", Order = 1)]
        v2012,

        [Display(Name = "NDS 2015", Order = 2)]
        v2015,

        [Display(Name = "NDS 2018", Order = 3)]
        v2018
    }
}
