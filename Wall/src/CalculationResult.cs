using System.Drawing;

namespace Wall
{
    /// <summary>
    /// Holds one bearing wall design: stud geometry, material, loads, graph flags, criteria,
    /// combination factors, units and report settings. SaveInput copies the model into it and
    /// ReadInput copies it back, so every field here has the name and type those two use. A new
    /// calculation starts from these defaults: a sawn 2x6 stud at 16 in, 9 ft long.
    /// </summary>
    [System.Serializable]
    public class CalculationResult
    {
        public string StudType { get; set; } = "Sawn"; //Sawn, Glulam, Composite
        public string SizeUserDefined { get; set; } = "n";
        public string SpeciesRegion { get; set; } = "Southern Pine";
        public string CompositeType { get; set; } = "LP SolidStart LVL";
        public string NominalSize { get; set; } = "2x6";
        /// <summary>
        /// The section values below all come from width 1.5 and height 5.5. Area = 1.5 × 5.5 =
        /// 8.25. Ix = 1.5 × 5.5³ / 12 ≈ 20.80. Sx = 1.5 × 5.5² / 6 ≈ 7.56. Iy = 5.5 × 1.5³ / 12
        /// ≈ 1.55. Sy = 5.5 × 1.5² / 6 ≈ 2.06.
        /// </summary>
        public double StudWidth { get; set; } = 1.5;
        public double StudHeight { get; set; } = 5.5;
        public double StudSpacing { get; set; } = 16;
        public double StudLength { get; set; } = 9;
        public string Laminations { get; set; } = "2 Lams";
        public double Kx { get; set; } = 1.0;
        public double Ky { get; set; }
        public string Sway_X { get; set; } = "n";
        public double Area { get; set; } = 8.25;
        public double Ix { get; set; } = 20.80;
        public double Sx { get; set; } = 7.56;
        public double Iy { get; set; } = 1.55;
        public double Sy { get; set; } = 2.06;

        public string ValuesUserDefined { get; set; } = "n";
        public string Species { get; set; } = "Alaska Cedar";
        public string Grade { get; set; } = "No. 1";
        public double Fb { get; set; } = 1500;
        public double Ft { get; set; } = 1000;
        public double Fv { get; set; } = 175;
        public double FcPerpen { get; set; } = 565;
        public double FcParallel { get; set; } = 1650;
        public double E { get; set; } = 1600;
        public double Emin { get; set; } = 580;
        public double SpGravity { get; set; } = 0.47;
        public string CombinationSymbol { get; set; } = "16F-V3"; //Glulam
        public string SpeciesOuterCore { get; set; } = "DF-DF"; //Glulam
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
        public double Ft_5B { get; set; } = 1200; //Glulam, Table 5B
        public string CombinationSymbol_5B { get; set; } = "47";
        public string Species_5B { get; set; } = "SP";
        public string Grade_5B { get; set; } = "N2M12";
        public double Eaxial { get; set; } = 1500;
        public double EaxialMin { get; set; } = 740;
        public double FcPerpen_5B { get; set; } = 650;
        public double Fc4Lam { get; set; } = 1900;
        public double Fc2Lam { get; set; } = 1150;
        public double Fby4Lam { get; set; } = 1750;
        public double Fby3Lam { get; set; } = 1550;
        public double Fby2Lam { get; set; } = 1300;
        public double Fvy_5B { get; set; } = 260;
        public double Fbx_5B { get; set; } = 1400;
        public double Fvx_5B { get; set; } = 300;
        public double SpGravity_5B { get; set; } = 0.55;
        /// <summary>
        /// ReadInput keeps these composite values only when Grade_Composite is not null.
        /// </summary>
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
        public int MoistureContent { get; set; }
        public bool Flat { get; set; }
        public bool Repetitive { get; set; }
        public bool PressureTreated { get; set; }
        public string Temperature { get; set; } = "Less than 100 F";
        public bool IncisedLumber { get; set; } = true;

        public string DesignMethod { get; set; } = "ASD";
        public string SecondOrder { get; set; } = "n";
        public string PreCombined { get; set; } = "n";
        public string BiaxialColumn { get; set; } = "n";
        /// <summary>
        /// Axial point loads (P) and line loads (W) on the wall, one value each.
        /// </summary>
        public double P_Dead { get; set; }
        public double W_Dead { get; set; }
        public double P_Live { get; set; }
        public double W_Live { get; set; }
        public double P_RoofLive { get; set; }
        public double W_RoofLive { get; set; }
        public double P_Snow { get; set; }
        public double W_Snow { get; set; }
        /// <summary>
        /// Wind and seismic loads per step, shaped like the model's arrays ([step, story] and
        /// [step]), so SaveInput and ReadInput can clone them whole.
        /// </summary>
        public double[,] P_Wind { get; set; } = new double[12, 5];
        public double[,] W_Wind { get; set; } = new double[12, 5];
        public double[] Pressure_Wind { get; set; } = new double[12];
        public double[,] P_Seismic { get; set; } = new double[12, 5];
        public double[,] W_Seismic { get; set; } = new double[12, 5];
        public double[] Pressure_Seismic { get; set; } = new double[12];
        public double PSpacing { get; set; } = 48.0;

        public string showNominal { get; set; } = "y";
        public string showRegions { get; set; } = "y";
        public string showLoads { get; set; } = "y";

        public string WoodCode { get; set; } = "NDS 2018";
        public string CombinationsCode { get; set; } = "ASCE 7-10/16";
        public string F1 { get; set; } = "0.5";
        /// <summary>
        /// One row per load combination and 6 load factors per row: 13 service rows and 12
        /// factored rows, as in the model.
        /// </summary>
        public double[,] ServiceFactors_UserDefined { get; set; } = new double[13, 6];
        public double[,] FactoredFactors_UserDefined { get; set; } = new double[12, 6];
        public string Units { get; set; } = "us";

        public string notes { get; set; }
        public string Project { get; set; }
        public string Engineer { get; set; }
        public string Description { get; set; }
        public string CalcName { get; set; }
        public Image Logo { get; set; }
        public string IncludeLogo { get; set; }
        public string IncludeCompanyName { get; set; }
        public string CompanyName { get; set; }
        public string Key { get; set; }
        /// <summary>
        /// "y" runs the trial version (its limits and watermark); nothing sets "n" without a licence.
        /// </summary>
        public string Demo { get; set; } = "y";
        public string Address { get; set; }
        public string City { get; set; }
        public string WideScreen { get; set; }
        /// <summary>
        /// "y" for a calculation never opened before: the form then reads the saved defaults.
        /// </summary>
        public string First { get; set; } = "y";
        public string UnitsGlobal { get; set; }
        public string Version { get; set; }
    }
}
