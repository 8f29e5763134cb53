
/*
 * Holds the column loads by case. Dead, live, roof live and snow each have an axial value P and
 * transverse values Wy, Wx, Py and Px, and the service and factored sets have the same five, all
 * starting at zero. Wind and seismic come in as twelve-entry arrays per quantity instead of single
 * values. Design method, biaxial, second-order and pre-combined choices are strings, with "ASD"
 * and "y"/"n" defaults.
 */
namespace ColumnManager.Models
{
    public class Loads
    {
        public string DesignMethod { get; set; } = "ASD";

        public string BiaxialColumn { get; set; } = "y";

        public string SecondOrder { get; set; } = "n";

        public double P_Dead { get; set; }

        public double Wy_Dead { get; set; }

        public double Wx_Dead { get; set; }

        public double Py_Dead { get; set; }

        public double Px_Dead { get; set; }

        public double P_Live { get; set; }

        public double Wy_Live { get; set; }

        public double Wx_Live { get; set; }

        public double Py_Live { get; set; }

        public double Px_Live { get; set; }

        public double P_RoofLive { get; set; }

        public double Wy_RoofLive { get; set; }

        public double Wx_RoofLive { get; set; }

        public double Py_RoofLive { get; set; }

        public double Px_RoofLive { get; set; }

        public double P_Snow { get; set; }

        public double Wy_Snow { get; set; }

        public double Wx_Snow { get; set; }

        public double Py_Snow { get; set; }

        public double Px_Snow { get; set; }

        /// <summary>
        /// The service and factored sets are separate stored properties; nothing in this class
        /// derives them from the case loads above.
        /// </summary>
        public double P_Service { get; set; }

        public double Wy_Service { get; set; }

        public double Wx_Service { get; set; }

        public double Py_Service { get; set; }

        public double Px_Service { get; set; }

        public double P_Factored { get; set; }

        public double Wy_Factored { get; set; }

        public double Wx_Factored { get; set; }

        public double Py_Factored { get; set; }

        public double Px_Factored { get; set; }

        public string PreCombined { get; set; } = "n";

        /// <summary>
        /// The twelve entries match the second dimension of the 14 by 12 result tables in
        /// OutputVariables.
        /// </summary>
        public double[] P_WindImport { get; set; } = new double[12];

        public double[] Wy_WindImport { get; set; } = new double[12];

        public double[] Wx_WindImport { get; set; } = new double[12];

        public double[] Py_WindImport { get; set; } = new double[12];

        public double[] Px_WindImport { get; set; } = new double[12];

        public double[] P_SeismicImport { get; set; } = new double[12];

        public double[] Wy_SeismicImport { get; set; } = new double[12];

        public double[] Wx_SeismicImport { get; set; } = new double[12];

        public double[] Py_SeismicImport { get; set; } = new double[12];

        public double[] Px_SeismicImport { get; set; } = new double[12];
    }
}
