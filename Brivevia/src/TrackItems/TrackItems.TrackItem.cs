/*
 * Holds one Track as a Target-kind entry. It uses the Timecode16 icon and the aafg caption also
 * used by the timecode items.
 */
using App.Images;
using du;
using i;
using ob;
using ScriptPortal.Vegas;

namespace TrackItems
{
	internal class TrackItem : ItemBase
	{
		private readonly Track track;

		public TrackItem(Track track)
			: base(ItemKind.Target, StringTable.aafg(), StringTable.agan(), ImageIndex.Timecode16)
		{
			this.track = track;
			this.description = StringTable.agao();
		}
	}
}
