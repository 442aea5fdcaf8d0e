/*
 * Wraps either a TrackEvent or an AudioTrack as an ItemBase entry with the Track16 icon. Each
 * constructor sets only its own field and leaves the other null. Both constructors share the afzc
 * description.
 */
using App.Images;
using du;
using ob;
using ScriptPortal.Vegas;

namespace AudioTrackItems
{
	internal sealed class AudioTrackItem : ItemBase
	{
		private readonly TrackEvent trackEvent;
		private readonly AudioTrack track;

		public AudioTrackItem(TrackEvent trackEvent)
			: base(StringTable.actk(), StringTable.afzd(), ImageIndex.Track16)
		{
			this.trackEvent = trackEvent;
			this.description = StringTable.afzc();
		}

		public AudioTrackItem(AudioTrack track)
			: base(StringTable.actk(), StringTable.afzb(), ImageIndex.Track16)
		{
			this.track = track;
			this.description = StringTable.afzc();
		}
	}
}
