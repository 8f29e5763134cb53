/*
 * Computes load-and-resistance adjustment factors and adjusted design values for the composite
 * stud of a ShearWallModel, then turns them into combined-stress ratios for one load combination.
 * The size, repetitive, bearing-area and stability factors follow the same geometry rules as the
 * allowable-stress class, but the load-duration factor is replaced by a fixed Kf, a fixed phi and
 * a lambda picked from the letters of Combo. Temperature factors come from the chapter 2 outputs
 * for span 1 and Combo, and E'min carries Kf·phi, so every buckling value, Cp and CL derive from
 * that factored stiffness. The Get3_9 methods read stresses from OutputVariables at the row of
 * Combo in CombinationsVariables.Combo and the given step, and divide them by these values. Combo
 * must be set before any factor or ratio that depends on it is requested, and nothing is cached
 * between calls.
 */
using System;

namespace ShearWallManager.Models.Factors
{
    public class LvlLRFDfactors
    {
        /// <summary>
        /// Shared model; each getter reads it afresh, so changes to geometry, materials or outputs
        /// show up on the next call.
        /// </summary>
        private readonly ShearWallModel _shearWallModel;

        /// <summary>
        /// Load combination name; it picks the chapter 2 temperature factors, sets lambda by the
        /// letters it contains, and locates the stress row through CombinationsVariables.Combo.
        /// </summary>
        public string Combo { get; set; }

        /// <summary>
        /// Span index for the chapter 2 lookup, fixed at 1.
        /// </summary>
        private readonly int _spanNumber = 1;

        // constructor
        public LvlLRFDfactors(ShearWallModel bearingWallModel)
        {
            _shearWallModel = bearingWallModel;
        }

        /// <summary>
        /// Reads one chapter 2 item for span 1 and Combo; here only the two temperature factors use
        /// it.
        /// </summary>
        private double GetChapter2FactorValue(global::WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS.Ch2DesignItems ch2DesignItem) =>
            _shearWallModel.WoodDesignOutputs.returnCh2(_shearWallModel.WoodDesignOutputs.Ch2, _spanNumber, Combo)[ch2DesignItem].unitVal.val;

        /// <summary>
        /// Wet-service factors are fixed at 1, so they drop out of every product.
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
        /// Bending size factor by composite type and depth d; e.g. an LVL depth of 11.875 in gives
        /// (12/11.875)^0.111 ≈ 1.001.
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
                    // Depths above 12 in reduce the factor, e.g. d = 14 in gives (12/14)^0.143 ≈
                    // 0.978.
                    cv = Math.Pow(12 * _shearWallModel.UnitsVariables.InchDivider / _shearWallModel.Geometry.StudHeight, 0.143);
                }
                // depth of LVL is lower than 12 inches
                else if (_shearWallModel.Geometry.StudHeight < 12 * _shearWallModel.UnitsVariables.InchDivider && _shearWallModel.Geometry.StudHeight >= 3.5 * _shearWallModel.UnitsVariables.InchDivider)
                {
                    cv = Math.Pow(12 * _shearWallModel.UnitsVariables.InchDivider / _shearWallModel.Geometry.StudHeight, 0.111);
                }
                // depth of LVL is lower than 3.5 inches
                else if (_shearWallModel.Geometry.StudHeight < 3.5 * _shearWallModel.UnitsVariables.InchDivider)
                {
                    // 1.147 is the 3.5 in value (12/3.5)^0.111 rounded, so the factor stays flat
                    // below that depth.
                    cv = 1.147;
                }
            }
                // co LSL
            else if (_shearWallModel.Geometry.CompositeType == "LP SolidStart LSL")
            {
                // depth of LSL is not 12 inches  
                if (_shearWallModel.Geometry.StudHeight != 12 * _shearWallModel.UnitsVariables.InchDivider && _shearWallModel.Geometry.StudHeight >= 3.5 * _shearWallModel.UnitsVariables.InchDivider)
                {
                    // e.g. d = 18 in gives (2/3)^0.12 ≈ 0.953; exactly 12 in skips this branch and
                    // keeps 1.
                    cv = Math.Pow(12 * _shearWallModel.UnitsVariables.InchDivider / _shearWallModel.Geometry.StudHeight, 0.12);
                }
                // depth of LSL is lower than 3.5 inches
                else if (_shearWallModel.Geometry.StudHeight < 3.5 * _shearWallModel.UnitsVariables.InchDivider)
                {
                    // 1.159 is (12/3.5)^0.12 rounded, matching the 3.5 in boundary.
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
        /// Tension size factor from StudLength; a length of 8 with UnitDivider 1 gives (3/8)^0.111
        /// ≈ 0.897, lengths up to 3 keep 1.
        /// </summary>
        public double GetCvForFt()
        {
            double cv = 1;

            // co LVL
            if (_shearWallModel.Geometry.CompositeType == "LP SolidStart LVL")
            {
                if (_shearWallModel.Geometry.StudLength > 3 * _shearWallModel.UnitsVariables.UnitDivider)
                {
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

        /// <summary>
        /// Repetitive-member factor: 1.04 when Materials.Repetitive is set, otherwise 1.
        /// </summary>
        public double GetCr() => _shearWallModel.Materials.Repetitive ? 1.04 : 1;

        /// <summary>
        /// Column stability factor from FcE/Fc*, where FcE uses the Kf·phi-factored E'min and Fc*
        /// includes Kf, phi and lambda but not Cp.
        /// </summary>
        public double GetCp()
        {
            var fCAst = GetFcAsterisk();

            double cp;
            const double c = 0.9;

            // Both effective-length coefficients zero give Cp = 1 without computing FcE.
            if (_shearWallModel.Geometry.Kx == 0 && _shearWallModel.Geometry.Ky == 0)
                cp = 1;
            else
            {
                var fce = GetFcE();
                // Example: FcE/Fc* = 0.5 gives 1.5/1.8 − sqrt(0.6944 − 0.5556) ≈ 0.833 − 0.373 =
                // 0.461.
                cp = (1 + fce / fCAst) / (2 * c) - Math.Sqrt(Math.Pow((1 + fce / fCAst) / (2 * c), 2) - fce / fCAst / c);
            }

            return cp;
        }

        /// <summary>
        /// Bearing-area factor: 1 for studs 6 in or wider, otherwise (b + 0.375 in)/b, e.g. b = 3.5
        /// in gives about 1.107.
        /// </summary>
        public double GetCb() => _shearWallModel.Geometry.StudWidth >= 6 * _shearWallModel.UnitsVariables.InchDivider ? 1 :
            (_shearWallModel.Geometry.StudWidth + 0.375 * _shearWallModel.UnitsVariables.InchDivider) / _shearWallModel.Geometry.StudWidth;

        /// <summary>
        /// Fixed Kf constants, one per property; each adjusted value multiplies by the one named
        /// for its property.
        /// </summary>
        public double GetKfForFb() => 2.54;
        
        public double GetKfForFt() => 2.7;

        public double GetKfForFv() => 2.88;

        public double GetKfForFc() => 2.4;

        public double GetKfForFcPerpen() => 1.67;
        
        public double GetKfForEmin() => 1.76;

        /// <summary>
        /// Fixed phi constants per property; for bending Kf·phi is 2.54 · 0.85 = 2.159.
        /// </summary>
        public double GetPhiForFb() => 0.85;

        public double GetPhiForFt() => 0.8;

        public double GetPhiForFv() => 0.75;

        public double GetPhiForFc() => 0.9;

        public double GetPhiForFcPerpen() => 0.9;

        public double GetPhiForEmin() => 0.85;

        /// <summary>
        /// Lambda from case-sensitive substring tests on Combo, in order: any "E" or "W" gives 1,
        /// else any "L" or "S" gives 0.8, else 0.6. So "1.2D+1.0W+L" gives 1, "1.2D+1.6L+0.5S"
        /// gives 0.8 and "1.4D" gives 0.6; a null Combo throws.
        /// </summary>
        public double GetLambda()
        {
            if (Combo.Contains("E") || Combo.Contains("W"))
                return 1;
            if (Combo.Contains("L") || Combo.Contains("Lr") || Combo.Contains("S"))
                return 0.8;
            return 0.6;
        }

        /// <summary>
        /// Effective length from l = Ky · StudLength · UnitDivider, chosen by l/d: l = 48 and d =
        /// 9.25 (ratio 5.2) give 2.06·48 ≈ 98.9, while l = 144 (ratio 15.6) gives 1.84·144 ≈ 265.0.
        /// </summary>
        public double GetLex()
        {
            double l = (_shearWallModel.Geometry.Ky * _shearWallModel.Geometry.StudLength) * _shearWallModel.UnitsVariables.UnitDivider;
            double le;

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
        /// Beam slenderness sqrt(le·d/b²), used by both GetFbEx and GetFbE.
        /// </summary>
        public double GetRBx() => Math.Sqrt(GetLex() * _shearWallModel.Geometry.StudHeight / Math.Pow(_shearWallModel.Geometry.StudWidth, 2));
        /// <summary>
        /// 1.2·E'min/RB², ×1000 for any Units other than "me"; E'min here already carries Kf·phi.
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
        /// Beam stability factor: 1 when d/b ≤ 1 or Ky is 0, otherwise solved from FbE/Fb* with Fb*
        /// from GetFPrimeBxAsterisk.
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
                // Example: FbE/Fb* = 4 gives 5/1.9 − sqrt(6.925 − 4.211) ≈ 2.632 − 1.648 = 0.984.
                cl = (1 + fbEx / GetFPrimeBxAsterisk()) / (1.9) - Math.Sqrt(Math.Pow((1 + fbEx / GetFPrimeBxAsterisk()) / (1.9), 2) - fbEx / GetFPrimeBxAsterisk() / 0.95);
            }
            else
            {
                cl = 1;
            }

            return cl;
        }

        /// <summary>
        /// 0.822·E'min/SlendernessRatio², ×1000 unless Units is "me";
        /// OutputVariables.SlendernessRatio must be set before Cp is asked for.
        /// </summary>
        public double GetFcE()
        {
            double fce = 0.822 * GetEPrimeMin() / Math.Pow(_shearWallModel.OutputVariables.SlendernessRatio, 2);

            if (_shearWallModel.UnitsVariables.Units != "me")
                fce *= 1000;

            return fce;
        }

        /// <summary>
        /// Adjusted strong-axis bending value: Cd is replaced by Kf·phi·lambda, and when Cv ≤ 1
        /// only the smaller of Cv and CL applies.
        /// </summary>
        public double GetFPrimeBx()
        {
            double cvb = GetCvForFb();
            double cl = GetCLx();
            double kf = GetKfForFb();
            double phi = GetPhiForFb();
            double clcv = cvb * cl;

            if (cvb <= 1)
            {
                clcv = Math.Min(cvb, cl);
            }

            // Example: Fbx = 1000 with the other factors at 1 and lambda 0.8 gives 1000 · 2.54 ·
            // 0.85 · 0.8 = 1727.2.
            return _shearWallModel.Materials.Fbx_Composite * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * clcv * GetCr() *
                kf * phi * GetLambda();
        }

        /// <summary>
        /// Weak-axis counterpart of GetFPrimeBx using Fby, with the same Cv rule against a CL of 1.
        /// </summary>
        public double GetFPrimeBy()
        {
            double cvb = GetCvForFb();
            double cl = 1.0; // weak-axis bending has no lateral-torsional buckling, so CL = 1.0
            double kf = GetKfForFb();
            double phi = GetPhiForFb();
            double clcv = cvb * cl;

            if (cvb <= 1)
            {
                clcv = Math.Min(cvb, cl);
            }

            return _shearWallModel.Materials.Fby_Composite * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * clcv * GetCr() *
                kf * phi * GetLambda();
        }

        /// <summary>
        /// Bending value without CL, used as Fb* by GetCLx and Get3_9_1.
        /// </summary>
        public double GetFPrimeBxAsterisk()
        {
            double kf = GetKfForFb();
            double phi = GetPhiForFb();
            return _shearWallModel.Materials.Fbx_Composite * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * GetCvForFb() * GetCr() *
                kf * phi * GetLambda();
        }
        public double GetFPrimeByAsterisk()
        {
            double kf = GetKfForFb();
            double phi = GetPhiForFb();
            return _shearWallModel.Materials.Fby_Composite * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * GetCvForFb() * GetCr() *
                kf * phi * GetLambda();
        }

        /// <summary>
        /// Tension: Kf·phi = 2.7 · 0.8 = 2.16, times lambda and the length-based size factor.
        /// </summary>
        public double GetFPrimeT()
        {
            double kf = GetKfForFt();
            double phi = GetPhiForFt();
            return _shearWallModel.Materials.Ft_Composite * GetCmForFt() * GetCtForFt_E_Emin() * GetCvForFt() * kf * phi * GetLambda();
        }

        /// <summary>
        /// Shear: Kf·phi = 2.88 · 0.75 = 2.16, times lambda; no size or stability factor applies.
        /// </summary>
        public double GetFPrimeVx()
        {
            double kf = GetKfForFv();
            double phi = GetPhiForFv();
            return _shearWallModel.Materials.Fvx_Composite * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp() * kf * phi * GetLambda();
        }
        public double GetFPrimeVy()
        {
            double kf = GetKfForFv();
            double phi = GetPhiForFv();
            return _shearWallModel.Materials.Fvy_Composite * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp() * kf * phi * GetLambda();
        }

        /// <summary>
        /// Compression with Cp: Kf·phi = 2.4 · 0.9 = 2.16, times lambda.
        /// </summary>
        public double GetFPrimeC()
        {
            double kf = GetKfForFc();
            double phi = GetPhiForFc();
            return _shearWallModel.Materials.Fc_Composite * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp() * GetCp() * kf * phi * GetLambda();
        }

        /// <summary>
        /// Compression without Cp, the Fc* that GetCp compares with FcE.
        /// </summary>
        public double GetFcAsterisk()
        {
            double kf = GetKfForFc();
            double phi = GetPhiForFc();
            return _shearWallModel.Materials.Fc_Composite * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp() * kf * phi * GetLambda();
        }

        /// <summary>
        /// Compression perpendicular to grain uses Kf·phi = 1.67 · 0.9 = 1.503 and the bearing
        /// factor, without lambda.
        /// </summary>
        public double GetFPrimeCPerpenX()
        {
            double kf = GetKfForFcPerpen();
            double phi = GetPhiForFcPerpen();
            return _shearWallModel.Materials.FcxPerpen_Composite * GetCmForFcPerpen() * GetCtForFb_Fv_Fc_FcPerp() * GetCb() * kf * phi;
        }
        public double GetFPrimeCPerpenY()
        {
            double kf = GetKfForFcPerpen();
            double phi = GetPhiForFcPerpen();
            return _shearWallModel.Materials.FcyPerpen_Composite * GetCmForFcPerpen() * GetCtForFb_Fv_Fc_FcPerp() * GetCb() * kf * phi;
        }

        /// <summary>
        /// E' carries neither Kf nor phi.
        /// </summary>
        public double GetEPrime() => (_shearWallModel.Materials.E_Composite) * GetCmForE_Emin() * GetCtForFt_E_Emin();
        /// <summary>
        /// E'min carries Kf·phi = 1.76 · 0.85 = 1.496 but no lambda; all buckling values inherit
        /// this.
        /// </summary>
        public double GetEPrimeMin()
        {
            double kf = GetKfForEmin();
            double phi = GetPhiForEmin();
            return (_shearWallModel.Materials.Emin_Composite) * GetCmForE_Emin() * GetCtForFt_E_Emin() * kf * phi;
        }


        /// <summary>
        /// X-axis buckling value from SlendernessRatio_X; a ratio of 0.01 or less returns positive
        /// infinity, making fc/FcE1 zero.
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

        /// <summary>
        /// Y-axis counterpart from SlendernessRatio_Y, with the same infinity rule.
        /// </summary>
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
        /// Same as GetFbEx, but RB of 0.01 or less returns positive infinity so fbx/FbE becomes 0.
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
        /// Tension plus bending ratio ft/F't + fbx/Fb*, with Fb* excluding CL.
        /// </summary>
        public double Get3_9_1(int step)
        {
            // The row is found in CombinationsVariables.Combo; a Combo absent there gives −1 and
            // the array access throws IndexOutOfRangeException.
            int comboNumber = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);

            var ft = _shearWallModel.OutputVariables.ft[comboNumber, step];
            var fbX = _shearWallModel.OutputVariables.fbx[comboNumber, step];
            var fPrimeT = GetFPrimeT();
            var fPrimeBxAsteriks = GetFPrimeBxAsterisk();
            // For "si" units only the capacities are divided by 10; stresses are used as stored.
            if (_shearWallModel.UnitsVariables.Units == "si")
            {
                fPrimeT /= 10d;
                fPrimeBxAsteriks /= 10d;
            }

            return ft / fPrimeT + fbX / fPrimeBxAsteriks;
        }

        /// <summary>
        /// Net bending ratio (fbx − ft)/F'bx with CL included; negative when tension exceeds
        /// bending.
        /// </summary>
        public double Get3_9_2(int step)
        {
            int comboNumber = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);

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
        /// Combined compression and biaxial bending ratio: (fc/F'c)² plus each bending ratio
        /// divided by its amplifier denominator.
        /// </summary>
        public double Get3_9_3(int step)
        {
            int comboNumber = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);

            var fbX = _shearWallModel.OutputVariables.fbx[comboNumber, step];
            var fbY = _shearWallModel.OutputVariables.fby[comboNumber, step];
            var fPrimeBx = GetFPrimeBx();
            var fPrimeBy = GetFPrimeBy();
            var fcE1 = GetFcE1();
            var fcE2 = GetFcE2();
            var fbE = GetFbE();
            var fc = _shearWallModel.OutputVariables.fc[comboNumber, step];
            var fPrimeC = GetFPrimeC();
            // The "si" division by 10 applies to every capacity and buckling value; infinities
            // stay infinite.
            if (_shearWallModel.UnitsVariables.Units == "si")
            {
                fPrimeBx /= 10d;
                fPrimeBy /= 10d;
                fPrimeC /= 10d;
                fcE1 /= 10d;
                fcE2 /= 10d;
                fbE /= 10d;
            }
            // Example: fc/F'c = 0.5 adds 0.25.
            var quotient1 = Math.Pow(fc / fPrimeC, 2);
            var denominator1 = 1 - fc / fcE1;
            // Example: fc/FcE2 = 0.3 and fbx/FbE = 0.4 give 1 − 0.3 − 0.16 = 0.54, amplifying
            // fby/F'by by about 1.85.
            var denominator2 = 1 - fc / fcE2 - Math.Pow(fbX / fbE, 2);

            return (quotient1 + fbX / fPrimeBx / denominator1 + fbY / fPrimeBy / denominator2);
        }

        /// <summary>
        /// Sum subtracted in denominator2 of Get3_9_3; 1 or more makes that denominator zero or
        /// negative.
        /// </summary>
        public double Get3_9_4(int step)
        {
            int comboNumber = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);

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
        /// fc/FcE1, the term in denominator1 of Get3_9_3; 0 when FcE1 is infinite.
        /// </summary>
        public double Get3_9_FcE1(int step)
        {
            int comboNumber = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);
            var fc = _shearWallModel.OutputVariables.fc[comboNumber, step];
            var fcE1 = GetFcE1();
            if (_shearWallModel.UnitsVariables.Units == "si")
            {
                fcE1 /= 10d;
            }
            return (fc / fcE1);
        }

        /// <summary>
        /// fc/FcE2, the compression part of the Get3_9_4 sum.
        /// </summary>
        public double Get3_9_FcE2(int step)
        {
            int comboNumber = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);
            var fc = _shearWallModel.OutputVariables.fc[comboNumber, step];
            var fcE2 = GetFcE2();
            if (_shearWallModel.UnitsVariables.Units == "si")
            {
                fcE2 /= 10d;
            }
            return (fc / fcE2);
        }

        /// <summary>
        /// Divides the bending stress fb1 (fbx) by FbE, as the ASD version does.
        /// </summary>
        public double Get3_9_FbE(int step)
        {
            // Row index comes from CombinationsVariables.Combo like the other ratio methods of
            // this class.
            int comboNumber = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);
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
