/*
 * Computes LRFD adjusted resistances for a composite beam from the reference values on the shared
 * BeamModel. Each strength uses the same Cm, Ct, Cv, Cr, Cb and stability factors as the ASD path
 * but leaves out Cd, multiplying instead by a fixed Kf, a fixed phi and the Lambda value that
 * GetLambda derives from Combo. The Ct values come from the chapter 2 table keyed by SpanNumber
 * and Combo, so Combo must be set before any strength is requested. Kf and phi are constants in
 * code rather than table lookups. F'bx runs GetLex, GetRBx, GetFbEx and GetFPrimeBxAsterisk into
 * GetCLx.
 */
using System;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.Calculations.UnitVariables;

namespace BeamManager.Models.Factors
{
    public class LvlLRFDfactors
    {
        /// <summary>
        /// Supplies geometry, materials, units and the chapter 2 table, and is read on every call.
        /// </summary>
        private readonly BeamModel _beamModel;

        /// <summary>
        /// Drives both the chapter 2 lookup and GetLambda, so it must be non-null before any
        /// strength method runs.
        /// </summary>
        public string Combo { get; set; }
        public int SpanNumber { get; set; } = 1;

        public LvlLRFDfactors(BeamModel beamModel)
        {
            _beamModel = beamModel;
        }

        private double GetChapter2FactorValue(Ch2DesignItems ch2DesignItem)
        {
            // Each call re-runs returnCh2 with the current SpanNumber and Combo, so the two Ct
            // factors follow whatever those properties hold at that moment.
            var ch2Values = _beamModel.WoodDesignOutputs.returnCh2(_beamModel.WoodDesignOutputs.Ch2, SpanNumber, Combo);
            // A stored value that is not UnitLess makes this cast throw InvalidCastException.
            return ((UnitLess)ch2Values[ch2DesignItem].unitVal).val;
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
                // The LVL heights map as follows: under 3.5 in gives 1.147, above 12 in gives
                // (12/d)^0.143 (24 in ≈ 0.906), below 12 in gives (12/d)^0.111 (6 in ≈ 1.080), and
                // exactly 12 in stays 1.0.
                if (_beamModel.Geometry.BeamHeight < 3.5 * _beamModel.UnitsVariables.InchDivider)
                    cvFb = 1.147;
                else if (_beamModel.Geometry.BeamHeight > 12.0 * _beamModel.UnitsVariables.InchDivider)
                    cvFb = Math.Pow((12.0 * _beamModel.UnitsVariables.InchDivider) / _beamModel.Geometry.BeamHeight, 0.143);
                else if (_beamModel.Geometry.BeamHeight < 12.0 * _beamModel.UnitsVariables.InchDivider)
                    cvFb = Math.Pow((12.0 * _beamModel.UnitsVariables.InchDivider) / _beamModel.Geometry.BeamHeight, 0.111);
            }//5.3.3
            else if (_beamModel.Geometry.CompositeType == "LP SolidStart LSL")
            {
                // The LSL heights use exponent 0.12 on both sides of 12 in (24 in ≈ 0.920) and
                // 1.159 under 3.5 in.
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
            // Bearings under 6 in get (lb + 0.375 in) / lb, e.g. 2 in gives 2.375 / 2 ≈ 1.188.
            if (_beamModel.Geometry.SupportLength >= 6.0 * _beamModel.UnitsVariables.InchDivider) // de; >= 6 in -> Cb = 1.0
            {
                return 1.0;
            }

            return (_beamModel.Geometry.SupportLength + (3.0 / 8.0) * _beamModel.UnitsVariables.InchDivider) / _beamModel.Geometry.SupportLength;
        }

        /// <summary>
        /// The Kf and phi pairs by property are: Fb 2.54 and 0.85, Ft 2.7 and 0.8, Fv 2.88 and
        /// 0.75, Fc 2.4 and 0.9, Fc perpendicular 1.67 and 0.9, and Emin 1.76 and 0.85. Each
        /// reference value is scaled by its pair's product, e.g. 2.159 for Fb.
        /// </summary>
        public double GetKfForFb()
        {
            return 2.54;
        }

        public double GetKfForFt()
        {
            return 2.7;
        }

        public double GetKfForFv()
        {
            return 2.88;
        }

        public double GetKfForFc()
        {
            return 2.4;
        }

        public double GetKfForFcPerpen()
        {
            return 1.67;
        }

        public double GetKfForEmin()
        {
            return 1.76;
        }

        public double GetPhiForFb()
        {
            return 0.85;
        }

        public double GetPhiForFt()
        {
            return 0.8;
        }

        public double GetPhiForFv()
        {
            return 0.75;
        }

        public double GetPhiForFc()
        {
            return 0.9;
        }

        public double GetPhiForFcPerpen()
        {
            return 0.9;
        }

        public double GetPhiForEmin()
        {
            return 0.85;
        }

        public double GetLambda()
        {
            // Matches are ordinal and case-sensitive and are tested in order: any "E" or "W" gives
            // 1.0, otherwise any "L" or "S" gives 0.8, and everything else gives 0.6. For example,
            // "1.2D+1.6L+0.5S" gives 0.8, "1.4D" gives 0.6 and "1.2D+1.0W+L" gives 1.0. A null
            // Combo throws NullReferenceException.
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
            var espacementMax = _beamModel.Geometry.BracingSpacing * _beamModel.UnitsVariables.UnitDivider;
            double lex;
            // Spacing/height under 7 gives 2.06·lu, 7 to 14 inclusive gives 1.63·lu + 3·d, and
            // above 14 gives 1.84·lu; lu 240 and d 12 give a ratio of 20 and 1.84 × 240 = 441.6.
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
            // Squaring RB in GetFbEx leaves le·d / b², so a wider beam raises FbE by the square of
            // the width ratio.
            rBx = Math.Sqrt((lex * _beamModel.Geometry.BeamHeight) / Math.Pow(_beamModel.Geometry.BeamWidth, 2));
            return rBx;
        }

        public double GetFbEx()
        {
            double fbEx;
            var rBx = GetRBx();
            // Only the exact string "me" skips the 1000 multiplier. Because E'min here already
            // carries Kf and phi, FbE is 1.496 times its ASD counterpart for the same inputs.
            if (_beamModel.UnitsVariables.Units == "me")
                fbEx = 1.2 * GetEPrimeMin() / Math.Pow(rBx, 2);
            else
                fbEx = 1.2 * GetEPrimeMin() * 1000 / Math.Pow(rBx, 2);
            return fbEx;
        }

        /// <summary>
        /// https://woodworks.org/wp-content/uploads/NDS-2012-ASD-Adjusted-Values.pdf
        /// </summary>
        /// <returns></returns>
        public double GetCLx()
        {
            double cLx;
            // A depth at or below the width, or "Continuous" bracing, gives 1.0; only deeper beams
            // that are not continuously braced use the stability formula.
            if (_beamModel.Geometry.BeamHeight / _beamModel.Geometry.BeamWidth <= 1.0)
                cLx = 1.0;
            else if (_beamModel.Geometry.BracingStatus.Equals("Continuous"))
                cLx = 1.0;
            else if (_beamModel.Geometry.BeamHeight / _beamModel.Geometry.BeamWidth > 1.0)
            {
                //3.3.3.9
                var fbEx = GetFbEx();
                // With ratio = FbE / Fb*, CL = (1+ratio)/1.9 − sqrt(((1+ratio)/1.9)² −
                // ratio/0.95); a ratio of 2 gives 1.5789 − sqrt(2.4931 − 2.1053) ≈ 0.956.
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
            var kFactorFb = GetKfForFb();
            var phiFactorFb = GetPhiForFb();
            var adjustFactor = cvFb * cLx;
            // A Cv at or below 1 is not combined with CL, and the smaller one governs; a larger Cv
            // is multiplied by CL.
            if (cvFb <= 1)
                adjustFactor = Math.Min(cvFb, cLx);
            // There is no Cd in this product; for Fb, Kf 2.54 × phi 0.85 × Lambda 0.8 ≈ 1.727
            // multiplies the remaining factors.
            var fPrimeBx = _beamModel.Materials.Fbx_Composite * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * adjustFactor * GetCr()
                * kFactorFb * phiFactorFb * GetLambda();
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
            var cLx = 1.0; // beam stability factor does not apply to flatwise bending
            var kFactorFb = GetKfForFb();
            var phiFactorFb = GetPhiForFb();
            var adjustFactor = cvFb * cLx;
            // With CL fixed at 1.0, both branches leave exactly Cv.
            if (cvFb <= 1)
                adjustFactor = Math.Min(cvFb, cLx);
            var fPrimeBy = _beamModel.Materials.Fby_Composite * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * adjustFactor * GetCr()
                * kFactorFb * phiFactorFb * GetLambda();
            return fPrimeBy;
        }

        /// <summary>
        /// For calculate Kcr to check the bucling
        /// </summary>
        /// <returns></returns>
        public double GetFPrimeBxAsterisk()
        {
            var kFactorFb = GetKfForFb();
            var phiFactorFb = GetPhiForFb();
            // Fb* carries the same Kf, phi and Lambda as F'bx and leaves out CL, so the ratio in
            // GetCLx compares FbE with an LRFD-scaled Fb*.
            var fPrimeBx = _beamModel.Materials.Fbx_Composite * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * GetCvForFb() * GetCr() * kFactorFb * phiFactorFb * GetLambda();
            return fPrimeBx;
        }

        /// <summary>
        /// For calculate Kcr to check the bucling
        /// </summary>
        /// <returns></returns>
        public double GetFPrimeByAsterisk()
        {
            var kFactorFb = GetKfForFb();
            var phiFactorFb = GetPhiForFb();
            var fPrimeBy = _beamModel.Materials.Fby_Composite * GetCmForFb() * GetCtForFb_Fv_Fc_FcPerp() * GetCvForFb() * GetCr() * kFactorFb * phiFactorFb * GetLambda();
            return fPrimeBy;
        }

        public double GetFPrimeT()
        {
            var kFactorFt = GetKfForFt();
            var phiFactorFt = GetPhiForFt();
            // Tension uses the ct_Ft_E_Emin lookup, Kf 2.7 and phi 0.8 (product 2.16), and has no
            // Cr.
            var fPrimeT = _beamModel.Materials.Ft_Composite * GetCmForFt() * GetCtForFt_E_Emin() * GetCvForFt() * kFactorFt * phiFactorFt * GetLambda();
            return fPrimeT;
        }

        /// <summary>
        /// https://woodworks.org/wp-content/uploads/NDS-2012-ASD-Adjusted-Values.pdf
        /// </summary>
        /// <returns></returns>
        public double GetFPrimeVx()
        {
            var kFactorFv = GetKfForFv();
            var phiFactorFv = GetPhiForFv();
            // Shear takes Kf 2.88 × phi 0.75 = 2.16 before Lambda, with no Cv, Cr or stability
            // factor.
            var fPrimeVx = _beamModel.Materials.Fvx_Composite * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp()
                * kFactorFv * phiFactorFv * GetLambda();
            return fPrimeVx;
        }

        /// <summary>
        /// https://woodworks.org/wp-content/uploads/NDS-2012-ASD-Adjusted-Values.pdf
        /// </summary>
        /// <returns></returns>
        public double GetFPrimeVy()
        {
            var kFactorFv = GetKfForFv();
            var phiFactorFv = GetPhiForFv();
            var fPrimeVy = _beamModel.Materials.Fvy_Composite * GetCmForFv() * GetCtForFb_Fv_Fc_FcPerp()
                * kFactorFv * phiFactorFv * GetLambda();
            return fPrimeVy;
        }

        public double GetFPrimeCPerpenX()
        {
            var kFactorFcPerpen = GetKfForFcPerpen();
            var phiFactorFcPerpen = GetPhiForFcPerpen();
            // Bearing takes Kf 1.67 × phi 0.9 = 1.503 and Cb, but no Lambda, unlike the other
            // strengths here.
            var fPrimeCPerpenX = _beamModel.Materials.FcxPerpen_Composite * GetCmForFcPerpen() * GetCtForFb_Fv_Fc_FcPerp()
                * GetCb() * kFactorFcPerpen * phiFactorFcPerpen;
            return fPrimeCPerpenX;
        }

        public double GetFPrimeCPerpenY()
        {
            var kFactorFcPerpen = GetKfForFcPerpen();
            var phiFactorFcPerpen = GetPhiForFcPerpen();
            var fPrimeCPerpenY = _beamModel.Materials.FcyPerpen_Composite * GetCmForFcPerpen() * GetCtForFb_Fv_Fc_FcPerp()
                * GetCb() * kFactorFcPerpen * phiFactorFcPerpen;
            return fPrimeCPerpenY;
        }

        public double GetEPrime()
        {
            // E' is not scaled by Kf or phi; only E'min is.
            var ePrime = _beamModel.Materials.E_Composite * GetCmForE_Emin() * GetCtForFt_E_Emin();
            return ePrime;
        }

        public double GetEPrimeMin()
        {
            // The local first holds Kf for Emin and is then overwritten with Emin·Cm·Ct·1.76·0.85,
            // which is 1.496 times the unscaled value and carries into FbE and CL.
            var ePrimeMin = GetKfForEmin();
            var phiFactorEmin = GetPhiForEmin();
            ePrimeMin = _beamModel.Materials.Emin_Composite * GetCmForE_Emin() * GetCtForFt_E_Emin() * ePrimeMin * phiFactorEmin;
            return ePrimeMin;
        }
    }
}
