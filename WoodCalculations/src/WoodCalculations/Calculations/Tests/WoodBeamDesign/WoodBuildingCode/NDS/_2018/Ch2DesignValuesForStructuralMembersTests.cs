/*
 * Tests the chapter 2 factor lookups of Ch2DesignValuesForStructuralMembers. Each fact creates a
 * new calculator, picks one set of Table 2.3.2, 2.3.3 or 2.3.5 enum inputs, calls the matching
 * lookup and compares the unitVal.val of the returned WoodCodeReturn with a fixed number, within
 * 0.000001. The theory gets its rows from CalculationTestsTable232, which xUnit enumerates as
 * object arrays. Each array holds the expected value first, then the duration, design item and
 * treatment, in that order.
 */
using System.Collections;
using System.Collections.Generic;
using Xunit;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace WoodCalculations.Calculations.Tests.WoodBeamDesign.WoodBuildingCode.NDS._2018
{
    public class Ch2DesignValuesForStructuralMembersTests
    {
        [Fact]
        public void GetLoadDurationFactor_2_3_2OneTest()
        {
            //arrange
            var ch = new Ch2DesignValuesForStructuralMembers();
            // Impact duration on a Normal design item with fire-retardant pressure treatment; the
            // lookup is expected to give 1.6.
            Table232ByLoadDuration ActualDuration = Table232ByLoadDuration.Impact;
            Table232DesignItem ActualItem = Table232DesignItem.Normal;
            Table232TreatmentType TreatmentType = Table232TreatmentType.PressureTreatedWithFireretardantChemicals;

            //act
            WoodCodeReturn cd = ch.GetLoadDurationFactor_2_3_2(ActualDuration, ActualItem, TreatmentType);
            double expected = 1.6;
            // Tolerance for the double comparison: an actual value within 0.000001 of expected
            // passes.
            double precision = 0.000001;

            //assert 
            Assert.Equal(cd.unitVal.val, expected, precision);


        }

        [Fact]
        public void GetTemperatureFactor_2_3_3OneTest()
        {
            //arrange
            var ch = new Ch2DesignValuesForStructuralMembers();
            // Dry service below 100F for the Fb, Fv, Fc and Fc-perp group is expected to give 1.0.
            // The call passes reference values first, then moisture, then temperature, which is
            // not the order they are declared in here.
            Table233Temperature TemperatureType = Table233Temperature.LessThan100F;
            Table233RefDesignValues refDesignValues = Table233RefDesignValues.Fb_Fv_Fc_FcPerp;
            Table233InServiceMoistureCondition ServiceMoistureCondition = Table233InServiceMoistureCondition.Dry;
            

            //act
            WoodCodeReturn ct = ch.GetTemperatureFactor_2_3_3(refDesignValues, ServiceMoistureCondition, TemperatureType);
            double expected = 1.0;
            double precision = 0.000001;

            //assert 
            Assert.Equal(ct.unitVal.val, expected, precision);


        }

        [Fact]
        public void GetKf_2_3_5OneTest()
        {
            //arrange
            var ch = new Ch2DesignValuesForStructuralMembers();
            // Member application with the Emin property; Kf is expected to be 1.76.
            Table235Application Application = Table235Application.Member;
            Table235Property Property = Table235Property.Emin;

            //act
            WoodCodeReturn kf = ch.GetKf_2_3_5(Application, Property);
            double expected = 1.76;
            double precision = 0.000001;

            //assert 
            Assert.Equal(kf.unitVal.val, expected, precision);


        }

        [Fact]
        public void GetPhi_2_3_6OneTest()
        {
            //arrange
            var ch = new Ch2DesignValuesForStructuralMembers();
            // Phi is looked up with the same Table235 application and property enums as Kf; Member
            // with Emin is expected to give 0.85.
            Table235Application Application = Table235Application.Member;
            Table235Property Property = Table235Property.Emin;

            //act
            WoodCodeReturn phi = ch.GetPhi_2_3_6(Application, Property);
            double expected = 0.85;
            double precision = 0.000001;

            //assert 
            Assert.Equal(phi.unitVal.val, expected, precision);


        }


        /// <summary>
        /// Runs once per row yielded by CalculationTestsTable232, and xUnit binds each array
        /// element to a parameter by position. The row source is also instantiated inside the test
        /// to reach returnCdValue.
        /// </summary>
        [Theory]
        [ClassData(typeof(CalculationTestsTable232))]
        public void TableMultipleTests(double expected, Table232ByLoadDuration table232ByLoadDuration, Table232DesignItem table232DesignItem, Table232TreatmentType table232TreatmentType)
        {
            //Arrange
            var calc = new CalculationTestsTable232();
            double precision = 0.000001;

            // Act
            double cbActual = calc.returnCdValue(table232ByLoadDuration, table232DesignItem, table232TreatmentType);

            // Assert
            Assert.Equal(expected, cbActual, precision);
        }


    }
    /// <summary>
    /// Row source for the Table 2.3.2 theory: each yield adds one test case, boxed into an object
    /// array.
    /// </summary>
    public class CalculationTestsTable232 : IEnumerable<object[]>
    {
        public IEnumerator<object[]> GetEnumerator()
        {
            WoodBuildingCodes.NDS.v2018.LoadDurationTypeByDuration LoadDurationTypeByDuration = new WoodBuildingCodes.NDS.v2018.LoadDurationTypeByDuration();
            // First row: Permanent duration on ColumnStabilityEmin with fire-retardant treatment,
            // expected 1.0.
            Table232ByLoadDuration table232ByLoadDuration = Table232ByLoadDuration.Permanent;
            Table232DesignItem table232DesignItem = Table232DesignItem.ColumnStabilityEmin;
            Table232TreatmentType table232TreatmentType = Table232TreatmentType.PressureTreatedWithFireretardantChemicals;
            yield return new object[]
            {
               1.0,
               table232ByLoadDuration,
               table232DesignItem,
               table232TreatmentType
            };

            WoodBuildingCodes.NDS.v2018.LoadDurationTypeByDuration LoadDurationTypeByDuration2 = new WoodBuildingCodes.NDS.v2018.LoadDurationTypeByDuration();
            // The locals are reassigned, but each yield has already built its own array, so the
            // first row keeps its values. Seven-day duration on a Normal item with waterborne
            // treatment is expected to give 1.25.
            table232ByLoadDuration = Table232ByLoadDuration.SevenDays;
            table232DesignItem = Table232DesignItem.Normal;
            table232TreatmentType = Table232TreatmentType.PressureTreatedWithWaterBornePreservatives;
            yield return new object[]
            {
               1.25,
               table232ByLoadDuration,
               table232DesignItem,
               table232TreatmentType
            };




        }

        /// <summary>
        /// Non-generic enumerator required by IEnumerable; it delegates so both walk the same rows.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        
        /// <summary>
        /// Builds a new calculator per call and returns only the numeric factor, dropping the rest
        /// of the WoodCodeReturn.
        /// </summary>
        public double returnCdValue(
            Table232ByLoadDuration table232ByLoadDuration,
            Table232DesignItem table232DesignItem,
            Table232TreatmentType table232TreatmentType)
        {
            var ch = new Ch2DesignValuesForStructuralMembers();

            return ch.GetLoadDurationFactor_2_3_2(table232ByLoadDuration, table232DesignItem, table232TreatmentType).unitVal.val;
        }

        /// <summary>
        /// Same unwrapping, but the duration row is picked by Table232ByTypicalDesignLoad through
        /// that overload.
        /// </summary>
        public double returnCdValueByDesignLoad(
            Table232ByTypicalDesignLoad table232ByTypicalDesignLoad,
            Table232DesignItem table232DesignItem,
            Table232TreatmentType table232TreatmentType)
        {
            var ch = new Ch2DesignValuesForStructuralMembers();

            return ch.GetLoadDurationFactor_2_3_2(table232ByTypicalDesignLoad, table232DesignItem, table232TreatmentType).unitVal.val;
        }

    }
}
