/*
 * Serves as the base of unit-carrying values such as Stress and Temperature and as a per-project
 * unit preset. The value classes fill base_value with their internal unit and may use g. The
 * public constructors instead read the unit-system code of a beam or column model. For each
 * quantity they set the enum unit used and a matching display string. isSection picks the area and
 * length units: in2/inch or cm2/centimeter for a section, ft or m otherwise.
 */
using System;
using BeamManager.Models;

namespace WoodCalculations.Calculations.UnitVariables
{
    public partial class UnitVariables
    {
        /// <summary>
        /// Set only by the code-driven constructor: us maps to Units.us, si to Units.si and me to
        /// Units.mks.
        /// </summary>
        public Units units;
        public string unitname;
        /// <summary>
        /// Standard gravity in m/s2; Stress multiplies kilogram-based values by it to get newtons.
        /// </summary>
        private protected double g = 9.80665;
        /// <summary>
        /// Holds the value in the derived class's internal unit: psi in Stress, Celsius in
        /// Temperature. Those classes compute their other fields from it.
        /// </summary>
        private protected double base_value;
        /// <summary>
        /// Chooses between section units and member units for area and length in the preset
        /// constructor.
        /// </summary>
        public bool isSection { get; set; }

        #region variables

        // these are mandatory
        public AreaUnit areaUnit { get; set; }
        /// <summary>
        /// These enum units pair one to one with the ...UnitString properties below, and the preset
        /// constructor sets each pair together. areaUnit is set only for sections, and no
        /// constructor here sets unitLess.
        /// </summary>
        public DensityUnit densityUnit { get; set; }
        public ForceUnit forceUnit { get; set; }
        public ForcePerLengthUnit forcePerLengthUnit { get; set; }
        public LengthUnit lengthUnit { get; set; }
        public ModulusOfElasticityUnit modulusOfElasticityUnit { get; set; }
        public MomentUnit momentUnit { get; set; }
        public MomentOfInertiaUnit momentOfInertiaUnit { get; set; }
        public MomentPerLengthUnit momentPerLengthUnit { get; set; }
        public PressureUnit pressureUnit { get; set; }
        public SectionModulusUnit sectionModulusUnit { get; set; }
        public StressUnit stressUnit { get; set; }
        public TemperatureUnit temperatureUnit { get; set; }
        public UnitLess unitLess { get; set; }
        // these are for UI
        public string areaUnitString { get; set; }
        /// <summary>
        /// Display labels. Most repeat the enum member's name, but lengthUnitString uses words such
        /// as feet, inch, centimeter and meter.
        /// </summary>
        public string densityUnitString { get; set; }
        public string forceUnitString { get; set; }
        public string forcePerLengthUnitString { get; set; }
        public string lengthUnitString { get; set; }
        public string modulusOfElasticityUnitString { get; set; }
        public string momentUnitString { get; set; }
        public string momentOfInertiaUnitString { get; set; }
        public string momentPerLengthUnitString { get; set; }
        public string pressureUnitString { get; set; }
        public string sectionModulusUnitString { get; set; }
        public string stressUnitString { get; set; }
        public string temperatureUnitString { get; set; }

        #endregion

        #region constructors

        /// <summary>
        /// Leaves every unit at its enum default and every label null. Stress and Temperature reach
        /// it implicitly and then set only base_value and their own fields.
        /// </summary>
        public UnitVariables()
        {

        }

        /// <summary>
        /// Reads the unit-system code from the beam model's UnitsVariables.Units. A null model or
        /// null UnitsVariables fails with NullReferenceException before the switch runs.
        /// </summary>
        public UnitVariables(BeamModel _beamModel, bool isSection)
            : this(_beamModel.UnitsVariables.Units, isSection)
        {
        }

        /// <summary>
        /// The column model's units, chosen from its unit code as for the beam model.
        /// </summary>
        public UnitVariables(ColumnManager.Models.ColumnModel _columnModel, bool isSection)
            : this(_columnModel.UnitsVariables.Units, isSection)
        {
        }

        /// <summary>
        /// Both model constructors share this one. The switch compares the exact, case-sensitive
        /// code, so anything but us, si or me, null included, ends in NotSupportedException.
        /// </summary>
        private UnitVariables(string units, bool isSection)
        {
            this.isSection = isSection;

            switch (units)
            {
                // US preset: kip forces, klf line loads, ksi modulus, kip_ft moments, in4 and in3
                // section properties, psi stress and pressure, pcf density and F temperature.
                case "us":
                    this.units = Units.us;
                    this.densityUnit = DensityUnit.pcf;
                    this.forceUnit = ForceUnit.kip;
                    this.forcePerLengthUnit = ForcePerLengthUnit.klf;
                    this.modulusOfElasticityUnit = ModulusOfElasticityUnit.ksi;
                    this.momentUnit = MomentUnit.kip_ft;
                    this.momentPerLengthUnit = MomentPerLengthUnit.kip;
                    this.momentOfInertiaUnit = MomentOfInertiaUnit.in4;
                    this.stressUnit = StressUnit.psi;
                    this.sectionModulusUnit = SectionModulusUnit.in3;
                    this.temperatureUnit = TemperatureUnit.F;
                    this.pressureUnit = PressureUnit.psi;

                    densityUnitString = "pcf";
                    forceUnitString = "kip";
                    forcePerLengthUnitString = "klf";
                    modulusOfElasticityUnitString = "ksi";
                    momentUnitString = "kip_ft";
                    momentPerLengthUnitString = "kip";
                    momentOfInertiaUnitString = "in4";
                    stressUnitString = "psi";
                    sectionModulusUnitString = "in3";
                    temperatureUnitString = "F";
                    pressureUnitString = "psi";

                    // special variables for sections
                    if (isSection)
                    {
                        // Section geometry uses inches and in2. The else branch sets feet for
                        // members and leaves areaUnit at its enum default and areaUnitString null.
                        this.areaUnit = AreaUnit.in2;
                        this.lengthUnit = LengthUnit.inch;
                        areaUnitString = "in2";
                        lengthUnitString = "inch";
                    }
                    else
                    {
                        this.lengthUnit = LengthUnit.ft;
                        lengthUnitString = "feet";
                    }
                    break;
                // SI preset: kn forces, kn_over_m line loads, mpa modulus, kn_m moments, cm4 and
                // cm3 section properties, kpa stress and pressure, kn_over_m3 density and Celsius.
                case "si":
                    this.units = Units.si;
                    this.densityUnit = DensityUnit.kn_over_m3;
                    this.forceUnit = ForceUnit.kn;
                    this.forcePerLengthUnit = ForcePerLengthUnit.kn_over_m;
                    this.modulusOfElasticityUnit = ModulusOfElasticityUnit.mpa;
                    this.momentUnit = MomentUnit.kn_m;
                    this.momentPerLengthUnit = MomentPerLengthUnit.kn;
                    this.momentOfInertiaUnit = MomentOfInertiaUnit.cm4;
                    // Stress is in kPa while modulus of elasticity is in MPa; 1 MPa is 1000 kPa.
                    this.stressUnit = StressUnit.kpa;
                    this.sectionModulusUnit = SectionModulusUnit.cm3;
                    this.temperatureUnit = TemperatureUnit.C;
                    this.pressureUnit = PressureUnit.kpa;

                    densityUnitString = "kn_over_m3";
                    forceUnitString = "kn";
                    forcePerLengthUnitString = "kn_over_m";
                    modulusOfElasticityUnitString = "mpa";
                    momentUnitString = "kn_m";
                    momentPerLengthUnitString = "kn";
                    momentOfInertiaUnitString = "cm4";
                    stressUnitString = "kpa";
                    sectionModulusUnitString = "cm3";
                    temperatureUnitString = "C";
                    pressureUnitString = "kpa";

                    // special variables for sections
                    if (isSection)
                    {
                        // Sections switch to centimetres and cm2; members use metres.
                        this.areaUnit = AreaUnit.cm2;
                        this.lengthUnit = LengthUnit.cm;
                        areaUnitString = "cm2";
                        lengthUnitString = "centimeter";
                    }
                    else
                    {
                        this.lengthUnit = LengthUnit.m;
                        lengthUnitString = "meter";
                    }
                    break;
                // The code me is stored as Units.mks. It uses ton forces and moments, kg_over_cm2
                // for modulus, stress and pressure, and kg_over_m3 density. Its section and member
                // length units match the si case.
                case "me":
                    this.units = Units.mks;
                    this.densityUnit = DensityUnit.kg_over_m3;
                    this.forceUnit = ForceUnit.ton;
                    this.forcePerLengthUnit = ForcePerLengthUnit.ton_over_m;
                    this.modulusOfElasticityUnit = ModulusOfElasticityUnit.kg_over_cm2;
                    this.momentUnit = MomentUnit.ton_m;
                    this.momentPerLengthUnit = MomentPerLengthUnit.ton;
                    this.momentOfInertiaUnit = MomentOfInertiaUnit.cm4;
                    this.stressUnit = StressUnit.kg_over_cm2;
                    this.sectionModulusUnit = SectionModulusUnit.cm3;
                    this.temperatureUnit = TemperatureUnit.C;
                    this.pressureUnit = PressureUnit.kg_over_cm2;

                    densityUnitString = "kg_over_m3";
                    forceUnitString = "ton";
                    forcePerLengthUnitString = "ton_over_m";
                    modulusOfElasticityUnitString = "kg_over_cm2";
                    momentUnitString = "ton_m";
                    momentPerLengthUnitString = "ton";
                    momentOfInertiaUnitString = "cm4";
                    stressUnitString = "kg_over_cm2";
                    sectionModulusUnitString = "cm3";
                    temperatureUnitString = "C";
                    pressureUnitString = "kg_over_cm2";

                    // special variables for sections
                    if (isSection)
                    {
                        this.areaUnit = AreaUnit.cm2;
                        this.lengthUnit = LengthUnit.cm;
                        areaUnitString = "cm2";
                        lengthUnitString = "centimeter";
                    }
                    else
                    {
                        this.lengthUnit = LengthUnit.m;
                        lengthUnitString = "meter";
                    }
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        #endregion
    }
}
