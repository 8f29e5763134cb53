/*
 * Computes the ASD adjusted design values for a composite beam by multiplying the material
 * reference values on the shared BeamModel by adjustment factors. Cd and both Ct factors are read
 * from the model's chapter 2 design output table for the current SpanNumber and Combo, so both
 * must be set before any factor or adjusted-value method is called. The Cm factors are fixed at
 * 1.0, while Cv, Cr and Cb come from geometry, composite type and the repetitive flag. Strong-axis
 * bending strength chains GetLex, GetRBx, GetFbEx and GetFPrimeBxAsterisk into the stability
 * factor from GetCLx. Nothing is cached, so every call recomputes from the current model state.
 */
using System;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.Calculations.UnitVariables;

namespace BeamManager.Models.Factors
{
    public class LvlASDfactors
    {
        /// <summary>
        /// Supplies geometry, materials, units and the design output table, and is read afresh on
        /// every call, so later changes to the model change later results.
        /// </summary>
        private readonly BeamModel _beamModel;

        /// <summary>
        /// Load combination name that, with SpanNumber, selects the row of the chapter 2 table; it
        /// stays null until a caller sets it.
        /// </summary>
        public string Combo { get; set; }
        public int SpanNumber { get; set; } = 1;

        public LvlASDfactors(BeamModel beamModel)
        {
            _beamModel = beamModel;
        }

        private double GetChapter2FactorValue(Ch2DesignItems ch2DesignItem)
        {
            // Each lookup calls returnCh2 again with the current SpanNumber and Combo, so changing
            // either between calls changes the factors returned.
            var ch2Values = _beamModel.WoodDesignOutputs.returnCh2(_beamModel.WoodDesignOutputs.Ch2, SpanNumber, Combo);
            // The stored unitVal must be a UnitLess; any other type makes the cast throw
            // InvalidCastException.
            return ((UnitLess)ch2Values[ch2DesignItem].unitVal).val;
        }

        public double GetCd()
        {
            return GetChapter2FactorValue(Ch2DesignItems.cD);
        }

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

        public double GetCvForFb()
        {
            var cvFb = 1.0; //5.3.6
            if (_beamModel.Geometry.CompositeType == "LP SolidStart LVL")
            {
                // In the LVL branch, heights under 3.5 in get 1.147. Heights above 12 in use
                // exponent 0.143 and fall below 1, e.g. 24 in gives 0.5^0.143 ≈ 0.906. Heights
                // between 3.5 and 12 in use exponent 0.111 and rise above 1, e.g. 6 in gives
                // 2^0.111 ≈ 1.080. Exactly 12 in keeps 1.0, and InchDivider scales the inch limits
                // to the model's length unit.
                if (_beamModel.Geometry.BeamHeight < 3.5 * _beamModel.UnitsVariables.InchDivider)
                    cvFb = 1.147;
                else if (_beamModel.Geometry.BeamHeight > 12.0 * _beamModel.UnitsVariables.InchDivider)
                    cvFb = Math.Pow((12.0 * _beamModel.UnitsVariables.InchDivider) / _beamModel.Geometry.BeamHeight, 0.143);
                else if (_beamModel.Geometry.BeamHeight < 12.0 * _beamModel.UnitsVariables.InchDivider)
                    cvFb = Math.Pow((12.0 * _beamModel.UnitsVariables.InchDivider) / _beamModel.Geometry.BeamHeight, 0.111);
            }//5.3.3
            else if (_beamModel.Geometry.CompositeType == "LP SolidStart LSL")
            {
                // In the LSL branch, one exponent of 0.12 applies on both sides of 12 in, e.g. 24
                // in gives 0.5^0.12 ≈ 0.920. Heights under 3.5 in take 1.159 and exactly 12 in
                // keeps 1.0.
                if (_beamModel.Geometry.BeamHeight < 3.5 * _beamModel.UnitsVariables.InchDivider)
                    cvFb = 1.159;
                else if (_beamModel.Geometry.BeamHeight != 12 * _beamModel.UnitsVariables.InchDivider)
                    cvFb = Math.Pow((12 * _beamModel.UnitsVariables.InchDivider) / _beamModel.Geometry.BeamHeight, 0.12);
            }//5.2.3
            else
                cvFb = 1.0;
            return cvFb;
        }

        public double GetCvForFt()
        {
            return 1.0; // 5.3.8 When the design criterion is tension, the volume factor Cv = 1.0
        }

        public double GetCr()
        {
            if (_beamModel.Materials.Repetitive)
            {
                return 1.04;
            }

            return 1.0;
        }

        public double GetCb() // 3.10.4
        {
            // Bearing lengths under 6 in get (lb + 0.375 in) / lb, e.g. 3 in gives 3.375 / 3 =
            // 1.125, so shorter bearings get larger factors.
            if (_beamModel.Geometry.SupportLength >= 6.0 * _beamModel.UnitsVariables.InchDivider) // de; >= 6 in -> Cb = 1.0
            {
                return 1.0;
            }

            return (_beamModel.Geometry.SupportLength + (3.0 / 8.0) * _beamModel.UnitsVariables.InchDivider) / _beamModel.Geometry.SupportLength;
        }

        public double GetLex()
        {
            // Only the bracing spacing is scaled by UnitDivider; BeamHeight is used as stored.
            var espacementMax = _beamModel.Geometry.BracingSpacing * _beamModel.UnitsVariables.UnitDivider;
            double lex;
            // The effective length depends on spacing/height: under 7 it is 2.06·lu, from 7 to 14
            // inclusive it is 1.63·lu + 3·d, and above 14 it is 1.84·lu. For example, lu 96 and d
            // 12 give a ratio of 8 and 156.48 + 36 = 192.48.
            if (espacementMax / _beamModel.Geometry.BeamHeight < 7)
                lex = 2.06 * espacementMax;
            else if (espacementMax / _beamModel.Geometry.BeamHeight >= 7 && espacementMax / _beamModel.Geometry.BeamHeight <= 14)
                lex = 1.63 * espacementMax + 3 * _beamModel.Geometry.BeamHeight;
            else
                lex = 1.84 * espacementMax;
            return lex;
        }

        public double GetRBx() // 3.3.3.8
        {
            double rBx;
            var lex = GetLex();
            // RB = sqrt(le·d / b²); with le 192.48, d 12 and b 3.5 this is sqrt(2309.76 / 12.25) ≈
            // 13.73.
            rBx = Math.Sqrt((lex * _beamModel.Geometry.BeamHeight) / Math.Pow(_beamModel.Geometry.BeamWidth, 2));
            return rBx;
        }

        public double GetFbEx()
        {
            double fbEx;
            var rBx = GetRBx();
            // Only the exact, case-sensitive string "me" skips the factor of 1000; any other Units
            // value multiplies FbE by 1000.
            if (_beamModel.UnitsVariables.Units == "me")
                fbEx = 1.2 * GetEPrimeMin() / Math.Pow(rBx, 2);
            else
                fbEx = 1.2 * GetEPrimeMin() * 1000 / Math.Pow(rBx, 2);
            return fbEx;
        }

        public double GetCLx()
        {
            double cLx;
            // CL stays 1.0 when depth does not exceed width or when bracing is "Continuous"; only
            // deeper beams that are not continuously braced reach the formula.
            if (_beamModel.Geometry.BeamHeight / _beamModel.Geometry.BeamWidth <= 1.0)
                cLx = 1.0;
            else if (_beamModel.Geometry.BracingStatus.Equals("Continuous"))
                cLx = 1.0;
            else if (_beamModel.Geometry.BeamHeight / _beamModel.Geometry.BeamWidth > 1.0)
            {
                //3.3.3.9
                var fbEx = GetFbEx();
                // With ratio = FbE / Fb*, CL = (1+ratio)/1.9 − sqrt(((1+ratio)/1.9)² −
                // ratio/0.95). A ratio of 1 gives 1.0526 − sqrt(1.1080 − 1.0526) ≈ 0.817. Fb*
                // excludes CL, so this does not call back into GetCLx.
                cLx = ((1.0 + fbEx / GetFPrimeBxAsterisk()) / 1.9) -
                            Math.Sqrt(Math.Pow((1.0 + fbEx / GetFPrimeBxAsterisk()) / 1.9, 2) -
                                fbEx / GetFPrimeBxAsterisk() / 0.95);
            }
            else
                cLx = 1.0;
            return cLx;
        }

        /// <summary>
        /// According to the wood code -> F'b = Fb * CD * CM * Ct * min(CL, CV or CF) * Cr
        /// https://woodworks.org/wp-content/uploads/NDS-2012-ASD-Adjusted-Values.pdf
        /// </summary>
        /// <returns></returns>
        public double GetFPrimeBx()
        {
            var cvFb = GetCvForFb();
            var cLx = GetCLx();
            var adjustFactor = cvFb * cLx;
            // A Cv at or below 1 is not combined with CL; the smaller one governs, e.g. Cv 0.906
            // and CL 0.95 give 0.906. A Cv above 1 multiplies CL instead, e.g. 1.08 × 0.95 ≈
            // 1.026.
            if (cvFb <= 1)
                adjustFactor = Math.Min(cvFb, cLx);
            var fPrimeBx = _beamModel.Materials.Fbx_Composite * GetCd() * GetCmForFb() *
                            GetCtForFb_Fv_Fc_FcPerp() * adjustFactor * GetCr();
            return fPrimeBx;
        }

        /// <summary>
        /// According to the wood code -> F'b = Fb * CD * CM * Ct * min(CL, CV or CF) * Cr
        /// https://woodworks.org/wp-content/uploads/NDS-2012-ASD-Adjusted-Values.pdf
        /// </summary>
        /// <returns></returns>
        public double GetFPrimeBy()
        {
            var cvFb = GetCvForFb();
            var cLx = 1.0; // weak-axis bending has no lateral-torsional buckling, so CL = 1.0
            var adjustFactor = cvFb * cLx;
            // With CL fixed at 1.0, both branches yield Cv itself, so weak-axis bending always
            // takes the full Cv.
            if (cvFb <= 1)
                adjustFactor = Math.Min(cvFb, cLx);
            var fPrimeBy = _beamModel.Materials.Fby_Composite * GetCd() * GetCmForFb() *
                            GetCtForFb_Fv_Fc_FcPerp() * adjustFactor * GetCr();
            return fPrimeBy;
        }

        /// <summary>
        /// For calculate Kcr to check the bucling
        /// </summary>
        /// <returns></returns>
        public double GetFPrimeBxAsterisk()
        {
            // Fb* applies the full Cv and leaves out CL, giving the denominator of the FbE / Fb*
            // ratio in GetCLx.
            var fPrimeBx = _beamModel.Materials.Fbx_Composite * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * GetCvForFb() * GetCr();
            return fPrimeBx;
        }

        /// <summary>
        /// For calculate Kcr to check the bucling
        /// </summary>
        /// <returns></returns>
        public double GetFPrimeByAsterisk()
        {
            var fPrimeBy = _beamModel.Materials.Fby_Composite * GetCd() * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * GetCvForFb() * GetCr();
            return fPrimeBy;
        }

        public double GetFPrimeT()
        {
            // Tension uses the ct_Ft_E_Emin lookup rather than the bending one, and has no Cr.
            var fPrimeT = _beamModel.Materials.Ft_Composite * GetCd() * GetCmForFt() * GetCtForFt_E_Emin() * GetCvForFt();
            return fPrimeT;
        }

        /// <summary>
        /// According to the wood code -> F'v = Fv * CD * CM * Ct
        /// https://woodworks.org/wp-content/uploads/NDS-2012-ASD-Adjusted-Values.pdf
        /// </summary>
        /// <returns></returns>
        public double GetFPrimeVx()
        {
            var fPrimeVx = _beamModel.Materials.Fvx_Composite * GetCd() * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp();
            return fPrimeVx;
        }

        /// <summary>
        /// According to the wood code -> F'v = Fv * CD * CM * Ct
        /// https://woodworks.org/wp-content/uploads/NDS-2012-ASD-Adjusted-Values.pdf
        /// </summary>
        /// <returns></returns>
        public double GetFPrimeVy()
        {
            var fPrimeVy = _beamModel.Materials.Fvy_Composite * GetCd() * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp();
            return fPrimeVy;
        }

        public double GetFPrimeCPerpenX()
        {
            // The bearing value has no Cd; Cb from GetCb carries the bearing-length increase.
            var fPrimeCPerpenX = _beamModel.Materials.FcxPerpen_Composite * GetCmForFcPerpen() * GetCtForFb_Fv_Fc_FcPerp() * GetCb();
            return fPrimeCPerpenX;
        }

        public double GetFPrimeCPerpenY()
        {
            var fPrimeCPerpenY = _beamModel.Materials.FcyPerpen_Composite * GetCmForFcPerpen() * GetCtForFb_Fv_Fc_FcPerp() * GetCb();
            return fPrimeCPerpenY;
        }

        public double GetEPrime()
        {
            var ePrime = _beamModel.Materials.E_Composite * GetCmForE_Emin() * GetCtForFt_E_Emin();
            return ePrime;
        }

        public double GetEPrimeMin()
        {
            var ePrimeMin = _beamModel.Materials.Emin_Composite * GetCmForE_Emin() * GetCtForFt_E_Emin();
            // E'min feeds GetFbEx, so any change to the second Ct also moves CL and F'bx.
            return ePrimeMin;
        }
    }
}
