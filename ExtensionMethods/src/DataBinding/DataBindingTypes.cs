/*
 * Holds the control property names that the binding extensions target.
 */
namespace ExtensionMethods.DataBinding
{
	public sealed class DataBindingTypes
	{
		public const string Text = "Text";

		public const string SelectedItem = "SelectedItem";

		public const string Checked = "Checked";
	}
}
