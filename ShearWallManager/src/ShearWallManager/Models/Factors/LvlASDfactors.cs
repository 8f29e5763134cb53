/*
 * Computes allowable-stress adjustment factors and adjusted design values for the composite stud
 * of a ShearWallModel, then turns them into combined-stress ratios for one load combination. The
 * load-duration and temperature factors are read from the model's chapter 2 design outputs for
 * span 1 and the current Combo. Size, repetitive, bearing-area, column-stability and
 * beam-stability factors are derived from Geometry, Materials and UnitsVariables, and each F-prime
 * getter multiplies a reference composite value from Materials by its factors. The Get3_9 methods
 * divide stresses from OutputVariables, taken at the row of Combo in ComboService and the given
 * step, by those values. Nothing is cached, so every call re-reads the model, and Combo must be
 * set before any method that reaches chapter 2 or the stress arrays.
 */
using System;

namespace ShearWallManager.Models.Factors
{
    public class LvlASDfactors
    {
        /// <summary>
        /// Shared model that the getters read on each call, so edits to its geometry, materials or
        /// outputs show up in the next result.
        /// </summary>
        private readonly ShearWallModel _shearWallModel;

        /// <summary>
        /// Load combination name; it selects the chapter 2 factors and, in the Get3_9 methods, the
        /// stress row through its index in ComboService.
        /// </summary>
        public string Combo { get; set; }

        /// <summary>
        /// Span passed to the chapter 2 lookup; fixed at 1, so all chapter 2 factors come from the
        /// first span's results.
        /// </summary>
        private readonly int _spanNumber = 1;

        // constructor
        public LvlASDfactors(ShearWallModel bearingWallModel)
        {
            _shearWallModel = bearingWallModel;
        }

        /// <summary>
        /// Fetches the chapter 2 table for span 1 and Combo through returnCh2, picks one item and
        /// returns its numeric value; GetCd and both temperature getters go through here.
        /// </summary>
        private double GetChapter2FactorValue(global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch2DesignItems ch2DesignItem) =>
            _shearWallModel.WoodDesignOutputs.returnCh2(_shearWallModel.WoodDesignOutputs.Ch2, _spanNumber, Combo)[ch2DesignItem].unitVal.val;

        public double GetCd() => GetChapter2FactorValue(global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch2DesignItems.cD);

        /// <summary>
        /// Wet-service factors are fixed at 1 for every property, so they never change an adjusted
        /// value.
        /// </summary>
        public double GetCmForFb() => 1;
        public double GetCmForFt() => 1;
        public double GetCmForFc() => 1;
        public double GetCmForFcPerpen() => 1;
        public double GetCmForFv() => 1;
        public double GetCmForE_Emin() => 1;

        public double GetCtForFb_Fv_Fc_FcPerp() => GetChapter2FactorValue(global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp);

        public double GetCtForFt_E_Emin() => GetChapter2FactorValue(global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch2DesignItems.ct_Ft_E_Emin);

        /// <summary>
        /// Size factor for bending, chosen by composite type and stud depth d, where 12 *
        /// InchDivider is 12 in expressed in model units.
        /// </summary>
        public double GetCvForFb()
        {
            double cv = 1;

            // co LVL
            if (_shearWallModel.Geometry.CompositeType == "LP SolidStart LVL")
            {
                // depth of LVL is higher than 12 inches  
                if (_shearWallModel.Geometry.StudHeight > 12 * _shearWallModel.UnitsVariables.InchDivider)
                {
                    // Deeper than 12 in gives (12/d)^0.143, below 1; for d = 16 in this is
                    // 0.75^0.143 ≈ 0.960.
                    cv = Math.Pow(12 * _shearWallModel.UnitsVariables.InchDivider / _shearWallModel.Geometry.StudHeight, 0.143);
                }
                // depth of LVL is lower than 12 inches
                else if (_shearWallModel.Geometry.StudHeight < 12 * _shearWallModel.UnitsVariables.InchDivider && _shearWallModel.Geometry.StudHeight >= 3.5 * _shearWallModel.UnitsVariables.InchDivider)
                {
                    // From 3.5 in up to just under 12 in the factor exceeds 1, e.g. d = 9.25 in
                    // gives (12/9.25)^0.111 ≈ 1.029; exactly 12 in matches no branch and keeps cv
                    // = 1.
                    cv = Math.Pow(12 * _shearWallModel.UnitsVariables.InchDivider / _shearWallModel.Geometry.StudHeight, 0.111);
                }
                // depth of LVL is lower than 3.5 inches
                else if (_shearWallModel.Geometry.StudHeight < 3.5 * _shearWallModel.UnitsVariables.InchDivider)
                {
                    // 1.147 equals (12/3.5)^0.111 rounded, so the factor holds its 3.5 in value
                    // for shallower studs.
                    cv = 1.147;
                }
            }
                // co LSL
            else if (_shearWallModel.Geometry.CompositeType == "LP SolidStart LSL")
            {
                // depth of LSL is not 12 inches  
                if (_shearWallModel.Geometry.StudHeight != 12 * _shearWallModel.UnitsVariables.InchDivider && _shearWallModel.Geometry.StudHeight >= 3.5 * _shearWallModel.UnitsVariables.InchDivider)
                {
                    // Any depth from 3.5 in up except exactly 12 in uses exponent 0.12, giving
                    // values below 1 above 12 in and above 1 below it.
                    cv = Math.Pow(12 * _shearWallModel.UnitsVariables.InchDivider / _shearWallModel.Geometry.StudHeight, 0.12);
                }
                // depth of LSL is lower than 3.5 inches
                else if (_shearWallModel.Geometry.StudHeight < 3.5 * _shearWallModel.UnitsVariables.InchDivider)
                {
                    // 1.159 equals (12/3.5)^0.12 rounded, holding the 3.5 in value for shallower
                    // studs.
                    cv = 1.159;
                }
            }
            // other composites
            else
            {
                cv = 1;
            }

            return cv;
        }

        /// <summary>
        /// Size factor for tension, based on StudLength against 3 * UnitDivider; lengths at or
        /// below that keep 1.
        /// </summary>
        public double GetCvForFt()
        {
            double cv = 1;

            // co LVL
            if (_shearWallModel.Geometry.CompositeType == "LP SolidStart LVL")
            {
                if (_shearWallModel.Geometry.StudLength > 3 * _shearWallModel.UnitsVariables.UnitDivider)
                {
                    // For a length of 10 with UnitDivider 1, (3/10)^0.111 ≈ 0.875; the 0.1092
                    // exponent below gives about 0.877.
                    cv = Math.Pow(3 * _shearWallModel.UnitsVariables.UnitDivider / _shearWallModel.Geometry.StudLength, 0.111);
                }
            }
                // co LSL
            else if (_shearWallModel.Geometry.CompositeType == "LP SolidStart LSL")
            {
                if (_shearWallModel.Geometry.StudLength > 3 * _shearWallModel.UnitsVariables.UnitDivider)
                {
                    cv = Math.Pow(3 * _shearWallModel.UnitsVariables.UnitDivider / _shearWallModel.Geometry.StudLength, 0.1092);
                }
            }
            // other composites
            else
            {
                cv = 1;
            }

            return cv;
        }

        public double GetCr() => _shearWallModel.Materials.Repetitive ? 1.04 : 1;

        /// <summary>
        /// Column stability factor from the ratio of GetFcE to Fc*, the compression value without
        /// Cp, so Cp does not depend on itself.
        /// </summary>
        public double GetCp()
        {
            var fCAst = GetFcAsterisk();

            double cp;
            const double c = 0.9;

            // With both effective-length coefficients zero, Cp is 1 and GetFcE is never called.
            if (_shearWallModel.Geometry.Kx == 0 && _shearWallModel.Geometry.Ky == 0)
                cp = 1;
            else
            {
                var fce = GetFcE();
                // Worked case: FcE/Fc* = 1 gives 2/1.8 − sqrt(1.2346 − 1.1111) ≈ 1.1111 − 0.3514 =
                // 0.760; Cp rises toward 1 as FcE grows relative to Fc*.
                cp = (1 + fce / fCAst) / (2 * c) - Math.Sqrt(Math.Pow((1 + fce / fCAst) / (2 * c), 2) - fce / fCAst / c);
            }

            return cp;
        }

        /// <summary>
        /// Bearing-area factor: studs 6 in or wider get 1, narrower ones (b + 0.375 in)/b, e.g. b =
        /// 1.5 in gives 1.25.
        /// </summary>
        public double GetCb() => _shearWallModel.Geometry.StudWidth >= 6 * _shearWallModel.UnitsVariables.InchDivider ? 1 :
            (_shearWallModel.Geometry.StudWidth + 0.375 * _shearWallModel.UnitsVariables.InchDivider) / _shearWallModel.Geometry.StudWidth;

        /// <summary>
        /// Effective length for beam stability from the unbraced length l = Ky · StudLength ·
        /// UnitDivider, chosen by l/d.
        /// </summary>
        public double GetLex()
        {
            double l = (_shearWallModel.Geometry.Ky * _shearWallModel.Geometry.StudLength) * _shearWallModel.UnitsVariables.UnitDivider;
            double le;

            // Example: l = 96 and d = 9.25 give l/d ≈ 10.4, so the middle branch returns 1.63·96 +
            // 3·9.25 ≈ 184.2; below 7 it is 2.06·l, above 14 it is 1.84·l.
            if (l / _shearWallModel.Geometry.StudHeight < 7)
            {
                le = 2.06 * l;
            }
            else if (l / _shearWallModel.Geometry.StudHeight <= 14)
            {
                le = 1.63 * l + 3 * _shearWallModel.Geometry.StudHeight;
            }
            else
            {
                le = 1.84 * l;
            }

            return le;
        }

        /// <summary>
        /// Beam slenderness sqrt(le·d/b²); with le = 184.2, d = 9.25 and b = 1.75 this is about
        /// 23.6.
        /// </summary>
        public double GetRBx() => Math.Sqrt(GetLex() * _shearWallModel.Geometry.StudHeight / Math.Pow(_shearWallModel.Geometry.StudWidth, 2));
        /// <summary>
        /// Critical bending value 1.2·E'min/RB², scaled by 1000 for every Units value other than
        /// "me"; GetCLx relies on it.
        /// </summary>
        public double GetFbEx()
        {
            double fbe;
            double rbx = GetRBx();

            if (_shearWallModel.UnitsVariables.Units == "me")
            {
                fbe = 1.2 * GetEPrimeMin() / Math.Pow(rbx, 2);
            }
            else
            {
                fbe = 1.2 * GetEPrimeMin() * 1000 / Math.Pow(rbx, 2);
            }

            return fbe;
        }

        /// <summary>
        /// Beam stability factor: 1 when d/b ≤ 1 or Ky is 0, otherwise solved from FbE/Fb*, where
        /// Fb* comes from GetFPrimeBxAsterisk and excludes CL.
        /// </summary>
        public double GetCLx()
        {

            double cl;
            if (_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth <= 1)
            {
                cl = 1;
            }
            else if (_shearWallModel.Geometry.Ky == 0)
            {
                cl = 1;
            }
            else if (((_shearWallModel.Geometry.StudHeight) / (_shearWallModel.Geometry.StudWidth)) > 1)
            {
                double fbEx = GetFbEx();
                // 1.9 and 0.95 are 2·0.95 and 0.95; FbE/Fb* = 2 gives 1.579 − sqrt(2.493 − 2.105)
                // ≈ 0.956.
                cl = (1 + fbEx / GetFPrimeBxAsterisk()) / (1.9) - Math.Sqrt(Math.Pow((1 + fbEx / GetFPrimeBxAsterisk()) / (1.9), 2) - fbEx / GetFPrimeBxAsterisk() / 0.95);
            }
            else
            {
                cl = 1;
            }

            return cl;
        }

        /// <summary>
        /// Column buckling value 0.822·E'min/SlendernessRatio², ×1000 unless Units is "me";
        /// SlendernessRatio must already be filled in OutputVariables when Cp is requested.
        /// </summary>
        public double GetFcE()
        {
            double fce = 0.822 * GetEPrimeMin() / Math.Pow(_shearWallModel.OutputVariables.SlendernessRatio, 2);

            if (_shearWallModel.UnitsVariables.Units != "me")
                fce *= 1000;

            return fce;
        }

        /// <summary>
        /// Adjusted strong-axis bending value; when the size factor is at most 1, only the smaller
        /// of Cv and CL applies rather than their product.
        /// </summary>
        public double GetFPrimeBx()
        {
            double cvb = GetCvForFb();
            double cl = GetCLx();
            double clcv = cvb * cl;

            if (cvb <= 1)
            {
                // Example: Cv = 0.96 and CL = 0.956 give 0.956 instead of 0.918; with Cv = 1.03
                // the product 0.985 is kept.
                clcv = Math.Min(cvb, cl);
            }

            return _shearWallModel.Materials.Fbx_Composite * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * clcv * GetCr();
        }

        public double GetFPrimeBy()
        {
            double cvb = GetCvForFb();
            double cl = 1.0; // weak-axis bending has no lateral-torsional buckling, so CL = 1.0
            double clcv = cvb * cl;

            if (cvb <= 1)
            {
                clcv = Math.Min(cvb, cl);
            }

            return _shearWallModel.Materials.Fby_Composite * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * clcv * GetCr();
        }

        /// <summary>
        /// Bending value without CL; it serves as Fb* in GetCLx and Get3_9_1.
        /// </summary>
        public double GetFPrimeBxAsterisk() => _shearWallModel.Materials.Fbx_Composite * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * GetCvForFb() * GetCr();
        public double GetFPrimeByAsterisk() => _shearWallModel.Materials.Fby_Composite * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * GetCvForFb() * GetCr();

        /// <summary>
        /// Tension uses the second temperature factor and the length-based size factor.
        /// </summary>
        public double GetFPrimeT() => _shearWallModel.Materials.Ft_Composite * GetCd() * GetCmForFt() * GetCtForFt_E_Emin() * GetCvForFt();

        public double GetFPrimeVx() => _shearWallModel.Materials.Fvx_Composite * GetCd() * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp();
        public double GetFPrimeVy() => _shearWallModel.Materials.Fvy_Composite * GetCd() * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp();

        /// <summary>
        /// Only this compression value includes Cp; GetFcAsterisk leaves it out so GetCp can use
        /// it.
        /// </summary>
        public double GetFPrimeC() => _shearWallModel.Materials.Fc_Composite * GetCd() * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp() * GetCp();

        public double GetFcAsterisk() => _shearWallModel.Materials.Fc_Composite * GetCd() * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp();

        /// <summary>
        /// Compression perpendicular to grain carries no Cd and uses the width-based bearing
        /// factor.
        /// </summary>
        public double GetFPrimeCPerpenX() => _shearWallModel.Materials.FcxPerpen_Composite * GetCmForFcPerpen() * GetCtForFb_Fv_Fc_FcPerp() * GetCb();
        public double GetFPrimeCPerpenY() => _shearWallModel.Materials.FcyPerpen_Composite * GetCmForFcPerpen() * GetCtForFb_Fv_Fc_FcPerp() * GetCb();

        public double GetEPrime() => (_shearWallModel.Materials.E_Composite) * GetCmForE_Emin() * GetCtForFt_E_Emin();
        /// <summary>
        /// E'min feeds every buckling value in the class: FcE, FcE1, FcE2, FbEx and FbE.
        /// </summary>
        public double GetEPrimeMin() => (_shearWallModel.Materials.Emin_Composite) * GetCmForE_Emin() * GetCtForFt_E_Emin();

        /// <summary>
        /// Buckling value from SlendernessRatio_X; a ratio of 0.01 or less returns positive
        /// infinity, so fc/FcE1 becomes 0 and the amplifier in Get3_9_3 becomes 1.
        /// </summary>
        public double GetFcE1()
        {
            double epMin = GetEPrimeMin();
            double fcE = 0.822 * epMin / Math.Pow(_shearWallModel.OutputVariables.SlendernessRatio_X, 2);

            if (_shearWallModel.UnitsVariables.Units != "me")
                fcE *= 1000;
            if (_shearWallModel.OutputVariables.SlendernessRatio_X > 0.01)
                return fcE;
            else
                return Double.PositiveInfinity;
        }

        public double GetFcE2()
        {
            double epMin = GetEPrimeMin();
            double fcE = 0.822 * epMin / Math.Pow(_shearWallModel.OutputVariables.SlendernessRatio_Y, 2);

            if (_shearWallModel.UnitsVariables.Units != "me")
                fcE *= 1000;
            if (_shearWallModel.OutputVariables.SlendernessRatio_Y > 0.01)
                return fcE;
            else
                return Double.PositiveInfinity;
        }

        /// <summary>
        /// Same value as GetFbEx, but RB of 0.01 or less returns positive infinity, so the fbx/FbE
        /// terms vanish.
        /// </summary>
        public double GetFbE()
        {
            double rbx = GetRBx();
            double epMin = GetEPrimeMin();
            double fbE = 1.2 * epMin / Math.Pow(rbx, 2);

            if (_shearWallModel.UnitsVariables.Units != "me")
                fbE *= 1000;

            if (rbx > 0.01)
                return fbE;
            else
                return Double.PositiveInfinity;
        }

        /// <summary>
        /// Tension plus bending ratio ft/F't + fbx/Fb*, with Fb* taken without CL.
        /// </summary>
        public double Get3_9_1(int step)
        {
            // Array.IndexOf returns −1 when Combo is not in ComboService, and indexing the stress
            // arrays with −1 throws IndexOutOfRangeException.
            int comboNumber = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);

            var ft = _shearWallModel.OutputVariables.ft[comboNumber, step];
            var fbX = _shearWallModel.OutputVariables.fbx[comboNumber, step];
            var fPrimeT = GetFPrimeT();
            var fPrimeBxAsteriks = GetFPrimeBxAsterisk();
            // For "si" units the capacities are divided by 10 while the stresses from
            // OutputVariables are used as stored.
            if (_shearWallModel.UnitsVariables.Units == "si")
            {
                fPrimeT /= 10d;
                fPrimeBxAsteriks /= 10d;
            }

            // Example: ft = 300, F't = 1500, fbx = 800 and Fb* = 2000 give 0.2 + 0.4 = 0.6.
            return ft / fPrimeT + fbX / fPrimeBxAsteriks;
        }

        /// <summary>
        /// Net bending ratio (fbx − ft)/F'bx with CL included; it turns negative when tension
        /// exceeds bending.
        /// </summary>
        public double Get3_9_2(int step)
        {
            int comboNumber = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);

            var ft = _shearWallModel.OutputVariables.ft[comboNumber, step];
            var fbX = _shearWallModel.OutputVariables.fbx[comboNumber, step];
            var fPrimeBx = GetFPrimeBx();
            if (_shearWallModel.UnitsVariables.Units == "si")
            {
                fPrimeBx /= 10d;
            }

            return (fbX - ft) / fPrimeBx;
        }

        /// <summary>
        /// Combined compression and biaxial bending ratio, with each bending term amplified by 1 /
        /// (1 - fc / FcE), the second one also less (fbx / FbE)^2; fc nearing FcE drives the ratio
        /// toward infinity.
        /// </summary>
        public double Get3_9_3(int step)
        {
            int comboNumber = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);

            var fbX = _shearWallModel.OutputVariables.fbx[comboNumber, step];
            var fbY = _shearWallModel.OutputVariables.fby[comboNumber, step];
            var fPrimeBx = GetFPrimeBx();
            var fPrimeBy = GetFPrimeBy();
            var fcE1 = GetFcE1();
            var fcE2 = GetFcE2();
            var fbE = GetFbE();
            var fc = _shearWallModel.OutputVariables.fc[comboNumber, step];
            var fPrimeC = GetFPrimeC();
            // Capacities and buckling values all share the "si" division by 10; infinite buckling
            // values stay infinite.
            if (_shearWallModel.UnitsVariables.Units == "si")
            {
                fPrimeBx /= 10d;
                fPrimeBy /= 10d;
                fPrimeC /= 10d;
                fcE1 /= 10d;
                fcE2 /= 10d;
                fbE /= 10d;
            }
            var quotient1 = Math.Pow(fc / fPrimeC, 2);
            // Example: fc/FcE1 = 0.2 makes denominator1 0.8, so fbx/F'bx is amplified by 1.25.
            var denominator1 = 1 - fc / fcE1;
            // denominator2 reaches 0 when fc/FcE2 + (fbx/FbE)² reaches 1, which is the sum
            // Get3_9_4 returns.
            var denominator2 = 1 - fc / fcE2 - Math.Pow(fbX / fbE, 2);

            return (quotient1 + fbX / fPrimeBx / denominator1 + fbY / fPrimeBy / denominator2);
        }

        /// <summary>
        /// Returns the sum subtracted in denominator2 of Get3_9_3; a result of 1 or more makes that
        /// denominator zero or negative.
        /// </summary>
        public double Get3_9_4(int step)
        {
            int comboNumber = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);

            var fbX = _shearWallModel.OutputVariables.fbx[comboNumber, step];
            var fc = _shearWallModel.OutputVariables.fc[comboNumber, step];
            var fcE2 = GetFcE2();
            var fbE = GetFbE();
            if (_shearWallModel.UnitsVariables.Units == "si")
            {
                fcE2 /= 10d;
                fbE /= 10d;
            }

            return (fc / fcE2 + Math.Pow(fbX / fbE, 2));
        }

        /// <summary>
        /// fc/FcE1, the term subtracted in denominator1 of Get3_9_3; 0 when FcE1 is infinite.
        /// </summary>
        public double Get3_9_FcE1(int step)
        {
            int comboNumber = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);
            var fc = _shearWallModel.OutputVariables.fc[comboNumber, step];
            var fcE1 = GetFcE1();
            if (_shearWallModel.UnitsVariables.Units == "si")
            {
                fcE1 /= 10d;
            }
            return (fc / fcE1);
        }

        public double Get3_9_FcE2(int step)
        {
            int comboNumber = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);
            var fc = _shearWallModel.OutputVariables.fc[comboNumber, step];
            var fcE2 = GetFcE2();
            if (_shearWallModel.UnitsVariables.Units == "si")
            {
                fcE2 /= 10d;
            }
            return (fc / fcE2);
        }

        /// <summary>
        /// Divides the bending stress fb1 (fbx) by FbE: NDS Eq. 3.9-3's condition fb1 / FbE < 1.0.
        /// </summary>
        public double Get3_9_FbE(int step)
        {
            // The row comes from ComboService here, as in the other ratio methods of this class.
            int comboNumber = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);
            var fbx = _shearWallModel.OutputVariables.fbx[comboNumber, step];
            var fbE = GetFbE();
            if (_shearWallModel.UnitsVariables.Units == "si")
            {
                fbE /= 10d;
            }
            return (fbx / fbE);
        }
    }
}
