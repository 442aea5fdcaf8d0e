// Stand-in for the host API (ScriptPortal.Vegas): what a timeline scan reads besides events and
// markers: track and bus track envelopes, effects and their keyframes, track motion keyframes,
// CD markers and CD tracks, and the transport's time selection.
using System.Collections.Generic;

namespace ScriptPortal.Vegas
{
    public partial class Tracks
    {
        public new void Add(Track track) { track.Owner = this; base.Add(track); }
    }

    public abstract partial class Track
    {
        internal Tracks Owner;
        public Envelopes Envelopes { get; } = new Envelopes();
        public Effects Effects { get; } = new Effects();
        /// <summary>A track is valid while it is in a project's track list.</summary>
        public bool IsValid() { return Owner != null && Owner.Contains(this); }
    }

    public partial class VideoTrack
    {
        public TrackMotion TrackMotion { get; } = new TrackMotion();
        public TrackMotion ParentTrackMotion { get; } = new TrackMotion();
        public bool IsCompositingParent { get; set; }
    }

    public partial class TrackMotion
    {
        public List<BaseTrackMotionKeyframe> MotionKeyframes { get; } = new List<BaseTrackMotionKeyframe>();
        public List<BaseTrackMotionKeyframe> GlowKeyframes { get; } = new List<BaseTrackMotionKeyframe>();
        public List<BaseTrackMotionKeyframe> ShadowKeyframes { get; } = new List<BaseTrackMotionKeyframe>();
    }

    public partial class Envelope
    {
        public EnvelopePoints Points { get; } = new EnvelopePoints();
    }

    public partial class Envelopes : List<Envelope> { }

    public partial class Effect
    {
        public List<Keyframe> Keyframes { get; } = new List<Keyframe>();
    }

    public partial class BusTrack
    {
        private readonly Project project;
        public BusTrack(Project project) { this.project = project; }
        public Envelopes Envelopes { get; } = new Envelopes();
        public Effects Effects { get; } = new Effects();
        /// <summary>A bus track is valid while it is in its project's bus track list.</summary>
        public bool IsValid() { return project.BusTracks.Contains(this); }
    }

    public partial class CDMarker : Marker
    {
        public CDMarker(Timecode position, string label) : base(position, label) { }
    }

    public partial class CDTrack : Region
    {
        public CDTrack(Timecode position, Timecode length, string label) : base(position, length, label) { }
    }

    public partial class Project
    {
        public List<BusTrack> BusTracks { get; } = new List<BusTrack>();
        public List<CDMarker> CDIndices { get; } = new List<CDMarker>();
        public List<CDTrack> CDTracks { get; } = new List<CDTrack>();
    }

    public partial class Transport
    {
        public Timecode SelectionStart { get; set; } = new Timecode();
        public Timecode SelectionLength { get; set; } = new Timecode();
        public Timecode LoopRegionStart { get; set; } = new Timecode();
        public Timecode LoopRegionLength { get; set; } = new Timecode();
    }
}
