/*
 * Holds one VideoEvent as an ItemBase entry with the VideoEvent16 icon and the afyn and afyo
 * texts, without a description.
 */
using App.Images;
using du;
using ob;
using ScriptPortal.Vegas;

namespace VideoEventSpeedItems
{
	internal sealed class VideoEventSpeedItem : ItemBase
	{
		private readonly VideoEvent videoEvent;

		public VideoEventSpeedItem(VideoEvent videoEvent)
			: base(StringTable.afyn(), StringTable.afyo(), ImageIndex.VideoEvent16)
		{
			this.videoEvent = videoEvent;
		}
	}
}
