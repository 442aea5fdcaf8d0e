/*
 * Seven loop modes, numbered 0 through 6 without gaps.
 */
namespace App.Timing.Loops {

	internal enum LoopMode
	{

		Loop0 = 0,
		Loop1 = 1,
		Loop2 = 2,
		Loop3 = 3,
		Loop4 = 4,
		Loop5 = 5,
		Loop6 = 6

	}

}
