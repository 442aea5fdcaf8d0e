/*
 * Titler preset categories, where Unknown is 0 and so the default for unset values.
 */
namespace Brivevia.Tools {

  public enum TitlerPresetKind {
    Unknown,
    Curves,
    Collections,
    Effects,
    Gradients
  }

}
