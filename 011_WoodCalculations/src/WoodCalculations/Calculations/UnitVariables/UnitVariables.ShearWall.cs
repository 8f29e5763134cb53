using ShearWallManager.Models;
using System;

namespace WoodCalculations.Calculations.UnitVariables
{
    // The shear wall model's constructor, moved here from UnitsClass.cs so that it joins the one
    // UnitVariables (issue 9).
    public partial class UnitVariables
    {
        /// <summary>
        /// Sets the default enum unit and its label together for each quantity, so both must be
        /// changed as a pair. isSection picks small section units (in, cm) over member-length units
        /// (ft, m).
        /// </summary>
        public UnitVariables(ShearWallModel _shearWallModel, bool isSection)
        {
            this.isSection = isSection;
            // Only the codes "us", "si" and "me" are accepted; any other value throws.
            switch (_shearWallModel.UnitsVariables.Units)
            {
                case "us":
                    // is US
                    units = Units.us;
                    // set defult units

                    densityUnit = DensityUnit.pcf;
                    forceUnit = ForceUnit.kip;
                    forcePerLengthUnit = ForcePerLengthUnit.klf;
                    modulusOfElasticityUnit = ModulusOfElasticityUnit.ksi;
                    momentUnit = MomentUnit.kip_ft;
                    momentPerLengthUnit = MomentPerLengthUnit.kip;
                    momentOfInertiaUnit = MomentOfInertiaUnit.in4;
                    stressUnit = StressUnit.psi;
                    sectionModulusUnit = SectionModulusUnit.in3;
                    temperatureUnit = TemperatureUnit.F;

                    // string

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



                    pressureUnit = PressureUnit.psi;
                    pressureUnitString = "psi";


                    // Only the section branch sets areaUnit and areaUnitString; the non-section
                    // branches leave them at their defaults, with the string field null.
                    if (isSection)
                    {
                        areaUnit = AreaUnit.in2;
                        lengthUnit = LengthUnit.inch;
                        areaUnitString = "in2";
                        lengthUnitString = "inch";
                        return;
                    }
                    else
                    {
                        lengthUnit = LengthUnit.ft;
                        lengthUnitString = "feet";
                        return;
                    }


                case "si":
                    // is SI
                    units = Units.si;
                    // set defult units

                    densityUnit = DensityUnit.kn_over_m3;
                    forceUnit = ForceUnit.kn;
                    forcePerLengthUnit = ForcePerLengthUnit.kn_over_m;
                    modulusOfElasticityUnit = ModulusOfElasticityUnit.mpa;
                    momentUnit = MomentUnit.kn_m;
                    momentPerLengthUnit = MomentPerLengthUnit.kn;
                    momentOfInertiaUnit = MomentOfInertiaUnit.cm4;
                    stressUnit = StressUnit.kpa;
                    sectionModulusUnit = SectionModulusUnit.cm3;
                    temperatureUnit = TemperatureUnit.C;

                    // string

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


                    pressureUnit = PressureUnit.kpa;
                    pressureUnitString = "kpa";

                    if (isSection)
                    {
                        areaUnit = AreaUnit.cm2;
                        lengthUnit = LengthUnit.cm;
                        areaUnitString = "cm2";
                        lengthUnitString = "centimeter";
                        return;
                    }
                    else
                    {
                        lengthUnit = LengthUnit.m;
                        lengthUnitString = "meter";
                        return;
                    }

                case "me":
                    // is metric (MKS)
                    units = Units.mks;
                    // set defult units

                    densityUnit = DensityUnit.kg_over_m3;
                    forceUnit = ForceUnit.ton;
                    forcePerLengthUnit = ForcePerLengthUnit.ton_over_m;
                    modulusOfElasticityUnit = ModulusOfElasticityUnit.kg_over_cm2;
                    momentUnit = MomentUnit.ton_m;
                    momentPerLengthUnit = MomentPerLengthUnit.ton;
                    momentOfInertiaUnit = MomentOfInertiaUnit.cm4;
                    stressUnit = StressUnit.kg_over_cm2;
                    sectionModulusUnit = SectionModulusUnit.cm3;
                    temperatureUnit = TemperatureUnit.C;

                    // string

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


                    pressureUnit = PressureUnit.kg_over_cm2;
                    pressureUnitString = "kg_over_cm2";
                    if (isSection)
                    {
                        areaUnit = AreaUnit.cm2;
                        lengthUnit = LengthUnit.cm;
                        areaUnitString = "cm2";
                        lengthUnitString = "centimeter";
                        return;
                    }
                    else
                    {
                        lengthUnit = LengthUnit.m;
                        lengthUnitString = "meter";
                        return;
                    }


                default:
                    throw new Exception("Unit is not Valid!");
            }
        }
    }
}
