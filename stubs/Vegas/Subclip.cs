// Stand-in for the host API (ScriptPortal.Vegas): a subclip, a part of its parent media from Start.
namespace ScriptPortal.Vegas
{
    public partial class Subclip : Media
    {
        public Subclip(Media parent, Timecode start) : base(parent.FilePath)
        {
            ParentMedia = parent;
            Start = start;
        }

        public Media ParentMedia { get; private set; }
        public Timecode Start { get; private set; }
    }
}
