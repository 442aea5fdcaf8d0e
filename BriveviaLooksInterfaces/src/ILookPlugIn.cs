/*
 * Contract for one plug-in entry, OFX or not, with its preset.
 */
namespace Brivevia.LooksInterfaces {
  public interface ILookPlugIn {
    bool IsOFX { get; }
    string Id { get; }
    string Name { get; }
    string Preset { get; }
  }
}
