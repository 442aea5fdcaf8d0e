/*
 * Date sources reusing SortOrder2's values 3, 6, 7 and 8 with matching labels; zero has no member.
 */
using System.ComponentModel;

namespace act {

	internal enum DateSource
	{
		[Description("Timecode")]			Timecode = 3,
		[Description("Recorded Date/Time")]	RecordedDateTime = 6,
		[Description("File Modified Date")]	FileModifiedDate = 7,
		[Description("File Created Date")]	FileCreatedDate = 8		
	}
}
