/*
 * Internal kinds of project property value, from plain text to a file.
 */
namespace Brivevia.Project {

  internal enum ProjectPropertyType {
    Text,
    MultiLineText,
    Image,
    Sound,
    URL,
    File
  }

}
