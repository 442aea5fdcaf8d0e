using App.Audio.Filters;
using DevExpress.XtraEditors;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// Fills the combo with the kinds of media an import can be limited to; all kinds first.
		/// </summary>
		internal static void BindImportOptions(ComboBoxEdit combo)
		{
			combo.Properties.Items.Clear();
			combo.Properties.Items.AddRange(new object[] { AudioFilter.All, AudioFilter.Video, AudioFilter.Audio, AudioFilter.Image });
			combo.EditValue = AudioFilter.All;
		}
	}
}
