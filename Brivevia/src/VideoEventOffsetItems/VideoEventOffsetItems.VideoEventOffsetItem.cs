/*
 * Holds one VideoEvent as an ItemBase entry with the VideoEvent16 icon and the afyw and afyx
 * texts, without a description.
 */
using App.Images;
using du;
using ob;
using ScriptPortal.Vegas;

namespace VideoEventOffsetItems
{
	internal sealed class VideoEventOffsetItem : ItemBase
	{
		private readonly VideoEvent videoEvent;

		public VideoEventOffsetItem(VideoEvent videoEvent)
			: base(StringTable.afyw(), StringTable.afyx(), ImageIndex.VideoEvent16)
		{
			this.videoEvent = videoEvent;
		}
	}
}
