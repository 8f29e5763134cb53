/*
 * Holds one row of a design-value table keyed by combination symbol, species and grade, filled by
 * DataManager through exact column-name matches.
 */
namespace DatabaseManager.Models
{
        public class Table5B
        {
                public int Id { get; set; }
                public string Unit { get; set; }
                public string CombinationSymbol { get; set; } = "47";
                public string Species { get; set; } = "SP";
                public string Grade { get; set; } = "N2M12";
                public double Eaxial { get; set; } = 1500;
                public double EAxialMin { get; set; } = 740;
                public double Fc { get; set; } = 650;
                /// <summary>
                /// These names begin with an underscore because C# identifiers cannot start with a
                /// digit; the result columns must carry the same underscored names or be aliased to
                /// them to be filled.
                /// </summary>
                public double _2LamFt { get; set; } = 1200;
                public double _4LamFc { get; set; } = 1900;
                public double _3LamFc { get; set; } = 1150;
                public double _4LamFby { get; set; } = 1750;
                public double _3LamFby { get; set; } = 1550;
                public double _2LamFby { get; set; } = 1300;
                public double Fvy { get; set; } = 260;
                public double _2LamFbx { get; set; } = 1400;
                /// <summary>
                /// Fvy and Fvy1 are distinct properties filled from distinct columns.
                /// </summary>
                public double Fvy1 { get; set; } = 300;
                public double G { get; set; } = 0.55;
        }
}
