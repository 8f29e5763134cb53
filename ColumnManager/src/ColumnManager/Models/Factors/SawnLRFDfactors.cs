/*
 * Computes LRFD adjustment factors, adjusted design values and combined-stress ratios for one sawn
 * lumber column under one load combination. Most factors are unitless values read from the model's
 * chapter 2 and chapter 4 design outputs for span 1 and the combination named in Combo. A few are
 * fixed constants, and the size, beam stability, column stability and bearing factors are worked
 * out here from geometry, grade and units. Each adjusted strength multiplies a reference value
 * from Materials by its factors. The ratio methods read stresses from OutputVariables at Combo's
 * row and a given step, so Combo must be set before any lookup.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.WoodInputsOutputs.MaterialTypes;
using static System.Math;

namespace ColumnManager.Models.Factors
{
    /// <summary>
    /// Keeps no cached results: every getter recomputes from the model on each call, so changing
    /// Combo or the model between calls changes what later calls return.
    /// </summary>
    public class SawnLRFDfactors
    {
        private readonly ColumnModel _columnModel;
        /// <summary>
        /// Key for the design-output lookups and the name searched for in
        /// CombinationsVariables.Combo; if it is not in that array, IndexOf gives -1 and the ratio
        /// methods throw IndexOutOfRangeException when indexing the stress arrays.
        /// </summary>
        public string Combo { get; set; }
        private readonly int _spanNum = 1;

        public SawnLRFDfactors(ColumnModel columnModel)
        {
            this._columnModel = columnModel;
        }

        /// <summary>
        /// Fetches the chapter 2 outputs for this span and Combo, then casts the item's unit value
        /// to UnitLess; an item holding another unit type throws InvalidCastException.
        /// </summary>
        private double GetChapter2FactorValue(Ch2DesignItems ch2DesignItem)
        {
            var ch2Design = _columnModel.WoodDesignOutputs.returnCh2(_columnModel.WoodDesignOutputs.Ch2, _spanNum, Combo);
            return ((UnitLess)ch2Design[ch2DesignItem].unitVal).val;
        }

        /// <summary>
        /// Chapter 4 counterpart of GetChapter2FactorValue, with the same cast rule.
        /// </summary>
        private double GetChapter4FactorValue(Ch4DesignItems ch4DesignItem)
        {
            var ch4Design = _columnModel.WoodDesignOutputs.returnCh4(_columnModel.WoodDesignOutputs.Ch4, _spanNum, Combo);
            return ((UnitLess)ch4Design[ch4DesignItem].unitVal).val;
        }

        /// <summary>
        /// Reads a Stress item and returns, through reflection, the field named by its unit string,
        /// or the psi field when the string is null; a string "ksi" reads a field named ksi. A
        /// string that names no field makes GetField return null, and the GetValue call then
        /// throws.
        /// </summary>
        private double GetValueFromStress(Ch4DesignItems ch4DesignItem)
        {
            var stress = (Stress)_columnModel.WoodDesignOutputs.returnCh4(_columnModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal;
            return Convert.ToDouble((stress.stressUnitString == null ? typeof(Stress).GetField("psi") : typeof(Stress).GetField(stress.stressUnitString)).GetValue(stress));
        }

        /// <summary>
        /// Same reflection lookup for a ModulusOfElasticity item, defaulting to the ksi field when
        /// no unit string is set.
        /// </summary>
        private double GetValueFromModulusOfElasticity(Ch4DesignItems ch4DesignItem)
        {
            var modulusOfElasticity = (ModulusOfElasticity)_columnModel.WoodDesignOutputs.returnCh4(_columnModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal;
            return Convert.ToDouble((modulusOfElasticity.modulusOfElasticityUnitString == null ? typeof(ModulusOfElasticity).GetField("ksi") : typeof(ModulusOfElasticity).GetField(modulusOfElasticity.modulusOfElasticityUnitString)).GetValue(modulusOfElasticity));
        }

        private double GetValueFromLength(Ch4DesignItems ch4DesignItem)
        {
            var length = (Length)_columnModel.WoodDesignOutputs.returnCh4(_columnModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal;
            return Convert.ToDouble((length.lengthUnitString == null ? typeof(Length).GetField("feet") : typeof(Length).GetField(length.lengthUnitString)).GetValue(length));
        }

        /// <summary>
        /// Shared by GetFcAsterisk, GetFPrimeC, GetFPrimeBx, GetFPrimeBy and GetFPrimeBNoCL.
        /// </summary>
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
        /// This method, GetKfForFc, GetPhiForFt and GetPhiForFc return fixed constants rather than
        /// chapter 2 lookups, so they do not depend on Combo.
        /// </summary>
        public double GetKfForFt()
        {
            return 2.7;
        }

        public double GetKfForFc()
        {
            return 2.4;
        }

        public double GetKfForFv()
        {
            return GetChapter2FactorValue(Ch2DesignItems.kf_Fv_Frt_Fs);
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

        public double GetPhiForFc()
        {
            return 0.9;
        }

        public double GetPhiForFv()
        {
            return GetChapter2FactorValue(Ch2DesignItems.phi_Fv_Frt_Fs);
        }

        public double GetPhiForEmin()
        {
            return GetChapter2FactorValue(Ch2DesignItems.phi_Emin);
        }

        /// <summary>
        /// Parses NominalSize as height x width and keeps the integer part before any dot: "6x10"
        /// gives 6 and 10, and "2.5x4" gives 2 and 4. A value with no 'x' throws
        /// IndexOutOfRangeException, and a non-numeric part throws FormatException.
        /// </summary>
        public double GetCf(SizeFactorCf type)
        {
            var nominalSize = _columnModel.Geometry.NominalSize.Split('x');
            var nominalheight = Convert.ToInt32(nominalSize[0].Split('.')[0]);
            var nominalWidth = Convert.ToInt32(nominalSize[1].Split('.')[0]);
            // Nominal heights above 4 skip the species rules: only bending on a width over 12 is
            // reduced, and every other case returns 1.
            if (nominalheight > 4)
            {
                if (type == SizeFactorCf.Fb && nominalWidth > 12) //Fb
                {
                    // Deeper than 12 in: (12/d)^(1/9), e.g. a width of 14 gives about 0.983.
                    return Pow(12.0 / Max(12, nominalWidth), 1.0 / 9.0);
                }

                return 1;
            }

            // Heights of 4 or less choose the rule by an exact, case-sensitive match on
            // SpeciesRegion; any other region throws.
            if (_columnModel.Geometry.SpeciesRegion == "Western Species")
            {
                if (type == SizeFactorCf.Fb || type == SizeFactorCf.Ft)
                {
                    // Western species take the bending and tension factor straight from the
                    // chapter 4 outputs, while compression uses the table in GetCfTableForFc.
                    return GetChapter4FactorValue(Ch4DesignItems.cf);
                }
                else
                {
                    // The table is matched on the width, even though the parameter is named
                    // height.
                    return GetCfForFc(double.Parse(nominalSize[1], CultureInfo.InvariantCulture));
                }
            }
            else if (_columnModel.Geometry.SpeciesRegion == "Southern Pine")
            {
                // Every factor type uses the depth formula here, and Max clamps the ratio so that
                // widths of 12 or less give exactly 1; a width of 16 gives 0.75^(1/9), about
                // 0.969.
                return Pow(12.0 / Max(12.0, nominalWidth), 1.0 / 9.0);
            }

            throw new Exception("Not a valid Species");
        }

        /// <summary>
        /// For a main-group grade and width 7, the rows at or above 7 are 8, 10, 12 and 14, so the
        /// 8 row gives 1.05; a width of 2.5 picks the 3 row, 1.15.
        /// </summary>
        private double GetCfForFc(double height)
        {
            var fcTableValues = GetCfTableForFc();
            var cfGrade = getCfGrade();
            // The row is the smallest tabulated width at or above the member width. If there is
            // no such (grade, size) row, FirstOrDefault returns 0. A zero here makes every
            // strength that multiplies by Cf equal zero.
            return fcTableValues.Where(x => ((x.Item1 == cfGrade) && (x.Item2 >= height))).OrderBy(x => x.Item2).Select(x => x.Item3).FirstOrDefault();
        }
        /// <summary>
        /// Maps the grade text to a table group with case-sensitive substring checks. The order of
        /// the checks matters: a grade containing "Stud" is Stud even if it also names another
        /// keyword. A null grade throws NullReferenceException at the first check.
        /// </summary>
        private CfGrades getCfGrade()
        {
            var grade = _columnModel.Materials.Grade;
            if (grade.Contains("Stud"))
            {
                return CfGrades.Stud;
            }
            // Any other grade that contains none of the three keywords falls into the main
            // structural group.
            if (!grade.Contains("Construction") && !grade.Contains("Standard") && !grade.Contains("Utility"))
            {
                return CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3;
            }
            // Only grades naming at least one of the three keywords reach this test, so
            // Construction or Standard wins over Utility when both appear.
            if (grade.Contains("Construction") || grade.Contains("Standard"))
            {
                return CfGrades.ConstructionStandard;
            }
            if (grade.Contains("Utility"))
            {
                return CfGrades.Utility;
            }
            throw new Exception("Item is not included in Tables 4A");

        }

        /// <summary>
        /// Rows are (grade group, tabulated width, Cf) and are built fresh on each call. GetCfForFc
        /// sorts by width, so the Utility rows, listed as 4, 2, 3, still resolve by width.
        /// </summary>
        private List<(CfGrades, double, double)> GetCfTableForFc()
        {
            var makeGradeList = new List<(CfGrades, double, double)>()
            {
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 2.0, 1.15),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 3.0, 1.15),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 4.0, 1.15),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 5.0, 1.10),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 6.0, 1.10),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 8.0, 1.05),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 10.0, 1.00),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 12.0, 1.00),
                (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 14.0, 0.90),

                (CfGrades.Stud, 2.0, 1.05),
                (CfGrades.Stud, 3.0, 1.05),
                (CfGrades.Stud, 4.0, 1.05),
                (CfGrades.Stud, 5.0, 1.00),
                (CfGrades.Stud, 6.0, 1.00),
                (CfGrades.Stud, 8.0, 1.00),

                (CfGrades.ConstructionStandard, 2.0, 1.00),
                (CfGrades.ConstructionStandard, 3.0, 1.00),
                (CfGrades.ConstructionStandard, 4.0, 1.00),

                (CfGrades.Utility, 4.0, 1.00),
                (CfGrades.Utility, 2.0, 0.6),
                (CfGrades.Utility, 3.0, 0.6),
            };
            return makeGradeList;
        }

        public double GetCi()
        {
            return GetChapter4FactorValue(Ch4DesignItems.ciFbFtFcFv);
        }

        public double GetCiForFcPer()
        {
            return GetChapter4FactorValue(Ch4DesignItems.ciFcPer);
        }

        public double GetCiForE_Emin()
        {
            return GetChapter4FactorValue(Ch4DesignItems.ciEEmin);
        }

        /// <summary>
        /// Only GetFPrimeBy uses this factor; GetFPrimeBx and GetFPrimeBNoCL hold it at 1.
        /// </summary>
        public double GetCfu()
        {
            return GetChapter4FactorValue(Ch4DesignItems.cfuFb);
        }
        public double GetCfuForTable4D()
        {
            return GetChapter4FactorValue(Ch4DesignItems.cfuE4D);
        }

        /// <summary>
        /// lu is Ky × ColumnLength × UnitDivider, and the ratio lu / ColumnHeight picks the
        /// effective length: under 7 gives 2.06 lu, 7 to 14 gives 1.63 lu + 3 × ColumnHeight, and
        /// above 14 gives 1.84 lu. With lu 100 and height 10 the ratio is 10, so the result is 163
        /// + 30 = 193.
        /// </summary>
        public double GetLex()
        {
            var lu = _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength * _columnModel.UnitsVariables.UnitDivider;
            if (lu / _columnModel.Geometry.ColumnHeight < 7)
            {
                return 2.06 * lu;
            }

            if (lu / _columnModel.Geometry.ColumnHeight <= 14)
            {
                return 1.63 * lu + (3 * _columnModel.Geometry.ColumnHeight);
            }
            return 1.84 * lu;
        }

        /// <summary>
        /// sqrt(le × ColumnHeight / ColumnWidth²); with le 193, height 10 and width 2 this is
        /// sqrt(482.5), about 21.97.
        /// </summary>
        public double GetRBx()
        {
            return Sqrt((GetLex() * _columnModel.Geometry.ColumnHeight) / Math.Pow(_columnModel.Geometry.ColumnWidth, 2));
        }

        public double GetCT()
        {
            return GetChapter4FactorValue(Ch4DesignItems.cT);
        }

        public double GetCmForFb()
        {
            return GetChapter4FactorValue(Ch4DesignItems.cmFb);
        }

        public double GetCmForFv()
        {
            return GetChapter4FactorValue(Ch4DesignItems.cmFv);
        }

        public double GetCmForE_Emin()
        {
            return GetChapter4FactorValue(Ch4DesignItems.cmE);
        }

        public double GetCmForFt()
        {
            return GetChapter4FactorValue(Ch4DesignItems.cmFt);
        }

        public double GetCmForFc()
        {
            return GetChapter4FactorValue(Ch4DesignItems.cmFc);
        }

        public double GetCmForFcPerpen()
        {
            return GetChapter4FactorValue(Ch4DesignItems.cmFcPerpen);
        }


        public double GetCr()
        {
            return GetChapter4FactorValue(Ch4DesignItems.cr);
        }

        public double GetLambda()
        {
            return GetChapter4FactorValue(Ch4DesignItems.lambda);
        }

        /// <summary>
        /// A ColumnLength under 6 in, scaled by InchDivider, gives (ColumnLength + 0.375 in) /
        /// ColumnLength; for 3 in that is 3.375 / 3 = 1.125. Lengths of 6 in or more give 1.
        /// </summary>
        public double GetCb()
        {
            var limit = 6.0 * _columnModel.UnitsVariables.InchDivider;
            if (_columnModel.Geometry.ColumnLength >= limit)
            {
                return 1.0;
            }
            return (_columnModel.Geometry.ColumnLength + 0.375 * _columnModel.UnitsVariables.InchDivider) / _columnModel.Geometry.ColumnLength;
        }

        /// <summary>
        /// Returns 1 without buckling math when Ky is 0, when ColumnHeight / ColumnWidth is at most
        /// 4, or when that ratio is at most 6 and Ky × ColumnLength is at most 8 (Units "us") or
        /// 2.4384 (any other Units). Because &amp;&amp; binds tighter than ||, the inner test reads
        /// as those two unit cases joined by or.
        /// </summary>
        public double GetCL()
        {
            if (_columnModel.Geometry.Ky == 0)
            {
                return 1.0;
            }

            if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 6)
            {
                if (_columnModel.UnitsVariables.Units == "us" && _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength <= 8 || _columnModel.UnitsVariables.Units != "us" && _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength <= 2.4384)
                {
                    return 1.0;
                }

            }
            if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 4)
            {
                return 1.0;
            }

            var FbE = GetFbE();
            // With α = FbE / F'b (no CL), CL = (1 + α)/1.9 − sqrt(((1 + α)/1.9)² − α/0.95); for α
            // = 1 this is 1.0526 − sqrt(0.0554), about 0.817. Each of the three GetFPrimeBNoCL
            // calls repeats all its lookups.
            return (1 + FbE / GetFPrimeBNoCL()) / (1.9) - Sqrt(Pow(((1 + FbE / GetFPrimeBNoCL()) / (1.9)), 2) - (FbE / GetFPrimeBNoCL() / (0.95)));

        }

        /// <summary>
        /// F*c is computed before the bracing check, so its lookups still run, and can throw, even
        /// when Cp turns out to be 1, which happens only when both Kx and Ky are 0.
        /// </summary>
        public double GetCp()
        {
            var fcAsterisk = GetFcAsterisk();
            if (_columnModel.Geometry.Kx == 0 && _columnModel.Geometry.Ky == 0)
            {
                return 1.0;
            }

            var fcE = GetFcE();
            const double c = 0.8;
            // With α = FcE / F*c and c = 0.8, Cp = (1 + α)/1.6 − sqrt(((1 + α)/1.6)² − α/0.8); for
            // α = 1 this is 1.25 − sqrt(0.3125), about 0.691. FcE reads SlendernessRatio from
            // OutputVariables, so that value must already be set.
            return (1 + fcE / (fcAsterisk)) / (2 * c) - Sqrt(Pow((1 + fcE / (fcAsterisk)) / (2 * c), 2) - fcE / (fcAsterisk) / c);
        }

        /// <summary>
        /// F*c is F'c without Cp, that is Fc × CM × Ct × CF × Ci × KF × φ × λ, and it is the
        /// denominator of α in GetCp.
        /// </summary>
        public double GetFcAsterisk()
        {
            var cMForFc = GetCmForFc();
            var cTForFc = GetCtForFb_Fv_Fc_FcPerp();
            double cfForFC = GetCf(SizeFactorCf.Fc);

            var cip = GetCi();
            var kfc = GetKfForFc();
            var phic = GetPhiForFc();
            var lambda = GetLambda();
            return (_columnModel.Materials.FcParallel * cMForFc * cTForFc * cfForFC * cip * kfc * phic * lambda);
        }

        /// <summary>
        /// Repeats the GetFcAsterisk product and multiplies in Cp, so each call also performs all
        /// of GetCp's lookups.
        /// </summary>
        public double GetFPrimeC()
        {
            var cMForFc = GetCmForFc();
            var cTForFc = GetCtForFb_Fv_Fc_FcPerp();
            double cfForFC = GetCf(SizeFactorCf.Fc);

            var cip = GetCi();
            var kfc = GetKfForFc();
            var phic = GetPhiForFc();
            var cp = GetCp();
            var lambda = GetLambda();
            return (_columnModel.Materials.FcParallel * cMForFc * cTForFc * cfForFC * cip * cp * kfc * phic * lambda);
        }

        public double GetFPrimeT()
        {
            var cMForFt = GetCmForFt();
            var cTForFt = GetCtForFt_E_Emin();
            double cfForFt = GetCf(SizeFactorCf.Ft);

            var cip = GetCi();
            var kft = GetKfForFt();
            var phit = GetPhiForFt();
            var lambda = GetLambda();
            return (_columnModel.Materials.Ft * cMForFt * cTForFt * cfForFt * cip * kft * phit * lambda);
        }

        /// <summary>
        /// Strong-axis bending strength, with CL from GetCL and CFU held at 1.
        /// </summary>
        public double GetFPrimeBx()
        {
            var cMForFb = GetCmForFb();
            var cTForFb = GetCtForFb_Fv_Fc_FcPerp();
            double cfForFb = GetCf(SizeFactorCf.Fb);

            double cfu = 1;
            var cip = GetCi();
            var r = GetCr();
            var lambda = GetLambda();
            var kfb = GetKfForFb();
            var phib = GetPhiForFb();
            var cl = GetCL();

            return (_columnModel.Materials.Fb * cMForFb * cTForFb * cl * cfForFb * cfu * cip * r * kfb * phib * lambda);
        }

        public double GetFPrimeBy()
        {
            var cMForFb = GetCmForFb();
            var cTForFb = GetCtForFb_Fv_Fc_FcPerp();
            double cfForFb = GetCf(SizeFactorCf.Fb);

            var cfu = GetCfu();

            var cip = GetCi();
            var r = GetCr();
            var lambda = GetLambda();
            var kfb = GetKfForFb();
            var phib = GetPhiForFb();
            var cl = 1; // weak-axis bending has no lateral-torsional buckling, so CL = 1
            return (_columnModel.Materials.Fb * cMForFb * cTForFb * cl * cfForFb * cfu * cip * r * kfb * phib * lambda);
        }
        /// <summary>
        /// Same product with CL = 1 and CFU = 1. GetCL uses it as the reference for α, so it must
        /// not call GetCL, or the two would recurse without end.
        /// </summary>
        public double GetFPrimeBNoCL()
        {
            var cMForFb = GetCmForFb();
            var cTForFb = GetCtForFb_Fv_Fc_FcPerp();
            double cfForFb = GetCf(SizeFactorCf.Fb);

            double cfu = 1;
            var cip = GetCi();
            var r = GetCr();
            var lambda = GetLambda();
            var kfb = GetKfForFb();
            var phib = GetPhiForFb();
            var cl = 1;
            return (_columnModel.Materials.Fb * cMForFb * cTForFb * cl * cfForFb * cfu * cip * r * kfb * phib * lambda);
        }

        /// <summary>
        /// Returns the final value stored in the chapter 4 outputs, in the item's stored stress
        /// unit, instead of building it from factors.
        /// </summary>
        public double GetFPrimeV()
        {
            return GetValueFromStress(Ch4DesignItems.fPrimeV);
        }

        public double GetFcPerpen()
        {
            return GetValueFromStress(Ch4DesignItems.fcPerpen);
        }

        public double GetEPrime()
        {
            return GetValueFromModulusOfElasticity(Ch4DesignItems.ePrime);
        }

        public double GetEPrimeMin()
        {
            return GetValueFromModulusOfElasticity(Ch4DesignItems.ePrimeMin);
        }

        /// <summary>
        /// FcE1 = 0.822 E'min / (x slenderness)², times 1000 unless Units is "me"; E'min 580 and a
        /// ratio of 20 give 0.822 × 580 / 400 × 1000, about 1192. Ratios of 0.01 or less return
        /// positive infinity, so compression divided by FcE1 becomes 0.
        /// </summary>
        public double GetFcE1()
        {
            var ePrimmin = GetEPrimeMin();
            var fce = 0.822 * ePrimmin / Pow(_columnModel.OutputVariables.SlendernessRatio_X, 2);

            if (_columnModel.UnitsVariables.Units != "me")
            {
                fce *= 1000;
            }

            if (_columnModel.OutputVariables.SlendernessRatio_X > 0.01)
            {
                return fce;
            }

            return double.PositiveInfinity;
        }

        /// <summary>
        /// Same as GetFcE1 with the y slenderness ratio; Get3_9_3 and Get3_9_4 use it.
        /// </summary>
        public double GetFcE2()
        {
            var ePrimmin = GetEPrimeMin();
            var fce = 0.822 * ePrimmin / Pow(_columnModel.OutputVariables.SlendernessRatio_Y, 2);

            if (_columnModel.UnitsVariables.Units != "me")
            {
                fce *= 1000;
            }

            if (_columnModel.OutputVariables.SlendernessRatio_Y > 0.01)
            {
                return fce;
            }

            return double.PositiveInfinity;
        }

        /// <summary>
        /// Same formula with the overall SlendernessRatio; only GetCp uses it.
        /// </summary>
        public double GetFcE()
        {
            var ePrimmin = GetEPrimeMin();
            var fce = 0.822 * ePrimmin / Pow(_columnModel.OutputVariables.SlendernessRatio, 2);

            if (_columnModel.UnitsVariables.Units != "me")
            {
                fce *= 1000;
            }

            if (_columnModel.OutputVariables.SlendernessRatio > 0.01)
            {
                return fce;
            }

            return double.PositiveInfinity;
        }

        /// <summary>
        /// FbE = 1.2 E'min / RB², with the same 1000 scaling and cutoff as the FcE methods; RB
        /// 21.97 and E'min 580 give 1.2 × 580 / 482.5 × 1000, about 1443.
        /// </summary>
        public double GetFbE()
        {
            var rbx = GetRBx();
            var ePrimmin = GetEPrimeMin();
            var fbe = 1.2 * ePrimmin / Pow(rbx, 2);
            if (_columnModel.UnitsVariables.Units != "me")
            {
                fbe *= 1000;
            }

            if (rbx > 0.01)
            {
                return fbe;
            }

            return double.PositiveInfinity;
        }

        /// <summary>
        /// Tension with strong-axis bending, ft / F't + fbx / F'b, with the bending strength taken
        /// without CL; step picks the column of the stress arrays within Combo's row.
        /// </summary>
        public double Get3_9_1(int step)
        {
            var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
            var tension = _columnModel.OutputVariables.ft[comboIndex, step];
            var bendingX = _columnModel.OutputVariables.fbx[comboIndex, step];

            var FtprimeT = GetFPrimeT();
            var Fbprime = GetFPrimeBNoCL();

            return tension / FtprimeT + bendingX / Fbprime;
        }

        /// <summary>
        /// Net bending after tension relief, (fbx − ft) / F'bx, with CL included.
        /// </summary>
        public double Get3_9_2(int step)
        {
            var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
            var tension = _columnModel.OutputVariables.ft[comboIndex, step];
            var bendingX = _columnModel.OutputVariables.fbx[comboIndex, step];

            var Fbprime = GetFPrimeBx();

            return (bendingX - tension) / Fbprime;
        }

        public double Get3_9_3(int step)
        {
            var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
            var bendingX = _columnModel.OutputVariables.fbx[comboIndex, step];
            var bendingY = _columnModel.OutputVariables.fby[comboIndex, step];
            var Fbprimex = GetFPrimeBx();
            var Fbprimey = GetFPrimeBy();

            // FcE1 and FcE2 amplify the x and y bending terms, and FbE appears only in the y
            // divisor.
            var FcE1 = GetFcE1();
            var FcE2 = GetFcE2();
            var fbe = GetFbE();
            var compression = _columnModel.OutputVariables.fc[comboIndex, step];
            var FcPrimec = GetFPrimeC();

            var p1 = Pow(compression / FcPrimec, 2);
            var t1 = 1 - compression / FcE1;
            var t2 = 1 - compression / FcE2 - Pow(bendingX / fbe, 2);

            // Combined compression and biaxial bending. Each bending term is amplified by 1/(1 −
            // fc/FcE), the y term also less (fbx/FbE)². Once fc reaches FcE, the divisor is zero or
            // negative and the ratio is no longer meaningful.
            return p1 + bendingX / Fbprimex / t1 + bendingY / Fbprimey / t2;
        }

        /// <summary>
        /// Computes fc / FcE2 + (fbx / FbE)², the amount subtracted from 1 in the y divisor of
        /// Get3_9_3; a value below 1 keeps that divisor positive.
        /// </summary>
        public double Get3_9_4(int step)
        {
            var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
            var bendingX = _columnModel.OutputVariables.fbx[comboIndex, step];
            var compression = _columnModel.OutputVariables.fc[comboIndex, step];

            var FcE2 = GetFcE2();
            var fbe = GetFbE();

            return compression / FcE2 + Pow(bendingX / fbe, 2);
        }
        /// <summary>
        /// Ratio of compression to the x-axis critical stress; it is 0 when the x slenderness ratio
        /// is 0.01 or less, since FcE1 is then infinite.
        /// </summary>
        public double Get3_9_FcE1(int step)
        {
            var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
            var compression = _columnModel.OutputVariables.fc[comboIndex, step];
            var fce = GetFcE1();
            return compression / fce;
        }
        public double Get3_9_FcE2(int step)
        {
            var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
            var compression = _columnModel.OutputVariables.fc[comboIndex, step];
            var fce = GetFcE2();
            return compression / fce;
        }
        public double Get3_9_FbE(int step)
        {
            var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
            var bending = _columnModel.OutputVariables.fbx[comboIndex, step];
            // Divides the bending stress fb1 (fbx) by FbE, which is the bending critical stress.
            var fbe = GetFbE();
            return bending / fbe;
        }
    }
}
