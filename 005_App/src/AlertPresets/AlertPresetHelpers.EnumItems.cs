using System;
using DevExpress.XtraEditors;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Fills the combo with every value of the enum and selects the given one.
		/// </summary>
		internal static void FillEnumItems<T>(ComboBoxEdit comboBox, T selected) where T : struct
		{
			comboBox.Properties.Items.Clear();
			foreach (T value in Enum.GetValues(typeof(T)))
				comboBox.Properties.Items.Add(value);
			comboBox.EditValue = selected;
		}
	}
}
