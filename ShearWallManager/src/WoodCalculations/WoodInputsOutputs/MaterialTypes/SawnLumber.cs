/*
 * Abstract base for sawn lumber that returns each adjustment factor as a WoodCodeReturn, which
 * holds a section reference, a unitless value and a note. Derived classes must implement GetCm and
 * may override the virtual factor methods. The defaults of GetCf and GetCfu return 1. The
 * constructor fills the descriptive strings with empty text and selects the Table 4A lumber type.
 */
using ShearWallManager.Models;
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    public abstract class SawnLumber : Material
    {
        public string species { get; set; }

        public string SizeClassification { get; set; }

        public List<string> SpeciesCombination { get; set; }

        public SawnLumberType sawnLumberType { get; set; }

        public string CommercialGrade { get; set; }



        public abstract WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems);

        /// <summary>
        /// Maps the repetitive condition to 1.15 and the non-repetitive one to 1, both cited to
        /// 4.3.9. Any other enum value throws a plain Exception with an empty message.
        /// </summary>
        public virtual WoodCodeReturn GetCr(CrConditions crConditions)
        {
            switch (crConditions)
            {
                case CrConditions.RepetitivePerNDSSupplement:
                    return new WoodCodeReturn("4.3.9", new UnitLess(1.15), "The member is repetitive.");

                case CrConditions.NonRepetitivePerNDSSupplement:
                    return new WoodCodeReturn("4.3.9", new UnitLess(1), "The member is not repetitive.");

                default:
                    throw new System.Exception("");
            }
        }

        /// <summary>
        /// Both GetCf overloads ignore their arguments and return 1, so a species table that needs
        /// a real size factor has to override them.
        /// </summary>
        public virtual WoodCodeReturn GetCf(CfGrades cfGrades, Length width, Length d, Length thickness, CfConditions4B cfConditions)
        {
            return new WoodCodeReturn("4.3.6", new UnitLess(1), "Size factor");
        }

        public virtual WoodCodeReturn GetCf(CfGrades cfGrades, Length width, Length thickness)
        {
            return new WoodCodeReturn("4.3.6", new UnitLess(1), "Size factor");
        }

        /// <summary>
        /// Returns 1 with the note "No flat use." even when flatUse is true, so subclasses must
        /// override this to account for flat use.
        /// </summary>
        public virtual WoodCodeReturn GetCfu(Length width, Length thickness, bool flatUse)
        {
            return new WoodCodeReturn("4.3.7", new UnitLess(1), "No flat use.");
        }

        /// <summary>
        /// This overload also ignores its condition and thickness and returns the same neutral
        /// factor.
        /// </summary>
        public virtual WoodCodeReturn GetCfu(CfConditions4D cfConditions, Length thickness)
        {
            return new WoodCodeReturn("4.3.7", new UnitLess(1), "No flat use.");
        }

        public SawnLumber()
        {
            species = "";
            // The list starts with one empty entry, so its Count is 1, not 0, before any species
            // is added.
            SpeciesCombination = new List<string> { "" };
            sawnLumberType = SawnLumberType.SawnLumberTable4A;
            CommercialGrade = "";
        }

    }
}
