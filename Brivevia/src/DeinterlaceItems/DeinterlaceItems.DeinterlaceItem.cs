/*
 * Wraps one deinterlace method as a list item: the base gets the method's display string on its
 * own, the same string after a table string, and the deinterlace icon.
 */
using App.Images;
using Core;
using du;
using ob;

namespace DeinterlaceItems
{
	internal sealed class DeinterlaceItem : ItemBase
	{
		private readonly VegasAPI.DeinterlaceMethod method;

		public DeinterlaceItem(VegasAPI.DeinterlaceMethod method)
			: base(CoreLibrary.ToDisplayString(method), string.Concat(StringTable.afye(), CoreLibrary.ToDisplayString(method)), ImageIndex.Deinterlace16)
		{
			this.method = method;
			this.description = StringTable.afyf();
		}
	}
}
