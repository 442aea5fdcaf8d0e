/*
 * Public int-backed control codes numbered contiguously 0 through 22, each named after its value,
 * so casting any int in that range yields a named member.
 */
namespace App.Plugins.Controls {

	public enum ControlCode
		: int
	{

		Control0 = 0,
		Control1 = 1,
		Control2 = 2,
		Control3 = 3,
		Control4 = 4,
		Control5 = 5,
		Control6 = 6,
		Control7 = 7,
		Control8 = 8,
		Control9 = 9,
		Control10 = 10,
		Control11 = 11,
		Control12 = 12,
		Control13 = 13,
		Control14 = 14,
		Control15 = 15,
		Control16 = 16,
		Control17 = 17,
		Control18 = 18,
		Control19 = 19,
		Control20 = 20,
		Control21 = 21,
		Control22 = 22

	}

}
