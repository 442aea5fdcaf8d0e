// Stand-in for the host API (ScriptPortal.Vegas): generated media. The host names a generated
// media by its generator in place of a file, so here a media whose path has no file extension is
// generated, by the generator plug-in of that name.
namespace ScriptPortal.Vegas
{
    public partial class Media
    {
        public bool IsGenerated() { return !System.IO.Path.HasExtension(FilePath); }

        public Effect Generator { get { return IsGenerated() ? new Effect(new PlugInNode(FilePath, null, false)) : null; } }
    }
}
