/*
 * Holds one VideoEvent as an ItemBase entry with the VideoEvent16 icon and the afyu and afyv
 * texts, without a description.
 */
using App.Images;
using du;
using ob;
using ScriptPortal.Vegas;

namespace VideoEventLengthItems
{
	internal sealed class VideoEventLengthItem : ItemBase
	{
		private readonly VideoEvent videoEvent;

		public VideoEventLengthItem(VideoEvent videoEvent)
			: base(StringTable.afyu(), StringTable.afyv(), ImageIndex.VideoEvent16)
		{
			this.videoEvent = videoEvent;
		}
	}
}
