/*
 * Keeps the curve type, time and value of an envelope point, read once when the snapshot is
 * constructed and then read-only.
 */
using ScriptPortal.Vegas;

namespace Brivevia.Envelopes
{
  /// <summary>Stored copy of a single envelope point.</summary>
  internal class EnvelopePointSnapshot
  {
    public CurveType Curve { get; private set; }
    public Timecode  X     { get; private set; }
    public double    Y     { get; private set; }

    public EnvelopePointSnapshot(EnvelopePoint pPoint)
    {
      Curve = pPoint.Curve;
      X     = pPoint.X;
      Y     = pPoint.Y;
    }
  }
}
