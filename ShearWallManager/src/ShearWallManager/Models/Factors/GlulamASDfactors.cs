/*
 * Computes adjusted design values and interaction ratios for a glulam stud under the NDS allowable
 * stress method, reading geometry, materials and units from a shared ShearWallModel. Base factors
 * come from the model's WoodDesignOutputs chapter 2 and chapter 5 tables for span 1 and the
 * current Combo, so Combo must be set before any getter runs. Adjusted values such as F'bx, F'c
 * and E'min multiply a material value by those factors. The stability factors CLx and CP compare a
 * critical value against a starred value that leaves the stability factor out. The Get3_9 methods
 * read computed stresses for Combo and a step from OutputVariables and divide them by these
 * adjusted values.
 */
using System;
using System.Linq;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace ShearWallManager.Models.Factors
{
    public class GlulamASDfactors
    {
        /// <summary>
        /// Every getter reads this model live, so results follow any change to its geometry,
        /// materials or units between calls.
        /// </summary>
        private readonly ShearWallModel _shearWallModel;

        /// <summary>
        /// Key for the chapter table lookups. The Get3_9 methods find it in ComboService with
        /// Array.IndexOf; a name missing from that list gives -1, and the array read then throws
        /// IndexOutOfRangeException.
        /// </summary>
        public string Combo
        { get; set; }

        /// <summary>
        /// Scratch value that GetFPrimeC and GetFcAsterisk each write from Laminations just before
        /// using it.
        /// </summary>
        double Fc;

        /// <summary>
        /// Every chapter table lookup uses span 1.
        /// </summary>
        private readonly int _spanNum = 1;

        public GlulamASDfactors(ShearWallModel bearingWallModel)
        {
            _shearWallModel = bearingWallModel;
        }
        #region Methods
        private double GetChapter2FactorValue(Ch2DesignItems ch2DesignItem)
        {
            // Casts the stored unitVal to UnitLess, so an item stored with another unit type
            // throws InvalidCastException.
            return ((UnitLess)_shearWallModel.WoodDesignOutputs.returnCh2(_shearWallModel.WoodDesignOutputs.Ch2, _spanNum, Combo)[ch2DesignItem].unitVal).val;
        }

        private double GetChapter5FactorValue(Ch5DesignItems ch5DesignItem)
        {
            return ((UnitLess)_shearWallModel.WoodDesignOutputs.returnCh5(_shearWallModel.WoodDesignOutputs.Ch5, _spanNum, Combo)[ch5DesignItem].unitVal).val;
        }
        private double GetValueFromStress(Ch5DesignItems ch5DesignItem)
        {
            Stress stressInUnits = (Stress)_shearWallModel.WoodDesignOutputs.returnCh5(_shearWallModel.WoodDesignOutputs.Ch5, _spanNum, Combo)[ch5DesignItem].unitVal;
            // Uses reflection to read the Stress field named by the stored unit string, or the psi
            // field when that string is null, and converts the value to double.
            return Convert.ToDouble(stressInUnits.stressUnitString == null ? typeof(Stress).GetField("psi").GetValue(stressInUnits) : typeof(Stress).GetField(stressInUnits.stressUnitString).GetValue(stressInUnits));
        }
        private double GetValueFromModulusOfElasticity(Ch5DesignItems ch5DesignItem)
        {
            ModulusOfElasticity modulusOfElasticityInUnits = (ModulusOfElasticity)_shearWallModel.WoodDesignOutputs.returnCh5(_shearWallModel.WoodDesignOutputs.Ch5, _spanNum, Combo)[ch5DesignItem].unitVal;
            // Same reflection lookup as for stress, with ksi as the fallback field when no unit
            // string is set.
            return Convert.ToDouble(modulusOfElasticityInUnits.modulusOfElasticityUnitString == null ? typeof(ModulusOfElasticity).GetField("ksi").GetValue(modulusOfElasticityInUnits) : typeof(ModulusOfElasticity).GetField(modulusOfElasticityInUnits.modulusOfElasticityUnitString).GetValue(modulusOfElasticityInUnits));

        }
        private double GetValueFromLength(Ch5DesignItems ch5DesignItem)
        {
            Length lengthInUnits = (Length)_shearWallModel.WoodDesignOutputs.returnCh5(_shearWallModel.WoodDesignOutputs.Ch5, _spanNum, Combo)[ch5DesignItem].unitVal;
            // Same reflection lookup, with feet as the fallback field.
            return Convert.ToDouble(lengthInUnits.lengthUnitString == null ? typeof(Length).GetField("feet").GetValue(lengthInUnits) : typeof(Length).GetField(lengthInUnits.lengthUnitString).GetValue(lengthInUnits));
        }
        /// <summary>
        /// Cd and the two Ct values come from the chapter 2 table; Cc, CI, Cvr, Cv and the Cm
        /// values come from chapter 5.
        /// </summary>
        public double GetCd()
        {
            return GetChapter2FactorValue(Ch2DesignItems.cD);
        }
        public double GetCtForFb_Fv_Fc_FcPerp()
        {
            return GetChapter2FactorValue(Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp);
        }
        public double GetCtForFt_E_Emin()
        {
            return GetChapter2FactorValue(Ch2DesignItems.ct_Ft_E_Emin);
        }
        public double GetCc()
        {
            return GetChapter5FactorValue(Ch5DesignItems.cc);
        }
        public double GetCI()
        {
            return GetChapter5FactorValue(Ch5DesignItems.ci);
        }
        public double GetCfu()
        {
            double _cfu;

            // The width limit is 12 for "us" and 30.48 for any other Units text. For example, a
            // "us" width of 6 gives (12/6) raised to the small exponent, about 1.08; widths at or
            // above the limit give 1.
            if (_shearWallModel.UnitsVariables.Units == "us" && _shearWallModel.Geometry.StudWidth < 12)
            {
                _cfu = Math.Pow(12 / _shearWallModel.Geometry.StudWidth, .1111111119389534);
            }
            else if (_shearWallModel.UnitsVariables.Units != "us" && _shearWallModel.Geometry.StudWidth < 30.48)
            {
                _cfu = Math.Pow(30.48 / _shearWallModel.Geometry.StudWidth, .1111111119389534);
            }
            else
            {
                _cfu = 1;
            }

            return _cfu;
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

        public double GetCb()
        {
            // The limit is 6 inches scaled by InchDivider, and shorter lengths gain 0.375 inch.
            // With InchDivider 1, a length of 3 gives 3.375/3 = 1.125.
            double bearingLengthLimit = 6 * _shearWallModel.UnitsVariables.InchDivider;

            if (_shearWallModel.Geometry.StudLength >= bearingLengthLimit)
            {
                return 1;
            }
            else
            {
                return (_shearWallModel.Geometry.StudLength + .375 * _shearWallModel.UnitsVariables.InchDivider) / _shearWallModel.Geometry.StudLength;
            }
        }

        public double GetLex()
        {
            double kyL = _shearWallModel.Geometry.Ky * _shearWallModel.Geometry.StudLength * _shearWallModel.UnitsVariables.UnitDivider;

            double _Lex;

            // Three ranges of kyL/StudHeight pick the formula. For example, kyL 100 and StudHeight
            // 10 give a ratio of 10, so the middle branch gives 1.63*100 + 3*10 = 193.
            if (kyL / _shearWallModel.Geometry.StudHeight < 7)
            {
                _Lex = 2.06 * kyL;
            }
            else if (kyL / _shearWallModel.Geometry.StudHeight <= 14)
            {
                _Lex = 1.63 * kyL + 3 * _shearWallModel.Geometry.StudHeight;
            }
            else
            {
                _Lex = 1.84 * kyL;
            }

            return _Lex;
        }

        public double GetRBx()
        {
            // Worked through: Lex 193, height 10 and width 5 give sqrt(1930/25) = sqrt(77.2),
            // about 8.79.
            return Math.Sqrt(GetLex() * _shearWallModel.Geometry.StudHeight / Math.Pow(_shearWallModel.Geometry.StudWidth, 2));
        }

        public double GetFbEx()
        {
            double _FbEx;

            double RBx = GetRBx();

            // E'min is multiplied by 1000 for every Units value except "me" before dividing by RBx
            // squared.
            if (_shearWallModel.UnitsVariables.Units == "me")
            {
                _FbEx = 1.2 * GetEPrimeMin() / Math.Pow(RBx, 2);
            }
            else
            {
                _FbEx = 1.2 * GetEPrimeMin() * 1000 / Math.Pow(RBx, 2);
            }

            return _FbEx;
        }

        public double GetCLx()
        {
            double _CLx;

            // A height-to-width ratio of 1 or less, or a Ky of 0, returns 1 without calling
            // GetFbEx.
            if (_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth <= 1)
            {
                _CLx = 1;
            }
            else if (_shearWallModel.Geometry.Ky == 0)
            {
                _CLx = 1;
            }
            else if (_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth > 1)
            {
                double FbExV = GetFbEx();

                // Uses GetFPrimeBxAsterisk, which leaves CLx out; going through GetFPrimeBx
                // instead would call this method again without end. For example, FbEx/F*bx = 1
                // gives 2/1.9 - sqrt((2/1.9)^2 - 1/0.95), about 0.817.
                _CLx = (1 + FbExV / GetFPrimeBxAsterisk()) / 1.9 - Math.Sqrt(Math.Pow((1 + FbExV / GetFPrimeBxAsterisk()) / 1.9, 2) - FbExV / GetFPrimeBxAsterisk() / 0.95);
            }
            else
            {
                _CLx = 1;
            }

            return _CLx;
        }

        public double GetCv()
        {
            return GetChapter5FactorValue(Ch5DesignItems.cv);
        }

        public double GetFcE()
        {
            double fcE = .822 * GetEPrimeMin() / Math.Pow(_shearWallModel.OutputVariables.SlendernessRatio, 2);

            if (_shearWallModel.UnitsVariables.Units != "me")
            {
                fcE *= 1000;
            }

            return fcE;
        }

        public double GetCp()
        {
            // GetFcAsterisk leaves CP out, so this method and GetFPrimeC don't call each other in
            // a loop.
            double fc = GetFcAsterisk();

            double c = 0.9;

            double CpV;

            // Kx and Ky both 0 gives 1 without computing FcE.
            if (_shearWallModel.Geometry.Kx == 0 && _shearWallModel.Geometry.Ky == 0)
            {
                CpV = 1;
            }
            else
            {
                double FcEV = GetFcE();

                // Worked through with c = 0.9: FcE/F*c = 1 gives 1/0.9 - sqrt((1/0.9)^2 - 1/0.9) =
                // 1.111 - 0.351, about 0.760.
                CpV = (1 + FcEV / fc) / (2 * c) - Math.Sqrt(Math.Pow((1 + FcEV / fc) / (2 * c), 2) - (FcEV / fc / c));
            }

            return CpV;

        }

        public double GetFPrimeBx()
        {
            // Applies the smaller of CLx and Cv rather than their product; the literal 1 keeps one
            // factor slot at unity.
            return _shearWallModel.Materials.Fbx_5B * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * Math.Min(GetCLx(), GetCv()) * 1 * GetCc() * GetCI();
        }

        public double GetFPrimeBy()
        {
            double FbPrime;
            // Any Laminations text other than "2 Lams" or "3 Lams", including null, falls through
            // to Fby4Lam.
            if (_shearWallModel.Geometry.Laminations == "2 Lams")
            {
                FbPrime = _shearWallModel.Materials.Fby2Lam;
            }
            else if (_shearWallModel.Geometry.Laminations == "3 Lams")
            {
                FbPrime = _shearWallModel.Materials.Fby3Lam;
            }
            else
            {
                FbPrime = _shearWallModel.Materials.Fby4Lam;
            }
            // Cv is capped at 1 here, while GetFPrimeByAsterisk applies Cv as returned.
            return FbPrime * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * Math.Min(1, GetCv()) * GetCfu() * GetCc() * GetCI();
        }
        public double GetFPrimeBxAsterisk()
        {
            // Leaves CLx and Cv out; GetCLx divides FbEx by this value.
            return _shearWallModel.Materials.Fbx_5B * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * GetCc() * GetCI();
        }

        public double GetFPrimeByAsterisk()
        {

            double FbPrime;
            // Matches "2 Lams" and "3 Lams", the same strings matched in GetFPrimeBy, so
            // the same Laminations text picks the same Fby value in the two methods.
            if (_shearWallModel.Geometry.Laminations == "2 Lams")
            {
                FbPrime = _shearWallModel.Materials.Fby2Lam;
            }
            else if (_shearWallModel.Geometry.Laminations == "3 Lams")
            {
                FbPrime = _shearWallModel.Materials.Fby3Lam;
            }
            else
            {
                FbPrime = _shearWallModel.Materials.Fby4Lam;
            }

            return FbPrime * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * GetCv() * GetCfu() * GetCc() * GetCI();
        }

        public double GetFPrimeT()
        {
            // Uses the temperature factor for Ft, E and Emin, not the one shared by Fb, Fv and Fc.
            return _shearWallModel.Materials.Ft_5B * GetCd() * GetCmForFt() * GetCtForFt_E_Emin();
        }

        public double GetFPrimeVx()
        {
            return _shearWallModel.Materials.Fvx_5B * GetCd() * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp() * GetCvr();
        }
        public double GetFPrimeVy()
        {
            return _shearWallModel.Materials.Fvy_5B * GetCd() * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp() * GetCvr();
        }

        public double GetFPrimeC()
        {
            // Only the exact text "4 or more" selects Fc4Lam; any other value uses Fc2Lam.
            if (_shearWallModel.Geometry.Laminations == "4 or more")
            {
                Fc = _shearWallModel.Materials.Fc4Lam;
            }
            else
            {
                Fc = _shearWallModel.Materials.Fc2Lam;
            }

            // Fc is read before GetCp runs, and GetCp's call to GetFcAsterisk then writes the same
            // value back to the field.
            return Fc * GetCd() * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp() * GetCp();
        }
        public double GetFcAsterisk()
        {
            if (_shearWallModel.Geometry.Laminations == "4 or more")
            {
                Fc = _shearWallModel.Materials.Fc4Lam;
            }
            else
            {
                Fc = _shearWallModel.Materials.Fc2Lam;
            }
            return Fc * GetCd() * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp();
        }
        public double GetFPrimeCPerpen()
        {
            // Multiplies by the Cm, Ct and Cb factors only, with no Cd term.
            return _shearWallModel.Materials.FcPerpen_5B * GetCmForFcPerpen() * GetCtForFb_Fv_Fc_FcPerp() * GetCb();
        }

        public double GetEPrime()
        {
            return _shearWallModel.Materials.Eaxial * GetCmForE_Emin() * GetCtForFt_E_Emin();
        }
        public double GetEPrimeMin()
        {
            // E'min feeds GetFbEx, GetFcE, GetFcE1, GetFcE2 and GetFbE.
            return _shearWallModel.Materials.EaxialMin * GetCmForE_Emin() * GetCtForFt_E_Emin();
        }

        public double GetFcE1()
        {
            double EPrime = GetEPrimeMin();
            double fcE = .822 * EPrime / Math.Pow(_shearWallModel.OutputVariables.SlendernessRatio_X, 2);

            if (_shearWallModel.UnitsVariables.Units != "me")
            {
                fcE *= 1000;
            }
            // A ratio of 0.01 or less returns positive infinity, so fc/FcE1 becomes 0 and the x
            // bending amplifier in Get3_9_3 becomes 1.
            if (_shearWallModel.OutputVariables.SlendernessRatio_X > 0.01)
            {
                return fcE;
            }
            else
            {
                return double.PositiveInfinity;
            }

        }
        public double GetFcE2()
        {
            double EPrime = GetEPrimeMin();
            double fcE = .822 * EPrime / Math.Pow(_shearWallModel.OutputVariables.SlendernessRatio_Y, 2);

            if (_shearWallModel.UnitsVariables.Units != "me")
            {
                fcE *= 1000;
            }
            if (_shearWallModel.OutputVariables.SlendernessRatio_Y > 0.01)
            {
                return fcE;
            }
            else
            {
                return double.PositiveInfinity;
            }
        }
        public double GetFbE()
        {
            double RB = GetRBx();
            double EPrime = GetEPrimeMin();
            double fbE = 1.2 * EPrime / Math.Pow(RB, 2);

            if (_shearWallModel.UnitsVariables.Units != "me")
            {
                fbE *= 1000;
            }
            // An RB of 0.01 or less returns infinity, which drops the (fbx/FbE)^2 term from
            // Get3_9_3 and Get3_9_4.
            if (RB > 0.01)
            {
                return fbE;
            }
            else
            {
                return double.PositiveInfinity;
            }
        }

        public double Get3_9_1(int step)
        {
            // The combination index selects the row and step selects the column in the
            // OutputVariables stress arrays.
            int comboCountIndex = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);

            //ft
            double ft = _shearWallModel.OutputVariables.ft[comboCountIndex, step];
            //fbx
            double fbx = _shearWallModel.OutputVariables.fbx[comboCountIndex, step];
            double fPrimeT = GetFPrimeT();
            double fPrimeBxAsterisk = GetFPrimeBxAsterisk();
            // For "si" both allowables are divided by 10 before the stresses are divided by them.
            // For example, ft 100, F't 1000, fbx 1200 and F*bx 2400 give 0.1 + 0.5 = 0.6.
            if (_shearWallModel.UnitsVariables.Units == "si")
            {
                fPrimeT /= 10;
                fPrimeBxAsterisk /= 10;
            }
            return ft / fPrimeT + fbx / fPrimeBxAsterisk;
        }
        public double Get3_9_2(int step)
        {
            //get comboCount Index
            int comboCountIndex = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);

            //ft
            double ft = _shearWallModel.OutputVariables.ft[comboCountIndex, step];
            //fbx
            double fbx = _shearWallModel.OutputVariables.fbx[comboCountIndex, step];
            double fbBending = GetFPrimeBx();
            if (_shearWallModel.UnitsVariables.Units == "si") { fbBending /= 10; }
            // Tension offsets bending here: fbx 1200, ft 200 and F'bx 2000 give 1000/2000 = 0.5.
            return (fbx - ft) / fbBending;
        }

        public double Get3_9_3(int step)
        {
            int comboCountIndex = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);
            double fbx = _shearWallModel.OutputVariables.fbx[comboCountIndex, step];
            double fby = _shearWallModel.OutputVariables.fby[comboCountIndex, step];
            double fbxp = GetFPrimeBx();
            double fbyp = GetFPrimeBy();
            double fce1 = GetFcE1();
            double fce2 = GetFcE2();
            double fc = _shearWallModel.OutputVariables.fc[comboCountIndex, step];
            double fcp = GetFPrimeC();
            double fbe = GetFbE();
            //si units
            if (_shearWallModel.UnitsVariables.Units == "si")
            {
                // For "si" all six allowable and critical values get the same division by 10.
                fbxp /= 10;
                fbyp /= 10;
                fcp /= 10;
                fce1 /= 10;
                fce2 /= 10;
                fbe /= 10;
            }
            // Squared axial term plus bending terms amplified by 1/(1 - fc/FcE), the y term also
            // less (fbx/FbE)^2; example: fc/FcE1 = 0.5 doubles the x bending term.
            double firstTerm = Math.Pow((fc / fcp), 2);

            double denominator1 = 1 - (fc / fce1);
            double denominator2 = 1 - (fc / fce2) - Math.Pow((fbx / fbe), 2);
            // With FcE1, FcE2 and FbE infinite, both denominators are 1. For example, fc/F'c 0.5,
            // fbx/F'bx 0.3 and fby/F'by 0.2 then give 0.25 + 0.3 + 0.2 = 0.75.
            return firstTerm + (fbx / fbxp / denominator1) + (fby / fbyp / denominator2);

        }

        public double Get3_9_4(int step)
        {
            int comboCountIndex = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);
            double fbx = _shearWallModel.OutputVariables.fbx[comboCountIndex, step];
            double fc = _shearWallModel.OutputVariables.fc[comboCountIndex, step];
            double fcE2 = GetFcE2();
            double fbeValue = GetFbE();
            if (_shearWallModel.UnitsVariables.Units == "si")
            {
                fcE2 /= 10;
                fbeValue /= 10;
            }
            // Worked through: fc/FcE2 = 0.4 and fbx/FbE = 0.5 give 0.4 + 0.25 = 0.65.
            return fc / fcE2 + Math.Pow((fbx / fbeValue), 2);

        }
        //FcE1
        public double Get3_9_FcE1(int step)
        {
            // Returns on its own the fc/FcE1 ratio that Get3_9_3 uses, with the same "si" scaling.
            int comboCountIndex = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);
            double fc = _shearWallModel.OutputVariables.fc[comboCountIndex, step];
            double fce1 = GetFcE1();
            if (_shearWallModel.UnitsVariables.Units == "si")
            {
                fce1 /= 10;
            }
            return fc / fce1;
        }
        public double Get3_9_FcE2(int step)
        {
            // Returns the fc/FcE2 ratio used in Get3_9_3 and Get3_9_4.
            int comboCountIndex = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);
            double fc = _shearWallModel.OutputVariables.fc[comboCountIndex, step];
            double fce2 = GetFcE2();
            if (_shearWallModel.UnitsVariables.Units == "si")
            {
                fce2 /= 10;
            }
            return fc / fce2;
        }

        public double Get3_9_FbE(int step)
        {
            // Returns the plain fbx/FbE ratio; Get3_9_3 and Get3_9_4 use its square.
            int comboCountIndex = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);
            double fbx = _shearWallModel.OutputVariables.fbx[comboCountIndex, step];
            double fbe = GetFbE();
            if (_shearWallModel.UnitsVariables.Units == "si")
            {
                fbe /= 10;
            }
            return fbx / fbe;
        }
        #endregion

    }
}
