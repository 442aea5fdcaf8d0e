/*
 * Two pixel formats: 8-bit integer or full-range 32-bit floating point.
 */
namespace VegasAPI {
  using System.ComponentModel;

  public enum PixelFormatKind {
    [Description("8-bit")] Int8Bit,
    [Description("32-bit (full range)")] Float32Bit
  }

}
