/*
 * Holds one row of a lumber section table for DataManager to fill by property name. The
 * initializers stand for a 1.5 by 7.25 section and remain wherever a column is NULL or absent.
 */
namespace DatabaseManager.Models
{
        public class Table1B
        {
                public int ID { get; set; }
                public string Unit { get; set; }
                public double b { get; set; } = 1.5;
                public double d { get; set; } = 7.25;
                public string Nominal { get; set; } = "2x8";
                public string S4S_Bxd { get; set; } = "1-1/2x7-1/4";
                /// <summary>
                /// The defaults agree with b and d: Area = 1.5 × 7.25 = 10.875, Sxx = b·d²/6 =
                /// 13.14, Ixx = b·d³/12 = 47.63, with b and d swapped for Syy and Iyy.
                /// </summary>
                public double Area { get; set; } = 10.88;
                public double Sxx { get; set; } = 13.14;
                public double Ixx { get; set; } = 47.63;
                public double Syy { get; set; } = 2.719;
                public double Iyy { get; set; } = 2.039;
                /// <summary>
                /// Each default equals the number in the name times Area/144, e.g. 25 × 10.875 /
                /// 144 = 1.888.
                /// </summary>
                public double _25lb_ft3 { get; set; } = 1.888;
                public double _30lb_ft3 { get; set; } = 2.266;
                public double _35lb_ft3 { get; set; } = 2.643;
                public double _40lb_ft3 { get; set; } = 3.021;
                public double _45lb_ft3 { get; set; } = 3.398;
                public double _50lb_ft3 { get; set; } = 3.776;
        }
}
