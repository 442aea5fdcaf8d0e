/*
 * Six marker modes, numbered 0 through 5 without gaps.
 */
namespace App.Timing.Markers {

	internal enum MarkerMode
	{

		Marker0 = 0,
		Marker1 = 1,
		Marker2 = 2,
		Marker3 = 3,
		Marker4 = 4,
		Marker5 = 5

	}

}
