/*
 * Ten text encodings, numbered 0 through 9, each named by value.
 */
namespace App.Text.Encodings {

	internal enum TextEncoding
	{

		Encoding0 = 0,
		Encoding1 = 1,
		Encoding2 = 2,
		Encoding3 = 3,
		Encoding4 = 4,
		Encoding5 = 5,
		Encoding6 = 6,
		Encoding7 = 7,
		Encoding8 = 8,
		Encoding9 = 9

	}

}
