using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    /// <summary>
    /// Has the same shape as the Table 5B class; its wet service and flat use factors follow the
    /// other glulam tables.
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

		/// <summary>
		/// The volume factor needs the member's length and size, so Ch5 works it out
		/// (GetVolumeFactor_5_3_6); the table itself gives 1, as Table 5A does.
		/// </summary>
		public override WoodCodeReturn GetCv()
		{
			return new WoodCodeReturn("", new UnitLess(1), "");
		}

		/// <summary>
		/// The wet service and flat use factors are those of the other glulam tables, as Table 5C
		/// gives them.
		/// </summary>
		public override WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems)
		{
			return new StructuralGluedLaminatedTimberTable5C().GetCm(cmConditions, cmItems);
		}

		public override WoodCodeReturn GetCfu(Length b, bool flat)
		{
			return new StructuralGluedLaminatedTimberTable5C().GetCfu(b, flat);
		}
	}
}
