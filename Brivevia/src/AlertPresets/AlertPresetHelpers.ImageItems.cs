using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Adds an item of that text, value and image to the combo.
		/// </summary>
		internal static void AddImageItem<T>(ImageComboBoxEdit combo, string text, T value, int imageIndex)
		{
			combo.Properties.Items.Add(new ImageComboBoxItem(text, value, imageIndex));
		}

		/// <summary>
		/// Selects the item of that value.
		/// </summary>
		internal static void SelectItem<T>(ImageComboBoxEdit combo, T value)
		{
			combo.EditValue = value;
		}
	}
}
