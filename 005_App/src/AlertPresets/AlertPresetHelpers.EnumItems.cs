using System;
using DevExpress.XtraEditors;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Lists every value of the enum in the combo, shown by its name, and selects the given
		/// one; the caller may add other items to the list after.
		/// </summary>
		internal static void FillEnumItems<T>(ComboBoxEdit combo, T selected) where T : struct
		{
			combo.Properties.Items.Clear();
			foreach (T value in Enum.GetValues(typeof(T)))
				combo.Properties.Items.Add(value);
			combo.EditValue = selected;
		}
	}
}
