/*
 * Stateless ItemBase entry flagged Target and Option, shown with the Blank16 icon and StringTable
 * texts.
 */
using App.Images;
using du;
using i;
using ob;

namespace DefaultItems
{
	internal sealed class EmptyItem : ItemBase
	{
		public EmptyItem()
			: base(ItemKind.Target | ItemKind.Option, StringTable.afzl(), StringTable.advf(), ImageIndex.Blank16)
		{
		}
	}
}
