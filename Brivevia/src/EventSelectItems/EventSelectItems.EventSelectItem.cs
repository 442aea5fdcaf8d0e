/*
 * Holds one TrackEvent as a Target-kind ItemBase entry with the Select24 icon. A StringTable
 * description is set after the base constructor.
 */
using App.Images;
using du;
using i;
using ob;
using ScriptPortal.Vegas;

namespace EventSelectItems
{
	internal class EventSelectItem : ItemBase
	{
		private readonly TrackEvent trackEvent;

		public EventSelectItem(TrackEvent trackEvent)
			: base(ItemKind.Target, StringTable.agae(), StringTable.agaf(), ImageIndex.Select24)
		{
			this.trackEvent = trackEvent;
			this.description = StringTable.agag();
		}
	}
}
