/*
 * Builds a rectangular section from the column model's geometry. Each dimension and property is
 * wrapped in a unit-bearing quantity, and the unit and its label both come from the model's
 * UnitVariables. Nominal sizes are parsed from NominalSize and kept in inches.
 */
using ColumnManager.Models;
using System;
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs.SectionTypes
{
    // The column model's constructor, moved here from RectangularSection.cs so that the one
    // RectangularSection builds without ColumnManager.
    public partial class RectangularSection
    {
        public RectangularSection(ColumnModel _columnModel) : base(_columnModel)
        {
            // Supplies the unit enum and display string for length, area, moment of inertia and
            // section modulus.
            var GeometryUnits = new UnitVariables(_columnModel, true);

            ColumnWidth = new Length(_columnModel.Geometry.ColumnWidth, GeometryUnits.lengthUnit);
            ColumnWidth.lengthUnitString = GeometryUnits.lengthUnitString;
            // ColumnHeight is the depth d about the x axis, as in the column's own checks.
            ColumnHeight = new Length(_columnModel.Geometry.ColumnHeight, GeometryUnits.lengthUnit);
            ColumnHeight.lengthUnitString = GeometryUnits.lengthUnitString;

            // NominalSize must be "AxB" with numbers on both sides. For example, "5x5.5" gives 5
            // and 5.5, while a value with no 'x' throws at sizes[1].
            string[] sizes = _columnModel.Geometry.NominalSize.Split('x');
            ColumnWidthNominal = new Length(Convert.ToDouble(sizes[0]), LengthUnit.inch);
            ColumnHeightNominal = new Length(Convert.ToDouble(sizes[1]), LengthUnit.inch);

            // Area, Ix, Iy, Sx and Sy are taken as entered, not computed from width and height.
            Area = new Area(_columnModel.Geometry.Area, GeometryUnits.areaUnit);
            Area.areaUnitString = GeometryUnits.areaUnitString;
            Ix = new MomentOfInertia(_columnModel.Geometry.Ix, GeometryUnits.momentOfInertiaUnit);
            Ix.momentOfInertiaUnitString = GeometryUnits.momentOfInertiaUnitString;
            Iy = new MomentOfInertia(_columnModel.Geometry.Iy, GeometryUnits.momentOfInertiaUnit);
            Iy.momentOfInertiaUnitString = GeometryUnits.momentOfInertiaUnitString;
            Sx = new SectionModulus(_columnModel.Geometry.Sx, GeometryUnits.sectionModulusUnit);
            Sx.sectionModulusUnitString = GeometryUnits.sectionModulusUnitString;
            Sy = new SectionModulus(_columnModel.Geometry.Sy, GeometryUnits.sectionModulusUnit);
            Sy.sectionModulusUnitString = GeometryUnits.sectionModulusUnitString;
        }
    }
}
