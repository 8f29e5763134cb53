/*
 * Holds one design-code result: the clause it comes from, the quantity found, optional left and
 * right sides of an equation, a description and a pass flag. Each constructor fills only its own
 * subset of fields. The others keep their defaults, so passed is false and the strings are null
 * unless set.
 */
using WoodCalculations.Calculations.UnitVariables;

namespace WoodCalculations.WoodBeamDesign.WoodBuildingCodes
{
	public class WoodCodeReturn
    {
		public string codeItem;

		public string equation;

		public string equationLeft;
		
		public string equationRight;

		public string description;

		public bool passed;

		/// <summary>
		/// The quantity itself (UnitLess, Stress, Moment ...); callers read the members of its own type.
		/// </summary>
		public dynamic unitVal;

		public string symbol;

		/// <summary>
		/// Leaves every field at its default, for callers that set the fields one by one.
		/// </summary>
		public WoodCodeReturn() { }

		public WoodCodeReturn(string codeItem, UnitVariables unitVal, string equationLeft, string equationRight, string description)
		{
			this.unitVal = unitVal;
			this.codeItem = codeItem;
			this.equationLeft = equationLeft;
			this.equationRight = equationRight;
			this.description = description;
		}

		public WoodCodeReturn(string codeItem, bool passed, UnitVariables val, string equationLeft, string equationRight, string description)
		{
			this.unitVal = val;
			this.passed = passed;
			this.codeItem = codeItem;
			this.equationLeft = equationLeft;
			this.equationRight = equationRight;
			this.description = description;
		}

		public WoodCodeReturn(string codeItem, bool passed, UnitVariables val, string description)
		{
			this.unitVal = val;
			this.passed = passed;
			this.codeItem = codeItem;
			this.description = description;
		}

		/// <summary>
		/// Suits plain values such as a factor, which need no description or pass flag.
		/// </summary>
		public WoodCodeReturn(string codeItem, UnitVariables val)
		{
			this.codeItem = codeItem;
			this.unitVal = val;
		}

		public WoodCodeReturn(string codeItem, UnitVariables val, string description)
		{
			this.codeItem = codeItem;
			this.unitVal = val;
			this.description = description;
		}
	}
}
