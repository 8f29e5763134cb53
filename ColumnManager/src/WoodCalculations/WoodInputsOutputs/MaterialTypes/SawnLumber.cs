/*
 * Base for sawn lumber materials: it holds species, size classification, grade and table type, and
 * returns each adjustment factor as a WoodCodeReturn carrying a code section, a unitless factor
 * and a note. Cr is chosen from the repetitive-member condition, the size and flat-use factors
 * default to 1 until a subclass overrides them, and GetCm has no default, so each subclass must
 * supply it.
 */
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    public abstract class SawnLumber : Material
    {
        #region Public Properties

        public string species { get; set; }

        public string SizeClassification { get; set; }

        public List<string> SpeciesCombination { get; set; }

        public SawnLumberType sawnLumberType { get; set; }

        public string CommercialGrade { get; set; }
        #endregion Public Properties

        public abstract WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems);

        public virtual WoodCodeReturn GetCr(CrConditions crConditions)
        {
            // Repetitive members get 1.15 and non-repetitive members get 1; any other enum value
            // throws an exception with an empty message.
            switch (crConditions)
            {
                case CrConditions.RepetitivePerNDSSupplement:
                    {
                        
                        return new WoodCodeReturn("4.3.9", new UnitLess(1.15), "The member is repetitive.");
                    }
                case CrConditions.NonRepetitivePerNDSSupplement:
                    {
                        return new WoodCodeReturn("4.3.9", new UnitLess(1), "The member is not repetitive.");
                    }
                default:
                    {
                        throw new System.Exception("");
                    }
            }
        }

        /// <summary>
        /// Both GetCf overloads ignore their arguments and return 1, so a subclass that does not
        /// override them applies no size adjustment.
        /// </summary>
        public virtual WoodCodeReturn GetCf(CfGrades cfGrades, Length width, Length d, Length thickness, CfConditions4B cfConditions)
        {

            return new WoodCodeReturn("4.3.6", new UnitLess(1), "Size factor");
        }

        public virtual WoodCodeReturn GetCf(CfGrades cfGrades, Length width, Length thickness)
        {

            return new WoodCodeReturn("4.3.6", new UnitLess(1), "Size factor");
        }

        public virtual WoodCodeReturn GetCfu(Length width, Length thickness, bool flatUse)
        {

            return new WoodCodeReturn("4.3.7", new UnitLess(1), "No flat use.");
        }

        public virtual WoodCodeReturn GetCfu(CfConditions4D cfConditions, Length thickness)
        {

            return new WoodCodeReturn("4.3.7", new UnitLess(1), "No flat use.");
        }

        /// <summary>
        /// Starts the string members empty and the combination list with one empty entry, so the
        /// list has a single element, and defaults the table type to 4A.
        /// </summary>
        public SawnLumber() {
            species="";
            SpeciesCombination = new List<string> { "" };
            sawnLumberType=SawnLumberType.SawnLumberTable4A;
            CommercialGrade="";
    }
    }
}
