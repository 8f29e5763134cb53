/*
 * Computes the adjusted glulam design values for allowable-stress or load-and-resistance-factor
 * design and caches each one in a dictionary carried by a context struct. Both methods take the
 * reference values and member-specific factors as arguments. They read the shared factors and the
 * chapter-5 calculator from the context and store each result under a Ch5DesignItems key. The
 * bearing value reads cmFcPerpen from the same dictionary, so that entry must be added before
 * either method runs. A second context struct has the same shape for sawn lumber, keyed by
 * chapter-4 items.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes.NDS;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using unitStr = WoodCalculations.Calculations.UnitVariables.Stress;
using unitLess = WoodCalculations.Calculations.UnitVariables.UnitLess;
using unitMOE = WoodCalculations.Calculations.UnitVariables.ModulusOfElasticity;

namespace WoodCalculations.Calculations
{
    public partial class WoodBeamProject
    {
        /// <summary>
        /// Fills the shared lookup with the allowable-stress adjusted values for a glulam member.
        /// Each key is added only when absent, so a value already stored is never recomputed or
        /// overwritten, and repeat calls add nothing. Callers wanting fresh values must clear
        /// context.temp first.
        /// </summary>
        private static void AddAsdGlulamAdjustedValues(unitStr fbxPos, unitStr fbxNeg, unitStr fcPerpen, unitStr fby, unitStr fvx, unitStr fvy, unitMOE exMin, unitMOE exTrue, unitMOE exApp, unitMOE eyMin, unitMOE eyTrue, unitMOE eyApp, unitLess cmFb, unitLess cmFv, unitLess cmE, unitLess cfu, [Optional, DefaultParameterValue(null)] unitLess cv, [Optional, DefaultParameterValue(null)] unitLess cL, ref GlulamContext context)
        {
            // The three bending values without the stability factor are computed whether or not cL
            // is supplied. Each of them passes cI and cc.
            if (!context.temp.ContainsKey(Ch5DesignItems.fPrimeBNoCLxPos))
            {
                context.temp.Add(Ch5DesignItems.fPrimeBNoCLxPos, context.ch5.GetASDFprimeBNoCLTable5_3_1(fbxPos, context.cd.unitVal, cmFb, context.ct.unitVal, context.cI.unitVal, context.cc.unitVal, "x+"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.fPrimeBNoCLxNeg))
            {
                context.temp.Add(Ch5DesignItems.fPrimeBNoCLxNeg, context.ch5.GetASDFprimeBNoCLTable5_3_1(fbxNeg, context.cd.unitVal, cmFb, context.ct.unitVal, context.cI.unitVal, context.cc.unitVal, "x-"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.fPrimeByNoCL))
            {
                context.temp.Add(Ch5DesignItems.fPrimeByNoCL, context.ch5.GetASDFprimeBNoCLTable5_3_1(fby, context.cd.unitVal, cmFb, context.ct.unitVal, context.cI.unitVal, context.cc.unitVal, "y+"));
            }
            // When cL is null (its default), all three stability-adjusted bending keys stay
            // absent, so later readers must test for them rather than index directly. cv is passed
            // through unchecked and may still be null here.
            if (!context.temp.ContainsKey(Ch5DesignItems.fPrimeBxPos) && cL != null)
            {
                context.temp.Add(Ch5DesignItems.fPrimeBxPos, context.ch5.GetASDFprimeBTable5_3_1(fbxPos, context.cd.unitVal, cmFb, context.ct.unitVal, cL, cv, cfu, context.cI.unitVal, context.cc.unitVal, "x+"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.fPrimeBxNeg) && cL != null)
            {
                context.temp.Add(Ch5DesignItems.fPrimeBxNeg, context.ch5.GetASDFprimeBTable5_3_1(fbxNeg, context.cd.unitVal, cmFb, context.ct.unitVal, cL, cv, cfu, context.cI.unitVal, context.cc.unitVal, "x-"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.fPrimeby) && cL != null)
            {
                // The y-axis value puts a fixed 1.0 in the cL position instead of the supplied cL.
                // It is still skipped when cL is null, so a caller wanting it must pass some
                // non-null cL.
                context.temp.Add(Ch5DesignItems.fPrimeby, context.ch5.GetASDFprimeBTable5_3_1(fby, context.cd.unitVal, cmFb, context.ct.unitVal, new unitLess(1.0), cv, cfu, context.cI.unitVal, context.cc.unitVal, "y"));
            }
            // Shear uses cmFv and cvr but neither cI nor cc. cvr is read only by the two shear
            // values.
            if (!context.temp.ContainsKey(Ch5DesignItems.fPrimeVx))
            {
                context.temp.Add(Ch5DesignItems.fPrimeVx, context.ch5.GetASDfPrimeVTable5_3_1(fvx, context.cd.unitVal, cmFv, context.ct.unitVal, context.cvr.unitVal, "x"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.fPrimeVy))
            {
                context.temp.Add(Ch5DesignItems.fPrimeVy, context.ch5.GetASDfPrimeVTable5_3_1(fvy, context.cd.unitVal, cmFv, context.ct.unitVal, context.cvr.unitVal, "y"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.fcPerpenBearing))
            {
                // Reads cmFcPerpen from the dictionary and casts its unitVal to unitLess. If that
                // entry is missing, the Dictionary indexer throws KeyNotFoundException; this only
                // happens while fcPerpenBearing itself is absent. cb is read only here.
                context.temp.Add(Ch5DesignItems.fcPerpenBearing, context.ch5.GetASDfPrimeCperpendicularTable5_3_1(fcPerpen, (unitLess)context.temp[Ch5DesignItems.cmFcPerpen].unitVal, context.ct.unitVal, context.cb.unitVal));
            }
            // The six modulus values (apparent, minimum and true, for each axis) receive only cmE
            // and ct, with no load-duration or incision factor.
            if (!context.temp.ContainsKey(Ch5DesignItems.ePrimexApp))
            {
                context.temp.Add(Ch5DesignItems.ePrimexApp, context.ch5.GetASDePrimeTable5_3_1(exApp, cmE, context.ct.unitVal, "xApp"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.ePrimexMin))
            {
                context.temp.Add(Ch5DesignItems.ePrimexMin, context.ch5.GetASDePrimeTable5_3_1(exMin, cmE, context.ct.unitVal, "xMin"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.ePrimexTrue))
            {
                context.temp.Add(Ch5DesignItems.ePrimexTrue, context.ch5.GetASDePrimeTable5_3_1(exTrue, cmE, context.ct.unitVal, "xTrue"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.ePrimeyApp))
            {
                context.temp.Add(Ch5DesignItems.ePrimeyApp, context.ch5.GetASDePrimeTable5_3_1(eyApp, cmE, context.ct.unitVal, "yApp"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.ePrimeyMin))
            {
                context.temp.Add(Ch5DesignItems.ePrimeyMin, context.ch5.GetASDePrimeTable5_3_1(eyMin, cmE, context.ct.unitVal, "yMin"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.ePrimeyTrue))
            {
                context.temp.Add(Ch5DesignItems.ePrimeyTrue, context.ch5.GetASDePrimeTable5_3_1(eyTrue, cmE, context.ct.unitVal, "yTrue"));
            }
        }

        /// <summary>
        /// The load-and-resistance-factor counterpart of the allowable-stress method. It follows
        /// the same add-only-if-absent rule and the same cL condition. The load-duration factor
        /// context.cd is not passed; lambda is passed to every strength value instead.
        /// </summary>
        private static void AddLrfdGlulamAdjustedValues(unitStr fbxPos, unitStr fbxNeg, unitStr fcPerpen, unitStr fby, unitStr fvx, unitStr fvy, unitMOE exMin, unitMOE exTrue, unitMOE exApp, unitMOE eyMin, unitMOE eyTrue, unitMOE eyApp, unitLess cmFb, unitLess cmFv, unitLess cmE, unitLess cfu, unitLess lambda, [Optional, DefaultParameterValue(null)] unitLess cv, [Optional, DefaultParameterValue(null)] unitLess cL, ref GlulamContext context)
        {
            if (!context.temp.ContainsKey(Ch5DesignItems.fPrimeBNoCLxPos))
            {
                // lambda sits after cc and before the label string, a different argument order
                // from the allowable-stress call. Any change to the calculator signature must keep
                // both orders straight.
                context.temp.Add(Ch5DesignItems.fPrimeBNoCLxPos, context.ch5.GetLRFDFprimeBNoCLTable5_3_1(fbxPos, cmFb, context.ct.unitVal, context.cI.unitVal, context.cc.unitVal, lambda, "x+"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.fPrimeBNoCLxNeg))
            {
                context.temp.Add(Ch5DesignItems.fPrimeBNoCLxNeg, context.ch5.GetLRFDFprimeBNoCLTable5_3_1(fbxNeg, cmFb, context.ct.unitVal, context.cI.unitVal, context.cc.unitVal, lambda, "x-"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.fPrimeByNoCL))
            {
                context.temp.Add(Ch5DesignItems.fPrimeByNoCL, context.ch5.GetLRFDFprimeBNoCLTable5_3_1(fby, cmFb, context.ct.unitVal, context.cI.unitVal, context.cc.unitVal, lambda, "y"));
            }
            // cfu is required by both methods but is used only in these cL-gated calls. It is
            // ignored when cL is null.
            if (!context.temp.ContainsKey(Ch5DesignItems.fPrimeBxPos) && cL != null)
            {
                context.temp.Add(Ch5DesignItems.fPrimeBxPos, context.ch5.GetLRFDFprimeBTable5_3_1(fbxPos, cmFb, context.ct.unitVal, cL, cv, cfu, context.cI.unitVal, context.cc.unitVal, lambda, "x+"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.fPrimeBxNeg) && cL != null)
            {
                context.temp.Add(Ch5DesignItems.fPrimeBxNeg, context.ch5.GetLRFDFprimeBTable5_3_1(fbxNeg, cmFb, context.ct.unitVal, cL, cv, cfu, context.cI.unitVal, context.cc.unitVal, lambda, "x-"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.fPrimeby) && cL != null)
            {
                // As in the allowable-stress form, the y-axis value passes a fixed 1.0 in place of
                // cL but is still gated on cL being non-null.
                context.temp.Add(Ch5DesignItems.fPrimeby, context.ch5.GetLRFDFprimeBTable5_3_1(fby, cmFb, context.ct.unitVal, new unitLess(1.0), cv, cfu, context.cI.unitVal, context.cc.unitVal, lambda, "y"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.fPrimeVx))
            {
                context.temp.Add(Ch5DesignItems.fPrimeVx, context.ch5.GetLRFDfPrimeVTable5_3_1(fvx, cmFv, context.ct.unitVal, context.cvr.unitVal, lambda, "x"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.fPrimeVy))
            {
                context.temp.Add(Ch5DesignItems.fPrimeVy, context.ch5.GetLRFDfPrimeVTable5_3_1(fvy, cmFv, context.ct.unitVal, context.cvr.unitVal, lambda, "y"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.fcPerpenBearing))
            {
                // Shares the allowable-stress precondition: cmFcPerpen must already be in the
                // dictionary. lambda is the only extra argument here.
                context.temp.Add(Ch5DesignItems.fcPerpenBearing, context.ch5.GetLRFDfPrimeCperpendicularTable5_3_1(fcPerpen, (unitLess)context.temp[Ch5DesignItems.cmFcPerpen].unitVal, context.ct.unitVal, context.cb.unitVal, lambda));
            }
            // Unlike the allowable-stress form, the modulus values here also receive context.cI.
            if (!context.temp.ContainsKey(Ch5DesignItems.ePrimexApp))
            {
                context.temp.Add(Ch5DesignItems.ePrimexApp, context.ch5.GetLRFDePrimeTable5_3_1(exApp, cmE, context.ct.unitVal, context.cI.unitVal, "xApp"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.ePrimexMin))
            {
                context.temp.Add(Ch5DesignItems.ePrimexMin, context.ch5.GetLRFDePrimeTable5_3_1(exMin, cmE, context.ct.unitVal, context.cI.unitVal, "xMin"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.ePrimexTrue))
            {
                context.temp.Add(Ch5DesignItems.ePrimexTrue, context.ch5.GetLRFDePrimeTable5_3_1(exTrue, cmE, context.ct.unitVal, context.cI.unitVal, "xTrue"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.ePrimeyApp))
            {
                context.temp.Add(Ch5DesignItems.ePrimeyApp, context.ch5.GetLRFDePrimeTable5_3_1(eyApp, cmE, context.ct.unitVal, context.cI.unitVal, "yApp"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.ePrimeyMin))
            {
                context.temp.Add(Ch5DesignItems.ePrimeyMin, context.ch5.GetLRFDePrimeTable5_3_1(eyMin, cmE, context.ct.unitVal, context.cI.unitVal, "yMin"));
            }
            if (!context.temp.ContainsKey(Ch5DesignItems.ePrimeyTrue))
            {
                context.temp.Add(Ch5DesignItems.ePrimeyTrue, context.ch5.GetLRFDePrimeTable5_3_1(eyTrue, cmE, context.ct.unitVal, context.cI.unitVal, "yTrue"));
            }
        }

        /// <summary>
        /// Chapter-4 counterpart of GlulamContext. Here the incision factor is held as three
        /// separate fields rather than one cI, and there is no cc or cvr.
        /// </summary>
        private struct SawnLumberContext
        {
            /// <summary>
            /// Cache of sawn-lumber results keyed by chapter-4 items. Since a Dictionary is a
            /// reference type, copies of this struct share one cache.
            /// </summary>
            public Dictionary<Ch4DesignItems, WoodCodeReturn> temp;

            public Ch4SawnLumber ch4;

            public WoodCodeReturn cd;

            public WoodCodeReturn ct;

            /// <summary>
            /// Incision factor applied to the bending, tension, compression-parallel and shear
            /// values, as opposed to the separate fields for bearing and modulus.
            /// </summary>
            public WoodCodeReturn ciFbFtFcFv;

            public WoodCodeReturn cr;

            public WoodCodeReturn ciFcPer;

            public WoodCodeReturn cb;

            public WoodCodeReturn ciEEmin;

            /// <summary>
            /// Held as a bare unitLess, unlike the WoodCodeReturn factors around it, which are read
            /// through unitVal.
            /// </summary>
            public unitLess cT;
        }

        /// <summary>
        /// Passed by ref to both glulam methods. Copying the struct still copies only the
        /// dictionary reference, so every copy reads and writes the same cache.
        /// </summary>
        private struct GlulamContext
        {
            /// <summary>
            /// Shared result cache. Entries are only ever added by the two methods in this file,
            /// never replaced, and cmFcPerpen must be placed here beforehand by the caller.
            /// </summary>
            public Dictionary<Ch5DesignItems, WoodCodeReturn> temp;

            /// <summary>
            /// Chapter-5 calculator. Every adjusted value in both methods is produced by one of its
            /// Table5_3_1 methods.
            /// </summary>
            public Ch5StructuralGluedLaminatedTimber ch5;

            /// <summary>
            /// Load-duration factor, read only by the allowable-stress method. The factor-based
            /// method uses lambda instead.
            /// </summary>
            public WoodCodeReturn cd;

            /// <summary>
            /// Temperature factor, read by every value in both methods, including modulus and
            /// bearing.
            /// </summary>
            public WoodCodeReturn ct;

            /// <summary>
            /// Incision factor, read by all bending values in both methods. In the factor-based
            /// method it is also read by the modulus values.
            /// </summary>
            public WoodCodeReturn cI;

            /// <summary>
            /// Read only by the bending values, with and without the stability factor.
            /// </summary>
            public WoodCodeReturn cc;

            /// <summary>
            /// Read only by the two shear values.
            /// </summary>
            public WoodCodeReturn cvr;

            /// <summary>
            /// Read only by the compression-perpendicular bearing value.
            /// </summary>
            public WoodCodeReturn cb;
        }
    }
}
