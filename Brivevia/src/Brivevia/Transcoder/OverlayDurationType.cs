/*
 * Four overlay timing modes, from the entire length to evenly distributed.
 */
namespace Brivevia.Transcoder {

  public enum OverlayDurationType {
    EntireLength,
    Spaced,
    NumberOfTimes,
    EvenlyDistributed
  }

}
