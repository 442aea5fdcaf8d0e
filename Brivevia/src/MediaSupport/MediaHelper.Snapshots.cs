using System;
using System.Collections.Generic;
using System.IO;
using ScriptPortal.Vegas;

namespace MediaSupport
{
	internal static partial class MediaHelper
	{
		private static readonly Dictionary<string, DateTime> creationDates = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);

		/// <summary>
		/// True for a still image: media whose file is a picture format.
		/// </summary>
		internal static bool IsStill(Media media)
		{
			switch (Path.GetExtension(media.FilePath ?? string.Empty).ToLowerInvariant())
			{
				case ".jpg":
				case ".jpeg":
				case ".png":
				case ".bmp":
				case ".gif":
				case ".tif":
				case ".tiff":
					return true;
			}
			return false;
		}

		/// <summary>
		/// The creation date read by LoadProperties; MinValue and false until it is read.
		/// </summary>
		internal static bool TryGetCreationDate(Media media, out DateTime date)
		{
			lock (creationDates)
			{
				if (creationDates.TryGetValue(media.FilePath, out date))
					return true;
			}
			date = DateTime.MinValue;
			return false;
		}

		/// <summary>
		/// Reads the properties of the media's files: their creation dates. With preview set, a
		/// file that cannot be read is passed over quietly; otherwise the error is thrown.
		/// </summary>
		internal static void LoadProperties(bool preview, IList<Media> media)
		{
			foreach (Media item in media)
			{
				if (!File.Exists(item.FilePath))
				{
					if (preview) continue;
					throw new FileNotFoundException(null, item.FilePath);
				}
				lock (creationDates)
					creationDates[item.FilePath] = File.GetCreationTime(item.FilePath);
			}
		}
	}
}
