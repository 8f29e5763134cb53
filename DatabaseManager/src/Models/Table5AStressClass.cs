/*
 * Holds one row of a stress-class design-value table. With no initializers, any NULL or absent
 * column leaves a double at 0 and a string at null.
 */
namespace DatabaseManager.Models
{
        public class Table5AStressClass
        {
                /// <summary>
                /// Id casing must match the column, as the lookup is case-sensitive.
                /// </summary>
                public int Id { get; set; }
                public string Unit { get; set; }
                public string StressClass { get; set; }
                public double FbxPlus { get; set; }
                public double FbxMinus { get; set; }
                /// <summary>
                /// A single Fcx here, where Table5A has Fcxt and Fcxc, so Table5A queries don't map
                /// onto this type unchanged.
                /// </summary>
                public double Fcx { get; set; }
                public double Fvx { get; set; }
                public double ExTrue { get; set; }
                public double ExApp { get; set; }
                public double ExMin { get; set; }
                public double Fby { get; set; }
                public double Fcy { get; set; }
                public double Fvy { get; set; }
                public double EyTrue { get; set; }
                public double EyApp { get; set; }
                public double EyMin { get; set; }
                public double Ft { get; set; }
                public double Fc { get; set; }
                public double G { get; set; }
        }
}
