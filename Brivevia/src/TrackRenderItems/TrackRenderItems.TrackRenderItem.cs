/*
 * Holds one Track as a Target and Action entry with the Add16 icon. A StringTable description is
 * set after construction.
 */
using App.Images;
using du;
using i;
using ob;
using ScriptPortal.Vegas;

namespace TrackRenderItems
{
	internal class TrackRenderItem : ItemBase
	{
		private readonly Track track;

		public TrackRenderItem(Track track)
			: base(ItemKind.Target | ItemKind.Action, StringTable.aann(), StringTable.agal(), ImageIndex.Add16)
		{
			this.track = track;
			this.description = StringTable.agam();
		}
	}
}
