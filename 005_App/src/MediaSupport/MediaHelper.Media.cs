using System.Collections.Generic;
using App.Audio.Filters;
using ScriptPortal.Vegas;
using VegasHost;

namespace MediaSupport
{
	internal static partial class MediaHelper
	{
		/// <summary>
		/// The media of the project's media pool; media with no file (generated) only when asked.
		/// </summary>
		internal static List<Media> GetProjectMedia(bool includeGenerated)
		{
			List<Media> list = new List<Media>();
			foreach (Media media in VegasState.Vegas.Project.MediaPool)
			{
				if (includeGenerated || media.FilePath != null)
					list.Add(media);
			}
			return list;
		}

		/// <summary>
		/// The project's media of that file, or null when the project has none.
		/// </summary>
		internal static Media FindMedia(string filePath)
		{
			return VegasState.Vegas.Project.MediaPool.Find(filePath);
		}

		/// <summary>
		/// Video when the media has a video stream, audio when it has only audio.
		/// </summary>
		internal static AudioFilter GetMediaKind(Media media)
		{
			if (media.HasVideo())
				return AudioFilter.Video;
			return media.GetStream(MediaType.Audio) != null ? AudioFilter.Audio : AudioFilter.None;
		}
	}
}
