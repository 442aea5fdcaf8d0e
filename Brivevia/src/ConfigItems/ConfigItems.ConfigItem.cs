/*
 * Stateless ItemBase entry flagged as both Target and Option, shown with the Options16 icon and
 * StringTable texts.
 */
using App.Images;
using du;
using i;
using ob;

namespace ConfigItems
{
	internal sealed class ConfigItem : ItemBase
	{
		public ConfigItem()
			: base(ItemKind.Target | ItemKind.Option, StringTable.zyv(), StringTable.afzi(), ImageIndex.Options16)
		{
			this.description = StringTable.afzj();
		}
	}
}
