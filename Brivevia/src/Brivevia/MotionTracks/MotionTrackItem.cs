/*
 * Pairs a motion track number with its 2D position parameter. The display text is the track label
 * followed by the number.
 */
using ScriptPortal.Vegas;
using du;

namespace Brivevia.MotionTracks
{
  /// <summary>A numbered motion track together with its position parameter.</summary>
  internal class MotionTrackItem
  {
    public readonly int Index;
    public readonly OFXDouble2DParameter Parameter;

    public MotionTrackItem(int pIndex, OFXDouble2DParameter pParameter)
    {
      Index     = pIndex;
      Parameter = pParameter;
    }

    /// <summary>
    /// Combo boxes use this text for display; for example, Index 3 gives the MotionTrack string
    /// followed by "3".
    /// </summary>
    public override string ToString() => string.Concat(StringTable.MotionTrack(), Index.ToString());
  }
}
