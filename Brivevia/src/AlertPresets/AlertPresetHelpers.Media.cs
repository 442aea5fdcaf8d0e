using App.Audio.Filters;
using App.Images;

namespace AlertPresets
{
	internal static partial class AlertPresetHelpers
	{
		/// <summary>
		/// The image of a media kind, or -1 for a kind with no image of its own.
		/// </summary>
		internal static int GetImageIndex(AudioFilter kind)
		{
			switch (kind)
			{
				case AudioFilter.Video:
					return ImageIndex.VideoFile;
				case AudioFilter.Audio:
					return ImageIndex.AudioFile;
				case AudioFilter.Image:
					return ImageIndex.GenericGraphicsImageIcon;
				default:
					return -1;
			}
		}
	}
}
