/*
 * Holds shared media state in static data. The static constructor parses an interface identifier
 * from a string-table value and caches the Media type. Nested holders keep two compiled regular
 * expressions and an IMediaCOM object fetched for that type. Because MediaComHolder reads
 * mediaType, MediaHelper's static constructor has already run when MediaCom is built.
 */
using System;
using System.Text.RegularExpressions;
using ScriptPortal.Vegas;

namespace MediaSupport
{
	internal static partial class MediaHelper
	{
		private static readonly Guid mediaInterfaceId;
		private static readonly Type mediaType;

		public static bool HasClosedMedia { get; private set; }

		static MediaHelper()
		{
			mediaInterfaceId = it.GuidConverter.snl((string)du.StringTable.acee());
			mediaType = typeof(Media);
		}

		internal static class WordRegexHolder
		{
			internal static readonly Regex Pattern = new Regex((string)du.StringTable.aaye(), RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.Singleline);
		}

		private static class LineRegexHolder
		{
			internal static readonly Regex Pattern = new Regex((string)du.StringTable.aayd(), RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.Singleline);
		}

		internal static class MediaComHolder
		{
			internal static readonly IMediaCOM MediaCom = (IMediaCOM)Core.CoreLibrary.qwd(mediaType, (string)du.StringTable.aayc());
		}

		/// <summary>
		/// Pairs a video track with an audio track, with a selection flag for each.
		/// </summary>
		private class TrackPair
		{
			public VideoTrack VideoTrack;
			public AudioTrack AudioTrack;
			public bool VideoSelected;
			public bool AudioSelected;
		}
	}
}
