using System;
using System.ComponentModel;

namespace Scopes
{
	/// <summary>
	/// The part of the timeline an operation covers. The last value uses the loop region or the
	/// timeline selection.
	/// </summary>
	internal enum ScopeKind
	{
		[Description("Entire Project")]
		EntireProject = 0,
		[Description("Before Cursor")]
		BeforeCursor = 1,
		[Description("After Cursor")]
		AfterCursor = 2,
		[Description("Loop Region / Timeline Selection")]
		LoopRegionOrTimelineSelection = 3
	}
}

namespace SortOrders
{
	/// <summary>
	/// Orders for takes or events. DoNotChange keeps the current order. The explicit numbers keep
	/// the values stable if members are reordered.
	/// </summary>
	internal enum SortOrder
	{
		[Description("Do not change")]
		DoNotChange = 0,
		[Description("Random")]
		Random = 1,
		[Description("Reverse")]
		Reverse = 2,
		[Description("Timecode")]
		Timecode = 3,
		[Description("Length")]
		Length = 4,
		[Description("Recorded Date/Time")]
		RecordedDateTime = 5,
		[Description("File Modified Date")]
		FileModifiedDate = 6,
		[Description("File Created Date")]
		FileCreatedDate = 7,
		[Description("Chronologically")]
		Chronologically = 8,
		[Description("Active Take Name")]
		ActiveTakeName = 9,
		[Description("File Name - Alphabetically")]
		FileNameAlphabetically = 10,
		[Description("File Name - Date/Time Stamp")]
		FileNameDateTimeStamp = 11,
		[Description("File Name - Counter")]
		FileNameCounter = 12
	}
}

namespace MediaTypes
{
	/// <summary>
	/// Which media types a look is applied to.
	/// </summary>
	internal enum MediaKind
	{
		[Description("Video + Audio")]
		VideoAndAudio = 0,
		[Description("Video Only")]
		VideoOnly = 1,
		[Description("Audio Only")]
		AudioOnly = 2
	}
}

namespace TrackScopes
{
	/// <summary>
	/// Which items move along with an edit: the affected tracks only, or bus tracks, markers and
	/// regions as well.
	/// </summary>
	internal enum TrackScope
	{
		[Description("Affected Tracks")]
		AffectedTracks = 0,
		[Description("Affected Tracks, Bus Tracks, Markers and Regions")]
		AffectedTracksBusTracksMarkersAndRegions = 1,
		[Description("All Tracks, Markers and Regions")]
		AllTracksMarkersAndRegions = 2
	}
}
