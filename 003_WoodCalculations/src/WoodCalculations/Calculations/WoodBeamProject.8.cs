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
        /// b.temp first.
        /// </summary>
        private static void AddAsdGlulamAdjustedValues(unitStr fbxPos, unitStr fbxNeg, unitStr fcPerpen, unitStr fby, unitStr fvx, unitStr fvy, unitMOE exMin, unitMOE exTrue, unitMOE exApp, unitMOE eyMin, unitMOE eyTrue, unitMOE eyApp, unitLess cmFb, unitLess cmFv, unitLess cmE, unitLess cfu, [Optional, DefaultParameterValue(null)] unitLess cv, [Optional, DefaultParameterValue(null)] unitLess cL, ref GlulamContext b)
        {
            // The no-CL bending values are stored for each axis and sign regardless of cL, so the
            // form without the stability factor is always available. Positive and negative x
            // bending use separate reference values, fbxPos and fbxNeg.
            if (!b.temp.ContainsKey(Ch5DesignItems.fPrimeBNoCLxPos))
            {
                b.temp.Add(Ch5DesignItems.fPrimeBNoCLxPos, b.ch5.GetASDFprimeBNoCLTable5_3_1(fbxPos, b.cd.unitVal, cmFb, b.ct.unitVal, b.cI.unitVal, b.cc.unitVal, "x+"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.fPrimeBNoCLxNeg))
            {
                b.temp.Add(Ch5DesignItems.fPrimeBNoCLxNeg, b.ch5.GetASDFprimeBNoCLTable5_3_1(fbxNeg, b.cd.unitVal, cmFb, b.ct.unitVal, b.cI.unitVal, b.cc.unitVal, "x-"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.fPrimeByNoCL))
            {
                b.temp.Add(Ch5DesignItems.fPrimeByNoCL, b.ch5.GetASDFprimeBNoCLTable5_3_1(fby, b.cd.unitVal, cmFb, b.ct.unitVal, b.cI.unitVal, b.cc.unitVal, "y+"));
            }
            // The beam-stability-adjusted bending values are added only when cL is supplied. With
            // cL null only the three no-CL bending values are stored, and the keys for these three
            // stay absent, so readers must check for them. The cv passed here may itself be null.
            if (!b.temp.ContainsKey(Ch5DesignItems.fPrimeBxPos) && cL != null)
            {
                b.temp.Add(Ch5DesignItems.fPrimeBxPos, b.ch5.GetASDFprimeBTable5_3_1(fbxPos, b.cd.unitVal, cmFb, b.ct.unitVal, cL, cv, cfu, b.cI.unitVal, b.cc.unitVal, "x+"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.fPrimeBxNeg) && cL != null)
            {
                b.temp.Add(Ch5DesignItems.fPrimeBxNeg, b.ch5.GetASDFprimeBTable5_3_1(fbxNeg, b.cd.unitVal, cmFb, b.ct.unitVal, cL, cv, cfu, b.cI.unitVal, b.cc.unitVal, "x-"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.fPrimeby) && cL != null)
            {
                b.temp.Add(Ch5DesignItems.fPrimeby, b.ch5.GetASDFprimeBTable5_3_1(fby, b.cd.unitVal, cmFb, b.ct.unitVal, new unitLess(1.0), cv, cfu, b.cI.unitVal, b.cc.unitVal, "y"));
            }
            // The shear values for x and y share one wet-service factor and differ only in
            // reference value and axis label.
            if (!b.temp.ContainsKey(Ch5DesignItems.fPrimeVx))
            {
                b.temp.Add(Ch5DesignItems.fPrimeVx, b.ch5.GetASDfPrimeVTable5_3_1(fvx, b.cd.unitVal, cmFv, b.ct.unitVal, b.cvr.unitVal, "x"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.fPrimeVy))
            {
                b.temp.Add(Ch5DesignItems.fPrimeVy, b.ch5.GetASDfPrimeVTable5_3_1(fvy, b.cd.unitVal, cmFv, b.ct.unitVal, b.cvr.unitVal, "y"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.fcPerpenBearing))
            {
                b.temp.Add(Ch5DesignItems.fcPerpenBearing, b.ch5.GetASDfPrimeCperpendicularTable5_3_1(fcPerpen, (unitLess)b.temp[Ch5DesignItems.cmFcPerpen].unitVal, b.ct.unitVal, b.cb.unitVal));
            }
            // Apparent, minimum and true modulus are stored separately for each axis. The
            // allowable-stress form applies only the wet-service and temperature factors to them.
            if (!b.temp.ContainsKey(Ch5DesignItems.ePrimexApp))
            {
                b.temp.Add(Ch5DesignItems.ePrimexApp, b.ch5.GetASDePrimeTable5_3_1(exApp, cmE, b.ct.unitVal, "xApp"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.ePrimexMin))
            {
                b.temp.Add(Ch5DesignItems.ePrimexMin, b.ch5.GetASDePrimeTable5_3_1(exMin, cmE, b.ct.unitVal, "xMin"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.ePrimexTrue))
            {
                b.temp.Add(Ch5DesignItems.ePrimexTrue, b.ch5.GetASDePrimeTable5_3_1(exTrue, cmE, b.ct.unitVal, "xTrue"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.ePrimeyApp))
            {
                b.temp.Add(Ch5DesignItems.ePrimeyApp, b.ch5.GetASDePrimeTable5_3_1(eyApp, cmE, b.ct.unitVal, "yApp"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.ePrimeyMin))
            {
                b.temp.Add(Ch5DesignItems.ePrimeyMin, b.ch5.GetASDePrimeTable5_3_1(eyMin, cmE, b.ct.unitVal, "yMin"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.ePrimeyTrue))
            {
                b.temp.Add(Ch5DesignItems.ePrimeyTrue, b.ch5.GetASDePrimeTable5_3_1(eyTrue, cmE, b.ct.unitVal, "yTrue"));
            }
        }

        /// <summary>
        /// The load-and-resistance-factor counterpart of the allowable-stress method. It follows
        /// the same add-only-if-absent rule and the same cL condition. The load-duration factor
        /// b.cd is not passed; lambda is passed to every strength value instead.
        /// </summary>
        private static void AddLrfdGlulamAdjustedValues(unitStr fbxPos, unitStr fbxNeg, unitStr fcPerpen, unitStr fby, unitStr fvx, unitStr fvy, unitMOE exMin, unitMOE exTrue, unitMOE exApp, unitMOE eyMin, unitMOE eyTrue, unitMOE eyApp, unitLess cmFb, unitLess cmFv, unitLess cmE, unitLess cfu, unitLess lambda, [Optional, DefaultParameterValue(null)] unitLess cv, [Optional, DefaultParameterValue(null)] unitLess cL, ref GlulamContext b)
        {
            if (!b.temp.ContainsKey(Ch5DesignItems.fPrimeBNoCLxPos))
            {
                b.temp.Add(Ch5DesignItems.fPrimeBNoCLxPos, b.ch5.GetLRFDFprimeBNoCLTable5_3_1(fbxPos, cmFb, b.ct.unitVal, b.cI.unitVal, b.cc.unitVal, lambda, "x+"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.fPrimeBNoCLxNeg))
            {
                b.temp.Add(Ch5DesignItems.fPrimeBNoCLxNeg, b.ch5.GetLRFDFprimeBNoCLTable5_3_1(fbxNeg, cmFb, b.ct.unitVal, b.cI.unitVal, b.cc.unitVal, lambda, "x-"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.fPrimeByNoCL))
            {
                b.temp.Add(Ch5DesignItems.fPrimeByNoCL, b.ch5.GetLRFDFprimeBNoCLTable5_3_1(fby, cmFb, b.ct.unitVal, b.cI.unitVal, b.cc.unitVal, lambda, "y"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.fPrimeBxPos) && cL != null)
            {
                b.temp.Add(Ch5DesignItems.fPrimeBxPos, b.ch5.GetLRFDFprimeBTable5_3_1(fbxPos, cmFb, b.ct.unitVal, cL, cv, cfu, b.cI.unitVal, b.cc.unitVal, lambda, "x+"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.fPrimeBxNeg) && cL != null)
            {
                b.temp.Add(Ch5DesignItems.fPrimeBxNeg, b.ch5.GetLRFDFprimeBTable5_3_1(fbxNeg, cmFb, b.ct.unitVal, cL, cv, cfu, b.cI.unitVal, b.cc.unitVal, lambda, "x-"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.fPrimeby) && cL != null)
            {
                b.temp.Add(Ch5DesignItems.fPrimeby, b.ch5.GetLRFDFprimeBTable5_3_1(fby, cmFb, b.ct.unitVal, new unitLess(1.0), cv, cfu, b.cI.unitVal, b.cc.unitVal, lambda, "y"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.fPrimeVx))
            {
                b.temp.Add(Ch5DesignItems.fPrimeVx, b.ch5.GetLRFDfPrimeVTable5_3_1(fvx, cmFv, b.ct.unitVal, b.cvr.unitVal, lambda, "x"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.fPrimeVy))
            {
                b.temp.Add(Ch5DesignItems.fPrimeVy, b.ch5.GetLRFDfPrimeVTable5_3_1(fvy, cmFv, b.ct.unitVal, b.cvr.unitVal, lambda, "y"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.fcPerpenBearing))
            {
                b.temp.Add(Ch5DesignItems.fcPerpenBearing, b.ch5.GetLRFDfPrimeCperpendicularTable5_3_1(fcPerpen, (unitLess)b.temp[Ch5DesignItems.cmFcPerpen].unitVal, b.ct.unitVal, b.cb.unitVal, lambda));
            }
            // Unlike the allowable-stress form, the modulus values here also receive b.cI.
            if (!b.temp.ContainsKey(Ch5DesignItems.ePrimexApp))
            {
                b.temp.Add(Ch5DesignItems.ePrimexApp, b.ch5.GetLRFDePrimeTable5_3_1(exApp, cmE, b.ct.unitVal, b.cI.unitVal, "xApp"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.ePrimexMin))
            {
                b.temp.Add(Ch5DesignItems.ePrimexMin, b.ch5.GetLRFDePrimeTable5_3_1(exMin, cmE, b.ct.unitVal, b.cI.unitVal, "xMin"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.ePrimexTrue))
            {
                b.temp.Add(Ch5DesignItems.ePrimexTrue, b.ch5.GetLRFDePrimeTable5_3_1(exTrue, cmE, b.ct.unitVal, b.cI.unitVal, "xTrue"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.ePrimeyApp))
            {
                b.temp.Add(Ch5DesignItems.ePrimeyApp, b.ch5.GetLRFDePrimeTable5_3_1(eyApp, cmE, b.ct.unitVal, b.cI.unitVal, "yApp"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.ePrimeyMin))
            {
                b.temp.Add(Ch5DesignItems.ePrimeyMin, b.ch5.GetLRFDePrimeTable5_3_1(eyMin, cmE, b.ct.unitVal, b.cI.unitVal, "yMin"));
            }
            if (!b.temp.ContainsKey(Ch5DesignItems.ePrimeyTrue))
            {
                b.temp.Add(Ch5DesignItems.ePrimeyTrue, b.ch5.GetLRFDePrimeTable5_3_1(eyTrue, cmE, b.ct.unitVal, b.cI.unitVal, "yTrue"));
            }
        }

        /// <summary>
        /// Bundles the lookup, the chapter calculator and the precomputed factors for sawn lumber,
        /// so helpers take one argument.
        /// </summary>
        private struct SawnLumberContext
        {
            public Dictionary<Ch4DesignItems, WoodCodeReturn> temp;

            public Ch4SawnLumber ch4;

            public WoodCodeReturn cd;

            public WoodCodeReturn ct;

            public WoodCodeReturn ciFbFtFcFv;

            public WoodCodeReturn cr;

            public WoodCodeReturn ciFcPer;

            public WoodCodeReturn cb;

            public WoodCodeReturn ciEEmin;

            public unitLess cT;
        }

        /// <summary>
        /// Same bundling for glulam. The factors hold WoodCodeReturn objects whose unitVal is read
        /// by the helpers. The context is passed by ref, so the helpers work on the caller's struct
        /// rather than a copy. temp is a reference, so entries added through it are visible
        /// wherever the same dictionary is held.
        /// </summary>
        private struct GlulamContext
        {
            /// <summary>
            /// Holds each adjusted value at most once per key; both add methods write into it.
            /// </summary>
            public Dictionary<Ch5DesignItems, WoodCodeReturn> temp;

            public Ch5StructuralGluedLaminatedTimber ch5;

            public WoodCodeReturn cd;

            public WoodCodeReturn ct;

            public WoodCodeReturn cI;

            public WoodCodeReturn cc;

            public WoodCodeReturn cvr;

            public WoodCodeReturn cb;
        }
    }
}
