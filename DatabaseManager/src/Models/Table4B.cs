/*
 * Holds one row of a species and grade design-value table, with the same shape as Table4A.
 */
namespace DatabaseManager.Models
{
        public class Table4B
        {
		public int ID { get; set; }
		public string Unit { get; set; }
		public string Name { get; set; } = "SOUTHERN PINE";
		public string SpeciesCommercialGrade { get; set; } = "Dense Select Structural";
		public string SizeClassification { get; set; } = "2\" - 4\" wide";
		public double Fb { get; set; } = 2700;
		public double Ft { get; set; } = 1900;
		public double Fv { get; set; } = 175;
		public double Fcp { get; set; } = 660;
		public double Fc { get; set; } = 2050;
		public double E { get; set; } = 1900;
		/// <summary>
		/// Evaluates to 690, on the same scale as E's default of 1900.
		/// </summary>
		public double Emin { get; set; } = 0.69 * 1000;
		public double Gravity { get; set; } = 0.55;
		public string Agency { get; set; } = "SPIB";
        }
}
