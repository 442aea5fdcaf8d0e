/*
 * Seven choices after external editing, with DoNothing as 0 and so the default.
 */
namespace Brivevia.Tools {

  public enum ExternalEditorAfterAction {
    DoNothing,
    NewTake,
    NewTrack,
    ProjectMedia,
    WindowsExplorer,
    ReplaceOriginal,
    SingleTake
  }

}
