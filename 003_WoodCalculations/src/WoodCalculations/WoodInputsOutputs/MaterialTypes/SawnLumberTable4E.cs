using WoodCalculations.Calculations.UnitVariables;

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

        public new Stress Ft { get; }
        public new Stress Fv { get; }
        public new Stress FcPerpToGrain { get; }
        public new Stress Fc { get; }
        public new ModulusOfElasticity E { get; }
        public new ModulusOfElasticity Emin { get; }

        #endregion

    }
}
