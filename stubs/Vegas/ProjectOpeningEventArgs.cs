// Stand-in for the host API (ScriptPortal.Vegas): what the host tells before it opens a project.
using System;

namespace ScriptPortal.Vegas
{
    public partial class ProjectOpeningEventArgs : EventArgs { }

    public delegate void ProjectOpeningEventHandler(object sender, ProjectOpeningEventArgs args);
}
