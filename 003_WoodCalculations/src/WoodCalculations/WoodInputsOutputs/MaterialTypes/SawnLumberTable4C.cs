using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// 4.1.4 Visually Graded
    /// </summary>
    public class SawnLumberTable4C : SawnLumber
    {
        /// <summary>
        /// The Fb field and the Ft, Fv, FcPerpToGrain, Fc, E and Emin properties hide the inherited
        /// members, so callers typed as SawnLumber read the base values instead.
        /// </summary>
        public Stress Fb;
        public Density GSpecificGravity;

        #region Properties

        public string TableNumber { get; }
        public string Description { get; }

        public new Stress Ft { get; }
        public new Stress Fv { get; }
        public new Stress FcPerpToGrain { get; }
        public new Stress Fc { get; }
        public new ModulusOfElasticity E { get; }
        public new ModulusOfElasticity Emin { get; }

        #endregion

        /// <summary>
        /// Wet service factors of the dimension lumber tables (the Table 4A adjustments); dry
        /// service gives 1.0 for every item.
        /// </summary>
        public override WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems)
        {
            if (cmConditions != CmConditions.MoreThan19pMoistureContent)
                return new WoodCodeReturn("4.3.3", new UnitLess(1.0), "Moisture content < 19%");
            switch (cmItems)
            {
                case CmItems.Fb:
                    return new WoodCodeReturn("4.3.3", new UnitLess(0.85), "Moisture content > 19%.");
                case CmItems.Ft:
                    return new WoodCodeReturn("4.3.3", new UnitLess(1.0), "Moisture content > 19%.");
                case CmItems.Fv:
                    return new WoodCodeReturn("4.3.3", new UnitLess(0.97), "Moisture content > 19%.");
                case CmItems.Fcp:
                    return new WoodCodeReturn("4.3.3", new UnitLess(0.67), "Moisture content > 19%.");
                case CmItems.Fc:
                    return new WoodCodeReturn("4.3.3", new UnitLess(0.8), "Moisture content > 19%.");
                default:
                    return new WoodCodeReturn("4.3.3", new UnitLess(0.9), "Moisture content > 19%.");
            }
        }

    }
}
