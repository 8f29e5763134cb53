/*
 * Computes LRFD-adjusted design values and interaction ratios for a glulam column under one load
 * combination. Each factor getter either reads a chapter 2 or chapter 5 entry from the model's
 * WoodDesignOutputs tables, keyed by span 1 and Combo, or derives the factor from ColumnModel
 * geometry, materials and unit settings. The adjusted values (F'b, F't, F'v, F'c, E'min and so on)
 * multiply a base material value by those factors. The Get3_9_* checks divide stresses stored in
 * OutputVariables by these values. Nothing is cached, so every call recomputes its whole chain of
 * factors from the current model state. Combo must be set before any table-backed getter or check
 * is called.
 */
using System;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace ColumnManager.Models.Factors
{
    public class GlulamLRFDfactors
    {
        /// <summary>
        /// Supplies geometry, materials, unit settings, the design-output tables and the stress
        /// arrays. Because no result is cached, changes to this model show up in the next call.
        /// </summary>
        private readonly ColumnModel _columnModel;
        /// <summary>
        /// Keys both the table lookups and the row search in CombinationsVariables.Combo. If the
        /// value is not in that array, Array.IndexOf returns -1 and the 2-D array reads in the
        /// Get3_9_* checks throw IndexOutOfRangeException.
        /// </summary>
        public string Combo { get; set; }
        /// <summary>
        /// Every table lookup in this class uses span 1.
        /// </summary>
        private readonly int _spanNum = 1;


        public GlulamLRFDfactors(ColumnModel columnModel)
        {
            _columnModel = columnModel;
        }

        /// <summary>
        /// returnCh2 gives a collection indexed by design item for span 1 and Combo, and the
        /// entry's unitVal is cast to UnitLess. An entry holding another unit type throws
        /// InvalidCastException.
        /// </summary>
        private double GetChapter2FactorValue(Ch2DesignItems ch2DesignItem)
        {
            return ((UnitLess)_columnModel.WoodDesignOutputs.returnCh2(_columnModel.WoodDesignOutputs.Ch2, _spanNum, Combo)[ch2DesignItem].unitVal).val;
        }

        private double GetChapter5FactorValue(Ch5DesignItems ch5DesignItem)
        {
            return ((UnitLess)_columnModel.WoodDesignOutputs.returnCh5(_columnModel.WoodDesignOutputs.Ch5, _spanNum, Combo)[ch5DesignItem].unitVal).val;
        }

        /// <summary>
        /// Reads the numeric field of a Stress whose name is stored in stressUnitString, using
        /// reflection. A null unit string falls back to the "psi" field. A string that names no
        /// field makes GetField return null, so GetValue throws.
        /// </summary>
        private double GetValueFromStress(Ch5DesignItems ch5DesignItem)
        {
            var value = (Stress)_columnModel.WoodDesignOutputs.returnCh5(_columnModel.WoodDesignOutputs.Ch5, _spanNum, Combo)[ch5DesignItem].unitVal;
            return Convert.ToDouble((value.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(value.stressUnitString)).GetValue(value));
        }

        /// <summary>
        /// Same reflection lookup as for stress, with "ksi" as the field used when no unit string
        /// is stored.
        /// </summary>
        private double GetValueFromModulusOfElasticity(Ch5DesignItems ch5DesignItem)
        {
            var value = (ModulusOfElasticity)_columnModel.WoodDesignOutputs.returnCh5(_columnModel.WoodDesignOutputs.Ch5, _spanNum, Combo)[ch5DesignItem].unitVal;
            return Convert.ToDouble((value.modulusOfElasticityUnitString == null ? typeof(ModulusOfElasticity).GetField("ksi") : typeof(ModulusOfElasticity).GetField(value.modulusOfElasticityUnitString)).GetValue(value));
        }

        /// <summary>
        /// Same reflection lookup, with "feet" as the field used when no unit string is stored.
        /// </summary>
        private double GetValueFromLength(Ch5DesignItems ch5DesignItem)
        {
            var value = (Length)_columnModel.WoodDesignOutputs.returnCh5(_columnModel.WoodDesignOutputs.Ch5, _spanNum, Combo)[ch5DesignItem].unitVal;
            return Convert.ToDouble((value.lengthUnitString == null ? typeof(Length).GetField("feet") : typeof(Length).GetField(value.lengthUnitString)).GetValue(value));
        }

        #region NDS Chapter 2
        /// <summary>
        /// This one Ct value is shared by bending, shear, compression and compression perpendicular
        /// to grain.
        /// </summary>
        public double GetCtForFb_Fv_Fc_FcPerp()
        {
            return GetChapter2FactorValue(Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp);
        }

        public double GetCtForFt_E_Emin()
        {
            return GetChapter2FactorValue(Ch2DesignItems.ct_Ft_E_Emin);
        }

        /// <summary>
        /// GetFPrimeBx, GetFPrimeBy and their asterisk forms do not call this getter. They use
        /// their own literal kf of 2.54.
        /// </summary>
        public double GetKfForFb()
        {
            return GetChapter2FactorValue(Ch2DesignItems.kf_Fb);
        }

        public double GetKfForFt()
        {
            // The tension format-conversion factor 2.7 and resistance factor 0.8 are fixed here,
            // not read from chapter 2.
            return 2.7;
        }
        /// <summary>
        /// One table key serves shear, radial tension and the other items named in it. GetFPrimeVx
        /// and GetFPrimeVy use the literal 2.88 instead of calling this.
        /// </summary>
        public double GetKfForFv()
        {
            return GetChapter2FactorValue(Ch2DesignItems.kf_Fv_Frt_Fs);
        }

        /// <summary>
        /// Fixed compression format-conversion factor, used by GetFPrimeC and GetFcAsterisk.
        /// </summary>
        public double GetKfForFc()
        {
            return 2.4;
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
            return 0.8;
        }

        public double GetPhiForFv()
        {
            return GetChapter2FactorValue(Ch2DesignItems.phi_Fv_Frt_Fs);
        }

        /// <summary>
        /// Fixed compression resistance factor, paired with the 2.4 kf above in F'c and Fc*.
        /// </summary>
        public double GetPhiForFc()
        {
            return 0.9;
        }

        public double GetPhiForEmin()
        {
            return GetChapter2FactorValue(Ch2DesignItems.phi_Emin);
        }
        #endregion

        #region NDS Chapter 5
        /// <summary>
        /// The chapter 5 getters below all read UnitLess entries for span 1 and the current Combo.
        /// </summary>
        public double GetCc()
        {
            return GetChapter5FactorValue(Ch5DesignItems.cc);
        }

        public double GetCI()
        {
            return GetChapter5FactorValue(Ch5DesignItems.ci);
        }

        /// <summary>
        /// Flat-use factor (12/b)^(1/9) when the width b is under 12 in. Worked example: width 6
        /// gives 2^(0.111) ≈ 1.080. The exponent comes from float literals, so it is the
        /// single-precision 1/9. Any Units value other than "us" takes the 30.48 threshold, which
        /// treats the width as centimetres. A width at or above the threshold gives 1.0.
        /// </summary>
        public double GetCfu()
        {
            double value;
            if (_columnModel.UnitsVariables.Units == "us" && _columnModel.Geometry.ColumnWidth < 12.0)
                value = Math.Pow(12.0 / _columnModel.Geometry.ColumnWidth, 1f / 9f);
            else if (_columnModel.UnitsVariables.Units != "us" && _columnModel.Geometry.ColumnWidth < 30.48)
                value = Math.Pow(30.48 / _columnModel.Geometry.ColumnWidth, 1f / 9f);
            else
                value = 1.0;

            return value;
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

        /// <summary>
        /// Bearing-area factor, with ColumnLength taken as the bearing length. InchDivider scales
        /// the inch constants into model length units. A length under 6 in gives (lb + 0.375
        /// in)/lb. Worked example with InchDivider 1: lb = 3 gives 3.375/3 = 1.125. A length of 6
        /// in or more gives 1.0.
        /// </summary>
        public double GetCb()
        {
            var bearingMinimum = 6.0 * _columnModel.UnitsVariables.InchDivider;
            return _columnModel.Geometry.ColumnLength >= bearingMinimum ? 1.0 : 
                (_columnModel.Geometry.ColumnLength + 0.375 * _columnModel.UnitsVariables.InchDivider) / _columnModel.Geometry.ColumnLength;
        }

        /// <summary>
        /// Effective bending length from lu = Ky × ColumnLength × UnitDivider, chosen by lu/d with
        /// d = ColumnHeight. Below 7 it is 2.06·lu. From 7 to 14 inclusive it is 1.63·lu + 3d.
        /// Above 14 it is 1.84·lu. Worked example: lu = 100 and d = 10 give a ratio of 10, so le =
        /// 163 + 30 = 193.
        /// </summary>
        public double GetLex()
        {
            var lU = _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength * _columnModel.UnitsVariables.UnitDivider;
            
            double value;
            if (lU / _columnModel.Geometry.ColumnHeight < 7.0)
                value = 2.06 * lU;
            else if (lU / _columnModel.Geometry.ColumnHeight <= 14.0)
                value = 1.63 * lU + 3 * _columnModel.Geometry.ColumnHeight;
            else
                value = 1.84 * lU;

            return value;
        }

        /// <summary>
        /// Beam slenderness RB = √(le·d/b²). Worked example: le = 193, d = 10 and b = 5 give √77.2
        /// ≈ 8.79.
        /// </summary>
        public double GetRBx()
        {
            return Math.Sqrt(GetLex() * _columnModel.Geometry.ColumnHeight / 
                             Math.Pow(_columnModel.Geometry.ColumnWidth, 2));
        }

        /// <summary>
        /// 1.2·E'min/RB², multiplied by 1000 for every Units value except "me". GetFbE gives the
        /// same value but returns +∞ for RB ≤ 0.01, and this method has no such guard.
        /// </summary>
        public double GetFbEx()
        {
            double fbE;
            var RBx = GetRBx();
            if (_columnModel.UnitsVariables.Units == "me")
                fbE = 1.2 * GetEPrimeMin() / Math.Pow(RBx, 2);
            else
                fbE = 1.2 * GetEPrimeMin() * 1000 / Math.Pow(RBx, 2);
            return fbE;
        }

        /// <summary>
        /// Beam stability factor. It is 1.0 when depth does not exceed width or when Ky is 0.
        /// Otherwise it is computed from the ratio FbEx/Fb*x with the glulam constants 1.9 and
        /// 0.95. Worked example: a ratio of 1 gives 1.0526 − √(1.1080 − 1.0526) ≈ 0.817. It calls
        /// GetFPrimeBxAsterisk, which carries no CL, so the calls do not loop back here.
        /// </summary>
        public double GetCLx()
        {
            double value;
            if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 1.0)
                value = 1.0;
            else if (_columnModel.Geometry.Ky == 0)
                value = 1.0;
            else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth > 1.0)
            {
                var FbEx = GetFbEx();
                var FbxA = GetFPrimeBxAsterisk();
                value = ((1 + FbEx / FbxA) / 1.9) - Math.Sqrt(Math.Pow(((1 + FbEx / FbxA) / 1.9), 2) - (FbEx / FbxA / 0.95));
            }
            else
                value = 1;

            return value;
        }

        public double GetCv()
        {
            return GetChapter5FactorValue(Ch5DesignItems.cv);
        }
        
        /// <summary>
        /// Column buckling value 0.822·E'min/(le/d)² using the single SlendernessRatio, multiplied
        /// by 1000 for every Units value except "me". Unlike GetFcE1 and GetFcE2, it has no
        /// small-ratio guard.
        /// </summary>
        public double GetFcE()
        {
            var value = 0.822 * GetEPrimeMin() / Math.Pow(_columnModel.OutputVariables.SlendernessRatio, 2);
            if (_columnModel.UnitsVariables.Units != "me")
                value *= 1000.0;

            return value;
        }

        /// <summary>
        /// Column stability factor with c = 0.9. It is 1.0 only when both Kx and Ky are exactly 0.
        /// Worked example: FcE/Fc* = 1 gives 1.1111 − √(1.2346 − 1.1111) ≈ 0.760. Fc* is computed
        /// before the branch, even when the branch does not use it.
        /// </summary>
        public double GetCp()
        {
            var FcA = GetFcAsterisk();
            double value;
            var c = 0.9;
            if (_columnModel.Geometry.Kx == 0.0 && _columnModel.Geometry.Ky == 0.0)
            {
                value = 1.0;
            }
            else
            {
                var FcE = GetFcE();
                value = (1 + FcE / FcA) / (2 * c) -
                             Math.Sqrt(Math.Pow((1 + FcE / FcA) / (2 * c), 2) - FcE / FcA / c);
            }
            
            return value;
        }

        /// <summary>
        /// One call evaluates GetCLx, which in turn evaluates FbEx, E'min and Fb*x, so the chapter
        /// 2 and 5 tables are read many times per result.
        /// </summary>
        public double GetFPrimeBx()
        {
            var kf = 2.54;
            var phi = 0.85;
            // Fb'x takes the smaller of CL and Cv rather than their product, and it carries no
            // Cfu. kf 2.54 and phi 0.85 are the format-conversion and resistance factors for
            // bending.
            return _columnModel.Materials.Fbx_5B * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * Math.Min(GetCLx(), GetCv()) * 1
                * GetCc() * GetCI() * kf * phi * GetLambda();
        }

        /// <summary>
        /// Cv is capped at 1.0 through Math.Min, which stands in for the CL-versus-Cv choice made
        /// for Fb'x.
        /// </summary>
        public double GetFPrimeBy()
        {
            var kf = 2.54;
            var phi = 0.85;
            double Fb;
            if (_columnModel.Geometry.Laminations == "2 Lams")
                Fb = _columnModel.Materials.Fby2Lam;
            else if (_columnModel.Geometry.Laminations == "3 Lams")
                Fb = _columnModel.Materials.Fby3Lam;
            else
                Fb = _columnModel.Materials.Fby4Lam;

            // Unlike Fb'x, Fb'y includes Cfu. The lamination text must match "2 Lams" or "3 Lams"
            // exactly. Any other text falls through to the 4-lam value. CL = 1.0: weak-axis bending
            // has no lateral-torsional buckling.
            return Fb * GetCmForFb()
                   * GetCtForFb_Fv_Fc_FcPerp()
                   * Math.Min(1.0, GetCv())
                   * GetCfu()
                   * GetCc()
                   * GetCI()
                   * kf * phi * GetLambda();
        }

        /// <summary>
        /// Fb*x is Fb'x without CL or Cv. GetCLx uses it as its reference value, and Get3_9_1
        /// divides by it.
        /// </summary>
        public double GetFPrimeBxAsterisk()
        {
            var kf = 2.54;
            var phi = 0.85;
            return _columnModel.Materials.Fbx_5B * GetCmForFb()
                   * GetCtForFb_Fv_Fc_FcPerp()
                    * GetCc()
                   * GetCI()
                   * kf * phi * GetLambda();
        }

        /// <summary>
        /// Unlike GetFPrimeBy, Cv enters here uncapped.
        /// </summary>
        public double GetFPrimeByAsterisk()
        {
            var kf = 2.54;
            var phi = 0.85;
            double Fb;
            // Matches "2 Lams" and "3 Lams", the same strings as GetFPrimeBy, so the same
            // Laminations value picks the same Fby value in the two methods.
            if (_columnModel.Geometry.Laminations == "2 Lams")
                Fb = _columnModel.Materials.Fby2Lam;
            else if (_columnModel.Geometry.Laminations == "3 Lams")
                Fb = _columnModel.Materials.Fby3Lam;
            else
                Fb = _columnModel.Materials.Fby4Lam;

            return Fb * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp()
                   * GetCv()
                   * GetCfu()
                   * GetCc()
                   * GetCI()
                   * kf * phi * GetLambda();
        }

        /// <summary>
        /// F't = Ft × CM × Ct × 2.7 × 0.8 × λ. Kf and φ come from the fixed getters, not the
        /// chapter 2 table.
        /// </summary>
        public double GetFPrimeT()
        {
            var kf = GetKfForFt();
            var phi = GetPhiForFt();
            return _columnModel.Materials.Ft_5B * GetCmForFt() * GetCtForFt_E_Emin()
                   * kf * phi * GetLambda();
        }

        /// <summary>
        /// The shear kf 2.88 and φ 0.75 are literals here, and Cvr is the only chapter 5 reduction
        /// besides CM.
        /// </summary>
        public double GetFPrimeVx()
        {
            var kf = 2.88;
            var phi = 0.75;
            return _columnModel.Materials.Fvx_5B * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp() * GetCvr()
                   * kf * phi * GetLambda();
        }

        public double GetFPrimeVy()
        {
            var kf = 2.88;
            var phi = 0.75;
            return _columnModel.Materials.Fvy_5B * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp() * GetCvr()
                   * kf * phi * GetLambda();
        }

        /// <summary>
        /// Only the exact text "4 or more" selects Fc4Lam, and anything else gives Fc2Lam. These
        /// are not the strings the bending methods test. For example, "3 Lams" gives Fc2Lam but
        /// Fby3Lam, and "4 or more" gives Fc4Lam but falls through to Fby4Lam.
        /// </summary>
        public double GetFPrimeC()
        {
            var kf = GetKfForFc();
            var phi = GetPhiForFc();
            double Fc;
            if (_columnModel.Geometry.Laminations == "4 or more")
                Fc = _columnModel.Materials.Fc4Lam;
            else
                Fc = _columnModel.Materials.Fc2Lam;

            return Fc * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp() * GetCp()
                   * kf * phi * GetLambda();
        }
        
        /// <summary>
        /// Fc* is F'c without Cp. GetCp uses it as the reference for FcE/Fc*, so it must not depend
        /// on Cp.
        /// </summary>
        public double GetFcAsterisk()
        {
            var kf = GetKfForFc();
            var phi = GetPhiForFc();
            double value;
            if (_columnModel.Geometry.Laminations == "4 or more")
                value = _columnModel.Materials.Fc4Lam;
            else
                value = _columnModel.Materials.Fc2Lam;

            return value * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp()
                   * kf * phi * GetLambda();
        }

        /// <summary>
        /// F'c⊥ = Fc⊥ × CM × Ct × Cb × 1.67 × 0.9, with no λ term.
        /// </summary>
        public double GetFPrimeCPerpen()
        {
            var kf = 1.67;
            var phi = 0.9;
            return _columnModel.Materials.FcPerpen_5B * GetCmForFcPerpen() * GetCtForFb_Fv_Fc_FcPerp() * GetCb()
                   * kf * phi;
        }

        /// <summary>
        /// E' applies only CM and Ct, with no format-conversion or resistance factor.
        /// </summary>
        public double GetEPrime()
        {
            
            return _columnModel.Materials.Eaxial * GetCmForE_Emin() * GetCtForFt_E_Emin();
        }

        /// <summary>
        /// E'min with kf 1.76 and φ 0.85. Every buckling value in this class (FbEx, FcE, FcE1,
        /// FcE2, FbE) scales from it.
        /// </summary>
        public double GetEPrimeMin()
        {
            var kf = 1.76;
            var phi = 0.85;
            return _columnModel.Materials.EaxialMin * GetCmForE_Emin() * GetCtForFt_E_Emin()
                     * kf * phi;
        }

        /// <summary>
        /// Uses SlendernessRatio_X. A ratio of 0.01 or less returns +∞, which makes fc/FcE1 zero,
        /// so the strong-axis amplifier in Get3_9_3 becomes 1.
        /// </summary>
        public double GetFcE1()
        {
            var eMinPrime = GetEPrimeMin();

            var value = 0.822 * eMinPrime /
                        Math.Pow(_columnModel.OutputVariables.SlendernessRatio_X, 2);

            if (_columnModel.UnitsVariables.Units != "me")
                value *= 1000.0;
            return _columnModel.OutputVariables.SlendernessRatio_X > 0.01 ? value : double.PositiveInfinity;
        }

        /// <summary>
        /// Same as GetFcE1 for SlendernessRatio_Y. A ratio of 0.01 or less returns +∞, and the
        /// weak-axis terms in Get3_9_3 and Get3_9_4 then lose their fc part.
        /// </summary>
        public double GetFcE2()
        {
            var eMinPrime = GetEPrimeMin();

            var value = 0.822 * eMinPrime /
                        Math.Pow(_columnModel.OutputVariables.SlendernessRatio_Y, 2);

            if (_columnModel.UnitsVariables.Units != "me")
                value *= 1000.0;
            return _columnModel.OutputVariables.SlendernessRatio_Y > 0.01 ? value : double.PositiveInfinity;
        }

        /// <summary>
        /// A guarded form of GetFbEx. An RB of 0.01 or less returns +∞, so (fbx/FbE)² drops to 0.
        /// </summary>
        public double GetFbE()
        {
            var rBxTemp = GetRBx();
            var eMinPrime = GetEPrimeMin();

            var value = 1.2 * eMinPrime / Math.Pow(rBxTemp, 2);
            if (_columnModel.UnitsVariables.Units != "me")
                value *= 1000.0;
            return rBxTemp > 0.01 ? value : double.PositiveInfinity;
        }

        /// <summary>
        /// Checking step i fbPrimeBx
        /// </summary>
        /// <param name="step"></param>
        /// <returns></returns>
        public double Get3_9_1(int step)
        {
            var j = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
            var ftTemp = _columnModel.OutputVariables.ft[j, step];
            var fbxTemp = _columnModel.OutputVariables.fbx[j, step];

            var ftAllowTemp = GetFPrimeT();
            var fbxAllowTemp = GetFPrimeBxAsterisk();

            return ftTemp / ftAllowTemp + fbxTemp / fbxAllowTemp;
        }

        /// <summary>
        /// Checking step j fbPrimeBx
        /// </summary>
        /// <param name="step"></param>
        /// <returns></returns>
        public double Get3_9_2(int step)
        {
            var j = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
            var ftTemp = _columnModel.OutputVariables.ft[j, step];
            var fbxTemp = _columnModel.OutputVariables.fbx[j, step];

            var fbxPrimeTemp = GetFPrimeBx();


            return (fbxTemp - ftTemp) / fbxPrimeTemp;
        }

        /// <summary>
        /// Checking step k fbPrimeBx
        /// </summary>
        /// <param name="step"></param>
        /// <returns></returns>
        public double Get3_9_3(int step)
        {
            var j = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
            var fbxTemp = _columnModel.OutputVariables.fbx[j, step];
            var fbyTemp = _columnModel.OutputVariables.fby[j, step];

            var fbxPrimeTemp = GetFPrimeBx();
            var fbyPrimeTemp = GetFPrimeBy();

            var fcE1Temp = GetFcE1();
            var fcE2Temp = GetFcE2();
            var fbeTemp = GetFbE();

            var fcTemp = _columnModel.OutputVariables.fc[j, step];
            var fcPrime = GetFPrimeC();

            // Combined compression and biaxial bending: (fc/F'c)² + fbx/(Fb'x·(1 − fc/FcE1)) +
            // fby/(Fb'y·(1 − fc/FcE2 − (fbx/FbE)²)). Example: fc/F'c = 0.5, fc/FcE1 = 0.2, fbx/Fb'x
            // = 0.3, fby = 0 gives 0.25 + 0.375 = 0.625. The amplifiers become undefined or
            // negative once fc reaches FcE.
            var value1 = Math.Pow(fcTemp / fcPrime, 2);
            var value2 = 1 - (fcTemp / fcE1Temp);
            var value3 = 1 - (fcTemp / fcE2Temp) - Math.Pow(fbxTemp / fbeTemp, 2);


            return value1 + fbxTemp / fbxPrimeTemp / value2 +
                   fbyTemp / fbyPrimeTemp / value3;
        }

        /// <summary>
        /// Checking step y fcPrime
        /// </summary>
        /// <param name="step"></param>
        /// <returns></returns>
        public double Get3_9_4(int step)
        {
            var j = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
            var fbxTemp = _columnModel.OutputVariables.fbx[j, step];
            var fcTemp = _columnModel.OutputVariables.fc[j, step];

            var fcE2Temp = GetFcE2();
            var fbeTemp = GetFbE();


            return fcTemp / fcE2Temp + Math.Pow(fbxTemp / fbeTemp, 2);
        }

        /// <summary>
        /// Strong-axis ratio fc/FcE1. When GetFcE1 returns +∞ for a tiny slenderness, the ratio is
        /// 0.
        /// </summary>
        public double Get3_9_FcE1(int step)
        {
            var j = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
            var fcTemp = _columnModel.OutputVariables.fc[j, step];

            var fcE1Temp = GetFcE1();


            return fcTemp / fcE1Temp;
        }

        /// <summary>
        /// Weak-axis ratio fc/FcE2. It is 0 when GetFcE2 returns +∞.
        /// </summary>
        public double Get3_9_FcE2(int step)
        {
            var j = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
            var fcTemp = _columnModel.OutputVariables.fc[j, step];
            var fcE2Temp = GetFcE2();


            return fcTemp / fcE2Temp;
        }

        /// <summary>
        /// Ratio fbx/FbE, unsquared, whereas Get3_9_3 and Get3_9_4 square it. It is 0 when GetFbE
        /// returns +∞.
        /// </summary>
        public double Get3_9_FbE(int step)
        {
            var j = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
            var fbxTemp = _columnModel.OutputVariables.fbx[j, step];

            var fbeTemp = GetFbE();


            return fbxTemp / fbeTemp;
        }
        #endregion
    }
}
