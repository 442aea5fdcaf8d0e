using DevExpress.XtraEditors;
using Tuples;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Adds the value to the end of the combo, shown under its name.
		/// </summary>
		internal static void AddItem<T>(ComboBoxEdit comboBox, string name, T value)
		{
			comboBox.Properties.Items.Add(new NamedPair<string, T>(name, value));
		}
	}
}
