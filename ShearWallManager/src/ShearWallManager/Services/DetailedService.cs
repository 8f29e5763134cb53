/*
 * Declares private double fields of the partial class DetailedService, with no methods; nothing
 * here assigns them, so each reads as 0 until the class sets it.
 */
using System.Windows.Forms;

namespace ShearWallManager.Services
{
    public partial class DetailedService
    {
        private double FbxPrime, FbyPrime, FtPrime, FvxPrime, FvyPrime, FcPrime;

        private double EminPrime;

        // ── Intermediate results ─────────────────────────────────────
        private double Eq_3_9_1, Eq_3_9_2, Eq_3_9_3, Eq_3_9_4;
        private double Eq_3_9_FcE1, Eq_3_9_FcE2, Eq_3_9_FbE;

        /// <summary>
        /// These four values are declared separately from FcE1, FcE2 and FbE on the next line.
        /// </summary>
        private double FbAsterisk, FbAsteriskAsterisk, FcAsterisk, FcPerpen;
        private double FcE1, FcE2, FbE;
        private double RBx;
    }
}
