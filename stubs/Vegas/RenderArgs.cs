// Stand-in for the host API (ScriptPortal.Vegas): rendering. A render writes its output file, a
// plain text naming the template and the range and, a line each, the media parts the range of the
// project (the one given, else the open one) holds: file, media start, length. It reports Complete.
using System.IO;
using System.Text;

namespace ScriptPortal.Vegas
{
    public partial class RenderArgs
    {
        public string OutputFile { get; set; }
        public RenderTemplate RenderTemplate { get; set; }
        public Timecode Start { get; set; }
        public Timecode Length { get; set; }
        public Project Project { get; set; }
    }

    public partial class Vegas
    {
        public RenderStatus Render(RenderArgs args)
        {
            RenderStarting();
            Directory.CreateDirectory(Path.GetDirectoryName(args.OutputFile));
            StringBuilder text = new StringBuilder(args.RenderTemplate.Renderer.Name + "/" + args.RenderTemplate.Name + " " + args.Start + " " + args.Length);
            Timecode end = args.Start + args.Length;
            foreach (Track track in (args.Project ?? Project).Tracks)
                foreach (TrackEvent ev in track.Events)
                    if (ev.ActiveTake != null && ev.Start < end && args.Start < ev.End)
                    {
                        Timecode from = ev.Start < args.Start ? args.Start : ev.Start, to = ev.End < end ? ev.End : end;
                        text.Append("\n" + ev.ActiveTake.Media.FilePath + " " + (ev.ActiveTake.Offset + from - ev.Start) + " " + (to - from));
                    }
            File.WriteAllText(args.OutputFile, text.ToString());
            // A project made to be rendered does not take the place of the open one.
            if (args.Project != null) Project.Last = Project;
            return RenderEnded(args, RenderStatus.Complete);
        }
    }

    public partial class RenderTemplate
    {
        public System.Guid TemplateGuid { get; set; }
    }
}
