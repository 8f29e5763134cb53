/*
 * Names the design value a size-factor lookup targets: bending, compression or tension.
 */
using ShearWallManager.Models.Factors;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
namespace ShearWallManager.Models {
    public enum SizeFactorCf { Fb = 1, Fc, Ft }
}
