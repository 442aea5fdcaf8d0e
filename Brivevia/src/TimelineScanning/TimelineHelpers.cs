/*
 * Gathers timeline items from a set of tracks into typed scan lists, taking its start time from
 * the first range of a timecode list. The constructor does all the work. For each valid track it
 * collects events, envelopes and effects, and for video tracks it adds track-motion keyframes. It
 * can also add every kind of project marker, plus bus-track envelopes and effects. Dispose empties
 * each list and drops the references afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ScriptPortal.Vegas;
using App.Rendering.Switches;
using VegasHost;

namespace TimelineScanning
{
	internal static partial class TimelineHelpers
	{
		private static bool isBusy;

		private partial class TimelineCollector : IDisposable
		{
			private ScanItemList<TrackEvent> trackEvents;

			private ScanItemList<EnvelopePoint> envelopePoints;

			private ScanItemList<BaseTrackMotionKeyframe> motionKeyframes;

			private ScanItemList<Keyframe> keyframes;

			private ScanItemList<Marker> markers;

			private readonly SwitchState switchState;

			private RangeCollections.TimecodeList<Timecode> timecodes;

			private readonly Timecode startTime;

			public TimelineCollector(RangeCollections.TimecodeList<Timecode> timecodes, SwitchState switchState, bool includeMarkers, bool includeBusTracks, ICollection<Track> tracks)
			{
				this.timecodes = timecodes;

				this.switchState = switchState;

				// Requires timecodes to hold at least one range; an empty list throws here.
				startTime = timecodes[0].Start;

				trackEvents = new ScanItemList<TrackEvent>();

				envelopePoints = new ScanItemList<EnvelopePoint>();

				motionKeyframes = new ScanItemList<BaseTrackMotionKeyframe>();

				keyframes = new ScanItemList<Keyframe>();

				markers = new ScanItemList<Marker>();


				// When the caller passes as many tracks as the project has, visited stays null;
				// otherwise a dictionary is handed to CollectEvents for every track and cleared
				// once the loop ends.
				Dictionary<TrackEvent, object> visited = tracks.Count == VegasState.Project.Tracks.Count ? null : new Dictionary<TrackEvent, object>();

				foreach (Track track in tracks)
				{
					if (!track.IsValid())
						continue;

					CollectEvents(track.Events, visited);

					CollectEnvelopes(track.Envelopes);

					CollectEffects(track.Effects);

					if (track.IsVideo())
					{
						VideoTrack videoTrack = (VideoTrack)track;

						CollectKeyframes(videoTrack.TrackMotion.MotionKeyframes);
						CollectKeyframes(videoTrack.TrackMotion.GlowKeyframes);
						CollectKeyframes(videoTrack.TrackMotion.ShadowKeyframes);

						// A compositing parent also carries parent track motion, so its motion,
						// glow and shadow keyframes are collected as well.
						if (videoTrack.IsCompositingParent)
						{
							CollectKeyframes(videoTrack.ParentTrackMotion.MotionKeyframes);
							CollectKeyframes(videoTrack.ParentTrackMotion.GlowKeyframes);
							CollectKeyframes(videoTrack.ParentTrackMotion.ShadowKeyframes);
						}
					}
				}

				if (visited != null)
					visited.Clear();


				if (includeMarkers)
				{
					CollectMarkers(VegasState.Project.Markers, false);
					CollectMarkers(VegasState.Project.Regions, true);
					CollectMarkers(VegasState.Project.CommandMarkers, false);
					CollectMarkers(VegasState.Project.CDIndices, false);
					CollectMarkers(VegasState.Project.CDTracks, true);
				}

				// Only envelopes and effects are taken from bus tracks, and invalid bus tracks are
				// skipped.
				if (includeBusTracks)
				{
					foreach (BusTrack busTrack in VegasState.Project.BusTracks)
					{
						if (!busTrack.IsValid())
							continue;

						CollectEnvelopes(busTrack.Envelopes);

						CollectEffects(busTrack.Effects);
					}
				}
			}

			/// <summary>
			/// Releases the references held by the lists so the collected project objects are not
			/// kept alive by the collector.
			/// </summary>
			public void Dispose()
			{
				timecodes = null;

				trackEvents.Clear();
				trackEvents = null;

				envelopePoints.Clear();
				envelopePoints = null;

				motionKeyframes.Clear();
				motionKeyframes = null;

				keyframes.Clear();
				keyframes = null;

				markers.Clear();
				markers = null;
			}

			/// <summary>
			/// One collected entry: the object itself, an associated untyped list, and the start
			/// and end timecodes it spans.
			/// </summary>
			internal class ScanItem<T>
			{
				public T Value;

				public IList Items;

				public Timecode ItemStart;

				public Timecode ItemEnd;
			}

			internal class ScanItemList<T> : List<ScanItem<T>>
			{
			}

			internal class EnvelopeData
			{
				public EnvelopePoints Points;

				public Timecode Time;

				public double Amount;

				public CurveType Curve;
			}
		}
	}
}
