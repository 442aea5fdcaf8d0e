/*
 * String match modes: equals, starts with, ends with, or contains.
 */
namespace Helpers {
  using System.ComponentModel;

  public enum StringCompareMode {
    Equals,
    [Description("Starts With")] StartsWith,
    [Description("Ends With")] EndsWith,
    Contains
  }

}
