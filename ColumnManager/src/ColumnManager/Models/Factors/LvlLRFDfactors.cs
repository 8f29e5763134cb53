/*
 * Computes load-and-resistance-factor resistances for a single-segment composite column under one
 * load combination, along with the combined-stress ratios checked against them. Each F' method
 * starts from a base value in Materials and applies Cm (fixed at 1.0), Ct from the Chapter 2
 * outputs for the current Combo, and geometry factors such as Cv, CL, CP, Cb and Cr. It then
 * applies KF and φ, plus λ for the bending, tension, shear and compression values, where λ comes
 * from the Combo text. The stability factors use critical values built from E'min, which here
 * already carries KF and φ. The check methods divide stresses stored per combination and step by
 * these resistances, so Combo and the slenderness ratios must be set before any getter runs.
 */
using System;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace ColumnManager.Models.Factors
{
   /// <summary>
   /// Nothing is cached, and no method here applies CD; the strength products use λ from GetLambda
   /// instead.
   /// </summary>
   public class LvlLRFDfactors
   {
      private readonly ColumnModel _columnModel;
      /// <summary>
      /// The Combo string keys the Chapter 2 lookup, is searched in CombinationsVariables.Combo by
      /// the check methods, and its letters select λ.
      /// </summary>
      public string Combo { get; set; }
      readonly int _spanNumber = 1;
      public LvlLRFDfactors(ColumnModel columnModel)
      {
         _columnModel = columnModel;
      }
      /// <summary>
      /// Returns the unitless Chapter 2 value for span 1 and the current Combo; both Ct getters
      /// depend on it.
      /// </summary>
      private double GetChapter2FactorValue(Ch2DesignItems ch2DesignItem)
      {
         //span is hard-coded set to 1, cartridge only has one segment.
         
         return ((UnitLess) _columnModel.WoodDesignOutputs.returnCh2(_columnModel.WoodDesignOutputs.Ch2, _spanNumber, Combo)[ch2DesignItem].unitVal).val;
      }
      /// <summary>
      /// The Cm getters return 1.0 for every input and leave each product unchanged.
      /// </summary>
      public double GetCmForFb()
      {
         return 1.0;
      }
      public double GetCmForFt()
      {
         return 1.0;
      }
      public double GetCmForFc()
      {
         return 1.0;
      }
      public double GetCmForFcPerpen()
      {
         return 1.0;
      }
      public double GetCmForFv()
      {
         return 1.0;
      }
      public double GetCmForE_Emin()
      {
         return 1.0;
      }
      public double GetCtForFb_Fv_Fc_FcPerp()
      {
         return GetChapter2FactorValue(Ch2DesignItems.ct_Fb_Fv_Fc_FcPerp);
      }
      public double GetCtForFt_E_Emin()
      {
         return GetChapter2FactorValue(Ch2DesignItems.ct_Ft_E_Emin);
      }
      /// <summary>
      /// Cv for bending against a 12-inch depth reference. The first type uses exponent 0.143 above
      /// 12, 0.111 from 3.5 up to 12, and 1.147 below 3.5. The second type uses 0.12 on both sides
      /// of 12 and 1.159 below 3.5. Exactly 12, and any other type, gives 1.0. For example, a depth
      /// of 16 with the first type gives 0.75^0.143 ≈ 0.960.
      /// </summary>
      public double GetCvForFb()
      {
         double Cv;
         if ((_columnModel.Geometry.CompositeType) == "LP SolidStart LVL")
         {
            if (_columnModel.Geometry.ColumnHeight > 12 * _columnModel.UnitsVariables.InchDivider) { Cv = Math.Pow((12.0 * _columnModel.UnitsVariables.InchDivider) / _columnModel.Geometry.ColumnHeight, 0.143); }
            else if (_columnModel.Geometry.ColumnHeight < 12 * _columnModel.UnitsVariables.InchDivider && _columnModel.Geometry.ColumnHeight >= 3.5 * _columnModel.UnitsVariables.InchDivider) { Cv = Math.Pow((12.0 * _columnModel.UnitsVariables.InchDivider) / _columnModel.Geometry.ColumnHeight, 0.111); }
            else if (_columnModel.Geometry.ColumnHeight < 3.5 * _columnModel.UnitsVariables.InchDivider) { Cv = 1.147; }
            else Cv = 1.00;
         }
         else if ((_columnModel.Geometry.CompositeType) == "LP SolidStart LSL")
         {
            if (_columnModel.Geometry.ColumnHeight != 12 * _columnModel.UnitsVariables.InchDivider && _columnModel.Geometry.ColumnHeight >= (3.5 * _columnModel.UnitsVariables.InchDivider))
            {
               Cv = Math.Pow((12.0 * _columnModel.UnitsVariables.InchDivider) / _columnModel.Geometry.ColumnHeight, 0.12);
            }
            // Because equation is not valid for depth shallower than 3.5
            else if (_columnModel.Geometry.ColumnHeight < (3.5 * _columnModel.UnitsVariables.InchDivider)) Cv = 1.159;
            else Cv = 1.00;
         }
         else Cv = 1.00;

         return Cv;

      }
      /// <summary>
      /// Cv for tension reduces only lengths above 3 × UnitDivider. For example, the second type
      /// with UnitDivider 1 and length 6 gives 0.5^0.1092 ≈ 0.927.
      /// </summary>
      public double GetCvForFt()
      {
         double Cv;
         if ((_columnModel.Geometry.CompositeType) == "LP SolidStart LVL")
         {
            if (_columnModel.Geometry.ColumnLength > 3.0 * _columnModel.UnitsVariables.UnitDivider)
            { Cv = Math.Pow((3.0 * _columnModel.UnitsVariables.UnitDivider) / _columnModel.Geometry.ColumnLength, 0.111); }
            else Cv = 1.00;
         }
         else if ((_columnModel.Geometry.CompositeType) == "LP SolidStart LSL")
         {
            if (_columnModel.Geometry.ColumnLength > 3.0 * _columnModel.UnitsVariables.UnitDivider)
            {
               Cv = Math.Pow((3.0 * _columnModel.UnitsVariables.UnitDivider) / _columnModel.Geometry.ColumnLength, 0.1092);
            }
            else Cv = 1.00;
         }
         else Cv = 1.00;

         return Cv;
      }
      /// <summary>
      /// Cr is 1.04 for members flagged repetitive and 1.0 otherwise.
      /// </summary>
      public double GetCr()
      {
         if (_columnModel.Materials.Repetitive)
         {
            return 1.04;
         }
         else
         {
            return 1.0;
         }
      }
      /// <summary>
      /// CP with c = 0.9 on FcE/Fc*. Fc* carries λ but FcE does not, so the same column gets a
      /// different CP for each combination. For example, a ratio of 1.25 gives 1.25 − sqrt(1.5625 −
      /// 1.389) ≈ 0.833.
      /// </summary>
      public double GetCp()
      {
         var fcAsterisk = GetFcAsterisk();
         double Cp;
         const double C = 0.9;

         // When both K factors are zero, CP is 1.0 and FcE is never computed.
         if ((_columnModel.Geometry.Kx == 0) && (_columnModel.Geometry.Ky == 0))
         {
            Cp = 1.0;
         }
         else
         {
            var fcE = GetFcE();
            Cp = (1.0 + (fcE / fcAsterisk)) / (2.0 * C) - Math.Sqrt(Math.Pow(((1.0 + (fcE / fcAsterisk)) / (2.0 * C)), 2.0) - (fcE / fcAsterisk) / C);
         }

         return Cp;
      }
      /// <summary>
      /// Widths under 6 inches get (w + 0.375 in)/w; wider members get 1.0.
      /// </summary>
      public double GetCb()
      {
         if (_columnModel.Geometry.ColumnWidth >= 6.0 * _columnModel.UnitsVariables.InchDivider)
         {
            return 1.0;
         }
         else
         {
            return ((_columnModel.Geometry.ColumnWidth + 0.375 * _columnModel.UnitsVariables.InchDivider) / _columnModel.Geometry.ColumnWidth);
         }
      }
      /// <summary>
      /// The KF getters return fixed constants, one per property, and each multiplies only its own
      /// property's value.
      /// </summary>
      public double GetKfForFb()
      {
         return 2.54;
      }
      public double GetKfForFt()
      {
         return 2.70;
      }
      public double GetKfForFv()
      {
         return 2.88;
      }
      public double GetKfForFc()
      {
         return 2.40;
      }
      public double GetKfForFcPerpen()
      {
         return 1.67;
      }
      public double GetKfForEmin()
      {
         return 1.76;
      }
      /// <summary>
      /// The φ getters are likewise fixed per property, independent of geometry and Combo.
      /// </summary>
      public double GetPhiForFb()
      {
         return 0.85;
      }
      public double GetPhiForFt()
      {
         return 0.80;
      }
      public double GetPhiForFv()
      {
         return 0.75;
      }
      public double GetPhiForFc()
      {
         return 0.90;
      }
      public double GetPhiForFcPerpen()
      {
         return 0.90;
      }
      public double GetPhiForEmin()
      {
         return 0.85;
      }
      /// <summary>
      /// λ is chosen from the Combo text by case-sensitive substring tests, and the first match
      /// wins. Any "E" or "W" gives 1.0; otherwise "L", "Lr" or "S" gives 0.8; otherwise the result
      /// is 0.6. For example, "1.2D+1.6L+0.5S" gives 0.8, "1.2D+1.0W+L" gives 1.0 because W is
      /// tested first, and "1.4D" gives 0.6. A null Combo throws NullReferenceException here.
      /// </summary>
      public double GetLambda()
      {
         if (Combo.Contains("E") || Combo.Contains("W"))
         {
            return 1.0;
         }
         else if (Combo.Contains("L") || Combo.Contains("Lr") || Combo.Contains("S"))
         {
            return 0.8;
         }
         else
         {
            return 0.6;
         }
      }
      public double GetLex()
      {
         // Same three-band rule on lu/depth as in the allowable-stress class. For example, lu 300
         // and d 11.875 give a ratio of about 25.3, so le = 1.84 × 300 = 552.
         var lu = _columnModel.Geometry.Ky * _columnModel.Geometry.ColumnLength * _columnModel.UnitsVariables.UnitDivider;
         double lex_no_edge_restrain_inch;

         if (lu / _columnModel.Geometry.ColumnHeight < 7.0)
         {
            lex_no_edge_restrain_inch = 2.06 * lu;
         }
         else if (lu / _columnModel.Geometry.ColumnHeight <= 14.0)
         {
            lex_no_edge_restrain_inch = 1.63 * lu + 3.0 * _columnModel.Geometry.ColumnHeight;
         }
         else
         {
            lex_no_edge_restrain_inch = 1.84 * lu;
         }

         return lex_no_edge_restrain_inch;
      }
      public double GetRBx()
      {
         var lex = GetLex();
         // Continuing the example with b 3.5: sqrt(552 × 11.875 / 12.25) ≈ 23.1.
         var rB = Math.Sqrt(lex * _columnModel.Geometry.ColumnHeight / Math.Pow(_columnModel.Geometry.ColumnWidth, 2.0));
         return rB;
      }
      /// <summary>
      /// 1.20 E'min / RB², scaled by 1000 unless Units is "me". Because E'min here already includes
      /// KF and φ, FbE does too.
      /// </summary>
      public double GetFbEx()
      {
         var eprimeMin = GetEPrimeMin();
         double fbE;
         var rB = GetRBx();

         if (_columnModel.UnitsVariables.Units == "me")
         {
            fbE = (1.20 * eprimeMin) / Math.Pow(rB, 2.0);
            return fbE;
         }
         else
         {
            fbE = (1.20 * eprimeMin * 1000.0) / Math.Pow(rB, 2.0);
            return fbE;
         }
      }
      /// <summary>
      /// CL with c = 0.95 on FbE/Fb*x. Fb*x includes λ while FbE does not, so CL varies with the
      /// combination. It is 1.0 when depth/width is at most 1 or Ky is zero.
      /// </summary>
      public double GetCLx()
      {
         const double c = 0.95;
         double clx;
         if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth <= 1.0)
         {
            clx = 1.0;
         }
         else if (_columnModel.Geometry.Ky == 0.0)
         {
            clx = 1.0;
         }
         else if (_columnModel.Geometry.ColumnHeight / _columnModel.Geometry.ColumnWidth > 1.0)
         {
            var fbE = GetFbEx();
            var fPrimeBxAsterisk = GetFPrimeBxAsterisk();
            clx = (1.0 + (fbE / fPrimeBxAsterisk)) / (2.0 * c)
                  - Math.Sqrt(Math.Pow((1.0 + (fbE / fPrimeBxAsterisk)) / (2.0 * c), 2.0) - (fbE / fPrimeBxAsterisk) / c);
         }
         else
         {
            clx = 1.0;
         }

         return clx;
      }
      public double GetFcE()
      {
         var eprimeMin = GetEPrimeMin();
         // 0.822 E'min divided by the square of the stored SlendernessRatio; only CP uses it.
         var fcE = (0.822 * eprimeMin) / Math.Pow(_columnModel.OutputVariables.SlendernessRatio, 2.0);

         if (_columnModel.UnitsVariables.Units != "me")
         {
            fcE = fcE * 1000.0;
            return fcE;
         }

         return fcE;
      }
      // Normal in bending
      public double GetFPrimeBx()
      {
         var cv = GetCvForFb();
         var clx = GetCLx();
         var kf = GetKfForFb();
         var phi = GetPhiForFb();
         // When Cv is above 1 the two factors multiply; otherwise only the smaller applies.
         var cvlx = cv * clx;
         if (cv <= 1.0)
         {
            cvlx = Math.Min(cv, clx);
         }

         // No CD; KF, φ and λ multiply in here. For example, Fbx 2600 with every other factor at 1
         // and λ 0.8 gives 2600 × 2.54 × 0.85 × 0.8 ≈ 4491.
         var fbPrimeX = _columnModel.Materials.Fbx_Composite * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * cvlx * GetCr() * kf * phi * GetLambda();

         return fbPrimeX;
      }
      public double GetFPrimeBy()
      {
         var cv = GetCvForFb();
         var clx = 1.0; // weak-axis bending has no lateral-torsional buckling, so CL = 1.0
         var kf = GetKfForFb();
         var phi = GetPhiForFb();
         // Because CL is fixed at 1.0, this combination always equals Cv.
         var cvlx = cv * clx;
         if (cv <= 1.0)
         {
            cvlx = Math.Min(cv, clx);
         }
         var fbPrimeY = _columnModel.Materials.Fby_Composite * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * cvlx * GetCr() * kf * phi * GetLambda();

         return fbPrimeY;
      }
      /// <summary>
      /// Equal to F'bx without CL. It serves as CL's reference and as the capacity in check 3.9-1,
      /// so CL cannot recurse.
      /// </summary>
      public double GetFPrimeBxAsterisk()
      {
         var kf = GetKfForFb();
         var phi = GetPhiForFb();
         var fbPrimeXAsterisk = _columnModel.Materials.Fbx_Composite * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * GetCvForFb() * GetCr() * kf * phi * GetLambda();
         return fbPrimeXAsterisk;
      }
      /// <summary>
      /// The y-axis counterpart, with Cv, Cr, KF, φ and λ but no CL.
      /// </summary>
      public double GetFPrimeByAsterisk()
      {
         var kf = GetKfForFb();
         var phi = GetPhiForFb();
         var fbPrimeYAsterisk = _columnModel.Materials.Fby_Composite * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * GetCvForFb() * GetCr() * kf * phi * GetLambda();

         return fbPrimeYAsterisk;
      }
      // Normal in tension
      public double GetFPrimeT()
      {
         var cv = GetCvForFt();
         var kf = GetKfForFt();
         var phi = GetPhiForFt();
         // Tension uses the Ct shared with E and E'min, the length-based Cv, KF 2.70, φ 0.80 and
         // λ.
         var fPrimeT = _columnModel.Materials.Ft_Composite * GetCmForFt() * GetCtForFt_E_Emin() * cv * kf * phi * GetLambda();

         return fPrimeT;
      }
      // Shear
      public double GetFPrimeVx()
      {
         var kf = GetKfForFv();
         var phi = GetPhiForFv();
         // Shear applies Cm, Ct, KF, φ and λ, with no geometry factor.
         var fPrimeVx = _columnModel.Materials.Fvx_Composite * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp() * kf * phi * GetLambda();
         return fPrimeVx;
      }
      public double GetFPrimeVy()
      {
         var kf = GetKfForFv();
         var phi = GetPhiForFv();
         var fPrimeVy = _columnModel.Materials.Fvy_Composite * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp() * kf * phi * GetLambda();
         return fPrimeVy;
      }
      // Normal in compression
      public double GetFPrimeC()
      {
         var cp = GetCp();
         var kf = GetKfForFc();
         var phi = GetPhiForFc();
         // F'c equals GetFcAsterisk's product times CP.
         var fPrimeC = _columnModel.Materials.Fc_Composite * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp() * cp * kf * phi * GetLambda();

         return fPrimeC;
      }
      public double GetFcAsterisk()
      {
         var kf = GetKfForFc();
         var phi = GetPhiForFc();
         // Fc without CP; it is the denominator inside CP.
         var fcAsterisk = _columnModel.Materials.Fc_Composite * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp() * kf * phi * GetLambda();
         return fcAsterisk;
      }
      public double GetFPrimeCPerpenX()
      {
         var cb = GetCb();
         var kf = GetKfForFcPerpen();
         var phi = GetPhiForFcPerpen();
         // Bearing applies Cb, KF and φ but no λ, so it does not change between combinations.
         var fPrimeCPerpenX = _columnModel.Materials.FcxPerpen_Composite * GetCmForFcPerpen() * GetCtForFb_Fv_Fc_FcPerp() * cb * kf * phi;
         return fPrimeCPerpenX;
      }
      public double GetFPrimeCPerpenY()
      {
         var cb = GetCb();
         var kf = GetKfForFcPerpen();
         var phi = GetPhiForFcPerpen();
         var fPrimeCPerpen_Y = _columnModel.Materials.FcyPerpen_Composite * GetCmForFcPerpen() * GetCtForFb_Fv_Fc_FcPerp() * cb * kf * phi;
         return fPrimeCPerpen_Y;
      }
      public double GetEPrime()
      {
         // E' gets neither KF nor φ, unlike E'min below.
         double ePrime = _columnModel.Materials.E_Composite * GetCmForE_Emin() * GetCtForFt_E_Emin();

         return ePrime;
      }
      public double GetEPrimeMin() //this is normal min modulus of elasticity
      {
         // E'min takes KF and φ but not λ. Since FcE1, FcE2 and FbE are built from it, none of
         // those critical values change with the combination.
         var kf = GetKfForEmin();
         var phi = GetPhiForEmin();
         return _columnModel.Materials.Emin_Composite * GetCmForE_Emin() * GetCtForFt_E_Emin() * kf * phi;
      }
      // End ratio calculations
      public double GetFcE1()
      {
         // When SlendernessRatio_X is 0.01 or less, the method returns positive infinity, so
         // fc/FcE1 becomes 0 and its amplifier becomes 1.
         var eprimeMin = GetEPrimeMin();
         var fcE = (0.822 * eprimeMin) / Math.Pow(_columnModel.OutputVariables.SlendernessRatio_X, 2.0);

         if (_columnModel.UnitsVariables.Units != "me")
         {
            fcE = fcE * 1000.0;
         }

         if (_columnModel.OutputVariables.SlendernessRatio_X > 0.01)
         {
            return fcE;
         }
         else
         {
            fcE = Double.PositiveInfinity;
            return fcE;
         }
      }
      public double GetFcE2()
      {
         // Same as GetFcE1 for the y axis, guarded on SlendernessRatio_Y.
         var eprimeMin = GetEPrimeMin();
         var fcE = (0.822 * eprimeMin) / Math.Pow(_columnModel.OutputVariables.SlendernessRatio_Y, 2.0);

         if (_columnModel.UnitsVariables.Units != "me")
         {
            fcE = fcE * 1000.0;
         }

         if (_columnModel.OutputVariables.SlendernessRatio_Y > 0.01)
         {
            return fcE;
         }
         else
         {
            fcE = Double.PositiveInfinity;
            return fcE;
         }
      }
      public double GetFbE()
      {
         // Like GetFbEx, but an RB of 0.01 or less returns positive infinity, so (fbx/FbE)²
         // vanishes in the checks.
         var rB = GetRBx();
         var eprimeMin = GetEPrimeMin();
         var fbE = (1.20 * eprimeMin) / Math.Pow(rB, 2.0);

         if (_columnModel.UnitsVariables.Units != "me")
         {
            fbE = fbE * 1000.0;
         }

         if (rB > 0.01)
         {
            return fbE;
         }
         else
         {
            fbE = Double.PositiveInfinity;
            return fbE;
         }
      }

      public double Get3_9_1(int step) // fc > 0
      {
         // The row index comes from CombinationsVariables.Combo, not ComboService. A Combo that is
         // not listed gives −1, and the array read throws IndexOutOfRangeException. Check 3.9-1 is
         // ft/F't + fbx/Fb*x.
         var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
         var ft = _columnModel.OutputVariables.ft[comboIndex, step];
         var fbx = _columnModel.OutputVariables.fbx[comboIndex, step];
         var fPrimeT = GetFPrimeT();
         var fPrimeBxAsterisk = GetFPrimeBxAsterisk();

         // Only for Units "si" are the resistances divided by 10 before the ratios; every check
         // below does the same.
         if (_columnModel.UnitsVariables.Units == "si")
         {
            fPrimeT = fPrimeT / 10.0;
            fPrimeBxAsterisk = fPrimeBxAsterisk / 10.0;
         }

         return (ft / fPrimeT + (fbx / fPrimeBxAsterisk));

      }
      public double Get3_9_2(int step) // fc > 0
      {
         // Check 3.9-2, (fbx − ft)/F'bx, which uses F'bx including CL.
         var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
         var ft = _columnModel.OutputVariables.ft[comboIndex, step];
         var fbx = _columnModel.OutputVariables.fbx[comboIndex, step];
         var fPrimeBx = GetFPrimeBx();

         if (_columnModel.UnitsVariables.Units == "si")
         {
            fPrimeBx = fPrimeBx / 10.0;
         }

         return ((fbx - ft) / fPrimeBx);
      }
      /// <summary>
      /// Check 3.9-3. Each bending ratio is divided by 1 − fc/FcE for its own axis (the y one also
      /// less (fbx/FbE)²), so fc approaching FcE makes the ratio grow without bound.
      /// </summary>
      public double Get3_9_3(int step) // fc > 0
      {
         // All six resistances and critical values are fetched first, so the si branch scales them
         // together.
         var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
         var fbx = _columnModel.OutputVariables.fbx[comboIndex, step];
         var fby = _columnModel.OutputVariables.fby[comboIndex, step];
         var fPrimeBx = GetFPrimeBx();
         var fPrimeBy = GetFPrimeBy();
         var fcE1 = GetFcE1();
         var fcE2 = GetFcE2();
         var fbE = GetFbE();
         var fc = _columnModel.OutputVariables.fc[comboIndex, step];
         var fPrimeC = GetFPrimeC();

         if (_columnModel.UnitsVariables.Units == "si")
         {
            fPrimeBx = fPrimeBx / 10.0;
            fPrimeBy = fPrimeBy / 10.0;
            fPrimeC = fPrimeC / 10.0;
            fcE1 = fcE1 / 10.0;
            fcE2 = fcE2 / 10.0;
            fbE = fbE / 10.0;
         }

         // For example, fc/FcE1 = 0.3 gives result3 = 0.7, so an x bending ratio of 0.5 counts as
         // about 0.714; result4 also subtracts (fbx/FbE)².
         var result2 = Math.Pow(fc / fPrimeC, 2.0);
         var result3 = 1.0 - (fc / fcE1);
         var result4 = 1.0 - (fc / fcE2) - Math.Pow(fbx / fbE, 2.0);

         return (result2 + (fbx / fPrimeBx) / result3 + (fby / fPrimeBy) / result4);
      }
      public double Get3_9_4(int step) // fc > 0
      {
         // Check 3.9-4, fc/FcE2 + (fbx/FbE)²; for example, 0.2 and 0.5 give 0.45.
         var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
         var fbx = _columnModel.OutputVariables.fbx[comboIndex, step];
         var fc = _columnModel.OutputVariables.fc[comboIndex, step];
         var fcE2 = GetFcE2();
         var fbE = GetFbE();
         if (_columnModel.UnitsVariables.Units == "si")
         {
            fcE2 = fcE2 / 10.0;
            fbE = fbE / 10.0;
         }

         return (fc / fcE2 + Math.Pow((fbx / fbE), 2.0));

      }
      public double Get3_9_FcE1(int step) // fc > 0
      {
         // The fc/FcE1 ratio on its own; it is 0 when SlendernessRatio_X is 0.01 or less.
         var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
         var fc = _columnModel.OutputVariables.fc[comboIndex, step];
         var fcE1 = GetFcE1();
         if (_columnModel.UnitsVariables.Units == "si")
         {
            fcE1 = fcE1 / 10.0;
         }

         return (fc / fcE1);
      }
      public double Get3_9_FcE2(int step) // fc > 0
      {
         // The fc/FcE2 ratio on its own; it is 0 when SlendernessRatio_Y is 0.01 or less.
         var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
         var fc = _columnModel.OutputVariables.fc[comboIndex, step];
         var fcE2 = GetFcE2();
         if (_columnModel.UnitsVariables.Units == "si")
         {
            fcE2 = fcE2 / 10.0;
         }

         return (fc / fcE2);
      }
      public double Get3_9_FbE(int step) // fc > 0
      {
         // fbx/FbE, the term squared in 3.9-3 and 3.9-4; it is 0 when RB is 0.01 or less.
         var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.Combo, Combo);
         var fbx = _columnModel.OutputVariables.fbx[comboIndex, step];
         var fbEx = GetFbE();
         if (_columnModel.UnitsVariables.Units == "si")
         {
            fbEx = fbEx / 10.0;
         }

         return (fbx / fbEx);
      }
   }
}
