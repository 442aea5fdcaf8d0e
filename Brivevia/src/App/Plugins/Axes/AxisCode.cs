/*
 * Public ushort axis codes 1 to 4; zero has no member.
 */
namespace App.Plugins.Axes {

	public enum AxisCode : ushort
	{

		Axis1 = 1,
		Axis2 = 2,
		Axis3 = 3,
		Axis4 = 4

	}

}
