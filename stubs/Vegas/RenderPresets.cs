// Stand-in for the host API (ScriptPortal.Vegas): what the render template and preset collector
// reads of renderers, templates and plug-ins. Called members only.
using System;

namespace ScriptPortal.Vegas
{
    public partial class Renderer
    {
        public bool SupportsVideo { get; set; } = true;
    }

    public partial class RenderTemplate
    {
        /// <summary>Whether the template is still one of its renderer's.</summary>
        public bool IsValid() { return Renderer != null && Renderer.Templates.Contains(this); }
    }

    public partial class PlugInNode
    {
        public Guid ClassID { get; set; }
        public bool IsPackage { get; set; }
        public bool IsAudio { get; set; }
    }
}
