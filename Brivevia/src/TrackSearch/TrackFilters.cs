using System.Collections.Generic;
using App.Audio.Filters;
using ScriptPortal.Vegas;
using VegasHost;

namespace TrackSearch
{
    /// <summary>
    /// Finds the project's tracks by kind.
    /// </summary>
    internal static class TrackFilters
    {
        /// <summary>
        /// The project's video tracks, audio tracks or all of them, in project order; only the
        /// selected ones when selectedOnly is set.
        /// </summary>
        internal static IList<Track> GetTracks(AudioFilter filter, bool selectedOnly)
        {
            List<Track> tracks = new List<Track>();
            foreach (Track track in VegasState.Project.Tracks)
            {
                if (selectedOnly && !track.Selected) continue;
                if (filter == AudioFilter.Video && !track.IsVideo()) continue;
                if (filter == AudioFilter.Audio && track.IsVideo()) continue;
                tracks.Add(track);
            }
            return tracks;
        }

        /// <summary>
        /// Offers each track GetTracks finds, in project order.
        /// </summary>
        internal static void ForEachTrack(AudioFilter filter, bool selectedOnly, System.Action<TrackInfo> callback)
        {
            foreach (Track track in GetTracks(filter, selectedOnly))
                callback(new TrackInfo(track));
        }

        /// <summary>
        /// The project's track group that holds the track, or null.
        /// </summary>
        internal static TrackGroup FindGroupOf(Track track)
        {
            foreach (TrackGroup group in VegasState.Project.TrackGroups)
                if (group.Contains(track)) return group;
            return null;
        }
    }
}
