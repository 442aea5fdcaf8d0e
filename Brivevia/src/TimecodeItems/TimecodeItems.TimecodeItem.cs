/*
 * Builds a kind-None timecode entry from a bare Timecode, a Marker, a Region or a TrackEvent. Each
 * public constructor picks the position and a source string, and the private constructor appends
 * that string to StringTable.agau.
 */
using App.Images;
using du;
using i;
using ob;
using ScriptPortal.Vegas;

namespace TimecodeItems
{
	internal class TimecodeItem : ItemBase
	{
		private readonly bool isEvent;
		protected readonly Timecode timecode;

		private TimecodeItem(Timecode timecode, string source)
			: base(ItemKind.None, StringTable.aafg(), string.Concat(StringTable.agau(), source), ImageIndex.Timecode16)
		{
			this.timecode = timecode;
		}

		public TimecodeItem(Timecode timecode)
			: this(timecode, StringTable.agat())
		{
		}

		public TimecodeItem(Marker marker)
			: this(marker.Position, StringTable.agas())
		{
		}

		public TimecodeItem(Region region)
			: this(region.Position, StringTable.agar())
		{
		}

		public TimecodeItem(TrackEvent trackEvent)
			: this(trackEvent.Start, StringTable.agaq())
		{
			// Only the TrackEvent form marks the item as an event; every other constructor leaves
			// isEvent false.
			this.isEvent = true;
		}
	}
}
