/*
 * Three bookmark thumbnail sizes, from Small as 0 through Large as 2.
 */
namespace Brivevia.Timeline.Bookmarks {

  public enum ThumbnailSize {
    Small,
    Middle,
    Large
  }

}
