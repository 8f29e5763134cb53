/*
 * Declares private double fields of DetailedService with no logic of its own, so each value is 0.0
 * until assigned elsewhere in the class.
 */
namespace BearingWallManager.Services
{
    public partial class DetailedService
    {
        //These variables were based on Section #3.9.2 and Table 3.9B of NDS Manual
        double FbxPrime;
        double FbyPrime;
        double FtPrime;
        double FvxPrime;
        double FvyPrime;
        double FcPrime;
        double EminPrime;

        /// <summary>
        /// These fields are instance state, so their values persist between calls on the same
        /// object.
        /// </summary>
        double Eq_3_9_1;
        double Eq_3_9_2;
        double Eq_3_9_3;
        double Eq_3_9_4;
        double Eq_3_9_FcE1;
        double Eq_3_9_FcE2;
        double Eq_3_9_FbE;

        double FbAsterisk;
        double FbAsteriskAsterisk;
        double FcAsterisk;
        double FcPerpen;
        double FcE1;
        double FcE2;
        double FbE;
        double RBx;        
    }
}
