/*
 * Stereoscopic 3D output modes numbered 0 to 14 in declaration order. They run from Off through
 * half and full side-by-side and top/bottom layouts, three anaglyph colour pairs, line-alternate
 * and checkerboard interleaves, and left-only and right-only views, ending with Blend, Difference
 * and LeftAndRight.
 */
namespace VegasAPI {
  using System.ComponentModel;

  public enum Stereo3DOutputMode {
    [Description("Off")] Off,
    [Description("Side By Side Half")] SideBySideHalf,
    [Description("Side By Side Full")] SideBySideFull,
    [Description("Top Bottom Half")] TopBottomHalf,
    [Description("Top Bottom Full")] TopBottomFull,
    [Description("Anaglyphic Red Cyan")] AnaglyphicRedCyan,
    [Description("Anaglyphic Amber Blue")] AnaglyphicAmberBlue,
    [Description("Anaglyphic Green Magenta")] AnaglyphicGreenMagenta,
    [Description("Line Alternate")] LineAlternate,
    [Description("Checkerboard")] Checkerboard,
    [Description("Left Only")] LeftOnly,
    [Description("Right Only")] RightOnly,
    [Description("Blend")] Blend,
    [Description("Difference")] Difference,
    [Description("Left And Right")] LeftAndRight
  }

}
