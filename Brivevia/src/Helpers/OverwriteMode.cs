/*
 * How an existing target is handled: replace, rename, or skip.
 */
namespace Helpers {
  public enum OverwriteMode {
    Replace,
    Rename,
    Skip
  }

}
