using ScriptPortal.Vegas;

namespace EventMarkers
{
    static partial class EventMarkerHelper
    {
        /// <summary>
        /// The media of the event's active take, or null when the event has no active take.
        /// </summary>
        internal static Media noy(TrackEvent trackEvent)
        {
            return (trackEvent.ActiveTake != null ? trackEvent.ActiveTake.Media : null);
        }

        /// <summary>
        /// The name of the event's active take, or null when the event has no active take.
        /// </summary>
        internal static string nph(TrackEvent trackEvent)
        {
            return (trackEvent.ActiveTake != null ? trackEvent.ActiveTake.Name : null);
        }

        /// <summary>
        /// Offers the track's events in order, every event when includeAll is true and only the
        /// selected ones otherwise, until a callback sets Cancel.
        /// </summary>
        internal static void nox(Track track, bool includeAll, tj.ActionCallback callback)
        {
            foreach (TrackEvent trackEvent in track.Events)
            {
                if (includeAll || trackEvent.Selected)
                {
                    abi.EventInfo info = new abi.EventInfo(trackEvent);
                    callback(info);
                    if (info.Cancel)
                    {
                        return;
                    }
                }
            }
        }
    }
}
