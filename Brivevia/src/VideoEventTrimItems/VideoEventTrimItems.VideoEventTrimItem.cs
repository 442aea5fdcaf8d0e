/*
 * Holds one VideoEvent as an ItemBase entry with the VideoEvent16 icon and the afyp and afyq
 * texts, without a description.
 */
using App.Images;
using du;
using ob;
using ScriptPortal.Vegas;

namespace VideoEventTrimItems
{
	internal sealed class VideoEventTrimItem : ItemBase
	{
		private readonly VideoEvent videoEvent;

		public VideoEventTrimItem(VideoEvent videoEvent)
			: base(StringTable.afyp(), StringTable.afyq(), ImageIndex.VideoEvent16)
		{
			this.videoEvent = videoEvent;
		}
	}
}
