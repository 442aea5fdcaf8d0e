/*
 * Byte-backed palette indices 0, 2 and 4; None is 0xFF.
 */
namespace App.Colors.Palettes {

	internal enum PaletteIndex : byte
	{

		None = 0xFF,
		Index0 = 0x00,
		Index2 = 0x02,
		Index4 = 0x04

	}

}
