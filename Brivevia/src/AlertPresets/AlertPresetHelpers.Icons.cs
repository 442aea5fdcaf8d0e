using System;
using System.IO;
using App.Images;
using ComIds;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		private static readonly string[] AudioExtensions = { ".wav", ".mp3", ".aac", ".m4a", ".flac", ".ogg", ".wma", ".aif", ".aiff" };
		private static readonly string[] ImageExtensions = { ".png", ".jpg", ".jpeg", ".bmp", ".gif", ".tif", ".tiff" };

		/// <summary>
		/// The image of a render job's renderer: the given one while the host has that renderer,
		/// the error image when it is missing.
		/// </summary>
		internal static int FindRendererImageIndex(VegasAPI.PlugInPreset preset, int defaultIndex)
		{
			return PluginGuids.LoadRenderer(preset.Name) != null ? defaultIndex : ImageIndex.Error;
		}

		/// <summary>
		/// The image of a media file by its kind. The shared collection holds one size of image,
		/// so large and small icons share their index.
		/// </summary>
		internal static int GetIconIndex(string filePath, bool largeIcon)
		{
			string extension = Path.GetExtension(filePath);
			if (Array.Exists(AudioExtensions, e => string.Equals(e, extension, StringComparison.OrdinalIgnoreCase)))
				return ImageIndex.AudioFile;
			if (Array.Exists(ImageExtensions, e => string.Equals(e, extension, StringComparison.OrdinalIgnoreCase)))
				return ImageIndex.GenericGraphicsImageIcon;
			return ImageIndex.VideoFile;
		}
	}
}
