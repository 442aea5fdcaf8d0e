/*
 * Copy destination: the project folder or the media folder.
 */
namespace Brivevia.Tools {

  public enum CopyOutput {
    ProjectFolder,
    MediaFolder
  }

}
