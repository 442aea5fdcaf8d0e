/*
 * Stateless ItemBase entry of kind Constant, with StringTable texts and the Constant16 icon.
 */
using App.Images;
using du;
using i;
using ob;

namespace ConstantItems
{
	internal sealed class ConstantItem : ItemBase
	{
		public ConstantItem()
			: base(ItemKind.Constant, StringTable.afyc(), StringTable.afyd(), ImageIndex.Constant16)
		{
		}
	}
}
