/*
 * Computes NDS ASD adjustment factors, adjusted design values and combined-stress interaction
 * ratios for a glulam column described by a ColumnModel. Duration, temperature and most Chapter 5
 * factors are read from the model's wood design outputs for span 1 and the current Combo. Flat
 * use, bearing area, beam stability and column stability factors are computed here from geometry
 * and unit settings. Adjusted values multiply material reference values by these factors, and the
 * Get3_9_* methods divide the model's stored actual stresses for one combination and step by them.
 * Combo must be set first, because it selects both the design-output entry and the stress-array
 * row; nothing is cached, so every call recomputes its chain of factors.
 */
using System;
using System.Linq;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace ColumnManager.Models.Factors
{
    public class GlulamASDfactors
    {
        /// <summary>
        /// Source of geometry, materials, unit settings, design outputs, combination names and
        /// stored stresses; read on every call, never replaced.
        /// </summary>
        private readonly ColumnModel _columnModel;
        /// <summary>
        /// Overwritten by GetFPrimeC and GetFcAsterisk with the lamination-selected compression
        /// reference value each time either runs; no other method reads it.
        /// </summary>
        private double Fc;
        /// <summary>
        /// Combination name, used as the key for returnCh2 and returnCh5 and located in
        /// ComboService to pick the row of the stress arrays.
        /// </summary>
        public string Combo { get; set; }
        /// <summary>
        /// Span index passed to every output lookup; fixed at 1, so a column is queried as a single
        /// span.
        /// </summary>
        private readonly int _spanNum = 1;
        public GlulamASDfactors(ColumnModel columnModel)
        {
            _columnModel = columnModel;
        }

        // Obtain values from the wood design outputs.
        private double GetChapter2FactorValue(Ch2DesignItems ch2DesignItem)
        {
            // Casts the item's unitVal to UnitLess and returns its val; an item holding another
            // unit type throws InvalidCastException at the cast.
            return ((UnitLess)_columnModel.WoodDesignOutputs
                .returnCh2(_columnModel.WoodDesignOutputs.Ch2, _spanNum, Combo)[ch2DesignItem].unitVal)
                .val;
        }

        /// <summary>
        /// Same lookup as the Chapter 2 helper, but against the Ch5 table.
        /// </summary>
        private double GetChapter5FactorValue(Ch5DesignItems ch5DesignItem)
        {
            return ((UnitLess)_columnModel.WoodDesignOutputs
                .returnCh5(_columnModel.WoodDesignOutputs.Ch5, _spanNum, Combo)[ch5DesignItem].unitVal)
                .val;
        }

        private double GetValueFromStress(Ch5DesignItems ch5DesignItem)
        {
            var value = (Stress)_columnModel.WoodDesignOutputs
                .returnCh5(_columnModel.WoodDesignOutputs.Ch5, _spanNum, Combo)[ch5DesignItem].unitVal;
            return Convert.ToDouble((value.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(value.stressUnitString)).GetValue(value));
        }

        private double GetValueFromModulusOfElasticity(Ch5DesignItems ch5DesignItem)
        {
            var value = (ModulusOfElasticity)_columnModel.WoodDesignOutputs
                .returnCh5(_columnModel.WoodDesignOutputs.Ch5, _spanNum, Combo)[ch5DesignItem].unitVal;
            // Same reflection pattern, falling back to the ksi field when no unit string is set.
            return Convert.ToDouble((value.modulusOfElasticityUnitString == null ? typeof(ModulusOfElasticity).GetField("ksi") : typeof(ModulusOfElasticity).GetField(value.modulusOfElasticityUnitString)).GetValue(value));
        }

        private double GetValueFromLength(Ch5DesignItems ch5DesignItem)
        {
            var value = (Length)_columnModel.WoodDesignOutputs
                .returnCh5(_columnModel.WoodDesignOutputs.Ch5, _spanNum, Combo)[ch5DesignItem].unitVal;
            // Same reflection pattern, falling back to the feet field when no unit string is set.
            return Convert.ToDouble((value.lengthUnitString == null ? typeof(Length).GetField("feet") : typeof(Length).GetField(value.lengthUnitString)).GetValue(value));
        }

        //Step 1: Duration factor Cd
        public double GetCd()
        {
            return GetChapter2FactorValue(Ch2DesignItems.cD);
        }

        //Step 1: Temperature factor Ct
        public double GetCtForFb_Fv_Fc_FcPerp()
        {
            return GetChapter2FactorValue(Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp);
        }
        /// <summary>
        /// Second temperature factor, applied to Ft, E and Emin; the other one covers Fb, Fv, Fc
        /// and Fc-perp.
        /// </summary>
        public double GetCtForFt_E_Emin()
        {
            return GetChapter2FactorValue(Ch2DesignItems.ct_Ft_E_Emin);
        }

        //Step 3: Size effect factor Cc
        public double GetCc()
        {
            return GetChapter5FactorValue(Ch5DesignItems.cc);
        }

        //Step 4: Incising factor Ci
        public double GetCI()
        {
            return GetChapter5FactorValue(Ch5DesignItems.ci);
        }

        /// <summary>
        /// Flat use factor from width alone: (12/width)^(1/9) below 12 in "us" units,
        /// (30.48/width)^(1/9) below 30.48 otherwise, else 1. Example: "us", width 6 gives 2^(1/9)
        /// ≈ 1.080. A zero width makes the ratio infinite.
        /// </summary>
        public double GetCfu()
        {
            double val;
            // 30.48 is 12 × 2.54; the exponent 1f/9f is a float quotient widened to double.
            if (_columnModel.UnitsVariables.Units == "us" && _columnModel.Geometry.ColumnWidth < 12)
                val = Math.Pow(12.0 / _columnModel.Geometry.ColumnWidth, 1f / 9f);
            else if (_columnModel.UnitsVariables.Units != "us" && _columnModel.Geometry.ColumnWidth < 30.48)
                val = Math.Pow(30.48 / _columnModel.Geometry.ColumnWidth, 1f / 9f);
            else
                val = 1;
            return val;
        }
        //Step 5: Shear reduction factor Cvr
        public double GetCvr()
        {
            return GetChapter5FactorValue(Ch5DesignItems.cvr);
        }

        //Step 9: Wet Service Factor Cm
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

        //Bearing area factor Cb
        public double GetCb()
        {
            // Cb is 1.0 at or above 6 inches scaled by InchDivider; below that it is (L + 0.375
            // in)/L. Example: InchDivider 1, length 3 gives 3.375/3 = 1.125. A length of zero
            // divides by zero.
            var stabilityLengthLimit = 6 * _columnModel.UnitsVariables.InchDivider;

            if (_columnModel.Geometry.ColumnLength >= stabilityLengthLimit)
            {
                return 1.0;
            }

            //less than 6 inch length
            return (_columnModel.Geometry.ColumnLength + (.375 * _columnModel.UnitsVariables.InchDivider)) /
                   _columnModel.Geometry.ColumnLength;
        }

        /// <summary>
        /// Effective bending length le from lu/d, with lu = Ky × length × UnitDivider: below 7
        /// gives 2.06 lu, 7 to 14 inclusive gives 1.63 lu + 3d, above 14 gives 1.84 lu. Example: lu
        /// 120, d 12, ratio 10, gives 195.6 + 36 = 231.6. Ky of zero gives le 0.
        /// </summary>
        public double GetLex()
        {
            //this is used repetitively and only used in this method
            var lu = _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength *
                                _columnModel.UnitsVariables.UnitDivider;

            double returnVal;

            //using L/d provide return of le
            if (lu / _columnModel.Geometry.ColumnHeight < 7)
            {
                returnVal = 2.06 * lu;
            }
            else if (lu / _columnModel.Geometry.ColumnHeight <= 14)
            {
                returnVal = 1.63 * lu + 3 * _columnModel.Geometry.ColumnHeight;
            }
            else
            {
                returnVal = 1.84 * lu;
            }
            return returnVal;
        }

        //Calculate RB for about X axis
        //RB = Square root of (le*d/b^2) = SL
        public double GetRBx()
        {
            // Uses ColumnHeight as d and ColumnWidth as b. Example: le 231.6, d 12, b 6 gives
            // sqrt(2779.2/36) = sqrt(77.2) ≈ 8.786.
            return Math.Sqrt(GetLex() * _columnModel.Geometry.ColumnHeight / Math.Pow(_columnModel.Geometry.ColumnWidth, 2));
        }

        //Get FbE in x axis
        public double GetFbEx()
        {
            double fbE;
            var rBX = GetRBx();
            // Only "me" skips the ×1000 step, so "si" and "us" both scale. Example: Emin' 850, RB²
            // 77.2 gives 1.2 × 850 × 1000 / 77.2 ≈ 13212.
            if (_columnModel.UnitsVariables.Units == "me")
            {
                fbE = 1.20 * GetEPrimeMin() / Math.Pow(rBX, 2);
            }
            else
            {
                //convert E.Prime to psi
                fbE = 1.20 * GetEPrimeMin() * 1000 / Math.Pow(rBX, 2);
            }

            return fbE;
        }

        //Compute CL for x axis

        //Section 3.3.3
        public double GetCLx()
        {
            double cLx;
            // CL is 1 when d/b ≤ 1 or Ky is zero. The Ky test must come before the formula: Ky 0
            // gives le 0, RB 0 and an infinite FbE, and the stability equation would then produce
            // NaN.
            if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 1)
                cLx = 1;
            else if (_columnModel.Geometry.Ky == 0)
            {
                cLx = 1;
            }
            else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth > 1)
            {
                var fBE = GetFbEx();
                // Beam stability equation with 1.9 = 2 × 0.95. Example: FbE/Fb*x = 2 gives 1.5789
                // − sqrt(2.4930 − 2.1053) ≈ 0.956. GetFPrimeBxAsterisk is recomputed three times
                // here.
                cLx = ((1 + fBE / GetFPrimeBxAsterisk()) / 1.9) - (Math.Sqrt(
                    Math.Pow((1 + fBE / GetFPrimeBxAsterisk()) / 1.9, 2) -
                    (fBE / GetFPrimeBxAsterisk() / 0.95)));
            }
            else
            {
                cLx = 1;
            }
            return cLx;
        }

        //Step 12: Volume factor Cv
        public double GetCv()
        {
            return GetChapter5FactorValue(Ch5DesignItems.cv);
        }

        public double GetFcE()
        {
            // Reads the overall SlendernessRatio already stored in OutputVariables, so that value
            // must be filled in before this runs; only "me" skips the ×1000 step.
            var eMinPrime = GetEPrimeMin();

            // FcE intermediate variable
            var val = .822 * eMinPrime / Math.Pow(_columnModel.OutputVariables.SlendernessRatio, 2);

            if (_columnModel.UnitsVariables.Units != "me")
            {
                val *= 1000;
            }
            return val;
        }

        //Step 11: Column stability factor Cp
        //Section 3.7.1, Eq. 3.7-1
        public double GetCp()
        {
            var fCAsteriks = GetFcAsterisk();
            //if both Kx and Ky equal zero, skip any of these calculations
            double cp;
            var c = 0.9;
            // Cp is 1 only when both Kx and Ky are zero; with one of them nonzero the full
            // equation runs with c = 0.9. Example: FcE/Fc* = 1 gives 1.1111 − sqrt(1.2346 −
            // 1.1111) ≈ 0.760.
            if (_columnModel.Geometry.Kx == 0 && _columnModel.Geometry.Ky == 0)
            {
                cp = 1;
            }
            else
            {
                var fcE = GetFcE();
                cp = ((1 + fcE / fCAsteriks) / (2 * c)) - (Math.Sqrt(
                    Math.Pow((1 + fcE / fCAsteriks) / (2 * c), 2) -
                    ((fcE / fCAsteriks) / c)));
            }
            return cp;
        }

        //Compute all appropriate adjusted design values
        //Section 4.4
        public double GetFPrimeBx()
        {
            // The x-axis value takes the lesser of CL and Cv, since they are not applied together,
            // and carries no flat use factor.
            return _columnModel.Materials.Fbx_5B * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() *
                   Math.Min(GetCLx(), GetCv()) *
                   1 * GetCc() * GetCI();

        }
        public double GetFPrimeBy()
        {
            double fPb1;
            // Picks the weak-axis bending value from the lamination string; any value other than
            // "2 Lams" or "3 Lams" uses the 4-lam value.
            if (_columnModel.Geometry.Laminations == "2 Lams")
                fPb1 = _columnModel.Materials.Fby2Lam;
            else if (_columnModel.Geometry.Laminations == "3 Lams")
                fPb1 = _columnModel.Materials.Fby3Lam;
            else
                fPb1 = _columnModel.Materials.Fby4Lam;
            // CL = 1.0: weak-axis bending has no lateral-torsional buckling.
            return fPb1 * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() *
                   Math.Min(1.0, GetCv()) *
                   GetCfu() * GetCc() *
                   GetCI();
        }
        public double GetFPrimeBxAsterisk()
        {
            // Fb*x is Fb'x without CL and Cv; GetCLx uses it as the reference for the FbE ratio,
            // and Get3_9_1 divides by it.
            return _columnModel.Materials.Fbx_5B * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * GetCc() *
                   GetCI();
        }

        public double GetFPrimeByAsterisk()
        {
            // The strings compared here are those of GetFPrimeBy. Both methods take the 4-lam
            // value for anything unmatched.
            double fPb1;
            if (_columnModel.Geometry.Laminations == "2 Lams")
                fPb1 = _columnModel.Materials.Fby2Lam;
            else if (_columnModel.Geometry.Laminations == "3 Lams")
                fPb1 = _columnModel.Materials.Fby3Lam;
            else
                fPb1 = _columnModel.Materials.Fby4Lam;
            // Unlike GetFPrimeBy, Cv enters directly here, not through Math.Min with 1.0.
            return fPb1 * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * GetCv() * 
                GetCfu() * GetCc() * GetCI();
        }
        public double GetFPrimeT()
        {
            // Tension uses only Cd, Cm and the second temperature factor.
            return _columnModel.Materials.Ft_5B * GetCd() * GetCmForFt() * GetCtForFt_E_Emin();
        }
        public double GetFPrimeVx()
        {
            // Shear parallel to x uses Cvr from the Chapter 5 outputs; the y version differs only
            // in its reference value.
            return _columnModel.Materials.Fvx_5B * GetCd() * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp() * GetCvr();
        }
        public double GetFPrimeVy()
        {
            return _columnModel.Materials.Fvy_5B * GetCd() * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp() * GetCvr();
        }
        public double GetFPrimeC()
        {
            // Only the exact string "4 or more" selects Fc4Lam; every other value, including "3
            // Lams", uses Fc2Lam.
            if (_columnModel.Geometry.Laminations == "4 or more")
                Fc = _columnModel.Materials.Fc4Lam;
            else
                Fc = _columnModel.Materials.Fc2Lam;
            // GetCp calls GetFcAsterisk, which writes the same value to Fc again before Cp is
            // multiplied in.
            return Fc * GetCd() * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp() * GetCp();
        }
        public double GetFcAsterisk()
        {
            if (_columnModel.Geometry.Laminations == "4 or more")
                Fc = _columnModel.Materials.Fc4Lam;
            else
                Fc = _columnModel.Materials.Fc2Lam;
            return Fc * GetCd() * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp();
        }
        public double GetFPrimeCPerpen()
        {
            //Fcp
            return _columnModel.Materials.FcPerpen_5B * GetCmForFcPerpen() * GetCtForFb_Fv_Fc_FcPerp() * GetCb();
        }
        public double GetEPrime()
        {
            //E'
            return _columnModel.Materials.Eaxial * GetCmForE_Emin() * GetCtForFt_E_Emin();
        }
        public double GetEPrimeMin()
        {
            //Emin'
            return _columnModel.Materials.EaxialMin * GetCmForE_Emin() * GetCtForFt_E_Emin();
        }
        //Get FcE for 3.9-4
        public double GetFcE1()
        {
            //FcE = .822 * Emin / (Lex/d)^2
            var eMinPrime = GetEPrimeMin();

            double fcE;
            var val = .822 * eMinPrime / Math.Pow(_columnModel.OutputVariables.SlendernessRatio_X, 2);

            if (_columnModel.UnitsVariables.Units != "me")
            {
                //FcE is supposed to be in psi
                //FcE = .822 * Emin / (Lex/d)^2 * 1000
                val *= 1000;
            }
            // At or below 0.01 the result is +Infinity, so fc/FcE1 becomes 0 in the interaction
            // checks; val is still computed, and may itself be infinite, but is then discarded.
            if (_columnModel.OutputVariables.SlendernessRatio_X > .01)
            {
                fcE = val;
            }
            else
            {
                fcE = double.PositiveInfinity;
            }
            return fcE;
        }
        //Get FcE for 3.9-4
        public double GetFcE2()
        {
            //FcE = .822 * Emin / (Ley/d)^2
            var eMinPrime = GetEPrimeMin();
            double fcE;
            var val = .822 * eMinPrime / Math.Pow(_columnModel.OutputVariables.SlendernessRatio_Y, 2);

            if (_columnModel.UnitsVariables.Units != "me")
                //FcE is supposed to be in psi
                //FcE = .822 * Emin / (Ley/d)^2 * 1000
                val *= 1000;
            // Same 0.01 cutoff as GetFcE1, applied to the y-axis slenderness ratio.
            if (_columnModel.OutputVariables.SlendernessRatio_Y > .01)
            {
                fcE = val;
            }
            else
            {
                fcE = double.PositiveInfinity;
            }
            return fcE;
        }

        //Get FbE for 3.9-3, 3.9-4
        public double GetFbE()
        {
            var rBX = GetRBx();
            var eMinPrime = GetEPrimeMin();
            double fBE1;
            var val1 = 1.20 * eMinPrime / Math.Pow(rBX, 2);

            if (_columnModel.UnitsVariables.Units != "me")
                //FbE is supposed to be in psi
                //FbE = 1.2*Emin / Sb^2 * 1000
                val1 *= 1000;
            // RB at or below 0.01, for example with Ky zero, gives an infinite FbE, so (fbx/FbE)²
            // becomes 0.
            if (rBX > .01)
                fBE1 = val1;
            else
                fBE1 = double.PositiveInfinity;
            return fBE1;
        }

        public double Get3_9_1(int step)
        {
            //ft/Ft + fb/Fb <= 1.0
            var index = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
            var ft = _columnModel.OutputVariables.ft[index,step];
            var fbx = _columnModel.OutputVariables.fbx[index, step];
            var fpt = GetFPrimeT();
            var fbxp = GetFPrimeBxAsterisk();

            // Only the "si" setting divides the allowables by 10 before comparing them with the
            // stored stresses; "me" and "us" compare them unchanged.
            if (_columnModel.UnitsVariables.Units == "si")
            {
                fpt = fpt / 10.0;
                fbxp = fbxp / 10.0;
            }

            // Example: ft 500, Ft' 1000, fbx 600, Fb*x 2000 gives 0.5 + 0.3 = 0.8.
            return (ft / fpt) + (fbx / fbxp);
        }
        public double Get3_9_2(int step)
        {
            //((fb - ft)/Fbx)^2 <= 1.0
            var index = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
            var ft = _columnModel.OutputVariables.ft[index, step];
            var fbx = _columnModel.OutputVariables.fbx[index, step];
            var fBX = GetFPrimeBx();

            if (_columnModel.UnitsVariables.Units == "si") fBX = fBX / 10.0;

            //(fb - ft)/Fbx <= 1
            return (fbx - ft) / fBX;
        }

        public double Get3_9_3(int step)
        {
            //(fc/Fx')^2 + (fbx/Fbx')*(1 / (1 - fc/FcEx) + (fby/Fby') * 1 / (1 - fc/FcEy - (fbx/FbE)^2) ) <= 1
            var index = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
            var fbx = _columnModel.OutputVariables.fbx[index, step];
            var fby = _columnModel.OutputVariables.fby[index, step];

            var fBX = GetFPrimeBx();
            var fBY = GetFPrimeBy();

            var fcE1 = GetFcE1();
            var fcE2 = GetFcE2();
            var fbe = GetFbE();

            var fc = _columnModel.OutputVariables.fc[index, step];
            var fpc = GetFPrimeC();

            if (_columnModel.UnitsVariables.Units == "si")
            {
                fBX = fBX / 10.0;
                fBY = fBY / 10.0;
                fpc = fpc / 10.0;
                fcE1 = fcE1 / 10.0;
                fcE2 = fcE2 / 10.0;
                fbe = fbe / 10.0;
            }

            //math.pow(fc/Fx',2) + (fbx/Fbxp * 1/(1-fc/FcEx)) + (fby/Fby' / (1-fc/FcEy-(fbx/FbE)^2)) <= 1
            var p1 = Math.Pow(fc / fpc, 2);
            var p2 = 1 - (fc / fcE1);
            var p3 = 1 - (fc / fcE2) - Math.Pow(fbx / fbe, 2);

            // Each bending term is divided by its own amplifier, x against FcE1 and y against
            // FcE2 less (fbx/FbE)^2.
            return p1 + (fbx / fBX / p2) + (fby / fBY / p3);
        }
        public double Get3_9_4(int step)
        {
            //(fc/FcE2) + (fbx/FbE)^2 <= 1.0
            var index = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
            var fbx = _columnModel.OutputVariables.fbx[index, step];
            var fc = _columnModel.OutputVariables.fc[index, step];
            var fcE2 = GetFcE2();
            var fbe = GetFbE();

            if (_columnModel.UnitsVariables.Units == "si")
            {
                fcE2 = fcE2 / 10.0;
                fbe = fbe / 10.0;
            }

            // Example: fc 300, FcE2 1500, fbx 1000, FbE 2000 gives 0.2 + 0.25 = 0.45.
            return (fc / fcE2) + Math.Pow(fbx / fbe, 2);
        }
        public double Get3_9_FcE1(int step)
        {
            //fc / FcEx
            var index = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
            var fc = _columnModel.OutputVariables.fc[index, step];
            var fcE1 = GetFcE1();

            if (_columnModel.UnitsVariables.Units == "si")
                fcE1 = fcE1 / 10.0;

            // Ratio inside the x-axis amplifier of 3.9-3; it is 0 when the x slenderness ratio is
            // at or below 0.01.
            return fc / fcE1;
        }
        public double Get3_9_FcE2(int step)
        {
            var index = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
            var fc = _columnModel.OutputVariables.fc[index, step];
            var fcE2 = GetFcE2();

            if (_columnModel.UnitsVariables.Units == "si")
                fcE2 = fcE2 / 10.0;

            // Same ratio for the y axis, using FcE2 and the same cutoff.
            return fc / fcE2;
        }
        public double Get3_9_FbE(int step)
        {
            var index = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
            var fbx = _columnModel.OutputVariables.fbx[index, step];
            var fbe = GetFbE();

            if (_columnModel.UnitsVariables.Units == "si")
                fbe = fbe / 10.0;

            // NDS Eq. 3.9-3 condition: fb1 (fbx) / FbE < 1.0.
            return fbx / fbe;
        }
    }
}
