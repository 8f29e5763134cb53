/*
 * Holds one row of a design-value table keyed by a combination symbol. Every property name must
 * equal a result column name exactly for DataManager to fill it; otherwise the initializer stays.
 */
namespace DatabaseManager.Models
{
        public class Table5A
        {
                /// <summary>
                /// Spelled Id, not ID, so the column must use this casing because the property
                /// lookup is case-sensitive.
                /// </summary>
                public int Id { get; set; }
                public string Unit { get; set; }
                /// <summary>
                /// Matched against the column name exactly as written here.
                /// </summary>
                public string CombianationSymbol { get; set; } = "16F-V3";
                public string SpeciesOuter_Core { get; set; } = "DF/DF";
                public double FbxPlus { get; set; } = 1600;
                public double FbxMinus { get; set; } = 1250;
                /// <summary>
                /// Fcxt and Fcxc are filled from separate columns; the stress-class model has a
                /// single Fcx instead.
                /// </summary>
                public double Fcxt { get; set; } = 560;
                public double Fcxc { get; set; } = 560;
                public double Fvx { get; set; } = 265;
                public double ExTrue { get; set; } = 1600;
                public double ExApp { get; set; } = 1500;
                public double ExMin { get; set; } = 790;
                public double Fby { get; set; } = 1450;
                public double Fcy { get; set; } = 560;
                public double Fvy { get; set; } = 230;
                public double EyTrue { get; set; } = 1600;
                public double EyApp { get; set; } = 1500;
                public double EyMin { get; set; } = 790;
                public double Ft { get; set; } = 975;
                public double Fc { get; set; } = 1500;
                public double G { get; set; } = 0.50;
                /// <summary>
                /// G and G1 are separate columns with equal defaults.
                /// </summary>
                public double G1 { get; set; } = 0.50;
        }
}
