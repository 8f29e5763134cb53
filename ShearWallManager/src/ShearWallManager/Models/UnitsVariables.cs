/*
 * Carries the active unit system and its unit labels. Units starts as "us", and GlulamASDfactors
 * compares it with "us", "me" and "si" to pick limits and scale factors.
 */
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace ShearWallManager.Models
{
    public class UnitsVariables
    {
        public string Units { get; set; } = "us";
        /// <summary>
        /// Stays 0 until set; GlulamASDfactors.GetLex multiplies the effective length by it.
        /// </summary>
        public double UnitDivider { get; set; }
        public double PsfDivider { get; set; } = 1000d;
        /// <summary>
        /// Stays 0 until set. GetCb builds its length limit and its 0.375 addition from it, so at 0
        /// every nonnegative length returns 1.
        /// </summary>
        public double InchDivider { get; set; }
        public double FeetDivider { get; set; }

        public string Feet { get; set; }
        public string Inches { get; set; }
        public string In2 { get; set; }
        public string In3 { get; set; }
        public string In4 { get; set; }
        public string Kip { get; set; }
        public string Ksf { get; set; }
        public string K_ft { get; set; }
        public string Pcf { get; set; }

        public string Ksi { get; set; }
        public string Psi { get; set; }
        public string K_per_ft { get; set; }
        public string Psf { get; set; }
        public string Lb { get; set; }
        public string Plf { get; set; }
        public string Lb_ft { get; set; }      
    }
}
