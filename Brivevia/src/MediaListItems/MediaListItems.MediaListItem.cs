/*
 * Holds a TimecodeKeyframe in a Target and Option ItemBase entry with the List16 icon. No
 * description is assigned.
 */
using App.Images;
using du;
using i;
using Keyframes;
using ob;

namespace MediaListItems
{
	internal sealed class MediaListItem : ItemBase
	{
		private readonly TimecodeKeyframe keyframe;

		public MediaListItem(TimecodeKeyframe keyframe)
			: base(ItemKind.Target | ItemKind.Option, StringTable.afzw(), StringTable.afzx(), ImageIndex.List16)
		{
			this.keyframe = keyframe;
		}
	}
}
