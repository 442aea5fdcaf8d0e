/*
 * Sort choices numbered 0 to 13, each with a Description label for display.
 */
using System.ComponentModel;

namespace App.Sorting.Orders {

	internal enum SortOrder2
	{

		[Description("Do not change")]		DoNotChange = 0,
		[Description("Random")]				Random = 1,
		[Description("Reverse")]			Reverse = 2,

		/// <summary>
		/// Values 3 and 6 to 8 match DateSource in namespace act, with the same names and labels,
		/// so casting between the two enums keeps those meanings.
		/// </summary>
		[Description("Timecode")]			Timecode = 3,
		[Description("Position")]			Position = 4,
		[Description("Length")]				Length = 5,
		[Description("Recorded Date/Time")]	RecordedDateTime = 6,
		[Description("File Modified Date")]	FileModifiedDate = 7,
		[Description("File Created Date")]	FileCreatedDate = 8,

		[Description("Chronologically")]	Chronologically  = 9,

		[Description("Active Take Name")]	ActiveTakeName = 10,
		[Description("File Name - Alphabetically")]  FileNameAlphabetically = 11,
		[Description("File Name - Date/Time Stamp")] FileNameDateTimeStamp = 12,
		[Description("File Name - Counter")]		 FileNameCounter = 13

	}

}
