/*
 * Holds the active unit system, "us" by default, two divider values and the unit label strings
 * shown in output, which stay null until set. InchDivider starts at 0 while UnitDivider starts at
 * 12.0, so any computation that divides by InchDivider needs it set first.
 */
namespace ColumnManager.Models
{
    public class UnitsVariables
    {
        public string Units { get; set; } = "us";

        public double InchDivider { get; set; }

        public double UnitDivider { get; set; } = 12.0;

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
