
/*
 * Describes the column's section, length, effective-length factors and bracing, with sawn
 * defaults, "n" string flags and a stored 3.5 by 3.5 section.
 */
namespace ColumnManager.Models
{
    public class Geometry
    {
        public const double Pi = 3.1416;

        public string ColumnType { get; set; } = "Sawn";

        public string SizeUserDefined { get; set; } = "n";

        public string SpeciesRegion { get; set; } = "Southern Pine";

        public string CompositeType { get; set; } = "LP SolidStart LVL";

        public string NominalSize { get; set; } = "4x4";

        public double ColumnWidth { get; set; } = 3.5;

        public double ColumnHeight { get; set; } = 3.5;

        public double ColumnLength { get; set; } = 9;

        public string Laminations { get; set; } = "2 Lams";

        public double Kx { get; set; } = 1.0;

        public double Ky { get; set; } = 1.0;

        public string Sway_X { get; set; } = "n";

        /// <summary>
        /// Area, Ix, Sx, Iy and Sy are stored values, not computed from width and height, so they
        /// must be updated when those change; the defaults agree with a 3.5 by 3.5 rectangle: 3.5 ×
        /// 3.5 = 12.25, 3.5^4/12 ≈ 12.51 and 12.51/1.75 ≈ 7.15.
        /// </summary>
        public double Area { get; set; } = 12.25;

        public double Ix { get; set; } = 12.51;

        public double Sx { get; set; } = 7.15;

        public double Iy { get; set; } = 12.51;

        public double Sy { get; set; } = 7.15;

        public string BracingStatus { get; set; } = "Unbraced";
    }
}
