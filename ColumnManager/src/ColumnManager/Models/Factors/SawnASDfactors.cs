using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodInputsOutputs.MaterialTypes;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace ColumnManager.Models.Factors
{
    /// <summary>
    /// Computes allowable-stress adjustment factors, adjusted design values and interaction ratios
    /// for one column. The Ch2 and Ch4 lookups read the results already stored in the model's
    /// WoodDesignOutputs for the current Combo and span 1.
    /// </summary>
    public class SawnASDfactors
    {
        #region Variables/ Properties

        private readonly ColumnModel _columnModel;
        /// <summary>
        /// Must be set before any getter is called. Every Ch2/Ch4 lookup is keyed by this
        /// combination, and the Final Results methods locate its row in ComboService by it.
        /// </summary>
        public string Combo { get; set; }
        /// <summary>
        /// Columns are handled as a single span, so every lookup uses span 1.
        /// </summary>
        private readonly int _spanNum = 1;
        #endregion

        #region Methods

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="columnModel"></param>
        public SawnASDfactors(ColumnModel columnModel)
        {
            _columnModel = columnModel;
        }

        #region CalculateFactors

        /// <summary>
        /// calculate on a chapter 2 factor value
        /// </summary>
        /// <param name="ch2DesignItem">chapter2 design item</param>
        /// <returns></returns>
        private double GetChapter2FactorValue(Ch2DesignItems ch2DesignItem)
        {
            // The stored item is cast to UnitLess, so this only works for dimensionless factors. A
            // stress or length item would fail the cast.
            return ((UnitLess)_columnModel.WoodDesignOutputs.returnCh2(_columnModel.WoodDesignOutputs.Ch2, _spanNum, Combo)[ch2DesignItem].unitVal).val;
        }

        /// <summary>
        /// calculate on a chapter 4 factor value
        /// </summary>
        /// <param name="ch4DesignItem">chapter4 design item</param>
        /// <returns></returns>
        private double GetChapter4FactorValue(Ch4DesignItems ch4DesignItem)
        {
            return ((UnitLess)_columnModel.WoodDesignOutputs.returnCh4(_columnModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal).val;
        }

        /// <summary>
        /// Returns the stress in the unit named by stressUnitString by reading the Stress field of
        /// that name through reflection. A null unit string falls back to psi. A name with no
        /// matching field makes GetField return null, and GetValue then throws.
        /// </summary>
        private double GetValueFromStress(Ch4DesignItems ch4DesignItem)
        {
            var stress = (Stress)_columnModel.WoodDesignOutputs.returnCh4(_columnModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal;

            return Convert.ToDouble((stress.stressUnitString == null
                    ? typeof(Stress).GetField("psi")
                    : typeof(Stress).GetField(stress.stressUnitString))
                .GetValue(stress));
        }
        /// <summary>
        /// Same reflection read as the stress version, but a null unit string falls back to ksi.
        /// The buckling values depend on E'min coming back in ksi when the units are not "me".
        /// </summary>
        private double GetValueFromModulusOfElasticity(Ch4DesignItems ch4DesignItem)
        {
            var modulusOfElasticity = (ModulusOfElasticity)_columnModel.WoodDesignOutputs.returnCh4(_columnModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal;

            return Convert.ToDouble((modulusOfElasticity.modulusOfElasticityUnitString == null
                    ? typeof(ModulusOfElasticity).GetField("ksi")
                    : typeof(ModulusOfElasticity).GetField(modulusOfElasticity.modulusOfElasticityUnitString))
                .GetValue(modulusOfElasticity));
        }
        /// <summary>
        /// Same reflection read, with feet as the fallback unit.
        /// </summary>
        private double GetValueFromLength(Ch4DesignItems ch4DesignItem)
        {
            var length = (Length)_columnModel.WoodDesignOutputs.returnCh4(_columnModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal;

            return Convert.ToDouble((length.lengthUnitString == null
                    ? typeof(Length).GetField("feet")
                    : typeof(Length).GetField(length.lengthUnitString))
                .GetValue(length));
        }
        #region Ch2 Factors

        /// <summary>
        /// calculate Chapter2 cd
        /// </summary>
        /// <returns>cd value</returns>
        public double GetCd() => GetChapter2FactorValue(Ch2DesignItems.cD);

        /// <summary>
        /// calculate Chapter2 ct for fb, fv, fc and fc perpen
        /// </summary>
        /// <returns>ct value</returns>
        public double GetCtForFb_Fv_Fc_FcPerp() => GetChapter2FactorValue(Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp);

        /// <summary>
        /// calculate Chapter2 ct for ft, e, and emin
        /// </summary>
        /// <returns>ct value</returns>
        public double GetCtForFt_E_Emin() => GetChapter2FactorValue(Ch2DesignItems.ct_Ft_E_Emin);

        #endregion Ch2 Factors

        #region Ch4 Factors

        /// <summary>
        /// calculate Chapter4 size factor cf
        /// </summary>
        /// <returns>cf value</returns>
        public double GetCf(SizeFactorCf type)
        {
            // NominalSize is expected as "thickness x width", for example "3.5x11.25". Only the
            // integer part before any dot is kept, giving 3 and 11. Text that is not numeric makes
            // Convert.ToInt32 throw.
            var sizeArr = _columnModel.Geometry.NominalSize.Split('x');
            var nominalThickness = Convert.ToInt32((sizeArr[0]).Split('.')[0]);
            var nominalWidth = Convert.ToInt32((sizeArr[1]).Split('.')[0]);

            // This branch covers members thicker than 4 in. The dimension-lumber rules below apply
            // only at 4 in and under.
            if (nominalThickness > 4) // greater than 4'' in thick
            {
                if (type == SizeFactorCf.Fb && nominalWidth > 12) // width greater than 12''
                {
                    return Math.Pow(12.0 / Math.Max(12, nominalWidth), (1.0 / 9.0));
                }

                return 1;
            }
            else //  less than or equal to 4'' in thickness
            {
                switch (_columnModel.Geometry.SpeciesRegion)
                {
                    case "Western Species":
                        if (type == SizeFactorCf.Fb || type == SizeFactorCf.Ft) // fb and ft
                            return GetChapter4FactorValue(Ch4DesignItems.cf);
                        return GetCfForFc(double.Parse(sizeArr[1], CultureInfo.InvariantCulture));

                    case "Southern Pine":
                        // Southern Pine uses (12/d)^(1/9), so widths of 12 in or less give 1. For
                        // example, d = 14 gives (0.857)^(0.111) ≈ 0.983.
                        return Math.Pow(12.0 / Math.Max(12.0, nominalWidth), (1.0 / 9.0));
                    default:
                        // Only the two species regions above are handled. Any other SpeciesRegion
                        // string stops the check.
                        throw new Exception("Not a valid Species");
                }
            }
        }

        private double GetCfForFc(double height)
        {
            // table 4A
            var cfTable = GetCfTableForFc();

            var cfGrade = getCfGrade();

            // The row is the smallest tabulated width at or above the member width for that grade.
            // When no row matches, FirstOrDefault
            // returns 0, and the size factor then zeroes every strength it multiplies.
            return cfTable.Where(x => x.Item1 == cfGrade && x.Item2 >= height).OrderBy(x => x.Item2).Select(x => x.Item3).FirstOrDefault();
        }

        private CfGrades getCfGrade()
        {
            var materialGrade = _columnModel.Materials.Grade;

            if (materialGrade.Contains("Stud"))
                return CfGrades.Stud;

            // Any other grade whose name contains none of the three keywords is treated as the
            // structural group. That is why this test comes before the remaining ones.
            if (!materialGrade.Contains("Construction") && !materialGrade.Contains("Standard") && !materialGrade.Contains("Utility"))
                return CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3;

            if (materialGrade.Contains("Construction") || materialGrade.Contains("Standard"))
                return CfGrades.ConstructionStandard;

            if (materialGrade.Contains("Utility"))
                return CfGrades.Utility;

            throw new Exception("Item is not included in Tables 4A");
        }

        private List<(CfGrades, double, double)> GetCfTableForFc()
        {
            return new List<(CfGrades, double, double)>
            {
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 2, 1.15),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 3, 1.15),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 4, 1.15),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 5, 1.10),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 6, 1.10),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 8, 1.05),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 10, 1),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 12, 1),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 14, 0.90),
                (CfGrades.Stud, 2, 1.05),
                (CfGrades.Stud, 3, 1.05),
                (CfGrades.Stud, 4, 1.05),
                (CfGrades.Stud, 5, 1),
                (CfGrades.Stud, 6, 1),
                (CfGrades.Stud, 8, 1),
                (CfGrades.ConstructionStandard, 2, 1),
                (CfGrades.ConstructionStandard, 3, 1),
                (CfGrades.ConstructionStandard, 4, 1),
                (CfGrades.Utility, 4, 1),
                (CfGrades.Utility, 2, 0.60),
                (CfGrades.Utility, 3, 0.60)
            };
        }

        /// <summary>
        /// calculate Chapter4 ci for fb, ft, fc, and fv
        /// </summary>
        /// <returns>ci value</returns>
        public double GetCi() => GetChapter4FactorValue(Ch4DesignItems.ciFbFtFcFv);

        /// <summary>
        /// calculate Chapter4 ci for fc_perpen
        /// </summary>
        /// <returns>ci value</returns>
        public double GetCiForFcPer() => GetChapter4FactorValue(Ch4DesignItems.ciFcPer);

        /// <summary>
        /// calculate Chapter4 ci for E and E_min
        /// </summary>
        /// <returns>ci value</returns>
        public double GetCiForE_Emin() => GetChapter4FactorValue(Ch4DesignItems.ciEEmin);

        /// <summary>
        /// calculate Chapter4 cfu for fb
        /// </summary>
        /// <returns>cfu value</returns>
        public double GetCfu() => GetChapter4FactorValue(Ch4DesignItems.cfuFb);

        /// <summary>
        /// calculate Chapter4 cfu for E and fv, E is for Table 4D
        /// </summary>
        /// <returns>cfu value</returns>
        public double GetCfuForTable4D() => GetChapter4FactorValue(Ch4DesignItems.cfuE4D);

        /// <summary>
        /// 3.3.3.8
        /// </summary>
        /// <returns></returns>
        public double GetLex()
        {
            // le is scaled by UnitDivider so that it is in the same unit as ColumnHeight before
            // the ratio is taken. Below 7 the result is 2.06·lu. From 7 to 14 it is 1.63·lu + 3d,
            // so a ratio of 10 with d = 10 gives 163 + 30 = 193. Above 14 it is 1.84·lu.
            var lex = _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength * _columnModel.UnitsVariables.UnitDivider;

            if ((lex / _columnModel.Geometry.ColumnHeight) < 7)
                return 2.06 * lex;
            if ((lex / _columnModel.Geometry.ColumnHeight) <= 14)
                return (1.63 * lex) + (3 * _columnModel.Geometry.ColumnHeight);
            return 1.84 * lex;
        }

        /// <summary>
        /// RB = sqrt(le·d / b²), floored at 0.01 so a zero width or length cannot give zero or NaN
        /// further on. GetFbE treats the floor value as "no lateral buckling".
        /// </summary>
        public double GetRBx() => Math.Max(Math.Sqrt((GetLex() * _columnModel.Geometry.ColumnHeight) / Math.Pow(_columnModel.Geometry.ColumnWidth, 2)),0.01);

        /// <summary>
        /// calculate Chapter4 cT
        /// </summary>
        /// <returns>cT value</returns>
        public double GetCT() => GetChapter4FactorValue(Ch4DesignItems.cT);

        /// <summary>
        /// calculate Chapter4 cm for fb
        /// </summary>
        /// <returns>cm value</returns>
        public double GetCmForFb() => GetChapter4FactorValue(Ch4DesignItems.cmFb);

        /// <summary>
        /// calculate Chapter4 cm for fv
        /// </summary>
        /// <returns>cm value</returns>
        public double GetCmForFv() => GetChapter4FactorValue(Ch4DesignItems.cmFv);

        /// <summary>
        /// calculate Chapter4 cm for ft
        /// </summary>
        /// <returns>cm value</returns>
        public double GetCmForFt() => GetChapter4FactorValue(Ch4DesignItems.cmFt);

        /// <summary>
        /// calculate Chapter4 cm for fc
        /// </summary>
        /// <returns>cm value</returns>
        public double GetCmForFc() => GetChapter4FactorValue(Ch4DesignItems.cmFc);

        /// <summary>
        /// calculate Chapter4 cm for fc_perpen
        /// </summary>
        /// <returns>cm value</returns>
        public double GetCmForFcPerpen() => GetChapter4FactorValue(Ch4DesignItems.cmFcPerpen);

        /// <summary>
        /// calculate Chapter4 cm for E and E_min
        /// </summary>
        /// <returns>cm value</returns>
        public double GetCmForE_Emin() => GetChapter4FactorValue(Ch4DesignItems.cmE);

        /// <summary>
        /// calculate Chapter4 cr
        /// </summary>
        /// <returns>cr value</returns>
        public double GetCr() => GetChapter4FactorValue(Ch4DesignItems.cr);

        /// <summary>
        /// calculate Chapter4 cb
        /// </summary>
        /// <returns>cb value</returns>
        public double GetCb()
        {
            // The 6 in bearing limit is converted into model length units through InchDivider.
            var bearingLength = 6 * _columnModel.UnitsVariables.InchDivider;
            if (_columnModel.Geometry.ColumnLength >= bearingLength)
                return 1;

            // Below 6 in, Cb = (lb + 0.375 in) / lb. For example, lb = 3 in gives 3.375 / 3 =
            // 1.125. A zero length divides by zero.
            return (_columnModel.Geometry.ColumnLength + 0.375 * _columnModel.UnitsVariables.InchDivider) / _columnModel.Geometry.ColumnLength;
        }

        /// <summary>
        /// calculate Chapter 3.7.1.5 CI
        /// </summary>
        /// <returns></returns>
        public double GetCL()
        {
            double CL;
            // Ky = 0 means there is no unbraced length, so there is no lateral-torsional
            // reduction.
            if (_columnModel.Geometry.Ky == 0)
                CL = 1;
            else
            if ((_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth) <= 6 &&
                 (((_columnModel.UnitsVariables.Units == "us" && _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength <= 8)) ||
                  ((_columnModel.UnitsVariables.Units != "us" && _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength <= 2.4384))))
                CL = 1;
            else if ((_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth) <= 4)
                CL = 1;
            else
            {
                var fE = GetFbE();
                // This uses F*b without CL. GetFPrimeBx multiplies by GetCL, so using it here
                // would recurse without end. The 1.9 and 0.95 come from the beam stability
                // equation. With FbE/F*b = 1, the result is 1.053 − sqrt(1.108 − 1.053) ≈ 0.818.
                CL = ((1 + (fE / GetFPrimeBNoCL())) / 1.9) -
                     Math.Sqrt(
                         Math.Pow(
                             ((1 + (fE / GetFPrimeBNoCL())) / 1.9), 2) -
                         ((fE / GetFPrimeBNoCL()) / .95));
            }

            return CL;
        }

        /// <summary>
        /// 3.7.1.4 Cp
        /// </summary>
        /// <returns></returns>
        public double GetCp()
        {
            // Fc* is Fc with every factor except Cp. Cp is derived from it, so GetFPrimeC cannot
            // be used here.
            var fcAsterisk = GetFcAsterisk();
            double Cp;
            // c is the column constant used for sawn lumber in the Cp equation.
            const double c = 0.8;
            // Both effective-length factors being zero means the column is fully braced, so there
            // is no buckling reduction.
            if ((_columnModel.Geometry.Kx == 0) && (_columnModel.Geometry.Ky == 0))
                Cp = 1;
            else
            {
                var FcE = GetFcE();
                // With FcE/Fc* = 1 the bracket is 2/1.6 = 1.25, and Cp = 1.25 − sqrt(1.5625 −
                // 1.25) ≈ 0.691. Larger FcE pushes Cp toward 1.
                Cp = ((1 + FcE / fcAsterisk) / (2 * c)) -
                     Math.Sqrt(
                         Math.Pow(
                             (1 + FcE / fcAsterisk) / (2 * c), 2) -
                         ((FcE / fcAsterisk) / c));
            }

            return Cp;
        }

        #endregion Ch4 Factors

        #endregion CalculateFactors

        #region Get Final Values

        /// <summary>
        /// calculate Fc asterisk
        /// </summary>
        /// <returns>fc asterisk value</returns>
        public double GetFcAsterisk() => _columnModel.Materials.FcParallel * GetCd() * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp() * GetCf(SizeFactorCf.Fc) * GetCi();

        /// <summary>
        /// calculate F'c
        /// </summary>
        /// <returns>F'c value</returns>
        public double GetFPrimeC() => _columnModel.Materials.FcParallel * GetCd() * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp() * GetCf(SizeFactorCf.Fc) * GetCi() * GetCp();

        /// <summary>
        /// calculate F'T
        /// </summary>
        /// <returns>F'T value</returns>
        public double GetFPrimeT() => _columnModel.Materials.Ft * GetCd() * GetCmForFt() * GetCtForFt_E_Emin() * GetCf(SizeFactorCf.Ft) * GetCi();

        /// <summary>
        /// calculate F'bx
        /// </summary>
        /// <returns>F'bx value</returns>
        public double GetFPrimeBx() => _columnModel.Materials.Fb * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * GetCL() * GetCf(SizeFactorCf.Fb) * 1 * GetCi() * GetCr();

        /// <summary>
        /// calculate F'by, with CL = 1 (weak-axis bending has no lateral-torsional buckling)
        /// </summary>
        /// <returns>F'by value</returns>
        public double GetFPrimeBy() => _columnModel.Materials.Fb * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * 1 * GetCf(SizeFactorCf.Fb) * GetCfu() * GetCi() * GetCr();

        /// <summary>
        /// calculate F'b No CL
        /// </summary>
        /// <returns>F'b No CL value</returns>
        public double GetFPrimeBNoCL() => _columnModel.Materials.Fb * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * GetCf(SizeFactorCf.Fb) * 1 * GetCi() * GetCr();

        /// <summary>
        /// calculate F'v
        /// </summary>
        /// <returns>F'v value</returns>
        public double GetFPrimeV() => GetValueFromStress(Ch4DesignItems.fPrimeV);

        /// <summary>
        /// calculate fc_perpen
        /// </summary>
        /// <returns>fc_perpen value</returns>
        public double GetfcPerpen() => GetValueFromStress(Ch4DesignItems.fcPerpen);

        /// <summary>
        /// calculate E'
        /// </summary>
        /// <returns>E' value</returns>
        public double GetEPrime() => GetValueFromModulusOfElasticity(Ch4DesignItems.ePrime);

        /// <summary>
        /// calculate E'min
        /// </summary>
        /// <returns>E'min value</returns>
        public double GetEPrimeMin() => GetValueFromModulusOfElasticity(Ch4DesignItems.ePrimeMin);

        public double GetFcE1()
        {
            var eMin = GetEPrimeMin();
            // FcE = 0.822·E'min / (le/d)². Outside metric units E'min is in ksi and stresses are
            // in psi, which is why the result is multiplied by 1000. For example, 580 ksi at le/d
            // = 20 gives 1.192 ksi, or 1192 psi.
            var FcE1 = 0.822 * eMin / Math.Pow(_columnModel.OutputVariables.SlendernessRatio_X, 2);
            if (_columnModel.UnitsVariables.Units != "me") FcE1 *= 1000;

            // A slenderness of 0.01 or less returns infinity, so fc/FcE becomes 0 in the
            // interaction checks instead of dividing by a near-zero square.
            return _columnModel.OutputVariables.SlendernessRatio_X > 0.01 ? FcE1 : double.PositiveInfinity;
        }

        public double GetFcE2()
        {
            var eMin = GetEPrimeMin();

            var FcE2 = 0.822 * eMin / Math.Pow(_columnModel.OutputVariables.SlendernessRatio_Y, 2);
            if (_columnModel.UnitsVariables.Units != "me") FcE2 *= 1000;

            return _columnModel.OutputVariables.SlendernessRatio_Y > 0.01 ? FcE2 : double.PositiveInfinity;
        }

        public double GetFcE()
        {
            var eMin = GetEPrimeMin();
            var fcE = 0.822 * eMin / Math.Pow(_columnModel.OutputVariables.SlendernessRatio, 2);
            if (_columnModel.UnitsVariables.Units != "me") fcE *= 1000;

            return _columnModel.OutputVariables.SlendernessRatio > 0.01 ? fcE : double.PositiveInfinity;
        }

        public double GetFbE()
        {
            var rb = GetRBx();
            var eMin = GetEPrimeMin();
            // FbE = 1.20·E'min / RB². The same ksi-to-psi step applies outside metric units.
            var FbE = 1.20 * eMin / Math.Pow(rb, 2);
            if (_columnModel.UnitsVariables.Units != "me") FbE *= 1000;

            // Because GetRBx floors RB at 0.01, only that floor value reaches the infinity branch.
            return rb > 0.01 ? FbE : double.PositiveInfinity;
        }

        #endregion Get Final Values
        #endregion Methods

        #region Final Results

        /// <summary>
        /// Combined tension and bending ratio. The denominator is F'b without CL, because lateral
        /// stability is checked separately in Get3_9_2.
        /// </summary>
        public double Get3_9_1(int step)
        {
            // (ft/Ft') +  (fbx/Fbx Cl') <=1
            var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
            var ft = _columnModel.OutputVariables.ft[comboIndex, step];
            var fbx = _columnModel.OutputVariables.fbx[comboIndex, step];
            var FtPrime = GetFPrimeT();
            var FbxPrimeNoCL = GetFPrimeBNoCL();
            return ft / FtPrime + fbx / FbxPrimeNoCL;
        }

        public double Get3_9_2(int step)
        {
            // (fbx-ft)/Fbx' <= 1
            var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
            var ft = _columnModel.OutputVariables.ft[comboIndex, step];
            var fbx = _columnModel.OutputVariables.fbx[comboIndex, step];
            var FbxPrime = GetFPrimeBx();
            // The net compression face ratio uses F'bx including CL. Tension larger than bending
            // gives a negative value.
            return (fbx - ft) / FbxPrime;
        }

        public double Get3_9_3(int step)
        {
            //(fc/Fc')^2 + fbx/Fbx'/(1-fc/FcE1') + fby/Fby'/(1-fc/fcE2' - (fbx/fbE')^2)<=1
            var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
            var fbx = _columnModel.OutputVariables.fbx[comboIndex, step];
            var fby = _columnModel.OutputVariables.fby[comboIndex, step];
            var FbxPrime = GetFPrimeBx();
            var FbyPrime = GetFPrimeBy();
            var FcE1 = GetFcE1();
            var FcE2 = GetFcE2();
            var FbE = GetFbE();
            var fc = _columnModel.OutputVariables.fc[comboIndex, step];
            var FcPrime = GetFPrimeC();
            // The compression term is squared. fc/FcE1 and fc/FcE2 approaching 1 drive the
            // amplification denominators toward zero.
            var value1 = Math.Pow(fc / FcPrime, 2);
            var value2 = 1 - (fc / FcE1);
            // The y-axis bending amplifier also subtracts (fbx/FbE)². Its value can become zero or
            // negative when fbx is near FbE together with high compression.
            var value3 = 1 - (fc / FcE2) - Math.Pow((fbx / FbE), 2);
            return value1 + fbx / FbxPrime / value2 + fby / FbyPrime / value3;
        }

        public double Get3_9_4(int step)
        {
            //(fc/FcE2') + (fbx/fbE') ^2 <= 1
            var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
            var fbx = _columnModel.OutputVariables.fbx[comboIndex, step];
            var fc = _columnModel.OutputVariables.fc[comboIndex, step];
            var FcE2 = GetFcE2();
            var FbE = GetFbE();
            // Companion limit to 3.9-3. Its value must stay below 1 for the value3 denominator
            // there to remain positive.
            return fc / FcE2 + Math.Pow(fbx / FbE, 2);
        }

        public double Get3_9_FcE1(int step)
        {
            var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
            var fc = _columnModel.OutputVariables.fc[comboIndex, step];
            var FcE1 = GetFcE1();
            // With FcE1 infinite, for example at near-zero slenderness, this ratio is 0.
            return fc / FcE1;
        }

        public double Get3_9_FcE2(int step)
        {
            var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
            var fc = _columnModel.OutputVariables.fc[comboIndex, step];
            var FcE2 = GetFcE2();
            return fc / FcE2;
        }

        public double Get3_9_FbE(int step)
        {
            var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
            var fbx = _columnModel.OutputVariables.fbx[comboIndex, step];
            var FbE = GetFbE();
            // Ratio of fb1 (fbx) to FbE for the current combination and step, the NDS Eq. 3.9-3
            // condition fb1 / FbE < 1.0. With FbE infinite it returns 0.
            return fbx / FbE;
        }

        #endregion Final Results
    }
}
