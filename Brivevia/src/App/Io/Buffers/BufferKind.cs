/*
 * Six buffer kinds numbered contiguously from 0 to 5.
 */
namespace App.Io.Buffers {

	internal enum BufferKind
	{

		Buffer0 = 0,
		Buffer1 = 1,
		Buffer2 = 2,
		Buffer3 = 3,
		Buffer4 = 4,
		Buffer5 = 5

	}

}
