using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// Base for glued laminated timber materials. Each subclass must supply the wet service, flat
    /// use and Cv factors.
    /// </summary>
    public abstract class StructuralGluedLaminatedTimber:Material
    {
        public abstract WoodCodeReturn GetCv();
        public abstract WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems);
        /// <summary>
        /// Flat use here depends on a width b, unlike the sawn lumber version, which keys on grade
        /// and value type.
        /// </summary>
        public abstract WoodCodeReturn GetCfu(Length b, bool flat);

        /// <summary>
        /// Species
        /// </summary>
        public string Species { get; set; }
        /// <summary>
        /// Get-only and never assigned in this class, so it keeps its default value.
        /// </summary>
        public string SizeClassification { get; }
        /// <summary>
        /// Species
        /// </summary>
        public string SpeciesCombination { get; set; }
        /// <summary>
        /// Grade
        /// </summary>
        public string CommercialGrade { get; set; }
        /// <summary>
        /// AWC TIMBER CONSTRUCTION MANUAL, 7TH EDITION
        /// If Lumber is Surfaced then Actual Size is used, otherwise, Nominal Size is used and actual size is ignored?
        /// </summary>
        public StructuralGluedLaminatedTimberType structuralGluedLaminatedTimberType { get; set; }

    }
}
