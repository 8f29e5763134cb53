/*
 * Enumerates three version identifiers, numbered 0 to 2 in declaration order.
 */
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes
{
    public enum NDSVersion { v2012, v2015, v2018 }
}
