using ScriptPortal.Vegas;

namespace Brivevia.Curves
{
  /// <summary>Stored curve settings of a keyframe and of its reverse.</summary>
  internal class KeyframeCurveSnapshot
  {
    /// <summary>
    /// Curve and scale settings in both directions, kept so the reverse side can be restored
    /// separately.
    /// </summary>
    public CurveType LeftCurve;
    public CurveType RightCurve;
    public float     LeftScale;
    public Timecode  LeftTime;
    public CurveType ReverseLeftCurve;
    public CurveType ReverseRightCurve;
    public float     ReverseScale;
    public Timecode  ReverseTime;
  }
}
