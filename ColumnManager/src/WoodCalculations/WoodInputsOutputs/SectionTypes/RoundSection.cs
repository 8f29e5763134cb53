/*
 * Adds a Diameter length to Section; the column constructor never sets it.
 */
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs.SectionTypes
{
    public partial class RoundSection : Section

    {
        public Length Diameter { get; set; } //Diameter of Column
    }
}
