/*
 * Adds a Track to a TimecodeRangeItem. After the base chain, which passed ItemKind.None, the kind
 * field is set to Target.
 */
using i;
using ScriptPortal.Vegas;
using TimecodeRangeItems;

namespace TrackRangeItems
{
	internal class TrackRangeItem : TimecodeRangeItem
	{
		private readonly Track track;

		public TrackRangeItem(Track track, Timecode start, Timecode end)
			: base(start, end)
		{
			this.track = track;
			this.kind = ItemKind.Target;
		}
	}
}
