/*
 * Builds the beam geometry used by the wood calculations from a BeamManager beam model. Beam type,
 * species region, dimensions, support count, cantilever flags, support names and bracing status
 * are copied directly. Spans, support length, bracing spacing and the bracing distance grid are
 * wrapped in Length objects whose unit comes from UnitVariables. Two UnitVariables are built from
 * the same model, and the fields do not all take their unit from the same one.
 */
using System;
using System.Linq;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs
{
    // We need to access these variables from (at the time of this writing 8/13/2019) LateralStabilityFactorNesting (Line 2130)
    public partial class Geometry
    {

        // ---------------------------------------------------
        // Class Variables
        // ---------------------------------------------------
        //////////////////  Geometry ///////////////////
        public string BeamType { get; set; }
        public string SpeciesRegion { get; set; }
        public double BeamHeight { get; set; }
        public double BeamWidth { get; set; }
        public int NumberOfSupports { get; set; }
        public string LeftCantExists { get; set; }
        public string RightCantExists { get; set; }
        public Length[] SpanLength { get; set; }
        public string LeftSupport { get; set; }
        public string RightSupport { get; set; }
        public Length SupportLength { get; set; }
        public string BracingStatus { get; set; }
        public Length BracingSpacing { get; set; }
        public bool LoadsAtBracingPoints { get; set; } = true;
        /// <summary>
        /// These grids are 7 by 8. The constructor fills only indices 1..6 by 1..7, so row 0 and
        /// column 0 of all three grids stay null.
        /// </summary>
        public Length[,] BracingDistance { get; set; } = new Length[7, 8];
        public string[,] BracingTop { get; set; } = new string[7, 8];
        public string[,] BracingBottom { get; set; } = new string[7, 8];
        /// <summary>
        /// The constructor does not assign these two, so they are still null when construction
        /// finishes.
        /// </summary>
        public Ch3cLConditions3332 ch3CLConditions3332 { get; set; }
        public Ch3cLConditions3333 ch3CLConditions3333 { get; set; }

        // ---------------------------------------------------
        // Constructor
        // ---------------------------------------------------
        public Geometry(BeamManager.Models.BeamModel _beamModel)
        {
            BeamManager.Models.Geometry geometryTemp = _beamModel.Geometry;
            // This instance is built with false and supplies the unit for the spans, the bracing
            // spacing and the bracing distances.
            WoodCalculations.Calculations.UnitVariables.UnitVariables bmUnitVariablesTemp =
                 new UnitVariables(_beamModel, false);
            // This instance is built with true, and only the support length takes its unit from
            // it.
            WoodCalculations.Calculations.UnitVariables.UnitVariables cpUnitVariablesTemp =
               new UnitVariables(_beamModel, true);

            this.BeamType = geometryTemp.BeamType;
            this.SpeciesRegion = geometryTemp.SpeciesRegion;
            this.BeamHeight = geometryTemp.BeamHeight;
            this.BeamWidth = geometryTemp.BeamWidth;
            this.NumberOfSupports = _beamModel.Geometry.NumberOfSupports;
            this.LeftCantExists = _beamModel.Geometry.LeftCantExists;
            this.RightCantExists = _beamModel.Geometry.RightCantExists;

            // There is one Length per model span value, in the same order, so an empty model span
            // array gives an empty SpanLength.
            SpanLength = new Length[_beamModel.Geometry.SpanLength.Length];
            for(int i = 0; i < _beamModel.Geometry.SpanLength.Length; i++)
            {
                SpanLength[i] = new Length(_beamModel.Geometry.SpanLength[i], bmUnitVariablesTemp.lengthUnit); 
                // The unit string and unit are set again on each Length from the same
                // UnitVariables instance that supplied the constructor's unit.
                SpanLength[i].lengthUnitString = bmUnitVariablesTemp.lengthUnitString;
                SpanLength[i].lengthUnit = bmUnitVariablesTemp.lengthUnit;
            }


            this.LeftSupport = _beamModel.Geometry.LeftSupport;
            this.RightSupport = _beamModel.Geometry.RightSupport;
            this.SupportLength = new Length(_beamModel.Geometry.SupportLength, cpUnitVariablesTemp.lengthUnit);
            this.BracingStatus = _beamModel.Geometry.BracingStatus;
            this.BracingSpacing = new Length (_beamModel.Geometry.BracingSpacing, bmUnitVariablesTemp.lengthUnit);
            this.LoadsAtBracingPoints = _beamModel.Geometry.LoadsAtBracingPoints;

            // Start Index at 1, because we're doing weird nesting stuff.  We need to keep all these arrays the same size 7x8
            for (int i = 1; i < 7; i++)
            {
                // The model's bracing arrays must have at least 7 rows and 8 columns, or indexing
                // throws IndexOutOfRangeException. For example, i = 6 and j = 7 reads the last
                // cell of a 7 by 8 array.
                for (int j = 1; j < 8; j++)
                {
                    this.BracingDistance[i,j] = new Length(_beamModel.Geometry.BracingDistance[i, j], bmUnitVariablesTemp.lengthUnit);
                    this.BracingTop[i,j] = _beamModel.Geometry.BracingTop[i, j];
                    this.BracingBottom[i,j] = _beamModel.Geometry.BracingBottom[i, j];
                }

            }

        }
    }
}
