/*
 * Seven members with implicit values 0 to 6, aGroups first.
 */
namespace App.Media.Formats {

	internal enum MediaFormat
	{

		aGroups,
		aMarkers,
		aRegions,
		aCommands,
		aTracks,
		aTrackAudio,
		aTrackVideo

	}

}
