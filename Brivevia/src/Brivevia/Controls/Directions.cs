/*
 * Bit flags for a three-by-three grid of positions, where each row uses its own hex digit, so
 * cells from any rows can be combined.
 */
namespace Brivevia.Controls {
  using System;

  [Flags]
  public enum Directions {
    None = 0,
    TopLeft = 0x0001,
    TopCenter = 0x0002,
    TopRight = 0x0004,
    MiddleLeft = 0x0010,
    MiddleCenter = 0x0020,
    MiddleRight = 0x0040,
    BottomLeft = 0x0100,
    BottomCenter = 0x0200,
    BottomRight = 0x0400,
    /// <summary>
    /// All is the OR of all nine cells, giving 0x0777.
    /// </summary>
    All = TopLeft | TopCenter | TopRight | MiddleLeft | MiddleCenter | MiddleRight | BottomLeft | BottomCenter | BottomRight
  }

}
