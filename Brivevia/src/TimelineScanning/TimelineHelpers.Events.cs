using ScriptPortal.Vegas;

namespace TimelineScanning
{
	internal static partial class TimelineHelpers
	{
		/// <summary>
		/// Whether time lies within the event: from its start up to its end, the end itself
		/// counting only when inclusive is true.
		/// </summary>
		internal static bool omb(Timecode time, TrackEvent trackEvent, bool inclusive)
		{
			return time >= trackEvent.Start && (inclusive ? time <= trackEvent.End : time < trackEvent.End);
		}
	}
}
