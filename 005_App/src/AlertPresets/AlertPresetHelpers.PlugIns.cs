using App.Images;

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
	}
}
