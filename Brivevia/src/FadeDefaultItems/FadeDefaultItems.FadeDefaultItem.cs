/*
 * Stateless ItemBase entry flagged Target and Option, shown with the Fade16 icon and StringTable
 * texts.
 */
using App.Images;
using du;
using i;
using ob;

namespace FadeDefaultItems
{
	internal sealed class FadeDefaultItem : ItemBase
	{
		public FadeDefaultItem()
			: base(ItemKind.Target | ItemKind.Option, StringTable.afyr(), StringTable.afys(), ImageIndex.Fade16)
		{
		}
	}
}
