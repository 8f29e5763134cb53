namespace BeamManager.Models
{
    /// <summary>
    /// Class to hold properties for the different units to be used in a project (e.g. D, Ksi, Psi etc)
    /// </summary>
    public class UnitsVariables
    {
        /// <summary>
        /// Unit labels and divisors used for the current project.
        /// </summary>
        public UnitsVariables()
        {

        }

        /// <summary>
        /// "us" by default. The factor classes treat "me" as the other system when scaling FbE.
        /// </summary>
        public string Units { get; set; } = "us";

        /// <summary>
        /// When Units = us: (0.001 k per lb) for Psf
        /// </summary>
        public double PsfDivider { get; set; } = 1000;

        /// <summary>
        /// Length scale applied to BracingSpacing before it is compared with depth.
        /// </summary>
        public double UnitDivider { get; set; }

        /// <summary>
        /// Scale for one inch. Every inch limit in the factor code, such as 3.5, 6 and 12 in, is
        /// multiplied by it.
        /// </summary>
        public double InchDivider { get; set; }

        /// <summary>
        /// The strings below are display labels for report units.
        /// </summary>
        public string Feet { get; set; }

        public string Inches { get; set; }

        public string Kip { get; set; }

        public string Ksf { get; set; }

        public string K_ft { get; set; }

        public string K_ft_per_ft { get; set; }

        public string K_in_in { get; set; }

        public string Pcf { get; set; }

        public string Ksi { get; set; }

        public string K_per_ft { get; set; }

        public string Psf { get; set; }

        public string Psf_per_ft { get; set; }

        public string In2_per_ft { get; set; }

        public string In2 { get; set; }

        public string In3 { get; set; }

        public string In4 { get; set; }

        public string Psi { get; set; }

        public string Plf { get; set; }
    }
}
