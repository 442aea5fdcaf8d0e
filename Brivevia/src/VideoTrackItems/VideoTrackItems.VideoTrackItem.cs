/*
 * Wraps either a TrackEvent or a VideoTrack as an ItemBase entry with the Track16 icon. Each
 * constructor sets only its own field, leaving the other null, and picks its own caption and
 * description strings.
 */
using App.Images;
using du;
using ob;
using ScriptPortal.Vegas;

namespace VideoTrackItems
{
	internal sealed class VideoTrackItem : ItemBase
	{
		private readonly TrackEvent trackEvent;
		private readonly VideoTrack track;

		public VideoTrackItem(TrackEvent trackEvent)
			: base(StringTable.actk(), StringTable.afzg(), ImageIndex.Track16)
		{
			this.trackEvent = trackEvent;
			this.description = StringTable.afzh();
		}

		public VideoTrackItem(VideoTrack track)
			: base(StringTable.actk(), StringTable.afze(), ImageIndex.Track16)
		{
			this.track = track;
			this.description = StringTable.afzf();
		}
	}
}
