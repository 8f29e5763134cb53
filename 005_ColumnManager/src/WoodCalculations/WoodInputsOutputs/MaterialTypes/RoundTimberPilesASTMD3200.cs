using WoodCalculations.Calculations.UnitVariables;


namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    public partial class RoundTimberPilesASTMD3200 : RoundTimberPiles
    {
    }
}
