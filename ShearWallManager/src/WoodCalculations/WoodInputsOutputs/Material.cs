/*
 * Base material record for service-condition inputs: moisture, temperature, treatment, repetitive
 * use, flat use and incising. Lumber and pile types inherit it, and the empty constructor leaves
 * strings and references null.
 */
using ShearWallManager.Models;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs
{
    public class Material
    {
        public MaterialType materialType { get; set; }

        public string ValuesUserDefined { get; set; }
        public bool PressureTreated { get; set; }
        public UnitLess MoistureContent { get; set; }
        public string Temperature { get; set; }
        public bool Repetitive { get; set; }
        public bool Flat { get; set; }
        public bool IncisedLumber { get; set; }

        public Material()
        {
        }
    }



}
