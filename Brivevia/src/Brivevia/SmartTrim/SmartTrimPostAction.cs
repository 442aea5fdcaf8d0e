/*
 * Three follow-up choices after a smart trim, with DoNothing as 0.
 */
namespace Brivevia.SmartTrim {

  public enum SmartTrimPostAction {
    DoNothing,
    AddNewTracks,
    AddTakes
  }

}
