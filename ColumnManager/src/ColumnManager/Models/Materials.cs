/*
 * Holds wood material properties for several material families side by side: a base set, x- and
 * y-axis values, sets suffixed _5A/_5B and _Composite, and service conditions. Every value has a
 * default, so a new model has a complete set without user input, and ValuesUserDefined starts as
 * "n". The class does no lookups or checks, so keeping Species, Grade and the numbers consistent
 * is left to the code that sets them.
 */
using CommonUtilities;

namespace ColumnManager.Models
{
    public class Materials
    {
        public string ValuesUserDefined { get; set; } = "n";

        public string Species { get; set; } = "Alaska Cedar";

        public string Grade { get; set; } = "No. 1";

        /// <summary>
        /// The base defaults form one set, Fb 1500, Ft 1000, Fv 175, FcPerpen 565, FcParallel 1650,
        /// E 1600 and Emin 580; changing Species or Grade does not update them.
        /// </summary>
        public double Fb { get; set; } = 1500;

        public double Ft { get; set; } = 1000;

        public double Fv { get; set; } = 175;

        public double FcPerpen { get; set; } = 565;

        public double FcParallel { get; set; } = 1650;

        public double E { get; set; } = 1600;

        public double Emin { get; set; } = 580;

        public double SpGravity { get; set; } = 0.47;

        public int MoistureContent { get; set; } = 0;

        public bool Repetitive { get; set; } = false;

        public bool PressureTreated { get; set; } = false;

        public string CombinationSymbol { get; set; } = "16F-V3";

        public string SpeciesOuterCore { get; set; } = "DF-DF";

        /// <summary>
        /// The axis values start from the base numbers 1500, 565 and 175, and all six E values on
        /// the two axes default to 1600.
        /// </summary>
        public double FbxPos { get; set; } = 1500;

        public double FbxNeg { get; set; } = 1500;

        public double FcxPerpenTension { get; set; } = 565;

        public double FcxPerpenCompression { get; set; } = 565;

        public double Fvx { get; set; } = 175;

        public double ExTrue { get; set; } = 1600;

        public double ExApp { get; set; } = 1600;

        public double ExMin { get; set; } = 1600;

        public double Fby { get; set; } = 1500;

        public double FcyPerpen { get; set; } = 565;

        public double Fvy { get; set; } = 175;

        public double EyTrue { get; set; } = 1600;

        public double EyApp { get; set; } = 1600;

        public double EyMin { get; set; } = 1600;

        public double Ft_5A { get; set; } = 1000;

        public double Fc { get; set; } = 1000;

        public double SpGravityTopBot { get; set; } = 0.47;

        public double SpGravitySide { get; set; } = 0.47;

        public string CombinationSymbol_5B { get; set; } = "47";

        public string Species_5B { get; set; } = "SP";

        public string Grade_5B { get; set; } = "N2M12";

        public double Eaxial { get; set; } = 1500;

        public double EaxialMin { get; set; } = 740;

        public double FcPerpen_5B { get; set; } = 650;

        public double Ft_5B { get; set; } = 1200;

        /// <summary>
        /// Fc and Fby for this set are kept per lamination count as separate properties, while
        /// Geometry.Laminations holds the count as text such as "2 Lams".
        /// </summary>
        public double Fc4Lam { get; set; } = 1900;

        public double Fc2Lam { get; set; } = 1150;

        public double Fby4Lam { get; set; } = 1750;

        public double Fby3Lam { get; set; } = 1550;
        public double Fby2Lam { get; set; } = 1300;

        public double Fvy_5B { get; set; } = 260;

        public double Fbx_5B { get; set; } = 1400;

        public double Fvx_5B { get; set; } = 300;

        public double SpGravity_5B { get; set; } = 0.55;

        // Composite Sawn
        public string Grade_Composite { get; set; } = "2900 Fb - 2.0E";

        public double Fbx_Composite { get; set; } = 2900;

        public double Fvx_Composite { get; set; } = 285;

        public double FcxPerpen_Composite { get; set; } = 750;

        public double Fby_Composite { get; set; } = 2950;

        public double Fvy_Composite { get; set; } = 140;

        public double FcyPerpen_Composite { get; set; } = 550;

        public double Ft_Composite { get; set; } = 1800;

        public double Fc_Composite { get; set; } = 3200;

        public double E_Composite { get; set; } = 2000;

        public double Emin_Composite { get; set; } = 1016;

        public double SpGravity_Composite { get; set; } = 0.55;

        /// <summary>
        /// Flat and IncisedLumber default to true while Repetitive and PressureTreated default to
        /// false; Temperature is free text.
        /// </summary>
        public bool Flat { get; set; } = true;

        public string Temperature { get; set; } = "Less than 100 F";

        public bool IncisedLumber { get; set; } = true;
    }
}
