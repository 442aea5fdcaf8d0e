/*
 * Wraps a VideoRenderQuality value. The caption is the enum's ToString name, and the second text
 * formats that value into StringTable.afyi.
 */
using App.Images;
using du;
using ob;
using ScriptPortal.Vegas;

namespace RenderQualityItems
{
	internal sealed class RenderQualityItem : ItemBase
	{
		private readonly VideoRenderQuality quality;

		public RenderQualityItem(VideoRenderQuality quality)
			: base(quality.ToString(), string.Format(StringTable.afyi(), quality), ImageIndex.Quality16)
		{
			this.quality = quality;
			this.description = StringTable.afyj();
		}
	}
}
