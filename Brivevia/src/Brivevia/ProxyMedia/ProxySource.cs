/*
 * Four ways to pick video files for proxies, from all video to manual selection, each with a
 * Description label.
 */
namespace Brivevia.ProxyMedia {
  using System.ComponentModel;

  public enum ProxySource {
    [Description("All video files")] AllVideo,
    [Description("Selected video files on the timeline")] SelectedEvents,
    [Description("Selected video files in Project Media")] SelectedMedia,
    [Description("Manual selection")] Custom
  }

}
