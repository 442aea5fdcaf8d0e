/*
 * Effect level choice, with Media as 0 and Event as 1.
 */
namespace Brivevia.Transcoder {

  public enum FXLevel {
    Media,
    Event
  }

}
