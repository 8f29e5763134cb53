using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// Base for round pile tables; each table supplies its own adjustment factors.
    /// </summary>
    public abstract class RoundTimberPiles : Material
    {
        #region Public Fields

        public Stress Fb;
        public Density GSpecificGravity;

        #endregion Public Fields

        #region Public Properties


        /// <summary>
        /// These get-only properties have no setter or initializer here, so they stay at their
        /// default values.
        /// </summary>
        public string Species { get; }
        public Stress Ft { get; }
        public Stress Fv { get; }
        public Stress FcPerpToGrain { get; }
        public Stress Fc { get; }
        public ModulusOfElasticity E { get; }
        public ModulusOfElasticity Emin { get; }

        #endregion Public Properties

        #region Public Methods

        #region Abstract

        /// <summary>
        /// Each derived table must return its own Ct, Cs, Cf and Cls values.
        /// </summary>
        public abstract double GetCt();
        public abstract double GetCs();
        public abstract double GetCf();
        public abstract double GetCls();
        #endregion Abstract

        #endregion Public Methods
    }
}
