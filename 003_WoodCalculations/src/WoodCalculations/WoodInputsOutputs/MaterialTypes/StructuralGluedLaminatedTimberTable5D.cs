using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// Has the same shape as the Table 5B class, but it adds no moisture or flat-use lookups of its
    /// own.
    /// </summary>
    public class StructuralGluedLaminatedTimberTable5D : StructuralGluedLaminatedTimber
    {
		#region Properties

		public string TableNumber { get; }

		public string Ddescription { get; }

		public string CombinationSymbol { get; }

		public Stress FtTwoOrMoreLams { get; }

		public Stress FbxTwoLamsTo15InchDeep;

		public Stress Fvx { get; }

		public Stress Fvy { get; }

		public Stress FcxPerpToGrain { get; }

		public Stress FcFourOrMoreLams { get; }

		public Stress FcTwoOrThreeLams { get; }

		public ModulusOfElasticity EAxial { get; }

		public ModulusOfElasticity EAxial95 { get; }

		public ModulusOfElasticity EAxialMin { get; }

		public Stress FbyFourOrMoreLams;

		public Stress FbyThreeLams;

		public Stress FbyTwoLams;

		public Stress FbyNegative;

		public Density gSpecificGravity;

		#endregion
	}
}
