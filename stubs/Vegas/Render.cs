// Stand-in for the host API (ScriptPortal.Vegas): renderers, render templates and render status.
// The stand-in renders nothing itself.
using System;
using System.Collections.Generic;

namespace ScriptPortal.Vegas
{
    public partial class Renderer
    {
        public Renderer(string name) { Name = name; Templates = new List<RenderTemplate>(); }
        public string Name { get; private set; }
        /// <summary>The extension of the files it writes, such as ".mp4".</summary>
        public string FileExtension { get; set; }
        public List<RenderTemplate> Templates { get; private set; }
    }

    public partial class RenderTemplate
    {
        public RenderTemplate(Renderer renderer, string name) { Renderer = renderer; Name = name; }
        public Renderer Renderer { get; private set; }
        public string Name { get; private set; }
    }

    public partial class RenderStatusEventArgs : EventArgs
    {
        public RenderStatus Status { get; set; }
        public string ErrorMessage { get; set; }
        public RenderArgs RenderArgs { get; set; }
    }

    public delegate void RenderStatusEventHandler(object sender, RenderStatusEventArgs args);

    public partial class MissingMediaEventArgs : EventArgs
    {
        public bool IgnoreMissingMedia { get; set; }
    }

    /// <summary>The host's application domains.</summary>
    public partial class DomainManager { }
}

namespace ScriptPortal.MediaSoftware.Skins
{
    using System.Drawing;

    /// <summary>The host's skin: the colours of its windows.</summary>
    public static partial class Skins
    {
        public static class Colors
        {
            public static Color ButtonFace { get { return SystemColors.Control; } }
            public static Color ButtonText { get { return SystemColors.ControlText; } }
            public static Color Highlight { get { return SystemColors.Highlight; } }
            public static Color WindowBackground { get { return SystemColors.Window; } }
        }
    }
}

namespace ScriptPortal.Vegas
{
    using System.Collections.Generic;

    public partial class Vegas
    {
        private readonly List<Renderer> renderers = new List<Renderer>();

        /// <summary>The renderers the host offers, each with its templates.</summary>
        public List<Renderer> Renderers { get { return renderers; } }

        /// <summary>
        /// The host's renderers as a project file names them:
        /// &lt;Renderer Name="" Extension="" ClassID=""&gt;&lt;Template Name="" Guid=""/&gt;&lt;/Renderer&gt;.
        /// </summary>
        internal void LoadRenderers(string fileName)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(fileName);
            foreach (System.Xml.XmlElement e in doc.DocumentElement.SelectNodes("Renderer"))
            {
                Renderer renderer = new Renderer(e.GetAttribute("Name"));
                renderer.FileExtension = e.GetAttribute("Extension");
                if (e.HasAttribute("ClassID")) renderer.ClassID = new System.Guid(e.GetAttribute("ClassID"));
                foreach (System.Xml.XmlElement t in e.SelectNodes("Template"))
                    renderer.Templates.Add(new RenderTemplate(renderer, t.GetAttribute("Name")) { TemplateGuid = t.HasAttribute("Guid") ? new System.Guid(t.GetAttribute("Guid")) : System.Guid.Empty });
                renderers.RemoveAll(delegate(Renderer r) { return r.Name == renderer.Name; });
                renderers.Add(renderer);
            }
        }
    }
}
