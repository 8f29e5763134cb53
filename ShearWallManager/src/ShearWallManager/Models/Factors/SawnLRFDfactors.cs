/*
 * Computes adjustment factors, adjusted design values and combined-stress ratios for the studs of
 * one shear wall model. Most factors are read from the model's Chapter 2 and Chapter 4 output
 * tables for span 1 and the combination in Combo, so Combo must be set before any getter runs; a
 * few factors are fixed constants here. Each adjusted value multiplies a tabulated material value
 * by its factors, and the stability factors CL and Cp are built from buckling values that depend
 * on E'min and slenderness. The Get3_9 methods find Combo's row in the model's combination list
 * and divide that step's stored stresses by these values.
 */
using ShearWallManager.Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.WoodInputsOutputs.MaterialTypes;

namespace ShearWallManager.Models.Factors
{
    public class SawnLRFDfactors
    {
        /// <summary>
        /// The model supplies geometry, materials, units, combinations, stored stresses and the
        /// design output tables; every getter reads it, and it is never replaced after
        /// construction.
        /// </summary>
        private readonly ShearWallModel _shearWallModel;
        /// <summary>
        /// Load combination name used as the key for every returnCh2/returnCh4 lookup and searched
        /// for in CombinationsVariables.Combo by the Get3_9 methods; it stays null until a caller
        /// sets it.
        /// </summary>
        public string Combo { get; set; }
        /// <summary>
        /// Fixed at 1, so every table lookup reads span 1.
        /// </summary>
        private readonly int _spanNum = 1;

        public SawnLRFDfactors(ShearWallModel bearingWallModel)
        {
            _shearWallModel = bearingWallModel;
        }

        /// <summary>
        /// Fetches the Chapter 2 outputs for span 1 and Combo, indexes them by the item, casts the
        /// entry's unitVal to UnitLess and returns its val; an entry holding another unit type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        private double GetChapter2FactorValue(Ch2DesignItems ch2DesignItem) =>
            ((UnitLess)_shearWallModel.WoodDesignOutputs.returnCh2(_shearWallModel.WoodDesignOutputs.Ch2, _spanNum, Combo)[ch2DesignItem].unitVal).val;

        private double GetChapter4FactorValue(Ch4DesignItems ch4DesignItem) =>
            ((UnitLess)_shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal).val;

        private double GetValueFromStress(Ch4DesignItems ch4DesignItem) =>
            Convert.ToDouble(((Stress)_shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal).stressUnitString != null ?
                typeof(Stress).GetField(((Stress)_shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal).stressUnitString).GetValue((Stress)_shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal) :
                typeof(Stress).GetField("psi").GetValue((Stress)_shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal));

        /// <summary>
        /// Same reflection lookup for a ModulusOfElasticity entry, falling back to its ksi field
        /// when no unit string is set.
        /// </summary>
        private double GetValueFromModulusOfElasticity(Ch4DesignItems ch4DesignItem) =>
            Convert.ToDouble(((ModulusOfElasticity)_shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal).modulusOfElasticityUnitString != null ?
                typeof(ModulusOfElasticity).GetField(((ModulusOfElasticity)_shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal).modulusOfElasticityUnitString).GetValue((ModulusOfElasticity)_shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal) :
                typeof(ModulusOfElasticity).GetField("ksi").GetValue((ModulusOfElasticity)_shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal));

        /// <summary>
        /// Same reflection lookup for a Length entry, falling back to its feet field.
        /// </summary>
        private double GetValueFromLength(Ch4DesignItems ch4DesignItem) =>
            Convert.ToDouble(((Length)_shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal).lengthUnitString != null ?
                typeof(Length).GetField(((Length)_shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal).lengthUnitString).GetValue((Length)_shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal) :
                typeof(Length).GetField("feet").GetValue((Length)_shearWallModel.WoodDesignOutputs.returnCh4(_shearWallModel.WoodDesignOutputs.Ch4, _spanNum, Combo)[ch4DesignItem].unitVal));

        // Chapter 2
        public double GetCtForFb_Fv_Fc_FcPerp() => GetChapter2FactorValue(Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp);
        public double GetCtForFt_E_Emin() => GetChapter2FactorValue(Ch2DesignItems.ct_Ft_E_Emin);
        public double GetKfForFb() => GetChapter2FactorValue(Ch2DesignItems.kf_Fb);
        /// <summary>
        /// These kf and phi values, along with those at 55 and 56, are fixed numbers rather than
        /// table lookups, so they do not depend on Combo or the model.
        /// </summary>
        public double GetKfForFt() => 2.7;
        public double GetKfForFc() => 2.4;
        public double GetKfForFcPerp() => 1.67;
        public double GetKfForFv() => GetChapter2FactorValue(Ch2DesignItems.kf_Fv_Frt_Fs);
        public double GetKfForEmin() => GetChapter2FactorValue(Ch2DesignItems.kf_Emin);
        public double GetPhiForFb() => GetChapter2FactorValue(Ch2DesignItems.phi_Fb);
        public double GetPhiForFt() => .8;
        public double GetPhiForFc() => .9;
        public double GetPhiForFv() => GetChapter2FactorValue(Ch2DesignItems.phi_Fv_Frt_Fs);
        public double GetPhiForEmin() => GetChapter2FactorValue(Ch2DesignItems.phi_Emin);

        // Chapter 4
        public double GetCf(SizeFactorCf type)
        {
            // Parses the nominal size, e.g. "2x10" gives width 2 and height 10, using only the
            // digits before any '.'. A size without 'x' makes nominalSize[1] throw
            // IndexOutOfRangeException, and non-numeric text makes Convert.ToInt32 throw
            // FormatException.
            var nominalSize = _shearWallModel.Geometry.NominalSize.Split('x');
            int width = Convert.ToInt32(nominalSize[0].Split('.')[0]);
            int height = Convert.ToInt32(nominalSize[1].Split('.')[0]);

            // Members wider than 4 get 1.0, except that Fb with height above 12 gets
            // (12/height)^(1/9); for example, height 14 gives (12/14)^(1/9) ≈ 0.983.
            if (width > 4)
            {
                return type == SizeFactorCf.Fb && height > 12 ? Math.Pow(12 / Math.Max(12, (double)height), 1.0 / 9.0) : 1.0;
            }
            else
            {
                // Region names are matched exactly and case-sensitively. For Western Species, Fc
                // uses the local table at the full parsed height, decimals included, while Fb and
                // Ft use the Chapter 4 cf entry.
                if (_shearWallModel.Geometry.SpeciesRegion == "Western Species")
                {
                    return type == SizeFactorCf.Fb || type == SizeFactorCf.Ft ? GetChapter4FactorValue(Ch4DesignItems.cf) : GetCfForFc(double.Parse(nominalSize[1], CultureInfo.InvariantCulture));
                }
                else if (_shearWallModel.Geometry.SpeciesRegion == "Southern Pine")
                {
                    // Southern Pine applies the same formula to every type; height 12 or less
                    // gives 1, and height 16 gives (12/16)^(1/9) ≈ 0.969.
                    return Math.Pow(12 / Math.Max(12, (double)height), 1.0 / 9.0);
                }
                else
                {
                    throw new Exception("Not a valid Species");
                }
            }
        }
        /// <summary>
        /// The row is the smallest tabulated height at or above the member height. A grade with
        /// no such row returns 0, which zeroes every value that multiplies by it.
        /// </summary>
        private double GetCfForFc(double height) => GetCfTableForFc().
                                                     Where(x => x.Item1 == getCfGrade() && x.Item2 >= height).
                                                     OrderBy(x => x.Item2).Select(x => x.Item3).FirstOrDefault();
        /// <summary>
        /// Matches grade text by case-sensitive substring, checking Stud first, so a grade
        /// containing "Stud" maps to Stud whatever else it says; a grade containing both
        /// Construction and Utility maps to ConstructionStandard. A null Grade throws
        /// NullReferenceException.
        /// </summary>
        private CfGrades getCfGrade()
        {
            var grade = _shearWallModel.Materials.Grade;
            if (grade.Contains("Stud"))
                return CfGrades.Stud;
            // Any other grade not naming Construction, Standard or Utility falls into the Select
            // Structural group.
            if (!grade.Contains("Construction") && !grade.Contains("Standard") && !grade.Contains("Utility"))
                return CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3;
            else if (grade.Contains("Construction") || grade.Contains("Standard"))
                return CfGrades.ConstructionStandard;
            else if (grade.Contains("Utility"))
                return CfGrades.Utility;
            else
                throw new Exception("Item is not included in Tables 4A");
        }
        /// <summary>
        /// A new list is built on every call. Row order does not matter because GetCfForFc sorts by
        /// height; for example, a No.2 member of height 7 matches rows 8, 10, 12 and 14, and the
        /// smallest, 8, gives 1.05.
        /// </summary>
        private List<(CfGrades grade, double height, double factor)> GetCfTableForFc() => new List<(CfGrades, double, double)>
        {
            //Select Structural, No.1&Btr, No.1, No.2 & No.3
            (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 2, 1.15),
            (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 3, 1.15),
            (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 4, 1.15),
            (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 5, 1.10),
            (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 6, 1.10),
            (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 8, 1.05),
            (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 10, 1),
            (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 12, 1),
            (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3, 14, .9),
            //Stud
            (CfGrades.Stud, 2, 1.05),
            (CfGrades.Stud, 3, 1.05),
            (CfGrades.Stud, 4, 1.05),
            (CfGrades.Stud, 5, 1),
            (CfGrades.Stud, 6, 1),
            (CfGrades.Stud, 8, 1),
            //Construction & Standard
            (CfGrades.ConstructionStandard, 2, 1),
            (CfGrades.ConstructionStandard, 3, 1),
            (CfGrades.ConstructionStandard, 4, 1),
            //Utility
            (CfGrades.Utility, 4, 1),
            (CfGrades.Utility, 2, .6),
            (CfGrades.Utility, 3, .6),
        };
        /// <summary>
        /// Each of these returns the unitless Chapter 4 entry for span 1 and Combo.
        /// </summary>
        public double GetCi() => GetChapter4FactorValue(Ch4DesignItems.ciFbFtFcFv);
        public double GetCiForFcPer() => GetChapter4FactorValue(Ch4DesignItems.ciFcPer);
        public double GetCiForE_Emin() => GetChapter4FactorValue(Ch4DesignItems.ciEEmin);
        public double GetCfu() => GetChapter4FactorValue(Ch4DesignItems.cfuFb);
        public double GetCfuForTable4D() => GetChapter4FactorValue(Ch4DesignItems.cfuE4D);
        public double GetLex()
        {
            // Ky times StudLength, scaled by UnitDivider; its ratio to StudHeight picks the branch
            // below.
            double kyL = _shearWallModel.Geometry.Ky * _shearWallModel.Geometry.StudLength * _shearWallModel.UnitsVariables.UnitDivider;

            double Lex;
            // The ratio selects one of three forms: below 7 gives 2.06·kyL, 7 through 14 gives
            // 1.63·kyL + 3·StudHeight, and above 14 gives 1.84·kyL. For example, kyL 60 and height
            // 5.5 give ratio 10.9 and 97.8 + 16.5 = 114.3; kyL 84 gives ratio 15.3 and 154.56.
            if (kyL / _shearWallModel.Geometry.StudHeight < 7)
            {
                Lex = 2.06 * kyL;
            }
            else if (kyL / _shearWallModel.Geometry.StudHeight <= 14)
            {
                Lex = 1.63 * kyL + 3 * _shearWallModel.Geometry.StudHeight;
            }
            else
            {
                Lex = 1.84 * kyL;
            }

            return Lex;
        }
        /// <summary>
        /// Slenderness for bending, sqrt(Lex·StudHeight/StudWidth²); for example, Lex 154.56,
        /// height 5.5 and width 1.5 give sqrt(377.8) ≈ 19.44. GetFbE depends on it.
        /// </summary>
        public double GetRBx() => Math.Sqrt(GetLex() * _shearWallModel.Geometry.StudHeight / Math.Pow(_shearWallModel.Geometry.StudWidth, 2));
        public double GetCT() => GetChapter4FactorValue(Ch4DesignItems.cT);
        public double GetCmForFb() => GetChapter4FactorValue(Ch4DesignItems.cmFb);
        public double GetCmForFv() => GetChapter4FactorValue(Ch4DesignItems.cmFv);
        public double GetCmForE_Emin() => GetChapter4FactorValue(Ch4DesignItems.cmE);
        public double GetCmForFt() => GetChapter4FactorValue(Ch4DesignItems.cmFt);
        public double GetCmForFc() => GetChapter4FactorValue(Ch4DesignItems.cmFc);
        public double GetCmForFcPerpen() => GetChapter4FactorValue(Ch4DesignItems.cmFcPerpen);
        public double GetCr() => GetChapter4FactorValue(Ch4DesignItems.cr);
        public double GetLambda() => GetChapter4FactorValue(Ch4DesignItems.lambda);
        public double GetCb()
        {
            // The limit is 6 times InchDivider. A shorter StudLength L gets (L +
            // 0.375·InchDivider)/L; with InchDivider 1 and L 3.5 this is 3.875/3.5 ≈ 1.107.
            double bearingLengthLimit = 6.0 * _shearWallModel.UnitsVariables.InchDivider;
            if (_shearWallModel.Geometry.StudLength >= bearingLengthLimit)
                return 1;
            else
                return (_shearWallModel.Geometry.StudLength + 0.375 * _shearWallModel.UnitsVariables.InchDivider) / _shearWallModel.Geometry.StudLength;
        }
        public double GetCL()
        {
            double cL;
            // A Ky of zero skips every other check and gives CL = 1.
            if (_shearWallModel.Geometry.Ky == 0)
            {
                cL = 1;
            }
            else
            {
                // The length limit is 8 when Units is "us" and 2.4384 otherwise. The ratio ≤ 4
                // branch below is reached only when this test fails, and then gives 1 whatever the
                // length.
                if ((_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth <= 6)
                           && (((_shearWallModel.UnitsVariables.Units == "us") && (_shearWallModel.Geometry.Ky * _shearWallModel.Geometry.StudLength <= 8))
                               || ((_shearWallModel.UnitsVariables.Units != "us") && (_shearWallModel.Geometry.Ky * _shearWallModel.Geometry.StudLength <= 2.4384))))
                {
                    cL = 1;
                }
                else if (_shearWallModel.Geometry.StudHeight / _shearWallModel.Geometry.StudWidth <= 4)
                {
                    cL = 1;
                }
                else
                {
                    double fbE = GetFbE();
                    double fprimeb_nocl = GetFPrimeBNoCL();
                    // With r = FbE/F'b without CL, CL = (1+r)/1.9 − sqrt(((1+r)/1.9)² − r/0.95);
                    // for example, r = 1 gives 1.0526 − sqrt(0.0554) ≈ 0.817. GetFPrimeBNoCL is
                    // used because F'bx itself calls GetCL.
                    cL = (1 + fbE / fprimeb_nocl) / 1.9 -
                                         Math.Sqrt(Math.Pow((1 + fbE / fprimeb_nocl) / 1.9, 2) -
                                                   fbE / fprimeb_nocl / .95);
                }
            }

            return cL;
        }
        public double GetCp()
        {
            // Fc* is computed, and its table lookups run, even when both K values are zero and Cp
            // is set to 1.
            double fcAst = GetFcAsterisk();
            double fcE;
            double cp;
            double c = 0.8;
            if (_shearWallModel.Geometry.Kx == 0 && _shearWallModel.Geometry.Ky == 0)
            {
                cp = 1;
            }
            else
            {
                fcE = GetFcE();
                // Same form as CL with c = 0.8, using r = FcE/Fc*; for example, r = 0.5 gives
                // 0.9375 − sqrt(0.8789 − 0.625) ≈ 0.434.
                cp = (1 + fcE / fcAst) / (2 * c) - Math.Sqrt(Math.Pow((1 + fcE / fcAst) / (2 * c), 2) - fcE / fcAst / c);
            }

            return cp;
        }
        /// <summary>
        /// Fc* is the compression product without Cp, so GetFPrimeC returns exactly this value
        /// times Cp; GetCp divides FcE by it.
        /// </summary>
        public double GetFcAsterisk()
        {
            double kf = GetKfForFc();
            double phi = GetPhiForFc();
            return _shearWallModel.Materials.FcParallel * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp() *
                                 GetCf(SizeFactorCf.Fc) * GetCi() * kf * phi * GetLambda();
        }
        public double GetFPrimeC()
        {
            double kf = GetKfForFc();
            double phi = GetPhiForFc();
            // Recomputes the whole Fc* product rather than calling GetFcAsterisk, so any change to
            // one formula must be made in both.
            return _shearWallModel.Materials.FcParallel * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp() *
                                 GetCf(SizeFactorCf.Fc) * GetCi() * GetCp() * kf * phi * GetLambda();
        }
        public double GetFPrimeT()
        {
            double kf = GetKfForFt();
            double phi = GetPhiForFt();
            // Uses the Ct for Ft/E/Emin and the fixed kf 2.7 and phi 0.8.
            return _shearWallModel.Materials.Ft * GetCmForFt() * GetCtForFt_E_Emin() *
                                 GetCf(SizeFactorCf.Ft) * GetCi() * kf * phi * GetLambda();
        }
        public double GetFPrimeBx()
        {
            // Includes CL and puts a literal 1 where GetFPrimeBy has Cfu; GetFPrimeBy puts a
            // literal 1 where this has CL, and GetFPrimeBNoCL leaves out both.
            return _shearWallModel.Materials.Fb * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() *
                                 GetCL() * GetCf(SizeFactorCf.Fb) * 1 * GetCi() * GetCr() *
                                 GetKfForFb() * GetPhiForFb() * GetLambda();
        }
        public double GetFPrimeBy()
        {
            return _shearWallModel.Materials.Fb * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() *
                                 1 * GetCf(SizeFactorCf.Fb) * GetCfu() * GetCi() * GetCr() *
                                 GetKfForFb() * GetPhiForFb() * GetLambda();
        }
        public double GetFPrimeBNoCL()
        {
            return _shearWallModel.Materials.Fb * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() *
                                 GetCf(SizeFactorCf.Fb) * 1 * GetCi() * GetCr() *
                                 GetKfForFb() * GetPhiForFb() * GetLambda();
        }
        /// <summary>
        /// These four values come straight from the Chapter 4 output table in whatever unit each
        /// entry records, not from a product computed here.
        /// </summary>
        public double GetFPrimeV() => GetValueFromStress(Ch4DesignItems.fPrimeV);
        public double GetFcPerpen() => GetValueFromStress(Ch4DesignItems.fcPerpen);
        public double GetEPrime() => GetValueFromModulusOfElasticity(Ch4DesignItems.ePrime);
        public double GetEPrimeMin() => GetValueFromModulusOfElasticity(Ch4DesignItems.ePrimeMin);
        public double GetFcE1()
        {
            double emin = GetEPrimeMin();
            // 0.822·E'min divided by the square of SlendernessRatio_X, scaled by 1000 for any
            // Units value other than "me"; for example, E'min 580 and slenderness 25 give 0.7628,
            // then 762.8 after scaling. Slenderness at or below 0.01 returns +∞, so fc/FcE1
            // becomes 0.
            double fcE1 = 0.822 * emin / Math.Pow(_shearWallModel.OutputVariables.SlendernessRatio_X, 2);
            if (_shearWallModel.UnitsVariables.Units != "me") fcE1 = fcE1 * 1000;
            return _shearWallModel.OutputVariables.SlendernessRatio_X > 0.01 ? fcE1 : double.PositiveInfinity;
        }
        public double GetFcE2()
        {
            double emin = GetEPrimeMin();
            // Same as GetFcE1 but with SlendernessRatio_Y.
            double fcE2 = 0.822 * emin / Math.Pow(_shearWallModel.OutputVariables.SlendernessRatio_Y, 2);
            if (_shearWallModel.UnitsVariables.Units != "me") fcE2 = fcE2 * 1000;
            return _shearWallModel.OutputVariables.SlendernessRatio_Y > 0.01 ? fcE2 : double.PositiveInfinity;
        }
        /// <summary>
        /// For Columns with single layer of studs
        /// </summary>
        public double GetFcE()
        {
            // Uses the single SlendernessRatio rather than the X or Y values, and feeds GetCp.
            double fcE = 0.822 * GetEPrimeMin() / Math.Pow(_shearWallModel.OutputVariables.SlendernessRatio, 2);
            if (_shearWallModel.UnitsVariables.Units != "me") fcE = fcE * 1000;
            return _shearWallModel.OutputVariables.SlendernessRatio > 0.01 ? fcE : double.PositiveInfinity;
        }
        /// <summary>
        /// For Columns with single layer of studs
        /// </summary>
        public double GetFbE()
        {
            double rbx = GetRBx();
            double emin = GetEPrimeMin();
            // 1.2·E'min divided by RB², with the same ×1000 scaling and +∞ when RB is 0.01 or
            // less; for example, RB 19.44 and E'min 580 give 1.8418, then 1842 after scaling.
            double fbE = 1.2 * emin / Math.Pow(rbx, 2);
            if (_shearWallModel.UnitsVariables.Units != "me") fbE = fbE * 1000;
            return rbx > 0.01 ? fbE : double.PositiveInfinity;
        }

        public double Get3_9_1(int step)
        {
            // If Combo is not in the list, IndexOf returns −1 and the array read on the next line
            // throws IndexOutOfRangeException.
            int indx = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);
            double ft = _shearWallModel.OutputVariables.ft[indx, step];
            double fbx = _shearWallModel.OutputVariables.fbx[indx, step];
            double fprimeT = GetFPrimeT();
            double fprimeBx = GetFPrimeBNoCL();
            // Tension over F't plus bending over F'b without CL; for example, 300/900 + 600/1800 ≈
            // 0.667.
            return ft / fprimeT + fbx / fprimeBx;
        }
        public double Get3_9_2(int step)
        {
            int indx = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);
            double ft = _shearWallModel.OutputVariables.ft[indx, step];
            double fbx = _shearWallModel.OutputVariables.fbx[indx, step];
            double fprimeBx = GetFPrimeBx();
            // Uses F'bx, which includes CL; the result is negative when tension exceeds bending.
            return (fbx - ft) / fprimeBx;
        }

        /// <summary>
        /// For Columns with multiple layer of studs
        /// </summary>
        public double Get3_9_3(int step)
        {
            int indx = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);
            double fbx = _shearWallModel.OutputVariables.fbx[indx, step];
            double fby = _shearWallModel.OutputVariables.fby[indx, step];
            double fprimeBx = GetFPrimeBx();
            double fprimeBy = GetFPrimeBy();
            double fcE1 = GetFcE1();
            double fcE2 = GetFcE2();
            double fbE = GetFbE();
            double fc = _shearWallModel.OutputVariables.fc[indx, step];
            double fprimeC = GetFPrimeC();

            // The squared compression ratio comes first; x bending is divided by second = 1 −
            // fc/FcE1, and y bending by third = 1 − fc/FcE2 − (fbx/FbE)². For example, fc 400, F'c
            // 800, FcE1 2000, fbx 300, F'bx 1500 and fby 0 give 0.25 + 0.2/0.8 = 0.5. A second or
            // third of zero makes its term infinite, and a negative one makes its term negative.
            double first = Math.Pow(fc / fprimeC, 2);
            double second = 1 - fc / fcE1;
            double third = 1 - fc / fcE2 - Math.Pow(fbx / fbE, 2);
            return first + fbx / fprimeBx / second + fby / fprimeBy / third;
        }
        public double Get3_9_4(int step)
        {
            int indx = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);
            double fbx = _shearWallModel.OutputVariables.fbx[indx, step];
            double fc = _shearWallModel.OutputVariables.fc[indx, step];
            double fcE2 = GetFcE2();
            double fbE = GetFbE();
            // Equals 1 minus the third denominator of Get3_9_3; for example, fc 400, FcE2 4000,
            // fbx 300 and FbE 1800 give 0.1 + 0.0278 ≈ 0.128.
            return fc / fcE2 + Math.Pow(fbx / fbE, 2);
        }

        /// <summary>
        /// Each of these three returns a single ratio from the Get3_9_3 denominators for the given
        /// step; an infinite buckling value makes the ratio 0.
        /// </summary>
        public double Get3_9_FcE1(int step)
        {
            int indx = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);
            double fc = _shearWallModel.OutputVariables.fc[indx, step];
            double fcE1 = GetFcE1();
            return fc / fcE1;
        }
        public double Get3_9_FcE2(int step)
        {
            int indx = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);
            double fc = _shearWallModel.OutputVariables.fc[indx, step];
            double fcE2 = GetFcE2();
            return fc / fcE2;
        }
        public double Get3_9_FbE(int step)
        {
            int indx = Array.IndexOf(_shearWallModel.CombinationsVariables.Combo, Combo);
            double fbx = _shearWallModel.OutputVariables.fbx[indx, step];
            double fbE = GetFbE();
            // Divides the bending stress fb1 (fbx) by fbE, the bending buckling value.
            return fbx / fbE;
        }
    }
}
