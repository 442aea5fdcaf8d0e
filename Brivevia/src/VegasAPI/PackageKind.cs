/*
 * Package kinds with fixed, non-sequential values: 0, 7, 10, 14 and 12.
 */
namespace VegasAPI {

  public enum PackageKind {
    Unknown = 0,
    Audio = 7,
    Video = 10,
    Generator = 14,
    Transition = 12
  }

}
