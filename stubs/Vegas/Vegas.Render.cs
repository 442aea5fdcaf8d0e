// Stand-in for the host API (ScriptPortal.Vegas): rendering. The stand-in writes the output file
// with the range and template it was given and reports Complete.
using System.IO;

namespace ScriptPortal.Vegas
{
    public partial class Vegas
    {
        public RenderStatus Render(string outputFile, RenderTemplate template, Timecode start, Timecode length)
        {
            RenderStarting();
            if (string.IsNullOrEmpty(outputFile))
                return RenderEnded(new RenderArgs { OutputFile = outputFile }, RenderStatus.Failed);
            string folder = Path.GetDirectoryName(Path.GetFullPath(outputFile));
            Directory.CreateDirectory(folder);
            File.WriteAllText(outputFile, string.Format("{0}\n{1}\n{2}\n", template == null ? string.Empty : template.Name, start, length));
            return RenderEnded(new RenderArgs { OutputFile = outputFile, RenderTemplate = template, Start = start, Length = length }, RenderStatus.Complete);
        }
    }
}
