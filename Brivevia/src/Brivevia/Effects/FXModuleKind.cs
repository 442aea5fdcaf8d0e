/*
 * Internal effect module kinds, where NotSpecified is 0 and so is the default for an unset value.
 */
namespace Brivevia.Effects {

  internal enum FXModuleKind {
    NotSpecified,
    ApplyRemoveFX,
    FreezeFrame,
    PhotoSnapshot,
    RocketSpeed,
    Stereoscopic3D,
    BatchStabilizer,
    TitlesAndText,
    StrobeLight,
    Tweener,
    HandheldCamera,
    SplitScreen
  }

}
