// Stand-in for the host API (ScriptPortal.Vegas): the length of a media file; in the project file
// the Length (ms) of its <Media> element, zero when not given.
namespace ScriptPortal.Vegas
{
    public partial class Media
    {
        public Timecode Length { get; set; } = new Timecode();
    }
}
