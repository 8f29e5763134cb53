/*
 * Binds a control's SelectedItem property to a data-source member.
 */
using System.Windows.Forms;

namespace ExtensionMethods.DataBinding
{
	public static class ComboBoxDataBinding
	{
		public static void AddForSelectedItem(this ControlBindingsCollection dataBindings, object dataSorce, string dataMember)
		{
			// The source updates as soon as the selection changes.
			dataBindings.Add(DataBindingTypes.SelectedItem, dataSorce, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
		}
	}
}
