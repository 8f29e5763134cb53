using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// The reference values are public fields (Fb, GSpecificGravity) or get-only properties. A
    /// get-only property can only be assigned in this class's own constructor, and this class
    /// declares none, so those properties stay at their defaults.
    /// </summary>
    public class SawnLumberTable4C : SawnLumber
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
        /// Description of important things:
        /// • Visually graded
        /// • Visual grading
        /// • Grown in the United States
        /// • Both coastal and inland growing regions
        /// • Used as roof trusses on all spans, joist, floor and roof rafters, plates, timbers, decking, and sheathing in wood-frame construction, or as components in other construction where service conditions are similar to those for light framing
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
