using ScriptPortal.Vegas;

namespace MediaSupport
{
	internal static partial class MediaHelper
	{
		/// <summary>
		/// The media's first audio stream, or null when it has none.
		/// </summary>
		internal static AudioStream oct(Media media)
		{
			return media == null ? null : media.GetAudioStreamByIndex(0);
		}
	}
}
