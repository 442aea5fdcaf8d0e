/*
 * Enumerates bit depths one through eight, stored as ushort values.
 */
namespace App.Audio.Depths {

	internal enum BitDepth : ushort
	{

		Depth1 = 0x01
			, Depth2 = 0x02
			, Depth3 = 0x03
			, Depth4 = 0x04
			, Depth5 = 0x05
			, Depth6 = 0x06
			, Depth7 = 0x07
			, Depth8 = 0x08

	}

}
