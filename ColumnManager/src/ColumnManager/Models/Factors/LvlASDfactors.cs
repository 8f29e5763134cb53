/*
 * Computes allowable-stress adjusted design values for a single-segment composite column under one
 * load combination, along with the combined-stress ratios checked against them. Each F' method
 * starts from a base value in Materials and multiplies in factors: CD and Ct come from the Chapter
 * 2 outputs for the current Combo, Cm is fixed at 1.0, and Cv, Cr, CL, CP and Cb are derived from
 * the geometry. The stability factors need critical buckling values (FcE, FbE) built from E'min
 * and a slenderness. The check methods read stresses stored per combination and step in
 * OutputVariables and divide them by these capacities. Combo must be set before any factor is
 * read, and the slenderness ratios in OutputVariables must be filled before the critical values
 * are computed.
 */
using System;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;

namespace ColumnManager.Models.Factors
{
   /// <summary>
   /// Nothing is cached, so every getter recomputes from _columnModel. Changes to geometry,
   /// materials or Combo take effect on the next call.
   /// </summary>
   public class LvlASDfactors
   {
      private readonly ColumnModel _columnModel;
      /// <summary>
      /// Load-combination name. It keys the Chapter 2 lookup, and the check methods search for it
      /// in ComboService, so it must be set before either is used.
      /// </summary>
      public string Combo { get; set; }
      readonly int _spanNumber = 1;
      public LvlASDfactors(ColumnModel columnModel)
      {
         _columnModel = columnModel;
      }
      /// <summary>
      /// Fetches the Chapter 2 results for span 1 and the current Combo, picks the entry for the
      /// given design item and unwraps its unitless value. CD and both Ct getters all go through
      /// here.
      /// </summary>
      private double GetChapter2FactorValue(Ch2DesignItems ch2DesignItem)
      {
         //span is hard-coded set to 1, cartridge only has one segment.
         
         return ((UnitLess) _columnModel.WoodDesignOutputs.returnCh2(_columnModel.WoodDesignOutputs.Ch2, _spanNumber, Combo)[ch2DesignItem].unitVal).val;
      }
      public double GetCd()
      {
         return GetChapter2FactorValue(Ch2DesignItems.cD);
      }
      /// <summary>
      /// The Cm getters return 1.0 for every input, so they leave each product they enter
      /// unchanged.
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
      /// Cv for bending compares the member depth ColumnHeight with a 12-inch reference, converted
      /// to model units by InchDivider. For the first composite type, depths over 12 use exponent
      /// 0.143, depths from 3.5 up to 12 use 0.111, depths under 3.5 get a fixed 1.147, and exactly
      /// 12 gives 1.0. For example, with InchDivider 1 a depth of 24 gives (12/24)^0.143 ≈ 0.906,
      /// and a depth of 6 gives 2^0.111 ≈ 1.080. Any other type string gives 1.0.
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
            // The second composite type uses the single exponent 0.12 on both sides of 12 inches.
            // Exactly 12 falls to the 1.0 branch, which the formula would also give.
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
      /// Cv for tension depends on ColumnLength against 3 × UnitDivider and can only reduce the
      /// value. For example, with UnitDivider 1 and the first type, a length of 12 gives
      /// (3/12)^0.111 ≈ 0.857. At or below the threshold, or for other types, it is 1.0.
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
      /// Cr is 1.04 when Materials flags the member as repetitive and 1.0 otherwise. Only the
      /// bending values use it.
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
      /// CP applies the column-stability formula with c = 0.9 to the ratio FcE/Fc*. For example, a
      /// ratio of 1.0 gives 2/1.8 − sqrt(1.111² − 1.111) ≈ 1.111 − 0.351 ≈ 0.760, and larger ratios
      /// push CP toward 1.
      /// </summary>
      public double GetCp()
      {
         // Fc* is computed before the branch, so the Chapter 2 lookups run even when CP ends up as
         // 1.0.
         var fcAsterisk = GetFcAsterisk();
         double Cp;
         const double C = 0.9;

         // When both effective-length factors are zero, FcE is skipped, so SlendernessRatio is not
         // read.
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
      /// Cb for bearing raises widths under 6 inches by (w + 0.375 in)/w; for example, 3.5 in gives
      /// 3.875/3.5 ≈ 1.107. At 6 inches or wider it is 1.0.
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
      /// Effective bending length is based on the unbraced length lu = Ky × ColumnLength ×
      /// UnitDivider, and the ratio lu/depth selects the rule. Below 7 it is 2.06 lu, from 7 to 14
      /// inclusive it is 1.63 lu + 3d, and above 14 it is 1.84 lu. For example, lu 120 and d 11.875
      /// give a ratio of about 10.1, so le ≈ 195.6 + 35.6 ≈ 231.2.
      /// </summary>
      public double GetLex()
      {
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
         // RB = sqrt(le·d/b²). Continuing the example with b 3.5 gives sqrt(231.2 × 11.875 /
         // 12.25) ≈ 15.0.
         var rB = Math.Sqrt(lex * _columnModel.Geometry.ColumnHeight / Math.Pow(_columnModel.Geometry.ColumnWidth, 2.0));
         return rB;
      }
      /// <summary>
      /// Critical buckling value for bending, 1.20 E'min / RB², multiplied by 1000 for any Units
      /// other than "me". CL uses this value, and it has no small-RB guard, unlike GetFbE.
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
      /// CL applies the stability formula with c = 0.95 to the ratio FbE/Fb*x. It is 1.0 when the
      /// depth does not exceed the width or when Ky is zero. The final else is reached only when
      /// depth/width is NaN, for example when both are zero.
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
            // Fb*x excludes CL, so this call never comes back into GetCLx.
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
         // FcE = 0.822 E'min divided by the square of the single SlendernessRatio, which must
         // already be stored. It is scaled by 1000 for Units other than "me", and only CP uses it.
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
         // When Cv is above 1, the two factors multiply; when Cv is 1 or less, only the smaller
         // one applies. For example, Cv 0.906 with CL 0.95 gives 0.906, while Cv 1.080 with CL
         // 0.95 gives 1.026.
         var cvlx = cv * clx;
         if (cv <= 1.0)
         {
            cvlx = Math.Min(cv, clx);
         }

         var fbPrimeX = _columnModel.Materials.Fbx_Composite * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * cvlx * GetCr();

         return fbPrimeX;
      }
      /// <summary>
      /// This uses the Cv·CL combination of the x axis with CL = 1.0, applied to the y-axis base
      /// value.
      /// </summary>
      public double GetFPrimeBy()
      {
         // With CL fixed at 1.0, the combination always reduces to Cv: above 1 the product is Cv,
         // and at or below 1 the minimum is Cv.
         var cv = GetCvForFb();
         var clx = 1.0; // weak-axis bending has no lateral-torsional buckling, so CL = 1.0
         var cvlx = cv * clx;
         if (cv <= 1.0)
         {
            cvlx = Math.Min(cv, clx);
         }
         var fbPrimeY = _columnModel.Materials.Fby_Composite * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * cvlx * GetCr();

         return fbPrimeY;
      }
      /// <summary>
      /// Fb*x uses the same factors as F'bx but leaves out CL. That lets it serve as the reference
      /// inside CL and as the capacity in check 3.9-1.
      /// </summary>
      public double GetFPrimeBxAsterisk()
      {
         var cv = GetCvForFb();
         var cr = GetCr();
         var fbPrimeXAsterisk = _columnModel.Materials.Fbx_Composite * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * cv * cr;
         return fbPrimeXAsterisk;
      }
      /// <summary>
      /// The y-axis counterpart, with Cv and Cr and no CL.
      /// </summary>
      public double GetFPrimeByAsterisk()
      {
         var cv = GetCvForFb();
         var cr = GetCr();
         var fbPrimeYAsterisk = _columnModel.Materials.Fby_Composite * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * cv * cr;

         return fbPrimeYAsterisk;
      }
      // Normal in tension
      public double GetFPrimeT()
      {
         // Tension uses the Ct value shared with E and E'min, its own length-based Cv, and no Cr.
         var cv = GetCvForFt();
         var fPrimeT = _columnModel.Materials.Ft_Composite * GetCd() * GetCmForFt() * GetCtForFt_E_Emin() * cv;

         return fPrimeT;
      }
      // Shear
      public double GetFPrimeVx()
      {
         // Shear gets only CD, Cm and Ct, with no size, stability or bearing factor.
         var fPrimeVx = _columnModel.Materials.Fvx_Composite * GetCd() * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp();
         return fPrimeVx;
      }
      public double GetFPrimeVy()
      {
         var fPrimeVy = _columnModel.Materials.Fvy_Composite * GetCd() * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp();
         return fPrimeVy;
      }
      // Normal in compression
      public double GetFPrimeC()
      {
         // Shares its base and factors with GetFcAsterisk, so F'c equals Fc* × CP.
         var cp = GetCp();
         var fPrimeC = _columnModel.Materials.Fc_Composite * GetCd() * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp() * cp;

         return fPrimeC;
      }
      /// <summary>
      /// Fc without CP. It is the denominator inside CP, so computing it cannot recurse.
      /// </summary>
      public double GetFcAsterisk()
      {
         var fcAsterisk = _columnModel.Materials.Fc_Composite * GetCd() * GetCmForFc() * GetCtForFb_Fv_Fc_FcPerp();
         return fcAsterisk;
      }
      /// <summary>
      /// Bearing perpendicular to grain applies Cm, Ct and Cb but not CD.
      /// </summary>
      public double GetFPrimeCPerpenX()
      {
         var cb = GetCb();
         var fPrimeCPerpenX = _columnModel.Materials.FcxPerpen_Composite * GetCmForFcPerpen() * GetCtForFb_Fv_Fc_FcPerp() * cb;
         return fPrimeCPerpenX;
      }
      public double GetFPrimeCPerpenY()
      {
         var cb = GetCb();
         var fPrimeCPerpen_Y = _columnModel.Materials.FcyPerpen_Composite * GetCmForFcPerpen() * GetCtForFb_Fv_Fc_FcPerp() * cb;
         return fPrimeCPerpen_Y;
      }
      /// <summary>
      /// E' and E'min take only Cm and the Ct for Ft/E/Emin, with no CD.
      /// </summary>
      public double GetEPrime()
      {
         double ePrime = _columnModel.Materials.E_Composite * GetCmForE_Emin() * GetCtForFt_E_Emin();

         return ePrime;
      }
      public double GetEPrimeMin()
      {
         double ePrimeMin = _columnModel.Materials.Emin_Composite * GetCmForE_Emin() * GetCtForFt_E_Emin();

         return ePrimeMin;
      }
      // End ratio calculations
      public double GetFcE1()
      {
         // x-axis critical value from SlendernessRatio_X. When that ratio is 0.01 or less, the
         // method returns positive infinity, so fc/FcE1 becomes 0 and the amplifier 1 − fc/FcE1
         // becomes 1.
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
         // The same as GetFcE1 for the y axis, using SlendernessRatio_Y and the same infinity
         // guard.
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
         // Same formula as GetFbEx, but an RB of 0.01 or less returns positive infinity, so
         // (fbx/FbE)² drops to 0 in the checks.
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
         // Combo must be an entry of ComboService: otherwise Array.IndexOf returns −1 and the
         // array read throws IndexOutOfRangeException. Check 3.9-1 is ft/F't + fbx/Fb*x for the
         // stresses at [combo, step].
         var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
         var ft = _columnModel.OutputVariables.ft[comboIndex, step];
         var fbx = _columnModel.OutputVariables.fbx[comboIndex, step];
         var fPrimeT = GetFPrimeT();
         var fPrimeBxAsterisk = GetFPrimeBxAsterisk();

         // Only for Units "si" are the capacities divided by 10 before the ratios are formed; any
         // other value uses them as computed. Every check below follows the same rule.
         if (_columnModel.UnitsVariables.Units == "si")
         {
            fPrimeT = fPrimeT / 10.0;
            fPrimeBxAsterisk = fPrimeBxAsterisk / 10.0;
         }

         return (ft / fPrimeT + (fbx / fPrimeBxAsterisk));

      }
      public double Get3_9_2(int step) // fc > 0
      {
         // Check 3.9-2, (fbx − ft)/F'bx, which uses F'bx including CL. For example, fbx 900, ft
         // 300 and F'bx 1500 give 0.4.
         var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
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
      /// Check 3.9-3: (fc/Fc')² plus each bending ratio divided by its amplifier 1 − fc/FcE (the y
      /// one also less (fbx/FbE)²). If fc reaches FcE the amplifier is zero or negative and the ratio
      /// becomes infinite or changes sign.
      /// </summary>
      public double Get3_9_3(int step) // fc > 0
      {
         // All capacities are fetched before the units branch, so all six receive the same si
         // scaling.
         var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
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

         // result3 is the x-axis amplifier and result4 the y-axis one. For example, fc/FcE1 = 0.3
         // leaves result3 = 0.7, so an x bending ratio of 0.5 counts as about 0.714.
         var result2 = Math.Pow(fc / fPrimeC, 2.0);
         var result3 = 1.0 - (fc / fcE1);
         var result4 = 1.0 - (fc / fcE2) - Math.Pow(fbx / fbE, 2.0);

         return (result2 + (fbx / fPrimeBx) / result3 + (fby / fPrimeBy) / result4);
      }
      public double Get3_9_4(int step) // fc > 0
      {
         // Check 3.9-4, fc/FcE2 + (fbx/FbE)². For example, 0.2 and fbx/FbE 0.5 give 0.2 + 0.25 =
         // 0.45.
         var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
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
         // The fc/FcE1 ratio on its own; it is 0 whenever SlendernessRatio_X is 0.01 or less.
         var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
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
         // The fc/FcE2 ratio on its own; it is 0 whenever SlendernessRatio_Y is 0.01 or less.
         var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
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
         // fbx/FbE is the term squared in 3.9-3 and 3.9-4; it is 0 when RB is 0.01 or less.
         var comboIndex = Array.IndexOf(_columnModel.CombinationsVariables.ComboService, Combo);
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
