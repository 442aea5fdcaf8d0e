/*
 * Four sync modes, numbered 0 through 3 without gaps.
 */
namespace App.Timing.Sync {

	internal enum SyncMode
	{

		Sync0 = 0,
		Sync1 = 1,
		Sync2 = 2,
		Sync3 = 3

	}

}
