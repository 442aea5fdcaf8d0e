/*
 * Two double-click choices for snapshots: Preview or Goto.
 */
namespace Brivevia.Timeline.Snapshots {

  public enum DoubleClickAction {
    Preview,
    Goto
  }

}
