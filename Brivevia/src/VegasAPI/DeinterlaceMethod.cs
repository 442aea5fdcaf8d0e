/*
 * Deinterlace choices with None as 0, where the Description of SmartAdaptive marks it as GPU only.
 */
namespace VegasAPI {
  using System.ComponentModel;

  public enum DeinterlaceMethod {
    None,
    [Description("Blend Fields")] BlendFields,
    [Description("Interpolate Fields")] InterpolateFields,
    [Description("Smart Adaptive (GPU only)")] SmartAdaptive
  }

}
