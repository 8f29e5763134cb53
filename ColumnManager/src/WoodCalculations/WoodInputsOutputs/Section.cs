/*
 * Copies the column geometry's user-defined size and species region into the section and always
 * sets a rectangular shape.
 */
using ColumnManager.Models;

namespace WoodCalculations.WoodInputsOutputs
{
    public partial class Section
    {
        public Section(ColumnModel _columnModel)
        {
            SizeUserDefined = _columnModel.Geometry.SizeUserDefined;
            SpeciesSize = _columnModel.Geometry.SpeciesRegion;
            beamSectionType = BeamSectionType.Rectangular;
        }

    }
}
