// Stand-in for the host API (ScriptPortal.Vegas): how many events of the project last made use a
// media (through any of their takes).
namespace ScriptPortal.Vegas
{
    public partial class Media
    {
        public int UseCount
        {
            get
            {
                int count = 0;
                if (Project.Last == null) return count;
                foreach (Track track in Project.Last.Tracks)
                    foreach (TrackEvent ev in track.Events)
                        if (ev.Takes.Exists(delegate(Take t) { return t.Media == this; })) count++;
                return count;
            }
        }
    }
}
