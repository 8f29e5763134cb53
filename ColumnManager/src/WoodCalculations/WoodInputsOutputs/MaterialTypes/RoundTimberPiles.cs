/*
 * Declares the shared design values for round timber piles: bending stress and specific gravity as
 * public fields, the other stresses and moduli as properties only subclasses can set, and four
 * factor methods every concrete subclass must supply.
 */
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    public abstract class RoundTimberPiles : Material
    {
        #region Public Fields

        /// <summary>
        /// Fb and GSpecificGravity are plain public fields, so any caller can overwrite them,
        /// unlike the protected-setter properties below.
        /// </summary>
        public Stress Fb;
        public Density GSpecificGravity;

        #endregion Public Fields

        #region Public Properties


        /// <summary>
        /// These properties have protected setters so each derived table can supply its
        /// values.
        /// </summary>
        public string Species { get; protected set; }
        public Stress Ft { get; protected set; }
        public Stress Fv { get; protected set; }
        public Stress FcPerpToGrain { get; protected set; }
        public Stress Fc { get; protected set; }
        public ModulusOfElasticity E { get; protected set; }
        public ModulusOfElasticity Emin { get; protected set; }

        #endregion Public Properties

        #region Public Methods

        #region Abstract

        public abstract double GetCt();
        public abstract double GetCs();
        public abstract double GetCf();
        public abstract double GetCls();
        #endregion Abstract

        #endregion Public Methods
    }
}
