/*
 * Marker and region kinds with Unknown as 0, listing plain kinds first and then CD, command and
 * media variants, each with a Description label where needed.
 */
namespace VegasAPI {
  using System.ComponentModel;

  public enum MarkerKind {
    Unknown,
    Marker,
    Region,
    [Description("CD Marker")] CDMarker,
    [Description("CD Region")] CDRegion,
    [Description("Command Marker")] CommandMarker,
    [Description("Media Marker")] MediaMarker,
    [Description("Media Region")] MediaRegion,
    [Description("Media Command Marker")] MediaCommandMarker
  }

}
