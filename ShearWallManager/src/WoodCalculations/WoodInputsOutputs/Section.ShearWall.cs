using ShearWallManager.Models;

namespace WoodCalculations.WoodInputsOutputs
{
    // The shear wall model's constructor, moved here from Section.cs so that it joins the one
    // Section.
    public partial class Section
    {
        public Section(ShearWallModel _shearWallModel)
        {
            SizeUserDefined = _shearWallModel.Geometry.SizeUserDefined;
            SpeciesSize = _shearWallModel.Geometry.SpeciesRegion;
            // Every section starts as rectangular, including subclasses unless they overwrite it.
            beamSectionType = BeamSectionType.Rectangular;
        }
    }
}
