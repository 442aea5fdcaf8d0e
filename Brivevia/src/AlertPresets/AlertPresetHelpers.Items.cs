using DevExpress.XtraEditors;
using Tuples;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Adds the value to the combo under its name, keeping the items in name order.
		/// </summary>
		private static void InsertMultilevelItem<T>(ComboBoxEdit comboBox, string name, T value)
		{
			int index = 0;
			while (index < comboBox.Properties.Items.Count && string.Compare(comboBox.Properties.Items[index].ToString(), name, System.StringComparison.CurrentCultureIgnoreCase) <= 0)
				index++;
			comboBox.Properties.Items.Insert(index, new NamedPair<string, T>(name, value));
		}
	}
}
