/*
 * Holds one row of a species and grade design-value table, filled by column name.
 */
namespace DatabaseManager.Models
{
        public class Table4D
        {
		public int ID { get; set; }
		public string Unit { get; set; }
		public string Name { get; set; } = "ALASKA CEDAR";
		public string SpeciesCommercialGrade { get; set; } = "Select Structural";
		/// <summary>
		/// No Agency property follows, so an Agency column in the query is ignored by the mapper.
		/// </summary>
		public string SizeClassification { get; set; } = "Beams and Stringers";
		public double Fb { get; set; } = 1400;
		public double Ft { get; set; } = 675;
		public double Fv { get; set; } = 155;
		public double Fcp { get; set; } = 525;
		public double Fc { get; set; } = 925;
		public double E { get; set; } = 1200;
		/// <summary>
		/// Evaluates to 440.
		/// </summary>
		public double Emin { get; set; } = 0.44 * 1000;
		public double Gravity { get; set; } = 0.47;
        }
}
