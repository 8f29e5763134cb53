/*
 * Derives the area, strong- and weak-axis moments of inertia and section moduli of a solid
 * rectangle from the height and width supplied by RectangularSection, all in inches. It also sets
 * a self weight per length as area times a weight factor. The values are set only when the beam's
 * SizeUserDefined value is not "n"; otherwise every property stays null after construction.
 */
using BeamManager.Models;
using System;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodInputsOutputs.SectionTypes;

namespace BeamManager.WoodCalculations.WoodInputsOutputs.SectionTypes
{
    public partial class S4SSawnLumberTable1B : RectangularSection
    {
        public Area A { get; set; }
        public MomentOfInertia Ixx { get; set; }
        public SectionModulus Sxx { get; set; }
        public MomentOfInertia Iyy { get; set; }
        public SectionModulus Syy { get; set; }
        public ForcePerLength SelfWeightPerLength { get; set; }

        public S4SSawnLumberTable1B(BeamModel _beamModel) : base(_beamModel)
        {
            // Exact string comparison, so only the lowercase "n" skips the calculation, and a null
            // SizeUserDefined throws here.
            if (!_beamModel.Geometry.SizeUserDefined.Equals("n"))
            {
                A = new Area(BeamHeight.inch * BeamWidth.inch, AreaUnit.in2);
                // Strong-axis values use height as the depth. For a 1.5 in by 5.5 in section, Ixx
                // = 5.5³ × 1.5 / 12 ≈ 20.80 in⁴ and Sxx = 5.5² × 1.5 / 6 ≈ 7.56 in³.
                Ixx = new MomentOfInertia(Math.Pow(BeamHeight.inch, 3)*BeamWidth.inch/12.0, MomentOfInertiaUnit.in4);
                Sxx = new SectionModulus(Math.Pow(BeamHeight.inch, 2) * BeamWidth.inch / 6.0, SectionModulusUnit.in3);
                // Weak-axis values swap the roles of height and width. For the same section, Iyy =
                // 5.5 × 1.5³ / 12 ≈ 1.55 in⁴.
                Iyy = new MomentOfInertia(BeamHeight.inch*Math.Pow(BeamWidth.inch, 3) / 12.0, MomentOfInertiaUnit.in4);
                Syy = new SectionModulus(BeamHeight.inch * Math.Pow(BeamWidth.inch, 2) / 6.0, SectionModulusUnit.in3);
                double denWeight = 0;
                SelfWeightPerLength = new ForcePerLength(A.in2*denWeight, ForcePerLengthUnit.lbi);
            }
            
        }
    }
}
