/*
 * Holds one VideoEvent as an ItemBase entry with the Blank16 icon and the adsk and afzm texts,
 * without a description.
 */
using App.Images;
using du;
using ob;
using ScriptPortal.Vegas;

namespace VideoEventItems
{
	internal sealed class VideoEventItem : ItemBase
	{
		private readonly VideoEvent videoEvent;

		public VideoEventItem(VideoEvent videoEvent)
			: base(StringTable.adsk(), StringTable.afzm(), ImageIndex.Blank16)
		{
			this.videoEvent = videoEvent;
		}
	}
}
