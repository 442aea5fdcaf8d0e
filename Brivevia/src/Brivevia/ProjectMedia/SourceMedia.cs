/*
 * Media source choices: all, selected, or matched by extensions.
 */
namespace Brivevia.ProjectMedia {

  public enum SourceMedia {
    All,
    Selected,
    ByExtensions
  }

}
