// Stand-in for the host API (ScriptPortal.Vegas): a group of tracks with its own mute and solo.
using System.Collections.Generic;

namespace ScriptPortal.Vegas
{
    public partial class TrackGroup : List<Track>
    {
        public bool Mute { get; set; }
        public bool Solo { get; set; }
    }

    public partial class Project
    {
        public List<TrackGroup> TrackGroups { get; private set; } = new List<TrackGroup>();
    }
}
