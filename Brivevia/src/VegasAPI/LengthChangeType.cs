/*
 * How a length changes: unchanged, set, increased or decreased.
 */
namespace VegasAPI {
  using System.ComponentModel;

  public enum LengthChangeType {
    [Description("No Change")] DoNotChange,
    Set,
    Increase,
    Decrease
  }

}
