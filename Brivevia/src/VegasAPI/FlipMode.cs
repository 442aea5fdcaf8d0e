/*
 * Flip options with explicit, non-sequential values: 0, 4, 6 and 2.
 */
namespace VegasAPI {

  public enum FlipMode {
    None = 0,
    Horizontal = 4,
    Vertical = 6,
    Both = 2
  }

}
