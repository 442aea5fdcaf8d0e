/*
 * Plug-in kinds with fixed, non-sequential values that range from 0 to 17.
 */
namespace VegasAPI {

  public enum PlugInKind {
    Unknown = 0,
    Video = 9,
    VideoComposite = 15,
    Generator = 13,
    Transition = 11,
    Audio = 2,
    VideoFileFormat = 16,
    AudioFileFormat = 17
  }

}
