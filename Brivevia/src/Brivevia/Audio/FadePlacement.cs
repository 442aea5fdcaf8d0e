/*
 * Three fade placement choices, each tagged with a Description label.
 */
namespace Brivevia.Audio {
  using System.ComponentModel;

  public enum FadePlacement {
    [Description("Outside")] Outside,
    [Description("Center")] Center,
    [Description("Inside")] Inside
  }

}
