// Stand-in for the host API (ScriptPortal.Vegas): replacing a media by another in every take of
// the project last made that uses it.
namespace ScriptPortal.Vegas
{
    public partial class Media
    {
        public void ReplaceWith(Media other)
        {
            if (Project.Last == null) return;
            foreach (Track track in Project.Last.Tracks)
                foreach (TrackEvent ev in track.Events)
                    foreach (Take take in ev.Takes)
                        if (take.Media == this) take.MediaStream = other.GetStream(take.MediaStream.MediaType);
        }
    }
}
