/*
 * Pairs a VideoEvent with a scale factor, stored as given without range checks, in an ItemBase
 * entry with the Resize16 icon.
 */
using App.Images;
using du;
using ob;
using ScriptPortal.Vegas;

namespace VideoEventScaleItems
{
	internal sealed class VideoEventScaleItem : ItemBase
	{
		private readonly VideoEvent videoEvent;
		private readonly double scale;

		public VideoEventScaleItem(VideoEvent videoEvent, double scale)
			: base(StringTable.aaki(), StringTable.afzn(), ImageIndex.Resize16)
		{
			this.videoEvent = videoEvent;
			this.scale = scale;
		}
	}
}
