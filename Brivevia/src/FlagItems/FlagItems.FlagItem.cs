/*
 * Stores two booleans in a Target and Option ItemBase entry. It shares the zyv caption and the
 * Options16 icon with ConfigItem, but has its own agaj and agak texts.
 */
using App.Images;
using du;
using i;
using ob;

namespace FlagItems
{
	internal class FlagItem : ItemBase
	{
		private readonly bool primaryFlag;
		private readonly bool secondaryFlag;

		public FlagItem(bool primaryFlag, bool secondaryFlag)
			: base(ItemKind.Target | ItemKind.Option, StringTable.zyv(), StringTable.agaj(), ImageIndex.Options16)
		{
			this.description = StringTable.agak();
			this.primaryFlag = primaryFlag;
			this.secondaryFlag = secondaryFlag;
		}
	}
}
