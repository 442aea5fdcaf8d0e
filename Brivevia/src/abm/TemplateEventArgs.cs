using ScriptPortal.Vegas;

namespace abm
{
    /// <summary>
    /// One render template offered to a template walk callback.
    /// </summary>
    internal class TemplateEventArgs : wy.ArgsBase
    {
        public RenderTemplate Template;

        public TemplateEventArgs(RenderTemplate template)
        {
            this.Template = template;
        }
    }
}
