/*
 * Three grid modes with values 0, 1 and 2.
 */
namespace App.Timing.Grid {

	internal enum GridMode
	{

		Grid0 = 0,
		Grid1 = 1,
		Grid2 = 2

	}

}
