/*
 * Two output targets: an ISO image or a VIDEO_TS folder.
 */
namespace Brivevia.DVD {
  using System.ComponentModel;

  public enum OutputType {
    [Description("ISO image")] ISO,
    [Description("DVD folder (VIDEO_TS)")] DVDFolder
  }

}
