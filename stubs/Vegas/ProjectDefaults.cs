// Stand-in for the host API (ScriptPortal.Vegas): the project's video, audio and summary settings
// that project defaults take a snapshot of, kept in memory. Called members only.
namespace ScriptPortal.Vegas
{
    public enum VideoPixelFormat { Int8Bit, Float32Bit }

    public partial class ProjectVideoProperties
    {
        public VideoPixelFormat PixelFormat { get; set; }
        public VideoRenderQuality RenderQuality { get; set; } = VideoRenderQuality.Good;
    }

    public partial class AudioProperties
    {
        public double SampleRate { get; set; } = 48000;
    }

    public partial class ProjectAudioProperties : AudioProperties
    {
        public AudioResampleQuality ResampleQuality { get; set; }
    }

    public partial class Project
    {
        private ProjectAudioProperties audio;

        public ProjectAudioProperties Audio { get { return audio ?? (audio = new ProjectAudioProperties()); } }
    }

    public partial class SummaryProperties
    {
        public string Title { get; set; }
        public string Artist { get; set; }
        public string Engineer { get; set; }
        public string Copyright { get; set; }

        internal void Read(System.Xml.XmlElement e)
        {
            Title = e.GetAttribute("Title");
            Artist = e.GetAttribute("Artist");
            Engineer = e.GetAttribute("Engineer");
            Copyright = e.GetAttribute("Copyright");
            Comments = e.GetAttribute("Comments");
        }
    }
}
