/*
 * Holds one motion keyframe: its position parameter, its OFX parameter, its time, its in and out
 * times, and whether it was selected. All of these are readonly fields set once by the
 * constructor.
 */
using ScriptPortal.Vegas;

namespace Brivevia.Keyframes
{
  /// <summary>Stored data of a single motion keyframe.</summary>
  internal class MotionKeyframeSnapshot
  {
    public readonly OFXDouble2DParameter Position;
    public readonly Timecode             InTime;
    public readonly Timecode             OutTime;
    public readonly OFXParameter         Parameter;
    public readonly Timecode             Time;
    public readonly bool                 Selected;

    /// <summary>
    /// Stores each argument as given, without checking or converting it.
    /// </summary>
    public MotionKeyframeSnapshot(OFXDouble2DParameter pPosition, Timecode pInTime, Timecode pOutTime, OFXParameter pParameter, Timecode pTime, bool pSelected)
    {
      Position  = pPosition;
      InTime    = pInTime;
      OutTime   = pOutTime;
      Parameter = pParameter;
      Time      = pTime;
      Selected  = pSelected;
    }
  }
}
