/*
 * Checks that the chapter 3 flexural equation returns a bending stress equal to the moment in
 * lb-in times the depth in inches over the moment of inertia in in⁴, compared within a tolerance
 * of 1e-6 psi.
 */
using Xunit;
using BeamManager.WoodCalculations.WoodInputsOutputs;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace BeamManager.WoodCalculations.WoodBuildingCode.Tests.NDS.Tests._2018.Tests
{
    public class Ch3DesignProvisionsEquationsTests
    {
        [Fact]
        public void Ch3FlexuralOneTest()
        {
            Ch3DesignProvisionsEquations test = new Ch3DesignProvisionsEquations();
            Moment Mx = new Moment(1000.0, MomentUnit.lb_ft);
            Length d_b = new Length(5.50, LengthUnit.inch);
            MomentOfInertia Ixx = new MomentOfInertia(5000.0, MomentOfInertiaUnit.in4);
            WoodCodeReturn wcr = test.GetFlexuralDesignEquations_3_3_2_1a(Mx, d_b, Ixx);
            double tolerance = 0.000001;
            Stress fb = (Stress)wcr.unitVal; 
            // With these inputs, 1000 lb-ft becomes 12000 lb-in, so the expected value is 12000 ×
            // 5.5 / 5000 = 13.2 psi.
            Assert.Equal(fb.psi, Mx.lb_in * d_b.inch / Ixx.in4, tolerance);
        }
    }
}
