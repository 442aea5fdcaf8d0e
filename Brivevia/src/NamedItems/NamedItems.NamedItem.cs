/*
 * Stores a name string in an ItemBase entry of kind None, shown with the Name16 icon.
 */
using App.Images;
using du;
using i;
using ob;

namespace NamedItems
{
	internal sealed class NamedItem : ItemBase
	{
		private readonly string name;

		public NamedItem(string name)
			: base(ItemKind.None, StringTable.afxl(), StringTable.agab(), ImageIndex.Name16)
		{
			this.name = name;
		}
	}
}
