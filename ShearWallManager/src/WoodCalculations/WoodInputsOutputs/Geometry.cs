using ShearWallManager.Models;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace WoodCalculations.WoodInputsOutputs
{
    public class Geometry
    {
        public double ColumnWidth { get; set; }
        public double ColumnHeight { get; set; }
        public double ColumnLength { get; set; }
        public Length SpanLength { get; set; }
        public string BracingStatus { get; set; }
        public Length BracingSpacing { get; set; }

        /// <summary>
        /// The yes/no flags here are the strings "y" and "n", not bools, so callers must compare
        /// text and match the case exactly.
        /// </summary>
        public string SizeUserDefined { get; set; } = "n";
        public string SpeciesRegion { get; set; } = "Southern Pine";
        public string NominalSize { get; set; } = "2x4";

        public double Kx { get; set; } = 1;
        public double Ky { get; set; } = 1;
        public string Sway_X { get; set; } = "n";
        public double Area { get; set; } = 5.25;

        public double Ix { get; set; } = 5.359;
        public double Sx { get; set; } = 3.063;
        public double Iy { get; set; } = 0.984;
        public double Sy { get; set; } = 1.313;

        /// <summary>
        /// Both column-stability condition objects start null, because no default is assigned.
        /// </summary>
        public WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3cLConditions3332 ch3CLConditions3332 { get; set; }
        public WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch3cLConditions3333 ch3CLConditions3333 { get; set; }


    }
}
