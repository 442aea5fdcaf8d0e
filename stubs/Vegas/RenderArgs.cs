// Stand-in for the host API (ScriptPortal.Vegas): rendering. A render writes its output file, a
// plain text naming the template and the range, and reports Complete.
using System.IO;

namespace ScriptPortal.Vegas
{
    public partial class RenderArgs
    {
        public string OutputFile { get; set; }
        public RenderTemplate RenderTemplate { get; set; }
        public Timecode Start { get; set; }
        public Timecode Length { get; set; }
    }

    public partial class Vegas
    {
        public RenderStatus Render(RenderArgs args)
        {
            RenderStarting();
            Directory.CreateDirectory(Path.GetDirectoryName(args.OutputFile));
            File.WriteAllText(args.OutputFile, args.RenderTemplate.Renderer.Name + "/" + args.RenderTemplate.Name + " " + args.Start + " " + args.Length);
            return RenderEnded(args, RenderStatus.Complete);
        }
    }

    public partial class RenderTemplate
    {
        public System.Guid TemplateGuid { get; set; }
    }
}
