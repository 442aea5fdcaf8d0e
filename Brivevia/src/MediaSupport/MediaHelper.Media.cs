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
		/// The media the bin holds (not those of the bins inside it).
		/// </summary>
		internal static List<Media> GetMedia(MediaBin bin)
		{
			List<Media> list = new List<Media>();
			foreach (IMediaBinNode node in bin)
			{
				Media media = node as Media;
				if (media != null)
					list.Add(media);
			}
			return list;
		}

		/// <summary>
		/// The project's media of that file, or null when the project has none.
		/// </summary>
		/// <summary>
		/// The name the media is shown by: its file's name, or with fileNameOnly unset its whole
		/// path; null media gives an empty name.
		/// </summary>
		internal static string GetMediaName(Media media, bool fileNameOnly)
		{
			if (media == null)
				return string.Empty;
			return fileNameOnly ? System.IO.Path.GetFileName(media.FilePath) : media.FilePath;
		}

		internal static Media FindMedia(string filePath)
		{
			return VegasState.Vegas.Project.MediaPool.Find(filePath);
		}

		/// <summary>
		/// Whether the media is the host's generated timecode media (it has no file).
		/// </summary>
		internal static bool IsTimecode(Media media)
		{
			return media.IsGenerated() && media.FilePath == null;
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
