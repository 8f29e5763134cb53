/*
 * Builds a rectangular stud section from a shear wall model. The base Section constructor first
 * records the size choice, the species region and the rectangular type. This constructor then adds
 * the dimensions and section properties, tagged with units from a UnitVariables built with
 * isSection true.
 */
using ShearWallManager.Models;
using System;
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs.SectionTypes
{
    // The shear wall model's constructor, moved here from RectangularSection.cs so that it joins
    // the one RectangularSection.
    public partial class RectangularSection
    {
        public RectangularSection(ShearWallModel _shearWallModel) : base(_shearWallModel)
        {

            UnitVariables unitVariables = new UnitVariables(_shearWallModel, true);

            ColumnWidth = new Length(_shearWallModel.Geometry.StudWidth, unitVariables.lengthUnit);
            ColumnWidth.lengthUnitString = unitVariables.lengthUnitString;

            ColumnHeight = new Length(_shearWallModel.Geometry.StudHeight, unitVariables.lengthUnit);
            ColumnHeight.lengthUnitString = unitVariables.lengthUnitString;

            string[] sizeText = _shearWallModel.Geometry.NominalSize.Split('x');
            ColumnWidthNominal = new Length(Convert.ToDouble(sizeText[0]), LengthUnit.inch);
            ColumnHeightNominal = new Length(Convert.ToDouble(sizeText[1]), LengthUnit.inch);

            // Area, inertia and section moduli are taken from the model as given, not computed
            // from the width and height.
            Area = new Area(_shearWallModel.Geometry.Area, unitVariables.areaUnit);
            Area.areaUnitString = unitVariables.areaUnitString;

            Ix = new MomentOfInertia(_shearWallModel.Geometry.Ix, unitVariables.momentOfInertiaUnit);
            Ix.momentOfInertiaUnitString = unitVariables.momentOfInertiaUnitString;
            Iy = new MomentOfInertia(_shearWallModel.Geometry.Iy, unitVariables.momentOfInertiaUnit);
            Iy.momentOfInertiaUnitString = unitVariables.momentOfInertiaUnitString;

            Sx = new SectionModulus(_shearWallModel.Geometry.Sx, unitVariables.sectionModulusUnit);
            Sx.sectionModulusUnitString = unitVariables.sectionModulusUnitString;
            Sy = new SectionModulus(_shearWallModel.Geometry.Sy, unitVariables.sectionModulusUnit);
            Sy.sectionModulusUnitString = unitVariables.sectionModulusUnitString;


        }
    }
}
