/*
 * Wraps one Media object as an ItemBase entry with the Media16 icon and a StringTable description.
 */
using App.Images;
using du;
using ob;
using ScriptPortal.Vegas;

namespace MediaItems
{
	internal sealed class MediaItem : ItemBase
	{
		private readonly Media media;

		public MediaItem(Media media)
			: base(StringTable.afhx(), StringTable.afzu(), ImageIndex.Media16)
		{
			this.media = media;
			this.description = StringTable.afzv();
		}
	}
}
