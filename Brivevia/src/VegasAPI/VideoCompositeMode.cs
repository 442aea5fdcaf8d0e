/*
 * Composite modes whose explicit values cover 1 to 16 with none skipped but are declared out of
 * numeric order. No member is 0, so an unset value names no mode.
 */
namespace VegasAPI {
  using System.ComponentModel;

  public enum VideoCompositeMode {
    [Description("3D Source Alpha")] SrcAlpha3D = 3,
    Custom = 1,
    Add = 4,
    Subtract = 5,
    [Description("Multiply (Mask)")] Mask = 6,
    [Description("Source Alpha")] SrcAlpha = 2,
    Cut = 7,
    Screen = 8,
    Overlay = 9,
    [Description("Hard Light")] HardLight = 10,
    Dodge = 11,
    Burn = 12,
    Darken = 13,
    Lighten = 14,
    Difference = 15,
    [Description("Difference Squared")] DifferenceSquared = 16
  }

}
