// Stand-in for the host API (ScriptPortal.Vegas): the start-up event, the host's part of the custom
// command menus, the plug-ins (generators, video FX, transitions) a project file names, a media
// file's offline state and the ruler's start time.
using System;

namespace ScriptPortal.Vegas
{
    public partial class Vegas
    {
        /// <summary>Raised once the host's main window is up.</summary>
        public event EventHandler AppInitialized;

        public void RaiseAppInitialized() { if (AppInitialized != null) AppInitialized(this, EventArgs.Empty); }

        /// <summary>The host adds its custom commands of the category to the native menu; the
        /// stand-in host has no native menus of its own and adds none.</summary>
        public void OnCustomCmdMenuPopup(CommandCategory category, IntPtr menu) { }

        /// <summary>The plug-ins the project file names join the host's trees: &lt;Generator Name=""/&gt;,
        /// &lt;VideoFX Name="" UniqueID=""&gt;&lt;Preset Name=""/&gt;&lt;/VideoFX&gt; and &lt;Transition&gt; as VideoFX.</summary>
        internal void LoadPlugIns(string fileName)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(fileName);
            foreach (System.Xml.XmlElement e in doc.DocumentElement.SelectNodes("Generator|VideoFX|Transition"))
            {
                PlugInNode tree = e.Name == "Generator" ? Generators : e.Name == "VideoFX" ? VideoFX : Transitions;
                if (tree.Exists(delegate(PlugInNode p) { return p.Name == e.GetAttribute("Name"); })) continue;
                PlugInNode plugIn = new PlugInNode(e.GetAttribute("Name"), e.HasAttribute("UniqueID") ? e.GetAttribute("UniqueID") : null, true);
                foreach (System.Xml.XmlElement preset in e.SelectNodes("Preset"))
                    plugIn.Presets.Add(new EffectPreset(preset.GetAttribute("Name")));
                tree.Add(plugIn);
            }
        }
    }

    public partial class Media
    {
        /// <summary>A file-based media whose file is not on disk.</summary>
        public bool IsOffline() { return !IsGenerated() && !System.IO.File.Exists(FilePath); }
    }
}

namespace ScriptPortal.Vegas
{
    public partial class Ruler
    {
        /// <summary>The time the ruler shows at the project's start.</summary>
        public Timecode StartTime { get; set; } = new Timecode(0);
    }
}
