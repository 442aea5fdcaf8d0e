// Stand-in for the host API (ScriptPortal.Vegas): the track an event sits on, mute and solo of
// tracks and events, track groups, and subclips. Called members only.
using System;
using System.Collections.Generic;

namespace ScriptPortal.Vegas
{
    public abstract partial class Track
    {
        /// <summary>Every track made, so an event can find the track whose list holds it.</summary>
        internal static readonly List<WeakReference> AllTracks = new List<WeakReference>();

        public bool Solo { get; set; }
    }

    public abstract partial class TrackEvent
    {
        public bool Mute { get; set; }

        /// <summary>The track whose event list holds this event, or null.</summary>
        public Track Track
        {
            get
            {
                lock (Track.AllTracks)
                {
                    Track.AllTracks.RemoveAll(delegate(WeakReference r) { return !r.IsAlive; });
                    foreach (WeakReference reference in Track.AllTracks)
                    {
                        Track track = reference.Target as Track;
                        if (track != null && track.Events.Contains(this)) return track;
                    }
                }
                return null;
            }
        }
    }

    public partial class Media
    {
        public bool IsSubclip() { return this is Subclip; }
    }
}
