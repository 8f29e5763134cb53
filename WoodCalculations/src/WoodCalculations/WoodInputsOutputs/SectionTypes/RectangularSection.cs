using BeamManager.Models;
using System;
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs.SectionTypes
{
    /// <summary>
    /// The beam's dimensions and constructor, written after the column and shear wall ones; the
    /// section properties it fills are declared in 005's RectangularSection.cs.
    /// </summary>
    public partial class RectangularSection
    {
        public Length BeamHeight { get; set; }
        public Length BeamWidth { get; set; }
        public Length BeamHeightNominal { get; set; }
        public Length BeamWidthNominal { get; set; }

        /// <summary>
        /// Dimensions and section properties are read from the model in its section units; the
        /// nominal size "b x d" is in inches whatever the units.
        /// </summary>
        public RectangularSection(BeamModel _beamModel) : base(_beamModel)
        {
            var unitVariables = new UnitVariables(_beamModel, true);

            BeamWidth = new Length(_beamModel.Geometry.BeamWidth, unitVariables.lengthUnit);
            BeamWidth.lengthUnitString = unitVariables.lengthUnitString;
            BeamHeight = new Length(_beamModel.Geometry.BeamHeight, unitVariables.lengthUnit);
            BeamHeight.lengthUnitString = unitVariables.lengthUnitString;

            NominalSize = _beamModel.Geometry.NominalSize;
            string[] sizes = NominalSize.Split('x');
            BeamWidthNominal = new Length(Convert.ToDouble(sizes[0]), LengthUnit.inch);
            BeamHeightNominal = new Length(Convert.ToDouble(sizes[1]), LengthUnit.inch);

            Area = new Area(_beamModel.Geometry.Area, unitVariables.areaUnit);
            Area.areaUnitString = unitVariables.areaUnitString;
            Ix = new MomentOfInertia(_beamModel.Geometry.Ix, unitVariables.momentOfInertiaUnit);
            Ix.momentOfInertiaUnitString = unitVariables.momentOfInertiaUnitString;
            Iy = new MomentOfInertia(_beamModel.Geometry.Iy, unitVariables.momentOfInertiaUnit);
            Iy.momentOfInertiaUnitString = unitVariables.momentOfInertiaUnitString;
            Sx = new SectionModulus(_beamModel.Geometry.Sx, unitVariables.sectionModulusUnit);
            Sx.sectionModulusUnitString = unitVariables.sectionModulusUnitString;
            Sy = new SectionModulus(_beamModel.Geometry.Sy, unitVariables.sectionModulusUnit);
            Sy.sectionModulusUnitString = unitVariables.sectionModulusUnitString;
        }
    }
}
