/*
 * Enumerates ten dither modes, numbered 0 through 9, backed by ushort.
 */
namespace App.Audio.Dither {

	internal enum DitherMode : ushort
	{

		Mode0 = 0x00,
			Mode1 = 0x01,
			Mode2 = 0x02,
			Mode3 = 0x03,
			Mode4 = 0x04,
			Mode5 = 0x05,
			Mode6 = 0x06,
			Mode7 = 0x07,
			Mode8 = 0x08,
			Mode9 = 0x09

	}

}
