using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs.SectionTypes
{
    public partial class RectangularSection : Section
    {
        public Length ColumnHeight { get; set; } //Height of Column
        public Length ColumnWidth { get; set; } //Width of Column

        public Length ColumnHeightNominal { get; set; } //Height of Column
        public Length ColumnWidthNominal { get; set; } //Width of Column

        public string NominalSize { get; set; } //Nominal Size of Column

        public Area Area { get; set; } //Commerical Area
        public MomentOfInertia Ix { get; set; } //Commerical Ix
        public SectionModulus Sx { get; set; } //Commerical Sx
        public MomentOfInertia Iy { get; set; } //Commerical Iy
        public SectionModulus Sy { get; set; } //Commerical Sy
    }
}
