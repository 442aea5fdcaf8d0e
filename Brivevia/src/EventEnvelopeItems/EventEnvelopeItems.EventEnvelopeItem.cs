/*
 * Holds one TrackEvent as an ItemBase entry with the Envelope16 icon. Its description comes from
 * StringTable and is assigned after the base constructor runs.
 */
using App.Images;
using du;
using ob;
using ScriptPortal.Vegas;

namespace EventEnvelopeItems
{
	internal sealed class EventEnvelopeItem : ItemBase
	{
		private readonly TrackEvent trackEvent;

		public EventEnvelopeItem(TrackEvent trackEvent)
			: base(StringTable.afyk(), StringTable.afyl(), ImageIndex.Envelope16)
		{
			this.trackEvent = trackEvent;
			this.description = StringTable.afym();
		}
	}
}
