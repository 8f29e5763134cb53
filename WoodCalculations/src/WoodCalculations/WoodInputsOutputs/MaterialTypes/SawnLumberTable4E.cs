/*
 * Carries one row of Table 4E design values and sends wet service factor lookups to Table 4A,
 * whose GetCm gets the caller's conditions and items unchanged.
 */
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// Big Leaf Mahogany
    /// </summary>
    public class SawnLumberTable4E : SawnLumber
    {
        public Stress Fb;
        public Density GSpecificGravity;

        #region Properties

        public string TableNumber { get; }
        public string Description { get; }

        /// <summary>
        /// Marked new, so these hide the base members: only a reference typed as SawnLumberTable4E
        /// reads them.
        /// </summary>
        public new Stress Ft { get; }
        public new Stress Fv { get; }
        public new Stress FcPerpToGrain { get; }
        public new Stress Fc { get; }
        public new ModulusOfElasticity E { get; }
        public new ModulusOfElasticity Emin { get; }

        #endregion

        /// <summary>
        /// Wet service factors of the dimension lumber tables: the Table 4A adjustments.
        /// </summary>
        public override WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems)
        {
            // A throwaway 4A instance does the lookup, and none of this object's values reach it.
            return new SawnLumberTable4A().GetCm(cmConditions, cmItems);
        }

    }
}
