/*
 * Bit flags for selection directions, with one bit each, so that All combines all six bits into
 * 0x3F.
 */
namespace Brivevia.Timeline.Events {
  using System;

  [Flags]
  public enum SelectDirections {
    None = 0,
    Left = 0x01,
    Under = 0x02,
    Right = 0x04,
    Above = 0x08,
    On = 0x10,
    Below = 0x20,
    All = Left | Under | Right | Above | On | Below
  }

}
