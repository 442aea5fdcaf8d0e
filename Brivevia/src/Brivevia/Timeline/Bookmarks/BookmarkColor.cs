/*
 * Three bookmark colours, red, green and blue, numbered 0 to 2.
 */
namespace Brivevia.Timeline.Bookmarks {

  public enum BookmarkColor {
    Red,
    Green,
    Blue
  }

}
