/*
 * Holds one TrackEvent as an ItemBase entry flagged Target and Action, shown with the Add16 icon.
 * A StringTable description is assigned after construction.
 */
using App.Images;
using du;
using i;
using ob;
using ScriptPortal.Vegas;

namespace EventRemoveItems
{
	internal sealed class EventRemoveItem : ItemBase
	{
		private readonly TrackEvent trackEvent;

		public EventRemoveItem(TrackEvent trackEvent)
			: base(ItemKind.Target | ItemKind.Action, StringTable.aann(), StringTable.agac(), ImageIndex.Add16)
		{
			this.trackEvent = trackEvent;
			this.description = StringTable.agad();
		}
	}
}
