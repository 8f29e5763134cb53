using ShearWallManager.Models;

namespace WoodCalculations.WoodInputsOutputs
{
    /// <summary>
    /// Base section; the species region is stored in SpeciesSize.
    /// </summary>
    public class Section
    {
        public string SizeUserDefined { get; set; }
        public string SpeciesSize { get; set; }
        public WoodNotch WoodNotch { get; set; }
        public Section(ShearWallModel _shearWallModel)
        {
            SizeUserDefined = _shearWallModel.Geometry.SizeUserDefined;
            SpeciesSize = _shearWallModel.Geometry.SpeciesRegion;
            // Every section starts as rectangular, including subclasses unless they overwrite it.
            beamSectionType = BeamSectionType.Rectangular;
        }

        public BeamSectionType beamSectionType { get; set; }
    }
}
