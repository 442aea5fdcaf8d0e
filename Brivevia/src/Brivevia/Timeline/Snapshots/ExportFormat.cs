/*
 * Snapshot export formats, with Original as 0 ahead of five named image formats.
 */
namespace Brivevia.Timeline.Snapshots {

  public enum ExportFormat {
    Original,
    JPEG,
    PNG,
    BMP,
    TIFF,
    GIF
  }

}
