using WoodCalculations.Calculations.UnitVariables;


namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    public partial class RoundTimberPilesASTMD25 : RoundTimberPiles
    {
    }
}
