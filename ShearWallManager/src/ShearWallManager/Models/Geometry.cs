/*
 * Holds the chord and wall geometry. It covers the stud or chord type, species or composite
 * product and nominal size, with custom width and height. Section properties are stored as ready
 * values, not computed here. Story heights, segment widths and opening sizes sit in fixed-length
 * arrays. Yes/no choices are stored as "y"/"n" strings, except the two sheathing options, which
 * are bools.
 */
namespace ShearWallManager.Models
{
    public class Geometry
    {
        #region Variables
        //DESIGN METHOD
        public double Ky { get; set; }

        //CHORD SIZE
        public string StudType { get; set; } = "Sawn";
        /// <summary>
        /// A string flag holding "n" rather than a bool, like the other yes/no options in these
        /// models.
        /// </summary>
        public string SizeUserDefined { get; set; } = "n";

        //SAWN
        public string SpeciesRegion { get; set; } = "Southern Pine";

        //COMPOSITE
        public string CompositeType { get; set; } = "LP SolidStart LVL";

        //BOTH
        public string NominalSize { get; set; } = "2x8";

        //CUSTOM
        public double StudWidth { get; set; } = 1.5;
        /// <summary>
        /// 1.5 by 7.25 are the dressed dimensions of the default 2x8 nominal size.
        /// </summary>
        public double StudHeight { get; set; } = 7.25;

        //STUD SPACING
        public double StudSpacing { get; set; } = 16;
        public double StudLength { get; set; } = 9;

        //CHORD SIZE
        public string Laminations { get; set; } = "2 Lams";
        public double Kx { get; set; } = 1.0;
        public string Sway_X { get; set; } = "n";
        public double Area { get; set; } = 25.38;
        public double AreaNet { get; set; } = 25.38;
        public double Ix { get; set; } = 111.10;
        public double Sx { get; set; } = 30.66;
        public double Iy { get; set; } = 25.9;
        public double Sy { get; set; } = 14.8;
        public double ShearStrength { get; set; } = 505;

        //GEOMETRY
        public double PanelThickness { get; set; } = 0.3125;
        public double SFieldMax { get; set; } = 12;
        public int NumberOfStories { get; set; } = 5;
        /// <summary>
        /// Fixed at five entries; setting NumberOfStories does not resize this array.
        /// </summary>
        public double[] StoryHeight { get; set; } = new double[5];
        public int NumberOfSegments { get; set; } = 5;
        public double[] SegmentWidth { get; set; } = new double[5];
        /// <summary>
        /// Holds four entries, one fewer than SegmentWidth.
        /// </summary>
        public double[] OpeningWidth { get; set; } = new double[4];
        public double[] OpeningHeight { get; set; } = new double[4];

        //STUD SPACING
        public string SheatingNailPattern { get; set; } = "Wood Structural Panel, 15/32\" Thick Structural I-OSB/Plywood, 1 1/2\" Penetration, 10d Nails @ 2\"";
        public bool SheatedBothSides { get; set; } = true;
        public bool BlockedPanels { get; set; } = true;

        //CHORD
        public int StudsInChord { get; set; } = 2;

        #endregion
        #region Constants

        /// <summary>
        /// A four-decimal value, so results that use it differ slightly from ones that use Math.PI.
        /// </summary>
        public const double Pi = 3.1416;

        #endregion
    }
}
