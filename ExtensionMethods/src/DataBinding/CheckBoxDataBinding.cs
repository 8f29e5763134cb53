/*
 * Binds a control's Checked property to a data-source member.
 */
using System.Windows.Forms;

namespace ExtensionMethods.DataBinding
{
	public static class CheckBoxDataBinding
	{
		public static void AddForCheckedItem(this ControlBindingsCollection dataBindings, object dataSorce, string dataMember)
		{
			// Formatting is enabled, and the source updates on every change instead of on
			// validation.
			dataBindings.Add(DataBindingTypes.Checked, dataSorce, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
		}
	}
}
