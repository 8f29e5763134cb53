using ShearWallManager.Models;
using System;
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs.SectionTypes
{
    /// <summary>
    /// Rectangular section whose properties are read directly from the model, not from a lumber
    /// table.
    /// </summary>
    public class RectangularSection: Section
    {
        public Length ColumnHeight { get; set; }
        public Length ColumnWidth { get; set; }
        public Length ColumnHeightNominal { get; set; }
        public Length ColumnWidthNominal { get; set; }
        public string NominalSize { get; set; }
        public Area Area { get; set; }
        public MomentOfInertia Ix { get; set; }
        public SectionModulus Sx { get; set; }
        public MomentOfInertia Iy { get; set; }
        public SectionModulus Sy { get; set; }
    }
}
