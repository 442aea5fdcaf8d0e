/*
 * Extends TimecodeItem with an end timecode. The start goes through the plain Timecode
 * constructor, and then the caption is replaced by StringTable.agap.
 */
using du;
using ScriptPortal.Vegas;
using TimecodeItems;

namespace TimecodeRangeItems
{
	internal class TimecodeRangeItem : TimecodeItem
	{
		private readonly Timecode end;

		public TimecodeRangeItem(Timecode start, Timecode end)
			: base(start)
		{
			this.caption = StringTable.agap();
			this.end = end;
		}
	}
}
