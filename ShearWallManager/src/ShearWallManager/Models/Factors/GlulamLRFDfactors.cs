/*
 * Computes LRFD-adjusted glulam design values and NDS 3.9 combined-stress ratios for the studs of
 * one shear wall model. Some adjustment factors are read from the model's chapter 2 and chapter 5
 * design outputs for the current Combo and span 1, and others come from the model's geometry and
 * units or from literal constants. The Get3_9 checks call the GetFPrime design-value methods,
 * which call the factor getters, which in turn depend on GetEPrimeMin and on the slenderness
 * values in the model's outputs. Nothing is cached, so every call recomputes its whole chain and
 * reads the model again. Combo must be set before any table lookup or check, because it is passed
 * into every chapter 2 and chapter 5 lookup and is also used to find the row in the stress arrays.
 */
using System;

using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace ShearWallManager.Models.Factors
{
    public class GlulamLRFDfactors
    {
        private readonly ShearWallModel _shearWallModel;
        /// <summary>
        /// Names the load combination. It is passed into the factor-table lookups and matched
        /// against CombinationsVariables.Combo in the Get3_9 methods, so both must use the same
        /// string.
        /// </summary>
        public string Combo { get; set; }
        private readonly int _spanNum = 1; //currently there is no need because it is an override of a previous shearwall model..
        //but it was created to take the next wall span in a dictionary...
        public GlulamLRFDfactors(ShearWallModel bearingWallModel)
        {
            _shearWallModel = bearingWallModel;
        }

        double GetChapter2FactorValue(Ch2DesignItems ch2DesignItem)
        {
            // Reads the chapter 2 entry for span 1 and the current Combo, then casts its unit
            // value to UnitLess. An entry that holds another unit type makes the cast throw
            // InvalidCastException.
            var factor = (UnitLess)_shearWallModel.WoodDesignOutputs.returnCh2(_shearWallModel.WoodDesignOutputs.Ch2, _spanNum, Combo)[ch2DesignItem].unitVal;
            return factor.val;
        }

        double GetChapter5FactorValue(Ch5DesignItems ch5DesignItem)
        {
            var factor = (UnitLess)_shearWallModel.WoodDesignOutputs.returnCh5(_shearWallModel.WoodDesignOutputs.Ch5, _spanNum, Combo)[ch5DesignItem].unitVal;
            return factor.val;
        }

        double GetValueFromStress(Ch5DesignItems ch5DesignItem)
        {
            var stress = (Stress)_shearWallModel.WoodDesignOutputs.returnCh5(_shearWallModel.WoodDesignOutputs.Ch5, _spanNum, Combo)[ch5DesignItem].unitVal;
            // Reads, by reflection, the public field on Stress whose name matches the value's unit
            // string, falling back to "psi" when that string is null. A unit string that names no
            // field makes GetField return null, and GetValue then throws.
            return Convert.ToDouble(typeof(Stress).GetField(stress.stressUnitString ?? "psi").GetValue(stress));
        }
        double GetValueFromModulusOfElasticity(Ch5DesignItems ch5DesignItem)
        {
            var modulus = (ModulusOfElasticity)_shearWallModel.WoodDesignOutputs.returnCh5(_shearWallModel.WoodDesignOutputs.Ch5, _spanNum, Combo)[ch5DesignItem].unitVal;
            return Convert.ToDouble(typeof(ModulusOfElasticity).GetField(modulus.modulusOfElasticityUnitString ?? "ksi").GetValue(modulus));
        }
        double GetValueFromLength(Ch5DesignItems ch5DesignItem)
        {
            var length = (Length)_shearWallModel.WoodDesignOutputs.returnCh5(_shearWallModel.WoodDesignOutputs.Ch5, _spanNum, Combo)[ch5DesignItem].unitVal;
            return Convert.ToDouble(typeof(Length).GetField(length.lengthUnitString ?? "feet").GetValue(length));
        }
        public double GetCtForFb_Fv_Fc_FcPerp()
        {
            return GetChapter2FactorValue(Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp);
        }

        public double GetCtForFt_E_Emin()
        {
            return GetChapter2FactorValue(Ch2DesignItems.ct_Ft_E_Emin);
        }

        public double GetKfForFb()
        {
            return GetChapter2FactorValue(Ch2DesignItems.kf_Fb);
        }

        /// <summary>
        /// Fixed literals, not taken from the chapter 2 table. GetFPrimeC reads its kf and phi
        /// through these getters, while GetFPrimeT repeats the same tension numbers as literals, so
        /// editing one does not change the other.
        /// </summary>
        public double GetKfForFt()
        {
            return 2.7;
        }

        public double GetKfForFv()
        {
            return GetChapter2FactorValue(Ch2DesignItems.kf_Fv_Frt_Fs);
        }

        public double GetKfForFc()
        {
            return 2.4;
        }
        public double GetKfForFcPerp()
        {
            return 1.67;
        }
        public double GetKfForEmin()
        {
            return GetChapter2FactorValue(Ch2DesignItems.kf_Emin);
        }
        public double GetPhiForFb()
        {
            return GetChapter2FactorValue(Ch2DesignItems.phi_Fb);
        }
        public double GetPhiForFt()
        {
            return 0.80;
        }
        public double GetPhiForFv()
        {
            return GetChapter2FactorValue(Ch2DesignItems.phi_Fv_Frt_Fs);
        }
        public double GetPhiForFc()
        {
            return 0.90;
        }
        public double GetPhiForEmin()
        {
            return GetChapter2FactorValue(Ch2DesignItems.phi_Emin);
        }
        public double GetCc() //curvature factor
        {
            return GetChapter5FactorValue(Ch5DesignItems.cc);
        }

        public double GetCI() //Beam stability factor
        {
            return GetChapter5FactorValue(Ch5DesignItems.ci);
        }

        public double GetCfu() //flat grade factor
        {
            double cfu;
            // The threshold is 12 when Units is exactly "us" and 30.48 for any other Units value.
            // Widths at or above the threshold give 1. For example, a US width of 6 gives
            // (12/6)^(1/9), about 1.080.
            if (_shearWallModel.UnitsVariables.Units == "us" && _shearWallModel.Geometry.StudWidth < 12)
            {
                cfu = Math.Pow(12.0 / _shearWallModel.Geometry.StudWidth, 1f / 9f);
            }
            else if (_shearWallModel.UnitsVariables.Units != "us" && _shearWallModel.Geometry.StudWidth < 30.48)
            {
                cfu = Math.Pow(30.48 / _shearWallModel.Geometry.StudWidth, 1f / 9f);
            }
            else
            {
                cfu = 1.0;
            }
            return cfu;
        }
        public double GetCvr()
        {
            return GetChapter5FactorValue(Ch5DesignItems.cvr);
        }
        public double GetCmForFb()
        {
            return GetChapter5FactorValue(Ch5DesignItems.cmFb);
        }
        public double GetCmForFt()
        {
            return GetChapter5FactorValue(Ch5DesignItems.cmFt);
        }
        public double GetCmForFc()
        {
            return GetChapter5FactorValue(Ch5DesignItems.cmFc);
        }
        public double GetCmForFcPerpen()
        {
            return GetChapter5FactorValue(Ch5DesignItems.cmFcPerpen);
        }

        public double GetCmForFv()
        {
            return GetChapter5FactorValue(Ch5DesignItems.cmFv);
        }

        public double GetCmForE_Emin()
        {
            return GetChapter5FactorValue(Ch5DesignItems.cmE);
        }

        public double GetLambda()
        {
            return GetChapter5FactorValue(Ch5DesignItems.lambda);
        }


        public double GetCb() //bearing area factor
        {
            // Scales the 6-inch limit into model units. Lengths at or above the limit give 1. With
            // an InchDivider of 1, a length of 3 gives (3 + 0.375) / 3 = 1.125.
            double lb = 6 * _shearWallModel.UnitsVariables.InchDivider;
            if (_shearWallModel.Geometry.StudLength >= lb)
            {
                return 1.0;
            }
            return (_shearWallModel.Geometry.StudLength + .375 * _shearWallModel.UnitsVariables.InchDivider) / _shearWallModel.Geometry.StudLength;
        }

        public double GetLex()
        {

            // Picks the effective length from the ratio of KyLen to StudHeight: 2.06·KyLen below
            // 7, 1.63·KyLen + 3·StudHeight from 7 through 14, and 1.84·KyLen above 14. For
            // example, KyLen 100 and StudHeight 10 give a ratio of 10, so the result is 163 + 30 =
            // 193. UnitDivider scales KyLen only, not StudHeight.
            double KyLen = _shearWallModel.Geometry.Ky * _shearWallModel.Geometry.StudLength * _shearWallModel.UnitsVariables.UnitDivider;
            double lex;
            if (KyLen / _shearWallModel.Geometry.StudHeight < 7)
            {
                lex = 2.06 * KyLen;
            }
            else if (KyLen / _shearWallModel.Geometry.StudHeight <= 14)
            {
                lex = 1.63 * KyLen + 3 * _shearWallModel.Geometry.StudHeight;
            }
            else
            {
                lex = 1.84 * KyLen;
            }
            return lex;
        }
        public double GetRBx() //sleenderness
        {
            // Computes sqrt(le·d/b²) from GetLex, StudHeight and StudWidth. For example, le = 193,
            // StudHeight 10 and StudWidth 5 give sqrt(1930/25), about 8.79.
            return Math.Sqrt(GetLex() * _shearWallModel.Geometry.StudHeight / Math.Pow(_shearWallModel.Geometry.StudWidth, 2.0));
        }

        public double GetFbEx()
        {
            double FbEx;
            var RBx = GetRBx();

            // Only the Units value "me" skips the ×1000 scaling. Unlike GetFbE, this method has no
            // guard for a small RBx, and GetCLx relies on it.
            if (_shearWallModel.UnitsVariables.Units == "me")
            {
                FbEx = 1.20 * GetEPrimeMin() / Math.Pow(RBx, 2.0);
            }
            else
            {
                FbEx = 1.20 * GetEPrimeMin() * 1000.0 / Math.Pow(RBx, 2.0);
            }
            return FbEx;
        }

        public double GetCLx()
        {

            double clx;

            // Gives 1 when StudHeight/StudWidth ≤ 1 or when Ky is 0, and uses the stability
            // formula when the ratio is above 1. The final else is reached only when the ratio is
            // NaN.
            if (_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth <= 1) //capacity calcs section ***********
            {
                clx = 1;
            }
            else if (_shearWallModel.Geometry.Ky == 0)
            {
                clx = 1.0;
            }
            else if (_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth > 1)
            {
                double FbEx = GetFbEx();
                // Uses the unadjusted bending value from GetFPrimeBxAsterisk, which keeps the
                // recursion from reaching GetFPrimeBx. For example, FbEx/Fb* = 1 gives 2/1.9 =
                // 1.0526 and sqrt(1.108 − 1.0526) = 0.235, so CL ≈ 0.817.
                clx = (1 + FbEx / GetFPrimeBxAsterisk()) / 1.9 -
                      Math.Sqrt(
                          Math.Pow((1 + FbEx / GetFPrimeBxAsterisk()) / 1.9, 2) -
                          FbEx / GetFPrimeBxAsterisk() /
                          0.95);
            }
            else
            {
                clx = 1.0;
            }

            return clx;
        }

        public double GetCv() //Volume Factor Adjustment (Shear Only)
        {
            return GetChapter5FactorValue(Ch5DesignItems.cv);
        }

        public double GetFcE()
        {
            // Uses the model's overall SlendernessRatio, unlike GetFcE1 and GetFcE2, and has no
            // small-ratio guard. Every Units value except "me" multiplies the result by 1000.
            double FcE = 0.822 * GetEPrimeMin() / Math.Pow(_shearWallModel.OutputVariables.SlendernessRatio, 2.0);
            if (_shearWallModel.UnitsVariables.Units != "me")
            {
                FcE *= 1000;
            }
            return FcE;
        }

        public double GetCp()
        {
            double Fc = GetFcAsterisk();

            double Cp;
            double c = 0.90;
            // Cp is 1 only when both Kx and Ky are zero. Any nonzero K uses the column stability
            // formula with c = 0.90, taking FcE from GetFcE and Fc* from GetFcAsterisk.
            if (_shearWallModel.Geometry.Kx == 0 && _shearWallModel.Geometry.Ky == 0)
            {
                Cp = 1.0;
            }
            else
            {
                double FcE = GetFcE();
                // For example, FcE/Fc* = 1 gives 2/1.8 = 1.111 and sqrt(1.2346 − 1.111) = 0.351,
                // so Cp ≈ 0.760.
                Cp = (1 + FcE / Fc) / (2 * c) -
                     Math.Sqrt(Math.Pow((1 + FcE / Fc) / (2 * c), 2) - FcE / Fc / c);
            }
            return Cp;
        }
        public double GetFPrimeBx()
        {
            //strength adjustment (Table 5.3.1)
            double kf = 2.54;

            // resistance factor (glulam bending)
            double phi = 0.85;

            // Uses the literal kf 2.54 and phi 0.85, not GetKfForFb or GetPhiForFb, so changes to
            // the chapter 2 table do not reach this value. Only the smaller of CL and Cv is
            // applied; for example, CL 0.82 with Cv 0.95 applies 0.82.
            return _shearWallModel.Materials.Fbx_5B * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * Math.Min(GetCLx(), GetCv()) * 1.0 * //take the min of stabilityFactor and volume factor
                    GetCc() * GetCI() *
                    kf *
                    phi * GetLambda();
        }
        public double GetFPrimeBy()
        {

            //strength adjustment (Table 5.3.1)
            double kf = 2.54;

            // resistance factor (glulam bending)
            double phi = 0.85;

            double Fby;
            // Matches exactly "2 Lams" or "3 Lams". Any other string, including null, selects the
            // four-lamination value. GetFPrimeC matches "4 or more" instead, so renaming the
            // lamination labels means updating both methods.
            if (_shearWallModel.Geometry.Laminations == "2 Lams")
            {
                Fby = _shearWallModel.Materials.Fby2Lam;
            }
            else if (_shearWallModel.Geometry.Laminations == "3 Lams")
            {
                Fby = _shearWallModel.Materials.Fby3Lam;
            }
            else
            {
                Fby = _shearWallModel.Materials.Fby4Lam;
            }

            // Caps the volume factor at 1, so a Cv above 1 never raises the value.
            return Fby * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() *
                    Math.Min(1, GetCv()) * //CL = 1 for weak-axis bending, so the volume factor alone
                    GetCfu() * //flat grade factor
                    GetCc() * GetCI() *
                    kf *
                    phi * GetLambda();
        }

        public double GetFPrimeBxAsterisk()
        {
            //strength adjustment (Table 5.3.1)
            double kf = 2.54;

            // resistance factor (glulam bending)
            double phi = 0.85;

            // Drops CL and Cv from GetFPrimeBx's product. GetCLx uses this value as Fb* and
            // Get3_9_1 uses it as the denominator.
            return _shearWallModel.Materials.Fbx_5B * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() *
                    GetCc() * GetCI() *
                    kf *
                    phi * GetLambda();
        }


        /// <summary>
        /// Unlike GetFPrimeBxAsterisk, this result still includes Cv and Cfu, and it omits only the
        /// CL term. Its lamination match uses "2 Lams" and "3 Lams", as GetFPrimeBy does.
        /// </summary>
        public double GetFPrimeByAsterisk()
        {
            //strength adjustment (Table 5.3.1)
            double kf = 2.54;

            // resistance factor (glulam bending)
            double phi = 0.85;

            double Fby;
            if (_shearWallModel.Geometry.Laminations == "2 Lams")
            {
                Fby = _shearWallModel.Materials.Fby2Lam;
            }
            else if (_shearWallModel.Geometry.Laminations == "3 Lams")
            {
                Fby = _shearWallModel.Materials.Fby3Lam;
            }
            else
            {
                Fby = _shearWallModel.Materials.Fby4Lam;
            }

            return Fby * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() *
                    GetCv() *
                    GetCfu() * //flat grade factor
                    GetCc() * GetCI() *
                    kf *
                    phi * GetLambda();
        }

        public double GetFPrimeT()
        {
            //strength adjustment (Table 5.3.1)
            double kf = 2.7;

            // resistance factor (glulam tension)
            double phi = 0.8;

            // Applies no Cc, CI, Cv or Cfu to tension. The kf and phi literals match GetKfForFt
            // and GetPhiForFt.
            return _shearWallModel.Materials.Ft_5B * GetCmForFt() * GetCtForFt_E_Emin() * kf * phi * GetLambda();
        }

        public double GetFPrimeVx()
        {
            //strength adjustment (Table 5.3.1)
            double kf = 2.88;

            // resistance factor (glulam shear)
            double phi = 0.75;

            // Uses Cvr from the chapter 5 table, not the volume factor Cv. GetFPrimeVy differs
            // only in reading Fvy_5B.
            return _shearWallModel.Materials.Fvx_5B * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp() *
                    GetCvr() * kf * phi * GetLambda();
        }

        public double GetFPrimeVy()
        {
            //strength adjustment (Table 5.3.1)
            double kf = 2.88;

            // resistance factor (glulam shear)
            double phi = 0.75;

            return _shearWallModel.Materials.Fvy_5B * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp() *
                    GetCvr() * kf * phi * GetLambda();

        }

        public double GetFPrimeC()
        {
            double kf = GetKfForFc();
            double phi = GetPhiForFc();

            double Fc;
            // Only the exact string "4 or more" selects Fc4Lam, so "2 Lams", "3 Lams" and every
            // other value use Fc2Lam.
            if (_shearWallModel.Geometry.Laminations == "4 or more")
            {
                Fc = _shearWallModel.Materials.Fc4Lam;
            }
            else
            {
                Fc = _shearWallModel.Materials.Fc2Lam;
            }

            return Fc * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp() * GetCp() * kf * phi * GetLambda();
        }

        public double GetFcAsterisk()
        {
            double kf = GetKfForFc();
            double phi = GetPhiForFc();

            double Fc;
            if (_shearWallModel.Geometry.Laminations == "4 or more")
            {
                Fc = _shearWallModel.Materials.Fc4Lam;
            }
            else
            {
                Fc = _shearWallModel.Materials.Fc2Lam;
            }

            // Drops Cp from GetFPrimeC's product. GetCp uses this value as Fc*, which keeps GetCp
            // from calling GetFPrimeC.
            return Fc * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp() * kf * phi * GetLambda();
        }

        public double GetFPrimeCPerpen()
        {
            //strength adjustment (Table 5.3.1)
            double kf = 1.67;

            // resistance factor (glulam compression)
            double phi = 0.9;

            // Applies the bearing area factor Cb and includes no time effect factor.
            return _shearWallModel.Materials.FcPerpen_5B * GetCmForFcPerpen() * GetCtForFb_Fv_Fc_FcPerp() * GetCb() * kf * phi;
        }

        public double GetEPrime()
        {
            // Applies neither kf nor phi, unlike GetEPrimeMin.
            return _shearWallModel.Materials.Eaxial * GetCmForE_Emin() * GetCtForFt_E_Emin();
        }

        public double GetEPrimeMin()
        {
            //strength adjustment (Table 5.3.1)
            double kf = 1.76;

            // resistance factor 
            double phi = 0.85;
            // GetFcE, GetFcE1, GetFcE2, GetFbEx and GetFbE all scale this value.
            return _shearWallModel.Materials.EaxialMin * GetCmForE_Emin() * GetCtForFt_E_Emin() * kf * phi;
        }

        public double GetFcE1()
        {
            double EPrimeMin = GetEPrimeMin();
            double FcE = 0.822 * EPrimeMin / Math.Pow(_shearWallModel.OutputVariables.SlendernessRatio_X, 2.0);
            if (_shearWallModel.UnitsVariables.Units != "me")
            {
                FcE *= 1000.0;
            }

            // A slenderness of 0.01 or less returns infinity, so fc/FcE1 in the checks becomes 0
            // and its divisor term becomes 1.
            if (_shearWallModel.OutputVariables.SlendernessRatio_X > .01) //capacity calcs section ***********
            {
                return FcE;
            }

            return Double.PositiveInfinity;
        }

        public double GetFcE2()
        {
            double EPrimeMin = GetEPrimeMin();
            double FcE = 0.822 * EPrimeMin / Math.Pow(_shearWallModel.OutputVariables.SlendernessRatio_Y, 2.0);
            if (_shearWallModel.UnitsVariables.Units != "me")
            {
                FcE *= 1000.0;
            }

            // Works the same way as GetFcE1, but for SlendernessRatio_Y.
            if (_shearWallModel.OutputVariables.SlendernessRatio_Y > .01) //capacity calcs section ***********
            {
                return FcE;
            }

            return Double.PositiveInfinity;
        }

        public double GetFbE()
        {
            double RBx = GetRBx();
            double EPrimeMin = GetEPrimeMin();
            double FbE = 1.2 * EPrimeMin / Math.Pow(RBx, 2.0);
            if (_shearWallModel.UnitsVariables.Units != "me")
            {
                FbE *= 1000.0;
            }

            // An RBx of 0.01 or less returns infinity, which makes the (fbx/FbE)² terms zero in
            // Get3_9_3 and Get3_9_4.
            if (RBx > .01)
            {
                return FbE;
            }

            return double.PositiveInfinity;
        }

        public double Get3_9_1(int step)
        {
            // A Combo that is not in the list gives an index of −1, and the array read then throws
            // IndexOutOfRangeException. The step value selects the second index of the same
            // arrays.
            int comboIndex = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);
            //LRFD check#1 Tension and Bending
            double ft = _shearWallModel.OutputVariables.ft[comboIndex, step];
            double fbx = _shearWallModel.OutputVariables.fbx[comboIndex, step];

            var fTPrime = GetFPrimeT();
            var fBxPrimeAsterisk = GetFPrimeBxAsterisk();

            // For example, ft 500 over F't 2000 plus fbx 1000 over Fb* 4000 gives 0.25 + 0.25 =
            // 0.5.
            return ft / fTPrime + fbx / fBxPrimeAsterisk;
        }

        public double Get3_9_2(int step)
        {
            int comboIndex = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);
            //LRFD check#2 Tension and Bending
            double ft = _shearWallModel.OutputVariables.ft[comboIndex, step];
            double fbx = _shearWallModel.OutputVariables.fbx[comboIndex, step];

            var FBx = GetFPrimeBx();

            // Gives a negative ratio when tension exceeds bending. For example, (1000 − 500) /
            // 3000 ≈ 0.167.
            return (fbx - ft) / FBx;
        }

        public double Get3_9_3(int step)
        {
            int comboIndex = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);
            //LRFD check#3 Bending and Compression
            double fbx = _shearWallModel.OutputVariables.fbx[comboIndex, step];
            double fby = _shearWallModel.OutputVariables.fby[comboIndex, step];

            var FBx = GetFPrimeBx();
            var FBy = GetFPrimeBy();
            var FcE1 = GetFcE1();
            var FcE2 = GetFcE2();
            var FbE = GetFbE();
            double fc = _shearWallModel.OutputVariables.fc[comboIndex, step];
            var FcPrime = GetFPrimeC();
            // The compression term is squared. For example, fc/F'c = 0.5 contributes 0.25.
            var squaredTerm = Math.Pow(fc / FcPrime, 2.0);
            var FcE1Term = (1 - fc / FcE1);
            var FcE2Term = (1 - fc / FcE2 - Math.Pow(fbx / FbE, 2.0));
            // Each bending term is divided by (1 - fc/FcE), the y term also less (fbx/FbE)^2. If fc
            // reaches FcE the term divides by zero, and above FcE the term turns negative. For
            // example, fc/FcE1 = 0.5 doubles the x-bending ratio.
            return squaredTerm + fbx / FBx / FcE1Term + fby / FBy / FcE2Term;
        }

        public double Get3_9_4(int step)
        {
            int comboIndex = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);
            //LRFD check#4 Bending and Compression
            double fbx = _shearWallModel.OutputVariables.fbx[comboIndex, step];
            double fc = _shearWallModel.OutputVariables.fc[comboIndex, step];

            var FcE2 = GetFcE2();
            var FbE = GetFbE();

            // This sum equals 1 minus the y-bending divisor in Get3_9_3, so a result of 1 or more
            // is where that divisor reaches zero or turns negative. For example, 200/1000 +
            // (600/2000)² = 0.29.
            return fc / FcE2 + Math.Pow(fbx / FbE, 2.0);
        }

        public double Get3_9_FcE1(int step)
        {
            int comboIndex = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);
            double fc = _shearWallModel.OutputVariables.fc[comboIndex, step];
            double FcE1 = GetFcE1();
            // Equals 1 minus the x-bending divisor in Get3_9_3. The result is 0 when GetFcE1
            // returns infinity.
            return fc / FcE1;
        }

        public double Get3_9_FcE2(int step)
        {
            int comboIndex = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);
            double fc = _shearWallModel.OutputVariables.fc[comboIndex, step];
            double FcE2 = GetFcE2();
            return fc / FcE2;
        }

        public double Get3_9_FbE(int step)
        {
            int comboIndex = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);
            double fbx = _shearWallModel.OutputVariables.fbx[comboIndex, step];

            var FbE = GetFbE();
            // This divides fb1 (fbx) by FbE: NDS Eq. 3.9-3's condition fb1 / FbE < 1.0.
            return fbx / FbE;
        }
    }
}
