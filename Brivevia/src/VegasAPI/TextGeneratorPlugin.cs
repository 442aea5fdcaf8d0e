/*
 * Three text generator choices, with the legacy one first as 0, each with a Description label.
 */
namespace VegasAPI {
  using System.ComponentModel;

  public enum TextGeneratorPlugin {
    [Description("(Legacy) Text")] LegacyText,
    [Description("Titles & Text")] TitlesAndText,
    [Description("Brivevia Subtitle Generator")] BriveviaSubtitleGenerator
  }

}
