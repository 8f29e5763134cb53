/*
 * Holds one row of a species and grade design-value table, filled by DataManager from columns
 * named exactly like these properties.
 */
namespace DatabaseManager.Models
{
        public class Table4A
        {
		public int ID { get; set; }
		public string Unit { get; set; }
		public string Name { get; set; } = "ALASKA CEDAR";
		public string SpeciesCommercialGrade { get; set; } = "Select Structural";
		public string SizeClassification { get; set; } = "2\" & wider";
		public double Fb { get; set; } = 1150;
		public double Ft { get; set; } = 625;
		public double Fv { get; set; } = 165;
		public double Fcp { get; set; } = 525;
		public double Fc { get; set; } = 1000;
		public double E { get; set; } = 1400;
		/// <summary>
		/// Evaluates to 510, on the same scale as E's default of 1400.
		/// </summary>
		public double Emin { get; set; } = 0.51 * 1000;
		public double Gravity { get; set; } = 0.47;
		public string Agency { get; set; } = "WCLIB";
        }
}
