
/*
 * Declares private double fields of DetailedService, all set to zero at construction and grouped
 * under the labels in the existing comments.
 */
namespace ColumnManager.Services
{
    public partial class DetailedService
    {
        #region PrimalVariable

        /*Flexural capacity constants*/
        private double FbxPrime = 0;
        private double FbyPrime = 0;

        /*Shear capacity constants*/
        private double FtPrime = 0;
        private double FvxPrime = 0;
        private double FvyPrime = 0;

        /*Axial capacity constants*/
        private double FcPrime = 0;

        /*Lateral(WIND) capacity constants*/
        private double EminPrime = 0;
        /// <summary>
        /// These Eq_3_9 fields are separate values that share a prefix, and each starts at zero.
        /// </summary>
        private double Eq_3_9_1 = 0;
        private double Eq_3_9_2 = 0;
        private double Eq_3_9_3 = 0;
        private double Eq_3_9_4 = 0;
        private double Eq_3_9_FcE1 = 0;
        private double Eq_3_9_FcE2 = 0;
        private double Eq_3_9_FbE = 0;

        /*Lateral(EARTHQUAKE) capacity constants*/
private double FbAsterisk = 0;
        private double FbAsteriskAsterisk = 0;
        private double FcAsterisk = 0;
        private double FcE1 = 0;
        private double FcE2 = 0;
        private double FbE = 0;

        /*Parameters*/
        private double RBx = 0;

        #endregion PrimalVariable
    }
}
