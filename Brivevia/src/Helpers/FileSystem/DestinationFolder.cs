/*
 * Destination folder choices, where Custom is fixed at -1, apart from the implicit 0 and 1 of the
 * others.
 */
namespace Helpers.FileSystem {
  public enum DestinationFolder {
    SameFolder,
    SubFolder,
    Custom = -1
  }

}
