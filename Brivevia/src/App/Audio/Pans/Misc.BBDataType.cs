/*
 * Short-backed pan law values; 6 and 8 have no member.
 */
namespace App.Audio.Pans {

	internal enum PanLaw : short
	{

		Law0 = 0,
		Law1 = 1,
		Law2 = 2,
		Law3 = 3,
		Law4 = 4,
		Law5 = 5,
		Law7 = 7,
		Law9 = 9,
		Law10 = 10

	}

}
