/*
 * Text encoding choices: Default plus four UTF variants with hyphenated Description labels.
 */
namespace Helpers {
  using System.ComponentModel;

  public enum EncodingType {
    Default,
    [Description("UTF-7")] UTF7,
    [Description("UTF-8")] UTF8,
    [Description("UTF-16")] UTF16,
    [Description("UTF-32")] UTF32
  }
}
