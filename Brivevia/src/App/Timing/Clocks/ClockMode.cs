/*
 * Four clock modes, numbered 0 through 3 without gaps.
 */
namespace App.Timing.Clocks {

	internal enum ClockMode
	{

		Clock0 = 0,
		Clock1 = 1,
		Clock2 = 2,
		Clock3 = 3

	}

}
