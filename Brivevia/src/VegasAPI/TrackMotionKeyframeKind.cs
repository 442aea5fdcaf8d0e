/*
 * Track motion keyframe kinds: motion, shadow or glow, numbered 0 to 2.
 */
namespace VegasAPI {

  public enum TrackMotionKeyframeKind {
    Motion,
    Shadow,
    Glow
  }

}
