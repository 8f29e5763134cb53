using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace WoodCalculations.WoodInputsOutputs
{
    public partial class Geometry
    {
        //column//
        public string ColumnType { get; set; } = "Sawn";//Check cd and other factor calculations
        #region For DEsignSize = 1
        /// <summary>
        /// "y" means custom dimensions with no species or nominal size; this is compared against
        /// the exact string "n" elsewhere.
        /// </summary>
        public string SizeUserDefined { get; set; } = "n"; // y or n, if it's y it wont have species or nominal size
        #endregion
        public string NominalSize { get; set; } = "2x4"; //Depth = 2*.75=1.5
        public double ColumnWidth { get; set; }
        public double ColumnHeight { get; set; }
        public double ColumnLength { get; set; }//of total beam assembly
        /// <summary>
        /// Effective length factors; 1 means the member is treated as pinned at both ends.
        /// </summary>
        public double Kx { get; set; } = 1;
        public double Ky { get; set; } = 1; //braced length L/d < 50
        public string Sway_X { get; set; } = "n";//y or n//lb,lx,ly
        /// <summary>
        /// These section defaults are not derived from the size fields and are not updated by the
        /// constructor.
        /// </summary>
        public double Area { get; set; } = 5.25;
        public double Ix { get; set; } = 5.359;
        public double Sx { get; set; } = 3.063;
        public double Iy { get; set; } = 0.984;
        public double Sy { get; set; } = 1.313;

        /// <summary>
        /// Only the span, the bracing, the column type and the species region are set from the
        /// model; other members keep their defaults.
        /// </summary>
        public Geometry(ColumnManager.Models.ColumnModel _columnModel)
        {
            ColumnManager.Models.Geometry geometry = _columnModel.Geometry;
            // Neither UnitVariables instance is used after construction, but building them still
            // runs their constructors.
            UnitVariables unitVariables = new UnitVariables(_columnModel, false);
            UnitVariables unitVariablesBearing = new UnitVariables(_columnModel, true);

            //column//
            // The column is span 1, the one span the member design runs (slot 0 unused, as for
            // beams); the design reads the column type and the species region.
            SpanLength = new[] { null, new Length(_columnModel.Geometry.ColumnLength, LengthUnit.ft) };
            ColumnType = geometry.ColumnType;
            SpeciesRegion = geometry.SpeciesRegion;
            BracingStatus = geometry.BracingStatus;
        }
    }
}
