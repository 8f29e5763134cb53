using ColumnManager.Models;
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs
{
    /// <summary>
    /// Base for the material tables; table subclasses replace this instance when chosen by
    /// WoodIOManager.
    /// </summary>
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

        /// <summary>
        /// The model is accepted but nothing is read from it here.
        /// </summary>
        public Material(ColumnModel _columnModel)
        {
        }

        public Material() { }
    }
}
