/*
 * Track kinds with implicit values; Video is 0, Audio is 1.
 */
namespace App.Tracks.Kinds {

	internal enum TrackKind
	{

		Video,
		Audio,
		Kind2,
		Kind3,
		Kind4,
		Kind5,
		Kind6,
		Kind7

	}

}
