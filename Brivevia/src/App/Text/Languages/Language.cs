/*
 * Eleven language values, 0 through 10, each member named after its value.
 */
namespace App.Text.Languages {

	internal enum Language
	{

		Language0  = 0,
		Language1  = 1,
		Language2  = 2,
		Language3  = 3,
		Language4  = 4,
		Language5  = 5,
		Language6  = 6,
		Language7  = 7,
		Language8  = 8,
		Language9  = 9,
		Language10 = 10

	}

}
