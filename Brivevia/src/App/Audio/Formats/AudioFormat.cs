/*
 * Enumerates formats 0 to 6, plus Unknown stored as 0xFF.
 */
namespace App.Audio.Formats {

	internal enum AudioFormat : ushort
	{

		Format0 = 0x00,
		Format1 = 0x01,
		Format2 = 0x02,
		Format3 = 0x03,
		Format4 = 0x04,
		Format5 = 0x05,
		Format6 = 0x06,
		Unknown = 0xFF

	}


}
