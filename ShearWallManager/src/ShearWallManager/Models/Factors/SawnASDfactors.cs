/*
 * Computes adjusted allowable-stress design values and combined-stress ratios for a sawn-lumber
 * stud in a shear wall. Some adjustment factors, and the values F'v, E' and E'min, are read from
 * the model's stored chapter 2 and chapter 4 design outputs for span 1 and the current Combo. CF,
 * Cb, CL, Cp and the buckling values FcE and FbE are computed here from Geometry, Materials and
 * UnitsVariables. Combo must be set before any getter is called, because every lookup and every
 * combination-array index is keyed on it. Nothing is cached, so each call reads the model and
 * recomputes its whole chain.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.WoodInputsOutputs.MaterialTypes;

namespace ShearWallManager.Models.Factors
{
    public class SawnASDfactors
    {
        private readonly ShearWallModel _shearWallModel;

        /// <summary>
        /// Used as the key for the design-output lookups and as the value searched in ComboService.
        /// If it is absent there, Array.IndexOf gives -1 and the stress-array reads in the Get3_9
        /// methods throw.
        /// </summary>
        public string Combo { get; set; }
        /// <summary>
        /// Every stored factor is read for span 1 only.
        /// </summary>
        private readonly int _spanNum = 1;

        public SawnASDfactors(ShearWallModel bearingWallModel)
        {
            _shearWallModel = bearingWallModel;
        }

        /// <summary>
        /// The stored entry's unitVal is cast to UnitLess, so an entry held as another unit type
        /// throws InvalidCastException.
        /// </summary>
        private double GetChapter2FactorValue(Ch2DesignItems ch2DesignItem) => ((UnitLess)_shearWallModel.WoodDesignOutputs.returnCh2(_shearWallModel.WoodDesignOutputs.Ch2, _spanNum, Combo)[ch2DesignItem].unitVal).val;
        private double GetChapter4FactorValue(Ch4DesignItems ch4DesignItem) => ((UnitLess)_shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal).val;
        /// <summary>
        /// Reads the public field named by stressUnitString through reflection, or the psi field
        /// when that string is null. A name that matches no field makes GetField return null, and
        /// the GetValue call then throws.
        /// </summary>
        private double GetValueFromStress(Ch4DesignItems ch4DesignItem)
        {
            var stress = (Stress)_shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal;
            return Convert.ToDouble((stress.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(stress.stressUnitString)).GetValue(stress));
        }
        /// <summary>
        /// Same reflection read as GetValueFromStress, with ksi as the default field.
        /// </summary>
        private double GetValueFromModulusOfElasticity(Ch4DesignItems ch4DesignItem)
        {
            var modulusOfElasticity = (ModulusOfElasticity)_shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal;
            return Convert.ToDouble((modulusOfElasticity.modulusOfElasticityUnitString == null ? typeof(ModulusOfElasticity).GetField("ksi") : typeof(ModulusOfElasticity).GetField(modulusOfElasticity.modulusOfElasticityUnitString)).GetValue(modulusOfElasticity));
        }
        /// <summary>
        /// Same reflection read, with feet as the default field.
        /// </summary>
        private double GetValueFromLength(Ch4DesignItems ch4DesignItem)
        {
            var length = (Length)_shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal;
            return Convert.ToDouble((length.lengthUnitString == null ? typeof(Length).GetField("feet") : typeof(Length).GetField(length.lengthUnitString)).GetValue(length));
        }
        public double GetCd() => GetChapter2FactorValue(Ch2DesignItems.cD);
        public double GetCtForFb_Fv_Fc_FcPerp() => GetChapter2FactorValue(Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp);
        public double GetCtForFt_E_Emin() => GetChapter2FactorValue(Ch2DesignItems.ct_Ft_E_Emin);
        public double GetCf(SizeFactorCf type)
        {
            // NominalSize is expected as "BxD", for example "2x6". Any decimal part is cut off, so
            // "2.5x10" gives 2 and 10. A value without an 'x' fails on nominalSize[1].
            var nominalSize = _shearWallModel.Geometry.NominalSize.Split('x');
            int width = Convert.ToInt32(nominalSize[0].Split('.')[0]);
            int height = Convert.ToInt32(nominalSize[1].Split('.')[0]);

            // For widths over 4 only the Fb factor is reduced, as (12/d)^(1/9). A 6x14 gives
            // (12/14)^(1/9) ≈ 0.983. Ft, Fc and depths of 12 or less give 1.
            if (width > 4)
            {
                if (type == SizeFactorCf.Fb && height > 12)
                    return Math.Pow(12d / Math.Max(12, height), 1.0 / 9.0);

                return 1;
            }

            // The region is matched by exact string. For Fc the depth text is parsed again with
            // its decimal part kept, so "2x6" looks up depth 6.
            if (_shearWallModel.Geometry.SpeciesRegion == "Western Species")
            {
                if (type == SizeFactorCf.Fb || type == SizeFactorCf.Ft)
                    return GetChapter4FactorValue(Ch4DesignItems.cf);

                return GetCfForFc(double.Parse(nominalSize[1], CultureInfo.InvariantCulture));
            }

            // 0.1111… is 1/9, and the same formula is used for Fb, Ft and Fc. Depths up to 12 give
            // 1, and depth 14 gives ≈ 0.983.
            if (_shearWallModel.Geometry.SpeciesRegion == "Southern Pine")
                return Math.Pow(12d / Math.Max(12d, height), 0.1111111111111111);

            throw new Exception("Not a valid Species");
        }

        /// <summary>
        /// Traced for the first grade group: depth 7 keeps the rows 8, 10, 12 and 14, and the
        /// smallest, 8, gives 1.05. A Stud of depth 10 matches no row.
        /// </summary>
        private double GetCfForFc(double height)
        {
            var cfTable = GetCfTableForFc();

            var cfGrade = getCfGrade();

            // The row is the smallest tabulated depth at or above the member depth. FirstOrDefault
            // returns 0 when no row matches the grade and depth. That zero carries into every
            // Fc-based value through GetFcAsterisk and GetFPrimeC.
            return cfTable.Where(x => x.Grade == cfGrade && x.Height >= height).OrderBy(x => x.Height).Select(x => x.Cf).FirstOrDefault();
        }

        /// <summary>
        /// Stud is tested first, so a grade naming both Stud and Construction maps to Stud.
        /// Construction and Standard are tested before Utility.
        /// </summary>
        private CfGrades getCfGrade()
        {
            var grade = _shearWallModel.Materials.Grade;
            if (grade.Contains("Stud"))
            {
                return CfGrades.Stud;
            }
            // Grade is matched by substring. Any other grade that names none of the three words
            // falls into the first group.
            if (!grade.Contains("Construction") && !grade.Contains("Standard") && !grade.Contains("Utility"))
            {
                return CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3;
            }
            else if (grade.Contains("Construction") || grade.Contains("Standard"))
            {
                return CfGrades.ConstructionStandard;
            }
            else if (grade.Contains("Utility"))
            {
                return CfGrades.Utility;
            }
            else
            {
                throw new Exception("Item is not included in Tables 4A");
            }
        }

        /// <summary>
        /// The list is rebuilt on every call. Row order does not matter because GetCfForFc sorts by
        /// depth. Utility stops at depth 4, Construction/Standard at 4 and Stud at 8, so deeper
        /// members of those grades match no row.
        /// </summary>
        private List<(CfGrades Grade, double Height, double Cf)> GetCfTableForFc()
        {
            return new List<(CfGrades Grade, double Height, double Cf)> {
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,2,1.15),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,3,1.15),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,4,1.15),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,5,1.1),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,6,1.1),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,8,1.05),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,10,1),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,12,1),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,14,0.9),
                (CfGrades.Stud,2,1.05),
                (CfGrades.Stud,3,1.05),
                (CfGrades.Stud,4,1.05),
                (CfGrades.Stud,5,1),
                (CfGrades.Stud,6,1),
                (CfGrades.Stud,8,1),
                (CfGrades.ConstructionStandard,2,1),
                (CfGrades.ConstructionStandard,3,1),
                (CfGrades.ConstructionStandard,4,1),
                (CfGrades.Utility,4,1),
                (CfGrades.Utility,2,0.6),
                (CfGrades.Utility,3,0.6)
            };
        }
        public double GetCi() => GetChapter4FactorValue(Ch4DesignItems.ciFbFtFcFv);
        public double GetCiForFcPer() => GetChapter4FactorValue(Ch4DesignItems.ciFcPer);
        public double GetCiForE_Emin() => GetChapter4FactorValue(Ch4DesignItems.ciEEmin);
        public double GetCfu() => GetChapter4FactorValue(Ch4DesignItems.cfuFb);
        public double GetCfuForTable4D() => GetChapter4FactorValue(Ch4DesignItems.cfuE4D);

        /// <summary>
        /// Le is Ky times StudLength, scaled by UnitDivider, and the band is chosen by Le /
        /// StudHeight. With Le = 60 and StudHeight = 5.5 the ratio is about 10.9, which gives
        /// 1.63·60 + 3·5.5 = 114.3.
        /// </summary>
        public double GetLex()
        {
            var Le = _shearWallModel.Geometry.Ky * _shearWallModel.Geometry.StudLength * _shearWallModel.UnitsVariables.UnitDivider;
            double lEx;
            if ((Le / _shearWallModel.Geometry.StudHeight) < 7)
            {
                lEx = 2.06 * Le;
            }
            else if ((Le / _shearWallModel.Geometry.StudHeight) <= 14)
            {
                lEx = 1.63 * Le + 3 * _shearWallModel.Geometry.StudHeight;
            }
            else
            {
                lEx = 1.84 * Le;
            }
            return lEx;
        }
        /// <summary>
        /// RB = √(lEx·d/b²), so lEx = 114.3, d = 5.5 and b = 1.5 give about 16.7. The floor of 0.01
        /// makes GetFbE's "&gt; 0.01" test fail and return infinity for tiny values.
        /// </summary>
        public double GetRBx() => Math.Max(Math.Sqrt(GetLex() * _shearWallModel.Geometry.StudHeight / Math.Pow(_shearWallModel.Geometry.StudWidth, 2)), 0.01);
        public double GetCT() => GetChapter4FactorValue(Ch4DesignItems.cT);
        public double GetCmForFb() => GetChapter4FactorValue(Ch4DesignItems.cmFb);
        public double GetCmForFv() => GetChapter4FactorValue(Ch4DesignItems.cmFv);
        public double GetCmForFt() => GetChapter4FactorValue(Ch4DesignItems.cmFt);
        public double GetCmForFc() => GetChapter4FactorValue(Ch4DesignItems.cmFc);
        public double GetCmForFcPerpen() => GetChapter4FactorValue(Ch4DesignItems.cmFcPerpen);
        public double GetCmForE_Emin() => GetChapter4FactorValue(Ch4DesignItems.cmE);
        public double GetCr() => GetChapter4FactorValue(Ch4DesignItems.cr);
        /// <summary>
        /// StudLength is used here as the bearing length. At 6 inches or more Cb is 1. At 1.5
        /// inches it is (1.5 + 0.375)/1.5 = 1.25.
        /// </summary>
        public double GetCb()
        {
            var bearingLengthLimit = 6 * _shearWallModel.UnitsVariables.InchDivider;
            if (_shearWallModel.Geometry.StudLength >= bearingLengthLimit)
                return 1;

            return (_shearWallModel.Geometry.StudLength + 0.375 * _shearWallModel.UnitsVariables.InchDivider) / _shearWallModel.Geometry.StudLength;
        }
        /// <summary>
        /// Ky of 0 means no lateral-buckling reduction.
        /// </summary>
        public double GetCL()
        {
            double cL;
            if (_shearWallModel.Geometry.Ky == 0)
            {
                cL = 1;
            }
            else
            {
                // The length limit depends on Units: 8 for "us" and 2.4384 for any other value.
                // Both depend on depth/width being at most 6.
                if (_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth <= 6
                    && (_shearWallModel.UnitsVariables.Units == "us" && (_shearWallModel.Geometry.Ky * _shearWallModel.Geometry.StudLength <= 8)
                    || _shearWallModel.UnitsVariables.Units != "us" && (_shearWallModel.Geometry.Ky * _shearWallModel.Geometry.StudLength <= 2.4384)))
                {
                    cL = 1;
                }
                else if (_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth <= 4)
                {
                    cL = 1;
                }
                else
                {
                    // GetFPrimeBNoCL is used rather than GetFPrimeBx because GetFPrimeBx calls
                    // GetCL and would recurse. With FbE/F*b = 1, the formula gives 1.0526 −
                    // √(1.1080 − 1.0526) ≈ 0.817.
                    var FbE = GetFbE();
                    cL = (1 + FbE / GetFPrimeBNoCL()) / 1.9 - Math.Sqrt(Math.Pow((1 + FbE / GetFPrimeBNoCL()) / 1.9, 2) - (FbE / GetFPrimeBNoCL()) / 0.95);
                }
            }
            return cL;
        }
        /// <summary>
        /// Fc* is read before the Kx/Ky test, so its factor lookups run even when Cp ends up as 1.
        /// </summary>
        public double GetCp()
        {
            var fcAsterisk = GetFcAsterisk();
            double cp, fcE;
            double c = 0.8;
            if (_shearWallModel.Geometry.Kx == 0 && _shearWallModel.Geometry.Ky == 0)
            {
                cp = 1;
            }
            else
            {
                fcE = GetFcE();
                // With c = 0.8 and FcE/Fc* = 1, this gives 1.25 − √(1.5625 − 1.25) ≈ 0.691.
                cp = (1 + fcE / fcAsterisk) / (2 * c) - Math.Sqrt(Math.Pow((1 + fcE / fcAsterisk) / (2 * c), 2) - (fcE / fcAsterisk) / c);
            }
            return cp;
        }
        /// <summary>
        /// Equals GetFPrimeC without Cp, and is the base that GetCp compares FcE against.
        /// </summary>
        public double GetFcAsterisk() => _shearWallModel.Materials.FcParallel * GetCd() * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp() * GetCf(SizeFactorCf.Fc) * GetCi();
        public double GetFPrimeC() => _shearWallModel.Materials.FcParallel * GetCd() * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp() * GetCf(SizeFactorCf.Fc) * GetCi() * GetCp();
        /// <summary>
        /// Uses the Ct group for Ft, E and Emin rather than the one for Fb and Fc.
        /// </summary>
        public double GetFPrimeT() => _shearWallModel.Materials.Ft * GetCd() * GetCmForFt() * GetCtForFt_E_Emin() * GetCf(SizeFactorCf.Ft) * GetCi();
        /// <summary>
        /// Strong-axis bending includes CL, and the literal 1 stands where GetFPrimeBy has Cfu.
        /// </summary>
        public double GetFPrimeBx() => _shearWallModel.Materials.Fb * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * GetCL() * GetCf(SizeFactorCf.Fb) * 1 * GetCi() * GetCr();
        /// <summary>
        /// Weak-axis bending puts 1 in place of CL and applies the flat-use factor Cfu.
        /// </summary>
        public double GetFPrimeBy() => _shearWallModel.Materials.Fb * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * 1 * GetCf(SizeFactorCf.Fb) * GetCfu() * GetCi() * GetCr();

        /// <summary>
        /// Bending value without CL or Cfu. GetCL and Get3_9_1 use it.
        /// </summary>
        public double GetFPrimeBNoCL() => _shearWallModel.Materials.Fb * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * GetCf(SizeFactorCf.Fb) * 1 * GetCi() * GetCr();
        /// <summary>
        /// F'v, E' and E'min are taken as stored results instead of being built from factors here.
        /// </summary>
        public double GetFPrimeV() => GetValueFromStress(Ch4DesignItems.fPrimeV);
        /// <summary>
        /// Cb is applied here, while CD and CF are not part of this product.
        /// </summary>
        public double GetFcPerpen() => _shearWallModel.Materials.FcPerpen * GetCmForFcPerpen() * GetCtForFb_Fv_Fc_FcPerp() * GetCiForFcPer() * GetCb();
        public double GetEPrime() => GetValueFromModulusOfElasticity(Ch4DesignItems.ePrime);
        public double GetEPrimeMin() => GetValueFromModulusOfElasticity(Ch4DesignItems.ePrimeMin);

        /// <summary>
        /// FcE1 = 0.822·E'min/(le/d)² about x. E'min = 580 with slenderness 20 gives 1.192,
        /// multiplied by 1000 when Units is not "me". Slenderness of 0.01 or less returns infinity,
        /// so fc/FcE1 becomes 0.
        /// </summary>
        public double GetFcE1()
        {
            var ePrimeMin = GetEPrimeMin();

            var result = 0.822 * ePrimeMin / Math.Pow(_shearWallModel.OutputVariables.SlendernessRatio_X, 2);
            if (_shearWallModel.UnitsVariables.Units != "me")
                result *= 1000;

            return _shearWallModel.OutputVariables.SlendernessRatio_X > 0.01 ? result : double.PositiveInfinity;
        }
        /// <summary>
        /// Same as GetFcE1, using the y slenderness ratio.
        /// </summary>
        public double GetFcE2()
        {
            var ePrimeMin = GetEPrimeMin();

            var result = 0.822 * ePrimeMin / Math.Pow(_shearWallModel.OutputVariables.SlendernessRatio_Y, 2);
            if (_shearWallModel.UnitsVariables.Units != "me")
                result *= 1000;

            return _shearWallModel.OutputVariables.SlendernessRatio_Y > 0.01 ? result : double.PositiveInfinity;
        }
        /// <summary>
        /// Uses the governing SlendernessRatio, and GetCp uses this value.
        /// </summary>
        public double GetFcE()
        {
            var result = 0.822 * GetEPrimeMin() / Math.Pow(_shearWallModel.OutputVariables.SlendernessRatio, 2);
            if (_shearWallModel.UnitsVariables.Units != "me")
                result *= 1000;

            return _shearWallModel.OutputVariables.SlendernessRatio > 0.01 ? result : double.PositiveInfinity;
        }
        /// <summary>
        /// FbE = 1.2·E'min/RB². E'min = 580 and RB = 16.7 give about 2.495, before the ×1000
        /// scaling.
        /// </summary>
        public double GetFbE()
        {
            var rBx = GetRBx();
            var ePrimeMin = GetEPrimeMin();

            var result = 1.2 * ePrimeMin / Math.Pow(rBx, 2);
            if (_shearWallModel.UnitsVariables.Units != "me")
                result *= 1000;

            return rBx > 0.01 ? result : double.PositiveInfinity;
        }
        /// <summary>
        /// Sums tension and bending ratios, with bending taken against F*b without CL. For example,
        /// ft = 300, F't = 600, fbx = 500 and F*b = 1000 give 0.5 + 0.5 = 1.0.
        /// </summary>
        public double Get3_9_1(int step)
        {
            var indexCombo = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);
            var ft = _shearWallModel.OutputVariables.ft[indexCombo, step];
            var fbx = _shearWallModel.OutputVariables.fbx[indexCombo, step];
            var fPrimeT = GetFPrimeT();
            var fPrimeBNoCL = GetFPrimeBNoCL();

            return ft / fPrimeT + (fbx / fPrimeBNoCL);
        }
        /// <summary>
        /// Net bending stress after subtracting tension, divided by F'bx, which includes CL.
        /// </summary>
        public double Get3_9_2(int step)
        {
            var indexCombo = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);
            var ft = _shearWallModel.OutputVariables.ft[indexCombo, step];
            var fbx = _shearWallModel.OutputVariables.fbx[indexCombo, step];
            var fPrimeBx = GetFPrimeBx();

            return (fbx - ft) / fPrimeBx;
        }
        /// <summary>
        /// The compression term is squared. With fc = 0 the first amplifier is 1 and the result is
        /// fbx/F'bx + fby/(F'by·(1 − (fbx/FbE)²)).
        /// </summary>
        public double Get3_9_3(int step)
        {
            var indexCombo = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);
            var fbx = _shearWallModel.OutputVariables.fbx[indexCombo, step];
            var fby = _shearWallModel.OutputVariables.fby[indexCombo, step];
            var fPrimeBx = GetFPrimeBx();
            var fPrimeBy = GetFPrimeBy();
            var fcE1 = GetFcE1();
            var fcE2 = GetFcE2();
            var fbE = GetFbE();
            var fc = _shearWallModel.OutputVariables.fc[indexCombo, step];
            var fPrimeC = GetFPrimeC();

            var fc_div_fPrimec_sqr = Math.Pow(fc / fPrimeC, 2);
            var fc_div_fE1 = 1 - fc / fcE1;
            var fc_div_fE2 = 1 - fc / fcE2 - Math.Pow(fbx / fbE, 2);
            // Each bending term is amplified by 1/(1 − fc/FcE), the y term also less (fbx/FbE)². It
            // grows without bound as fc approaches FcE, and it changes sign once fc passes FcE.
            return fc_div_fPrimec_sqr + (fbx / fPrimeBx / fc_div_fE1) + (fby / fPrimeBy / fc_div_fE2);
        }
        /// <summary>
        /// This is 1 minus the second amplifier denominator in Get3_9_3, so results below 1 keep
        /// that denominator positive.
        /// </summary>
        public double Get3_9_4(int step)
        {
            var indexCombo = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);
            var fbx = _shearWallModel.OutputVariables.fbx[indexCombo, step];
            var fc = _shearWallModel.OutputVariables.fc[indexCombo, step];
            var fcE2 = GetFcE2();
            var fbE = GetFbE();

            return fc / fcE2 + Math.Pow(fbx / fbE, 2);
        }
        /// <summary>
        /// Ratio fc/FcE1 for the same combination and step. An infinite FcE1 gives 0.
        /// </summary>
        public double Get3_9_FcE1(int step)
        {
            var indexCombo = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);
            var fc = _shearWallModel.OutputVariables.fc[indexCombo, step];
            var fcE1 = GetFcE1();
            return fc / fcE1;
        }
        public double Get3_9_FcE2(int step)
        {
            var indexCombo = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);
            var fc = _shearWallModel.OutputVariables.fc[indexCombo, step];
            var fcE2 = GetFcE2();
            return fc / fcE2;
        }
        /// <summary>
        /// Ratio fbx/FbE, the base of the squared term in Get3_9_3 and Get3_9_4.
        /// </summary>
        public double Get3_9_FbE(int step)
        {
            var indexCombo = Array.IndexOf(_shearWallModel.CombinationsVariables.ComboService, Combo);
            var fbx = _shearWallModel.OutputVariables.fbx[indexCombo, step];
            var fbE = GetFbE();
            return fbx / fbE;
        }
    }
}
