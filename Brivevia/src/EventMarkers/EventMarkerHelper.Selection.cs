using System.Collections.Generic;
using ScriptPortal.Vegas;
using VegasHost;

namespace EventMarkers
{
    static partial class EventMarkerHelper
    {
        /// <summary>
        /// The project's events of type T in track order: only the selected ones when selectedOnly
        /// is true, every one otherwise.
        /// </summary>
        internal static IList<T> GetSelectedEvents<T>(bool selectedOnly) where T : TrackEvent
        {
            List<T> events = new List<T>();
            foreach (Track track in VegasState.Project.Tracks)
                nox(track, !selectedOnly, delegate(abi.EventInfo e)
                {
                    T trackEvent = e.nmi as T;
                    if (trackEvent != null)
                        events.Add(trackEvent);
                });
            return events;
        }

        /// <summary>
        /// The first selected event in track order, or null when none is selected.
        /// </summary>
        internal static TrackEvent nqe()
        {
            IList<TrackEvent> selected = GetSelectedEvents<TrackEvent>(true);
            return selected.Count > 0 ? selected[0] : null;
        }
    }
}
