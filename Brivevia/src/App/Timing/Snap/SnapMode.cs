/*
 * Three snap modes with values 0, 1 and 2.
 */
namespace App.Timing.Snap {

	internal enum SnapMode
	{

		Snap0 = 0,
		Snap1 = 1,
		Snap2 = 2

	}

}
