// Stand-in for the host API (ScriptPortal.Vegas): whether a marker is still in the project, and a
// command marker's comment, and an audio stream's sample rate.
namespace ScriptPortal.Vegas
{
    public partial class Marker
    {
        /// <summary>A marker is valid while the project last made holds it in one of its lists.</summary>
        public bool IsValid()
        {
            Project project = Project.Last;
            return project != null && (project.Markers.Contains(this) || project.Regions.Contains(this as Region)
                || project.CommandMarkers.Contains(this as CommandMarker) || project.CDIndices.Contains(this as CDMarker)
                || project.CDTracks.Contains(this as CDTrack));
        }
    }

    public partial class CommandMarker
    {
        public string Comment { get; set; }
    }

    public partial class Project
    {
        internal static Project Last;
    }

    public partial class AudioStream
    {
        public double SampleRate { get; set; } = 48000;
    }
}
