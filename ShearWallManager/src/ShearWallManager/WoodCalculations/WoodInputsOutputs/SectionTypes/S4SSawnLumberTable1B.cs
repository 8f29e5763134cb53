/*
 * Derives the section properties of a solid rectangle from the column height and width that the
 * base RectangularSection supplies, all in inches: the area, plus the moments of inertia and
 * section moduli about the strong and weak axes.
 */
using ShearWallManager.Models;
using System;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodInputsOutputs.SectionTypes;

namespace ShearWallManager.WoodCalculations.WoodInputsOutputs.SectionTypes
{
    public class S4SSawnLumberTable1B : RectangularSection
    {
        public Area A { get; set; }
        public MomentOfInertia Ixx { get; set; }
        public SectionModulus Sxx { get; set; }
        public MomentOfInertia Iyy { get; set; }
        public SectionModulus Syy { get; set; }
        public ForcePerLength SelfWeightPerLength { get; set; }

        public S4SSawnLumberTable1B(ShearWallModel _shearWallModel) : base(_shearWallModel)
        {
            // Only the exact, case-sensitive "n" skips this block, and then every property
            // declared above stays null.
            if (!_shearWallModel.Geometry.SizeUserDefined.Equals("n"))//size defined by user
            {
                A = new Area(ColumnHeight.inch * ColumnWidth.inch, AreaUnit.in2);

                // Height is the depth about the x axis, so it is the cubed term: height 9.25 and
                // width 1.5 give Ixx = 9.25^3 * 1.5 / 12 ≈ 98.93 in4 and Sxx = 9.25^2 * 1.5 / 6 ≈
                // 21.39 in3.
                Ixx = new MomentOfInertia(Math.Pow(ColumnHeight.inch, 3) * ColumnWidth.inch / 12, MomentOfInertiaUnit.in4);
                Sxx = new SectionModulus(Math.Pow(ColumnHeight.inch, 2) * ColumnWidth.inch / 6, SectionModulusUnit.in3);

                // The roles swap for the y axis: the same 9.25 by 1.5 section gives Iyy = 9.25 *
                // 1.5^3 / 12 ≈ 2.60 in4 and Syy = 9.25 * 1.5^2 / 6 ≈ 3.47 in3.
                Iyy = new MomentOfInertia(ColumnHeight.inch * Math.Pow(ColumnWidth.inch, 3) / 12, MomentOfInertiaUnit.in4);
                Syy = new SectionModulus(ColumnHeight.inch * Math.Pow(ColumnWidth.inch, 2) / 6, SectionModulusUnit.in3);

                double b = 0;
                SelfWeightPerLength = new ForcePerLength(A.in2 * b, ForcePerLengthUnit.lbi);
            }
        }
    }

}
