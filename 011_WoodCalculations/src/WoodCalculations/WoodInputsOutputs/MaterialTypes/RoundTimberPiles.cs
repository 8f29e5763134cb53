using ShearWallManager.Models;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// Base for round timber piles; subclasses supply the adjustment factors.
    /// </summary>
    public abstract class RoundTimberPiles: Material
    {
        public abstract double GetCt();

        public abstract double GetCs();

        public abstract double GetCf();

        public abstract double GetCls();

        /// <summary>
        /// Getter-only values have no setter, so they stay at their defaults unless assigned here.
        /// </summary>
        public string Species { get; }

        public Stress Fb;
        public Stress Ft { get; }
        public Stress Fv { get; }
        public Stress FcPerpToGrain { get; }
        public Stress Fc { get; }
        public ModulusOfElasticity E { get; }
        public ModulusOfElasticity Emin { get; }

        /// <summary>
        /// Specific gravity is held as a density.
        /// </summary>
        public Density GSpecificGravity;

        protected RoundTimberPiles() { }
    }
}
