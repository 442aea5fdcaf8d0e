/*
 * Six stabilizer choices, numbered 0 to 5 in declaration order.
 */
namespace Brivevia.Effects {

  public enum StabilizerType {
    Vegas,
    Vegas16,
    Vegas360,
    Mercalli4,
    BCCOpticalStabilizer,
    NewBlueFXStabilizer
  }

}
