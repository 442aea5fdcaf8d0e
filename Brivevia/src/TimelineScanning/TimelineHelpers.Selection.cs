namespace TimelineScanning
{
	internal static partial class TimelineHelpers
	{
		/// <summary>
		/// Whether any event of the project is selected.
		/// </summary>
		internal static bool HasSelectedEvents()
		{
			return EventMarkers.EventMarkerHelper.nqe() != null;
		}
	}
}
