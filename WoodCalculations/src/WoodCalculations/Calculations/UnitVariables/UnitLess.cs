namespace WoodCalculations.Calculations.UnitVariables
{
	/// <summary>
	/// Wraps a dimensionless value, so it needs no conversion and no unit switch.
	/// </summary>
	public class UnitLess : UnitVariables
	{
		public double val;
		public UnitLess(double val)
		{
			this.val = val;
		}

		/// <summary>
		/// A placeholder for a factor that does not apply (val stays 0), as the ASD rows of chapter 2 use.
		/// </summary>
		public UnitLess()
		{
		}
	}
}
