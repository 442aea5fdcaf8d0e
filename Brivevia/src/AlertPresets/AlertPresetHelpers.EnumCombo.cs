using System;
using Core;
using DevExpress.XtraEditors;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Lists every value of the enum in the combo, each shown by its Description text, and
		/// selects the given one.
		/// </summary>
		internal static void FillEnumCombo<T>(ComboBoxEdit combo, T selected) where T : struct
		{
			combo.Properties.Items.Clear();
			foreach (T value in Enum.GetValues(typeof(T)))
				combo.Properties.Items.Add(value);
			combo.FormattingEnabled = true;
			combo.Format += (sender, e) => e.Value = CoreLibrary.ToDisplayString((Enum)e.ListItem);
			combo.EditValue = selected;
		}

		/// <summary>
		/// Takes the value out of the combo's list, so it cannot be chosen.
		/// </summary>
		internal static void RemoveItem<T>(ComboBoxEdit combo, T value) where T : struct
		{
			combo.Properties.Items.Remove(value);
		}
	}
}
