/*
 * Declares private double fields on the partial DetailedReportService class, which extends
 * ReportService; every part of the partial class can access them.
 */
using System.Windows.Forms;

namespace ColumnManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Each field defaults to 0.0 until it is assigned.
        /// </summary>
        private double FbxPrime, FbyPrime, FtPrime, FvxPrime, FvyPrime, FcPrime;
        private double EminPrime, Eq_3_9_1, Eq_3_9_2, Eq_3_9_3, Eq_3_9_4;
        private double Eq_3_9_FcE1, Eq_3_9_FcE2, Eq_3_9_FbE, FbAsterisk;
        private double FbAsteriskAsterisk, FcAsterisk, FcE1, FcE2, FbE, RBx;
    }
}
