using ColumnManager.Models;
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs.SectionTypes
{
    public class RoundSection : Section

    {
        public Length Diameter { get; set; } //Diameter of Column

        /// <summary>
        /// Only the base section fields are set; Diameter stays null.
        /// </summary>
        public RoundSection(ColumnModel _columnModel) : base(_columnModel)
        { 
        }
    }
}
