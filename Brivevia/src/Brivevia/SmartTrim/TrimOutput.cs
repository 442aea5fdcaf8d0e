/*
 * Trim output locations, where the member Folder is the one labelled Custom Path by its
 * Description.
 */
namespace Brivevia.SmartTrim {
  using System.ComponentModel;

  public enum TrimOutput {
    [Description("Project Subfolder")] ProjectSubfolder,
    [Description("Media Subfolder")] MediaSubfolder,
    [Description("Media Folder")] MediaFolder,
    [Description("Custom Path")] Folder
  }

}
