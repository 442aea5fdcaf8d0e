/*
 * Enumerates filter categories from None (0) to All (8).
 */
namespace App.Audio.Filters {
	internal enum AudioFilter
	{

		None = 0,
		Video = 1,
		Audio = 2,
		Image = 3,
		Filter4 = 4,
		Filter5 = 5,
		Filter6 = 6,
		Filter7 = 7,
		All = 8

	}

}
