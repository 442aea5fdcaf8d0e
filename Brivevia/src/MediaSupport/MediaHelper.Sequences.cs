using ScriptPortal.Vegas;

namespace MediaSupport
{
	internal static partial class MediaHelper
	{
		/// <summary>
		/// The files of an image-sequence media.
		/// </summary>
		internal static ImageSequence och(Media media)
		{
			return new ImageSequence(media);
		}

		internal sealed class ImageSequence
		{
			private readonly Media media;

			public ImageSequence(Media media)
			{
				this.media = media;
			}

			/// <summary>
			/// The file at the index; the media's own file is the first of the sequence.
			/// </summary>
			public string ozs(int index)
			{
				return index == 0 ? media.FilePath : null;
			}
		}
	}
}
