/*
 * Holds the private numeric state of a report service that derives from the aliased
 * ShearWallManager ReportService, so the base class can be named without its full namespace. The
 * state is kept as double fields grouped as adjusted NDS design values, Equation 3.9 results and
 * intermediate values.
 */
using ReportService = ShearWallManager.Services.ReportService;

namespace BearingWallManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        #region Private Fields
        
        // NDS Factors
        private double FbxPrime;
        private double FbyPrime;
        private double FtPrime;
        private double FvxPrime;
        private double FvyPrime;
        private double FcPrime;
        private double EminPrime;
        
        // Equation 3.9-x results
        private double Eq_3_9_1;
        /// <summary>
        /// Every field is a double, so an unassigned one reads as 0.0 rather than marking a value
        /// as not yet computed.
        /// </summary>
        private double Eq_3_9_2;
        private double Eq_3_9_3;
        private double Eq_3_9_4;
        private double Eq_3_9_FcE1;
        private double Eq_3_9_FcE2;
        private double Eq_3_9_FbE;
        
        // Intermediate Part 2 results
        private double FbAsterisk;
        private double FbAsteriskAsterisk;
        private double FcAsterisk;
        private double FcPerpen;
        private double FcE1;
        private double FcE2;
        private double FbE;
        
        private double RBx;
        
        #endregion
    }
}
