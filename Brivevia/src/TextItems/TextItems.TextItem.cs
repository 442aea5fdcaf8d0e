/*
 * Stores a text string in a kind-None ItemBase entry shown with the Text16 icon.
 */
using App.Images;
using du;
using i;
using ob;

namespace TextItems
{
	internal sealed class TextItem : ItemBase
	{
		private readonly string text;

		public TextItem(string text)
			: base(ItemKind.None, StringTable.aaig(), StringTable.agav(), ImageIndex.Text16)
		{
			this.text = text;
		}
	}
}
