using System.Collections;
using System.Collections.Generic;
using ScriptPortal.Vegas;
using VegasHost;

namespace TimelineScanning
{
	internal static partial class TimelineHelpers
	{
		internal static bool IsZero(Timecode time)
		{
			return time.Nanos == 0;
		}

		/// <summary>
		/// Whether a stretch of the timeline is selected.
		/// </summary>
		internal static bool HasSelection()
		{
			return !IsZero(VegasState.Vegas.Transport.SelectionLength);
		}

		internal static bool omo()
		{
			return HasSelection();
		}

		private partial class TimelineCollector
		{
			/// <summary>
			/// Adds the value when it ends at or after the start time; items is the list that
			/// holds it.
			/// </summary>
			private void Collect<T>(ScanItemList<T> list, T value, IList items, Timecode itemStart, Timecode itemEnd)
			{
				if (itemEnd >= startTime)
					list.Add(new ScanItem<T> { Value = value, Items = items, ItemStart = itemStart, ItemEnd = itemEnd });
			}

			/// <summary>
			/// With a visited map, an event already collected is skipped.
			/// </summary>
			private void CollectEvents(IList events, Dictionary<TrackEvent, object> visited)
			{
				foreach (TrackEvent trackEvent in events)
				{
					if (visited != null)
					{
						if (visited.ContainsKey(trackEvent))
							continue;
						visited.Add(trackEvent, null);
					}
					Collect(trackEvents, trackEvent, events, trackEvent.Start, trackEvent.End);
				}
			}

			private void CollectEnvelopes(Envelopes envelopes)
			{
				foreach (Envelope envelope in envelopes)
					foreach (EnvelopePoint point in envelope.Points)
						Collect(envelopePoints, point, envelope.Points, point.X, point.X);
			}

			private void CollectEffects(Effects effects)
			{
				foreach (Effect effect in effects)
					foreach (Keyframe keyframe in effect.Keyframes)
						Collect(keyframes, keyframe, effect.Keyframes, keyframe.Position, keyframe.Position);
			}

			private void CollectKeyframes(IList motion)
			{
				foreach (BaseTrackMotionKeyframe keyframe in motion)
					Collect(motionKeyframes, keyframe, motion, keyframe.Position, keyframe.Position);
			}

			/// <summary>
			/// A marker with length ends at its region's end; any other ends where it starts.
			/// </summary>
			private void CollectMarkers(IList list, bool hasLength)
			{
				foreach (Marker marker in list)
					Collect(markers, marker, list, marker.Position, hasLength ? ((Region)marker).End : marker.Position);
			}
		}
	}
}
