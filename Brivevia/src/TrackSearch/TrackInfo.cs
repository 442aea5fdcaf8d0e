using ScriptPortal.Vegas;

namespace TrackSearch
{
	/// <summary>
	/// A track offered to a TrackFilters.ForEachTrack callback.
	/// </summary>
	internal class TrackInfo
	{
		public readonly Track Track;

		public TrackInfo(Track track)
		{
			Track = track;
		}
	}
}
