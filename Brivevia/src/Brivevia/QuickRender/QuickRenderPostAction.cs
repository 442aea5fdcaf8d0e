/*
 * Four follow-up actions after a quick render, numbered 0 to 3.
 */
namespace Brivevia.QuickRender {

  public enum QuickRenderPostAction {
    DoNothing,
    AddNewTracks,
    RepaceEvents,
    AddTakes
  }

}
