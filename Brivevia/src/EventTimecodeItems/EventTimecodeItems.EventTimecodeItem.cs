/*
 * Pairs a TrackEvent with a separate Timecode in one ItemBase entry. The timecode is stored as
 * passed and is not taken from the event. The description comes from StringTable.
 */
using App.Images;
using du;
using ob;
using ScriptPortal.Vegas;

namespace EventTimecodeItems
{
	internal class EventTimecodeItem : ItemBase
	{
		private readonly TrackEvent trackEvent;
		private readonly Timecode timecode;

		public EventTimecodeItem(TrackEvent trackEvent, Timecode timecode)
			: base(StringTable.aann(), StringTable.afzo(), ImageIndex.Add16)
		{
			this.trackEvent = trackEvent;
			this.timecode = timecode;
			this.description = StringTable.afzp();
		}
	}
}
