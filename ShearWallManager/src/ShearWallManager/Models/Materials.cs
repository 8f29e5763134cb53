/*
 * Holds wood material properties in separate groups: sawn lumber, CLT product choices, CLT design
 * values, glulam, and composite. Each group has its own defaulted fields, so switching groups
 * never overwrites another group's values. Text fields carry the chosen species, grade or
 * combination symbol. Numeric fields carry the design values as ready numbers, not looked up here.
 * Among the bools, only IncisedLumber starts true; MoistureContent starts at 0.
 */
namespace ShearWallManager.Models
{
    public class Materials
    {
        #region Local Variables
        //CINTROL || CPACK || CPACK0 || BACK
        public string Species { get; set; } = "Alaska Cedar";
        /// <summary>
        /// The species and grade text are kept alongside the numbers below; nothing here ties a
        /// change of grade to new values.
        /// </summary>
        public string Grade { get; set; } = "No. 1";
        /// <summary>
        /// An int that defaults to 0 until set.
        /// </summary>
        public int MoistureContent { get; set; }
        public bool Flat { get; set; }
        public bool Repetitive { get; set; }
        public bool PressureTreated { get; set; }
        public double Fb { get; set; } = 1500;
        public double Ft { get; set; } = 1000;
        public double Fv { get; set; } = 175;
        public double FcPerpen { get; set; } = 565;
        public double FcParallel { get; set; } = 1650;
        public double E { get; set; } = 1600;
        public double Emin { get; set; } = 580;
        public double SpGravity { get; set; } = .47;

        //CLT
        public string ValuesUserDefined { get; set; } = "n";   //SHEAR WALL DESIGN (Wood-OSB-Panels)
        /// <summary>
        /// Stored as text; the CLT values below are independent fields, not derived from this
        /// symbol.
        /// </summary>
        public string CombinationSymbol { get; set; } = "16F-V3";
        public string SpeciesOuterCore { get; set; } = "DF-DF";

        //CLT-CALC
        public double FbxPos { get; set; } = 1500;
        /// <summary>
        /// The CLT-CALC defaults copy the sawn defaults: 1500 bending, 565 perpendicular
        /// compression, 175 shear and 1600 modulus.
        /// </summary>
        public double FbxNeg { get; set; } = 1500;
        public double FcxPerpenTension { get; set; } = 565;
        public double FcxPerpenCompression { get; set; } = 565;
        public double Fvx { get; set; } = 175;
        public double ExTrue { get; set; } = 1600;
        public double ExApp { get; set; } = 1600;
        public double ExMin { get; set; } = 1600;

        /// <summary>
        /// The second-direction set repeats the same defaults as the first.
        /// </summary>
        public double Fby { get; set; } = 1500;
        public double FcyPerpen { get; set; } = 565;
        public double Fvy { get; set; } = 175;
        public double EyTrue { get; set; } = 1600;
        public double EyApp { get; set; } = 1600;
        public double EyMin { get; set; } = 1600;

        /// <summary>
        /// A separate tension field with its own suffix, so it does not share storage with Ft.
        /// </summary>
        public double Ft_5A { get; set; } = 1000;
        public double Fc { get; set; } = 1000;
        public double SpGravityTopBot { get; set; } = .47;
        public double SpGravitySide { get; set; } = .47;

        //GLULAM
        public string CombinationSymbol_5B { get; set; } = "47";
        /// <summary>
        /// The glulam group uses its own suffixed fields, for example Ft_5B at 1200 against the
        /// sawn Ft at 1000.
        /// </summary>
        public string Species_5B { get; set; } = "SP";
        public string Grade_5B { get; set; } = "N2M12";
        public string Temperature { get; set; } = "Less than 100 F";
        public double Eaxial { get; set; } = 1500;
        public double EaxialMin { get; set; } = 740;
        public double FcPerpen_5B { get; set; } = 650;

        public double Ft_5B { get; set; } = 1200;
        /// <summary>
        /// Values are stored per lamination count: compression has four- and two-lamination fields,
        /// while weak-axis bending has four, three and two.
        /// </summary>
        public double Fc4Lam { get; set; } = 1900;
        public double Fc2Lam { get; set; } = 1150;
        public double Fby4Lam { get; set; } = 1750;
        public double Fby3Lam { get; set; } = 1550;
        public double Fby2Lam { get; set; } = 1300;
        public double Fvy_5B { get; set; } = 260;

        public double Fbx_5B { get; set; } = 1400;
        public double Fvx_5B { get; set; } = 300;
        public double SpGravity_5B { get; set; } = .55;

        //COMPOSITE
        public string Grade_Composite { get; set; } = "2900 Fb - 2.0E";

        /// <summary>
        /// These defaults agree with the default grade text "2900 Fb - 2.0E": Fbx_Composite is 2900
        /// and E_Composite is 2000.
        /// </summary>
        public double Fbx_Composite { get; set; } = 2900;
        public double Fvx_Composite { get; set; } = 285;
        public double FcxPerpen_Composite { get; set; } = 750;

        public double Fby_Composite { get; set; } = 2950;
        public double Fvy_Composite { get; set; } = 140;
        public double FcyPerpen_Composite { get; set; } = 550;

        public double Ft_Composite { get; set; } = 1800;
        public double Fc_Composite { get; set; } = 3200;
        /// <summary>
        /// The modulus group here is separate from the sawn E (1600) and Emin (580).
        /// </summary>
        public double E_Composite { get; set; } = 2000;
        public double Emin_Composite { get; set; } = 1016;
        public double SpGravity_Composite { get; set; } = .55;

        //INCISE
        public bool IncisedLumber { get; set; } = true;

        #endregion
    }
}
