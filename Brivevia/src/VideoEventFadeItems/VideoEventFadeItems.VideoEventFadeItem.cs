/*
 * Holds one VideoEvent as an ItemBase entry with the Fade16 icon. No description is assigned.
 */
using App.Images;
using du;
using ob;
using ScriptPortal.Vegas;

namespace VideoEventFadeItems
{
	internal sealed class VideoEventFadeItem : ItemBase
	{
		private readonly VideoEvent videoEvent;

		public VideoEventFadeItem(VideoEvent videoEvent)
			: base(StringTable.abvh(), StringTable.afyt(), ImageIndex.Fade16)
		{
			this.videoEvent = videoEvent;
		}
	}
}
