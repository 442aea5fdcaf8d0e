using ScriptPortal.Vegas;

namespace EventMarkers
{
    static partial class EventMarkerHelper
    {
        /// <summary>
        /// The media of the event's active take, or null when it has none.
        /// </summary>
        internal static Media GetMedia(TrackEvent trackEvent)
        {
            return trackEvent.ActiveTake != null ? trackEvent.ActiveTake.Media : null;
        }
    }
}
