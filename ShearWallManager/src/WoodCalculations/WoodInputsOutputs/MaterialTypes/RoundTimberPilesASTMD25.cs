/*
 * Abstract pile subclass that adds no members. Concrete types below it must still implement every
 * inherited factor getter.
 */
using ShearWallManager.Models;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    public abstract class RoundTimberPilesASTMD25 : RoundTimberPiles
    {
        public RoundTimberPilesASTMD25()
        {
        }
    }
}
