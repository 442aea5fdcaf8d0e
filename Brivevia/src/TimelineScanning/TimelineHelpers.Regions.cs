using ScriptPortal.Vegas;
using VegasHost;

namespace TimelineScanning
{
	internal static partial class TimelineHelpers
	{
		/// <summary>
		/// The loop region is the timeline selection.
		/// </summary>
		internal static bool HasLoopRegion()
		{
			return HasSelection();
		}

		/// <summary>
		/// Whether a project region lies wholly within the timeline selection.
		/// </summary>
		internal static bool HasRegionsInSelection()
		{
			return HasSelection() && VegasState.Project.Regions.Exists(r => InSelection(r));
		}

		internal static bool HasMarkers()
		{
			return VegasState.Project.Markers.Count != 0;
		}

		internal static bool InSelection(Region region)
		{
			Timecode start = VegasState.Vegas.Transport.SelectionStart;
			return region.Position >= start && region.End <= start + VegasState.Vegas.Transport.SelectionLength;
		}
	}
}
