/*
 * Whether concatenation joins parts from one input file or all output files.
 */
namespace Brivevia.SmartTrim {
  using System.ComponentModel;

  public enum ConcatenateType {
    [Description("All parts from the same input file")] SameInput,
    [Description("All output files")] All
  }

}
