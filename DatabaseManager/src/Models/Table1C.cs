/*
 * Carries one row of a rectangular section table for DataManager's name-based mapping; the
 * defaults describe a 2.5 by 6 section.
 */
namespace DatabaseManager.Models
{
        public class Table1C
        {
		public int ID { get; set; }
		public string Unit { get; set; }
		public double d { get; set; } = 6.0000;
		public double A { get; set; } = 15.000;
		public double Ix { get; set; } = 45.000;
		public double Sx { get; set; } = 15.000;
		public double Width { get; set; } = 2.500;
		/// <summary>
		/// rx = √(Ix/A) = √(45/15) = 1.732; ry comes from Iy the same way.
		/// </summary>
		public double rx { get; set; } = 1.732;
		public double Iy { get; set; } = 7.813;
		public double Sy { get; set; } = 6.250;
		public double ry { get; set; } = 0.722;
        }
}
