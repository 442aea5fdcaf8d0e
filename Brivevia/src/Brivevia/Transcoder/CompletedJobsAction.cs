/*
 * What to do with completed jobs: nothing, delete them, or move them to history.
 */
namespace Brivevia.Transcoder {
  using System.ComponentModel;

  public enum CompletedJobsAction {
    [Description("Do Nothing")] DoNothing,
    Delete,
    [Description("Move To History")] MoveToHistory
  }

}
