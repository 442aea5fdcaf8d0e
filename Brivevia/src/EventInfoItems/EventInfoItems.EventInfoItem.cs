/*
 * Holds one TrackEvent as an ItemBase entry with the Info16 icon. Its description comes from
 * StringTable and is assigned after the base constructor runs.
 */
using App.Images;
using du;
using ob;
using ScriptPortal.Vegas;

namespace EventInfoItems
{
	internal sealed class EventInfoItem : ItemBase
	{
		private readonly TrackEvent trackEvent;

		public EventInfoItem(TrackEvent trackEvent)
			: base(StringTable.aann(), StringTable.afzk(), ImageIndex.Info16)
		{
			this.trackEvent = trackEvent;
			this.description = StringTable.adrv();
		}
	}
}
