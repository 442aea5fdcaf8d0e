/*
 * Holds one Track as a Target and Info ItemBase entry with the List16 icon and no description.
 */
using App.Images;
using du;
using i;
using ob;
using ScriptPortal.Vegas;

namespace TrackInfoItems
{
	internal class TrackInfoItem : ItemBase
	{
		private readonly Track track;

		public TrackInfoItem(Track track)
			: base(ItemKind.Target | ItemKind.Info, StringTable.afzs(), StringTable.afzt(), ImageIndex.List16)
		{
			this.track = track;
		}
	}
}
