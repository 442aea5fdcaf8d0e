using System;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Fills the combo with every video field order and selects the given one.
		/// </summary>
		internal static void FillFieldOrders(ComboBoxEdit comboBox, VideoFieldOrder selected)
		{
			comboBox.Properties.Items.Clear();
			foreach (VideoFieldOrder fieldOrder in Enum.GetValues(typeof(VideoFieldOrder)))
				comboBox.Properties.Items.Add(fieldOrder);
			comboBox.EditValue = selected;
		}
	}
}
