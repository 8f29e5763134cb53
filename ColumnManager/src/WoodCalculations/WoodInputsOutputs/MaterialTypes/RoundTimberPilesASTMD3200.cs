using WoodCalculations.Calculations.UnitVariables;


namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    public abstract partial class RoundTimberPilesASTMD3200 : RoundTimberPiles
    {
    }
}
