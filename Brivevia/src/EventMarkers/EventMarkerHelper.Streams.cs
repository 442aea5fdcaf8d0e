using ScriptPortal.Vegas;

namespace EventMarkers
{
    static partial class EventMarkerHelper
    {
        /// <summary>
        /// The video stream of the event's active take, or null when it has none.
        /// </summary>
        internal static VideoStream GetVideoStream(VideoEvent videoEvent)
        {
            Take take = videoEvent.ActiveTake;
            return take != null ? take.MediaStream as VideoStream : null;
        }
    }
}
