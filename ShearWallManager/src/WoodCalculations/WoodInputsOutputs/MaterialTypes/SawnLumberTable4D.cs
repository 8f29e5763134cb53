using ShearWallManager.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// Table 4D material whose reference values come from the shear wall model's Materials section.
    /// It also supplies the size, flat use and wet service factors.
    /// </summary>
    public class SawnLumberTable4D : SawnLumber
    {
        /// <summary>
        /// Held as a unitless ratio, unlike the Density field used by the other sawn lumber tables.
        /// </summary>
        public UnitLess SpGravity;

        /// <summary>
        /// Leaves every reference value null, so callers must assign them before calling the factor
        /// methods.
        /// </summary>
        public SawnLumberTable4D()
        {
        }
        /// <summary>
        /// NDS table number
        /// </summary>
        public string TableNumber { get; set; }

        /// <summary>
        /// Description of important things:
        /// • Visually graded
        /// • Visual grading
        /// • Grown in the United States
        /// • Both coastal and inland growing regions
        /// • Used as roof trusses on all spans, joist, floor and roof rafters, plates, timbers, decking, and sheathing in wood-frame construction, or as components in other construction where service conditions are similar to those for light framing
        /// </summary>
        public string Description { get; set; }


        /// <summary>
        /// Reference bending stress (psi), FB
        /// </summary>
        public Stress Fb { get; set; }
        /// <summary>
        /// Reference tension stress parallel to grain (psi), FT
        /// </summary>
        public Stress Ft { get; set; }
        /// <summary>
        /// Reference shear stress parallel to grain (psi), Fv
        /// </summary>
        public Stress Fv { get; set; }
        /// <summary>
        /// Reference compression stress perpendicular to grain (psi), Fc⊥
        /// </summary>
        public Stress FcPerpen { get; set; }
        /// <summary>
        /// Reference compression stress parallel to grain (psi), Fc
        /// </summary>
        public Stress FcParallel { get; set; }
        /// <summary>
        /// Modulus of Elasticity (psi), E  
        /// </summary>
        public ModulusOfElasticity E { get; set; }
        /// <summary>
        /// Modulus of Elasticity, minimum (psi), Emin
        /// </summary>
        public ModulusOfElasticity Emin { get; set; }

        /// <summary>
        /// 4.3.6
        /// </summary>
        /// <param name="cfConditions"></param>
        /// <param name="thickness"></param>
        /// <returns></returns>
        public WoodCodeReturn GetCf(CfConditions4D cfConditions, Length thickness)
        {
            // Only structural decking thicker than 12 in is reduced. For a 14 in piece,
            // (12/14)^(1/9) is about 0.983. Math.Min keeps the factor from ever exceeding 1.
            if (cfConditions == CfConditions4D.StructDecking && thickness.inch > 12)
            { 
                //Math.Min of tabled value thickness       (12/d)^(1/9) or 1
                double cf = Math.Min(Math.Pow(12/thickness.inch, 1.0 / 9.0), 1);
                return new WoodCodeReturn("4.3.6", new UnitLess(cf), "Size factor");
            }

            // Every other case, including decking 12 in or thinner, gets a factor of 1.
            return new WoodCodeReturn("4.3.6", new UnitLess(1), "Size factor");

        }


        /// <summary>
        /// 4.3.6
        /// </summary>
        /// <param name="cfuConditions4D"></param>
        /// <param name="cfuItems4D"></param>
        /// <param name="flatUse"></param>
        /// <returns></returns>
        public WoodCodeReturn GetCfu(CfuConditions4D cfuConditions4D, CfuItems4D cfuItems4D, bool flatUse)
        {
            // The table is rebuilt on each call, so edits to its rows take effect on the next
            // lookup.
            List<(CfuConditions4D precond, CfuItems4D toapply, WoodCodeReturn returnCode)> cfuTable = GetCfuTable();

            // The lookup is by grade condition and value type. FirstOrDefault returns the first
            // matching row; every grade condition and value type pair has one.
            WoodCodeReturn dau = cfuTable.Where(x => x.toapply == cfuItems4D && x.precond == cfuConditions4D).Select(x => x.returnCode).FirstOrDefault();


            // The lookup result is used only for flat use. Otherwise the factor is 1 whatever the
            // grade or value type.
            if (flatUse)
            {
                return dau;
            }

            return new WoodCodeReturn("4.3.7", new UnitLess(1), "No flat use");
        }

        private List<(CfuConditions4D precond, CfuItems4D toapply, WoodCodeReturn returnCode)> GetCfuTable()
        {
            return new List <(CfuConditions4D precond, CfuItems4D toapply, WoodCodeReturn returnCode)>
            {
            (CfuConditions4D.SlectStructural, CfuItems4D.Fb, new WoodCodeReturn("4.3.7", new UnitLess(0.86), "Flat use")),
            (CfuConditions4D.No1, CfuItems4D.Fb, new WoodCodeReturn("4.3.7", new UnitLess(0.74), "Flat use")),
            (CfuConditions4D.No2, CfuItems4D.Fb, new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")),

            (CfuConditions4D.SlectStructural, CfuItems4D.E_Emin, new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")),
            (CfuConditions4D.No1, CfuItems4D.E_Emin, new WoodCodeReturn("4.3.7", new UnitLess(0.9), "Flat use")),
            (CfuConditions4D.No2, CfuItems4D.E_Emin, new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")),

            (CfuConditions4D.SlectStructural, CfuItems4D.Others, new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")),
            (CfuConditions4D.No1, CfuItems4D.Others, new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")),
            (CfuConditions4D.No2, CfuItems4D.Others, new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")),

            (CfuConditions4D.Others, CfuItems4D.Fb, new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")),
            (CfuConditions4D.Others, CfuItems4D.Fb, new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")),
            (CfuConditions4D.Others, CfuItems4D.Fb, new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")),

            (CfuConditions4D.Others, CfuItems4D.E_Emin, new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")),
            (CfuConditions4D.Others, CfuItems4D.E_Emin, new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")),
            (CfuConditions4D.Others, CfuItems4D.E_Emin, new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")),

            (CfuConditions4D.Others, CfuItems4D.Others, new WoodCodeReturn("4.3.7", new UnitLess(1), "Flat use")),
            };
        }

        /// <summary>
        /// 4.3.3
        /// </summary>
        /// <returns></returns>
        public override WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems)
        {
            // Only the "greater than 19%" condition reduces values. Any other condition falls
            // through to a factor of 1.
            if (cmConditions == CmConditions.MoistureMg_gt_19_pc)
            {
                switch (cmItems)
                {
                    // Wet service reduces Fc⊥ to 0.67 and Fc to 0.91. Fb, Ft, Fv and E/Emin
                    // keep 1.
                    case CmItems.Fb:
                        return new WoodCodeReturn("4.3.3", new UnitLess(1), "Moisture content > 19%.");
                    case CmItems.Ft:
                        return new WoodCodeReturn("4.3.3", new UnitLess(1), "Moisture content > 19%.");
                    case CmItems.Fv:
                        return new WoodCodeReturn("4.3.3", new UnitLess(1), "Moisture content > 19%.");
                    case CmItems.Fcp:
                        return new WoodCodeReturn("4.3.3", new UnitLess(0.67), "Moisture content > 19%.");
                    case CmItems.Fc:
                        return new WoodCodeReturn("4.3.3", new UnitLess(0.91), "Moisture content > 19%.");
                    case CmItems.E_Emin:
                        return new WoodCodeReturn("4.3.3", new UnitLess(1), "Moisture content > 19%.");
                    // A value type with no case here throws, so a new CmItems member needs its own
                    // case.
                    default:
                        throw new Exception();
                }
            }

            return new WoodCodeReturn("4.3.3", new UnitLess(1), "Moisture content < 19%.");

        }
    }



}
