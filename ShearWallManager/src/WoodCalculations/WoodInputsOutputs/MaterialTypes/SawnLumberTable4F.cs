using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// Same shape as the Table 4C class. The get-only stresses and moduli can only be set in this
    /// class's own constructor, and it declares none. Fb and GSpecificGravity are public fields
    /// that callers may assign.
    /// </summary>
    public class SawnLumberTable4F : SawnLumber
    {
        /// <summary>
        /// Reference bending stress (psi), FB
        /// </summary>
        public Stress Fb;
        /// <summary>
        /// Specific Gravity
        /// </summary>
        public Density GSpecificGravity;
        /// <summary>
        /// NDS table number
        /// </summary>
        public string TableNumber { get; }
        /// <summary>
        /// Description
        /// </summary>
        public string Description { get; }
        /// <summary>
        /// Reference tension stress parallel to grain (psi), FT
        /// </summary>
        public Stress Ft { get; }
        /// <summary>
        /// Reference shear stress parallel to grain (psi), Fv
        /// </summary>
        public Stress Fv { get; }
        /// <summary>
        /// Reference compression stress perpendicular to grain (psi), Fc⊥
        /// </summary>
        public Stress FcPerpToGrain { get; }
        /// <summary>
        /// Reference compression stress parallel to grain (psi), Fc
        /// </summary>
        public Stress Fc { get; }
        /// <summary>
        /// Modulus of Elasticity (psi), E  
        /// </summary>
        public ModulusOfElasticity E { get; }
        /// <summary>
        /// Modulus of Elasticity, minimum (psi), Emin
        /// </summary>
        public ModulusOfElasticity Emin { get; }
    }
}
