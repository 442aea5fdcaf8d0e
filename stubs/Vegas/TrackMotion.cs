// Stand-in for the host API (ScriptPortal.Vegas): the values of track motion, shadow and glow
// keyframes and the composite modes of a track; plain properties the host would render from.
namespace ScriptPortal.Vegas
{
    public enum CompositeMode { Custom = 1, SrcAlpha = 2, SrcAlpha3D = 3, Add = 4, Subtract = 5, Multiply = 6, Cut = 7, Screen = 8, Overlay = 9, HardLight = 10, Dodge = 11, Burn = 12, Darken = 13, Lighten = 14, Difference = 15, DifferenceSquared = 16 }

    public partial class BaseTrackMotionKeyframe
    {
        public double PositionX { get; set; }
        public double PositionY { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public double OrientationZ { get; set; }
        public double RotationZ { get; set; }
        public double RotationOffsetX { get; set; }
        public double RotationOffsetY { get; set; }
        public double Smoothness { get; set; }
    }

    public partial class TrackMotionKeyframe : BaseTrackMotionKeyframe
    {
        public TrackMotionKeyframe(Timecode position) : base(position) { }
        public double PositionZ { get; set; }
        public double Depth { get; set; }
        public double OrientationX { get; set; }
        public double OrientationY { get; set; }
        public double RotationX { get; set; }
        public double RotationY { get; set; }
        public double RotationOffsetZ { get; set; }
    }

    public partial class TrackShadowKeyframe : BaseTrackMotionKeyframe
    {
        public TrackShadowKeyframe(Timecode position) : base(position) { }
        public double Blur { get; set; }
        public double Intensity { get; set; }
        public OFXColor Color { get; set; }
    }

    public partial class TrackGlowKeyframe : BaseTrackMotionKeyframe
    {
        public TrackGlowKeyframe(Timecode position) : base(position) { }
        public double Blur { get; set; }
        public double Intensity { get; set; }
        public OFXColor Color { get; set; }
    }
}
