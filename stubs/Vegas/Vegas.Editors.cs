// Stand-in for the host API (ScriptPortal.Vegas): the start-up event, the host's part of the custom
// command menus, the generator plug-ins a project file names, a media file's offline state and the
// ruler's start time.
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

        /// <summary>The generator plug-ins the project file names (&lt;Generator Name=""/&gt;) join
        /// the host's generators.</summary>
        internal void LoadGenerators(string fileName)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(fileName);
            foreach (System.Xml.XmlElement e in doc.DocumentElement.SelectNodes("Generator"))
                if (!Generators.Exists(delegate(PlugInNode p) { return p.Name == e.GetAttribute("Name"); }))
                    Generators.Add(new PlugInNode(e.GetAttribute("Name"), null, true));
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
