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

		/// <summary>
		/// The volume factor needs the member's length and size, so Ch5 works it out
		/// (GetVolumeFactor_5_3_6); the table itself gives 1, as Table 5A does.
		/// </summary>
		public override WoodCodeReturn GetCv()
		{
			return new WoodCodeReturn("", new UnitLess(1), "");
		}

		/// <summary>
		/// Wet service factors of the glulam tables: a wet condition takes the listed factor for
		/// the item, dry service gives 1.
		/// </summary>
		public override WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems)
		{
			if (cmConditions != CmConditions.MoreThan19pMoistureContent)
				return new WoodCodeReturn("5.3.3", new UnitLess(1), "Moisture content < 16%");
			switch (cmItems)
			{
				case CmItems.Fb:
				case CmItems.Ft:
					return new WoodCodeReturn("5.3.3", new UnitLess(0.8), "Moisture content > 16%.");
				case CmItems.Fv:
					return new WoodCodeReturn("5.3.3", new UnitLess(0.875), "Moisture content > 16%.");
				case CmItems.Fcp:
					return new WoodCodeReturn("5.3.3", new UnitLess(0.53), "Moisture content > 16%.");
				case CmItems.Fc:
					return new WoodCodeReturn("5.3.3", new UnitLess(0.73), "Moisture content > 16%.");
				default:
					return new WoodCodeReturn("5.3.3", new UnitLess(0.833), "Moisture content > 16%.");
			}
		}

		/// <summary>
		/// Flat use factor (12 / b)^(1/9) with b in inches, as for Table 5A; 1 when not flat.
		/// </summary>
		public override WoodCodeReturn GetCfu(Length b, bool flat)
		{
			if (flat)
				return new WoodCodeReturn("5.3.7", new UnitLess(System.Math.Pow(12 / b.inch, 1.0 / 9.0)));
			return new WoodCodeReturn("5.3.7", new UnitLess(1), "No flat use");
		}
	}
}
