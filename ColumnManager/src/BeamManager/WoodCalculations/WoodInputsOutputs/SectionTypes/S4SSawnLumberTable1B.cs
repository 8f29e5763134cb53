/*
 * Sets the solid rectangular section properties of sawn lumber from the column's height and width
 * in inches.
 */
using System;
using BeamManager.Models;
using WoodCalculations.Calculations.UnitVariables;
using ColumnManager.Models;
using WoodCalculations.WoodInputsOutputs.SectionTypes;
using static WoodCalculations.WoodInputsOutputs.SectionTypes.RectangularSection;

namespace BeamManager.WoodCalculations.WoodInputsOutputs.SectionTypes
{
    public partial class S4SSawnLumberTable1B : RectangularSection
    {
        public S4SSawnLumberTable1B(ColumnModel _columnModel) : base(_columnModel)
        {
            // The properties are computed only when SizeUserDefined is anything other than exactly
            // "n" (the comparison is case-sensitive); otherwise the base class values stay in
            // place.
            if (!_columnModel.Geometry.SizeUserDefined.Equals("n"))
            {
                A = new Area(ColumnHeight.inch * ColumnWidth.inch, AreaUnit.in2);//2x4,   //1.5*3.5, 1.5*5.5, 1.5*7.25
                // Worked example for height 3.5 and width 1.5: Ixx = 42.875 × 1.5 / 12 ≈ 5.359
                // in4, Sxx = 12.25 × 1.5 / 6 ≈ 3.063 in3, Iyy ≈ 0.984 in4 and Syy ≈ 1.313 in3.
                Ixx = new MomentOfInertia(Math.Pow(ColumnHeight.inch, 3) * ColumnWidth.inch / 12, MomentOfInertiaUnit.in4);
                Sxx = new SectionModulus(Math.Pow(ColumnHeight.inch, 2) * ColumnWidth.inch / 6, SectionModulusUnit.in3);
                Iyy = new MomentOfInertia((ColumnHeight.inch * Math.Pow(ColumnWidth.inch, 3) / 12), MomentOfInertiaUnit.in4);
                Syy = new SectionModulus(ColumnHeight.inch * Math.Pow(ColumnWidth.inch, 2) / 6, SectionModulusUnit.in3);

                // Because b is 0, the self weight per length comes out as 0 lbi for any area.
                double b = 0;
                SelfWeightPerLength = new ForcePerLength(A.in2 * b, ForcePerLengthUnit.lbi);
            }
        }
    }
}
