using DevExpress.XtraEditors;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Selects the value in a combo filled with the enum's values.
		/// </summary>
		internal static void SelectEnum<T>(ComboBoxEdit combo, T value) where T : struct
		{
			combo.EditValue = value;
		}

		/// <summary>
		/// A button whose settings hold overrides shows it in bold.
		/// </summary>
		internal static void ShowOverrideState(SimpleButton button, bool hasOverrides)
		{
			button.Font = new System.Drawing.Font(button.Font, hasOverrides ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular);
		}
	}
}
