using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// Holds design values by stress class and keeps separate true, apparent and minimum E for each
    /// axis, unlike the combination-symbol tables.
    /// </summary>
    public class StructuralGluedLaminatedTimberTable5C : StructuralGluedLaminatedTimber
    {
		#region Properties

		public string TableNumber { get; }

		public string Description { get; }

		public string StressClass { get; }

		public Stress Ft { get; }

		public Stress FbxPositive;

		public Stress FbxNegative;

		public Stress Fvx { get; }

		public Stress Fvy { get; }

		public Stress FcxPerpToGrain { get; }

		public Stress Fc { get; }

		public ModulusOfElasticity ExTrue { get; }

		public ModulusOfElasticity ExApp { get; }

		public ModulusOfElasticity ExMin { get; }

		public ModulusOfElasticity EyTrue { get; }

		public ModulusOfElasticity EyApp { get; }

		public ModulusOfElasticity EyMin { get; }

		public Stress FbyPositive;

		public Stress FbyNegative;

		public Density GSpecificGravity;

		#endregion
	}
}
