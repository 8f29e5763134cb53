/*
 * Binds a control's Text property to a data-source member, optionally showing double values with
 * one decimal place.
 */
using System.Windows.Forms;

namespace ExtensionMethods.DataBinding
{
	public static class TextBoxDataBinding
	{
		public static void AddForText(this ControlBindingsCollection dataBindings, object dataSorce, string dataMember)
		{
			Binding binding = new Binding(DataBindingTypes.Text, dataSorce, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
			dataBindings.Add(binding);
		}

		public static void AddForTextWithDouble(this ControlBindingsCollection dataBindings, object dataSorce, string dataMember)
		{
			Binding binding = new Binding(DataBindingTypes.Text, dataSorce, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
			// Format only shapes the value from the source to the control; text typed back uses
			// the default parse.
			binding.Format += DoubleToStringConverter;
			dataBindings.Add(binding);
		}

		private static void DoubleToStringConverter(object sender, ConvertEventArgs eventArgs)
		{
			// The cast requires the bound value to be a double. For example, 3.14159 displays as
			// 3.1, using the current culture's separator.
			eventArgs.Value = ((double)eventArgs.Value).ToString("F1");
		}
	}
}
