/*
 * Three panning speeds, ordered slowest to fastest as 0, 1 and 2.
 */
namespace Brivevia.Edit {

  public enum PanningSpeed {
    Slow,
    Normal,
    Fast
  }

}
