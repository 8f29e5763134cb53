using BearingWallModel = ShearWallManager.Models.ShearWallModel;
using ReportService = ShearWallManager.Services.ReportService;

namespace BearingWallManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Loads the adjusted design values and interaction results that pages 4 and 5 print, for
        /// the controlling combination and step, from the factor object of the stud type and design
        /// method: the values the condensed report loads the same way. Call it before Page40.
        /// </summary>
        public void DesignValues(BearingWallModel _bearingWallModel)
        {
            bool asd = _bearingWallModel.Loads.DesignMethod == "ASD";
            string studType = _bearingWallModel.Geometry.StudType;
            int combIndex = _bearingWallModel.OutputVariables.CombinedRatio_combIndex;
            int step = _bearingWallModel.OutputVariables.CombinedRatio_stepIndex;
            dynamic factors;
            if (studType == "Sawn")
                factors = asd ? (object)_bearingWallModel.SawnASDfactors : _bearingWallModel.SawnLRFDfactors;
            else if (studType == "Glulam")
                factors = asd ? (object)_bearingWallModel.GlulamASDfactors : _bearingWallModel.GlulamLRFDfactors;
            else
                factors = asd ? (object)_bearingWallModel.LvlASDfactors : _bearingWallModel.LvlLRFDfactors;
            factors.Combo = asd ? _bearingWallModel.CombinationsVariables.ComboService[combIndex] : _bearingWallModel.CombinationsVariables.Combo[combIndex];

            FbxPrime = factors.GetFPrimeBx();
            FbyPrime = factors.GetFPrimeBy();
            FtPrime = factors.GetFPrimeT();
            // Sawn lumber has one shear value for both axes and takes Fb* without CL.
            FvxPrime = studType == "Sawn" ? factors.GetFPrimeV() : factors.GetFPrimeVx();
            FvyPrime = studType == "Sawn" ? factors.GetFPrimeV() : factors.GetFPrimeVy();
            FcPrime = factors.GetFPrimeC();
            EminPrime = factors.GetEPrimeMin();
            Eq_3_9_1 = factors.Get3_9_1(step);
            Eq_3_9_2 = factors.Get3_9_2(step);
            Eq_3_9_3 = factors.Get3_9_3(step);
            Eq_3_9_4 = factors.Get3_9_4(step);
            Eq_3_9_FcE1 = factors.Get3_9_FcE1(step);
            Eq_3_9_FcE2 = factors.Get3_9_FcE2(step);
            Eq_3_9_FbE = factors.Get3_9_FbE(step);
            FbAsterisk = studType == "Sawn" ? factors.GetFPrimeBNoCL() : factors.GetFPrimeBxAsterisk();
            FbAsteriskAsterisk = factors.GetFPrimeBx();
            FcAsterisk = factors.GetFcAsterisk();
            if (studType == "Sawn")
                FcPerpen = factors.GetFcPerpen();
            else if (studType == "Glulam")
                FcPerpen = factors.GetFPrimeCPerpen();
            else
                FcPerpen = factors.GetFPrimeCPerpenY();
            FcE1 = factors.GetFcE1();
            FcE2 = factors.GetFcE2();
            FbE = factors.GetFbE();
            RBx = factors.GetRBx();
        }
    }
}
