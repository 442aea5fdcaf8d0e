using ScriptPortal.Vegas;

namespace abg
{
    /// <summary>
    /// One renderer offered to a renderer walk callback.
    /// </summary>
    internal class RendererEventArgs : wy.ArgsBase
    {
        public Renderer Renderer;

        public RendererEventArgs(Renderer renderer)
        {
            this.Renderer = renderer;
        }
    }
}
