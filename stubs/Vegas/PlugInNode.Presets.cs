// Stand-in for the host API (ScriptPortal.Vegas): a plug-in's presets and its OFX description.
using System.Collections.Generic;

namespace ScriptPortal.Vegas
{
    public partial class PlugInNode
    {
        /// <summary>The stand-in's own list: the presets the project file or a test gives.</summary>
        public List<EffectPreset> Presets { get; } = new List<EffectPreset>();

        public OFXPlugIn OFXPlugIn { get; } = new OFXPlugIn();
    }

    public partial class OFXPlugIn
    {
        /// <summary>The label the plug-in gives itself; the stand-in's plug-ins give none.</summary>
        public string Label { get; set; }
    }
}
