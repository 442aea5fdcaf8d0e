/*
 * Eight OFX effect categories, where Unknown is 0 and so the default when unset.
 */
namespace VegasAPI {

  public enum OFXEffectKind {
    Unknown,
    Compositor,
    General,
    Filter,
    Generator,
    Transition,
    Retimer,
    Paint
  }

}
