using ColumnManager.Models;

namespace WoodCalculations.WoodInputsOutputs
{
    public class Section
    {
        public string SizeUserDefined { get; set; }
        public string SpeciesSize { get; set; }
        public WoodNotch WoodNotch { get; set; }
        public BeamSectionType beamSectionType { get; set; }

        /// <summary>
        /// SpeciesSize is filled from the species region, not from a size field.
        /// </summary>
        public Section(ColumnModel _columnModel)
        {
            SizeUserDefined = _columnModel.Geometry.SizeUserDefined;
            SpeciesSize = _columnModel.Geometry.SpeciesRegion;
            // Every section starts as rectangular; subclasses do not change it here.
            beamSectionType = BeamSectionType.Rectangular;
        }

    }
}
