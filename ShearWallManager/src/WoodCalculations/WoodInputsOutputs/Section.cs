/*
 * Base section description holding the size source, species size, an optional notch and the shape
 * type, shared by rectangular and round sections.
 */
using ShearWallManager.Models;

namespace WoodCalculations.WoodInputsOutputs
{
    public class Section
    {
        public string SizeUserDefined { get; set; }
        public string SpeciesSize { get; set; }
        public WoodNotch WoodNotch { get; set; }

        public BeamSectionType beamSectionType { get; set; }
    }
}
