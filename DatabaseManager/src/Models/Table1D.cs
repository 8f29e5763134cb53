/*
 * Carries one row of a larger rectangular section table; the defaults describe a 5.125 by 27.5
 * section.
 */
namespace DatabaseManager.Models
{
        public class Table1D
        {
		public int ID { get; set; }
		public string Unit { get; set; }
		public double d { get; set; } = 27.500;
		public double A { get; set; } = 140.9;
		/// <summary>
		/// Ix = 5.125 × 27.5³ / 12 ≈ 8882, and Sx = Ix/(d/2) ≈ 646.
		/// </summary>
		public double Ix { get; set; } = 8882.0;
		public double Sx { get; set; } = 646.0;
		public double Width { get; set; } = 5.125;
		public double rx { get; set; } = 7.939;
		public double Iy { get; set; } = 308.5;
		public double Sy { get; set; } = 120.4;
		public double ry { get; set; } = 1.479;
        }
}
