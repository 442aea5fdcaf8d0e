/*
 * Holds one TrackEvent as a Target-kind ItemBase entry with the Timecode16 icon and a StringTable
 * description. The class is not sealed, so subclasses can extend it.
 */
using App.Images;
using du;
using i;
using ob;
using ScriptPortal.Vegas;

namespace EventItems
{
	internal class EventItem : ItemBase
	{
		private readonly TrackEvent trackEvent;

		public EventItem(TrackEvent trackEvent)
			: base(ItemKind.Target, StringTable.aafg(), StringTable.agah(), ImageIndex.Timecode16)
		{
			this.trackEvent = trackEvent;
			this.description = StringTable.agai();
		}
	}
}
