using ColumnManager.Models;

namespace WoodCalculations.WoodInputsOutputs.SectionTypes
{
    // The column model's constructor, moved here from RoundSection.cs so that the one
    // RoundSection builds without ColumnManager.
    public partial class RoundSection
    {
        /// <summary>
        /// Only the base section fields are set; Diameter stays null.
        /// </summary>
        public RoundSection(ColumnModel _columnModel) : base(_columnModel)
        { 
        }
    }
}
