using BeamManager.Models;

namespace WoodCalculations.WoodInputsOutputs.SectionTypes
{
    /// <summary>
    /// The beam model's constructor, written after the column and shear wall ones; Diameter is
    /// declared in 005's RoundSection.cs.
    /// </summary>
    public partial class RoundSection
    {
        /// <summary>
        /// Only the base section fields are set; Diameter stays null.
        /// </summary>
        public RoundSection(BeamModel _beamModel) : base(_beamModel)
        {
        }
    }
}
