/*
 * Kinds of application preset, covering Pan/Crop and Track Motion variants, video templates,
 * command markers, toolbars and favourite render templates.
 */
namespace Brivevia.Tools {
  using System.ComponentModel;

  public enum ApplicationPresetKind {
    [Description("Pan/Crop")] PanCrop,
    [Description("Pan/Crop Mask")] PanCropMask,
    [Description("Track Motion")] TrackMotion,
    [Description("Track Motion 2D Glow")] TrackMotion2DGlow,
    [Description("Track Motion 2D Shadow")] TrackMotion2DShadow,
    [Description("Track Motion 3D Source")] TrackMotion3DSource,
    [Description("Video Template")] VideoTemplate,
    [Description("Command Markers")] CommandMarkers,
    /// <summary>
    /// Toolbars is the only member without a Description attribute.
    /// </summary>
    Toolbars,
    [Description("Favorite Render Templates")] RenderFavorites
  }

}
