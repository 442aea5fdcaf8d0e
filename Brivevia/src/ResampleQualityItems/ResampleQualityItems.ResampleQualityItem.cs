/*
 * Wraps an AudioResampleQuality value with the Audio16 icon. The caption is the enum's ToString
 * name, and the second text formats that value into StringTable.afyg.
 */
using App.Images;
using du;
using ob;
using ScriptPortal.Vegas;

namespace ResampleQualityItems
{
	internal sealed class ResampleQualityItem : ItemBase
	{
		private readonly AudioResampleQuality quality;

		public ResampleQualityItem(AudioResampleQuality quality)
			: base(quality.ToString(), string.Format(StringTable.afyg(), quality), ImageIndex.Audio16)
		{
			this.quality = quality;
			this.description = StringTable.afyh();
		}
	}
}
