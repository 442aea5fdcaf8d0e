// Stand-in for the host API (ScriptPortal.Vegas): an event's fade-in and fade-out (length, curves,
// transition; a saved project lists them), an audio event's channel remapping, a video event's
// resample mode, whether the project is untitled, the host's multichannel mapping dialog (a plain
// OK/Cancel window), and a media file's comment and tape name.
using System.Drawing;
using System.Windows.Forms;

namespace ScriptPortal.Vegas
{
    public partial class Fade
    {
        public Timecode Length { get; set; } = new Timecode();
        public CurveType Curve { get; set; } = CurveType.Smooth;
        public CurveType ReciprocalCurve { get; set; } = CurveType.Smooth;
        public Effect Transition { get; set; }

        /// <summary>Writes a fade with a length or transition into the saved project:
        /// &lt;FadeIn Length="" Transition="" Preset=""/&gt; (and FadeOut).</summary>
        internal static void Write(TrackEvent trackEvent, System.Xml.XmlElement element)
        {
            foreach (Fade fade in new[] { trackEvent.FadeIn, trackEvent.FadeOut })
            {
                if (fade.Length.Nanos == 0 && fade.Transition == null) continue;
                System.Xml.XmlElement e = element.OwnerDocument.CreateElement(fade == trackEvent.FadeIn ? "FadeIn" : "FadeOut");
                e.SetAttribute("Length", fade.Length.ToMilliseconds().ToString(System.Globalization.CultureInfo.InvariantCulture));
                if (fade.Transition != null) { e.SetAttribute("Transition", fade.Transition.PlugIn.Name); e.SetAttribute("Preset", fade.Transition.Preset ?? ""); }
                element.AppendChild(e);
            }
        }
    }

    public abstract partial class TrackEvent
    {
        public Fade FadeIn { get; } = new Fade();
        public Fade FadeOut { get; } = new Fade();
    }

    public partial class AudioEvent
    {
        public ChannelRemapping Channels { get; set; }
    }

    public partial class VideoEvent
    {
        public VideoResampleMode ResampleMode { get; set; }
    }

    public partial class Media
    {
        public string Comment { get; set; }
        public string TapeName { get; set; }
    }

    public partial class Project
    {
        public bool IsUntitled { get { return string.IsNullOrEmpty(FilePath); } }

        public DialogResult ShowMultichannelMappingDialog(IWin32Window owner)
        {
            using (Form form = new Form { Text = "Multichannel Mapping", ClientSize = new Size(240, 60) })
            {
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(70, 20) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(155, 20) };
                form.Controls.AddRange(new Control[] { ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog(owner);
            }
        }
    }
}
