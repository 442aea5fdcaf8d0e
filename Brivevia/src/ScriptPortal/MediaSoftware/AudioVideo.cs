using System;
using ScriptPortal.Vegas;
using VegasHost;

namespace ScriptPortal.MediaSoftware
{
    /// <summary>
    /// Walks the host's renderers and render templates, handing each to a callback.
    /// </summary>
    internal static class AudioVideo
    {
        internal static void RendererLoop(Action<abg.RendererEventArgs> callback)
        {
            foreach (Renderer renderer in VegasState.Vegas.Renderers)
            {
                abg.RendererEventArgs args = new abg.RendererEventArgs(renderer);
                callback(args);
                if (args.Cancel)
                    return;
            }
        }

        /// <summary>
        /// A null renderer has no templates.
        /// </summary>
        internal static void RenderTemplateLoop(Renderer renderer, Action<abm.TemplateEventArgs> callback)
        {
            if (renderer == null)
                return;
            foreach (RenderTemplate template in renderer.Templates)
            {
                abm.TemplateEventArgs args = new abm.TemplateEventArgs(template);
                callback(args);
                if (args.Cancel)
                    return;
            }
        }
    }
}
