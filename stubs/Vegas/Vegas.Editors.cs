// Stand-in for the host API (ScriptPortal.Vegas): the start-up event, the host's part of the custom
// command menus, and a media file's offline state.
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
