/*
 * Audit check over timeline items: bus-track effects, repeated markers, repeated regions and track
 * events that use the same media. Nested helpers carry state into List predicates and event
 * callbacks. PositionTracker and MarkerRangeChecker keep lists of the marker positions and region
 * spans seen so far. For each repeat they add a message to the owner's report, using the owner's
 * rule set and GetLocation. TrackEventKey defines when two track events count as the same use of
 * media, and MatchFilter turns that into a predicate against one target.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ScriptPortal.Vegas;
using App.Audio.Filters;
using abk;
using du;
using EventMarkers;
using Keyframes;
using MediaSupport;
using SymmetricTuples;
using TimecodeItems;

namespace TimelineSync {
	internal sealed partial class TimelineSyncPlugin : AuditCheck {
		private const long Threshold = 1000L;
		private AuditReport report;
		private AuditRuleSet rules;
		/// <summary>
		/// Events are wrapped in TrackEventKey so that List searches compare them by media rather
		/// than by reference.
		/// </summary>
		private List<TrackEventKey> events;
		private TimecodeKeyframe firstKeyframe;
		private TimecodeKeyframe secondKeyframe;
		private TimecodeKeyframe thirdKeyframe;
		private ObjectIDGenerator idGenerator;
		private PlugInNode plugInNode;
		private double frameRate;
		private double pixelAspectRatio;
		private double displayAspectRatio;
		private VideoFieldOrder fieldOrder;
		private bool isChecked;
		private Timecode startTime;
		private readonly Guid id = new Guid(0xE699CA2B, 0x2C91, 0x4DE5, 0x9B, 0x38, 0x6A, 0x60, 0xBD, 0x81, 0x8C, 0x1B);

		private void OnBusTrack(BusTrackEventArgs e) {
			// Checks effects on a bus track under the bus-track category, passing the track's
			// name.
			CheckEffects(e.BusTrack, e.BusTrack.Name, e.BusTrack.Effects, StringTable.BusTrackCategory());
		}

		private class TrackEventKey : IEquatable<TrackEventKey> {
			internal readonly TrackEvent Event;

			public TrackEventKey(TrackEvent e) {
				this.Event = e;
			}

			/// <summary>
			/// A null object or one that is not a TrackEventKey is never equal; the same reference
			/// always is.
			/// </summary>
			public override bool Equals(object obj) {
				if (obj == null) {
					return false;
				}
				if (this == obj) {
					return true;
				}
				TrackEventKey other = obj as TrackEventKey;
				return other != null && this.Equals(other);
			}

			public bool Equals(TrackEventKey other) {
				// Both events must share a media type and both must resolve to media; otherwise
				// the result is false.
				if (other != null && other.Event.MediaType == this.Event.MediaType) {
					Media otherMedia = EventMarkerHelper.GetMedia(other.Event);
					Media media = EventMarkerHelper.GetMedia(this.Event);
					if (otherMedia != null && media != null) {
						// The same MediaID is required. For images that is enough; for other media
						// the take offset and length must also match. For example, two events of
						// one clip with equal length but take offsets of 0 s and 2 s are
						// different, while two uses of one image are the same at any offset.
						return media.MediaID == otherMedia.MediaID
							&& (MediaHelper.GetMediaKind(media) == AudioFilter.Image
								|| (this.Event.ActiveTake.Offset == other.Event.ActiveTake.Offset && this.Event.Length == other.Event.Length));
					}
				}
				return false;
			}

			public override int GetHashCode() {
				return this.Event.GetHashCode();
			}
		}

		private sealed class MatchFilter {
			public TrackEventKey Target;

			internal bool Matches(TrackEventKey e) {
				// Predicate form of TrackEventKey equality against Target, used for List searches.
				return e.Equals(this.Target);
			}
		}

		private sealed class PositionTracker {
			public TimelineSyncPlugin Owner;
			public List<long> SeenPositions;

			internal void CheckDuplicatePosition(MarkerEventArgs e) {
				// Positions are compared exactly, in nanoseconds. Every position is recorded after
				// the check, so a second and a third marker at one spot are each reported.
				if (this.SeenPositions.Contains(e.Marker.Position.Nanos)) {
					AuditMessage message = new AuditMessage(this.Owner.rules.DuplicateMarkers, this.Owner.GetLocation(e.Marker), StringTable.DuplicateMarkerMessage(), e.Marker.Label);
					this.Owner.report.Add(message, new IAuditTarget[] { new TimecodeItem(e.Marker) });
				}
				this.SeenPositions.Add(e.Marker.Position.Nanos);
			}
		}

		private sealed class MarkerRangeChecker {
			public TimelineSyncPlugin Owner;
			public List<CurvePair<long>> Ranges;

			internal void CheckMarkerRange(RegionEventArgs e) {
				MarkerRangeMatcher matcher = new MarkerRangeMatcher();
				matcher.Args = e;
				// A region repeats only when both its start and its end, in nanoseconds, equal
				// those of an earlier region. For example, regions of 0–5 s and 0–6 s are
				// distinct.
				if (this.Ranges.Exists(new Predicate<CurvePair<long>>(matcher.MatchesRange))) {
					AuditMessage message = new AuditMessage(this.Owner.rules.DuplicateRegions, this.Owner.GetLocation(matcher.Args.Region), StringTable.DuplicateRegionMessage(), matcher.Args.Region.Label);
					this.Owner.report.Add(message, new IAuditTarget[] { new TimecodeItem(matcher.Args.Region) });
				}
				// Every region is recorded, whether or not it was reported.
				this.Ranges.Add(new CurvePair<long>(matcher.Args.Region.Position.Nanos, matcher.Args.Region.End.Nanos));
			}
		}

		private sealed class MarkerRangeMatcher {
			public RegionEventArgs Args;

			internal bool MatchesRange(CurvePair<long> e) {
				// Requires an exact match on both ends of the stored pair.
				return e.First == this.Args.Region.Position.Nanos && e.Second == this.Args.Region.End.Nanos;
			}
		}
	}
}
