/*
 * Pairs a TimecodeKeyframe with a Timecode range in one ItemBase entry. It reuses EventPairItem's
 * afzq caption and Pair16 icon, with its own afzy text.
 */
using App.Images;
using du;
using Keyframes;
using ob;
using ScriptPortal.Vegas;
using Ranges2;

namespace TimecodeSetItems
{
	internal sealed class TimecodeSetItem : ItemBase
	{
		private readonly TimecodeKeyframe keyframe;
		private readonly TimeRange2<Timecode> range;

		public TimecodeSetItem(TimecodeKeyframe keyframe, TimeRange2<Timecode> range)
			: base(StringTable.afzq(), StringTable.afzy(), ImageIndex.Pair16)
		{
			this.keyframe = keyframe;
			this.range = range;
		}
	}
}
