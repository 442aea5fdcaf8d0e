/*
 * Holds a TimeRange2 of Timecode in a kind-None ItemBase entry. It shares the Timecode16 icon and
 * the aafg caption with TimecodeItem.
 */
using App.Images;
using du;
using i;
using ob;
using ScriptPortal.Vegas;
using Ranges2;

namespace TimecodeListItems
{
	internal sealed class TimecodeListItem : ItemBase
	{
		private readonly TimeRange2<Timecode> range;

		public TimecodeListItem(TimeRange2<Timecode> range)
			: base(ItemKind.None, StringTable.aafg(), StringTable.afzz(), ImageIndex.Timecode16)
		{
			this.range = range;
		}
	}
}
