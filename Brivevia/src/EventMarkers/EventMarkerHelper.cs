/*
 * Collects, orders and filters Vegas track events and the markers that fall inside them.
 * GetUnattachedMarkers uses a caller-owned HashSet so that each marker is handed to only one
 * event. The comparer classes order events by start, length, media timecode-in, name, file name,
 * date or label. When both events share one media they fall back to take offset, and they return 0
 * for null or uncomparable pairs. The collector and finder classes wrap callbacks for
 * EventMarkerHelper.nox: collectors append each accepted event to a list the caller must assign
 * first, and finders keep the first match and cancel the walk.
 */
using ScriptPortal.Vegas;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using VegasAPI;

namespace EventMarkers
{
    static partial class EventMarkerHelper
    {
        private static readonly Guid HelperId = new Guid(443508197, 12220, 17283, 129, 246, 59, 166, 92, 100, 128, 55);
        /// <summary>
        /// A fixed span of 100 milliseconds, held as a Timecode so it can be compared directly with
        /// other timecodes.
        /// </summary>
        private static readonly Timecode Tolerance = Timecode.FromMilliseconds(100.0);

        /// <summary>
        /// Returns only markers inside the event's span that are not yet in attachedList, and adds
        /// them to it, so a marker shared by several events goes to the first event asked.
        /// </summary>
        internal static List<Marker> GetUnattachedMarkers(VegasAPI.MarkerKind markerKind, TrackEvent trackEvent, HashSet<Marker> attachedList)
        {
            // The event's own Start and End bound the query, with true as the fourth argument; the
            // result is a non-generic IList, so the loop below casts each item to Marker.
            IList markers = MarkerImport.MarkerParser.nsq(markerKind, trackEvent.Start, trackEvent.End, true);
            List<Marker> result = new List<Marker>();
            foreach (Marker marker in markers)
            {
                // The set is checked and filled in one pass. For example, if event 1 spans markers
                // A and B and event 2 spans B and C, calling event 1 first returns A and B, then
                // event 2 returns only C.
                if (!attachedList.Contains(marker))
                {
                    attachedList.Add(marker);
                    result.Add(marker);
                }
            }
            return result;
        }

        /// <summary>
        /// Records an event together with the values it had when the snapshot was made.
        /// </summary>
        private class TrackEventSnapshot
        {
            private TrackEvent trackEvent;
            private long startNanos;
            private long endNanos;
            private int mediaPathHash;

            public TrackEventSnapshot(TrackEvent e)
            {
                this.trackEvent = e;
                // Start and End are stored as long nanosecond values, so later moves or trims of
                // the event do not change these fields.
                this.startNanos = e.Start.Nanos;
                this.endNanos = e.End.Nanos;
                // An event without an active take gets hash 0, so such events cannot be told apart
                // by media path.
                this.mediaPathHash = (e.ActiveTake != null ? e.ActiveTake.MediaPath.GetHashCode() : 0);
            }
        }

        /// <summary>
        /// One shared Instance supplies methods that match Comparison&lt;TrackEvent&gt;, and the
        /// static Comparison fields can hold delegates built from them. Every method returns 0 when
        /// either event is null.
        /// </summary>
        [Serializable]
        private sealed class EventSortComparers
        {
            public static readonly EventMarkerHelper.EventSortComparers Instance = new EventMarkerHelper.EventSortComparers();

            public static Comparison<TrackEvent> StartComparison;

            public static Comparison<TrackEvent> LengthComparison;

            public static Comparison<TrackEvent> TimecodeInComparison;

            public static Comparison<TrackEvent> MediaNameComparison;

            public static Comparison<TrackEvent> FileNameComparison;

            public EventSortComparers()
            {
            }

            /// <summary>
            /// A null on either side compares as equal, so nulls stay where the sort leaves them
            /// rather than throwing.
            /// </summary>
            internal int CompareStart(TrackEvent e, TrackEvent m)
            {
                if (e == null || m == null)
                {
                    return 0;
                }
                // Timecode.CompareTo orders events by timeline start, earliest first.
                return e.Start.CompareTo(m.Start);
            }

            internal int CompareLength(TrackEvent e, TrackEvent m)
            {
                if (e == null || m == null)
                {
                    return 0;
                }
                // Ordering is by event length on the timeline, not by the length of the source
                // media.
                return e.Length.CompareTo(m.Length);
            }

            internal int CompareTimecodeIn(TrackEvent e, TrackEvent m)
            {
                if (e == null || m == null)
                {
                    return 0;
                }
                // EventMarkerHelper.noy supplies the media for each event; if either is null the
                // pair compares as equal.
                Media media = EventMarkerHelper.noy(e);
                Media media1 = EventMarkerHelper.noy(m);
                if (media == null || media1 == null)
                {
                    return 0;
                }
                // Two takes of the same media are ordered by their offset into it, because the
                // media timecode-in would be identical for both.
                if (object.Equals(media, media1))
                {
                    return e.ActiveTake.Offset.CompareTo(m.ActiveTake.Offset);
                }
                // Events from different media are ordered by the media's TimecodeIn, so a clip
                // whose source starts earlier sorts first.
                return media.TimecodeIn.CompareTo(media1.TimecodeIn);
            }

            internal int CompareMediaName(TrackEvent e, TrackEvent m)
            {
                if (e == null || m == null)
                {
                    return 0;
                }
                // EventMarkerHelper.nph supplies the name that is compared for each event.
                string str = EventMarkerHelper.nph(e);
                string str1 = EventMarkerHelper.nph(m);
                // The name comparison runs only when both names pass the qqb check; otherwise, or
                // on equal names, same-media events fall back to take offset.
                if (!ado.StringHelper.IsNullOrWhiteSpace(str) && !ado.StringHelper.IsNullOrWhiteSpace(str1))
                {
                    // The comparison is culture-sensitive and case-sensitive, so the order follows
                    // the current thread culture's rules.
                    int num = string.Compare(str, str1, StringComparison.CurrentCulture);
                    if (num != 0)
                    {
                        return num;
                    }
                }
                Media media = EventMarkerHelper.noy(e);
                Media media1 = EventMarkerHelper.noy(m);
                // The media must be non-null and equal before take offsets are compared.
                if (media != null && media1 != null && object.Equals(media, media1))
                {
                    return e.ActiveTake.Offset.CompareTo(m.ActiveTake.Offset);
                }
                // Events from different media with names that cannot be compared are treated as
                // equal.
                return 0;
            }

            internal int CompareFileName(TrackEvent e, TrackEvent m)
            {
                if (e == null || m == null)
                {
                    return 0;
                }
                Media media = EventMarkerHelper.noy(e);
                Media media1 = EventMarkerHelper.noy(m);
                // If either event has no media the pair is left equal, whatever the file names
                // are.
                if (media != null && media1 != null)
                {
                    if (object.Equals(media, media1))
                    {
                        return e.ActiveTake.Offset.CompareTo(m.ActiveTake.Offset);
                    }
                    // Compares file names without extension and ignoring case, so "Clip.MP4" and
                    // "clip.mov" rank the same.
                    if (media.FilePath != null && media1.FilePath != null)
                    {
                        string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(media.FilePath);
                        string str = Path.GetFileNameWithoutExtension(media1.FilePath);
                        // For example, "A.mp4" against "b.mov" compares "A" with "b" and returns a
                        // negative value, so A sorts first.
                        return string.Compare(fileNameWithoutExtension, str, StringComparison.CurrentCultureIgnoreCase);
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Gathers every event that EventMarkerHelper.nox offers, cast to T. IncludeAll is passed
        /// on unchanged, and Results must be assigned before CollectAll runs, since AddEvent adds
        /// to it directly.
        /// </summary>
        private sealed class EventCollector<T>
            where T : TrackEvent
        {
            public bool IncludeAll;

            public List<T> Results;

            public tj.ActionCallback Callback;

            public EventCollector()
            {
            }

            internal void CollectAll(aay.SelectingEventArgs e)
            {
                // The callback is created on first use and cached, so repeated walks reuse one
                // delegate.
                EventMarkerHelper.nox(e.nmj, this.IncludeAll, this.Callback ?? (this.Callback = new tj.ActionCallback(this.AddEvent)));
            }

            internal void AddEvent(abi.EventInfo e)
            {
                // The cast throws InvalidCastException if nox offers an event that is not a T.
                this.Results.Add((T)e.nmi);
            }
        }

        /// <summary>
        /// Non-generic collector that stores each offered event as a plain TrackEvent; Events must
        /// be set before use.
        /// </summary>
        private sealed class TrackEventCollector
        {
            public List<TrackEvent> Events;

            public TrackEventCollector()
            {
            }

            internal void CollectTrackEvent(abi.EventInfo e)
            {
                this.Events.Add(e.nmi);
            }
        }

        private sealed class VideoEventCollector
        {
            public List<VideoEvent> VideoEvents;

            public VideoEventCollector()
            {
            }

            internal void CollectVideoEvent(abi.EventInfo e)
            {
                // Each offered event is cast to VideoEvent, so a non-video event would throw here.
                this.VideoEvents.Add((VideoEvent)e.nmi);
            }
        }

        private sealed class AudioEventCollector
        {
            public List<AudioEvent> AudioEvents;

            public AudioEventCollector()
            {
            }

            internal void CollectAudioEvent(abi.EventInfo e)
            {
                // Each offered event is cast to AudioEvent, so a non-audio event would throw here.
                this.AudioEvents.Add((AudioEvent)e.nmi);
            }
        }

        /// <summary>
        /// Finds the first event offered by the walk. Found stays default(T), which is null, when
        /// nothing is offered.
        /// </summary>
        private sealed class EventFinder<T>
            where T : TrackEvent
        {
            public T Found;

            public EventFinder()
            {
            }

            internal void FindFirst(aay.SelectingEventArgs e)
            {
                // A new callback object is built per call so that it carries this walk's
                // SelectingEventArgs, which it needs in order to cancel.
                EventMarkerHelper.EventFinderCallback<T> callback = new EventMarkerHelper.EventFinderCallback<T>();
                callback.Owner = this;
                callback.Args = e;
                // Passes true for the include flag, so every event is offered until the first one
                // cancels the walk.
                EventMarkerHelper.nox(callback.Args.nmj, true, new tj.ActionCallback(callback.CaptureFirst));
            }
        }

        private sealed class EventFinderCallback<T>
            where T : TrackEvent
        {
            public aay.SelectingEventArgs Args;

            public EventMarkerHelper.EventFinder<T> Owner;

            public EventFinderCallback()
            {
            }

            internal void CaptureFirst(abi.EventInfo e)
            {
                // The cast to T happens before cancelling; if it throws, the walk is not stopped.
                this.Owner.Found = (T)e.nmi;
                // Setting Cancel on both the event info and the selecting args stops the inner and
                // outer walks after the first hit.
                this.Args.Cancel = (e.Cancel = true);
            }
        }

        /// <summary>
        /// Works like EventCollector but keeps only events for which
        /// TimelineScanning.TimelineHelpers.omb returns true for Time and Inclusive.
        /// </summary>
        private sealed class TimeFilteredEventCollector<T>
            where T : TrackEvent
        {
            public bool IncludeAll;

            public Timecode Time;

            public bool Inclusive;

            public List<T> Results;

            public tj.ActionCallback Callback;

            public TimeFilteredEventCollector()
            {
            }

            internal void CollectInRange(aay.SelectingEventArgs e)
            {
                EventMarkerHelper.nox(e.nmj, this.IncludeAll, this.Callback ?? (this.Callback = new tj.ActionCallback(this.AddIfInRange)));
            }

            internal void AddIfInRange(abi.EventInfo e)
            {
                // The time test runs for each offered event; events that fail it are dropped
                // without stopping the walk.
                if (TimelineScanning.TimelineHelpers.omb(this.Time, e.nmi, this.Inclusive))
                {
                    this.Results.Add((T)e.nmi);
                }
            }
        }

        /// <summary>
        /// Finds the first selected event that passes the time test; Found stays default(T) when
        /// none does.
        /// </summary>
        private sealed class SelectedEventFinder<T>
            where T : TrackEvent
        {
            public Timecode Time;

            public bool Inclusive;

            public T Found;

            public SelectedEventFinder()
            {
            }

            internal void FindFirstInRange(aay.SelectingEventArgs e)
            {
                EventMarkerHelper.SelectedEventFinderCallback<T> callback = new EventMarkerHelper.SelectedEventFinderCallback<T>();
                callback.Owner = this;
                callback.Args = e;
                // The include flag is always true here, so the selection and time filters in the
                // callback decide which event is kept.
                EventMarkerHelper.nox(callback.Args.nmj, true, new tj.ActionCallback(callback.CaptureSelectedInRange));
            }
        }

        private sealed class SelectedEventFinderCallback<T>
            where T : TrackEvent
        {
            public aay.SelectingEventArgs Args;

            public EventMarkerHelper.SelectedEventFinder<T> Owner;

            public SelectedEventFinderCallback()
            {
            }

            internal void CaptureSelectedInRange(abi.EventInfo e)
            {
                // Only a selected event that also passes the time test with the owner's Inclusive
                // flag is captured; others let the walk go on.
                if (e.nmi.Selected && TimelineScanning.TimelineHelpers.omb(this.Owner.Time, e.nmi, this.Owner.Inclusive))
                {
                    this.Owner.Found = (T)e.nmi;
                    this.Args.Cancel = (e.Cancel = true);
                }
            }
        }

        /// <summary>
        /// Compares events using media dates and labels that the caller stores in MediaDates and
        /// MediaLabels beforehand; media missing from these dictionaries leave a pair equal.
        /// </summary>
        private sealed class MediaEventComparer
        {
            public Dictionary<Media, DateTime> MediaDates;

            public Dictionary<Media, Tuples.NamedPair<string, int>> MediaLabels;

            public MediaEventComparer()
            {
            }

            internal int CompareByMediaDate(TrackEvent e, TrackEvent m)
            {
                if (e != null && m != null)
                {
                    Media media = EventMarkerHelper.noy(e);
                    Media media1 = EventMarkerHelper.noy(m);
                    if (media != null && media1 != null)
                    {
                        if (object.Equals(media, media1))
                        {
                            return e.ActiveTake.Offset.CompareTo(m.ActiveTake.Offset);
                        }
                        DateTime dateTime;
                        DateTime dateTime1;
                        // A missing date or DateTime.MinValue on either side leaves the pair
                        // equal, so undated media keep their relative order as far as the sort
                        // allows.
                        if (this.MediaDates.TryGetValue(media, out dateTime) && dateTime != DateTime.MinValue && this.MediaDates.TryGetValue(media1, out dateTime1) && dateTime1 != DateTime.MinValue)
                        {
                            // DateTime.Compare puts the older media first; for example, a clip
                            // dated on day 1 sorts before one dated on day 3.
                            return DateTime.Compare(dateTime, dateTime1);
                        }
                    }
                }
                return 0;
            }

            /// <summary>
            /// Follows the same steps and data as CompareByMediaDate, returning the same result for
            /// every pair.
            /// </summary>
            internal int CompareByMediaDateOrder(TrackEvent e, TrackEvent m)
            {
                if (e != null && m != null)
                {
                    Media media = EventMarkerHelper.noy(e);
                    Media media1 = EventMarkerHelper.noy(m);
                    if (media != null && media1 != null)
                    {
                        if (object.Equals(media, media1))
                        {
                            return e.ActiveTake.Offset.CompareTo(m.ActiveTake.Offset);
                        }
                        DateTime dateTime;
                        DateTime dateTime1;
                        if (this.MediaDates.TryGetValue(media, out dateTime) && dateTime != DateTime.MinValue && this.MediaDates.TryGetValue(media1, out dateTime1) && dateTime1 != DateTime.MinValue)
                        {
                            return DateTime.Compare(dateTime, dateTime1);
                        }
                    }
                }
                return 0;
            }

            internal int CompareByMediaName(TrackEvent e, TrackEvent m)
            {
                if (e != null && m != null)
                {
                    Media media = EventMarkerHelper.noy(e);
                    Media media1 = EventMarkerHelper.noy(m);
                    if (media != null && media1 != null)
                    {
                        if (object.Equals(media, media1))
                        {
                            return e.ActiveTake.Offset.CompareTo(m.ActiveTake.Offset);
                        }
                        Tuples.NamedPair<string, int> firstLabel;
                        Tuples.NamedPair<string, int> secondLabel;
                        // Both media must have an entry in MediaLabels; if either is missing, the
                        // method ends with 0.
                        if (this.MediaLabels.TryGetValue(media, out firstLabel) && this.MediaLabels.TryGetValue(media1, out secondLabel))
                        {
                            // Strings are compared only when at least one label passes the qqa
                            // check; equal or skipped strings fall back to the integer part of the
                            // label pair.
                            if (!ado.StringHelper.IsNullOrEmpty(firstLabel.First) || !ado.StringHelper.IsNullOrEmpty(secondLabel.First))
                            {
                                // Case is ignored, so "shot" and "Shot" tie and the integer part
                                // then decides.
                                int num = string.Compare(firstLabel.First, secondLabel.First, StringComparison.CurrentCultureIgnoreCase);
                                if (num != 0)
                                {
                                    return num;
                                }
                            }
                            // Two media whose string parts tie, for example "Shot" with 2 and
                            // "Shot" with 5, are ordered by that number, giving 2 before 5.
                            return firstLabel.Second.CompareTo(secondLabel.Second);
                        }
                    }
                }
                return 0;
            }
        }
    }
}
