using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// Each glulam variant must supply its own volume, wet service and flat use factors.
    /// </summary>
    public abstract class StructuralGluedLaminatedTimber : Material
    {
        #region Methods

        public abstract WoodCodeReturn GetCv();

        public abstract WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems);

        /// <summary>
        /// b is the member width used to pick the flat use factor when flat is true.
        /// </summary>
        public abstract WoodCodeReturn GetCfu(Length b, bool flat);

        #endregion

        #region Properties

        /// <summary>
        /// Douglas Fir-Larch
        /// </summary>
        public string Species { get; set; }

        /// <summary>
        /// Eastern species only
        /// </summary>
        public string SizeClassification { get; }

        /// <summary>
        /// Can lumber be combined with different species for manufacturing?
        /// </summary>
        public string SpeciesCombination { get; set; }

        /// <summary>
        /// Intended for applications where experience, or tests, have shown that design by analytical means alone 
        /// or by working stress alone will be unsatisfactory.
        /// </summary>
        public string CommercialGrade { get; set; }

        /// <summary>
        /// Identifies which glulam variant the object holds, separate from the string properties
        /// above.
        /// </summary>
        public StructuralGluedLaminatedTimberType structuralGluedLaminatedTimberType { get; set; }

        #endregion
    
    }
}
