using App.Images;
using DevExpress.XtraEditors;
using ScriptPortal.Vegas;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// The image of a kind of plug-in.
		/// </summary>
		internal static int GetPlugInIconIndex(VegasAPI.PlugInKind kind)
		{
			switch (kind)
			{
				case VegasAPI.PlugInKind.Audio: return ImageIndex.AudioFile;
				case VegasAPI.PlugInKind.Generator: return ImageIndex.GeneratedMedia;
				case VegasAPI.PlugInKind.Transition: return ImageIndex.Template;
				default: return ImageIndex.VideoFile;
			}
		}

		/// <summary>
		/// Lists the presets of the plug-in in the combo by name; the list stays empty without a
		/// plug-in.
		/// </summary>
		internal static void FillPresets(ComboBoxEdit combo, PlugInNode plugIn)
		{
			combo.Properties.Items.Clear();
			if (plugIn == null)
			{
				return;
			}
			foreach (EffectPreset preset in plugIn.Presets)
			{
				combo.Properties.Items.Add(preset.Name);
			}
		}
	}
}
