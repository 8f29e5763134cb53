using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs
{
    /// <summary>
    /// Material options for the beam design.
    /// </summary>
    public partial class Material
    {
        // Building the list of available materials
        //Parameters Defined in 'WoodDesignModeConsole.Material' - Class Variables and Lists
        public MaterialType materialType { get; set; }
        //Parameters Defined in 'WoodDesignModeConsole.Material' - Class Variables and Lists
        //These parameters are only used at LlbMaterials (WoodDesignModeConsole - Line 97) 
        //  can't be saved too lazy to figure out how to fo it, can't actually edit vars path/file are mis-spelled
        public string ValuesUserDefined { get; set; }
        public bool PressureTreated { get; set; }
        public UnitLess MoistureContent { get; set; }

        //Parameters Defined in 'WoodDesignModeConsole.Material' - Class Variables and Lists
        //Only used at Line 132 of Allowable stresses.cs as Temp + " Â°" 
        public string Temperature { get; set; }

        //Parameters Defined in 'WoodDesignModeConsole.Loads' - Class Variables and Lists
        public bool Repetitive { get; set; }
        public bool Flat { get; set; }
        public bool IncisedLumber { get; set; }

        /// <summary>
        /// This constructor reads nothing from the model. Every property stays at its type default,
        /// so bools are false and references are null.
        /// </summary>
        public Material(BeamManager.Models.BeamModel _beamModel)
        {
            // Model doesn't have Material information
        }

        public Material()
        {
            // Not setting any model information - member variable default setting

        }
    }
}
