/*
 * A settings preset that also carries a list of plug-in presets.
 */
namespace Brivevia.Helpers {
  using System.Collections.Generic;
  using VegasAPI;

  internal interface IPreset : ISettingsPreset {
    List<PlugInPreset> PlugIns { get; }
  }

}
