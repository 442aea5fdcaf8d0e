/*
 * The tracks an audit covers: all, selected, unmuted or soloed, each with a Description label.
 */
namespace Brivevia.Project.Audit {
  using System.ComponentModel;

  public enum AuditScope {
    [Description("All Tracks")] AllTracks,
    [Description("Selected Tracks")] SelectedTracks,
    [Description("Active Tracks (not muted)")] ActiveTracks,
    [Description("Solo Tracks")] SoloTracks
  }

}
