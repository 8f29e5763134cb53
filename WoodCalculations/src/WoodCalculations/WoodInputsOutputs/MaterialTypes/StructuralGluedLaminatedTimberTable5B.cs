/*
 * Builds a glued laminated timber material from a column model's Table 5B inputs and returns its
 * adjustment factors. The constructor copies the conditions of use, then turns each design value
 * into a Stress or ModulusOfElasticity carrying the model's units. GetCm and GetCfu each rebuild a
 * small list of key and result pairs on every call and take the first entry matching the key, so a
 * key with no entry gives null. GetCv returns 1 and leaves the volume factor to the chapter 5
 * code.
 */
using System.Collections.Generic;
using WoodCalculations.Calculations.UnitVariables;
using WoodCalculations.WoodBeamDesign.WoodBuildingCodes;
using System.Linq;

namespace WoodCalculations.WoodInputsOutputs.MaterialTypes
{
    public partial class StructuralGluedLaminatedTimberTable5B : StructuralGluedLaminatedTimber
    {
		#region Properties

		public string TableNumber { get; }

		public string Description { get; }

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

		public UnitLess GSpecificGravity;

		#endregion

		/// <summary>
		/// The column model's Table 5B values (its _5B, lamination and axial modulus inputs) in
		/// the model's units, with the conditions of use the Ch. 2 factors read.
		/// </summary>
		public StructuralGluedLaminatedTimberTable5B(ColumnManager.Models.ColumnModel _columnModel)
		{
			// Every input below is read from this one Materials object.
			var mat = _columnModel.Materials;
			// Both the general material type and the glulam table kind are set, so the instance is
			// tagged at each level.
			materialType = MaterialType.StructuralGluedLaminatedTimberType;
			structuralGluedLaminatedTimberType = StructuralGluedLaminatedTimberType.StructuralGluedLaminatedTimberTable5B;
			TableNumber = "Table 5B";
			CombinationSymbol = mat.CombinationSymbol_5B;
			Species = mat.Species_5B;
			CommercialGrade = mat.Grade_5B;
			ValuesUserDefined = mat.ValuesUserDefined;
			PressureTreated = mat.PressureTreated;
			Temperature = mat.Temperature;
			// The moisture content arrives as a plain number and is wrapped as a unitless
			// quantity.
			MoistureContent = new UnitLess(mat.MoistureContent);
			Repetitive = mat.Repetitive;
			Flat = mat.Flat;

			// Reads the stress and modulus units, with their display strings, from the column
			// model; both helpers below use them.
			UnitVariables uv = new UnitVariables(_columnModel, false);
			// Builds a stress in the model's unit and also sets its unit string, so the value and
			// its label agree.
			Stress stress(double value) => new Stress(value, uv.stressUnit) { stressUnitString = uv.stressUnitString, stressUnit = uv.stressUnit };
			// Works like stress, but the modulus also carries the stress unit and its string, all
			// in the model's units.
			ModulusOfElasticity modulus(double value) => new ModulusOfElasticity(value, uv.modulusOfElasticityUnit)
			{
				modulusOfElasticityUnitString = uv.modulusOfElasticityUnitString,
				modulusOfElasticityUnit = uv.modulusOfElasticityUnit,
				stressUnit = uv.stressUnit,
				stressUnitString = uv.stressUnitString,
			};
			// Each table value goes through the helpers without scaling. For example, an entry of
			// 2400 becomes a Stress of 2400 in whatever unit the model selects.
			FbxTwoLamsTo15InchDeep = stress(mat.Fbx_5B);
			FbyFourOrMoreLams = stress(mat.Fby4Lam);
			FbyThreeLams = stress(mat.Fby3Lam);
			FbyTwoLams = stress(mat.Fby2Lam);
			FtTwoOrMoreLams = stress(mat.Ft_5B);
			Fvx = stress(mat.Fvx_5B);
			Fvy = stress(mat.Fvy_5B);
			FcxPerpToGrain = stress(mat.FcPerpen_5B);
			FcFourOrMoreLams = stress(mat.Fc4Lam);
			FcTwoOrThreeLams = stress(mat.Fc2Lam);
			EAxial = modulus(mat.Eaxial);
			EAxialMin = modulus(mat.EaxialMin);
		}

		#region GetNDSSupplement(CalcType calcType, params object[] args)

		/// <summary>
		/// The volume factor needs the member's length and size, so Ch5 works it out
		/// (GetVolumeFactor_5_3_6); the table itself gives 1, as Table 5A does.
		/// </summary>
		public override WoodCodeReturn GetCv()
		{
			return new WoodCodeReturn("", new UnitLess(1), "");
		}

		public override WoodCodeReturn GetCm(CmConditions cmConditions, CmItems cmItems)
		{
			var cmTable5B = GetCmTable5B();
			// Only the wet condition looks up the table; any other condition gives 1.
			if (cmConditions == CmConditions.MoreThan19pMoistureContent)
			{
				// Picks the first entry whose key equals cmItems. For CmItems.Fv this gives 0.875,
				// and an item with no entry gives null.
				var getCm = cmTable5B.Where(x => x.cmItems == cmItems).Select(x => x.returnVal).FirstOrDefault();
				return getCm;
			}
			else
			{
				return new WoodCodeReturn("NDS Supplement, Table 4A", new UnitLess(1), "Moisture content < 16%");
			}
		}

		/// <summary>
		/// Lists one wet service factor per item, all citing the same table and description: 0.8
		/// for Fb and Ft, 0.875 for Fv, 0.53 for Fcp, 0.73 for Fc, and 0.833 for E and Emin.
		/// </summary>
		private List<(CmItems cmItems, WoodCodeReturn returnVal)> GetCmTable5B()
		{
			var cmTable5B = new List<(CmItems cmItems, WoodCodeReturn returnVal)>();
			cmTable5B.Add((cmItems: CmItems.Fb, returnVal: new WoodCodeReturn("NDS Supplement, Table 5B",
				new UnitLess(0.8), "Moisture content is more than 16% for an extended time.")));
			cmTable5B.Add((cmItems: CmItems.Ft, returnVal: new WoodCodeReturn("NDS Supplement, Table 5B",
				new UnitLess(0.8), "Moisture content is more than 16% for an extended time.")));
			cmTable5B.Add((cmItems: CmItems.Fv, returnVal: new WoodCodeReturn("NDS Supplement, Table 5B",
				new UnitLess(0.875), "Moisture content is more than 16% for an extended time.")));
			cmTable5B.Add((cmItems: CmItems.Fcp, returnVal: new WoodCodeReturn("NDS Supplement, Table 5B",
				new UnitLess(0.53), "Moisture content is more than 16% for an extended time.")));
			cmTable5B.Add((cmItems: CmItems.Fc, returnVal: new WoodCodeReturn("NDS Supplement, Table 5B",
				new UnitLess(0.73), "Moisture content is more than 16% for an extended time.")));
			cmTable5B.Add((cmItems: CmItems.E_Emin, returnVal: new WoodCodeReturn("NDS Supplement, Table 5B",
				new UnitLess(0.833), "Moisture content is more than 16% for an extended time.")));

			return cmTable5B;
		}

		public override WoodCodeReturn GetCfu(Length b, bool flat)
		{
			// Only the width b chooses the factor; flat does not enter the lookup.
			var cfuTable5A = GetCfuTable5B();
			// Compares b with each listed width in order, using the Length == operator. A width of
			// 6.75 inch gives 1.07, and a width missing from the list gives null.
			var getCfu = cfuTable5A.Where(x => x.b == b).Select(x => x.returnVal).FirstOrDefault();
			return getCfu;
		}

		/// <summary>
		/// Pairs with close widths share a factor: 10.75 and 10.5 inch give 1.01, 8.75 and 8.5 give
		/// 1.04, 5.125 and 5 give 1.1, and 3.125 and 3 give 1.16.
		/// </summary>
		private List<(Length b, WoodCodeReturn returnVal)> GetCfuTable5B()
		{
			var cfuTable5 = new List<(Length b, WoodCodeReturn returnVal)>();
			cfuTable5.Add((b: new Length(10.75, LengthUnit.inch),
				returnVal: new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(1.01))));
			cfuTable5.Add((b: new Length(10.5, LengthUnit.inch), returnVal: new WoodCodeReturn("NDS Supplement, Table 5B",
				new UnitLess(1.01))));
			cfuTable5.Add((b: new Length(8.75, LengthUnit.inch),
				returnVal: new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(1.04))));
			cfuTable5.Add((b: new Length(8.5, LengthUnit.inch), returnVal: new WoodCodeReturn("NDS Supplement, Table 5B",
				new UnitLess(1.04))));
			cfuTable5.Add((b: new Length(6.75, LengthUnit.inch),
				returnVal: new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(1.07))));
			cfuTable5.Add((b: new Length(5.125, LengthUnit.inch),
				returnVal: new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(1.1))));
			cfuTable5.Add((b: new Length(5, LengthUnit.inch), returnVal: new WoodCodeReturn("NDS Supplement, Table 5B",
				new UnitLess(1.1))));
			cfuTable5.Add((b: new Length(3.125, LengthUnit.inch),
				returnVal: new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(1.16))));
			cfuTable5.Add((b: new Length(3, LengthUnit.inch), returnVal: new WoodCodeReturn("NDS Supplement, Table 5B",
				new UnitLess(1.16))));
			// At 2.5 inch, the narrowest listed width has the largest factor, 1.19; the factors
			// rise as the width falls.
			cfuTable5.Add((b: new Length(2.5, LengthUnit.inch),
				returnVal: new WoodCodeReturn("NDS Supplement, Table 5B", new UnitLess(1.19))));
			return cfuTable5;
		}
		#endregion GetNDSSupplement(CalcType calcType, params object[] args)
	}
}
