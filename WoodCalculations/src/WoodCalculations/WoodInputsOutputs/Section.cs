/*
 * Takes the user-defined size and species region from a beam model's geometry and fixes the
 * section shape to rectangular.
 */
namespace WoodCalculations.WoodInputsOutputs
{
    public partial class Section
    {
        public string SizeUserDefined { get; set; }
        public string SpeciesSize { get; set; }

        public WoodNotch WoodNotch { get; set; }

        public BeamSectionType beamSectionType { get; set; }

        public Section(BeamManager.Models.BeamModel _beamModel)
        {
            SizeUserDefined = _beamModel.Geometry.SizeUserDefined;
            this.SpeciesSize = _beamModel.Geometry.SpeciesRegion;

            // The shape is set regardless of the model, and the notch is not assigned here.
            beamSectionType = BeamSectionType.Rectangular;


        }
    }
}
