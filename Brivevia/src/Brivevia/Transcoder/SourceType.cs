/*
 * Transcoder source kinds, from a whole project to an image sequence; Project, Marker, Region,
 * Subclip and Tracks carry no Description attribute.
 */
namespace Brivevia.Transcoder {
  using System.ComponentModel;

  public enum SourceType {
    Project,
    [Description("Media file")] Media,
    [Description("Generated Media")] GeneratedMedia,
    Marker,
    Region,
    [Description("Timeline range")] Range,
    [Description("Command Marker")] CommandMarker,
    Subclip,
    [Description("Text Clip")] TextClip,
    Tracks,
    [Description("Image Sequence")] ImageSequence
  }

}
