/*
 * Holds a Media object and three booleans in one ItemBase entry with the Resize16 icon. thirdFlag
 * is the last constructor parameter, and no description is set.
 */
using App.Images;
using du;
using ob;
using ScriptPortal.Vegas;

namespace MediaFlagItems
{
	internal class MediaFlagItem : ItemBase
	{
		private readonly Media media;
		private readonly bool firstFlag;
		private readonly bool thirdFlag;
		private readonly bool secondFlag;

		public MediaFlagItem(Media media, bool firstFlag, bool secondFlag, bool thirdFlag)
			: base(StringTable.afya(), StringTable.afyb(), ImageIndex.Resize16)
		{
			this.media = media;
			this.firstFlag = firstFlag;
			this.thirdFlag = thirdFlag;
			this.secondFlag = secondFlag;
		}
	}
}
