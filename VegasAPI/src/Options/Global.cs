using System;

namespace Options
{
	internal enum OptionKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2
	}
}

namespace Codes
{
	internal enum CodeKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2
	}
}

namespace Priorities
{
	internal enum PriorityLevel
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3
	}
}

namespace Channels
{
	internal enum ChannelMode
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3,
		Value4 = 4,
		Value5 = 5,
		Value6 = 6,
		Value7 = 7
	}
}

namespace Signals
{
	/// <summary>
	/// ushort backing so the value fits a 2-byte native field.
	/// </summary>
	internal enum SignalKind : ushort
	{
		Value2 = 2,
		Value3 = 3
	}
}

namespace Tokens
{
	/// <summary>
	/// ushort backing so the value fits a 2-byte native field.
	/// </summary>
	internal enum TokenKind : ushort
	{
		Value1 = 1,
		Value2 = 2,
		Value3 = 3,
		Value4 = 4,
		Value5 = 5,
		Value6 = 6,
		Value7 = 7,
		Value8 = 8
	}
}

namespace Lanes
{
	internal enum LaneKind : ushort
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3,
		Value4 = 4,
		Value5 = 5,
		Value6 = 6,
		Value7 = 7,
		Value8 = 8,
		Value9 = 9
	}
}

namespace Statuses
{
	internal enum StatusKind : ushort
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3,
		Value4 = 4,
		Value5 = 5,
		Value6 = 6,
		Value255 = 255
	}
}

namespace Sampling
{
	/// <summary>
	/// Backed by short, a signed 2-byte type. Values 6 and 8 are not defined.
	/// </summary>
	internal enum SamplingKind : short
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3,
		Value4 = 4,
		Value5 = 5,
		Value7 = 7,
		Value9 = 9,
		Value10 = 10
	}
}

namespace Phases
{
	internal enum PhaseKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3,
		Value4 = 4,
		Value5 = 5
	}
}

namespace Steps
{
	internal enum StepKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3,
		Value4 = 4,
		Value5 = 5,
		Value6 = 6
	}
}

namespace Layers
{
	internal enum LayerKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3
	}
}

namespace Tiers
{
	internal enum TierKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3
	}
}

namespace Shades
{
	internal enum ShadeKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3
	}
}

namespace Bands
{
	internal enum BandKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3,
		Value4 = 4
	}
}

namespace Rhythms
{
	internal enum RhythmKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3,
		Value4 = 4,
		Value5 = 5
	}
}

namespace Pulses
{
	internal enum PulseKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2
	}
}

namespace Gauges
{
	internal enum GaugeKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3
	}
}

namespace Ranks
{
	internal enum RankKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3,
		Value4 = 4,
		Value5 = 5
	}
}

namespace Scales
{
	internal enum ScaleKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3,
		Value4 = 4,
		Value5 = 5
	}
}

namespace Tempos
{
	internal enum TempoKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3,
		Value4 = 4
	}
}

namespace Pitches
{
	internal enum PitchKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3,
		Value4 = 4,
		Value5 = 5,
		Value6 = 6,
		Value7 = 7,
		Value8 = 8,
		Value9 = 9
	}
}

namespace Octaves
{
	internal enum OctaveKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3,
		Value4 = 4,
		Value5 = 5,
		Value6 = 6,
		Value7 = 7,
		Value8 = 8,
		Value9 = 9,
		Value10 = 10
	}
}

namespace Paths
{
	internal enum PathKind
	{
		Value0 = 0,
		Value1 = 1
	}
}

namespace Masks
{
	/// <summary>
	/// Value3 equals Value1 | Value2, so it is a combination rather than a separate bit.
	/// </summary>
	[Flags]
	internal enum MaskFlags
	{
		Value1 = 1,
		Value2 = 2,
		Value3 = 3
	}
}

namespace Stages
{
	internal enum StageKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3,
		Value4 = 4,
		Value5 = 5,
		Value6 = 6
	}
}

namespace Encodings
{
	/// <summary>
	/// Numbers are kept exactly as written. Changing one alters the value passed on.
	/// </summary>
	internal enum EncodingKind
	{
		Value32545 = 32545,
		Value32535 = 32535,
		Value32134 = 32134,
		Value32187 = 32187,
		Value33056 = 33056,
		Value32159 = 32159,
		Value33121 = 33121,
		Value32218 = 32218,
		Value32297 = 32297,
		Value32217 = 32217,
		Value32141 = 32141,
		Value33117 = 33117,
		Value32313 = 32313
	}
}

namespace Modes
{
	internal enum ModeKind
	{
		Value1 = 1,
		Value2 = 2
	}
}

namespace Levels
{
	internal enum LevelKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2,
		Value3 = 3,
		Value4 = 4,
		Value5 = 5,
		Value6 = 6,
		Value7 = 7,
		Value8 = 8
	}
}

namespace Choices
{
	internal enum ChoiceKind
	{
		Value0 = 0,
		Value1 = 1,
		Value2 = 2
	}
}

namespace Toggles
{
	internal enum ToggleKind
	{
		Value0 = 0,
		Value1 = 1
	}
}
