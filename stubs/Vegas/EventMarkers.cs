// Stand-in for the host API (ScriptPortal.Vegas): the take and media members that event sorting
// reads. Called members only.
namespace ScriptPortal.Vegas
{
    public partial class Take
    {
        public string MediaPath { get { return Media.FilePath; } }
    }

    public partial class Media
    {
        /// <summary>The timecode of the media's first frame; zero unless set.</summary>
        public Timecode TimecodeIn { get; set; } = new Timecode();
    }
}
