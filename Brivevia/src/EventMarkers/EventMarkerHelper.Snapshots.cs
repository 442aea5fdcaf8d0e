using ScriptPortal.Vegas;

namespace EventMarkers
{
    static partial class EventMarkerHelper
    {
        /// <summary>
        /// Orders events by the index of their track, then by start.
        /// </summary>
        internal static int CompareTrackEvents(TrackEvent x, TrackEvent y)
        {
            int result = x.Track.Index.CompareTo(y.Track.Index);
            return result != 0 ? result : x.Start.CompareTo(y.Start);
        }
    }
}
