/*
 * Supplies three adjustment-factor lookups for sawn lumber, each returning a WoodCodeReturn that
 * holds a clause number ("4.3.6" size, "4.3.7" flat use, "4.3.3" wet service) and a UnitLess
 * factor. GetCf and GetCfu rebuild a fixed list of rows on every call, snap the given dimensions
 * to whole-inch candidates with LINQ ordering, and take the first row whose values equal the
 * snapped pair, returning null when none does. GetCm instead picks its factor from a switch on the
 * design value being adjusted. The three lookups share no state and read none of the stored design
 * values, so they can be called in any order and the results depend only on their arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using ShearWallManager.Models;
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// Sawn lumber grade whose design values come from the user's material inputs, not from a
    /// built-in table. The size factor and flat-use tables below are fixed in code.
    /// </summary>
    public class SawnLumberTable4A : SawnLumber

    {
        /// <summary>
        /// A public field rather than a property; in the code shown it is set only by the
        /// constructor that reads the model, and the factor methods below never read it.
        /// </summary>
        public UnitLess SpGravity;
        /// <summary>
        /// Parameterless constructor. It leaves every value null, so callers must set properties
        /// before calling the factor methods.
        /// </summary>
        public SawnLumberTable4A()

        { }
        /// <summary>
        /// Not assigned by either constructor shown, so it stays null unless a caller sets it.
        /// </summary>
        public String TableNumber { get; set; }
        /// <summary>
        /// Also left null by both constructors; it is separate from the description text carried by
        /// each WoodCodeReturn.
        /// </summary>
        public String Description { get; set; }
        /// <summary>
        /// The model-based constructor sets this and the other stresses with an explicit stress
        /// unit and unit string; the parameterless one leaves them null.
        /// </summary>
        public Stress Fb { get; set; }
        /// <summary>
        /// Same construction and unit handling as Fb.
        /// </summary>
        public Stress Ft { get; set; }
        /// <summary>
        /// Same construction and unit handling as Fb.
        /// </summary>
        public Stress Fv { get; set; }
        /// <summary>
        /// Stress perpendicular to grain; it corresponds to the Fcp item in GetCm.
        /// </summary>
        public Stress FcPerpen { get; set; }
        /// <summary>
        /// Stress parallel to grain; it corresponds to the Fc item in GetCm.
        /// </summary>
        public Stress FcParallel { get; set; }
        /// <summary>
        /// Holds both a modulus unit and a stress unit once built from the model; the wet factor
        /// for it is the E_Emin item in GetCm.
        /// </summary>
        public ModulusOfElasticity E { get; set; }
        /// <summary>
        /// Built the same way as E, and GetCm gives it the same factor as E.
        /// </summary>
        public ModulusOfElasticity Emin { get; set; }
        /// <summary>
        /// GetCm takes its condition as a parameter with the same name, so this property is not
        /// read by that method.
        /// </summary>
        public CmConditions cmConditions { get; set; }
        /// <summary>
        /// Likewise shadowed by the GetCm parameter of the same name; storing a value here does not
        /// change what GetCm returns.
        /// </summary>
        public CmItems cmItems { get; set; }
        /// <summary>
        /// Not read by any method shown.
        /// </summary>
        public CrConditions crConditions { get; set; }


        /// <summary>
        /// Returns the size factor for a grade by snapping the member size to the nearest tabulated
        /// sizes and looking up that row. Returns null when no row matches.
        /// </summary>
        public virtual WoodCodeReturn GetCf(CfGrades cfGrades, Length width, Length thickness)
        {

            // A fresh list is built per call, so a caller that changes a returned WoodCodeReturn
            // does not alter what later lookups return.
            List<ValueTuple<CfGrades, Length, Length, WoodCodeReturn>> cfTable = GetCfTable();
            // Candidate sizes in inches, one list per grade family. Each list must cover every
            // size that appears for that grade in GetCfTable, or snapped sizes can miss rows.
            List<Double> potentialCfThickAndWidth = new List<double>() { 2, 3, 4, 5, 6, 8, 10, 12, 14 };
            // Stud rows in GetCfTable have width values up to 8 in, matching this list's top
            // value.
            List<Double> potentialCfThickAndWidthStud = new List<double>() { 2, 3, 4, 5, 6, 8 };
            // Construction/Standard rows cover only 2, 3 and 4 in, so every input snaps into that
            // range.
            List<Double> potentialCfThickAndWidthConstructionStandard = new List<double>() { 2, 3, 4 };
            // Same range as Construction/Standard, but the Utility rows give different factors
            // (1.0, 0.4 or 0.0) depending on the pair.
            List<Double> potentialCfThickAndWidthUtility = new List<double>() { 2, 3, 4 };

            // Stays at 0 for a grade not handled below. No table row has 0, so the lookup then
            // returns null.
            Length closestW = new Length(0, LengthUnit.inch);
            // Both defaults are built in inches because the lookup compares the .inch values of
            // the table rows against these.
            Length closestThk = new Length(0, LengthUnit.inch);
            // Snapping picks the candidate with the smallest absolute difference. OrderBy is
            // stable, so on a tie the earlier, smaller size wins: 2.5 in snaps to 2, and 7 in
            // snaps to 6. Inputs beyond the list clamp to its ends: 16 in snaps to 14.
            if (cfGrades == CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3)
            {
                // closestThk is built from width.inch and is later compared with the table's third
                // column, which only holds 2, 3 and 4 in; a value here that snaps to 5 in or more
                // therefore finds no row, and the method returns null.
                closestThk = new Length(potentialCfThickAndWidth.OrderBy(item => Math.Abs(width.inch - item)).First(), LengthUnit.inch);
                // closestW is built from thickness.inch and compared with the table's second
                // column, which for this grade runs from 2 to 14 in.
                closestW = new Length(potentialCfThickAndWidth.OrderBy(item => Math.Abs(thickness.inch - item)).First(), LengthUnit.inch);
            }
            else if (cfGrades == CfGrades.Stud)
            {
                // Same pairing as above with the Stud list; a value that snaps to 5, 6 or 8 in
                // here has no matching third-column entry and gives null.
                closestThk = new Length(potentialCfThickAndWidthStud.OrderBy(item => Math.Abs(width.inch - item)).First(), LengthUnit.inch);
                // Compared with the Stud rows' second column, which covers every value in this
                // list, so this slot alone never causes a miss.
                closestW = new Length(potentialCfThickAndWidthStud.OrderBy(item => Math.Abs(thickness.inch - item)).First(), LengthUnit.inch);
            }
            else if (cfGrades == CfGrades.ConstructionStandard)
            {
                // With the 2 to 4 in list both slots always land on a tabulated value, so a
                // Construction/Standard lookup always finds a row.
                closestThk = new Length(potentialCfThickAndWidthConstructionStandard.OrderBy(item => Math.Abs(width.inch - item)).First(), LengthUnit.inch);
                // Example: thickness 3.5 in is equally far from 3 and 4, and the stable ordering
                // keeps 3.
                closestW = new Length(potentialCfThickAndWidthConstructionStandard.OrderBy(item => Math.Abs(thickness.inch - item)).First(), LengthUnit.inch);
            }
            else if (cfGrades == CfGrades.Utility)
            {
                // Utility also always finds a row, because every pair from {2, 3, 4} has an entry
                // in the table.
                closestThk = new Length(potentialCfThickAndWidthUtility.OrderBy(item => Math.Abs(width.inch - item)).First(), LengthUnit.inch);
                // Example: GetCf(Utility, width 2 in, thickness 4 in) gives closestThk 2 and
                // closestW 4, which matches the row (4, 2) with factor 1.0.
                closestW = new Length(potentialCfThickAndWidthUtility.OrderBy(item => Math.Abs(thickness.inch - item)).First(), LengthUnit.inch);
            }



            // Matching compares doubles for exact equality. This works only because both sides are
            // whole-inch values built from the same literals.
            WoodCodeReturn  tempWoodCodeReturn = cfTable.Where(x => x.Item1 == cfGrades && x.Item2.inch == closestW.inch && x.Item3.inch == closestThk.inch).Select(x => x.Item4).FirstOrDefault();

            // May be null. Callers must handle a missing entry.
            return tempWoodCodeReturn;
        }

        /// <summary>
        /// Flat-use factor. Sizes snap to the nearest tabulated value the same way as in GetCf,
        /// with ties going to the smaller value.
        /// </summary>
        public override WoodCodeReturn GetCfu(Length width, Length thickness, bool flatUse)
        {
            // Rebuilt on each call, like the size table.
            List<ValueTuple<Length, Length, WoodCodeReturn>> cfuTable = GetCfuTable();

            // Widths and thicknesses listed here must match the rows in GetCfuTable exactly,
            // because the lookup uses exact equality.
            List<Double> widthPotential = new List<double>() { 2, 3, 4, 5, 6, 8, 10 };
            // A value that snaps to 4 in this slot needs a table row whose first column is at
            // least 4 in to give a result.
            List<Double> thickPotential = new List<double>() { 2, 3, 4 };
            // Traced example: width 2 in and thickness 6 in give closestThk 2 and closestW 6, so
            // the flat-use branch finds row (6, 2) and returns 1.15.
            Length closestThk = new Length(thickPotential.OrderBy(item => Math.Abs(width.inch - item)).First(), LengthUnit.inch);
            // Inputs above 10 in clamp to 10; for example, 12 in snaps to 10 and reaches the 1.1
            // or 1.2 rows.
            Length closestW = new Length(widthPotential.OrderBy(item => Math.Abs(thickness.inch - item)).First(), LengthUnit.inch);
            // Only flat use consults the table. Otherwise the factor is 1.0 with an explanatory
            // note.
            if (flatUse == true)
            {
                // Returns null when the snapped pair has no row. For example, a 4 in thickness
                // paired with a 2 or 3 in width has no entry.
                return cfuTable.Where(x =>
                {
                    // Compares the doubles exactly, as in GetCf, so any row added must use the
                    // same whole-inch literals as the candidate lists.
                    if (x.Item1.inch == closestW.inch && x.Item2.inch == closestThk.inch)
                    {
                        // The first matching row is returned, so duplicate rows would hide each
                        // other.
                        return true;
                    }
                    else
                    {
                        // A row that fails either column is skipped.
                        return false;
                    }
                }).Select(x => x.Item3).FirstOrDefault();
            }
            else
            {
                // Built with the three-argument constructor, so passed stays false, and a new
                // object is created on each call.
                return new WoodCalculations.WoodBeamDesign.WoodBuildingCodes.WoodCodeReturn("4.3.7", new UnitLess(1.0), "No flat use.");
            }
        }

        /// <summary>
        /// Wet service factor. It depends on the moisture condition, and when wet, also on which
        /// design value is being adjusted.
        /// </summary>
        public override WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems)
        {
            // Assigned on every path that does not throw, so the return always holds a result.
            WoodCodeReturn tempCm;
            // Any condition other than MoistureContentGreaterThan19 is treated as dry and gives
            // 1.0 for every item.
            if (cmConditions == CmConditions.MoistureContentGreaterThan19)
            {
                // Only this switch selects among the design values, and the factor it picks
                // depends on which value is being adjusted.
                switch (cmItems)
                {
                    // Example: a wet bending check gives 0.85, so the bending stress is multiplied
                    // by 0.85 when the caller applies this factor.
                    case CmItems.Fb:
                        // Every wet entry carries the same clause and note; only the number
                        // differs.
                        tempCm= new WoodCodeReturn("4.3.3", new UnitLess(0.85),"Moisture content > 19%.");
                        // Each case ends with break; without it the switch would not compile.
                        break;
                    // Tension is unaffected by wet service here, but it still reports the wet
                    // note.
                    case CmItems.Ft:
                        // Uses the same three-argument constructor as the other cases, so passed
                        // stays false.
                        tempCm = new WoodCodeReturn("4.3.3", new UnitLess(1.0), "Moisture content > 19%.");
                        // Leaves the switch with the tension factor set.
                        break;
                    // Shear is reduced only slightly, to 0.97.
                    case CmItems.Fv:
                        // The shear factor of 0.97 is kept in tempCm.
                        tempCm = new WoodCodeReturn("4.3.3", new UnitLess(0.97), "Moisture content > 19%.");
                        // Leaves the switch with the shear factor set.
                        break;
                    // Compression perpendicular to grain takes the largest reduction in the
                    // switch.
                    case CmItems.Fcp:
                        // The factor of 0.67 is applied for the perpendicular compression value.
                        tempCm = new WoodCodeReturn("4.3.3", new UnitLess(0.67), "Moisture content > 19%.");
                        // Leaves the switch with the perpendicular compression factor set.
                        break;
                    // Compression parallel to grain.
                    case CmItems.Fc:
                        // The factor of 0.8 is applied for the parallel compression value.
                        tempCm = new WoodCodeReturn("4.3.3", new UnitLess(0.8), "Moisture content > 19%.");
                        // Leaves the switch with the parallel compression factor set.
                        break;
                    // One item covers both E and Emin, so both moduli get the same factor.
                    case CmItems.E_Emin:
                        // The factor of 0.9 is applied to both E and Emin.
                        tempCm = new WoodCodeReturn("4.3.3", new UnitLess(0.9), "Moisture content > 19%.");
                        // Leaves the switch with the modulus factor set.
                        break;
                    // An item with no wet factor listed throws, rather than silently returning
                    // 1.0.
                    default:
                        // The exception has an empty message, so the caller cannot tell from it
                        // which item was missing.
                        throw (new Exception(""));
                }

            }
            else
            {
                // This note text is what users see for the dry case.
                tempCm= new WoodCodeReturn("4.3.3", new UnitLess(1.0), "Moisture content < 19%");
 
            }

            // Never null, unlike the results of GetCf and GetCfu.
            return tempCm;
        }

        /// <summary>
        /// Flat-use table. Each row is (width, thickness, factor), with widths from 2 to 10 in and
        /// thicknesses from 2 to 4 in. At 4 in thickness, only widths of 4 in and above are listed.
        /// </summary>
        private List<(Length, Length, WoodCodeReturn)> GetCfuTable()
        {
            // Rows for 2 and 3 in thickness share the same factors across every width, while the 4
            // in rows have their own values.
            List<(Length, Length, WoodCodeReturn)> tempTable = new List<(Length, Length, WoodCodeReturn)>
            {
                (new Length(2, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.0))),
                (new Length(3, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.0))),
                (new Length(4, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.1))),
                (new Length(5, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.1))),
                (new Length(6, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.15))),
                (new Length(8, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.15))),
                (new Length(10, LengthUnit.inch), new Length(2, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.2))),
                (new Length(2, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.0))),
                (new Length(3, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.0))),
                (new Length(4, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.1))),
                (new Length(5, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.1))),
                (new Length(6, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.15))),
                (new Length(8, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.15))),
                (new Length(10, LengthUnit.inch), new Length(3, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.2))),
                (new Length(4, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.0))),
                (new Length(5, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.05))),
                (new Length(6, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.05))),
                (new Length(8, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.05))),
                (new Length(10, LengthUnit.inch), new Length(4, LengthUnit.inch), new WoodCodeReturn("4.3.7", new UnitLess(1.1))),

            };
            // A new list is returned each call, so callers may change it freely.
            return tempTable;
        }

        #region Table4A
        /// <summary>
        /// Size factor table. Each row is (grade family, width, thickness, factor), with
        /// thicknesses of 2, 3 and 4 in. Each grade's sizes must match the candidate list for that
        /// grade in GetCf. For example, Stud runs to 8 in and Construction/Standard and Utility run
        /// to 4 in.
        /// </summary>
        private List<(CfGrades, Length, Length, WoodCodeReturn)> GetCfTable()
        {
            // Row order does not matter to the lookup as long as each (grade, width, thickness)
            // triple appears once; for example, the Utility (4, 2) row is listed first yet is
            // still found by value.
            List<(CfGrades, Length, Length, WoodCodeReturn)> tempTable = new List<(CfGrades, Length, Length, WoodCodeReturn)>

            
                {
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(2,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.5))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(3,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.5))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(4,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.5))),                                                                        
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(5,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.4))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(6,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.3))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(8,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.2))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(10,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.1))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(12,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(14,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(0.9))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(2,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.5))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(3,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.5))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(4,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.5))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(5,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.4))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(6,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.3))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(8,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.2))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(10,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.1))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(12,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(14,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(0.9))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(2,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.5))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(3,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.5))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(4,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.5))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(5,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.4))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(6,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.3))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(8,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.3))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(10,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.2))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(12,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.1))),
                    (CfGrades.SelectStructural_No1AndBtr_No1AndNo2_No3,new Length(14,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),

                    (CfGrades.Stud,new Length(2,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.1))),
                    (CfGrades.Stud,new Length(3,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.1))),
                    (CfGrades.Stud,new Length(4,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.1))),
                    (CfGrades.Stud,new Length(5,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.Stud,new Length(6,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.Stud,new Length(8,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0),"No.3 Grade tabulated values and size factors")),
                    (CfGrades.Stud,new Length(2,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.1))),
                    (CfGrades.Stud,new Length(3,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.1))),
                    (CfGrades.Stud,new Length(4,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.1))),
                    (CfGrades.Stud,new Length(5,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.Stud,new Length(6,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.Stud,new Length(8,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0),"No.3 Grade tabulated values and size factors")),
                    (CfGrades.Stud,new Length(2,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.1))),
                    (CfGrades.Stud,new Length(3,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.1))),
                    (CfGrades.Stud,new Length(4,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.1))),
                    (CfGrades.Stud,new Length(5,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.Stud,new Length(6,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.Stud,new Length(8,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0),"No.3 Grade tabulated values and size factors")),

                    (CfGrades.ConstructionStandard,new Length(2,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.ConstructionStandard,new Length(3,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.ConstructionStandard,new Length(4,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.ConstructionStandard,new Length(2,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.ConstructionStandard,new Length(3,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.ConstructionStandard,new Length(4,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.ConstructionStandard,new Length(2,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.ConstructionStandard,new Length(3,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.ConstructionStandard,new Length(4,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),

                    (CfGrades.Utility,new Length(4,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.Utility,new Length(2,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(0.4))),
                    (CfGrades.Utility,new Length(3,LengthUnit.inch),new Length(2, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(0.4))),
                    (CfGrades.Utility,new Length(4,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.Utility,new Length(2,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(0.4))),
                    (CfGrades.Utility,new Length(3,LengthUnit.inch),new Length(3, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(0.4))),
                    (CfGrades.Utility,new Length(4,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(1.0))),
                    (CfGrades.Utility,new Length(2,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(0.0))),
                    (CfGrades.Utility,new Length(3,LengthUnit.inch),new Length(4, LengthUnit.inch),new WoodCodeReturn("4.3.6",new UnitLess(0.0))),
                };


            // The list is rebuilt on every GetCf call and is not cached.
            return tempTable;
        }
        #endregion

    }

}
