/*
 * NTSC and PAL DVD formats in 16:9 and 4:3, plus a custom template, each with a Description label.
 */
namespace Brivevia.DVD {
  using System.ComponentModel;

  public enum DVDFormat {
    [Description("NTSC 16:9")] NTSCWidescreen,
    [Description("NTSC 4:3")] NTSCStandard,
    [Description("PAL 16:9")] PALWidescreen,
    [Description("PAL 4:3")] PALStandard,
    [Description("Custom Template")] Custom
  }

}
