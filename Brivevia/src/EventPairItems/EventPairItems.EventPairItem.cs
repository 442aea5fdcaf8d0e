/*
 * Keeps two TrackEvents, stored as given, in one ItemBase entry with the Pair16 icon. It sets no
 * description, unlike the single-event items.
 */
using App.Images;
using du;
using ob;
using ScriptPortal.Vegas;

namespace EventPairItems
{
	internal class EventPairItem : ItemBase
	{
		private readonly TrackEvent firstEvent;
		private readonly TrackEvent secondEvent;

		public EventPairItem(TrackEvent firstEvent, TrackEvent secondEvent)
			: base(StringTable.afzq(), StringTable.afzr(), ImageIndex.Pair16)
		{
			this.firstEvent = firstEvent;
			this.secondEvent = secondEvent;
		}
	}
}
