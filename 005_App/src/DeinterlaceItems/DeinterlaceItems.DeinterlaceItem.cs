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
			: base(CoreLibrary.GetDisplayName(method), string.Concat(StringTable.afye(), CoreLibrary.GetDisplayName(method)), ImageIndex.Deinterlace16)
		{
			this.method = method;
			this.description = StringTable.afyf();
		}
	}
}
