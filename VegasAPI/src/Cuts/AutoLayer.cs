using System.ComponentModel;
using Sony.Vegas;

namespace Cuts
{
	/// <summary>
	/// The Description text is the label a user sees. The explicit numbers keep each value fixed if
	/// the members are reordered.
	/// </summary>
	internal enum CutAlignment
	{
		[Description("Before Cut")]      BeforeCut=0,
		[Description("Centered on Cut")]  CenteredOnCut=1,
		[Description("After Cut")]   AfterCut=2
	};
}

namespace Extensions
{
	/// <summary>
	/// How an event is lengthened when a look needs more room than the event has.
	/// </summary>
	internal enum ExtensionMode
	{
		[Description("Do Nothing")]    DoNothing=0,
		[Description("Extend Events Anyway")] ExtendEventsAnyway=1,
		[Description("Extend for Available Media")] ExtendForAvailableMedia=2
	};
}

namespace Edges
{
	/// <summary>
	/// Which edge of an event an operation works on.
	/// </summary>
	internal enum EdgeKind
	{
		[Description("Left Edge")]    LeftEdge=0,
		[Description("Right Edge")]    RightEdge=1
	};
}

namespace Trimming
{
	/// <summary>
	/// How an edge change affects the media: a plain trim, a slip, or a stretch of the playback
	/// speed.
	/// </summary>
	internal enum TrimMode
	{
		[Description("Default Mode")]    DefaultMode=0,
		[Description("Trim")]    Trim=1,
		[Description("Slip Trim")]    SlipTrim=2,
		[Description("Time Stretch")] TimeStretch=3
	};
}

namespace Timecodes
{
	/// <summary>
	/// All fields are readonly, so they can only be set in a constructor.
	/// </summary>
	internal class TimecodeInfo
	{
		public readonly Timecode StartTimecode;

		public readonly int Frames;
		public readonly int Seconds;
		public readonly int Minutes;
		public readonly int Hours;
		public readonly int Days;

		public readonly int Width;
		public readonly int Height;
		public readonly int Rate;
		public readonly int Offset;
		public readonly int Length;
	}
}
