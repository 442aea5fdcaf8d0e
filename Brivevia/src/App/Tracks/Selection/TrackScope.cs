/*
 * Scopes ordered from narrowest, affected tracks (0), to widest, all tracks with markers and
 * regions (2), each labeled.
 */
using System.ComponentModel;

namespace App.Tracks.Selection {

	internal enum TrackScope
	{

		[Description("Affected Tracks")]
		AffectedTracks = 0,
		[Description("Affected Tracks, Bus Tracks, Markers and Regions")]
		AffectedTracksBusTracksMarkersAndRegions = 1,
		[Description("All Tracks, Markers and Regions")]
		AllTracksMarkersAndRegions = 2

	}

}
