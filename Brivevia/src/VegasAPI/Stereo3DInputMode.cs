/*
 * Stereoscopic 3D input layouts with Off as 0, followed by pairing with the next stream, half and
 * full side-by-side and top/bottom packings, and line alternate, each with a Description label.
 */
namespace VegasAPI {
  using System.ComponentModel;

  public enum Stereo3DInputMode {
    [Description("Off")] Off,
    [Description("Pair with next stream")] PairWithNextStream,
    [Description("Side by side (half)")] SideBySideHalf,
    [Description("Side by side (full)")] SideBySideFull,
    [Description("Top/bottom (half)")] TopBottomHalf,
    [Description("Top/bottom (full)")] TopBottomFull,
    [Description("Line alternate")] LineAlternate
  }

}
