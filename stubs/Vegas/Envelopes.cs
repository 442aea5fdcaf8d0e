// Stand-in for the host API (ScriptPortal.Vegas): envelopes and keyframes.
using System.Collections.Generic;

namespace ScriptPortal.Vegas
{
    public enum CurveType { None, Linear, Fast, Slow, Smooth, Sharp, Hold }

    public partial class EnvelopePoint
    {
        public EnvelopePoint(Timecode x, double y) { X = x; Y = y; Curve = CurveType.Linear; }
        public Timecode X { get; set; }
        public double Y { get; set; }
        public CurveType Curve { get; set; }
    }

    public partial class EnvelopePoints : List<EnvelopePoint> { }

    public partial class Keyframe
    {
        public Keyframe(Timecode position) { Position = position; }
        public Timecode Position { get; set; }
        public CurveType Type { get; set; }
    }

    public partial class BaseTrackMotionKeyframe
    {
        public BaseTrackMotionKeyframe(Timecode position) { Position = position; }
        public Timecode Position { get; set; }
        public VideoKeyframeType Type { get; set; }
    }
}
