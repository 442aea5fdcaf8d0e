using ScriptPortal.Vegas;

namespace Brivevia.EffectTracks
{
  /// <summary>An effect on a video event or track, with its key parameter and time range.</summary>
  internal class TrackEffectEntry
  {
    /// <summary>
    /// IsTrackEvent picks whether the effect is shown under its media or under its event name.
    /// </summary>
    public VideoEvent   Event;
    public Effect       Effect;
    public bool         IsTrackEvent;
    public OFXParameter KeyParameter;
    public Timecode     Start;
    public Timecode     End;
    public Timecode     Duration;
  }
}
