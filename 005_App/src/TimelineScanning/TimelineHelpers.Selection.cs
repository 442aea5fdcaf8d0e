using ScriptPortal.Vegas;
using VegasHost;

namespace TimelineScanning
{
	internal static partial class TimelineHelpers
	{
		/// <summary>
		/// Whether any event of the project is selected.
		/// </summary>
		internal static bool HasSelectedEvents()
		{
			foreach (Track track in VegasState.Vegas.Project.Tracks)
				foreach (TrackEvent trackEvent in track.Events)
					if (trackEvent.Selected)
						return true;
			return false;
		}
	}
}
