/*
 * Abstract base for round timber pile materials. Derived classes supply the four adjustment
 * factors as plain doubles and set most design values through protected setters. Fb and
 * GSpecificGravity are public fields, so any caller can overwrite them. The protected constructor
 * means instances only exist as subclasses.
 */
using ShearWallManager.Models;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    public abstract class RoundTimberPiles: Material
    {
        public abstract double GetCt();

        public abstract double GetCs();

        public abstract double GetCf();

        public abstract double GetCls();

        /// <summary>
        /// These values have protected setters, so derived classes assign them.
        /// </summary>
        public string Species { get; protected set; }

        public Stress Fb;
        public Stress Ft { get; protected set; }
        public Stress Fv { get; protected set; }
        public Stress FcPerpToGrain { get; protected set; }
        public Stress Fc { get; protected set; }
        public ModulusOfElasticity E { get; protected set; }
        public ModulusOfElasticity Emin { get; protected set; }

        public Density GSpecificGravity;

        protected RoundTimberPiles() { }
    }
}
