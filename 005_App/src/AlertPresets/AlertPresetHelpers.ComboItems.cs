using DevExpress.XtraEditors;
using Tuples;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Adds the value to the combo, shown by the text; the item is a NamedPair of the two.
		/// </summary>
		internal static void AddComboItem<T>(ComboBoxEdit combo, string text, T value)
		{
			combo.Properties.Items.Add(new NamedPair<string, T>(text, value));
		}
	}
}
