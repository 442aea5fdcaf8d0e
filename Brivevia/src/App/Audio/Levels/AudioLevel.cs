/*
 * Byte-backed level values with gaps between numbers; None is 0xFF rather than zero.
 */
namespace App.Audio.Levels {

	internal enum AudioLevel : byte
	{

		None = 0xFF,
		Level0 = 0x00,
		Level1 = 0x01,
		Level2 = 0x02,
		Level6 = 0x06,
		Level9 = 0x09,
		Level10 = 0x0A,
		Level11 = 0x0B,
		Level14 = 0x0E,
		Level21 = 0x15,
		Level23 = 0x17

	}

}
